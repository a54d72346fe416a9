using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Software_tester
{
    /// <summary>
    /// Settings of one port: the HOST port, or one of the board's RS232 channels. The channel
    /// controls send their settings to the board over the shared host port.
    /// </summary>
    public partial class UserControlSetting : UserControl
    {
        /// <summary>
        /// The order of these lists is the code the board uses: Parity 0 None, 1 Odd, 2 Even, and
        /// the two EndMessage bytes of each choice.
        /// </summary>
        internal static readonly string[] ParityNames = { "None", "Odd", "Even" };
        internal static readonly string[] EndMessageNames = { "None", "CR", "LF", "CRLF" };
        internal static readonly string[] EndMessageCodes = { "\0\0", "\r\0", "\n\0", "\r\n" };

        private SerialPort host_port;
        private int ID;

        public UserControlSetting()
        {
            InitializeComponent();
            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
            comboBox_parity.Items.AddRange(ParityNames);
            comboBox_endMessage.Items.AddRange(EndMessageNames);
        }

        public void setPort(SerialPort passed_host_port, int id)
        {
            host_port = passed_host_port;
            ID = id;
        }

        public void passObject(ConfigObject config)
        {
            comboBox_port.Text = config.Port;
            comboBox_baudrate.SelectedItem = config.Baudrate.ToString();
            comboBox_dataSize.SelectedItem = config.DataSize.ToString();
            comboBox_stopBits.SelectedItem = config.StopBits.ToString();
            comboBox_parity.SelectedItem = config.Parity;
            numericUpDown_timeout.Value = config.Timeout;
            numericUpDown_maxLenght.Value = config.MaxLenght;
            comboBox_endMessage.SelectedItem = config.EndMessage;
        }

        public ConfigObject getObject()
        {
            ConfigObject config = new ConfigObject();
            config.Port = comboBox_port.Text;
            config.Baudrate = int.Parse(comboBox_baudrate.Text);
            config.DataSize = int.Parse(comboBox_dataSize.Text);
            config.StopBits = int.Parse(comboBox_stopBits.Text);
            config.Parity = comboBox_parity.Text;
            config.Timeout = (int)numericUpDown_timeout.Value;
            config.MaxLenght = (int)numericUpDown_maxLenght.Value;
            config.EndMessage = comboBox_endMessage.Text;
            return config;
        }

        /// <summary>
        /// Shows the values a new ConfigObject starts with, keeping the port.
        /// </summary>
        public void DefaultSetting()
        {
            passObject(new ConfigObject { Port = comboBox_port.Text });
        }

        public void DisableButton() { button_set.Enabled = false; }
        public void DisableParity() { comboBox_parity.Enabled = false; }
        public void DisableTimeout() { numericUpDown_timeout.Enabled = false; }
        public void DisableStopBits() { comboBox_stopBits.Enabled = false; }
        public void DisableSpecialChar() { comboBox_endMessage.Enabled = false; }
        public void DisableMaxLenght() { numericUpDown_maxLenght.Enabled = false; }
        public void DisableDataSize() { comboBox_dataSize.Enabled = false; }

        /// <summary>
        /// Sends this channel's F0 frame. The 12 payload bytes go in as the characters of the
        /// string that SettingForm.CreateConfigRS232 copies into the packet, and the board numbers
        /// its channels from 0, one less than the ID.
        /// </summary>
        public void UpdateSetting()
        {
            ConfigObject config = getObject();
            string payload = new string(new char[] {
                (char)((config.Baudrate >> 24) & 0xff), (char)((config.Baudrate >> 16) & 0xff),
                (char)((config.Baudrate >> 8) & 0xff), (char)(config.Baudrate & 0xff),
                (char)config.DataSize, (char)config.StopBits, (char)comboBox_parity.SelectedIndex,
                (char)(config.Timeout >> 8), (char)(config.Timeout & 0xff), (char)config.MaxLenght })
                + EndMessageCodes[comboBox_endMessage.SelectedIndex];

            byte[] arr = ((SettingForm)FindForm()).CreateConfigRS232(payload, (byte)(ID - 1));
            host_port.Write(arr, 0, arr.Length);
        }

        private void button_set_Click(object sender, EventArgs e)
        {
            if (!GlobalConfig.StateOpenPort)
            {
                MessageBox.Show("Lỗi cổng RS232 không được mở (Code: 005)", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                UpdateSetting();
            }
        }
    }
}
