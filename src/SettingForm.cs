/*
 * Lets the user edit serial settings for a host port and three RS232 channels, plus offset and
 * interval values for an external ADC and an NTC channel, and sends fixed-format packets for them
 * through one host serial port. On load the form reads config.json and adcConfig.json into the
 * setting controls and text boxes. On closing it writes both files back from whatever the controls
 * then hold. SetComport must be called before any send: host_port is otherwise null and every
 * Write would throw. A timer moves reply strings that other code leaves in GlobalConfig.convention
 * and GlobalConfig.adc_convention into the rich text box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Software_tester
{  
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Indexes into myConfigComPort: host is entry 0 and the three channels are entries 1 to 3,
        /// the same IDs passed to the channel controls in SetComport.
        /// </summary>
        private static int HOST_ID = 0;
        private static int RS2321_ID = 1;
        private static int RS2322_ID = 2;
        private static int RS2323_ID = 3;

        /// <summary>
        /// Set only by SetComport and shared by every packet this form writes; the three channel
        /// controls receive the same port.
        /// </summary>
        private SerialPort host_port;
        /// <summary>
        /// Filled in place by ReadConfigJson and replaced by the controls' getObject results in
        /// saveConfigJson.
        /// </summary>
        ConfigObject[] myConfigComPort = new ConfigObject[4];   // mang cau truc cau hinh (12-12-2020)
        ConfigObject[] Convention = new ConfigObject[3];        // hien thi hoi thoai voi thiet bi
      

        /// <summary>
        /// Entry 0 is the external ADC and entry 1 the NTC, matching the order written to and read
        /// from adcConfig.json.
        /// </summary>
        AdcConfig[] adcConfig = new AdcConfig[2];

        public SettingForm()
        {
            InitializeComponent();
            // The entries must exist before Load, because ReadConfigJson assigns fields of
            // existing objects instead of creating them.
            for (int i = 0; i < 4; i++) myConfigComPort[i] = new ConfigObject();     // 12-12-2020
            for (int i = 0; i < 3; i++) Convention[i] = new ConfigObject();
            adcConfig[0] = new AdcConfig();
            adcConfig[1] = new AdcConfig();
        }
        /// <summary>
        /// The host control gets no port here; only the three channel controls are bound, each with
        /// its channel ID.
        /// </summary>
        public void SetComport(SerialPort passed_host_port)        //hosport
        {
            host_port = passed_host_port;
            userControlSetting_com1.setPort(passed_host_port, RS2321_ID);
            userControlSetting_com2.setPort(passed_host_port, RS2322_ID);
            userControlSetting_com3.setPort(passed_host_port, RS2323_ID);
        }
        private void Form2_SettingComport_Load(object sender, EventArgs e)
        {
            GlobalConfig.StateOfSettingForm = GlobalConfig.formOpen;
            timer_updateString.Enabled = true;

            // Must run before passObject below, so the controls show the file's values; if reading
            // fails, they get the entries as constructed.
            ReadConfigJson(myConfigComPort);

            userControlSetting_host.passObject(myConfigComPort[HOST_ID]);
            userControlSetting_host.DisableButton();                                 // disable buttom
            userControlSetting_host.DisableParity();
            userControlSetting_host.DisableTimeout();
            userControlSetting_host.DisableStopBits();
            userControlSetting_host.DisableSpecialChar();
            userControlSetting_host.DisableMaxLenght();
            userControlSetting_host.DisableDataSize();

            userControlSetting_com1.passObject(myConfigComPort[RS2321_ID]);
            userControlSetting_com2.passObject(myConfigComPort[RS2322_ID]);
            userControlSetting_com3.passObject(myConfigComPort[RS2323_ID]);


            ReadConfigAdcJson();

            // Hidden, but their handlers still run from Save Config and READ.
            button_settingADC.Visible = false;
            button_get_adc_convention.Visible = false;
        }
        /// <summary>
        /// With the port closed, closing the form still saves the JSON files through FormClosing;
        /// otherwise settings are pushed to the device and the files are written only later, on
        /// closing.
        /// </summary>
        private void button_SaveConfig_Click(object sender, EventArgs e)
        {
            if (!GlobalConfig.StateOpenPort)
            {
                MessageBox.Show("Lỗi cổng RS232 không được mở (Code: 005)", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                userControlSetting_com1.UpdateSetting();
                // These sleeps block the UI thread between the three UpdateSetting calls and
                // before the ADC packets.
                System.Threading.Thread.Sleep(2);
                userControlSetting_com2.UpdateSetting();
                System.Threading.Thread.Sleep(2);
                userControlSetting_com3.UpdateSetting();
                System.Threading.Thread.Sleep(2);
                System.Threading.Thread.Sleep(100);

                // Reuses the ADC handler, so its text-box validation and early returns apply here
                // as well.
                button_settingADC_Click(sender, e);
            }
        }
        private void saveConfigJson()
        {
            // comport
            myConfigComPort[HOST_ID] = userControlSetting_host.getObject();
            myConfigComPort[HOST_ID].Name = "HOST PORT";
            myConfigComPort[RS2321_ID] = userControlSetting_com1.getObject();
            myConfigComPort[RS2321_ID].Name = "PORT-1";
            myConfigComPort[RS2322_ID] = userControlSetting_com2.getObject();
            myConfigComPort[RS2322_ID].Name = "PORT-2";
            myConfigComPort[RS2323_ID] = userControlSetting_com3.getObject();
            myConfigComPort[RS2323_ID].Name = "PORT-3";

            //write string to file
            string output = JsonConvert.SerializeObject(myConfigComPort);
            using (var sw = new StreamWriter(System.IO.Path.Combine(Application.StartupPath, "config.json"), false))
            {
                // Parsing the text back into a JArray makes WriteLine write the token's indented
                // ToString form; the false argument overwrites any earlier file.
                sw.WriteLine(JArray.Parse(output));
                sw.Close();
            }

            // adc
            adcConfig[0].Name = "ADC_EXTERN";
            // Stored as the raw text-box strings without checking they are numbers, so
            // ReadConfigAdcJson restores exactly what was typed.
            adcConfig[0].Offset = textBox_adcExternOffset.Text;
            adcConfig[0].Interval = textBox_adcExternInterval.Text;
            adcConfig[1].Name = "NTC";
            adcConfig[1].Offset = textBox_ntcOffset.Text;
            adcConfig[1].Interval = textBox_ntcInterval.Text;
            string output1 = JsonConvert.SerializeObject(adcConfig);
            using (var sw = new StreamWriter(System.IO.Path.Combine(Application.StartupPath, "adcConfig.json"), false))
            {
                sw.WriteLine(JArray.Parse(output1));
                sw.Close();
            }

        }

        /// <summary>
        /// Clears the global form state first, then saves from the controls while they still exist,
        /// and only then stops the timer and disposes the form.
        /// </summary>
        private void Form2_SettingComport_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalConfig.StateOfSettingForm = GlobalConfig.formClose;
            saveConfigJson();
            timer_updateString.Enabled = false;
            this.Dispose();
        }
        /// <summary>
        /// Expects exactly four port entries in the order host, then channels 1 to 3. A missing
        /// file, a parse error or a short array only shows a message, and any entries already
        /// read stay filled in.
        /// </summary>
        public void ReadConfigJson(ConfigObject[] configReadOut)
        {
            string filename = Application.StartupPath + "//config.json";
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    string content = sr.ReadToEnd();
                    JArray arr = JArray.Parse(content);
                    // Any missing key, a value of the wrong type or fewer than four elements
                    // throws and lands in the catch below.
                    for (int i = 0; i < 4; i++)
                    {
                        // Name is not read back; saveConfigJson sets the names again each time it
                        // saves.
                        configReadOut[i].Port = arr[i]["Port"].Value<string>();
                        configReadOut[i].Baudrate = arr[i]["Baudrate"].Value<int>();
                        configReadOut[i].DataSize = arr[i]["DataSize"].Value<int>();
                        configReadOut[i].StopBits = arr[i]["StopBits"].Value<int>();
                        configReadOut[i].Parity = arr[i]["Parity"].Value<string>();
                        configReadOut[i].Timeout = arr[i]["Timeout"].Value<int>();
                        configReadOut[i].MaxLenght = arr[i]["MaxLenght"].Value<int>();
                        configReadOut[i].EndMessage = arr[i]["EndMessage"].Value<string>();
                    }
                }
            }
            catch
            {
                MessageBox.Show(" file config is empty !");
            }
        }
        /// <summary>
        /// Reads two entries, the external ADC and then the NTC. The text boxes are updated only if
        /// both entries parse; a missing file only shows a message.
        /// </summary>
        public void ReadConfigAdcJson()
        {
            string filename = Application.StartupPath + "//adcConfig.json";
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    string content = sr.ReadToEnd();
                    JArray arr = JArray.Parse(content);
                    // Only Offset and Interval are read; the Name values are rewritten on save.
                    for (int i = 0; i < 2; i++)
                    {
                        adcConfig[i].Offset = arr[i]["Offset"].Value<string>();
                        adcConfig[i].Interval = arr[i]["Interval"].Value<string>();
                    }

                    textBox_adcExternOffset.Text = adcConfig[0].Offset;
                    textBox_adcExternInterval.Text = adcConfig[0].Interval;
                    textBox_ntcOffset.Text = adcConfig[1].Offset;
                    textBox_ntcInterval.Text = adcConfig[1].Interval;
                }
            }
            catch
            {
                MessageBox.Show(" file config is empty !");
            }
        }

        /// <summary>
        /// Copies a 19-byte template, puts RS232_ID in byte 3 and takes the baudrate from entry
        /// RS232_ID + 1, so ID 0 uses the first channel entry. The baudrate is written high byte
        /// first into bytes 6 to 9: 9600 (0x2580) gives 0x00, 0x00, 0x25, 0x80.
        /// </summary>
        public byte[] CreateConfigRS232(string str, Byte RS232_ID)
        {
            Byte[] arr =  { 0x55, 0xAA, 0xF0, 0x00, 0x00, 0x0C, 0x00, 0x01, 0xC2, 0x00, 0x22, 0x64, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x48 };

            int lenght;
            byte checksum = 0;
            lenght = str.Length;

            arr[3] = RS232_ID;
           int baudrate= myConfigComPort[RS232_ID + 1].Baudrate;

            arr[6] = (Byte)(baudrate >> 24);
            arr[7] = (Byte)(baudrate >> 16);
            arr[8] = (Byte)(baudrate >> 8);
            arr[9] = (Byte)(baudrate & 0x00ff);

            // The characters of str are written from byte 6 onward, over those baudrate bytes for
            // as many characters as str has; Convert.ToByte throws OverflowException for a
            // character above 255.
            for (int i = 0; i < lenght; i++)
            {
                arr[6 +i] = System.Convert.ToByte(str[i]);
            }
            // Sums bytes 0 through length + 5 into a byte that wraps modulo 256, and stores it
            // right after the copied text. For a 3-character str the sum covers bytes 0 to 8 and
            // lands in byte 9. With 19 bytes, str can hold at most 12 characters before the
            // checksum index is out of range.
            for (int i = 0; i < lenght + 6; i++)
            {
                checksum += arr[i];
            }
            arr[lenght + 6] = checksum;

            return arr;
        }
        /// <summary>
        /// Sends the template exactly as written, with no channel ID, baudrate or checksum filled
        /// in.
        /// </summary>
        private void Apply_Setting1_Click(object sender, EventArgs e)
        {
            // set baudrate

            Byte[] arr = { 0x55, 0xAA, 0xF0, 0x00, 0x00, 0x0C, 0x00, 0x01, 0xC2, 0x00, 0x22, 0x64, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x48 };
            host_port.Write(arr, 0, arr.Length);
        }

        private void userControlSetting_com1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each non-empty slot is appended once and then reset to empty, so the next tick skips it
        /// until other code fills it again.
        /// </summary>
        private void timer_updateString_Tick(object sender, EventArgs e)
        {

            for (int i = 0; i < 3; i++)
            {
                if (GlobalConfig.convention[i] !=String.Empty)
                {
                    richTextBox_hostString.Text += GlobalConfig.convention[i] + Environment.NewLine;
                    GlobalConfig.convention[i] = string.Empty;
                }
            }
            // cap nhat string ADC

            for (int i = 0; i < 2; i++)
            {
                if (GlobalConfig.adc_convention[i] != String.Empty)
                {
                    richTextBox_hostString.Text += GlobalConfig.adc_convention[i] + Environment.NewLine;
                    GlobalConfig.adc_convention[i] = string.Empty;
                }
            }
        }

        /// <summary>
        /// Keeps the newest text in view. Above 2000 characters the whole box is cleared; that
        /// Clear fires this handler again with length 0, which does not clear again.
        /// </summary>
        private void richTextBox_hostString_TextChanged(object sender, EventArgs e)
        {
            richTextBox_hostString.SelectionStart = richTextBox_hostString.Text.Length;
            richTextBox_hostString.ScrollToCaret();

            if (richTextBox_hostString.Text.Length > 2000) richTextBox_hostString.Clear();
        }

        /// <summary>
        /// Sends three channel queries 100 ms apart and then the ADC queries. The second Clear
        /// inside the ADC handler loses no replies: the Windows Forms timer ticks on this same UI
        /// thread and cannot run while these sleeps block it.
        /// </summary>
        private void button_GetConvention_Click(object sender, EventArgs e)
        {
            if (!GlobalConfig.StateOpenPort)
            {
                MessageBox.Show("Lỗi cổng RS232 không được mở (Code: 005)", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                richTextBox_hostString.Clear();

                Byte[] rs1 = { 0x55, 0xAA, 0xCC, 0x00, 0x00, 0x01, 0x01, 0xCD };
                Byte[] rs2 = { 0x55, 0xAA, 0xCC, 0x01, 0x00, 0x01, 0x01, 0xCE };
                Byte[] rs3 = { 0x55, 0xAA, 0xCC, 0x02, 0x00, 0x01, 0x01, 0xCF };
                host_port.Write(rs1, 0, rs1.Length);
                System.Threading.Thread.Sleep(100);
                host_port.Write(rs2, 0, rs2.Length);
                System.Threading.Thread.Sleep(100);
                host_port.Write(rs3, 0, rs3.Length);
                System.Threading.Thread.Sleep(100);

                button_get_adc_convention_Click(sender, e);


            }
        }
        /// <summary>
        /// Only changes the controls and text boxes; nothing is sent until Save Config and nothing
        /// is written to file until the form closes.
        /// </summary>
        private void button_Default_Click(object sender, EventArgs e)
        {
            userControlSetting_com1.DefaultSetting();
            userControlSetting_com2.DefaultSetting();
            userControlSetting_com3.DefaultSetting();

            textBox_adcExternOffset.Text = "100";
            textBox_adcExternInterval.Text = "5";
            textBox_ntcOffset.Text = "100";
            textBox_ntcInterval.Text = "5";

        }

        /// <summary>
        /// Sends the external ADC query and then the NTC query, each followed by a 100 ms pause.
        /// </summary>
        private void button_get_adc_convention_Click(object sender, EventArgs e)
        {
            if (!GlobalConfig.StateOpenPort)
            {
                MessageBox.Show("Lỗi cổng RS232 không được mở (Code: 005)", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                richTextBox_hostString.Clear();

                Byte[] adc_extern = { 0x55, 0xAA, 0xCD, 0x00, 0x00, 0x01, 0x01, 0xCE };
                Byte[] ntc = { 0x55, 0xAA, 0xCD, 0x0A, 0x00, 0x01, 0x01, 0xD8 };

                host_port.Write(adc_extern, 0, adc_extern.Length);
                System.Threading.Thread.Sleep(100);
                host_port.Write(ntc, 0, ntc.Length);
                System.Threading.Thread.Sleep(100);
            }
        }

        private void button_settingADC_Click(object sender, EventArgs e)
        {
            if (!GlobalConfig.StateOpenPort)
            {
                MessageBox.Show("Lỗi cổng RS232 không được mở (Code: 005)", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                richTextBox_hostString.Clear();

                // A box that holds no whole number shows a message and stops the sending there:
                // before anything for the external ADC boxes, after the external ADC for the NTC.
                int adc_offset, adc_interval;
                if (!int.TryParse(textBox_adcExternOffset.Text, out adc_offset) || !int.TryParse(textBox_adcExternInterval.Text, out adc_interval))
                {
                    MessageBox.Show("Lỗi giá trị ADC không hợp lệ", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Byte[] adc_extern = { 0x55, 0xAA, 0xF2, 0x00, 0x00, 0x03, 0x05, 0x00, 0x0A, 0x03 };

                Byte[] ntc = { 0x55, 0xAA, 0xF2, 0x0A, 0x00, 0x03, 0x01, 0x01, 0xCF, 0x00 };

                // The interval keeps only its low byte, so 300 is sent as 44. The offset is split
                // high byte first, so 300 becomes 0x01 then 0x2C; bits above 16 are dropped.
                adc_extern[6] = (byte)(adc_interval);
                adc_extern[7] = (byte)(adc_offset >> 8);
                adc_extern[8] = (byte)(adc_offset & 0x00ff);
                // Byte 9 holds the sum of bytes 0 to 8 modulo 256, computed after the values are
                // filled in.
                adc_extern[9] = getcheckSum(adc_extern, 9);

                host_port.Write(adc_extern, 0, adc_extern.Length);
                System.Threading.Thread.Sleep(100);

                int ntc_offset, ntc_interval;
                if (!int.TryParse(textBox_ntcOffset.Text, out ntc_offset) || !int.TryParse(textBox_ntcInterval.Text, out ntc_interval))
                {
                    MessageBox.Show("Lỗi giá trị ADC không hợp lệ", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ntc[6] = (byte)(ntc_interval);
                ntc[7] = (byte)(ntc_offset >> 8);
                ntc[8] = (byte)(ntc_offset & 0x00ff);
                ntc[9] = getcheckSum(ntc, 9);
                host_port.Write(ntc, 0, ntc.Length);
                System.Threading.Thread.Sleep(100);
            }

        }
        /// <summary>
        /// Adds the first lenght bytes into a byte that wraps modulo 256: bytes summing to 500 give
        /// 244 (0xF4). A lenght of 0 returns 0. This is the same sum that CreateConfigRS232
        /// computes inline.
        /// </summary>
        private byte getcheckSum(byte[] packet, int lenght)
        {
            byte checksum = 0;
            for (int i = 0; i < lenght; i++)
            {
                checksum += packet[i];
            }
            return checksum;
        }
    }
}
