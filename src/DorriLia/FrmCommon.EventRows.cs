/*
 * Builds one row of the event authorization table tabpanAuth per call: a name cell with a label
 * and optional text and number boxes, check boxes in columns 1 to 6, and, for the AuthEventStatus
 * builder, an output panel in column 7. The short overloads supply throwaway controls and
 * defaults, then forward to one of two full builders: one driven by bool flags and one by status
 * flags. New controls reach the caller through ref parameters and array slots. Each call adds one
 * row, fills the row before the last, and copies the new row count into two static fields.
 */
using System.Drawing;
using System.Windows.Forms;

using DorriLia.Resources;

namespace DorriLia
{
	public partial class FrmCommon : Form
	{
		/// <summary>
		/// Variant without photo and buzzer slots. It makes two local check boxes only so the ref
		/// parameters of the fuller overload have variables to bind to. Whatever that overload
		/// stores in them is dropped on return, so no photo or buzzer handle reaches the caller.
		/// </summary>
		private void addEventToPanel(ushort eep2id, DorriLia.SerialPort.AuthEventStatus authEventStatus, string eventStr, ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS, ref CheckBox[] checkboxArrayCall, string tipstr)
		{
			CheckBox checkbox = new CheckBox();
			CheckBox checkbox2 = new CheckBox();
			addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref checkbox, ref checkbox2, ref checkboxArrayCall, tipstr);
		}

		/// <summary>
		/// Flag-driven variant with no number box. The local NumericUpDown only fills the ref slot,
		/// and hasValue is passed as false, so it is never replaced or shown; maxvalue, unit and
		/// tipstr are passed fixed defaults.
		/// </summary>
		private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader, ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isPhotoEvent, ref CheckBox chkPhoto, bool isBuzzerEvent, ref CheckBox chkBuzzer, string tipstr)
		{
			NumericUpDown nuc = new NumericUpDown();
			addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, isPhotoEvent, ref chkPhoto, isBuzzerEvent, ref chkBuzzer, false, ref nuc, 0u, "", "");
		}

		/// <summary>
		/// Status-driven variant with no number box. It passes hasValue as false with a throwaway
		/// NumericUpDown, and leaves maxvalue and unit at their defaults, to the full
		/// AuthEventStatus builder.
		/// </summary>
		private void addEventToPanel(ushort eep2id, DorriLia.SerialPort.AuthEventStatus authEventStatus, string eventStr, ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS, ref CheckBox chkPhoto, ref CheckBox chkBuzzer, ref CheckBox[] checkboxArrayCall, string tipstr)
		{
			NumericUpDown speeding = new NumericUpDown();
			addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref chkPhoto, ref chkBuzzer, false, ref speeding, ref checkboxArrayCall, 0u, "");
		}

		/// <summary>
		/// Full flag-driven builder. Each bool decides whether its control is created, and a ref
		/// slot is only assigned when its flag is set, so otherwise the caller's variable keeps its
		/// old value. When isSMSEvent is true, checkboxArray must have at least three slots, since
		/// indexes 0 to 2 are written.
		/// </summary>
		private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader, ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isPhotoEvent, ref CheckBox chkPhoto, bool isBuzzerEvent, ref CheckBox chkBuzzer, bool hasValue, ref NumericUpDown numCtrl, uint maxvalue = 0u, string unit = "", string tipstr = "")
		{
			// Tab-order counter for this row. Each created control takes the current value and
			// then bumps it, so TabIndex runs 0, 1, 2 in creation order. Control names append the
			// value after the bump, so a name suffix is one above that control's TabIndex.
			int txtID = 0;
			// The table grows by one row each call, and this row's controls go in row RowCount -
			// 2, the one before the last. For example, with RowCount 3 before the call it becomes
			// 4, and the controls land in row 2.
			tabpanAuth.RowCount++;
			// Both static fields receive the new row count, so they follow the table size across
			// calls.
			FrmCommon.currentTalRowCount = this.tabpanAuth.RowCount;
			FrmCommon._fixSMSTableRowCount = this.tabpanAuth.RowCount;
			tabpanAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			// The name cell is a filling panel, so the label, text box and number box are placed
			// by pixel offsets inside it rather than by table cells.
			Panel panelName = new Panel();
			panelName.Dock = DockStyle.Fill;
			Label lblTitle = new Label();
			lblTitle.Left = 17;
			lblTitle.Top = 5;
			lblTitle.Text = eventStr;
			lblTitle.AutoSize = false;
			lblTitle.Width = 180;
			panelName.Controls.Add(lblTitle);
			// The tooltip text starts as the label text and is replaced by a Tip resource string
			// when the label matches one of the fixed event names below. A tooltip is set on the
			// label only on such a match.
			tipstr = lblTitle.Text;
			// These checks are separate ifs, not else-ifs, but the names all differ, so at most
			// one can match a given label.
			if (lblTitle.Text == "SOS求救")
			{
				tipstr = Tip.SOSinput1Active;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "终端电池低电")
			{
				tipstr = Tip.LowBattery;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "超速")
			{
				tipstr = Tip.Speeding;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "丢失GPS信号")
			{
				tipstr = Tip.EnterGPSBlindAlarm;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "收到GPS信号")
			{
				tipstr = Tip.ExitGPSBlindAlarm;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "进入休眠模式")
			{
				tipstr = Tip.EnterSleep;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "退出休眠模式")
			{
				tipstr = Tip.ExitSleep;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "终端开机")
			{
				tipstr = Tip.Reboot;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "心跳")
			{
				tipstr = Tip.HwaetbearReport;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "拐弯")
			{
				tipstr = Tip.HeadingChangeReport;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "定距追踪")
			{
				tipstr = Tip.DistanceintervalReport;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "拖车")
			{
				tipstr = Tip.TowAlarm;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "求救打电话")
			{
				tipstr = Tip.SOSCall;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "拒绝接听来电")
			{
				tipstr = Tip.ReportincomingCall;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "自动接听来电")
			{
				tipstr = Tip.AutoAnswerlncomingCall;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "来电后回复位置")
			{
				tipstr = Tip.ReportLocationafterCallingin;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "进入电子围栏")
			{
				tipstr = Tip.EnterGeofence;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (lblTitle.Text == "离开电子围栏")
			{
				tipstr = Tip.ExitGeofence;
				toolTip1.SetToolTip(lblTitle, tipstr);
			}
			if (hasSMSHeader)
			{
				// A new TextBox replaces whatever the caller passed in. At x 197 it sits just
				// right of the label, which starts at x 17 and is 180 wide (17 + 180 = 197), and
				// MaxLength caps typed input at 16 characters.
				txtbox = new TextBox();
				txtbox.Left = 197;
				txtbox.Top = 3;
				txtbox.Text = "";
				txtbox.Width = 143;
				txtbox.MaxLength = 16;
				txtbox.TabIndex = txtID++;
				panelName.Controls.Add(txtbox);
			}
			if (hasValue)
			{
				// The number box allows 0 to maxvalue, so with the default maxvalue of 0 its only
				// value is 0. RecoverNum runs whenever focus leaves it, and the unit label sits to
				// its right.
				numCtrl = new NumericUpDown();
				numCtrl.Left = 357;
				numCtrl.Top = 5;
				numCtrl.Width = 60;
				numCtrl.Maximum = (decimal)maxvalue;
				numCtrl.Minimum = 0m;
				numCtrl.TabIndex = txtID++;
				numCtrl.Leave += RecoverNum;
				Label lableChanjiasuDu = new Label();
				lableChanjiasuDu.Left = 415;
				lableChanjiasuDu.Top = 5;
				lableChanjiasuDu.Text = unit;
				lableChanjiasuDu.AutoSize = false;
				lableChanjiasuDu.Width = 90;
				panelName.Controls.Add(numCtrl);
				panelName.Controls.Add(lableChanjiasuDu);
			}
			// The name panel goes in column 0. Columns 1 to 6 hold the three SMS boxes, then GPRS,
			// photo and buzzer, in that order.
			tabpanAuth.Controls.Add(panelName, 0, tabpanAuth.RowCount - 2);
			if (isSMSEvent)
			{
				// Three SMS boxes are built, one per column 1 to 3, and Anchor None centers each
				// in its table cell. With no text box or number box, txtID starts at 0 here, so
				// they take TabIndex 0, 1 and 2 and the names SMS11, SMS22 and SMS33.
				checkboxArray[0] = new CheckBox();
				checkboxArray[0].Anchor = AnchorStyles.None;
				checkboxArray[0].AutoSize = true;
				checkboxArray[0].Size = new Size(15, 14);
				checkboxArray[0].TabIndex = txtID++;
				checkboxArray[0].UseVisualStyleBackColor = true;
				checkboxArray[0].Name = "SMS1" + txtID;
				checkboxArray[1] = new CheckBox();
				checkboxArray[1].Anchor = AnchorStyles.None;
				checkboxArray[1].AutoSize = true;
				checkboxArray[1].Size = new Size(15, 14);
				checkboxArray[1].TabIndex = txtID++;
				checkboxArray[1].UseVisualStyleBackColor = true;
				checkboxArray[1].Name = "SMS2" + txtID;
				checkboxArray[2] = new CheckBox();
				checkboxArray[2].Anchor = AnchorStyles.None;
				checkboxArray[2].AutoSize = true;
				checkboxArray[2].Size = new Size(15, 14);
				checkboxArray[2].TabIndex = txtID++;
				checkboxArray[2].UseVisualStyleBackColor = true;
				checkboxArray[2].Name = "SMS3" + txtID;
				tabpanAuth.Controls.Add(checkboxArray[0], 1, tabpanAuth.RowCount - 2);
				tabpanAuth.Controls.Add(checkboxArray[1], 2, tabpanAuth.RowCount - 2);
				tabpanAuth.Controls.Add(checkboxArray[2], 3, tabpanAuth.RowCount - 2);
			}
			if (isGPRSEvent)
			{
				// GPRS box in column 4. Like the others, it is centered and replaces the caller's
				// variable only when its flag is set.
				chkGPRS = new CheckBox();
				chkGPRS.Anchor = AnchorStyles.None;
				chkGPRS.AutoSize = true;
				chkGPRS.Size = new Size(15, 14);
				chkGPRS.TabIndex = txtID++;
				chkGPRS.UseVisualStyleBackColor = true;
				chkGPRS.Name = "GPRS" + txtID;
				tabpanAuth.Controls.Add(chkGPRS, 4, tabpanAuth.RowCount - 2);
			}
			if (isPhotoEvent)
			{
				chkPhoto = new CheckBox();
				chkPhoto.Anchor = AnchorStyles.None;
				chkPhoto.AutoSize = true;
				chkPhoto.Size = new Size(15, 14);
				chkPhoto.TabIndex = txtID++;
				chkPhoto.UseVisualStyleBackColor = true;
				chkPhoto.Name = "Photo" + txtID;
				tabpanAuth.Controls.Add(chkPhoto, 5, tabpanAuth.RowCount - 2);
			}
			if (isBuzzerEvent)
			{
				// Buzzer box in column 6, the last check box column of this builder.
				chkBuzzer = new CheckBox();
				chkBuzzer.Anchor = AnchorStyles.None;
				chkBuzzer.AutoSize = true;
				chkBuzzer.Size = new Size(15, 14);
				chkBuzzer.TabIndex = txtID++;
				chkBuzzer.UseVisualStyleBackColor = true;
				chkBuzzer.Name = "Buzzer" + txtID;
				tabpanAuth.Controls.Add(chkBuzzer, 6, tabpanAuth.RowCount - 2);
			}
			// RowStyles can hold fewer entries than RowCount, so each index is checked before use,
			// since indexing past the end of the collection would throw. Both the row just filled
			// and the trailing row are set to 30 pixels.
			if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 2)
			{
				tabpanAuth.RowStyles[tabpanAuth.RowCount - 2].Height = 30f;
			}
			if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 1)
			{
				tabpanAuth.RowStyles[tabpanAuth.RowCount - 1].Height = 30f;
			}
		}

		/// <summary>
		/// Full status-driven builder. Each control appears when either its show flag or its
		/// disable flag is set, and a disable flag makes a greyed box. Beyond the flag-driven
		/// builder, it adds call boxes that share the SMS cells and an output panel in column 7.
		/// All changes are batched between SuspendLayout and ResumeLayout, so the table lays out
		/// once.
		/// </summary>
		private void addEventToPanel(ushort eep2id, DorriLia.SerialPort.AuthEventStatus authEventStatus, string eventStr, ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS, ref CheckBox chkPhoto, ref CheckBox chkBuzzer, bool hasValue, ref NumericUpDown numCtrl, ref CheckBox[] checkboxArrayCall, uint maxvalue = 0u, string unit = "")
		{
			this.tabpanAuth.SuspendLayout();
			// Tab indexes here start at 400. For example, with an SMS header shown, the text box
			// takes 400, pan0 is named pan0401, and the first SMS box takes TabIndex 401 and the
			// name EEP2SMS1402.
			int txtID = 400;
			tabpanAuth.RowCount++;
			FrmCommon.currentTalRowCount = this.tabpanAuth.RowCount;
			FrmCommon._fixSMSTableRowCount = this.tabpanAuth.RowCount;
			tabpanAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			Panel panelName = new Panel();
			panelName.Name = "eventNamePanl";
			panelName.Dock = DockStyle.Fill;
			Label lblTitle = new Label();
			lblTitle.Left = 17;
			lblTitle.Top = 5;
			lblTitle.Name = "eventName";
			lblTitle.Text = eventStr;
			lblTitle.AutoSize = false;
			lblTitle.Width = 180;
			panelName.Controls.Add(lblTitle);
			// The header text box follows isShowSMSHeader rather than a parameter, and it has no
			// disabled form.
			if (authEventStatus.isShowSMSHeader)
			{
				txtbox = new TextBox();
				txtbox.Left = 197;
				txtbox.Top = 3;
				txtbox.Text = "";
				txtbox.Width = 148;
				txtbox.MaxLength = 16;
				txtbox.TabIndex = txtID++;
				panelName.Controls.Add(txtbox);
			}
			if (hasValue)
			{
				numCtrl = new NumericUpDown();
				numCtrl.Left = 357;
				numCtrl.Top = 5;
				numCtrl.Width = 60;
				numCtrl.Maximum = (decimal)maxvalue;
				numCtrl.Minimum = 0m;
				numCtrl.TabIndex = txtID++;
				Label lableChanjiasuDu = new Label();
				lableChanjiasuDu.Left = 415;
				lableChanjiasuDu.Top = 5;
				lableChanjiasuDu.Text = unit;
				lableChanjiasuDu.AutoSize = false;
				lableChanjiasuDu.Width = 90;
				panelName.Controls.Add(numCtrl);
				panelName.Controls.Add(lableChanjiasuDu);
			}
			tabpanAuth.Controls.Add(panelName, 0, tabpanAuth.RowCount - 2);
			// Columns 1 to 3 each get a panel instead of a bare box, so one cell can hold both an
			// SMS box and a call box. The panels are only made when SMS or call is shown; inside
			// them, each group is also built when only its disable flag is set.
			if (authEventStatus.isShowSMS || authEventStatus.isShowCall)
			{
				Panel pan0 = new Panel();
				pan0.Name = "pan0" + txtID;
				pan0.Dock = DockStyle.Fill;
				pan0.Size = new Size(134, 24);
				Panel pan = new Panel();
				pan.Name = "pan1" + txtID;
				pan.Dock = DockStyle.Fill;
				pan.Size = new Size(134, 24);
				Panel pan2 = new Panel();
				pan2.Name = "pan2" + txtID;
				pan2.Dock = DockStyle.Fill;
				pan2.Size = new Size(134, 24);
				// SMS boxes sit at x 37 in their panels, with box n in panel n. When isDisableSMS
				// is set, each box is disabled and hooked to Disable_Checked_Changed, so any check
				// made from code is undone at once.
				if (authEventStatus.isShowSMS || authEventStatus.isDisableSMS)
				{
					checkboxArray[0] = new CheckBox();
					checkboxArray[0].Anchor = AnchorStyles.None;
					checkboxArray[0].AutoSize = true;
					checkboxArray[0].Size = new Size(15, 14);
					checkboxArray[0].TabIndex = txtID++;
					checkboxArray[0].UseVisualStyleBackColor = true;
					checkboxArray[0].Name = "EEP2SMS1" + txtID;
					checkboxArray[0].Left = 37;
					checkboxArray[0].Top = 3;
					if (authEventStatus.isDisableSMS)
					{
						checkboxArray[0].Enabled = false;
						checkboxArray[0].CheckedChanged += Disable_Checked_Changed;
					}
					pan0.Controls.Add(checkboxArray[0]);
					checkboxArray[1] = new CheckBox();
					checkboxArray[1].Anchor = AnchorStyles.None;
					checkboxArray[1].AutoSize = true;
					checkboxArray[1].Size = new Size(15, 14);
					checkboxArray[1].TabIndex = txtID++;
					checkboxArray[1].UseVisualStyleBackColor = true;
					checkboxArray[1].Name = "EEP2SMS2" + txtID;
					checkboxArray[1].Left = 37;
					checkboxArray[1].Top = 3;
					if (authEventStatus.isDisableSMS)
					{
						checkboxArray[1].Enabled = false;
						checkboxArray[1].CheckedChanged += Disable_Checked_Changed;
					}
					pan.Controls.Add(checkboxArray[1]);
					checkboxArray[2] = new CheckBox();
					checkboxArray[2].Anchor = AnchorStyles.None;
					checkboxArray[2].AutoSize = true;
					checkboxArray[2].Size = new Size(15, 14);
					checkboxArray[2].TabIndex = txtID++;
					checkboxArray[2].UseVisualStyleBackColor = true;
					checkboxArray[2].Name = "EEP2SMS3" + txtID;
					checkboxArray[2].Left = 37;
					checkboxArray[2].Top = 3;
					if (authEventStatus.isDisableSMS)
					{
						checkboxArray[2].Enabled = false;
						checkboxArray[2].CheckedChanged += Disable_Checked_Changed;
					}
					pan2.Controls.Add(checkboxArray[2]);
					tabpanAuth.Controls.Add(pan0, 1, tabpanAuth.RowCount - 2);
					tabpanAuth.Controls.Add(pan, 2, tabpanAuth.RowCount - 2);
					tabpanAuth.Controls.Add(pan2, 3, tabpanAuth.RowCount - 2);
				}
				// Call boxes sit at x 84 in the same three panels, to the right of the SMS boxes.
				// Like checkboxArray, checkboxArrayCall needs at least three slots.
				if (authEventStatus.isShowCall || authEventStatus.isDisableCall)
				{
					checkboxArrayCall[0] = new CheckBox();
					checkboxArrayCall[0].Anchor = AnchorStyles.None;
					checkboxArrayCall[0].AutoSize = true;
					checkboxArrayCall[0].Size = new Size(15, 14);
					checkboxArrayCall[0].TabIndex = txtID++;
					checkboxArrayCall[0].UseVisualStyleBackColor = true;
					checkboxArrayCall[0].Name = "EEP2Call1" + txtID;
					checkboxArrayCall[0].Left = 84;
					checkboxArrayCall[0].Top = 3;
					if (authEventStatus.isDisableCall)
					{
						checkboxArrayCall[0].Enabled = false;
						checkboxArrayCall[0].CheckedChanged += Disable_Checked_Changed;
					}
					pan0.Controls.Add(checkboxArrayCall[0]);
					checkboxArrayCall[1] = new CheckBox();
					checkboxArrayCall[1].Anchor = AnchorStyles.None;
					checkboxArrayCall[1].AutoSize = true;
					checkboxArrayCall[1].Size = new Size(15, 14);
					checkboxArrayCall[1].TabIndex = txtID++;
					checkboxArrayCall[1].UseVisualStyleBackColor = true;
					checkboxArrayCall[1].Name = "EEP2Call2" + txtID;
					checkboxArrayCall[1].Left = 84;
					checkboxArrayCall[1].Top = 3;
					if (authEventStatus.isDisableCall)
					{
						checkboxArrayCall[1].Enabled = false;
						checkboxArrayCall[1].CheckedChanged += Disable_Checked_Changed;
					}
					pan.Controls.Add(checkboxArrayCall[1]);
					checkboxArrayCall[2] = new CheckBox();
					checkboxArrayCall[2].Anchor = AnchorStyles.None;
					checkboxArrayCall[2].AutoSize = true;
					checkboxArrayCall[2].Size = new Size(15, 14);
					checkboxArrayCall[2].TabIndex = txtID++;
					checkboxArrayCall[2].UseVisualStyleBackColor = true;
					checkboxArrayCall[2].Name = "EEP2Call3" + txtID;
					checkboxArrayCall[2].Left = 84;
					checkboxArrayCall[2].Top = 3;
					if (authEventStatus.isDisableCall)
					{
						checkboxArrayCall[2].Enabled = false;
						checkboxArrayCall[2].CheckedChanged += Disable_Checked_Changed;
					}
					pan2.Controls.Add(checkboxArrayCall[2]);
					tabpanAuth.Controls.Add(pan0, 1, tabpanAuth.RowCount - 2);
					tabpanAuth.Controls.Add(pan, 2, tabpanAuth.RowCount - 2);
					tabpanAuth.Controls.Add(pan2, 3, tabpanAuth.RowCount - 2);
				}
			}
			// GPRS, photo and buzzer follow the same show-or-disable rule and go into columns 4, 5
			// and 6.
			if (authEventStatus.isShowGPRS || authEventStatus.isDisableGPRS)
			{
				chkGPRS = new CheckBox();
				chkGPRS.Anchor = AnchorStyles.None;
				chkGPRS.AutoSize = true;
				chkGPRS.Size = new Size(15, 14);
				chkGPRS.TabIndex = txtID++;
				chkGPRS.UseVisualStyleBackColor = true;
				chkGPRS.Name = "GPRS" + txtID;
				if (authEventStatus.isDisableGPRS)
				{
					chkGPRS.Enabled = false;
					chkGPRS.CheckedChanged += Disable_Checked_Changed;
				}
				tabpanAuth.Controls.Add(chkGPRS, 4, tabpanAuth.RowCount - 2);
			}
			if (authEventStatus.isShowPhoto || authEventStatus.isDisablePhoto)
			{
				chkPhoto = new CheckBox();
				chkPhoto.Anchor = AnchorStyles.None;
				chkPhoto.AutoSize = true;
				chkPhoto.Size = new Size(15, 14);
				chkPhoto.TabIndex = txtID++;
				chkPhoto.UseVisualStyleBackColor = true;
				chkPhoto.Name = "Photo" + txtID;
				if (authEventStatus.isDisablePhoto)
				{
					chkPhoto.Enabled = false;
					chkPhoto.CheckedChanged += Disable_Checked_Changed;
				}
				tabpanAuth.Controls.Add(chkPhoto, 5, tabpanAuth.RowCount - 2);
			}
			if (authEventStatus.isShowBuzzer || authEventStatus.isDisableBuzzer)
			{
				chkBuzzer = new CheckBox();
				chkBuzzer.Anchor = AnchorStyles.None;
				chkBuzzer.AutoSize = true;
				chkBuzzer.Size = new Size(15, 14);
				chkBuzzer.TabIndex = txtID++;
				chkBuzzer.UseVisualStyleBackColor = true;
				chkBuzzer.Name = "Buzzer" + txtID;
				if (authEventStatus.isDisableBuzzer)
				{
					chkBuzzer.Enabled = false;
					chkBuzzer.CheckedChanged += Disable_Checked_Changed;
				}
				tabpanAuth.Controls.Add(chkBuzzer, 6, tabpanAuth.RowCount - 2);
			}
			// The output panel is always added to column 7, even when it holds no output box, and
			// it takes a tab index of its own. Its name and its boxes' names carry the row index,
			// for example Output_2 and Output1_2 for row 2, so they differ from row to row, while
			// the txtID suffixes restart each call.
			Panel panelOutput = new Panel();
			panelOutput.Size = new Size(109, 26);
			panelOutput.TabIndex = txtID++;
			panelOutput.Name = "Output_" + (this.tabpanAuth.RowCount - 2).ToString();
			if (authEventStatus.isShowOutput1 || authEventStatus.isDisableOutput1)
			{
				CheckBox chkOutput1 = new CheckBox();
				chkOutput1.Anchor = AnchorStyles.None;
				chkOutput1.AutoSize = true;
				chkOutput1.Size = new Size(15, 14);
				chkOutput1.TabIndex = txtID++;
				chkOutput1.UseVisualStyleBackColor = true;
				chkOutput1.Name = "Output1_" + (this.tabpanAuth.RowCount - 2).ToString();
				// Each output box takes the x position of the matching check-all box, so it lines
				// up under that box's column. Its Tag holds eep2id, so the box carries the id of
				// the event it belongs to.
				chkOutput1.Location = new Point(this.chkAllOutput1.Location.X, 6);
				chkOutput1.Tag = eep2id;
				if (authEventStatus.isDisableOutput1)
				{
					chkOutput1.Enabled = false;
					chkOutput1.CheckedChanged += Disable_Checked_Changed;
				}
				panelOutput.Controls.Add(chkOutput1);
			}
			if (authEventStatus.isShowOutput2 || authEventStatus.isDisableOutput2)
			{
				CheckBox chkOutput2 = new CheckBox();
				chkOutput2.Anchor = AnchorStyles.None;
				chkOutput2.AutoSize = true;
				chkOutput2.Size = new Size(15, 14);
				chkOutput2.TabIndex = txtID++;
				chkOutput2.UseVisualStyleBackColor = true;
				chkOutput2.Name = "Output2_" + (this.tabpanAuth.RowCount - 2).ToString();
				chkOutput2.Location = new Point(this.chkAllOutput2.Location.X, 6);
				chkOutput2.Tag = eep2id;
				if (authEventStatus.isDisableOutput2)
				{
					chkOutput2.Enabled = false;
					chkOutput2.CheckedChanged += Disable_Checked_Changed;
				}
				panelOutput.Controls.Add(chkOutput2);
			}
			if (authEventStatus.isShowOutput3 || authEventStatus.isDisableOutput3)
			{
				CheckBox chkOutput = new CheckBox();
				chkOutput.Anchor = AnchorStyles.None;
				chkOutput.AutoSize = true;
				chkOutput.Size = new Size(15, 14);
				chkOutput.TabIndex = txtID++;
				chkOutput.UseVisualStyleBackColor = true;
				chkOutput.Name = "Output3_" + (this.tabpanAuth.RowCount - 2).ToString();
				chkOutput.Location = new Point(this.chkAllOutput3.Location.X, 6);
				chkOutput.Tag = eep2id;
				if (authEventStatus.isDisableOutput3)
				{
					chkOutput.Enabled = false;
					chkOutput.CheckedChanged += Disable_Checked_Changed;
				}
				panelOutput.Controls.Add(chkOutput);
			}
			tabpanAuth.Controls.Add(panelOutput, 7, tabpanAuth.RowCount - 2);
			// Same guarded height fix as in the flag-driven builder.
			if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 2)
			{
				tabpanAuth.RowStyles[tabpanAuth.RowCount - 2].Height = 30f;
			}
			if (tabpanAuth.RowStyles.Count > tabpanAuth.RowCount - 1)
			{
				tabpanAuth.RowStyles[tabpanAuth.RowCount - 1].Height = 30f;
			}
			// Ends the batch begun with SuspendLayout, and the pending layout is performed here.
			this.tabpanAuth.ResumeLayout();
		}

		/// <summary>
		/// Hooked on the boxes of actions the device offers only as disabled (not in ROM). The
		/// user cannot click them, and a box checked from code (the "check all" boxes, a read)
		/// is cleared again, so a disabled action is never written as on.
		/// </summary>
		private void Disable_Checked_Changed(object sender, System.EventArgs e)
		{
			CheckBox chk = sender as CheckBox;
			// Setting Checked to false raises CheckedChanged again, but Checked is then false, so
			// the handler does nothing and the loop ends. The as cast gives null for a sender of
			// any other type, and that case is skipped.
			if (chk != null && chk.Checked)
			{
				chk.Checked = false;
			}
		}
	}
}
