namespace DorriLia
{
    public partial class FrmMainT1TalriVio : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {
           panel9.Controls.Add(lblmeter);
            panel9.Controls.Add(lblDiatance);
            panel9.Controls.Add(txtDistance);
            panel9.Controls.Add(lblDistanceCap);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(3, 633);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(344, 54);
            panel9.TabIndex = 10;
            // 
            // numSMSDistanceInterval
            // 
            numSMSDistanceInterval.Location = new System.Drawing.Point(146, 30);
            numSMSDistanceInterval.Maximum = 65535;
            numSMSDistanceInterval.Name = "numSMSDistanceInterval";
            numSMSDistanceInterval.Size = new System.Drawing.Size(70, 21);
            numSMSDistanceInterval.TabIndex = 47;
            // 
            // lblDistanceShow
            // 
            lblDistanceShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDistanceShow.AutoSize = true;
            lblDistanceShow.Location = new System.Drawing.Point(71, 42);
            lblDistanceShow.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblDistanceShow.Name = "lblDistanceShow";
            lblDistanceShow.Size = new System.Drawing.Size(0, 15);
            lblDistanceShow.TabIndex = 0;
            // 
            // lblmeter
            // 
            lblmeter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblmeter.AutoSize = true;
            lblmeter.Location = new System.Drawing.Point(216, 32);
            lblmeter.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblmeter.Name = "lblmeter";
            lblmeter.Size = new System.Drawing.Size(18, 15);
            lblmeter.TabIndex = 0;
            lblmeter.Text = "m";
            // 
            // lblDiatance
            // 
            lblDiatance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDiatance.AutoSize = true;
            lblDiatance.Location = new System.Drawing.Point(56, 30);
            lblDiatance.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblDiatance.Name = "lblDiatance";
            lblDiatance.Size = new System.Drawing.Size(55, 15);
            lblDiatance.TabIndex = 0;
            lblDiatance.Text = "Distance";
            // 
            // txtDistance
            // 
            txtDistance.Location = new System.Drawing.Point(146, 6);
            txtDistance.MaxLength = 16;
            txtDistance.Name = "txtDistance";
            txtDistance.Size = new System.Drawing.Size(142, 21);
            txtDistance.TabIndex = 51;
            // 
            // lblDistanceCap
            // 
            lblDistanceCap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDistanceCap.AutoSize = true;
            lblDistanceCap.Location = new System.Drawing.Point(17, 8);
            lblDistanceCap.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblDistanceCap.Name = "lblDistanceCap";
            lblDistanceCap.Size = new System.Drawing.Size(132, 15);
            lblDistanceCap.TabIndex = 0;
            lblDistanceCap.Text = "Distance Interval Alarm";
            // 
            // chkDistanceInterval1
            // 
            chkDistanceInterval1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkDistanceInterval1.AutoSize = true;
            chkDistanceInterval1.Location = new System.Drawing.Point(417, 653);
            chkDistanceInterval1.Name = "chkDistanceInterval1";
            chkDistanceInterval1.Size = new System.Drawing.Size(15, 14);
            chkDistanceInterval1.TabIndex = 48;
            chkDistanceInterval1.UseVisualStyleBackColor = true;
            // 
            // chkDistanceInterval2
            // 
            chkDistanceInterval2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkDistanceInterval2.AutoSize = true;
            chkDistanceInterval2.Location = new System.Drawing.Point(567, 653);
            chkDistanceInterval2.Name = "chkDistanceInterval2";
            chkDistanceInterval2.Size = new System.Drawing.Size(15, 14);
            chkDistanceInterval2.TabIndex = 49;
            chkDistanceInterval2.UseVisualStyleBackColor = true;
            // 
            // chkDistanceInterval3
            // 
            chkDistanceInterval3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkDistanceInterval3.AutoSize = true;
            chkDistanceInterval3.Location = new System.Drawing.Point(717, 653);
            chkDistanceInterval3.Name = "chkDistanceInterval3";
            chkDistanceInterval3.Size = new System.Drawing.Size(15, 14);
            chkDistanceInterval3.TabIndex = 50;
            chkDistanceInterval3.UseVisualStyleBackColor = true;
            // 
            // chkReboot1
            // 
            chkReboot1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkReboot1.AutoSize = true;
            chkReboot1.Location = new System.Drawing.Point(417, 698);
            chkReboot1.Name = "chkReboot1";
            chkReboot1.Size = new System.Drawing.Size(15, 14);
            chkReboot1.TabIndex = 53;
            chkReboot1.UseVisualStyleBackColor = true;
            // 
            // chkReboot2
            // 
            chkReboot2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkReboot2.AutoSize = true;
            chkReboot2.Location = new System.Drawing.Point(567, 698);
            chkReboot2.Name = "chkReboot2";
            chkReboot2.Size = new System.Drawing.Size(15, 14);
            chkReboot2.TabIndex = 54;
            chkReboot2.UseVisualStyleBackColor = true;
            // 
            // chkReboot3
            // 
            chkReboot3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkReboot3.AutoSize = true;
            chkReboot3.Location = new System.Drawing.Point(717, 698);
            chkReboot3.Name = "chkReboot3";
            chkReboot3.Size = new System.Drawing.Size(15, 14);
            chkReboot3.TabIndex = 55;
            chkReboot3.UseVisualStyleBackColor = true;
            // 
            // panSOSAlarm
            // 
            panSOSAlarm.Controls.Add(txtSOSAlarm);
            panSOSAlarm.Controls.Add(lblSOSAlarm);
            panSOSAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            panSOSAlarm.Location = new System.Drawing.Point(3, 183);
            panSOSAlarm.Name = "panSOSAlarm";
            panSOSAlarm.Size = new System.Drawing.Size(344, 24);
            panSOSAlarm.TabIndex = 1;
            // 
            // txtSOSAlarm
            // 
            txtSOSAlarm.Location = new System.Drawing.Point(146, 0);
            txtSOSAlarm.MaxLength = 16;
            txtSOSAlarm.Name = "txtSOSAlarm";
            txtSOSAlarm.Size = new System.Drawing.Size(143, 21);
            txtSOSAlarm.TabIndex = 1;
            // 
            // lblSOSAlarm
            // 
            lblSOSAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSOSAlarm.AutoSize = true;
            lblSOSAlarm.Location = new System.Drawing.Point(17, 6);
            lblSOSAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblSOSAlarm.Name = "lblSOSAlarm";
            lblSOSAlarm.Size = new System.Drawing.Size(103, 15);
            lblSOSAlarm.TabIndex = 0;
            lblSOSAlarm.Text = "SOS/Input1 Active";
            // 
            // panel23
            // 
            panel23.Controls.Add(txtReboot);
            panel23.Controls.Add(lblReboot);
            panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            panel23.Location = new System.Drawing.Point(3, 693);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(344, 24);
            panel23.TabIndex = 1;
            // 
            // txtReboot
            // 
            txtReboot.Location = new System.Drawing.Point(145, 2);
            txtReboot.MaxLength = 16;
            txtReboot.Name = "txtReboot";
            txtReboot.Size = new System.Drawing.Size(142, 21);
            txtReboot.TabIndex = 52;
            // 
            // lblReboot
            // 
            lblReboot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblReboot.AutoSize = true;
            lblReboot.Location = new System.Drawing.Point(17, 2);
            lblReboot.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblReboot.Name = "lblReboot";
            lblReboot.Size = new System.Drawing.Size(47, 15);
            lblReboot.TabIndex = 0;
            lblReboot.Text = "Reboot";
            // 
            // panel32
            // 
            panel32.Controls.Add(lblExitGeoFenceAlarm);
            panel32.Controls.Add(lblEnterGeoFence);
            panel32.Controls.Add(lblGeoFenceAlarm);
            panel32.Controls.Add(txtExitGeoFence);
            panel32.Controls.Add(txtEnterGeoFence);
            panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            panel32.Location = new System.Drawing.Point(3, 783);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(344, 84);
            panel32.TabIndex = 11;
            // 
            // lblExitGeoFenceAlarm
            // 
            lblExitGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblExitGeoFenceAlarm.AutoSize = true;
            lblExitGeoFenceAlarm.Location = new System.Drawing.Point(58, 45);
            lblExitGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblExitGeoFenceAlarm.Name = "lblExitGeoFenceAlarm";
            lblExitGeoFenceAlarm.Size = new System.Drawing.Size(62, 15);
            lblExitGeoFenceAlarm.TabIndex = 0;
            lblExitGeoFenceAlarm.Text = "Exit Alarm";
            // 
            // lblEnterGeoFence
            // 
            lblEnterGeoFence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEnterGeoFence.AutoSize = true;
            lblEnterGeoFence.Location = new System.Drawing.Point(56, 25);
            lblEnterGeoFence.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblEnterGeoFence.Name = "lblEnterGeoFence";
            lblEnterGeoFence.Size = new System.Drawing.Size(71, 15);
            lblEnterGeoFence.TabIndex = 0;
            lblEnterGeoFence.Text = "Enter Alarm";
            // 
            // lblGeoFenceAlarm
            // 
            lblGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGeoFenceAlarm.AutoSize = true;
            lblGeoFenceAlarm.Location = new System.Drawing.Point(15, 5);
            lblGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblGeoFenceAlarm.Name = "lblGeoFenceAlarm";
            lblGeoFenceAlarm.Size = new System.Drawing.Size(105, 15);
            lblGeoFenceAlarm.TabIndex = 0;
            lblGeoFenceAlarm.Text = "GEO Fence Alarm";
            // 
            // txtExitGeoFence
            // 
            txtExitGeoFence.Location = new System.Drawing.Point(144, 46);
            txtExitGeoFence.MaxLength = 16;
            txtExitGeoFence.Name = "txtExitGeoFence";
            txtExitGeoFence.Size = new System.Drawing.Size(142, 21);
            txtExitGeoFence.TabIndex = 60;
            // 
            // txtEnterGeoFence
            // 
            txtEnterGeoFence.Location = new System.Drawing.Point(144, 21);
            txtEnterGeoFence.MaxLength = 16;
            txtEnterGeoFence.Name = "txtEnterGeoFence";
            txtEnterGeoFence.Size = new System.Drawing.Size(142, 21);
            txtEnterGeoFence.TabIndex = 56;
            // 
            // chkLowPower3
            // 
            chkLowPower3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkLowPower3.AutoSize = true;
            chkLowPower3.Location = new System.Drawing.Point(717, 368);
            chkLowPower3.Name = "chkLowPower3";
            chkLowPower3.Size = new System.Drawing.Size(15, 14);
            chkLowPower3.TabIndex = 0;
            chkLowPower3.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            panel33.Controls.Add(chkExitGEOFence1);
            panel33.Controls.Add(chkEnterGEOFence1);
            panel33.Location = new System.Drawing.Point(353, 783);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(144, 70);
            panel33.TabIndex = 12;
            // 
            // chkExitGEOFence1
            // 
            chkExitGEOFence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkExitGEOFence1.AutoSize = true;
            chkExitGEOFence1.Location = new System.Drawing.Point(64, 49);
            chkExitGEOFence1.Name = "chkExitGEOFence1";
            chkExitGEOFence1.Size = new System.Drawing.Size(15, 14);
            chkExitGEOFence1.TabIndex = 61;
            chkExitGEOFence1.UseVisualStyleBackColor = true;
            // 
            // chkEnterGEOFence1
            // 
            chkEnterGEOFence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkEnterGEOFence1.AutoSize = true;
            chkEnterGEOFence1.Location = new System.Drawing.Point(64, 26);
            chkEnterGEOFence1.Name = "chkEnterGEOFence1";
            chkEnterGEOFence1.Size = new System.Drawing.Size(15, 14);
            chkEnterGEOFence1.TabIndex = 57;
            chkEnterGEOFence1.UseVisualStyleBackColor = true;
            // 
            // panel34
            // 
            panel34.Controls.Add(chkExitGEOFence2);
            panel34.Controls.Add(chkEnterGEOFence2);
            panel34.Location = new System.Drawing.Point(503, 783);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(144, 70);
            panel34.TabIndex = 12;
            // 
            // chkExitGEOFence2
            // 
            chkExitGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkExitGEOFence2.AutoSize = true;
            chkExitGEOFence2.Location = new System.Drawing.Point(64, 50);
            chkExitGEOFence2.Name = "chkExitGEOFence2";
            chkExitGEOFence2.Size = new System.Drawing.Size(15, 14);
            chkExitGEOFence2.TabIndex = 62;
            chkExitGEOFence2.UseVisualStyleBackColor = true;
            // 
            // chkEnterGEOFence2
            // 
            chkEnterGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkEnterGEOFence2.AutoSize = true;
            chkEnterGEOFence2.Location = new System.Drawing.Point(64, 26);
            chkEnterGEOFence2.Name = "chkEnterGEOFence2";
            chkEnterGEOFence2.Size = new System.Drawing.Size(15, 14);
            chkEnterGEOFence2.TabIndex = 58;
            chkEnterGEOFence2.UseVisualStyleBackColor = true;
            // 
            // panel35
            // 
            panel35.Controls.Add(chkExitGEOFence3);
            panel35.Controls.Add(chkEnterGEOFence3);
            panel35.Location = new System.Drawing.Point(653, 783);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(144, 69);
            panel35.TabIndex = 12;
            // 
            // chkExitGEOFence3
            // 
            chkExitGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkExitGEOFence3.AutoSize = true;
            chkExitGEOFence3.Location = new System.Drawing.Point(64, 48);
            chkExitGEOFence3.Name = "chkExitGEOFence3";
            chkExitGEOFence3.Size = new System.Drawing.Size(15, 14);
            chkExitGEOFence3.TabIndex = 63;
            chkExitGEOFence3.UseVisualStyleBackColor = true;
            // 
            // chkEnterGEOFence3
            // 
            chkEnterGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkEnterGEOFence3.AutoSize = true;
            chkEnterGEOFence3.Location = new System.Drawing.Point(64, 27);
            chkEnterGEOFence3.Name = "chkEnterGEOFence3";
            chkEnterGEOFence3.Size = new System.Drawing.Size(15, 14);
            chkEnterGEOFence3.TabIndex = 59;
            chkEnterGEOFence3.UseVisualStyleBackColor = true;
            // 
            // panel50
            // 
            panel50.Controls.Add(txtInput2Active);
            panel50.Controls.Add(lblInput2Active);
            panel50.Dock = System.Windows.Forms.DockStyle.Fill;
            panel50.Location = new System.Drawing.Point(3, 213);
            panel50.Name = "panel50";
            panel50.Size = new System.Drawing.Size(344, 24);
            panel50.TabIndex = 56;
            // 
            // txtInput2Active
            // 
            txtInput2Active.Location = new System.Drawing.Point(146, 2);
            txtInput2Active.MaxLength = 16;
            txtInput2Active.Name = "txtInput2Active";
            txtInput2Active.Size = new System.Drawing.Size(143, 21);
            txtInput2Active.TabIndex = 1;
            // 
            // lblInput2Active
            // 
            lblInput2Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput2Active.AutoSize = true;
            lblInput2Active.Location = new System.Drawing.Point(17, 5);
            lblInput2Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblInput2Active.Name = "lblInput2Active";
            lblInput2Active.Size = new System.Drawing.Size(75, 15);
            lblInput2Active.TabIndex = 0;
            lblInput2Active.Text = "Input2 Active";
            // 
            // panel53
            // 
            panel53.Controls.Add(txtInput3Active);
            panel53.Controls.Add(lblInput3Active);
            panel53.Dock = System.Windows.Forms.DockStyle.Fill;
            panel53.Location = new System.Drawing.Point(3, 243);
            panel53.Name = "panel53";
            panel53.Size = new System.Drawing.Size(344, 24);
            panel53.TabIndex = 56;
            // 
            // txtInput3Active
            // 
            txtInput3Active.Location = new System.Drawing.Point(146, 3);
            txtInput3Active.MaxLength = 16;
            txtInput3Active.Name = "txtInput3Active";
            txtInput3Active.Size = new System.Drawing.Size(143, 21);
            txtInput3Active.TabIndex = 1;
            // 
            // lblInput3Active
            // 
            lblInput3Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput3Active.AutoSize = true;
            lblInput3Active.Location = new System.Drawing.Point(17, 3);
            lblInput3Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblInput3Active.Name = "lblInput3Active";
            lblInput3Active.Size = new System.Drawing.Size(75, 15);
            lblInput3Active.TabIndex = 0;
            lblInput3Active.Text = "Input3 Active";
            // 
            // panel54
            // 
            panel54.Controls.Add(txtInput1Inactive);
            panel54.Controls.Add(lblInput1Inactive);
            panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            panel54.Location = new System.Drawing.Point(3, 273);
            panel54.Name = "panel54";
            panel54.Size = new System.Drawing.Size(344, 24);
            panel54.TabIndex = 56;
            // 
            // txtInput1Inactive
            // 
            txtInput1Inactive.Location = new System.Drawing.Point(146, 3);
            txtInput1Inactive.MaxLength = 16;
            txtInput1Inactive.Name = "txtInput1Inactive";
            txtInput1Inactive.Size = new System.Drawing.Size(143, 21);
            txtInput1Inactive.TabIndex = 1;
            // 
            // lblInput1Inactive
            // 
            lblInput1Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput1Inactive.AutoSize = true;
            lblInput1Inactive.Location = new System.Drawing.Point(17, 6);
            lblInput1Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblInput1Inactive.Name = "lblInput1Inactive";
            lblInput1Inactive.Size = new System.Drawing.Size(113, 15);
            lblInput1Inactive.TabIndex = 0;
            lblInput1Inactive.Text = "SOS/Input1 Inactive";
            // 
            // panel55
            // 
            panel55.Controls.Add(txtInput2Inactive);
            panel55.Controls.Add(lblInput2Inactive);
            panel55.Dock = System.Windows.Forms.DockStyle.Fill;
            panel55.Location = new System.Drawing.Point(3, 303);
            panel55.Name = "panel55";
            panel55.Size = new System.Drawing.Size(344, 24);
            panel55.TabIndex = 56;
            // 
            // txtInput2Inactive
            // 
            txtInput2Inactive.Location = new System.Drawing.Point(146, 1);
            txtInput2Inactive.MaxLength = 16;
            txtInput2Inactive.Name = "txtInput2Inactive";
            txtInput2Inactive.Size = new System.Drawing.Size(143, 21);
            txtInput2Inactive.TabIndex = 1;
            // 
            // lblInput2Inactive
            // 
            lblInput2Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput2Inactive.AutoSize = true;
            lblInput2Inactive.Location = new System.Drawing.Point(17, 4);
            lblInput2Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblInput2Inactive.Name = "lblInput2Inactive";
            lblInput2Inactive.Size = new System.Drawing.Size(85, 15);
            lblInput2Inactive.TabIndex = 0;
            lblInput2Inactive.Text = "Input2 Inactive";
            // 
            // panel56
            // 
            panel56.Controls.Add(txtInput3Inactive);
            panel56.Controls.Add(lblInput3Inactive);
            panel56.Dock = System.Windows.Forms.DockStyle.Fill;
            panel56.Location = new System.Drawing.Point(3, 333);
            panel56.Name = "panel56";
            panel56.Size = new System.Drawing.Size(344, 24);
            panel56.TabIndex = 56;
            // 
            // txtInput3Inactive
            // 
            txtInput3Inactive.Location = new System.Drawing.Point(146, 2);
            txtInput3Inactive.MaxLength = 16;
            txtInput3Inactive.Name = "txtInput3Inactive";
            txtInput3Inactive.Size = new System.Drawing.Size(143, 21);
            txtInput3Inactive.TabIndex = 1;
            // 
            // lblInput3Inactive
            // 
            lblInput3Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput3Inactive.AutoSize = true;
            lblInput3Inactive.Location = new System.Drawing.Point(17, 5);
            lblInput3Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblInput3Inactive.Name = "lblInput3Inactive";
            lblInput3Inactive.Size = new System.Drawing.Size(85, 15);
            lblInput3Inactive.TabIndex = 0;
            lblInput3Inactive.Text = "Input3 Inactive";
            // 
            // chkInput2Active1
            // 
            chkInput2Active1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Active1.AutoSize = true;
            chkInput2Active1.Location = new System.Drawing.Point(417, 218);
            chkInput2Active1.Name = "chkInput2Active1";
            chkInput2Active1.Size = new System.Drawing.Size(15, 14);
            chkInput2Active1.TabIndex = 0;
            chkInput2Active1.UseVisualStyleBackColor = true;
            // 
            // chkInput3Active1
            // 
            chkInput3Active1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Active1.AutoSize = true;
            chkInput3Active1.Location = new System.Drawing.Point(417, 248);
            chkInput3Active1.Name = "chkInput3Active1";
            chkInput3Active1.Size = new System.Drawing.Size(15, 14);
            chkInput3Active1.TabIndex = 0;
            chkInput3Active1.UseVisualStyleBackColor = true;
            // 
            // chkInput1Inactive1
            // 
            chkInput1Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput1Inactive1.AutoSize = true;
            chkInput1Inactive1.Location = new System.Drawing.Point(417, 278);
            chkInput1Inactive1.Name = "chkInput1Inactive1";
            chkInput1Inactive1.Size = new System.Drawing.Size(15, 14);
            chkInput1Inactive1.TabIndex = 0;
            chkInput1Inactive1.UseVisualStyleBackColor = true;
            // 
            // chkInput2Inactive1
            // 
            chkInput2Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Inactive1.AutoSize = true;
            chkInput2Inactive1.Location = new System.Drawing.Point(417, 308);
            chkInput2Inactive1.Name = "chkInput2Inactive1";
            chkInput2Inactive1.Size = new System.Drawing.Size(15, 14);
            chkInput2Inactive1.TabIndex = 0;
            chkInput2Inactive1.UseVisualStyleBackColor = true;
            // 
            // chkInput3Inactive1
            // 
            chkInput3Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Inactive1.AutoSize = true;
            chkInput3Inactive1.Location = new System.Drawing.Point(417, 338);
            chkInput3Inactive1.Name = "chkInput3Inactive1";
            chkInput3Inactive1.Size = new System.Drawing.Size(15, 14);
            chkInput3Inactive1.TabIndex = 0;
            chkInput3Inactive1.UseVisualStyleBackColor = true;
            // 
            // chkInput2Active2
            // 
            chkInput2Active2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Active2.AutoSize = true;
            chkInput2Active2.Location = new System.Drawing.Point(567, 218);
            chkInput2Active2.Name = "chkInput2Active2";
            chkInput2Active2.Size = new System.Drawing.Size(15, 14);
            chkInput2Active2.TabIndex = 0;
            chkInput2Active2.UseVisualStyleBackColor = true;
            // 
            // chkInput3Active2
            // 
            chkInput3Active2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Active2.AutoSize = true;
            chkInput3Active2.Location = new System.Drawing.Point(567, 248);
            chkInput3Active2.Name = "chkInput3Active2";
            chkInput3Active2.Size = new System.Drawing.Size(15, 14);
            chkInput3Active2.TabIndex = 0;
            chkInput3Active2.UseVisualStyleBackColor = true;
            // 
            // chkInput1Inactive2
            // 
            chkInput1Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput1Inactive2.AutoSize = true;
            chkInput1Inactive2.Location = new System.Drawing.Point(567, 278);
            chkInput1Inactive2.Name = "chkInput1Inactive2";
            chkInput1Inactive2.Size = new System.Drawing.Size(15, 14);
            chkInput1Inactive2.TabIndex = 0;
            chkInput1Inactive2.UseVisualStyleBackColor = true;
            // 
            // chkInput2Inactive2
            // 
            chkInput2Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Inactive2.AutoSize = true;
            chkInput2Inactive2.Location = new System.Drawing.Point(567, 308);
            chkInput2Inactive2.Name = "chkInput2Inactive2";
            chkInput2Inactive2.Size = new System.Drawing.Size(15, 14);
            chkInput2Inactive2.TabIndex = 0;
            chkInput2Inactive2.UseVisualStyleBackColor = true;
            // 
            // chkInput3Inactive2
            // 
            chkInput3Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Inactive2.AutoSize = true;
            chkInput3Inactive2.Location = new System.Drawing.Point(567, 338);
            chkInput3Inactive2.Name = "chkInput3Inactive2";
            chkInput3Inactive2.Size = new System.Drawing.Size(15, 14);
            chkInput3Inactive2.TabIndex = 0;
            chkInput3Inactive2.UseVisualStyleBackColor = true;
            // 
            // chkInput2Active3
            // 
            chkInput2Active3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Active3.AutoSize = true;
            chkInput2Active3.Location = new System.Drawing.Point(717, 218);
            chkInput2Active3.Name = "chkInput2Active3";
            chkInput2Active3.Size = new System.Drawing.Size(15, 14);
            chkInput2Active3.TabIndex = 0;
            chkInput2Active3.UseVisualStyleBackColor = true;
            // 
            // chkInput3Active3
            // 
            chkInput3Active3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Active3.AutoSize = true;
            chkInput3Active3.Location = new System.Drawing.Point(717, 248);
            chkInput3Active3.Name = "chkInput3Active3";
            chkInput3Active3.Size = new System.Drawing.Size(15, 14);
            chkInput3Active3.TabIndex = 0;
            chkInput3Active3.UseVisualStyleBackColor = true;
            // 
            // chkInput1Inactive3
            // 
            chkInput1Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput1Inactive3.AutoSize = true;
            chkInput1Inactive3.Location = new System.Drawing.Point(717, 278);
            chkInput1Inactive3.Name = "chkInput1Inactive3";
            chkInput1Inactive3.Size = new System.Drawing.Size(15, 14);
            chkInput1Inactive3.TabIndex = 0;
            chkInput1Inactive3.UseVisualStyleBackColor = true;
            // 
            // chkInput2Inactive3
            // 
            chkInput2Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput2Inactive3.AutoSize = true;
            chkInput2Inactive3.Location = new System.Drawing.Point(717, 308);
            chkInput2Inactive3.Name = "chkInput2Inactive3";
            chkInput2Inactive3.Size = new System.Drawing.Size(15, 14);
            chkInput2Inactive3.TabIndex = 0;
            chkInput2Inactive3.UseVisualStyleBackColor = true;
            // 
            // chkInput3Inactive3
            // 
            chkInput3Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkInput3Inactive3.AutoSize = true;
            chkInput3Inactive3.Location = new System.Drawing.Point(717, 338);
            chkInput3Inactive3.Name = "chkInput3Inactive3";
            chkInput3Inactive3.Size = new System.Drawing.Size(15, 14);
            chkInput3Inactive3.TabIndex = 0;
            chkInput3Inactive3.UseVisualStyleBackColor = true;
            // 
            // panel63
            // 
            panel63.Controls.Add(txtTowAlarm);
            panel63.Controls.Add(lblTowAlarm);
            panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            panel63.Location = new System.Drawing.Point(3, 753);
            panel63.Name = "panel63";
            panel63.Size = new System.Drawing.Size(344, 24);
            panel63.TabIndex = 57;
            // 
            // txtTowAlarm
            // 
            txtTowAlarm.Location = new System.Drawing.Point(145, 2);
            txtTowAlarm.MaxLength = 16;
            txtTowAlarm.Name = "txtTowAlarm";
            txtTowAlarm.Size = new System.Drawing.Size(142, 21);
            txtTowAlarm.TabIndex = 52;
            // 
            // lblTowAlarm
            // 
            lblTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblTowAlarm.AutoSize = true;
            lblTowAlarm.Location = new System.Drawing.Point(17, 3);
            lblTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblTowAlarm.Name = "lblTowAlarm";
            lblTowAlarm.Size = new System.Drawing.Size(65, 15);
            lblTowAlarm.TabIndex = 0;
            lblTowAlarm.Text = "Tow Alarm";
            // 
            // chkTowAlarm1
            // 
            chkTowAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkTowAlarm1.AutoSize = true;
            chkTowAlarm1.Location = new System.Drawing.Point(417, 758);
            chkTowAlarm1.Name = "chkTowAlarm1";
            chkTowAlarm1.Size = new System.Drawing.Size(15, 14);
            chkTowAlarm1.TabIndex = 53;
            chkTowAlarm1.UseVisualStyleBackColor = true;
            // 
            // chkTowAlarm2
            // 
            chkTowAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkTowAlarm2.AutoSize = true;
            chkTowAlarm2.Location = new System.Drawing.Point(567, 758);
            chkTowAlarm2.Name = "chkTowAlarm2";
            chkTowAlarm2.Size = new System.Drawing.Size(15, 14);
            chkTowAlarm2.TabIndex = 54;
            chkTowAlarm2.UseVisualStyleBackColor = true;
            // 
            // chkTowAlarm3
            // 
            chkTowAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkTowAlarm3.AutoSize = true;
            chkTowAlarm3.Location = new System.Drawing.Point(717, 758);
            chkTowAlarm3.Name = "chkTowAlarm3";
            chkTowAlarm3.Size = new System.Drawing.Size(15, 14);
            chkTowAlarm3.TabIndex = 55;
            chkTowAlarm3.UseVisualStyleBackColor = true;
            // 
            // lblInput2Call
            // 
            lblInput2Call.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput2Call.AutoSize = true;
            lblInput2Call.Location = new System.Drawing.Point(20, 37);
            lblInput2Call.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            lblInput2Call.Name = "lblInput2Call";
            lblInput2Call.Size = new System.Drawing.Size(112, 15);
            lblInput2Call.TabIndex = 0;
            lblInput2Call.Text = "Press Input2 to Call";
            // 
            // lblInput3Call
            // 
            lblInput3Call.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInput3Call.AutoSize = true;
            lblInput3Call.Location = new System.Drawing.Point(20, 67);
            lblInput3Call.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            lblInput3Call.Name = "lblInput3Call";
            lblInput3Call.Size = new System.Drawing.Size(112, 15);
            lblInput3Call.TabIndex = 0;
            lblInput3Call.Text = "Press Input3 to Call";
            // 
            // chkCallWhenInput2Pressed1
            // 
            chkCallWhenInput2Pressed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput2Pressed1.AutoSize = true;
            chkCallWhenInput2Pressed1.Location = new System.Drawing.Point(417, 38);
            chkCallWhenInput2Pressed1.Name = "chkCallWhenInput2Pressed1";
            chkCallWhenInput2Pressed1.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput2Pressed1.TabIndex = 0;
            chkCallWhenInput2Pressed1.UseVisualStyleBackColor = true;
            // 
            // chkCallWhenInput3Pressed1
            // 
            chkCallWhenInput3Pressed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput3Pressed1.AutoSize = true;
            chkCallWhenInput3Pressed1.Location = new System.Drawing.Point(417, 68);
            chkCallWhenInput3Pressed1.Name = "chkCallWhenInput3Pressed1";
            chkCallWhenInput3Pressed1.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput3Pressed1.TabIndex = 0;
            chkCallWhenInput3Pressed1.UseVisualStyleBackColor = true;
            // 
            // chkCallWhenInput2Pressed2
            // 
            chkCallWhenInput2Pressed2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput2Pressed2.AutoSize = true;
            chkCallWhenInput2Pressed2.Location = new System.Drawing.Point(567, 38);
            chkCallWhenInput2Pressed2.Name = "chkCallWhenInput2Pressed2";
            chkCallWhenInput2Pressed2.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput2Pressed2.TabIndex = 0;
            chkCallWhenInput2Pressed2.UseVisualStyleBackColor = true;
            // 
            // chkCallWhenInput3Pressed2
            // 
            chkCallWhenInput3Pressed2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput3Pressed2.AutoSize = true;
            chkCallWhenInput3Pressed2.Location = new System.Drawing.Point(567, 68);
            chkCallWhenInput3Pressed2.Name = "chkCallWhenInput3Pressed2";
            chkCallWhenInput3Pressed2.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput3Pressed2.TabIndex = 0;
            chkCallWhenInput3Pressed2.UseVisualStyleBackColor = true;
            // 
            // chkCallWhenInput2Pressed3
            // 
            chkCallWhenInput2Pressed3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput2Pressed3.AutoSize = true;
            chkCallWhenInput2Pressed3.Location = new System.Drawing.Point(717, 38);
            chkCallWhenInput2Pressed3.Name = "chkCallWhenInput2Pressed3";
            chkCallWhenInput2Pressed3.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput2Pressed3.TabIndex = 0;
            chkCallWhenInput2Pressed3.UseVisualStyleBackColor = true;
            // 
            // chkCallWhenInput3Pressed3
            // 
            chkCallWhenInput3Pressed3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkCallWhenInput3Pressed3.AutoSize = true;
            chkCallWhenInput3Pressed3.Location = new System.Drawing.Point(717, 68);
            chkCallWhenInput3Pressed3.Name = "chkCallWhenInput3Pressed3";
            chkCallWhenInput3Pressed3.Size = new System.Drawing.Size(15, 14);
            chkCallWhenInput3Pressed3.TabIndex = 0;
            chkCallWhenInput3Pressed3.UseVisualStyleBackColor = true;
            // 
            // panel66
            // 
            panel66.Controls.Add(txtImpact);
            panel66.Controls.Add(lblImpact);
            panel66.Dock = System.Windows.Forms.DockStyle.Fill;
            panel66.Location = new System.Drawing.Point(3, 723);
            panel66.Name = "panel66";
            panel66.Size = new System.Drawing.Size(344, 24);
            panel66.TabIndex = 58;
            // 
            // txtImpact
            // 
            txtImpact.Location = new System.Drawing.Point(145, 0);
            txtImpact.MaxLength = 16;
            txtImpact.Name = "txtImpact";
            txtImpact.Size = new System.Drawing.Size(142, 21);
            txtImpact.TabIndex = 52;
            // 
            // lblImpact
            // 
            lblImpact.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblImpact.AutoSize = true;
            lblImpact.Location = new System.Drawing.Point(17, 4);
            lblImpact.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblImpact.Name = "lblImpact";
            lblImpact.Size = new System.Drawing.Size(44, 15);
            lblImpact.TabIndex = 0;
            lblImpact.Text = "Impact";
            // 
            // chkImpact1
            // 
            chkImpact1.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkImpact1.AutoSize = true;
            chkImpact1.Location = new System.Drawing.Point(417, 728);
            chkImpact1.Name = "chkImpact1";
            chkImpact1.Size = new System.Drawing.Size(15, 14);
            chkImpact1.TabIndex = 53;
            chkImpact1.UseVisualStyleBackColor = true;
            // 
            // chkImpact2
            // 
            chkImpact2.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkImpact2.AutoSize = true;
            chkImpact2.Location = new System.Drawing.Point(567, 728);
            chkImpact2.Name = "chkImpact2";
            chkImpact2.Size = new System.Drawing.Size(15, 14);
            chkImpact2.TabIndex = 54;
            chkImpact2.UseVisualStyleBackColor = true;
            // 
            // chkImpact3
            // 
            chkImpact3.Anchor = System.Windows.Forms.AnchorStyles.None;
            chkImpact3.AutoSize = true;
            chkImpact3.Location = new System.Drawing.Point(717, 728);
            chkImpact3.Name = "chkImpact3";
            chkImpact3.Size = new System.Drawing.Size(15, 14);
            chkImpact3.TabIndex = 55;
            chkImpact3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            tableLayoutPanel3.Controls.Add(btnWriteAuth, 2, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 399);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(866, 29);
            tableLayoutPanel3.TabIndex = 2;
            // 
            // btnWriteAuth
            // 
            btnWriteAuth.Location = new System.Drawing.Point(732, 3);
            btnWriteAuth.Name = "btnWriteAuth";
            btnWriteAuth.Size = new System.Drawing.Size(134, 23);
            btnWriteAuth.TabIndex = 64;
            btnWriteAuth.Text = "Write";
            btnWriteAuth.UseVisualStyleBackColor = true;
            btnWriteAuth.Click += btnWriteAuth_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnWriteSMS);
            panel1.Controls.Add(numSMSTimeZone);
            panel1.Controls.Add(txtSMSPassword);
            panel1.Controls.Add(lblMinutes);
            panel1.Controls.Add(lblSMSTimeZone);
            panel1.Controls.Add(lblSMSPassword);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(940, 40);
            panel1.TabIndex = 0;
            // 
            // btnWriteSMS
            // 
            btnWriteSMS.Location = new System.Drawing.Point(735, 9);
            btnWriteSMS.Name = "btnWriteSMS";
            btnWriteSMS.Size = new System.Drawing.Size(134, 23);
            btnWriteSMS.TabIndex = 27;
            btnWriteSMS.Text = "Write";
            btnWriteSMS.UseVisualStyleBackColor = true;
            btnWriteSMS.Click += btnWriteSMS_Click;
            // 
            // numSMSTimeZone
            // 
            numSMSTimeZone.Location = new System.Drawing.Point(452, 11);
            numSMSTimeZone.Maximum = int.MaxValue;
            numSMSTimeZone.Minimum = int.MinValue;
            numSMSTimeZone.Name = "numSMSTimeZone";
            numSMSTimeZone.Size = new System.Drawing.Size(81, 21);
            numSMSTimeZone.TabIndex = 26;
            // 
            // txtSMSPassword
            // 
            txtSMSPassword.Location = new System.Drawing.Point(145, 11);
            txtSMSPassword.MaxLength = 6;
            txtSMSPassword.Name = "txtSMSPassword";
            txtSMSPassword.Size = new System.Drawing.Size(161, 21);
            txtSMSPassword.TabIndex = 25;
            // 
            // lblMinutes
            // 
            lblMinutes.AutoSize = true;
            lblMinutes.Location = new System.Drawing.Point(539, 13);
            lblMinutes.Name = "lblMinutes";
            lblMinutes.Size = new System.Drawing.Size(51, 15);
            lblMinutes.TabIndex = 4;
            lblMinutes.Text = "minutes";
            // 
            // lblSMSTimeZone
            // 
            lblSMSTimeZone.AutoSize = true;
            lblSMSTimeZone.Location = new System.Drawing.Point(328, 13);
            lblSMSTimeZone.Name = "lblSMSTimeZone";
            lblSMSTimeZone.Size = new System.Drawing.Size(93, 15);
            lblSMSTimeZone.TabIndex = 5;
            lblSMSTimeZone.Text = "SMS TimeZone";
            // 
            // lblSMSPassword
            // 
            lblSMSPassword.AutoSize = true;
            lblSMSPassword.Location = new System.Drawing.Point(21, 14);
            lblSMSPassword.Name = "lblSMSPassword";
            lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            lblSMSPassword.TabIndex = 6;
            lblSMSPassword.Text = "SMS Password";
            // 
            // pagGPRS
            // 
            pagGPRS.Controls.Add(groupBox1);
            pagGPRS.Controls.Add(gboxGPRS);
            pagGPRS.Location = new System.Drawing.Point(4, 27);
            pagGPRS.Name = "pagGPRS";
            pagGPRS.Size = new System.Drawing.Size(946, 579);
            pagGPRS.TabIndex = 2;
            pagGPRS.Text = "GPRS";
            pagGPRS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(flowLayoutPanel2);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 217);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(946, 365);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(tableLayoutPanel11);
            flowLayoutPanel2.Controls.Add(panel10);
            flowLayoutPanel2.Controls.Add(tableLayoutPanel21);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(940, 345);
            flowLayoutPanel2.TabIndex = 8;
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.ColumnCount = 4;
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            tableLayoutPanel11.Controls.Add(lblAuthGPRS, 0, 0);
            tableLayoutPanel11.Controls.Add(label4, 1, 0);
            tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 1;
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel11.Size = new System.Drawing.Size(872, 28);
            tableLayoutPanel11.TabIndex = 0;
            // 
            // lblAuthGPRS
            // 
            lblAuthGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblAuthGPRS.AutoSize = true;
            lblAuthGPRS.Location = new System.Drawing.Point(100, 6);
            lblAuthGPRS.Margin = new System.Windows.Forms.Padding(100, 0, 3, 0);
            lblAuthGPRS.Name = "lblAuthGPRS";
            lblAuthGPRS.Size = new System.Drawing.Size(78, 15);
            lblAuthGPRS.TabIndex = 0;
            lblAuthGPRS.Text = "Authorization";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(427, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 15);
            label4.TabIndex = 2;
            label4.Text = "GPRS";
            // 
            // panel10
            // 
            panel10.Controls.Add(tabpanGPRSAuth);
            panel10.Location = new System.Drawing.Point(3, 37);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(869, 275);
            panel10.TabIndex = 3;
            // 
            // tabpanGPRSAuth
            // 
            tabpanGPRSAuth.AutoScroll = true;
            tabpanGPRSAuth.ColumnCount = 4;
            tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            tabpanGPRSAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tabpanGPRSAuth.Controls.Add(panel11, 0, 9);
            tabpanGPRSAuth.Controls.Add(panel12, 0, 7);
            tabpanGPRSAuth.Controls.Add(panel13, 0, 6);
            tabpanGPRSAuth.Controls.Add(panel14, 0, 8);
            tabpanGPRSAuth.Controls.Add(panel15, 0, 10);
            tabpanGPRSAuth.Controls.Add(panel16, 0, 0);
            tabpanGPRSAuth.Controls.Add(panel17, 0, 11);
            tabpanGPRSAuth.Controls.Add(panel18, 0, 17);
            tabpanGPRSAuth.Controls.Add(panel19, 0, 12);
            tabpanGPRSAuth.Controls.Add(panel20, 0, 13);
            tabpanGPRSAuth.Controls.Add(chkGPRSSOSAlarm, 1, 0);
            tabpanGPRSAuth.Controls.Add(chkGPRSPowerLowAlarm, 1, 6);
            tabpanGPRSAuth.Controls.Add(chkGPRSSpeedingAlarm, 1, 7);
            tabpanGPRSAuth.Controls.Add(chkGPRSRebootReport, 1, 11);
            tabpanGPRSAuth.Controls.Add(chkGPRSHeartbeat, 1, 12);
            tabpanGPRSAuth.Controls.Add(chkGPRSHeadingChange, 1, 13);
            tabpanGPRSAuth.Controls.Add(panel21, 1, 8);
            tabpanGPRSAuth.Controls.Add(panel22, 1, 9);
            tabpanGPRSAuth.Controls.Add(panel24, 1, 17);
            tabpanGPRSAuth.Controls.Add(chkGPRSDistanceReport, 1, 10);
            tabpanGPRSAuth.Controls.Add(chkGPRSInput2Active, 1, 1);
            tabpanGPRSAuth.Controls.Add(chkGPRSInput3Active, 1, 2);
            tabpanGPRSAuth.Controls.Add(chkGPRSInput1Inctive, 1, 3);
            tabpanGPRSAuth.Controls.Add(chkGPRSInput2Inctive, 1, 4);
            tabpanGPRSAuth.Controls.Add(chkGPRSInput3Inctive, 1, 5);
            tabpanGPRSAuth.Controls.Add(panel57, 0, 1);
            tabpanGPRSAuth.Controls.Add(panel58, 0, 2);
            tabpanGPRSAuth.Controls.Add(panel59, 0, 3);
            tabpanGPRSAuth.Controls.Add(panel60, 0, 4);
            tabpanGPRSAuth.Controls.Add(panel61, 0, 5);
            tabpanGPRSAuth.Controls.Add(panel62, 0, 16);
            tabpanGPRSAuth.Controls.Add(chkGPRSTowAlarm, 1, 15);
            tabpanGPRSAuth.Controls.Add(chkGPRSRFID, 1, 16);
            tabpanGPRSAuth.Controls.Add(panel64, 0, 15);
            tabpanGPRSAuth.Controls.Add(panel65, 0, 14);
            tabpanGPRSAuth.Controls.Add(chkGPRSImpact, 1, 14);
            tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            tabpanGPRSAuth.RowCount = 18;
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tabpanGPRSAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tabpanGPRSAuth.Size = new System.Drawing.Size(867, 278);
            tabpanGPRSAuth.TabIndex = 7;
            // 
            // panel11
            // 
            panel11.Controls.Add(lblExitSleepGPRS);
            panel11.Controls.Add(lblEnterSleepGPRS);
            panel11.Controls.Add(lblSleepAlarmGPRS);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Location = new System.Drawing.Point(3, 303);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(344, 54);
            panel11.TabIndex = 6;
            // 
            // lblExitSleepGPRS
            // 
            lblExitSleepGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblExitSleepGPRS.AutoSize = true;
            lblExitSleepGPRS.Location = new System.Drawing.Point(58, 32);
            lblExitSleepGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblExitSleepGPRS.Name = "lblExitSleepGPRS";
            lblExitSleepGPRS.Size = new System.Drawing.Size(62, 15);
            lblExitSleepGPRS.TabIndex = 0;
            lblExitSleepGPRS.Text = "Exit Alarm";
            // 
            // lblEnterSleepGPRS
            // 
            lblEnterSleepGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEnterSleepGPRS.AutoSize = true;
            lblEnterSleepGPRS.Location = new System.Drawing.Point(57, 17);
            lblEnterSleepGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblEnterSleepGPRS.Name = "lblEnterSleepGPRS";
            lblEnterSleepGPRS.Size = new System.Drawing.Size(71, 15);
            lblEnterSleepGPRS.TabIndex = 0;
            lblEnterSleepGPRS.Text = "Enter Alarm";
            // 
            // lblSleepAlarmGPRS
            // 
            lblSleepAlarmGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSleepAlarmGPRS.AutoSize = true;
            lblSleepAlarmGPRS.Location = new System.Drawing.Point(17, 1);
            lblSleepAlarmGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblSleepAlarmGPRS.Name = "lblSleepAlarmGPRS";
            lblSleepAlarmGPRS.Size = new System.Drawing.Size(74, 15);
            lblSleepAlarmGPRS.TabIndex = 0;
            lblSleepAlarmGPRS.Text = "Sleep Alarm";
            // 
            // panel12
            // 
            panel12.Controls.Add(numGPRSMaxSpeed);
            panel12.Controls.Add(lblKmh3);
            panel12.Controls.Add(lblMaxSpeedGPRS);
            panel12.Controls.Add(lblSpeedingGPRS);
            panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            panel12.Location = new System.Drawing.Point(3, 213);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(344, 24);
            panel12.TabIndex = 3;
            // 
            // numGPRSMaxSpeed
            // 
            numGPRSMaxSpeed.Location = new System.Drawing.Point(148, 2);
            numGPRSMaxSpeed.Maximum = 255;
            numGPRSMaxSpeed.Name = "numGPRSMaxSpeed";
            numGPRSMaxSpeed.Size = new System.Drawing.Size(69, 21);
            numGPRSMaxSpeed.TabIndex = 2;
            // 
            // lblKmh3
            // 
            lblKmh3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblKmh3.AutoSize = true;
            lblKmh3.Location = new System.Drawing.Point(223, 6);
            lblKmh3.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblKmh3.Name = "lblKmh3";
            lblKmh3.Size = new System.Drawing.Size(36, 15);
            lblKmh3.TabIndex = 0;
            lblKmh3.Text = "Km/h";
            // 
            // lblMaxSpeedGPRS
            // 
            lblMaxSpeedGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblMaxSpeedGPRS.AutoSize = true;
            lblMaxSpeedGPRS.Location = new System.Drawing.Point(271, 2);
            lblMaxSpeedGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblMaxSpeedGPRS.Name = "lblMaxSpeedGPRS";
            lblMaxSpeedGPRS.Size = new System.Drawing.Size(70, 15);
            lblMaxSpeedGPRS.TabIndex = 0;
            lblMaxSpeedGPRS.Text = "Max Speed";
            lblMaxSpeedGPRS.Visible = false;
            // 
            // lblSpeedingGPRS
            // 
            lblSpeedingGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSpeedingGPRS.AutoSize = true;
            lblSpeedingGPRS.Location = new System.Drawing.Point(17, 4);
            lblSpeedingGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblSpeedingGPRS.Name = "lblSpeedingGPRS";
            lblSpeedingGPRS.Size = new System.Drawing.Size(95, 15);
            lblSpeedingGPRS.TabIndex = 0;
            lblSpeedingGPRS.Text = "Speeding Alarm";
            // 
            // panel13
            // 
            panel13.Controls.Add(lblPowerLowGPRS);
            panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            panel13.Location = new System.Drawing.Point(3, 183);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(344, 24);
            panel13.TabIndex = 2;
            // 
            // lblPowerLowGPRS
            // 
            lblPowerLowGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPowerLowGPRS.AutoSize = true;
            lblPowerLowGPRS.Location = new System.Drawing.Point(17, 4);
            lblPowerLowGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblPowerLowGPRS.Name = "lblPowerLowGPRS";
            lblPowerLowGPRS.Size = new System.Drawing.Size(103, 15);
            lblPowerLowGPRS.TabIndex = 0;
            lblPowerLowGPRS.Text = "Power Low Alarm";
            // 
            // panel14
            // 
            panel14.Controls.Add(lblExitGPSGPRS);
            panel14.Controls.Add(lblEnterGPSGPRS);
            panel14.Controls.Add(lblGPSBlindGPRS);
            panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            panel14.Location = new System.Drawing.Point(3, 243);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(344, 54);
            panel14.TabIndex = 4;
            // 
            // lblExitGPSGPRS
            // 
            lblExitGPSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblExitGPSGPRS.AutoSize = true;
            lblExitGPSGPRS.Location = new System.Drawing.Point(57, 35);
            lblExitGPSGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblExitGPSGPRS.Name = "lblExitGPSGPRS";
            lblExitGPSGPRS.Size = new System.Drawing.Size(62, 15);
            lblExitGPSGPRS.TabIndex = 0;
            lblExitGPSGPRS.Text = "Exit Alarm";
            // 
            // lblEnterGPSGPRS
            // 
            lblEnterGPSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEnterGPSGPRS.AutoSize = true;
            lblEnterGPSGPRS.Location = new System.Drawing.Point(57, 19);
            lblEnterGPSGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblEnterGPSGPRS.Name = "lblEnterGPSGPRS";
            lblEnterGPSGPRS.Size = new System.Drawing.Size(71, 15);
            lblEnterGPSGPRS.TabIndex = 0;
            lblEnterGPSGPRS.Text = "Enter Alarm";
            // 
            // lblGPSBlindGPRS
            // 
            lblGPSBlindGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGPSBlindGPRS.AutoSize = true;
            lblGPSBlindGPRS.Location = new System.Drawing.Point(17, 4);
            lblGPSBlindGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblGPSBlindGPRS.Name = "lblGPSBlindGPRS";
            lblGPSBlindGPRS.Size = new System.Drawing.Size(98, 15);
            lblGPSBlindGPRS.TabIndex = 0;
            lblGPSBlindGPRS.Text = "GPS Blind Alarm";
            // 
            // panel15
            // 
            panel15.Controls.Add(numGPRSDistance);
            panel15.Controls.Add(label20);
            panel15.Controls.Add(lblm);
            panel15.Controls.Add(lblDistanceCapGPRS);
            panel15.Controls.Add(lblDistanceGPRS);
            panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            panel15.Location = new System.Drawing.Point(3, 363);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(344, 24);
            panel15.TabIndex = 10;
            // 
            // numGPRSDistance
            // 
            numGPRSDistance.Location = new System.Drawing.Point(148, 2);
            numGPRSDistance.Maximum = 65535;
            numGPRSDistance.Name = "numGPRSDistance";
            numGPRSDistance.Size = new System.Drawing.Size(70, 21);
            numGPRSDistance.TabIndex = 2;
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(71, 27);
            label20.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(0, 15);
            label20.TabIndex = 0;
            // 
            // lblm
            // 
            lblm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblm.AutoSize = true;
            lblm.Location = new System.Drawing.Point(223, 4);
            lblm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblm.Name = "lblm";
            lblm.Size = new System.Drawing.Size(18, 15);
            lblm.TabIndex = 0;
            lblm.Text = "m";
            // 
            // lblDistanceCapGPRS
            // 
            lblDistanceCapGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDistanceCapGPRS.AutoSize = true;
            lblDistanceCapGPRS.Location = new System.Drawing.Point(250, 3);
            lblDistanceCapGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblDistanceCapGPRS.Name = "lblDistanceCapGPRS";
            lblDistanceCapGPRS.Size = new System.Drawing.Size(55, 15);
            lblDistanceCapGPRS.TabIndex = 0;
            lblDistanceCapGPRS.Text = "Distance";
            lblDistanceCapGPRS.Visible = false;
            // 
            // lblDistanceGPRS
            // 
            lblDistanceGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDistanceGPRS.AutoSize = true;
            lblDistanceGPRS.Location = new System.Drawing.Point(17, 3);
            lblDistanceGPRS.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            lblDistanceGPRS.Name = "lblDistanceGPRS";
            lblDistanceGPRS.Size = new System.Drawing.Size(132, 15);
            lblDistanceGPRS.TabIndex = 0;
            lblDistanceGPRS.Text = "Distance Interval Alarm";
            // 
            // panel16
            // 
            panel16.Controls.Add(lblSOSGPRS);
            panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            panel16.Location = new System.Drawing.Point(3, 3);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(344, 24);
            panel16.TabIndex = 1;
            // 
            // lblSOSGPRS
            // 
            lblSOSGPRS.Anchor = System.Windows.Forms.AnchorStyles.Left;
        }
    }
}
