/*
 * Lays out the maintenance, SMS, GPRS, geofence, authorization and GPS log controls, wiring their
 * events to form handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {

        /// <summary>
        /// Assumes every control field is already constructed, since it only sets properties and
        /// adds controls to parents.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtStone5.Location = new System.Drawing.Point(694, 47);
            this.txtStone5.MaxLength = 7;
            this.txtStone5.Name = "txtStone5";
            this.txtStone5.ReadOnly = true;
            this.txtStone5.Size = new System.Drawing.Size(67, 21);
            this.txtStone5.TabIndex = 72;

            // 
            // txtFirtInterval
            // 
            this.txtFirtInterval.Location = new System.Drawing.Point(9, 99);
            this.txtFirtInterval.MaxLength = 7;
            this.txtFirtInterval.Name = "txtFirtInterval";
            this.txtFirtInterval.Size = new System.Drawing.Size(70, 21);
            this.txtFirtInterval.TabIndex = 72;
            this.txtFirtInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirtInterval_KeyPress);
            this.txtFirtInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFirtInterval_KeyUp);
            this.txtFirtInterval.Leave += new EventHandler(this.txtFirtInterval_Leave);
            // 
            // txtStone4
            // 
            this.txtStone4.Location = new System.Drawing.Point(621, 47);
            this.txtStone4.MaxLength = 7;
            this.txtStone4.Name = "txtStone4";
            this.txtStone4.ReadOnly = true;
            this.txtStone4.Size = new System.Drawing.Size(67, 21);
            this.txtStone4.TabIndex = 72;
            // 
            // dateMainTime3
            // 
            this.dateMainTime3.Enabled = false;
            this.dateMainTime3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime3.Location = new System.Drawing.Point(650, 88);
            this.dateMainTime3.Name = "dateMainTime3";
            this.dateMainTime3.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime3.TabIndex = 31;
            // 
            // txtStone3
            // 
            this.txtStone3.Location = new System.Drawing.Point(548, 47);
            this.txtStone3.MaxLength = 7;
            this.txtStone3.Name = "txtStone3";
            this.txtStone3.ReadOnly = true;
            this.txtStone3.Size = new System.Drawing.Size(67, 21);
            this.txtStone3.TabIndex = 72;
            // 
            // txtStone2
            // 
            this.txtStone2.Location = new System.Drawing.Point(475, 47);
            this.txtStone2.MaxLength = 7;
            this.txtStone2.Name = "txtStone2";
            this.txtStone2.ReadOnly = true;
            this.txtStone2.Size = new System.Drawing.Size(67, 21);
            this.txtStone2.TabIndex = 72;
            // 
            // txtLastMaintiamStone
            // 
            this.txtLastMaintiamStone.Location = new System.Drawing.Point(7, 47);
            this.txtLastMaintiamStone.MaxLength = 7;
            this.txtLastMaintiamStone.Name = "txtLastMaintiamStone";
            this.txtLastMaintiamStone.Size = new System.Drawing.Size(72, 21);
            this.txtLastMaintiamStone.TabIndex = 72;
            this.txtLastMaintiamStone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLastMaintiamStone_KeyPress);
            this.txtLastMaintiamStone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLastMaintiamStone_KeyUp);
            // 
            // txtStone1
            // 
            this.txtStone1.Location = new System.Drawing.Point(397, 47);
            this.txtStone1.MaxLength = 7;
            this.txtStone1.Name = "txtStone1";
            this.txtStone1.ReadOnly = true;
            this.txtStone1.Size = new System.Drawing.Size(67, 21);
            this.txtStone1.TabIndex = 72;
            // 
            // dateMainTime2
            // 
            this.dateMainTime2.Enabled = false;
            this.dateMainTime2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime2.Location = new System.Drawing.Point(524, 88);
            this.dateMainTime2.Name = "dateMainTime2";
            this.dateMainTime2.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime2.TabIndex = 31;
            // 
            // dateMainTime1
            // 
            this.dateMainTime1.Enabled = false;
            this.dateMainTime1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime1.Location = new System.Drawing.Point(397, 88);
            this.dateMainTime1.Name = "dateMainTime1";
            this.dateMainTime1.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime1.TabIndex = 31;
            // 
            // dateLastMaintiam
            // 
            this.dateLastMaintiam.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateLastMaintiam.Location = new System.Drawing.Point(193, 47);
            this.dateLastMaintiam.Name = "dateLastMaintiam";
            this.dateLastMaintiam.Size = new System.Drawing.Size(135, 21);
            this.dateLastMaintiam.TabIndex = 31;
            // 
            // lblSecondStoneInterval
            // 
            this.lblSecondStoneInterval.AutoSize = true;
            this.lblSecondStoneInterval.Location = new System.Drawing.Point(192, 78);
            this.lblSecondStoneInterval.Name = "lblSecondStoneInterval";
            this.lblSecondStoneInterval.Size = new System.Drawing.Size(138, 15);
            this.lblSecondStoneInterval.TabIndex = 30;
            this.lblSecondStoneInterval.Text = "Maintenance Cycle(KM)";
            // 
            // lblLastMainTime
            // 
            this.lblLastMainTime.AutoSize = true;
            this.lblLastMainTime.Location = new System.Drawing.Point(190, 26);
            this.lblLastMainTime.Name = "lblLastMainTime";
            this.lblLastMainTime.Size = new System.Drawing.Size(134, 15);
            this.lblLastMainTime.TabIndex = 30;
            this.lblLastMainTime.Text = "Last Maintenance Date";
            // 
            // lblFirstStoneInterval
            // 
            this.lblFirstStoneInterval.AutoSize = true;
            this.lblFirstStoneInterval.Location = new System.Drawing.Point(6, 78);
            this.lblFirstStoneInterval.Name = "lblFirstStoneInterval";
            this.lblFirstStoneInterval.Size = new System.Drawing.Size(180, 15);
            this.lblFirstStoneInterval.TabIndex = 30;
            this.lblFirstStoneInterval.Text = "First Maintenance Mileage(KM)";
            // 
            // lblMainTimeInterval
            // 
            this.lblMainTimeInterval.AutoSize = true;
            this.lblMainTimeInterval.Location = new System.Drawing.Point(6, 134);
            this.lblMainTimeInterval.Name = "lblMainTimeInterval";
            this.lblMainTimeInterval.Size = new System.Drawing.Size(154, 15);
            this.lblMainTimeInterval.TabIndex = 30;
            this.lblMainTimeInterval.Text = "Maintenance Cycle(Month)";
            // 
            // btnWriteStoneAndTimePoint
            // 
            this.btnWriteStoneAndTimePoint.Location = new System.Drawing.Point(1015, 151);
            this.btnWriteStoneAndTimePoint.Name = "btnWriteStoneAndTimePoint";
            this.btnWriteStoneAndTimePoint.Size = new System.Drawing.Size(125, 23);
            this.btnWriteStoneAndTimePoint.TabIndex = 67;
            this.btnWriteStoneAndTimePoint.Text = "Write";
            this.btnWriteStoneAndTimePoint.UseVisualStyleBackColor = true;
            this.btnWriteStoneAndTimePoint.Click += new System.EventHandler(this.btnWriteStoneAndTimePoint_Click);
            // 
            // lblLastMainStone
            // 
            this.lblLastMainStone.AutoSize = true;
            this.lblLastMainStone.Location = new System.Drawing.Point(4, 29);
            this.lblLastMainStone.Name = "lblLastMainStone";
            this.lblLastMainStone.Size = new System.Drawing.Size(180, 15);
            this.lblLastMainStone.TabIndex = 30;
            this.lblLastMainStone.Text = "Last Maintenance Mileage(KM)";
            // 
            // lblMaintiamTime
            // 
            this.lblMaintiamTime.AutoSize = true;
            this.lblMaintiamTime.Location = new System.Drawing.Point(394, 70);
            this.lblMaintiamTime.Name = "lblMaintiamTime";
            this.lblMaintiamTime.Size = new System.Drawing.Size(108, 15);
            this.lblMaintiamTime.TabIndex = 6;
            this.lblMaintiamTime.Text = "Maintenance Date";
            // 
            // lblMainTian
            // 
            this.lblMainTian.AutoSize = true;
            this.lblMainTian.Location = new System.Drawing.Point(394, 26);
            this.lblMainTian.Name = "lblMainTian";
            this.lblMainTian.Size = new System.Drawing.Size(185, 15);
            this.lblMainTian.TabIndex = 5;
            this.lblMainTian.Text = "Maintenance Mileage Point(KM)";
            // 
            // gboxSMSTracking
            // 
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO2);
            this.gboxSMSTracking.Controls.Add(this.cmbSMSReportTimes);
            this.gboxSMSTracking.Controls.Add(this.btnWriteMonitor);
            this.gboxSMSTracking.Controls.Add(this.lblMonitorNumber);
            this.gboxSMSTracking.Controls.Add(this.lblSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO1);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.numSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblminutes2);
            this.gboxSMSTracking.Controls.Add(this.lblMinutes);
            this.gboxSMSTracking.Controls.Add(this.numSMSInterval);
            this.gboxSMSTracking.Controls.Add(this.txtSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackInterval);
            this.gboxSMSTracking.Controls.Add(this.lblSMSReportTimes);
            this.gboxSMSTracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxSMSTracking.Location = new System.Drawing.Point(0, 241);
            this.gboxSMSTracking.Name = "gboxSMSTracking";
            this.gboxSMSTracking.Size = new System.Drawing.Size(1186, 130);
            this.gboxSMSTracking.TabIndex = 2;
            this.gboxSMSTracking.TabStop = false;
            this.gboxSMSTracking.Text = "SMS Tracking ";
            // 
            // txtMonitorNO2
            // 
            this.txtMonitorNO2.Location = new System.Drawing.Point(304, 98);
            this.txtMonitorNO2.MaxLength = 16;
            this.txtMonitorNO2.Name = "txtMonitorNO2";
            this.txtMonitorNO2.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtMonitorNO2.TabIndex = 127;
            this.txtMonitorNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // btnWriteMonitor
            // 
            this.btnWriteMonitor.Location = new System.Drawing.Point(1014, 99);
            this.btnWriteMonitor.Name = "btnWriteMonitor";
            this.btnWriteMonitor.Size = new System.Drawing.Size(125, 23);
            this.btnWriteMonitor.TabIndex = 111;
            this.btnWriteMonitor.Text = "Write";
            this.btnWriteMonitor.UseVisualStyleBackColor = true;
            this.btnWriteMonitor.Click += new System.EventHandler(this.btnWriteMonitor_Click);
            // 
            // lblMonitorNumber
            // 
            this.lblMonitorNumber.AutoSize = true;
            this.lblMonitorNumber.Location = new System.Drawing.Point(13, 101);
            this.lblMonitorNumber.Name = "lblMonitorNumber";
            this.lblMonitorNumber.Size = new System.Drawing.Size(112, 15);
            this.lblMonitorNumber.TabIndex = 2;
            this.lblMonitorNumber.Text = "Monitor Phone NO.";
            // 
            // lblSMSPassword
            // 
            this.lblSMSPassword.AutoSize = true;
            this.lblSMSPassword.Location = new System.Drawing.Point(14, 33);
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
            // 
            // txtMonitorNO1
            // 
            this.txtMonitorNO1.Location = new System.Drawing.Point(137, 98);
            this.txtMonitorNO1.MaxLength = 16;
            this.txtMonitorNO1.Name = "txtMonitorNO1";
            this.txtMonitorNO1.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtMonitorNO1.TabIndex = 126;
            this.txtMonitorNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblSMSTrackNO
            // 
            this.lblSMSTrackNO.AutoSize = true;
            this.lblSMSTrackNO.Location = new System.Drawing.Point(13, 67);
            this.lblSMSTrackNO.Name = "lblSMSTrackNO";
            this.lblSMSTrackNO.Size = new System.Drawing.Size(91, 15);
            this.lblSMSTrackNO.TabIndex = 6;
            this.lblSMSTrackNO.Text = "SMS Track NO.";
            // 
            // numSMSTimeZone
            // 
            this.numSMSTimeZone.Location = new System.Drawing.Point(524, 34);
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
            this.numSMSTimeZone.TabIndex = 122;
            this.numSMSTimeZone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblminutes2
            // 
            this.lblminutes2.AutoSize = true;
            this.lblminutes2.Location = new System.Drawing.Point(613, 66);
            this.lblminutes2.Name = "lblminutes2";
            this.lblminutes2.Size = new System.Drawing.Size(51, 15);
            this.lblminutes2.TabIndex = 7;
            this.lblminutes2.Text = "minutes";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(613, 39);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes.TabIndex = 4;
            this.lblMinutes.Text = "minutes";
            // 
            // numSMSInterval
            // 
            this.numSMSInterval.Location = new System.Drawing.Point(524, 63);
            this.numSMSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSMSInterval.Name = "numSMSInterval";
            this.numSMSInterval.Size = new System.Drawing.Size(81, 21);
            this.numSMSInterval.TabIndex = 124;
            this.numSMSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(137, 33);
            this.txtSMSPassword.MaxLength = 4;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtSMSPassword.TabIndex = 121;
            this.txtSMSPassword.TabStop = false;
            // 
            // txtSMSTrackNO
            // 
            this.txtSMSTrackNO.Location = new System.Drawing.Point(137, 64);
            this.txtSMSTrackNO.MaxLength = 16;
            this.txtSMSTrackNO.Name = "txtSMSTrackNO";
            this.txtSMSTrackNO.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtSMSTrackNO.TabIndex = 123;
            this.txtSMSTrackNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblSMSTimeZone
            // 
            this.lblSMSTimeZone.AutoSize = true;
            this.lblSMSTimeZone.Location = new System.Drawing.Point(402, 36);
            this.lblSMSTimeZone.Name = "lblSMSTimeZone";
            this.lblSMSTimeZone.Size = new System.Drawing.Size(93, 15);
            this.lblSMSTimeZone.TabIndex = 5;
            this.lblSMSTimeZone.Text = "SMS TimeZone";
            // 
            // lblSMSTrackInterval
            // 
            this.lblSMSTrackInterval.AutoSize = true;
            this.lblSMSTrackInterval.Location = new System.Drawing.Point(402, 66);
            this.lblSMSTrackInterval.Name = "lblSMSTrackInterval";
            this.lblSMSTrackInterval.Size = new System.Drawing.Size(116, 15);
            this.lblSMSTrackInterval.TabIndex = 5;
            this.lblSMSTrackInterval.Text = "SMS Report Interval";
            // 
            // lblSMSReportTimes
            // 
            this.lblSMSReportTimes.AutoSize = true;
            this.lblSMSReportTimes.Location = new System.Drawing.Point(747, 70);
            this.lblSMSReportTimes.Name = "lblSMSReportTimes";
            this.lblSMSReportTimes.Size = new System.Drawing.Size(108, 15);
            this.lblSMSReportTimes.TabIndex = 4;
            this.lblSMSReportTimes.Text = "Auto Report Times";
            // 
            // gboxGPRSTracking
            // 
            this.gboxGPRSTracking.Controls.Add(this.cmbGPRSConnectMode);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRSConnectMode);
            this.gboxGPRSTracking.Controls.Add(this.cmbGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntevalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntervalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblRoamOff10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.lblRoam10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.cmbIPDomain);
            this.gboxGPRSTracking.Controls.Add(this.cmbProtocol);
            this.gboxGPRSTracking.Controls.Add(this.cmbGPRSReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSTimezone);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSInterval);
            this.gboxGPRSTracking.Controls.Add(this.chkEngineOffIntervalDisable);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.lblTimezone);
            this.gboxGPRSTracking.Controls.Add(this.lblProtocol);
            this.gboxGPRSTracking.Controls.Add(this.lblReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.lblEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblMinutes3);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds2);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.numPort2);
            this.gboxGPRSTracking.Controls.Add(this.numPort1);
            this.gboxGPRSTracking.Controls.Add(this.btnWriteGPRSBasic);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.txtAPN);
            this.gboxGPRSTracking.Controls.Add(this.txtIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPN);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.lblPort2);
            this.gboxGPRSTracking.Controls.Add(this.lblPort1);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain1);
            this.gboxGPRSTracking.Controls.Add(this.radUDP);
            this.gboxGPRSTracking.Controls.Add(this.radTCP);
            this.gboxGPRSTracking.Controls.Add(this.radClose);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRS);
            this.gboxGPRSTracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxGPRSTracking.Location = new System.Drawing.Point(0, 0);
            this.gboxGPRSTracking.Name = "gboxGPRSTracking";
            this.gboxGPRSTracking.Size = new System.Drawing.Size(1186, 241);
            this.gboxGPRSTracking.TabIndex = 1;
            this.gboxGPRSTracking.TabStop = false;
            this.gboxGPRSTracking.Text = "GPRS Tracking";
            // 
            // cmbGPRSConnectMode
            // 
            this.cmbGPRSConnectMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPRSConnectMode.FormattingEnabled = true;
            this.cmbGPRSConnectMode.Location = new System.Drawing.Point(480, 153);
            this.cmbGPRSConnectMode.Name = "cmbGPRSConnectMode";
            this.cmbGPRSConnectMode.Size = new System.Drawing.Size(126, 23);
            this.cmbGPRSConnectMode.TabIndex = 120;
            this.cmbGPRSConnectMode.Visible = false;
            // 
            // lblGPRSConnectMode
            // 
            this.lblGPRSConnectMode.AutoSize = true;
            this.lblGPRSConnectMode.Location = new System.Drawing.Point(346, WM_NCLBUTTONDOWN);
            this.lblGPRSConnectMode.Name = "lblGPRSConnectMode";
            this.lblGPRSConnectMode.Size = new System.Drawing.Size(124, 15);
            this.lblGPRSConnectMode.TabIndex = 121;
            this.lblGPRSConnectMode.Text = "GPRS Connect Mode";
            this.lblGPRSConnectMode.Visible = false;
            // 
            // cmbGprsMode
            // 
            this.cmbGprsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGprsMode.FormattingEnabled = true;
            this.cmbGprsMode.Location = new System.Drawing.Point(153, 153);
            this.cmbGprsMode.Name = "cmbGprsMode";
            this.cmbGprsMode.Size = new System.Drawing.Size(89, 23);
            this.cmbGprsMode.TabIndex = 14;
            this.cmbGprsMode.Visible = false;
            this.cmbGprsMode.SelectedIndexChanged += new EventHandler(cmbGprsMode_SelectedIndexChanged);
            // 
            // numEngineOffIntervalForRoam
            // 
            this.numEngineOffIntervalForRoam.Location = new System.Drawing.Point(588, 213);
            this.numEngineOffIntervalForRoam.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffIntervalForRoam.Name = "numEngineOffIntervalForRoam";
            this.numEngineOffIntervalForRoam.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffIntervalForRoam.TabIndex = 119;
            this.numEngineOffIntervalForRoam.Visible = false;
            // 
            // numGPRSIntervalForRoam
            // 
            this.numGPRSIntervalForRoam.Location = new System.Drawing.Point(176, 215);
            this.numGPRSIntervalForRoam.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSIntervalForRoam.Name = "numGPRSIntervalForRoam";
            this.numGPRSIntervalForRoam.Size = new System.Drawing.Size(87, 21);
            this.numGPRSIntervalForRoam.TabIndex = 118;
            this.numGPRSIntervalForRoam.Visible = false;
            // 
            // lblGprsIntevalRoam
            // 
            this.lblGprsIntevalRoam.AutoSize = true;
            this.lblGprsIntevalRoam.Location = new System.Drawing.Point(400, 215);
            this.lblGprsIntevalRoam.Name = "lblGprsIntevalRoam";
            this.lblGprsIntevalRoam.Size = new System.Drawing.Size(179, 15);
            this.lblGprsIntevalRoam.TabIndex = 100;
            this.lblGprsIntevalRoam.Text = "GPRS Interval(ACC Off + Roam)";
            this.lblGprsIntevalRoam.Visible = false;
            // 
            // lblGprsIntervalRoam
            // 
            this.lblGprsIntervalRoam.AutoSize = true;
            this.lblGprsIntervalRoam.Location = new System.Drawing.Point(17, 214);
            this.lblGprsIntervalRoam.Name = "lblGprsIntervalRoam";
            this.lblGprsIntervalRoam.Size = new System.Drawing.Size(156, 15);
            this.lblGprsIntervalRoam.TabIndex = 101;
            this.lblGprsIntervalRoam.Text = "GPRS Time Interval(Roam)";
            this.lblGprsIntervalRoam.Visible = false;
            // 
            // lblRoamOff10Seconds
            // 
            this.lblRoamOff10Seconds.AutoSize = true;
            this.lblRoamOff10Seconds.Location = new System.Drawing.Point(680, 214);
            this.lblRoamOff10Seconds.Name = "lblRoamOff10Seconds";
            this.lblRoamOff10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lblRoamOff10Seconds.TabIndex = 102;
            this.lblRoamOff10Seconds.Text = "X10 seconds";
            this.lblRoamOff10Seconds.Visible = false;
            // 
            // lblRoam10Seconds
            // 
            this.lblRoam10Seconds.AutoSize = true;
            this.lblRoam10Seconds.Location = new System.Drawing.Point(269, 216);
            this.lblRoam10Seconds.Name = "lblRoam10Seconds";
            this.lblRoam10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lblRoam10Seconds.TabIndex = 103;
            this.lblRoam10Seconds.Text = "X10 seconds";
            this.lblRoam10Seconds.Visible = false;
            // 
            // cmbIPDomain
            // 
            this.cmbIPDomain.FormattingEnabled = true;
            this.cmbIPDomain.Location = new System.Drawing.Point(154, 44);
            this.cmbIPDomain.MaxLength = 32;
            this.cmbIPDomain.Name = "cmbIPDomain";
            this.cmbIPDomain.Size = new System.Drawing.Size(172, 23);
            this.cmbIPDomain.TabIndex = 7;
            this.cmbIPDomain.TabStop = false;
            this.cmbIPDomain.SelectedIndexChanged += new EventHandler(cmbIPDomain_SelectedIndexChanged);
            this.cmbIPDomain.TextChanged += new EventHandler(cmbIPDomain_TextChanged);
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numGPRSTimezone.Location = new System.Drawing.Point(155, 127);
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
            this.numGPRSTimezone.TabIndex = 21;
            // 
            // numEngineOffInterval
            // 
            this.numEngineOffInterval.Location = new System.Drawing.Point(588, 185);
            this.numEngineOffInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffInterval.Name = "numEngineOffInterval";
            this.numEngineOffInterval.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffInterval.TabIndex = 116;
            this.numEngineOffInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(176, 185);
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 115;
            this.numGPRSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // chkEngineOffIntervalDisable
            // 
            this.chkEngineOffIntervalDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEngineOffIntervalDisable.Location = new System.Drawing.Point(766, 187);
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";
            this.chkEngineOffIntervalDisable.Size = new System.Drawing.Size(79, 17);
            this.chkEngineOffIntervalDisable.TabIndex = 117;
            this.chkEngineOffIntervalDisable.Text = "Disable";
            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;
            this.chkEngineOffIntervalDisable.CheckedChanged += new EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);
            // 
            // lblGprsMode
            // 
            this.lblGprsMode.AutoSize = true;
            this.lblGprsMode.Location = new System.Drawing.Point(17, WM_NCLBUTTONDOWN);
            this.lblGprsMode.Name = "lblGprsMode";
            this.lblGprsMode.Size = new System.Drawing.Size(76, 15);
            this.lblGprsMode.TabIndex = 93;
            this.lblGprsMode.Text = "GPRS Mode";
            this.lblGprsMode.Visible = false;
            // 
            // lblTimezone
            // 
            this.lblTimezone.AutoSize = true;
            this.lblTimezone.Location = new System.Drawing.Point(17, 134);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(99, 15);
            this.lblTimezone.TabIndex = 20;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(626, 19);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(52, 15);
            this.lblProtocol.TabIndex = 5;
            this.lblProtocol.Text = "Protocol";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point(346, 130);
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size(118, 15);
            this.lblReportTimes.TabIndex = 88;
            this.lblReportTimes.Text = "GPRS Report Times";
            this.lblReportTimes.Visible = false;
            // 
            // lblEngineOffInterval
            // 
            this.lblEngineOffInterval.AutoSize = true;
            this.lblEngineOffInterval.Location = new System.Drawing.Point(402, 187);
            this.lblEngineOffInterval.Name = "lblEngineOffInterval";
            this.lblEngineOffInterval.Size = new System.Drawing.Size(132, 15);
            this.lblEngineOffInterval.TabIndex = 87;
            this.lblEngineOffInterval.Text = "GPRS Interval(ACC Off)";
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point(17, 186);
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size(114, 15);
            this.lblGPRSTimeInterval.TabIndex = 89;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.AutoSize = true;
            this.lblMinutes3.Location = new System.Drawing.Point(248, 130);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes3.TabIndex = 91;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbl10Seconds2
            // 
            this.lbl10Seconds2.AutoSize = true;
            this.lbl10Seconds2.Location = new System.Drawing.Point(680, 186);
            this.lbl10Seconds2.Name = "lbl10Seconds2";
            this.lbl10Seconds2.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds2.TabIndex = 90;
            this.lbl10Seconds2.Text = "X10 seconds";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(269, 187);
            this.lbl10Seconds.Name = "lbl10Seconds";
            this.lbl10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds.TabIndex = 92;
            this.lbl10Seconds.Text = "X10 seconds";
            // 
            // numPort2
            // 
            this.numPort2.Location = new System.Drawing.Point(452, 72);
            this.numPort2.MaxLength = 5;
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size(100, 21);
            this.numPort2.TabIndex = 13;
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(452, 46);
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(100, 21);
            this.numPort1.TabIndex = 9;
            // 
            // btnWriteGPRSBasic
            // 
            this.btnWriteGPRSBasic.Location = new System.Drawing.Point(1014, 211);
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";
            this.btnWriteGPRSBasic.Size = new System.Drawing.Size(125, 23);
            this.btnWriteGPRSBasic.TabIndex = 1;
            this.btnWriteGPRSBasic.Text = "Write";
            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;
            this.btnWriteGPRSBasic.Click += new System.EventHandler(this.btnWriteGPRSBasic_Click);
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(733, 99);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(126, 21);
            this.txtAPNPassword.TabIndex = 19;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(451, 99);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 17;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(154, 99);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(171, 21);
            this.txtAPN.TabIndex = 15;
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point(154, 73);
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size(172, 21);
            this.txtIPDomain2.TabIndex = 11;
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(17, 102);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(31, 15);
            this.lblAPN.TabIndex = 14;
            this.lblAPN.Text = "APN";
            // 
            // lblIPDomain2
            // 
            this.lblIPDomain2.AutoSize = true;
            this.lblIPDomain2.Location = new System.Drawing.Point(17, 75);
            this.lblIPDomain2.Name = "lblIPDomain2";
            this.lblIPDomain2.Size = new System.Drawing.Size(109, 15);
            this.lblIPDomain2.TabIndex = 10;
            this.lblIPDomain2.Text = "Backup IP/Domain";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(626, 100);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 18;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(345, 105);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 16;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(345, 78);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 15);
            this.lblPort2.TabIndex = 12;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(345, 46);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(29, 15);
            this.lblPort1.TabIndex = 8;
            this.lblPort1.Text = "Port";
            // 
            // lblIPDomain1
            // 
            this.lblIPDomain1.AutoSize = true;
            this.lblIPDomain1.Location = new System.Drawing.Point(17, 49);
            this.lblIPDomain1.Name = "lblIPDomain1";
            this.lblIPDomain1.Size = new System.Drawing.Size(65, 15);
            this.lblIPDomain1.TabIndex = 6;
            this.lblIPDomain1.Text = "IP/Domain";
            // 
            // radUDP
            // 
            this.radUDP.Location = new System.Drawing.Point(348, 19);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 4;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(260, 19);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 3;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(154, 19);
            this.radClose.Name = "radClose";
            this.radClose.Size = new System.Drawing.Size(75, 19);
            this.radClose.TabIndex = 2;
            this.radClose.TabStop = true;
            this.radClose.Text = "Close";
            this.radClose.UseVisualStyleBackColor = true;
            // 
            // lblGPRS
            // 
            this.lblGPRS.AutoSize = true;
            this.lblGPRS.Location = new System.Drawing.Point(17, 21);
            this.lblGPRS.Name = "lblGPRS";
            this.lblGPRS.Size = new System.Drawing.Size(41, 15);
            this.lblGPRS.TabIndex = 1;
            this.lblGPRS.Text = "GPRS";
            // 
            // pagGeoFence
            // 
            this.pagGeoFence.BackColor = System.Drawing.Color.White;
            this.pagGeoFence.Controls.Add(this.lblGeofenceTips);
            this.pagGeoFence.Controls.Add(this.btnWriteGeoFence);
            this.pagGeoFence.Controls.Add(this.tabPnlGeoFence);
            this.pagGeoFence.Location = new System.Drawing.Point(4, 27);
            this.pagGeoFence.Name = "pagGeoFence";
            this.pagGeoFence.Size = new System.Drawing.Size(1192, 682);
            this.pagGeoFence.TabIndex = 9;
            this.pagGeoFence.Text = "GeoFence";
            // 
            // lblGeofenceTips
            // 
            this.lblGeofenceTips.Location = new System.Drawing.Point(13, 402);
            this.lblGeofenceTips.Name = "lblGeofenceTips";
            this.lblGeofenceTips.Size = new System.Drawing.Size(743, 19);
            this.lblGeofenceTips.TabIndex = 87;
            this.lblGeofenceTips.Text = "\"General setting table\" and \"Roaming setting table\" are not available for geo-fence operations.";
            this.lblGeofenceTips.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGeofenceTips.Visible = false;
            // 
            // btnWriteGeoFence
            // 
            this.btnWriteGeoFence.Location = new System.Drawing.Point(762, 398);
            this.btnWriteGeoFence.Name = "btnWriteGeoFence";
            this.btnWriteGeoFence.Size = new System.Drawing.Size(125, 23);
            this.btnWriteGeoFence.TabIndex = 86;
            this.btnWriteGeoFence.Text = "Write";
            this.btnWriteGeoFence.UseVisualStyleBackColor = true;
            this.btnWriteGeoFence.Click += new System.EventHandler(this.btnWriteGeoFence_Click);
            // 
            // tabPnlGeoFence
            // 
            this.tabPnlGeoFence.ColumnCount = 2;
            this.tabPnlGeoFence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.80545F));
            this.tabPnlGeoFence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.19455F));
            this.tabPnlGeoFence.Location = new System.Drawing.Point(3, 18);
            this.tabPnlGeoFence.Name = "tabPnlGeoFence";
            this.tabPnlGeoFence.RowCount = 1;
            this.tabPnlGeoFence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPnlGeoFence.Size = new System.Drawing.Size(771, 374);
            this.tabPnlGeoFence.TabIndex = 0;
            // 
            // pagAuth
            // 
            this.pagAuth.BackColor = System.Drawing.Color.White;
            this.pagAuth.Controls.Add(this.flowLayoutPanel1);
            this.pagAuth.Location = new System.Drawing.Point(4, 27);
            this.pagAuth.Name = "pagAuth";
            this.pagAuth.Size = new System.Drawing.Size(1192, 682);
            this.pagAuth.TabIndex = 7;
            this.pagAuth.Text = "Authorize";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tabpanAuthHeader);
            this.flowLayoutPanel1.Controls.Add(this.panAuthMain);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1192, 684);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // tabpanAuthHeader
            // 
            this.tabpanAuthHeader.ColumnCount = 9;
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 479F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tabpanAuthHeader.Controls.Add(this.panTitle1, 0, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel1, 1, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel3, 2, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel4, 3, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel5, 4, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel6, 5, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel7, 6, 0);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark1, 1, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark2, 2, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark3, 3, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel8, 4, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel9, 5, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel10, 6, 1);
            this.tabpanAuthHeader.Controls.Add(this.panel14, 7, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel15, 7, 1);
            this.tabpanAuthHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabpanAuthHeader.Location = new System.Drawing.Point(3, 3);
            this.tabpanAuthHeader.Name = "tabpanAuthHeader";
            this.tabpanAuthHeader.RowCount = 2;
            this.tabpanAuthHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabpanAuthHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabpanAuthHeader.Size = new System.Drawing.Size(1180, 61);
            this.tabpanAuthHeader.TabIndex = 0;
            // 
            // panTitle1
            // 
            this.panTitle1.Controls.Add(this.lblValue);
            this.panTitle1.Controls.Add(this.lblSMSHeader);
            this.panTitle1.Controls.Add(this.lblEvent);
            this.panTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTitle1.Location = new System.Drawing.Point(3, 3);
            this.panTitle1.Name = "panTitle1";
            this.panTitle1.Size = new System.Drawing.Size(473, 24);
            this.panTitle1.TabIndex = 34;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(362, 3);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(38, 15);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "Value";
            // 
            // lblSMSHeader
            // 
            this.lblSMSHeader.AutoSize = true;
            this.lblSMSHeader.Location = new System.Drawing.Point(198, 3);
            this.lblSMSHeader.Name = "lblSMSHeader";
            this.lblSMSHeader.Size = new System.Drawing.Size(78, 15);
            this.lblSMSHeader.TabIndex = 0;
            this.lblSMSHeader.Text = "SMS Header";
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(39, 3);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(37, 15);
            this.lblEvent.TabIndex = 0;
            this.lblEvent.Text = "Event";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAuthPhone1);
            this.panel1.Location = new System.Drawing.Point(482, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(118, 24);
            this.panel1.TabIndex = 41;
            // 
            // txtAuthPhone1
            // 
            this.txtAuthPhone1.Location = new System.Drawing.Point(4, 2);
            this.txtAuthPhone1.MaxLength = 16;
            this.txtAuthPhone1.Name = "txtAuthPhone1";
            this.txtAuthPhone1.Size = new System.Drawing.Size(110, 21);
            this.txtAuthPhone1.TabIndex = 44;
            this.txtAuthPhone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtAuthPhone2);
            this.panel3.Location = new System.Drawing.Point(606, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(115, 24);
            this.panel3.TabIndex = 42;
            // 
            // txtAuthPhone2
            // 
            this.txtAuthPhone2.Location = new System.Drawing.Point(4, 1);
            this.txtAuthPhone2.MaxLength = 16;
            this.txtAuthPhone2.Name = "txtAuthPhone2";
            this.txtAuthPhone2.Size = new System.Drawing.Size(107, 21);
            this.txtAuthPhone2.TabIndex = 36;
            this.txtAuthPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtAuthPhone3);
            this.panel4.Location = new System.Drawing.Point(727, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(115, 24);
            this.panel4.TabIndex = 43;
            // 
            // txtAuthPhone3
            // 
            this.txtAuthPhone3.Location = new System.Drawing.Point(4, 1);
            this.txtAuthPhone3.MaxLength = 16;
            this.txtAuthPhone3.Name = "txtAuthPhone3";
            this.txtAuthPhone3.Size = new System.Drawing.Size(107, 21);
            this.txtAuthPhone3.TabIndex = 30;
            this.txtAuthPhone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblGPRSAuth);
            this.panel5.Location = new System.Drawing.Point(848, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(69, 24);
            this.panel5.TabIndex = 44;
            // 
            // lblGPRSAuth
            // 
            this.lblGPRSAuth.AutoSize = true;
            this.lblGPRSAuth.Location = new System.Drawing.Point(21, 4);
            this.lblGPRSAuth.Name = "lblGPRSAuth";
            this.lblGPRSAuth.Size = new System.Drawing.Size(41, 15);
            this.lblGPRSAuth.TabIndex = 37;
            this.lblGPRSAuth.Text = "GPRS";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblPhoto);
            this.panel6.Location = new System.Drawing.Point(923, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(69, 24);
            this.panel6.TabIndex = 45;
            // 
            // lblPhoto
            // 
            this.lblPhoto.Location = new System.Drawing.Point(17, 4);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(62, 16);
            this.lblPhoto.TabIndex = 39;
            this.lblPhoto.Text = "Photo";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblBuzzer);
            this.panel7.Location = new System.Drawing.Point(999, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(66, 24);
            this.panel7.TabIndex = 46;
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.Location = new System.Drawing.Point(10, 2);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(73, 19);
            this.lblBuzzer.TabIndex = 40;
            this.lblBuzzer.Text = "Buzzer";
            // 
            // pnlHeadMark1
            // 
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckCall1);
            this.pnlHeadMark1.Controls.Add(this.chkAllCheckSMS1);
            this.pnlHeadMark1.Location = new System.Drawing.Point(482, 33);
            this.pnlHeadMark1.Name = "pnlHeadMark1";
            this.pnlHeadMark1.Size = new System.Drawing.Size(118, 24);
            this.pnlHeadMark1.TabIndex = 47;
            // 
            // chkAllCheckCall1
            // 
            this.chkAllCheckCall1.AutoSize = true;
            this.chkAllCheckCall1.Location = new System.Drawing.Point(69, 3);
            this.chkAllCheckCall1.Name = "chkAllCheckCall1";
            this.chkAllCheckCall1.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall1.TabIndex = 3;
            this.chkAllCheckCall1.Text = "Call";
            this.chkAllCheckCall1.UseVisualStyleBackColor = true;
            this.chkAllCheckCall1.CheckedChanged += new System.EventHandler(this.chkAllCheckCall1_CheckedChanged);
            // 
            // chkAllCheckSMS1
            // 
            this.chkAllCheckSMS1.AutoSize = true;
            this.chkAllCheckSMS1.Location = new System.Drawing.Point(19, 3);
            this.chkAllCheckSMS1.Name = "chkAllCheckSMS1";
            this.chkAllCheckSMS1.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS1.TabIndex = 2;
            this.chkAllCheckSMS1.Text = "SMS";
            this.chkAllCheckSMS1.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS1.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS1_CheckedChanged);
            // 
            // pnlHeadMark2
            // 
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckCall2);
            this.pnlHeadMark2.Controls.Add(this.chkAllCheckSMS2);
            this.pnlHeadMark2.Location = new System.Drawing.Point(606, 33);
            this.pnlHeadMark2.Name = "pnlHeadMark2";
            this.pnlHeadMark2.Size = new System.Drawing.Size(115, 24);
            this.pnlHeadMark2.TabIndex = 48;
            // 
            // chkAllCheckCall2
            // 
            this.chkAllCheckCall2.AutoSize = true;
            this.chkAllCheckCall2.Location = new System.Drawing.Point(66, 3);
            this.chkAllCheckCall2.Name = "chkAllCheckCall2";
            this.chkAllCheckCall2.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall2.TabIndex = 3;
            this.chkAllCheckCall2.Text = "Call";
            this.chkAllCheckCall2.UseVisualStyleBackColor = true;
            this.chkAllCheckCall2.CheckedChanged += new System.EventHandler(this.chkAllCheckCall2_CheckedChanged);
            // 
            // chkAllCheckSMS2
            // 
            this.chkAllCheckSMS2.AutoSize = true;
            this.chkAllCheckSMS2.Location = new System.Drawing.Point(15, 3);
            this.chkAllCheckSMS2.Name = "chkAllCheckSMS2";
            this.chkAllCheckSMS2.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS2.TabIndex = 2;
            this.chkAllCheckSMS2.Text = "SMS";
            this.chkAllCheckSMS2.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS2.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS2_CheckedChanged);
            // 
            // pnlHeadMark3
            // 
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckCall3);
            this.pnlHeadMark3.Controls.Add(this.chkAllCheckSMS3);
            this.pnlHeadMark3.Location = new System.Drawing.Point(727, 33);
            this.pnlHeadMark3.Name = "pnlHeadMark3";
            this.pnlHeadMark3.Size = new System.Drawing.Size(115, 24);
            this.pnlHeadMark3.TabIndex = 49;
            // 
            // chkAllCheckCall3
            // 
            this.chkAllCheckCall3.AutoSize = true;
            this.chkAllCheckCall3.Location = new System.Drawing.Point(66, 2);
            this.chkAllCheckCall3.Name = "chkAllCheckCall3";
            this.chkAllCheckCall3.Size = new System.Drawing.Size(47, 19);
            this.chkAllCheckCall3.TabIndex = 3;
            this.chkAllCheckCall3.Text = "Call";
            this.chkAllCheckCall3.UseVisualStyleBackColor = true;
            this.chkAllCheckCall3.CheckedChanged += new System.EventHandler(this.chkAllCheckCall3_CheckedChanged);
            // 
            // chkAllCheckSMS3
            // 
            this.chkAllCheckSMS3.AutoSize = true;
            this.chkAllCheckSMS3.Location = new System.Drawing.Point(16, 3);
            this.chkAllCheckSMS3.Name = "chkAllCheckSMS3";
            this.chkAllCheckSMS3.Size = new System.Drawing.Size(53, 19);
            this.chkAllCheckSMS3.TabIndex = 2;
            this.chkAllCheckSMS3.Text = "SMS";
            this.chkAllCheckSMS3.UseVisualStyleBackColor = true;
            this.chkAllCheckSMS3.CheckedChanged += new System.EventHandler(this.chkAllCheckSMS3_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel8.Controls.Add(this.chkAllCheckGPRS);
            this.panel8.Location = new System.Drawing.Point(858, 33);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(48, 25);
            this.panel8.TabIndex = 50;
            // 
            // chkAllCheckGPRS
            // 
            this.chkAllCheckGPRS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllCheckGPRS.AutoSize = true;
            this.chkAllCheckGPRS.Location = new System.Drawing.Point(17, 6);
            this.chkAllCheckGPRS.Name = "chkAllCheckGPRS";
            this.chkAllCheckGPRS.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckGPRS.TabIndex = 36;
            this.chkAllCheckGPRS.UseVisualStyleBackColor = true;
            this.chkAllCheckGPRS.CheckedChanged += new System.EventHandler(this.chkAllCheckGPRS_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel9.Controls.Add(this.chkAllCheckPhoto);
            this.panel9.Location = new System.Drawing.Point(935, 33);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(46, 25);
            this.panel9.TabIndex = 51;
            // 
            // chkAllCheckPhoto
            // 
            this.chkAllCheckPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllCheckPhoto.AutoSize = true;
            this.chkAllCheckPhoto.Location = new System.Drawing.Point(16, 6);
            this.chkAllCheckPhoto.Name = "chkAllCheckPhoto";
            this.chkAllCheckPhoto.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckPhoto.TabIndex = 36;
            this.chkAllCheckPhoto.UseVisualStyleBackColor = true;
            this.chkAllCheckPhoto.CheckedChanged += new System.EventHandler(this.chkAllCheckPhoto_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.Controls.Add(this.chkAllCheckBuzzer);
            this.panel10.Location = new System.Drawing.Point(1004, 33);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(55, 25);
            this.panel10.TabIndex = 52;
            // 
            // chkAllCheckBuzzer
            // 
            this.chkAllCheckBuzzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllCheckBuzzer.AutoSize = true;
            this.chkAllCheckBuzzer.Location = new System.Drawing.Point(22, 5);
            this.chkAllCheckBuzzer.Name = "chkAllCheckBuzzer";
            this.chkAllCheckBuzzer.Size = new System.Drawing.Size(15, 14);
            this.chkAllCheckBuzzer.TabIndex = 36;
            this.chkAllCheckBuzzer.UseVisualStyleBackColor = true;
            this.chkAllCheckBuzzer.CheckedChanged += new System.EventHandler(this.chkAllCheckBuzzer_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblAllOutput);
            this.panel14.Location = new System.Drawing.Point(1071, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(106, 24);
            this.panel14.TabIndex = 53;
            // 
            // lblAllOutput
            // 
            this.lblAllOutput.Location = new System.Drawing.Point(10, 2);
            this.lblAllOutput.Name = "lblAllOutput";
            this.lblAllOutput.Size = new System.Drawing.Size(50, 19);
            this.lblAllOutput.TabIndex = 40;
            this.lblAllOutput.Text = "Output";
            this.lblAllOutput.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.chkAllOutput3);
            this.panel15.Controls.Add(this.chkAllOutput2);
            this.panel15.Controls.Add(this.chkAllOutput1);
            this.panel15.Location = new System.Drawing.Point(1071, 33);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(106, 25);
            this.panel15.TabIndex = 54;
            // 
            // chkAllOutput3
            // 
            this.chkAllOutput3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllOutput3.AutoSize = true;
            this.chkAllOutput3.Location = new System.Drawing.Point(73, 3);
            this.chkAllOutput3.Name = "chkAllOutput3";
            this.chkAllOutput3.Size = new System.Drawing.Size(33, 19);
            this.chkAllOutput3.TabIndex = 38;
            this.chkAllOutput3.Text = "3";
            this.chkAllOutput3.UseVisualStyleBackColor = true;
            this.chkAllOutput3.Visible = false;
            this.chkAllOutput3.CheckedChanged += new System.EventHandler(this.chkAllOutput3_CheckedChanged);
            // 
            // chkAllOutput2
            // 
            this.chkAllOutput2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllOutput2.AutoSize = true;
            this.chkAllOutput2.Location = new System.Drawing.Point(38, 3);
            this.chkAllOutput2.Name = "chkAllOutput2";
            this.chkAllOutput2.Size = new System.Drawing.Size(33, 19);
            this.chkAllOutput2.TabIndex = 37;
            this.chkAllOutput2.Text = "2";
            this.chkAllOutput2.UseVisualStyleBackColor = true;
            this.chkAllOutput2.Visible = false;
            this.chkAllOutput2.CheckedChanged += new System.EventHandler(this.chkAllOutput2_CheckedChanged);
            // 
            // chkAllOutput1
            // 
            this.chkAllOutput1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkAllOutput1.AutoSize = true;
            this.chkAllOutput1.Location = new System.Drawing.Point(3, 3);
            this.chkAllOutput1.Name = "chkAllOutput1";
            this.chkAllOutput1.Size = new System.Drawing.Size(33, 19);
            this.chkAllOutput1.TabIndex = 36;
            this.chkAllOutput1.Text = "1";
            this.chkAllOutput1.UseVisualStyleBackColor = true;
            this.chkAllOutput1.Visible = false;
            this.chkAllOutput1.CheckedChanged += new System.EventHandler(this.chkAllOutput1_CheckedChanged);
            // 
            // panAuthMain
            // 
            this.panAuthMain.Controls.Add(this.tabpanAuth);
            this.panAuthMain.Location = new System.Drawing.Point(3, 70);
            this.panAuthMain.Name = "panAuthMain";
            this.panAuthMain.Size = new System.Drawing.Size(1186, 462);
            this.panAuthMain.TabIndex = 3;
            // 
            // tabpanAuth
            // 
            this.tabpanAuth.AutoScroll = true;
            this.tabpanAuth.ColumnCount = 8;
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 479F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tabpanAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tabpanAuth.Location = new System.Drawing.Point(0, 0);
            this.tabpanAuth.Name = "tabpanAuth";
            this.tabpanAuth.RowCount = 1;
            this.tabpanAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 540F));
            this.tabpanAuth.Size = new System.Drawing.Size(1183, 459);
            this.tabpanAuth.TabIndex = 7;
            this.tabpanAuth.MouseClick += new MouseEventHandler(this.tabpanAuth_MouseClick);
            this.tabpanAuth.MouseHover += new EventHandler(this.tabpanAuth_MouseHover);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 460F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 393F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel3.Controls.Add(this.btnWriteAuth, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 538);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1175, 41);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnWriteAuth
            // 
            this.btnWriteAuth.Location = new System.Drawing.Point(999, 3);
            this.btnWriteAuth.Name = "btnWriteAuth";
            this.btnWriteAuth.Size = new System.Drawing.Size(125, 23);
            this.btnWriteAuth.TabIndex = 64;
            this.btnWriteAuth.Text = "Write";
            this.btnWriteAuth.UseVisualStyleBackColor = true;
            this.btnWriteAuth.Click += new System.EventHandler(this.btnWriteAuth_Click);
            // 
            // pagLog
            // 
            this.pagLog.BackColor = System.Drawing.Color.White;
            this.pagLog.Controls.Add(this.panel13);
            this.pagLog.Controls.Add(this.panGrid);
            this.pagLog.Controls.Add(this.panMaxSpeedAltitude);
            this.pagLog.Controls.Add(this.toolStrip1);
            this.pagLog.Location = new System.Drawing.Point(4, 27);
            this.pagLog.Name = "pagLog";
            this.pagLog.Size = new System.Drawing.Size(1192, 682);
            this.pagLog.TabIndex = 3;
            this.pagLog.Text = "GPS Log";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.btnNextPage);
            this.panel13.Controls.Add(this.btnLastPage);
            this.panel13.Controls.Add(this.lblTotalPage);
            this.panel13.Controls.Add(this.label26);
            this.panel13.Controls.Add(this.lblCurrentPageIndex);
            this.panel13.Location = new System.Drawing.Point(3, 34);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(483, 22);
            this.panel13.TabIndex = 26;
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(150, 1);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(75, 21);
            this.btnNextPage.TabIndex = 1;
            this.btnNextPage.Text = "Next Page";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnLastPage
            // 
            this.btnLastPage.Location = new System.Drawing.Point(0, 0);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(75, 21);
            this.btnLastPage.TabIndex = 1;
            this.btnLastPage.Text = "Last Page";
            this.btnLastPage.UseVisualStyleBackColor = true;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.AutoSize = true;
            this.lblTotalPage.Location = new System.Drawing.Point(121, 3);
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.Size = new System.Drawing.Size(14, 15);
            this.lblTotalPage.TabIndex = 0;
            this.lblTotalPage.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(105, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 15);
            this.label26.TabIndex = 0;
            this.label26.Text = "/";
            // 
            // lblCurrentPageIndex
            // 
            this.lblCurrentPageIndex.AutoSize = true;
            this.lblCurrentPageIndex.Location = new System.Drawing.Point(85, 3);
            this.lblCurrentPageIndex.Name = "lblCurrentPageIndex";
            this.lblCurrentPageIndex.Size = new System.Drawing.Size(14, 15);
            this.lblCurrentPageIndex.TabIndex = 0;
            this.lblCurrentPageIndex.Text = "0";
            // 
            // panGrid
            // 
            this.panGrid.Controls.Add(this.grvTrip);
            this.panGrid.Controls.Add(this.grvDataInfo);
            this.panGrid.Location = new System.Drawing.Point(4, 59);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(1192, 316);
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
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
        }
    }
}
