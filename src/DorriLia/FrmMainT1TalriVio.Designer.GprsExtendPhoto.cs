/*
 * Configures layout, value limits, captions and event handlers for the GPRS, extend and photo
 * pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        /// <summary>
        /// Only sets properties on the controls; each control field must already exist before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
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
            this.panel17.Location = new System.Drawing.Point(3, 393);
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
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 573);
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
            this.panel19.Location = new System.Drawing.Point(3, 423);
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
            this.panel20.Location = new System.Drawing.Point(3, 453);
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
            // 
            // chkGPRSPowerLowAlarm
            // 
            this.chkGPRSPowerLowAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSPowerLowAlarm.AutoSize = true;
            this.chkGPRSPowerLowAlarm.Location = new System.Drawing.Point(438, 188);
            this.chkGPRSPowerLowAlarm.Name = "chkGPRSPowerLowAlarm";
            this.chkGPRSPowerLowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSPowerLowAlarm.TabIndex = 87;
            this.chkGPRSPowerLowAlarm.UseVisualStyleBackColor = true;
            // 
            // chkGPRSSpeedingAlarm
            // 
            this.chkGPRSSpeedingAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSSpeedingAlarm.AutoSize = true;
            this.chkGPRSSpeedingAlarm.Location = new System.Drawing.Point(438, 218);
            this.chkGPRSSpeedingAlarm.Name = "chkGPRSSpeedingAlarm";
            this.chkGPRSSpeedingAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSSpeedingAlarm.TabIndex = 88;
            this.chkGPRSSpeedingAlarm.UseVisualStyleBackColor = true;
            // 
            // chkGPRSRebootReport
            // 
            this.chkGPRSRebootReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSRebootReport.AutoSize = true;
            this.chkGPRSRebootReport.Location = new System.Drawing.Point(438, 398);
            this.chkGPRSRebootReport.Name = "chkGPRSRebootReport";
            this.chkGPRSRebootReport.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSRebootReport.TabIndex = 94;
            this.chkGPRSRebootReport.UseVisualStyleBackColor = true;
            // 
            // chkGPRSHeartbeat
            // 
            this.chkGPRSHeartbeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSHeartbeat.AutoSize = true;
            this.chkGPRSHeartbeat.Location = new System.Drawing.Point(438, 428);
            this.chkGPRSHeartbeat.Name = "chkGPRSHeartbeat";
            this.chkGPRSHeartbeat.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSHeartbeat.TabIndex = 95;
            this.chkGPRSHeartbeat.UseVisualStyleBackColor = true;
            // 
            // chkGPRSHeadingChange
            // 
            this.chkGPRSHeadingChange.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSHeadingChange.AutoSize = true;
            this.chkGPRSHeadingChange.Location = new System.Drawing.Point(438, 458);
            this.chkGPRSHeadingChange.Name = "chkGPRSHeadingChange";
            this.chkGPRSHeadingChange.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSHeadingChange.TabIndex = 96;
            this.chkGPRSHeadingChange.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.chkGPRSEnterBlindAlarm);
            this.panel21.Controls.Add(this.chkGPRSExitBlindAlarm);
            this.panel21.Location = new System.Drawing.Point(353, 243);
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
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.chkGPRSExitSleepAlarm);
            this.panel22.Controls.Add(this.chkGPRSEnterSleepAlarm);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(353, 303);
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
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.chkGPRSExitGeoFence);
            this.panel24.Controls.Add(this.chkGPRSEnterGeoFence);
            this.panel24.Location = new System.Drawing.Point(353, 573);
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
            // 
            // chkGPRSDistanceReport
            // 
            this.chkGPRSDistanceReport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSDistanceReport.AutoSize = true;
            this.chkGPRSDistanceReport.Location = new System.Drawing.Point(438, 368);
            this.chkGPRSDistanceReport.Name = "chkGPRSDistanceReport";
            this.chkGPRSDistanceReport.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSDistanceReport.TabIndex = 93;
            this.chkGPRSDistanceReport.UseVisualStyleBackColor = true;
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
            this.panel62.Location = new System.Drawing.Point(3, 543);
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
            this.chkGPRSTowAlarm.Location = new System.Drawing.Point(438, 518);
            this.chkGPRSTowAlarm.Name = "chkGPRSTowAlarm";
            this.chkGPRSTowAlarm.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSTowAlarm.TabIndex = 94;
            this.chkGPRSTowAlarm.UseVisualStyleBackColor = true;
            // 
            // chkGPRSRFID
            // 
            this.chkGPRSRFID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSRFID.AutoSize = true;
            this.chkGPRSRFID.Location = new System.Drawing.Point(438, 548);
            this.chkGPRSRFID.Name = "chkGPRSRFID";
            this.chkGPRSRFID.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSRFID.TabIndex = 94;
            this.chkGPRSRFID.UseVisualStyleBackColor = true;
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.lblGPRSTowAlarm);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel64.Location = new System.Drawing.Point(3, 513);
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
            // panel65
            // 
            this.panel65.Controls.Add(this.lblGPRSImpact);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel65.Location = new System.Drawing.Point(3, 483);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(344, 24);
            this.panel65.TabIndex = 100;
            // 
            // lblGPRSImpact
            // 
            this.lblGPRSImpact.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPRSImpact.AutoSize = true;
            this.lblGPRSImpact.Location = new System.Drawing.Point(18, 4);
            this.lblGPRSImpact.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGPRSImpact.Name = "lblGPRSImpact";
            this.lblGPRSImpact.Size = new System.Drawing.Size(44, 15);
            this.lblGPRSImpact.TabIndex = 0;
            this.lblGPRSImpact.Text = "Impact";
            // 
            // chkGPRSImpact
            // 
            this.chkGPRSImpact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPRSImpact.AutoSize = true;
            this.chkGPRSImpact.Location = new System.Drawing.Point(438, 488);
            this.chkGPRSImpact.Name = "chkGPRSImpact";
            this.chkGPRSImpact.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSImpact.TabIndex = 96;
            this.chkGPRSImpact.UseVisualStyleBackColor = true;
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
            this.gboxGPRS.Controls.Add(this.numEngineOffInterval);
            this.gboxGPRS.Controls.Add(this.chkEngineOffIntervalDisable);
            this.gboxGPRS.Controls.Add(this.lblEngineOffInterval);
            this.gboxGPRS.Controls.Add(this.lbl10Seconds2);
            this.gboxGPRS.Controls.Add(this.btnWriteGPRSBasic);
            this.gboxGPRS.Controls.Add(this.cmbGPRSReportTimes);
            this.gboxGPRS.Controls.Add(this.numGPRSTimezone);
            this.gboxGPRS.Controls.Add(this.numPort2);
            this.gboxGPRS.Controls.Add(this.numGPRSInterval);
            this.gboxGPRS.Controls.Add(this.numPort1);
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
            this.gboxGPRS.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRS.Controls.Add(this.lblMinutes3);
            this.gboxGPRS.Controls.Add(this.lbl10Seconds);
            this.gboxGPRS.Controls.Add(this.lblGPRS);
            this.gboxGPRS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxGPRS.Location = new System.Drawing.Point(0, 0);
            this.gboxGPRS.Name = "gboxGPRS";
            this.gboxGPRS.Size = new System.Drawing.Size(946, 217);
            this.gboxGPRS.TabIndex = 0;
            this.gboxGPRS.TabStop = false;
            // 
            // numEngineOffInterval
            // 
            this.numEngineOffInterval.Location = new System.Drawing.Point(165, 161);
            this.numEngineOffInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffInterval.Name = "numEngineOffInterval";
            this.numEngineOffInterval.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffInterval.TabIndex = 89;
            // 
            // chkEngineOffIntervalDisable
            // 
            this.chkEngineOffIntervalDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEngineOffIntervalDisable.AutoSize = true;
            this.chkEngineOffIntervalDisable.Location = new System.Drawing.Point(357, 165);
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";
            this.chkEngineOffIntervalDisable.Size = new System.Drawing.Size(66, 16);
            this.chkEngineOffIntervalDisable.TabIndex = 90;
            this.chkEngineOffIntervalDisable.Text = "Disable";
            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;
            this.chkEngineOffIntervalDisable.CheckedChanged += new System.EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);
            // 
            // lblEngineOffInterval
            // 
            this.lblEngineOffInterval.AutoSize = true;
            this.lblEngineOffInterval.Location = new System.Drawing.Point(30, 162);
            this.lblEngineOffInterval.Name = "lblEngineOffInterval";
            this.lblEngineOffInterval.Size = new System.Drawing.Size(132, 15);
            this.lblEngineOffInterval.TabIndex = 87;
            this.lblEngineOffInterval.Text = "GPRS Interval(ACC Off)";
            // 
            // lbl10Seconds2
            // 
            this.lbl10Seconds2.AutoSize = true;
            this.lbl10Seconds2.Location = new System.Drawing.Point(249, 165);
            this.lbl10Seconds2.Name = "lbl10Seconds2";
            this.lbl10Seconds2.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds2.TabIndex = 88;
            this.lbl10Seconds2.Text = "X10 seconds";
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
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point(478, 137);
            this.cmbGPRSReportTimes.MaxLength = 5;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size(87, 23);
            this.cmbGPRSReportTimes.TabIndex = 83;
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.Location = new System.Drawing.Point(738, 138);
            this.numGPRSTimezone.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numGPRSTimezone.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numGPRSTimezone.Name = "numGPRSTimezone";
            this.numGPRSTimezone.Size = new System.Drawing.Size(87, 21);
            this.numGPRSTimezone.TabIndex = 84;
            // 
            // numPort2
            // 
            this.numPort2.Location = new System.Drawing.Point(478, 83);
            this.numPort2.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size(87, 21);
            this.numPort2.TabIndex = 78;
            this.numPort2.ValueChanged += new System.EventHandler(this.numPort2_ValueChanged);
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(167, 134);
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 82;
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(478, 57);
            this.numPort1.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(87, 21);
            this.numPort1.TabIndex = 76;
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(738, 111);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(154, 21);
            this.txtAPNPassword.TabIndex = 81;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(478, 111);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 80;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(167, 107);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(145, 21);
            this.txtAPN.TabIndex = 79;
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point(167, 80);
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size(145, 21);
            this.txtIPDomain2.TabIndex = 77;
            // 
            // txtIPDomain1
            // 
            this.txtIPDomain1.Location = new System.Drawing.Point(167, 54);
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
            this.lblAPNPassword.Location = new System.Drawing.Point(638, 114);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(354, 112);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(354, 86);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 15);
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(354, 54);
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
            this.radUDP.Location = new System.Drawing.Point(357, 29);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(264, 29);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(167, 27);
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
            this.lblTimezone.Location = new System.Drawing.Point(638, 145);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(99, 15);
            this.lblTimezone.TabIndex = 0;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point(354, 141);
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size(118, 15);
            this.lblReportTimes.TabIndex = 0;
            this.lblReportTimes.Text = "GPRS Report Times";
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
            this.lblMinutes3.Location = new System.Drawing.Point(831, 144);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes3.TabIndex = 0;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(251, 140);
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
            // pagExtend
            // 
            this.pagExtend.Controls.Add(this.btnWriteExt);
            this.pagExtend.Controls.Add(this.txtDrivingLicenseNo);
            this.pagExtend.Controls.Add(this.lblDrivingLicenseNo);
            this.pagExtend.Controls.Add(this.txtDriverName);
            this.pagExtend.Controls.Add(this.lblDriverName);
            this.pagExtend.Controls.Add(this.txtCarLabel);
            this.pagExtend.Controls.Add(this.lblCarLabel);
            this.pagExtend.Controls.Add(this.txtVINNo);
            this.pagExtend.Controls.Add(this.lblVINNo);
            this.pagExtend.Controls.Add(this.txtSerialNo);
            this.pagExtend.Controls.Add(this.lblSerialNo);
            this.pagExtend.Controls.Add(this.txtDeviceName);
            this.pagExtend.Controls.Add(this.lblDeviceName);
            this.pagExtend.Controls.Add(this.txtTrackingReport);
            this.pagExtend.Controls.Add(this.lblTrackingReport);
            this.pagExtend.Controls.Add(this.numPulseFlag);
            this.pagExtend.Controls.Add(this.lblPulseFlag);
            this.pagExtend.Controls.Add(this.numResttime);
            this.pagExtend.Controls.Add(this.numFatiguetime);
            this.pagExtend.Controls.Add(this.lblMin2);
            this.pagExtend.Controls.Add(this.numPulseFactor);
            this.pagExtend.Controls.Add(this.lblResttime);
            this.pagExtend.Controls.Add(this.lblMin);
            this.pagExtend.Controls.Add(this.lblFatiguetime);
            this.pagExtend.Controls.Add(this.lblPulsefactor);
            this.pagExtend.Location = new System.Drawing.Point(4, 27);
            this.pagExtend.Name = "pagExtend";
            this.pagExtend.Size = new System.Drawing.Size(946, 579);
            this.pagExtend.TabIndex = 6;
            this.pagExtend.Text = "Extend";
            this.pagExtend.UseVisualStyleBackColor = true;
            // 
            // btnWriteExt
            // 
            this.btnWriteExt.Location = new System.Drawing.Point(801, 219);
            this.btnWriteExt.Name = "btnWriteExt";
            this.btnWriteExt.Size = new System.Drawing.Size(75, 23);
            this.btnWriteExt.TabIndex = 4;
            this.btnWriteExt.Text = "Write";
            this.btnWriteExt.UseVisualStyleBackColor = true;
            this.btnWriteExt.Click += new System.EventHandler(this.btnWriteExt_Click);
            // 
            // txtDrivingLicenseNo
            // 
            this.txtDrivingLicenseNo.Location = new System.Drawing.Point(485, 180);
            this.txtDrivingLicenseNo.MaxLength = 16;
            this.txtDrivingLicenseNo.Name = "txtDrivingLicenseNo";
            this.txtDrivingLicenseNo.Size = new System.Drawing.Size(391, 21);
            this.txtDrivingLicenseNo.TabIndex = 3;
            // 
            // lblDrivingLicenseNo
            // 
            this.lblDrivingLicenseNo.AutoSize = true;
            this.lblDrivingLicenseNo.Location = new System.Drawing.Point(348, 183);
            this.lblDrivingLicenseNo.Name = "lblDrivingLicenseNo";
            this.lblDrivingLicenseNo.Size = new System.Drawing.Size(113, 15);
            this.lblDrivingLicenseNo.TabIndex = 2;
            this.lblDrivingLicenseNo.Text = "Driving License No.";
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(485, 153);
            this.txtDriverName.MaxLength = 16;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(391, 21);
            this.txtDriverName.TabIndex = 3;
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(348, 156);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(76, 15);
            this.lblDriverName.TabIndex = 2;
            this.lblDriverName.Text = "Driver Name";
            // 
            // txtCarLabel
            // 
            this.txtCarLabel.Location = new System.Drawing.Point(485, 126);
            this.txtCarLabel.MaxLength = 16;
            this.txtCarLabel.Name = "txtCarLabel";
            this.txtCarLabel.Size = new System.Drawing.Size(391, 21);
            this.txtCarLabel.TabIndex = 3;
            // 
            // lblCarLabel
            // 
            this.lblCarLabel.AutoSize = true;
            this.lblCarLabel.Location = new System.Drawing.Point(348, 129);
            this.lblCarLabel.Name = "lblCarLabel";
            this.lblCarLabel.Size = new System.Drawing.Size(60, 15);
            this.lblCarLabel.TabIndex = 2;
            this.lblCarLabel.Text = "Car Label";
            // 
            // txtVINNo
            // 
            this.txtVINNo.Location = new System.Drawing.Point(485, 99);
            this.txtVINNo.MaxLength = 32;
            this.txtVINNo.Name = "txtVINNo";
            this.txtVINNo.Size = new System.Drawing.Size(391, 21);
            this.txtVINNo.TabIndex = 3;
            // 
            // lblVINNo
            // 
            this.lblVINNo.AutoSize = true;
            this.lblVINNo.Location = new System.Drawing.Point(348, 102);
            this.lblVINNo.Name = "lblVINNo";
            this.lblVINNo.Size = new System.Drawing.Size(48, 15);
            this.lblVINNo.TabIndex = 2;
            this.lblVINNo.Text = "VIN No.";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(485, 72);
            this.txtSerialNo.MaxLength = 16;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(391, 21);
            this.txtSerialNo.TabIndex = 3;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(348, 75);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(61, 15);
            this.lblSerialNo.TabIndex = 2;
            this.lblSerialNo.Text = "Serial No.";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(485, 45);
            this.txtDeviceName.MaxLength = 16;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(391, 21);
            this.txtDeviceName.TabIndex = 3;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(348, 48);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(79, 15);
            this.lblDeviceName.TabIndex = 2;
            this.lblDeviceName.Text = "Device name";
            // 
            // txtTrackingReport
            // 
            this.txtTrackingReport.Location = new System.Drawing.Point(485, 18);
            this.txtTrackingReport.MaxLength = 32;
            this.txtTrackingReport.Name = "txtTrackingReport";
            this.txtTrackingReport.Size = new System.Drawing.Size(391, 21);
            this.txtTrackingReport.TabIndex = 3;
            // 
            // lblTrackingReport
            // 
            this.lblTrackingReport.AutoSize = true;
            this.lblTrackingReport.Location = new System.Drawing.Point(348, 21);
            this.lblTrackingReport.Name = "lblTrackingReport";
            this.lblTrackingReport.Size = new System.Drawing.Size(89, 15);
            this.lblTrackingReport.TabIndex = 2;
            this.lblTrackingReport.Text = "Tracking report";
            // 
            // numPulseFlag
            // 
            this.numPulseFlag.Location = new System.Drawing.Point(116, 177);
            this.numPulseFlag.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numPulseFlag.Name = "numPulseFlag";
            this.numPulseFlag.Size = new System.Drawing.Size(92, 21);
            this.numPulseFlag.TabIndex = 1;
            this.numPulseFlag.Visible = false;
            // 
            // lblPulseFlag
            // 
            this.lblPulseFlag.AutoSize = true;
            this.lblPulseFlag.Location = new System.Drawing.Point(20, 179);
            this.lblPulseFlag.Name = "lblPulseFlag";
            this.lblPulseFlag.Size = new System.Drawing.Size(61, 15);
            this.lblPulseFlag.TabIndex = 0;
            this.lblPulseFlag.Text = "Pulse flag";
            this.lblPulseFlag.Visible = false;
            // 
            // numResttime
            // 
            this.numResttime.Location = new System.Drawing.Point(116, 72);
            this.numResttime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numResttime.Name = "numResttime";
            this.numResttime.Size = new System.Drawing.Size(92, 21);
            this.numResttime.TabIndex = 1;
            // 
            // numFatiguetime
            // 
            this.numFatiguetime.Location = new System.Drawing.Point(116, 45);
            this.numFatiguetime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numFatiguetime.Name = "numFatiguetime";
            this.numFatiguetime.Size = new System.Drawing.Size(92, 21);
            this.numFatiguetime.TabIndex = 1;
            // 
            // lblMin2
            // 
            this.lblMin2.AutoSize = true;
            this.lblMin2.Location = new System.Drawing.Point(214, 75);
            this.lblMin2.Name = "lblMin2";
            this.lblMin2.Size = new System.Drawing.Size(51, 15);
            this.lblMin2.TabIndex = 0;
            this.lblMin2.Text = "minutes";
            // 
            // numPulseFactor
            // 
            this.numPulseFactor.Location = new System.Drawing.Point(116, 19);
            this.numPulseFactor.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPulseFactor.Name = "numPulseFactor";
            this.numPulseFactor.Size = new System.Drawing.Size(92, 21);
            this.numPulseFactor.TabIndex = 1;
            // 
            // lblResttime
            // 
            this.lblResttime.AutoSize = true;
            this.lblResttime.Location = new System.Drawing.Point(20, 74);
            this.lblResttime.Name = "lblResttime";
            this.lblResttime.Size = new System.Drawing.Size(59, 15);
            this.lblResttime.TabIndex = 0;
            this.lblResttime.Text = "Rest time";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(214, 51);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(51, 15);
            this.lblMin.TabIndex = 0;
            this.lblMin.Text = "minutes";
            // 
            // lblFatiguetime
            // 
            this.lblFatiguetime.AutoSize = true;
            this.lblFatiguetime.Location = new System.Drawing.Point(20, 48);
            this.lblFatiguetime.Name = "lblFatiguetime";
            this.lblFatiguetime.Size = new System.Drawing.Size(75, 15);
            this.lblFatiguetime.TabIndex = 0;
            this.lblFatiguetime.Text = "Fatigue time";
            // 
            // lblPulsefactor
            // 
            this.lblPulsefactor.AutoSize = true;
            this.lblPulsefactor.Location = new System.Drawing.Point(20, 21);
            this.lblPulsefactor.Name = "lblPulsefactor";
            this.lblPulsefactor.Size = new System.Drawing.Size(71, 15);
            this.lblPulsefactor.TabIndex = 0;
            this.lblPulsefactor.Text = "Pulse factor";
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
            this.flowLayoutPanel3.Size = new System.Drawing.Size(946, 582);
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
        }
    }
}
