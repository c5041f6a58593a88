namespace DorriLia
{
    using System.Windows.Forms;

    partial class FrmMainOBD
    {
        private void InitializeComponentPart4()
        {
            this.panel15.Location = new System.Drawing.Point( 3, 303 );
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size( 344, 24 );
            this.panel15.TabIndex = 10;
            // 
            // numGPRSDistance
            // 
            this.numGPRSDistance.Location = new System.Drawing.Point( 148, 2 );
            this.numGPRSDistance.Maximum = new decimal( new int[] {
            -1,
            0,
            0,
            0} );
            this.numGPRSDistance.Name = "numGPRSDistance";
            this.numGPRSDistance.Size = new System.Drawing.Size( 70, 21 );
            this.numGPRSDistance.TabIndex = 2;
            this.numGPRSDistance.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point( 71, 27 );
            this.label20.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size( 0, 15 );
            this.label20.TabIndex = 0;
            // 
            // lblm
            // 
            this.lblm.Anchor = AnchorStyles.Left;
            this.lblm.AutoSize = true;
            this.lblm.Location = new System.Drawing.Point( 223, 4 );
            this.lblm.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblm.Name = "lblm";
            this.lblm.Size = new System.Drawing.Size( 18, 15 );
            this.lblm.TabIndex = 0;
            this.lblm.Text = "m";
            // 
            // lblDistanceCapGPRS
            // 
            this.lblDistanceCapGPRS.Anchor = AnchorStyles.Left;
            this.lblDistanceCapGPRS.AutoSize = true;
            this.lblDistanceCapGPRS.Location = new System.Drawing.Point( 250, 3 );
            this.lblDistanceCapGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblDistanceCapGPRS.Name = "lblDistanceCapGPRS";
            this.lblDistanceCapGPRS.Size = new System.Drawing.Size( 55, 15 );
            this.lblDistanceCapGPRS.TabIndex = 0;
            this.lblDistanceCapGPRS.Text = "Distance";
            this.lblDistanceCapGPRS.Visible = false;
            // 
            // lblDistanceGPRS
            // 
            this.lblDistanceGPRS.Anchor = AnchorStyles.Left;
            this.lblDistanceGPRS.AutoSize = true;
            this.lblDistanceGPRS.Location = new System.Drawing.Point( 17, 3 );
            this.lblDistanceGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblDistanceGPRS.Name = "lblDistanceGPRS";
            this.lblDistanceGPRS.Size = new System.Drawing.Size( 132, 15 );
            this.lblDistanceGPRS.TabIndex = 0;
            this.lblDistanceGPRS.Text = "Distance Interval Alarm";
            // 
            // panel16
            // 
            this.panel16.Controls.Add( this.lblSOSGPRS );
            this.panel16.Dock = DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point( 3, 3 );
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size( 344, 24 );
            this.panel16.TabIndex = 1;
            // 
            // lblSOSGPRS
            // 
            this.lblSOSGPRS.Anchor = AnchorStyles.Left;
            this.lblSOSGPRS.AutoSize = true;
            this.lblSOSGPRS.Location = new System.Drawing.Point( 17, 6 );
            this.lblSOSGPRS.Margin = new System.Windows.Forms.Padding( 0, 0, 3, 0 );
            this.lblSOSGPRS.Name = "lblSOSGPRS";
            this.lblSOSGPRS.Size = new System.Drawing.Size( 67, 15 );
            this.lblSOSGPRS.TabIndex = 0;
            this.lblSOSGPRS.Text = "SOS Alarm";
            // 
            // panel17
            // 
            this.panel17.Controls.Add( this.lblRebootGPRS );
            this.panel17.Dock = DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point( 3, 333 );
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size( 344, 24 );
            this.panel17.TabIndex = 1;
            // 
            // lblRebootGPRS
            // 
            this.lblRebootGPRS.Anchor = AnchorStyles.Left;
            this.lblRebootGPRS.AutoSize = true;
            this.lblRebootGPRS.Location = new System.Drawing.Point( 17, 2 );
            this.lblRebootGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblRebootGPRS.Name = "lblRebootGPRS";
            this.lblRebootGPRS.Size = new System.Drawing.Size( 47, 15 );
            this.lblRebootGPRS.TabIndex = 0;
            this.lblRebootGPRS.Text = "Reboot";
            // 
            // panGPRSGeo
            // 
            this.panGPRSGeo.Controls.Add( this.lblExitGeofenceGPRS );
            this.panGPRSGeo.Controls.Add( this.lblEnterGeoFenceGPRS );
            this.panGPRSGeo.Controls.Add( this.lblGeoFenceGPRS );
            this.panGPRSGeo.Dock = DockStyle.Fill;
            this.panGPRSGeo.Location = new System.Drawing.Point( 3, 453 );
            this.panGPRSGeo.Name = "panGPRSGeo";
            this.panGPRSGeo.Size = new System.Drawing.Size( 344, 84 );
            this.panGPRSGeo.TabIndex = 11;
            // 
            // lblExitGeofenceGPRS
            // 
            this.lblExitGeofenceGPRS.Anchor = AnchorStyles.Left;
            this.lblExitGeofenceGPRS.AutoSize = true;
            this.lblExitGeofenceGPRS.Location = new System.Drawing.Point( 71, 50 );
            this.lblExitGeofenceGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblExitGeofenceGPRS.Name = "lblExitGeofenceGPRS";
            this.lblExitGeofenceGPRS.Size = new System.Drawing.Size( 62, 15 );
            this.lblExitGeofenceGPRS.TabIndex = 3;
            this.lblExitGeofenceGPRS.Text = "Exit Alarm";
            // 
            // lblEnterGeoFenceGPRS
            // 
            this.lblEnterGeoFenceGPRS.Anchor = AnchorStyles.Left;
            this.lblEnterGeoFenceGPRS.AutoSize = true;
            this.lblEnterGeoFenceGPRS.Location = new System.Drawing.Point( 71, 34 );
            this.lblEnterGeoFenceGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblEnterGeoFenceGPRS.Name = "lblEnterGeoFenceGPRS";
            this.lblEnterGeoFenceGPRS.Size = new System.Drawing.Size( 71, 15 );
            this.lblEnterGeoFenceGPRS.TabIndex = 2;
            this.lblEnterGeoFenceGPRS.Text = "Enter Alarm";
            // 
            // lblGeoFenceGPRS
            // 
            this.lblGeoFenceGPRS.Anchor = AnchorStyles.Left;
            this.lblGeoFenceGPRS.AutoSize = true;
            this.lblGeoFenceGPRS.Location = new System.Drawing.Point( 17, 19 );
            this.lblGeoFenceGPRS.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblGeoFenceGPRS.Name = "lblGeoFenceGPRS";
            this.lblGeoFenceGPRS.Size = new System.Drawing.Size( 105, 15 );
            this.lblGeoFenceGPRS.TabIndex = 0;
            this.lblGeoFenceGPRS.Text = "GEO Fence Alarm";
            // 
            // panel19
            // 
            this.panel19.Controls.Add( this.numGPRSHeartbeatInterval );
            this.panel19.Controls.Add( this.lblHeartbeatGPRS );
            this.panel19.Controls.Add( this.lblMinutes4 );
            this.panel19.Dock = DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point( 3, 393 );
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size( 344, 24 );
            this.panel19.TabIndex = 13;
            // 
            // numGPRSHeartbeatInterval
            // 
            this.numGPRSHeartbeatInterval.Location = new System.Drawing.Point( 148, 4 );
            this.numGPRSHeartbeatInterval.Maximum = new decimal( new int[] {
            65535,
            0,
            0,
            0} );
            this.numGPRSHeartbeatInterval.Name = "numGPRSHeartbeatInterval";
            this.numGPRSHeartbeatInterval.Size = new System.Drawing.Size( 70, 21 );
            this.numGPRSHeartbeatInterval.TabIndex = 2;
            this.numGPRSHeartbeatInterval.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // lblHeartbeatGPRS
            // 
            this.lblHeartbeatGPRS.Anchor = AnchorStyles.Left;
            this.lblHeartbeatGPRS.AutoSize = true;
            this.lblHeartbeatGPRS.Location = new System.Drawing.Point( 17, 5 );
            this.lblHeartbeatGPRS.Margin = new System.Windows.Forms.Padding( 20, 0, 3, 0 );
            this.lblHeartbeatGPRS.Name = "lblHeartbeatGPRS";
            this.lblHeartbeatGPRS.Size = new System.Drawing.Size( 101, 15 );
            this.lblHeartbeatGPRS.TabIndex = 12;
            this.lblHeartbeatGPRS.Text = "Heartbeat Report";
            // 
            // lblMinutes4
            // 
            this.lblMinutes4.Anchor = AnchorStyles.Left;
            this.lblMinutes4.AutoSize = true;
            this.lblMinutes4.Location = new System.Drawing.Point( 221, 6 );
            this.lblMinutes4.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblMinutes4.Name = "lblMinutes4";
            this.lblMinutes4.Size = new System.Drawing.Size( 28, 15 );
            this.lblMinutes4.TabIndex = 0;
            this.lblMinutes4.Text = "min";
            // 
            // panel20
            // 
            this.panel20.Controls.Add( this.numGPRSHeadingChange );
            this.panel20.Controls.Add( this.lblHeadingChangeGPRS );
            this.panel20.Controls.Add( this.lblDegree );
            this.panel20.Dock = DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point( 3, 423 );
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size( 344, 24 );
            this.panel20.TabIndex = 14;
            // 
            // numGPRSHeadingChange
            // 
            this.numGPRSHeadingChange.Location = new System.Drawing.Point( 148, 4 );
            this.numGPRSHeadingChange.Maximum = new decimal( new int[] {
            359,
            0,
            0,
            0} );
            this.numGPRSHeadingChange.Name = "numGPRSHeadingChange";
            this.numGPRSHeadingChange.Size = new System.Drawing.Size( 70, 21 );
            this.numGPRSHeadingChange.TabIndex = 2;
            this.numGPRSHeadingChange.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // lblHeadingChangeGPRS
            // 
            this.lblHeadingChangeGPRS.Anchor = AnchorStyles.Left;
            this.lblHeadingChangeGPRS.AutoSize = true;
            this.lblHeadingChangeGPRS.Location = new System.Drawing.Point( 17, 4 );
            this.lblHeadingChangeGPRS.Margin = new System.Windows.Forms.Padding( 20, 0, 3, 0 );
            this.lblHeadingChangeGPRS.Name = "lblHeadingChangeGPRS";
            this.lblHeadingChangeGPRS.Size = new System.Drawing.Size( 100, 15 );
            this.lblHeadingChangeGPRS.TabIndex = 12;
            this.lblHeadingChangeGPRS.Text = "Heading Change";
            // 
            // lblDegree
            // 
            this.lblDegree.Anchor = AnchorStyles.Left;
            this.lblDegree.AutoSize = true;
            this.lblDegree.Location = new System.Drawing.Point( 221, 9 );
            this.lblDegree.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size( 46, 15 );
            this.lblDegree.TabIndex = 0;
            this.lblDegree.Text = "degree";
            // 
            // chkGPRSSOSAlarm
            // 
            this.chkGPRSSOSAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSSOSAlarm.AutoSize = true;
            this.chkGPRSSOSAlarm.Location = new System.Drawing.Point( 438, 8 );
            this.chkGPRSSOSAlarm.Name = "chkGPRSSOSAlarm";
            this.chkGPRSSOSAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSSOSAlarm.TabIndex = 86;
            this.chkGPRSSOSAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSSOSAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSPowerLowAlarm
            // 
            this.chkGPRSPowerLowAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSPowerLowAlarm.AutoSize = true;
            this.chkGPRSPowerLowAlarm.Location = new System.Drawing.Point( 438, 38 );
            this.chkGPRSPowerLowAlarm.Name = "chkGPRSPowerLowAlarm";
            this.chkGPRSPowerLowAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSPowerLowAlarm.TabIndex = 87;
            this.chkGPRSPowerLowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSPowerLowAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSSpeedingAlarm
            // 
            this.chkGPRSSpeedingAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSSpeedingAlarm.AutoSize = true;
            this.chkGPRSSpeedingAlarm.Location = new System.Drawing.Point( 438, 158 );
            this.chkGPRSSpeedingAlarm.Name = "chkGPRSSpeedingAlarm";
            this.chkGPRSSpeedingAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSSpeedingAlarm.TabIndex = 88;
            this.chkGPRSSpeedingAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSSpeedingAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSRebootReport
            // 
            this.chkGPRSRebootReport.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSRebootReport.AutoSize = true;
            this.chkGPRSRebootReport.Location = new System.Drawing.Point( 438, 338 );
            this.chkGPRSRebootReport.Name = "chkGPRSRebootReport";
            this.chkGPRSRebootReport.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSRebootReport.TabIndex = 94;
            this.chkGPRSRebootReport.UseVisualStyleBackColor = true;
            this.chkGPRSRebootReport.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSHeartbeat
            // 
            this.chkGPRSHeartbeat.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSHeartbeat.AutoSize = true;
            this.chkGPRSHeartbeat.Location = new System.Drawing.Point( 438, 398 );
            this.chkGPRSHeartbeat.Name = "chkGPRSHeartbeat";
            this.chkGPRSHeartbeat.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSHeartbeat.TabIndex = 95;
            this.chkGPRSHeartbeat.UseVisualStyleBackColor = true;
            this.chkGPRSHeartbeat.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSHeadingChange
            // 
            this.chkGPRSHeadingChange.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSHeadingChange.AutoSize = true;
            this.chkGPRSHeadingChange.Location = new System.Drawing.Point( 438, 428 );
            this.chkGPRSHeadingChange.Name = "chkGPRSHeadingChange";
            this.chkGPRSHeadingChange.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSHeadingChange.TabIndex = 96;
            this.chkGPRSHeadingChange.UseVisualStyleBackColor = true;
            this.chkGPRSHeadingChange.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // panel21
            // 
            this.panel21.Controls.Add( this.chkGPRSEnterBlindAlarm );
            this.panel21.Controls.Add( this.chkGPRSExitBlindAlarm );
            this.panel21.Location = new System.Drawing.Point( 353, 183 );
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size( 186, 54 );
            this.panel21.TabIndex = 15;
            // 
            // chkGPRSEnterBlindAlarm
            // 
            this.chkGPRSEnterBlindAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSEnterBlindAlarm.AutoSize = true;
            this.chkGPRSEnterBlindAlarm.Location = new System.Drawing.Point( 85, 18 );
            this.chkGPRSEnterBlindAlarm.Name = "chkGPRSEnterBlindAlarm";
            this.chkGPRSEnterBlindAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSEnterBlindAlarm.TabIndex = 89;
            this.chkGPRSEnterBlindAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSEnterBlindAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSExitBlindAlarm
            // 
            this.chkGPRSExitBlindAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSExitBlindAlarm.AutoSize = true;
            this.chkGPRSExitBlindAlarm.Location = new System.Drawing.Point( 85, 37 );
            this.chkGPRSExitBlindAlarm.Name = "chkGPRSExitBlindAlarm";
            this.chkGPRSExitBlindAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSExitBlindAlarm.TabIndex = 90;
            this.chkGPRSExitBlindAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSExitBlindAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // panel22
            // 
            this.panel22.Controls.Add( this.chkGPRSExitSleepAlarm );
            this.panel22.Controls.Add( this.chkGPRSEnterSleepAlarm );
            this.panel22.Dock = DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point( 353, 243 );
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size( 186, 54 );
            this.panel22.TabIndex = 15;
            // 
            // chkGPRSExitSleepAlarm
            // 
            this.chkGPRSExitSleepAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSExitSleepAlarm.AutoSize = true;
            this.chkGPRSExitSleepAlarm.Location = new System.Drawing.Point( 85, 37 );
            this.chkGPRSExitSleepAlarm.Name = "chkGPRSExitSleepAlarm";
            this.chkGPRSExitSleepAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSExitSleepAlarm.TabIndex = 92;
            this.chkGPRSExitSleepAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSExitSleepAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSEnterSleepAlarm
            // 
            this.chkGPRSEnterSleepAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSEnterSleepAlarm.AutoSize = true;
            this.chkGPRSEnterSleepAlarm.Location = new System.Drawing.Point( 85, 18 );
            this.chkGPRSEnterSleepAlarm.Name = "chkGPRSEnterSleepAlarm";
            this.chkGPRSEnterSleepAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSEnterSleepAlarm.TabIndex = 91;
            this.chkGPRSEnterSleepAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSEnterSleepAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // panGPRSGeo1
            // 
            this.panGPRSGeo1.Controls.Add( this.chkGPRSExitGeoFence );
            this.panGPRSGeo1.Controls.Add( this.chkGPRSEnterGeoFence );
            this.panGPRSGeo1.Dock = DockStyle.Fill;
            this.panGPRSGeo1.Location = new System.Drawing.Point( 353, 453 );
            this.panGPRSGeo1.Name = "panGPRSGeo1";
            this.panGPRSGeo1.Size = new System.Drawing.Size( 186, 84 );
            this.panGPRSGeo1.TabIndex = 16;
            // 
            // chkGPRSExitGeoFence
            // 
            this.chkGPRSExitGeoFence.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSExitGeoFence.AutoSize = true;
            this.chkGPRSExitGeoFence.Location = new System.Drawing.Point( 85, 52 );
            this.chkGPRSExitGeoFence.Name = "chkGPRSExitGeoFence";
            this.chkGPRSExitGeoFence.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSExitGeoFence.TabIndex = 98;
            this.chkGPRSExitGeoFence.UseVisualStyleBackColor = true;
            this.chkGPRSExitGeoFence.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSEnterGeoFence
            // 
            this.chkGPRSEnterGeoFence.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSEnterGeoFence.AutoSize = true;
            this.chkGPRSEnterGeoFence.Location = new System.Drawing.Point( 85, 36 );
            this.chkGPRSEnterGeoFence.Name = "chkGPRSEnterGeoFence";
            this.chkGPRSEnterGeoFence.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSEnterGeoFence.TabIndex = 97;
            this.chkGPRSEnterGeoFence.UseVisualStyleBackColor = true;
            this.chkGPRSEnterGeoFence.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSDistanceReport
            // 
            this.chkGPRSDistanceReport.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSDistanceReport.AutoSize = true;
            this.chkGPRSDistanceReport.Location = new System.Drawing.Point( 438, 308 );
            this.chkGPRSDistanceReport.Name = "chkGPRSDistanceReport";
            this.chkGPRSDistanceReport.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSDistanceReport.TabIndex = 93;
            this.chkGPRSDistanceReport.UseVisualStyleBackColor = true;
            this.chkGPRSDistanceReport.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // panel39
            // 
            this.panel39.Controls.Add( this.lblGPRSTowAlarm );
            this.panel39.Dock = DockStyle.Fill;
            this.panel39.Location = new System.Drawing.Point( 3, 363 );
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size( 344, 24 );
            this.panel39.TabIndex = 97;
            // 
            // lblGPRSTowAlarm
            // 
            this.lblGPRSTowAlarm.Anchor = AnchorStyles.Left;
            this.lblGPRSTowAlarm.AutoSize = true;
            this.lblGPRSTowAlarm.Location = new System.Drawing.Point( 17, 3 );
            this.lblGPRSTowAlarm.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblGPRSTowAlarm.Name = "lblGPRSTowAlarm";
            this.lblGPRSTowAlarm.Size = new System.Drawing.Size( 65, 15 );
            this.lblGPRSTowAlarm.TabIndex = 0;
            this.lblGPRSTowAlarm.Text = "Tow Alarm";
            // 
            // chkGPRSTowAlarm
            // 
            this.chkGPRSTowAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSTowAlarm.AutoSize = true;
            this.chkGPRSTowAlarm.Location = new System.Drawing.Point( 438, 368 );
            this.chkGPRSTowAlarm.Name = "chkGPRSTowAlarm";
            this.chkGPRSTowAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSTowAlarm.TabIndex = 94;
            this.chkGPRSTowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSTowAlarm.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkBuzzerSOSAlarm
            // 
            this.chkBuzzerSOSAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerSOSAlarm.AutoSize = true;
            this.chkBuzzerSOSAlarm.Location = new System.Drawing.Point( 632, 8 );
            this.chkBuzzerSOSAlarm.Name = "chkBuzzerSOSAlarm";
            this.chkBuzzerSOSAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerSOSAlarm.TabIndex = 86;
            this.chkBuzzerSOSAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerSOSAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerPowerLowAlarm
            // 
            this.chkBuzzerPowerLowAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerPowerLowAlarm.AutoSize = true;
            this.chkBuzzerPowerLowAlarm.Location = new System.Drawing.Point( 632, 38 );
            this.chkBuzzerPowerLowAlarm.Name = "chkBuzzerPowerLowAlarm";
            this.chkBuzzerPowerLowAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerPowerLowAlarm.TabIndex = 87;
            this.chkBuzzerPowerLowAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerPowerLowAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerSpeedingAlarm
            // 
            this.chkBuzzerSpeedingAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerSpeedingAlarm.AutoSize = true;
            this.chkBuzzerSpeedingAlarm.Location = new System.Drawing.Point( 632, 158 );
            this.chkBuzzerSpeedingAlarm.Name = "chkBuzzerSpeedingAlarm";
            this.chkBuzzerSpeedingAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerSpeedingAlarm.TabIndex = 88;
            this.chkBuzzerSpeedingAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerSpeedingAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // panel18
            // 
            this.panel18.Controls.Add( this.chkBuzzerEnterBlindAlarm );
            this.panel18.Controls.Add( this.chkBuzzerExitBlindAlarm );
            this.panel18.Location = new System.Drawing.Point( 545, 183 );
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size( 186, 54 );
            this.panel18.TabIndex = 15;
            // 
            // chkBuzzerEnterBlindAlarm
            // 
            this.chkBuzzerEnterBlindAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerEnterBlindAlarm.AutoSize = true;
            this.chkBuzzerEnterBlindAlarm.Location = new System.Drawing.Point( 85, 18 );
            this.chkBuzzerEnterBlindAlarm.Name = "chkBuzzerEnterBlindAlarm";
            this.chkBuzzerEnterBlindAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerEnterBlindAlarm.TabIndex = 89;
            this.chkBuzzerEnterBlindAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterBlindAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerExitBlindAlarm
            // 
            this.chkBuzzerExitBlindAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerExitBlindAlarm.AutoSize = true;
            this.chkBuzzerExitBlindAlarm.Location = new System.Drawing.Point( 85, 37 );
            this.chkBuzzerExitBlindAlarm.Name = "chkBuzzerExitBlindAlarm";
            this.chkBuzzerExitBlindAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerExitBlindAlarm.TabIndex = 90;
            this.chkBuzzerExitBlindAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerExitBlindAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // panel24
            // 
            this.panel24.Controls.Add( this.chkBuzzerEnterSleepAlarm );
            this.panel24.Controls.Add( this.chkBuzzerExitSleepAlarm );
            this.panel24.Location = new System.Drawing.Point( 545, 243 );
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size( 186, 54 );
            this.panel24.TabIndex = 15;
            // 
            // chkBuzzerEnterSleepAlarm
            // 
            this.chkBuzzerEnterSleepAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerEnterSleepAlarm.AutoSize = true;
            this.chkBuzzerEnterSleepAlarm.Location = new System.Drawing.Point( 85, 18 );
            this.chkBuzzerEnterSleepAlarm.Name = "chkBuzzerEnterSleepAlarm";
            this.chkBuzzerEnterSleepAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerEnterSleepAlarm.TabIndex = 89;
            this.chkBuzzerEnterSleepAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterSleepAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerExitSleepAlarm
            // 
            this.chkBuzzerExitSleepAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerExitSleepAlarm.AutoSize = true;
            this.chkBuzzerExitSleepAlarm.Location = new System.Drawing.Point( 85, 37 );
            this.chkBuzzerExitSleepAlarm.Name = "chkBuzzerExitSleepAlarm";
            this.chkBuzzerExitSleepAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerExitSleepAlarm.TabIndex = 90;
            this.chkBuzzerExitSleepAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerExitSleepAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerDistanceReport
            // 
            this.chkBuzzerDistanceReport.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerDistanceReport.AutoSize = true;
            this.chkBuzzerDistanceReport.Location = new System.Drawing.Point( 632, 308 );
            this.chkBuzzerDistanceReport.Name = "chkBuzzerDistanceReport";
            this.chkBuzzerDistanceReport.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerDistanceReport.TabIndex = 93;
            this.chkBuzzerDistanceReport.UseVisualStyleBackColor = true;
            this.chkBuzzerDistanceReport.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerRebootReport
            // 
            this.chkBuzzerRebootReport.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerRebootReport.AutoSize = true;
            this.chkBuzzerRebootReport.Location = new System.Drawing.Point( 632, 338 );
            this.chkBuzzerRebootReport.Name = "chkBuzzerRebootReport";
            this.chkBuzzerRebootReport.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerRebootReport.TabIndex = 94;
            this.chkBuzzerRebootReport.UseVisualStyleBackColor = true;
            // 
            // chkBuzzerTowAlarm
            // 
            this.chkBuzzerTowAlarm.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerTowAlarm.AutoSize = true;
            this.chkBuzzerTowAlarm.Location = new System.Drawing.Point( 632, 368 );
            this.chkBuzzerTowAlarm.Name = "chkBuzzerTowAlarm";
            this.chkBuzzerTowAlarm.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerTowAlarm.TabIndex = 94;
            this.chkBuzzerTowAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerTowAlarm.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerHeartbeat
            // 
            this.chkBuzzerHeartbeat.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerHeartbeat.AutoSize = true;
            this.chkBuzzerHeartbeat.Location = new System.Drawing.Point( 632, 398 );
            this.chkBuzzerHeartbeat.Name = "chkBuzzerHeartbeat";
            this.chkBuzzerHeartbeat.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerHeartbeat.TabIndex = 95;
            this.chkBuzzerHeartbeat.UseVisualStyleBackColor = true;
            this.chkBuzzerHeartbeat.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerHeadingChange
            // 
            this.chkBuzzerHeadingChange.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerHeadingChange.AutoSize = true;
            this.chkBuzzerHeadingChange.Location = new System.Drawing.Point( 632, 428 );
            this.chkBuzzerHeadingChange.Name = "chkBuzzerHeadingChange";
            this.chkBuzzerHeadingChange.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerHeadingChange.TabIndex = 96;
            this.chkBuzzerHeadingChange.UseVisualStyleBackColor = true;
            this.chkBuzzerHeadingChange.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // panGPRSGeo2
            // 
            this.panGPRSGeo2.Controls.Add( this.chkBuzzerExitGeoFence );
            this.panGPRSGeo2.Controls.Add( this.chkBuzzerEnterGeoFence );
            this.panGPRSGeo2.Dock = DockStyle.Fill;
            this.panGPRSGeo2.Location = new System.Drawing.Point( 545, 453 );
            this.panGPRSGeo2.Name = "panGPRSGeo2";
            this.panGPRSGeo2.Size = new System.Drawing.Size( 189, 84 );
            this.panGPRSGeo2.TabIndex = 16;
            // 
            // chkBuzzerExitGeoFence
            // 
            this.chkBuzzerExitGeoFence.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerExitGeoFence.AutoSize = true;
            this.chkBuzzerExitGeoFence.Location = new System.Drawing.Point( 86, 52 );
            this.chkBuzzerExitGeoFence.Name = "chkBuzzerExitGeoFence";
            this.chkBuzzerExitGeoFence.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerExitGeoFence.TabIndex = 98;
            this.chkBuzzerExitGeoFence.UseVisualStyleBackColor = true;
            this.chkBuzzerExitGeoFence.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkBuzzerEnterGeoFence
            // 
            this.chkBuzzerEnterGeoFence.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerEnterGeoFence.AutoSize = true;
            this.chkBuzzerEnterGeoFence.Location = new System.Drawing.Point( 86, 36 );
            this.chkBuzzerEnterGeoFence.Name = "chkBuzzerEnterGeoFence";
            this.chkBuzzerEnterGeoFence.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerEnterGeoFence.TabIndex = 97;
            this.chkBuzzerEnterGeoFence.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterGeoFence.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkGPRSLowExtPower
            // 
            this.chkGPRSLowExtPower.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSLowExtPower.AutoSize = true;
            this.chkGPRSLowExtPower.Location = new System.Drawing.Point( 438, 68 );
            this.chkGPRSLowExtPower.Name = "chkGPRSLowExtPower";
            this.chkGPRSLowExtPower.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSLowExtPower.TabIndex = 87;
            this.chkGPRSLowExtPower.UseVisualStyleBackColor = true;
            this.chkGPRSLowExtPower.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkBuzzerLowExtPower
            // 
            this.chkBuzzerLowExtPower.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerLowExtPower.AutoSize = true;
            this.chkBuzzerLowExtPower.Location = new System.Drawing.Point( 632, 68 );
            this.chkBuzzerLowExtPower.Name = "chkBuzzerLowExtPower";
            this.chkBuzzerLowExtPower.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerLowExtPower.TabIndex = 87;
            this.chkBuzzerLowExtPower.UseVisualStyleBackColor = true;
            this.chkBuzzerLowExtPower.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // chkGPRSExtPowerOn
            // 
            this.chkGPRSExtPowerOn.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSExtPowerOn.AutoSize = true;
            this.chkGPRSExtPowerOn.Location = new System.Drawing.Point( 438, 98 );
            this.chkGPRSExtPowerOn.Name = "chkGPRSExtPowerOn";
            this.chkGPRSExtPowerOn.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSExtPowerOn.TabIndex = 87;
            this.chkGPRSExtPowerOn.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOn.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkGPRSExtPowerOff
            // 
            this.chkGPRSExtPowerOff.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkGPRSExtPowerOff.AutoSize = true;
            this.chkGPRSExtPowerOff.Location = new System.Drawing.Point( 438, 128 );
            this.chkGPRSExtPowerOff.Name = "chkGPRSExtPowerOff";
            this.chkGPRSExtPowerOff.Size = new System.Drawing.Size( 15, 14 );
            this.chkGPRSExtPowerOff.TabIndex = 87;
            this.chkGPRSExtPowerOff.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOff.CheckedChanged += new System.EventHandler( this.GPRSAuthChanged );
            // 
            // chkBuzzerExtPowerOff
            // 
            this.chkBuzzerExtPowerOff.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerExtPowerOff.AutoSize = true;
            this.chkBuzzerExtPowerOff.Location = new System.Drawing.Point( 632, 128 );
            this.chkBuzzerExtPowerOff.Name = "chkBuzzerExtPowerOff";
            this.chkBuzzerExtPowerOff.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerExtPowerOff.TabIndex = 87;
            this.chkBuzzerExtPowerOff.UseVisualStyleBackColor = true;
            this.chkBuzzerExtPowerOff.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // panel40
            // 
            this.panel40.Controls.Add( this.lblGPRSLowExtPower );
            this.panel40.Dock = DockStyle.Fill;
            this.panel40.Location = new System.Drawing.Point( 3, 63 );
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size( 344, 24 );
            this.panel40.TabIndex = 98;
            // 
            // lblGPRSLowExtPower
            // 
            this.lblGPRSLowExtPower.Anchor = AnchorStyles.Left;
            this.lblGPRSLowExtPower.AutoSize = true;
            this.lblGPRSLowExtPower.Location = new System.Drawing.Point( 17, 5 );
            this.lblGPRSLowExtPower.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblGPRSLowExtPower.Name = "lblGPRSLowExtPower";
            this.lblGPRSLowExtPower.Size = new System.Drawing.Size( 109, 15 );
            this.lblGPRSLowExtPower.TabIndex = 0;
            this.lblGPRSLowExtPower.Text = "Low Extend Power";
            // 
            // panel41
            // 
            this.panel41.Controls.Add( this.lblGPRSExtPowerOn );
            this.panel41.Dock = DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point( 3, 93 );
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size( 344, 24 );
            this.panel41.TabIndex = 98;
            // 
            // lblGPRSExtPowerOn
            // 
            this.lblGPRSExtPowerOn.Anchor = AnchorStyles.Left;
            this.lblGPRSExtPowerOn.AutoSize = true;
            this.lblGPRSExtPowerOn.Location = new System.Drawing.Point( 17, 4 );
            this.lblGPRSExtPowerOn.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblGPRSExtPowerOn.Name = "lblGPRSExtPowerOn";
            this.lblGPRSExtPowerOn.Size = new System.Drawing.Size( 102, 15 );
            this.lblGPRSExtPowerOn.TabIndex = 0;
            this.lblGPRSExtPowerOn.Text = "Extend Power On";
            // 
            // panel42
            // 
            this.panel42.Controls.Add( this.lblGPRSExtPowerOff );
            this.panel42.Dock = DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point( 3, 123 );
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size( 344, 24 );
            this.panel42.TabIndex = 98;
            // 
            // lblGPRSExtPowerOff
            // 
            this.lblGPRSExtPowerOff.Anchor = AnchorStyles.Left;
            this.lblGPRSExtPowerOff.AutoSize = true;
            this.lblGPRSExtPowerOff.Location = new System.Drawing.Point( 17, 4 );
            this.lblGPRSExtPowerOff.Margin = new System.Windows.Forms.Padding( 50, 0, 3, 0 );
            this.lblGPRSExtPowerOff.Name = "lblGPRSExtPowerOff";
            this.lblGPRSExtPowerOff.Size = new System.Drawing.Size( 101, 15 );
            this.lblGPRSExtPowerOff.TabIndex = 0;
            this.lblGPRSExtPowerOff.Text = "Extend Power Off";
            // 
            // chkBuzzerExtPowerOn
            // 
            this.chkBuzzerExtPowerOn.Anchor = ( (AnchorStyles)( ( AnchorStyles.None ) ) );
            this.chkBuzzerExtPowerOn.AutoSize = true;
            this.chkBuzzerExtPowerOn.Location = new System.Drawing.Point( 632, 98 );
            this.chkBuzzerExtPowerOn.Name = "chkBuzzerExtPowerOn";
            this.chkBuzzerExtPowerOn.Size = new System.Drawing.Size( 15, 14 );
            this.chkBuzzerExtPowerOn.TabIndex = 87;
            this.chkBuzzerExtPowerOn.UseVisualStyleBackColor = true;
            this.chkBuzzerExtPowerOn.CheckedChanged += new System.EventHandler( this.BuzzerAuthChanged );
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 3;
            this.tableLayoutPanel21.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 600F ) );
            this.tableLayoutPanel21.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 129F ) );
            this.tableLayoutPanel21.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 153F ) );
            this.tableLayoutPanel21.Controls.Add( this.btnWriteGPRSAuth, 2, 0 );
            this.tableLayoutPanel21.Location = new System.Drawing.Point( 3, 318 );
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
            this.tableLayoutPanel21.Size = new System.Drawing.Size( 866, 29 );
            this.tableLayoutPanel21.TabIndex = 2;
            // 
            // btnWriteGPRSAuth
            // 
            this.btnWriteGPRSAuth.Location = new System.Drawing.Point( 732, 3 );
            this.btnWriteGPRSAuth.Name = "btnWriteGPRSAuth";
            this.btnWriteGPRSAuth.Size = new System.Drawing.Size( 134, 23 );
            this.btnWriteGPRSAuth.TabIndex = 99;
            this.btnWriteGPRSAuth.Text = "Write";
            this.btnWriteGPRSAuth.UseVisualStyleBackColor = true;
            this.btnWriteGPRSAuth.Click += new System.EventHandler( this.btnWriteGPRSAuth_Click );
            // 
            // gboxGPRS
            // 
            this.gboxGPRS.Controls.Add( this.numPort2 );
            this.gboxGPRS.Controls.Add( this.numPort1 );
            this.gboxGPRS.Controls.Add( this.btnWriteGPRSBasic );
            this.gboxGPRS.Controls.Add( this.cmbGPRSReportTimes );
            this.gboxGPRS.Controls.Add( this.numGPRSTimezone );
            this.gboxGPRS.Controls.Add( this.numGPRSInterval );
            this.gboxGPRS.Controls.Add( this.txtAPNPassword );
            this.gboxGPRS.Controls.Add( this.txtAPNUsername );
            this.gboxGPRS.Controls.Add( this.txtAPN );
            this.gboxGPRS.Controls.Add( this.txtIPDomain2 );
            this.gboxGPRS.Controls.Add( this.txtIPDomain1 );
            this.gboxGPRS.Controls.Add( this.lblAPN );
            this.gboxGPRS.Controls.Add( this.lblIPDomain2 );
            this.gboxGPRS.Controls.Add( this.lblAPNPassword );
            this.gboxGPRS.Controls.Add( this.lblAPNUsername );
            this.gboxGPRS.Controls.Add( this.lblPort2 );
            this.gboxGPRS.Controls.Add( this.lblPort1 );
            this.gboxGPRS.Controls.Add( this.lblIPDomain1 );
            this.gboxGPRS.Controls.Add( this.radUDP );
            this.gboxGPRS.Controls.Add( this.radTCP );
            this.gboxGPRS.Controls.Add( this.radClose );
            this.gboxGPRS.Controls.Add( this.lblTimezone );
            this.gboxGPRS.Controls.Add( this.lblReportTimes );
            this.gboxGPRS.Controls.Add( this.lblGPRSTimeInterval );
            this.gboxGPRS.Controls.Add( this.lblMinutes3 );
            this.gboxGPRS.Controls.Add( this.lbl10Seconds );
            this.gboxGPRS.Controls.Add( this.lblGPRS );
            this.gboxGPRS.Dock = DockStyle.Top;
            this.gboxGPRS.Location = new System.Drawing.Point( 0, 0 );
            this.gboxGPRS.Name = "gboxGPRS";
            this.gboxGPRS.Size = new System.Drawing.Size( 953, 217 );
            this.gboxGPRS.TabIndex = 0;
            this.gboxGPRS.TabStop = false;
            // 
            // numPort2
            // 
            this.numPort2.Location = new System.Drawing.Point( 451, 80 );
            this.numPort2.MaxLength = 5;
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size( 100, 21 );
            this.numPort2.TabIndex = 86;
            this.numPort2.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.NumberOnlyTextBox_KeyPress );
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point( 451, 48 );
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size( 100, 21 );
            this.numPort1.TabIndex = 86;
            this.numPort1.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.NumberOnlyTextBox_KeyPress );
            // 
            // btnWriteGPRSBasic
            // 
            this.btnWriteGPRSBasic.Location = new System.Drawing.Point( 738, 188 );
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";
            this.btnWriteGPRSBasic.Size = new System.Drawing.Size( 134, 23 );
            this.btnWriteGPRSBasic.TabIndex = 85;
            this.btnWriteGPRSBasic.Text = "Write";
            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;
            this.btnWriteGPRSBasic.Click += new System.EventHandler( this.btnWriteGPRSBasic_Click );
            // 
            // cmbGPRSReportTimes
            // 
            this.cmbGPRSReportTimes.FormattingEnabled = true;
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point( 534, 165 );
            this.cmbGPRSReportTimes.MaxLength = 5;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size( 87, 23 );
            this.cmbGPRSReportTimes.TabIndex = 83;
            this.cmbGPRSReportTimes.Visible = false;
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.Location = new System.Drawing.Point( 154, 158 );
            this.numGPRSTimezone.Maximum = new decimal( new int[] {
            780,
            0,
            0,
            0} );
            this.numGPRSTimezone.Minimum = new decimal( new int[] {
            720,
            0,
            0,
            -2147483648} );
            this.numGPRSTimezone.Name = "numGPRSTimezone";
            this.numGPRSTimezone.Size = new System.Drawing.Size( 87, 21 );
            this.numGPRSTimezone.TabIndex = 84;
            this.numGPRSTimezone.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point( 154, 134 );
            this.numGPRSInterval.Maximum = new decimal( new int[] {
            65535,
            0,
            0,
            0} );
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size( 87, 21 );
            this.numGPRSInterval.TabIndex = 82;
            this.numGPRSInterval.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point( 722, 111 );
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size( 154, 21 );
            this.txtAPNPassword.TabIndex = 81;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point( 452, 111 );
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size( 154, 21 );
            this.txtAPNUsername.TabIndex = 80;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point( 154, 107 );
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size( 145, 21 );
            this.txtAPN.TabIndex = 79;
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point( 154, 80 );
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size( 145, 21 );
            this.txtIPDomain2.TabIndex = 77;
            // 
            // txtIPDomain1
            // 
            this.txtIPDomain1.Location = new System.Drawing.Point( 154, 54 );
            this.txtIPDomain1.MaxLength = 32;
            this.txtIPDomain1.Name = "txtIPDomain1";
            this.txtIPDomain1.Size = new System.Drawing.Size( 145, 21 );
            this.txtIPDomain1.TabIndex = 75;
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point( 30, 110 );
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size( 31, 15 );
            this.lblAPN.TabIndex = 2;
            this.lblAPN.Text = "APN";
            // 
            // lblIPDomain2
            // 
            this.lblIPDomain2.AutoSize = true;
            this.lblIPDomain2.Location = new System.Drawing.Point( 30, 83 );
            this.lblIPDomain2.Name = "lblIPDomain2";
            this.lblIPDomain2.Size = new System.Drawing.Size( 109, 15 );
            this.lblIPDomain2.TabIndex = 2;
            this.lblIPDomain2.Text = "Backup IP/Domain";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point( 626, 117 );
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size( 61, 15 );
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point( 333, 112 );
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size( 65, 15 );
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point( 333, 86 );
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size( 29, 15 );
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point( 333, 54 );
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size( 29, 15 );
            this.lblPort1.TabIndex = 2;
            this.lblPort1.Text = "Port";
            // 
            // lblIPDomain1
            // 
            this.lblIPDomain1.AutoSize = true;
            this.lblIPDomain1.Location = new System.Drawing.Point( 30, 57 );
            this.lblIPDomain1.Name = "lblIPDomain1";
            this.lblIPDomain1.Size = new System.Drawing.Size( 65, 15 );
            this.lblIPDomain1.TabIndex = 2;
            this.lblIPDomain1.Text = "IP/Domain";
            // 
            // radUDP
            // 
            this.radUDP.Location = new System.Drawing.Point( 336, 29 );
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size( 62, 19 );
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point( 251, 29 );
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size( 65, 19 );
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point( 154, 27 );
            this.radClose.Name = "radClose";
            this.radClose.Size = new System.Drawing.Size( 75, 19 );
            this.radClose.TabIndex = 72;
            this.radClose.TabStop = true;
            this.radClose.Text = "Close";
            this.radClose.UseVisualStyleBackColor = true;
            // 
            // lblTimezone
            // 
            this.lblTimezone.AutoSize = true;
            this.lblTimezone.Location = new System.Drawing.Point( 30, 160 );
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size( 99, 15 );
            this.lblTimezone.TabIndex = 0;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point( 410, 168 );
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size( 118, 15 );
            this.lblReportTimes.TabIndex = 0;
            this.lblReportTimes.Text = "GPRS Report Times";
            this.lblReportTimes.Visible = false;
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point( 30, 136 );
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size( 114, 15 );
            this.lblGPRSTimeInterval.TabIndex = 0;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.AutoSize = true;
            this.lblMinutes3.Location = new System.Drawing.Point( 241, 161 );
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size( 51, 15 );
            this.lblMinutes3.TabIndex = 0;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point( 238, 140 );
            this.lbl10Seconds.Name = "lbl10Seconds";
            this.lbl10Seconds.Size = new System.Drawing.Size( 78, 15 );
            this.lbl10Seconds.TabIndex = 0;
            this.lbl10Seconds.Text = "X10 seconds";
            // 
            // lblGPRS
            // 
            this.lblGPRS.AutoSize = true;
            this.lblGPRS.Location = new System.Drawing.Point( 30, 29 );
            this.lblGPRS.Name = "lblGPRS";
            this.lblGPRS.Size = new System.Drawing.Size( 41, 15 );
            this.lblGPRS.TabIndex = 0;
            this.lblGPRS.Text = "GPRS";
            // 
            // pagOBD
            // 
            this.pagOBD.Controls.Add( this.gboxOBD );
            this.pagOBD.Location = new System.Drawing.Point( 4, 27 );
            this.pagOBD.Name = "pagOBD";
            this.pagOBD.Size = new System.Drawing.Size( 953, 579 );
            this.pagOBD.TabIndex = 4;
            this.pagOBD.Text = "OBD";
            this.pagOBD.UseVisualStyleBackColor = true;
            // 
            // gboxOBD
            // 
            this.gboxOBD.Controls.Add( this.gboxDiagnostic );
            this.gboxOBD.Controls.Add( this.gboxAlarmValue );
            this.gboxOBD.Controls.Add( this.panel37 );
            this.gboxOBD.Dock = DockStyle.Fill;
            this.gboxOBD.Location = new System.Drawing.Point( 0, 0 );
            this.gboxOBD.Name = "gboxOBD";
            this.gboxOBD.Size = new System.Drawing.Size( 953, 579 );
            this.gboxOBD.TabIndex = 2;
            this.gboxOBD.TabStop = false;
            this.gboxOBD.Text = "OBD";
            // 
            // gboxDiagnostic
            // 
            this.gboxDiagnostic.Controls.Add( this.lblIdentifications );
            this.gboxDiagnostic.Controls.Add( this.btnWriteOBDDiagnostic );
            this.gboxDiagnostic.Controls.Add( this.chkDiagnostic );
            this.gboxDiagnostic.Controls.Add( this.numIdentificationsHigh );
            this.gboxDiagnostic.Controls.Add( this.numVoltageHigh );
            this.gboxDiagnostic.Controls.Add( this.numAirPressureHigh );
            this.gboxDiagnostic.Controls.Add( this.numVaporPressureHigh );
            this.gboxDiagnostic.Controls.Add( this.numFuelLeftHigh );
            this.gboxDiagnostic.Controls.Add( this.numThrottlePositionHigh );
            this.gboxDiagnostic.Controls.Add( this.numIdentificationsLow );
            this.gboxDiagnostic.Controls.Add( this.numVoltageLow );
            this.gboxDiagnostic.Controls.Add( this.numAirPressureLow );
            this.gboxDiagnostic.Controls.Add( this.lblVoltage );
            this.gboxDiagnostic.Controls.Add( this.numVaporPressureLow );
            this.gboxDiagnostic.Controls.Add( this.lblAirPressure );
            this.gboxDiagnostic.Controls.Add( this.numFuelLeftLow );
            this.gboxDiagnostic.Controls.Add( this.lblVaporPressure );
            this.gboxDiagnostic.Controls.Add( this.numThrottlePositionLow );
            this.gboxDiagnostic.Controls.Add( this.lblFuelLeft );
            this.gboxDiagnostic.Controls.Add( this.numAirFlowHigh );
            this.gboxDiagnostic.Controls.Add( this.lblThrottlePosition );
            this.gboxDiagnostic.Controls.Add( this.numAirFlowLow );
            this.gboxDiagnostic.Controls.Add( this.numIntakeAirTemperatureHigh );
            this.gboxDiagnostic.Controls.Add( this.lblAirFlow );
            this.gboxDiagnostic.Controls.Add( this.numIntakeAirTemperatureLow );
            this.gboxDiagnostic.Controls.Add( this.numIgnitionTimingAdvanceHigh );
            this.gboxDiagnostic.Controls.Add( this.lblIntakeAirTemperature );
            this.gboxDiagnostic.Controls.Add( this.numIgnitionTimingAdvanceLow );
            this.gboxDiagnostic.Controls.Add( this.numEngineRPMHigh );
            this.gboxDiagnostic.Controls.Add( this.lblIgnitionTimingAdvance );
            this.gboxDiagnostic.Controls.Add( this.numEngineRPMLow );
            this.gboxDiagnostic.Controls.Add( this.numInAirPressureHigh );
            this.gboxDiagnostic.Controls.Add( this.lblEngineRPM );
            this.gboxDiagnostic.Controls.Add( this.label19 );
            this.gboxDiagnostic.Controls.Add( this.numInAirPressureLow );
            this.gboxDiagnostic.Controls.Add( this.label23 );
            this.gboxDiagnostic.Controls.Add( this.numFuelPressureHigh );
            this.gboxDiagnostic.Controls.Add( this.label21 );
            this.gboxDiagnostic.Controls.Add( this.lblInAirPressure );
            this.gboxDiagnostic.Controls.Add( this.label18 );
            this.gboxDiagnostic.Controls.Add( this.numFuelPressureLow );
            this.gboxDiagnostic.Controls.Add( this.label17 );
            this.gboxDiagnostic.Controls.Add( this.lblFuelPressure );
            this.gboxDiagnostic.Controls.Add( this.numLongBank2High );
            this.gboxDiagnostic.Controls.Add( this.label16 );
            this.gboxDiagnostic.Controls.Add( this.numLongBank2Low );
            this.gboxDiagnostic.Controls.Add( this.lblTemp2 );
            this.gboxDiagnostic.Controls.Add( this.lblLongBank2 );
            this.gboxDiagnostic.Controls.Add( this.numShortBank2High );
            this.gboxDiagnostic.Controls.Add( this.label14 );
            this.gboxDiagnostic.Controls.Add( this.numShortBank2Low );
            this.gboxDiagnostic.Controls.Add( this.label13 );
            this.gboxDiagnostic.Controls.Add( this.lblShortBank2 );
            this.gboxDiagnostic.Controls.Add( this.numLongBank1High );
            this.gboxDiagnostic.Controls.Add( this.label11 );
            this.gboxDiagnostic.Controls.Add( this.numLongBank1Low );
            this.gboxDiagnostic.Controls.Add( this.label9 );
            this.gboxDiagnostic.Controls.Add( this.lblLongBank1 );
            this.gboxDiagnostic.Controls.Add( this.numShortBank1High );
            this.gboxDiagnostic.Controls.Add( this.label12 );
            this.gboxDiagnostic.Controls.Add( this.numShortBank1Low );
            this.gboxDiagnostic.Controls.Add( this.label10 );
            this.gboxDiagnostic.Controls.Add( this.lblShortBank1 );
            this.gboxDiagnostic.Controls.Add( this.label8 );
            this.gboxDiagnostic.Controls.Add( this.label1 );
            this.gboxDiagnostic.Controls.Add( this.label2 );
            this.gboxDiagnostic.Controls.Add( this.lblHigh );
            this.gboxDiagnostic.Controls.Add( this.lblLow );
            this.gboxDiagnostic.Dock = DockStyle.Fill;
            this.gboxDiagnostic.Location = new System.Drawing.Point( 457, 55 );
            this.gboxDiagnostic.Name = "gboxDiagnostic";
            this.gboxDiagnostic.Size = new System.Drawing.Size( 493, 521 );
            this.gboxDiagnostic.TabIndex = 33;
            this.gboxDiagnostic.TabStop = false;
            this.gboxDiagnostic.Text = "Self Diagnostic";
            this.gboxDiagnostic.Enter += new System.EventHandler( this.gboxDiagnostic_Enter );
            this.gboxDiagnostic.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // lblIdentifications
            // 
            this.lblIdentifications.AutoSize = true;
            this.lblIdentifications.Location = new System.Drawing.Point( 18, 66 );
            this.lblIdentifications.Name = "lblIdentifications";
            this.lblIdentifications.Size = new System.Drawing.Size( 82, 15 );
            this.lblIdentifications.TabIndex = 3;
            this.lblIdentifications.Text = "Identifications";
            // 
            // btnWriteOBDDiagnostic
            // 
            this.btnWriteOBDDiagnostic.Location = new System.Drawing.Point( 336, 416 );
            this.btnWriteOBDDiagnostic.Name = "btnWriteOBDDiagnostic";
            this.btnWriteOBDDiagnostic.Size = new System.Drawing.Size( 134, 23 );
            this.btnWriteOBDDiagnostic.TabIndex = 28;
            this.btnWriteOBDDiagnostic.Text = "Write";
            this.btnWriteOBDDiagnostic.UseVisualStyleBackColor = true;
            this.btnWriteOBDDiagnostic.Click += new System.EventHandler( this.btnWriteOBDDiagnostic_Click );
            // 
            // chkDiagnostic
            // 
            this.chkDiagnostic.Location = new System.Drawing.Point( 15, 20 );
            this.chkDiagnostic.Name = "chkDiagnostic";
            this.chkDiagnostic.Size = new System.Drawing.Size( 172, 18 );
            this.chkDiagnostic.TabIndex = 2;
            this.chkDiagnostic.Text = "Self Diagnostic";
            this.chkDiagnostic.UseVisualStyleBackColor = true;
            // 
            // numIdentificationsHigh
            // 
            this.numIdentificationsHigh.Location = new System.Drawing.Point( 386, 63 );
            this.numIdentificationsHigh.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numIdentificationsHigh.Name = "numIdentificationsHigh";
            this.numIdentificationsHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numIdentificationsHigh.TabIndex = 4;
            this.numIdentificationsHigh.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numVoltageHigh
            // 
            this.numVoltageHigh.DecimalPlaces = 1;
            this.numVoltageHigh.Location = new System.Drawing.Point( 387, 390 );
            this.numVoltageHigh.Maximum = new decimal( new int[] {
            25,
            0,
            0,
            0} );
            this.numVoltageHigh.Name = "numVoltageHigh";
            this.numVoltageHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numVoltageHigh.TabIndex = 4;
            this.numVoltageHigh.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numAirPressureHigh
            // 
            this.numAirPressureHigh.Location = new System.Drawing.Point( 387, 366 );
            this.numAirPressureHigh.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numAirPressureHigh.Name = "numAirPressureHigh";
            this.numAirPressureHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numAirPressureHigh.TabIndex = 4;
            this.numAirPressureHigh.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numVaporPressureHigh
            // 
            this.numVaporPressureHigh.Location = new System.Drawing.Point( 387, 342 );
            this.numVaporPressureHigh.Maximum = new decimal( new int[] {
            32767,
            0,
            0,
            0} );
            this.numVaporPressureHigh.Minimum = new decimal( new int[] {
            32767,
            0,
            0,
            -2147483648} );
            this.numVaporPressureHigh.Name = "numVaporPressureHigh";
            this.numVaporPressureHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numVaporPressureHigh.TabIndex = 4;
            this.numVaporPressureHigh.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numFuelLeftHigh
            // 
            this.numFuelLeftHigh.Location = new System.Drawing.Point( 387, 442 );
            this.numFuelLeftHigh.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numFuelLeftHigh.Name = "numFuelLeftHigh";
            this.numFuelLeftHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numFuelLeftHigh.TabIndex = 4;
            this.numFuelLeftHigh.Visible = false;
            // 
            // numThrottlePositionHigh
            // 
            this.numThrottlePositionHigh.Location = new System.Drawing.Point( 387, 318 );
            this.numThrottlePositionHigh.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numThrottlePositionHigh.Name = "numThrottlePositionHigh";
            this.numThrottlePositionHigh.Size = new System.Drawing.Size( 60, 21 );
            this.numThrottlePositionHigh.TabIndex = 4;
            this.numThrottlePositionHigh.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numIdentificationsLow
            // 
            this.numIdentificationsLow.Location = new System.Drawing.Point( 274, 63 );
            this.numIdentificationsLow.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numIdentificationsLow.Name = "numIdentificationsLow";
            this.numIdentificationsLow.Size = new System.Drawing.Size( 60, 21 );
            this.numIdentificationsLow.TabIndex = 4;
            this.numIdentificationsLow.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numVoltageLow
            // 
            this.numVoltageLow.DecimalPlaces = 1;
            this.numVoltageLow.Location = new System.Drawing.Point( 275, 390 );
            this.numVoltageLow.Maximum = new decimal( new int[] {
            25,
            0,
            0,
            0} );
            this.numVoltageLow.Name = "numVoltageLow";
            this.numVoltageLow.Size = new System.Drawing.Size( 60, 21 );
            this.numVoltageLow.TabIndex = 4;
            this.numVoltageLow.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // numAirPressureLow
            // 
            this.numAirPressureLow.Location = new System.Drawing.Point( 275, 366 );
            this.numAirPressureLow.Maximum = new decimal( new int[] {
            255,
            0,
            0,
            0} );
            this.numAirPressureLow.Name = "numAirPressureLow";
            this.numAirPressureLow.Size = new System.Drawing.Size( 60, 21 );
            this.numAirPressureLow.TabIndex = 4;
            this.numAirPressureLow.Leave += new System.EventHandler( this.RecoverNum );
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point( 18, 392 );
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size( 48, 15 );
            this.lblVoltage.TabIndex = 3;
            this.lblVoltage.Text = "Voltage";
            // 
            // numVaporPressureLow
            // 
            this.numVaporPressureLow.Location = new System.Drawing.Point( 275, 342 );
        }
    }
}
