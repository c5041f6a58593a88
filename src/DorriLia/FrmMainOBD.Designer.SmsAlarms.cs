namespace DorriLia
{
    partial class FrmMainOBD
    {
        private void InitializeComponentPart3()
        {
            this.chkLowPower2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowPower2.AutoSize = true;
            this.chkLowPower2.Location = new System.Drawing.Point(612, 158);
            this.chkLowPower2.Name = "chkLowPower2";
            this.chkLowPower2.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower2.TabIndex = 0;
            this.chkLowPower2.UseVisualStyleBackColor = true;
            this.chkLowPower2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowPower1
            // 
            this.chkLowPower1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowPower1.AutoSize = true;
            this.chkLowPower1.Location = new System.Drawing.Point(492, 158);
            this.chkLowPower1.Name = "chkLowPower1";
            this.chkLowPower1.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower1.TabIndex = 0;
            this.chkLowPower1.UseVisualStyleBackColor = true;
            this.chkLowPower1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkSpeedAlarm2
            // 
            this.chkSpeedAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSpeedAlarm2.AutoSize = true;
            this.chkSpeedAlarm2.Location = new System.Drawing.Point(612, 293);
            this.chkSpeedAlarm2.Name = "chkSpeedAlarm2";
            this.chkSpeedAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm2.TabIndex = 0;
            this.chkSpeedAlarm2.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkSpeedAlarm3
            // 
            this.chkSpeedAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSpeedAlarm3.AutoSize = true;
            this.chkSpeedAlarm3.Location = new System.Drawing.Point(732, 293);
            this.chkSpeedAlarm3.Name = "chkSpeedAlarm3";
            this.chkSpeedAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm3.TabIndex = 0;
            this.chkSpeedAlarm3.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblExitGPSBlind);
            this.panel8.Controls.Add(this.lblEnterGPSBlind);
            this.panel8.Controls.Add(this.txtExitGPSBlind);
            this.panel8.Controls.Add(this.txtEnterGPSBlind);
            this.panel8.Controls.Add(this.lblGPSBlind);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 333);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(434, 84);
            this.panel8.TabIndex = 4;
            // 
            // lblExitGPSBlind
            // 
            this.lblExitGPSBlind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGPSBlind.AutoSize = true;
            this.lblExitGPSBlind.Location = new System.Drawing.Point(56, 58);
            this.lblExitGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitGPSBlind.Name = "lblExitGPSBlind";
            this.lblExitGPSBlind.Size = new System.Drawing.Size(62, 15);
            this.lblExitGPSBlind.TabIndex = 0;
            this.lblExitGPSBlind.Text = "Exit Alarm";
            // 
            // lblEnterGPSBlind
            // 
            this.lblEnterGPSBlind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnterGPSBlind.AutoSize = true;
            this.lblEnterGPSBlind.Location = new System.Drawing.Point(56, 35);
            this.lblEnterGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterGPSBlind.Name = "lblEnterGPSBlind";
            this.lblEnterGPSBlind.Size = new System.Drawing.Size(71, 15);
            this.lblEnterGPSBlind.TabIndex = 0;
            this.lblEnterGPSBlind.Text = "Enter Alarm";
            // 
            // txtExitGPSBlind
            // 
            this.txtExitGPSBlind.Location = new System.Drawing.Point(197, 58);
            this.txtExitGPSBlind.MaxLength = 16;
            this.txtExitGPSBlind.Name = "txtExitGPSBlind";
            this.txtExitGPSBlind.Size = new System.Drawing.Size(141, 21);
            this.txtExitGPSBlind.TabIndex = 35;
            this.txtExitGPSBlind.TextChanged += new System.EventHandler(this.txtExitGPSBlind_TextChanged);
            // 
            // txtEnterGPSBlind
            // 
            this.txtEnterGPSBlind.Location = new System.Drawing.Point(198, 35);
            this.txtEnterGPSBlind.MaxLength = 16;
            this.txtEnterGPSBlind.Name = "txtEnterGPSBlind";
            this.txtEnterGPSBlind.Size = new System.Drawing.Size(141, 21);
            this.txtEnterGPSBlind.TabIndex = 31;
            this.txtEnterGPSBlind.TextChanged += new System.EventHandler(this.txtEnterGPSBlind_TextChanged_1);
            // 
            // lblGPSBlind
            // 
            this.lblGPSBlind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPSBlind.AutoSize = true;
            this.lblGPSBlind.Location = new System.Drawing.Point(17, 9);
            this.lblGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPSBlind.Name = "lblGPSBlind";
            this.lblGPSBlind.Size = new System.Drawing.Size(98, 15);
            this.lblGPSBlind.TabIndex = 0;
            this.lblGPSBlind.Text = "GPS Blind Alarm";
            // 
            // chkSpeedAlarm1
            // 
            this.chkSpeedAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSpeedAlarm1.AutoSize = true;
            this.chkSpeedAlarm1.Location = new System.Drawing.Point(492, 293);
            this.chkSpeedAlarm1.Name = "chkSpeedAlarm1";
            this.chkSpeedAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm1.TabIndex = 0;
            this.chkSpeedAlarm1.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.chkEnterGPSBlind1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkExitGPSBlind1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(443, 360);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(114, 57);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // chkEnterGPSBlind1
            // 
            this.chkEnterGPSBlind1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind1.AutoSize = true;
            this.chkEnterGPSBlind1.Location = new System.Drawing.Point(49, 6);
            this.chkEnterGPSBlind1.Name = "chkEnterGPSBlind1";
            this.chkEnterGPSBlind1.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind1.TabIndex = 32;
            this.chkEnterGPSBlind1.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind1
            // 
            this.chkExitGPSBlind1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind1.AutoSize = true;
            this.chkExitGPSBlind1.Location = new System.Drawing.Point(49, 35);
            this.chkExitGPSBlind1.Name = "chkExitGPSBlind1";
            this.chkExitGPSBlind1.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind1.TabIndex = 36;
            this.chkExitGPSBlind1.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.chkEnterGPSBlind2, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkExitGPSBlind2, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(563, 360);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(114, 57);
            this.tableLayoutPanel8.TabIndex = 5;
            // 
            // chkEnterGPSBlind2
            // 
            this.chkEnterGPSBlind2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind2.AutoSize = true;
            this.chkEnterGPSBlind2.Location = new System.Drawing.Point(49, 6);
            this.chkEnterGPSBlind2.Name = "chkEnterGPSBlind2";
            this.chkEnterGPSBlind2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind2.TabIndex = 33;
            this.chkEnterGPSBlind2.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind2
            // 
            this.chkExitGPSBlind2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind2.AutoSize = true;
            this.chkExitGPSBlind2.Location = new System.Drawing.Point(49, 34);
            this.chkExitGPSBlind2.Name = "chkExitGPSBlind2";
            this.chkExitGPSBlind2.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind2.TabIndex = 37;
            this.chkExitGPSBlind2.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.chkEnterGPSBlind3, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkExitGPSBlind3, 0, 1);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(683, 360);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(114, 57);
            this.tableLayoutPanel9.TabIndex = 5;
            // 
            // chkEnterGPSBlind3
            // 
            this.chkEnterGPSBlind3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind3.AutoSize = true;
            this.chkEnterGPSBlind3.Location = new System.Drawing.Point(49, 6);
            this.chkEnterGPSBlind3.Name = "chkEnterGPSBlind3";
            this.chkEnterGPSBlind3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind3.TabIndex = 34;
            this.chkEnterGPSBlind3.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind3
            // 
            this.chkExitGPSBlind3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind3.AutoSize = true;
            this.chkExitGPSBlind3.Location = new System.Drawing.Point(49, 34);
            this.chkExitGPSBlind3.Name = "chkExitGPSBlind3";
            this.chkExitGPSBlind3.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind3.TabIndex = 38;
            this.chkExitGPSBlind3.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.numSMSDistanceInterval);
            this.panel9.Controls.Add(this.lblDistanceShow);
            this.panel9.Controls.Add(this.lblmeter);
            this.panel9.Controls.Add(this.lblDiatance);
            this.panel9.Controls.Add(this.txtDistance);
            this.panel9.Controls.Add(this.lblDistanceCap);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 513);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(434, 54);
            this.panel9.TabIndex = 10;
            // 
            // numSMSDistanceInterval
            // 
            this.numSMSDistanceInterval.Location = new System.Drawing.Point(197, 32);
            this.numSMSDistanceInterval.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numSMSDistanceInterval.Name = "numSMSDistanceInterval";
            this.numSMSDistanceInterval.Size = new System.Drawing.Size(70, 21);
            this.numSMSDistanceInterval.TabIndex = 47;
            this.numSMSDistanceInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblDistanceShow
            // 
            this.lblDistanceShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistanceShow.AutoSize = true;
            this.lblDistanceShow.Location = new System.Drawing.Point(71, 42);
            this.lblDistanceShow.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDistanceShow.Name = "lblDistanceShow";
            this.lblDistanceShow.Size = new System.Drawing.Size(0, 15);
            this.lblDistanceShow.TabIndex = 0;
            // 
            // lblmeter
            // 
            this.lblmeter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblmeter.AutoSize = true;
            this.lblmeter.Location = new System.Drawing.Point(267, 34);
            this.lblmeter.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblmeter.Name = "lblmeter";
            this.lblmeter.Size = new System.Drawing.Size(18, 15);
            this.lblmeter.TabIndex = 0;
            this.lblmeter.Text = "m";
            // 
            // lblDiatance
            // 
            this.lblDiatance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDiatance.AutoSize = true;
            this.lblDiatance.Location = new System.Drawing.Point(56, 30);
            this.lblDiatance.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDiatance.Name = "lblDiatance";
            this.lblDiatance.Size = new System.Drawing.Size(55, 15);
            this.lblDiatance.TabIndex = 0;
            this.lblDiatance.Text = "Distance";
            // 
            // txtDistance
            // 
            this.txtDistance.Location = new System.Drawing.Point(197, 3);
            this.txtDistance.MaxLength = 16;
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(142, 21);
            this.txtDistance.TabIndex = 51;
            // 
            // lblDistanceCap
            // 
            this.lblDistanceCap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistanceCap.AutoSize = true;
            this.lblDistanceCap.Location = new System.Drawing.Point(17, 8);
            this.lblDistanceCap.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblDistanceCap.Name = "lblDistanceCap";
            this.lblDistanceCap.Size = new System.Drawing.Size(132, 15);
            this.lblDistanceCap.TabIndex = 0;
            this.lblDistanceCap.Text = "Distance Interval Alarm";
            // 
            // chkDistanceInterval1
            // 
            this.chkDistanceInterval1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDistanceInterval1.AutoSize = true;
            this.chkDistanceInterval1.Location = new System.Drawing.Point(492, 533);
            this.chkDistanceInterval1.Name = "chkDistanceInterval1";
            this.chkDistanceInterval1.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval1.TabIndex = 48;
            this.chkDistanceInterval1.UseVisualStyleBackColor = true;
            this.chkDistanceInterval1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDistanceInterval2
            // 
            this.chkDistanceInterval2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDistanceInterval2.AutoSize = true;
            this.chkDistanceInterval2.Location = new System.Drawing.Point(612, 533);
            this.chkDistanceInterval2.Name = "chkDistanceInterval2";
            this.chkDistanceInterval2.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval2.TabIndex = 49;
            this.chkDistanceInterval2.UseVisualStyleBackColor = true;
            this.chkDistanceInterval2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDistanceInterval3
            // 
            this.chkDistanceInterval3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDistanceInterval3.AutoSize = true;
            this.chkDistanceInterval3.Location = new System.Drawing.Point(732, 533);
            this.chkDistanceInterval3.Name = "chkDistanceInterval3";
            this.chkDistanceInterval3.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval3.TabIndex = 50;
            this.chkDistanceInterval3.UseVisualStyleBackColor = true;
            this.chkDistanceInterval3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkReboot1
            // 
            this.chkReboot1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkReboot1.AutoSize = true;
            this.chkReboot1.Location = new System.Drawing.Point(492, 578);
            this.chkReboot1.Name = "chkReboot1";
            this.chkReboot1.Size = new System.Drawing.Size(15, 14);
            this.chkReboot1.TabIndex = 53;
            this.chkReboot1.UseVisualStyleBackColor = true;
            this.chkReboot1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkReboot2
            // 
            this.chkReboot2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkReboot2.AutoSize = true;
            this.chkReboot2.Location = new System.Drawing.Point(612, 578);
            this.chkReboot2.Name = "chkReboot2";
            this.chkReboot2.Size = new System.Drawing.Size(15, 14);
            this.chkReboot2.TabIndex = 54;
            this.chkReboot2.UseVisualStyleBackColor = true;
            this.chkReboot2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkReboot3
            // 
            this.chkReboot3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkReboot3.AutoSize = true;
            this.chkReboot3.Location = new System.Drawing.Point(732, 578);
            this.chkReboot3.Name = "chkReboot3";
            this.chkReboot3.Size = new System.Drawing.Size(15, 14);
            this.chkReboot3.TabIndex = 55;
            this.chkReboot3.UseVisualStyleBackColor = true;
            this.chkReboot3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panSOSAlarm
            // 
            this.panSOSAlarm.Controls.Add(this.txtSOSAlarm);
            this.panSOSAlarm.Controls.Add(this.lblSOSAlarm);
            this.panSOSAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSOSAlarm.Location = new System.Drawing.Point(3, 123);
            this.panSOSAlarm.Name = "panSOSAlarm";
            this.panSOSAlarm.Size = new System.Drawing.Size(434, 24);
            this.panSOSAlarm.TabIndex = 1;
            // 
            // txtSOSAlarm
            // 
            this.txtSOSAlarm.Location = new System.Drawing.Point(198, 1);
            this.txtSOSAlarm.MaxLength = 16;
            this.txtSOSAlarm.Name = "txtSOSAlarm";
            this.txtSOSAlarm.Size = new System.Drawing.Size(143, 21);
            this.txtSOSAlarm.TabIndex = 1;
            // 
            // lblSOSAlarm
            // 
            this.lblSOSAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSOSAlarm.AutoSize = true;
            this.lblSOSAlarm.Location = new System.Drawing.Point(17, 6);
            this.lblSOSAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSOSAlarm.Name = "lblSOSAlarm";
            this.lblSOSAlarm.Size = new System.Drawing.Size(67, 15);
            this.lblSOSAlarm.TabIndex = 0;
            this.lblSOSAlarm.Text = "SOS Alarm";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txtReboot);
            this.panel23.Controls.Add(this.lblReboot);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 573);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(434, 24);
            this.panel23.TabIndex = 1;
            // 
            // txtReboot
            // 
            this.txtReboot.Location = new System.Drawing.Point(197, 1);
            this.txtReboot.MaxLength = 16;
            this.txtReboot.Name = "txtReboot";
            this.txtReboot.Size = new System.Drawing.Size(142, 21);
            this.txtReboot.TabIndex = 52;
            // 
            // lblReboot
            // 
            this.lblReboot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReboot.AutoSize = true;
            this.lblReboot.Location = new System.Drawing.Point(17, 2);
            this.lblReboot.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblReboot.Name = "lblReboot";
            this.lblReboot.Size = new System.Drawing.Size(47, 15);
            this.lblReboot.TabIndex = 0;
            this.lblReboot.Text = "Reboot";
            // 
            // panGeo
            // 
            this.panGeo.Controls.Add(this.lblExitGeoFenceAlarm);
            this.panGeo.Controls.Add(this.lblEnterGeoFence);
            this.panGeo.Controls.Add(this.lblGeoFenceAlarm);
            this.panGeo.Controls.Add(this.txtExitGeoFence);
            this.panGeo.Controls.Add(this.txtEnterGeoFence);
            this.panGeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGeo.Location = new System.Drawing.Point(3, 633);
            this.panGeo.Name = "panGeo";
            this.panGeo.Size = new System.Drawing.Size(434, 84);
            this.panGeo.TabIndex = 11;
            // 
            // lblExitGeoFenceAlarm
            // 
            this.lblExitGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGeoFenceAlarm.AutoSize = true;
            this.lblExitGeoFenceAlarm.Location = new System.Drawing.Point(58, 48);
            this.lblExitGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitGeoFenceAlarm.Name = "lblExitGeoFenceAlarm";
            this.lblExitGeoFenceAlarm.Size = new System.Drawing.Size(62, 15);
            this.lblExitGeoFenceAlarm.TabIndex = 0;
            this.lblExitGeoFenceAlarm.Text = "Exit Alarm";
            // 
            // lblEnterGeoFence
            // 
            this.lblEnterGeoFence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnterGeoFence.AutoSize = true;
            this.lblEnterGeoFence.Location = new System.Drawing.Point(57, 28);
            this.lblEnterGeoFence.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterGeoFence.Name = "lblEnterGeoFence";
            this.lblEnterGeoFence.Size = new System.Drawing.Size(71, 15);
            this.lblEnterGeoFence.TabIndex = 0;
            this.lblEnterGeoFence.Text = "Enter Alarm";
            // 
            // lblGeoFenceAlarm
            // 
            this.lblGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGeoFenceAlarm.AutoSize = true;
            this.lblGeoFenceAlarm.Location = new System.Drawing.Point(19, 11);
            this.lblGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGeoFenceAlarm.Name = "lblGeoFenceAlarm";
            this.lblGeoFenceAlarm.Size = new System.Drawing.Size(105, 15);
            this.lblGeoFenceAlarm.TabIndex = 0;
            this.lblGeoFenceAlarm.Text = "GEO Fence Alarm";
            // 
            // txtExitGeoFence
            // 
            this.txtExitGeoFence.Location = new System.Drawing.Point(196, 46);
            this.txtExitGeoFence.MaxLength = 16;
            this.txtExitGeoFence.Name = "txtExitGeoFence";
            this.txtExitGeoFence.Size = new System.Drawing.Size(142, 21);
            this.txtExitGeoFence.TabIndex = 60;
            // 
            // txtEnterGeoFence
            // 
            this.txtEnterGeoFence.Location = new System.Drawing.Point(196, 23);
            this.txtEnterGeoFence.MaxLength = 16;
            this.txtEnterGeoFence.Name = "txtEnterGeoFence";
            this.txtEnterGeoFence.Size = new System.Drawing.Size(142, 21);
            this.txtEnterGeoFence.TabIndex = 56;
            // 
            // chkLowPower3
            // 
            this.chkLowPower3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowPower3.AutoSize = true;
            this.chkLowPower3.Location = new System.Drawing.Point(732, 158);
            this.chkLowPower3.Name = "chkLowPower3";
            this.chkLowPower3.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower3.TabIndex = 0;
            this.chkLowPower3.UseVisualStyleBackColor = true;
            this.chkLowPower3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panGeo1
            // 
            this.panGeo1.Controls.Add(this.chkExitGEOFence1);
            this.panGeo1.Controls.Add(this.chkEnterGEOFence1);
            this.panGeo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGeo1.Location = new System.Drawing.Point(443, 633);
            this.panGeo1.Name = "panGeo1";
            this.panGeo1.Size = new System.Drawing.Size(114, 84);
            this.panGeo1.TabIndex = 12;
            // 
            // chkExitGEOFence1
            // 
            this.chkExitGEOFence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence1.AutoSize = true;
            this.chkExitGEOFence1.Location = new System.Drawing.Point(49, 52);
            this.chkExitGEOFence1.Name = "chkExitGEOFence1";
            this.chkExitGEOFence1.Size = new System.Drawing.Size(15, 14);
            this.chkExitGEOFence1.TabIndex = 61;
            this.chkExitGEOFence1.UseVisualStyleBackColor = true;
            this.chkExitGEOFence1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkEnterGEOFence1
            // 
            this.chkEnterGEOFence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGEOFence1.AutoSize = true;
            this.chkEnterGEOFence1.Location = new System.Drawing.Point(49, 33);
            this.chkEnterGEOFence1.Name = "chkEnterGEOFence1";
            this.chkEnterGEOFence1.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence1.TabIndex = 57;
            this.chkEnterGEOFence1.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panGeo2
            // 
            this.panGeo2.Controls.Add(this.chkExitGEOFence2);
            this.panGeo2.Controls.Add(this.chkEnterGEOFence2);
            this.panGeo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGeo2.Location = new System.Drawing.Point(563, 633);
            this.panGeo2.Name = "panGeo2";
            this.panGeo2.Size = new System.Drawing.Size(114, 84);
            this.panGeo2.TabIndex = 12;
            // 
            // chkExitGEOFence2
            // 
            this.chkExitGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence2.AutoSize = true;
            this.chkExitGEOFence2.Location = new System.Drawing.Point(49, 53);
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
            this.chkEnterGEOFence2.Location = new System.Drawing.Point(49, 33);
            this.chkEnterGEOFence2.Name = "chkEnterGEOFence2";
            this.chkEnterGEOFence2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence2.TabIndex = 58;
            this.chkEnterGEOFence2.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panGeo3
            // 
            this.panGeo3.Controls.Add(this.chkExitGEOFence3);
            this.panGeo3.Controls.Add(this.chkEnterGEOFence3);
            this.panGeo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGeo3.Location = new System.Drawing.Point(683, 633);
            this.panGeo3.Name = "panGeo3";
            this.panGeo3.Size = new System.Drawing.Size(114, 84);
            this.panGeo3.TabIndex = 12;
            // 
            // chkExitGEOFence3
            // 
            this.chkExitGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence3.AutoSize = true;
            this.chkExitGEOFence3.Location = new System.Drawing.Point(49, 52);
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
            this.chkEnterGEOFence3.Location = new System.Drawing.Point(49, 35);
            this.chkEnterGEOFence3.Name = "chkEnterGEOFence3";
            this.chkEnterGEOFence3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence3.TabIndex = 59;
            this.chkEnterGEOFence3.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.txtTowAlarm);
            this.panel38.Controls.Add(this.lblTowAlarm);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 603);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(434, 24);
            this.panel38.TabIndex = 56;
            // 
            // txtTowAlarm
            // 
            this.txtTowAlarm.Location = new System.Drawing.Point(197, 0);
            this.txtTowAlarm.MaxLength = 16;
            this.txtTowAlarm.Name = "txtTowAlarm";
            this.txtTowAlarm.Size = new System.Drawing.Size(142, 21);
            this.txtTowAlarm.TabIndex = 54;
            // 
            // lblTowAlarm
            // 
            this.lblTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTowAlarm.AutoSize = true;
            this.lblTowAlarm.Location = new System.Drawing.Point(16, 3);
            this.lblTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblTowAlarm.Name = "lblTowAlarm";
            this.lblTowAlarm.Size = new System.Drawing.Size(65, 15);
            this.lblTowAlarm.TabIndex = 53;
            this.lblTowAlarm.Text = "Tow Alarm";
            // 
            // chkTowAlarm1
            // 
            this.chkTowAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm1.AutoSize = true;
            this.chkTowAlarm1.Location = new System.Drawing.Point(492, 608);
            this.chkTowAlarm1.Name = "chkTowAlarm1";
            this.chkTowAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm1.TabIndex = 53;
            this.chkTowAlarm1.UseVisualStyleBackColor = true;
            this.chkTowAlarm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkTowAlarm2
            // 
            this.chkTowAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm2.AutoSize = true;
            this.chkTowAlarm2.Location = new System.Drawing.Point(612, 608);
            this.chkTowAlarm2.Name = "chkTowAlarm2";
            this.chkTowAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm2.TabIndex = 54;
            this.chkTowAlarm2.UseVisualStyleBackColor = true;
            this.chkTowAlarm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkTowAlarm3
            // 
            this.chkTowAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm3.AutoSize = true;
            this.chkTowAlarm3.Location = new System.Drawing.Point(732, 608);
            this.chkTowAlarm3.Name = "chkTowAlarm3";
            this.chkTowAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm3.TabIndex = 55;
            this.chkTowAlarm3.UseVisualStyleBackColor = true;
            this.chkTowAlarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower1
            // 
            this.chkLowExtPower1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower1.AutoSize = true;
            this.chkLowExtPower1.Location = new System.Drawing.Point(492, 188);
            this.chkLowExtPower1.Name = "chkLowExtPower1";
            this.chkLowExtPower1.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower1.TabIndex = 0;
            this.chkLowExtPower1.UseVisualStyleBackColor = true;
            this.chkLowExtPower1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn1
            // 
            this.chkExtPowerOn1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn1.AutoSize = true;
            this.chkExtPowerOn1.Location = new System.Drawing.Point(492, 218);
            this.chkExtPowerOn1.Name = "chkExtPowerOn1";
            this.chkExtPowerOn1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn1.TabIndex = 0;
            this.chkExtPowerOn1.UseVisualStyleBackColor = true;
            this.chkExtPowerOn1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff1
            // 
            this.chkExtPowerOff1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff1.AutoSize = true;
            this.chkExtPowerOff1.Location = new System.Drawing.Point(492, 248);
            this.chkExtPowerOff1.Name = "chkExtPowerOff1";
            this.chkExtPowerOff1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff1.TabIndex = 0;
            this.chkExtPowerOff1.UseVisualStyleBackColor = true;
            this.chkExtPowerOff1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower2
            // 
            this.chkLowExtPower2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower2.AutoSize = true;
            this.chkLowExtPower2.Location = new System.Drawing.Point(612, 188);
            this.chkLowExtPower2.Name = "chkLowExtPower2";
            this.chkLowExtPower2.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower2.TabIndex = 0;
            this.chkLowExtPower2.UseVisualStyleBackColor = true;
            this.chkLowExtPower2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower3
            // 
            this.chkLowExtPower3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower3.AutoSize = true;
            this.chkLowExtPower3.Location = new System.Drawing.Point(732, 188);
            this.chkLowExtPower3.Name = "chkLowExtPower3";
            this.chkLowExtPower3.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower3.TabIndex = 0;
            this.chkLowExtPower3.UseVisualStyleBackColor = true;
            this.chkLowExtPower3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn3
            // 
            this.chkExtPowerOn3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn3.AutoSize = true;
            this.chkExtPowerOn3.Location = new System.Drawing.Point(732, 218);
            this.chkExtPowerOn3.Name = "chkExtPowerOn3";
            this.chkExtPowerOn3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn3.TabIndex = 0;
            this.chkExtPowerOn3.UseVisualStyleBackColor = true;
            this.chkExtPowerOn3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn2
            // 
            this.chkExtPowerOn2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn2.AutoSize = true;
            this.chkExtPowerOn2.Location = new System.Drawing.Point(612, 218);
            this.chkExtPowerOn2.Name = "chkExtPowerOn2";
            this.chkExtPowerOn2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn2.TabIndex = 0;
            this.chkExtPowerOn2.UseVisualStyleBackColor = true;
            this.chkExtPowerOn2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff2
            // 
            this.chkExtPowerOff2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff2.AutoSize = true;
            this.chkExtPowerOff2.Location = new System.Drawing.Point(612, 248);
            this.chkExtPowerOff2.Name = "chkExtPowerOff2";
            this.chkExtPowerOff2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff2.TabIndex = 0;
            this.chkExtPowerOff2.UseVisualStyleBackColor = true;
            this.chkExtPowerOff2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff3
            // 
            this.chkExtPowerOff3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff3.AutoSize = true;
            this.chkExtPowerOff3.Location = new System.Drawing.Point(732, 248);
            this.chkExtPowerOff3.Name = "chkExtPowerOff3";
            this.chkExtPowerOff3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff3.TabIndex = 0;
            this.chkExtPowerOff3.UseVisualStyleBackColor = true;
            this.chkExtPowerOff3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.txtLowExtPower);
            this.panel32.Controls.Add(this.lblLowExtPower);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(3, 183);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(434, 24);
            this.panel32.TabIndex = 57;
            // 
            // txtLowExtPower
            // 
            this.txtLowExtPower.Location = new System.Drawing.Point(196, 0);
            this.txtLowExtPower.MaxLength = 16;
            this.txtLowExtPower.Name = "txtLowExtPower";
            this.txtLowExtPower.Size = new System.Drawing.Size(142, 21);
            this.txtLowExtPower.TabIndex = 1;
            // 
            // lblLowExtPower
            // 
            this.lblLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowExtPower.AutoSize = true;
            this.lblLowExtPower.Location = new System.Drawing.Point(15, 3);
            this.lblLowExtPower.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblLowExtPower.Name = "lblLowExtPower";
            this.lblLowExtPower.Size = new System.Drawing.Size(109, 15);
            this.lblLowExtPower.TabIndex = 0;
            this.lblLowExtPower.Text = "Low Extend Power";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.txtExtPowerOn);
            this.panel33.Controls.Add(this.lblExtPowerOn);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(3, 213);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(434, 24);
            this.panel33.TabIndex = 57;
            // 
            // txtExtPowerOn
            // 
            this.txtExtPowerOn.Location = new System.Drawing.Point(196, 1);
            this.txtExtPowerOn.MaxLength = 16;
            this.txtExtPowerOn.Name = "txtExtPowerOn";
            this.txtExtPowerOn.Size = new System.Drawing.Size(142, 21);
            this.txtExtPowerOn.TabIndex = 1;
            // 
            // lblExtPowerOn
            // 
            this.lblExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtPowerOn.AutoSize = true;
            this.lblExtPowerOn.Location = new System.Drawing.Point(15, 4);
            this.lblExtPowerOn.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExtPowerOn.Name = "lblExtPowerOn";
            this.lblExtPowerOn.Size = new System.Drawing.Size(102, 15);
            this.lblExtPowerOn.TabIndex = 0;
            this.lblExtPowerOn.Text = "Extend Power On";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.txtExtPowerOff);
            this.panel34.Controls.Add(this.lblExtPowerOff);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel34.Location = new System.Drawing.Point(3, 243);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(434, 24);
            this.panel34.TabIndex = 57;
            // 
            // txtExtPowerOff
            // 
            this.txtExtPowerOff.Location = new System.Drawing.Point(196, 1);
            this.txtExtPowerOff.MaxLength = 16;
            this.txtExtPowerOff.Name = "txtExtPowerOff";
            this.txtExtPowerOff.Size = new System.Drawing.Size(142, 21);
            this.txtExtPowerOff.TabIndex = 1;
            // 
            // lblExtPowerOff
            // 
            this.lblExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtPowerOff.AutoSize = true;
            this.lblExtPowerOff.Location = new System.Drawing.Point(15, 4);
            this.lblExtPowerOff.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExtPowerOff.Name = "lblExtPowerOff";
            this.lblExtPowerOff.Size = new System.Drawing.Size(101, 15);
            this.lblExtPowerOff.TabIndex = 0;
            this.lblExtPowerOff.Text = "Extend Power Off";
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
            this.panel1.Size = new System.Drawing.Size(947, 40);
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
            this.numSMSTimeZone.Maximum = new decimal(new int[] {
            780,
            0,
            0,
            0});
            this.numSMSTimeZone.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numSMSTimeZone.Name = "numSMSTimeZone";
            this.numSMSTimeZone.Size = new System.Drawing.Size(81, 21);
            this.numSMSTimeZone.TabIndex = 26;
            this.numSMSTimeZone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(145, 11);
            this.txtSMSPassword.MaxLength = 6;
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
            this.pagGPRS.Size = new System.Drawing.Size(953, 579);
            this.pagGPRS.TabIndex = 2;
            this.pagGPRS.Text = "GPRS/Buzzer";
            this.pagGPRS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(953, 362);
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(947, 342);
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
            this.tableLayoutPanel11.Controls.Add(this.label3, 2, 0);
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
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(620, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Buzzer";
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
            this.tabpanGPRSAuth.Controls.Add(this.panel11, 0, 7);
            this.tabpanGPRSAuth.Controls.Add(this.panel12, 0, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel13, 0, 1);
            this.tabpanGPRSAuth.Controls.Add(this.panel14, 0, 6);
            this.tabpanGPRSAuth.Controls.Add(this.panel15, 0, 8);
            this.tabpanGPRSAuth.Controls.Add(this.panel16, 0, 0);
            this.tabpanGPRSAuth.Controls.Add(this.panel17, 0, 9);
            this.tabpanGPRSAuth.Controls.Add(this.panGPRSGeo, 0, 13);
            this.tabpanGPRSAuth.Controls.Add(this.panel19, 0, 11);
            this.tabpanGPRSAuth.Controls.Add(this.panel20, 0, 12);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSOSAlarm, 1, 0);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSPowerLowAlarm, 1, 1);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSpeedingAlarm, 1, 5);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSRebootReport, 1, 9);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeartbeat, 1, 11);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeadingChange, 1, 12);
            this.tabpanGPRSAuth.Controls.Add(this.panel21, 1, 6);
            this.tabpanGPRSAuth.Controls.Add(this.panel22, 1, 7);
            this.tabpanGPRSAuth.Controls.Add(this.panGPRSGeo1, 1, 13);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSDistanceReport, 1, 8);
            this.tabpanGPRSAuth.Controls.Add(this.panel39, 0, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSTowAlarm, 1, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerSOSAlarm, 2, 0);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerPowerLowAlarm, 2, 1);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerSpeedingAlarm, 2, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel18, 2, 6);
            this.tabpanGPRSAuth.Controls.Add(this.panel24, 2, 7);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerDistanceReport, 2, 8);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerRebootReport, 2, 9);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerTowAlarm, 2, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerHeartbeat, 2, 11);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerHeadingChange, 2, 12);
            this.tabpanGPRSAuth.Controls.Add(this.panGPRSGeo2, 2, 13);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSLowExtPower, 1, 2);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerLowExtPower, 2, 2);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOn, 1, 3);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOff, 1, 4);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerExtPowerOff, 2, 4);
            this.tabpanGPRSAuth.Controls.Add(this.panel40, 0, 2);
            this.tabpanGPRSAuth.Controls.Add(this.panel41, 0, 3);
            this.tabpanGPRSAuth.Controls.Add(this.panel42, 0, 4);
            this.tabpanGPRSAuth.Controls.Add(this.chkBuzzerExtPowerOn, 2, 3);
            this.tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            this.tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            this.tabpanGPRSAuth.RowCount = 14;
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
            this.tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabpanGPRSAuth.Size = new System.Drawing.Size(867, 278);
            this.tabpanGPRSAuth.TabIndex = 7;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblExitSleepGPRS);
            this.panel11.Controls.Add(this.lblEnterSleepGPRS);
            this.panel11.Controls.Add(this.lblSleepAlarmGPRS);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 243);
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
            this.panel12.Location = new System.Drawing.Point(3, 153);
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
            this.numGPRSMaxSpeed.Leave += new System.EventHandler(this.RecoverNum);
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
            this.panel14.Location = new System.Drawing.Point(3, 183);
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
        }
    }
}
