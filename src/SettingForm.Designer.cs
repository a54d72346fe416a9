namespace Software_tester
{
    partial class SettingForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.userControlSetting_host = new UserControlSetting();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.userControlSetting_com1 = new UserControlSetting();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.userControlSetting_com2 = new UserControlSetting();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.userControlSetting_com3 = new UserControlSetting();
            this.button_SaveConfig = new System.Windows.Forms.Button();
            this.richTextBox_hostString = new System.Windows.Forms.RichTextBox();
            this.timer_updateString = new System.Windows.Forms.Timer(this.components);
            this.button_GetConvention = new System.Windows.Forms.Button();
            this.button_Default = new System.Windows.Forms.Button();
            this.button_get_adc_convention = new System.Windows.Forms.Button();
            this.groupBox_settingADC = new System.Windows.Forms.GroupBox();
            this.button_settingADC = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_ntcOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_ntcInterval = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_adcExternOffset = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_adcExternInterval = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox_settingADC.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.userControlSetting_host);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(1, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(182, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HOST";
            // 
            // userControlSetting_host
            // 
            this.userControlSetting_host.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlSetting_host.Location = new System.Drawing.Point(7, 21);
            this.userControlSetting_host.Margin = new System.Windows.Forms.Padding(4);
            this.userControlSetting_host.Name = "userControlSetting_host";
            this.userControlSetting_host.Size = new System.Drawing.Size(172, 26);
            this.userControlSetting_host.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.userControlSetting_com1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(189, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(182, 255);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RS232-1";
            // 
            // userControlSetting_com1
            // 
            this.userControlSetting_com1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlSetting_com1.Location = new System.Drawing.Point(7, 21);
            this.userControlSetting_com1.Margin = new System.Windows.Forms.Padding(4);
            this.userControlSetting_com1.Name = "userControlSetting_com1";
            this.userControlSetting_com1.Size = new System.Drawing.Size(172, 226);
            this.userControlSetting_com1.TabIndex = 2;
            this.userControlSetting_com1.Load += new System.EventHandler(this.userControlSetting_com1_Load);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.userControlSetting_com2);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(375, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 255);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RS232-2";
            // 
            // userControlSetting_com2
            // 
            this.userControlSetting_com2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlSetting_com2.Location = new System.Drawing.Point(7, 19);
            this.userControlSetting_com2.Margin = new System.Windows.Forms.Padding(4);
            this.userControlSetting_com2.Name = "userControlSetting_com2";
            this.userControlSetting_com2.Size = new System.Drawing.Size(173, 228);
            this.userControlSetting_com2.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.userControlSetting_com3);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(566, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(186, 253);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "RS232-3";
            // 
            // userControlSetting_com3
            // 
            this.userControlSetting_com3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlSetting_com3.Location = new System.Drawing.Point(7, 19);
            this.userControlSetting_com3.Margin = new System.Windows.Forms.Padding(4);
            this.userControlSetting_com3.Name = "userControlSetting_com3";
            this.userControlSetting_com3.Size = new System.Drawing.Size(171, 227);
            this.userControlSetting_com3.TabIndex = 2;
            // 
            // button_SaveConfig
            // 
            this.button_SaveConfig.BackColor = System.Drawing.Color.Lime;
            this.button_SaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SaveConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SaveConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SaveConfig.Location = new System.Drawing.Point(12, 334);
            this.button_SaveConfig.Name = "button_SaveConfig";
            this.button_SaveConfig.Size = new System.Drawing.Size(107, 42);
            this.button_SaveConfig.TabIndex = 1;
            this.button_SaveConfig.Text = "Save Config";
            this.button_SaveConfig.UseVisualStyleBackColor = false;
            this.button_SaveConfig.Click += new System.EventHandler(this.button_SaveConfig_Click);
            // 
            // richTextBox_hostString
            // 
            this.richTextBox_hostString.Location = new System.Drawing.Point(1, 395);
            this.richTextBox_hostString.Name = "richTextBox_hostString";
            this.richTextBox_hostString.Size = new System.Drawing.Size(683, 128);
            this.richTextBox_hostString.TabIndex = 2;
            this.richTextBox_hostString.Text = "";
            this.richTextBox_hostString.TextChanged += new System.EventHandler(this.richTextBox_hostString_TextChanged);
            // 
            // timer_updateString
            // 
            this.timer_updateString.Interval = 1;
            this.timer_updateString.Tick += new System.EventHandler(this.timer_updateString_Tick);
            // 
            // button_GetConvention
            // 
            this.button_GetConvention.BackColor = System.Drawing.Color.Lime;
            this.button_GetConvention.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_GetConvention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_GetConvention.ForeColor = System.Drawing.Color.Black;
            this.button_GetConvention.Location = new System.Drawing.Point(685, 407);
            this.button_GetConvention.Name = "button_GetConvention";
            this.button_GetConvention.Size = new System.Drawing.Size(74, 35);
            this.button_GetConvention.TabIndex = 3;
            this.button_GetConvention.Text = "READ";
            this.button_GetConvention.UseVisualStyleBackColor = false;
            this.button_GetConvention.Click += new System.EventHandler(this.button_GetConvention_Click);
            // 
            // button_Default
            // 
            this.button_Default.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.button_Default.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Default.Location = new System.Drawing.Point(12, 96);
            this.button_Default.Name = "button_Default";
            this.button_Default.Size = new System.Drawing.Size(106, 50);
            this.button_Default.TabIndex = 4;
            this.button_Default.Text = "Default";
            this.button_Default.UseVisualStyleBackColor = false;
            this.button_Default.Click += new System.EventHandler(this.button_Default_Click);
            // 
            // button_get_adc_convention
            // 
            this.button_get_adc_convention.Location = new System.Drawing.Point(684, 490);
            this.button_get_adc_convention.Name = "button_get_adc_convention";
            this.button_get_adc_convention.Size = new System.Drawing.Size(75, 23);
            this.button_get_adc_convention.TabIndex = 5;
            this.button_get_adc_convention.Text = "Get ADC";
            this.button_get_adc_convention.UseVisualStyleBackColor = true;
            this.button_get_adc_convention.Click += new System.EventHandler(this.button_get_adc_convention_Click);
            // 
            // groupBox_settingADC
            // 
            this.groupBox_settingADC.Controls.Add(this.button_settingADC);
            this.groupBox_settingADC.Controls.Add(this.groupBox6);
            this.groupBox_settingADC.Controls.Add(this.groupBox5);
            this.groupBox_settingADC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_settingADC.Location = new System.Drawing.Point(200, 273);
            this.groupBox_settingADC.Name = "groupBox_settingADC";
            this.groupBox_settingADC.Size = new System.Drawing.Size(557, 116);
            this.groupBox_settingADC.TabIndex = 6;
            this.groupBox_settingADC.TabStop = false;
            this.groupBox_settingADC.Text = "Setting ADC";
            // 
            // button_settingADC
            // 
            this.button_settingADC.Location = new System.Drawing.Point(476, 58);
            this.button_settingADC.Name = "button_settingADC";
            this.button_settingADC.Size = new System.Drawing.Size(75, 42);
            this.button_settingADC.TabIndex = 9;
            this.button_settingADC.Text = "Config ADC";
            this.button_settingADC.UseVisualStyleBackColor = true;
            this.button_settingADC.Click += new System.EventHandler(this.button_settingADC_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_ntcOffset);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.textBox_ntcInterval);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(167, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(145, 81);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "NTC (Nhiệt độ mạch)";
            // 
            // textBox_ntcOffset
            // 
            this.textBox_ntcOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ntcOffset.Location = new System.Drawing.Point(70, 25);
            this.textBox_ntcOffset.Name = "textBox_ntcOffset";
            this.textBox_ntcOffset.Size = new System.Drawing.Size(62, 20);
            this.textBox_ntcOffset.TabIndex = 6;
            this.textBox_ntcOffset.Text = "100";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Chu kì";
            // 
            // textBox_ntcInterval
            // 
            this.textBox_ntcInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ntcInterval.Location = new System.Drawing.Point(70, 55);
            this.textBox_ntcInterval.Name = "textBox_ntcInterval";
            this.textBox_ntcInterval.Size = new System.Drawing.Size(62, 20);
            this.textBox_ntcInterval.TabIndex = 6;
            this.textBox_ntcInterval.Text = "10";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(17, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Độ nhạy";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox_adcExternOffset);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.textBox_adcExternInterval);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(6, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(145, 81);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ADC Ngoài";
            // 
            // textBox_adcExternOffset
            // 
            this.textBox_adcExternOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_adcExternOffset.Location = new System.Drawing.Point(70, 25);
            this.textBox_adcExternOffset.Name = "textBox_adcExternOffset";
            this.textBox_adcExternOffset.Size = new System.Drawing.Size(62, 20);
            this.textBox_adcExternOffset.TabIndex = 6;
            this.textBox_adcExternOffset.Text = "100";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Chu kì";
            // 
            // textBox_adcExternInterval
            // 
            this.textBox_adcExternInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_adcExternInterval.Location = new System.Drawing.Point(70, 55);
            this.textBox_adcExternInterval.Name = "textBox_adcExternInterval";
            this.textBox_adcExternInterval.Size = new System.Drawing.Size(62, 20);
            this.textBox_adcExternInterval.TabIndex = 6;
            this.textBox_adcExternInterval.Text = "10";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Độ nhạy";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 525);
            this.Controls.Add(this.groupBox_settingADC);
            this.Controls.Add(this.button_Default);
            this.Controls.Add(this.button_GetConvention);
            this.Controls.Add(this.button_get_adc_convention);
            this.Controls.Add(this.richTextBox_hostString);
            this.Controls.Add(this.button_SaveConfig);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingForm";
            this.Text = "Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_SettingComport_FormClosing);
            this.Load += new System.EventHandler(this.Form2_SettingComport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox_settingADC.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_SaveConfig;
        private System.Windows.Forms.GroupBox groupBox3;
        private UserControlSetting userControlSetting_com2;
        private System.Windows.Forms.GroupBox groupBox4;
        private UserControlSetting userControlSetting_com3;
        private UserControlSetting userControlSetting_host;
        private UserControlSetting userControlSetting_com1;
        private System.Windows.Forms.RichTextBox richTextBox_hostString;
        private System.Windows.Forms.Timer timer_updateString;
        private System.Windows.Forms.Button button_GetConvention;
        private System.Windows.Forms.Button button_Default;
        private System.Windows.Forms.Button button_get_adc_convention;
        private System.Windows.Forms.GroupBox groupBox_settingADC;
        private System.Windows.Forms.Button button_settingADC;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_ntcOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_ntcInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_adcExternOffset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_adcExternInterval;
        private System.Windows.Forms.Label label1;
    }
}
