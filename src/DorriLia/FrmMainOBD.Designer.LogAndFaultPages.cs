namespace DorriLia
{
    partial class FrmMainOBD
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.colDataID});
            this.grvDataInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvDataInfo.Location = new System.Drawing.Point(0, 0);
            this.grvDataInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.Size = new System.Drawing.Size(953, 340);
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
            this.panMaxSpeedAltitude.Location = new System.Drawing.Point(0, 371);
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            this.panMaxSpeedAltitude.Size = new System.Drawing.Size(953, 208);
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
            this.gBoxMaxSpeed.Location = new System.Drawing.Point(0, 32);
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.Size = new System.Drawing.Size(953, 90);
            this.gBoxMaxSpeed.TabIndex = 20;
            this.gBoxMaxSpeed.TabStop = false;
            this.gBoxMaxSpeed.Text = "Max Speed";
            // 
            // grvMaxSpeed
            // 
            this.grvMaxSpeed.AllowUserToAddRows = false;
            this.grvMaxSpeed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.colMaxSpeedFuelLeft});
            this.grvMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxSpeed.Location = new System.Drawing.Point(3, 17);
            this.grvMaxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.Size = new System.Drawing.Size(947, 70);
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
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            this.gboxMaxHigh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxMaxHigh.Location = new System.Drawing.Point(0, 122);
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.Size = new System.Drawing.Size(953, 86);
            this.gboxMaxHigh.TabIndex = 18;
            this.gboxMaxHigh.TabStop = false;
            this.gboxMaxHigh.Text = "Max Altitude";
            // 
            // grvMaxHigh
            // 
            this.grvMaxHigh.AllowUserToAddRows = false;
            this.grvMaxHigh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.colMaxHighFuelLeft});
            this.grvMaxHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxHigh.Location = new System.Drawing.Point(3, 17);
            this.grvMaxHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.Size = new System.Drawing.Size(947, 66);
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
            this.toolStrip1.Size = new System.Drawing.Size(953, 31);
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
            this.lblSearch.Size = new System.Drawing.Size(40, 28);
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
            this.lblFrom.Size = new System.Drawing.Size(31, 28);
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 28);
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
            // pagFault
            // 
            this.pagFault.Controls.Add(this.dtpFaultBefore);
            this.pagFault.Controls.Add(this.dtpFaultAfter);
            this.pagFault.Controls.Add(this.grvFault);
            this.pagFault.Controls.Add(this.toolStrip2);
            this.pagFault.Location = new System.Drawing.Point(4, 27);
            this.pagFault.Name = "pagFault";
            this.pagFault.Size = new System.Drawing.Size(953, 579);
            this.pagFault.TabIndex = 5;
            this.pagFault.Text = "Fault";
            this.pagFault.UseVisualStyleBackColor = true;
            // 
            // dtpFaultBefore
            // 
            this.dtpFaultBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpFaultBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultBefore.Location = new System.Drawing.Point(563, 88);
            this.dtpFaultBefore.Name = "dtpFaultBefore";
            this.dtpFaultBefore.Size = new System.Drawing.Size(139, 21);
            this.dtpFaultBefore.TabIndex = 22;
            // 
            // dtpFaultAfter
            // 
            this.dtpFaultAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpFaultAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFaultAfter.Location = new System.Drawing.Point(345, 88);
            this.dtpFaultAfter.Name = "dtpFaultAfter";
            this.dtpFaultAfter.Size = new System.Drawing.Size(141, 21);
            this.dtpFaultAfter.TabIndex = 22;
            // 
            // grvFault
            // 
            this.grvFault.AllowUserToAddRows = false;
            this.grvFault.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvFault.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grvFault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvFault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGPSTimeFault,
            this.colIMEIFault,
            this.colLatitudeFault,
            this.colLongitudeFault,
            this.colPID,
            this.colFreezeFrame});
            this.grvFault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvFault.Location = new System.Drawing.Point(0, 31);
            this.grvFault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvFault.Name = "grvFault";
            this.grvFault.ReadOnly = true;
            this.grvFault.RowHeadersVisible = false;
            this.grvFault.RowTemplate.Height = 23;
            this.grvFault.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvFault.Size = new System.Drawing.Size(953, 548);
            this.grvFault.TabIndex = 21;
            this.grvFault.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvFault_CellMouseClick);
            // 
            // colGPSTimeFault
            // 
            this.colGPSTimeFault.HeaderText = "GPSTime";
            this.colGPSTimeFault.Name = "colGPSTimeFault";
            this.colGPSTimeFault.ReadOnly = true;
            this.colGPSTimeFault.Width = 130;
            // 
            // colIMEIFault
            // 
            this.colIMEIFault.HeaderText = "IMEI";
            this.colIMEIFault.Name = "colIMEIFault";
            this.colIMEIFault.ReadOnly = true;
            this.colIMEIFault.Width = 130;
            // 
            // colLatitudeFault
            // 
            this.colLatitudeFault.HeaderText = "Latitude";
            this.colLatitudeFault.Name = "colLatitudeFault";
            this.colLatitudeFault.ReadOnly = true;
            this.colLatitudeFault.Width = 80;
            // 
            // colLongitudeFault
            // 
            this.colLongitudeFault.HeaderText = "Longitude";
            this.colLongitudeFault.Name = "colLongitudeFault";
            this.colLongitudeFault.ReadOnly = true;
            this.colLongitudeFault.Width = 80;
            // 
            // colPID
            // 
            this.colPID.HeaderText = "PID";
            this.colPID.Name = "colPID";
            this.colPID.ReadOnly = true;
            // 
            // colFreezeFrame
            // 
            this.colFreezeFrame.HeaderText = "Freeze Frame";
            this.colFreezeFrame.Name = "colFreezeFrame";
            this.colFreezeFrame.ReadOnly = true;
            this.colFreezeFrame.Width = 400;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReadOBDProblem,
            this.proReadingFault,
            this.lblSearchFault,
            this.cmbFaultSearchIMEI,
            this.lblFromFault,
            this.lblToFault,
            this.butFaultSearch,
            this.btnFaultExportToKML,
            this.btnFaultExportToExcel,
            this.butFaultExportToCSV});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(953, 31);
            this.toolStrip2.TabIndex = 20;
            this.toolStrip2.Tag = "";
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnReadOBDProblem
            // 
            this.btnReadOBDProblem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReadOBDProblem.Image = global::DorriLia.Properties.Resources.start;
            this.btnReadOBDProblem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReadOBDProblem.Name = "btnReadOBDProblem";
            this.btnReadOBDProblem.Size = new System.Drawing.Size(23, 28);
            this.btnReadOBDProblem.Text = "Start Reading Data";
            this.btnReadOBDProblem.Click += new System.EventHandler(this.btnReadOBDProblem_Click);
            // 
            // proReadingFault
            // 
            this.proReadingFault.Name = "proReadingFault";
            this.proReadingFault.Size = new System.Drawing.Size(150, 28);
            this.proReadingFault.Step = 1;
            this.proReadingFault.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingFault.Tag = "";
            // 
            // lblSearchFault
            // 
            this.lblSearchFault.ForeColor = System.Drawing.Color.White;
            this.lblSearchFault.Name = "lblSearchFault";
            this.lblSearchFault.Size = new System.Drawing.Size(40, 28);
            this.lblSearchFault.Text = "Search";
            // 
            // cmbFaultSearchIMEI
            // 
            this.cmbFaultSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaultSearchIMEI.Name = "cmbFaultSearchIMEI";
            this.cmbFaultSearchIMEI.Size = new System.Drawing.Size(130, 31);
            // 
            // lblFromFault
            // 
            this.lblFromFault.ForeColor = System.Drawing.Color.White;
            this.lblFromFault.Name = "lblFromFault";
            this.lblFromFault.Size = new System.Drawing.Size(31, 28);
            this.lblFromFault.Text = "From";
            // 
            // lblToFault
            // 
            this.lblToFault.ForeColor = System.Drawing.Color.White;
            this.lblToFault.Name = "lblToFault";
            this.lblToFault.Size = new System.Drawing.Size(19, 28);
            this.lblToFault.Text = "To";
            // 
            // butFaultSearch
            // 
            this.butFaultSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butFaultSearch.Image = global::DorriLia.Properties.Resources.search;
            this.butFaultSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butFaultSearch.Name = "butFaultSearch";
            this.butFaultSearch.Size = new System.Drawing.Size(23, 28);
            this.butFaultSearch.Text = "Search";
            this.butFaultSearch.Click += new System.EventHandler(this.butFaultSearch_Click);
            // 
            // btnFaultExportToKML
            // 
            this.btnFaultExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFaultExportToKML.Image = global::DorriLia.Properties.Resources.kml;
            this.btnFaultExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFaultExportToKML.Name = "btnFaultExportToKML";
            this.btnFaultExportToKML.Size = new System.Drawing.Size(23, 28);
            this.btnFaultExportToKML.Text = "Export to KML";
            this.btnFaultExportToKML.Click += new System.EventHandler(this.btnFaultExportToKML_Click);
            // 
            // btnFaultExportToExcel
            // 
            this.btnFaultExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFaultExportToExcel.Image = global::DorriLia.Properties.Resources.excel_snap;
            this.btnFaultExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFaultExportToExcel.Name = "btnFaultExportToExcel";
            this.btnFaultExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.btnFaultExportToExcel.Text = "Export to Excel";
            this.btnFaultExportToExcel.Click += new System.EventHandler(this.btnFaultExportToExcel_Click);
            // 
            // butFaultExportToCSV
            // 
            this.butFaultExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butFaultExportToCSV.Image = global::DorriLia.Properties.Resources.icon_csv;
            this.butFaultExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butFaultExportToCSV.Name = "butFaultExportToCSV";
            this.butFaultExportToCSV.Size = new System.Drawing.Size(23, 28);
            this.butFaultExportToCSV.Text = "Export to CSV";
            this.butFaultExportToCSV.Click += new System.EventHandler(this.butFaultExportToCSV_Click);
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
            this.statusStrip1.Size = new System.Drawing.Size(961, 22);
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
            this.lblInfo.Size = new System.Drawing.Size(19, 17);
            this.lblInfo.Text = "...";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(802, 17);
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
            this.panTop.Size = new System.Drawing.Size(961, 60);
            this.panTop.TabIndex = 2;
            // 
            // panCenter
            // 
            this.panCenter.BackgroundImage = global::DorriLia.Properties.Resources.MainTopCenter;
            this.panCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCenter.Location = new System.Drawing.Point(555, 0);
            this.panCenter.Name = "panCenter";
            this.panCenter.Size = new System.Drawing.Size(147, 60);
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
            this.picLogo.Location = new System.Drawing.Point(702, 0);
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
        }
    }
}
