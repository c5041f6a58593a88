/*
 * Lays out the GPRS fields, photo-authorization checkboxes and GPS log grids on the main form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using Facebook;
using System.Net;
using System.Web;


namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        /// <summary>
        /// Every photo checkbox set up here raises the same PhotoAuthChanged handler.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 82;
            this.numGPRSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(733, 111);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(154, 21);
            this.txtAPNPassword.TabIndex = 81;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(466, 111);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 80;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(168, 107);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(145, 21);
            this.txtAPN.TabIndex = 79;
            // 
            // chkEngineOffIntervalDisable
            // 
            this.chkEngineOffIntervalDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEngineOffIntervalDisable.Location = new System.Drawing.Point(350, 167);
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";
            this.chkEngineOffIntervalDisable.Size = new System.Drawing.Size(142, 17);
            this.chkEngineOffIntervalDisable.TabIndex = 86;
            this.chkEngineOffIntervalDisable.Text = "Disable";
            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;
            this.chkEngineOffIntervalDisable.CheckedChanged += new System.EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point(168, 80);
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size(145, 21);
            this.txtIPDomain2.TabIndex = 77;
            // 
            // txtIPDomain1
            // 
            this.txtIPDomain1.Location = new System.Drawing.Point(168, 54);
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
            this.lblAPNPassword.Location = new System.Drawing.Point(632, 113);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(347, 112);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(347, 86);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 15);
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(347, 54);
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
            this.radUDP.Location = new System.Drawing.Point(350, 29);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            //
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(265, 29);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            //
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(168, 27);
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
            this.lblTimezone.Location = new System.Drawing.Point(347, 140);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(99, 15);
            this.lblTimezone.TabIndex = 0;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point(635, 141);
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size(118, 15);
            this.lblReportTimes.TabIndex = 0;
            this.lblReportTimes.Text = "GPRS Report Times";
            this.lblReportTimes.Visible = false;
            // 
            // lblEngineOffInterval
            // 
            this.lblEngineOffInterval.AutoSize = true;
            this.lblEngineOffInterval.Location = new System.Drawing.Point(30, 165);
            this.lblEngineOffInterval.Name = "lblEngineOffInterval";
            this.lblEngineOffInterval.Size = new System.Drawing.Size(132, 15);
            this.lblEngineOffInterval.TabIndex = 0;
            this.lblEngineOffInterval.Text = "GPRS Interval(ACC Off)";
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point(30, 139);
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size(114, 15);
            this.lblGPRSTimeInterval.TabIndex = 0;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.AutoSize = true;
            this.lblMinutes3.Location = new System.Drawing.Point(WM_DEVICECHANGE, 142);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes3.TabIndex = 0;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbl10Seconds2
            // 
            this.lbl10Seconds2.AutoSize = true;
            this.lbl10Seconds2.Location = new System.Drawing.Point(252, 166);
            this.lbl10Seconds2.Name = "lbl10Seconds2";
            this.lbl10Seconds2.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds2.TabIndex = 0;
            this.lbl10Seconds2.Text = "X10 seconds";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(252, 140);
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
            // pagPhoto
            // 
            this.pagPhoto.Controls.Add(this.flowLayoutPanel3);
            this.pagPhoto.Location = new System.Drawing.Point(4, 27);
            this.pagPhoto.Name = "pagPhoto";
            this.pagPhoto.Size = new System.Drawing.Size(946, 579);
            this.pagPhoto.TabIndex = 4;
            this.pagPhoto.Text = "Photo";
            this.pagPhoto.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel10);
            this.flowLayoutPanel3.Controls.Add(this.panel37);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel13);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(946, 579);
            this.flowLayoutPanel3.TabIndex = 9;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel10.Controls.Add(this.lblPhotoAuth, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblPhoto, 1, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(872, 28);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // lblPhotoAuth
            // 
            this.lblPhotoAuth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoAuth.AutoSize = true;
            this.lblPhotoAuth.Location = new System.Drawing.Point(100, 6);
            this.lblPhotoAuth.Margin = new System.Windows.Forms.Padding(100, 0, 3, 0);
            this.lblPhotoAuth.Name = "lblPhotoAuth";
            this.lblPhotoAuth.Size = new System.Drawing.Size(78, 15);
            this.lblPhotoAuth.TabIndex = 0;
            this.lblPhotoAuth.Text = "Authorization";
            // 
            // lblPhoto
            // 
            this.lblPhoto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPhoto.AutoSize = true;
            this.lblPhoto.Location = new System.Drawing.Point(413, 6);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(69, 15);
            this.lblPhoto.TabIndex = 2;
            this.lblPhoto.Text = "Take Photo";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.tableLayoutPanel12);
            this.panel37.Location = new System.Drawing.Point(3, 37);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(869, 460);
            this.panel37.TabIndex = 3;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoScroll = true;
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel12.Controls.Add(this.panel39, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.panel43, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.panel44, 0, 7);
            this.tableLayoutPanel12.Controls.Add(this.panel46, 0, 8);
            this.tableLayoutPanel12.Controls.Add(this.panel47, 0, 11);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput1Active, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoSpeedingAlarm, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoExternalPowerOn, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoGPSCut, 1, 8);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoTowAlarm, 1, 11);
            this.tableLayoutPanel12.Controls.Add(this.panel51, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput3Active, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.panel52, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput2Active, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.panel38, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.panel40, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.panel41, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput1Inactive, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput2Inactive, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoInput3Inactive, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.panel42, 0, 9);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoImpact, 1, 9);
            this.tableLayoutPanel12.Controls.Add(this.panel48, 0, 10);
            this.tableLayoutPanel12.Controls.Add(this.panel49, 1, 10);
            this.tableLayoutPanel12.Controls.Add(this.panel45, 0, 12);
            this.tableLayoutPanel12.Controls.Add(this.chkPhotoRFID, 1, 12);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(2, -6);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 14;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(867, 463);
            this.tableLayoutPanel12.TabIndex = 7;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.lblPhotoSpeedingAlarm);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel39.Location = new System.Drawing.Point(3, 183);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(344, 24);
            this.panel39.TabIndex = 3;
            // 
            // lblPhotoSpeedingAlarm
            // 
            this.lblPhotoSpeedingAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoSpeedingAlarm.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoSpeedingAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPhotoSpeedingAlarm.Name = "lblPhotoSpeedingAlarm";
            this.lblPhotoSpeedingAlarm.Size = new System.Drawing.Size(171, 15);
            this.lblPhotoSpeedingAlarm.TabIndex = 0;
            this.lblPhotoSpeedingAlarm.Text = "Speeding Alarm";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.lblPhotoInput1Active);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel43.Location = new System.Drawing.Point(3, 3);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(344, 24);
            this.panel43.TabIndex = 1;
            // 
            // lblPhotoInput1Active
            // 
            this.lblPhotoInput1Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput1Active.Location = new System.Drawing.Point(17, 5);
            this.lblPhotoInput1Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput1Active.Name = "lblPhotoInput1Active";
            this.lblPhotoInput1Active.Size = new System.Drawing.Size(181, 18);
            this.lblPhotoInput1Active.TabIndex = 0;
            this.lblPhotoInput1Active.Text = "SOS/Input1 Active";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.lblPhotoExternalPowerOn);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel44.Location = new System.Drawing.Point(3, 213);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(344, 24);
            this.panel44.TabIndex = 1;
            // 
            // lblPhotoExternalPowerOn
            // 
            this.lblPhotoExternalPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoExternalPowerOn.Location = new System.Drawing.Point(17, 2);
            this.lblPhotoExternalPowerOn.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPhotoExternalPowerOn.Name = "lblPhotoExternalPowerOn";
            this.lblPhotoExternalPowerOn.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoExternalPowerOn.TabIndex = 0;
            this.lblPhotoExternalPowerOn.Text = "External Power On";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.lblPhotoGPSCut);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel46.Location = new System.Drawing.Point(3, 243);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(344, 24);
            this.panel46.TabIndex = 13;
            // 
            // lblPhotoGPSCut
            // 
            this.lblPhotoGPSCut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoGPSCut.Location = new System.Drawing.Point(17, 5);
            this.lblPhotoGPSCut.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblPhotoGPSCut.Name = "lblPhotoGPSCut";
            this.lblPhotoGPSCut.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoGPSCut.TabIndex = 12;
            this.lblPhotoGPSCut.Text = "GPS Antenna Cut";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.lblPhotoTowAlarm);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel47.Location = new System.Drawing.Point(3, 363);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(344, 24);
            this.panel47.TabIndex = 14;
            // 
            // lblPhotoTowAlarm
            // 
            this.lblPhotoTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoTowAlarm.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoTowAlarm.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblPhotoTowAlarm.Name = "lblPhotoTowAlarm";
            this.lblPhotoTowAlarm.Size = new System.Drawing.Size(171, 15);
            this.lblPhotoTowAlarm.TabIndex = 12;
            this.lblPhotoTowAlarm.Text = "Tow Alarm";
            // 
            // chkPhotoInput1Active
            // 
            this.chkPhotoInput1Active.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput1Active.AutoSize = true;
            this.chkPhotoInput1Active.Location = new System.Drawing.Point(438, 8);
            this.chkPhotoInput1Active.Name = "chkPhotoInput1Active";
            this.chkPhotoInput1Active.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput1Active.TabIndex = 86;
            this.chkPhotoInput1Active.UseVisualStyleBackColor = true;
            this.chkPhotoInput1Active.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoSpeedingAlarm
            // 
            this.chkPhotoSpeedingAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoSpeedingAlarm.AutoSize = true;
            this.chkPhotoSpeedingAlarm.Location = new System.Drawing.Point(438, 188);
            this.chkPhotoSpeedingAlarm.Name = "chkPhotoSpeedingAlarm";
            this.chkPhotoSpeedingAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoSpeedingAlarm.TabIndex = 88;
            this.chkPhotoSpeedingAlarm.UseVisualStyleBackColor = true;
            this.chkPhotoSpeedingAlarm.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoExternalPowerOn
            // 
            this.chkPhotoExternalPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoExternalPowerOn.AutoSize = true;
            this.chkPhotoExternalPowerOn.Location = new System.Drawing.Point(438, 218);
            this.chkPhotoExternalPowerOn.Name = "chkPhotoExternalPowerOn";
            this.chkPhotoExternalPowerOn.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoExternalPowerOn.TabIndex = 94;
            this.chkPhotoExternalPowerOn.UseVisualStyleBackColor = true;
            this.chkPhotoExternalPowerOn.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoGPSCut
            // 
            this.chkPhotoGPSCut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoGPSCut.AutoSize = true;
            this.chkPhotoGPSCut.Location = new System.Drawing.Point(438, 248);
            this.chkPhotoGPSCut.Name = "chkPhotoGPSCut";
            this.chkPhotoGPSCut.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoGPSCut.TabIndex = 95;
            this.chkPhotoGPSCut.UseVisualStyleBackColor = true;
            this.chkPhotoGPSCut.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoTowAlarm
            // 
            this.chkPhotoTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoTowAlarm.AutoSize = true;
            this.chkPhotoTowAlarm.Location = new System.Drawing.Point(438, 368);
            this.chkPhotoTowAlarm.Name = "chkPhotoTowAlarm";
            this.chkPhotoTowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoTowAlarm.TabIndex = 96;
            this.chkPhotoTowAlarm.UseVisualStyleBackColor = true;
            this.chkPhotoTowAlarm.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.lblPhotoInput3Active);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel51.Location = new System.Drawing.Point(3, 63);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(344, 24);
            this.panel51.TabIndex = 97;
            // 
            // lblPhotoInput3Active
            // 
            this.lblPhotoInput3Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput3Active.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoInput3Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput3Active.Name = "lblPhotoInput3Active";
            this.lblPhotoInput3Active.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoInput3Active.TabIndex = 0;
            this.lblPhotoInput3Active.Text = "Input3 Active";
            // 
            // chkPhotoInput3Active
            // 
            this.chkPhotoInput3Active.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput3Active.AutoSize = true;
            this.chkPhotoInput3Active.Location = new System.Drawing.Point(438, 68);
            this.chkPhotoInput3Active.Name = "chkPhotoInput3Active";
            this.chkPhotoInput3Active.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput3Active.TabIndex = 86;
            this.chkPhotoInput3Active.UseVisualStyleBackColor = true;
            this.chkPhotoInput3Active.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.lblPhotoInput2Active);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel52.Location = new System.Drawing.Point(3, 33);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(344, 24);
            this.panel52.TabIndex = 98;
            // 
            // lblPhotoInput2Active
            // 
            this.lblPhotoInput2Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput2Active.Location = new System.Drawing.Point(17, 3);
            this.lblPhotoInput2Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput2Active.Name = "lblPhotoInput2Active";
            this.lblPhotoInput2Active.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoInput2Active.TabIndex = 0;
            this.lblPhotoInput2Active.Text = "Input2 Active";
            // 
            // chkPhotoInput2Active
            // 
            this.chkPhotoInput2Active.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput2Active.AutoSize = true;
            this.chkPhotoInput2Active.Location = new System.Drawing.Point(438, 38);
            this.chkPhotoInput2Active.Name = "chkPhotoInput2Active";
            this.chkPhotoInput2Active.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput2Active.TabIndex = 86;
            this.chkPhotoInput2Active.UseVisualStyleBackColor = true;
            this.chkPhotoInput2Active.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.lblPhotoInput1Inactive);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 93);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(344, 24);
            this.panel38.TabIndex = 99;
            // 
            // lblPhotoInput1Inactive
            // 
            this.lblPhotoInput1Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput1Inactive.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoInput1Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput1Inactive.Name = "lblPhotoInput1Inactive";
            this.lblPhotoInput1Inactive.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoInput1Inactive.TabIndex = 0;
            this.lblPhotoInput1Inactive.Text = "Input1 Inactive";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.lblPhotoInput2Inactive);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel40.Location = new System.Drawing.Point(3, 123);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(344, 24);
            this.panel40.TabIndex = 100;
            // 
            // lblPhotoInput2Inactive
            // 
            this.lblPhotoInput2Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput2Inactive.Location = new System.Drawing.Point(17, 5);
            this.lblPhotoInput2Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput2Inactive.Name = "lblPhotoInput2Inactive";
            this.lblPhotoInput2Inactive.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoInput2Inactive.TabIndex = 0;
            this.lblPhotoInput2Inactive.Text = "Input2 Inactive";
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.lblPhotoInput3Inactive);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point(3, 153);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(344, 24);
            this.panel41.TabIndex = 101;
            // 
            // lblPhotoInput3Inactive
            // 
            this.lblPhotoInput3Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoInput3Inactive.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoInput3Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPhotoInput3Inactive.Name = "lblPhotoInput3Inactive";
            this.lblPhotoInput3Inactive.Size = new System.Drawing.Size(171, 15);
            this.lblPhotoInput3Inactive.TabIndex = 0;
            this.lblPhotoInput3Inactive.Text = "Input3 Inactive";
            // 
            // chkPhotoInput1Inactive
            // 
            this.chkPhotoInput1Inactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput1Inactive.AutoSize = true;
            this.chkPhotoInput1Inactive.Location = new System.Drawing.Point(438, 98);
            this.chkPhotoInput1Inactive.Name = "chkPhotoInput1Inactive";
            this.chkPhotoInput1Inactive.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput1Inactive.TabIndex = 86;
            this.chkPhotoInput1Inactive.UseVisualStyleBackColor = true;
            this.chkPhotoInput1Inactive.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoInput2Inactive
            // 
            this.chkPhotoInput2Inactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput2Inactive.AutoSize = true;
            this.chkPhotoInput2Inactive.Location = new System.Drawing.Point(438, 128);
            this.chkPhotoInput2Inactive.Name = "chkPhotoInput2Inactive";
            this.chkPhotoInput2Inactive.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput2Inactive.TabIndex = 86;
            this.chkPhotoInput2Inactive.UseVisualStyleBackColor = true;
            this.chkPhotoInput2Inactive.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoInput3Inactive
            // 
            this.chkPhotoInput3Inactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoInput3Inactive.AutoSize = true;
            this.chkPhotoInput3Inactive.Location = new System.Drawing.Point(438, 158);
            this.chkPhotoInput3Inactive.Name = "chkPhotoInput3Inactive";
            this.chkPhotoInput3Inactive.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoInput3Inactive.TabIndex = 86;
            this.chkPhotoInput3Inactive.UseVisualStyleBackColor = true;
            this.chkPhotoInput3Inactive.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.lblPhotoImpact);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(3, 273);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(344, 24);
            this.panel42.TabIndex = 102;
            // 
            // lblPhotoImpact
            // 
            this.lblPhotoImpact.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoImpact.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoImpact.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblPhotoImpact.Name = "lblPhotoImpact";
            this.lblPhotoImpact.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoImpact.TabIndex = 12;
            this.lblPhotoImpact.Text = "Impact";
            // 
            // chkPhotoImpact
            // 
            this.chkPhotoImpact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoImpact.AutoSize = true;
            this.chkPhotoImpact.Location = new System.Drawing.Point(438, 278);
            this.chkPhotoImpact.Name = "chkPhotoImpact";
            this.chkPhotoImpact.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoImpact.TabIndex = 95;
            this.chkPhotoImpact.UseVisualStyleBackColor = true;
            this.chkPhotoImpact.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.lblPhotoGeoExitAlarm);
            this.panel48.Controls.Add(this.lblPhotoGeoFenceAlarm);
            this.panel48.Controls.Add(this.lblPhotoGeoEnterAlarm);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel48.Location = new System.Drawing.Point(3, 303);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(344, 54);
            this.panel48.TabIndex = 103;
            // 
            // lblPhotoGeoExitAlarm
            // 
            this.lblPhotoGeoExitAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoGeoExitAlarm.Location = new System.Drawing.Point(71, 35);
            this.lblPhotoGeoExitAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPhotoGeoExitAlarm.Name = "lblPhotoGeoExitAlarm";
            this.lblPhotoGeoExitAlarm.Size = new System.Drawing.Size(127, 15);
            this.lblPhotoGeoExitAlarm.TabIndex = 3;
            this.lblPhotoGeoExitAlarm.Text = "Exit Alarm";
            // 
            // lblPhotoGeoFenceAlarm
            // 
            this.lblPhotoGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoGeoFenceAlarm.Location = new System.Drawing.Point(17, 1);
            this.lblPhotoGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPhotoGeoFenceAlarm.Name = "lblPhotoGeoFenceAlarm";
            this.lblPhotoGeoFenceAlarm.Size = new System.Drawing.Size(181, 15);
            this.lblPhotoGeoFenceAlarm.TabIndex = 0;
            this.lblPhotoGeoFenceAlarm.Text = "GEO Fence Alarm";
            // 
            // lblPhotoGeoEnterAlarm
            // 
            this.lblPhotoGeoEnterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoGeoEnterAlarm.Location = new System.Drawing.Point(71, 18);
            this.lblPhotoGeoEnterAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblPhotoGeoEnterAlarm.Name = "lblPhotoGeoEnterAlarm";
            this.lblPhotoGeoEnterAlarm.Size = new System.Drawing.Size(127, 15);
            this.lblPhotoGeoEnterAlarm.TabIndex = 2;
            this.lblPhotoGeoEnterAlarm.Text = "Enter Alarm";
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.chkPhotoExitAlarm);
            this.panel49.Controls.Add(this.chkPhotoEnterAlarm);
            this.panel49.Location = new System.Drawing.Point(353, 303);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(186, 54);
            this.panel49.TabIndex = 104;
            // 
            // chkPhotoExitAlarm
            // 
            this.chkPhotoExitAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoExitAlarm.AutoSize = true;
            this.chkPhotoExitAlarm.Location = new System.Drawing.Point(85, 36);
            this.chkPhotoExitAlarm.Name = "chkPhotoExitAlarm";
            this.chkPhotoExitAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoExitAlarm.TabIndex = 98;
            this.chkPhotoExitAlarm.UseVisualStyleBackColor = true;
            this.chkPhotoExitAlarm.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // chkPhotoEnterAlarm
            // 
            this.chkPhotoEnterAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoEnterAlarm.AutoSize = true;
            this.chkPhotoEnterAlarm.Location = new System.Drawing.Point(85, 17);
            this.chkPhotoEnterAlarm.Name = "chkPhotoEnterAlarm";
            this.chkPhotoEnterAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoEnterAlarm.TabIndex = 97;
            this.chkPhotoEnterAlarm.UseVisualStyleBackColor = true;
            this.chkPhotoEnterAlarm.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.lblPhotoRFID);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel45.Location = new System.Drawing.Point(3, 393);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(344, 24);
            this.panel45.TabIndex = 105;
            // 
            // lblPhotoRFID
            // 
            this.lblPhotoRFID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhotoRFID.Location = new System.Drawing.Point(17, 4);
            this.lblPhotoRFID.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblPhotoRFID.Name = "lblPhotoRFID";
            this.lblPhotoRFID.Size = new System.Drawing.Size(65, 15);
            this.lblPhotoRFID.TabIndex = 12;
            this.lblPhotoRFID.Text = "RFID";
            // 
            // chkPhotoRFID
            // 
            this.chkPhotoRFID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPhotoRFID.AutoSize = true;
            this.chkPhotoRFID.Location = new System.Drawing.Point(438, 398);
            this.chkPhotoRFID.Name = "chkPhotoRFID";
            this.chkPhotoRFID.Size = new System.Drawing.Size(15, 14);
            this.chkPhotoRFID.TabIndex = 96;
            this.chkPhotoRFID.UseVisualStyleBackColor = true;
            this.chkPhotoRFID.CheckedChanged += new System.EventHandler(this.PhotoAuthChanged);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tableLayoutPanel13.Controls.Add(this.btnWritePhotoAuth, 2, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 503);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(866, 29);
            this.tableLayoutPanel13.TabIndex = 2;
            // 
            // btnWritePhotoAuth
            // 
            this.btnWritePhotoAuth.Location = new System.Drawing.Point(732, 3);
            this.btnWritePhotoAuth.Name = "btnWritePhotoAuth";
            this.btnWritePhotoAuth.Size = new System.Drawing.Size(134, 23);
            this.btnWritePhotoAuth.TabIndex = 99;
            this.btnWritePhotoAuth.Text = "Write";
            this.btnWritePhotoAuth.UseVisualStyleBackColor = true;
            this.btnWritePhotoAuth.Click += new System.EventHandler(this.btnWritePhotoAuth_Click);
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
            this.grvTrip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTripIMEI,
            this.colBeginTime,
            this.colEndTime,
            this.colTimeSpan,
            this.colOdometers,
            this.colAverageSpeed});
            this.grvTrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvTrip.Location = new System.Drawing.Point(0, 0);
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
            this.colOdometers.Width = 150;
            // 
            // colAverageSpeed
            // 
            this.colAverageSpeed.HeaderText = "Average Speed";
            this.colAverageSpeed.Name = "colAverageSpeed";
            this.colAverageSpeed.ReadOnly = true;
            this.colAverageSpeed.Width = 150;
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvDataInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            this.colMaxSpeedOdometers});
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            this.colMaxHighOdometers});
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
            // lblAverageSpeed
            // 
            this.lblAverageSpeed.AutoSize = true;
            this.lblAverageSpeed.Location = new System.Drawing.Point(650, 12);
            this.lblAverageSpeed.Name = "lblAverageSpeed";
            this.lblAverageSpeed.Size = new System.Drawing.Size(125, 15);
            this.lblAverageSpeed.TabIndex = 21;
            this.lblAverageSpeed.Text = "Average Speed(km/h)";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(90, 11);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(91, 21);
            this.txtTotal.TabIndex = 22;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Location = new System.Drawing.Point(539, 11);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.ReadOnly = true;
            this.txtTotalTime.Size = new System.Drawing.Size(91, 21);
            this.txtTotalTime.TabIndex = 22;
            // 
            // txtOdometers
            // 
            this.txtOdometers.Location = new System.Drawing.Point(340, 11);
            this.txtOdometers.Name = "txtOdometers";
            this.txtOdometers.ReadOnly = true;
            this.txtOdometers.Size = new System.Drawing.Size(91, 21);
            this.txtOdometers.TabIndex = 22;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butReadData,
            this.proReadingData,
            this.lblSearch,
            this.cmbSearchIMEI,
            this.cmbSearchType,
            this.lblFrom,
            this.lblTo,
            this.butSearch,
            this.butExportToKML,
            this.butExportToExcel,
            this.butExportToCSV});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(946, 31);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Tag = "";
            this.toolStrip1.Text = "toolStrip1";
            // 
            // butReadData
            // 
            this.butReadData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReadData.Image = global::DorriLia.Properties.Resources.start;
            this.butReadData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReadData.Name = "butReadData";
            this.butReadData.Size = new System.Drawing.Size(23, 28);
            this.butReadData.Text = "Start Reading Data";
            this.butReadData.Click += new System.EventHandler(this.butReadData_Click);
            // 
            // proReadingData
            // 
            this.proReadingData.Name = "proReadingData";
            this.proReadingData.Size = new System.Drawing.Size(150, 28);
            this.proReadingData.Step = 1;
            this.proReadingData.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingData.Tag = "";
            this.proReadingData.Paint += new System.Windows.Forms.PaintEventHandler(this.proReadingData_Paint);
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 28);
            this.lblSearch.Text = "Search";
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            this.cmbSearchIMEI.Size = new System.Drawing.Size(130, 31);
            this.cmbSearchIMEI.Click += new System.EventHandler(this.cmbSearchIMEI_Click);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
    }
}
