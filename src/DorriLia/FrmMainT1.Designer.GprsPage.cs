namespace DorriLia
{
    partial class FrmMainT1
    {
        private void InitializeComponentPart4()
        {
            this.chkGPSAntennaCut3.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut3.TabIndex = 0;
            this.chkGPSAntennaCut3.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut2
            // 
            this.chkGPSAntennaCut2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPSAntennaCut2.AutoSize = true;
            this.chkGPSAntennaCut2.Location = new System.Drawing.Point(567, 458);
            this.chkGPSAntennaCut2.Name = "chkGPSAntennaCut2";
            this.chkGPSAntennaCut2.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut2.TabIndex = 0;
            this.chkGPSAntennaCut2.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut1
            // 
            this.chkGPSAntennaCut1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPSAntennaCut1.AutoSize = true;
            this.chkGPSAntennaCut1.Location = new System.Drawing.Point(417, 458);
            this.chkGPSAntennaCut1.Name = "chkGPSAntennaCut1";
            this.chkGPSAntennaCut1.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut1.TabIndex = 0;
            this.chkGPSAntennaCut1.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.txtHighFuel);
            this.panel73.Controls.Add(this.lblHighFuel);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel73.Location = new System.Drawing.Point(3, 933);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(344, 24);
            this.panel73.TabIndex = 59;
            // 
            // txtHighFuel
            // 
            this.txtHighFuel.Location = new System.Drawing.Point(143, 2);
            this.txtHighFuel.MaxLength = 16;
            this.txtHighFuel.Name = "txtHighFuel";
            this.txtHighFuel.Size = new System.Drawing.Size(142, 21);
            this.txtHighFuel.TabIndex = 52;
            // 
            // lblHighFuel
            // 
            this.lblHighFuel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighFuel.AutoSize = true;
            this.lblHighFuel.Location = new System.Drawing.Point(17, 6);
            this.lblHighFuel.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblHighFuel.Name = "lblHighFuel";
            this.lblHighFuel.Size = new System.Drawing.Size(60, 15);
            this.lblHighFuel.TabIndex = 0;
            this.lblHighFuel.Text = "High Fuel";
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.txtLowFuel);
            this.panel74.Controls.Add(this.lblLowFuel);
            this.panel74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel74.Location = new System.Drawing.Point(3, 963);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(344, 24);
            this.panel74.TabIndex = 59;
            // 
            // txtLowFuel
            // 
            this.txtLowFuel.Location = new System.Drawing.Point(143, 2);
            this.txtLowFuel.MaxLength = 16;
            this.txtLowFuel.Name = "txtLowFuel";
            this.txtLowFuel.Size = new System.Drawing.Size(142, 21);
            this.txtLowFuel.TabIndex = 52;
            // 
            // lblLowFuel
            // 
            this.lblLowFuel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowFuel.AutoSize = true;
            this.lblLowFuel.Location = new System.Drawing.Point(17, 5);
            this.lblLowFuel.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblLowFuel.Name = "lblLowFuel";
            this.lblLowFuel.Size = new System.Drawing.Size(57, 15);
            this.lblLowFuel.TabIndex = 0;
            this.lblLowFuel.Text = "Low Fuel";
            // 
            // chkHighFuel1
            // 
            this.chkHighFuel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighFuel1.AutoSize = true;
            this.chkHighFuel1.Location = new System.Drawing.Point(417, 938);
            this.chkHighFuel1.Name = "chkHighFuel1";
            this.chkHighFuel1.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel1.TabIndex = 53;
            this.chkHighFuel1.UseVisualStyleBackColor = true;
            this.chkHighFuel1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel1
            // 
            this.chkLowFuel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowFuel1.AutoSize = true;
            this.chkLowFuel1.Location = new System.Drawing.Point(417, 968);
            this.chkLowFuel1.Name = "chkLowFuel1";
            this.chkLowFuel1.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel1.TabIndex = 53;
            this.chkLowFuel1.UseVisualStyleBackColor = true;
            this.chkLowFuel1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel2
            // 
            this.chkLowFuel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowFuel2.AutoSize = true;
            this.chkLowFuel2.Location = new System.Drawing.Point(567, 968);
            this.chkLowFuel2.Name = "chkLowFuel2";
            this.chkLowFuel2.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel2.TabIndex = 53;
            this.chkLowFuel2.UseVisualStyleBackColor = true;
            this.chkLowFuel2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel3
            // 
            this.chkLowFuel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowFuel3.AutoSize = true;
            this.chkLowFuel3.Location = new System.Drawing.Point(717, 968);
            this.chkLowFuel3.Name = "chkLowFuel3";
            this.chkLowFuel3.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel3.TabIndex = 53;
            this.chkLowFuel3.UseVisualStyleBackColor = true;
            this.chkLowFuel3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighFuel3
            // 
            this.chkHighFuel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighFuel3.AutoSize = true;
            this.chkHighFuel3.Location = new System.Drawing.Point(717, 938);
            this.chkHighFuel3.Name = "chkHighFuel3";
            this.chkHighFuel3.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel3.TabIndex = 53;
            this.chkHighFuel3.UseVisualStyleBackColor = true;
            this.chkHighFuel3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighFuel2
            // 
            this.chkHighFuel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighFuel2.AutoSize = true;
            this.chkHighFuel2.Location = new System.Drawing.Point(567, 938);
            this.chkHighFuel2.Name = "chkHighFuel2";
            this.chkHighFuel2.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel2.TabIndex = 53;
            this.chkHighFuel2.UseVisualStyleBackColor = true;
            this.chkHighFuel2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature1
            // 
            this.chkHighTemperature1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighTemperature1.AutoSize = true;
            this.chkHighTemperature1.Location = new System.Drawing.Point(417, 878);
            this.chkHighTemperature1.Name = "chkHighTemperature1";
            this.chkHighTemperature1.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature1.TabIndex = 53;
            this.chkHighTemperature1.UseVisualStyleBackColor = true;
            this.chkHighTemperature1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature2
            // 
            this.chkHighTemperature2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighTemperature2.AutoSize = true;
            this.chkHighTemperature2.Location = new System.Drawing.Point(567, 878);
            this.chkHighTemperature2.Name = "chkHighTemperature2";
            this.chkHighTemperature2.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature2.TabIndex = 54;
            this.chkHighTemperature2.UseVisualStyleBackColor = true;
            this.chkHighTemperature2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature3
            // 
            this.chkHighTemperature3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkHighTemperature3.AutoSize = true;
            this.chkHighTemperature3.Location = new System.Drawing.Point(717, 878);
            this.chkHighTemperature3.Name = "chkHighTemperature3";
            this.chkHighTemperature3.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature3.TabIndex = 54;
            this.chkHighTemperature3.UseVisualStyleBackColor = true;
            this.chkHighTemperature3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature1
            // 
            this.chkLowTemperature1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowTemperature1.AutoSize = true;
            this.chkLowTemperature1.Location = new System.Drawing.Point(417, 908);
            this.chkLowTemperature1.Name = "chkLowTemperature1";
            this.chkLowTemperature1.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature1.TabIndex = 54;
            this.chkLowTemperature1.UseVisualStyleBackColor = true;
            this.chkLowTemperature1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature2
            // 
            this.chkLowTemperature2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowTemperature2.AutoSize = true;
            this.chkLowTemperature2.Location = new System.Drawing.Point(567, 908);
            this.chkLowTemperature2.Name = "chkLowTemperature2";
            this.chkLowTemperature2.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature2.TabIndex = 54;
            this.chkLowTemperature2.UseVisualStyleBackColor = true;
            this.chkLowTemperature2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature3
            // 
            this.chkLowTemperature3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowTemperature3.AutoSize = true;
            this.chkLowTemperature3.Location = new System.Drawing.Point(717, 908);
            this.chkLowTemperature3.Name = "chkLowTemperature3";
            this.chkLowTemperature3.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature3.TabIndex = 54;
            this.chkLowTemperature3.UseVisualStyleBackColor = true;
            this.chkLowTemperature3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.txtHighTemperature);
            this.panel75.Controls.Add(this.lblHighTemperature);
            this.panel75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel75.Location = new System.Drawing.Point(3, 873);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(344, 24);
            this.panel75.TabIndex = 60;
            // 
            // txtHighTemperature
            // 
            this.txtHighTemperature.Location = new System.Drawing.Point(144, 3);
            this.txtHighTemperature.MaxLength = 16;
            this.txtHighTemperature.Name = "txtHighTemperature";
            this.txtHighTemperature.Size = new System.Drawing.Size(142, 21);
            this.txtHighTemperature.TabIndex = 52;
            // 
            // lblHighTemperature
            // 
            this.lblHighTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighTemperature.AutoSize = true;
            this.lblHighTemperature.Location = new System.Drawing.Point(16, 3);
            this.lblHighTemperature.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblHighTemperature.Name = "lblHighTemperature";
            this.lblHighTemperature.Size = new System.Drawing.Size(107, 15);
            this.lblHighTemperature.TabIndex = 0;
            this.lblHighTemperature.Text = "High Temperature";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.txtLowTemperature);
            this.panel76.Controls.Add(this.lblLowTemperature);
            this.panel76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel76.Location = new System.Drawing.Point(3, 903);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(344, 24);
            this.panel76.TabIndex = 61;
            // 
            // txtLowTemperature
            // 
            this.txtLowTemperature.Location = new System.Drawing.Point(144, 1);
            this.txtLowTemperature.MaxLength = 16;
            this.txtLowTemperature.Name = "txtLowTemperature";
            this.txtLowTemperature.Size = new System.Drawing.Size(142, 21);
            this.txtLowTemperature.TabIndex = 52;
            // 
            // lblLowTemperature
            // 
            this.lblLowTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowTemperature.AutoSize = true;
            this.lblLowTemperature.Location = new System.Drawing.Point(16, 3);
            this.lblLowTemperature.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblLowTemperature.Name = "lblLowTemperature";
            this.lblLowTemperature.Size = new System.Drawing.Size(104, 15);
            this.lblLowTemperature.TabIndex = 0;
            this.lblLowTemperature.Text = "Low Temperature";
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
            this.tabpanGPRSAuth.Controls.Add(this.panel18, 0, 24);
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
            this.tabpanGPRSAuth.Controls.Add(this.panel24, 1, 24);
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
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHighTemperature, 1, 20);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSLowTemperature, 1, 21);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHighFuel, 1, 22);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSLowFuel, 1, 23);
            this.tabpanGPRSAuth.Controls.Add(this.panel77, 0, 20);
            this.tabpanGPRSAuth.Controls.Add(this.panel78, 0, 21);
            this.tabpanGPRSAuth.Controls.Add(this.panel79, 0, 22);
            this.tabpanGPRSAuth.Controls.Add(this.panel80, 0, 23);
            this.tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            this.tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            this.tabpanGPRSAuth.RowCount = 25;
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
            this.panel18.Location = new System.Drawing.Point(3, 783);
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
            this.panel24.Location = new System.Drawing.Point(353, 783);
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
        }
    }
}
