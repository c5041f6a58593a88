namespace DorriLia
{
    partial class FrmCommon
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            this.grvTrip.Location = new System.Drawing.Point(76, 61);
            this.grvTrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvTrip.Name = "grvTrip";
            this.grvTrip.ReadOnly = true;
            this.grvTrip.RowHeadersVisible = false;
            this.grvTrip.RowTemplate.Height = 23;
            this.grvTrip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrip.Size = new System.Drawing.Size(1055, 216);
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
            this.colEngineRPM,
            this.colIdentifications,
            this.colCoolantTemperature,
            this.colFuelConsumption,
            this.colIntakeAirTemperature,
            this.colFuelPressure,
            this.colAirPressure,
            this.colInAirPressure,
            this.colAirFlow,
            this.colThrottlePosition,
            this.colSingleOdometers,
            this.colFuelLeft,
            this.colExtPower,
            this.colDataID});
            this.grvDataInfo.Location = new System.Drawing.Point(-3, -4);
            this.grvDataInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.Size = new System.Drawing.Size(1133, 321);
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
            // colEngineRPM
            // 
            this.colEngineRPM.HeaderText = "Engine RPM";
            this.colEngineRPM.Name = "colEngineRPM";
            this.colEngineRPM.ReadOnly = true;
            this.colEngineRPM.Width = 150;
            // 
            // colIdentifications
            // 
            this.colIdentifications.HeaderText = "Identifications";
            this.colIdentifications.Name = "colIdentifications";
            this.colIdentifications.ReadOnly = true;
            this.colIdentifications.Width = 150;
            // 
            // colCoolantTemperature
            // 
            this.colCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colCoolantTemperature.Name = "colCoolantTemperature";
            this.colCoolantTemperature.ReadOnly = true;
            this.colCoolantTemperature.Width = 200;
            // 
            // colFuelConsumption
            // 
            this.colFuelConsumption.HeaderText = "Fuel Consumption";
            this.colFuelConsumption.Name = "colFuelConsumption";
            this.colFuelConsumption.ReadOnly = true;
            this.colFuelConsumption.Width = 150;
            // 
            // colIntakeAirTemperature
            // 
            this.colIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colIntakeAirTemperature.Name = "colIntakeAirTemperature";
            this.colIntakeAirTemperature.ReadOnly = true;
            this.colIntakeAirTemperature.Width = 200;
            // 
            // colFuelPressure
            // 
            this.colFuelPressure.HeaderText = "Fuel Pressure";
            this.colFuelPressure.Name = "colFuelPressure";
            this.colFuelPressure.ReadOnly = true;
            this.colFuelPressure.Width = 150;
            // 
            // colAirPressure
            // 
            this.colAirPressure.HeaderText = "Air Pressure";
            this.colAirPressure.Name = "colAirPressure";
            this.colAirPressure.ReadOnly = true;
            this.colAirPressure.Width = 150;
            // 
            // colInAirPressure
            // 
            this.colInAirPressure.HeaderText = "InAir Pressure";
            this.colInAirPressure.Name = "colInAirPressure";
            this.colInAirPressure.ReadOnly = true;
            this.colInAirPressure.Width = 150;
            // 
            // colAirFlow
            // 
            this.colAirFlow.HeaderText = "Air Flow";
            this.colAirFlow.Name = "colAirFlow";
            this.colAirFlow.ReadOnly = true;
            // 
            // colThrottlePosition
            // 
            this.colThrottlePosition.HeaderText = "Throttle Position";
            this.colThrottlePosition.Name = "colThrottlePosition";
            this.colThrottlePosition.ReadOnly = true;
            this.colThrottlePosition.Width = 200;
            // 
            // colSingleOdometers
            // 
            this.colSingleOdometers.HeaderText = "Single Odometers";
            this.colSingleOdometers.Name = "colSingleOdometers";
            this.colSingleOdometers.ReadOnly = true;
            this.colSingleOdometers.Width = 150;
            // 
            // colFuelLeft
            // 
            this.colFuelLeft.HeaderText = "Fuel Left";
            this.colFuelLeft.Name = "colFuelLeft";
            this.colFuelLeft.ReadOnly = true;
            this.colFuelLeft.Width = 150;
            // 
            // colExtPower
            // 
            this.colExtPower.HeaderText = "External Power";
            this.colExtPower.Name = "colExtPower";
            this.colExtPower.ReadOnly = true;
            this.colExtPower.Width = 120;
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
            this.panMaxSpeedAltitude.Location = new System.Drawing.Point(0, 372);
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            this.panMaxSpeedAltitude.Size = new System.Drawing.Size(1192, 310);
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
            this.gBoxMaxSpeed.Location = new System.Drawing.Point(0, 38);
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.Size = new System.Drawing.Size(1192, 86);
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
            this.colMaxSpeedOdometers,
            this.colMaxSpeedEngineRPM,
            this.colMaxSpeedIdentifications,
            this.colMaxSpeedCoolantTemperature,
            this.colMaxSpeedFuelConsumption,
            this.colMaxSpeedIntakeAirTemperature,
            this.colMaxSpeedFuelPressure,
            this.colMaxSpeedAirPressure,
            this.colMaxSpeedInAirPressure,
            this.colMaxSpeedAirFlow,
            this.colMaxSpeedThrottlePosition,
            this.colMaxSpeedSingleOdometers,
            this.colMaxSpeedFuelLeft,
            this.colMaxSpeedExtPower});
            this.grvMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxSpeed.Location = new System.Drawing.Point(3, 17);
            this.grvMaxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.Size = new System.Drawing.Size(1186, 66);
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
            // colMaxSpeedEngineRPM
            // 
            this.colMaxSpeedEngineRPM.HeaderText = "Engine RPM";
            this.colMaxSpeedEngineRPM.Name = "colMaxSpeedEngineRPM";
            this.colMaxSpeedEngineRPM.ReadOnly = true;
            this.colMaxSpeedEngineRPM.Width = 150;
            // 
            // colMaxSpeedIdentifications
            // 
            this.colMaxSpeedIdentifications.HeaderText = "Identifications";
            this.colMaxSpeedIdentifications.Name = "colMaxSpeedIdentifications";
            this.colMaxSpeedIdentifications.ReadOnly = true;
            this.colMaxSpeedIdentifications.Width = 150;
            // 
            // colMaxSpeedCoolantTemperature
            // 
            this.colMaxSpeedCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colMaxSpeedCoolantTemperature.Name = "colMaxSpeedCoolantTemperature";
            this.colMaxSpeedCoolantTemperature.ReadOnly = true;
            this.colMaxSpeedCoolantTemperature.Width = 200;
            // 
            // colMaxSpeedFuelConsumption
            // 
            this.colMaxSpeedFuelConsumption.HeaderText = "Fuel Consumption";
            this.colMaxSpeedFuelConsumption.Name = "colMaxSpeedFuelConsumption";
            this.colMaxSpeedFuelConsumption.ReadOnly = true;
            this.colMaxSpeedFuelConsumption.Width = 150;
            // 
            // colMaxSpeedIntakeAirTemperature
            // 
            this.colMaxSpeedIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colMaxSpeedIntakeAirTemperature.Name = "colMaxSpeedIntakeAirTemperature";
            this.colMaxSpeedIntakeAirTemperature.ReadOnly = true;
            this.colMaxSpeedIntakeAirTemperature.Width = 200;
            // 
            // colMaxSpeedFuelPressure
            // 
            this.colMaxSpeedFuelPressure.HeaderText = "Fuel Pressure";
            this.colMaxSpeedFuelPressure.Name = "colMaxSpeedFuelPressure";
            this.colMaxSpeedFuelPressure.ReadOnly = true;
            this.colMaxSpeedFuelPressure.Width = 150;
            // 
            // colMaxSpeedAirPressure
            // 
            this.colMaxSpeedAirPressure.HeaderText = "Air Pressure";
            this.colMaxSpeedAirPressure.Name = "colMaxSpeedAirPressure";
            this.colMaxSpeedAirPressure.ReadOnly = true;
            this.colMaxSpeedAirPressure.Width = 150;
            // 
            // colMaxSpeedInAirPressure
            // 
            this.colMaxSpeedInAirPressure.HeaderText = "InAir Pressure";
            this.colMaxSpeedInAirPressure.Name = "colMaxSpeedInAirPressure";
            this.colMaxSpeedInAirPressure.ReadOnly = true;
            this.colMaxSpeedInAirPressure.Width = 150;
            // 
            // colMaxSpeedAirFlow
            // 
            this.colMaxSpeedAirFlow.HeaderText = "Air Flow";
            this.colMaxSpeedAirFlow.Name = "colMaxSpeedAirFlow";
            this.colMaxSpeedAirFlow.ReadOnly = true;
            // 
            // colMaxSpeedThrottlePosition
            // 
            this.colMaxSpeedThrottlePosition.HeaderText = "Throttle Position";
            this.colMaxSpeedThrottlePosition.Name = "colMaxSpeedThrottlePosition";
            this.colMaxSpeedThrottlePosition.ReadOnly = true;
            this.colMaxSpeedThrottlePosition.Width = 150;
            // 
            // colMaxSpeedSingleOdometers
            // 
            this.colMaxSpeedSingleOdometers.HeaderText = "Single Odometers";
            this.colMaxSpeedSingleOdometers.Name = "colMaxSpeedSingleOdometers";
            this.colMaxSpeedSingleOdometers.ReadOnly = true;
            this.colMaxSpeedSingleOdometers.Width = 150;
            // 
            // colMaxSpeedFuelLeft
            // 
            this.colMaxSpeedFuelLeft.HeaderText = "Fuel Left";
            this.colMaxSpeedFuelLeft.Name = "colMaxSpeedFuelLeft";
            this.colMaxSpeedFuelLeft.ReadOnly = true;
            // 
            // colMaxSpeedExtPower
            // 
            this.colMaxSpeedExtPower.HeaderText = "External Power";
            this.colMaxSpeedExtPower.Name = "colMaxSpeedExtPower";
            this.colMaxSpeedExtPower.ReadOnly = true;
            this.colMaxSpeedExtPower.Width = 150;
            // 
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            this.gboxMaxHigh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxMaxHigh.Location = new System.Drawing.Point(0, 124);
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.Size = new System.Drawing.Size(1192, 186);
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
            this.colMaxHighOdometers,
            this.colMaxHighEngineRPM,
            this.colMaxHighIdentifications,
            this.colMaxHighCoolantTemperature,
            this.colMaxHighFuelConsumption,
            this.colMaxHighIntakeAirTemperature,
            this.colMaxHighFuelPressure,
            this.colMaxHighAirPressure,
            this.colMaxHighInAirPressure,
            this.colMaxHighAirFlow,
            this.colMaxHighThrottlePosition,
            this.colMaxHighSingleOdometers,
            this.colMaxHighFuelLeft,
            this.colMaxHighExtPower});
            this.grvMaxHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxHigh.Location = new System.Drawing.Point(3, 17);
            this.grvMaxHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.Size = new System.Drawing.Size(1186, 166);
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
            // colMaxHighEngineRPM
            // 
            this.colMaxHighEngineRPM.HeaderText = "Engine RPM";
            this.colMaxHighEngineRPM.Name = "colMaxHighEngineRPM";
            this.colMaxHighEngineRPM.ReadOnly = true;
            this.colMaxHighEngineRPM.Width = 150;
            // 
            // colMaxHighIdentifications
            // 
            this.colMaxHighIdentifications.HeaderText = "Identifications";
            this.colMaxHighIdentifications.Name = "colMaxHighIdentifications";
            this.colMaxHighIdentifications.ReadOnly = true;
            this.colMaxHighIdentifications.Width = 150;
            // 
            // colMaxHighCoolantTemperature
            // 
            this.colMaxHighCoolantTemperature.HeaderText = "Coolant Temperature";
            this.colMaxHighCoolantTemperature.Name = "colMaxHighCoolantTemperature";
            this.colMaxHighCoolantTemperature.ReadOnly = true;
            this.colMaxHighCoolantTemperature.Width = 200;
            // 
            // colMaxHighFuelConsumption
            // 
            this.colMaxHighFuelConsumption.HeaderText = "Fuel Consumption";
            this.colMaxHighFuelConsumption.Name = "colMaxHighFuelConsumption";
            this.colMaxHighFuelConsumption.ReadOnly = true;
            this.colMaxHighFuelConsumption.Width = 150;
            // 
            // colMaxHighIntakeAirTemperature
            // 
            this.colMaxHighIntakeAirTemperature.HeaderText = "Intake Air Temperature";
            this.colMaxHighIntakeAirTemperature.Name = "colMaxHighIntakeAirTemperature";
            this.colMaxHighIntakeAirTemperature.ReadOnly = true;
            this.colMaxHighIntakeAirTemperature.Width = 200;
            // 
            // colMaxHighFuelPressure
            // 
            this.colMaxHighFuelPressure.HeaderText = "Fuel Pressure";
            this.colMaxHighFuelPressure.Name = "colMaxHighFuelPressure";
            this.colMaxHighFuelPressure.ReadOnly = true;
            this.colMaxHighFuelPressure.Width = 150;
            // 
            // colMaxHighAirPressure
            // 
            this.colMaxHighAirPressure.HeaderText = "Air Pressure";
            this.colMaxHighAirPressure.Name = "colMaxHighAirPressure";
            this.colMaxHighAirPressure.ReadOnly = true;
            this.colMaxHighAirPressure.Width = 150;
            // 
            // colMaxHighInAirPressure
            // 
            this.colMaxHighInAirPressure.HeaderText = "InAir Pressure";
            this.colMaxHighInAirPressure.Name = "colMaxHighInAirPressure";
            this.colMaxHighInAirPressure.ReadOnly = true;
            this.colMaxHighInAirPressure.Width = 150;
            // 
            // colMaxHighAirFlow
            // 
            this.colMaxHighAirFlow.HeaderText = "Air Flow";
            this.colMaxHighAirFlow.Name = "colMaxHighAirFlow";
            this.colMaxHighAirFlow.ReadOnly = true;
            // 
            // colMaxHighThrottlePosition
            // 
            this.colMaxHighThrottlePosition.HeaderText = "Throttle Position";
            this.colMaxHighThrottlePosition.Name = "colMaxHighThrottlePosition";
            this.colMaxHighThrottlePosition.ReadOnly = true;
            this.colMaxHighThrottlePosition.Width = 150;
            // 
            // colMaxHighSingleOdometers
            // 
            this.colMaxHighSingleOdometers.HeaderText = "Single Odometers";
            this.colMaxHighSingleOdometers.Name = "colMaxHighSingleOdometers";
            this.colMaxHighSingleOdometers.ReadOnly = true;
            this.colMaxHighSingleOdometers.Width = 150;
            // 
            // colMaxHighFuelLeft
            // 
            this.colMaxHighFuelLeft.HeaderText = "Fuel Left";
            this.colMaxHighFuelLeft.Name = "colMaxHighFuelLeft";
            this.colMaxHighFuelLeft.ReadOnly = true;
            // 
            // colMaxHighExtPower
            // 
            this.colMaxHighExtPower.HeaderText = "External Power";
            this.colMaxHighExtPower.Name = "colMaxHighExtPower";
            this.colMaxHighExtPower.ReadOnly = true;
            this.colMaxHighExtPower.Width = 120;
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
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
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
            this.toolStrip1.Size = new System.Drawing.Size(1192, 31);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // butReadData
            // 
            this.butReadData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReadData.Image = ((System.Drawing.Image)(resources.GetObject("butReadData.Image")));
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
            this.proReadingData.Paint += new System.Windows.Forms.PaintEventHandler(this.proReadingData_Paint);
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 28);
            this.lblSearch.Text = "Search";
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            this.cmbSearchIMEI.Size = new System.Drawing.Size(140, 31);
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
            this.lblFrom.Size = new System.Drawing.Size(38, 28);
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 28);
            this.lblTo.Text = "To";
            // 
            // butSearch
            // 
            this.butSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSearch.Image = ((System.Drawing.Image)(resources.GetObject("butSearch.Image")));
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
            this.butExportToKML.Image = ((System.Drawing.Image)(resources.GetObject("butExportToKML.Image")));
            this.butExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToKML.Name = "butExportToKML";
            this.butExportToKML.Size = new System.Drawing.Size(23, 28);
            this.butExportToKML.Text = "Export to KML";
            this.butExportToKML.Click += new System.EventHandler(this.butExportToKML_Click);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("butExportToExcel.Image")));
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportToExcel.Text = "Export to Excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("butExportToCSV.Image")));
            this.butExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Size = new System.Drawing.Size(23, 28);
            this.butExportToCSV.Text = "Export to CSV";
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // pagOBD
            // 
            this.pagOBD.BackColor = System.Drawing.Color.White;
            this.pagOBD.Controls.Add(this.gboxOBD);
            this.pagOBD.Location = new System.Drawing.Point(4, 27);
            this.pagOBD.Name = "pagOBD";
            this.pagOBD.Size = new System.Drawing.Size(1192, 682);
            this.pagOBD.TabIndex = 4;
            this.pagOBD.Text = "OBD";
            // 
            // gboxOBD
            // 
            this.gboxOBD.Controls.Add(this.gboxDiagnostic);
            this.gboxOBD.Controls.Add(this.gboxAlarmValue);
            this.gboxOBD.Controls.Add(this.panel37);
            this.gboxOBD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxOBD.Location = new System.Drawing.Point(0, 0);
            this.gboxOBD.Name = "gboxOBD";
            this.gboxOBD.Size = new System.Drawing.Size(1192, 684);
            this.gboxOBD.TabIndex = 2;
            this.gboxOBD.TabStop = false;
            this.gboxOBD.Text = "OBD";
            // 
            // gboxDiagnostic
            // 
            this.gboxDiagnostic.Controls.Add(this.lblIdentifications);
            this.gboxDiagnostic.Controls.Add(this.btnWriteOBDDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.chkDiagnostic);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsHigh);
            this.gboxDiagnostic.Controls.Add(this.numVoltageHigh);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftHigh);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionHigh);
            this.gboxDiagnostic.Controls.Add(this.numIdentificationsLow);
            this.gboxDiagnostic.Controls.Add(this.numVoltageLow);
            this.gboxDiagnostic.Controls.Add(this.numAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblVoltage);
            this.gboxDiagnostic.Controls.Add(this.numVaporPressureLow);
            this.gboxDiagnostic.Controls.Add(this.lblAirPressure);
            this.gboxDiagnostic.Controls.Add(this.numFuelLeftLow);
            this.gboxDiagnostic.Controls.Add(this.lblVaporPressure);
            this.gboxDiagnostic.Controls.Add(this.numThrottlePositionLow);
            this.gboxDiagnostic.Controls.Add(this.lblFuelLeft);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowHigh);
            this.gboxDiagnostic.Controls.Add(this.lblThrottlePosition);
            this.gboxDiagnostic.Controls.Add(this.numAirFlowLow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblAirFlow);
            this.gboxDiagnostic.Controls.Add(this.numIntakeAirTemperatureLow);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIntakeAirTemperature);
            this.gboxDiagnostic.Controls.Add(this.numIgnitionTimingAdvanceLow);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMHigh);
            this.gboxDiagnostic.Controls.Add(this.lblIgnitionTimingAdvance);
            this.gboxDiagnostic.Controls.Add(this.numEngineRPMLow);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.lblEngineRPM);
            this.gboxDiagnostic.Controls.Add(this.label19);
            this.gboxDiagnostic.Controls.Add(this.numInAirPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label23);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureHigh);
            this.gboxDiagnostic.Controls.Add(this.label21);
            this.gboxDiagnostic.Controls.Add(this.lblInAirPressure);
            this.gboxDiagnostic.Controls.Add(this.label18);
            this.gboxDiagnostic.Controls.Add(this.numFuelPressureLow);
            this.gboxDiagnostic.Controls.Add(this.label17);
            this.gboxDiagnostic.Controls.Add(this.lblFuelPressure);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2High);
            this.gboxDiagnostic.Controls.Add(this.label16);
            this.gboxDiagnostic.Controls.Add(this.numLongBank2Low);
            this.gboxDiagnostic.Controls.Add(this.lblTemp2);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank2);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2High);
            this.gboxDiagnostic.Controls.Add(this.label14);
            this.gboxDiagnostic.Controls.Add(this.numShortBank2Low);
            this.gboxDiagnostic.Controls.Add(this.label13);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank2);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1High);
            this.gboxDiagnostic.Controls.Add(this.label11);
            this.gboxDiagnostic.Controls.Add(this.numLongBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label9);
            this.gboxDiagnostic.Controls.Add(this.lblLongBank1);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1High);
            this.gboxDiagnostic.Controls.Add(this.label12);
            this.gboxDiagnostic.Controls.Add(this.numShortBank1Low);
            this.gboxDiagnostic.Controls.Add(this.label10);
            this.gboxDiagnostic.Controls.Add(this.lblShortBank1);
            this.gboxDiagnostic.Controls.Add(this.label8);
            this.gboxDiagnostic.Controls.Add(this.label1);
            this.gboxDiagnostic.Controls.Add(this.label2);
            this.gboxDiagnostic.Controls.Add(this.lblHigh);
            this.gboxDiagnostic.Controls.Add(this.lblLow);
            this.gboxDiagnostic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxDiagnostic.Location = new System.Drawing.Point(548, 55);
            this.gboxDiagnostic.Name = "gboxDiagnostic";
            this.gboxDiagnostic.Size = new System.Drawing.Size(641, 626);
            this.gboxDiagnostic.TabIndex = 33;
            this.gboxDiagnostic.TabStop = false;
            this.gboxDiagnostic.Text = "Self Diagnostic";
            this.gboxDiagnostic.Enter += new System.EventHandler(this.gboxDiagnostic_Enter);
            // 
            // lblIdentifications
            // 
            this.lblIdentifications.AutoSize = true;
            this.lblIdentifications.Location = new System.Drawing.Point(18, 66);
            this.lblIdentifications.Name = "lblIdentifications";
            this.lblIdentifications.Size = new System.Drawing.Size(82, 15);
            this.lblIdentifications.TabIndex = 3;
            this.lblIdentifications.Text = "Identifications";
            // 
            // btnWriteOBDDiagnostic
            // 
            this.btnWriteOBDDiagnostic.Location = new System.Drawing.Point(470, 467);
            this.btnWriteOBDDiagnostic.Name = "btnWriteOBDDiagnostic";
            this.btnWriteOBDDiagnostic.Size = new System.Drawing.Size(125, 23);
            this.btnWriteOBDDiagnostic.TabIndex = 28;
            this.btnWriteOBDDiagnostic.Text = "Write";
            this.btnWriteOBDDiagnostic.UseVisualStyleBackColor = true;
            this.btnWriteOBDDiagnostic.Click += new System.EventHandler(this.btnWriteOBDDiagnostic_Click);
            // 
            // chkDiagnostic
            // 
            this.chkDiagnostic.Location = new System.Drawing.Point(15, 20);
            this.chkDiagnostic.Name = "chkDiagnostic";
            this.chkDiagnostic.Size = new System.Drawing.Size(172, 18);
            this.chkDiagnostic.TabIndex = 2;
            this.chkDiagnostic.Text = "Self Diagnostic";
            this.chkDiagnostic.UseVisualStyleBackColor = true;
            // 
            // numIdentificationsHigh
            // 
            this.numIdentificationsHigh.Location = new System.Drawing.Point(386, 63);
            this.numIdentificationsHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIdentificationsHigh.Name = "numIdentificationsHigh";
            this.numIdentificationsHigh.Size = new System.Drawing.Size(60, 21);
            this.numIdentificationsHigh.TabIndex = 4;
            this.numIdentificationsHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVoltageHigh
            // 
            this.numVoltageHigh.DecimalPlaces = 1;
            this.numVoltageHigh.Location = new System.Drawing.Point(387, 390);
            this.numVoltageHigh.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numVoltageHigh.Name = "numVoltageHigh";
            this.numVoltageHigh.Size = new System.Drawing.Size(60, 21);
            this.numVoltageHigh.TabIndex = 4;
            this.numVoltageHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numAirPressureHigh
            // 
            this.numAirPressureHigh.Location = new System.Drawing.Point(387, 366);
            this.numAirPressureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirPressureHigh.Name = "numAirPressureHigh";
            this.numAirPressureHigh.Size = new System.Drawing.Size(60, 21);
            this.numAirPressureHigh.TabIndex = 4;
            this.numAirPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVaporPressureHigh
            // 
            this.numVaporPressureHigh.Location = new System.Drawing.Point(387, 342);
            this.numVaporPressureHigh.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numVaporPressureHigh.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.numVaporPressureHigh.Name = "numVaporPressureHigh";
            this.numVaporPressureHigh.Size = new System.Drawing.Size(60, 21);
            this.numVaporPressureHigh.TabIndex = 4;
            this.numVaporPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numFuelLeftHigh
            // 
            this.numFuelLeftHigh.Location = new System.Drawing.Point(387, 414);
            this.numFuelLeftHigh.Name = "numFuelLeftHigh";
            this.numFuelLeftHigh.Size = new System.Drawing.Size(60, 21);
            this.numFuelLeftHigh.TabIndex = 4;
            this.numFuelLeftHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numThrottlePositionHigh
            // 
            this.numThrottlePositionHigh.Location = new System.Drawing.Point(387, 318);
            this.numThrottlePositionHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThrottlePositionHigh.Name = "numThrottlePositionHigh";
            this.numThrottlePositionHigh.Size = new System.Drawing.Size(60, 21);
            this.numThrottlePositionHigh.TabIndex = 4;
            this.numThrottlePositionHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIdentificationsLow
            // 
            this.numIdentificationsLow.Location = new System.Drawing.Point(274, 63);
            this.numIdentificationsLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIdentificationsLow.Name = "numIdentificationsLow";
            this.numIdentificationsLow.Size = new System.Drawing.Size(60, 21);
            this.numIdentificationsLow.TabIndex = 4;
            this.numIdentificationsLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numVoltageLow
            // 
            this.numVoltageLow.DecimalPlaces = 1;
            this.numVoltageLow.Location = new System.Drawing.Point(275, 390);
            this.numVoltageLow.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numVoltageLow.Name = "numVoltageLow";
            this.numVoltageLow.Size = new System.Drawing.Size(60, 21);
            this.numVoltageLow.TabIndex = 4;
            this.numVoltageLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numAirPressureLow
            // 
            this.numAirPressureLow.Location = new System.Drawing.Point(275, 366);
            this.numAirPressureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirPressureLow.Name = "numAirPressureLow";
            this.numAirPressureLow.Size = new System.Drawing.Size(60, 21);
            this.numAirPressureLow.TabIndex = 4;
            this.numAirPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point(18, 392);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(48, 15);
            this.lblVoltage.TabIndex = 3;
            this.lblVoltage.Text = "Voltage";
            // 
            // numVaporPressureLow
            // 
            this.numVaporPressureLow.Location = new System.Drawing.Point(275, 342);
            this.numVaporPressureLow.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numVaporPressureLow.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.numVaporPressureLow.Name = "numVaporPressureLow";
            this.numVaporPressureLow.Size = new System.Drawing.Size(60, 21);
            this.numVaporPressureLow.TabIndex = 4;
            this.numVaporPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblAirPressure
            // 
            this.lblAirPressure.AutoSize = true;
            this.lblAirPressure.Location = new System.Drawing.Point(18, 368);
            this.lblAirPressure.Name = "lblAirPressure";
            this.lblAirPressure.Size = new System.Drawing.Size(73, 15);
            this.lblAirPressure.TabIndex = 3;
            this.lblAirPressure.Text = "Air Pressure";
            // 
            // numFuelLeftLow
            // 
            this.numFuelLeftLow.Location = new System.Drawing.Point(275, 414);
            this.numFuelLeftLow.Name = "numFuelLeftLow";
            this.numFuelLeftLow.Size = new System.Drawing.Size(60, 21);
            this.numFuelLeftLow.TabIndex = 4;
            this.numFuelLeftLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblVaporPressure
            // 
            this.lblVaporPressure.AutoSize = true;
            this.lblVaporPressure.Location = new System.Drawing.Point(18, 344);
            this.lblVaporPressure.Name = "lblVaporPressure";
            this.lblVaporPressure.Size = new System.Drawing.Size(91, 15);
            this.lblVaporPressure.TabIndex = 3;
            this.lblVaporPressure.Text = "Vapor Pressure";
            // 
            // numThrottlePositionLow
            // 
            this.numThrottlePositionLow.Location = new System.Drawing.Point(275, 318);
            this.numThrottlePositionLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThrottlePositionLow.Name = "numThrottlePositionLow";
            this.numThrottlePositionLow.Size = new System.Drawing.Size(60, 21);
            this.numThrottlePositionLow.TabIndex = 4;
            this.numThrottlePositionLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblFuelLeft
            // 
            this.lblFuelLeft.AutoSize = true;
            this.lblFuelLeft.Location = new System.Drawing.Point(18, 416);
            this.lblFuelLeft.Name = "lblFuelLeft";
            this.lblFuelLeft.Size = new System.Drawing.Size(54, 15);
            this.lblFuelLeft.TabIndex = 3;
            this.lblFuelLeft.Text = "Fuel Left";
            // 
            // numAirFlowHigh
            // 
            this.numAirFlowHigh.Location = new System.Drawing.Point(387, 294);
            this.numAirFlowHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirFlowHigh.Name = "numAirFlowHigh";
            this.numAirFlowHigh.Size = new System.Drawing.Size(60, 21);
            this.numAirFlowHigh.TabIndex = 4;
            this.numAirFlowHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblThrottlePosition
            // 
            this.lblThrottlePosition.AutoSize = true;
            this.lblThrottlePosition.Location = new System.Drawing.Point(18, 320);
            this.lblThrottlePosition.Name = "lblThrottlePosition";
            this.lblThrottlePosition.Size = new System.Drawing.Size(95, 15);
            this.lblThrottlePosition.TabIndex = 3;
            this.lblThrottlePosition.Text = "Throttle Position";
            // 
            // numAirFlowLow
            // 
            this.numAirFlowLow.Location = new System.Drawing.Point(275, 294);
            this.numAirFlowLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAirFlowLow.Name = "numAirFlowLow";
            this.numAirFlowLow.Size = new System.Drawing.Size(60, 21);
            this.numAirFlowLow.TabIndex = 4;
            this.numAirFlowLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIntakeAirTemperatureHigh
            // 
            this.numIntakeAirTemperatureHigh.Location = new System.Drawing.Point(387, 270);
            this.numIntakeAirTemperatureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIntakeAirTemperatureHigh.Name = "numIntakeAirTemperatureHigh";
            this.numIntakeAirTemperatureHigh.Size = new System.Drawing.Size(60, 21);
            this.numIntakeAirTemperatureHigh.TabIndex = 4;
            this.numIntakeAirTemperatureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblAirFlow
            // 
            this.lblAirFlow.AutoSize = true;
            this.lblAirFlow.Location = new System.Drawing.Point(18, 296);
            this.lblAirFlow.Name = "lblAirFlow";
            this.lblAirFlow.Size = new System.Drawing.Size(50, 15);
            this.lblAirFlow.TabIndex = 3;
            this.lblAirFlow.Text = "Air Flow";
            // 
            // numIntakeAirTemperatureLow
            // 
            this.numIntakeAirTemperatureLow.Location = new System.Drawing.Point(275, 270);
            this.numIntakeAirTemperatureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIntakeAirTemperatureLow.Name = "numIntakeAirTemperatureLow";
            this.numIntakeAirTemperatureLow.Size = new System.Drawing.Size(60, 21);
            this.numIntakeAirTemperatureLow.TabIndex = 4;
            this.numIntakeAirTemperatureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numIgnitionTimingAdvanceHigh
            // 
            this.numIgnitionTimingAdvanceHigh.Location = new System.Drawing.Point(387, 246);
            this.numIgnitionTimingAdvanceHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIgnitionTimingAdvanceHigh.Name = "numIgnitionTimingAdvanceHigh";
            this.numIgnitionTimingAdvanceHigh.Size = new System.Drawing.Size(60, 21);
            this.numIgnitionTimingAdvanceHigh.TabIndex = 4;
            this.numIgnitionTimingAdvanceHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblIntakeAirTemperature
            // 
            this.lblIntakeAirTemperature.AutoSize = true;
            this.lblIntakeAirTemperature.Location = new System.Drawing.Point(18, 272);
            this.lblIntakeAirTemperature.Name = "lblIntakeAirTemperature";
            this.lblIntakeAirTemperature.Size = new System.Drawing.Size(131, 15);
            this.lblIntakeAirTemperature.TabIndex = 3;
            this.lblIntakeAirTemperature.Text = "Intake Air Temperature";
            // 
            // numIgnitionTimingAdvanceLow
            // 
            this.numIgnitionTimingAdvanceLow.Location = new System.Drawing.Point(275, 246);
            this.numIgnitionTimingAdvanceLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numIgnitionTimingAdvanceLow.Name = "numIgnitionTimingAdvanceLow";
            this.numIgnitionTimingAdvanceLow.Size = new System.Drawing.Size(60, 21);
            this.numIgnitionTimingAdvanceLow.TabIndex = 4;
            this.numIgnitionTimingAdvanceLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numEngineRPMHigh
            // 
            this.numEngineRPMHigh.Location = new System.Drawing.Point(387, 223);
            this.numEngineRPMHigh.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineRPMHigh.Name = "numEngineRPMHigh";
            this.numEngineRPMHigh.Size = new System.Drawing.Size(60, 21);
            this.numEngineRPMHigh.TabIndex = 4;
            this.numEngineRPMHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblIgnitionTimingAdvance
            // 
            this.lblIgnitionTimingAdvance.AutoSize = true;
            this.lblIgnitionTimingAdvance.Location = new System.Drawing.Point(18, 248);
            this.lblIgnitionTimingAdvance.Name = "lblIgnitionTimingAdvance";
            this.lblIgnitionTimingAdvance.Size = new System.Drawing.Size(137, 15);
            this.lblIgnitionTimingAdvance.TabIndex = 3;
            this.lblIgnitionTimingAdvance.Text = "Ignition Timing Advance";
            // 
            // numEngineRPMLow
            // 
            this.numEngineRPMLow.Location = new System.Drawing.Point(275, 223);
            this.numEngineRPMLow.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineRPMLow.Name = "numEngineRPMLow";
            this.numEngineRPMLow.Size = new System.Drawing.Size(60, 21);
            this.numEngineRPMLow.TabIndex = 4;
            this.numEngineRPMLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numInAirPressureHigh
            // 
            this.numInAirPressureHigh.Location = new System.Drawing.Point(387, 200);
            this.numInAirPressureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numInAirPressureHigh.Name = "numInAirPressureHigh";
            this.numInAirPressureHigh.Size = new System.Drawing.Size(60, 21);
            this.numInAirPressureHigh.TabIndex = 4;
            this.numInAirPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblEngineRPM
            // 
            this.lblEngineRPM.AutoSize = true;
            this.lblEngineRPM.Location = new System.Drawing.Point(18, 225);
            this.lblEngineRPM.Name = "lblEngineRPM";
            this.lblEngineRPM.Size = new System.Drawing.Size(77, 15);
            this.lblEngineRPM.TabIndex = 3;
            this.lblEngineRPM.Text = "Engine RPM";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(451, 390);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 15);
            this.label19.TabIndex = 5;
            this.label19.Text = "V";
            // 
            // numInAirPressureLow
            // 
            this.numInAirPressureLow.Location = new System.Drawing.Point(275, 200);
            this.numInAirPressureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numInAirPressureLow.Name = "numInAirPressureLow";
            this.numInAirPressureLow.Size = new System.Drawing.Size(60, 21);
            this.numInAirPressureLow.TabIndex = 4;
            this.numInAirPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(451, 366);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 15);
            this.label23.TabIndex = 5;
            this.label23.Text = "kpa";
            // 
            // numFuelPressureHigh
            // 
            this.numFuelPressureHigh.DecimalPlaces = 1;
            this.numFuelPressureHigh.Location = new System.Drawing.Point(387, 177);
            this.numFuelPressureHigh.Maximum = new decimal(new int[] {
            6552,
            0,
            0,
            0});
            this.numFuelPressureHigh.Name = "numFuelPressureHigh";
            this.numFuelPressureHigh.Size = new System.Drawing.Size(60, 21);
            this.numFuelPressureHigh.TabIndex = 4;
            this.numFuelPressureHigh.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(451, 342);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 15);
            this.label21.TabIndex = 5;
            this.label21.Text = "pa";
            // 
            // lblInAirPressure
            // 
            this.lblInAirPressure.AutoSize = true;
            this.lblInAirPressure.Location = new System.Drawing.Point(18, 202);
            this.lblInAirPressure.Name = "lblInAirPressure";
            this.lblInAirPressure.Size = new System.Drawing.Size(83, 15);
            this.lblInAirPressure.TabIndex = 3;
            this.lblInAirPressure.Text = "InAir Pressure";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(451, 414);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 15);
            this.label18.TabIndex = 5;
            this.label18.Text = "%";
            // 
            // numFuelPressureLow
            // 
            this.numFuelPressureLow.DecimalPlaces = 1;
            this.numFuelPressureLow.Location = new System.Drawing.Point(275, 177);
            this.numFuelPressureLow.Maximum = new decimal(new int[] {
            6552,
            0,
            0,
            0});
            this.numFuelPressureLow.Name = "numFuelPressureLow";
            this.numFuelPressureLow.Size = new System.Drawing.Size(60, 21);
            this.numFuelPressureLow.TabIndex = 4;
            this.numFuelPressureLow.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(451, 318);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 15);
            this.label17.TabIndex = 5;
            this.label17.Text = "%";
            // 
            // lblFuelPressure
            // 
            this.lblFuelPressure.AutoSize = true;
            this.lblFuelPressure.Location = new System.Drawing.Point(18, 179);
            this.lblFuelPressure.Name = "lblFuelPressure";
            this.lblFuelPressure.Size = new System.Drawing.Size(83, 15);
            this.lblFuelPressure.TabIndex = 3;
            this.lblFuelPressure.Text = "Fuel Pressure";
            // 
            // numLongBank2High
            // 
            this.numLongBank2High.Location = new System.Drawing.Point(387, 154);
            this.numLongBank2High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank2High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank2High.Name = "numLongBank2High";
            this.numLongBank2High.Size = new System.Drawing.Size(60, 21);
            this.numLongBank2High.TabIndex = 4;
            this.numLongBank2High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(451, 294);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 15);
            this.label16.TabIndex = 5;
            this.label16.Text = "g/s";
            // 
            // numLongBank2Low
            // 
            this.numLongBank2Low.Location = new System.Drawing.Point(275, 154);
            this.numLongBank2Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank2Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank2Low.Name = "numLongBank2Low";
            this.numLongBank2Low.Size = new System.Drawing.Size(60, 21);
            this.numLongBank2Low.TabIndex = 4;
            this.numLongBank2Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblTemp2
            // 
            this.lblTemp2.AutoSize = true;
            this.lblTemp2.Location = new System.Drawing.Point(451, 270);
            this.lblTemp2.Name = "lblTemp2";
            this.lblTemp2.Size = new System.Drawing.Size(19, 15);
            this.lblTemp2.TabIndex = 5;
            this.lblTemp2.Text = "℃";
            // 
            // lblLongBank2
            // 
            this.lblLongBank2.AutoSize = true;
            this.lblLongBank2.Location = new System.Drawing.Point(18, 156);
            this.lblLongBank2.Name = "lblLongBank2";
            this.lblLongBank2.Size = new System.Drawing.Size(170, 15);
            this.lblLongBank2.TabIndex = 3;
            this.lblLongBank2.Text = "Long Term Fuel Trim - Bank 2";
            // 
            // numShortBank2High
            // 
            this.numShortBank2High.Location = new System.Drawing.Point(387, 131);
            this.numShortBank2High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank2High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank2High.Name = "numShortBank2High";
            this.numShortBank2High.Size = new System.Drawing.Size(60, 21);
            this.numShortBank2High.TabIndex = 4;
            this.numShortBank2High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(451, 246);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 15);
            this.label14.TabIndex = 5;
            this.label14.Text = "°";
            // 
            // numShortBank2Low
            // 
            this.numShortBank2Low.Location = new System.Drawing.Point(275, 131);
            this.numShortBank2Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank2Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
        }
    }
}
