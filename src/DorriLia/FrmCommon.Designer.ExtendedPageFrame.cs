/*
 * Sets layout, limits and event handlers for the hidden settings groups, the status strip, the top
 * image buttons and the borderless form.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        #region Designer layout
        /// <summary>
        /// Only assigns properties and handlers, so every referenced control must already be
        /// constructed before this runs.
        /// </summary>
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));
            //
            // grpParTable
            //
            this.grpParTable.Size = new System.Drawing.Size(416, 89);
            this.grpParTable.TabIndex = 121;
            this.grpParTable.TabStop = false;
            this.grpParTable.Text = "Roaming Parameter Table";
            this.grpParTable.Visible = false;
            //
            //btnParaTableEn
            //
            this.btnParaTableEn.Location = new System.Drawing.Point(305, 60);
            this.btnParaTableEn.Name = "btnParaTableEn";
            this.btnParaTableEn.Size = new System.Drawing.Size(95, 23);
            this.btnParaTableEn.TabIndex = 42;
            this.btnParaTableEn.Text = "Write";
            this.btnParaTableEn.UseVisualStyleBackColor = true;
            this.btnParaTableEn.Click += new System.EventHandler(this.btnParaTableEn_Click);
            //
            // btnParaTab
            //
            this.btnParaTab.Location = new System.Drawing.Point(305, 31);
            this.btnParaTab.Name = "btnParaTab";
            this.btnParaTab.Size = new System.Drawing.Size(95, 23);
            this.btnParaTab.TabIndex = 41;
            this.btnParaTab.Text = "Switch";
            this.btnParaTab.UseVisualStyleBackColor = true;
            this.btnParaTab.Visible = false;
            this.btnParaTab.Click += new System.EventHandler(this.btnParaTab_Click);
            //
            // chkParTableEn
            //
            this.chkParTableEn.Location = new System.Drawing.Point(19, 23);
            this.chkParTableEn.Name = "chkParTableEn";
            this.chkParTableEn.Size = new System.Drawing.Size(234, 19);
            this.chkParTableEn.TabIndex = 4;
            this.chkParTableEn.Text = "Enabled Roaming Parameter Table";
            this.chkParTableEn.UseVisualStyleBackColor = true;
            //
            // lblParTable
            //
            this.lblParTable.AutoSize = true;
            this.lblParTable.Location = new System.Drawing.Point(16, 53);
            this.lblParTable.Name = "lblParTable";
            this.lblParTable.Size = new System.Drawing.Size(131, 15);
            this.lblParTable.TabIndex = 0;
            this.lblParTable.Text = "Select parameter table";
            //
            // cmbParTable
            //
            this.cmbParTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParTable.FormattingEnabled = true;
            this.cmbParTable.Location = new System.Drawing.Point(160, 50);
            this.cmbParTable.Name = "cmbParTable";
            this.cmbParTable.Size = new System.Drawing.Size(122, 23);
            this.cmbParTable.TabIndex = 1;
            this.cmbParTable.SelectedIndexChanged += new System.EventHandler(this.cmbParTable_SelectedIndexChanged);
            //
            // gboxSysOutput
            //
            this.gboxSysOutput.Controls.Add(this.btnSystemOutput);
            this.gboxSysOutput.Controls.Add(this.gboxOutput2);
            this.gboxSysOutput.Controls.Add(this.cmbInputTriggerMode);
            this.gboxSysOutput.Controls.Add(this.gboxOutput1);
            this.gboxSysOutput.Controls.Add(this.cmbInputSelect);
            this.gboxSysOutput.Controls.Add(this.gboxOutput3);
            this.gboxSysOutput.Controls.Add(this.lblInputSelect);
            this.gboxSysOutput.Location = new System.Drawing.Point(7, 247);
            this.gboxSysOutput.Name = "gboxSysOutput";
            this.gboxSysOutput.Size = new System.Drawing.Size(1177, 136);
            this.gboxSysOutput.TabIndex = 40;
            this.gboxSysOutput.TabStop = false;
            this.gboxSysOutput.Text = "Output port";
            this.gboxSysOutput.Visible = false;
            //
            //btnSystemOutput
            //
            this.btnSystemOutput.Location = new System.Drawing.Point(1063, 107);
            this.btnSystemOutput.Name = "btnSystemOutput";
            this.btnSystemOutput.Size = new System.Drawing.Size(95, 23);
            this.btnSystemOutput.TabIndex = 33;
            this.btnSystemOutput.Text = "Write";
            this.btnSystemOutput.UseVisualStyleBackColor = true;
            this.btnSystemOutput.Click += new System.EventHandler(this.btnSystemOutput_Click);
            //
            // gboxOutput2
            //
            this.gboxOutput2.Controls.Add(this.label20);
            this.gboxOutput2.Controls.Add(this.label27);
            this.gboxOutput2.Controls.Add(this.numOp2Period);
            this.gboxOutput2.Controls.Add(this.lblOp2Period);
            this.gboxOutput2.Controls.Add(this.numOp2DutyRt);
            this.gboxOutput2.Controls.Add(this.lblOp2DutyRt);
            this.gboxOutput2.Controls.Add(this.cmbOp2TrigMode);
            this.gboxOutput2.Controls.Add(this.lblOp2TrigMode);
            this.gboxOutput2.Controls.Add(this.label31);
            this.gboxOutput2.Controls.Add(this.numOp2TrigTime);
            this.gboxOutput2.Controls.Add(this.lblOp2TrigTime);
            this.gboxOutput2.Location = new System.Drawing.Point(496, 15);
            this.gboxOutput2.Name = "gboxOutput2";
            this.gboxOutput2.Size = new System.Drawing.Size(484, 77);
            this.gboxOutput2.TabIndex = 40;
            this.gboxOutput2.TabStop = false;
            this.gboxOutput2.Text = "Output 2";
            this.gboxOutput2.Visible = false;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(445, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 15);
            this.label20.TabIndex = 41;
            this.label20.Text = "%";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(445, 46);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 15);
            this.label27.TabIndex = 39;
            this.label27.Text = "us";
            //
            // numOp2Period
            //
            this.numOp2Period.Enabled = false;
            this.numOp2Period.Location = new System.Drawing.Point(349, 44);
            this.numOp2Period.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
            this.numOp2Period.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOp2Period.Name = "numOp2Period";
            this.numOp2Period.Size = new System.Drawing.Size(90, 21);
            this.numOp2Period.TabIndex = 38;
            this.numOp2Period.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            //
            // lblOp2Period
            //
            this.lblOp2Period.AutoSize = true;
            this.lblOp2Period.Location = new System.Drawing.Point(265, 45);
            this.lblOp2Period.Name = "lblOp2Period";
            this.lblOp2Period.Size = new System.Drawing.Size(75, 15);
            this.lblOp2Period.TabIndex = 37;
            this.lblOp2Period.Text = "PWM period";
            //
            // numOp2DutyRt
            //
            this.numOp2DutyRt.Enabled = false;
            this.numOp2DutyRt.Location = new System.Drawing.Point(349, 15);
            this.numOp2DutyRt.Name = "numOp2DutyRt";
            this.numOp2DutyRt.Size = new System.Drawing.Size(90, 21);
            this.numOp2DutyRt.TabIndex = 36;
            this.numOp2DutyRt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp2DutyRt
            //
            this.lblOp2DutyRt.AutoSize = true;
            this.lblOp2DutyRt.Location = new System.Drawing.Point(265, 17);
            this.lblOp2DutyRt.Name = "lblOp2DutyRt";
            this.lblOp2DutyRt.Size = new System.Drawing.Size(61, 15);
            this.lblOp2DutyRt.TabIndex = 35;
            this.lblOp2DutyRt.Text = "Duty cycle";
            //
            // cmbOp2TrigMode
            //
            this.cmbOp2TrigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOp2TrigMode.FormattingEnabled = true;
            this.cmbOp2TrigMode.Location = new System.Drawing.Point(106, 43);
            this.cmbOp2TrigMode.Name = "cmbOp2TrigMode";
            this.cmbOp2TrigMode.Size = new System.Drawing.Size(90, 23);
            this.cmbOp2TrigMode.TabIndex = 32;
            this.cmbOp2TrigMode.SelectedIndexChanged += new System.EventHandler(this.cmbOp2TrigMode_SelectedIndexChanged);
            //
            // lblOp2TrigMode
            //
            this.lblOp2TrigMode.AutoSize = true;
            this.lblOp2TrigMode.Location = new System.Drawing.Point(9, 45);
            this.lblOp2TrigMode.Name = "lblOp2TrigMode";
            this.lblOp2TrigMode.Size = new System.Drawing.Size(81, 15);
            this.lblOp2TrigMode.TabIndex = 34;
            this.lblOp2TrigMode.Text = "Trigger mode";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(202, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 15);
            this.label31.TabIndex = 33;
            this.label31.Text = "*10ms";
            //
            // numOp2TrigTime
            //
            this.numOp2TrigTime.Location = new System.Drawing.Point(106, 16);
            this.numOp2TrigTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numOp2TrigTime.Name = "numOp2TrigTime";
            this.numOp2TrigTime.Size = new System.Drawing.Size(90, 21);
            this.numOp2TrigTime.TabIndex = 32;
            this.numOp2TrigTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp2TrigTime
            //
            this.lblOp2TrigTime.AutoSize = true;
            this.lblOp2TrigTime.Location = new System.Drawing.Point(9, 18);
            this.lblOp2TrigTime.Name = "lblOp2TrigTime";
            this.lblOp2TrigTime.Size = new System.Drawing.Size(73, 15);
            this.lblOp2TrigTime.TabIndex = 32;
            this.lblOp2TrigTime.Text = "Trigger time";
            //
            // cmbInputTriggerMode
            //
            this.cmbInputTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputTriggerMode.FormattingEnabled = true;
            this.cmbInputTriggerMode.Location = new System.Drawing.Point(219, 100);
            this.cmbInputTriggerMode.Name = "cmbInputTriggerMode";
            this.cmbInputTriggerMode.Size = new System.Drawing.Size(128, 23);
            this.cmbInputTriggerMode.TabIndex = 32;
            this.cmbInputTriggerMode.Visible = false;
            this.cmbInputTriggerMode.SelectedIndexChanged += new System.EventHandler(this.cmbInputTriggerMode_SelectedIndexChanged);
            //
            // gboxOutput1
            //
            this.gboxOutput1.Controls.Add(this.label5);
            this.gboxOutput1.Controls.Add(this.label24);
            this.gboxOutput1.Controls.Add(this.numOp1Period);
            this.gboxOutput1.Controls.Add(this.lblOp1Period);
            this.gboxOutput1.Controls.Add(this.numOp1DutyRt);
            this.gboxOutput1.Controls.Add(this.lblOp1DutyRt);
            this.gboxOutput1.Controls.Add(this.cmbOp1TrigMode);
            this.gboxOutput1.Controls.Add(this.lblOp1TrigMode);
            this.gboxOutput1.Controls.Add(this.label15);
            this.gboxOutput1.Controls.Add(this.numOp1TrigTime);
            this.gboxOutput1.Controls.Add(this.lblOp1TrigTime);
            this.gboxOutput1.Location = new System.Drawing.Point(6, 15);
            this.gboxOutput1.Name = "gboxOutput1";
            this.gboxOutput1.Size = new System.Drawing.Size(484, 77);
            this.gboxOutput1.TabIndex = 0;
            this.gboxOutput1.TabStop = false;
            this.gboxOutput1.Text = "Output 1";
            this.gboxOutput1.Visible = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(446, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 15);
            this.label5.TabIndex = 40;
            this.label5.Text = "%";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(446, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 15);
            this.label24.TabIndex = 39;
            this.label24.Text = "us";
            //
            // numOp1Period
            //
            this.numOp1Period.Enabled = false;
            this.numOp1Period.Location = new System.Drawing.Point(350, 44);
            this.numOp1Period.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
            this.numOp1Period.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOp1Period.Name = "numOp1Period";
            this.numOp1Period.Size = new System.Drawing.Size(90, 21);
            this.numOp1Period.TabIndex = 38;
            this.numOp1Period.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            //
            // lblOp1Period
            //
            this.lblOp1Period.AutoSize = true;
            this.lblOp1Period.Location = new System.Drawing.Point(266, 45);
            this.lblOp1Period.Name = "lblOp1Period";
            this.lblOp1Period.Size = new System.Drawing.Size(75, 15);
            this.lblOp1Period.TabIndex = 37;
            this.lblOp1Period.Text = "PWM period";
            //
            // numOp1DutyRt
            //
            this.numOp1DutyRt.Enabled = false;
            this.numOp1DutyRt.Location = new System.Drawing.Point(350, 15);
            this.numOp1DutyRt.Name = "numOp1DutyRt";
            this.numOp1DutyRt.Size = new System.Drawing.Size(90, 21);
            this.numOp1DutyRt.TabIndex = 36;
            this.numOp1DutyRt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp1DutyRt
            //
            this.lblOp1DutyRt.AutoSize = true;
            this.lblOp1DutyRt.Location = new System.Drawing.Point(266, 17);
            this.lblOp1DutyRt.Name = "lblOp1DutyRt";
            this.lblOp1DutyRt.Size = new System.Drawing.Size(61, 15);
            this.lblOp1DutyRt.TabIndex = 35;
            this.lblOp1DutyRt.Text = "Duty cycle";
            //
            // cmbOp1TrigMode
            //
            this.cmbOp1TrigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOp1TrigMode.FormattingEnabled = true;
            this.cmbOp1TrigMode.Location = new System.Drawing.Point(103, 43);
            this.cmbOp1TrigMode.Name = "cmbOp1TrigMode";
            this.cmbOp1TrigMode.Size = new System.Drawing.Size(90, 23);
            this.cmbOp1TrigMode.TabIndex = 32;
            this.cmbOp1TrigMode.SelectedIndexChanged += new System.EventHandler(this.cmbOp1TrigMode_SelectedIndexChanged);
            //
            // lblOp1TrigMode
            //
            this.lblOp1TrigMode.AutoSize = true;
            this.lblOp1TrigMode.Location = new System.Drawing.Point(9, 45);
            this.lblOp1TrigMode.Name = "lblOp1TrigMode";
            this.lblOp1TrigMode.Size = new System.Drawing.Size(81, 15);
            this.lblOp1TrigMode.TabIndex = 34;
            this.lblOp1TrigMode.Text = "Trigger mode";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(199, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 15);
            this.label15.TabIndex = 33;
            this.label15.Text = "*10ms";
            //
            // numOp1TrigTime
            //
            this.numOp1TrigTime.Location = new System.Drawing.Point(103, 16);
            this.numOp1TrigTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numOp1TrigTime.Name = "numOp1TrigTime";
            this.numOp1TrigTime.Size = new System.Drawing.Size(90, 21);
            this.numOp1TrigTime.TabIndex = 32;
            this.numOp1TrigTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp1TrigTime
            //
            this.lblOp1TrigTime.AutoSize = true;
            this.lblOp1TrigTime.Location = new System.Drawing.Point(9, 18);
            this.lblOp1TrigTime.Name = "lblOp1TrigTime";
            this.lblOp1TrigTime.Size = new System.Drawing.Size(73, 15);
            this.lblOp1TrigTime.TabIndex = 32;
            this.lblOp1TrigTime.Text = "Trigger time";
            //
            // cmbInputSelect
            //
            this.cmbInputSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSelect.FormattingEnabled = true;
            this.cmbInputSelect.Location = new System.Drawing.Point(129, 100);
            this.cmbInputSelect.Name = "cmbInputSelect";
            this.cmbInputSelect.Size = new System.Drawing.Size(84, 23);
            this.cmbInputSelect.TabIndex = 31;
            this.cmbInputSelect.Visible = false;
            this.cmbInputSelect.SelectedIndexChanged += new System.EventHandler(this.cmbInputSelect_SelectedIndexChanged);
            //
            // gboxOutput3
            //
            this.gboxOutput3.Controls.Add(this.label25);
            this.gboxOutput3.Controls.Add(this.label33);
            this.gboxOutput3.Controls.Add(this.numOp3Period);
            this.gboxOutput3.Controls.Add(this.lblOp3Period);
            this.gboxOutput3.Controls.Add(this.numOp3DutyRt);
            this.gboxOutput3.Controls.Add(this.lblOp3DutyRt);
            this.gboxOutput3.Controls.Add(this.cmbOp3TrigMode);
            this.gboxOutput3.Controls.Add(this.lblOp3TrigMode);
            this.gboxOutput3.Controls.Add(this.label37);
            this.gboxOutput3.Controls.Add(this.numOp3TrigTime);
            this.gboxOutput3.Controls.Add(this.lblOp3TrigTime);
            this.gboxOutput3.Location = new System.Drawing.Point(986, 15);
            this.gboxOutput3.Name = "gboxOutput3";
            this.gboxOutput3.Size = new System.Drawing.Size(355, 77);
            this.gboxOutput3.TabIndex = 41;
            this.gboxOutput3.TabStop = false;
            this.gboxOutput3.Text = "Output 3";
            this.gboxOutput3.Visible = false;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(325, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(18, 15);
            this.label25.TabIndex = 42;
            this.label25.Text = "%";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(325, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 15);
            this.label33.TabIndex = 39;
            this.label33.Text = "us";
            //
            // numOp3Period
            //
            this.numOp3Period.Enabled = false;
            this.numOp3Period.Location = new System.Drawing.Point(269, 44);
            this.numOp3Period.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
            this.numOp3Period.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOp3Period.Name = "numOp3Period";
            this.numOp3Period.Size = new System.Drawing.Size(50, 21);
            this.numOp3Period.TabIndex = 38;
            this.numOp3Period.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            //
            // lblOp3Period
            //
            this.lblOp3Period.AutoSize = true;
            this.lblOp3Period.Location = new System.Drawing.Point(205, 45);
            this.lblOp3Period.Name = "lblOp3Period";
            this.lblOp3Period.Size = new System.Drawing.Size(43, 15);
            this.lblOp3Period.TabIndex = 37;
            this.lblOp3Period.Text = "Period";
            //
            // numOp3DutyRt
            //
            this.numOp3DutyRt.Enabled = false;
            this.numOp3DutyRt.Location = new System.Drawing.Point(269, 15);
            this.numOp3DutyRt.Name = "numOp3DutyRt";
            this.numOp3DutyRt.Size = new System.Drawing.Size(50, 21);
            this.numOp3DutyRt.TabIndex = 36;
            this.numOp3DutyRt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp3DutyRt
            //
            this.lblOp3DutyRt.AutoSize = true;
            this.lblOp3DutyRt.Location = new System.Drawing.Point(205, 17);
            this.lblOp3DutyRt.Name = "lblOp3DutyRt";
            this.lblOp3DutyRt.Size = new System.Drawing.Size(58, 15);
            this.lblOp3DutyRt.TabIndex = 35;
            this.lblOp3DutyRt.Text = "Duty ratio";
            //
            // cmbOp3TrigMode
            //
            this.cmbOp3TrigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOp3TrigMode.FormattingEnabled = true;
            this.cmbOp3TrigMode.Location = new System.Drawing.Point(108, 43);
            this.cmbOp3TrigMode.Name = "cmbOp3TrigMode";
            this.cmbOp3TrigMode.Size = new System.Drawing.Size(84, 23);
            this.cmbOp3TrigMode.TabIndex = 32;
            this.cmbOp3TrigMode.SelectedIndexChanged += new System.EventHandler(this.cmbOp3TrigMode_SelectedIndexChanged);
            //
            // lblOp3TrigMode
            //
            this.lblOp3TrigMode.AutoSize = true;
            this.lblOp3TrigMode.Location = new System.Drawing.Point(9, 45);
            this.lblOp3TrigMode.Name = "lblOp3TrigMode";
            this.lblOp3TrigMode.Size = new System.Drawing.Size(98, 15);
            this.lblOp3TrigMode.TabIndex = 34;
            this.lblOp3TrigMode.Text = "Triggering mode";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(164, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(43, 15);
            this.label37.TabIndex = 33;
            this.label37.Text = "*10ms";
            //
            // numOp3TrigTime
            //
            this.numOp3TrigTime.Location = new System.Drawing.Point(108, 16);
            this.numOp3TrigTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numOp3TrigTime.Name = "numOp3TrigTime";
            this.numOp3TrigTime.Size = new System.Drawing.Size(50, 21);
            this.numOp3TrigTime.TabIndex = 32;
            this.numOp3TrigTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblOp3TrigTime
            //
            this.lblOp3TrigTime.AutoSize = true;
            this.lblOp3TrigTime.Location = new System.Drawing.Point(9, 18);
            this.lblOp3TrigTime.Name = "lblOp3TrigTime";
            this.lblOp3TrigTime.Size = new System.Drawing.Size(90, 15);
            this.lblOp3TrigTime.TabIndex = 32;
            this.lblOp3TrigTime.Text = "Triggering time";
            //
            // lblInputSelect
            //
            this.lblInputSelect.AutoSize = true;
            this.lblInputSelect.Location = new System.Drawing.Point(12, 103);
            this.lblInputSelect.Name = "lblInputSelect";
            this.lblInputSelect.Size = new System.Drawing.Size(111, 15);
            this.lblInputSelect.TabIndex = 30;
            this.lblInputSelect.Text = "Input Trigger Mode";
            this.lblInputSelect.Visible = false; 
            //
            // grpGpsFilter
            //
            this.grpGpsFilter.Controls.Add(this.btnGpsFilter);
            this.grpGpsFilter.Controls.Add(this.label3);
            this.grpGpsFilter.Controls.Add(this.chkGPSFilterOp);
            this.grpGpsFilter.Controls.Add(this.numGPSFilterSpeedMax);
            this.grpGpsFilter.Controls.Add(this.lblGPSFilterSpeedMax);
            this.grpGpsFilter.Controls.Add(this.label22);
            this.grpGpsFilter.Controls.Add(this.numGPSFilterPrecision);
            this.grpGpsFilter.Controls.Add(this.lblGPSFilterPrecision);
            this.grpGpsFilter.Controls.Add(this.numGPSFilterNum);
            this.grpGpsFilter.Controls.Add(this.lblGPSFilterNum);
            this.grpGpsFilter.Controls.Add(this.numGPSFilterSpeed);
            this.grpGpsFilter.Controls.Add(this.lblGPSFilterSpeed);
            this.grpGpsFilter.Location = new System.Drawing.Point(431, 101);
            this.grpGpsFilter.Name = "grpGpsFilter";
            this.grpGpsFilter.Size = new System.Drawing.Size(753, 140);
            this.grpGpsFilter.TabIndex = 120;
            this.grpGpsFilter.TabStop = false;
            this.grpGpsFilter.Text = "GPS data filtering";
            this.grpGpsFilter.Visible = false;
            //
            //btnGpsFilter
            //
            this.btnGpsFilter.Location = new System.Drawing.Point(639, 111);
            this.btnGpsFilter.Name = "btnGpsFilter";
            this.btnGpsFilter.Size = new System.Drawing.Size(95, 23);
            this.btnGpsFilter.TabIndex = 44;
            this.btnGpsFilter.Text = "Write";
            this.btnGpsFilter.UseVisualStyleBackColor = true;
            this.btnGpsFilter.Click += new System.EventHandler(this.btnGpsFilter_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 15);
            this.label3.TabIndex = 32;
            this.label3.Text = "km/h";
            // 
            // chkGPSFilterOp
            // 
            this.chkGPSFilterOp.Location = new System.Drawing.Point(18, 20);
            this.chkGPSFilterOp.Name = "chkGPSFilterOp";
            this.chkGPSFilterOp.Size = new System.Drawing.Size(548, 19);
            this.chkGPSFilterOp.TabIndex = 0;
            this.chkGPSFilterOp.Text = "Enable GPS data filtering (If all conditions below are met, GPS data will be update" +
    "d.)";
            this.chkGPSFilterOp.UseVisualStyleBackColor = true;
            this.chkGPSFilterOp.Visible = false;
            this.chkGPSFilterOp.CheckedChanged += new System.EventHandler(this.chkGPSFilterOp_CheckedChanged);
            // 
            // numGPSFilterSpeedMax
            // 
            this.numGPSFilterSpeedMax.Enabled = false;
            this.numGPSFilterSpeedMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numGPSFilterSpeedMax.Location = new System.Drawing.Point(316, 46);
            this.numGPSFilterSpeedMax.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numGPSFilterSpeedMax.Name = "numGPSFilterSpeedMax";
            this.numGPSFilterSpeedMax.Size = new System.Drawing.Size(87, 21);
            this.numGPSFilterSpeedMax.TabIndex = 31;
            // 
            // lblGPSFilterSpeedMax
            // 
            this.lblGPSFilterSpeedMax.AutoSize = true;
            this.lblGPSFilterSpeedMax.Location = new System.Drawing.Point(289, 48);
            this.lblGPSFilterSpeedMax.Name = "lblGPSFilterSpeedMax";
            this.lblGPSFilterSpeedMax.Size = new System.Drawing.Size(21, 15);
            this.lblGPSFilterSpeedMax.TabIndex = 30;
            this.lblGPSFilterSpeedMax.Text = "To";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(289, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 15);
            this.label22.TabIndex = 29;
            this.label22.Text = "*10";
            // 
            // numGPSFilterPrecision
            // 
            this.numGPSFilterPrecision.DecimalPlaces = 1;
            this.numGPSFilterPrecision.Enabled = false;
            this.numGPSFilterPrecision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numGPSFilterPrecision.Location = new System.Drawing.Point(196, 76);
            this.numGPSFilterPrecision.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numGPSFilterPrecision.Name = "numGPSFilterPrecision";
            this.numGPSFilterPrecision.Size = new System.Drawing.Size(87, 21);
            this.numGPSFilterPrecision.TabIndex = 28;
            // 
            // lblGPSFilterPrecision
            // 
            this.lblGPSFilterPrecision.AutoSize = true;
            this.lblGPSFilterPrecision.Location = new System.Drawing.Point(19, 78);
            this.lblGPSFilterPrecision.Name = "lblGPSFilterPrecision";
            this.lblGPSFilterPrecision.Size = new System.Drawing.Size(156, 15);
            this.lblGPSFilterPrecision.TabIndex = 27;
            this.lblGPSFilterPrecision.Text = "GPS positioning accuracy <";
            // 
            // numGPSFilterNum
            // 
            this.numGPSFilterNum.Enabled = false;
            this.numGPSFilterNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numGPSFilterNum.Location = new System.Drawing.Point(196, 106);
            this.numGPSFilterNum.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numGPSFilterNum.Name = "numGPSFilterNum";
            this.numGPSFilterNum.Size = new System.Drawing.Size(87, 21);
            this.numGPSFilterNum.TabIndex = 26;
            // 
            // lblGPSFilterNum
            // 
            this.lblGPSFilterNum.AutoSize = true;
            this.lblGPSFilterNum.Location = new System.Drawing.Point(19, 108);
            this.lblGPSFilterNum.Name = "lblGPSFilterNum";
            this.lblGPSFilterNum.Size = new System.Drawing.Size(154, 15);
            this.lblGPSFilterNum.TabIndex = 25;
            this.lblGPSFilterNum.Text = "Number of GPS satellites >";
            // 
            // numGPSFilterSpeed
            // 
            this.numGPSFilterSpeed.Enabled = false;
            this.numGPSFilterSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numGPSFilterSpeed.Location = new System.Drawing.Point(196, 46);
            this.numGPSFilterSpeed.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numGPSFilterSpeed.Name = "numGPSFilterSpeed";
            this.numGPSFilterSpeed.Size = new System.Drawing.Size(87, 21);
            this.numGPSFilterSpeed.TabIndex = 23;
            // 
            // lblGPSFilterSpeed
            // 
            this.lblGPSFilterSpeed.AutoSize = true;
            this.lblGPSFilterSpeed.Location = new System.Drawing.Point(19, 48);
            this.lblGPSFilterSpeed.Name = "lblGPSFilterSpeed";
            this.lblGPSFilterSpeed.Size = new System.Drawing.Size(104, 15);
            this.lblGPSFilterSpeed.TabIndex = 22;
            this.lblGPSFilterSpeed.Text = "GPS speed range";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(481, 170);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 24);
            this.lblMessage.TabIndex = 15;
            // 
            // grpPeriSet
            // 
            this.grpPeriSet.Controls.Add(this.btnPerType);
            this.grpPeriSet.Controls.Add(this.cmbSerialPort2SetValue);
            this.grpPeriSet.Controls.Add(this.cmbSerialPort1SetValue);
            this.grpPeriSet.Controls.Add(this.cmbSerialPort2Set);
            this.grpPeriSet.Controls.Add(this.lblSerialPort2Set);
            this.grpPeriSet.Controls.Add(this.cmbSerialPort1Set);
            this.grpPeriSet.Controls.Add(this.lblSerialPort1Set);
            this.grpPeriSet.Controls.Add(this.cmbPort2Type);
            this.grpPeriSet.Controls.Add(this.cmbPort1Type);
            this.grpPeriSet.Controls.Add(this.lblSerialPort2);
            this.grpPeriSet.Controls.Add(this.lblSerialPort1);
            this.grpPeriSet.Location = new System.Drawing.Point(429, 6);
            this.grpPeriSet.Name = "grpPeriSet";
            this.grpPeriSet.Size = new System.Drawing.Size(755, 89);
            this.grpPeriSet.TabIndex = 29;
            this.grpPeriSet.TabStop = false;
            this.grpPeriSet.Text = "Peripheral";
            this.grpPeriSet.Visible = false;
            //
            //btnPerType
            //
            this.btnPerType.Location = new System.Drawing.Point(641, 60);
            this.btnPerType.Name = "btnPerType";
            this.btnPerType.Size = new System.Drawing.Size(95, 23);
            this.btnPerType.TabIndex = 42;
            this.btnPerType.Text = "Write";
            this.btnPerType.UseVisualStyleBackColor = true;
            this.btnPerType.Click += new System.EventHandler(this.btnPerType_Click);
            //
            // cmbSerialPort2SetValue
            //
            this.cmbSerialPort2SetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort2SetValue.FormattingEnabled = true;
            this.cmbSerialPort2SetValue.Location = new System.Drawing.Point(444, 24);
            this.cmbSerialPort2SetValue.Name = "cmbSerialPort2SetValue";
            this.cmbSerialPort2SetValue.Size = new System.Drawing.Size(90, 23);
            this.cmbSerialPort2SetValue.TabIndex = 40;
            this.cmbSerialPort2SetValue.Visible = false;
            this.cmbSerialPort2SetValue.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort2SetValue_SelectedIndexChanged);
            //
            // cmbSerialPort1SetValue
            //
            this.cmbSerialPort1SetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort1SetValue.FormattingEnabled = true;
            this.cmbSerialPort1SetValue.Location = new System.Drawing.Point(444, 53);
            this.cmbSerialPort1SetValue.Name = "cmbSerialPort1SetValue";
            this.cmbSerialPort1SetValue.Size = new System.Drawing.Size(90, 23);
            this.cmbSerialPort1SetValue.TabIndex = 39;
            this.cmbSerialPort1SetValue.Visible = false;
            this.cmbSerialPort1SetValue.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort1SetValue_SelectedIndexChanged);
            //
            // cmbSerialPort2Set
            //
            this.cmbSerialPort2Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort2Set.FormattingEnabled = true;
            this.cmbSerialPort2Set.Location = new System.Drawing.Point(352, 24);
            this.cmbSerialPort2Set.Name = "cmbSerialPort2Set";
            this.cmbSerialPort2Set.Size = new System.Drawing.Size(90, 23);
            this.cmbSerialPort2Set.TabIndex = 38;
            this.cmbSerialPort2Set.Visible = false;
            this.cmbSerialPort2Set.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort1Set_SelectedIndexChanged);
            //
            // lblSerialPort2Set
            //
            this.lblSerialPort2Set.Location = new System.Drawing.Point(299, 27);
            this.lblSerialPort2Set.Name = "lblSerialPort2Set";
            this.lblSerialPort2Set.Size = new System.Drawing.Size(54, 18);
            this.lblSerialPort2Set.TabIndex = 37;
            this.lblSerialPort2Set.Text = "Setting";
            //
            // cmbSerialPort1Set
            //
            this.cmbSerialPort1Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort1Set.FormattingEnabled = true;
            this.cmbSerialPort1Set.Location = new System.Drawing.Point(352, 53);
            this.cmbSerialPort1Set.Name = "cmbSerialPort1Set";
            this.cmbSerialPort1Set.Size = new System.Drawing.Size(90, 23);
            this.cmbSerialPort1Set.TabIndex = 35;
            this.cmbSerialPort1Set.Visible = false;
            this.cmbSerialPort1Set.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort1Set_SelectedIndexChanged);
            //
            // lblSerialPort1Set
            //
            this.lblSerialPort1Set.Location = new System.Drawing.Point(299, 56);
            this.lblSerialPort1Set.Name = "lblSerialPort1Set";
            this.lblSerialPort1Set.Size = new System.Drawing.Size(54, 18);
            this.lblSerialPort1Set.TabIndex = 34;
            this.lblSerialPort1Set.Text = "Setting";
            //
            // cmbPort2Type
            //
            this.cmbPort2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort2Type.FormattingEnabled = true;
            this.cmbPort2Type.Location = new System.Drawing.Point(100, 24);
            this.cmbPort2Type.Name = "cmbPort2Type";
            this.cmbPort2Type.Size = new System.Drawing.Size(154, 23);
            this.cmbPort2Type.TabIndex = 33;
            this.cmbPort2Type.Visible = false;
            this.cmbPort2Type.SelectedIndexChanged += new System.EventHandler(this.cmbPort2Type_SelectedIndexChanged);
            //
            // cmbPort1Type
            //
            this.cmbPort1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort1Type.FormattingEnabled = true;
            this.cmbPort1Type.Location = new System.Drawing.Point(100, 53);
            this.cmbPort1Type.Name = "cmbPort1Type";
            this.cmbPort1Type.Size = new System.Drawing.Size(154, 23);
            this.cmbPort1Type.TabIndex = 32;
            this.cmbPort1Type.Visible = false;
            this.cmbPort1Type.SelectedIndexChanged += new System.EventHandler(this.cmbPort1Type_SelectedIndexChanged);
            //
            // lblSerialPort2
            //
            this.lblSerialPort2.Location = new System.Drawing.Point(9, 27);
            this.lblSerialPort2.Name = "lblSerialPort2";
            this.lblSerialPort2.Size = new System.Drawing.Size(90, 18);
            this.lblSerialPort2.TabIndex = 31;
            this.lblSerialPort2.Text = "RS232/485";
            this.lblSerialPort2.Visible = false;
            //
            // lblSerialPort1
            //
            this.lblSerialPort1.Location = new System.Drawing.Point(9, 56);
            this.lblSerialPort1.Name = "lblSerialPort1";
            this.lblSerialPort1.Size = new System.Drawing.Size(90, 18);
            this.lblSerialPort1.TabIndex = 30;
            this.lblSerialPort1.Text = "RS232 EXT";
            this.lblSerialPort1.Visible = false;

            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.proCommandProcess,
            this.lblCommandLeft,
            this.lblInfo,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.lblver});
            this.statusStrip1.Location = new System.Drawing.Point(0, 675);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1196, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // proCommandProcess
            // 
            this.proCommandProcess.Maximum = 65535;
            this.proCommandProcess.Name = "proCommandProcess";
            this.proCommandProcess.Size = new System.Drawing.Size(100, 19);
            // 
            // lblCommandLeft
            // 
            this.lblCommandLeft.Name = "lblCommandLeft";
            this.lblCommandLeft.Size = new System.Drawing.Size(27, 20);
            this.lblCommandLeft.Text = "0/0";
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(17, 20);
            this.lblInfo.Text = "...";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(1035, 20);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(104, 20);
            this.toolStripStatusLabel2.Text = "Network Status: ";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel2.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 20);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblver
            // 
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(0, 20);
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = DorriLia.Resources.Message.LastBackTime;
            this.skinEngine1.SkinFile = null;
            // 
            // panTop
            // 
            this.panTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.pctExtended);
            this.panTop.Controls.Add(this.pctFault);
            this.panTop.Controls.Add(this.pctOBD);
            this.panTop.Controls.Add(this.pctDorriLia);
            this.panTop.Controls.Add(this.pctDevice);
            this.panTop.Controls.Add(this.pctAuthorize);
            this.panTop.Controls.Add(this.pctTracking);
            this.panTop.Controls.Add(this.pctGeoFence);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1001, 100);
            this.panTop.TabIndex = 2;
            this.panTop.Click += new System.EventHandler(this.panTop_Click);
            this.panTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDoubleClick);
            this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            this.panTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
            this.panTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
            // 
            // pctExtended
            // 
            this.pctExtended.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctExtended.BackgroundImage")));
            this.pctExtended.Image = ((System.Drawing.Image)(resources.GetObject("pctExtended.Image")));
            this.pctExtended.Location = new System.Drawing.Point(662, 21);
            this.pctExtended.Name = "pctExtended";
            this.pctExtended.Size = new System.Drawing.Size(70, 74);
            this.pctExtended.TabIndex = 2;
            this.pctExtended.TabStop = false;
            this.pctExtended.Visible = false;
            this.pctExtended.Click += new System.EventHandler(this.pctExtended_Click);
            this.pctExtended.MouseEnter += new System.EventHandler(this.pctExtended_MouseEnter);
            this.pctExtended.MouseLeave += new System.EventHandler(this.pctExtended_MouseLeave);
            // 
            // pctFault
            // 
            this.pctFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctFault.BackgroundImage")));
            this.pctFault.Image = ((System.Drawing.Image)(resources.GetObject("pctFault.Image")));
            this.pctFault.Location = new System.Drawing.Point(572, 21);
            this.pctFault.Name = "pctFault";
            this.pctFault.Size = new System.Drawing.Size(70, 74);
            this.pctFault.TabIndex = 1;
            this.pctFault.TabStop = false;
            this.pctFault.Click += new System.EventHandler(this.pctFault_Click);
            this.pctFault.MouseEnter += new System.EventHandler(this.pctFault_MouseEnter);
            this.pctFault.MouseLeave += new System.EventHandler(this.pctFault_MouseLeave);
            // 
            // pctOBD
            // 
            this.pctOBD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctOBD.BackgroundImage")));
            this.pctOBD.Image = ((System.Drawing.Image)(resources.GetObject("pctOBD.Image")));
            this.pctOBD.Location = new System.Drawing.Point(482, 21);
            this.pctOBD.Name = "pctOBD";
            this.pctOBD.Size = new System.Drawing.Size(70, 74);
            this.pctOBD.TabIndex = 1;
            this.pctOBD.TabStop = false;
            this.pctOBD.Click += new System.EventHandler(this.pctOBD_Click);
            this.pctOBD.MouseEnter += new System.EventHandler(this.pctOBD_MouseEnter);
            this.pctOBD.MouseLeave += new System.EventHandler(this.pctOBD_MouseLeave);
            // 
            // pctDorriLia
            // 
            this.pctDorriLia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctDorriLia.BackgroundImage")));
            this.pctDorriLia.Image = ((System.Drawing.Image)(resources.GetObject("pctDorriLia.Image")));
            this.pctDorriLia.Location = new System.Drawing.Point(392, 20);
            this.pctDorriLia.Name = "pctDorriLia";
            this.pctDorriLia.Size = new System.Drawing.Size(70, 74);
            this.pctDorriLia.TabIndex = 1;
            this.pctDorriLia.TabStop = false;
            this.pctDorriLia.Click += new System.EventHandler(this.pctDorriLia_Click);
            this.pctDorriLia.MouseEnter += new System.EventHandler(this.pctDorriLia_MouseEnter);
            this.pctDorriLia.MouseLeave += new System.EventHandler(this.pctDorriLia_MouseLeave);
            // 
            // pctDevice
            // 
            this.pctDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctDevice.BackgroundImage")));
            this.pctDevice.Image = ((System.Drawing.Image)(resources.GetObject("pctDevice.Image")));
            this.pctDevice.Location = new System.Drawing.Point(32, 21);
            this.pctDevice.Name = "pctDevice";
            this.pctDevice.Size = new System.Drawing.Size(70, 74);
            this.pctDevice.TabIndex = 1;
            this.pctDevice.TabStop = false;
            this.pctDevice.Click += new System.EventHandler(this.pctDevice_Click);
            this.pctDevice.MouseEnter += new System.EventHandler(this.pctDevice_MouseEnter);
            this.pctDevice.MouseLeave += new System.EventHandler(this.pctDevice_MouseLeave);
            // 
            // pctAuthorize
            // 
            this.pctAuthorize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctAuthorize.BackgroundImage")));
            this.pctAuthorize.Image = ((System.Drawing.Image)(resources.GetObject("pctAuthorize.Image")));
            this.pctAuthorize.Location = new System.Drawing.Point(302, 21);
            this.pctAuthorize.Name = "pctAuthorize";
            this.pctAuthorize.Size = new System.Drawing.Size(70, 74);
            this.pctAuthorize.TabIndex = 1;
            this.pctAuthorize.TabStop = false;
            this.pctAuthorize.Click += new System.EventHandler(this.pctAuthorize_Click);
            this.pctAuthorize.MouseEnter += new System.EventHandler(this.pctAuthorize_MouseEnter);
            this.pctAuthorize.MouseLeave += new System.EventHandler(this.pctAuthorize_MouseLeave);
            // 
            // pctTracking
            // 
            this.pctTracking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctTracking.BackgroundImage")));
            this.pctTracking.Image = ((System.Drawing.Image)(resources.GetObject("pctTracking.Image")));
            this.pctTracking.Location = new System.Drawing.Point(122, 21);
            this.pctTracking.Name = "pctTracking";
            this.pctTracking.Size = new System.Drawing.Size(70, 74);
            this.pctTracking.TabIndex = 1;
            this.pctTracking.TabStop = false;
            this.pctTracking.Click += new System.EventHandler(this.pctTracking_Click);
            this.pctTracking.MouseEnter += new System.EventHandler(this.pctTracking_MouseEnter);
            this.pctTracking.MouseLeave += new System.EventHandler(this.pctTracking_MouseLeave);
            // 
            // pctGeoFence
            // 
            this.pctGeoFence.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctGeoFence.BackgroundImage")));
            this.pctGeoFence.Image = ((System.Drawing.Image)(resources.GetObject("pctGeoFence.Image")));
            this.pctGeoFence.Location = new System.Drawing.Point(212, 21);
            this.pctGeoFence.Name = "pctGeoFence";
            this.pctGeoFence.Size = new System.Drawing.Size(70, 74);
            this.pctGeoFence.TabIndex = 1;
            this.pctGeoFence.TabStop = false;
            this.pctGeoFence.Click += new System.EventHandler(this.pctGeoFence_Click);
            this.pctGeoFence.MouseEnter += new System.EventHandler(this.pctGeoFence_MouseEnter);
            this.pctGeoFence.MouseLeave += new System.EventHandler(this.pctGeoFence_MouseLeave);
            // 
            // pctClose
            // 
            this.pctClose.Image = ((System.Drawing.Image)(resources.GetObject("pctClose.Image")));
            this.pctClose.Location = new System.Drawing.Point(173, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(27, 27);
            this.pctClose.TabIndex = 3;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            this.pctClose.MouseEnter += new System.EventHandler(this.pctClose_MouseEnter);
            this.pctClose.MouseLeave += new System.EventHandler(this.pctClose_MouseLeave);
            // 
            // pctMax
            // 
            this.pctMax.Image = ((System.Drawing.Image)(resources.GetObject("pctMax.Image")));
            this.pctMax.Location = new System.Drawing.Point(145, 0);
            this.pctMax.Name = "pctMax";
            this.pctMax.Size = new System.Drawing.Size(27, 27);
            this.pctMax.TabIndex = 3;
            this.pctMax.TabStop = false;
            this.pctMax.Click += new System.EventHandler(this.pctMax_Click);
            this.pctMax.MouseEnter += new System.EventHandler(this.pctMax_MouseEnter);
            this.pctMax.MouseLeave += new System.EventHandler(this.pctMax_MouseLeave);
            // 
            // pctMin
            // 
            this.pctMin.Image = ((System.Drawing.Image)(resources.GetObject("pctMin.Image")));
            this.pctMin.Location = new System.Drawing.Point(117, 0);
            this.pctMin.Name = "pctMin";
            this.pctMin.Size = new System.Drawing.Size(27, 27);
            this.pctMin.TabIndex = 3;
            this.pctMin.TabStop = false;
            this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
            this.pctMin.MouseEnter += new System.EventHandler(this.pctMin_MouseEnter);
            this.pctMin.MouseLeave += new System.EventHandler(this.pctMin_MouseLeave);
            // 
            // pctLogoImage
            // 
            this.pctLogoImage.BackColor = System.Drawing.Color.Transparent;
            this.pctLogoImage.Image = global::DorriLia.Properties.Resources.Banner_LOGO_EN;
            this.pctLogoImage.Location = new System.Drawing.Point(13, 26);
            this.pctLogoImage.Name = "pctLogoImage";
            this.pctLogoImage.Size = new System.Drawing.Size(187, 74);
            this.pctLogoImage.TabIndex = 2;
            this.pctLogoImage.TabStop = false;
            this.pctLogoImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            this.pctLogoImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
            this.pctLogoImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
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
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(97, 26);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(96, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 0;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 0;
            // 
            // pnlTopContainer
            //
            this.pnlTopContainer.Controls.Add(this.pnlCenter);
            this.pnlTopContainer.Controls.Add(this.pnlLog);
            this.pnlTopContainer.Controls.Add(this.panTop);
            this.pnlTopContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopContainer.Location = new System.Drawing.Point(2, 0);
            this.pnlTopContainer.Name = "pnlTopContainer";
            this.pnlTopContainer.Size = new System.Drawing.Size(1196, 100);
            this.pnlTopContainer.TabIndex = 15;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlCenter.BackgroundImage")));
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(1001, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(0, 100);
            this.pnlCenter.TabIndex = 4;
            this.pnlCenter.Click += new System.EventHandler(this.pnlCenter_Click);
            this.pnlCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseDoubleClick);
            // 
            // pnlLog
            // 
            this.pnlLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLog.BackgroundImage")));
            this.pnlLog.Controls.Add(this.pctClose);
            this.pnlLog.Controls.Add(this.pctLogoImage);
            this.pnlLog.Controls.Add(this.pctMax);
            this.pnlLog.Controls.Add(this.pctMin);
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLog.Location = new System.Drawing.Point(994, 0);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(202, 100);
            this.pnlLog.TabIndex = 3;
            this.pnlLog.Click += new System.EventHandler(this.pnlLog_Click);
            this.pnlLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlLog_MouseDoubleClick);
            this.pnlLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            this.pnlLog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseMove);
            this.pnlLog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseUp);
            // 
            // cmbSMSReportTimes
            // 
            this.cmbSMSReportTimes.FormattingEnabled = true;
            this.cmbSMSReportTimes.Location = new System.Drawing.Point(867, 67);
            this.cmbSMSReportTimes.MaxLength = 5;
            this.cmbSMSReportTimes.Name = "cmbSMSReportTimes";
            this.cmbSMSReportTimes.Size = new System.Drawing.Size(121, 23);
            this.cmbSMSReportTimes.TabIndex = 125;
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Location = new System.Drawing.Point(733, 16);
            this.cmbProtocol.MaxLength = 5;
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Size = new System.Drawing.Size(280, 23);
            this.cmbProtocol.TabIndex = 4;
            // 
            // cmbGPRSReportTimes
            // 
            this.cmbGPRSReportTimes.FormattingEnabled = true;
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point(480, 126);
            this.cmbGPRSReportTimes.MaxLength = 13;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size(126, 23);
            this.cmbGPRSReportTimes.TabIndex = 97;
            this.cmbGPRSReportTimes.Visible = false;
            // 
            // FrmCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 703);
            this.Controls.Add(this.pnlTopContainer);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }
        #endregion
    }
}
