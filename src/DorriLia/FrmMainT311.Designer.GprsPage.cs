namespace DorriLia
{
    public partial class FrmMainT311
    {
        private void InitializeComponentPart4()
        {
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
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
            this.flowLayoutPanel2.TabIndex = 8;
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
            this.tabpanGPRSAuth.Controls.Add(this.panel11, 0, 13);
            this.tabpanGPRSAuth.Controls.Add(this.panel12, 0, 11);
            this.tabpanGPRSAuth.Controls.Add(this.panel13, 0, 10);
            this.tabpanGPRSAuth.Controls.Add(this.panel14, 0, 12);
            this.tabpanGPRSAuth.Controls.Add(this.panel15, 0, 14);
            this.tabpanGPRSAuth.Controls.Add(this.panel16, 0, 0);
            this.tabpanGPRSAuth.Controls.Add(this.panel17, 0, 15);
            this.tabpanGPRSAuth.Controls.Add(this.panel18, 0, 20);
            this.tabpanGPRSAuth.Controls.Add(this.panel19, 0, 16);
            this.tabpanGPRSAuth.Controls.Add(this.panel20, 0, 17);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSOSAlarm, 1, 0);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSPowerLowAlarm, 1, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSpeedingAlarm, 1, 11);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSRebootReport, 1, 15);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeartbeat, 1, 16);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeadingChange, 1, 17);
            this.tabpanGPRSAuth.Controls.Add(this.panel21, 1, 12);
            this.tabpanGPRSAuth.Controls.Add(this.panel22, 1, 13);
            this.tabpanGPRSAuth.Controls.Add(this.panel24, 1, 20);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSDistanceReport, 1, 14);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput2Active, 1, 1);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput3Active, 1, 2);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput1Inctive, 1, 3);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput2Inctive, 1, 4);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput3Inctive, 1, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel57, 0, 1);
            this.tabpanGPRSAuth.Controls.Add(this.panel58, 0, 2);
            this.tabpanGPRSAuth.Controls.Add(this.panel59, 0, 3);
            this.tabpanGPRSAuth.Controls.Add(this.panel60, 0, 4);
            this.tabpanGPRSAuth.Controls.Add(this.panel61, 0, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel62, 0, 19);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSTowAlarm, 1, 18);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSRFID, 1, 19);
            this.tabpanGPRSAuth.Controls.Add(this.panel64, 0, 18);
            this.tabpanGPRSAuth.Controls.Add(this.lblGPRSImpact, 2, 17);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSImpact, 3, 17);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerLow, 1, 6);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOn, 1, 7);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOff, 1, 8);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSGPSAntennaCut, 1, 9);
            this.tabpanGPRSAuth.Controls.Add(this.panel65, 0, 9);
            this.tabpanGPRSAuth.Controls.Add(this.panel66, 0, 8);
            this.tabpanGPRSAuth.Controls.Add(this.panel67, 0, 7);
            this.tabpanGPRSAuth.Controls.Add(this.panel68, 0, 6);
            this.tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            this.tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            this.tabpanGPRSAuth.RowCount = 21;
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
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
            this.panel11.Location = new System.Drawing.Point(3, 423);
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
            this.panel12.Location = new System.Drawing.Point(3, 333);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(344, 24);
            this.panel12.TabIndex = 3;
            // 
            // numGPRSMaxSpeed
            // 
            this.numGPRSMaxSpeed.Location = new System.Drawing.Point(148, 2);
            this.numGPRSMaxSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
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
            this.lblMaxSpeedGPRS.Location = new System.Drawing.Point(270, 6);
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
            this.panel13.Location = new System.Drawing.Point(3, 303);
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
            this.panel14.Location = new System.Drawing.Point(3, 363);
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
            this.panel15.Location = new System.Drawing.Point(3, 483);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(344, 24);
            this.panel15.TabIndex = 10;
            // 
            // numGPRSDistance
            // 
            this.numGPRSDistance.Location = new System.Drawing.Point(148, 2);
            this.numGPRSDistance.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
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
            this.lblSOSGPRS.Size = new System.Drawing.Size(103, 15);
            this.lblSOSGPRS.TabIndex = 0;
            this.lblSOSGPRS.Text = "SOS/Input1 Active";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.lblGPRSReboot);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 513);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(344, 24);
            this.panel17.TabIndex = 1;
            // 
            // lblGPRSReboot
            // 
            this.lblGPRSReboot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSReboot.AutoSize = true;
            this.lblGPRSReboot.Location = new System.Drawing.Point(17, 5);
            this.lblGPRSReboot.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSReboot.Name = "lblGPRSReboot";
            this.lblGPRSReboot.Size = new System.Drawing.Size(47, 15);
            this.lblGPRSReboot.TabIndex = 0;
            this.lblGPRSReboot.Text = "Reboot";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.lblExitGeofenceGPRS);
            this.panel18.Controls.Add(this.lblEnterGeoFenceGPRS);
            this.panel18.Controls.Add(this.lblGeoFenceGPRS);
            this.panel18.Location = new System.Drawing.Point(3, 663);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(344, 54);
            this.panel18.TabIndex = 11;
            // 
            // lblExitGeofenceGPRS
            // 
            this.lblExitGeofenceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGeofenceGPRS.AutoSize = true;
            this.lblExitGeofenceGPRS.Location = new System.Drawing.Point(75, 37);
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
            this.lblEnterGeoFenceGPRS.Location = new System.Drawing.Point(75, 20);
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
            this.lblGeoFenceGPRS.Location = new System.Drawing.Point(21, 3);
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
            this.panel19.Location = new System.Drawing.Point(3, 543);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(344, 24);
            this.panel19.TabIndex = 13;
            // 
            // numGPRSHeartbeatInterval
            // 
            this.numGPRSHeartbeatInterval.Location = new System.Drawing.Point(148, 4);
            this.numGPRSHeartbeatInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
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
            this.panel20.Location = new System.Drawing.Point(3, 573);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(344, 24);
            this.panel20.TabIndex = 14;
            // 
            // numGPRSHeadingChange
            // 
            this.numGPRSHeadingChange.Location = new System.Drawing.Point(148, 4);
            this.numGPRSHeadingChange.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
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
            this.chkGPRSPowerLowAlarm.Location = new System.Drawing.Point(438, 308);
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
            this.chkGPRSSpeedingAlarm.Location = new System.Drawing.Point(438, 338);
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
            this.chkGPRSRebootReport.Location = new System.Drawing.Point(438, 518);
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
            this.chkGPRSHeartbeat.Location = new System.Drawing.Point(438, 548);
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
            this.chkGPRSHeadingChange.Location = new System.Drawing.Point(438, 578);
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
            this.panel21.Location = new System.Drawing.Point(353, 363);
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
            this.panel22.Location = new System.Drawing.Point(353, 423);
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
            this.panel24.Location = new System.Drawing.Point(353, 663);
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
            this.chkGPRSDistanceReport.Location = new System.Drawing.Point(438, 488);
            this.chkGPRSDistanceReport.Name = "chkGPRSDistanceReport";
            this.chkGPRSDistanceReport.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSDistanceReport.TabIndex = 93;
            this.chkGPRSDistanceReport.UseVisualStyleBackColor = true;
            this.chkGPRSDistanceReport.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSInput2Active
            // 
            this.chkGPRSInput2Active.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSInput2Active.AutoSize = true;
            this.chkGPRSInput2Active.Location = new System.Drawing.Point(438, 38);
            this.chkGPRSInput2Active.Name = "chkGPRSInput2Active";
            this.chkGPRSInput2Active.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSInput2Active.TabIndex = 86;
            this.chkGPRSInput2Active.UseVisualStyleBackColor = true;
            this.chkGPRSInput2Active.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSInput3Active
            // 
            this.chkGPRSInput3Active.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSInput3Active.AutoSize = true;
            this.chkGPRSInput3Active.Location = new System.Drawing.Point(438, 68);
            this.chkGPRSInput3Active.Name = "chkGPRSInput3Active";
            this.chkGPRSInput3Active.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSInput3Active.TabIndex = 86;
            this.chkGPRSInput3Active.UseVisualStyleBackColor = true;
            this.chkGPRSInput3Active.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSInput1Inctive
            // 
            this.chkGPRSInput1Inctive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSInput1Inctive.AutoSize = true;
            this.chkGPRSInput1Inctive.Location = new System.Drawing.Point(438, 98);
            this.chkGPRSInput1Inctive.Name = "chkGPRSInput1Inctive";
            this.chkGPRSInput1Inctive.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSInput1Inctive.TabIndex = 86;
            this.chkGPRSInput1Inctive.UseVisualStyleBackColor = true;
            this.chkGPRSInput1Inctive.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSInput2Inctive
            // 
            this.chkGPRSInput2Inctive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSInput2Inctive.AutoSize = true;
            this.chkGPRSInput2Inctive.Location = new System.Drawing.Point(438, 128);
            this.chkGPRSInput2Inctive.Name = "chkGPRSInput2Inctive";
            this.chkGPRSInput2Inctive.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSInput2Inctive.TabIndex = 86;
            this.chkGPRSInput2Inctive.UseVisualStyleBackColor = true;
            this.chkGPRSInput2Inctive.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSInput3Inctive
            // 
            this.chkGPRSInput3Inctive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSInput3Inctive.AutoSize = true;
            this.chkGPRSInput3Inctive.Location = new System.Drawing.Point(438, 158);
            this.chkGPRSInput3Inctive.Name = "chkGPRSInput3Inctive";
            this.chkGPRSInput3Inctive.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSInput3Inctive.TabIndex = 86;
            this.chkGPRSInput3Inctive.UseVisualStyleBackColor = true;
            this.chkGPRSInput3Inctive.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.lblGPRSInput2Active);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel57.Location = new System.Drawing.Point(3, 33);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(344, 24);
            this.panel57.TabIndex = 97;
            // 
            // lblGPRSInput2Active
            // 
            this.lblGPRSInput2Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSInput2Active.AutoSize = true;
            this.lblGPRSInput2Active.Location = new System.Drawing.Point(17, 5);
            this.lblGPRSInput2Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSInput2Active.Name = "lblGPRSInput2Active";
            this.lblGPRSInput2Active.Size = new System.Drawing.Size(75, 15);
            this.lblGPRSInput2Active.TabIndex = 0;
            this.lblGPRSInput2Active.Text = "Input2 Active";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.lblGPRSInput3Active);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel58.Location = new System.Drawing.Point(3, 63);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(344, 24);
            this.panel58.TabIndex = 97;
            // 
            // lblGPRSInput3Active
            // 
            this.lblGPRSInput3Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSInput3Active.AutoSize = true;
            this.lblGPRSInput3Active.Location = new System.Drawing.Point(17, 5);
            this.lblGPRSInput3Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSInput3Active.Name = "lblGPRSInput3Active";
            this.lblGPRSInput3Active.Size = new System.Drawing.Size(75, 15);
            this.lblGPRSInput3Active.TabIndex = 0;
            this.lblGPRSInput3Active.Text = "Input3 Active";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.lblGPRSInput1Inactive);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel59.Location = new System.Drawing.Point(3, 93);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(344, 24);
            this.panel59.TabIndex = 97;
            // 
            // lblGPRSInput1Inactive
            // 
            this.lblGPRSInput1Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSInput1Inactive.AutoSize = true;
            this.lblGPRSInput1Inactive.Location = new System.Drawing.Point(19, 4);
            this.lblGPRSInput1Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSInput1Inactive.Name = "lblGPRSInput1Inactive";
            this.lblGPRSInput1Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblGPRSInput1Inactive.TabIndex = 0;
            this.lblGPRSInput1Inactive.Text = "Input1 Inactive";
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.lblGPRSInput2Inactive);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel60.Location = new System.Drawing.Point(3, 123);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(344, 24);
            this.panel60.TabIndex = 97;
            // 
            // lblGPRSInput2Inactive
            // 
            this.lblGPRSInput2Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSInput2Inactive.AutoSize = true;
            this.lblGPRSInput2Inactive.Location = new System.Drawing.Point(19, 4);
            this.lblGPRSInput2Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSInput2Inactive.Name = "lblGPRSInput2Inactive";
            this.lblGPRSInput2Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblGPRSInput2Inactive.TabIndex = 0;
            this.lblGPRSInput2Inactive.Text = "Input2 Inactive";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.lblGPRSInput3Inactive);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel61.Location = new System.Drawing.Point(3, 153);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(344, 24);
            this.panel61.TabIndex = 97;
            // 
            // lblGPRSInput3Inactive
            // 
            this.lblGPRSInput3Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSInput3Inactive.AutoSize = true;
            this.lblGPRSInput3Inactive.Location = new System.Drawing.Point(19, 4);
            this.lblGPRSInput3Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSInput3Inactive.Name = "lblGPRSInput3Inactive";
            this.lblGPRSInput3Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblGPRSInput3Inactive.TabIndex = 0;
            this.lblGPRSInput3Inactive.Text = "Input3 Inactive";
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.lblGPRSRFID);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel62.Location = new System.Drawing.Point(3, 633);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(344, 24);
            this.panel62.TabIndex = 98;
            // 
            // lblGPRSRFID
            // 
            this.lblGPRSRFID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSRFID.AutoSize = true;
            this.lblGPRSRFID.Location = new System.Drawing.Point(19, 3);
            this.lblGPRSRFID.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSRFID.Name = "lblGPRSRFID";
            this.lblGPRSRFID.Size = new System.Drawing.Size(35, 15);
            this.lblGPRSRFID.TabIndex = 0;
            this.lblGPRSRFID.Text = "RFID";
            // 
            // chkGPRSTowAlarm
            // 
            this.chkGPRSTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSTowAlarm.AutoSize = true;
            this.chkGPRSTowAlarm.Location = new System.Drawing.Point(438, 608);
            this.chkGPRSTowAlarm.Name = "chkGPRSTowAlarm";
            this.chkGPRSTowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSTowAlarm.TabIndex = 94;
            this.chkGPRSTowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSTowAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSRFID
            // 
            this.chkGPRSRFID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSRFID.AutoSize = true;
            this.chkGPRSRFID.Location = new System.Drawing.Point(438, 638);
            this.chkGPRSRFID.Name = "chkGPRSRFID";
            this.chkGPRSRFID.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSRFID.TabIndex = 94;
            this.chkGPRSRFID.UseVisualStyleBackColor = true;
            this.chkGPRSRFID.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.lblGPRSTowAlarm);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel64.Location = new System.Drawing.Point(3, 603);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(344, 24);
            this.panel64.TabIndex = 99;
            // 
            // lblGPRSTowAlarm
            // 
            this.lblGPRSTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSTowAlarm.AutoSize = true;
            this.lblGPRSTowAlarm.Location = new System.Drawing.Point(19, 4);
            this.lblGPRSTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSTowAlarm.Name = "lblGPRSTowAlarm";
            this.lblGPRSTowAlarm.Size = new System.Drawing.Size(65, 15);
            this.lblGPRSTowAlarm.TabIndex = 0;
            this.lblGPRSTowAlarm.Text = "Tow Alarm";
            // 
            // lblGPRSImpact
            // 
            this.lblGPRSImpact.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSImpact.AutoSize = true;
            this.lblGPRSImpact.Location = new System.Drawing.Point(592, 577);
            this.lblGPRSImpact.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSImpact.Name = "lblGPRSImpact";
            this.lblGPRSImpact.Size = new System.Drawing.Size(44, 15);
            this.lblGPRSImpact.TabIndex = 0;
            this.lblGPRSImpact.Text = "Impact";
            this.lblGPRSImpact.Visible = false;
            // 
            // chkGPRSImpact
            // 
            this.chkGPRSImpact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSImpact.AutoSize = true;
            this.chkGPRSImpact.Location = new System.Drawing.Point(794, 578);
            this.chkGPRSImpact.Name = "chkGPRSImpact";
            this.chkGPRSImpact.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSImpact.TabIndex = 96;
            this.chkGPRSImpact.UseVisualStyleBackColor = true;
            this.chkGPRSImpact.Visible = false;
            // 
            // chkGPRSExtPowerLow
            // 
            this.chkGPRSExtPowerLow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExtPowerLow.AutoSize = true;
            this.chkGPRSExtPowerLow.Location = new System.Drawing.Point(438, 188);
            this.chkGPRSExtPowerLow.Name = "chkGPRSExtPowerLow";
            this.chkGPRSExtPowerLow.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExtPowerLow.TabIndex = 86;
            this.chkGPRSExtPowerLow.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerLow.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSExtPowerOn
            // 
            this.chkGPRSExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExtPowerOn.AutoSize = true;
            this.chkGPRSExtPowerOn.Location = new System.Drawing.Point(438, 218);
            this.chkGPRSExtPowerOn.Name = "chkGPRSExtPowerOn";
            this.chkGPRSExtPowerOn.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExtPowerOn.TabIndex = 86;
            this.chkGPRSExtPowerOn.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOn.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSExtPowerOff
            // 
            this.chkGPRSExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExtPowerOff.AutoSize = true;
            this.chkGPRSExtPowerOff.Location = new System.Drawing.Point(438, 248);
            this.chkGPRSExtPowerOff.Name = "chkGPRSExtPowerOff";
            this.chkGPRSExtPowerOff.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExtPowerOff.TabIndex = 86;
            this.chkGPRSExtPowerOff.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOff.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSGPSAntennaCut
            // 
            this.chkGPRSGPSAntennaCut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSGPSAntennaCut.AutoSize = true;
            this.chkGPRSGPSAntennaCut.Location = new System.Drawing.Point(438, 278);
            this.chkGPRSGPSAntennaCut.Name = "chkGPRSGPSAntennaCut";
            this.chkGPRSGPSAntennaCut.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSGPSAntennaCut.TabIndex = 86;
            this.chkGPRSGPSAntennaCut.UseVisualStyleBackColor = true;
            this.chkGPRSGPSAntennaCut.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.lblGPRSGPSAntennaCut);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel65.Location = new System.Drawing.Point(3, 273);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(344, 24);
            this.panel65.TabIndex = 100;
            // 
            // lblGPRSGPSAntennaCut
            // 
            this.lblGPRSGPSAntennaCut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSGPSAntennaCut.AutoSize = true;
            this.lblGPRSGPSAntennaCut.Location = new System.Drawing.Point(18, 3);
            this.lblGPRSGPSAntennaCut.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSGPSAntennaCut.Name = "lblGPRSGPSAntennaCut";
            this.lblGPRSGPSAntennaCut.Size = new System.Drawing.Size(101, 15);
            this.lblGPRSGPSAntennaCut.TabIndex = 0;
            this.lblGPRSGPSAntennaCut.Text = "GPS Antenna Cut";
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.lblGPRSExtPowerOff);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel66.Location = new System.Drawing.Point(3, 243);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(344, 24);
            this.panel66.TabIndex = 101;
            // 
            // lblGPRSExtPowerOff
            // 
            this.lblGPRSExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSExtPowerOff.AutoSize = true;
            this.lblGPRSExtPowerOff.Location = new System.Drawing.Point(18, 4);
            this.lblGPRSExtPowerOff.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSExtPowerOff.Name = "lblGPRSExtPowerOff";
            this.lblGPRSExtPowerOff.Size = new System.Drawing.Size(101, 15);
            this.lblGPRSExtPowerOff.TabIndex = 0;
            this.lblGPRSExtPowerOff.Text = "Extend Power Off";
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.lblGPRSExtPowerOn);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel67.Location = new System.Drawing.Point(3, 213);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(344, 24);
            this.panel67.TabIndex = 101;
            // 
            // lblGPRSExtPowerOn
            // 
            this.lblGPRSExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSExtPowerOn.AutoSize = true;
            this.lblGPRSExtPowerOn.Location = new System.Drawing.Point(18, 3);
            this.lblGPRSExtPowerOn.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSExtPowerOn.Name = "lblGPRSExtPowerOn";
            this.lblGPRSExtPowerOn.Size = new System.Drawing.Size(102, 15);
            this.lblGPRSExtPowerOn.TabIndex = 0;
            this.lblGPRSExtPowerOn.Text = "Extend Power On";
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.lblGPRSLowExtPower);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel68.Location = new System.Drawing.Point(3, 183);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(344, 24);
            this.panel68.TabIndex = 101;
            // 
            // lblGPRSLowExtPower
            // 
            this.lblGPRSLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSLowExtPower.AutoSize = true;
            this.lblGPRSLowExtPower.Location = new System.Drawing.Point(17, 4);
            this.lblGPRSLowExtPower.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPRSLowExtPower.Name = "lblGPRSLowExtPower";
            this.lblGPRSLowExtPower.Size = new System.Drawing.Size(109, 15);
            this.lblGPRSLowExtPower.TabIndex = 0;
            this.lblGPRSLowExtPower.Text = "Low Extend Power";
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
            this.gboxGPRS.Controls.Add(this.numEngineOffInterval);
            this.gboxGPRS.Controls.Add(this.numGPRSInterval);
            this.gboxGPRS.Controls.Add(this.txtAPNPassword);
            this.gboxGPRS.Controls.Add(this.txtAPNUsername);
            this.gboxGPRS.Controls.Add(this.txtAPN);
            this.gboxGPRS.Controls.Add(this.chkEngineOffIntervalDisable);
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
            this.gboxGPRS.Controls.Add(this.lblEngineOffInterval);
            this.gboxGPRS.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRS.Controls.Add(this.lblMinutes3);
            this.gboxGPRS.Controls.Add(this.lbl10Seconds2);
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
            this.numPort2.Location = new System.Drawing.Point(466, 83);
            this.numPort2.MaxLength = 5;
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size(100, 21);
            this.numPort2.TabIndex = 88;
            this.numPort2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(466, 51);
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(100, 21);
            this.numPort1.TabIndex = 87;
            this.numPort1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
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
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point(754, 136);
            this.cmbGPRSReportTimes.MaxLength = 5;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size(87, 23);
            this.cmbGPRSReportTimes.TabIndex = 83;
            this.cmbGPRSReportTimes.Visible = false;
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.Location = new System.Drawing.Point(446, 136);
            this.numGPRSTimezone.Maximum = new decimal(new int[] {
            780,
            0,
            0,
            0});
            this.numGPRSTimezone.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numGPRSTimezone.Name = "numGPRSTimezone";
            this.numGPRSTimezone.Size = new System.Drawing.Size(87, 21);
            this.numGPRSTimezone.TabIndex = 84;
            this.numGPRSTimezone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numEngineOffInterval
            // 
            this.numEngineOffInterval.Location = new System.Drawing.Point(168, 162);
            this.numEngineOffInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffInterval.Name = "numEngineOffInterval";
            this.numEngineOffInterval.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffInterval.TabIndex = 82;
            this.numEngineOffInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(168, 136);
        }
    }
}
