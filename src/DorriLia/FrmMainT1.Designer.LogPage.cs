/*
 * Lays out the GPS log tab's grids, totals and toolbar, plus the status bar, header and tray icon,
 * then resumes layout for every container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DorriLia
{
    public partial class FrmMainT1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its closing calls resume layout and end initialization for panels and grids on every
        /// tab, not only the log tab.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainT1));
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            this.statusStrip1.Size = new System.Drawing.Size(954, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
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
            this.panTop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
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

            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(93, 26);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(92, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // FrmMainT1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 692);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMainT1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainT1_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainT1_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmMainT1_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainT1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMainT1_KeyPress);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.pagMain.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTowSeconds)).EndInit();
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
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel71.ResumeLayout(false);
            this.panel71.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel74.ResumeLayout(false);
            this.panel74.PerformLayout();
            this.panel75.ResumeLayout(false);
            this.panel75.PerformLayout();
            this.panel76.ResumeLayout(false);
            this.panel76.PerformLayout();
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
            this.panel66.ResumeLayout(false);
            this.panel66.PerformLayout();
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel68.ResumeLayout(false);
            this.panel68.PerformLayout();
            this.panel77.ResumeLayout(false);
            this.panel77.PerformLayout();
            this.panel78.ResumeLayout(false);
            this.panel78.PerformLayout();
            this.panel79.ResumeLayout(false);
            this.panel79.PerformLayout();
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.gboxGPRS.ResumeLayout(false);
            this.gboxGPRS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).EndInit();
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
    }
}
