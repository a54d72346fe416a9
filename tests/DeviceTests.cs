/*
 * Each test starts device.py on its own link path and waits for the link to appear. It then points
 * the host port entry at the link, connects, opens the settings window, and fills the three
 * channel controls and the ADC boxes with fixed values. Lines that the device prints arrive on
 * another thread and are collected under a lock. A test clicks a button, pumps the message loop
 * until enough frames are in, and then compares them as hex text. Dispose disconnects, kills the
 * device and deletes the link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Software_tester;
using Xunit;

/// <summary>
/// Save, READ and Set through MainForm's port and reader against the board's stand-in,
/// stubs/device.py, which prints each frame it receives. The test host needs stubs/ptyline.so
/// preloaded (README).
/// </summary>
public class DeviceTests : Ui
{
    /// <summary>
    /// Channel 0 carries com1's values: 00 00 4B 00 is 19200, then data 7, stop 2, parity 1 (Odd),
    /// timeout 01 2C (300), MaxLenght 0x14 (20) and 0D 00 (CR).
    /// </summary>
    const string Port1Frame = "55 AA F0 00 00 0C 00 00 4B 00 07 02 01 01 2C 14 0D 00 9E";
    /// <summary>
    /// Channel 1: 0x9600 is 38400, parity 02 is Even, timeout 03 E8 is 1000, MaxLenght is 255, and
    /// 0A 00 is LF.
    /// </summary>
    const string Port2Frame = "55 AA F0 01 00 0C 00 00 96 00 08 01 02 03 E8 FF 0A 00 91";
    const string Port3Frame = "55 AA F0 02 00 0C 00 00 E1 00 08 02 00 00 00 01 00 00 E9";
    /// <summary>
    /// The F2 frames follow the channels, first the external ADC (id 00) and then the NTC (id 0A).
    /// Each payload is an interval byte and two offset bytes: 07 01 2C is interval 7 and offset
    /// 300, and 0C 02 01 is interval 12 and offset 513.
    /// </summary>
    static readonly string[] SaveFrames = { Port1Frame, Port2Frame, Port3Frame, "55 AA F2 00 00 03 07 01 2C 28", "55 AA F2 0A 00 03 0C 02 01 0D" };

    readonly string link = Path.Combine(Path.GetTempPath(), "tester-" + Guid.NewGuid().ToString("N"));
    readonly List<string> received = new List<string>();
    readonly Process device;
    readonly MainForm main = new MainForm();
    readonly SettingForm setting;

    public DeviceTests()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "device.py"))) dir = Path.GetDirectoryName(dir);
        // The -u option keeps Python's output unbuffered, so each frame line reaches the reader at
        // once.
        device = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(dir, "stubs", "device.py") + " " + link)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // Only lines that start with a frame header are counted. The lock guards the list against
        // the test thread reading it at the same time.
        device.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("55 AA")) lock (received) received.Add(e.Data); };
        device.BeginOutputReadLine();
        try
        {
            Assert.True(Pump(() => File.Exists(link)));
            SetHostPort(link);
            main.Show();
            Assert.Empty(Messages(() => Click(main, "button_connect")));     // fails without stubs/ptyline.so
        }
        catch
        {
            Dispose();
            throw;
        }
        Click(main, "button_setting");
        setting = Application.OpenForms.OfType<SettingForm>().Single();

        Field<UserControlSetting>(setting, "userControlSetting_com1").passObject(Port(null, "", 19200, 7, 2, "Odd", 300, 20, "CR"));
        Field<UserControlSetting>(setting, "userControlSetting_com2").passObject(Port(null, "", 38400, 8, 1, "Even", 1000, 255, "LF"));
        Field<UserControlSetting>(setting, "userControlSetting_com3").passObject(Port(null, "", 57600, 8, 2, "None", 0, 1, "None"));
        Field<TextBox>(setting, "textBox_adcExternOffset").Text = "300";
        Field<TextBox>(setting, "textBox_adcExternInterval").Text = "7";
        Field<TextBox>(setting, "textBox_ntcOffset").Text = "513";
        Field<TextBox>(setting, "textBox_ntcInterval").Text = "12";
    }

    public override void Dispose()
    {
        if (GlobalConfig.StateOpenPort) Click(main, "button_connect");
        base.Dispose();
        device.Kill();
        File.Delete(link);
    }

    string[] Received()
    {
        lock (received) return received.ToArray();
    }

    string HostString() => Field<RichTextBox>(setting, "richTextBox_hostString").Text;

    [Fact]
    public void Connect_opens_the_host_port_and_Disconnect_closes_it()
    {
        Assert.True(GlobalConfig.StateOpenPort);
        Assert.Equal("Disconnect", Field<Button>(main, "button_connect").Text);

        Click(main, "button_connect");

        Assert.False(GlobalConfig.StateOpenPort);
        Assert.False(Field<SerialPort>(main, "host_port").IsOpen);
        Assert.Equal("Connect", Field<Button>(main, "button_connect").Text);
    }

    [Fact]
    public void Save_sends_each_channel_and_both_adc_sources_from_the_controls()
    {
        Click(setting, "button_SaveConfig");

        Assert.True(Pump(() => Received().Length >= 5));
        Assert.Equal(SaveFrames, Received());
    }

    [Theory]
    [InlineData("textBox_adcExternOffset", 3)]
    [InlineData("textBox_ntcInterval", 4)]
    public void Save_stops_with_a_message_at_an_adc_box_that_holds_no_number(string box, int sent)
    {
        Field<TextBox>(setting, box).Text = "";

        Assert.Equal(new[] { "Lỗi giá trị ADC không hợp lệ" }, Messages(() => Click(setting, "button_SaveConfig")));

        // The test expects 3 frames when the external ADC offset is empty and 4 when the NTC
        // interval is empty, so nothing after the bad box is sent.
        Assert.True(Pump(() => Received().Length >= sent));
        // The pause gives any later frame time to arrive, so the equality check below would catch
        // it.
        Thread.Sleep(200);
        Application.DoEvents();
        Assert.Equal(SaveFrames.Take(sent), Received());
    }

    [Fact]
    public void READ_after_Save_shows_the_saved_values()
    {
        // Each line is what MainForm.ShowAnswer builds from an answer frame that carries the saved
        // values.
        string expected = "PORT-1: 19200 7 2 Odd Timeout 300 MaxLenght 20 CR" + Environment.NewLine
            + "PORT-2: 38400 8 1 Even Timeout 1000 MaxLenght 255 LF" + Environment.NewLine
            + "PORT-3: 57600 8 2 None Timeout 0 MaxLenght 1 None" + Environment.NewLine
            + "ADC_EXTERN: Offset 300 Interval 7" + Environment.NewLine
            + "NTC: Offset 513 Interval 12" + Environment.NewLine;
        Click(setting, "button_SaveConfig");
        Assert.True(Pump(() => HostString().Length >= expected.Length));

        Click(setting, "button_GetConvention");

        Assert.True(Pump(() => HostString().Length >= expected.Length));
        Assert.Equal(expected, HostString());
    }

    [Fact]
    public void Set_on_RS232_2_sends_that_channel_alone()
    {
        Click(Field<UserControlSetting>(setting, "userControlSetting_com2"), "button_set");

        Assert.True(Pump(() => Received().Length >= 1));
        Thread.Sleep(200);
        Application.DoEvents();
        // Only channel 1's frame is sent, because the board numbers its channels one less than the
        // control's ID.
        Assert.Equal(new[] { Port2Frame }, Received());
    }
}
