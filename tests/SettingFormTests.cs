/*
 * Tests for SettingForm that work the window through its private Designer fields, reached by
 * reflection through the Ui base, which puts the shipped config.json and adcConfig.json in place
 * for each test and restores them afterwards. A test may first write its own JSON files, then
 * opens the form through ShowSettingForm. It then checks the channel controls, the four ADC boxes,
 * what closing writes back, or the message box texts that Messages collects so the calls don't
 * block.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Software_tester;
using Xunit;

public class SettingFormTests : Ui
{
    /// <summary>
    /// A channel whose baud rate, data size, stop bits, parity, timeout, max length and end message
    /// all differ from the defaults, so loading or resetting it shows up.
    /// </summary>
    static readonly ConfigObject Custom = Port(null, "/dev/ttyS7", 19200, 7, 2, "Odd", 300, 20, "CR");

    /// <summary>
    /// The boxes are read in adcConfig.json order: first entry offset and interval, then second
    /// entry offset and interval.
    /// </summary>
    static string[] AdcBoxes(SettingForm form) =>
        new[] { "textBox_adcExternOffset", "textBox_adcExternInterval", "textBox_ntcOffset", "textBox_ntcInterval" }.Select(b => Field<TextBox>(form, b).Text).ToArray();

    static SettingForm ShowSettingForm()
    {
        SettingForm form = new SettingForm();
        // A new SerialPort is not open, which the code 005 test relies on.
        form.SetComport(new SerialPort());
        form.Show();
        return form;
    }

    [Fact]
    public void Load_fills_the_controls_from_both_files_and_leaves_only_port_and_baudrate_on_the_host()
    {
        // Custom is the third entry, so it should appear on userControlSetting_com2.
        WriteJson("config.json", new[] {
            Port("HOST PORT", "/dev/ttyS0", 57600, 8, 1, "None", 100, 100, "CRLF"),
            Port("PORT-1", "COM2", 115200, 8, 1, "None", 100, 100, "CRLF"),
            Custom,
            Port("PORT-3", "COM4", 9600, 8, 2, "Even", 0, 255, "LF") });
        WriteJson("adcConfig.json", new[] { new AdcConfig { Offset = "7", Interval = "3" }, new AdcConfig { Offset = "9", Interval = "4" } });

        SettingForm form = ShowSettingForm();

        UserControlSetting host = Field<UserControlSetting>(form, "userControlSetting_host");
        // The expected name is null although the file says "HOST PORT", so getObject returns no
        // name.
        Assert.Equal(Json(Port(null, "/dev/ttyS0", 57600, 8, 1, "None", 100, 100, "CRLF")), Json(host.getObject()));
        Assert.Equal(Json(Custom), Json(Field<UserControlSetting>(form, "userControlSetting_com2").getObject()));
        Assert.Equal(Json(Port(null, "COM4", 9600, 8, 2, "Even", 0, 255, "LF")), Json(Field<UserControlSetting>(form, "userControlSetting_com3").getObject()));
        // Labels are skipped, and of the remaining controls only the port and baud rate boxes may
        // stay enabled on the host.
        Assert.Equal(new[] { "comboBox_port", "comboBox_baudrate" },
            host.Controls.Cast<Control>().Where(c => !(c is Label) && c.Enabled).Select(c => c.Name).ToArray());
        Assert.Equal(new[] { "7", "3", "9", "4" }, AdcBoxes(form));
    }

    [Fact]
    public void Default_resets_the_channels_and_the_adc_boxes()
    {
        SettingForm form = ShowSettingForm();
        UserControlSetting com1 = Field<UserControlSetting>(form, "userControlSetting_com1");
        com1.passObject(Custom);

        Click(form, "button_Default");

        // Default keeps the port typed from Custom and resets only the other fields.
        Assert.Equal(Json(Port(null, "/dev/ttyS7", 115200, 8, 1, "None", 100, 100, "CRLF")), Json(com1.getObject()));
        Assert.Equal(new[] { "100", "5", "100", "5" }, AdcBoxes(form));
    }

    [Fact]
    public void Closing_writes_both_files_back()
    {
        SettingForm form = ShowSettingForm();
        Field<UserControlSetting>(form, "userControlSetting_com3").passObject(Custom);
        Field<TextBox>(form, "textBox_ntcInterval").Text = "42";

        form.Close();

        JArray ports = JArray.Parse(File.ReadAllText(StartupFile("config.json")));
        // The names still come out unchanged, though getObject carries none.
        Assert.Equal(new[] { "HOST PORT", "PORT-1", "PORT-2", "PORT-3" }, ports.Select(p => (string)p["Name"]).ToArray());
        Assert.Equal(Json(Port("PORT-3", "/dev/ttyS7", 19200, 7, 2, "Odd", 300, 20, "CR")), Json(ports[3].ToObject<ConfigObject>()));
        JArray adc = JArray.Parse(File.ReadAllText(StartupFile("adcConfig.json")));
        Assert.Equal(Json(new AdcConfig { Name = "NTC", Offset = "100", Interval = "42" }), Json(adc[1].ToObject<AdcConfig>()));
    }

    [Theory]
    [InlineData("config.json", "{}")]
    [InlineData("config.json", "[{\"Port\": \"COM1\"}]")]
    [InlineData("config.json", null)]
    [InlineData("adcConfig.json", null)]
    public void A_missing_file_or_a_config_that_is_not_four_ports_says_the_file_is_empty_and_leaves_the_defaults(string file, string content)
    {
        // A null content means the file is deleted rather than written.
        if (content == null) File.Delete(StartupFile(file)); else File.WriteAllText(StartupFile(file), content);

        SettingForm form = null;
        Assert.Equal(new[] { " file config is empty !" }, Messages(() => form = ShowSettingForm()));
        // These are 100 and 10, not the 100 and 5 that Default sets.
        Assert.Equal(new[] { "100", "10", "100", "10" }, AdcBoxes(form));
        form.Close();

        // Closing still writes config.json, and the test compares only the fields other than the
        // port.
        ConfigObject port3 = JArray.Parse(File.ReadAllText(StartupFile("config.json")))[3].ToObject<ConfigObject>();
        Assert.Equal(Json(Port("PORT-3", port3.Port, 115200, 8, 1, "None", 100, 100, "CRLF")), Json(port3));
    }

    [Fact]
    public void CreateConfigRS232_puts_channel_payload_and_checksum_in_a_19_byte_packet()
    {
        string payload = "\u0000\u0001\u00C2\u0000\u0008\u0001\u0000\u0000\u0064\u0064\r\n";

        byte[] packet = new SettingForm().CreateConfigRS232(payload, 2);

        // Payload length 12 goes out as 0x00 0x0C, and each char becomes one byte. The last byte
        // is the low byte of the sum of the 18 before it: 0x3A8 gives 0xA8.
        Assert.Equal(new byte[] { 0x55, 0xAA, 0xF0, 0x02, 0x00, 0x0C, 0x00, 0x01, 0xC2, 0x00, 0x08, 0x01, 0x00, 0x00, 0x64, 0x64, 0x0D, 0x0A, 0xA8 }, packet);
    }

    [Fact]
    public void With_the_port_closed_Save_READ_and_Set_give_code_005_and_Save_closes_the_window()
    {
        const string code005 = "Lỗi cổng RS232 không được mở (Code: 005)";
        SettingForm form = ShowSettingForm();

        Assert.Equal(new[] { code005 }, Messages(() => Click(form, "button_GetConvention")));
        Assert.Equal(new[] { code005 }, Messages(() => Click(Field<UserControlSetting>(form, "userControlSetting_com1"), "button_set")));
        Assert.Equal(new[] { code005 }, Messages(() => Click(form, "button_SaveConfig")));
        // Save closes the window even after the error.
        Assert.True(form.IsDisposed);
    }
}
