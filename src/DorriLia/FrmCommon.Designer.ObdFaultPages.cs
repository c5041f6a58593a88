/*
 * Sets layout, value ranges and event handlers for the OBD alarm, fault-search and
 * extended-settings controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// In each decimal int array, the fourth element holds sign and scale:
        /// {127,0,0,-2147483648} is -127 and {99,0,0,65536} is 9.9.
        /// </summary>
        private void InitializeComponentPart5()
        {
    		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
    		System.Windows.Forms.DataGridViewCellStyle faultHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
    		// 
    		// numShortBank2Low
    		// 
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
    		this.numLongBank1High.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
    		this.numLongBank1High.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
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
    		this.numLongBank1Low.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
    		this.numLongBank1Low.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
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
    		this.numShortBank1High.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
    		this.numShortBank1High.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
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
    		this.numShortBank1Low.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
    		this.numShortBank1Low.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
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
    		this.gboxAlarmValue.Controls.Add(this.pnlOBDMaintian);
    		this.gboxAlarmValue.Controls.Add(this.lblShowDownValue);
    		this.gboxAlarmValue.Controls.Add(this.btnWriteOBDAlarm);
    		this.gboxAlarmValue.Controls.Add(this.lblHardAcceleration);
    		this.gboxAlarmValue.Controls.Add(this.lblT);
    		this.gboxAlarmValue.Controls.Add(this.label6);
    		this.gboxAlarmValue.Controls.Add(this.numCoolantMaxTemperature);
    		this.gboxAlarmValue.Controls.Add(this.lblEngineMaxRPM);
    		this.gboxAlarmValue.Controls.Add(this.lblTemp1);
    		this.gboxAlarmValue.Controls.Add(this.lblCoolantMaxTemperature);
    		this.gboxAlarmValue.Controls.Add(this.numSlowDownValue);
    		this.gboxAlarmValue.Controls.Add(this.lblParkingNotTurnOffTime);
    		this.gboxAlarmValue.Controls.Add(this.numHardAccelerationValue);
    		this.gboxAlarmValue.Controls.Add(this.lblmin2);
    		this.gboxAlarmValue.Controls.Add(this.lblFatigueDrivingTime);
    		this.gboxAlarmValue.Controls.Add(this.lblMinute);
    		this.gboxAlarmValue.Controls.Add(this.numMaxRPM);
    		this.gboxAlarmValue.Controls.Add(this.lblm5);
    		this.gboxAlarmValue.Controls.Add(this.lblFatigueDriveingParkingTime);
    		this.gboxAlarmValue.Controls.Add(this.lblRPM);
    		this.gboxAlarmValue.Controls.Add(this.lblms22);
    		this.gboxAlarmValue.Controls.Add(this.numParkingNotTurnOffTime);
    		this.gboxAlarmValue.Controls.Add(this.lblms2);
    		this.gboxAlarmValue.Controls.Add(this.numAutoEmission);
    		this.gboxAlarmValue.Controls.Add(this.numLowFuel);
    		this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingTime);
    		this.gboxAlarmValue.Controls.Add(this.numFatigueDrivingParkingTime);
    		this.gboxAlarmValue.Controls.Add(this.lblAutoEmission);
    		this.gboxAlarmValue.Controls.Add(this.lblLowFuel);
    		this.gboxAlarmValue.Dock = System.Windows.Forms.DockStyle.Left;
    		this.gboxAlarmValue.Location = new System.Drawing.Point(3, 55);
    		this.gboxAlarmValue.Name = "gboxAlarmValue";
    		this.gboxAlarmValue.Size = new System.Drawing.Size(545, 626);
    		this.gboxAlarmValue.TabIndex = 32;
    		this.gboxAlarmValue.TabStop = false;
    		this.gboxAlarmValue.Text = "Alarm Value";
    		// 
    		// pnlOBDMaintian
    		// 
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo2);
    		this.pnlOBDMaintian.Controls.Add(this.datBuyCar);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceReminder);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceRuntime);
    		this.pnlOBDMaintian.Controls.Add(this.lblMaintenanceOdometers);
    		this.pnlOBDMaintian.Controls.Add(this.lblByeCarDate);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo1);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo3);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo4);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo5);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo6);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo7);
    		this.pnlOBDMaintian.Controls.Add(this.lbls2);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceOdo8);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime1);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime2);
    		this.pnlOBDMaintian.Controls.Add(this.lblm2);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime3);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime4);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime5);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime6);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime7);
    		this.pnlOBDMaintian.Controls.Add(this.numMaintenanceTime8);
    		this.pnlOBDMaintian.Controls.Add(this.lblMaintenanceRunTime);
    		this.pnlOBDMaintian.Controls.Add(this.lblMaintenanceTime);
    		this.pnlOBDMaintian.Controls.Add(this.lblMaintenanceReminder);
    		this.pnlOBDMaintian.Location = new System.Drawing.Point(3, 254);
    		this.pnlOBDMaintian.Name = "pnlOBDMaintian";
    		this.pnlOBDMaintian.Size = new System.Drawing.Size(511, 201);
    		this.pnlOBDMaintian.TabIndex = 30;
    		// 
    		// numMaintenanceOdo2
    		// 
    		this.numMaintenanceOdo2.Location = new System.Drawing.Point(65, 36);
    		this.numMaintenanceOdo2.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo2.Name = "numMaintenanceOdo2";
    		this.numMaintenanceOdo2.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo2.TabIndex = 4;
    		this.numMaintenanceOdo2.Visible = false;
    		this.numMaintenanceOdo2.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// datBuyCar
    		// 
    		this.datBuyCar.Location = new System.Drawing.Point(297, 156);
    		this.datBuyCar.Name = "datBuyCar";
    		this.datBuyCar.Size = new System.Drawing.Size(120, 21);
    		this.datBuyCar.TabIndex = 29;
    		this.datBuyCar.Visible = false;
    		// 
    		// numMaintenanceReminder
    		// 
    		this.numMaintenanceReminder.Location = new System.Drawing.Point(297, 106);
    		this.numMaintenanceReminder.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceReminder.Name = "numMaintenanceReminder";
    		this.numMaintenanceReminder.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceReminder.TabIndex = 4;
    		this.numMaintenanceReminder.Value = new decimal(new int[] { 5000, 0, 0, 0 });
    		this.numMaintenanceReminder.Visible = false;
    		this.numMaintenanceReminder.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceRuntime
    		// 
    		this.numMaintenanceRuntime.Location = new System.Drawing.Point(297, 132);
    		this.numMaintenanceRuntime.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceRuntime.Name = "numMaintenanceRuntime";
    		this.numMaintenanceRuntime.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceRuntime.TabIndex = 4;
    		this.numMaintenanceRuntime.Value = new decimal(new int[] { 90, 0, 0, 0 });
    		this.numMaintenanceRuntime.Visible = false;
    		this.numMaintenanceRuntime.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// lblMaintenanceOdometers
    		// 
    		this.lblMaintenanceOdometers.AutoSize = true;
    		this.lblMaintenanceOdometers.Location = new System.Drawing.Point(4, 14);
    		this.lblMaintenanceOdometers.Name = "lblMaintenanceOdometers";
    		this.lblMaintenanceOdometers.Size = new System.Drawing.Size(168, 15);
    		this.lblMaintenanceOdometers.TabIndex = 3;
    		this.lblMaintenanceOdometers.Text = "Maintenance Odometers(km)";
    		this.lblMaintenanceOdometers.Visible = false;
    		// 
    		// lblByeCarDate
    		// 
    		this.lblByeCarDate.AutoSize = true;
    		this.lblByeCarDate.Location = new System.Drawing.Point(5, 164);
    		this.lblByeCarDate.Name = "lblByeCarDate";
    		this.lblByeCarDate.Size = new System.Drawing.Size(110, 15);
    		this.lblByeCarDate.TabIndex = 3;
    		this.lblByeCarDate.Text = "Car Purchase Date";
    		this.lblByeCarDate.Visible = false;
    		// 
    		// numMaintenanceOdo1
    		// 
    		this.numMaintenanceOdo1.Location = new System.Drawing.Point(5, 36);
    		this.numMaintenanceOdo1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
    		this.numMaintenanceOdo1.Name = "numMaintenanceOdo1";
    		this.numMaintenanceOdo1.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo1.TabIndex = 4;
    		this.numMaintenanceOdo1.Visible = false;
    		this.numMaintenanceOdo1.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceOdo3
    		// 
    		this.numMaintenanceOdo3.Location = new System.Drawing.Point(122, 36);
    		this.numMaintenanceOdo3.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo3.Name = "numMaintenanceOdo3";
    		this.numMaintenanceOdo3.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo3.TabIndex = 4;
    		this.numMaintenanceOdo3.Visible = false;
    		this.numMaintenanceOdo3.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceOdo4
    		// 
    		this.numMaintenanceOdo4.Location = new System.Drawing.Point(183, 36);
    		this.numMaintenanceOdo4.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo4.Name = "numMaintenanceOdo4";
    		this.numMaintenanceOdo4.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo4.TabIndex = 4;
    		this.numMaintenanceOdo4.Visible = false;
    		this.numMaintenanceOdo4.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceOdo5
    		// 
    		this.numMaintenanceOdo5.Location = new System.Drawing.Point(239, 36);
    		this.numMaintenanceOdo5.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo5.Name = "numMaintenanceOdo5";
    		this.numMaintenanceOdo5.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo5.TabIndex = 4;
    		this.numMaintenanceOdo5.Visible = false;
    		this.numMaintenanceOdo5.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceOdo6
    		// 
    		this.numMaintenanceOdo6.Location = new System.Drawing.Point(297, 36);
    		this.numMaintenanceOdo6.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo6.Name = "numMaintenanceOdo6";
    		this.numMaintenanceOdo6.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo6.TabIndex = 4;
    		this.numMaintenanceOdo6.Visible = false;
    		this.numMaintenanceOdo6.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceOdo7
    		// 
    		this.numMaintenanceOdo7.Location = new System.Drawing.Point(357, 36);
    		this.numMaintenanceOdo7.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo7.Name = "numMaintenanceOdo7";
    		this.numMaintenanceOdo7.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo7.TabIndex = 4;
    		this.numMaintenanceOdo7.Visible = false;
    		this.numMaintenanceOdo7.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// lbls2
    		// 
    		this.lbls2.AutoSize = true;
    		this.lbls2.Location = new System.Drawing.Point(363, 138);
    		this.lbls2.Name = "lbls2";
    		this.lbls2.Size = new System.Drawing.Size(26, 15);
    		this.lbls2.TabIndex = 5;
    		this.lbls2.Text = "day";
    		this.lbls2.Visible = false;
    		// 
    		// numMaintenanceOdo8
    		// 
    		this.numMaintenanceOdo8.Location = new System.Drawing.Point(419, 36);
    		this.numMaintenanceOdo8.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceOdo8.Name = "numMaintenanceOdo8";
    		this.numMaintenanceOdo8.Size = new System.Drawing.Size(60, 21);
    		this.numMaintenanceOdo8.TabIndex = 4;
    		this.numMaintenanceOdo8.Visible = false;
    		this.numMaintenanceOdo8.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime1
    		// 
    		this.numMaintenanceTime1.Location = new System.Drawing.Point(7, 79);
    		this.numMaintenanceTime1.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime1.Name = "numMaintenanceTime1";
    		this.numMaintenanceTime1.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime1.TabIndex = 4;
    		this.numMaintenanceTime1.Visible = false;
    		this.numMaintenanceTime1.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime2
    		// 
    		this.numMaintenanceTime2.Location = new System.Drawing.Point(65, 78);
    		this.numMaintenanceTime2.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime2.Name = "numMaintenanceTime2";
    		this.numMaintenanceTime2.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime2.TabIndex = 4;
    		this.numMaintenanceTime2.Visible = false;
    		this.numMaintenanceTime2.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// lblm2
    		// 
    		this.lblm2.AutoSize = true;
    		this.lblm2.Location = new System.Drawing.Point(363, 112);
    		this.lblm2.Name = "lblm2";
    		this.lblm2.Size = new System.Drawing.Size(24, 15);
    		this.lblm2.TabIndex = 5;
    		this.lblm2.Text = "km";
    		this.lblm2.Visible = false;
    		// 
    		// numMaintenanceTime3
    		// 
    		this.numMaintenanceTime3.Location = new System.Drawing.Point(122, 78);
    		this.numMaintenanceTime3.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime3.Name = "numMaintenanceTime3";
    		this.numMaintenanceTime3.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime3.TabIndex = 4;
    		this.numMaintenanceTime3.Visible = false;
    		this.numMaintenanceTime3.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime4
    		// 
    		this.numMaintenanceTime4.Location = new System.Drawing.Point(183, 79);
    		this.numMaintenanceTime4.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime4.Name = "numMaintenanceTime4";
    		this.numMaintenanceTime4.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime4.TabIndex = 4;
    		this.numMaintenanceTime4.Visible = false;
    		this.numMaintenanceTime4.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime5
    		// 
    		this.numMaintenanceTime5.Location = new System.Drawing.Point(239, 79);
    		this.numMaintenanceTime5.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime5.Name = "numMaintenanceTime5";
    		this.numMaintenanceTime5.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime5.TabIndex = 4;
    		this.numMaintenanceTime5.Visible = false;
    		this.numMaintenanceTime5.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime6
    		// 
    		this.numMaintenanceTime6.Location = new System.Drawing.Point(296, 79);
    		this.numMaintenanceTime6.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime6.Name = "numMaintenanceTime6";
    		this.numMaintenanceTime6.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime6.TabIndex = 4;
    		this.numMaintenanceTime6.Visible = false;
    		this.numMaintenanceTime6.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime7
    		// 
    		this.numMaintenanceTime7.Location = new System.Drawing.Point(357, 79);
    		this.numMaintenanceTime7.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime7.Name = "numMaintenanceTime7";
    		this.numMaintenanceTime7.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime7.TabIndex = 4;
    		this.numMaintenanceTime7.Visible = false;
    		this.numMaintenanceTime7.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numMaintenanceTime8
    		// 
    		this.numMaintenanceTime8.Location = new System.Drawing.Point(419, 79);
    		this.numMaintenanceTime8.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
    		this.numMaintenanceTime8.Name = "numMaintenanceTime8";
    		this.numMaintenanceTime8.Size = new System.Drawing.Size(58, 21);
    		this.numMaintenanceTime8.TabIndex = 4;
    		this.numMaintenanceTime8.Visible = false;
    		this.numMaintenanceTime8.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// lblMaintenanceRunTime
    		// 
    		this.lblMaintenanceRunTime.AutoSize = true;
    		this.lblMaintenanceRunTime.Location = new System.Drawing.Point(5, 138);
    		this.lblMaintenanceRunTime.Name = "lblMaintenanceRunTime";
    		this.lblMaintenanceRunTime.Size = new System.Drawing.Size(129, 15);
    		this.lblMaintenanceRunTime.TabIndex = 3;
    		this.lblMaintenanceRunTime.Text = "Maintenance Runtime";
    		this.lblMaintenanceRunTime.Visible = false;
    		// 
    		// lblMaintenanceTime
    		// 
    		this.lblMaintenanceTime.AutoSize = true;
    		this.lblMaintenanceTime.Location = new System.Drawing.Point(5, 60);
    		this.lblMaintenanceTime.Name = "lblMaintenanceTime";
    		this.lblMaintenanceTime.Size = new System.Drawing.Size(159, 15);
    		this.lblMaintenanceTime.TabIndex = 3;
    		this.lblMaintenanceTime.Text = "Maintenance Time(Months)";
    		this.lblMaintenanceTime.Visible = false;
    		this.lblMaintenanceTime.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// lblMaintenanceReminder
    		// 
    		this.lblMaintenanceReminder.AutoSize = true;
    		this.lblMaintenanceReminder.Location = new System.Drawing.Point(5, 112);
    		this.lblMaintenanceReminder.Name = "lblMaintenanceReminder";
    		this.lblMaintenanceReminder.Size = new System.Drawing.Size(137, 15);
    		this.lblMaintenanceReminder.TabIndex = 3;
    		this.lblMaintenanceReminder.Text = "Maintenance Reminder";
    		this.lblMaintenanceReminder.Visible = false;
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
    		this.btnWriteOBDAlarm.Location = new System.Drawing.Point(385, 467);
    		this.btnWriteOBDAlarm.Name = "btnWriteOBDAlarm";
    		this.btnWriteOBDAlarm.Size = new System.Drawing.Size(125, 23);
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
    		this.numCoolantMaxTemperature.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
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
    		// numSlowDownValue
    		// 
    		this.numSlowDownValue.Location = new System.Drawing.Point(298, 30);
    		this.numSlowDownValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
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
    		// numHardAccelerationValue
    		// 
    		this.numHardAccelerationValue.Location = new System.Drawing.Point(298, 56);
    		this.numHardAccelerationValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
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
    		this.numMaxRPM.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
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
    		this.numParkingNotTurnOffTime.Maximum = new decimal(new int[] { 1092, 0, 0, 0 });
    		this.numParkingNotTurnOffTime.Name = "numParkingNotTurnOffTime";
    		this.numParkingNotTurnOffTime.Size = new System.Drawing.Size(60, 21);
    		this.numParkingNotTurnOffTime.TabIndex = 4;
    		this.numParkingNotTurnOffTime.Value = new decimal(new int[] { 20, 0, 0, 0 });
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
    		// numAutoEmission
    		// 
    		this.numAutoEmission.DecimalPlaces = 1;
    		this.numAutoEmission.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
    		this.numAutoEmission.Location = new System.Drawing.Point(299, 228);
    		this.numAutoEmission.Maximum = new decimal(new int[] { 99, 0, 0, 65536 });
    		this.numAutoEmission.Name = "numAutoEmission";
    		this.numAutoEmission.Size = new System.Drawing.Size(60, 21);
    		this.numAutoEmission.TabIndex = 4;
    		this.numAutoEmission.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numLowFuel
    		// 
    		this.numLowFuel.Location = new System.Drawing.Point(299, 204);
    		this.numLowFuel.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
    		this.numLowFuel.Name = "numLowFuel";
    		this.numLowFuel.Size = new System.Drawing.Size(60, 21);
    		this.numLowFuel.TabIndex = 4;
    		this.numLowFuel.Value = new decimal(new int[] { 15, 0, 0, 0 });
    		this.numLowFuel.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numFatigueDrivingTime
    		// 
    		this.numFatigueDrivingTime.Location = new System.Drawing.Point(298, 156);
    		this.numFatigueDrivingTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
    		this.numFatigueDrivingTime.Name = "numFatigueDrivingTime";
    		this.numFatigueDrivingTime.Size = new System.Drawing.Size(60, 21);
    		this.numFatigueDrivingTime.TabIndex = 4;
    		this.numFatigueDrivingTime.Value = new decimal(new int[] { 240, 0, 0, 0 });
    		this.numFatigueDrivingTime.Leave += new System.EventHandler(this.RecoverNum);
    		// 
    		// numFatigueDrivingParkingTime
    		// 
    		this.numFatigueDrivingParkingTime.Location = new System.Drawing.Point(298, 181);
    		this.numFatigueDrivingParkingTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
    		this.numFatigueDrivingParkingTime.Name = "numFatigueDrivingParkingTime";
    		this.numFatigueDrivingParkingTime.Size = new System.Drawing.Size(60, 21);
    		this.numFatigueDrivingParkingTime.TabIndex = 4;
    		this.numFatigueDrivingParkingTime.Value = new decimal(new int[] { 20, 0, 0, 0 });
    		this.numFatigueDrivingParkingTime.Leave += new System.EventHandler(this.RecoverNum);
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
    		this.panel37.Size = new System.Drawing.Size(1186, 38);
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
    		this.btnWriteVIN.Size = new System.Drawing.Size(125, 23);
    		this.btnWriteVIN.TabIndex = 28;
    		this.btnWriteVIN.Text = "Write";
    		this.btnWriteVIN.UseVisualStyleBackColor = true;
    		this.btnWriteVIN.Visible = false;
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
    		this.lblCoolantTemperature.Location = new System.Drawing.Point(563, 6);
    		this.lblCoolantTemperature.Name = "lblCoolantTemperature";
    		this.lblCoolantTemperature.Size = new System.Drawing.Size(123, 15);
    		this.lblCoolantTemperature.TabIndex = 3;
    		this.lblCoolantTemperature.Text = "Coolant Temperature";
    		this.lblCoolantTemperature.Visible = false;
    		// 
    		// label7
    		// 
    		this.label7.AutoSize = true;
    		this.label7.Location = new System.Drawing.Point(1001, 3);
    		this.label7.Name = "label7";
    		this.label7.Size = new System.Drawing.Size(19, 15);
    		this.label7.TabIndex = 5;
    		this.label7.Text = "℃";
    		this.label7.Visible = false;
    		// 
    		// numCoolantTemperatureLow
    		// 
    		this.numCoolantTemperatureLow.Location = new System.Drawing.Point(825, 3);
    		this.numCoolantTemperatureLow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
    		this.numCoolantTemperatureLow.Name = "numCoolantTemperatureLow";
    		this.numCoolantTemperatureLow.Size = new System.Drawing.Size(60, 21);
    		this.numCoolantTemperatureLow.TabIndex = 4;
    		this.numCoolantTemperatureLow.Visible = false;
    		// 
    		// numCoolantTemperatureHigh
    		// 
    		this.numCoolantTemperatureHigh.Location = new System.Drawing.Point(937, 3);
    		this.numCoolantTemperatureHigh.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
    		this.numCoolantTemperatureHigh.Name = "numCoolantTemperatureHigh";
    		this.numCoolantTemperatureHigh.Size = new System.Drawing.Size(60, 21);
    		this.numCoolantTemperatureHigh.TabIndex = 4;
    		this.numCoolantTemperatureHigh.Visible = false;
    		// 
    		// pagFault
    		// 
    		this.pagFault.BackColor = System.Drawing.Color.White;
    		this.pagFault.Controls.Add(this.grvFault);
    		this.pagFault.Controls.Add(this.plnmsg);
    		this.pagFault.Controls.Add(this.dtpFaultBefore);
    		this.pagFault.Controls.Add(this.dtpFaultAfter);
    		this.pagFault.Controls.Add(this.toolStrip2);
    		this.pagFault.Location = new System.Drawing.Point(4, 27);
    		this.pagFault.Name = "pagFault";
    		this.pagFault.Size = new System.Drawing.Size(1192, 682);
    		this.pagFault.TabIndex = 5;
    		this.pagFault.Text = "Fault";
    		// 
    		// grvFault
    		// 
    		this.grvFault.AllowUserToAddRows = false;
    		this.grvFault.AllowUserToDeleteRows = false;
    		faultHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    		faultHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
    		faultHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    		faultHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
    		faultHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    		faultHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    		faultHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    		this.grvFault.ColumnHeadersDefaultCellStyle = faultHeaderStyle;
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
    		this.grvFault.Size = new System.Drawing.Size(1192, 651);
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
    		// plnmsg
    		// 
    		this.plnmsg.AutoSize = true;
    		this.plnmsg.Location = new System.Drawing.Point(1084, 478);
    		this.plnmsg.Name = "plnmsg";
    		this.plnmsg.Size = new System.Drawing.Size(46, 10);
    		this.plnmsg.TabIndex = 41;
    		this.plnmsg.Visible = false;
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
    		// toolStrip2
    		// 
    		this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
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
    		this.butFaultExportToCSV,
    		this.toolStripButton6});
    		this.toolStrip2.Location = new System.Drawing.Point(0, 0);
    		this.toolStrip2.Name = "toolStrip2";
    		this.toolStrip2.Size = new System.Drawing.Size(1192, 31);
    		this.toolStrip2.TabIndex = 20;
    		this.toolStrip2.Text = "toolStrip2";
    		// 
    		// btnReadOBDProblem
    		// 
    		this.btnReadOBDProblem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.btnReadOBDProblem.Image = ((System.Drawing.Image)(resources.GetObject("btnReadOBDProblem.Image")));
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
    		// 
    		// lblSearchFault
    		// 
    		this.lblSearchFault.ForeColor = System.Drawing.Color.White;
    		this.lblSearchFault.Name = "lblSearchFault";
    		this.lblSearchFault.Size = new System.Drawing.Size(47, 28);
    		this.lblSearchFault.Text = "Search";
    		// 
    		// cmbFaultSearchIMEI
    		// 
    		this.cmbFaultSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    		this.cmbFaultSearchIMEI.Name = "cmbFaultSearchIMEI";
    		this.cmbFaultSearchIMEI.Size = new System.Drawing.Size(130, 31);
    		this.cmbFaultSearchIMEI.Click += new System.EventHandler(this.cmbFaultSearchIMEI_Click);
    		// 
    		// lblFromFault
    		// 
    		this.lblFromFault.ForeColor = System.Drawing.Color.White;
    		this.lblFromFault.Name = "lblFromFault";
    		this.lblFromFault.Size = new System.Drawing.Size(38, 28);
    		this.lblFromFault.Text = "From";
    		// 
    		// lblToFault
    		// 
    		this.lblToFault.ForeColor = System.Drawing.Color.White;
    		this.lblToFault.Name = "lblToFault";
    		this.lblToFault.Size = new System.Drawing.Size(23, 28);
    		this.lblToFault.Text = "To";
    		// 
    		// butFaultSearch
    		// 
    		this.butFaultSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.butFaultSearch.Image = ((System.Drawing.Image)(resources.GetObject("butFaultSearch.Image")));
    		this.butFaultSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
    		this.butFaultSearch.Name = "butFaultSearch";
    		this.butFaultSearch.Size = new System.Drawing.Size(23, 28);
    		this.butFaultSearch.Text = "Search";
    		this.butFaultSearch.Click += new System.EventHandler(this.butFaultSearch_Click);
    		// 
    		// btnFaultExportToKML
    		// 
    		this.btnFaultExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.btnFaultExportToKML.Image = ((System.Drawing.Image)(resources.GetObject("btnFaultExportToKML.Image")));
    		this.btnFaultExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
    		this.btnFaultExportToKML.Name = "btnFaultExportToKML";
    		this.btnFaultExportToKML.Size = new System.Drawing.Size(23, 28);
    		this.btnFaultExportToKML.Text = "Export to KML";
    		this.btnFaultExportToKML.Click += new System.EventHandler(this.btnFaultExportToKML_Click);
    		// 
    		// btnFaultExportToExcel
    		// 
    		this.btnFaultExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.btnFaultExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnFaultExportToExcel.Image")));
    		this.btnFaultExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
    		this.btnFaultExportToExcel.Name = "btnFaultExportToExcel";
    		this.btnFaultExportToExcel.Size = new System.Drawing.Size(23, 28);
    		this.btnFaultExportToExcel.Text = "Export to Excel";
    		this.btnFaultExportToExcel.Click += new System.EventHandler(this.btnFaultExportToExcel_Click);
    		// 
    		// butFaultExportToCSV
    		// 
    		this.butFaultExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.butFaultExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("butFaultExportToCSV.Image")));
    		this.butFaultExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
    		this.butFaultExportToCSV.Name = "butFaultExportToCSV";
    		this.butFaultExportToCSV.Size = new System.Drawing.Size(23, 28);
    		this.butFaultExportToCSV.Text = "Export to CSV";
    		this.butFaultExportToCSV.Click += new System.EventHandler(this.butFaultExportToCSV_Click);
    		// 
    		// toolStripButton6
    		// 
    		this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    		this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
    		this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
    		this.toolStripButton6.Name = "toolStripButton6";
    		this.toolStripButton6.Size = new System.Drawing.Size(23, 28);
    		this.toolStripButton6.Text = "toolStripButton6";
    		// 
    		// PagExtended
    		// 
    		this.PagExtended.BackColor = System.Drawing.Color.White;
    		this.PagExtended.Controls.Add(this.grpAccDecAlarm);
    		this.PagExtended.Controls.Add(this.grpOilSensor);
    		this.PagExtended.Controls.Add(this.grpParTable);
    		this.PagExtended.Controls.Add(this.gboxSysOutput);
    		this.PagExtended.Controls.Add(this.grpGpsFilter);
    		this.PagExtended.Controls.Add(this.lblMessage);
    		this.PagExtended.Controls.Add(this.grpPeriSet);
    		this.PagExtended.Location = new System.Drawing.Point(4, 27);
    		this.PagExtended.Name = "PagExtended";
    		this.PagExtended.Size = new System.Drawing.Size(1192, 682);
    		this.PagExtended.TabIndex = 10;
    		this.PagExtended.Text = "Extended";
    		// 
    		// grpAccDecAlarm
    		// 
    		this.grpAccDecAlarm.Controls.Add(this.btnAccDecAlarm);
    		this.grpAccDecAlarm.Controls.Add(this.label36);
    		this.grpAccDecAlarm.Controls.Add(this.label35);
    		this.grpAccDecAlarm.Controls.Add(this.label34);
    		this.grpAccDecAlarm.Controls.Add(this.label32);
    		this.grpAccDecAlarm.Controls.Add(this.numDecArmDut);
    		this.grpAccDecAlarm.Controls.Add(this.lblDecArmDut);
    		this.grpAccDecAlarm.Controls.Add(this.numAccArmDut);
    		this.grpAccDecAlarm.Controls.Add(this.lblAccArmDut);
    		this.grpAccDecAlarm.Controls.Add(this.numDecArmVal);
    		this.grpAccDecAlarm.Controls.Add(this.lblDecArmVal);
    		this.grpAccDecAlarm.Controls.Add(this.numAccArmVal);
    		this.grpAccDecAlarm.Controls.Add(this.lblAccArmVal);
    		this.grpAccDecAlarm.Location = new System.Drawing.Point(7, 389);
    		this.grpAccDecAlarm.Name = "grpAccDecAlarm";
    		this.grpAccDecAlarm.Size = new System.Drawing.Size(547, 111);
    		this.grpAccDecAlarm.TabIndex = 123;
    		this.grpAccDecAlarm.TabStop = false;
    		this.grpAccDecAlarm.Text = "Accelerate and decelerate alarm";
    		this.grpAccDecAlarm.Visible = false;
    		// 
    		// btnAccDecAlarm
    		// 
    		this.btnAccDecAlarm.Location = new System.Drawing.Point(442, 82);
    		this.btnAccDecAlarm.Name = "btnAccDecAlarm";
    		this.btnAccDecAlarm.Size = new System.Drawing.Size(95, 23);
    		this.btnAccDecAlarm.TabIndex = 42;
    		this.btnAccDecAlarm.Text = "Write";
    		this.btnAccDecAlarm.UseVisualStyleBackColor = true;
    		this.btnAccDecAlarm.Click += new System.EventHandler(this.btnAccDecAlarm_Click);
    		// 
    		// label36
    		// 
    		this.label36.AutoSize = true;
    		this.label36.Location = new System.Drawing.Point(219, 52);
    		this.label36.Name = "label36";
    		this.label36.Size = new System.Drawing.Size(27, 15);
    		this.label36.TabIndex = 55;
    		this.label36.Text = "mG";
    		// 
    		// label35
    		// 
    		this.label35.AutoSize = true;
    		this.label35.Location = new System.Drawing.Point(219, 25);
    		this.label35.Name = "label35";
    		this.label35.Size = new System.Drawing.Size(27, 15);
    		this.label35.TabIndex = 54;
    		this.label35.Text = "mG";
    		// 
    		// label34
    		// 
    		this.label34.AutoSize = true;
    		this.label34.Location = new System.Drawing.Point(497, 52);
    		this.label34.Name = "label34";
    		this.label34.Size = new System.Drawing.Size(38, 15);
    		this.label34.TabIndex = 53;
    		this.label34.Text = "10ms";
    		// 
    		// label32
    		// 
    		this.label32.AutoSize = true;
    		this.label32.Location = new System.Drawing.Point(497, 25);
    		this.label32.Name = "label32";
    		this.label32.Size = new System.Drawing.Size(38, 15);
    		this.label32.TabIndex = 52;
    		this.label32.Text = "10ms";
    		// 
    		// numDecArmDut
    		// 
    		this.numDecArmDut.Location = new System.Drawing.Point(430, 50);
    		this.numDecArmDut.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
    		this.numDecArmDut.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
    		this.numDecArmDut.Name = "numDecArmDut";
    		this.numDecArmDut.Size = new System.Drawing.Size(61, 21);
    		this.numDecArmDut.TabIndex = 50;
    		this.numDecArmDut.Value = new decimal(new int[] { 30, 0, 0, 0 });
    		// 
    		// lblDecArmDut
    		// 
    		this.lblDecArmDut.AutoSize = true;
    		this.lblDecArmDut.Location = new System.Drawing.Point(274, 52);
    		this.lblDecArmDut.Name = "lblDecArmDut";
    		this.lblDecArmDut.Size = new System.Drawing.Size(150, 15);
    		this.lblDecArmDut.TabIndex = 51;
    		this.lblDecArmDut.Text = "Decelerate alarm duration";
    		// 
    		// numAccArmDut
    		// 
    		this.numAccArmDut.Location = new System.Drawing.Point(430, 23);
    		this.numAccArmDut.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
    		this.numAccArmDut.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
    		this.numAccArmDut.Name = "numAccArmDut";
    		this.numAccArmDut.Size = new System.Drawing.Size(61, 21);
    		this.numAccArmDut.TabIndex = 48;
    		this.numAccArmDut.Value = new decimal(new int[] { 30, 0, 0, 0 });
    		// 
    		// lblAccArmDut
    		// 
    		this.lblAccArmDut.AutoSize = true;
    		this.lblAccArmDut.Location = new System.Drawing.Point(274, 25);
    		this.lblAccArmDut.Name = "lblAccArmDut";
    		this.lblAccArmDut.Size = new System.Drawing.Size(147, 15);
    		this.lblAccArmDut.TabIndex = 49;
    		this.lblAccArmDut.Text = "Accelerate alarm duration";
    		// 
    		// numDecArmVal
    		// 
    		this.numDecArmVal.Location = new System.Drawing.Point(152, 50);
    		this.numDecArmVal.Maximum = new decimal(new int[] { 100, 0, 0, -2147483648 });
    		this.numDecArmVal.Minimum = new decimal(new int[] { 1500, 0, 0, -2147483648 });
    		this.numDecArmVal.Name = "numDecArmVal";
    		this.numDecArmVal.Size = new System.Drawing.Size(61, 21);
    		this.numDecArmVal.TabIndex = 46;
    		this.numDecArmVal.Value = new decimal(new int[] { 100, 0, 0, -2147483648 });
    		// 
    		// lblDecArmVal
    		// 
    		this.lblDecArmVal.AutoSize = true;
    		this.lblDecArmVal.Location = new System.Drawing.Point(12, 52);
    		this.lblDecArmVal.Name = "lblDecArmVal";
    		this.lblDecArmVal.Size = new System.Drawing.Size(134, 15);
    		this.lblDecArmVal.TabIndex = 47;
    		this.lblDecArmVal.Text = "Decelerate alarm value";
    		// 
    		// numAccArmVal
    		// 
    		this.numAccArmVal.Location = new System.Drawing.Point(152, 23);
    		this.numAccArmVal.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
    		this.numAccArmVal.Minimum = new decimal(new int[] { 90, 0, 0, 0 });
    		this.numAccArmVal.Name = "numAccArmVal";
    		this.numAccArmVal.Size = new System.Drawing.Size(61, 21);
    		this.numAccArmVal.TabIndex = 44;
    		this.numAccArmVal.Value = new decimal(new int[] { 90, 0, 0, 0 });
    		// 
    		// lblAccArmVal
    		// 
    		this.lblAccArmVal.AutoSize = true;
    		this.lblAccArmVal.Location = new System.Drawing.Point(12, 25);
    		this.lblAccArmVal.Name = "lblAccArmVal";
    		this.lblAccArmVal.Size = new System.Drawing.Size(131, 15);
    		this.lblAccArmVal.TabIndex = 45;
    		this.lblAccArmVal.Text = "Accelerate alarm value";
    		// 
    		// grpOilSensor
    		// 
    		this.grpOilSensor.Controls.Add(this.btnOilType);
    		this.grpOilSensor.Controls.Add(this.cmbOilMassSensor);
    		this.grpOilSensor.Controls.Add(this.numFullOilValue);
    		this.grpOilSensor.Controls.Add(this.lblFullOilValue);
    		this.grpOilSensor.Controls.Add(this.lblOilMassType);
    		this.grpOilSensor.Controls.Add(this.numLowOilValue);
    		this.grpOilSensor.Controls.Add(this.lblLowOilValue);
    		this.grpOilSensor.Location = new System.Drawing.Point(7, 101);
    		this.grpOilSensor.Name = "grpOilSensor";
    		this.grpOilSensor.Size = new System.Drawing.Size(415, 140);
    		this.grpOilSensor.TabIndex = 122;
    		this.grpOilSensor.TabStop = false;
    		this.grpOilSensor.Text = "Fuel sensor";
    		this.grpOilSensor.Visible = false;
    		// 
    		// btnOilType
    		// 
    		this.btnOilType.Location = new System.Drawing.Point(305, 111);
    		this.btnOilType.Name = "btnOilType";
    		this.btnOilType.Size = new System.Drawing.Size(95, 23);
    		this.btnOilType.TabIndex = 43;
    		this.btnOilType.Text = "Write";
    		this.btnOilType.UseVisualStyleBackColor = true;
    		this.btnOilType.Click += new System.EventHandler(this.btnOilType_Click);
    		// 
    		// cmbOilMassSensor
    		// 
    		this.cmbOilMassSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    		this.cmbOilMassSensor.FormattingEnabled = true;
    		this.cmbOilMassSensor.Location = new System.Drawing.Point(160, 24);
    		this.cmbOilMassSensor.Name = "cmbOilMassSensor";
    		this.cmbOilMassSensor.Size = new System.Drawing.Size(148, 23);
    		this.cmbOilMassSensor.TabIndex = 34;
    		this.cmbOilMassSensor.SelectedIndexChanged += new System.EventHandler(this.cmbOilMassSensor_SelectedIndexChanged);
    		// 
    		// numFullOilValue
    		// 
    		this.numFullOilValue.Enabled = false;
    		this.numFullOilValue.Location = new System.Drawing.Point(160, 53);
    		this.numFullOilValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
    		this.numFullOilValue.Name = "numFullOilValue";
    		this.numFullOilValue.Size = new System.Drawing.Size(84, 21);
    		this.numFullOilValue.TabIndex = 35;
    		// 
    		// lblFullOilValue
    		// 
    		this.lblFullOilValue.AutoSize = true;
    		this.lblFullOilValue.Location = new System.Drawing.Point(12, 55);
    		this.lblFullOilValue.Name = "lblFullOilValue";
    		this.lblFullOilValue.Size = new System.Drawing.Size(79, 15);
    		this.lblFullOilValue.TabIndex = 36;
    		this.lblFullOilValue.Text = "Full Oil Value";
    		// 
    		// lblOilMassType
    		// 
    		this.lblOilMassType.Location = new System.Drawing.Point(12, 26);
    		this.lblOilMassType.Name = "lblOilMassType";
    		this.lblOilMassType.Size = new System.Drawing.Size(139, 18);
    		this.lblOilMassType.TabIndex = 33;
    		this.lblOilMassType.Text = "Fuel sensor type";
    		// 
    		// numLowOilValue
    		// 
    		this.numLowOilValue.Enabled = false;
    		this.numLowOilValue.Location = new System.Drawing.Point(160, 81);
    		this.numLowOilValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
    		this.numLowOilValue.Name = "numLowOilValue";
    		this.numLowOilValue.Size = new System.Drawing.Size(84, 21);
    		this.numLowOilValue.TabIndex = 37;
    		// 
    		// lblLowOilValue
    		// 
    		this.lblLowOilValue.AutoSize = true;
    		this.lblLowOilValue.Location = new System.Drawing.Point(12, 83);
    		this.lblLowOilValue.Name = "lblLowOilValue";
    		this.lblLowOilValue.Size = new System.Drawing.Size(82, 15);
    		this.lblLowOilValue.TabIndex = 38;
    		this.lblLowOilValue.Text = "Low Oil Value";
    		// 
    		// grpParTable
    		// 
    		this.grpParTable.Controls.Add(this.btnParaTableEn);
    		this.grpParTable.Controls.Add(this.btnParaTab);
    		this.grpParTable.Controls.Add(this.chkParTableEn);
    		this.grpParTable.Controls.Add(this.lblParTable);
    		this.grpParTable.Controls.Add(this.cmbParTable);
    		this.grpParTable.Location = new System.Drawing.Point(7, 6);
    		this.grpParTable.Name = "grpParTable";
    	}
    }
}
