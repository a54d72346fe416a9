/*
 * Exercises MainForm without a device: a failed connect, the single settings window, and
 * ReceiveBytes fed directly with bytes split across two calls.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Software_tester;
using Xunit;

public class MainFormTests : Ui
{
    static MainForm ShowMainForm()
    {
        MainForm main = new MainForm();
        main.Show();
        return main;
    }

    [Fact]
    public void Connect_to_a_missing_port_names_it_and_leaves_the_port_closed()
    {
        SetHostPort("/dev/ttyMISSING");
        MainForm main = ShowMainForm();

        // Exactly one message box appears, and it names the missing port.
        string message = Assert.Single(Messages(() => Click(main, "button_connect")));

        Assert.Contains("/dev/ttyMISSING", message);
        Assert.False(GlobalConfig.StateOpenPort);
        Assert.False(Field<SerialPort>(main, "host_port").IsOpen);
        Assert.Equal("Connect", Field<Button>(main, "button_connect").Text);
    }

    [Fact]
    public void Setting_opens_one_window_however_often_it_is_pressed()
    {
        MainForm main = ShowMainForm();

        for (int i = 0; i < 3; i++) Click(main, "button_setting");

        Assert.Single(Application.OpenForms.OfType<SettingForm>());
    }

    [Fact]
    public void The_reader_joins_split_frames_and_drops_a_frame_with_a_wrong_checksum()
    {
        byte[] bytes = ("55 AA CC 00 00 0C 00 00 4B 00 07 02 01 01 2C 14 0D 00 7B "      // checksum should be 7A
            + "55 AA CC 01 00 0C 00 00 4B 00 07 02 01 01 2C 14 0D 00 7B "
            + "55 AA CD 0A 00 03 0A 00 64 47").Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        MainForm main = new MainForm();

        // The first 25 bytes hold the whole bad frame, which is dropped, and 6 bytes of the next
        // frame. That frame's length of 12 needs 19 bytes, so nothing is shown yet.
        main.ReceiveBytes(bytes.Take(25).ToArray(), 25);
        Assert.Equal(new[] { "", "", "" }, GlobalConfig.convention);
        main.ReceiveBytes(bytes.Skip(25).ToArray(), bytes.Length - 25);

        // The second frame, id 1, fills slot 1, and the NTC frame CD 0A fills the second ADC slot.
        Assert.Equal(new[] { "", "PORT-2: 19200 7 2 Odd Timeout 300 MaxLenght 20 CR", "" }, GlobalConfig.convention);
        Assert.Equal(new[] { "", "NTC: Offset 100 Interval 10" }, GlobalConfig.adc_convention);
    }
}
