/*
 * Implements the event handlers of the main settings form. The handlers tick groups of permission
 * boxes, queue and send quick settings, and copy eight geofence panels into Program.g_GeoFence
 * before writing them to the device. Others fill the server and protocol lists, and compute a
 * maintenance plan of eight dates and eight mileage points and write it out. Device writes go
 * through Program.g_ClsDorriLiaCOM: commands are first added to its buffer, and then
 * sendCommandInBuffer sends them. Program.g_deviceEEPtype and Program.g_devicetype decide the
 * layout searched, the command format and the defaults.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;
using System.Linq;
using Message = DorriLia.Resources.Message;


namespace DorriLia
{
	public partial class FrmCommon : Form
	{
		/// <summary>
		/// Sets every check box on the permissions tab whose name contains "SMS3" to the master
		/// box's state. The master box's name also contains "SMS3". If it lies at the searched
		/// level it is set to the value it already has, so its CheckedChanged is not raised again.
		/// </summary>
		private void chkAllCheckSMS3_CheckedChanged(object sender, EventArgs e)
		{
			bool isAllCheck = false;
			isAllCheck = chkAllCheckSMS3.Checked;
			// On EEP2ID devices the boxes sit one level down, inside containers on the tab, so
			// only the children of each direct child are searched. On other devices only the tab's
			// direct children are searched. Deeper nesting is reached by neither path.
			if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
			{
				foreach (Control c in tabpanAuth.Controls)
				{
					foreach (Control c2 in c.Controls)
					{
						if (c2 is CheckBox)
						{
							CheckBox chkBox = c2 as CheckBox;
							if (chkBox.Name.Contains("SMS3"))
							{
								chkBox.Checked = isAllCheck;
							}
						}
					}
				}
				return;
			}
			foreach (Control c3 in tabpanAuth.Controls)
			{
				if (c3 is CheckBox)
				{
					CheckBox chkBox2 = c3 as CheckBox;
					if (c3.Name.Contains("SMS3"))
					{
						chkBox2.Checked = isAllCheck;
					}
				}
			}
		}

		/// <summary>
		/// Same as the SMS3 handler, but it matches names containing "Call3".
		/// </summary>
		private void chkAllCheckCall3_CheckedChanged(object sender, EventArgs e)
		{
			bool isAllCheck = false;
			isAllCheck = chkAllCheckCall3.Checked;
			if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
			{
				foreach (Control c in tabpanAuth.Controls)
				{
					foreach (Control c2 in c.Controls)
					{
						if (c2 is CheckBox)
						{
							CheckBox chkBox = c2 as CheckBox;
							if (chkBox.Name.Contains("Call3"))
							{
								chkBox.Checked = isAllCheck;
							}
						}
					}
				}
				return;
			}
			foreach (Control c3 in this.tabpanAuth.Controls)
			{
				if (c3 is CheckBox)
				{
					CheckBox chkBox2 = c3 as CheckBox;
					if (c3.Name.Contains("Call3"))
					{
						chkBox2.Checked = isAllCheck;
					}
				}
			}
		}

		private void btnWriteQuick_Click(object sender, EventArgs e)
		{
			// While a read is in progress the button does nothing.
			if (!this._readingdata)
			{
				// A setting is written only when its check box is visible. Each send call gets
				// false, and the one sendCommandInBuffer at the end sends whatever was queued.
				if (this.chkLEDOff.Visible)
				{
					this.sendWriteLED(false);
				}
				if (this.chkBuzzerOff.Visible)
				{
					this.sendWriteBuzzer(false);
				}
				if (this.chkEngineCheck.Visible)
				{
					this.sendWriteEngineCheck(false);
				}
				if (this.chkRFIDControlOut1.Visible)
				{
					this.sendWriteRFIDControlOut1(false);
				}
				if (this.chkGPRSButton.Visible)
				{
					this.sendWriteGPRSButton(false);
				}
				if (this.chkDorriLiaButton.Visible)
				{
					this.sendWriteDorriLiaButton(false);
				}
				if (this.chk3DWakeUp.Visible)
				{
					this.sendWrite3DWakeUp(false);
				}
				if (this.chkAGPSOff.Visible)
				{
					this.sendWriteAGPSOff(false);
				}
				// Sleep mode is written for every device type except T322, whatever is visible.
				if(!(Program.g_devicetype== EnumDeviceTypeForMM.T322))this.sendWriteSleep(false);

				if (chkGPSOff.Visible)
				{
					// Only the GPS box's visibility is checked, but the WiFi box is read as well.
					// Both go out as one two-byte payload, GPS first, each byte 0 or 1.
					byte gpsoff = (byte)(chkGPSOff.Checked ? 1 : 0);
					byte wifioff = (byte)(chkWIFIOff.Checked ? 1 : 0);
					this.checkAndSendCommand(65535u, 12371u, new byte[]
				{
                    gpsoff,
                    wifioff
				}, 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
				}
				if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}

		private void doGeoFence()
		{
			// Copies the form values into Program.g_GeoFence without sending anything. Find
			// searches nested controls, and at least eight panels named panGeoContainer are
			// needed. There is no try here, so a missing panel or control throws to the caller.
			Control[] geopanel = this.tabPnlGeoFence.Controls.Find("panGeoContainer", true);
			for (int i = 0; i < 8; i++)
			{
				Panel eachGeoPanel = (geopanel[i] as Panel);
				Control[] numControl = eachGeoPanel.Controls.Find("numRadius", true);
				Control[] lblIndex = eachGeoPanel.Controls.Find("lblIndex", true);
				Control[] txtLat = eachGeoPanel.Controls.Find("txtLatitude", true);
				Control[] txtLong = eachGeoPanel.Controls.Find("txtLongitude", true);
				Control[] chkIn = eachGeoPanel.Controls.Find("chkEnter", true);
				Control[] chkOut = eachGeoPanel.Controls.Find("chkExit", true);
				// The fence slot comes from the panel's label, not the loop index: label "3" fills
				// g_GeoFence[2]. The order in which Find returns the panels therefore does not
				// matter.
				int iScanNumber = Convert.ToInt32(lblIndex[0].Text) - 1;
				// Convert.ToUInt32 rounds a decimal to the nearest whole number, with halves going
				// to even, so 2.5 gives 2. A negative value throws OverflowException.
				uint iRadius = Convert.ToUInt32((numControl[0] as NumericUpDown).Value);
				// A fence whose latitude or longitude box does not hold a number is skipped and
				// keeps its stored values.
				double iLatitude, iLongitude;
				// double.TryParse uses the current culture, so the decimal separator accepted
				// follows the system settings.
				if (!double.TryParse((txtLat[0] as  TextBox).Text, out iLatitude) || !double.TryParse((txtLong[0] as  TextBox).Text, out iLongitude))
					continue;
				bool inAlarm = (chkIn[0] as  CheckBox).Checked;
				bool outAlarm = (chkOut[0] as  CheckBox).Checked;
				Program.g_GeoFence[iScanNumber].Radius = iRadius;
				Program.g_GeoFence[iScanNumber].Latitude = iLatitude;
				Program.g_GeoFence[iScanNumber].Longitude = iLongitude;
				Program.g_GeoFence[iScanNumber].InAlarm = inAlarm;
				Program.g_GeoFence[iScanNumber].OutAlarm = outAlarm;
			}
		}

		private void btnWriteGeoFence_Click(object sender, EventArgs e)
		{
			this.SendWriteGeoFence(true);
		}

		private void SendWriteGeoFence(bool sendNow)
		{
			// EEP devices get one send per fence. Other devices collect all fences into one list
			// that is queued after the loop.
			if (Program.g_deviceEEPtype == EnumEEPType.EEP)
			{
				Control[] geopanel = this.tabPnlGeoFence.Controls.Find("panGeoContainer", true);
				// Any failure jumps out of the loop, whether a panel or control is missing or a
				// label is outside 1..8. Fences already processed have been sent or listed. The
				// user sees only the "device not found" message.
				try
				{
					for (int i = 0; i < 8; i++)
					{
						Panel eachGeoPanel = (geopanel[i] as Panel);
						Control[] numControl = eachGeoPanel.Controls.Find("numRadius", true);
						Control[] lblIndex = eachGeoPanel.Controls.Find("lblIndex", true);
						Control[] txtLat = eachGeoPanel.Controls.Find("txtLatitude", true);
						Control[] txtLong = eachGeoPanel.Controls.Find("txtLongitude", true);
						Control[] chkIn = eachGeoPanel.Controls.Find("chkEnter", true);
						Control[] chkOut = eachGeoPanel.Controls.Find("chkExit", true);
						int iScanNumber = Convert.ToInt32(lblIndex[0].Text) - 1;
						uint iRadius = Convert.ToUInt32((numControl[0] as NumericUpDown).Value);
						// A fence whose latitude or longitude box does not hold a number is skipped
						// and keeps its stored values; the other fences are still written.
						double iLatitude, iLongitude;
						if (!double.TryParse((txtLat[0] as  TextBox).Text, out iLatitude) || !double.TryParse((txtLong[0] as  TextBox).Text, out iLongitude))
							continue;
						bool inAlarm = (chkIn[0] as  CheckBox).Checked;
						bool outAlarm = (chkOut[0] as  CheckBox).Checked;
						Program.g_GeoFence[iScanNumber].Radius = iRadius;
						Program.g_GeoFence[iScanNumber].Latitude = iLatitude;
						Program.g_GeoFence[iScanNumber].Longitude = iLongitude;
						Program.g_GeoFence[iScanNumber].InAlarm = inAlarm;
						Program.g_GeoFence[iScanNumber].OutAlarm = outAlarm;
						// Sent fence by fence as each panel is read, so fences before a failure
						// have already gone out.
						this.checkAndSendGeofence(Program.g_GeoFence[iScanNumber], iScanNumber);
					}
				}
				catch
				{
					MessageBox.Show(Message.NoFindDevice);
				}
			}
			else
			{
				// Sets the timer for the current device type before any geofence command is
				// collected.
				Program.g_ClsDorriLiaCOM.SetTimerByDeviceType(Program.g_devicetype);
				ArrayList bufCommand = new ArrayList();
				Control[] geopanel2 = this.tabPnlGeoFence.Controls.Find("panGeoContainer", true);
				try
				{
					for (int i = 0; i < 8; i++)
					{
						Panel eachGeoPanel = (geopanel2[i] as Panel);
						Control[] numControl = eachGeoPanel.Controls.Find("numRadius", true);
						Control[] lblIndex = eachGeoPanel.Controls.Find("lblIndex", true);
						Control[] txtLat = eachGeoPanel.Controls.Find("txtLatitude", true);
						Control[] txtLong = eachGeoPanel.Controls.Find("txtLongitude", true);
						Control[] chkIn = eachGeoPanel.Controls.Find("chkEnter", true);
						Control[] chkOut = eachGeoPanel.Controls.Find("chkExit", true);
						int iScanNumber = Convert.ToInt32(lblIndex[0].Text) - 1;
						uint iRadius = Convert.ToUInt32((numControl[0] as NumericUpDown).Value);
						// A fence whose latitude or longitude box does not hold a number is skipped
						// and keeps its stored values; the other fences are still written.
						double iLatitude, iLongitude;
						if (!double.TryParse((txtLat[0] as  TextBox).Text, out iLatitude) || !double.TryParse((txtLong[0] as  TextBox).Text, out iLongitude))
							continue;
						bool inAlarm = (chkIn[0] as  CheckBox).Checked;
						bool outAlarm = (chkOut[0] as  CheckBox).Checked;
						Program.g_GeoFence[iScanNumber].Radius = iRadius;
						Program.g_GeoFence[iScanNumber].Latitude = iLatitude;
						Program.g_GeoFence[iScanNumber].Longitude = iLongitude;
						Program.g_GeoFence[iScanNumber].InAlarm = inAlarm;
						Program.g_GeoFence[iScanNumber].OutAlarm = outAlarm;
						// Each call may append commands to bufCommand through the ref parameter,
						// and nothing is queued until the loop ends.
						this.checkAndSendGeofence(Program.g_GeoFence[iScanNumber], iScanNumber, ref bufCommand);
					}
				}
				catch
				{
					MessageBox.Show(Message.NoFindDevice);
				}
				// Runs after the catch as well, so fences collected before an exception are still
				// queued.
				Program.g_ClsDorriLiaCOM.addCommandListToBuffer(bufCommand, EnumReadWrite.Write, maxBufferSize);
			}
			// With sendNow false the commands stay in the buffer for a later send.
			if (sendNow && Program.g_ClsDorriLiaCOM != null)
			{
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}

		private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
		{
			if (chkEngineOffIntervalDisable.Checked)
			{
				numEngineOffInterval.Enabled = false;
			}
			else
			{
				numEngineOffInterval.Enabled = true;
			}
		}

		private void lblTrackerIMEI_MouseHover(object sender, EventArgs e)
		{
		}

		private void LoadServerCombox()
		{
			// Index 0 is always the Auto entry, and cmbIPDomain_SelectedIndexChanged relies on
			// these positions.
			cmbIPDomain.Items.Add(AlarmResource.Auto);

			// With a user domain, index 1 is that domain. Otherwise, if index 1 or 2 is already
			// selected, the timezone is fixed at 0 and no server entries are added. In every other
			// case the Beijing entry becomes index 1 and a USA entry index 2, the entry picked by
			// device type.
			if (Program.g_bolUseUserDomain == true)
			{
				this.cmbIPDomain.Items.Add(Program.g_userDomain);
			}
			else if (cmbIPDomain.SelectedIndex == 1)
			{
				numGPRSTimezone.Enabled = false;
				numGPRSTimezone.Value = 0;
			}
			else if (cmbIPDomain.SelectedIndex == 2)
			{
				numGPRSTimezone.Enabled = false;
				numGPRSTimezone.Value = 0;
			}
			else
			{
				cmbIPDomain.Items.Add(AlarmResource.BeiJinServer);
				if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN || Program.g_devicetype == EnumDeviceTypeForMM.P66)
				{
					cmbIPDomain.Items.Add(AlarmResource.USAServer);
				}
				else
				{
					cmbIPDomain.Items.Add(AlarmResource.USAServer2);
				}
			}
			// Clearing first keeps repeated calls from duplicating the two protocol choices: index
			// 0 reports automatically, index 1 never reports.
			cmbProtocol.Items.Clear();
			cmbProtocol.Items.Add(AlarmResource.ProtocolAutoReport);
			
			cmbProtocol.Items.Add(AlarmResource.ProtocolNeverReport);
		}

		private void cmbIPDomain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Auto makes the box editable so an address can be typed in, and frees the timezone.
			if (cmbIPDomain.SelectedIndex == 0)//AUTO
			{
				numGPRSTimezone.Enabled = true;
				cmbIPDomain.DropDownStyle = ComboBoxStyle.DropDown;
				cmbIPDomain.SelectedText = "";
			}
			else if (cmbIPDomain.SelectedIndex == 1 && !Program.g_bolUseUserDomain)
			{
				numGPRSTimezone.Enabled = false;
				numGPRSTimezone.Value = 0;
				return;
			}
			else if (cmbIPDomain.SelectedIndex == 2)
			{
				numGPRSTimezone.Enabled = false;
				numGPRSTimezone.Value = 0;
				return;
			}
			else
			{
				// Reached for a user domain, for an index above 2, or for -1 when no item is
				// selected. The port becomes the user port, 6800 for TC68CN and TC68EN, or 8800
				// for any other device type.
				numGPRSTimezone.Enabled = true;
				if (Program.g_bolUseUserDomain)
				{
					numPort1.Text = Program.g_strUserPort;
				}
				else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
				{
					numPort1.Text = "6800";
				}
				else
				{
					numPort1.Text = "8800";
				}
			}
		}

		private void panTop_Click(object sender, EventArgs e)
		{
			// Clicking one of the panels ends TopMost, so other windows can come in front of the
			// form again.
			if (TopMost)
			{
				TopMost = false;
			}
		}

		private void pnlCenter_Click(object sender, EventArgs e)
		{
			if (TopMost)
			{
				TopMost = false;
			}
		}

		private void pnlLog_Click(object sender, EventArgs e)
		{
			if (TopMost)
			{
				TopMost = false;
			}
		}

		private void RefeshDateInterval()
		{
			// Fills the eight date pickers at 1 to 8 times the interval after the last maintenance
			// date. For example, an interval of 3 gives points 3, 6, 9 and so on up to 24 months
			// later.
			DateTime lastDate = dateLastMaintiam.Value;
			int divider = Convert.ToInt32(numTimeMonthInterval.Value);
			try
			{
				// AddMonths keeps the day number but clamps it to the month's end, so a last date
				// on the 31st lands on the 30th or the 28th in shorter months. A date out of
				// range, or outside a picker's limits, throws. Pickers set before that throw keep
				// their new values.
				this.dateMainTime1.Value = lastDate.AddMonths(divider);
				this.dateMainTime2.Value = lastDate.AddMonths(2 * divider);
				this.dateMainTime3.Value = lastDate.AddMonths(3 * divider);
				this.dateMainTime4.Value = lastDate.AddMonths(4 * divider);
				this.dateMainTime5.Value = lastDate.AddMonths(5 * divider);
				this.dateMainTime6.Value = lastDate.AddMonths(6 * divider);
				this.dateMainTime7.Value = lastDate.AddMonths(7 * divider);
				this.dateMainTime8.Value = lastDate.AddMonths(8 * divider);

			}
			catch
			{
				MessageBox.Show(Message.InvildDateValue);
			}
		}

		private void btnLastPage_Click(object sender, EventArgs e)
		{
			// Paging stays within 1..TotalPageCount. The label is updated before
			// LoadDorriLiaPageData loads the page.
			if (CurrentPageIndex > 1)
			{
				// checked makes an overflow throw instead of wrapping, though the bound test
				// already prevents one.
				checked
				{
					CurrentPageIndex--;
				}
				lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
				this.LoadDorriLiaPageData();
			}
		}

		private void btnNextPage_Click(object sender, EventArgs e)
		{
			if (CurrentPageIndex < TotalPageCount)
			{
				checked
				{
					CurrentPageIndex++;
				}
				lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
				LoadDorriLiaPageData();
			}
		}

		private void dateLastMaintiam_ValueChanged(object sender, EventArgs e)
		{
			RefeshDateInterval();
		}

		private void numTimeMonthInterval_ValueChanged(object sender, EventArgs e)
		{
			RefeshDateInterval();
		}

		private void DisRegeditEvent()
		{
			// Detaching the two handlers lets code set the date and interval without recalculating
			// the plan on each assignment. RegeditEvent must follow: removing a handler that is
			// not attached does nothing, but attaching twice makes each change recalculate twice.
			this.numTimeMonthInterval.ValueChanged -= new EventHandler(this.numTimeMonthInterval_ValueChanged);
			this.dateLastMaintiam.ValueChanged -= new EventHandler(this.dateLastMaintiam_ValueChanged);
		}

		private void RegeditEvent()
		{
			this.numTimeMonthInterval.ValueChanged += new EventHandler(this.numTimeMonthInterval_ValueChanged);
			this.dateLastMaintiam.ValueChanged += new EventHandler(this.dateLastMaintiam_ValueChanged);
		}

		/// <summary>
		/// Writes the maintenance plan the way EEP2_CAR_MAINTIAN_LEN, EEP2_CAR_MAINTIAN_TIME and
		/// EEP2_CAR_BUT_TIME are read back: the eight mileage points as UInt32 metres, the eight
		/// dates as UInt16 days from 1 January 1990, and the first interval as Int32 metres.
		/// </summary>
		private void SendWriteMaintiam(bool isSendNow)
		{
			TextBox[] stones = new TextBox[] { txtStone1, txtStone2, txtStone3, txtStone4, txtStone5, txtStone6, txtStone7, txtStone8 };
			DateTimePicker[] dates = new DateTimePicker[] { dateMainTime1, dateMainTime2, dateMainTime3, dateMainTime4, dateMainTime5, dateMainTime6, dateMainTime7, dateMainTime8 };
			byte[] stoneData = new byte[32];
			byte[] dateData = new byte[16];
			byte[] firstData;
			// Same message as RefreshStoneValue when a box does not hold a valid number.
			try
			{
				for (int i = 0; i < 8; i++)
				{
					// Each box goes into its own 4-byte slot at offset i*4. For example "120"
					// becomes 120000, written in BitConverter's machine byte order (little-endian
					// on x86 and x64). Values up to 4294967 fit after the ×1000, and
					// RefreshStoneValue warns above 4200000.
					Array.Copy(BitConverter.GetBytes(Convert.ToUInt32(stones[i].Text) * 1000), 0, stoneData, i * 4, 4);
				}
				// Text that is empty or not a number throws here or in the loop above; the catch
				// shows the message and returns before anything is queued.
				firstData = BitConverter.GetBytes(Convert.ToInt32(txtFirtInterval.Text) * 1000);
			}
			catch
			{
				MessageBox.Show(Message.InvildStoneValue);
				return;
			}
			DateTime zeroDatetime = new DateTime(1990, 1, 1);
			// Only the date part counts, not the time of day. This loop is outside the try: a date
			// before the base or more than 65535 days after it makes Convert.ToUInt16 throw
			// OverflowException to the caller.
			for (int i = 0; i < 8; i++)
			{
				Array.Copy(BitConverter.GetBytes(Convert.ToUInt16((dates[i].Value.Date - zeroDatetime).Days)), 0, dateData, i * 2, 2);
			}
			ArrayList array = new ArrayList();
			// The three writes are queued in this order. Each length matches its array: 8×4, 8×2
			// and 4 bytes.
			array.Add(new ClsEEP2WriteStruct(0x5009, 32, stoneData));
			array.Add(new ClsEEP2WriteStruct(0x500A, 16, dateData));
			array.Add(new ClsEEP2WriteStruct(0x500B, 4, firstData));
			// Without a COM object nothing is queued or sent, and the button does nothing visible.
			if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.addCommandListToBuffer(array, EnumReadWrite.Write, maxBufferSize);
			if (isSendNow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}

		private void btnWriteStoneAndTimePoint_Click(object sender, EventArgs e)
		{
			SendWriteMaintiam(true);
		}

		/// <summary>
		/// The mode names are whole descriptions, wider than the box, so the chosen one is shown
		/// as the box's tooltip.
		/// </summary>
		private void cmbGprsMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.DescriptionTip.SetToolTip(this.cmbGprsMode, this.cmbGprsMode.Text);
		}

		private void RefreshStoneValue()
		{
			try
			{
				// Base mileage is the first interval. A non-zero last maintenance mileage replaces
				// it, and isUser moves every point one second interval later.
				int firstTime = 0;
				if (!string.IsNullOrEmpty(txtFirtInterval.Text))
				{
					firstTime = int.Parse(txtFirtInterval.Text);
				}

				//用户值
				int isUser = 0;
				if (!string.IsNullOrEmpty(txtLastMaintiamStone.Text))
				{
					if (int.Parse(txtLastMaintiamStone.Text) != 0)
					{
						isUser = 1;
						firstTime = int.Parse(txtLastMaintiamStone.Text);
					}
				}

				int secondTime = 0;

				// Only the second interval is trimmed; the other two boxes are parsed as they
				// stand.
				if (!string.IsNullOrEmpty(txtSecondInterval.Text.ToString().Trim()))
				{
					secondTime = int.Parse(txtSecondInterval.Text.ToString().Trim());
				}

				// Example without a last mileage: first 5000 and second 10000 give 5000, 15000 and
				// so on up to 75000. Example with last 12000 and second 10000: 22000, 32000 and so
				// on up to 92000.
				txtStone1.Text = (firstTime + secondTime * isUser).ToString();
				txtStone2.Text = (firstTime + secondTime * (isUser + 1)).ToString();
				txtStone3.Text = (firstTime + secondTime * (isUser + 2)).ToString();
				txtStone4.Text = (firstTime + secondTime * (isUser + 3)).ToString();
				txtStone5.Text = (firstTime + secondTime * (isUser + 4)).ToString();
				txtStone6.Text = (firstTime + secondTime * (isUser + 5)).ToString();
				txtStone7.Text = (firstTime + secondTime * (isUser + 6)).ToString();
				txtStone8.Text = (firstTime + secondTime * (isUser + 7)).ToString();


				// The limit is checked on the base, the second interval and the eighth point only.
				// The points are still shown when the limit is exceeded.
				if (firstTime > 4200000 || secondTime > 4200000 || Convert.ToInt32(this.txtStone8.Text) > 4200000)
				{
					MessageBox.Show(Message.InvildStoneValue);
				}
			}
			catch
			{
				MessageBox.Show(Message.InvildStoneValue);
			}
		}

		private void txtLastMaintiamStone_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace pass, so int.Parse normally sees plain numbers.
			// char.IsDigit also accepts non-ASCII Unicode digits, which int.Parse rejects;
			// RefreshStoneValue's catch then shows its message.
			if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtFirtInterval_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtSecondInterval_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtFirtInterval_KeyUp(object sender, KeyEventArgs e)
		{
			// Recomputes the eight points after every key in any of the three boxes.
			RefreshStoneValue();
		}

		private void txtSecondInterval_KeyUp(object sender, KeyEventArgs e)
		{
			RefreshStoneValue();
		}

		private void txtLastMaintiamStone_KeyUp(object sender, KeyEventArgs e)
		{
			RefreshStoneValue();
		}

		private void txtFirtInterval_Leave(object sender, EventArgs e)
		{
			int intFirtInterval = 0;
			// An empty box, or text that TryParse rejects, reads as 0 and passes. Values 1 to 299
			// warn and put focus back in the box.
			int.TryParse(txtFirtInterval.Text, out intFirtInterval);
			if (intFirtInterval != 0 && intFirtInterval < 300)
			{
				MessageBox.Show(Message.FirstValueTooLittle);
				txtFirtInterval.Focus();
			}
		}

		private void txtSecondInterval_Leave(object sender, EventArgs e)
		{
			int intSecondInterval = 0;
			int.TryParse(txtSecondInterval.Text, out intSecondInterval);
			if (intSecondInterval != 0 && intSecondInterval < 300)
			{
				// The second interval uses the same "first value too little" message as the first.
				MessageBox.Show(Message.FirstValueTooLittle);
				txtSecondInterval.Focus();
			}
		}

		private void txtIMEI_Enter(object sender, EventArgs e)
		{
			// Unlocks the IMEI box for editing. isModifyIMEI stays true after the box is left,
			// because the Leave handler does nothing.
			txtIMEI.ReadOnly = false;
			isModifyIMEI = true;
		}

		private void txtIMEI_Leave(object sender, EventArgs e)
		{
		}

		private void tabpanAuth_MouseClick(object sender, MouseEventArgs e)
		{
			tabpanAuth.Focus();
		}

		private void pctCustomer1_Click(object sender, EventArgs e)
		{
			FrmCustomer1 frmCustomer1 = new FrmCustomer1();
			// ShowDialog blocks until the customer form closes, and only then is this form hidden.
			frmCustomer1.ShowDialog();
			this.Hide();
		}

		private void btnOpenDescribe_Click(object sender, EventArgs e)
		{
			// The button's text serves as its state. If the text matches neither resource string,
			// a click does nothing.
			if (btnOpenDescribe.Text == Tip.ShowDescription)
			{
				OpenDescribe();
				btnOpenDescribe.Text = Tip.CloseDescription;
			}
			else if (btnOpenDescribe.Text == Tip.CloseDescription)
			{
				CloseDescribe();
				btnOpenDescribe.Text = Tip.ShowDescription;
			}
		}

		private void OpenDescribe()
		{
			// Each described control gets its tooltip and a new bold copy of its current font.
			// lblPort1 and lblPort2 share the same Tip.Port text.
			this.toolTip1.SetToolTip(this.chkLEDOff, Tip.LightOff);
			this.chkLEDOff.Font = new Font(this.chkLEDOff.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.chkBuzzerOff, Tip.TurmofflncomingCal);
			this.chkBuzzerOff.Font = new Font(this.chkBuzzerOff.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.chkEngineCheck, Tip.EngineCheckMoveStatic);
			this.chkEngineCheck.Font = new Font(this.chkEngineCheck.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.chkRFIDControlOut1, Tip.RFIDControlOut1);
			this.chkRFIDControlOut1.Font = new Font(this.chkRFIDControlOut1.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.radNoSleep, Tip.Nosleep);
			this.radNoSleep.Font = new Font(this.radNoSleep.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.radNormalSleep, Tip.NormalSleep);
			this.radNormalSleep.Font = new Font(this.radNormalSleep.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.radDeepSleep, Tip.DeepSleep);
			this.radDeepSleep.Font = new Font(this.radDeepSleep.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblFlashCap, Tip.logdata);
			this.lblFlashCap.Font = new Font(this.lblFlashCap.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblBufferCap, Tip.GPRSBuffer);
			this.lblBufferCap.Font = new Font(this.lblBufferCap.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblSMS, Tip.SMSBuffer);
			this.lblSMS.Font = new Font(this.lblSMS.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblLogInterval, Tip.loginterval);
			this.lblLogInterval.Font = new Font(this.lblLogInterval.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblGPRS, Tip.GPRS);
			this.lblGPRS.Font = new Font(this.lblGPRS.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblIPDomain1, Tip.IPDomain);
			this.lblIPDomain1.Font = new Font(this.lblIPDomain1.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblIPDomain2, Tip.BackupIPDomain);
			this.lblIPDomain2.Font = new Font(this.lblIPDomain2.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblPort1, Tip.Port);
			this.lblPort1.Font = new Font(this.lblPort1.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblPort2, Tip.Port);
			this.lblPort2.Font = new Font(this.lblPort2.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblAPN, Tip.APN);
			this.lblAPN.Font = new Font(this.lblAPN.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblAPNUsername, Tip.APNUsername);
			this.lblAPNUsername.Font = new Font(this.lblAPNUsername.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblAPNPassword, Tip.APNPassword);
			this.lblAPNPassword.Font = new Font(this.lblAPNPassword.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblTimezone, Tip.GPRStimezone);
			this.lblTimezone.Font = new Font(this.lblTimezone.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblGPRSTimeInterval, Tip.GPRSTimeinterval);
			this.lblGPRSTimeInterval.Font = new Font(this.lblGPRSTimeInterval.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblEngineOffInterval, Tip.GPRSintervalACCOff);
			this.lblEngineOffInterval.Font = new Font(this.lblEngineOffInterval.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.chkEngineOffIntervalDisable, Tip.Disable);
			this.chkEngineOffIntervalDisable.Font = new Font(this.chkEngineOffIntervalDisable.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblSMSTimeZone, Tip.SMSTimezone);
			this.lblSMSTimeZone.Font = new Font(this.lblSMSTimeZone.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblSMSTrackNO, Tip.SMSTrackNo);
			this.lblSMSTrackNO.Font = new Font(this.lblSMSTrackNO.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblSMSTrackInterval, Tip.SMSReportinterval);
			this.lblSMSTrackInterval.Font = new Font(this.lblSMSTrackInterval.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblMonitorNumber, Tip.MonitorPhoneNo);
			this.lblMonitorNumber.Font = new Font(this.lblMonitorNumber.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblSMSReportTimes, Tip.AutoReportTimes);
			this.lblSMSReportTimes.Font = new Font(this.lblSMSReportTimes.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblGprsIntervalRoam, Tip.GPRSintervalACCOffRoam);
			this.lblGprsIntervalRoam.Font = new Font(this.lblGprsIntervalRoam.Font, FontStyle.Bold);
			this.toolTip1.SetToolTip(this.lblGprsIntevalRoam, Tip.GPRSTimeintervalRoam);
			this.lblGprsIntevalRoam.Font = new Font(this.lblGprsIntevalRoam.Font, FontStyle.Bold);
		}
	}
}
