/*
 * Event handlers for a device settings form. Selection handlers keep dependent controls in step
 * and write edits into shared state (Port1Set, Port2Set, InputCfg). Button handlers read that
 * state and control values, pack them into byte lists with BitConverter in machine byte order, and
 * hand each payload to checkAndSendCommand. They then call
 * Program.g_ClsDorriLiaCOM.sendCommandInBuffer once. A port's type combo must be selected before
 * its property and value combos work, because both of those index Port1Set or Port2Set by the type
 * combo's SelectedIndex.
 */
using System;
using System.Windows.Forms;
namespace DorriLia
{
    public partial class FrmCommon : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Resets every listed control to plain display. Each control's tooltip text is emptied,
        /// and it gets a new Font built from its current font with only the style changed to
        /// Regular, so family and size stay as they were. Controls not listed here keep whatever
        /// tooltip and style they have.
        /// </summary>
        private void CloseDescribe()
        {
            // Passing an empty string leaves no tooltip text for the control, so hovering shows
            // nothing.
            this.toolTip1.SetToolTip(this.chkLEDOff, "");
            this.chkLEDOff.Font = new System.Drawing.Font(this.chkLEDOff.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.chkBuzzerOff, "");
            this.chkBuzzerOff.Font = new System.Drawing.Font(this.chkBuzzerOff.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.chkEngineCheck, "");
            this.chkEngineCheck.Font = new System.Drawing.Font(this.chkEngineCheck.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.chkRFIDControlOut1, "");
            this.chkRFIDControlOut1.Font = new System.Drawing.Font(this.chkRFIDControlOut1.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.radNoSleep, "");
            this.radNoSleep.Font = new System.Drawing.Font(this.radNoSleep.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.radNormalSleep, "");
            this.radNormalSleep.Font = new System.Drawing.Font(this.radNormalSleep.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.radDeepSleep, "");
            this.radDeepSleep.Font = new System.Drawing.Font(this.radDeepSleep.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblFlashCap, "");
            this.lblFlashCap.Font = new System.Drawing.Font(this.lblFlashCap.Font,System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblBufferCap, "");
            this.lblBufferCap.Font = new System.Drawing.Font(this.lblBufferCap.Font, System.Drawing.FontStyle.Regular);

            this.toolTip1.SetToolTip(this.lblSMS, "");
            this.lblSMS.Font = new System.Drawing.Font(this.lblSMS.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblLogInterval, "");
            this.lblLogInterval.Font = new System.Drawing.Font(this.lblLogInterval.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblGPRS, "");
            this.lblGPRS.Font = new System.Drawing.Font(this.lblGPRS.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblIPDomain1, "");
            this.lblIPDomain1.Font = new System.Drawing.Font(this.lblIPDomain1.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblIPDomain2, "");
            this.lblIPDomain2.Font = new System.Drawing.Font(this.lblIPDomain2.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblPort1, "");
            this.lblPort1.Font = new System.Drawing.Font(this.lblPort1.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblPort2, "");
            this.lblPort2.Font = new System.Drawing.Font(this.lblPort2.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblAPN, "");
            this.lblAPN.Font = new System.Drawing.Font(this.lblAPN.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblAPNUsername, "");
            this.lblAPNUsername.Font = new System.Drawing.Font(this.lblAPNUsername.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblAPNPassword, "");
            this.lblAPNPassword.Font = new System.Drawing.Font(this.lblAPNPassword.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblTimezone, "");
            this.lblTimezone.Font = new System.Drawing.Font(this.lblTimezone.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblGPRSTimeInterval, "");
            this.lblGPRSTimeInterval.Font = new System.Drawing.Font(this.lblGPRSTimeInterval.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblEngineOffInterval, "");
            this.lblEngineOffInterval.Font = new System.Drawing.Font(this.lblEngineOffInterval.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.chkEngineOffIntervalDisable, "");
            this.chkEngineOffIntervalDisable.Font = new System.Drawing.Font(this.chkEngineOffIntervalDisable.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblSMSTimeZone, "");
            this.lblSMSTimeZone.Font = new System.Drawing.Font(this.lblSMSTimeZone.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblSMSTrackNO, "");
            this.lblSMSTrackNO.Font = new System.Drawing.Font(this.lblSMSTrackNO.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblSMSTrackInterval, "");
            this.lblSMSTrackInterval.Font = new System.Drawing.Font(this.lblSMSTrackInterval.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblMonitorNumber, "");
            this.lblMonitorNumber.Font = new System.Drawing.Font(this.lblMonitorNumber.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblSMSReportTimes, "");
            this.lblSMSReportTimes.Font = new System.Drawing.Font(this.lblSMSReportTimes.Font, System.Drawing.FontStyle.Regular);
            // lblGprsIntervalRoam and lblGprsIntevalRoam are two distinct fields, and each is
            // reset on its own.
            this.toolTip1.SetToolTip(this.lblGprsIntervalRoam, "");
            this.lblGprsIntervalRoam.Font = new System.Drawing.Font(this.lblGprsIntervalRoam.Font, System.Drawing.FontStyle.Regular);
            this.toolTip1.SetToolTip(this.lblGprsIntevalRoam, "");
            this.lblGprsIntevalRoam.Font = new System.Drawing.Font(this.lblGprsIntevalRoam.Font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Runs on every text change, including each keystroke while typing. The whole text is
        /// compared against fixed server entries. On a match, timezone editing is disabled, the
        /// timezone is forced to 0 and the port is filled in. Text that matches no entry changes
        /// nothing here, so a timezone disabled earlier stays disabled while the user types another
        /// address.
        /// </summary>
        private void cmbIPDomain_TextChanged(object sender, EventArgs e)
        {
            // The comparison is exact and ordinal, so extra spaces or a differing case fail to
            // match.
            if (this.cmbIPDomain.Text == "203.0.113.10")
            {
                this.numGPRSTimezone.Enabled = false;
                // Zero must lie within the control's Minimum and Maximum, or assigning Value
                // throws ArgumentOutOfRangeException.
                this.numGPRSTimezone.Value = 0;
                this.numPort1.Text = "8800";
            }
            else if (this.cmbIPDomain.Text == "(中国):server.trackhost.example" || this.cmbIPDomain.Text == "(China):server.trackhost.example" || this.cmbIPDomain.Text == "server.trackhost.example")
            {
                // This host is accepted with either the Chinese or the English region prefix, or
                // bare.
                this.numGPRSTimezone.Enabled = false;
                this.numGPRSTimezone.Value = 0;
                this.numPort1.Text = "8800";
            }
            else if (this.cmbIPDomain.Text == "(美国):203.0.113.26" || this.cmbIPDomain.Text == "(U.S.A):203.0.113.26" || this.cmbIPDomain.Text == "203.0.113.26")
            {
                // This address is accepted prefixed in either language or bare, and it gets the
                // same port as the entries above.
                this.numGPRSTimezone.Enabled = false;
                this.numGPRSTimezone.Value = 0;
                this.numPort1.Text = "8800";
            }
            else if (this.cmbIPDomain.Text == "(美国):203.0.113.7" || this.cmbIPDomain.Text == "(U.S.A):203.0.113.7")
            {
                // Unlike the entries above, this address matches only with a region prefix. Its
                // bare form falls through and leaves the port untouched.
                this.numGPRSTimezone.Enabled = false;
                this.numGPRSTimezone.Value = 0;
                // This entry alone uses a different port from the others.
                this.numPort1.Text = "10003";
            }
        }

        /// <summary>
        /// Splits one hundred percent between two storage areas. For example, a value of 70 shows
        /// 70% and 30%. The same split is what btnWriteFlash_Click sends.
        /// </summary>
        private void takStorSp_ValueChanged(object sender, EventArgs e)
        {
            lblGPSStorSp.Text = takStorSp.Value.ToString() + "%";
            lblLogStorSp.Text = (100 - takStorSp.Value).ToString() + "%";
        }
        private void chkGPSFilterOp_CheckedChanged(object sender, EventArgs e)
        {
            // A chained assignment gives all four filter inputs the checkbox state, so they are
            // editable only while filtering is on.
            numGPSFilterNum.Enabled
                = numGPSFilterPrecision.Enabled
                = numGPSFilterSpeed.Enabled
                = numGPSFilterSpeedMax.Enabled = chkGPSFilterOp.Checked;
        }
        /// <summary>
        /// Mirrors the master checkbox onto per-row checkboxes. The loop walks column 7 of
        /// tabpanAuth, looks inside each Panel cell, and sets every CheckBox whose Name contains
        /// "Output1". Matching is by substring, so any name containing that text is included. Each
        /// changed child raises its own CheckedChanged event.
        /// </summary>
        private void chkAllOutput1_CheckedChanged(object sender, EventArgs e)
        {
            // The bound is RowCount - 1, so the last row is never visited. For example, with
            // RowCount 5 the loop visits rows 0 to 3.
            for (int i = 0; i < tabpanAuth.RowCount - 1; i++)
            {
                // GetControlFromPosition returns null for an empty cell, which is why the null
                // check follows.
                Control temp = tabpanAuth.GetControlFromPosition(7, i);
                if (temp != null)
                {
                    if (temp is Panel)
                    {
                        foreach (Control item in temp.Controls)
                        {
                            if (item is CheckBox)
                            {
                                if (item.Name.Contains("Output1"))
                                {
                                    (item as CheckBox).Checked = chkAllOutput1.Checked;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same walk as chkAllOutput1_CheckedChanged, applied to checkboxes whose names contain
        /// "Output2".
        /// </summary>
        private void chkAllOutput2_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < tabpanAuth.RowCount - 1; i++)
            {
                Control temp = tabpanAuth.GetControlFromPosition(7, i);
                if (temp != null)
                {
                    if (temp is Panel)
                    {
                        foreach (Control item in temp.Controls)
                        {
                            if (item is CheckBox)
                            {
                                if (item.Name.Contains("Output2"))
                                {
                                    (item as CheckBox).Checked = chkAllOutput2.Checked;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same walk as chkAllOutput1_CheckedChanged, applied to checkboxes whose names contain
        /// "Output3".
        /// </summary>
        private void chkAllOutput3_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < tabpanAuth.RowCount - 1; i++)
            {
                Control temp = tabpanAuth.GetControlFromPosition(7, i);
                if (temp != null)
                {
                    if (temp is Panel)
                    {
                        foreach (Control item in temp.Controls)
                        {
                            if (item is CheckBox)
                            {
                                if (item.Name.Contains("Output3"))
                                {
                                    (item as CheckBox).Checked = chkAllOutput3.Checked;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds two payloads and then flushes them. The first payload starts with one byte from
        /// Program.sys_output_number. Each visible output group adds a 14-byte block: a 4-byte
        /// trigger time, a 1-byte mode index, a 1-byte duty value, a 4-byte period and 4 zero
        /// bytes. For example, two visible groups give 1 + 28 = 29 bytes. The leading byte comes
        /// from sys_output_number, not from the number of visible groups.
        /// </summary>
        private void btnSystemOutput_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
            // Convert.ToByte throws OverflowException for a value below 0 or above 255.
            data.Add(Convert.ToByte(Program.sys_output_number));
            if (Program.sys_output_number > 0)
            {
                if (gboxOutput1.Visible)
                {
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp1TrigTime.Value)));
                    // A mode must be selected, because SelectedIndex -1 makes Convert.ToByte
                    // throw.
                    data.Add(Convert.ToByte(cmbOp1TrigMode.SelectedIndex));
                    data.Add(Convert.ToByte(numOp1DutyRt.Value));
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp1Period.Value)));
                    // Four zero bytes pad each block to its fixed length of 14 bytes.
                    data.AddRange(new byte[4]);
                }
                if (gboxOutput2.Visible)
                {
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp2TrigTime.Value)));
                    data.Add(Convert.ToByte(cmbOp2TrigMode.SelectedIndex));
                    data.Add(Convert.ToByte(numOp2DutyRt.Value));
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp2Period.Value)));
                    data.AddRange(new byte[4]);
                }
                if (gboxOutput3.Visible)
                {
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp3TrigTime.Value)));
                    data.Add(Convert.ToByte(cmbOp3TrigMode.SelectedIndex));
                    data.Add(Convert.ToByte(numOp3DutyRt.Value));
                    data.AddRange(BitConverter.GetBytes(Convert.ToInt32(numOp3Period.Value)));
                    data.AddRange(new byte[4]);
                }
            }
            byte[] temp = data.ToArray();
            // The payload length is cast to ushort. Both commands in this handler reach
            // checkAndSendCommand before the single sendCommandInBuffer call at the end.
            checkAndSendCommand(0xFFFF, 0x303A, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // The input configuration goes out only while the trigger mode combo is shown. Its
            // fields are whatever cmbInputTriggerMode_SelectedIndexChanged last left in InputCfg.
            if (this.cmbInputTriggerMode.Visible)
            {
                data = new System.Collections.Generic.List<byte>();
                data.AddRange(BitConverter.GetBytes(InputCfg.ROM_Option));
                data.AddRange(BitConverter.GetBytes(InputCfg.PC_Option));
                // Input_Mode is assigned from Convert.ToInt16, so it contributes 2 bytes. The
                // other fields contribute the byte size of their own types.
                data.AddRange(BitConverter.GetBytes(InputCfg.Input_Mode));
                data.AddRange(BitConverter.GetBytes(InputCfg.Reserved));
                temp = data.ToArray();
                checkAndSendCommand(0xFFFF, 0x6008, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            // Without a COM object nothing is flushed, although the commands were already handed
            // to checkAndSendCommand.
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Asks for confirmation first, and answering No stops the handler. While the storage
        /// slider is shown, it sends an 8-byte payload: a 2-byte first share, a 2-byte remainder,
        /// then a 4-byte total parsed from lblStorageSpace. For example, a slider value of 70 sends
        /// 70 and 30.
        /// </summary>
        private void btnWriteFlash_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(DorriLia.Resources.Message.BufferChange, DorriLia.Resources.Common.ProgramName
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (takStorSp.Visible)
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                data.AddRange(BitConverter.GetBytes(Convert.ToInt16(takStorSp.Value)));
                data.AddRange(BitConverter.GetBytes(Convert.ToInt16(100 - takStorSp.Value)));
                // The label text must be a plain integer, or Convert.ToInt32 throws
                // FormatException and nothing is sent.
                data.AddRange(BitConverter.GetBytes(Convert.ToInt32(lblStorageSpace.Text)));
                byte[] temp = data.ToArray();
                checkAndSendCommand(0xFFFF, 0x303D, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            // The flush runs even when the slider was hidden and no command was built.
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void cmbOp1TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third trigger mode (index 2) makes duty and period editable.
            // btnSystemOutput_Click still sends their values for every mode.
            if (cmbOp1TrigMode.SelectedIndex == 2)
            {
                numOp1DutyRt.Enabled = numOp1Period.Enabled = true;
            }
            else
            {
                numOp1DutyRt.Enabled = numOp1Period.Enabled = false;
            }
        }
        private void cmbOp2TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as for output 1: only trigger mode index 2 enables duty and period.
            if (cmbOp2TrigMode.SelectedIndex == 2)
            {
                numOp2DutyRt.Enabled = numOp2Period.Enabled = true;
            }
            else
            {
                numOp2DutyRt.Enabled = numOp2Period.Enabled = false;
            }
        }
        private void cmbOp3TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as for output 1: only trigger mode index 2 enables duty and period.
            if (cmbOp3TrigMode.SelectedIndex == 2)
            {
                numOp3DutyRt.Enabled = numOp3Period.Enabled = true;
            }
            else
            {
                numOp3DutyRt.Enabled = numOp3Period.Enabled = false;
            }
        }
        /// <summary>
        /// Fills the partner value combo with the choices for the selected serial property and
        /// shows the current value. The partner is found by renaming, for example cmbSerialPort1Set
        /// becomes cmbSerialPort1SetValue, looked up in grpPeriSet.Controls. The entry in
        /// setValue.Enabled for that property sets the partner's state: 1 disables it, 2 enables
        /// it, and any other value leaves it as it was.
        /// </summary>
        private void cmbSerialPort1Set_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _this = sender as ComboBox;
            // A negative index appears while items are cleared or rebuilt, and returning here
            // avoids reading a property that is not yet chosen.
            if (_this.SelectedIndex < 0)
                return;
            ComboBox setValueCmb = grpPeriSet.Controls[_this.Name.Replace("Set", "SetValue")] as ComboBox;
            // Any negative-index event that clearing raises is ignored by the value combo's own
            // handler, so clearing writes nothing back.
            setValueCmb.Items.Clear();
            Struct_Usart_Property setValue;
            ComboBox typeCmb;
            // The name picks the port. "cmbSerialPort2Set" contains no "1", so it takes the port 2
            // branch.
            if (_this.Name.Contains("1"))
            {
                typeCmb = cmbPort1Type;
                setValue = this.Port1Set[typeCmb.SelectedIndex];
            }
            else
            {
                typeCmb = cmbPort2Type;
                setValue = this.Port2Set[typeCmb.SelectedIndex];
            }
            // The property is chosen by comparing the displayed text with localized resources. The
            // Enabled indexes 0 to 4 stand for baud, stop bit, parity, data bit and flow control,
            // the same order SerialSetKind returns.
            if (_this.Text == DorriLia.Resources.WinFormResource.BaudRate)
            {
                setValueCmb.Items.Add((int)1200);
                setValueCmb.Items.Add((int)2400);
                setValueCmb.Items.Add((int)4800);
                setValueCmb.Items.Add((int)7200);
                setValueCmb.Items.Add((int)9600);
                setValueCmb.Items.Add((int)14400);
                setValueCmb.Items.Add((int)19200);
                setValueCmb.Items.Add((int)38400);
                setValueCmb.Items.Add((int)57600);
                setValueCmb.Items.Add((int)115200);
                if (setValue.Enabled[0] == 1)
                {
                    setValueCmb.Enabled = false;
                }
                else if (setValue.Enabled[0] == 2)
                {
                    setValueCmb.Enabled = true;
                }
                // Assigning Text selects the matching list entry when one exists.
                setValueCmb.Text = setValue.Baud.ToString();
            }
            else if (_this.Text == DorriLia.Resources.WinFormResource.StopBit)
            {
                setValueCmb.Items.Add((double)0.5);
                setValueCmb.Items.Add((double)1);
                setValueCmb.Items.Add((double)1.5);
                setValueCmb.Items.Add((double)2);
                if (setValue.Enabled[1] == 1)
                {
                    setValueCmb.Enabled = false;
                }
                else if (setValue.Enabled[1] == 2)
                {
                    setValueCmb.Enabled = true;
                }
                // Stop bits are stored times ten. For example, a stored 15 becomes 15 / 10.0 = 1.5
                // and shows as "1.5".
                setValueCmb.Text = (setValue.StopBit / 10.0).ToString();
            }
            else if (_this.Text == DorriLia.Resources.WinFormResource.ParityBit)
            {
                setValueCmb.Items.Add("None");
                setValueCmb.Items.Add("Odd");
                setValueCmb.Items.Add("Even");
                if (setValue.Enabled[2] == 1)
                {
                    setValueCmb.Enabled = false;
                }
                else if (setValue.Enabled[2] == 2)
                {
                    setValueCmb.Enabled = true;
                }
                // Parity is an index into None, Odd, Even. A stored value above 2 makes the
                // SelectedIndex assignment throw ArgumentOutOfRangeException.
                setValueCmb.SelectedIndex = setValue.Parity;
            }
            else if (_this.Text == DorriLia.Resources.WinFormResource.DataBit)
            {
                setValueCmb.Items.Add((int)8);
                setValueCmb.Items.Add((int)9);
                if (setValue.Enabled[3] == 1)
                {
                    setValueCmb.Enabled = false;
                }
                else if (setValue.Enabled[3] == 2)
                {
                    setValueCmb.Enabled = true;
                }
                setValueCmb.Text = setValue.ByteSize.ToString();
            }
            else if (_this.Text == DorriLia.Resources.WinFormResource.FlowControl)
            {
                setValueCmb.Items.Add("None");
                setValueCmb.Items.Add("CTS");
                setValueCmb.Items.Add("RTS");
                if (setValue.Enabled[4] == 1)
                {
                    setValueCmb.Enabled = false;
                }
                else if (setValue.Enabled[4] == 2)
                {
                    setValueCmb.Enabled = true;
                }
                // Flow control is an index into None, CTS, RTS, and a value above 2 throws in the
                // same way.
                setValueCmb.SelectedIndex = setValue.FlowControl;
            }
        }

        /// <summary>
        /// Writes the chosen value back into Port1Set at the current type index. SerialSetKind on
        /// the partner property combo decides which field is written, and kind -1 matches no case,
        /// so nothing changes.
        /// </summary>
        private void cmbSerialPort1SetValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _this = sender as ComboBox;
            if (_this.SelectedIndex < 0)
                return;
            ComboBox typeCmb;
            if (_this.Name.Contains("1"))
            {
                typeCmb = cmbPort1Type;
            }
            else
            {
                typeCmb = cmbPort2Type;
            }
            ComboBox setCmb = grpPeriSet.Controls[_this.Name.Replace("SetValue", "Set")] as ComboBox;
            switch (SerialSetKind(setCmb))
            {
                case 0:
                    Port1Set[typeCmb.SelectedIndex].Baud = int.Parse(_this.Text);
                    break;
                case 1:
                    // The text is scaled to the stored tenths. For example, "1.5" gives 1.5 × 10 =
                    // 15. Convert.ToDecimal parses with the current culture.
                    Port1Set[typeCmb.SelectedIndex].StopBit = Convert.ToByte(Convert.ToDecimal(_this.Text) * 10);
                    break;
                case 2:
                    Port1Set[typeCmb.SelectedIndex].Parity = Convert.ToByte(_this.SelectedIndex);
                    break;
                case 3:
                    // byte.Parse accepts "8" or "9" from the list. Text outside 0 to 255 throws.
                    Port1Set[typeCmb.SelectedIndex].ByteSize = byte.Parse(_this.Text);
                    break;
                case 4:
                    Port1Set[typeCmb.SelectedIndex].FlowControl = Convert.ToByte(_this.SelectedIndex);
                    break;
            }
        }
        /// <summary>
        /// Mirror of the port 1 value handler that writes into Port2Set instead.
        /// </summary>
        private void cmbSerialPort2SetValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _this = sender as ComboBox;
            if (_this.SelectedIndex < 0)
                return;
            ComboBox typeCmb;
            if (_this.Name.Contains("1"))
            {
                typeCmb = cmbPort1Type;
            }
            else
            {
                typeCmb = cmbPort2Type;
            }
            ComboBox setCmb = grpPeriSet.Controls[_this.Name.Replace("SetValue", "Set")] as ComboBox;
            switch (SerialSetKind(setCmb))
            {
                case 0:
                    Port2Set[typeCmb.SelectedIndex].Baud = int.Parse(_this.Text);
                    break;
                case 1:
                    Port2Set[typeCmb.SelectedIndex].StopBit = Convert.ToByte(Convert.ToDecimal(_this.Text) * 10);
                    break;
                case 2:
                    Port2Set[typeCmb.SelectedIndex].Parity = Convert.ToByte(_this.SelectedIndex);
                    break;
                case 3:
                    Port2Set[typeCmb.SelectedIndex].ByteSize = byte.Parse(_this.Text);
                    break;
                case 4:
                    Port2Set[typeCmb.SelectedIndex].FlowControl = Convert.ToByte(_this.SelectedIndex);
                    break;
            }
        }

        /// <summary>
        /// Maps a property combo's localized text to 0 to 4, the same order as the Enabled flags
        /// and SerialPortSetInfo. Any other text, including empty text, returns -1.
        /// </summary>
        private int SerialSetKind(ComboBox setCmb)
        {
            if (setCmb.Text == DorriLia.Resources.WinFormResource.BaudRate) return 0;
            if (setCmb.Text == DorriLia.Resources.WinFormResource.StopBit) return 1;
            if (setCmb.Text == DorriLia.Resources.WinFormResource.ParityBit) return 2;
            if (setCmb.Text == DorriLia.Resources.WinFormResource.DataBit) return 3;
            if (setCmb.Text == DorriLia.Resources.WinFormResource.FlowControl) return 4;
            return -1;
        }

        /// <summary>
        /// Rebuilds the property list for the selected port 1 type by listing SerialPortSetInfo[i]
        /// for each nonzero Enabled[i]. For example, flags {2,0,1,0,0} list baud rate and parity.
        /// If nothing is listed, the label and both combos are hidden.
        /// </summary>
        private void cmbPort1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _this = sender as ComboBox;
            if (_this.SelectedIndex < 0) return;
            Struct_Usart_Property setValue = this.Port1Set[_this.SelectedIndex];
            cmbSerialPort1Set.Items.Clear();
            for (int i = 0; i < setValue.Enabled.Length; i++)
            {
                if (setValue.Enabled[i] != 0)
                {
                    cmbSerialPort1Set.Items.Add(SerialPortSetInfo[i]);
                }
            }
            if (cmbSerialPort1Set.Items.Count > 0)
            {
                // Selecting the first property raises cmbSerialPort1Set_SelectedIndexChanged,
                // which fills the value combo from Port1Set.
                cmbSerialPort1Set.SelectedIndex = 0;
                lblSerialPort1Set.Visible = true;
                cmbSerialPort1Set.Visible = true;
                cmbSerialPort1SetValue.Visible = true;
            }
            else
            {
                lblSerialPort1Set.Visible = false;
                cmbSerialPort1Set.Visible = false;
                cmbSerialPort1SetValue.Visible = false;
            }
        }
        /// <summary>
        /// Same rebuild for port 2, driven by Port2Set and the port 2 combos.
        /// </summary>
        private void cmbPort2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _this = sender as ComboBox;
            if (_this.SelectedIndex < 0) return;
            Struct_Usart_Property setValue = this.Port2Set[_this.SelectedIndex];
            cmbSerialPort2Set.Items.Clear();
            for (int i = 0; i < setValue.Enabled.Length; i++)
            {
                if (setValue.Enabled[i] != 0)
                {
                    cmbSerialPort2Set.Items.Add(SerialPortSetInfo[i]);
                }
            }
            if (cmbSerialPort2Set.Items.Count > 0)
            {
                cmbSerialPort2Set.SelectedIndex = 0;
                lblSerialPort2Set.Visible = true;
                cmbSerialPort2Set.Visible = true;
                cmbSerialPort2SetValue.Visible = true;
            }
            else
            {
                lblSerialPort2Set.Visible = false;
                cmbSerialPort2Set.Visible = false;
                cmbSerialPort2SetValue.Visible = false;
            }
        }
        /// <summary>
        /// Shows the trigger mode stored for the selected input. The port number is what remains
        /// after the localized Port word is removed from the text, and int.Parse throws if anything
        /// non-numeric is left. Port n uses bit n-1.
        /// </summary>
        private void cmbInputSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInputSelect.SelectedIndex < 0)
                return;
            string item = this.cmbInputSelect.Text;
            int index = int.Parse(item.Replace(DorriLia.Resources.WinFormResource.Port, ""));
            // Subtraction binds tighter than the shift, so this is Input_Mode >> (index - 1). For
            // example, with Input_Mode 0b0100 and port 3, the bit is 1 and the second mode is
            // selected.
            this.cmbInputTriggerMode.SelectedIndex = (InputCfg.Input_Mode >> index - 1) & 1;
            // Editing is allowed only when the port's bit is set in both ROM_Option and PC_Option.
            this.cmbInputTriggerMode.Enabled = ((InputCfg.ROM_Option >> index - 1) & 1) == 1
                && ((InputCfg.PC_Option >> index - 1) & 1) == 1;
        }
        /// <summary>
        /// Stores the selected mode as bit (port - 1) of InputCfg.Input_Mode: index 0 clears the
        /// bit and any other index sets it. Setting SelectedIndex from
        /// cmbInputSelect_SelectedIndexChanged reaches this handler and writes the same bit back.
        /// </summary>
        private void cmbInputTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInputTriggerMode.SelectedIndex < 0)
                return;
            int inputSelect = int.Parse(this.cmbInputSelect.Text.Replace(DorriLia.Resources.WinFormResource.Port, ""));
            if (this.cmbInputTriggerMode.SelectedIndex == 0)
            {
                // For port 3 the mask is 0xFF - 4 = 0xFB. Because of the 0xFF base, the result
                // keeps only the low eight bits.
                InputCfg.Input_Mode = Convert.ToInt16(InputCfg.Input_Mode & (0xFF - (1 << (inputSelect - 1))));
            }
            else
            {
                InputCfg.Input_Mode = Convert.ToInt16(InputCfg.Input_Mode | (1 << (inputSelect - 1)));
            }
        }

        private void cmbOilMassSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the full and low threshold inputs, and every other sensor choice
            // enables them.
            if (this.cmbOilMassSensor.SelectedIndex == 0)
            {
                numFullOilValue.Enabled = false;
                numLowOilValue.Enabled = false;
            }
            else
            {
                numFullOilValue.Enabled = true;
                numLowOilValue.Enabled = true;
            }
        }
        /// <summary>
        /// Needs a table to be selected and asks for confirmation. The chosen index is stored in
        /// the static ReadTableNo before btnSyncParam_Click is invoked with btnSyncParam as sender.
        /// </summary>
        private void btnParaTab_Click(object sender, EventArgs e)
        {
            if (this.cmbParTable.SelectedIndex < 0)
                return;
            if (MessageBox.Show(DorriLia.Resources.Message.TableChange, DorriLia.Resources.Common.ProgramName
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            SerialPort.ClsDorriLiaCOM.ReadTableNo = Convert.ToInt16(this.cmbParTable.SelectedIndex);
            btnSyncParam_Click(this.btnSyncParam, e);
        }
        /// <summary>
        /// Builds one payload for the peripheral ports. It starts with one byte from
        /// grpPeriSet.Tag. Each visible port then adds a 4-byte value from its combo's Tag, a
        /// 1-byte type code from 0 to 6, and 10 bytes per entry of its settings array. For example,
        /// 7 entries give 4 + 1 + 70 bytes for that port.
        /// </summary>
        private void btnPerType_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<byte> temps = new System.Collections.Generic.List<byte>();
            temps.Add(Convert.ToByte(this.grpPeriSet.Tag));
            if (this.cmbPort1Type.Visible)
            {
                // Convert.ToInt32 returns 0 for a null Tag.
                temps.AddRange(BitConverter.GetBytes(Convert.ToInt32(this.cmbPort1Type.Tag)));
                if (this.cmbPort1Type.Text == DorriLia.Resources.WinFormResource.CAMERA)
                {
                    temps.Add(0);
                }
                else if (this.cmbPort1Type.Text == DorriLia.Resources.WinFormResource.HANDSET)
                {
                    temps.Add(1);
                }
                else if (this.cmbPort1Type.Text == DorriLia.Resources.WinFormResource.LEDSCREEN)
                {
                    temps.Add(2);
                }
                else if (this.cmbPort1Type.Text == DorriLia.Resources.WinFormResource.A21)
                {
                    temps.Add(3);
                }
                else if (cmbPort1Type.Text == DorriLia.Resources.WinFormResource.RFID)
                {
                    temps.Add(4);
                }
                else if (cmbPort1Type.Text == DorriLia.Resources.WinFormResource.GARMIN)
                {
                    temps.Add(5);
                }
                else if (cmbPort1Type.Text == DorriLia.Resources.WinFormResource.LLS)
                {
                    temps.Add(6);
                }
                // If the port text matches none of the seven type resources, no type code byte is
                // added and every later byte moves one place earlier.
                foreach (Struct_Usart_Property item in this.Port1Set)
                {
                    temps.Add(item.ROM_Usart_Property);
                    temps.Add(item.PC_Usart_Property);
                    // The baud rate takes 4 bytes, so each entry is 1 + 1 + 4 + 1 + 1 + 1 + 1 = 10
                    // bytes.
                    temps.AddRange(BitConverter.GetBytes(item.Baud));
                    temps.Add(item.StopBit);
                    temps.Add(item.Parity);
                    temps.Add(item.ByteSize);
                    temps.Add(item.FlowControl);
                }
            }
            if (this.cmbPort2Type.Visible)
            {
                temps.AddRange(BitConverter.GetBytes(Convert.ToInt32(this.cmbPort2Type.Tag)));
                if (this.cmbPort2Type.Text == DorriLia.Resources.WinFormResource.CAMERA)
                {
                    temps.Add(0);
                }
                else if (this.cmbPort2Type.Text == DorriLia.Resources.WinFormResource.HANDSET)
                {
                    temps.Add(1);
                }
                else if (this.cmbPort2Type.Text == DorriLia.Resources.WinFormResource.LEDSCREEN)
                {
                    temps.Add(2);
                }
                else if (this.cmbPort2Type.Text == DorriLia.Resources.WinFormResource.A21)
                {
                    temps.Add(3);
                }
                else if (cmbPort2Type.Text == DorriLia.Resources.WinFormResource.RFID)
                {
                    temps.Add(4);
                }
                else if (cmbPort2Type.Text == DorriLia.Resources.WinFormResource.GARMIN)
                {
                    temps.Add(5);
                }
                else if (cmbPort2Type.Text == DorriLia.Resources.WinFormResource.LLS)
                {
                    temps.Add(6);
                }
                // Port 2 entries follow the same 10-byte layout as port 1.
                foreach (Struct_Usart_Property item in this.Port2Set)
                {
                    temps.Add(item.ROM_Usart_Property);
                    temps.Add(item.PC_Usart_Property);
                    temps.AddRange(BitConverter.GetBytes(item.Baud));
                    temps.Add(item.StopBit);
                    temps.Add(item.Parity);
                    temps.Add(item.ByteSize);
                    temps.Add(item.FlowControl);
                }
            }
            byte[] data = temps.ToArray();
            checkAndSendCommand(0x6007, 0x6007, data, (ushort)data.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Sends a 5-byte payload: the sensor index as 1 byte, then the full and low values as 2
        /// bytes each. A sensor must be selected, because SelectedIndex -1 makes Convert.ToByte
        /// throw.
        /// </summary>
        private void btnOilType_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
            data.Add(Convert.ToByte(cmbOilMassSensor.SelectedIndex));
            // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
            data.AddRange(BitConverter.GetBytes(Convert.ToInt16(numFullOilValue.Value)));
            data.AddRange(BitConverter.GetBytes(Convert.ToInt16(numLowOilValue.Value)));
            byte[] temp = data.ToArray();
            checkAndSendCommand(0x6009, 0x6009, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
    }
}
