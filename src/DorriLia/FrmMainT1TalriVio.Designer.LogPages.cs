/*
 * Sets layout, captions and event handlers for the photo alarm checkboxes and the GPS Log and
 * Tracker Log tab pages.
 */
namespace DorriLia {
    /// <summary>
    /// Represent the T1TalriVioFrmMain
    /// </summary>
    public partial class FrmMainT1TalriVio : System.Windows.Forms.Form {
        #region Methods

        #region initialize components method

        /// <summary>
        /// Only configures controls it does not create, so every control it touches must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainT1TalriVio));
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
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(80, 31);
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.White;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(29, 28);
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 28);
            this.lblTo.Text = "To";
            // 
            // butSearch
            // 
            this.butSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSearch.Image = global::DorriLia.Properties.Resources.search;
            this.butSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(23, 28);
            this.butSearch.Text = "Search";
            this.butSearch.ToolTipText = "Search";
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butExportToKML
            // 
            this.butExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToKML.Image = global::DorriLia.Properties.Resources.kml;
            this.butExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToKML.Name = "butExportToKML";
            this.butExportToKML.Size = new System.Drawing.Size(23, 28);
            this.butExportToKML.Text = "Export to KML";
            this.butExportToKML.Click += new System.EventHandler(this.butExportToKML_Click);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = global::DorriLia.Properties.Resources.excel_snap;
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportToExcel.Text = "Export to Excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToCSV.Image = global::DorriLia.Properties.Resources.icon_csv;
            this.butExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Size = new System.Drawing.Size(23, 28);
            this.butExportToCSV.Text = "Export to CSV";
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // pagSpeedLog
            // 
            this.pagSpeedLog.Controls.Add(this.grvTrackerLogReport);
            this.pagSpeedLog.Controls.Add(this.dtpFaultBefore);
            this.pagSpeedLog.Controls.Add(this.dtpFaultAfter);
            this.pagSpeedLog.Controls.Add(this.grvSpeedLog);
            this.pagSpeedLog.Controls.Add(this.toolStrip2);
            this.pagSpeedLog.Location = new System.Drawing.Point(4, 27);
            this.pagSpeedLog.Name = "pagSpeedLog";
            this.pagSpeedLog.Size = new System.Drawing.Size(946, 579);
            this.pagSpeedLog.TabIndex = 5;
            this.pagSpeedLog.Text = "Tracker Log";
            this.pagSpeedLog.UseVisualStyleBackColor = true;
            // 
            // grvTrackerLogReport
            // 
            this.grvTrackerLogReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTrackerLogReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grvTrackerLogReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTrackerLogReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReportIMEI,
            this.colReportCarNumber,
            this.colReportVIN,
            this.colReportDriverLicense,
            this.colReportDriverName,
            this.colReportDate,
            this.colReportStartCarTime,
            this.colReportStopTime,
            this.colReportRunTime,
            this.colReportSpeedingTimes,
            this.colReportIlligalDoorOpenTimes,
            this.colReportParkingTimes});
            this.grvTrackerLogReport.Location = new System.Drawing.Point(367, 97);
            this.grvTrackerLogReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvTrackerLogReport.Name = "grvTrackerLogReport";
            this.grvTrackerLogReport.ReadOnly = true;
            this.grvTrackerLogReport.RowHeadersVisible = false;
            this.grvTrackerLogReport.RowTemplate.Height = 23;
            this.grvTrackerLogReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrackerLogReport.Size = new System.Drawing.Size(841, 478);
            this.grvTrackerLogReport.TabIndex = 28;
            // 
            // colReportIMEI
            // 
            this.colReportIMEI.HeaderText = "IMEI";
            this.colReportIMEI.Name = "colReportIMEI";
            this.colReportIMEI.ReadOnly = true;
            this.colReportIMEI.Width = 150;
            // 
            // colReportCarNumber
            // 
            this.colReportCarNumber.HeaderText = "Car number";
            this.colReportCarNumber.Name = "colReportCarNumber";
            this.colReportCarNumber.ReadOnly = true;
            this.colReportCarNumber.Width = 150;
            // 
            // colReportVIN
            // 
            this.colReportVIN.HeaderText = "VIN";
            this.colReportVIN.Name = "colReportVIN";
            this.colReportVIN.ReadOnly = true;
            // 
            // colReportDriverLicense
            // 
            this.colReportDriverLicense.HeaderText = "Driver License";
            this.colReportDriverLicense.Name = "colReportDriverLicense";
            this.colReportDriverLicense.ReadOnly = true;
            this.colReportDriverLicense.Width = 150;
            // 
            // colReportDriverName
            // 
            this.colReportDriverName.HeaderText = "Driver Name";
            this.colReportDriverName.Name = "colReportDriverName";
            this.colReportDriverName.ReadOnly = true;
            this.colReportDriverName.Width = 150;
            // 
            // colReportDate
            // 
            this.colReportDate.HeaderText = "Date";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.ReadOnly = true;
            this.colReportDate.Width = 150;
            // 
            // colReportStartCarTime
            // 
            this.colReportStartCarTime.HeaderText = "Start Time";
            this.colReportStartCarTime.Name = "colReportStartCarTime";
            this.colReportStartCarTime.ReadOnly = true;
            // 
            // colReportStopTime
            // 
            this.colReportStopTime.HeaderText = "Stop Time";
            this.colReportStopTime.Name = "colReportStopTime";
            this.colReportStopTime.ReadOnly = true;
            this.colReportStopTime.Width = 150;
            // 
            // colReportRunTime
            // 
            this.colReportRunTime.HeaderText = "Running Time";
            this.colReportRunTime.Name = "colReportRunTime";
            this.colReportRunTime.ReadOnly = true;
            // 
            // colReportSpeedingTimes
            // 
            this.colReportSpeedingTimes.HeaderText = "Speeding";
            this.colReportSpeedingTimes.Name = "colReportSpeedingTimes";
            this.colReportSpeedingTimes.ReadOnly = true;
            // 
            // colReportIlligalDoorOpenTimes
            // 
            this.colReportIlligalDoorOpenTimes.HeaderText = "Illigal Door Open";
            this.colReportIlligalDoorOpenTimes.Name = "colReportIlligalDoorOpenTimes";
            this.colReportIlligalDoorOpenTimes.ReadOnly = true;
            this.colReportIlligalDoorOpenTimes.Width = 150;
            // 
            // colReportParkingTimes
            // 
            this.colReportParkingTimes.HeaderText = "Parking";
            this.colReportParkingTimes.Name = "colReportParkingTimes";
            this.colReportParkingTimes.ReadOnly = true;
            // 
            // dtpFaultBefore
            // 
            this.dtpFaultBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpFaultBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultBefore.Location = new System.Drawing.Point(513, 279);
            this.dtpFaultBefore.Name = "dtpFaultBefore";
            this.dtpFaultBefore.Size = new System.Drawing.Size(139, 21);
            this.dtpFaultBefore.TabIndex = 27;
            // 
            // dtpFaultAfter
            // 
            this.dtpFaultAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpFaultAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultAfter.Location = new System.Drawing.Point(295, 279);
            this.dtpFaultAfter.Name = "dtpFaultAfter";
            this.dtpFaultAfter.Size = new System.Drawing.Size(141, 21);
            this.dtpFaultAfter.TabIndex = 26;
            // 
            // grvSpeedLog
            // 
            this.grvSpeedLog.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvSpeedLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grvSpeedLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvSpeedLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIMEISpeedLog,
            this.colCarnumberSpeedLog,
            this.colVINSpeedLog,
            this.colDriverLicenseSpeedLog,
            this.colDriverNameSpeedLog,
            this.colTimeSpeedLog,
            this.colLatitudeSpeedLog,
            this.colLongitudeSpeedLog,
            this.colSpeedSpeedLog,
            this.colIsPulseSpeedLog,
            this.colAltitudeSpeedLog,
            this.colDirectionSpeedLog,
            this.colOdometersSpeedLog,
            this.colSatellitenumberSpeedLog,
            this.colInputoutputSpeedLog,
            this.colAD1SpeedLog,
            this.colAD2SpeedLog,
            this.colAD3SpeedLog,
            this.colEventIDSpeedLog});
            this.grvSpeedLog.Location = new System.Drawing.Point(-4, 44);
            this.grvSpeedLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvSpeedLog.Name = "grvSpeedLog";
            this.grvSpeedLog.ReadOnly = true;
            this.grvSpeedLog.RowHeadersVisible = false;
            this.grvSpeedLog.RowTemplate.Height = 23;
            this.grvSpeedLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvSpeedLog.Size = new System.Drawing.Size(842, 478);
            this.grvSpeedLog.TabIndex = 25;
            this.grvSpeedLog.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvSpeedLog_CellContentClick);
            this.grvSpeedLog.DoubleClick += new System.EventHandler(this.grvSpeedLog_DoubleClick);
            // 
            // colIMEISpeedLog
            // 
            this.colIMEISpeedLog.HeaderText = "IMEI";
            this.colIMEISpeedLog.Name = "colIMEISpeedLog";
            this.colIMEISpeedLog.ReadOnly = true;
            this.colIMEISpeedLog.Width = 150;
            // 
            // colCarnumberSpeedLog
            // 
            this.colCarnumberSpeedLog.HeaderText = "Car number";
            this.colCarnumberSpeedLog.Name = "colCarnumberSpeedLog";
            this.colCarnumberSpeedLog.ReadOnly = true;
            // 
            // colVINSpeedLog
            // 
            this.colVINSpeedLog.HeaderText = "VIN";
            this.colVINSpeedLog.Name = "colVINSpeedLog";
            this.colVINSpeedLog.ReadOnly = true;
            // 
            // colDriverLicenseSpeedLog
            // 
            this.colDriverLicenseSpeedLog.HeaderText = "Driver License";
            this.colDriverLicenseSpeedLog.Name = "colDriverLicenseSpeedLog";
            this.colDriverLicenseSpeedLog.ReadOnly = true;
            this.colDriverLicenseSpeedLog.Width = 150;
            // 
            // colDriverNameSpeedLog
            // 
            this.colDriverNameSpeedLog.HeaderText = "Driver Name";
            this.colDriverNameSpeedLog.Name = "colDriverNameSpeedLog";
            this.colDriverNameSpeedLog.ReadOnly = true;
            this.colDriverNameSpeedLog.Width = 150;
            // 
            // colTimeSpeedLog
            // 
            this.colTimeSpeedLog.HeaderText = "Time";
            this.colTimeSpeedLog.Name = "colTimeSpeedLog";
            this.colTimeSpeedLog.ReadOnly = true;
            this.colTimeSpeedLog.Width = 150;
            // 
            // colLatitudeSpeedLog
            // 
            this.colLatitudeSpeedLog.HeaderText = "Latitude";
            this.colLatitudeSpeedLog.Name = "colLatitudeSpeedLog";
            this.colLatitudeSpeedLog.ReadOnly = true;
            // 
            // colLongitudeSpeedLog
            // 
            this.colLongitudeSpeedLog.HeaderText = "Longitude";
            this.colLongitudeSpeedLog.Name = "colLongitudeSpeedLog";
            this.colLongitudeSpeedLog.ReadOnly = true;
            this.colLongitudeSpeedLog.Width = 150;
            // 
            // colSpeedSpeedLog
            // 
            this.colSpeedSpeedLog.HeaderText = "Speed";
            this.colSpeedSpeedLog.Name = "colSpeedSpeedLog";
            this.colSpeedSpeedLog.ReadOnly = true;
            // 
            // colIsPulseSpeedLog
            // 
            this.colIsPulseSpeedLog.HeaderText = "Is Pulse Speed";
            this.colIsPulseSpeedLog.Name = "colIsPulseSpeedLog";
            this.colIsPulseSpeedLog.ReadOnly = true;
            this.colIsPulseSpeedLog.Width = 150;
            // 
            // colAltitudeSpeedLog
            // 
            this.colAltitudeSpeedLog.HeaderText = "Altitude";
            this.colAltitudeSpeedLog.Name = "colAltitudeSpeedLog";
            this.colAltitudeSpeedLog.ReadOnly = true;
            // 
            // colDirectionSpeedLog
            // 
            this.colDirectionSpeedLog.HeaderText = "Direction";
            this.colDirectionSpeedLog.Name = "colDirectionSpeedLog";
            this.colDirectionSpeedLog.ReadOnly = true;
            // 
            // colOdometersSpeedLog
            // 
            this.colOdometersSpeedLog.HeaderText = "Odometers";
            this.colOdometersSpeedLog.Name = "colOdometersSpeedLog";
            this.colOdometersSpeedLog.ReadOnly = true;
            // 
            // colSatellitenumberSpeedLog
            // 
            this.colSatellitenumberSpeedLog.HeaderText = "Satellite";
            this.colSatellitenumberSpeedLog.Name = "colSatellitenumberSpeedLog";
            this.colSatellitenumberSpeedLog.ReadOnly = true;
            // 
            // colInputoutputSpeedLog
            // 
            this.colInputoutputSpeedLog.HeaderText = "input/output";
            this.colInputoutputSpeedLog.Name = "colInputoutputSpeedLog";
            this.colInputoutputSpeedLog.ReadOnly = true;
            this.colInputoutputSpeedLog.Width = 150;
            // 
            // colAD1SpeedLog
            // 
            this.colAD1SpeedLog.HeaderText = "AD1";
            this.colAD1SpeedLog.Name = "colAD1SpeedLog";
            this.colAD1SpeedLog.ReadOnly = true;
            // 
            // colAD2SpeedLog
            // 
            this.colAD2SpeedLog.HeaderText = "AD2";
            this.colAD2SpeedLog.Name = "colAD2SpeedLog";
            this.colAD2SpeedLog.ReadOnly = true;
            // 
            // colAD3SpeedLog
            // 
            this.colAD3SpeedLog.HeaderText = "AD3";
            this.colAD3SpeedLog.Name = "colAD3SpeedLog";
            this.colAD3SpeedLog.ReadOnly = true;
            // 
            // colEventIDSpeedLog
            // 
            this.colEventIDSpeedLog.HeaderText = "Event ID";
            this.colEventIDSpeedLog.Name = "colEventIDSpeedLog";
            this.colEventIDSpeedLog.ReadOnly = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butReadSpeedLog,
            this.proReadingSpeedLog,
            this.lblSearchSpeedLog,
            this.cmbSearchIMEISpeed,
            this.cmbTrackerLogSearchType,
            this.lblFromSpeedLog,
            this.lblToSpeedLog,
            this.butSearchSpeedLog,
            this.btnTrackLine,
            this.butExportExcelSpeedLog,
            this.butExportCSVSpeedLog});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(946, 31);
            this.toolStrip2.TabIndex = 24;
            this.toolStrip2.Tag = "";
            this.toolStrip2.Text = "toolStrip2";
            // 
            // butReadSpeedLog
            // 
            this.butReadSpeedLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReadSpeedLog.Image = global::DorriLia.Properties.Resources.start;
            this.butReadSpeedLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReadSpeedLog.Name = "butReadSpeedLog";
            this.butReadSpeedLog.Size = new System.Drawing.Size(23, 28);
            this.butReadSpeedLog.Text = "Start Reading Data";
            this.butReadSpeedLog.Click += new System.EventHandler(this.butReadSpeedLog_Click);
            // 
            // proReadingSpeedLog
            // 
            this.proReadingSpeedLog.Name = "proReadingSpeedLog";
            this.proReadingSpeedLog.Size = new System.Drawing.Size(150, 28);
            this.proReadingSpeedLog.Step = 1;
            this.proReadingSpeedLog.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingSpeedLog.Tag = "";
            // 
            // lblSearchSpeedLog
            // 
            this.lblSearchSpeedLog.ForeColor = System.Drawing.Color.White;
            this.lblSearchSpeedLog.Name = "lblSearchSpeedLog";
            this.lblSearchSpeedLog.Size = new System.Drawing.Size(41, 28);
            this.lblSearchSpeedLog.Text = "Search";
            // 
            // cmbSearchIMEISpeed
            // 
            this.cmbSearchIMEISpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEISpeed.Name = "cmbSearchIMEISpeed";
            this.cmbSearchIMEISpeed.Size = new System.Drawing.Size(130, 31);
            this.cmbSearchIMEISpeed.Click += new System.EventHandler(this.cmbSearchIMEISpeed_Click);
            // 
            // cmbTrackerLogSearchType
            // 
            this.cmbTrackerLogSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrackerLogSearchType.Name = "cmbTrackerLogSearchType";
            this.cmbTrackerLogSearchType.Size = new System.Drawing.Size(121, 31);
            this.cmbTrackerLogSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbTrackerLogSearchType_SelectedIndexChanged);
            // 
            // lblFromSpeedLog
            // 
            this.lblFromSpeedLog.ForeColor = System.Drawing.Color.White;
            this.lblFromSpeedLog.Name = "lblFromSpeedLog";
            this.lblFromSpeedLog.Size = new System.Drawing.Size(29, 28);
            this.lblFromSpeedLog.Text = "From";
            // 
            // lblToSpeedLog
            // 
            this.lblToSpeedLog.ForeColor = System.Drawing.Color.White;
            this.lblToSpeedLog.Name = "lblToSpeedLog";
            this.lblToSpeedLog.Size = new System.Drawing.Size(17, 28);
            this.lblToSpeedLog.Text = "To";
            // 
            // butSearchSpeedLog
            // 
            this.butSearchSpeedLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSearchSpeedLog.Image = global::DorriLia.Properties.Resources.search;
            this.butSearchSpeedLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSearchSpeedLog.Name = "butSearchSpeedLog";
            this.butSearchSpeedLog.Size = new System.Drawing.Size(23, 28);
            this.butSearchSpeedLog.Text = "Search";
            this.butSearchSpeedLog.ToolTipText = "Search";
            this.butSearchSpeedLog.Click += new System.EventHandler(this.butSearchSpeedLog_Click);
            // 
            // btnTrackLine
            // 
            this.btnTrackLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrackLine.Image = ((System.Drawing.Image)(resources.GetObject("btnTrackLine.Image")));
            this.btnTrackLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrackLine.Name = "btnTrackLine";
            this.btnTrackLine.Size = new System.Drawing.Size(23, 28);
            this.btnTrackLine.Text = "Track";
            this.btnTrackLine.Click += new System.EventHandler(this.btnTrackLine_Click);
            // 
            // butExportExcelSpeedLog
            // 
            this.butExportExcelSpeedLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportExcelSpeedLog.Image = global::DorriLia.Properties.Resources.excel_snap;
            this.butExportExcelSpeedLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportExcelSpeedLog.Name = "butExportExcelSpeedLog";
            this.butExportExcelSpeedLog.Size = new System.Drawing.Size(23, 28);
            this.butExportExcelSpeedLog.Text = "Export to Excel";
            this.butExportExcelSpeedLog.Click += new System.EventHandler(this.butExportExcelSpeedLog_Click);
            // 
            // butExportCSVSpeedLog
            // 
            this.butExportCSVSpeedLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportCSVSpeedLog.Image = global::DorriLia.Properties.Resources.icon_csv;
            this.butExportCSVSpeedLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportCSVSpeedLog.Name = "butExportCSVSpeedLog";
            this.butExportCSVSpeedLog.Size = new System.Drawing.Size(23, 28);
            this.butExportCSVSpeedLog.Text = "Export to CSV";
            this.butExportCSVSpeedLog.Click += new System.EventHandler(this.butExportCSVSpeedLog_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.proCommandProcess,
            this.lblCommandLeft,
            this.lblInfo,
            this.toolStripStatusLabel1,
            this.lblver});
            this.statusStrip1.Location = new System.Drawing.Point(0, 610);
            this.statusStrip1.Name = "statusStrip1";
        }

        #endregion
        #endregion
    }
}
