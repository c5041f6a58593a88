/*
 * Lays out tracker settings controls and the SMS page's per-phone alarm checkbox grid.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        private void InitializeComponentPart2()
        {
            // proFlash
            this.proFlash.Name = "proFlash";
            this.proFlash.Size = new System.Drawing.Size(189, 23);
            this.proFlash.TabIndex = 14;
            // panel27
            this.panel27.Controls.Add(this.radDeepSleep);
            this.panel27.Controls.Add(this.radNormalSleep);
            this.panel27.Controls.Add(this.radNoSleep);
            this.panel27.Controls.Add(this.proPower);
            this.panel27.Controls.Add(this.lblSleepMode);
            this.panel27.Controls.Add(this.lblPowerLeft);
            this.panel27.Controls.Add(this.lblPowerCap);
            this.panel27.Dock = DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(3, 128);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(940, 75);
            this.panel27.TabIndex = 10;
            // radDeepSleep
            this.radDeepSleep.AutoSize = true;
            this.radDeepSleep.Location = new System.Drawing.Point(500, 51);
            this.radDeepSleep.Name = "radDeepSleep";
            this.radDeepSleep.Size = new System.Drawing.Size(90, 19);
            this.radDeepSleep.TabIndex = 8;
            this.radDeepSleep.Text = "Deep Sleep";
            this.radDeepSleep.UseVisualStyleBackColor = true;
            this.radDeepSleep.CheckedChanged += new System.EventHandler(this.radDeepSleep_CheckedChanged);
            // radNormalSleep
            this.radNormalSleep.AutoSize = true;
            this.radNormalSleep.Location = new System.Drawing.Point(320, 51);
            this.radNormalSleep.Name = "radNormalSleep";
            this.radNormalSleep.Size = new System.Drawing.Size(101, 19);
            this.radNormalSleep.TabIndex = 7;
            this.radNormalSleep.Text = "Normal Sleep";
            this.radNormalSleep.UseVisualStyleBackColor = true;
            this.radNormalSleep.CheckedChanged += new System.EventHandler(this.radNormalSleep_CheckedChanged);
            // radNoSleep
            this.radNoSleep.AutoSize = true;
            this.radNoSleep.Checked = true;
            this.radNoSleep.Location = new System.Drawing.Point(159, 51);
            this.radNoSleep.Name = "radNoSleep";
            this.radNoSleep.Size = new System.Drawing.Size(76, 19);
            this.radNoSleep.TabIndex = 6;
            this.radNoSleep.TabStop = true;
            this.radNoSleep.Text = "No Sleep";
            this.radNoSleep.UseVisualStyleBackColor = true;
            this.radNoSleep.CheckedChanged += new System.EventHandler(this.radNoSleep_CheckedChanged);
            // proPower
            this.proPower.Location = new System.Drawing.Point(159, 16);
            this.proPower.Name = "proPower";
            this.proPower.Size = new System.Drawing.Size(189, 23);
            this.proPower.TabIndex = 8;
            // lblSleepMode
            this.lblSleepMode.AutoSize = true;
            this.lblSleepMode.Location = new System.Drawing.Point(30, 53);
            this.lblSleepMode.Name = "lblSleepMode";
            this.lblSleepMode.Size = new System.Drawing.Size(74, 15);
            this.lblSleepMode.TabIndex = 6;
            this.lblSleepMode.Text = "Sleep Mode";
            // lblPowerLeft
            this.lblPowerLeft.AutoSize = true;
            this.lblPowerLeft.Location = new System.Drawing.Point(354, 24);
            this.lblPowerLeft.Name = "lblPowerLeft";
            this.lblPowerLeft.Size = new System.Drawing.Size(0, 15);
            this.lblPowerLeft.TabIndex = 7;
            // lblPowerCap
            this.lblPowerCap.AutoSize = true;
            this.lblPowerCap.Location = new System.Drawing.Point(30, 18);
            this.lblPowerCap.Name = "lblPowerCap";
            this.lblPowerCap.Size = new System.Drawing.Size(42, 15);
            this.lblPowerCap.TabIndex = 7;
            this.lblPowerCap.Text = "Power";
            // panel26
            this.panel26.Controls.Add(this.chkEngineCheck);
            this.panel26.Controls.Add(this.chkBuzzerOff);
            this.panel26.Controls.Add(this.chkLEDOff);
            this.panel26.Dock = DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(3, 72);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(940, 56);
            this.panel26.TabIndex = 9;
            // chkEngineCheck
            this.chkEngineCheck.Location = new System.Drawing.Point(411, 11);
            this.chkEngineCheck.Name = "chkEngineCheck";
            this.chkEngineCheck.Size = new System.Drawing.Size(269, 19);
            this.chkEngineCheck.TabIndex = 5;
            this.chkEngineCheck.Text = "Engine Check";
            this.chkEngineCheck.UseVisualStyleBackColor = true;
            this.chkEngineCheck.CheckedChanged += new System.EventHandler(this.chkEngineCheck_CheckedChanged);
            // chkBuzzerOff
            this.chkBuzzerOff.Location = new System.Drawing.Point(33, 33);
            this.chkBuzzerOff.Name = "chkBuzzerOff";
            this.chkBuzzerOff.Size = new System.Drawing.Size(269, 19);
            this.chkBuzzerOff.TabIndex = 5;
            this.chkBuzzerOff.Text = "Buzzer Off";
            this.chkBuzzerOff.UseVisualStyleBackColor = true;
            this.chkBuzzerOff.CheckedChanged += new System.EventHandler(this.chkBuzzerOff_CheckedChanged);
            // chkLEDOff
            this.chkLEDOff.Location = new System.Drawing.Point(33, 11);
            this.chkLEDOff.Name = "chkLEDOff";
            this.chkLEDOff.Size = new System.Drawing.Size(210, 19);
            this.chkLEDOff.TabIndex = 4;
            this.chkLEDOff.Text = "LED Off";
            this.chkLEDOff.UseVisualStyleBackColor = true;
            this.chkLEDOff.CheckedChanged += new System.EventHandler(this.chkLEDOff_CheckedChanged);
            // panel25
            this.panel25.Controls.Add(this.btnWriteName);
            this.panel25.Controls.Add(this.lblTrackerIMEI);
            this.panel25.Controls.Add(this.lblFirmwareVerCap);
            this.panel25.Controls.Add(this.lblTrackerName);
            this.panel25.Controls.Add(this.lblFirmwareVer);
            this.panel25.Controls.Add(this.txtIMEI);
            this.panel25.Controls.Add(this.txtTrackerName);
            this.panel25.Dock = DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(3, 4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(940, 68);
            this.panel25.TabIndex = 8;
            // btnWriteName
            this.btnWriteName.Location = new System.Drawing.Point(725, 16);
            this.btnWriteName.Name = "btnWriteName";
            this.btnWriteName.Size = new System.Drawing.Size(134, 23);
            this.btnWriteName.TabIndex = 3;
            this.btnWriteName.Text = "Write";
            this.btnWriteName.UseVisualStyleBackColor = true;
            this.btnWriteName.Click += new System.EventHandler(this.btnWriteName_Click);
            // lblTrackerIMEI
            this.lblTrackerIMEI.AutoSize = true;
            this.lblTrackerIMEI.Location = new System.Drawing.Point(30, 19);
            this.lblTrackerIMEI.Name = "lblTrackerIMEI";
            this.lblTrackerIMEI.Size = new System.Drawing.Size(76, 15);
            this.lblTrackerIMEI.TabIndex = 12;
            this.lblTrackerIMEI.Text = "Tracker IMEI";
            // lblFirmwareVerCap
            this.lblFirmwareVerCap.AutoSize = true;
            this.lblFirmwareVerCap.Location = new System.Drawing.Point(30, 43);
            this.lblFirmwareVerCap.Name = "lblFirmwareVerCap";
            this.lblFirmwareVerCap.Size = new System.Drawing.Size(103, 15);
            this.lblFirmwareVerCap.TabIndex = 13;
            this.lblFirmwareVerCap.Text = "Firmware Version";
            // lblTrackerName
            this.lblTrackerName.AutoSize = true;
            this.lblTrackerName.Location = new System.Drawing.Point(408, 22);
            this.lblTrackerName.Name = "lblTrackerName";
            this.lblTrackerName.Size = new System.Drawing.Size(85, 15);
            this.lblTrackerName.TabIndex = 11;
            this.lblTrackerName.Text = "Tracker Name";
            // lblFirmwareVer
            this.lblFirmwareVer.AutoSize = true;
            this.lblFirmwareVer.Location = new System.Drawing.Point(156, 43);
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            this.lblFirmwareVer.Size = new System.Drawing.Size(11, 15);
            this.lblFirmwareVer.TabIndex = 10;
            this.lblFirmwareVer.Text = "-";
            // txtIMEI
            this.txtIMEI.Location = new System.Drawing.Point(159, 16);
            this.txtIMEI.MaxLength = 15;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(189, 21);
            this.txtIMEI.TabIndex = 1;
            // txtTrackerName
            this.txtTrackerName.Location = new System.Drawing.Point(516, 16);
            this.txtTrackerName.MaxLength = 16;
            this.txtTrackerName.Name = "txtTrackerName";
            this.txtTrackerName.Size = new System.Drawing.Size(189, 21);
            this.txtTrackerName.TabIndex = 2;

            // pagSMS
            this.pagSMS.Controls.Add(this.panel4);
            this.pagSMS.Controls.Add(this.panel3);
            this.pagSMS.Controls.Add(this.panel2);
            this.pagSMS.Controls.Add(this.panel1);
            this.pagSMS.Location = new System.Drawing.Point(4, 27);
            this.pagSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagSMS.Name = "pagSMS";
            this.pagSMS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagSMS.Size = new System.Drawing.Size(946, 579);
            this.pagSMS.TabIndex = 1;
            this.pagSMS.Text = "SMS";
            this.pagSMS.UseVisualStyleBackColor = true;
            // panel4
            this.panel4.Controls.Add(this.txtMonitorNO2);
            this.panel4.Controls.Add(this.btnWriteMonitor);
            this.panel4.Controls.Add(this.lblMonitorNumber);
            this.panel4.Controls.Add(this.txtMonitorNO1);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 473);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(940, 39);
            this.panel4.TabIndex = 3;
            // txtMonitorNO2
            this.txtMonitorNO2.Location = new System.Drawing.Point(329, 10);
            this.txtMonitorNO2.MaxLength = 16;
            this.txtMonitorNO2.Name = "txtMonitorNO2";
            this.txtMonitorNO2.Size = new System.Drawing.Size(161, 21);
            this.txtMonitorNO2.TabIndex = 66;
            // btnWriteMonitor
            this.btnWriteMonitor.Location = new System.Drawing.Point(735, 10);
            this.btnWriteMonitor.Name = "btnWriteMonitor";
            this.btnWriteMonitor.Size = new System.Drawing.Size(134, 23);
            this.btnWriteMonitor.TabIndex = 67;
            this.btnWriteMonitor.Text = "Write";
            this.btnWriteMonitor.UseVisualStyleBackColor = true;
            this.btnWriteMonitor.Click += new System.EventHandler(this.btnWriteMonitor_Click);
            // lblMonitorNumber
            this.lblMonitorNumber.AutoSize = true;
            this.lblMonitorNumber.Location = new System.Drawing.Point(18, 13);
            this.lblMonitorNumber.Name = "lblMonitorNumber";
            this.lblMonitorNumber.Size = new System.Drawing.Size(112, 15);
            this.lblMonitorNumber.TabIndex = 2;
            this.lblMonitorNumber.Text = "Monitor Phone NO.";
            // txtMonitorNO1
            this.txtMonitorNO1.Location = new System.Drawing.Point(145, 10);
            this.txtMonitorNO1.MaxLength = 16;
            this.txtMonitorNO1.Name = "txtMonitorNO1";
            this.txtMonitorNO1.Size = new System.Drawing.Size(161, 21);
            this.txtMonitorNO1.TabIndex = 65;
            // panel3
            this.panel3.Controls.Add(this.cmbSMSReportTimes);
            this.panel3.Controls.Add(this.btnWriteSMSTrack);
            this.panel3.Controls.Add(this.lblSMSTrackNO);
            this.panel3.Controls.Add(this.lblminutes2);
            this.panel3.Controls.Add(this.numSMSInterval);
            this.panel3.Controls.Add(this.txtSMSTrackNO);
            this.panel3.Controls.Add(this.lblSMSTrackInterval);
            this.panel3.Controls.Add(this.lblSMSReportTimes);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 512);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(940, 63);
            this.panel3.TabIndex = 2;
            // cmbSMSReportTimes
            this.cmbSMSReportTimes.FormattingEnabled = true;
            this.cmbSMSReportTimes.Location = new System.Drawing.Point(725, 7);
            this.cmbSMSReportTimes.MaxLength = 5;
            this.cmbSMSReportTimes.Name = "cmbSMSReportTimes";
            this.cmbSMSReportTimes.Size = new System.Drawing.Size(121, 23);
            this.cmbSMSReportTimes.TabIndex = 70;
            // btnWriteSMSTrack
            this.btnWriteSMSTrack.Location = new System.Drawing.Point(735, 36);
            this.btnWriteSMSTrack.Name = "btnWriteSMSTrack";
            this.btnWriteSMSTrack.Size = new System.Drawing.Size(134, 23);
            this.btnWriteSMSTrack.TabIndex = 71;
            this.btnWriteSMSTrack.Text = "Write";
            this.btnWriteSMSTrack.UseVisualStyleBackColor = true;
            this.btnWriteSMSTrack.Click += new System.EventHandler(this.btnWriteSMSTrack_Click);
            // lblSMSTrackNO
            this.lblSMSTrackNO.AutoSize = true;
            this.lblSMSTrackNO.Location = new System.Drawing.Point(19, 12);
            this.lblSMSTrackNO.Name = "lblSMSTrackNO";
            this.lblSMSTrackNO.Size = new System.Drawing.Size(91, 15);
            this.lblSMSTrackNO.TabIndex = 6;
            this.lblSMSTrackNO.Text = "SMS Track NO.";
            // lblminutes2
            this.lblminutes2.AutoSize = true;
            this.lblminutes2.Location = new System.Drawing.Point(537, 11);
            this.lblminutes2.Name = "lblminutes2";
            this.lblminutes2.Size = new System.Drawing.Size(51, 15);
            this.lblminutes2.TabIndex = 7;
            this.lblminutes2.Text = "minutes";
            // numSMSInterval
            this.numSMSInterval.Location = new System.Drawing.Point(448, 8);
            this.numSMSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSMSInterval.Name = "numSMSInterval";
            this.numSMSInterval.Size = new System.Drawing.Size(81, 21);
            this.numSMSInterval.TabIndex = 69;
            this.numSMSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // txtSMSTrackNO
            this.txtSMSTrackNO.Location = new System.Drawing.Point(143, 9);
            this.txtSMSTrackNO.MaxLength = 16;
            this.txtSMSTrackNO.Name = "txtSMSTrackNO";
            this.txtSMSTrackNO.Size = new System.Drawing.Size(161, 21);
            this.txtSMSTrackNO.TabIndex = 68;
            // lblSMSTrackInterval
            this.lblSMSTrackInterval.AutoSize = true;
            this.lblSMSTrackInterval.Location = new System.Drawing.Point(326, 11);
            this.lblSMSTrackInterval.Name = "lblSMSTrackInterval";
            this.lblSMSTrackInterval.Size = new System.Drawing.Size(116, 15);
            this.lblSMSTrackInterval.TabIndex = 5;
            this.lblSMSTrackInterval.Text = "SMS Report Interval";
            // lblSMSReportTimes
            this.lblSMSReportTimes.AutoSize = true;
            this.lblSMSReportTimes.Location = new System.Drawing.Point(611, 11);
            this.lblSMSReportTimes.Name = "lblSMSReportTimes";
            this.lblSMSReportTimes.Size = new System.Drawing.Size(108, 15);
            this.lblSMSReportTimes.TabIndex = 4;
            this.lblSMSReportTimes.Text = "Auto Report Times";
            // panel2
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 531);
            this.panel2.TabIndex = 1;
            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Controls.Add(this.panSMSAuthMain);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(940, 531);
            this.flowLayoutPanel1.TabIndex = 8;
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.Controls.Add(this.lblAuthPhone, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAuthPhone1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAuthPhone2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAuthPhone3, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(872, 28);
            this.tableLayoutPanel1.TabIndex = 0;
            // lblAuthPhone
            this.lblAuthPhone.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblAuthPhone.AutoSize = true;
            this.lblAuthPhone.Location = new System.Drawing.Point(100, 6);
            this.lblAuthPhone.Margin = new System.Windows.Forms.Padding(100, 0, 3, 0);
            this.lblAuthPhone.Name = "lblAuthPhone";
            this.lblAuthPhone.Size = new System.Drawing.Size(78, 15);
            this.lblAuthPhone.TabIndex = 0;
            this.lblAuthPhone.Text = "Authorization";
            // txtAuthPhone1
            this.txtAuthPhone1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.txtAuthPhone1.Location = new System.Drawing.Point(361, 3);
            this.txtAuthPhone1.MaxLength = 16;
            this.txtAuthPhone1.Name = "txtAuthPhone1";
            this.txtAuthPhone1.Size = new System.Drawing.Size(127, 21);
            this.txtAuthPhone1.TabIndex = 28;
            // txtAuthPhone2
            this.txtAuthPhone2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.txtAuthPhone2.Location = new System.Drawing.Point(511, 3);
            this.txtAuthPhone2.MaxLength = 16;
            this.txtAuthPhone2.Name = "txtAuthPhone2";
            this.txtAuthPhone2.Size = new System.Drawing.Size(127, 21);
            this.txtAuthPhone2.TabIndex = 29;
            // txtAuthPhone3
            this.txtAuthPhone3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.txtAuthPhone3.Location = new System.Drawing.Point(661, 3);
            this.txtAuthPhone3.MaxLength = 16;
            this.txtAuthPhone3.Name = "txtAuthPhone3";
            this.txtAuthPhone3.Size = new System.Drawing.Size(127, 21);
            this.txtAuthPhone3.TabIndex = 30;
            // panSMSAuthMain
            this.panSMSAuthMain.Controls.Add(this.tabpanelSMSMain);
            this.panSMSAuthMain.Location = new System.Drawing.Point(3, 37);
            this.panSMSAuthMain.Name = "panSMSAuthMain";
            this.panSMSAuthMain.Size = new System.Drawing.Size(869, 356);
            this.panSMSAuthMain.TabIndex = 3;
            // tabpanelSMSMain
            this.tabpanelSMSMain.AutoScroll = true;
            this.tabpanelSMSMain.ColumnCount = 5;
            this.tabpanelSMSMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tabpanelSMSMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tabpanelSMSMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tabpanelSMSMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tabpanelSMSMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tabpanelSMSMain.Controls.Add(this.txtImpact, 4, 0);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel7, 3, 19);
            this.tabpanelSMSMain.Controls.Add(this.lblImpact, 4, 21);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel6, 2, 19);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel5, 1, 19);
            this.tabpanelSMSMain.Controls.Add(this.panel5, 0, 19);
            this.tabpanelSMSMain.Controls.Add(this.panel6, 0, 17);
            this.tabpanelSMSMain.Controls.Add(this.panel7, 0, 16);
            this.tabpanelSMSMain.Controls.Add(this.lblSOS, 0, 0);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenSOS1, 1, 0);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenSOS2, 2, 0);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenSOS3, 3, 0);
            this.tabpanelSMSMain.Controls.Add(this.lblRejectPhoneCall, 0, 3);
            this.tabpanelSMSMain.Controls.Add(this.chkRejectCall1, 1, 3);
            this.tabpanelSMSMain.Controls.Add(this.chkRejectCall2, 2, 3);
            this.tabpanelSMSMain.Controls.Add(this.chkRejectCall3, 3, 3);
            this.tabpanelSMSMain.Controls.Add(this.lblAutoPhoneCall, 0, 4);
            this.tabpanelSMSMain.Controls.Add(this.chkAutoAnswer1, 1, 4);
            this.tabpanelSMSMain.Controls.Add(this.chkAutoAnswer2, 2, 4);
            this.tabpanelSMSMain.Controls.Add(this.chkAutoAnswer3, 3, 4);
            this.tabpanelSMSMain.Controls.Add(this.lblCallForLocation, 0, 5);
            this.tabpanelSMSMain.Controls.Add(this.chkCallForLocation1, 1, 5);
            this.tabpanelSMSMain.Controls.Add(this.chkCallForLocation2, 2, 5);
            this.tabpanelSMSMain.Controls.Add(this.chkCallForLocation3, 3, 5);
            this.tabpanelSMSMain.Controls.Add(this.chkSOSAlarm1, 1, 6);
            this.tabpanelSMSMain.Controls.Add(this.chkSOSAlarm2, 2, 6);
            this.tabpanelSMSMain.Controls.Add(this.chkSOSAlarm3, 3, 6);
            this.tabpanelSMSMain.Controls.Add(this.chkLowPower2, 2, 16);
            this.tabpanelSMSMain.Controls.Add(this.chkLowPower1, 1, 16);
            this.tabpanelSMSMain.Controls.Add(this.chkSpeedAlarm2, 2, 17);
            this.tabpanelSMSMain.Controls.Add(this.chkSpeedAlarm3, 3, 17);
            this.tabpanelSMSMain.Controls.Add(this.panel8, 0, 18);
            this.tabpanelSMSMain.Controls.Add(this.chkSpeedAlarm1, 1, 17);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel4, 1, 18);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel8, 2, 18);
            this.tabpanelSMSMain.Controls.Add(this.tableLayoutPanel9, 3, 18);
            this.tabpanelSMSMain.Controls.Add(this.panel9, 0, 20);
            this.tabpanelSMSMain.Controls.Add(this.chkDistanceInterval1, 1, 20);
            this.tabpanelSMSMain.Controls.Add(this.chkDistanceInterval2, 2, 20);
            this.tabpanelSMSMain.Controls.Add(this.chkDistanceInterval3, 3, 20);
            this.tabpanelSMSMain.Controls.Add(this.chkReboot1, 1, 21);
            this.tabpanelSMSMain.Controls.Add(this.chkReboot2, 2, 21);
            this.tabpanelSMSMain.Controls.Add(this.chkReboot3, 3, 21);
            this.tabpanelSMSMain.Controls.Add(this.panSOSAlarm, 0, 6);
            this.tabpanelSMSMain.Controls.Add(this.panel23, 0, 21);
            this.tabpanelSMSMain.Controls.Add(this.panel32, 0, 23);
            this.tabpanelSMSMain.Controls.Add(this.chkLowPower3, 3, 16);
            this.tabpanelSMSMain.Controls.Add(this.panel33, 1, 23);
            this.tabpanelSMSMain.Controls.Add(this.panel34, 2, 23);
            this.tabpanelSMSMain.Controls.Add(this.panel35, 3, 23);
            this.tabpanelSMSMain.Controls.Add(this.panel50, 0, 7);
            this.tabpanelSMSMain.Controls.Add(this.panel53, 0, 8);
            this.tabpanelSMSMain.Controls.Add(this.panel54, 0, 9);
            this.tabpanelSMSMain.Controls.Add(this.panel55, 0, 10);
            this.tabpanelSMSMain.Controls.Add(this.panel56, 0, 11);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Active1, 1, 7);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Active1, 1, 8);
            this.tabpanelSMSMain.Controls.Add(this.chkInput1Inactive1, 1, 9);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Inactive1, 1, 10);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Inactive1, 1, 11);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Active2, 2, 7);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Active2, 2, 8);
            this.tabpanelSMSMain.Controls.Add(this.chkInput1Inactive2, 2, 9);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Inactive2, 2, 10);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Inactive2, 2, 11);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Active3, 3, 7);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Active3, 3, 8);
            this.tabpanelSMSMain.Controls.Add(this.chkInput1Inactive3, 3, 9);
            this.tabpanelSMSMain.Controls.Add(this.chkInput2Inactive3, 3, 10);
            this.tabpanelSMSMain.Controls.Add(this.chkInput3Inactive3, 3, 11);
            this.tabpanelSMSMain.Controls.Add(this.panel63, 0, 22);
            this.tabpanelSMSMain.Controls.Add(this.chkTowAlarm1, 1, 22);
            this.tabpanelSMSMain.Controls.Add(this.chkTowAlarm2, 2, 22);
            this.tabpanelSMSMain.Controls.Add(this.chkTowAlarm3, 3, 22);
            this.tabpanelSMSMain.Controls.Add(this.lblInput2Call, 0, 1);
            this.tabpanelSMSMain.Controls.Add(this.lblInput3Call, 0, 2);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput2Pressed1, 1, 1);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput3Pressed1, 1, 2);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput2Pressed2, 2, 1);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput3Pressed2, 2, 2);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput2Pressed3, 3, 1);
            this.tabpanelSMSMain.Controls.Add(this.chkCallWhenInput3Pressed3, 3, 2);
            this.tabpanelSMSMain.Controls.Add(this.chkImpact2, 4, 20);
            this.tabpanelSMSMain.Controls.Add(this.chkImpact3, 4, 19);
            this.tabpanelSMSMain.Controls.Add(this.chkImpact1, 4, 22);
            this.tabpanelSMSMain.Controls.Add(this.panel69, 0, 12);
            this.tabpanelSMSMain.Controls.Add(this.panel70, 0, 13);
            this.tabpanelSMSMain.Controls.Add(this.panel71, 0, 14);
            this.tabpanelSMSMain.Controls.Add(this.panel72, 0, 15);
            this.tabpanelSMSMain.Controls.Add(this.chkLowExtPower1, 1, 12);
            this.tabpanelSMSMain.Controls.Add(this.chkLowExtPower2, 2, 12);
            this.tabpanelSMSMain.Controls.Add(this.chkLowExtPower3, 3, 12);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOn3, 3, 13);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOn2, 2, 13);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOn1, 1, 13);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOff1, 1, 14);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOff2, 2, 14);
            this.tabpanelSMSMain.Controls.Add(this.chkExtPowerOff3, 3, 14);
            this.tabpanelSMSMain.Controls.Add(this.chkGPSAntennaCut3, 3, 15);
            this.tabpanelSMSMain.Controls.Add(this.chkGPSAntennaCut2, 2, 15);
            this.tabpanelSMSMain.Controls.Add(this.chkGPSAntennaCut1, 1, 15);
            this.tabpanelSMSMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabpanelSMSMain.Location = new System.Drawing.Point(0, 0);
            this.tabpanelSMSMain.Name = "tabpanelSMSMain";
            this.tabpanelSMSMain.RowCount = 24;
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanelSMSMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabpanelSMSMain.Size = new System.Drawing.Size(869, 356);
            this.tabpanelSMSMain.TabIndex = 7;
            // txtImpact
            this.txtImpact.Location = new System.Drawing.Point(803, 3);
            this.txtImpact.MaxLength = 16;
            this.txtImpact.Name = "txtImpact";
            this.txtImpact.Size = new System.Drawing.Size(63, 21);
            this.txtImpact.TabIndex = 52;
            this.txtImpact.Visible = false;
            // tableLayoutPanel7
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.chkEnterSleepAlarm3, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExitSleepAlarm3, 0, 1);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(653, 690);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel7.TabIndex = 9;
            // chkEnterSleepAlarm3
            this.chkEnterSleepAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterSleepAlarm3.AutoSize = true;
            this.chkEnterSleepAlarm3.Location = new System.Drawing.Point(64, 6);
            this.chkEnterSleepAlarm3.Name = "chkEnterSleepAlarm3";
            this.chkEnterSleepAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterSleepAlarm3.TabIndex = 42;
            this.chkEnterSleepAlarm3.UseVisualStyleBackColor = true;
            this.chkEnterSleepAlarm3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkExitSleepAlarm3
            this.chkExitSleepAlarm3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitSleepAlarm3.AutoSize = true;
            this.chkExitSleepAlarm3.Location = new System.Drawing.Point(64, 35);
            this.chkExitSleepAlarm3.Name = "chkExitSleepAlarm3";
            this.chkExitSleepAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkExitSleepAlarm3.TabIndex = 46;
            this.chkExitSleepAlarm3.UseVisualStyleBackColor = true;
            this.chkExitSleepAlarm3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // lblImpact
            this.lblImpact.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblImpact.AutoSize = true;
            this.lblImpact.Location = new System.Drawing.Point(850, 810);
            this.lblImpact.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblImpact.Name = "lblImpact";
            this.lblImpact.Size = new System.Drawing.Size(16, 30);
            this.lblImpact.TabIndex = 0;
            this.lblImpact.Text = "Impact";
            this.lblImpact.Visible = false;
            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.chkEnterSleepAlarm2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkExitSleepAlarm2, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(503, 690);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel6.TabIndex = 8;
            // chkEnterSleepAlarm2
            this.chkEnterSleepAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterSleepAlarm2.AutoSize = true;
            this.chkEnterSleepAlarm2.Location = new System.Drawing.Point(64, 6);
            this.chkEnterSleepAlarm2.Name = "chkEnterSleepAlarm2";
            this.chkEnterSleepAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterSleepAlarm2.TabIndex = 41;
            this.chkEnterSleepAlarm2.UseVisualStyleBackColor = true;
            this.chkEnterSleepAlarm2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkExitSleepAlarm2
            this.chkExitSleepAlarm2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitSleepAlarm2.AutoSize = true;
            this.chkExitSleepAlarm2.Location = new System.Drawing.Point(64, 35);
            this.chkExitSleepAlarm2.Name = "chkExitSleepAlarm2";
            this.chkExitSleepAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkExitSleepAlarm2.TabIndex = 45;
            this.chkExitSleepAlarm2.UseVisualStyleBackColor = true;
            this.chkExitSleepAlarm2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // tableLayoutPanel5
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.chkEnterSleepAlarm1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkExitSleepAlarm1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(353, 690);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel5.TabIndex = 7;
            // chkEnterSleepAlarm1
            this.chkEnterSleepAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterSleepAlarm1.AutoSize = true;
            this.chkEnterSleepAlarm1.Location = new System.Drawing.Point(64, 6);
            this.chkEnterSleepAlarm1.Name = "chkEnterSleepAlarm1";
            this.chkEnterSleepAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkEnterSleepAlarm1.TabIndex = 40;
            this.chkEnterSleepAlarm1.UseVisualStyleBackColor = true;
            this.chkEnterSleepAlarm1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkExitSleepAlarm1
            this.chkExitSleepAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitSleepAlarm1.AutoSize = true;
            this.chkExitSleepAlarm1.Location = new System.Drawing.Point(64, 35);
            this.chkExitSleepAlarm1.Name = "chkExitSleepAlarm1";
            this.chkExitSleepAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkExitSleepAlarm1.TabIndex = 44;
            this.chkExitSleepAlarm1.UseVisualStyleBackColor = true;
            this.chkExitSleepAlarm1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // panel5
            this.panel5.Controls.Add(this.lblExitSleepAlarm);
            this.panel5.Controls.Add(this.lblEnterSleepAlarm);
            this.panel5.Controls.Add(this.txtExitSleep);
            this.panel5.Controls.Add(this.txtEnterSleep);
            this.panel5.Controls.Add(this.lblSleepAlarm);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 663);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(344, 84);
            this.panel5.TabIndex = 6;
            // lblExitSleepAlarm
            this.lblExitSleepAlarm.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblExitSleepAlarm.AutoSize = true;
            this.lblExitSleepAlarm.Location = new System.Drawing.Point(58, 53);
            this.lblExitSleepAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitSleepAlarm.Name = "lblExitSleepAlarm";
            this.lblExitSleepAlarm.Size = new System.Drawing.Size(62, 15);
            this.lblExitSleepAlarm.TabIndex = 0;
            this.lblExitSleepAlarm.Text = "Exit Alarm";
            // lblEnterSleepAlarm
            this.lblEnterSleepAlarm.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblEnterSleepAlarm.AutoSize = true;
            this.lblEnterSleepAlarm.Location = new System.Drawing.Point(57, 32);
            this.lblEnterSleepAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterSleepAlarm.Name = "lblEnterSleepAlarm";
            this.lblEnterSleepAlarm.Size = new System.Drawing.Size(71, 15);
            this.lblEnterSleepAlarm.TabIndex = 0;
            this.lblEnterSleepAlarm.Text = "Enter Alarm";
            // txtExitSleep
            this.txtExitSleep.Location = new System.Drawing.Point(146, 53);
            this.txtExitSleep.MaxLength = 16;
            this.txtExitSleep.Name = "txtExitSleep";
            this.txtExitSleep.Size = new System.Drawing.Size(142, 21);
            this.txtExitSleep.TabIndex = 43;
            // txtEnterSleep
            this.txtEnterSleep.Location = new System.Drawing.Point(146, 29);
            this.txtEnterSleep.MaxLength = 16;
            this.txtEnterSleep.Name = "txtEnterSleep";
            this.txtEnterSleep.Size = new System.Drawing.Size(142, 21);
            this.txtEnterSleep.TabIndex = 39;
            // lblSleepAlarm
            this.lblSleepAlarm.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblSleepAlarm.AutoSize = true;
            this.lblSleepAlarm.Location = new System.Drawing.Point(17, 11);
            this.lblSleepAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblSleepAlarm.Name = "lblSleepAlarm";
            this.lblSleepAlarm.Size = new System.Drawing.Size(74, 15);
            this.lblSleepAlarm.TabIndex = 0;
            this.lblSleepAlarm.Text = "Sleep Alarm";
            // panel6
            this.panel6.Controls.Add(this.numSMSMaxSpeed);
            this.panel6.Controls.Add(this.lblKm);
            this.panel6.Controls.Add(this.lblMaxSpeed);
            this.panel6.Controls.Add(this.txtSpeedAlarm);
            this.panel6.Controls.Add(this.lblSpeedAlarm);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 513);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(344, 54);
            this.panel6.TabIndex = 3;
            // numSMSMaxSpeed
            this.numSMSMaxSpeed.Location = new System.Drawing.Point(146, 31);
            this.numSMSMaxSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSMSMaxSpeed.Name = "numSMSMaxSpeed";
            this.numSMSMaxSpeed.Size = new System.Drawing.Size(69, 21);
            this.numSMSMaxSpeed.TabIndex = 2;
            // lblKm
            this.lblKm.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblKm.AutoSize = true;
            this.lblKm.Location = new System.Drawing.Point(216, 33);
            this.lblKm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblKm.Name = "lblKm";
            this.lblKm.Size = new System.Drawing.Size(36, 15);
            this.lblKm.TabIndex = 0;
            this.lblKm.Text = "Km/h";
            // lblMaxSpeed
            this.lblMaxSpeed.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblMaxSpeed.AutoSize = true;
            this.lblMaxSpeed.Location = new System.Drawing.Point(57, 33);
            this.lblMaxSpeed.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(70, 15);
            this.lblMaxSpeed.TabIndex = 0;
            this.lblMaxSpeed.Text = "Max Speed";
            // txtSpeedAlarm
            this.txtSpeedAlarm.Location = new System.Drawing.Point(146, 7);
            this.txtSpeedAlarm.MaxLength = 16;
            this.txtSpeedAlarm.Name = "txtSpeedAlarm";
            this.txtSpeedAlarm.Size = new System.Drawing.Size(141, 21);
            this.txtSpeedAlarm.TabIndex = 1;
            // lblSpeedAlarm
            this.lblSpeedAlarm.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblSpeedAlarm.AutoSize = true;
            this.lblSpeedAlarm.Location = new System.Drawing.Point(17, 7);
            this.lblSpeedAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblSpeedAlarm.Name = "lblSpeedAlarm";
            this.lblSpeedAlarm.Size = new System.Drawing.Size(95, 15);
            this.lblSpeedAlarm.TabIndex = 0;
            this.lblSpeedAlarm.Text = "Speeding Alarm";
            // panel7
            this.panel7.Controls.Add(this.txtPowerLow);
            this.panel7.Controls.Add(this.lblLowPower);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 483);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(344, 24);
            this.panel7.TabIndex = 2;
            // txtPowerLow
            this.txtPowerLow.Location = new System.Drawing.Point(145, 1);
            this.txtPowerLow.MaxLength = 16;
            this.txtPowerLow.Name = "txtPowerLow";
            this.txtPowerLow.Size = new System.Drawing.Size(142, 21);
            this.txtPowerLow.TabIndex = 1;
            // lblLowPower
            this.lblLowPower.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblLowPower.AutoSize = true;
            this.lblLowPower.Location = new System.Drawing.Point(17, 4);
            this.lblLowPower.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblLowPower.Name = "lblLowPower";
            this.lblLowPower.Size = new System.Drawing.Size(103, 15);
            this.lblLowPower.TabIndex = 0;
            this.lblLowPower.Text = "Power Low Alarm";
            // lblSOS
            this.lblSOS.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblSOS.AutoSize = true;
            this.lblSOS.Location = new System.Drawing.Point(20, 7);
            this.lblSOS.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblSOS.Name = "lblSOS";
            this.lblSOS.Size = new System.Drawing.Size(89, 15);
            this.lblSOS.TabIndex = 0;
            this.lblSOS.Text = "Call when SOS";
            // chkCallWhenSOS1
            this.chkCallWhenSOS1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallWhenSOS1.AutoSize = true;
            this.chkCallWhenSOS1.Location = new System.Drawing.Point(417, 8);
            this.chkCallWhenSOS1.Name = "chkCallWhenSOS1";
            this.chkCallWhenSOS1.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenSOS1.TabIndex = 0;
            this.chkCallWhenSOS1.UseVisualStyleBackColor = true;
            this.chkCallWhenSOS1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkCallWhenSOS2
            this.chkCallWhenSOS2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallWhenSOS2.AutoSize = true;
            this.chkCallWhenSOS2.Location = new System.Drawing.Point(567, 8);
            this.chkCallWhenSOS2.Name = "chkCallWhenSOS2";
            this.chkCallWhenSOS2.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenSOS2.TabIndex = 0;
            this.chkCallWhenSOS2.UseVisualStyleBackColor = true;
            this.chkCallWhenSOS2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkCallWhenSOS3
            this.chkCallWhenSOS3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallWhenSOS3.AutoSize = true;
            this.chkCallWhenSOS3.Location = new System.Drawing.Point(717, 8);
            this.chkCallWhenSOS3.Name = "chkCallWhenSOS3";
            this.chkCallWhenSOS3.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenSOS3.TabIndex = 0;
            this.chkCallWhenSOS3.UseVisualStyleBackColor = true;
            this.chkCallWhenSOS3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // lblRejectPhoneCall
            this.lblRejectPhoneCall.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblRejectPhoneCall.AutoSize = true;
            this.lblRejectPhoneCall.Location = new System.Drawing.Point(20, 97);
            this.lblRejectPhoneCall.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblRejectPhoneCall.Name = "lblRejectPhoneCall";
            this.lblRejectPhoneCall.Size = new System.Drawing.Size(120, 15);
            this.lblRejectPhoneCall.TabIndex = 0;
            this.lblRejectPhoneCall.Text = "Reject Incoming Call";
            // chkRejectCall1
            this.chkRejectCall1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkRejectCall1.AutoSize = true;
            this.chkRejectCall1.Location = new System.Drawing.Point(417, 98);
            this.chkRejectCall1.Name = "chkRejectCall1";
            this.chkRejectCall1.Size = new System.Drawing.Size(15, 14);
            this.chkRejectCall1.TabIndex = 0;
            this.chkRejectCall1.UseVisualStyleBackColor = true;
            this.chkRejectCall1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkRejectCall2
            this.chkRejectCall2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkRejectCall2.AutoSize = true;
            this.chkRejectCall2.Location = new System.Drawing.Point(567, 98);
            this.chkRejectCall2.Name = "chkRejectCall2";
            this.chkRejectCall2.Size = new System.Drawing.Size(15, 14);
            this.chkRejectCall2.TabIndex = 0;
            this.chkRejectCall2.UseVisualStyleBackColor = true;
            this.chkRejectCall2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkRejectCall3
            this.chkRejectCall3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkRejectCall3.AutoSize = true;
            this.chkRejectCall3.Location = new System.Drawing.Point(717, 98);
            this.chkRejectCall3.Name = "chkRejectCall3";
            this.chkRejectCall3.Size = new System.Drawing.Size(15, 14);
            this.chkRejectCall3.TabIndex = 0;
            this.chkRejectCall3.UseVisualStyleBackColor = true;
            this.chkRejectCall3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // lblAutoPhoneCall
            this.lblAutoPhoneCall.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblAutoPhoneCall.AutoSize = true;
            this.lblAutoPhoneCall.Location = new System.Drawing.Point(20, 127);
            this.lblAutoPhoneCall.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblAutoPhoneCall.Name = "lblAutoPhoneCall";
            this.lblAutoPhoneCall.Size = new System.Drawing.Size(152, 15);
            this.lblAutoPhoneCall.TabIndex = 0;
            this.lblAutoPhoneCall.Text = "Auto Answer Incoming Call";
            // chkAutoAnswer1
            this.chkAutoAnswer1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkAutoAnswer1.AutoSize = true;
            this.chkAutoAnswer1.Location = new System.Drawing.Point(417, 128);
            this.chkAutoAnswer1.Name = "chkAutoAnswer1";
            this.chkAutoAnswer1.Size = new System.Drawing.Size(15, 14);
            this.chkAutoAnswer1.TabIndex = 0;
            this.chkAutoAnswer1.UseVisualStyleBackColor = true;
            this.chkAutoAnswer1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkAutoAnswer2
            this.chkAutoAnswer2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkAutoAnswer2.AutoSize = true;
            this.chkAutoAnswer2.Location = new System.Drawing.Point(567, 128);
            this.chkAutoAnswer2.Name = "chkAutoAnswer2";
            this.chkAutoAnswer2.Size = new System.Drawing.Size(15, 14);
            this.chkAutoAnswer2.TabIndex = 0;
            this.chkAutoAnswer2.UseVisualStyleBackColor = true;
            this.chkAutoAnswer2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkAutoAnswer3
            this.chkAutoAnswer3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkAutoAnswer3.AutoSize = true;
            this.chkAutoAnswer3.Location = new System.Drawing.Point(717, 128);
            this.chkAutoAnswer3.Name = "chkAutoAnswer3";
            this.chkAutoAnswer3.Size = new System.Drawing.Size(15, 14);
            this.chkAutoAnswer3.TabIndex = 0;
            this.chkAutoAnswer3.UseVisualStyleBackColor = true;
            this.chkAutoAnswer3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // lblCallForLocation
            this.lblCallForLocation.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblCallForLocation.AutoSize = true;
            this.lblCallForLocation.Location = new System.Drawing.Point(20, 157);
            this.lblCallForLocation.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblCallForLocation.Name = "lblCallForLocation";
            this.lblCallForLocation.Size = new System.Drawing.Size(165, 15);
            this.lblCallForLocation.TabIndex = 0;
            this.lblCallForLocation.Text = "Call for SMS Location Report";
            // chkCallForLocation1
            this.chkCallForLocation1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallForLocation1.AutoSize = true;
            this.chkCallForLocation1.Location = new System.Drawing.Point(417, 158);
            this.chkCallForLocation1.Name = "chkCallForLocation1";
            this.chkCallForLocation1.Size = new System.Drawing.Size(15, 14);
            this.chkCallForLocation1.TabIndex = 0;
            this.chkCallForLocation1.UseVisualStyleBackColor = true;
            this.chkCallForLocation1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkCallForLocation2
            this.chkCallForLocation2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallForLocation2.AutoSize = true;
            this.chkCallForLocation2.Location = new System.Drawing.Point(567, 158);
            this.chkCallForLocation2.Name = "chkCallForLocation2";
            this.chkCallForLocation2.Size = new System.Drawing.Size(15, 14);
            this.chkCallForLocation2.TabIndex = 0;
            this.chkCallForLocation2.UseVisualStyleBackColor = true;
            this.chkCallForLocation2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkCallForLocation3
            this.chkCallForLocation3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkCallForLocation3.AutoSize = true;
            this.chkCallForLocation3.Location = new System.Drawing.Point(717, 158);
            this.chkCallForLocation3.Name = "chkCallForLocation3";
            this.chkCallForLocation3.Size = new System.Drawing.Size(15, 14);
            this.chkCallForLocation3.TabIndex = 0;
            this.chkCallForLocation3.UseVisualStyleBackColor = true;
            this.chkCallForLocation3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkSOSAlarm1
            this.chkSOSAlarm1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSOSAlarm1.AutoSize = true;
            this.chkSOSAlarm1.Location = new System.Drawing.Point(417, 188);
            this.chkSOSAlarm1.Name = "chkSOSAlarm1";
            this.chkSOSAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkSOSAlarm1.TabIndex = 0;
            this.chkSOSAlarm1.UseVisualStyleBackColor = true;
            this.chkSOSAlarm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkSOSAlarm2
            this.chkSOSAlarm2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSOSAlarm2.AutoSize = true;
            this.chkSOSAlarm2.Location = new System.Drawing.Point(567, 188);
            this.chkSOSAlarm2.Name = "chkSOSAlarm2";
            this.chkSOSAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkSOSAlarm2.TabIndex = 0;
            this.chkSOSAlarm2.UseVisualStyleBackColor = true;
            this.chkSOSAlarm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkSOSAlarm3
            this.chkSOSAlarm3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSOSAlarm3.AutoSize = true;
            this.chkSOSAlarm3.Location = new System.Drawing.Point(717, 188);
            this.chkSOSAlarm3.Name = "chkSOSAlarm3";
            this.chkSOSAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkSOSAlarm3.TabIndex = 0;
            this.chkSOSAlarm3.UseVisualStyleBackColor = true;
            this.chkSOSAlarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkLowPower2
            this.chkLowPower2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkLowPower2.AutoSize = true;
            this.chkLowPower2.Location = new System.Drawing.Point(567, 488);
            this.chkLowPower2.Name = "chkLowPower2";
            this.chkLowPower2.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower2.TabIndex = 0;
            this.chkLowPower2.UseVisualStyleBackColor = true;
            this.chkLowPower2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkLowPower1
            this.chkLowPower1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkLowPower1.AutoSize = true;
            this.chkLowPower1.Location = new System.Drawing.Point(417, 488);
            this.chkLowPower1.Name = "chkLowPower1";
            this.chkLowPower1.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower1.TabIndex = 0;
            this.chkLowPower1.UseVisualStyleBackColor = true;
            this.chkLowPower1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkSpeedAlarm2
            this.chkSpeedAlarm2.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSpeedAlarm2.AutoSize = true;
            this.chkSpeedAlarm2.Location = new System.Drawing.Point(567, 533);
            this.chkSpeedAlarm2.Name = "chkSpeedAlarm2";
            this.chkSpeedAlarm2.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm2.TabIndex = 0;
            this.chkSpeedAlarm2.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // chkSpeedAlarm3
            this.chkSpeedAlarm3.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSpeedAlarm3.AutoSize = true;
            this.chkSpeedAlarm3.Location = new System.Drawing.Point(717, 533);
            this.chkSpeedAlarm3.Name = "chkSpeedAlarm3";
            this.chkSpeedAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm3.TabIndex = 0;
            this.chkSpeedAlarm3.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // panel8
            this.panel8.Controls.Add(this.lblExitGPSBlind);
            this.panel8.Controls.Add(this.lblEnterGPSBlind);
            this.panel8.Controls.Add(this.txtExitGPSBlind);
            this.panel8.Controls.Add(this.txtEnterGPSBlind);
            this.panel8.Controls.Add(this.lblGPSBlind);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 573);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(344, 84);
            this.panel8.TabIndex = 4;
            // lblExitGPSBlind
            this.lblExitGPSBlind.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblExitGPSBlind.AutoSize = true;
            this.lblExitGPSBlind.Location = new System.Drawing.Point(56, 58);
            this.lblExitGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblExitGPSBlind.Name = "lblExitGPSBlind";
            this.lblExitGPSBlind.Size = new System.Drawing.Size(62, 15);
            this.lblExitGPSBlind.TabIndex = 0;
            this.lblExitGPSBlind.Text = "Exit Alarm";
            // lblEnterGPSBlind
            this.lblEnterGPSBlind.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblEnterGPSBlind.AutoSize = true;
            this.lblEnterGPSBlind.Location = new System.Drawing.Point(56, 35);
            this.lblEnterGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblEnterGPSBlind.Name = "lblEnterGPSBlind";
            this.lblEnterGPSBlind.Size = new System.Drawing.Size(71, 15);
            this.lblEnterGPSBlind.TabIndex = 0;
            this.lblEnterGPSBlind.Text = "Enter Alarm";
            // txtExitGPSBlind
            this.txtExitGPSBlind.Location = new System.Drawing.Point(144, 58);
            this.txtExitGPSBlind.MaxLength = 16;
            this.txtExitGPSBlind.Name = "txtExitGPSBlind";
            this.txtExitGPSBlind.Size = new System.Drawing.Size(141, 21);
            this.txtExitGPSBlind.TabIndex = 35;
            // txtEnterGPSBlind
            this.txtEnterGPSBlind.Location = new System.Drawing.Point(145, 33);
            this.txtEnterGPSBlind.MaxLength = 16;
            this.txtEnterGPSBlind.Name = "txtEnterGPSBlind";
            this.txtEnterGPSBlind.Size = new System.Drawing.Size(141, 21);
            this.txtEnterGPSBlind.TabIndex = 31;
            // lblGPSBlind
            this.lblGPSBlind.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGPSBlind.AutoSize = true;
            this.lblGPSBlind.Location = new System.Drawing.Point(17, 9);
            this.lblGPSBlind.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPSBlind.Name = "lblGPSBlind";
            this.lblGPSBlind.Size = new System.Drawing.Size(98, 15);
            this.lblGPSBlind.TabIndex = 0;
            this.lblGPSBlind.Text = "GPS Blind Alarm";
            // chkSpeedAlarm1
            this.chkSpeedAlarm1.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.chkSpeedAlarm1.AutoSize = true;
        }
    }
}
