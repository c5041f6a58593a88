#pragma warning disable 1591

namespace DorriLia
{
	partial class FrmMainT1TalriVio
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart6()
		{
			statusStrip1.Size = new System.Drawing.Size(954, 22);
			statusStrip1.TabIndex = 2;
			statusStrip1.Text = "statusStrip1";
			//
			// proCommandProcess
			//
			this.proCommandProcess.Maximum = 65535;
			this.proCommandProcess.Name = "proCommandProcess";
			this.proCommandProcess.Size = new System.Drawing.Size(100, 16);
			//
			// lblCommandLeft
			//
			this.lblCommandLeft.Name = "lblCommandLeft";
			this.lblCommandLeft.Size = new System.Drawing.Size(23, 17);
			this.lblCommandLeft.Text = "0/0";
			//
			// lblInfo
			//
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(23, 17);
			this.lblInfo.Text = "...";
			//
			// toolStripStatusLabel1
			//
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(791, 17);
			this.toolStripStatusLabel1.Spring = true;
			//
			// lblver
			//
			this.lblver.Name = "lblver";
			this.lblver.Size = new System.Drawing.Size(0, 17);
			//
			// skinEngine1
			//
			this.skinEngine1.SerialNumber = "";
			this.skinEngine1.SkinFile = null;
			//
			// panTop
			//
			this.panTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panTop.Controls.Add(this.panCenter);
			this.panTop.Controls.Add(this.panTopLeft);
			this.panTop.Controls.Add(this.picLogo);
			this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTop.Location = new System.Drawing.Point(0, 0);
			this.panTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panTop.Name = "panTop";
			this.panTop.Size = new System.Drawing.Size(954, 60);
			this.panTop.TabIndex = 2;
			//
			// panCenter
			//
			this.panCenter.BackgroundImage = global::DorriLia.Properties.Resources.MainTopCenter;
			this.panCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCenter.Location = new System.Drawing.Point(555, 0);
			this.panCenter.Name = "panCenter";
			this.panCenter.Size = new System.Drawing.Size(140, 60);
			this.panCenter.TabIndex = 2;
			//
			// panTopLeft
			//
			this.panTopLeft.BackgroundImage = global::DorriLia.Properties.Resources.MainTopCenter;
			this.panTopLeft.Controls.Add(this.pictureBox1);
			this.panTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panTopLeft.Location = new System.Drawing.Point(0, 0);
			this.panTopLeft.Name = "panTopLeft";
			this.panTopLeft.Size = new System.Drawing.Size(555, 60);
			this.panTopLeft.TabIndex = 1;
			this.panTopLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.panTopLeft_Paint);
			//
			// pictureBox1
			//
			this.pictureBox1.Image = global::DorriLia.Properties.Resources.WaitingLogo;
			this.pictureBox1.Location = new System.Drawing.Point(7, 13);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 38);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			//
			// picLogo
			//
			this.picLogo.BackgroundImage = global::DorriLia.Properties.Resources.MainTopCenter;
			this.picLogo.Dock = System.Windows.Forms.DockStyle.Right;
			this.picLogo.Location = new System.Drawing.Point(695, 0);
			this.picLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(259, 60);
			this.picLogo.TabIndex = 0;
			this.picLogo.TabStop = false;
			//
			// timClearStatusInfo
			//
			this.timClearStatusInfo.Interval = 5000;
			this.timClearStatusInfo.Tick += new System.EventHandler(this.timClearStatusInfo_Tick);
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.checkBox1, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
			this.tableLayoutPanel2.TabIndex = 0;
			//
			// checkBox1
			//
			this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(92, 3);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 14);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.UseVisualStyleBackColor = true;
			//
			// checkBox2
			//
			this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(139, 15);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(15, 8);
			this.checkBox2.TabIndex = 0;
			this.checkBox2.UseVisualStyleBackColor = true;
			//
			// dtpBefore
			//
			this.dtpBefore.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBefore.Location = new System.Drawing.Point(332, 344);
			this.dtpBefore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.dtpBefore.Name = "dtpBefore";
			this.dtpBefore.ShowUpDown = true;
			this.dtpBefore.Size = new System.Drawing.Size(150, 21);
			this.dtpBefore.TabIndex = 14;
			//
			// dtpAfter
			//
			this.dtpAfter.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAfter.Location = new System.Drawing.Point(387, 381);
			this.dtpAfter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.dtpAfter.Name = "dtpAfter";
			this.dtpAfter.ShowUpDown = true;
			this.dtpAfter.Size = new System.Drawing.Size(150, 21);
			this.dtpAfter.TabIndex = 13;
			//
			// notifyIcon1
			//
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Text = "notifyIcon1";
			this.notifyIcon1.Visible = true;
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
			//
			// mnuExit
			//
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(94, 22);
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			//
			// FrmMainT1TalriVio
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(954, 692);
			this.Controls.Add(this.panMain);
			this.Controls.Add(this.panTop);
			this.Controls.Add(this.dtpBefore);
			this.Controls.Add(this.dtpAfter);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FrmMainT1TalriVio";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainT1TalriVio_FormClosing);
			this.Load += new System.EventHandler(this.FrmMainT1TalriVio_Load);
			this.VisibleChanged += new System.EventHandler(this.FrmMainT1TalriVio_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainT1TalriVio_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMainT1TalriVio_KeyPress);
			this.panMain.ResumeLayout(false);
			this.panMain.PerformLayout();
			this.tabMain.ResumeLayout(false);
			this.pagMain.ResumeLayout(false);
			this.panel36.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel29.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).EndInit();
			this.panel28.ResumeLayout(false);
			this.panel28.PerformLayout();
			this.panel27.ResumeLayout(false);
			this.panel27.PerformLayout();
			this.panel26.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel25.PerformLayout();
			this.pagSMS.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSMSInterval)).EndInit();
			this.panel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panSMSAuthMain.ResumeLayout(false);
			this.tabpanelSMSMain.ResumeLayout(false);
			this.tabpanelSMSMain.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSMSMaxSpeed)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSMSDistanceInterval)).EndInit();
			this.panSOSAlarm.ResumeLayout(false);
			this.panSOSAlarm.PerformLayout();
			this.panel23.ResumeLayout(false);
			this.panel23.PerformLayout();
			this.panel32.ResumeLayout(false);
			this.panel32.PerformLayout();
			this.panel33.ResumeLayout(false);
			this.panel33.PerformLayout();
			this.panel34.ResumeLayout(false);
			this.panel34.PerformLayout();
			this.panel35.ResumeLayout(false);
			this.panel35.PerformLayout();
			this.panel50.ResumeLayout(false);
			this.panel50.PerformLayout();
			this.panel53.ResumeLayout(false);
			this.panel53.PerformLayout();
			this.panel54.ResumeLayout(false);
			this.panel54.PerformLayout();
			this.panel55.ResumeLayout(false);
			this.panel55.PerformLayout();
			this.panel56.ResumeLayout(false);
			this.panel56.PerformLayout();
			this.panel63.ResumeLayout(false);
			this.panel63.PerformLayout();
			this.panel66.ResumeLayout(false);
			this.panel66.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).EndInit();
			this.pagGPRS.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel11.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.tabpanGPRSAuth.ResumeLayout(false);
			this.tabpanGPRSAuth.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSMaxSpeed)).EndInit();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSDistance)).EndInit();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel19.ResumeLayout(false);
			this.panel19.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSHeartbeatInterval)).EndInit();
			this.panel20.ResumeLayout(false);
			this.panel20.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSHeadingChange)).EndInit();
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			this.panel22.ResumeLayout(false);
			this.panel22.PerformLayout();
			this.panel24.ResumeLayout(false);
			this.panel24.PerformLayout();
			this.panel57.ResumeLayout(false);
			this.panel57.PerformLayout();
			this.panel58.ResumeLayout(false);
			this.panel58.PerformLayout();
			this.panel59.ResumeLayout(false);
			this.panel59.PerformLayout();
			this.panel60.ResumeLayout(false);
			this.panel60.PerformLayout();
			this.panel61.ResumeLayout(false);
			this.panel61.PerformLayout();
			this.panel62.ResumeLayout(false);
			this.panel62.PerformLayout();
			this.panel64.ResumeLayout(false);
			this.panel64.PerformLayout();
			this.panel65.ResumeLayout(false);
			this.panel65.PerformLayout();
			this.tableLayoutPanel21.ResumeLayout(false);
			this.gboxGPRS.ResumeLayout(false);
			this.gboxGPRS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPort2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPort1)).EndInit();
			this.pagExtend.ResumeLayout(false);
			this.pagExtend.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPulseFlag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResttime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFatiguetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPulseFactor)).EndInit();
			this.pagPhoto.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			this.panel37.ResumeLayout(false);
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel12.PerformLayout();
			this.panel39.ResumeLayout(false);
			this.panel43.ResumeLayout(false);
			this.panel44.ResumeLayout(false);
			this.panel46.ResumeLayout(false);
			this.panel47.ResumeLayout(false);
			this.panel51.ResumeLayout(false);
			this.panel52.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			this.panel40.ResumeLayout(false);
			this.panel41.ResumeLayout(false);
			this.panel42.ResumeLayout(false);
			this.panel48.ResumeLayout(false);
			this.panel49.ResumeLayout(false);
			this.panel49.PerformLayout();
			this.panel45.ResumeLayout(false);
			this.tableLayoutPanel13.ResumeLayout(false);
			this.pagLog.ResumeLayout(false);
			this.pagLog.PerformLayout();
			this.panGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvTrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).EndInit();
			this.panMaxSpeedAltitude.ResumeLayout(false);
			this.panMaxSpeedAltitude.PerformLayout();
			this.gBoxMaxSpeed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).EndInit();
			this.gboxMaxHigh.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pagSpeedLog.ResumeLayout(false);
			this.pagSpeedLog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvTrackerLogReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSpeedLog)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panTop.ResumeLayout(false);
			this.panTopLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

#pragma warning restore 1591
