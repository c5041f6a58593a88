/*
 * Filters keystrokes in numeric and letter-only text boxes, and turns the GPRS, SMS-tracking,
 * monitor-number, photo and alarm tabs into queued device writes. Each Write button returns at
 * once while _readingdata is set; otherwise it calls a sendWrite method with sendnow true. That
 * method copies control values into the shared Program globals (g_SMSAuth, g_GPRSAuth,
 * g_PhotoAuth, g_GeoFence) or encodes them to bytes, and queues them through checkAndSendCommand,
 * checkAndSendSMSAuth or checkAndSendGeofence. Program.g_ClsDorriLiaCOM.sendCommandInBuffer is
 * called only when sendnow is true and that object exists. The *AuthChanged handlers keep the
 * globals in step with the checkboxes between writes.
 */
using System;
using System.Windows.Forms;
using DorriLia.Resources;
using System.Threading;
using System.Data;
using DorriLia.SerialPort;
using Galvovo;
using System.Text.RegularExpressions;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmMainT1 : Form
    {






        /// <summary>
        /// Lets through only backspace (0x8), digits and the control codes 22 and 3. Any other
        /// character has Handled set to true, so it never reaches the box.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 0x8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != 22 && e.KeyChar!=3)
            {
                e.Handled = true;
            }
        }

        //Enable TextBox数值录入
        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key is judged alone, not the text it would produce. A sign or point can
            // therefore be typed more than once or in any position, for example "1.-2.+".
            if (e.KeyChar != 0x8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != 22 && e.KeyChar != 3)    //8 mean BackSpace
            {
                e.Handled = true;
            }
            // Code 22 passed the filter above, so this second test can still reject it: the key is
            // marked handled when the clipboard text fails ClsValidate.ValidateNumber.
            if (e.KeyChar == 22)//controll-v
            {
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                    e.Handled = true;
            }
        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            // Assumes the handler is attached only to TextBox controls; any other sender makes txt
            // null and the next line throws.
            TextBox txt = sender as TextBox;
            // Only truly empty text is replaced by "0". Text made only of spaces is left as it is.
            if (txt.Text.Length == 0)
            {
                txt.Text = "0";
            }

        }
        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsLetter accepts any Unicode letter, not just A–Z. Digits, spaces and the
            // control codes allowed by the other filters are all blocked here, apart from
            // backspace.
            if (e.KeyChar != 0x8 && !Char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }

        }




        #region Monitor NO


        /// <summary>
        /// g_SMSAuth slots 3 and 4 hold the two monitor numbers. Both are marked Listen_in_Enable
        /// on every call, even when a box is empty. For example, txtMonitorNO1 = "123" sets
        /// g_SMSAuth[3].Phone_Number to "123" and queues it with index 3.
        /// </summary>
        private void sendWriteSMSMonitorNO(bool sendnow)
        {
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);
            // With sendnow false, or with no COM object, this method only queues. Nothing is
            // flushed here.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            // Clicks made while _readingdata is set are ignored without any message.
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO(true);
            }
        }
        #endregion


        #region SMS Tracking Control

        private void sendWriteSMSTrack(bool sendnow)
        {
            // Encoding.ASCII turns each non-ASCII character into '?'. The length argument is fixed
            // at 16 rather than the encoded byte count.
            Byte[] _b = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
            checkAndSendCommand(784, _b, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //trackerNo
            // Convert.ToUInt16 rounds the decimal to the nearest whole number and throws
            // OverflowException outside 0–65535. BitConverter uses machine byte order, so on
            // little-endian hosts 30 becomes {0x1E, 0x00}.
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numSMSInterval.Value));
            checkAndSendCommand(800, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //trackerInterval
            // Index 0 in the report-times list means unlimited and is sent as 0; any other entry's
            // text is parsed as a UInt16, and empty or non-numeric text is sent as 0.
            if (cmbSMSReportTimes.SelectedIndex == 0)
                _b = BitConverter.GetBytes((ushort)0);
            else
            {
                UInt16 _times;
                UInt16.TryParse(cmbSMSReportTimes.Text, out _times);
                _b = BitConverter.GetBytes(_times);
            }
            checkAndSendCommand(802, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //auth_par
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSTrack(true);
            }
        }

        #endregion

        /// <summary>
        /// A full read starts only when the COM object exists and reports DeviceConnected. A
        /// missing object and a disconnected device show the same NoFindDevice message.
        /// </summary>
        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.readAllSettings();
                    }
                    else
                        Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void sendWriteGPRSSettings(bool sendnow)
        {
            // When none of the three radio buttons is checked, the byte stays 0, the same value as
            // radClose.
            byte _connectType = 0;
            if (radClose.Checked)
                _connectType = 0;
            else if (radTCP.Checked)
                _connectType = 1;
            else if (radUDP.Checked)
                _connectType = 2;
            uint i = 0;
            // The variable i is only the literal 0 passed as the first argument. It is not changed
            // later.
            checkAndSendCommand(i, new byte[] { _connectType }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //connect_type
            Byte[] _b;
            if (cmbGPRSReportTimes.SelectedIndex == 0)
            {
                _b = BitConverter.GetBytes((ushort)0);
            }
            else
            {
                // Unlike the SMS report-times path, which uses TryParse, Convert.ToUInt16 here
                // throws FormatException on non-numeric text and OverflowException above 65535.
                if (cmbGPRSReportTimes.Text.Length > 0)
                    _b = BitConverter.GetBytes(Convert.ToUInt16(cmbGPRSReportTimes.Text));
                else
                    _b = BitConverter.GetBytes((ushort)0);
            }
            checkAndSendCommand(1, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //reportTimes
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand(3, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //reportInterval
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numEngineOffInterval.Value));
            checkAndSendCommand(5, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //reportInterval_engine_off

            // APN, user name, password and both server addresses are encoded the same way: ASCII
            // bytes with a fixed length argument of 32, whatever the text length.
            _b = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
            checkAndSendCommand(7, _b, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            _b = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
            checkAndSendCommand(39, _b, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //apnUsername

            _b = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
            checkAndSendCommand(71, _b, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //apnPassword

            _b = System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand(135, _b, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //serverIP

            _b = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
            // Ports are sent as ASCII digits in a 5-byte field, so 65535 fits exactly; a longer
            // value passes ValidPortNumber but does not fit in the field.
            checkAndSendCommand(167, _b, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //serverPort

            _b = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
            checkAndSendCommand(172, _b, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //serverIP1

            _b = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
            checkAndSendCommand(204, _b, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //serverPort1

            // Argument 681 is queued twice in this method: here with a 4-byte Int32 and length 5,
            // then again below with length 4, after the LORLAVO check picks the value.
            _b = System.BitConverter.GetBytes(System.Convert.ToInt32(numGPRSTimezone.Value));
            checkAndSendCommand(681, _b, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //timeZone
            // The byte is inverted: ticking chkEngineOffIntervalDisable sends 0, and leaving it
            // clear sends 1, since Convert.ToByte(bool) gives 1 for true.
            checkAndSendCommand(696, new byte[] { System.Convert.ToByte(!chkEngineOffIntervalDisable.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            //如果监控主机是MLG强制设为0时区

            if (Program.isLORLAVOServer(txtIPDomain1.Text))
            {
                // When the primary server is an LORLAVO host the timezone is forced to 0 regardless of
                // the numeric control, as the original Chinese comment above states.
                _b = System.BitConverter.GetBytes((Int32)(0));
                checkAndSendCommand(681, _b, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //timeZone
            }
            else
            {
                _b = System.BitConverter.GetBytes(System.Convert.ToInt32(numGPRSTimezone.Value));
                checkAndSendCommand(681, _b, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //timeZone
            }


            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// The address check runs first and shows IPDomainWrong on failure. ValidPortNumber shows
        /// its own message. Settings are sent only when both pass.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (ValidateIPDomain())
                {
                    if (ValidPortNumber())
                    {
                        sendWriteGPRSSettings(true);
                    }
                }
                else
                    Program.MessageBoxShow(Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// A port box that is empty or holds only spaces counts as valid. The regex runs on the
        /// untrimmed text, so " 80" fails while "80" passes. When both ports are bad, the error is
        /// still shown once.
        /// </summary>
        private bool ValidPortNumber()
        {
            bool ret = true;
            Match match;
            if (!string.IsNullOrEmpty(numPort1.Text.Trim()))
            {
                match = Regex.Match(numPort1.Text, "^[0-9]+$");
                if (!match.Success)
                {
                    ret = false;
                }

            }

            if (!string.IsNullOrEmpty(numPort2.Text.Trim()))
            {
                match = Regex.Match(numPort2.Text, "^[0-9]+$");
                if (!match.Success)
                {
                    ret = false;
                }

            }
            if (!ret)
                MessageBox.Show(Message.PortNumberError);
            return ret;
        }

        /// <summary>
        /// Empty boxes are accepted. Each non-empty box must pass either the domain check or the IP
        /// check, and one failure makes the result false.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool ret = true;
            if (txtIPDomain1.Text.Length > 0)
            {
                ret = ret && (ClsValidate.ValidateDomain(txtIPDomain1.Text) || ClsValidate.ValidateIP(txtIPDomain1.Text));
            }
            if (txtIPDomain2.Text.Length > 0)
            {
                ret = ret && (ClsValidate.ValidateDomain(txtIPDomain2.Text) || ClsValidate.ValidateIP(txtIPDomain2.Text));
            }
            return ret;
        }

        #region
        /// <summary>
        /// Only updates g_GPRSAuth in memory. Nothing is queued until sendWriteGPRSAuth packs it.
        /// </summary>
        private void doGPRSAuth()
        {
            Program.g_GPRSAuth.SOS_Enable = chkGPRSSOSAlarm.Checked;
            Program.g_GPRSAuth.Low_Battery_Enable = chkGPRSPowerLowAlarm.Checked;
            Program.g_GPRSAuth.Speeding_Enable = chkGPRSSpeedingAlarm.Checked;
            Program.g_GPRSAuth.No_GPS_Signal_Enable = chkGPRSEnterBlindAlarm.Checked;
            Program.g_GPRSAuth.Get_GPS_Signal_Enable = chkGPRSExitBlindAlarm.Checked;
            Program.g_GPRSAuth.Enter_Sleep_Enable = chkGPRSEnterSleepAlarm.Checked;
            Program.g_GPRSAuth.Exit_Sleep_Enable = chkGPRSExitSleepAlarm.Checked;
            // These two flags are set true here but overwritten below from chkGPRSEnterGeoFence
            // and chkGPRSExitGeoFence, so their final values follow those checkboxes.
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Distance_Interval_Report_Enable = chkGPRSDistanceReport.Checked;
            Program.g_GPRSAuth.Device_Reboot_Enable = chkGPRSRebootReport.Checked;
            Program.g_GPRSAuth.Heartbeat_Report_Enable = chkGPRSHeartbeat.Checked;
            Program.g_GPRSAuth.Heading_Change_Report_Enable = chkGPRSHeadingChange.Checked;
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;
            Program.g_GPRSAuth.In2_Enable = chkGPRSInput2Active.Checked;
            Program.g_GPRSAuth.In3_Enable = chkGPRSInput3Active.Checked;
            Program.g_GPRSAuth.In1_Inac_Enable = chkGPRSInput1Inctive.Checked;
            Program.g_GPRSAuth.In2_Inac_Enable = chkGPRSInput2Inctive.Checked;
            Program.g_GPRSAuth.In3_Inac_Enable = chkGPRSInput3Inctive.Checked;
            Program.g_GPRSAuth.Low_External_Power_Enable = chkGPRSExtPowerLow.Checked;
            Program.g_GPRSAuth.External_Power_On_Enable = chkGPRSExtPowerOn.Checked;
            Program.g_GPRSAuth.External_Power_Off_Enable = chkGPRSExtPowerOff.Checked;
            Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = chkGPRSGPSAntennaCut.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;
            Program.g_GPRSAuth.HighTemperature = chkGPRSHighTemperature.Checked;
            Program.g_GPRSAuth.LowTemperature = chkGPRSLowTemperature.Checked;
            Program.g_GPRSAuth.HighFuel = chkGPRSHighFuel.Checked;
            Program.g_GPRSAuth.LowFuel = chkGPRSLowFuel.Checked;
            Program.g_GPRSAuth.Impact_Enable=chkGPRSImpact.Checked;
            Program.g_GPRSAuth.RFID_Enable = chkGPRSRFID.Checked;
        }

        /// <summary>
        /// The three change handlers skip the rebuild while _readingdata is set. Loading device
        /// values into the checkboxes then does not rewrite the globals that are being filled.
        /// </summary>
        private void PhotoAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doPhotoAuth();
        }

        private void GPRSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doGPRSAuth();
        }

        private void SMSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doSMSAuth();
        }

        private void doPhotoAuth()
        {
            // For photos the SOS_Enable flag is driven by the input 1 active checkbox; there is no
            // separate SOS control.
            Program.g_PhotoAuth.SOS_Enable = chkPhotoInput1Active.Checked;
            Program.g_PhotoAuth.In2_Enable = chkPhotoInput2Active.Checked;
            Program.g_PhotoAuth.In3_Enable = chkPhotoInput3Active.Checked;
            Program.g_PhotoAuth.In1_Inac_Enable = chkPhotoInput1Inactive.Checked;
            Program.g_PhotoAuth.In2_Inac_Enable = chkPhotoInput2Inactive.Checked;
            Program.g_PhotoAuth.In3_Inac_Enable = chkPhotoInput3Inactive.Checked;
            Program.g_PhotoAuth.Speeding_Enable = chkPhotoSpeedingAlarm.Checked;
            Program.g_PhotoAuth.External_Power_On_Enable = chkPhotoExternalPowerOn.Checked;
            Program.g_PhotoAuth.Enter_Geo_Fence_Enable = chkPhotoEnterAlarm.Checked;
            Program.g_PhotoAuth.Exit_Geo_Fence_Enable = chkPhotoExitAlarm.Checked;
            Program.g_PhotoAuth.Tow_Alarm_Enable = chkPhotoTowAlarm.Checked;
            Program.g_PhotoAuth.RFID_Enable = chkPhotoRFID.Checked;
            Program.g_PhotoAuth.Impact_Enable = chkPhotoImpact.Checked;
            Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = chkPhotoGPSCut.Checked;
        }

        private void sendWritePhotoAuth(bool sendnow)
        {
            doPhotoAuth();
            // Rebuilds the flags from the checkboxes first, so the packed bytes match the screen
            // even if change events were skipped during a read. The length argument is taken from
            // the array that Program.AuthTo16Bytes returns.
            byte[] _b = Program.AuthTo16Bytes(Program.g_PhotoAuth);
            checkAndSendCommand(1872, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void sendWriteGPRSAuth(bool sendnow)
        {
            // Refreshes g_GPRSAuth from the checkboxes before packing, for the same reason as in
            // the photo path.
            doGPRSAuth();
            byte[] _b = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            checkAndSendCommand(816, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //auth_par

            numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value;
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSMaxSpeed.Value));
            checkAndSendCommand(658, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //overSpeedValue
            numSMSDistanceInterval.Value = numGPRSDistance.Value;
            // The distance interval goes out as a UInt32, which is 4 bytes. The speed, heartbeat
            // and heading values are UInt16, which is 2 bytes.
            _b = BitConverter.GetBytes(System.Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //distanceIntervalValue
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSHeartbeatInterval.Value));
            checkAndSendCommand(662, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //heartbeatIntervalValue
            _b = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSHeadingChange.Value));
            checkAndSendCommand(656, _b, (ushort)_b.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //headingIntervalValue

            //geofence
            Control[] GeoFence = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            // Controls.Find with true searches nested controls for every panel named
            // panGeoContainer. Each such panel carries one fence's controls under fixed names.
            for (int i = 0; i < GeoFence.Length; i++)
            {
                // Assumes every match is a Panel that contains each named child. A null or an
                // empty Find result would throw.
                Panel Pan = GeoFence[i] as Panel;
                Control[] txtRadius = Pan.Controls.Find("numRadius", true);
                Control[] lblIndex = Pan.Controls.Find("lblIndex", true);
                Control[] txtLati = Pan.Controls.Find("txtLatitude", true);
                Control[] txtLong = Pan.Controls.Find("txtLongitude", true);
                Control[] chkEnter = Pan.Controls.Find("chkEnter", true);
                Control[] chkExit = Pan.Controls.Find("chkExit", true);

                // lblIndex is 1-based, so a label of "3" addresses g_GeoFence[2].
                int _index = Convert.ToInt32(lblIndex[0].Text) - 1;
                UInt32 _radius = Convert.ToUInt32((txtRadius[0] as NumericUpDown).Value);
                // Latitude and longitude text is parsed with the current culture; a fence whose
                // box is empty or non-numeric is skipped and keeps its stored values.
                double _latitude, _longitude;
                if (!double.TryParse((txtLati[0] as TextBox).Text, out _latitude) || !double.TryParse((txtLong[0] as TextBox).Text, out _longitude))
                    continue;
                bool _enterbool = (chkEnter[0] as CheckBox).Checked;
                bool _exitbool = (chkExit[0] as CheckBox).Checked;

                // The global fence is changed only after both coordinates parse.
                // checkAndSendGeofence then gets the same object and index.
                Program.g_GeoFence[_index].Radius = _radius;
                Program.g_GeoFence[_index].Latitude = _latitude;
                Program.g_GeoFence[_index].Longitude = _longitude;
                Program.g_GeoFence[_index].InAlarm = _enterbool;
                Program.g_GeoFence[_index].OutAlarm = _exitbool;

                checkAndSendGeofence(Program.g_GeoFence[_index], _index);
            }
            // After the fence writes, a READ_ALL_GEOFENCE_SETTINGS request with an empty payload
            // and length 128 is queued, so the device's stored fences are read back in the same
            // flush.
            checkAndSendCommand(256, new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteGPRSAuth(true);
            }
        }

        /// <summary>
        /// The _txtAuthPhone and _chk… arrays are used as parallel arrays, one entry per slot.
        /// Entry i of each feeds g_SMSAuth[i], so each array needs at least three elements.
        /// </summary>
        private void doSMSAuth()
        {
            // Only the three authorised-number slots are rebuilt here; the listen-in slots 3 and 4
            // are left to sendWriteSMSMonitorNO.
            for (int i = 0; i < 3; i++)
            {
                Program.g_SMSAuth[i].Phone_Number = _txtAuthPhone[i].Text;
                Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;
                Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
                Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
                Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
                Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
                Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowPower[i].Checked;
                Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
                Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;
                Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;
                Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
                Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
                Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
                Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
                Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
                Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
                Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
                Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
                Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
                Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;
                Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
                Program.g_SMSAuth[i].Impact_Enable = _chkImpact[i].Checked;
                Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                Program.g_SMSAuth[i].HighTemperature = _chkHighTemperature[i].Checked;
                Program.g_SMSAuth[i].LowTemperature = _chkLowTemperature[i].Checked;
                Program.g_SMSAuth[i].HighFuel = _chkHighFuel[i].Checked;
                Program.g_SMSAuth[i].LowFuel = _chkLowFuel[i].Checked;
                Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
            }
        }
        #endregion
    }
}
