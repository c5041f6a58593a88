using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
namespace DorriLia
{
    partial class FrmMainMT90
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // panel34
            // 
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(144, 84);
            this.panel34.TabIndex = 12;
            // 
            // chkExitGEOFence2
            // 
            this.chkExitGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence2.AutoSize = true;
            this.chkExitGEOFence2.Location = new System.Drawing.Point(64, 57);
            this.chkExitGEOFence2.Name = "chkExitGEOFence2";
            this.chkExitGEOFence2.Size = new System.Drawing.Size(15, 14);
            this.chkExitGEOFence2.TabIndex = 62;
            this.chkExitGEOFence2.UseVisualStyleBackColor = true;
            this.chkExitGEOFence2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkEnterGEOFence2
            // 
            this.chkEnterGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGEOFence2.AutoSize = true;
            this.chkEnterGEOFence2.Location = new System.Drawing.Point(64, 33);
            this.chkEnterGEOFence2.Name = "chkEnterGEOFence2";
            this.chkEnterGEOFence2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence2.TabIndex = 58;
            this.chkEnterGEOFence2.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.chkExitGEOFence3);
            this.panel35.Controls.Add(this.chkEnterGEOFence3);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel35.Location = new System.Drawing.Point(653, 543);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(144, 84);
            this.panel35.TabIndex = 12;
            // 
            // chkExitGEOFence3
            // 
            this.chkExitGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence3.AutoSize = true;
            this.chkExitGEOFence3.Location = new System.Drawing.Point(64, 56);
            this.chkExitGEOFence3.Name = "chkExitGEOFence3";
            this.chkExitGEOFence3.Size = new System.Drawing.Size(15, 14);
            this.chkExitGEOFence3.TabIndex = 63;
            this.chkExitGEOFence3.UseVisualStyleBackColor = true;
            this.chkExitGEOFence3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkEnterGEOFence3
            // 
            this.chkEnterGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGEOFence3.AutoSize = true;
            this.chkEnterGEOFence3.Location = new System.Drawing.Point(64, 35);
            this.chkEnterGEOFence3.Name = "chkEnterGEOFence3";
            this.chkEnterGEOFence3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence3.TabIndex = 59;
            this.chkEnterGEOFence3.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.txtTowAlarm);
            this.panel37.Controls.Add(this.lblTowAlarm);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel37.Location = new System.Drawing.Point(3, 483);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(344, 24);
            this.panel37.TabIndex = 56;
            // 
            // txtTowAlarm
            // 
            this.txtTowAlarm.Location = new System.Drawing.Point(146, 1);
            this.txtTowAlarm.MaxLength = 16;
            this.txtTowAlarm.Name = "txtTowAlarm";
            this.txtTowAlarm.Size = new System.Drawing.Size(142, 21);
            this.txtTowAlarm.TabIndex = 52;
            // 
            // lblTowAlarm
            // 
            this.lblTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTowAlarm.AutoSize = true;
            this.lblTowAlarm.Location = new System.Drawing.Point(17, 4);
            this.lblTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblTowAlarm.Name = "lblTowAlarm";
            this.lblTowAlarm.Size = new System.Drawing.Size(65, 15);
            this.lblTowAlarm.TabIndex = 0;
            this.lblTowAlarm.Text = "Tow Alarm";
            // 
            // chkTowAlarm1
            // 
            this.chkTowAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm1.AutoSize = true;
            this.chkTowAlarm1.Location = new System.Drawing.Point(417, 488);
            this.chkTowAlarm1.Name = "chkTowAlarm1";
            this.chkTowAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm1.TabIndex = 48;
            this.chkTowAlarm1.UseVisualStyleBackColor = true;
            this.chkTowAlarm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkTowAlarm2
            // 
            this.chkTowAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm2.AutoSize = true;
            this.chkTowAlarm2.Location = new System.Drawing.Point(567, 488);
            this.chkTowAlarm2.Name = "chkTowAlarm2";
            this.chkTowAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm2.TabIndex = 49;
            this.chkTowAlarm2.UseVisualStyleBackColor = true;
            this.chkTowAlarm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkTowAlarm3
            // 
            this.chkTowAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm3.AutoSize = true;
            this.chkTowAlarm3.Location = new System.Drawing.Point(717, 488);
            this.chkTowAlarm3.Name = "chkTowAlarm3";
            this.chkTowAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm3.TabIndex = 50;
            this.chkTowAlarm3.UseVisualStyleBackColor = true;
            this.chkTowAlarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tableLayoutPanel3.Controls.Add(this.btnWriteAuth, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 399);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(866, 29);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnWriteAuth
            // 
            this.btnWriteAuth.Location = new System.Drawing.Point(732, 3);
            this.btnWriteAuth.Name = "btnWriteAuth";
            this.btnWriteAuth.Size = new System.Drawing.Size(134, 23);
            this.btnWriteAuth.TabIndex = 64;
            this.btnWriteAuth.Text = "Write";
            this.btnWriteAuth.UseVisualStyleBackColor = true;
            this.btnWriteAuth.Click += new System.EventHandler(this.btnWriteAuth_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnWriteSMS);
            this.panel1.Controls.Add(this.numSMSTimeZone);
            this.panel1.Controls.Add(this.txtSMSPassword);
            this.panel1.Controls.Add(this.lblMinutes);
            this.panel1.Controls.Add(this.lblSMSTimeZone);
            this.panel1.Controls.Add(this.lblSMSPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 40);
            this.panel1.TabIndex = 0;
            // 
            // btnWriteSMS
            // 
            this.btnWriteSMS.Location = new System.Drawing.Point(735, 9);
            this.btnWriteSMS.Name = "btnWriteSMS";
            this.btnWriteSMS.Size = new System.Drawing.Size(134, 23);
            this.btnWriteSMS.TabIndex = 27;
            this.btnWriteSMS.Text = "Write";
            this.btnWriteSMS.UseVisualStyleBackColor = true;
            this.btnWriteSMS.Click += new System.EventHandler(this.btnWriteSMS_Click);
            // 
            // numSMSTimeZone
            // 
            this.numSMSTimeZone.Location = new System.Drawing.Point(452, 11);
            this.numSMSTimeZone.Maximum = new decimal(new int[] { 780, 0, 0, 0 });
            this.numSMSTimeZone.Minimum = new decimal(new int[] { 720, 0, 0, -2147483648 });
            this.numSMSTimeZone.Name = "numSMSTimeZone";
            this.numSMSTimeZone.Size = new System.Drawing.Size(81, 21);
            this.numSMSTimeZone.TabIndex = 26;
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(145, 11);
            this.txtSMSPassword.MaxLength = 4;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(161, 21);
            this.txtSMSPassword.TabIndex = 25;
            this.txtSMSPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(539, 13);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes.TabIndex = 4;
            this.lblMinutes.Text = "minutes";
            // 
            // lblSMSTimeZone
            // 
            this.lblSMSTimeZone.AutoSize = true;
            this.lblSMSTimeZone.Location = new System.Drawing.Point(328, 13);
            this.lblSMSTimeZone.Name = "lblSMSTimeZone";
            this.lblSMSTimeZone.Size = new System.Drawing.Size(93, 15);
            this.lblSMSTimeZone.TabIndex = 5;
            this.lblSMSTimeZone.Text = "SMS TimeZone";
            // 
            // lblSMSPassword
            // 
            this.lblSMSPassword.AutoSize = true;
            this.lblSMSPassword.Location = new System.Drawing.Point(21, 14);
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
            // 
            // pagGPRS
            // 
            this.pagGPRS.Controls.Add(this.groupBox1);
            this.pagGPRS.Controls.Add(this.gboxGPRS);
            this.pagGPRS.Location = new System.Drawing.Point(4, 27);
            this.pagGPRS.Name = "pagGPRS";
            this.pagGPRS.Size = new System.Drawing.Size(946, 579);
            this.pagGPRS.TabIndex = 2;
            this.pagGPRS.Text = "GPRS";
            this.pagGPRS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(946, 362);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel11);
            this.flowLayoutPanel2.Controls.Add(this.panel10);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel21);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(940, 342);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel11.Controls.Add(this.lblAuthGPRS, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(872, 28);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // lblAuthGPRS
            // 
            this.lblAuthGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthGPRS.AutoSize = true;
            this.lblAuthGPRS.Location = new System.Drawing.Point(100, 6);
            this.lblAuthGPRS.Margin = new System.Windows.Forms.Padding(100, 0, 3, 0);
            this.lblAuthGPRS.Name = "lblAuthGPRS";
            this.lblAuthGPRS.Size = new System.Drawing.Size(78, 15);
            this.lblAuthGPRS.TabIndex = 0;
            this.lblAuthGPRS.Text = "Authorization";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(427, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "GPRS";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.tabpanGPRSAuth);
            this.panel10.Location = new System.Drawing.Point(3, 37);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(869, 275);
            this.panel10.TabIndex = 3;
            // 
            // tabpanGPRSAuth
            // 
            this.tabpanGPRSAuth.AutoScroll = true;
            this.tabpanGPRSAuth.ColumnCount = 4;
            this.tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tabpanGPRSAuth.Controls.Add(this.panel11, 0, 4);
            this.tabpanGPRSAuth.Controls.Add(this.panel12, 0, 2);
            this.tabpanGPRSAuth.Controls.Add(this.panel13, 0, 1);
            this.tabpanGPRSAuth.Controls.Add(this.panel14, 0, 3);
            this.tabpanGPRSAuth.Controls.Add(this.panel15, 0, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel16, 0, 0);
            this.tabpanGPRSAuth.Controls.Add(this.panel17, 0, 7);
            this.tabpanGPRSAuth.Controls.Add(this.panel18, 0, 10);
            this.tabpanGPRSAuth.Controls.Add(this.panel19, 0, 8);
            this.tabpanGPRSAuth.Controls.Add(this.panel20, 0, 9);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSOSAlarm, 1, 0);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSPowerLowAlarm, 1, 1);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSpeedingAlarm, 1, 2);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSRebootReport, 1, 7);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeartbeat, 1, 8);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeadingChange, 1, 9);
            this.tabpanGPRSAuth.Controls.Add(this.panel21, 1, 3);
            this.tabpanGPRSAuth.Controls.Add(this.panel22, 1, 4);
            this.tabpanGPRSAuth.Controls.Add(this.panel24, 1, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSDistanceReport, 1, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel38, 0, 6);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSTowAlarm, 1, 6);
            this.tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            this.tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            this.tabpanGPRSAuth.RowCount = 11;
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.Size = new System.Drawing.Size(867, 278);
            this.tabpanGPRSAuth.TabIndex = 7;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblExitSleepGPRS);
            this.panel11.Controls.Add(this.lblEnterSleepGPRS);
            this.panel11.Controls.Add(this.lblSleepAlarmGPRS);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 153);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(344, 54);
            this.panel11.TabIndex = 6;
            // 
            // lblExitSleepGPRS
            // 
            this.lblExitSleepGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitSleepGPRS.AutoSize = true;
            this.lblExitSleepGPRS.Location = new System.Drawing.Point(58, 32);
            this.lblExitSleepGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitSleepGPRS.Name = "lblExitSleepGPRS";
            this.lblExitSleepGPRS.Size = new System.Drawing.Size(62, 15);
            this.lblExitSleepGPRS.TabIndex = 0;
            this.lblExitSleepGPRS.Text = "Exit Alarm";
            // 
            // lblEnterSleepGPRS
            // 
            this.lblEnterSleepGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnterSleepGPRS.AutoSize = true;
            this.lblEnterSleepGPRS.Location = new System.Drawing.Point(57, 17);
            this.lblEnterSleepGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterSleepGPRS.Name = "lblEnterSleepGPRS";
            this.lblEnterSleepGPRS.Size = new System.Drawing.Size(71, 15);
            this.lblEnterSleepGPRS.TabIndex = 0;
            this.lblEnterSleepGPRS.Text = "Enter Alarm";
            // 
            // lblSleepAlarmGPRS
            // 
            this.lblSleepAlarmGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSleepAlarmGPRS.AutoSize = true;
            this.lblSleepAlarmGPRS.Location = new System.Drawing.Point(17, 1);
            this.lblSleepAlarmGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblSleepAlarmGPRS.Name = "lblSleepAlarmGPRS";
            this.lblSleepAlarmGPRS.Size = new System.Drawing.Size(74, 15);
            this.lblSleepAlarmGPRS.TabIndex = 0;
            this.lblSleepAlarmGPRS.Text = "Sleep Alarm";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.numGPRSMaxSpeed);
            this.panel12.Controls.Add(this.lblKmh3);
            this.panel12.Controls.Add(this.lblMaxSpeedGPRS);
            this.panel12.Controls.Add(this.lblSpeedingGPRS);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 63);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(344, 24);
            this.panel12.TabIndex = 3;
            // 
            // numGPRSMaxSpeed
            // 
            this.numGPRSMaxSpeed.Location = new System.Drawing.Point(148, 2);
            this.numGPRSMaxSpeed.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numGPRSMaxSpeed.Name = "numGPRSMaxSpeed";
            this.numGPRSMaxSpeed.Size = new System.Drawing.Size(69, 21);
            this.numGPRSMaxSpeed.TabIndex = 2;
            // 
            // lblKmh3
            // 
            this.lblKmh3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKmh3.AutoSize = true;
            this.lblKmh3.Location = new System.Drawing.Point(223, 6);
            this.lblKmh3.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblKmh3.Name = "lblKmh3";
            this.lblKmh3.Size = new System.Drawing.Size(36, 15);
            this.lblKmh3.TabIndex = 0;
            this.lblKmh3.Text = "Km/h";
            // 
            // lblMaxSpeedGPRS
            // 
            this.lblMaxSpeedGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMaxSpeedGPRS.AutoSize = true;
            this.lblMaxSpeedGPRS.Location = new System.Drawing.Point(271, 2);
            this.lblMaxSpeedGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblMaxSpeedGPRS.Name = "lblMaxSpeedGPRS";
            this.lblMaxSpeedGPRS.Size = new System.Drawing.Size(70, 15);
            this.lblMaxSpeedGPRS.TabIndex = 0;
            this.lblMaxSpeedGPRS.Text = "Max Speed";
            this.lblMaxSpeedGPRS.Visible = false;
            // 
            // lblSpeedingGPRS
            // 
            this.lblSpeedingGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSpeedingGPRS.AutoSize = true;
            this.lblSpeedingGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblSpeedingGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblSpeedingGPRS.Name = "lblSpeedingGPRS";
            this.lblSpeedingGPRS.Size = new System.Drawing.Size(95, 15);
            this.lblSpeedingGPRS.TabIndex = 0;
            this.lblSpeedingGPRS.Text = "Speeding Alarm";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblPowerLowGPRS);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 33);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(344, 24);
            this.panel13.TabIndex = 2;
            // 
            // lblPowerLowGPRS
            // 
            this.lblPowerLowGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPowerLowGPRS.AutoSize = true;
            this.lblPowerLowGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblPowerLowGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPowerLowGPRS.Name = "lblPowerLowGPRS";
            this.lblPowerLowGPRS.Size = new System.Drawing.Size(103, 15);
            this.lblPowerLowGPRS.TabIndex = 0;
            this.lblPowerLowGPRS.Text = "Power Low Alarm";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblExitGPSGPRS);
            this.panel14.Controls.Add(this.lblEnterGPSGPRS);
            this.panel14.Controls.Add(this.lblGPSBlindGPRS);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 93);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(344, 54);
            this.panel14.TabIndex = 4;
            // 
            // lblExitGPSGPRS
            // 
            this.lblExitGPSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGPSGPRS.AutoSize = true;
            this.lblExitGPSGPRS.Location = new System.Drawing.Point(57, 35);
            this.lblExitGPSGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitGPSGPRS.Name = "lblExitGPSGPRS";
            this.lblExitGPSGPRS.Size = new System.Drawing.Size(62, 15);
            this.lblExitGPSGPRS.TabIndex = 0;
            this.lblExitGPSGPRS.Text = "Exit Alarm";
            // 
            // lblEnterGPSGPRS
            // 
            this.lblEnterGPSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnterGPSGPRS.AutoSize = true;
            this.lblEnterGPSGPRS.Location = new System.Drawing.Point(57, 19);
            this.lblEnterGPSGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterGPSGPRS.Name = "lblEnterGPSGPRS";
            this.lblEnterGPSGPRS.Size = new System.Drawing.Size(71, 15);
            this.lblEnterGPSGPRS.TabIndex = 0;
            this.lblEnterGPSGPRS.Text = "Enter Alarm";
            // 
            // lblGPSBlindGPRS
            // 
            this.lblGPSBlindGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPSBlindGPRS.AutoSize = true;
            this.lblGPSBlindGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblGPSBlindGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPSBlindGPRS.Name = "lblGPSBlindGPRS";
            this.lblGPSBlindGPRS.Size = new System.Drawing.Size(98, 15);
            this.lblGPSBlindGPRS.TabIndex = 0;
            this.lblGPSBlindGPRS.Text = "GPS Blind Alarm";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.numGPRSDistance);
            this.panel15.Controls.Add(this.label20);
            this.panel15.Controls.Add(this.lblm);
            this.panel15.Controls.Add(this.lblDistanceCapGPRS);
            this.panel15.Controls.Add(this.lblDistanceGPRS);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 213);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(344, 24);
            this.panel15.TabIndex = 10;
            // 
            // numGPRSDistance
            // 
            this.numGPRSDistance.Location = new System.Drawing.Point(148, 2);
            this.numGPRSDistance.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.numGPRSDistance.Name = "numGPRSDistance";
            this.numGPRSDistance.Size = new System.Drawing.Size(70, 21);
            this.numGPRSDistance.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(71, 27);
            this.label20.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 15);
            this.label20.TabIndex = 0;
            // 
            // lblm
            // 
            this.lblm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblm.AutoSize = true;
            this.lblm.Location = new System.Drawing.Point(223, 4);
            this.lblm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblm.Name = "lblm";
            this.lblm.Size = new System.Drawing.Size(18, 15);
            this.lblm.TabIndex = 0;
            this.lblm.Text = "m";
            // 
            // lblDistanceCapGPRS
            // 
            this.lblDistanceCapGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistanceCapGPRS.AutoSize = true;
            this.lblDistanceCapGPRS.Location = new System.Drawing.Point(250, 3);
            this.lblDistanceCapGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDistanceCapGPRS.Name = "lblDistanceCapGPRS";
            this.lblDistanceCapGPRS.Size = new System.Drawing.Size(55, 15);
            this.lblDistanceCapGPRS.TabIndex = 0;
            this.lblDistanceCapGPRS.Text = "Distance";
            this.lblDistanceCapGPRS.Visible = false;
            // 
            // lblDistanceGPRS
            // 
            this.lblDistanceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistanceGPRS.AutoSize = true;
            this.lblDistanceGPRS.Location = new System.Drawing.Point(17, 3);
            this.lblDistanceGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDistanceGPRS.Name = "lblDistanceGPRS";
            this.lblDistanceGPRS.Size = new System.Drawing.Size(132, 15);
            this.lblDistanceGPRS.TabIndex = 0;
            this.lblDistanceGPRS.Text = "Distance Interval Alarm";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lblSOSGPRS);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(344, 24);
            this.panel16.TabIndex = 1;
            // 
            // lblSOSGPRS
            // 
            this.lblSOSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSOSGPRS.AutoSize = true;
            this.lblSOSGPRS.Location = new System.Drawing.Point(17, 6);
            this.lblSOSGPRS.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSOSGPRS.Name = "lblSOSGPRS";
            this.lblSOSGPRS.Size = new System.Drawing.Size(67, 15);
            this.lblSOSGPRS.TabIndex = 0;
            this.lblSOSGPRS.Text = "SOS Alarm";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.lblRebootGPRS);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 273);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(344, 24);
            this.panel17.TabIndex = 1;
            // 
            // lblRebootGPRS
            // 
            this.lblRebootGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRebootGPRS.AutoSize = true;
            this.lblRebootGPRS.Location = new System.Drawing.Point(17, 2);
            this.lblRebootGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblRebootGPRS.Name = "lblRebootGPRS";
            this.lblRebootGPRS.Size = new System.Drawing.Size(47, 15);
            this.lblRebootGPRS.TabIndex = 0;
            this.lblRebootGPRS.Text = "Reboot";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.lblExitGeofenceGPRS);
            this.panel18.Controls.Add(this.lblEnterGeoFenceGPRS);
            this.panel18.Controls.Add(this.lblGeoFenceGPRS);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 363);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(344, 54);
            this.panel18.TabIndex = 11;
            // 
            // lblExitGeofenceGPRS
            // 
            this.lblExitGeofenceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGeofenceGPRS.AutoSize = true;
            this.lblExitGeofenceGPRS.Location = new System.Drawing.Point(71, 34);
            this.lblExitGeofenceGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitGeofenceGPRS.Name = "lblExitGeofenceGPRS";
            this.lblExitGeofenceGPRS.Size = new System.Drawing.Size(62, 15);
            this.lblExitGeofenceGPRS.TabIndex = 3;
            this.lblExitGeofenceGPRS.Text = "Exit Alarm";
            // 
            // lblEnterGeoFenceGPRS
            // 
            this.lblEnterGeoFenceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnterGeoFenceGPRS.AutoSize = true;
            this.lblEnterGeoFenceGPRS.Location = new System.Drawing.Point(71, 17);
            this.lblEnterGeoFenceGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterGeoFenceGPRS.Name = "lblEnterGeoFenceGPRS";
            this.lblEnterGeoFenceGPRS.Size = new System.Drawing.Size(71, 15);
            this.lblEnterGeoFenceGPRS.TabIndex = 2;
            this.lblEnterGeoFenceGPRS.Text = "Enter Alarm";
            // 
            // lblGeoFenceGPRS
            // 
            this.lblGeoFenceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGeoFenceGPRS.AutoSize = true;
            this.lblGeoFenceGPRS.Location = new System.Drawing.Point(17, 0);
            this.lblGeoFenceGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGeoFenceGPRS.Name = "lblGeoFenceGPRS";
            this.lblGeoFenceGPRS.Size = new System.Drawing.Size(105, 15);
            this.lblGeoFenceGPRS.TabIndex = 0;
            this.lblGeoFenceGPRS.Text = "GEO Fence Alarm";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.numGPRSHeartbeatInterval);
            this.panel19.Controls.Add(this.lblHeartbeatGPRS);
            this.panel19.Controls.Add(this.lblMinutes4);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 303);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(344, 24);
            this.panel19.TabIndex = 13;
            // 
            // numGPRSHeartbeatInterval
            // 
            this.numGPRSHeartbeatInterval.Location = new System.Drawing.Point(148, 4);
            this.numGPRSHeartbeatInterval.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numGPRSHeartbeatInterval.Name = "numGPRSHeartbeatInterval";
            this.numGPRSHeartbeatInterval.Size = new System.Drawing.Size(70, 21);
            this.numGPRSHeartbeatInterval.TabIndex = 2;
            // 
            // lblHeartbeatGPRS
            // 
            this.lblHeartbeatGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHeartbeatGPRS.AutoSize = true;
            this.lblHeartbeatGPRS.Location = new System.Drawing.Point(17, 5);
            this.lblHeartbeatGPRS.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblHeartbeatGPRS.Name = "lblHeartbeatGPRS";
            this.lblHeartbeatGPRS.Size = new System.Drawing.Size(101, 15);
            this.lblHeartbeatGPRS.TabIndex = 12;
            this.lblHeartbeatGPRS.Text = "Heartbeat Report";
            // 
            // lblMinutes4
            // 
            this.lblMinutes4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinutes4.AutoSize = true;
            this.lblMinutes4.Location = new System.Drawing.Point(221, 6);
            this.lblMinutes4.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblMinutes4.Name = "lblMinutes4";
            this.lblMinutes4.Size = new System.Drawing.Size(28, 15);
            this.lblMinutes4.TabIndex = 0;
            this.lblMinutes4.Text = "min";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.numGPRSHeadingChange);
            this.panel20.Controls.Add(this.lblHeadingChangeGPRS);
            this.panel20.Controls.Add(this.lblDegree);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(3, 333);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(344, 24);
            this.panel20.TabIndex = 14;
            // 
            // numGPRSHeadingChange
            // 
            this.numGPRSHeadingChange.Location = new System.Drawing.Point(148, 4);
            this.numGPRSHeadingChange.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            this.numGPRSHeadingChange.Name = "numGPRSHeadingChange";
            this.numGPRSHeadingChange.Size = new System.Drawing.Size(70, 21);
            this.numGPRSHeadingChange.TabIndex = 2;
            // 
            // lblHeadingChangeGPRS
            // 
            this.lblHeadingChangeGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHeadingChangeGPRS.AutoSize = true;
            this.lblHeadingChangeGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblHeadingChangeGPRS.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblHeadingChangeGPRS.Name = "lblHeadingChangeGPRS";
            this.lblHeadingChangeGPRS.Size = new System.Drawing.Size(100, 15);
            this.lblHeadingChangeGPRS.TabIndex = 12;
            this.lblHeadingChangeGPRS.Text = "Heading Change";
            // 
            // lblDegree
            // 
            this.lblDegree.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDegree.AutoSize = true;
            this.lblDegree.Location = new System.Drawing.Point(221, 9);
            this.lblDegree.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(46, 15);
            this.lblDegree.TabIndex = 0;
            this.lblDegree.Text = "degree";
            // 
            // chkGPRSSOSAlarm
            // 
            this.chkGPRSSOSAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSSOSAlarm.AutoSize = true;
            this.chkGPRSSOSAlarm.Location = new System.Drawing.Point(438, 8);
            this.chkGPRSSOSAlarm.Name = "chkGPRSSOSAlarm";
            this.chkGPRSSOSAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSSOSAlarm.TabIndex = 86;
            this.chkGPRSSOSAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSSOSAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSPowerLowAlarm
            // 
            this.chkGPRSPowerLowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSPowerLowAlarm.AutoSize = true;
            this.chkGPRSPowerLowAlarm.Location = new System.Drawing.Point(438, 38);
            this.chkGPRSPowerLowAlarm.Name = "chkGPRSPowerLowAlarm";
            this.chkGPRSPowerLowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSPowerLowAlarm.TabIndex = 87;
            this.chkGPRSPowerLowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSPowerLowAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSSpeedingAlarm
            // 
            this.chkGPRSSpeedingAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSSpeedingAlarm.AutoSize = true;
            this.chkGPRSSpeedingAlarm.Location = new System.Drawing.Point(438, 68);
            this.chkGPRSSpeedingAlarm.Name = "chkGPRSSpeedingAlarm";
            this.chkGPRSSpeedingAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSSpeedingAlarm.TabIndex = 88;
            this.chkGPRSSpeedingAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSSpeedingAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSRebootReport
            // 
            this.chkGPRSRebootReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSRebootReport.AutoSize = true;
            this.chkGPRSRebootReport.Location = new System.Drawing.Point(438, 278);
            this.chkGPRSRebootReport.Name = "chkGPRSRebootReport";
            this.chkGPRSRebootReport.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSRebootReport.TabIndex = 94;
            this.chkGPRSRebootReport.UseVisualStyleBackColor = true;
            this.chkGPRSRebootReport.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSHeartbeat
            // 
            this.chkGPRSHeartbeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSHeartbeat.AutoSize = true;
            this.chkGPRSHeartbeat.Location = new System.Drawing.Point(438, 308);
            this.chkGPRSHeartbeat.Name = "chkGPRSHeartbeat";
            this.chkGPRSHeartbeat.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSHeartbeat.TabIndex = 95;
            this.chkGPRSHeartbeat.UseVisualStyleBackColor = true;
            this.chkGPRSHeartbeat.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSHeadingChange
            // 
            this.chkGPRSHeadingChange.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSHeadingChange.AutoSize = true;
            this.chkGPRSHeadingChange.Location = new System.Drawing.Point(438, 338);
            this.chkGPRSHeadingChange.Name = "chkGPRSHeadingChange";
            this.chkGPRSHeadingChange.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSHeadingChange.TabIndex = 96;
            this.chkGPRSHeadingChange.UseVisualStyleBackColor = true;
            this.chkGPRSHeadingChange.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.chkGPRSEnterBlindAlarm);
            this.panel21.Controls.Add(this.chkGPRSExitBlindAlarm);
            this.panel21.Location = new System.Drawing.Point(353, 93);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(186, 54);
            this.panel21.TabIndex = 15;
            // 
            // chkGPRSEnterBlindAlarm
            // 
            this.chkGPRSEnterBlindAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSEnterBlindAlarm.AutoSize = true;
            this.chkGPRSEnterBlindAlarm.Location = new System.Drawing.Point(85, 18);
            this.chkGPRSEnterBlindAlarm.Name = "chkGPRSEnterBlindAlarm";
            this.chkGPRSEnterBlindAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSEnterBlindAlarm.TabIndex = 89;
            this.chkGPRSEnterBlindAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSEnterBlindAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSExitBlindAlarm
            // 
            this.chkGPRSExitBlindAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExitBlindAlarm.AutoSize = true;
            this.chkGPRSExitBlindAlarm.Location = new System.Drawing.Point(85, 37);
            this.chkGPRSExitBlindAlarm.Name = "chkGPRSExitBlindAlarm";
            this.chkGPRSExitBlindAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExitBlindAlarm.TabIndex = 90;
            this.chkGPRSExitBlindAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSExitBlindAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.chkGPRSExitSleepAlarm);
            this.panel22.Controls.Add(this.chkGPRSEnterSleepAlarm);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(353, 153);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(186, 54);
            this.panel22.TabIndex = 15;
            // 
            // chkGPRSExitSleepAlarm
            // 
            this.chkGPRSExitSleepAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExitSleepAlarm.AutoSize = true;
            this.chkGPRSExitSleepAlarm.Location = new System.Drawing.Point(85, 37);
            this.chkGPRSExitSleepAlarm.Name = "chkGPRSExitSleepAlarm";
            this.chkGPRSExitSleepAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExitSleepAlarm.TabIndex = 92;
            this.chkGPRSExitSleepAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSExitSleepAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSEnterSleepAlarm
            // 
            this.chkGPRSEnterSleepAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSEnterSleepAlarm.AutoSize = true;
            this.chkGPRSEnterSleepAlarm.Location = new System.Drawing.Point(85, 18);
            this.chkGPRSEnterSleepAlarm.Name = "chkGPRSEnterSleepAlarm";
            this.chkGPRSEnterSleepAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSEnterSleepAlarm.TabIndex = 91;
            this.chkGPRSEnterSleepAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSEnterSleepAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.chkGPRSExitGeoFence);
            this.panel24.Controls.Add(this.chkGPRSEnterGeoFence);
            this.panel24.Location = new System.Drawing.Point(353, 363);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(186, 54);
            this.panel24.TabIndex = 16;
            // 
            // chkGPRSExitGeoFence
            // 
            this.chkGPRSExitGeoFence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExitGeoFence.AutoSize = true;
            this.chkGPRSExitGeoFence.Location = new System.Drawing.Point(85, 36);
            this.chkGPRSExitGeoFence.Name = "chkGPRSExitGeoFence";
            this.chkGPRSExitGeoFence.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExitGeoFence.TabIndex = 98;
            this.chkGPRSExitGeoFence.UseVisualStyleBackColor = true;
            this.chkGPRSExitGeoFence.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSEnterGeoFence
            // 
            this.chkGPRSEnterGeoFence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSEnterGeoFence.AutoSize = true;
            this.chkGPRSEnterGeoFence.Location = new System.Drawing.Point(85, 16);
            this.chkGPRSEnterGeoFence.Name = "chkGPRSEnterGeoFence";
            this.chkGPRSEnterGeoFence.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSEnterGeoFence.TabIndex = 97;
            this.chkGPRSEnterGeoFence.UseVisualStyleBackColor = true;
            this.chkGPRSEnterGeoFence.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSDistanceReport
            // 
            this.chkGPRSDistanceReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSDistanceReport.AutoSize = true;
            this.chkGPRSDistanceReport.Location = new System.Drawing.Point(438, 218);
            this.chkGPRSDistanceReport.Name = "chkGPRSDistanceReport";
            this.chkGPRSDistanceReport.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSDistanceReport.TabIndex = 93;
            this.chkGPRSDistanceReport.UseVisualStyleBackColor = true;
            this.chkGPRSDistanceReport.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.lblGPRSTowAlarm);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 243);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(344, 24);
            this.panel38.TabIndex = 97;
            // 
            // lblGPRSTowAlarm
            // 
            this.lblGPRSTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSTowAlarm.AutoSize = true;
            this.lblGPRSTowAlarm.Location = new System.Drawing.Point(17, 5);
            this.lblGPRSTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSTowAlarm.Name = "lblGPRSTowAlarm";
            this.lblGPRSTowAlarm.Size = new System.Drawing.Size(65, 15);
            this.lblGPRSTowAlarm.TabIndex = 0;
            this.lblGPRSTowAlarm.Text = "Tow Alarm";
            // 
            // chkGPRSTowAlarm
            // 
            this.chkGPRSTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSTowAlarm.AutoSize = true;
            this.chkGPRSTowAlarm.Location = new System.Drawing.Point(438, 248);
            this.chkGPRSTowAlarm.Name = "chkGPRSTowAlarm";
            this.chkGPRSTowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSTowAlarm.TabIndex = 93;
            this.chkGPRSTowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSTowAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 3;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tableLayoutPanel21.Controls.Add(this.btnWriteGPRSAuth, 2, 0);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 318);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(866, 29);
            this.tableLayoutPanel21.TabIndex = 2;
            // 
            // btnWriteGPRSAuth
            // 
            this.btnWriteGPRSAuth.Location = new System.Drawing.Point(732, 3);
            this.btnWriteGPRSAuth.Name = "btnWriteGPRSAuth";
            this.btnWriteGPRSAuth.Size = new System.Drawing.Size(134, 23);
            this.btnWriteGPRSAuth.TabIndex = 99;
            this.btnWriteGPRSAuth.Text = "Write";
            this.btnWriteGPRSAuth.UseVisualStyleBackColor = true;
            this.btnWriteGPRSAuth.Click += new System.EventHandler(this.btnWriteGPRSAuth_Click);
            // 
            // gboxGPRS
            // 
            this.gboxGPRS.Controls.Add(this.numPort2);
            this.gboxGPRS.Controls.Add(this.numPort1);
            this.gboxGPRS.Controls.Add(this.btnWriteGPRSBasic);
            this.gboxGPRS.Controls.Add(this.cmbGPRSReportTimes);
            this.gboxGPRS.Controls.Add(this.numGPRSTimezone);
            this.gboxGPRS.Controls.Add(this.numPackage);
            this.gboxGPRS.Controls.Add(this.numGPRSInterval);
            this.gboxGPRS.Controls.Add(this.txtAPNPassword);
            this.gboxGPRS.Controls.Add(this.txtAPNUsername);
            this.gboxGPRS.Controls.Add(this.txtAPN);
            this.gboxGPRS.Controls.Add(this.txtIPDomain2);
            this.gboxGPRS.Controls.Add(this.txtIPDomain1);
            this.gboxGPRS.Controls.Add(this.lblAPN);
            this.gboxGPRS.Controls.Add(this.lblIPDomain2);
            this.gboxGPRS.Controls.Add(this.lblAPNPassword);
            this.gboxGPRS.Controls.Add(this.lblAPNUsername);
            this.gboxGPRS.Controls.Add(this.lblPort2);
            this.gboxGPRS.Controls.Add(this.lblPort1);
            this.gboxGPRS.Controls.Add(this.lblIPDomain1);
            this.gboxGPRS.Controls.Add(this.radUDP);
            this.gboxGPRS.Controls.Add(this.radTCP);
            this.gboxGPRS.Controls.Add(this.radClose);
            this.gboxGPRS.Controls.Add(this.lblTimezone);
            this.gboxGPRS.Controls.Add(this.lblReportTimes);
            this.gboxGPRS.Controls.Add(this.lblPackage);
            this.gboxGPRS.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRS.Controls.Add(this.lblMinutes3);
            this.gboxGPRS.Controls.Add(this.lbls);
            this.gboxGPRS.Controls.Add(this.lbl10Seconds);
            this.gboxGPRS.Controls.Add(this.lblGPRS);
            this.gboxGPRS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxGPRS.Location = new System.Drawing.Point(0, 0);
            this.gboxGPRS.Name = "gboxGPRS";
            this.gboxGPRS.Size = new System.Drawing.Size(946, 217);
            this.gboxGPRS.TabIndex = 0;
            this.gboxGPRS.TabStop = false;
            // 
            // numPort2
            // 
            this.numPort2.Location = new System.Drawing.Point(455, 80);
            this.numPort2.MaxLength = 5;
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size(100, 21);
            this.numPort2.TabIndex = 90;
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(455, 48);
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(100, 21);
            this.numPort1.TabIndex = 89;
            // 
            // btnWriteGPRSBasic
            // 
            this.btnWriteGPRSBasic.Location = new System.Drawing.Point(738, 188);
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";
            this.btnWriteGPRSBasic.Size = new System.Drawing.Size(134, 23);
            this.btnWriteGPRSBasic.TabIndex = 85;
            this.btnWriteGPRSBasic.Text = "Write";
            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;
            this.btnWriteGPRSBasic.Click += new System.EventHandler(this.btnWriteGPRSBasic_Click);
            // 
            // cmbGPRSReportTimes
            // 
            this.cmbGPRSReportTimes.FormattingEnabled = true;
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point(455, 163);
            this.cmbGPRSReportTimes.MaxLength = 5;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size(87, 23);
            this.cmbGPRSReportTimes.TabIndex = 83;
            this.cmbGPRSReportTimes.Visible = false;
            this.cmbGPRSReportTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.Location = new System.Drawing.Point(455, 139);
            this.numGPRSTimezone.Maximum = new decimal(new int[] { 780, 0, 0, 0 });
            this.numGPRSTimezone.Minimum = new decimal(new int[] { 720, 0, 0, -2147483648 });
            this.numGPRSTimezone.Name = "numGPRSTimezone";
            this.numGPRSTimezone.Size = new System.Drawing.Size(87, 21);
            this.numGPRSTimezone.TabIndex = 84;
            // 
            // numPackage
            // 
            this.numPackage.Location = new System.Drawing.Point(154, 160);
            this.numPackage.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numPackage.Name = "numPackage";
            this.numPackage.Size = new System.Drawing.Size(87, 21);
            this.numPackage.TabIndex = 82;
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(154, 134);
            this.numGPRSInterval.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 82;
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(722, 111);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(154, 21);
            this.txtAPNPassword.TabIndex = 81;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(455, 111);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 80;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(154, 107);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(145, 21);
            this.txtAPN.TabIndex = 79;
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point(154, 80);
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size(145, 21);
            this.txtIPDomain2.TabIndex = 77;
            // 
            // txtIPDomain1
            // 
            this.txtIPDomain1.Location = new System.Drawing.Point(154, 54);
            this.txtIPDomain1.MaxLength = 32;
            this.txtIPDomain1.Name = "txtIPDomain1";
            this.txtIPDomain1.Size = new System.Drawing.Size(145, 21);
            this.txtIPDomain1.TabIndex = 75;
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(30, 110);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(31, 15);
            this.lblAPN.TabIndex = 2;
            this.lblAPN.Text = "APN";
            // 
            // lblIPDomain2
            // 
            this.lblIPDomain2.AutoSize = true;
            this.lblIPDomain2.Location = new System.Drawing.Point(30, 83);
            this.lblIPDomain2.Name = "lblIPDomain2";
            this.lblIPDomain2.Size = new System.Drawing.Size(109, 15);
            this.lblIPDomain2.TabIndex = 2;
            this.lblIPDomain2.Text = "Backup IP/Domain";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(615, 117);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(333, 112);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(333, 86);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 15);
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(333, 54);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(29, 15);
            this.lblPort1.TabIndex = 2;
            this.lblPort1.Text = "Port";
            // 
            // lblIPDomain1
            // 
            this.lblIPDomain1.AutoSize = true;
            this.lblIPDomain1.Location = new System.Drawing.Point(30, 57);
            this.lblIPDomain1.Name = "lblIPDomain1";
            this.lblIPDomain1.Size = new System.Drawing.Size(65, 15);
            this.lblIPDomain1.TabIndex = 2;
            this.lblIPDomain1.Text = "IP/Domain";
            // 
            // radUDP
            // 
            this.radUDP.Location = new System.Drawing.Point(336, 29);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(251, 29);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(154, 27);
            this.radClose.Name = "radClose";
            this.radClose.Size = new System.Drawing.Size(75, 19);
            this.radClose.TabIndex = 72;
            this.radClose.TabStop = true;
            this.radClose.Text = "Close";
            this.radClose.UseVisualStyleBackColor = true;
            // 
            // lblTimezone
            // 
            this.lblTimezone.AutoSize = true;
            this.lblTimezone.Location = new System.Drawing.Point(333, 141);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(99, 15);
            this.lblTimezone.TabIndex = 0;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point(333, 166);
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size(118, 15);
            this.lblReportTimes.TabIndex = 0;
            this.lblReportTimes.Text = "GPRS Report Times";
            this.lblReportTimes.Visible = false;
            // 
            // lblPackage
            // 
            this.lblPackage.AutoSize = true;
            this.lblPackage.Location = new System.Drawing.Point(30, 162);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(115, 15);
            this.lblPackage.TabIndex = 0;
            this.lblPackage.Text = "Fast Update Interval";
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point(30, 136);
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size(114, 15);
            this.lblGPRSTimeInterval.TabIndex = 0;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.AutoSize = true;
            this.lblMinutes3.Location = new System.Drawing.Point(548, 143);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes3.TabIndex = 0;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbls
            // 
            this.lbls.AutoSize = true;
            this.lbls.Location = new System.Drawing.Point(241, 162);
            this.lbls.Name = "lbls";
            this.lbls.Size = new System.Drawing.Size(53, 15);
            this.lbls.TabIndex = 0;
            this.lbls.Text = "seconds";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(241, 140);
            this.lbl10Seconds.Name = "lbl10Seconds";
            this.lbl10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds.TabIndex = 0;
            this.lbl10Seconds.Text = "X10 seconds";
            // 
            // lblGPRS
            // 
            this.lblGPRS.AutoSize = true;
            this.lblGPRS.Location = new System.Drawing.Point(30, 29);
            this.lblGPRS.Name = "lblGPRS";
            this.lblGPRS.Size = new System.Drawing.Size(41, 15);
            this.lblGPRS.TabIndex = 0;
            this.lblGPRS.Text = "GPRS";
            // 
            // pagLog
            // 
            this.pagLog.Controls.Add(this.panGrid);
            this.pagLog.Controls.Add(this.panMaxSpeedAltitude);
            this.pagLog.Controls.Add(this.toolStrip1);
            this.pagLog.Location = new System.Drawing.Point(4, 27);
            this.pagLog.Name = "pagLog";
            this.pagLog.Size = new System.Drawing.Size(946, 579);
            this.pagLog.TabIndex = 3;
            this.pagLog.Text = "GPS Log";
            this.pagLog.UseVisualStyleBackColor = true;
            // 
            // panGrid
            // 
            this.panGrid.Controls.Add(this.grvTrip);
            this.panGrid.Controls.Add(this.grvDataInfo);
            this.panGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGrid.Location = new System.Drawing.Point(0, 31);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(946, 382);
            this.panGrid.TabIndex = 25;
            // 
            // grvTrip
            // 
            this.grvTrip.AllowUserToAddRows = false;
            this.grvTrip.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTrip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
