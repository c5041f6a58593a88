/*
 * Lays out SMS alarm rows and the GPRS grid; each checkbox configured here notifies
 * SMSAuthChanged.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmMainMVT800Zalrotro : Form
    {
        private void InitializeComponentPart4()
        {
            //
            // chkLowExtPower1
            //
            this.chkLowExtPower1.Anchor = AnchorStyles.None;
            this.chkLowExtPower1.AutoSize = true;
            this.chkLowExtPower1.Location = new System.Drawing.Point(417, 458);
            this.chkLowExtPower1.Name = "chkLowExtPower1";
            this.chkLowExtPower1.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower1.TabIndex = 0;
            this.chkLowExtPower1.UseVisualStyleBackColor = true;
            this.chkLowExtPower1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower2
            // 
            this.chkLowExtPower2.Anchor = AnchorStyles.None;
            this.chkLowExtPower2.AutoSize = true;
            this.chkLowExtPower2.Location = new System.Drawing.Point(567, 458);
            this.chkLowExtPower2.Name = "chkLowExtPower2";
            this.chkLowExtPower2.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower2.TabIndex = 0;
            this.chkLowExtPower2.UseVisualStyleBackColor = true;
            this.chkLowExtPower2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowExtPower3
            // 
            this.chkLowExtPower3.Anchor = AnchorStyles.None;
            this.chkLowExtPower3.AutoSize = true;
            this.chkLowExtPower3.Location = new System.Drawing.Point(717, 458);
            this.chkLowExtPower3.Name = "chkLowExtPower3";
            this.chkLowExtPower3.Size = new System.Drawing.Size(15, 14);
            this.chkLowExtPower3.TabIndex = 0;
            this.chkLowExtPower3.UseVisualStyleBackColor = true;
            this.chkLowExtPower3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn3
            // 
            this.chkExtPowerOn3.Anchor = AnchorStyles.None;
            this.chkExtPowerOn3.AutoSize = true;
            this.chkExtPowerOn3.Location = new System.Drawing.Point(717, 488);
            this.chkExtPowerOn3.Name = "chkExtPowerOn3";
            this.chkExtPowerOn3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn3.TabIndex = 0;
            this.chkExtPowerOn3.UseVisualStyleBackColor = true;
            this.chkExtPowerOn3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn2
            // 
            this.chkExtPowerOn2.Anchor = AnchorStyles.None;
            this.chkExtPowerOn2.AutoSize = true;
            this.chkExtPowerOn2.Location = new System.Drawing.Point(567, 488);
            this.chkExtPowerOn2.Name = "chkExtPowerOn2";
            this.chkExtPowerOn2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn2.TabIndex = 0;
            this.chkExtPowerOn2.UseVisualStyleBackColor = true;
            this.chkExtPowerOn2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOn1
            // 
            this.chkExtPowerOn1.Anchor = AnchorStyles.None;
            this.chkExtPowerOn1.AutoSize = true;
            this.chkExtPowerOn1.Location = new System.Drawing.Point(417, 488);
            this.chkExtPowerOn1.Name = "chkExtPowerOn1";
            this.chkExtPowerOn1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOn1.TabIndex = 0;
            this.chkExtPowerOn1.UseVisualStyleBackColor = true;
            this.chkExtPowerOn1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff1
            // 
            this.chkExtPowerOff1.Anchor = AnchorStyles.None;
            this.chkExtPowerOff1.AutoSize = true;
            this.chkExtPowerOff1.Location = new System.Drawing.Point(417, 518);
            this.chkExtPowerOff1.Name = "chkExtPowerOff1";
            this.chkExtPowerOff1.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff1.TabIndex = 0;
            this.chkExtPowerOff1.UseVisualStyleBackColor = true;
            this.chkExtPowerOff1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff2
            // 
            this.chkExtPowerOff2.Anchor = AnchorStyles.None;
            this.chkExtPowerOff2.AutoSize = true;
            this.chkExtPowerOff2.Location = new System.Drawing.Point(567, 518);
            this.chkExtPowerOff2.Name = "chkExtPowerOff2";
            this.chkExtPowerOff2.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff2.TabIndex = 0;
            this.chkExtPowerOff2.UseVisualStyleBackColor = true;
            this.chkExtPowerOff2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkExtPowerOff3
            // 
            this.chkExtPowerOff3.Anchor = AnchorStyles.None;
            this.chkExtPowerOff3.AutoSize = true;
            this.chkExtPowerOff3.Location = new System.Drawing.Point(717, 518);
            this.chkExtPowerOff3.Name = "chkExtPowerOff3";
            this.chkExtPowerOff3.Size = new System.Drawing.Size(15, 14);
            this.chkExtPowerOff3.TabIndex = 0;
            this.chkExtPowerOff3.UseVisualStyleBackColor = true;
            this.chkExtPowerOff3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut3
            // 
            this.chkGPSAntennaCut3.Anchor = AnchorStyles.None;
            this.chkGPSAntennaCut3.AutoSize = true;
            this.chkGPSAntennaCut3.Location = new System.Drawing.Point(717, 548);
            this.chkGPSAntennaCut3.Name = "chkGPSAntennaCut3";
            this.chkGPSAntennaCut3.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut3.TabIndex = 0;
            this.chkGPSAntennaCut3.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut2
            // 
            this.chkGPSAntennaCut2.Anchor = AnchorStyles.None;
            this.chkGPSAntennaCut2.AutoSize = true;
            this.chkGPSAntennaCut2.Location = new System.Drawing.Point(567, 548);
            this.chkGPSAntennaCut2.Name = "chkGPSAntennaCut2";
            this.chkGPSAntennaCut2.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut2.TabIndex = 0;
            this.chkGPSAntennaCut2.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkGPSAntennaCut1
            // 
            this.chkGPSAntennaCut1.Anchor = AnchorStyles.None;
            this.chkGPSAntennaCut1.AutoSize = true;
            this.chkGPSAntennaCut1.Location = new System.Drawing.Point(417, 548);
            this.chkGPSAntennaCut1.Name = "chkGPSAntennaCut1";
            this.chkGPSAntennaCut1.Size = new System.Drawing.Size(15, 14);
            this.chkGPSAntennaCut1.TabIndex = 0;
            this.chkGPSAntennaCut1.UseVisualStyleBackColor = true;
            this.chkGPSAntennaCut1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput4Inactive1
            // 
            this.chkInput4Inactive1.Anchor = AnchorStyles.None;
            this.chkInput4Inactive1.AutoSize = true;
            this.chkInput4Inactive1.Location = new System.Drawing.Point(417, 428);
            this.chkInput4Inactive1.Name = "chkInput4Inactive1";
            this.chkInput4Inactive1.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Inactive1.TabIndex = 0;
            this.chkInput4Inactive1.UseVisualStyleBackColor = true;
            this.chkInput4Inactive1.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput4Inactive2
            // 
            this.chkInput4Inactive2.Anchor = AnchorStyles.None;
            this.chkInput4Inactive2.AutoSize = true;
            this.chkInput4Inactive2.Location = new System.Drawing.Point(567, 428);
            this.chkInput4Inactive2.Name = "chkInput4Inactive2";
            this.chkInput4Inactive2.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Inactive2.TabIndex = 0;
            this.chkInput4Inactive2.UseVisualStyleBackColor = true;
            this.chkInput4Inactive2.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput4Inactive3
            // 
            this.chkInput4Inactive3.Anchor = AnchorStyles.None;
            this.chkInput4Inactive3.AutoSize = true;
            this.chkInput4Inactive3.Location = new System.Drawing.Point(717, 428);
            this.chkInput4Inactive3.Name = "chkInput4Inactive3";
            this.chkInput4Inactive3.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Inactive3.TabIndex = 0;
            this.chkInput4Inactive3.UseVisualStyleBackColor = true;
            this.chkInput4Inactive3.CheckStateChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel73
            // 
            this.panel73.Controls.Add(txtInput4Inactive);
            this.panel73.Controls.Add(lblInput4Inactive);
            this.panel73.Dock = DockStyle.Fill;
            this.panel73.Location = new System.Drawing.Point(3, 423);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(344, 24);
            this.panel73.TabIndex = 61;
            // 
            // txtInput4Inactive
            // 
            this.txtInput4Inactive.Location = new System.Drawing.Point(146, 3);
            this.txtInput4Inactive.MaxLength = 16;
            this.txtInput4Inactive.Name = "txtInput4Inactive";
            this.txtInput4Inactive.Size = new System.Drawing.Size(143, 21);
            this.txtInput4Inactive.TabIndex = 3;
            //
            // lblInput4Inactive
            //
            this.lblInput4Inactive.Anchor = AnchorStyles.Left;
            this.lblInput4Inactive.AutoSize = true;
            this.lblInput4Inactive.Location = new System.Drawing.Point(17, 4);
            this.lblInput4Inactive.Margin = new Padding(0, 0, 3, 0);
            this.lblInput4Inactive.Name = "lblInput4Inactive";
            this.lblInput4Inactive.Size = new System.Drawing.Size(85, 15);
            this.lblInput4Inactive.TabIndex = 2;
            this.lblInput4Inactive.Text = "Input4 Inactive";
            // 
            // panel75
            // 
            this.panel75.Controls.Add(txtInput4Active);
            this.panel75.Controls.Add(lblInput4Active);
            this.panel75.Dock = DockStyle.Fill;
            this.panel75.Location = new System.Drawing.Point(3, 303);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(344, 24);
            this.panel75.TabIndex = 61;
            // 
            // txtInput4Active
            // 
            this.txtInput4Active.Location = new System.Drawing.Point(146, 3);
            this.txtInput4Active.MaxLength = 16;
            this.txtInput4Active.Name = "txtInput4Active";
            this.txtInput4Active.Size = new System.Drawing.Size(143, 21);
            this.txtInput4Active.TabIndex = 2;
            //
            // lblInput4Active
            //
            this.lblInput4Active.Anchor = AnchorStyles.Left;
            this.lblInput4Active.AutoSize = true;
            this.lblInput4Active.Location = new System.Drawing.Point(17, 4);
            this.lblInput4Active.Margin = new Padding(0, 0, 3, 0);
            this.lblInput4Active.Name = "lblInput4Active";
            this.lblInput4Active.Size = new System.Drawing.Size(75, 15);
            this.lblInput4Active.TabIndex = 1;
            this.lblInput4Active.Text = "Input4 Active";
            // 
            // chkInput4Active1
            // 
            this.chkInput4Active1.Anchor = AnchorStyles.None;
            this.chkInput4Active1.AutoSize = true;
            this.chkInput4Active1.Location = new System.Drawing.Point(417, 308);
            this.chkInput4Active1.Name = "chkInput4Active1";
            this.chkInput4Active1.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Active1.TabIndex = 0;
            this.chkInput4Active1.UseVisualStyleBackColor = true;
            this.chkInput4Active1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput4Active2
            // 
            this.chkInput4Active2.Anchor = AnchorStyles.None;
            this.chkInput4Active2.AutoSize = true;
            this.chkInput4Active2.Location = new System.Drawing.Point(567, 308);
            this.chkInput4Active2.Name = "chkInput4Active2";
            this.chkInput4Active2.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Active2.TabIndex = 0;
            this.chkInput4Active2.UseVisualStyleBackColor = true;
            this.chkInput4Active2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkInput4Active3
            // 
            this.chkInput4Active3.Anchor = AnchorStyles.None;
            this.chkInput4Active3.AutoSize = true;
            this.chkInput4Active3.Location = new System.Drawing.Point(717, 308);
            this.chkInput4Active3.Name = "chkInput4Active3";
            this.chkInput4Active3.Size = new System.Drawing.Size(15, 14);
            this.chkInput4Active3.TabIndex = 0;
            this.chkInput4Active3.UseVisualStyleBackColor = true;
            this.chkInput4Active3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput4Pressed1
            // 
            this.chkCallWhenInput4Pressed1.Anchor = AnchorStyles.None;
            this.chkCallWhenInput4Pressed1.AutoSize = true;
            this.chkCallWhenInput4Pressed1.Location = new System.Drawing.Point(417, 98);
            this.chkCallWhenInput4Pressed1.Name = "chkCallWhenInput4Pressed1";
            this.chkCallWhenInput4Pressed1.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput4Pressed1.TabIndex = 0;
            this.chkCallWhenInput4Pressed1.UseVisualStyleBackColor = true;
            this.chkCallWhenInput4Pressed1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput4Pressed2
            // 
            this.chkCallWhenInput4Pressed2.Anchor = AnchorStyles.None;
            this.chkCallWhenInput4Pressed2.AutoSize = true;
            this.chkCallWhenInput4Pressed2.Location = new System.Drawing.Point(567, 98);
            this.chkCallWhenInput4Pressed2.Name = "chkCallWhenInput4Pressed2";
            this.chkCallWhenInput4Pressed2.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput4Pressed2.TabIndex = 0;
            this.chkCallWhenInput4Pressed2.UseVisualStyleBackColor = true;
            this.chkCallWhenInput4Pressed2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput4Pressed3
            // 
            this.chkCallWhenInput4Pressed3.Anchor = AnchorStyles.None;
            this.chkCallWhenInput4Pressed3.AutoSize = true;
            this.chkCallWhenInput4Pressed3.Location = new System.Drawing.Point(717, 98);
            this.chkCallWhenInput4Pressed3.Name = "chkCallWhenInput4Pressed3";
            this.chkCallWhenInput4Pressed3.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput4Pressed3.TabIndex = 0;
            this.chkCallWhenInput4Pressed3.UseVisualStyleBackColor = true;
            this.chkCallWhenInput4Pressed3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // lblInput4Call
            // 
            this.lblInput4Call.Anchor = AnchorStyles.Left;
            this.lblInput4Call.AutoSize = true;
            this.lblInput4Call.Location = new System.Drawing.Point(20, 97);
            this.lblInput4Call.Margin = new Padding(20, 0, 3, 0);
            this.lblInput4Call.Name = "lblInput4Call";
            this.lblInput4Call.Size = new System.Drawing.Size(112, 15);
            this.lblInput4Call.TabIndex = 0;
            this.lblInput4Call.Text = "Press Input4 to Call";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(txtArm);
            this.panel37.Controls.Add(lblArm);
            this.panel37.Dock = DockStyle.Fill;
            this.panel37.Location = new System.Drawing.Point(3, 1083);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(344, 24);
            this.panel37.TabIndex = 62;
            // 
            // txtArm
            // 
            this.txtArm.Location = new System.Drawing.Point(145, 3);
            this.txtArm.MaxLength = 16;
            this.txtArm.Name = "txtArm";
            this.txtArm.Size = new System.Drawing.Size(142, 21);
            this.txtArm.TabIndex = 52;
            //
            // lblArm
            //
            this.lblArm.Anchor = AnchorStyles.Left;
            this.lblArm.Location = new System.Drawing.Point(17, 6);
            this.lblArm.Margin = new Padding(50, 0, 3, 0);
            this.lblArm.Name = "lblArm";
            this.lblArm.Size = new System.Drawing.Size(113, 15);
            this.lblArm.TabIndex = 0;
            this.lblArm.Text = "Arm";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(txtDisarm);
            this.panel38.Controls.Add(lblDisarm);
            this.panel38.Dock = DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 1113);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(344, 24);
            this.panel38.TabIndex = 63;
            // 
            // txtDisarm
            // 
            this.txtDisarm.Location = new System.Drawing.Point(145, 1);
            this.txtDisarm.MaxLength = 16;
            this.txtDisarm.Name = "txtDisarm";
            this.txtDisarm.Size = new System.Drawing.Size(142, 21);
            this.txtDisarm.TabIndex = 52;
            //
            // lblDisarm
            //
            this.lblDisarm.Anchor = AnchorStyles.Left;
            this.lblDisarm.Location = new System.Drawing.Point(18, 5);
            this.lblDisarm.Margin = new Padding(50, 0, 3, 0);
            this.lblDisarm.Name = "lblDisarm";
            this.lblDisarm.Size = new System.Drawing.Size(113, 15);
            this.lblDisarm.TabIndex = 0;
            this.lblDisarm.Text = "Disarm";
            // 
            // chkArm1
            // 
            this.chkArm1.Anchor = AnchorStyles.None;
            this.chkArm1.AutoSize = true;
            this.chkArm1.Location = new System.Drawing.Point(417, 1088);
            this.chkArm1.Name = "chkArm1";
            this.chkArm1.Size = new System.Drawing.Size(15, 14);
            this.chkArm1.TabIndex = 53;
            this.chkArm1.UseVisualStyleBackColor = true;
            this.chkArm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkArm2
            // 
            this.chkArm2.Anchor = AnchorStyles.None;
            this.chkArm2.AutoSize = true;
            this.chkArm2.Location = new System.Drawing.Point(567, 1088);
            this.chkArm2.Name = "chkArm2";
            this.chkArm2.Size = new System.Drawing.Size(15, 14);
            this.chkArm2.TabIndex = 54;
            this.chkArm2.UseVisualStyleBackColor = true;
            this.chkArm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkArm3
            // 
            this.chkArm3.Anchor = AnchorStyles.None;
            this.chkArm3.AutoSize = true;
            this.chkArm3.Location = new System.Drawing.Point(717, 1088);
            this.chkArm3.Name = "chkArm3";
            this.chkArm3.Size = new System.Drawing.Size(15, 14);
            this.chkArm3.TabIndex = 55;
            this.chkArm3.UseVisualStyleBackColor = true;
            this.chkArm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDisarm1
            // 
            this.chkDisarm1.Anchor = AnchorStyles.None;
            this.chkDisarm1.AutoSize = true;
            this.chkDisarm1.Location = new System.Drawing.Point(417, 1118);
            this.chkDisarm1.Name = "chkDisarm1";
            this.chkDisarm1.Size = new System.Drawing.Size(15, 14);
            this.chkDisarm1.TabIndex = 53;
            this.chkDisarm1.UseVisualStyleBackColor = true;
            this.chkDisarm1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDisarm2
            // 
            this.chkDisarm2.Anchor = AnchorStyles.None;
            this.chkDisarm2.AutoSize = true;
            this.chkDisarm2.Location = new System.Drawing.Point(567, 1118);
            this.chkDisarm2.Name = "chkDisarm2";
            this.chkDisarm2.Size = new System.Drawing.Size(15, 14);
            this.chkDisarm2.TabIndex = 54;
            this.chkDisarm2.UseVisualStyleBackColor = true;
            this.chkDisarm2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkDisarm3
            // 
            this.chkDisarm3.Anchor = AnchorStyles.None;
            this.chkDisarm3.AutoSize = true;
            this.chkDisarm3.Location = new System.Drawing.Point(717, 1118);
            this.chkDisarm3.Name = "chkDisarm3";
            this.chkDisarm3.Size = new System.Drawing.Size(15, 14);
            this.chkDisarm3.TabIndex = 54;
            this.chkDisarm3.UseVisualStyleBackColor = true;
            this.chkDisarm3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(txtStealing);
            this.panel41.Controls.Add(lblStealing);
            this.panel41.Dock = DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point(3, 1143);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(344, 24);
            this.panel41.TabIndex = 64;
            // 
            // txtStealing
            // 
            this.txtStealing.Location = new System.Drawing.Point(144, 1);
            this.txtStealing.MaxLength = 16;
            this.txtStealing.Name = "txtStealing";
            this.txtStealing.Size = new System.Drawing.Size(142, 21);
            this.txtStealing.TabIndex = 52;
            //
            // lblStealing
            //
            this.lblStealing.Anchor = AnchorStyles.Left;
            this.lblStealing.Location = new System.Drawing.Point(18, 4);
            this.lblStealing.Margin = new Padding(50, 0, 3, 0);
            this.lblStealing.Name = "lblStealing";
            this.lblStealing.Size = new System.Drawing.Size(113, 15);
            this.lblStealing.TabIndex = 0;
            this.lblStealing.Text = "Stealing";
            // 
            // chkStealing1
            // 
            this.chkStealing1.Anchor = AnchorStyles.None;
            this.chkStealing1.AutoSize = true;
            this.chkStealing1.Location = new System.Drawing.Point(417, 1148);
            this.chkStealing1.Name = "chkStealing1";
            this.chkStealing1.Size = new System.Drawing.Size(15, 14);
            this.chkStealing1.TabIndex = 53;
            this.chkStealing1.UseVisualStyleBackColor = true;
            this.chkStealing1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkStealing2
            // 
            this.chkStealing2.Anchor = AnchorStyles.None;
            this.chkStealing2.AutoSize = true;
            this.chkStealing2.Location = new System.Drawing.Point(567, 1148);
            this.chkStealing2.Name = "chkStealing2";
            this.chkStealing2.Size = new System.Drawing.Size(15, 14);
            this.chkStealing2.TabIndex = 54;
            this.chkStealing2.UseVisualStyleBackColor = true;
            this.chkStealing2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkStealing3
            // 
            this.chkStealing3.Anchor = AnchorStyles.None;
            this.chkStealing3.AutoSize = true;
            this.chkStealing3.Location = new System.Drawing.Point(717, 1148);
            this.chkStealing3.Name = "chkStealing3";
            this.chkStealing3.Size = new System.Drawing.Size(15, 14);
            this.chkStealing3.TabIndex = 54;
            this.chkStealing3.UseVisualStyleBackColor = true;
            this.chkStealing3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(txtOilSteal);
            this.panel44.Controls.Add(lblOilSteal);
            this.panel44.Dock = DockStyle.Fill;
            this.panel44.Location = new System.Drawing.Point(3, 933);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(344, 24);
            this.panel44.TabIndex = 65;
            // 
            // txtOilSteal
            // 
            this.txtOilSteal.Location = new System.Drawing.Point(145, 3);
            this.txtOilSteal.MaxLength = 16;
            this.txtOilSteal.Name = "txtOilSteal";
            this.txtOilSteal.Size = new System.Drawing.Size(142, 21);
            this.txtOilSteal.TabIndex = 52;
            //
            // lblOilSteal
            //
            this.lblOilSteal.Anchor = AnchorStyles.Left;
            this.lblOilSteal.Location = new System.Drawing.Point(18, 3);
            this.lblOilSteal.Margin = new Padding(50, 0, 3, 0);
            this.lblOilSteal.Name = "lblOilSteal";
            this.lblOilSteal.Size = new System.Drawing.Size(113, 15);
            this.lblOilSteal.TabIndex = 0;
            this.lblOilSteal.Text = "Oil Steal";
            // 
            // chkOilSteal1
            // 
            this.chkOilSteal1.Anchor = AnchorStyles.None;
            this.chkOilSteal1.AutoSize = true;
            this.chkOilSteal1.Location = new System.Drawing.Point(417, 938);
            this.chkOilSteal1.Name = "chkOilSteal1";
            this.chkOilSteal1.Size = new System.Drawing.Size(15, 14);
            this.chkOilSteal1.TabIndex = 53;
            this.chkOilSteal1.UseVisualStyleBackColor = true;
            this.chkOilSteal1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkOilSteal2
            // 
            this.chkOilSteal2.Anchor = AnchorStyles.None;
            this.chkOilSteal2.AutoSize = true;
            this.chkOilSteal2.Location = new System.Drawing.Point(567, 938);
            this.chkOilSteal2.Name = "chkOilSteal2";
            this.chkOilSteal2.Size = new System.Drawing.Size(15, 14);
            this.chkOilSteal2.TabIndex = 54;
            this.chkOilSteal2.UseVisualStyleBackColor = true;
            this.chkOilSteal2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkOilSteal3
            // 
            this.chkOilSteal3.Anchor = AnchorStyles.None;
            this.chkOilSteal3.AutoSize = true;
            this.chkOilSteal3.Location = new System.Drawing.Point(717, 938);
            this.chkOilSteal3.Name = "chkOilSteal3";
            this.chkOilSteal3.Size = new System.Drawing.Size(15, 14);
            this.chkOilSteal3.TabIndex = 55;
            this.chkOilSteal3.UseVisualStyleBackColor = true;
            this.chkOilSteal3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // lblInput5Call
            // 
            this.lblInput5Call.Anchor = AnchorStyles.Left;
            this.lblInput5Call.AutoSize = true;
            this.lblInput5Call.Location = new System.Drawing.Point(820, 90);
            this.lblInput5Call.Margin = new Padding(20, 0, 3, 0);
            this.lblInput5Call.Name = "lblInput5Call";
            this.lblInput5Call.Size = new System.Drawing.Size(44, 30);
            this.lblInput5Call.TabIndex = 0;
            this.lblInput5Call.Text = "Press Input5 to Call";
            this.lblInput5Call.Visible = false;
            // 
            // chkCallWhenInput5Pressed2
            // 
            this.chkCallWhenInput5Pressed2.Anchor = AnchorStyles.None;
            this.chkCallWhenInput5Pressed2.AutoSize = true;
            this.chkCallWhenInput5Pressed2.Location = new System.Drawing.Point(827, 128);
            this.chkCallWhenInput5Pressed2.Name = "chkCallWhenInput5Pressed2";
            this.chkCallWhenInput5Pressed2.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput5Pressed2.TabIndex = 0;
            this.chkCallWhenInput5Pressed2.UseVisualStyleBackColor = true;
            this.chkCallWhenInput5Pressed2.Visible = false;
            this.chkCallWhenInput5Pressed2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput5Pressed3
            // 
            this.chkCallWhenInput5Pressed3.Anchor = AnchorStyles.None;
            this.chkCallWhenInput5Pressed3.AutoSize = true;
            this.chkCallWhenInput5Pressed3.Location = new System.Drawing.Point(827, 68);
            this.chkCallWhenInput5Pressed3.Name = "chkCallWhenInput5Pressed3";
            this.chkCallWhenInput5Pressed3.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput5Pressed3.TabIndex = 0;
            this.chkCallWhenInput5Pressed3.UseVisualStyleBackColor = true;
            this.chkCallWhenInput5Pressed3.Visible = false;
            this.chkCallWhenInput5Pressed3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkCallWhenInput5Pressed1
            // 
            this.chkCallWhenInput5Pressed1.Anchor = AnchorStyles.None;
            this.chkCallWhenInput5Pressed1.AutoSize = true;
            this.chkCallWhenInput5Pressed1.Location = new System.Drawing.Point(827, 38);
            this.chkCallWhenInput5Pressed1.Name = "chkCallWhenInput5Pressed1";
            this.chkCallWhenInput5Pressed1.Size = new System.Drawing.Size(15, 14);
            this.chkCallWhenInput5Pressed1.TabIndex = 0;
            this.chkCallWhenInput5Pressed1.UseVisualStyleBackColor = true;
            this.chkCallWhenInput5Pressed1.Visible = false;
            this.chkCallWhenInput5Pressed1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature1
            // 
            this.chkHighTemperature1.Anchor = AnchorStyles.None;
            this.chkHighTemperature1.AutoSize = true;
            this.chkHighTemperature1.Location = new System.Drawing.Point(417, 968);
            this.chkHighTemperature1.Name = "chkHighTemperature1";
            this.chkHighTemperature1.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature1.TabIndex = 53;
            this.chkHighTemperature1.UseVisualStyleBackColor = true;
            this.chkHighTemperature1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature1
            // 
            this.chkLowTemperature1.Anchor = AnchorStyles.None;
            this.chkLowTemperature1.AutoSize = true;
            this.chkLowTemperature1.Location = new System.Drawing.Point(417, 998);
            this.chkLowTemperature1.Name = "chkLowTemperature1";
            this.chkLowTemperature1.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature1.TabIndex = 53;
            this.chkLowTemperature1.UseVisualStyleBackColor = true;
            this.chkLowTemperature1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighFuel1
            // 
            this.chkHighFuel1.Anchor = AnchorStyles.None;
            this.chkHighFuel1.AutoSize = true;
            this.chkHighFuel1.Location = new System.Drawing.Point(417, 1028);
            this.chkHighFuel1.Name = "chkHighFuel1";
            this.chkHighFuel1.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel1.TabIndex = 53;
            this.chkHighFuel1.UseVisualStyleBackColor = true;
            this.chkHighFuel1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel1
            // 
            this.chkLowFuel1.Anchor = AnchorStyles.None;
            this.chkLowFuel1.AutoSize = true;
            this.chkLowFuel1.Location = new System.Drawing.Point(417, 1058);
            this.chkLowFuel1.Name = "chkLowFuel1";
            this.chkLowFuel1.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel1.TabIndex = 53;
            this.chkLowFuel1.UseVisualStyleBackColor = true;
            this.chkLowFuel1.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature2
            // 
            this.chkHighTemperature2.Anchor = AnchorStyles.None;
            this.chkHighTemperature2.AutoSize = true;
            this.chkHighTemperature2.Location = new System.Drawing.Point(567, 968);
            this.chkHighTemperature2.Name = "chkHighTemperature2";
            this.chkHighTemperature2.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature2.TabIndex = 54;
            this.chkHighTemperature2.UseVisualStyleBackColor = true;
            this.chkHighTemperature2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature2
            // 
            this.chkLowTemperature2.Anchor = AnchorStyles.None;
            this.chkLowTemperature2.AutoSize = true;
            this.chkLowTemperature2.Location = new System.Drawing.Point(567, 998);
            this.chkLowTemperature2.Name = "chkLowTemperature2";
            this.chkLowTemperature2.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature2.TabIndex = 54;
            this.chkLowTemperature2.UseVisualStyleBackColor = true;
            this.chkLowTemperature2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighFuel2
            // 
            this.chkHighFuel2.Anchor = AnchorStyles.None;
            this.chkHighFuel2.AutoSize = true;
            this.chkHighFuel2.Location = new System.Drawing.Point(567, 1028);
            this.chkHighFuel2.Name = "chkHighFuel2";
            this.chkHighFuel2.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel2.TabIndex = 54;
            this.chkHighFuel2.UseVisualStyleBackColor = true;
            this.chkHighFuel2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel2
            // 
            this.chkLowFuel2.Anchor = AnchorStyles.None;
            this.chkLowFuel2.AutoSize = true;
            this.chkLowFuel2.Location = new System.Drawing.Point(567, 1058);
            this.chkLowFuel2.Name = "chkLowFuel2";
            this.chkLowFuel2.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel2.TabIndex = 54;
            this.chkLowFuel2.UseVisualStyleBackColor = true;
            this.chkLowFuel2.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighTemperature3
            // 
            this.chkHighTemperature3.Anchor = AnchorStyles.None;
            this.chkHighTemperature3.AutoSize = true;
            this.chkHighTemperature3.Location = new System.Drawing.Point(717, 968);
            this.chkHighTemperature3.Name = "chkHighTemperature3";
            this.chkHighTemperature3.Size = new System.Drawing.Size(15, 14);
            this.chkHighTemperature3.TabIndex = 55;
            this.chkHighTemperature3.UseVisualStyleBackColor = true;
            this.chkHighTemperature3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowTemperature3
            // 
            this.chkLowTemperature3.Anchor = AnchorStyles.None;
            this.chkLowTemperature3.AutoSize = true;
            this.chkLowTemperature3.Location = new System.Drawing.Point(717, 998);
            this.chkLowTemperature3.Name = "chkLowTemperature3";
            this.chkLowTemperature3.Size = new System.Drawing.Size(15, 14);
            this.chkLowTemperature3.TabIndex = 55;
            this.chkLowTemperature3.UseVisualStyleBackColor = true;
            this.chkLowTemperature3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkHighFuel3
            // 
            this.chkHighFuel3.Anchor = AnchorStyles.None;
            this.chkHighFuel3.AutoSize = true;
            this.chkHighFuel3.Location = new System.Drawing.Point(717, 1028);
            this.chkHighFuel3.Name = "chkHighFuel3";
            this.chkHighFuel3.Size = new System.Drawing.Size(15, 14);
            this.chkHighFuel3.TabIndex = 55;
            this.chkHighFuel3.UseVisualStyleBackColor = true;
            this.chkHighFuel3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // chkLowFuel3
            // 
            this.chkLowFuel3.Anchor = AnchorStyles.None;
            this.chkLowFuel3.AutoSize = true;
            this.chkLowFuel3.Location = new System.Drawing.Point(717, 1058);
            this.chkLowFuel3.Name = "chkLowFuel3";
            this.chkLowFuel3.Size = new System.Drawing.Size(15, 14);
            this.chkLowFuel3.TabIndex = 55;
            this.chkLowFuel3.UseVisualStyleBackColor = true;
            this.chkLowFuel3.CheckedChanged += new System.EventHandler(this.SMSAuthChanged);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(txtHighTemperature);
            this.panel45.Controls.Add(lblHighTemperature);
            this.panel45.Dock = DockStyle.Fill;
            this.panel45.Location = new System.Drawing.Point(3, 963);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(344, 24);
            this.panel45.TabIndex = 66;
            // 
            // txtHighTemperature
            // 
            this.txtHighTemperature.Location = new System.Drawing.Point(144, 3);
            this.txtHighTemperature.MaxLength = 16;
            this.txtHighTemperature.Name = "txtHighTemperature";
            this.txtHighTemperature.Size = new System.Drawing.Size(142, 21);
            this.txtHighTemperature.TabIndex = 52;
            //
            // lblHighTemperature
            //
            this.lblHighTemperature.Anchor = AnchorStyles.Left;
            this.lblHighTemperature.AutoSize = true;
            this.lblHighTemperature.Location = new System.Drawing.Point(16, 4);
            this.lblHighTemperature.Margin = new Padding(50, 0, 3, 0);
            this.lblHighTemperature.Name = "lblHighTemperature";
            this.lblHighTemperature.Size = new System.Drawing.Size(107, 15);
            this.lblHighTemperature.TabIndex = 0;
            this.lblHighTemperature.Text = "High Temperature";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(lblLowTemperature);
            this.panel46.Controls.Add(txtLowTemperature);
            this.panel46.Dock = DockStyle.Fill;
            this.panel46.Location = new System.Drawing.Point(3, 993);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(344, 24);
            this.panel46.TabIndex = 66;
            // 
            // lblLowTemperature
            //
            this.lblLowTemperature.Anchor = AnchorStyles.Left;
            this.lblLowTemperature.AutoSize = true;
            this.lblLowTemperature.Location = new System.Drawing.Point(16, 5);
            this.lblLowTemperature.Margin = new Padding(50, 0, 3, 0);
            this.lblLowTemperature.Name = "lblLowTemperature";
            this.lblLowTemperature.Size = new System.Drawing.Size(104, 15);
            this.lblLowTemperature.TabIndex = 0;
            this.lblLowTemperature.Text = "Low Temperature";
            // 
            // txtLowTemperature
            // 
            this.txtLowTemperature.Location = new System.Drawing.Point(144, 1);
            this.txtLowTemperature.MaxLength = 16;
            this.txtLowTemperature.Name = "txtLowTemperature";
            this.txtLowTemperature.Size = new System.Drawing.Size(142, 21);
            this.txtLowTemperature.TabIndex = 52;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(lblHighFuel);
            this.panel47.Controls.Add(txtHighFuel);
            this.panel47.Dock = DockStyle.Fill;
            this.panel47.Location = new System.Drawing.Point(3, 1023);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(344, 24);
            this.panel47.TabIndex = 66;
            // 
            // lblHighFuel
            //
            this.lblHighFuel.Anchor = AnchorStyles.Left;
            this.lblHighFuel.AutoSize = true;
            this.lblHighFuel.Location = new System.Drawing.Point(15, 4);
            this.lblHighFuel.Margin = new Padding(50, 0, 3, 0);
            this.lblHighFuel.Name = "lblHighFuel";
            this.lblHighFuel.Size = new System.Drawing.Size(60, 15);
            this.lblHighFuel.TabIndex = 0;
            this.lblHighFuel.Text = "High Fuel";
            // 
            // txtHighFuel
            // 
            this.txtHighFuel.Location = new System.Drawing.Point(145, 1);
            this.txtHighFuel.MaxLength = 16;
            this.txtHighFuel.Name = "txtHighFuel";
            this.txtHighFuel.Size = new System.Drawing.Size(142, 21);
            this.txtHighFuel.TabIndex = 52;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(txtLowFuel);
            this.panel48.Controls.Add(lblLowFuel);
            this.panel48.Dock = DockStyle.Fill;
            this.panel48.Location = new System.Drawing.Point(3, 1053);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(344, 24);
            this.panel48.TabIndex = 66;
            // 
            // txtLowFuel
            // 
            this.txtLowFuel.Location = new System.Drawing.Point(143, 0);
            this.txtLowFuel.MaxLength = 16;
            this.txtLowFuel.Name = "txtLowFuel";
            this.txtLowFuel.Size = new System.Drawing.Size(142, 21);
            this.txtLowFuel.TabIndex = 52;
            // 
            // lblLowFuel
            //
            this.lblLowFuel.Anchor = AnchorStyles.Left;
            this.lblLowFuel.AutoSize = true;
            this.lblLowFuel.Location = new System.Drawing.Point(16, 6);
            this.lblLowFuel.Margin = new Padding(50, 0, 3, 0);
            this.lblLowFuel.Name = "lblLowFuel";
            this.lblLowFuel.Size = new System.Drawing.Size(57, 15);
            this.lblLowFuel.TabIndex = 0;
            this.lblLowFuel.Text = "Low Fuel";
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tableLayoutPanel3.Controls.Add(this.btnWriteAuth, 2, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Bottom;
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
            this.panel1.Dock = DockStyle.Top;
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
            this.numSMSTimeZone.Leave += new EventHandler(this.RecoverNum);
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(145, 11);
            this.txtSMSPassword.MaxLength = 4;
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
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
            // 
            // pagGPRS
            // 
            this.pagGPRS.Controls.Add(this.groupBox1);
            this.pagGPRS.Controls.Add(gboxGPRS);
            this.pagGPRS.Location = new System.Drawing.Point(4, 27);
            this.pagGPRS.Name = "pagGPRS";
            this.pagGPRS.Size = new System.Drawing.Size(946, 579);
            this.pagGPRS.TabIndex = 2;
            this.pagGPRS.Text = "GPRS";
            this.pagGPRS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(flowLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(946, 364);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(tableLayoutPanel11);
            this.flowLayoutPanel2.Controls.Add(panel10);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel21);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(940, 344);
            this.flowLayoutPanel2.TabIndex = 8;
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350f));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 195f));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 195f));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 132f));
            this.tableLayoutPanel11.Controls.Add(this.lblAuthGPRS, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(872, 28);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // lblAuthGPRS
            // 
            this.lblAuthGPRS.Anchor = AnchorStyles.Left;
            this.lblAuthGPRS.AutoSize = true;
            this.lblAuthGPRS.Location = new System.Drawing.Point(100, 6);
            this.lblAuthGPRS.Margin = new Padding(100, 0, 3, 0);
            this.lblAuthGPRS.Name = "lblAuthGPRS";
            this.lblAuthGPRS.Size = new System.Drawing.Size(78, 15);
            this.lblAuthGPRS.TabIndex = 0;
            this.lblAuthGPRS.Text = "Authorization";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(427, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "GPRS";
            // 
            // panel10
            //
            this.panel10.Controls.Add(tabpanGPRSAuth);
            this.panel10.Location = new System.Drawing.Point(3, 37);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(869, 275);
            this.panel10.TabIndex = 3;
            // 
            // tabpanGPRSAuth
            //
            this.tabpanGPRSAuth.AutoScroll = true;
            this.tabpanGPRSAuth.ColumnCount = 4;
            this.tabpanGPRSAuth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350));
            this.tabpanGPRSAuth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 192f));
            this.tabpanGPRSAuth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 195f));
            this.tabpanGPRSAuth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            this.tabpanGPRSAuth.Controls.Add(this.panel11, 0, 15);
            this.tabpanGPRSAuth.Controls.Add(this.panel12, 0, 13);
            this.tabpanGPRSAuth.Controls.Add(this.panel13, 0, 12);
            this.tabpanGPRSAuth.Controls.Add(this.panel14, 0, 14);
            this.tabpanGPRSAuth.Controls.Add(this.panel15, 0, 16);
            this.tabpanGPRSAuth.Controls.Add(this.panel16, 0, 0);
            this.tabpanGPRSAuth.Controls.Add(this.panel17, 0, 17);
            this.tabpanGPRSAuth.Controls.Add(this.panel18, 0, 29);
            this.tabpanGPRSAuth.Controls.Add(this.panel19, 0, 18);
            this.tabpanGPRSAuth.Controls.Add(this.panel20, 0, 19);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSOSAlarm, 1, 0);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSPowerLowAlarm, 1, 12);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSSpeedingAlarm, 1, 13);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSRebootReport, 1, 17);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeartbeat, 1, 18);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHeadingChange, 1, 19);
            this.tabpanGPRSAuth.Controls.Add(this.panel21, 1, 14);
            this.tabpanGPRSAuth.Controls.Add(this.panel22, 1, 15);
            this.tabpanGPRSAuth.Controls.Add(this.panel24, 1, 29);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSDistanceReport, 1, 16);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput2Active, 1, 1);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput3Active, 1, 2);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput1Inctive, 1, 4);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput2Inctive, 1, 5);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput3Inctive, 1, 6);
            this.tabpanGPRSAuth.Controls.Add(this.panel57, 0, 1);
            this.tabpanGPRSAuth.Controls.Add(this.panel58, 0, 2);
            this.tabpanGPRSAuth.Controls.Add(this.panel59, 0, 4);
            this.tabpanGPRSAuth.Controls.Add(this.panel60, 0, 5);
            this.tabpanGPRSAuth.Controls.Add(this.panel61, 0, 6);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSTowAlarm, 1, 28);
            this.tabpanGPRSAuth.Controls.Add(this.panel64, 0, 28);
            this.tabpanGPRSAuth.Controls.Add(this.lblGPRSImpact, 2, 19);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSImpact, 3, 19);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerLow, 1, 8);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOn, 1, 9);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSExtPowerOff, 1, 10);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSGPSAntennaCut, 1, 11);
            this.tabpanGPRSAuth.Controls.Add(this.panel65, 0, 11);
            this.tabpanGPRSAuth.Controls.Add(this.panel66, 0, 10);
            this.tabpanGPRSAuth.Controls.Add(this.panel67, 0, 9);
            this.tabpanGPRSAuth.Controls.Add(this.panel68, 0, 8);
            this.tabpanGPRSAuth.Controls.Add(this.panel77, 0, 3);
            this.tabpanGPRSAuth.Controls.Add(this.panel79, 0, 7);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHighTemperature, 1, 20);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSLowTemperature, 1, 21);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSHighFuel, 1, 22);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSLowFuel, 1, 23);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput4Active, 1, 3);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSInput4Inctive, 1, 7);
            this.tabpanGPRSAuth.Controls.Add(this.panel39, 0, 25);
            this.tabpanGPRSAuth.Controls.Add(this.panel40, 0, 26);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSArm, 1, 25);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSDisarm, 1, 26);
            this.tabpanGPRSAuth.Controls.Add(this.panel42, 0, 27);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSStealing, 1, 27);
            this.tabpanGPRSAuth.Controls.Add(this.panel43, 0, 24);
            this.tabpanGPRSAuth.Controls.Add(this.chkGPRSOilSteal, 1, 24);
            this.tabpanGPRSAuth.Controls.Add(this.panel49, 0, 20);
            this.tabpanGPRSAuth.Controls.Add(this.panel51, 0, 21);
            this.tabpanGPRSAuth.Controls.Add(this.panel52, 0, 22);
            this.tabpanGPRSAuth.Controls.Add(this.panel62, 0, 23);
            this.tabpanGPRSAuth.Location = new System.Drawing.Point(2, -6);
            this.tabpanGPRSAuth.Name = "tabpanGPRSAuth";
            this.tabpanGPRSAuth.RowCount = 30;
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tabpanGPRSAuth.Size = new System.Drawing.Size(867, 278);
            this.tabpanGPRSAuth.TabIndex = 7;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblExitSleepGPRS);
            this.panel11.Controls.Add(this.lblEnterSleepGPRS);
            this.panel11.Controls.Add(this.lblSleepAlarmGPRS);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 483);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(344, 54);
            this.panel11.TabIndex = 6;
            // 
            // lblExitSleepGPRS
            //
            this.lblExitSleepGPRS.Anchor = AnchorStyles.Left;
            this.lblExitSleepGPRS.AutoSize = true;
            this.lblExitSleepGPRS.Location = new System.Drawing.Point(58, 32);
            this.lblExitSleepGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblExitSleepGPRS.Name = "lblExitSleepGPRS";
            this.lblExitSleepGPRS.Size = new System.Drawing.Size(62, 15);
            this.lblExitSleepGPRS.TabIndex = 0;
            this.lblExitSleepGPRS.Text = "Exit Alarm";
            // 
            // lblEnterSleepGPRS
            //
            this.lblEnterSleepGPRS.Anchor = AnchorStyles.Left;
            this.lblEnterSleepGPRS.AutoSize = true;
            this.lblEnterSleepGPRS.Location = new System.Drawing.Point(57, 17);
            this.lblEnterSleepGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblEnterSleepGPRS.Name = "lblEnterSleepGPRS";
            this.lblEnterSleepGPRS.Size = new System.Drawing.Size(71, 15);
            this.lblEnterSleepGPRS.TabIndex = 0;
            this.lblEnterSleepGPRS.Text = "Enter Alarm";
            // 
            // lblSleepAlarmGPRS
            //
            this.lblSleepAlarmGPRS.Anchor = AnchorStyles.Left;
            this.lblSleepAlarmGPRS.AutoSize = true;
            this.lblSleepAlarmGPRS.Location = new System.Drawing.Point(17, 1);
            this.lblSleepAlarmGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblSleepAlarmGPRS.Name = "lblSleepAlarmGPRS";
            this.lblSleepAlarmGPRS.Size = new System.Drawing.Size(74, 15);
            this.lblSleepAlarmGPRS.TabIndex = 0;
            this.lblSleepAlarmGPRS.Text = "Sleep Alarm";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.numGPRSMaxSpeed);
            this.panel12.Controls.Add(this.lblKmh3);
            this.panel12.Controls.Add(this.lblMaxSpeedGPRS);
            this.panel12.Controls.Add(this.lblSpeedingGPRS);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 393);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(344, 24);
            this.panel12.TabIndex = 3;
            // 
            // numGPRSMaxSpeed
            // 
            this.numGPRSMaxSpeed.Location = new System.Drawing.Point(148, 2);
            this.numGPRSMaxSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numGPRSMaxSpeed.Name = "numGPRSMaxSpeed";
            this.numGPRSMaxSpeed.Size = new System.Drawing.Size(69, 21);
            this.numGPRSMaxSpeed.TabIndex = 2;
            // 
            // lblKmh3
            //
            this.lblKmh3.Anchor = AnchorStyles.Left;
            this.lblKmh3.AutoSize = true;
            this.lblKmh3.Location = new System.Drawing.Point(223, 6);
            this.lblKmh3.Margin = new Padding(50, 0, 3, 0);
            this.lblKmh3.Name = "lblKmh3";
            this.lblKmh3.Size = new System.Drawing.Size(36, 15);
            this.lblKmh3.TabIndex = 0;
            this.lblKmh3.Text = "Km/h";
            // 
            // lblMaxSpeedGPRS
            //
            this.lblMaxSpeedGPRS.Anchor = AnchorStyles.Left;
            this.lblMaxSpeedGPRS.AutoSize = true;
            this.lblMaxSpeedGPRS.Location = new System.Drawing.Point(270, 6);
            this.lblMaxSpeedGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblMaxSpeedGPRS.Name = "lblMaxSpeedGPRS";
            this.lblMaxSpeedGPRS.Size = new System.Drawing.Size(70, 15);
            this.lblMaxSpeedGPRS.TabIndex = 0;
            this.lblMaxSpeedGPRS.Text = "Max Speed";
            this.lblMaxSpeedGPRS.Visible = false;
            // 
            // lblSpeedingGPRS
            //
            this.lblSpeedingGPRS.Anchor = AnchorStyles.Left;
            this.lblSpeedingGPRS.AutoSize = true;
            this.lblSpeedingGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblSpeedingGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblSpeedingGPRS.Name = "lblSpeedingGPRS";
            this.lblSpeedingGPRS.Size = new System.Drawing.Size(95, 15);
            this.lblSpeedingGPRS.TabIndex = 0;
            this.lblSpeedingGPRS.Text = "Speeding Alarm";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblPowerLowGPRS);
            this.panel13.Dock = DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 363);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(344, 24);
            this.panel13.TabIndex = 2;
            // 
            // lblPowerLowGPRS
            //
            this.lblPowerLowGPRS.Anchor = AnchorStyles.Left;
            this.lblPowerLowGPRS.AutoSize = true;
            this.lblPowerLowGPRS.Location = new System.Drawing.Point(17, 4);
            this.lblPowerLowGPRS.Margin = new Padding(50, 0, 3, 0);
            this.lblPowerLowGPRS.Name = "lblPowerLowGPRS";
            this.lblPowerLowGPRS.Size = new System.Drawing.Size(103, 15);
            this.lblPowerLowGPRS.TabIndex = 0;
        }
    }
}
