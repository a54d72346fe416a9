/*
 * Opens and closes the host serial port and turns the bytes it receives into the text lines the
 * settings window shows. A 10 ms timer polls the open port. ReceiveBytes appends what the timer
 * read to rx_buffer and cuts out whole frames. ShowAnswer writes each good answer into
 * GlobalConfig.convention or adc_convention. rx_buffer carries a partial frame from one tick to
 * the next, and GlobalConfig.StateOpenPort is the shared flag for whether the port is open.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace Software_tester
{
    public partial class MainForm : Form
    {
        private SerialPort host_port = new SerialPort();
        private List<byte> rx_buffer = new List<byte>();      // phan khung chua nhan du, giu cho lan sau

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the host port named by the HOST PORT entry of config.json, or closes it again.
        /// </summary>
        private void button_connect_Click(object sender, EventArgs e)
        {
            if (GlobalConfig.StateOpenPort)
            {
                host_port.Close();
                GlobalConfig.StateOpenPort = false;
                button_connect.Text = "Connect";
                return;
            }

            // Each entry starts with the ConfigObject defaults, so any field config.json leaves
            // out keeps its default; entry 0 holds the host port.
            ConfigObject[] config = new ConfigObject[4];
            for (int i = 0; i < 4; i++) config[i] = new ConfigObject();
            try
            {
                using (SettingForm settingForm = new SettingForm()) settingForm.ReadConfigJson(config);
                host_port.PortName = config[0].Port;
                host_port.BaudRate = config[0].Baudrate;
                host_port.Open();
                GlobalConfig.StateOpenPort = true;
                button_connect.Text = "Disconnect";
            }
            catch (Exception ex)
            {
                // A failure while reading the file or while opening the port ends up here, and
                // StateOpenPort stays false.
                MessageBox.Show("Không mở được cổng " + config[0].Port + ": " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button_setting_Click(object sender, EventArgs e)
        {
            if (GlobalConfig.StateOfSettingForm == GlobalConfig.formOpen) return;

            SettingForm settingForm = new SettingForm();
            // The settings form gets this same port object, and its channel controls write their
            // frames to it.
            settingForm.SetComport(host_port);
            settingForm.Show();
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so the port is polled here.
        /// </summary>
        private void timer_read_Tick(object sender, EventArgs e)
        {
            if (!host_port.IsOpen || host_port.BytesToRead == 0) return;

            byte[] data = new byte[host_port.BytesToRead];
            // Read can return fewer bytes than were asked for, so count, not the array length, is
            // passed on.
            int count = host_port.Read(data, 0, data.Length);
            ReceiveBytes(data, count);
        }

        /// <summary>
        /// Takes the frames out of the bytes received so far: 55 AA, cmd, id, two length bytes, the
        /// payload and the checksum. A frame with a wrong checksum is dropped.
        /// </summary>
        internal void ReceiveBytes(byte[] data, int count)
        {
            for (int i = 0; i < count; i++) rx_buffer.Add(data[i]);

            // Each pass first drops bytes until rx_buffer starts with 55 AA. A lone last byte is
            // kept because it may begin a header. The pass then cuts out one frame, or returns to
            // wait for more bytes.
            while (true)
            {
                while (rx_buffer.Count > 1 && (rx_buffer[0] != 0x55 || rx_buffer[1] != 0xAA)) rx_buffer.RemoveAt(0);
                if (rx_buffer.Count < 6) return;
                int lenght = (rx_buffer[4] << 8) | rx_buffer[5];
                // A frame is its payload plus 7 bytes, so a length of 12 needs 19 bytes.
                if (rx_buffer.Count < lenght + 7) return;

                byte[] frame = rx_buffer.GetRange(0, lenght + 7).ToArray();
                // The frame leaves the buffer before its checksum is tested, so a bad frame is
                // discarded and the loop goes on to the next one.
                rx_buffer.RemoveRange(0, lenght + 7);
                byte checksum = 0;
                // The checksum is the byte sum of everything before it, wrapping at 256. For a CC
                // answer for id 00 carrying the test's PORT values, the sum is 0x7A.
                for (int i = 0; i < lenght + 6; i++) checksum += frame[i];
                if (checksum == frame[lenght + 6]) ShowAnswer(frame);
            }
        }

        private void ShowAnswer(byte[] frame)
        {
            int id = frame[3];
            if (frame[2] == 0xCC && id < 3 && frame[5] == 12)
            {
                // Example: the payload 00 00 4B 00 07 02 01 01 2C 14 0D 00 gives 19200, data 7,
                // stop 2, Odd, timeout 300, MaxLenght 20 and CR. The last two bytes are matched
                // against EndMessageCodes.
                int baudrate = (frame[6] << 24) | (frame[7] << 16) | (frame[8] << 8) | frame[9];
                int end = Array.IndexOf(UserControlSetting.EndMessageCodes, "" + (char)frame[16] + (char)frame[17]);
                GlobalConfig.convention[id] = "PORT-" + (id + 1) + ": " + baudrate + " " + frame[10] + " " + frame[11] + " "
                    + UserControlSetting.ParityNames[frame[12]] + " Timeout " + ((frame[13] << 8) | frame[14])
                    + " MaxLenght " + frame[15] + " " + UserControlSetting.EndMessageNames[end];
            }
            else if (frame[2] == 0xCD && (id == 0x00 || id == 0x0A) && frame[5] == 3)
            {
                // Id 0 fills slot 0 and id 0x0A fills slot 1. The payload 0A 00 64 gives Interval
                // 10 and Offset 100.
                GlobalConfig.adc_convention[id == 0 ? 0 : 1] = (id == 0 ? "ADC_EXTERN" : "NTC") + ": Offset "
                    + ((frame[7] << 8) | frame[8]) + " Interval " + frame[6];
            }
        }
    }
}
