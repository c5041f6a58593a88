/*
 * Configures the OBD threshold boxes, the alarm-value group, the VIN row and the trip grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// A decimal array ending in -2147483648 sets the sign bit, so {127,0,0,-2147483648} means
        /// -127.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.numFuelLeftLow.Location = new System.Drawing.Point(275, 442);
            this.numFuelLeftLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFuelLeftLow.Name = "numFuelLeftLow";
            this.numFuelLeftLow.Size = new System.Drawing.Size(60, 21);
            this.numFuelLeftLow.TabIndex = 4;
            this.numFuelLeftLow.Visible = false;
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
            this.lblFuelLeft.Location = new System.Drawing.Point(18, 444);
            this.lblFuelLeft.Name = "lblFuelLeft";
            this.lblFuelLeft.Size = new System.Drawing.Size(54, 15);
            this.lblFuelLeft.TabIndex = 3;
            this.lblFuelLeft.Text = "Fuel Left";
            this.lblFuelLeft.Visible = false;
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
            6000,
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
            this.label18.Location = new System.Drawing.Point(451, 442);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 15);
            this.label18.TabIndex = 5;
            this.label18.Text = "%";
            this.label18.Visible = false;
            // 
            // numFuelPressureLow
            // 
            this.numFuelPressureLow.DecimalPlaces = 1;
            this.numFuelPressureLow.Location = new System.Drawing.Point(275, 177);
            this.numFuelPressureLow.Maximum = new decimal(new int[] {
            6000,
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
            this.numShortBank2Low.Name = "numShortBank2Low";
            this.numShortBank2Low.Size = new System.Drawing.Size(60, 21);
            this.numShortBank2Low.TabIndex = 4;
            this.numShortBank2Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(451, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 15);
            this.label13.TabIndex = 5;
            this.label13.Text = "RPM";
            // 
            // lblShortBank2
            // 
            this.lblShortBank2.AutoSize = true;
            this.lblShortBank2.Location = new System.Drawing.Point(18, 133);
            this.lblShortBank2.Name = "lblShortBank2";
            this.lblShortBank2.Size = new System.Drawing.Size(171, 15);
            this.lblShortBank2.TabIndex = 3;
            this.lblShortBank2.Text = "Short Term Fuel Trim - Bank 2";
            // 
            // numLongBank1High
            // 
            this.numLongBank1High.Location = new System.Drawing.Point(387, 108);
            this.numLongBank1High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank1High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank1High.Name = "numLongBank1High";
            this.numLongBank1High.Size = new System.Drawing.Size(60, 21);
            this.numLongBank1High.TabIndex = 4;
            this.numLongBank1High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(451, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 15);
            this.label11.TabIndex = 5;
            this.label11.Text = "kpa";
            // 
            // numLongBank1Low
            // 
            this.numLongBank1Low.Location = new System.Drawing.Point(275, 108);
            this.numLongBank1Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numLongBank1Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numLongBank1Low.Name = "numLongBank1Low";
            this.numLongBank1Low.Size = new System.Drawing.Size(60, 21);
            this.numLongBank1Low.TabIndex = 4;
            this.numLongBank1Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(451, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 15);
            this.label9.TabIndex = 5;
            this.label9.Text = "kpa";
            // 
            // lblLongBank1
            // 
            this.lblLongBank1.AutoSize = true;
            this.lblLongBank1.Location = new System.Drawing.Point(18, 110);
            this.lblLongBank1.Name = "lblLongBank1";
            this.lblLongBank1.Size = new System.Drawing.Size(170, 15);
            this.lblLongBank1.TabIndex = 3;
            this.lblLongBank1.Text = "Long Term Fuel Trim - Bank 1";
            // 
            // numShortBank1High
            // 
            this.numShortBank1High.Location = new System.Drawing.Point(387, 85);
            this.numShortBank1High.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank1High.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank1High.Name = "numShortBank1High";
            this.numShortBank1High.Size = new System.Drawing.Size(60, 21);
            this.numShortBank1High.TabIndex = 4;
            this.numShortBank1High.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(451, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 15);
            this.label12.TabIndex = 5;
            this.label12.Text = "%";
            // 
            // numShortBank1Low
            // 
            this.numShortBank1Low.Location = new System.Drawing.Point(275, 85);
            this.numShortBank1Low.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numShortBank1Low.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numShortBank1Low.Name = "numShortBank1Low";
            this.numShortBank1Low.Size = new System.Drawing.Size(60, 21);
            this.numShortBank1Low.TabIndex = 4;
            this.numShortBank1Low.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(451, 131);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 15);
            this.label10.TabIndex = 5;
            this.label10.Text = "%";
            // 
            // lblShortBank1
            // 
            this.lblShortBank1.AutoSize = true;
            this.lblShortBank1.Location = new System.Drawing.Point(18, 87);
            this.lblShortBank1.Name = "lblShortBank1";
            this.lblShortBank1.Size = new System.Drawing.Size(171, 15);
            this.lblShortBank1.TabIndex = 3;
            this.lblShortBank1.Text = "Short Term Fuel Trim - Bank 1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(451, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 15);
            this.label8.TabIndex = 5;
            this.label8.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(450, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(451, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "%";
            // 
            // lblHigh
            // 
            this.lblHigh.AutoSize = true;
            this.lblHigh.Location = new System.Drawing.Point(383, 38);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(33, 15);
            this.lblHigh.TabIndex = 5;
            this.lblHigh.Text = "High";
            // 
            // lblLow
            // 
            this.lblLow.AutoSize = true;
            this.lblLow.Location = new System.Drawing.Point(271, 38);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(30, 15);
            this.lblLow.TabIndex = 5;
            this.lblLow.Text = "Low";
            // 
            // gboxAlarmValue
            // 
            this.gboxAlarmValue.Controls.Add(this.datBuyCar);
            this.gboxAlarmValue.Controls.Add(this.lblShowDownValue);
            this.gboxAlarmValue.Controls.Add(this.btnWriteOBDAlarm);
            this.gboxAlarmValue.Controls.Add(this.lblHardAcceleration);
            this.gboxAlarmValue.Controls.Add(this.lblT);
            this.gboxAlarmValue.Controls.Add(this.label6);
            this.gboxAlarmValue.Controls.Add(this.numCoolantMaxTemperature);
            this.gboxAlarmValue.Controls.Add(this.lblEngineMaxRPM);
            this.gboxAlarmValue.Controls.Add(this.lblTemp1);
            this.gboxAlarmValue.Controls.Add(this.lblCoolantMaxTemperature);
            this.gboxAlarmValue.Controls.Add(this.lbls2);
            this.gboxAlarmValue.Controls.Add(this.numSlowDownValue);
            this.gboxAlarmValue.Controls.Add(this.lblParkingNotTurnOffTime);
            this.gboxAlarmValue.Controls.Add(this.lblm2);
            this.gboxAlarmValue.Controls.Add(this.numHardAccelerationValue);
            this.gboxAlarmValue.Controls.Add(this.lblmin2);
            this.gboxAlarmValue.Controls.Add(this.lblFatigueDrivingTime);
            this.gboxAlarmValue.Controls.Add(this.lblMinute);
            this.gboxAlarmValue.Controls.Add(this.numMaxRPM);
            this.gboxAlarmValue.Controls.Add(this.lblm5);
            this.gboxAlarmValue.Controls.Add(this.lblFatigueDriveingParkingTime);
            this.gboxAlarmValue.Controls.Add(this.lblRPM);
            this.gboxAlarmValue.Controls.Add(this.lblMaintenanceReminder);
            this.gboxAlarmValue.Controls.Add(this.lblms22);
            this.gboxAlarmValue.Controls.Add(this.numParkingNotTurnOffTime);
            this.gboxAlarmValue.Controls.Add(this.lblms2);
            this.gboxAlarmValue.Controls.Add(this.lblMaintenanceTime);
            this.gboxAlarmValue.Controls.Add(this.numAutoEmission);
            this.gboxAlarmValue.Controls.Add(this.numLowFuel);
            this.gboxAlarmValue.Controls.Add(this.lblMaintenanceRunTime);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime8);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime7);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime6);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime5);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime4);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime3);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime2);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceTime1);
            this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingTime);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo8);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo7);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo6);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo5);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo4);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo3);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo2);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceOdo1);
            this.gboxAlarmValue.Controls.Add(this.lblByeCarDate);
            this.gboxAlarmValue.Controls.Add(this.lblMaintenanceOdometers);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceRuntime);
            this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingParkingTime);
            this.gboxAlarmValue.Controls.Add(this.numMaintenanceReminder);
            this.gboxAlarmValue.Controls.Add(this.lblAutoEmission);
            this.gboxAlarmValue.Controls.Add(this.lblLowFuel);
            this.gboxAlarmValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.gboxAlarmValue.Location = new System.Drawing.Point(3, 55);
            this.gboxAlarmValue.Name = "gboxAlarmValue";
            this.gboxAlarmValue.Size = new System.Drawing.Size(454, 521);
            this.gboxAlarmValue.TabIndex = 32;
            this.gboxAlarmValue.TabStop = false;
            this.gboxAlarmValue.Text = "Alarm Value";
            this.gboxAlarmValue.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // datBuyCar
            // 
            this.datBuyCar.Location = new System.Drawing.Point(299, 467);
            this.datBuyCar.Name = "datBuyCar";
            this.datBuyCar.Size = new System.Drawing.Size(120, 21);
            this.datBuyCar.TabIndex = 29;
            this.datBuyCar.Visible = false;
            // 
            // lblShowDownValue
            // 
            this.lblShowDownValue.AutoSize = true;
            this.lblShowDownValue.Location = new System.Drawing.Point(6, 36);
            this.lblShowDownValue.Name = "lblShowDownValue";
            this.lblShowDownValue.Size = new System.Drawing.Size(173, 15);
            this.lblShowDownValue.TabIndex = 3;
            this.lblShowDownValue.Text = "Slow Down Acceleration Value";
            // 
            // btnWriteOBDAlarm
            // 
            this.btnWriteOBDAlarm.Location = new System.Drawing.Point(311, 262);
            this.btnWriteOBDAlarm.Name = "btnWriteOBDAlarm";
            this.btnWriteOBDAlarm.Size = new System.Drawing.Size(134, 23);
            this.btnWriteOBDAlarm.TabIndex = 28;
            this.btnWriteOBDAlarm.Text = "Write";
            this.btnWriteOBDAlarm.UseVisualStyleBackColor = true;
            this.btnWriteOBDAlarm.Click += new System.EventHandler(this.btnWriteOBDAlarm_Click);
            // 
            // lblHardAcceleration
            // 
            this.lblHardAcceleration.AutoSize = true;
            this.lblHardAcceleration.Location = new System.Drawing.Point(6, 62);
            this.lblHardAcceleration.Name = "lblHardAcceleration";
            this.lblHardAcceleration.Size = new System.Drawing.Size(138, 15);
            this.lblHardAcceleration.TabIndex = 3;
            this.lblHardAcceleration.Text = "Hard Acceleration Value";
            // 
            // lblT
            // 
            this.lblT.AutoSize = true;
            this.lblT.Location = new System.Drawing.Point(366, 230);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(14, 15);
            this.lblT.TabIndex = 5;
            this.lblT.Text = "T";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(365, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 5;
            this.label6.Text = "%";
            // 
            // numCoolantMaxTemperature
            // 
            this.numCoolantMaxTemperature.Location = new System.Drawing.Point(298, 104);
            this.numCoolantMaxTemperature.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCoolantMaxTemperature.Name = "numCoolantMaxTemperature";
            this.numCoolantMaxTemperature.Size = new System.Drawing.Size(60, 21);
            this.numCoolantMaxTemperature.TabIndex = 4;
            this.numCoolantMaxTemperature.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblEngineMaxRPM
            // 
            this.lblEngineMaxRPM.AutoSize = true;
            this.lblEngineMaxRPM.Location = new System.Drawing.Point(6, 87);
            this.lblEngineMaxRPM.Name = "lblEngineMaxRPM";
            this.lblEngineMaxRPM.Size = new System.Drawing.Size(104, 15);
            this.lblEngineMaxRPM.TabIndex = 3;
            this.lblEngineMaxRPM.Text = "Engine Max RPM";
            // 
            // lblTemp1
            // 
            this.lblTemp1.AutoSize = true;
            this.lblTemp1.Location = new System.Drawing.Point(364, 110);
            this.lblTemp1.Name = "lblTemp1";
            this.lblTemp1.Size = new System.Drawing.Size(19, 15);
            this.lblTemp1.TabIndex = 5;
            this.lblTemp1.Text = "℃";
            // 
            // lblCoolantMaxTemperature
            // 
            this.lblCoolantMaxTemperature.AutoSize = true;
            this.lblCoolantMaxTemperature.Location = new System.Drawing.Point(6, 112);
            this.lblCoolantMaxTemperature.Name = "lblCoolantMaxTemperature";
            this.lblCoolantMaxTemperature.Size = new System.Drawing.Size(150, 15);
            this.lblCoolantMaxTemperature.TabIndex = 3;
            this.lblCoolantMaxTemperature.Text = "Coolant Max Temperature";
            // 
            // lbls2
            // 
            this.lbls2.AutoSize = true;
            this.lbls2.Location = new System.Drawing.Point(365, 449);
            this.lbls2.Name = "lbls2";
            this.lbls2.Size = new System.Drawing.Size(26, 15);
            this.lbls2.TabIndex = 5;
            this.lbls2.Text = "day";
            this.lbls2.Visible = false;
            // 
            // numSlowDownValue
            // 
            this.numSlowDownValue.Location = new System.Drawing.Point(298, 30);
            this.numSlowDownValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSlowDownValue.Name = "numSlowDownValue";
            this.numSlowDownValue.Size = new System.Drawing.Size(60, 21);
            this.numSlowDownValue.TabIndex = 4;
            this.numSlowDownValue.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblParkingNotTurnOffTime
            // 
            this.lblParkingNotTurnOffTime.AutoSize = true;
            this.lblParkingNotTurnOffTime.Location = new System.Drawing.Point(6, 137);
            this.lblParkingNotTurnOffTime.Name = "lblParkingNotTurnOffTime";
            this.lblParkingNotTurnOffTime.Size = new System.Drawing.Size(146, 15);
            this.lblParkingNotTurnOffTime.TabIndex = 3;
            this.lblParkingNotTurnOffTime.Text = "Parking not Turn Off Time";
            // 
            // lblm2
            // 
            this.lblm2.AutoSize = true;
            this.lblm2.Location = new System.Drawing.Point(365, 424);
            this.lblm2.Name = "lblm2";
            this.lblm2.Size = new System.Drawing.Size(24, 15);
            this.lblm2.TabIndex = 5;
            this.lblm2.Text = "km";
            this.lblm2.Visible = false;
            // 
            // numHardAccelerationValue
            // 
            this.numHardAccelerationValue.Location = new System.Drawing.Point(298, 56);
            this.numHardAccelerationValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numHardAccelerationValue.Name = "numHardAccelerationValue";
            this.numHardAccelerationValue.Size = new System.Drawing.Size(60, 21);
            this.numHardAccelerationValue.TabIndex = 4;
            this.numHardAccelerationValue.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblmin2
            // 
            this.lblmin2.AutoSize = true;
            this.lblmin2.Location = new System.Drawing.Point(364, 187);
            this.lblmin2.Name = "lblmin2";
            this.lblmin2.Size = new System.Drawing.Size(28, 15);
            this.lblmin2.TabIndex = 5;
            this.lblmin2.Text = "min";
            // 
            // lblFatigueDrivingTime
            // 
            this.lblFatigueDrivingTime.AutoSize = true;
            this.lblFatigueDrivingTime.Location = new System.Drawing.Point(6, 162);
            this.lblFatigueDrivingTime.Name = "lblFatigueDrivingTime";
            this.lblFatigueDrivingTime.Size = new System.Drawing.Size(120, 15);
            this.lblFatigueDrivingTime.TabIndex = 3;
            this.lblFatigueDrivingTime.Text = "Fatigue Driving Time";
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(364, 162);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(28, 15);
            this.lblMinute.TabIndex = 5;
            this.lblMinute.Text = "min";
            // 
            // numMaxRPM
            // 
            this.numMaxRPM.Location = new System.Drawing.Point(298, 81);
            this.numMaxRPM.Maximum = new decimal(new int[] {
            6501,
            0,
            0,
            0});
            this.numMaxRPM.Name = "numMaxRPM";
            this.numMaxRPM.Size = new System.Drawing.Size(60, 21);
            this.numMaxRPM.TabIndex = 4;
            this.numMaxRPM.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblm5
            // 
            this.lblm5.AutoSize = true;
            this.lblm5.Location = new System.Drawing.Point(364, 137);
            this.lblm5.Name = "lblm5";
            this.lblm5.Size = new System.Drawing.Size(28, 15);
            this.lblm5.TabIndex = 5;
            this.lblm5.Text = "min";
            // 
            // lblFatigueDriveingParkingTime
            // 
            this.lblFatigueDriveingParkingTime.AutoSize = true;
            this.lblFatigueDriveingParkingTime.Location = new System.Drawing.Point(6, 187);
            this.lblFatigueDriveingParkingTime.Name = "lblFatigueDriveingParkingTime";
            this.lblFatigueDriveingParkingTime.Size = new System.Drawing.Size(165, 15);
            this.lblFatigueDriveingParkingTime.TabIndex = 3;
            this.lblFatigueDriveingParkingTime.Text = "Fatigue Driving Parking Time";
            // 
            // lblRPM
            // 
            this.lblRPM.AutoSize = true;
            this.lblRPM.Location = new System.Drawing.Point(364, 87);
            this.lblRPM.Name = "lblRPM";
            this.lblRPM.Size = new System.Drawing.Size(35, 15);
            this.lblRPM.TabIndex = 5;
            this.lblRPM.Text = "RPM";
            // 
            // lblMaintenanceReminder
            // 
            this.lblMaintenanceReminder.AutoSize = true;
            this.lblMaintenanceReminder.Location = new System.Drawing.Point(7, 424);
            this.lblMaintenanceReminder.Name = "lblMaintenanceReminder";
            this.lblMaintenanceReminder.Size = new System.Drawing.Size(137, 15);
            this.lblMaintenanceReminder.TabIndex = 3;
            this.lblMaintenanceReminder.Text = "Maintenance Reminder";
            this.lblMaintenanceReminder.Visible = false;
            // 
            // lblms22
            // 
            this.lblms22.AutoSize = true;
            this.lblms22.Location = new System.Drawing.Point(364, 62);
            this.lblms22.Name = "lblms22";
            this.lblms22.Size = new System.Drawing.Size(40, 15);
            this.lblms22.TabIndex = 5;
            this.lblms22.Text = "m/s^2";
            // 
            // numParkingNotTurnOffTime
            // 
            this.numParkingNotTurnOffTime.Location = new System.Drawing.Point(298, 131);
            this.numParkingNotTurnOffTime.Maximum = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.numParkingNotTurnOffTime.Name = "numParkingNotTurnOffTime";
            this.numParkingNotTurnOffTime.Size = new System.Drawing.Size(60, 21);
            this.numParkingNotTurnOffTime.TabIndex = 4;
            this.numParkingNotTurnOffTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numParkingNotTurnOffTime.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblms2
            // 
            this.lblms2.AutoSize = true;
            this.lblms2.Location = new System.Drawing.Point(364, 36);
            this.lblms2.Name = "lblms2";
            this.lblms2.Size = new System.Drawing.Size(40, 15);
            this.lblms2.TabIndex = 5;
            this.lblms2.Text = "m/s^2";
            // 
            // lblMaintenanceTime
            // 
            this.lblMaintenanceTime.AutoSize = true;
            this.lblMaintenanceTime.Location = new System.Drawing.Point(7, 379);
            this.lblMaintenanceTime.Name = "lblMaintenanceTime";
            this.lblMaintenanceTime.Size = new System.Drawing.Size(159, 15);
            this.lblMaintenanceTime.TabIndex = 3;
            this.lblMaintenanceTime.Text = "Maintenance Time(Months)";
            this.lblMaintenanceTime.Visible = false;
            this.lblMaintenanceTime.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numAutoEmission
            // 
            this.numAutoEmission.DecimalPlaces = 1;
            this.numAutoEmission.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAutoEmission.Location = new System.Drawing.Point(299, 228);
            this.numAutoEmission.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAutoEmission.Name = "numAutoEmission";
            this.numAutoEmission.Size = new System.Drawing.Size(60, 21);
            this.numAutoEmission.TabIndex = 4;
            this.numAutoEmission.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numLowFuel
            // 
            this.numLowFuel.Location = new System.Drawing.Point(299, 204);
            this.numLowFuel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numLowFuel.Name = "numLowFuel";
            this.numLowFuel.Size = new System.Drawing.Size(60, 21);
            this.numLowFuel.TabIndex = 4;
            this.numLowFuel.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numLowFuel.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblMaintenanceRunTime
            // 
            this.lblMaintenanceRunTime.AutoSize = true;
            this.lblMaintenanceRunTime.Location = new System.Drawing.Point(7, 449);
            this.lblMaintenanceRunTime.Name = "lblMaintenanceRunTime";
            this.lblMaintenanceRunTime.Size = new System.Drawing.Size(129, 15);
            this.lblMaintenanceRunTime.TabIndex = 3;
            this.lblMaintenanceRunTime.Text = "Maintenance Runtime";
            this.lblMaintenanceRunTime.Visible = false;
            // 
            // numMaintenanceTime8
            // 
            this.numMaintenanceTime8.Location = new System.Drawing.Point(396, 398);
            this.numMaintenanceTime8.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime8.Name = "numMaintenanceTime8";
            this.numMaintenanceTime8.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime8.TabIndex = 4;
            this.numMaintenanceTime8.Visible = false;
            this.numMaintenanceTime8.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime7
            // 
            this.numMaintenanceTime7.Location = new System.Drawing.Point(341, 398);
            this.numMaintenanceTime7.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime7.Name = "numMaintenanceTime7";
            this.numMaintenanceTime7.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime7.TabIndex = 4;
            this.numMaintenanceTime7.Visible = false;
            this.numMaintenanceTime7.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime6
            // 
            this.numMaintenanceTime6.Location = new System.Drawing.Point(285, 398);
            this.numMaintenanceTime6.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime6.Name = "numMaintenanceTime6";
            this.numMaintenanceTime6.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime6.TabIndex = 4;
            this.numMaintenanceTime6.Visible = false;
            this.numMaintenanceTime6.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime5
            // 
            this.numMaintenanceTime5.Location = new System.Drawing.Point(231, 398);
            this.numMaintenanceTime5.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime5.Name = "numMaintenanceTime5";
            this.numMaintenanceTime5.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime5.TabIndex = 4;
            this.numMaintenanceTime5.Visible = false;
            this.numMaintenanceTime5.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime4
            // 
            this.numMaintenanceTime4.Location = new System.Drawing.Point(174, 398);
            this.numMaintenanceTime4.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime4.Name = "numMaintenanceTime4";
            this.numMaintenanceTime4.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime4.TabIndex = 4;
            this.numMaintenanceTime4.Visible = false;
            this.numMaintenanceTime4.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime3
            // 
            this.numMaintenanceTime3.Location = new System.Drawing.Point(117, 398);
            this.numMaintenanceTime3.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime3.Name = "numMaintenanceTime3";
            this.numMaintenanceTime3.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime3.TabIndex = 4;
            this.numMaintenanceTime3.Visible = false;
            this.numMaintenanceTime3.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime2
            // 
            this.numMaintenanceTime2.Location = new System.Drawing.Point(64, 398);
            this.numMaintenanceTime2.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime2.Name = "numMaintenanceTime2";
            this.numMaintenanceTime2.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime2.TabIndex = 4;
            this.numMaintenanceTime2.Visible = false;
            this.numMaintenanceTime2.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceTime1
            // 
            this.numMaintenanceTime1.Location = new System.Drawing.Point(9, 398);
            this.numMaintenanceTime1.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceTime1.Name = "numMaintenanceTime1";
            this.numMaintenanceTime1.Size = new System.Drawing.Size(58, 21);
            this.numMaintenanceTime1.TabIndex = 4;
            this.numMaintenanceTime1.Visible = false;
            this.numMaintenanceTime1.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numFatigueDrivingTime
            // 
            this.numFatigueDrivingTime.Location = new System.Drawing.Point(298, 156);
            this.numFatigueDrivingTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numFatigueDrivingTime.Name = "numFatigueDrivingTime";
            this.numFatigueDrivingTime.Size = new System.Drawing.Size(60, 21);
            this.numFatigueDrivingTime.TabIndex = 4;
            this.numFatigueDrivingTime.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numFatigueDrivingTime.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo8
            // 
            this.numMaintenanceOdo8.Location = new System.Drawing.Point(394, 355);
            this.numMaintenanceOdo8.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo8.Name = "numMaintenanceOdo8";
            this.numMaintenanceOdo8.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo8.TabIndex = 4;
            this.numMaintenanceOdo8.Visible = false;
            this.numMaintenanceOdo8.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo7
            // 
            this.numMaintenanceOdo7.Location = new System.Drawing.Point(342, 355);
            this.numMaintenanceOdo7.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo7.Name = "numMaintenanceOdo7";
            this.numMaintenanceOdo7.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo7.TabIndex = 4;
            this.numMaintenanceOdo7.Visible = false;
            this.numMaintenanceOdo7.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo6
            // 
            this.numMaintenanceOdo6.Location = new System.Drawing.Point(285, 355);
            this.numMaintenanceOdo6.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo6.Name = "numMaintenanceOdo6";
            this.numMaintenanceOdo6.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo6.TabIndex = 4;
            this.numMaintenanceOdo6.Visible = false;
            this.numMaintenanceOdo6.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo5
            // 
            this.numMaintenanceOdo5.Location = new System.Drawing.Point(228, 355);
            this.numMaintenanceOdo5.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo5.Name = "numMaintenanceOdo5";
            this.numMaintenanceOdo5.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo5.TabIndex = 4;
            this.numMaintenanceOdo5.Visible = false;
            this.numMaintenanceOdo5.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo4
            // 
            this.numMaintenanceOdo4.Location = new System.Drawing.Point(172, 356);
            this.numMaintenanceOdo4.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo4.Name = "numMaintenanceOdo4";
            this.numMaintenanceOdo4.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo4.TabIndex = 4;
            this.numMaintenanceOdo4.Visible = false;
            this.numMaintenanceOdo4.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo3
            // 
            this.numMaintenanceOdo3.Location = new System.Drawing.Point(117, 356);
            this.numMaintenanceOdo3.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo3.Name = "numMaintenanceOdo3";
            this.numMaintenanceOdo3.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo3.TabIndex = 4;
            this.numMaintenanceOdo3.Visible = false;
            this.numMaintenanceOdo3.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo2
            // 
            this.numMaintenanceOdo2.Location = new System.Drawing.Point(64, 356);
            this.numMaintenanceOdo2.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceOdo2.Name = "numMaintenanceOdo2";
            this.numMaintenanceOdo2.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo2.TabIndex = 4;
            this.numMaintenanceOdo2.Visible = false;
            this.numMaintenanceOdo2.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceOdo1
            // 
            this.numMaintenanceOdo1.Location = new System.Drawing.Point(7, 355);
            this.numMaintenanceOdo1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMaintenanceOdo1.Name = "numMaintenanceOdo1";
            this.numMaintenanceOdo1.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceOdo1.TabIndex = 4;
            this.numMaintenanceOdo1.Visible = false;
            this.numMaintenanceOdo1.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblByeCarDate
            // 
            this.lblByeCarDate.AutoSize = true;
            this.lblByeCarDate.Location = new System.Drawing.Point(7, 475);
            this.lblByeCarDate.Name = "lblByeCarDate";
            this.lblByeCarDate.Size = new System.Drawing.Size(110, 15);
            this.lblByeCarDate.TabIndex = 3;
            this.lblByeCarDate.Text = "Car Purchase Date";
            this.lblByeCarDate.Visible = false;
            // 
            // lblMaintenanceOdometers
            // 
            this.lblMaintenanceOdometers.AutoSize = true;
            this.lblMaintenanceOdometers.Location = new System.Drawing.Point(6, 333);
            this.lblMaintenanceOdometers.Name = "lblMaintenanceOdometers";
            this.lblMaintenanceOdometers.Size = new System.Drawing.Size(168, 15);
            this.lblMaintenanceOdometers.TabIndex = 3;
            this.lblMaintenanceOdometers.Text = "Maintenance Odometers(km)";
            this.lblMaintenanceOdometers.Visible = false;
            // 
            // numMaintenanceRuntime
            // 
            this.numMaintenanceRuntime.Location = new System.Drawing.Point(299, 443);
            this.numMaintenanceRuntime.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceRuntime.Name = "numMaintenanceRuntime";
            this.numMaintenanceRuntime.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceRuntime.TabIndex = 4;
            this.numMaintenanceRuntime.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numMaintenanceRuntime.Visible = false;
            this.numMaintenanceRuntime.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numFatigueDrivingParkingTime
            // 
            this.numFatigueDrivingParkingTime.Location = new System.Drawing.Point(298, 181);
            this.numFatigueDrivingParkingTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numFatigueDrivingParkingTime.Name = "numFatigueDrivingParkingTime";
            this.numFatigueDrivingParkingTime.Size = new System.Drawing.Size(60, 21);
            this.numFatigueDrivingParkingTime.TabIndex = 4;
            this.numFatigueDrivingParkingTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numFatigueDrivingParkingTime.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numMaintenanceReminder
            // 
            this.numMaintenanceReminder.Location = new System.Drawing.Point(299, 418);
            this.numMaintenanceReminder.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numMaintenanceReminder.Name = "numMaintenanceReminder";
            this.numMaintenanceReminder.Size = new System.Drawing.Size(60, 21);
            this.numMaintenanceReminder.TabIndex = 4;
            this.numMaintenanceReminder.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numMaintenanceReminder.Visible = false;
            this.numMaintenanceReminder.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblAutoEmission
            // 
            this.lblAutoEmission.AutoSize = true;
            this.lblAutoEmission.Location = new System.Drawing.Point(7, 230);
            this.lblAutoEmission.Name = "lblAutoEmission";
            this.lblAutoEmission.Size = new System.Drawing.Size(85, 15);
            this.lblAutoEmission.TabIndex = 3;
            this.lblAutoEmission.Text = "Auto Emission";
            // 
            // lblLowFuel
            // 
            this.lblLowFuel.AutoSize = true;
            this.lblLowFuel.Location = new System.Drawing.Point(7, 208);
            this.lblLowFuel.Name = "lblLowFuel";
            this.lblLowFuel.Size = new System.Drawing.Size(92, 15);
            this.lblLowFuel.TabIndex = 3;
            this.lblLowFuel.Text = "Low Fuel Alarm";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.txtVIN);
            this.panel37.Controls.Add(this.btnWriteVIN);
            this.panel37.Controls.Add(this.lblVIN);
            this.panel37.Controls.Add(this.lblCoolantTemperature);
            this.panel37.Controls.Add(this.label7);
            this.panel37.Controls.Add(this.numCoolantTemperatureLow);
            this.panel37.Controls.Add(this.numCoolantTemperatureHigh);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(3, 17);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(947, 38);
            this.panel37.TabIndex = 31;
            // 
            // txtVIN
            // 
            this.txtVIN.Location = new System.Drawing.Point(68, 6);
            this.txtVIN.MaxLength = 17;
            this.txtVIN.Name = "txtVIN";
            this.txtVIN.Size = new System.Drawing.Size(221, 21);
            this.txtVIN.TabIndex = 1;
            // 
            // btnWriteVIN
            // 
            this.btnWriteVIN.Location = new System.Drawing.Point(311, 5);
            this.btnWriteVIN.Name = "btnWriteVIN";
            this.btnWriteVIN.Size = new System.Drawing.Size(134, 23);
            this.btnWriteVIN.TabIndex = 28;
            this.btnWriteVIN.Text = "Write";
            this.btnWriteVIN.UseVisualStyleBackColor = true;
            this.btnWriteVIN.Click += new System.EventHandler(this.btnWriteVIN_Click);
            // 
            // lblVIN
            // 
            this.lblVIN.AutoSize = true;
            this.lblVIN.Location = new System.Drawing.Point(14, 9);
            this.lblVIN.Name = "lblVIN";
            this.lblVIN.Size = new System.Drawing.Size(26, 15);
            this.lblVIN.TabIndex = 0;
            this.lblVIN.Text = "VIN";
            // 
            // lblCoolantTemperature
            // 
            this.lblCoolantTemperature.AutoSize = true;
            this.lblCoolantTemperature.Location = new System.Drawing.Point(479, 9);
            this.lblCoolantTemperature.Name = "lblCoolantTemperature";
            this.lblCoolantTemperature.Size = new System.Drawing.Size(123, 15);
            this.lblCoolantTemperature.TabIndex = 3;
            this.lblCoolantTemperature.Text = "Coolant Temperature";
            this.lblCoolantTemperature.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(917, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "℃";
            this.label7.Visible = false;
            // 
            // numCoolantTemperatureLow
            // 
            this.numCoolantTemperatureLow.Location = new System.Drawing.Point(741, 6);
            this.numCoolantTemperatureLow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCoolantTemperatureLow.Name = "numCoolantTemperatureLow";
            this.numCoolantTemperatureLow.Size = new System.Drawing.Size(60, 21);
            this.numCoolantTemperatureLow.TabIndex = 4;
            this.numCoolantTemperatureLow.Visible = false;
            // 
            // numCoolantTemperatureHigh
            // 
            this.numCoolantTemperatureHigh.Location = new System.Drawing.Point(853, 6);
            this.numCoolantTemperatureHigh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCoolantTemperatureHigh.Name = "numCoolantTemperatureHigh";
            this.numCoolantTemperatureHigh.Size = new System.Drawing.Size(60, 21);
            this.numCoolantTemperatureHigh.TabIndex = 4;
            this.numCoolantTemperatureHigh.Visible = false;
            // 
            // pagLog
            // 
            this.pagLog.Controls.Add(this.panGrid);
            this.pagLog.Controls.Add(this.panMaxSpeedAltitude);
            this.pagLog.Controls.Add(this.toolStrip1);
            this.pagLog.Location = new System.Drawing.Point(4, 27);
            this.pagLog.Name = "pagLog";
            this.pagLog.Size = new System.Drawing.Size(953, 579);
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
            this.panGrid.Size = new System.Drawing.Size(953, 340);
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
            this.grvTrip.Size = new System.Drawing.Size(953, 340);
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
        }
    }
}
