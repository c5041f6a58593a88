using System;
using System.Drawing;
namespace DorriLia
{
    public partial class FrmMainT311 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            //
            // chkSpeedAlarm1
            //
            this.chkSpeedAlarm1.Location = new System.Drawing.Point(417, 533);
            this.chkSpeedAlarm1.Name = "chkSpeedAlarm1";
            this.chkSpeedAlarm1.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedAlarm1.TabIndex = 0;
            this.chkSpeedAlarm1.UseVisualStyleBackColor = true;
            this.chkSpeedAlarm1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.chkEnterGPSBlind1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkExitGPSBlind1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(353, 600);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // chkEnterGPSBlind1
            // 
            this.chkEnterGPSBlind1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind1.AutoSize = true;
            this.chkEnterGPSBlind1.Location = new System.Drawing.Point(64, 6);
            this.chkEnterGPSBlind1.Name = "chkEnterGPSBlind1";
            this.chkEnterGPSBlind1.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind1.TabIndex = 32;
            this.chkEnterGPSBlind1.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind1
            // 
            this.chkExitGPSBlind1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind1.AutoSize = true;
            this.chkExitGPSBlind1.Location = new System.Drawing.Point(64, 35);
            this.chkExitGPSBlind1.Name = "chkExitGPSBlind1";
            this.chkExitGPSBlind1.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind1.TabIndex = 36;
            this.chkExitGPSBlind1.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.chkEnterGPSBlind2, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkExitGPSBlind2, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(503, 600);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel8.TabIndex = 5;
            // 
            // chkEnterGPSBlind2
            // 
            this.chkEnterGPSBlind2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind2.AutoSize = true;
            this.chkEnterGPSBlind2.Location = new System.Drawing.Point(64, 6);
            this.chkEnterGPSBlind2.Name = "chkEnterGPSBlind2";
            this.chkEnterGPSBlind2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind2.TabIndex = 33;
            this.chkEnterGPSBlind2.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind2
            // 
            this.chkExitGPSBlind2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind2.AutoSize = true;
            this.chkExitGPSBlind2.Location = new System.Drawing.Point(64, 34);
            this.chkExitGPSBlind2.Name = "chkExitGPSBlind2";
            this.chkExitGPSBlind2.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind2.TabIndex = 37;
            this.chkExitGPSBlind2.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.chkEnterGPSBlind3, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkExitGPSBlind3, 0, 1);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(653, 600);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(144, 57);
            this.tableLayoutPanel9.TabIndex = 5;
            // 
            // chkEnterGPSBlind3
            // 
            this.chkEnterGPSBlind3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEnterGPSBlind3.AutoSize = true;
            this.chkEnterGPSBlind3.Location = new System.Drawing.Point(64, 6);
            this.chkEnterGPSBlind3.Name = "chkEnterGPSBlind3";
            this.chkEnterGPSBlind3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGPSBlind3.TabIndex = 34;
            this.chkEnterGPSBlind3.UseVisualStyleBackColor = true;
            this.chkEnterGPSBlind3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExitGPSBlind3
            // 
            this.chkExitGPSBlind3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGPSBlind3.AutoSize = true;
            this.chkExitGPSBlind3.Location = new System.Drawing.Point(64, 34);
            this.chkExitGPSBlind3.Name = "chkExitGPSBlind3";
            this.chkExitGPSBlind3.Size = new System.Drawing.Size(15, 14);
            this.chkExitGPSBlind3.TabIndex = 38;
            this.chkExitGPSBlind3.UseVisualStyleBackColor = true;
            this.chkExitGPSBlind3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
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
            this.panel9.Location = new System.Drawing.Point(3, 753);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(344, 54);
            this.panel9.TabIndex = 10;
            // 
            // numSMSDistanceInterval
            // 
            this.numSMSDistanceInterval.Location = new System.Drawing.Point(146, 30);
            this.numSMSDistanceInterval.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numSMSDistanceInterval.Name = "numSMSDistanceInterval";
            this.numSMSDistanceInterval.Size = new System.Drawing.Size(70, 21);
            this.numSMSDistanceInterval.TabIndex = 47;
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
            this.lblmeter.Location = new System.Drawing.Point(216, 32);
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
            this.txtDistance.Location = new System.Drawing.Point(146, 6);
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
            this.chkDistanceInterval1.Location = new System.Drawing.Point(417, 773);
            this.chkDistanceInterval1.Name = "chkDistanceInterval1";
            this.chkDistanceInterval1.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval1.TabIndex = 48;
            this.chkDistanceInterval1.UseVisualStyleBackColor = true;
            this.chkDistanceInterval1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDistanceInterval2
            // 
            this.chkDistanceInterval2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDistanceInterval2.AutoSize = true;
            this.chkDistanceInterval2.Location = new System.Drawing.Point(567, 773);
            this.chkDistanceInterval2.Name = "chkDistanceInterval2";
            this.chkDistanceInterval2.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval2.TabIndex = 49;
            this.chkDistanceInterval2.UseVisualStyleBackColor = true;
            this.chkDistanceInterval2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDistanceInterval3
            // 
            this.chkDistanceInterval3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDistanceInterval3.AutoSize = true;
            this.chkDistanceInterval3.Location = new System.Drawing.Point(717, 773);
            this.chkDistanceInterval3.Name = "chkDistanceInterval3";
            this.chkDistanceInterval3.Size = new System.Drawing.Size(15, 14);
            this.chkDistanceInterval3.TabIndex = 50;
            this.chkDistanceInterval3.UseVisualStyleBackColor = true;
            this.chkDistanceInterval3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkReboot1
            // 
            this.chkReboot1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkReboot1.AutoSize = true;
            this.chkReboot1.Location = new System.Drawing.Point(417, 818);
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
            this.chkReboot2.Location = new System.Drawing.Point(567, 818);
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
            this.chkReboot3.Location = new System.Drawing.Point(717, 818);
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
            this.panSOSAlarm.Location = new System.Drawing.Point(3, 183);
            this.panSOSAlarm.Name = "panSOSAlarm";
            this.panSOSAlarm.Size = new System.Drawing.Size(344, 24);
            this.panSOSAlarm.TabIndex = 1;
            // 
            // txtSOSAlarm
            // 
            this.txtSOSAlarm.Location = new System.Drawing.Point(146, 0);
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
            this.lblSOSAlarm.Size = new System.Drawing.Size(103, 15);
            this.lblSOSAlarm.TabIndex = 0;
            this.lblSOSAlarm.Text = "SOS/Input1 Active";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txtReboot);
            this.panel23.Controls.Add(this.lblReboot);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 813);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(344, 24);
            this.panel23.TabIndex = 1;
            // 
            // txtReboot
            // 
            this.txtReboot.Location = new System.Drawing.Point(145, 2);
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
            // panel32
            // 
            this.panel32.Controls.Add(this.lblExitGeoFenceAlarm);
            this.panel32.Controls.Add(this.lblEnterGeoFence);
            this.panel32.Controls.Add(this.lblGeoFenceAlarm);
            this.panel32.Controls.Add(this.txtExitGeoFence);
            this.panel32.Controls.Add(this.txtEnterGeoFence);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(3, 873);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(344, 84);
            this.panel32.TabIndex = 11;
            // 
            // lblExitGeoFenceAlarm
            // 
            this.lblExitGeoFenceAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExitGeoFenceAlarm.AutoSize = true;
            this.lblExitGeoFenceAlarm.Location = new System.Drawing.Point(58, 49);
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
            this.lblEnterGeoFence.Location = new System.Drawing.Point(56, 29);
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
            this.lblGeoFenceAlarm.Location = new System.Drawing.Point(18, 6);
            this.lblGeoFenceAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblGeoFenceAlarm.Name = "lblGeoFenceAlarm";
            this.lblGeoFenceAlarm.Size = new System.Drawing.Size(105, 15);
            this.lblGeoFenceAlarm.TabIndex = 0;
            this.lblGeoFenceAlarm.Text = "GEO Fence Alarm";
            // 
            // txtExitGeoFence
            // 
            this.txtExitGeoFence.Location = new System.Drawing.Point(144, 41);
            this.txtExitGeoFence.MaxLength = 16;
            this.txtExitGeoFence.Name = "txtExitGeoFence";
            this.txtExitGeoFence.Size = new System.Drawing.Size(142, 21);
            this.txtExitGeoFence.TabIndex = 60;
            // 
            // txtEnterGeoFence
            // 
            this.txtEnterGeoFence.Location = new System.Drawing.Point(144, 18);
            this.txtEnterGeoFence.MaxLength = 16;
            this.txtEnterGeoFence.Name = "txtEnterGeoFence";
            this.txtEnterGeoFence.Size = new System.Drawing.Size(142, 21);
            this.txtEnterGeoFence.TabIndex = 56;
            // 
            // chkLowPower3
            // 
            this.chkLowPower3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowPower3.AutoSize = true;
            this.chkLowPower3.Location = new System.Drawing.Point(717, 488);
            this.chkLowPower3.Name = "chkLowPower3";
            this.chkLowPower3.Size = new System.Drawing.Size(15, 14);
            this.chkLowPower3.TabIndex = 0;
            this.chkLowPower3.UseVisualStyleBackColor = true;
            this.chkLowPower3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.chkExitGEOFence1);
            this.panel33.Controls.Add(this.chkEnterGEOFence1);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(353, 873);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(144, 84);
            this.panel33.TabIndex = 12;
            // 
            // chkExitGEOFence1
            // 
            this.chkExitGEOFence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence1.AutoSize = true;
            this.chkExitGEOFence1.Location = new System.Drawing.Point(64, 44);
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
            this.chkEnterGEOFence1.Location = new System.Drawing.Point(64, 21);
            this.chkEnterGEOFence1.Name = "chkEnterGEOFence1";
            this.chkEnterGEOFence1.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence1.TabIndex = 57;
            this.chkEnterGEOFence1.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.chkExitGEOFence2);
            this.panel34.Controls.Add(this.chkEnterGEOFence2);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel34.Location = new System.Drawing.Point(503, 873);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(144, 84);
            this.panel34.TabIndex = 12;
            // 
            // chkExitGEOFence2
            // 
            this.chkExitGEOFence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence2.AutoSize = true;
            this.chkExitGEOFence2.Location = new System.Drawing.Point(64, 45);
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
            this.chkEnterGEOFence2.Location = new System.Drawing.Point(64, 21);
            this.chkEnterGEOFence2.Name = "chkEnterGEOFence2";
            this.chkEnterGEOFence2.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence2.TabIndex = 58;
            this.chkEnterGEOFence2.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.chkExitGEOFence3);
            this.panel35.Controls.Add(this.chkEnterGEOFence3);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel35.Location = new System.Drawing.Point(653, 873);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(144, 84);
            this.panel35.TabIndex = 12;
            // 
            // chkExitGEOFence3
            // 
            this.chkExitGEOFence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExitGEOFence3.AutoSize = true;
            this.chkExitGEOFence3.Location = new System.Drawing.Point(64, 44);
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
            this.chkEnterGEOFence3.Location = new System.Drawing.Point(64, 23);
            this.chkEnterGEOFence3.Name = "chkEnterGEOFence3";
            this.chkEnterGEOFence3.Size = new System.Drawing.Size(15, 14);
            this.chkEnterGEOFence3.TabIndex = 59;
            this.chkEnterGEOFence3.UseVisualStyleBackColor = true;
            this.chkEnterGEOFence3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.txtInput2Active);
            this.panel50.Controls.Add(this.lblInput2Active);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel50.Location = new System.Drawing.Point(3, 213);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(344, 24);
            this.panel50.TabIndex = 56;
            // 
            // txtInput2Active
            // 
            this.txtInput2Active.Location = new System.Drawing.Point(146, 2);
            this.txtInput2Active.MaxLength = 16;
            this.txtInput2Active.Name = "txtInput2Active";
            this.txtInput2Active.Size = new System.Drawing.Size(143, 21);
            this.txtInput2Active.TabIndex = 1;
            // 
            // lblInput2Active
            // 
            this.lblInput2Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput2Active.AutoSize = true;
            this.lblInput2Active.Location = new System.Drawing.Point(17, 5);
            this.lblInput2Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInput2Active.Name = "lblInput2Active";
            this.lblInput2Active.Size = new System.Drawing.Size(75, 15);
            this.lblInput2Active.TabIndex = 0;
            this.lblInput2Active.Text = "Input2 Active";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.txtInput3Active);
            this.panel53.Controls.Add(this.lblInput3Active);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel53.Location = new System.Drawing.Point(3, 243);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(344, 24);
            this.panel53.TabIndex = 56;
            // 
            // txtInput3Active
            // 
            this.txtInput3Active.Location = new System.Drawing.Point(146, 3);
            this.txtInput3Active.MaxLength = 16;
            this.txtInput3Active.Name = "txtInput3Active";
            this.txtInput3Active.Size = new System.Drawing.Size(143, 21);
            this.txtInput3Active.TabIndex = 1;
            // 
            // lblInput3Active
            // 
            this.lblInput3Active.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput3Active.AutoSize = true;
            this.lblInput3Active.Location = new System.Drawing.Point(17, 3);
            this.lblInput3Active.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInput3Active.Name = "lblInput3Active";
            this.lblInput3Active.Size = new System.Drawing.Size(75, 15);
            this.lblInput3Active.TabIndex = 0;
            this.lblInput3Active.Text = "Input3 Active";
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.txtInput1Inactive);
            this.panel54.Controls.Add(this.lblInput1Inactive);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel54.Location = new System.Drawing.Point(3, 273);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(344, 24);
            this.panel54.TabIndex = 56;
            // 
            // txtInput1Inactive
            // 
            this.txtInput1Inactive.Location = new System.Drawing.Point(146, 3);
            this.txtInput1Inactive.MaxLength = 16;
            this.txtInput1Inactive.Name = "txtInput1Inactive";
            this.txtInput1Inactive.Size = new System.Drawing.Size(143, 21);
            this.txtInput1Inactive.TabIndex = 1;
            // 
            // lblInput1Inactive
            // 
            this.lblInput1Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput1Inactive.AutoSize = true;
            this.lblInput1Inactive.Location = new System.Drawing.Point(17, 6);
            this.lblInput1Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInput1Inactive.Name = "lblInput1Inactive";
            this.lblInput1Inactive.Size = new System.Drawing.Size(113, 15);
            this.lblInput1Inactive.TabIndex = 0;
            this.lblInput1Inactive.Text = "SOS/Input1 Inactive";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.txtInput2Inactive);
            this.panel55.Controls.Add(this.lblInput2Inactive);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel55.Location = new System.Drawing.Point(3, 303);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(344, 24);
            this.panel55.TabIndex = 56;
            // 
            // txtInput2Inactive
            // 
            this.txtInput2Inactive.Location = new System.Drawing.Point(146, 1);
            this.txtInput2Inactive.MaxLength = 16;
            this.txtInput2Inactive.Name = "txtInput2Inactive";
            this.txtInput2Inactive.Size = new System.Drawing.Size(143, 21);
            this.txtInput2Inactive.TabIndex = 1;
            // 
            // lblInput2Inactive
            // 
            this.lblInput2Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput2Inactive.AutoSize = true;
            this.lblInput2Inactive.Location = new System.Drawing.Point(17, 4);
            this.lblInput2Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInput2Inactive.Name = "lblInput2Inactive";
            this.lblInput2Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblInput2Inactive.TabIndex = 0;
            this.lblInput2Inactive.Text = "Input2 Inactive";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.txtInput3Inactive);
            this.panel56.Controls.Add(this.lblInput3Inactive);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel56.Location = new System.Drawing.Point(3, 333);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(344, 24);
            this.panel56.TabIndex = 56;
            // 
            // txtInput3Inactive
            // 
            this.txtInput3Inactive.Location = new System.Drawing.Point(146, 2);
            this.txtInput3Inactive.MaxLength = 16;
            this.txtInput3Inactive.Name = "txtInput3Inactive";
            this.txtInput3Inactive.Size = new System.Drawing.Size(143, 21);
            this.txtInput3Inactive.TabIndex = 1;
            // 
            // lblInput3Inactive
            // 
            this.lblInput3Inactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput3Inactive.AutoSize = true;
            this.lblInput3Inactive.Location = new System.Drawing.Point(17, 5);
            this.lblInput3Inactive.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInput3Inactive.Name = "lblInput3Inactive";
            this.lblInput3Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblInput3Inactive.TabIndex = 0;
            this.lblInput3Inactive.Text = "Input3 Inactive";
            // 
            // chkInput2Active1
            // 
            this.chkInput2Active1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Active1.AutoSize = true;
            this.chkInput2Active1.Location = new System.Drawing.Point(417, 218);
            this.chkInput2Active1.Name = "chkInput2Active1";
            this.chkInput2Active1.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Active1.TabIndex = 0;
            this.chkInput2Active1.UseVisualStyleBackColor = true;
            this.chkInput2Active1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Active1
            // 
            this.chkInput3Active1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Active1.AutoSize = true;
            this.chkInput3Active1.Location = new System.Drawing.Point(417, 248);
            this.chkInput3Active1.Name = "chkInput3Active1";
            this.chkInput3Active1.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Active1.TabIndex = 0;
            this.chkInput3Active1.UseVisualStyleBackColor = true;
            this.chkInput3Active1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput1Inactive1
            // 
            this.chkInput1Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput1Inactive1.AutoSize = true;
            this.chkInput1Inactive1.Location = new System.Drawing.Point(417, 278);
            this.chkInput1Inactive1.Name = "chkInput1Inactive1";
            this.chkInput1Inactive1.Size = new System.Drawing.Size(15, 14);
            this.chkInput1Inactive1.TabIndex = 0;
            this.chkInput1Inactive1.UseVisualStyleBackColor = true;
            this.chkInput1Inactive1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput2Inactive1
            // 
            this.chkInput2Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Inactive1.AutoSize = true;
            this.chkInput2Inactive1.Location = new System.Drawing.Point(417, 308);
            this.chkInput2Inactive1.Name = "chkInput2Inactive1";
            this.chkInput2Inactive1.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Inactive1.TabIndex = 0;
            this.chkInput2Inactive1.UseVisualStyleBackColor = true;
            this.chkInput2Inactive1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Inactive1
            // 
            this.chkInput3Inactive1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Inactive1.AutoSize = true;
            this.chkInput3Inactive1.Location = new System.Drawing.Point(417, 338);
            this.chkInput3Inactive1.Name = "chkInput3Inactive1";
            this.chkInput3Inactive1.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Inactive1.TabIndex = 0;
            this.chkInput3Inactive1.UseVisualStyleBackColor = true;
            this.chkInput3Inactive1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput2Active2
            // 
            this.chkInput2Active2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Active2.AutoSize = true;
            this.chkInput2Active2.Location = new System.Drawing.Point(567, 218);
            this.chkInput2Active2.Name = "chkInput2Active2";
            this.chkInput2Active2.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Active2.TabIndex = 0;
            this.chkInput2Active2.UseVisualStyleBackColor = true;
            this.chkInput2Active2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Active2
            // 
            this.chkInput3Active2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Active2.AutoSize = true;
            this.chkInput3Active2.Location = new System.Drawing.Point(567, 248);
            this.chkInput3Active2.Name = "chkInput3Active2";
            this.chkInput3Active2.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Active2.TabIndex = 0;
            this.chkInput3Active2.UseVisualStyleBackColor = true;
            this.chkInput3Active2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput1Inactive2
            // 
            this.chkInput1Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput1Inactive2.AutoSize = true;
            this.chkInput1Inactive2.Location = new System.Drawing.Point(567, 278);
            this.chkInput1Inactive2.Name = "chkInput1Inactive2";
            this.chkInput1Inactive2.Size = new System.Drawing.Size(15, 14);
            this.chkInput1Inactive2.TabIndex = 0;
            this.chkInput1Inactive2.UseVisualStyleBackColor = true;
            this.chkInput1Inactive2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput2Inactive2
            // 
            this.chkInput2Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Inactive2.AutoSize = true;
            this.chkInput2Inactive2.Location = new System.Drawing.Point(567, 308);
            this.chkInput2Inactive2.Name = "chkInput2Inactive2";
            this.chkInput2Inactive2.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Inactive2.TabIndex = 0;
            this.chkInput2Inactive2.UseVisualStyleBackColor = true;
            this.chkInput2Inactive2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Inactive2
            // 
            this.chkInput3Inactive2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Inactive2.AutoSize = true;
            this.chkInput3Inactive2.Location = new System.Drawing.Point(567, 338);
            this.chkInput3Inactive2.Name = "chkInput3Inactive2";
            this.chkInput3Inactive2.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Inactive2.TabIndex = 0;
            this.chkInput3Inactive2.UseVisualStyleBackColor = true;
            this.chkInput3Inactive2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput2Active3
            // 
            this.chkInput2Active3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Active3.AutoSize = true;
            this.chkInput2Active3.Location = new System.Drawing.Point(717, 218);
            this.chkInput2Active3.Name = "chkInput2Active3";
            this.chkInput2Active3.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Active3.TabIndex = 0;
            this.chkInput2Active3.UseVisualStyleBackColor = true;
            this.chkInput2Active3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Active3
            // 
            this.chkInput3Active3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Active3.AutoSize = true;
            this.chkInput3Active3.Location = new System.Drawing.Point(717, 248);
            this.chkInput3Active3.Name = "chkInput3Active3";
            this.chkInput3Active3.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Active3.TabIndex = 0;
            this.chkInput3Active3.UseVisualStyleBackColor = true;
            this.chkInput3Active3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput1Inactive3
            // 
            this.chkInput1Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput1Inactive3.AutoSize = true;
            this.chkInput1Inactive3.Location = new System.Drawing.Point(717, 278);
            this.chkInput1Inactive3.Name = "chkInput1Inactive3";
            this.chkInput1Inactive3.Size = new System.Drawing.Size(15, 14);
            this.chkInput1Inactive3.TabIndex = 0;
            this.chkInput1Inactive3.UseVisualStyleBackColor = true;
            this.chkInput1Inactive3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput2Inactive3
            // 
            this.chkInput2Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput2Inactive3.AutoSize = true;
            this.chkInput2Inactive3.Location = new System.Drawing.Point(717, 308);
            this.chkInput2Inactive3.Name = "chkInput2Inactive3";
            this.chkInput2Inactive3.Size = new System.Drawing.Size(15, 14);
            this.chkInput2Inactive3.TabIndex = 0;
            this.chkInput2Inactive3.UseVisualStyleBackColor = true;
            this.chkInput2Inactive3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput3Inactive3
            // 
            this.chkInput3Inactive3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInput3Inactive3.AutoSize = true;
            this.chkInput3Inactive3.Location = new System.Drawing.Point(717, 338);
            this.chkInput3Inactive3.Name = "chkInput3Inactive3";
            this.chkInput3Inactive3.Size = new System.Drawing.Size(15, 14);
            this.chkInput3Inactive3.TabIndex = 0;
            this.chkInput3Inactive3.UseVisualStyleBackColor = true;
            this.chkInput3Inactive3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.txtTowAlarm);
            this.panel63.Controls.Add(this.lblTowAlarm);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel63.Location = new System.Drawing.Point(3, 843);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(344, 24);
            this.panel63.TabIndex = 57;
            // 
            // txtTowAlarm
            // 
            this.txtTowAlarm.Location = new System.Drawing.Point(145, 2);
            this.txtTowAlarm.MaxLength = 16;
            this.txtTowAlarm.Name = "txtTowAlarm";
            this.txtTowAlarm.Size = new System.Drawing.Size(142, 21);
            this.txtTowAlarm.TabIndex = 52;
            // 
            // lblTowAlarm
            // 
            this.lblTowAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTowAlarm.AutoSize = true;
            this.lblTowAlarm.Location = new System.Drawing.Point(17, 3);
            this.lblTowAlarm.Margin = new System.Windows.Forms.Padding(50, 0, 3, 0);
            this.lblTowAlarm.Name = "lblTowAlarm";
            this.lblTowAlarm.Size = new System.Drawing.Size(65, 15);
            this.lblTowAlarm.TabIndex = 0;
            this.lblTowAlarm.Text = "Tow Alarm";
            // 
            // chkTowAlarm1
            // 
            this.chkTowAlarm1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkTowAlarm1.AutoSize = true;
            this.chkTowAlarm1.Location = new System.Drawing.Point(417, 848);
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
            this.chkTowAlarm2.Location = new System.Drawing.Point(567, 848);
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
            this.chkTowAlarm3.Location = new System.Drawing.Point(717, 848);
            this.chkTowAlarm3.Name = "chkTowAlarm3";
            this.chkTowAlarm3.Size = new System.Drawing.Size(15, 14);
            this.chkTowAlarm3.TabIndex = 55;
            this.chkTowAlarm3.UseVisualStyleBackColor = true;
            this.chkTowAlarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // lblInput2Call
            // 
            this.lblInput2Call.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput2Call.AutoSize = true;
            this.lblInput2Call.Location = new System.Drawing.Point(20, 37);
            this.lblInput2Call.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblInput2Call.Name = "lblInput2Call";
            this.lblInput2Call.Size = new System.Drawing.Size(112, 15);
            this.lblInput2Call.TabIndex = 0;
            this.lblInput2Call.Text = "Press Input2 to Call";
            // 
            // lblInput3Call
            // 
            this.lblInput3Call.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInput3Call.AutoSize = true;
            this.lblInput3Call.Location = new System.Drawing.Point(20, 67);
            this.lblInput3Call.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblInput3Call.Name = "lblInput3Call";
            this.lblInput3Call.Size = new System.Drawing.Size(112, 15);
            this.lblInput3Call.TabIndex = 0;
            this.lblInput3Call.Text = "Press Input3 to Call";
            // 
            // chkCallWhenInput2Pressed1
            // 
            this.chkCallWhenInput2Pressed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput2Pressed1.AutoSize = true;
            this.chkCallWhenInput2Pressed1.Location = new System.Drawing.Point(417, 38);
            this.chkCallWhenInput2Pressed1.Name = "chkCallWhenInput2Pressed1";
            this.chkCallWhenInput2Pressed1.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput2Pressed1.TabIndex = 0;
            this.chkCallWhenInput2Pressed1.UseVisualStyleBackColor = true;
            this.chkCallWhenInput2Pressed1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput3Pressed1
            // 
            this.chkCallWhenInput3Pressed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput3Pressed1.AutoSize = true;
            this.chkCallWhenInput3Pressed1.Location = new System.Drawing.Point(417, 68);
            this.chkCallWhenInput3Pressed1.Name = "chkCallWhenInput3Pressed1";
            this.chkCallWhenInput3Pressed1.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput3Pressed1.TabIndex = 0;
            this.chkCallWhenInput3Pressed1.UseVisualStyleBackColor = true;
            this.chkCallWhenInput3Pressed1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput2Pressed2
            // 
            this.chkCallWhenInput2Pressed2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput2Pressed2.AutoSize = true;
            this.chkCallWhenInput2Pressed2.Location = new System.Drawing.Point(567, 38);
            this.chkCallWhenInput2Pressed2.Name = "chkCallWhenInput2Pressed2";
            this.chkCallWhenInput2Pressed2.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput2Pressed2.TabIndex = 0;
            this.chkCallWhenInput2Pressed2.UseVisualStyleBackColor = true;
            this.chkCallWhenInput2Pressed2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput3Pressed2
            // 
            this.chkCallWhenInput3Pressed2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput3Pressed2.AutoSize = true;
            this.chkCallWhenInput3Pressed2.Location = new System.Drawing.Point(567, 68);
            this.chkCallWhenInput3Pressed2.Name = "chkCallWhenInput3Pressed2";
            this.chkCallWhenInput3Pressed2.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput3Pressed2.TabIndex = 0;
            this.chkCallWhenInput3Pressed2.UseVisualStyleBackColor = true;
            this.chkCallWhenInput3Pressed2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput2Pressed3
            // 
            this.chkCallWhenInput2Pressed3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput2Pressed3.AutoSize = true;
            this.chkCallWhenInput2Pressed3.Location = new System.Drawing.Point(717, 38);
            this.chkCallWhenInput2Pressed3.Name = "chkCallWhenInput2Pressed3";
            this.chkCallWhenInput2Pressed3.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput2Pressed3.TabIndex = 0;
            this.chkCallWhenInput2Pressed3.UseVisualStyleBackColor = true;
            this.chkCallWhenInput2Pressed3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput3Pressed3
            // 
            this.chkCallWhenInput3Pressed3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCallWhenInput3Pressed3.AutoSize = true;
            this.chkCallWhenInput3Pressed3.Location = new System.Drawing.Point(717, 68);
            this.chkCallWhenInput3Pressed3.Name = "chkCallWhenInput3Pressed3";
            this.chkCallWhenInput3Pressed3.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput3Pressed3.TabIndex = 0;
            this.chkCallWhenInput3Pressed3.UseVisualStyleBackColor = true;
            this.chkCallWhenInput3Pressed3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkImpact2
            // 
            this.chkImpact2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkImpact2.AutoSize = true;
            this.chkImpact2.Location = new System.Drawing.Point(827, 773);
            this.chkImpact2.Name = "chkImpact2";
            this.chkImpact2.Size = new System.Drawing.Size(15, 14);
            this.chkImpact2.TabIndex = 54;
            this.chkImpact2.UseVisualStyleBackColor = true;
            this.chkImpact2.Visible = false;
            // 
            // chkImpact3
            // 
            this.chkImpact3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkImpact3.AutoSize = true;
            this.chkImpact3.Location = new System.Drawing.Point(827, 698);
            this.chkImpact3.Name = "chkImpact3";
            this.chkImpact3.Size = new System.Drawing.Size(15, 14);
            this.chkImpact3.TabIndex = 55;
            this.chkImpact3.UseVisualStyleBackColor = true;
            this.chkImpact3.Visible = false;
            // 
            // chkImpact1
            // 
            this.chkImpact1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkImpact1.AutoSize = true;
            this.chkImpact1.Location = new System.Drawing.Point(827, 848);
            this.chkImpact1.Name = "chkImpact1";
            this.chkImpact1.Size = new System.Drawing.Size(15, 14);
            this.chkImpact1.TabIndex = 53;
            this.chkImpact1.UseVisualStyleBackColor = true;
            this.chkImpact1.Visible = false;
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.txtLowExtPower);
            this.panel69.Controls.Add(this.lblLowExtPower);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(3, 363);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(344, 24);
            this.panel69.TabIndex = 58;
            // 
            // txtLowExtPower
            // 
            this.txtLowExtPower.Location = new System.Drawing.Point(146, 3);
            this.txtLowExtPower.MaxLength = 16;
            this.txtLowExtPower.Name = "txtLowExtPower";
            this.txtLowExtPower.Size = new System.Drawing.Size(143, 21);
            this.txtLowExtPower.TabIndex = 1;
            // 
            // lblLowExtPower
            // 
            this.lblLowExtPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowExtPower.AutoSize = true;
            this.lblLowExtPower.Location = new System.Drawing.Point(17, 6);
            this.lblLowExtPower.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblLowExtPower.Name = "lblLowExtPower";
            this.lblLowExtPower.Size = new System.Drawing.Size(109, 15);
            this.lblLowExtPower.TabIndex = 0;
            this.lblLowExtPower.Text = "Low Extend Power";
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.txtExtPowerOn);
            this.panel70.Controls.Add(this.lblExtPowerOn);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel70.Location = new System.Drawing.Point(3, 393);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(344, 24);
            this.panel70.TabIndex = 58;
            // 
            // txtExtPowerOn
            // 
            this.txtExtPowerOn.Location = new System.Drawing.Point(146, 0);
            this.txtExtPowerOn.MaxLength = 16;
            this.txtExtPowerOn.Name = "txtExtPowerOn";
            this.txtExtPowerOn.Size = new System.Drawing.Size(143, 21);
            this.txtExtPowerOn.TabIndex = 1;
            // 
            // lblExtPowerOn
            // 
            this.lblExtPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtPowerOn.AutoSize = true;
            this.lblExtPowerOn.Location = new System.Drawing.Point(16, 3);
            this.lblExtPowerOn.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblExtPowerOn.Name = "lblExtPowerOn";
            this.lblExtPowerOn.Size = new System.Drawing.Size(102, 15);
            this.lblExtPowerOn.TabIndex = 0;
            this.lblExtPowerOn.Text = "Extend Power On";
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.txtExtPowerOff);
            this.panel71.Controls.Add(this.lblExtPowerOff);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel71.Location = new System.Drawing.Point(3, 423);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(344, 24);
            this.panel71.TabIndex = 58;
            // 
            // txtExtPowerOff
            // 
            this.txtExtPowerOff.Location = new System.Drawing.Point(145, 3);
            this.txtExtPowerOff.MaxLength = 16;
            this.txtExtPowerOff.Name = "txtExtPowerOff";
            this.txtExtPowerOff.Size = new System.Drawing.Size(143, 21);
            this.txtExtPowerOff.TabIndex = 1;
            // 
            // lblExtPowerOff
            // 
            this.lblExtPowerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtPowerOff.AutoSize = true;
            this.lblExtPowerOff.Location = new System.Drawing.Point(16, 4);
            this.lblExtPowerOff.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblExtPowerOff.Name = "lblExtPowerOff";
            this.lblExtPowerOff.Size = new System.Drawing.Size(101, 15);
            this.lblExtPowerOff.TabIndex = 0;
            this.lblExtPowerOff.Text = "Extend Power Off";
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.txtGPSAntennaCut);
            this.panel72.Controls.Add(this.lblGPSAntennaCut);
            this.panel72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel72.Location = new System.Drawing.Point(3, 453);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(344, 24);
            this.panel72.TabIndex = 58;
            // 
            // txtGPSAntennaCut
            // 
            this.txtGPSAntennaCut.Location = new System.Drawing.Point(145, 0);
            this.txtGPSAntennaCut.MaxLength = 16;
            this.txtGPSAntennaCut.Name = "txtGPSAntennaCut";
            this.txtGPSAntennaCut.Size = new System.Drawing.Size(143, 21);
            this.txtGPSAntennaCut.TabIndex = 1;
            // 
            // lblGPSAntennaCut
            // 
            this.lblGPSAntennaCut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGPSAntennaCut.AutoSize = true;
            this.lblGPSAntennaCut.Location = new System.Drawing.Point(16, 3);
            this.lblGPSAntennaCut.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblGPSAntennaCut.Name = "lblGPSAntennaCut";
            this.lblGPSAntennaCut.Size = new System.Drawing.Size(101, 15);
            this.lblGPSAntennaCut.TabIndex = 0;
            this.lblGPSAntennaCut.Text = "GPS Antenna Cut";
            // 
            // chkLowExtPower1
            // 
            this.chkLowExtPower1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower1.AutoSize = true;
            this.chkLowExtPower1.Location = new System.Drawing.Point(417, 368);
            this.chkLowExtPower1.Name = "chkLowExtPower1";
            this.chkLowExtPower1.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower1.TabIndex = 0;
            this.chkLowExtPower1.UseVisualStyleBackColor = true;
            this.chkLowExtPower1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower2
            // 
            this.chkLowExtPower2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower2.AutoSize = true;
            this.chkLowExtPower2.Location = new System.Drawing.Point(567, 368);
            this.chkLowExtPower2.Name = "chkLowExtPower2";
            this.chkLowExtPower2.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower2.TabIndex = 0;
            this.chkLowExtPower2.UseVisualStyleBackColor = true;
            this.chkLowExtPower2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower3
            // 
            this.chkLowExtPower3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkLowExtPower3.AutoSize = true;
            this.chkLowExtPower3.Location = new System.Drawing.Point(717, 368);
            this.chkLowExtPower3.Name = "chkLowExtPower3";
            this.chkLowExtPower3.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower3.TabIndex = 0;
            this.chkLowExtPower3.UseVisualStyleBackColor = true;
            this.chkLowExtPower3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn3
            // 
            this.chkExtPowerOn3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn3.AutoSize = true;
            this.chkExtPowerOn3.Location = new System.Drawing.Point(717, 398);
            this.chkExtPowerOn3.Name = "chkExtPowerOn3";
            this.chkExtPowerOn3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn3.TabIndex = 0;
            this.chkExtPowerOn3.UseVisualStyleBackColor = true;
            this.chkExtPowerOn3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn2
            // 
            this.chkExtPowerOn2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn2.AutoSize = true;
            this.chkExtPowerOn2.Location = new System.Drawing.Point(567, 398);
            this.chkExtPowerOn2.Name = "chkExtPowerOn2";
            this.chkExtPowerOn2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn2.TabIndex = 0;
            this.chkExtPowerOn2.UseVisualStyleBackColor = true;
            this.chkExtPowerOn2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn1
            // 
            this.chkExtPowerOn1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOn1.AutoSize = true;
            this.chkExtPowerOn1.Location = new System.Drawing.Point(417, 398);
            this.chkExtPowerOn1.Name = "chkExtPowerOn1";
            this.chkExtPowerOn1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn1.TabIndex = 0;
            this.chkExtPowerOn1.UseVisualStyleBackColor = true;
            this.chkExtPowerOn1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff1
            // 
            this.chkExtPowerOff1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff1.AutoSize = true;
            this.chkExtPowerOff1.Location = new System.Drawing.Point(417, 428);
            this.chkExtPowerOff1.Name = "chkExtPowerOff1";
            this.chkExtPowerOff1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff1.TabIndex = 0;
            this.chkExtPowerOff1.UseVisualStyleBackColor = true;
            this.chkExtPowerOff1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff2
            // 
            this.chkExtPowerOff2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff2.AutoSize = true;
            this.chkExtPowerOff2.Location = new System.Drawing.Point(567, 428);
            this.chkExtPowerOff2.Name = "chkExtPowerOff2";
            this.chkExtPowerOff2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff2.TabIndex = 0;
            this.chkExtPowerOff2.UseVisualStyleBackColor = true;
            this.chkExtPowerOff2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff3
            // 
            this.chkExtPowerOff3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExtPowerOff3.AutoSize = true;
            this.chkExtPowerOff3.Location = new System.Drawing.Point(717, 428);
            this.chkExtPowerOff3.Name = "chkExtPowerOff3";
            this.chkExtPowerOff3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff3.TabIndex = 0;
            this.chkExtPowerOff3.UseVisualStyleBackColor = true;
            this.chkExtPowerOff3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut3
            // 
            this.chkGPSAntennaCut3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGPSAntennaCut3.AutoSize = true;
            this.chkGPSAntennaCut3.Location = new System.Drawing.Point(717, 458);
            this.chkGPSAntennaCut3.Name = "chkGPSAntennaCut3";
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
        }
    }
}
