namespace Software_tester
{
    partial class UserControlSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_port = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.label_baudrate = new System.Windows.Forms.Label();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.label_dataSize = new System.Windows.Forms.Label();
            this.comboBox_dataSize = new System.Windows.Forms.ComboBox();
            this.label_stopBits = new System.Windows.Forms.Label();
            this.comboBox_stopBits = new System.Windows.Forms.ComboBox();
            this.label_parity = new System.Windows.Forms.Label();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.label_timeout = new System.Windows.Forms.Label();
            this.numericUpDown_timeout = new System.Windows.Forms.NumericUpDown();
            this.label_maxLenght = new System.Windows.Forms.Label();
            this.numericUpDown_maxLenght = new System.Windows.Forms.NumericUpDown();
            this.label_endMessage = new System.Windows.Forms.Label();
            this.comboBox_endMessage = new System.Windows.Forms.ComboBox();
            this.button_set = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxLenght)).BeginInit();
            this.SuspendLayout();
            // 
            // label_port
            // 
            this.label_port.Location = new System.Drawing.Point(0, 3);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(60, 18);
            this.label_port.TabIndex = 0;
            this.label_port.Text = "Port";
            // 
            // comboBox_port
            // 
            this.comboBox_port.Location = new System.Drawing.Point(62, 0);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(105, 23);
            this.comboBox_port.TabIndex = 1;
            // 
            // label_baudrate
            // 
            this.label_baudrate.Location = new System.Drawing.Point(0, 28);
            this.label_baudrate.Name = "label_baudrate";
            this.label_baudrate.Size = new System.Drawing.Size(60, 18);
            this.label_baudrate.TabIndex = 2;
            this.label_baudrate.Text = "Baud";
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baudrate.Location = new System.Drawing.Point(62, 25);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(105, 23);
            this.comboBox_baudrate.TabIndex = 3;
            // 
            // label_dataSize
            // 
            this.label_dataSize.Location = new System.Drawing.Point(0, 53);
            this.label_dataSize.Name = "label_dataSize";
            this.label_dataSize.Size = new System.Drawing.Size(60, 18);
            this.label_dataSize.TabIndex = 4;
            this.label_dataSize.Text = "Data";
            // 
            // comboBox_dataSize
            // 
            this.comboBox_dataSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dataSize.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_dataSize.Location = new System.Drawing.Point(62, 50);
            this.comboBox_dataSize.Name = "comboBox_dataSize";
            this.comboBox_dataSize.Size = new System.Drawing.Size(105, 23);
            this.comboBox_dataSize.TabIndex = 5;
            // 
            // label_stopBits
            // 
            this.label_stopBits.Location = new System.Drawing.Point(0, 78);
            this.label_stopBits.Name = "label_stopBits";
            this.label_stopBits.Size = new System.Drawing.Size(60, 18);
            this.label_stopBits.TabIndex = 6;
            this.label_stopBits.Text = "Stop";
            // 
            // comboBox_stopBits
            // 
            this.comboBox_stopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stopBits.Location = new System.Drawing.Point(62, 75);
            this.comboBox_stopBits.Name = "comboBox_stopBits";
            this.comboBox_stopBits.Size = new System.Drawing.Size(105, 23);
            this.comboBox_stopBits.TabIndex = 7;
            // 
            // label_parity
            // 
            this.label_parity.Location = new System.Drawing.Point(0, 103);
            this.label_parity.Name = "label_parity";
            this.label_parity.Size = new System.Drawing.Size(60, 18);
            this.label_parity.TabIndex = 8;
            this.label_parity.Text = "Parity";
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.Location = new System.Drawing.Point(62, 100);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(105, 23);
            this.comboBox_parity.TabIndex = 9;
            // 
            // label_timeout
            // 
            this.label_timeout.Location = new System.Drawing.Point(0, 128);
            this.label_timeout.Name = "label_timeout";
            this.label_timeout.Size = new System.Drawing.Size(60, 18);
            this.label_timeout.TabIndex = 10;
            this.label_timeout.Text = "Timeout";
            // 
            // numericUpDown_timeout
            // 
            this.numericUpDown_timeout.Location = new System.Drawing.Point(62, 125);
            this.numericUpDown_timeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_timeout.Name = "numericUpDown_timeout";
            this.numericUpDown_timeout.Size = new System.Drawing.Size(105, 23);
            this.numericUpDown_timeout.TabIndex = 11;
            // 
            // label_maxLenght
            // 
            this.label_maxLenght.Location = new System.Drawing.Point(0, 153);
            this.label_maxLenght.Name = "label_maxLenght";
            this.label_maxLenght.Size = new System.Drawing.Size(60, 18);
            this.label_maxLenght.TabIndex = 12;
            this.label_maxLenght.Text = "MaxLen";
            // 
            // numericUpDown_maxLenght
            // 
            this.numericUpDown_maxLenght.Location = new System.Drawing.Point(62, 150);
            this.numericUpDown_maxLenght.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_maxLenght.Name = "numericUpDown_maxLenght";
            this.numericUpDown_maxLenght.Size = new System.Drawing.Size(105, 23);
            this.numericUpDown_maxLenght.TabIndex = 13;
            // 
            // label_endMessage
            // 
            this.label_endMessage.Location = new System.Drawing.Point(0, 178);
            this.label_endMessage.Name = "label_endMessage";
            this.label_endMessage.Size = new System.Drawing.Size(60, 18);
            this.label_endMessage.TabIndex = 14;
            this.label_endMessage.Text = "End";
            // 
            // comboBox_endMessage
            // 
            this.comboBox_endMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_endMessage.Location = new System.Drawing.Point(62, 175);
            this.comboBox_endMessage.Name = "comboBox_endMessage";
            this.comboBox_endMessage.Size = new System.Drawing.Size(105, 23);
            this.comboBox_endMessage.TabIndex = 15;
            // 
            // button_set
            // 
            this.button_set.Location = new System.Drawing.Point(62, 200);
            this.button_set.Name = "button_set";
            this.button_set.Size = new System.Drawing.Size(105, 24);
            this.button_set.TabIndex = 16;
            this.button_set.Text = "Set";
            this.button_set.UseVisualStyleBackColor = true;
            this.button_set.Click += new System.EventHandler(this.button_set_Click);
            // 
            // UserControlSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.label_port);
            this.Controls.Add(this.comboBox_port);
            this.Controls.Add(this.label_baudrate);
            this.Controls.Add(this.comboBox_baudrate);
            this.Controls.Add(this.label_dataSize);
            this.Controls.Add(this.comboBox_dataSize);
            this.Controls.Add(this.label_stopBits);
            this.Controls.Add(this.comboBox_stopBits);
            this.Controls.Add(this.label_parity);
            this.Controls.Add(this.comboBox_parity);
            this.Controls.Add(this.label_timeout);
            this.Controls.Add(this.numericUpDown_timeout);
            this.Controls.Add(this.label_maxLenght);
            this.Controls.Add(this.numericUpDown_maxLenght);
            this.Controls.Add(this.label_endMessage);
            this.Controls.Add(this.comboBox_endMessage);
            this.Controls.Add(this.button_set);
            this.Name = "UserControlSetting";
            this.Size = new System.Drawing.Size(172, 226);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxLenght)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.Label label_baudrate;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label_dataSize;
        private System.Windows.Forms.ComboBox comboBox_dataSize;
        private System.Windows.Forms.Label label_stopBits;
        private System.Windows.Forms.ComboBox comboBox_stopBits;
        private System.Windows.Forms.Label label_parity;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.Label label_timeout;
        private System.Windows.Forms.NumericUpDown numericUpDown_timeout;
        private System.Windows.Forms.Label label_maxLenght;
        private System.Windows.Forms.NumericUpDown numericUpDown_maxLenght;
        private System.Windows.Forms.Label label_endMessage;
        private System.Windows.Forms.ComboBox comboBox_endMessage;
        private System.Windows.Forms.Button button_set;
    }
}
