namespace DorriLia
{
     public partial class FrmMainTC68S : System.Windows.Forms.Form
     {
         private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkGPRSSpeedingAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSRebootReport
            // 
            this.chkGPRSRebootReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSRebootReport.AutoSize = true;
            this.chkGPRSRebootReport.Location = new System.Drawing.Point(438, 368);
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
            this.chkGPRSHeartbeat.Location = new System.Drawing.Point(438, 398);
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
            this.chkGPRSHeadingChange.Location = new System.Drawing.Point(438, 428);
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
            this.panel21.Location = new System.Drawing.Point(353, 183);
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
            this.panel22.Location = new System.Drawing.Point(353, 243);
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
            this.panel24.Location = new System.Drawing.Point(353, 513);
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
            this.chkGPRSDistanceReport.Location = new System.Drawing.Point(438, 308);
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
            this.panel38.Location = new System.Drawing.Point(3, 333);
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
            this.chkGPRSTowAlarm.Location = new System.Drawing.Point(438, 338);
            this.chkGPRSTowAlarm.Name = "chkGPRSTowAlarm";
            this.chkGPRSTowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSTowAlarm.TabIndex = 93;
            this.chkGPRSTowAlarm.UseVisualStyleBackColor = true;
            this.chkGPRSTowAlarm.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkBuzzerSOSAlarm
            // 
            this.chkBuzzerSOSAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerSOSAlarm.AutoSize = true;
            this.chkBuzzerSOSAlarm.Location = new System.Drawing.Point(632, 8);
            this.chkBuzzerSOSAlarm.Name = "chkBuzzerSOSAlarm";
            this.chkBuzzerSOSAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerSOSAlarm.TabIndex = 86;
            this.chkBuzzerSOSAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerSOSAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerPowerLowAlarm
            // 
            this.chkBuzzerPowerLowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerPowerLowAlarm.AutoSize = true;
            this.chkBuzzerPowerLowAlarm.Location = new System.Drawing.Point(632, 38);
            this.chkBuzzerPowerLowAlarm.Name = "chkBuzzerPowerLowAlarm";
            this.chkBuzzerPowerLowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerPowerLowAlarm.TabIndex = 87;
            this.chkBuzzerPowerLowAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerPowerLowAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.chkBuzzerEnterBlindAlarm);
            this.panel47.Controls.Add(this.chkBuzzerExitBlindAlarm);
            this.panel47.Location = new System.Drawing.Point(545, 183);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(186, 54);
            this.panel47.TabIndex = 15;
            // 
            // chkBuzzerEnterBlindAlarm
            // 
            this.chkBuzzerEnterBlindAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerEnterBlindAlarm.AutoSize = true;
            this.chkBuzzerEnterBlindAlarm.Location = new System.Drawing.Point(85, 18);
            this.chkBuzzerEnterBlindAlarm.Name = "chkBuzzerEnterBlindAlarm";
            this.chkBuzzerEnterBlindAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerEnterBlindAlarm.TabIndex = 89;
            this.chkBuzzerEnterBlindAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterBlindAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerExitBlindAlarm
            // 
            this.chkBuzzerExitBlindAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerExitBlindAlarm.AutoSize = true;
            this.chkBuzzerExitBlindAlarm.Location = new System.Drawing.Point(85, 37);
            this.chkBuzzerExitBlindAlarm.Name = "chkBuzzerExitBlindAlarm";
            this.chkBuzzerExitBlindAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerExitBlindAlarm.TabIndex = 90;
            this.chkBuzzerExitBlindAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerExitBlindAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.chkBuzzerEnterSleepAlarm);
            this.panel48.Controls.Add(this.chkBuzzerExitSleepAlarm);
            this.panel48.Location = new System.Drawing.Point(545, 243);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(186, 54);
            this.panel48.TabIndex = 15;
            // 
            // chkBuzzerEnterSleepAlarm
            // 
            this.chkBuzzerEnterSleepAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerEnterSleepAlarm.AutoSize = true;
            this.chkBuzzerEnterSleepAlarm.Location = new System.Drawing.Point(85, 18);
            this.chkBuzzerEnterSleepAlarm.Name = "chkBuzzerEnterSleepAlarm";
            this.chkBuzzerEnterSleepAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerEnterSleepAlarm.TabIndex = 89;
            this.chkBuzzerEnterSleepAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterSleepAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerExitSleepAlarm
            // 
            this.chkBuzzerExitSleepAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerExitSleepAlarm.AutoSize = true;
            this.chkBuzzerExitSleepAlarm.Location = new System.Drawing.Point(85, 37);
            this.chkBuzzerExitSleepAlarm.Name = "chkBuzzerExitSleepAlarm";
            this.chkBuzzerExitSleepAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerExitSleepAlarm.TabIndex = 90;
            this.chkBuzzerExitSleepAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerExitSleepAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.lblGPRSIgnitionOn);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point(3, 453);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(344, 24);
            this.panel41.TabIndex = 98;
            // 
            // lblGPRSIgnitionOn
            // 
            this.lblGPRSIgnitionOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSIgnitionOn.AutoSize = true;
            this.lblGPRSIgnitionOn.Location = new System.Drawing.Point(17, 3);
            this.lblGPRSIgnitionOn.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblGPRSIgnitionOn.Name = "lblGPRSIgnitionOn";
            this.lblGPRSIgnitionOn.Size = new System.Drawing.Size(66, 15);
            this.lblGPRSIgnitionOn.TabIndex = 12;
            this.lblGPRSIgnitionOn.Text = "Ignition On";
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.lblGPRSIgnitionOff);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(3, 483);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(344, 24);
            this.panel42.TabIndex = 98;
            // 
            // lblGPRSIgnitionOff
            // 
            this.lblGPRSIgnitionOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSIgnitionOff.AutoSize = true;
            this.lblGPRSIgnitionOff.Location = new System.Drawing.Point(17, 0);
            this.lblGPRSIgnitionOff.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblGPRSIgnitionOff.Name = "lblGPRSIgnitionOff";
            this.lblGPRSIgnitionOff.Size = new System.Drawing.Size(65, 15);
            this.lblGPRSIgnitionOff.TabIndex = 12;
            this.lblGPRSIgnitionOff.Text = "Ignition Off";
            // 
            // chkBuzzerHeartbeat
            // 
            this.chkBuzzerHeartbeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerHeartbeat.AutoSize = true;
            this.chkBuzzerHeartbeat.Location = new System.Drawing.Point(632, 398);
            this.chkBuzzerHeartbeat.Name = "chkBuzzerHeartbeat";
            this.chkBuzzerHeartbeat.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerHeartbeat.TabIndex = 95;
            this.chkBuzzerHeartbeat.UseVisualStyleBackColor = true;
            this.chkBuzzerHeartbeat.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkGPRSIgnitionOn
            // 
            this.chkGPRSIgnitionOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSIgnitionOn.AutoSize = true;
            this.chkGPRSIgnitionOn.Location = new System.Drawing.Point(438, 458);
            this.chkGPRSIgnitionOn.Name = "chkGPRSIgnitionOn";
            this.chkGPRSIgnitionOn.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSIgnitionOn.TabIndex = 96;
            this.chkGPRSIgnitionOn.UseVisualStyleBackColor = true;
            this.chkGPRSIgnitionOn.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkBuzzerHeadingChange
            // 
            this.chkBuzzerHeadingChange.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerHeadingChange.AutoSize = true;
            this.chkBuzzerHeadingChange.Location = new System.Drawing.Point(632, 428);
            this.chkBuzzerHeadingChange.Name = "chkBuzzerHeadingChange";
            this.chkBuzzerHeadingChange.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerHeadingChange.TabIndex = 96;
            this.chkBuzzerHeadingChange.UseVisualStyleBackColor = true;
            this.chkBuzzerHeadingChange.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkGPRSIgnitionOff
            // 
            this.chkGPRSIgnitionOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSIgnitionOff.AutoSize = true;
            this.chkGPRSIgnitionOff.Location = new System.Drawing.Point(438, 488);
            this.chkGPRSIgnitionOff.Name = "chkGPRSIgnitionOff";
            this.chkGPRSIgnitionOff.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSIgnitionOff.TabIndex = 96;
            this.chkGPRSIgnitionOff.UseVisualStyleBackColor = true;
            this.chkGPRSIgnitionOff.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.lblGPRSLowExtPower);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel45.Location = new System.Drawing.Point(3, 93);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(344, 24);
            this.panel45.TabIndex = 99;
            // 
            // lblGPRSLowExtPower
            // 
            this.lblGPRSLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSLowExtPower.AutoSize = true;
            this.lblGPRSLowExtPower.Location = new System.Drawing.Point(17, 4);
            this.lblGPRSLowExtPower.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSLowExtPower.Name = "lblGPRSLowExtPower";
            this.lblGPRSLowExtPower.Size = new System.Drawing.Size(109, 15);
            this.lblGPRSLowExtPower.TabIndex = 1;
            this.lblGPRSLowExtPower.Text = "Low Extend Power";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.lblGPRSExtPowerOff);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel46.Location = new System.Drawing.Point(3, 153);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(344, 24);
            this.panel46.TabIndex = 99;
            // 
            // lblGPRSExtPowerOff
            // 
            this.lblGPRSExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSExtPowerOff.AutoSize = true;
            this.lblGPRSExtPowerOff.Location = new System.Drawing.Point(18, 4);
            this.lblGPRSExtPowerOff.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSExtPowerOff.Name = "lblGPRSExtPowerOff";
            this.lblGPRSExtPowerOff.Size = new System.Drawing.Size(101, 15);
            this.lblGPRSExtPowerOff.TabIndex = 1;
            this.lblGPRSExtPowerOff.Text = "Extend Power Off";
            // 
            // chkGPRSExtPowerOff
            // 
            this.chkGPRSExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExtPowerOff.AutoSize = true;
            this.chkGPRSExtPowerOff.Location = new System.Drawing.Point(438, 158);
            this.chkGPRSExtPowerOff.Name = "chkGPRSExtPowerOff";
            this.chkGPRSExtPowerOff.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExtPowerOff.TabIndex = 87;
            this.chkGPRSExtPowerOff.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOff.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.chkBuzzerExitGeoFence);
            this.panel49.Controls.Add(this.chkBuzzerEnterGeoFence);
            this.panel49.Location = new System.Drawing.Point(545, 513);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(189, 54);
            this.panel49.TabIndex = 100;
            // 
            // chkBuzzerExitGeoFence
            // 
            this.chkBuzzerExitGeoFence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerExitGeoFence.AutoSize = true;
            this.chkBuzzerExitGeoFence.Location = new System.Drawing.Point(85, 35);
            this.chkBuzzerExitGeoFence.Name = "chkBuzzerExitGeoFence";
            this.chkBuzzerExitGeoFence.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerExitGeoFence.TabIndex = 98;
            this.chkBuzzerExitGeoFence.UseVisualStyleBackColor = true;
            this.chkBuzzerExitGeoFence.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerEnterGeoFence
            // 
            this.chkBuzzerEnterGeoFence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerEnterGeoFence.AutoSize = true;
            this.chkBuzzerEnterGeoFence.Location = new System.Drawing.Point(85, 19);
            this.chkBuzzerEnterGeoFence.Name = "chkBuzzerEnterGeoFence";
            this.chkBuzzerEnterGeoFence.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerEnterGeoFence.TabIndex = 97;
            this.chkBuzzerEnterGeoFence.UseVisualStyleBackColor = true;
            this.chkBuzzerEnterGeoFence.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerRebootReport
            // 
            this.chkBuzzerRebootReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerRebootReport.AutoSize = true;
            this.chkBuzzerRebootReport.Location = new System.Drawing.Point(632, 368);
            this.chkBuzzerRebootReport.Name = "chkBuzzerRebootReport";
            this.chkBuzzerRebootReport.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerRebootReport.TabIndex = 94;
            this.chkBuzzerRebootReport.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(632, 338);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 94;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // chkBuzzerDistanceReport
            // 
            this.chkBuzzerDistanceReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerDistanceReport.AutoSize = true;
            this.chkBuzzerDistanceReport.Location = new System.Drawing.Point(632, 308);
            this.chkBuzzerDistanceReport.Name = "chkBuzzerDistanceReport";
            this.chkBuzzerDistanceReport.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerDistanceReport.TabIndex = 93;
            this.chkBuzzerDistanceReport.UseVisualStyleBackColor = true;
            this.chkBuzzerDistanceReport.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.lblGPRSExtPowerOn);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel51.Location = new System.Drawing.Point(3, 123);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(344, 24);
            this.panel51.TabIndex = 101;
            // 
            // lblGPRSExtPowerOn
            // 
            this.lblGPRSExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSExtPowerOn.AutoSize = true;
            this.lblGPRSExtPowerOn.Location = new System.Drawing.Point(19, 7);
            this.lblGPRSExtPowerOn.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSExtPowerOn.Name = "lblGPRSExtPowerOn";
            this.lblGPRSExtPowerOn.Size = new System.Drawing.Size(102, 15);
            this.lblGPRSExtPowerOn.TabIndex = 1;
            this.lblGPRSExtPowerOn.Text = "Extend Power On";
            // 
            // chkBuzzerExtPowerOn
            // 
            this.chkBuzzerExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerExtPowerOn.AutoSize = true;
            this.chkBuzzerExtPowerOn.Location = new System.Drawing.Point(632, 128);
            this.chkBuzzerExtPowerOn.Name = "chkBuzzerExtPowerOn";
            this.chkBuzzerExtPowerOn.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerExtPowerOn.TabIndex = 87;
            this.chkBuzzerExtPowerOn.UseVisualStyleBackColor = true;
            this.chkBuzzerExtPowerOn.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerSpeedingAlarm
            // 
            this.chkBuzzerSpeedingAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerSpeedingAlarm.AutoSize = true;
            this.chkBuzzerSpeedingAlarm.Location = new System.Drawing.Point(632, 68);
            this.chkBuzzerSpeedingAlarm.Name = "chkBuzzerSpeedingAlarm";
            this.chkBuzzerSpeedingAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerSpeedingAlarm.TabIndex = 88;
            this.chkBuzzerSpeedingAlarm.UseVisualStyleBackColor = true;
            this.chkBuzzerSpeedingAlarm.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerLowExtPower
            // 
            this.chkBuzzerLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerLowExtPower.AutoSize = true;
            this.chkBuzzerLowExtPower.Location = new System.Drawing.Point(632, 98);
            this.chkBuzzerLowExtPower.Name = "chkBuzzerLowExtPower";
            this.chkBuzzerLowExtPower.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerLowExtPower.TabIndex = 87;
            this.chkBuzzerLowExtPower.UseVisualStyleBackColor = true;
            this.chkBuzzerLowExtPower.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkGPRSExtPowerOn
            // 
            this.chkGPRSExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSExtPowerOn.AutoSize = true;
            this.chkGPRSExtPowerOn.Location = new System.Drawing.Point(438, 128);
            this.chkGPRSExtPowerOn.Name = "chkGPRSExtPowerOn";
            this.chkGPRSExtPowerOn.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSExtPowerOn.TabIndex = 87;
            this.chkGPRSExtPowerOn.UseVisualStyleBackColor = true;
            this.chkGPRSExtPowerOn.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);
            // 
            // chkGPRSLowExtPower
            // 
            this.chkGPRSLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSLowExtPower.AutoSize = true;
            this.chkGPRSLowExtPower.Location = new System.Drawing.Point(438, 98);
            this.chkGPRSLowExtPower.Name = "chkGPRSLowExtPower";
            this.chkGPRSLowExtPower.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSLowExtPower.TabIndex = 102;
            this.chkGPRSLowExtPower.UseVisualStyleBackColor = true;
            // 
            // chkBuzzerExtPowerOff
            // 
            this.chkBuzzerExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerExtPowerOff.AutoSize = true;
            this.chkBuzzerExtPowerOff.Location = new System.Drawing.Point(632, 158);
            this.chkBuzzerExtPowerOff.Name = "chkBuzzerExtPowerOff";
            this.chkBuzzerExtPowerOff.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerExtPowerOff.TabIndex = 103;
            this.chkBuzzerExtPowerOff.UseVisualStyleBackColor = true;
            // 
            // chkBuzzerIgnitionOn
            // 
            this.chkBuzzerIgnitionOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerIgnitionOn.AutoSize = true;
            this.chkBuzzerIgnitionOn.Location = new System.Drawing.Point(632, 458);
            this.chkBuzzerIgnitionOn.Name = "chkBuzzerIgnitionOn";
            this.chkBuzzerIgnitionOn.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerIgnitionOn.TabIndex = 96;
            this.chkBuzzerIgnitionOn.UseVisualStyleBackColor = true;
            this.chkBuzzerIgnitionOn.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
            // 
            // chkBuzzerIgnitionOff
            // 
            this.chkBuzzerIgnitionOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBuzzerIgnitionOff.AutoSize = true;
            this.chkBuzzerIgnitionOff.Location = new System.Drawing.Point(632, 488);
            this.chkBuzzerIgnitionOff.Name = "chkBuzzerIgnitionOff";
            this.chkBuzzerIgnitionOff.Size = new System.Drawing.Size(15, 14);
            this.chkBuzzerIgnitionOff.TabIndex = 96;
            this.chkBuzzerIgnitionOff.UseVisualStyleBackColor = true;
            this.chkBuzzerIgnitionOff.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);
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
            // 
            // numPackage
            // 
            this.numPackage.Location = new System.Drawing.Point(154, 160);
            this.numPackage.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numPackage.Name = "numPackage";
            this.numPackage.Size = new System.Drawing.Size(87, 21);
            this.numPackage.TabIndex = 82;
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(154, 134);
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTrip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grvTrip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
            this.grvTrip.Location = new System.Drawing.Point(23, 74);
            this.grvTrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.RowHeadersVisible = false;
            this.grvTrip.RowTemplate.Height = 23;
            this.grvTrip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrip.Size = new System.Drawing.Size(946, 382);
            this.grvTrip.TabIndex = 23;
            this.grvTrip.Visible = false;
            this.grvTrip.DoubleClick += new System.EventHandler(this.grvTrip_DoubleClick);
            // 
            // colTripIMEI
            // 
            this.colTripIMEI.HeaderText = "IMEI";
            this.colTripIMEI.Name = "colTripIMEI";
            this.colTripIMEI.ReadOnly = true;
            this.colTripIMEI.Width = 150;
            // 
            // colBeginTime
            // 
            this.colBeginTime.HeaderText = "Begin Time";
            this.colBeginTime.Name = "colBeginTime";
            this.colBeginTime.ReadOnly = true;
            this.colBeginTime.Width = 150;
            // 
            // colEndTime
            // 
            this.colEndTime.HeaderText = "End Time";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.ReadOnly = true;
            this.colEndTime.Width = 150;
            // 
            // colTimeSpan
            // 
            this.colTimeSpan.HeaderText = "Time Span";
            this.colTimeSpan.Name = "colTimeSpan";
            this.colTimeSpan.ReadOnly = true;
            // 
            // colOdometers
            // 
            this.colOdometers.HeaderText = "Odometers";
            this.colOdometers.Name = "colOdometers";
            this.colOdometers.ReadOnly = true;
            this.colOdometers.Width = 130;
            // 
            // colAverageSpeed
            // 
            this.colAverageSpeed.HeaderText = "Average Speed";
            this.colAverageSpeed.Name = "colAverageSpeed";
            this.colAverageSpeed.ReadOnly = true;
            this.colAverageSpeed.Width = 130;
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToAddRows = false;
            this.grvDataInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvDataInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grvDataInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvDataInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGPSTime,
            this.IMEI,
            this.colLatitude,
            this.colLongitude,
            this.colSpeed,
            this.colAltitude,
            this.colDirection,
            this.colEventCode,
            this.colOdometers1,
            this.colExtenalPower,
            this.colDataID});
            this.grvDataInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvDataInfo.Location = new System.Drawing.Point(0, 0);
            this.grvDataInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.Size = new System.Drawing.Size(946, 382);
            this.grvDataInfo.TabIndex = 17;
            this.grvDataInfo.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colGPSTime
            // 
            this.colGPSTime.HeaderText = "GPSTime";
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            this.colGPSTime.Width = 130;
            // 
            // IMEI
            // 
            this.IMEI.HeaderText = "IMEI";
            this.IMEI.Name = "IMEI";
            this.IMEI.ReadOnly = true;
            this.IMEI.Width = 130;
            // 
            // colLatitude
            // 
            this.colLatitude.HeaderText = "Latitude";
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            this.colLatitude.Width = 80;
            // 
            // colLongitude
            // 
            this.colLongitude.HeaderText = "Longitude";
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            this.colLongitude.Width = 80;
            // 
            // colSpeed
            // 
            this.colSpeed.HeaderText = "Speed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.ReadOnly = true;
            this.colSpeed.Width = 60;
            // 
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 90;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.ReadOnly = true;
            this.colDirection.Visible = false;
            this.colDirection.Width = 70;
            // 
            // colEventCode
            // 
            this.colEventCode.HeaderText = "Event Code";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.ReadOnly = true;
            // 
            // colOdometers1
            // 
            this.colOdometers1.HeaderText = "Odometers";
            this.colOdometers1.Name = "colOdometers1";
            this.colOdometers1.ReadOnly = true;
            this.colOdometers1.Width = 150;
            // 
            // colExtenalPower
            // 
            this.colExtenalPower.HeaderText = "Extenal Power";
            this.colExtenalPower.Name = "colExtenalPower";
            this.colExtenalPower.ReadOnly = true;
            this.colExtenalPower.Width = 120;
            // 
            // colDataID
            // 
            this.colDataID.HeaderText = "dataID";
            this.colDataID.Name = "colDataID";
            this.colDataID.ReadOnly = true;
            this.colDataID.Visible = false;
            // 
            // panMaxSpeedAltitude
            // 
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalOdometers);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gBoxMaxSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gboxMaxHigh);
            this.panMaxSpeedAltitude.Controls.Add(this.lblAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtOdometers);
            this.panMaxSpeedAltitude.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMaxSpeedAltitude.Location = new System.Drawing.Point(0, 413);
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            this.panMaxSpeedAltitude.Size = new System.Drawing.Size(946, 166);
            this.panMaxSpeedAltitude.TabIndex = 24;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(8, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(76, 15);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total";
            // 
            // lblTotalOdometers
            // 
            this.lblTotalOdometers.Location = new System.Drawing.Point(217, 14);
            this.lblTotalOdometers.Name = "lblTotalOdometers";
            this.lblTotalOdometers.Size = new System.Drawing.Size(117, 15);
            this.lblTotalOdometers.TabIndex = 21;
            this.lblTotalOdometers.Text = "Total Odometers(m)";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(452, 14);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(65, 15);
            this.lblTotalTime.TabIndex = 21;
            this.lblTotalTime.Text = "Total Time";
            // 
            // txtAverageSpeed
            // 
            this.txtAverageSpeed.Location = new System.Drawing.Point(780, 9);
            this.txtAverageSpeed.Name = "txtAverageSpeed";
            this.txtAverageSpeed.ReadOnly = true;
            this.txtAverageSpeed.Size = new System.Drawing.Size(91, 21);
            this.txtAverageSpeed.TabIndex = 22;
            // 
            // gBoxMaxSpeed
            // 
            this.gBoxMaxSpeed.Controls.Add(this.grvMaxSpeed);
            this.gBoxMaxSpeed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gBoxMaxSpeed.Location = new System.Drawing.Point(0, 35);
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.Size = new System.Drawing.Size(946, 66);
            this.gBoxMaxSpeed.TabIndex = 20;
            this.gBoxMaxSpeed.TabStop = false;
            this.gBoxMaxSpeed.Text = "Max Speed";
            // 
            // grvMaxSpeed
            // 
            this.grvMaxSpeed.AllowUserToAddRows = false;
            this.grvMaxSpeed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grvMaxSpeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxSpeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxSpeedGPSTime,
            this.colMaxSpeedIMEI,
            this.colMaxSpeedLatitude,
            this.colMaxSpeedLongitude,
            this.colMaxSpeedSpeed,
            this.colMaxSpeedAltitude,
            this.colMaxSpeedDirection,
            this.colMaxSpeedEventCode,
            this.colMaxSpeedOdometers,
            this.colMaxSpeedExtenalPower});
            this.grvMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxSpeed.Location = new System.Drawing.Point(3, 17);
            this.grvMaxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.Size = new System.Drawing.Size(940, 46);
            this.grvMaxSpeed.TabIndex = 18;
            this.grvMaxSpeed.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxSpeedGPSTime
            // 
            this.colMaxSpeedGPSTime.HeaderText = "GPSTime";
            this.colMaxSpeedGPSTime.Name = "colMaxSpeedGPSTime";
            this.colMaxSpeedGPSTime.ReadOnly = true;
            this.colMaxSpeedGPSTime.Width = 130;
            // 
            // colMaxSpeedIMEI
            // 
            this.colMaxSpeedIMEI.HeaderText = "IMEI";
            this.colMaxSpeedIMEI.Name = "colMaxSpeedIMEI";
            this.colMaxSpeedIMEI.ReadOnly = true;
            this.colMaxSpeedIMEI.Width = 130;
            // 
            // colMaxSpeedLatitude
            // 
            this.colMaxSpeedLatitude.HeaderText = "Latitude";
            this.colMaxSpeedLatitude.Name = "colMaxSpeedLatitude";
            this.colMaxSpeedLatitude.ReadOnly = true;
            this.colMaxSpeedLatitude.Width = 80;
            // 
            // colMaxSpeedLongitude
            // 
            this.colMaxSpeedLongitude.HeaderText = "Longitude";
            this.colMaxSpeedLongitude.Name = "colMaxSpeedLongitude";
            this.colMaxSpeedLongitude.ReadOnly = true;
            this.colMaxSpeedLongitude.Width = 80;
            // 
            // colMaxSpeedSpeed
            // 
            this.colMaxSpeedSpeed.HeaderText = "Speed";
            this.colMaxSpeedSpeed.Name = "colMaxSpeedSpeed";
            this.colMaxSpeedSpeed.ReadOnly = true;
            this.colMaxSpeedSpeed.Width = 60;
            // 
            // colMaxSpeedAltitude
            // 
            this.colMaxSpeedAltitude.HeaderText = "Altitude";
            this.colMaxSpeedAltitude.Name = "colMaxSpeedAltitude";
            this.colMaxSpeedAltitude.ReadOnly = true;
            this.colMaxSpeedAltitude.Width = 90;
            // 
            // colMaxSpeedDirection
            // 
            this.colMaxSpeedDirection.HeaderText = "Direction";
            this.colMaxSpeedDirection.Name = "colMaxSpeedDirection";
            this.colMaxSpeedDirection.ReadOnly = true;
            this.colMaxSpeedDirection.Visible = false;
            this.colMaxSpeedDirection.Width = 70;
            // 
            // colMaxSpeedEventCode
            // 
            this.colMaxSpeedEventCode.HeaderText = "Event Code";
            this.colMaxSpeedEventCode.Name = "colMaxSpeedEventCode";
            this.colMaxSpeedEventCode.ReadOnly = true;
            // 
            // colMaxSpeedOdometers
            // 
            this.colMaxSpeedOdometers.HeaderText = "Odometers";
            this.colMaxSpeedOdometers.Name = "colMaxSpeedOdometers";
            this.colMaxSpeedOdometers.ReadOnly = true;
            this.colMaxSpeedOdometers.Width = 150;
            // 
            // colMaxSpeedExtenalPower
            // 
            this.colMaxSpeedExtenalPower.HeaderText = "Extenal Power";
            this.colMaxSpeedExtenalPower.Name = "colMaxSpeedExtenalPower";
            this.colMaxSpeedExtenalPower.ReadOnly = true;
            this.colMaxSpeedExtenalPower.Width = 120;
            // 
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            this.gboxMaxHigh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxMaxHigh.Location = new System.Drawing.Point(0, 101);
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.Size = new System.Drawing.Size(946, 65);
            this.gboxMaxHigh.TabIndex = 18;
            this.gboxMaxHigh.TabStop = false;
            this.gboxMaxHigh.Text = "Max Altitude";
            // 
            // grvMaxHigh
            // 
            this.grvMaxHigh.AllowUserToAddRows = false;
            this.grvMaxHigh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grvMaxHigh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxHigh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxHighGPSTime,
            this.colMaxHighIMEI,
            this.colMaxHighLatitude,
            this.colMaxHighLongitude,
            this.colMaxHighSpeed,
            this.colMaxHighAltitude,
            this.colMaxHighDiretcion,
            this.colMaxHighEvent,
            this.colMaxHighOdometers,
            this.colMaxHighExtenalPower});
            this.grvMaxHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxHigh.Location = new System.Drawing.Point(3, 17);
            this.grvMaxHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.Size = new System.Drawing.Size(940, 45);
            this.grvMaxHigh.TabIndex = 18;
            this.grvMaxHigh.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxHighGPSTime
            // 
            this.colMaxHighGPSTime.HeaderText = "GPSTime";
            this.colMaxHighGPSTime.Name = "colMaxHighGPSTime";
            this.colMaxHighGPSTime.ReadOnly = true;
            this.colMaxHighGPSTime.Width = 130;
            // 
            // colMaxHighIMEI
            // 
            this.colMaxHighIMEI.HeaderText = "IMEI";
            this.colMaxHighIMEI.Name = "colMaxHighIMEI";
            this.colMaxHighIMEI.ReadOnly = true;
            this.colMaxHighIMEI.Width = 130;
            // 
            // colMaxHighLatitude
            // 
            this.colMaxHighLatitude.HeaderText = "Latitude";
            this.colMaxHighLatitude.Name = "colMaxHighLatitude";
            this.colMaxHighLatitude.ReadOnly = true;
            this.colMaxHighLatitude.Width = 80;
            // 
            // colMaxHighLongitude
            // 
            this.colMaxHighLongitude.HeaderText = "Longitude";
            this.colMaxHighLongitude.Name = "colMaxHighLongitude";
            this.colMaxHighLongitude.ReadOnly = true;
            this.colMaxHighLongitude.Width = 80;
            // 
            // colMaxHighSpeed
            // 
            this.colMaxHighSpeed.HeaderText = "Speed";
            this.colMaxHighSpeed.Name = "colMaxHighSpeed";
            this.colMaxHighSpeed.ReadOnly = true;
            this.colMaxHighSpeed.Width = 60;
            // 
            // colMaxHighAltitude
            // 
            this.colMaxHighAltitude.HeaderText = "Altitude";
            this.colMaxHighAltitude.Name = "colMaxHighAltitude";
            this.colMaxHighAltitude.ReadOnly = true;
            this.colMaxHighAltitude.Width = 90;
            // 
            // colMaxHighDiretcion
            // 
            this.colMaxHighDiretcion.HeaderText = "Direction";
            this.colMaxHighDiretcion.Name = "colMaxHighDiretcion";
            this.colMaxHighDiretcion.ReadOnly = true;
            this.colMaxHighDiretcion.Visible = false;
            this.colMaxHighDiretcion.Width = 70;
            // 
            // colMaxHighEvent
            // 
            this.colMaxHighEvent.HeaderText = "Event Code";
            this.colMaxHighEvent.Name = "colMaxHighEvent";
            this.colMaxHighEvent.ReadOnly = true;
            // 
            // colMaxHighOdometers
            // 
            this.colMaxHighOdometers.HeaderText = "Odometers";
            this.colMaxHighOdometers.Name = "colMaxHighOdometers";
            this.colMaxHighOdometers.ReadOnly = true;
            this.colMaxHighOdometers.Width = 150;
            // 
            // colMaxHighExtenalPower
            // 
            this.colMaxHighExtenalPower.HeaderText = "Extenal Power";
            this.colMaxHighExtenalPower.Name = "colMaxHighExtenalPower";
        }
    }
}
