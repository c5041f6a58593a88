/*
 * Collects device settings from the main form's controls, turns each value into a byte array and
 * hands it to checkAndSendCommand together with a numeric offset, a field length, a read/write
 * mode and a command type. Text becomes ASCII bytes, or UTF-16 for the MT90CH device type. Numbers
 * become UInt16, UInt32 or Int32 bytes through BitConverter, and the alarm-permission checkboxes
 * are first copied into the shared Program.g_SMSAuth, g_GPRSAuth, g_PhotoAuth and g_GeoFence
 * objects, which are then passed to the matching send helpers. Most Write buttons do nothing while
 * _readingdata is set. The SMS and GPRS pages share the max-speed and distance settings, so
 * writing either page copies those values into the other page's controls and sends them to the
 * same offsets.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Galvovo;
using Microsoft.Win32;
using System.Data;
using DorriLia.Resources;
using DorriLia.SerialPort;
using Facebook;
using DorriLia.Properties;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        /// <summary>
        /// Key filter for numeric text boxes. Setting e.Handled to true discards the character.
        /// Backspace (8), digits, '.', '-', '+', Ctrl+V (22) and Ctrl+C (3) pass through. Only
        /// characters are checked here, so text such as "1-2.3." can still be typed; sign or
        /// decimal-point order is not enforced.
        /// </summary>
        private void DecimalOnlyTextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Check for numbers and control characters.
            if ((e.KeyChar != (char)8) && !Char.IsDigit(e.KeyChar) &&
               e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != 22 && e.KeyChar != 03)
            { e.Handled = true; }
            // A Ctrl+V keystroke arrives as character 22. The paste is let through only when the
            // whole clipboard text passes ClsValidate.ValidateNumber, so a paste cannot bring in
            // letters that typing would have blocked.
            if ((e.KeyChar == 22) )
            {
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Key filter that lets only backspace and characters for which Char.IsLetter is true reach
        /// the text box. Digits, spaces and punctuation are discarded.
        /// </summary>
        private void ASCOnlyTextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Check for letters and backspace.
            if ((e.KeyChar != (char)8) && !Char.IsLetter(e.KeyChar))
            { e.Handled = true; }
        }

        // 给2个监听号码发认证和激活信息
        private void sendWriteSMSMonitorNO()
        {
            // Entries 3 and 4 of g_SMSAuth hold the two monitor numbers, while doSMSAuth fills
            // entries 0 to 2. Listen_in_Enable is always forced on for these two before the entry
            // and its index are passed to checkAndSendSMSAuth.
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);
            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);

        }

        /// <summary>
        /// Skipped while _readingdata is set, so a write cannot be started while settings are being
        /// read in.
        /// </summary>
        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO();

            }
        }

        /// <summary>
        /// Sends the SMS tracking settings as three separate writes: the tracking number as ASCII
        /// text in a 16-byte field at 784, the interval as a UInt16 at 800, and the report count as
        /// a UInt16 at 802.
        /// </summary>
        private void sendWriteSMSTrack()
        {
            byte[] arr = Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
            checkAndSendCommand(784, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Convert.ToUInt16 rounds the NumericUpDown decimal to the nearest integer and throws
            // OverflowException outside 0 to 65535. For example, 30 becomes the two bytes 0x1E
            // 0x00 on a little-endian machine.
            arr = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
            checkAndSendCommand(800, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Combo index 0 is sent as 0 without parsing its text. Any other entry must be numeric
            // text, or Convert.ToUInt16 throws a FormatException.
            if (cmbSMSReportTimes.SelectedIndex == 0)
                arr = BitConverter.GetBytes((UInt16)0);
            else
                arr = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));

            checkAndSendCommand(802, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

        }

        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSTrack();
            }
        }

        /// <summary>
        /// Starts a full read of the device settings through Program.readAllSettings. This happens
        /// only when the COM wrapper exists and reports DeviceConnected; a missing wrapper and a
        /// disconnected device both show the same NoFindDevice warning.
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
                        Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the GPRS connection block field by field. Fixed-width text fields sit back to
        /// back: APN at 7, user at 39 and password at 71 (each 32 bytes), then host 1 at 135 (32
        /// bytes) with its port at 167 (5 bytes), and host 2 at 172 with its port at 204.
        /// </summary>
        private void sendWriteGPRSSettings()
        {
            byte gprsmode = 0;
            // The mode byte stays 0 when none of the three radio buttons is checked, so the mode
            // is then the same as choosing Close. TCP gives 1 and UDP gives 2.
            if (radClose.Checked)
                gprsmode = 0;
            else if (radTCP.Checked)
                gprsmode = 1;
            else if (radUDP.Checked)
                gprsmode = 2;

            UInt32 k = 0;
            byte[] arr;

            byte[] gprsmodebyte = { gprsmode };
            checkAndSendCommand(k, gprsmodebyte, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // The report count becomes 0 when the first combo entry is selected or when the combo
            // text is empty. Otherwise the text is parsed as a UInt16.
            if (cmbGPRSReportTimes.SelectedIndex == 0)
            {
                arr = BitConverter.GetBytes((UInt16)0);
            }
            else if (cmbGPRSReportTimes.Text.Length > 0)
            {
                arr = BitConverter.GetBytes(Convert.ToUInt16(cmbGPRSReportTimes.Text));
            }
            else
                arr = BitConverter.GetBytes((UInt16)0);
            checkAndSendCommand(1, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            arr = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand(3, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            arr = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
            checkAndSendCommand(5, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            // Encoding.ASCII turns any non-ASCII character into '?', so APN and login text should
            // be plain ASCII.
            arr = Encoding.ASCII.GetBytes(txtAPN.Text);
            checkAndSendCommand(7, arr, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            arr = Encoding.ASCII.GetBytes(txtAPNUsername.Text);
            checkAndSendCommand(39, arr, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            arr = Encoding.ASCII.GetBytes(txtAPNPassword.Text);
            checkAndSendCommand(71, arr, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            arr = Encoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand(135, arr, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Ports are sent as decimal text, not as binary. For example, 8080 becomes the four
            // ASCII bytes "8080", and the largest port, 65535, exactly fills the 5-byte field.
            arr = Encoding.ASCII.GetBytes(Convert.ToUInt16(numPort1.Value).ToString());
            checkAndSendCommand(167, arr, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            arr = Encoding.ASCII.GetBytes(txtIPDomain2.Text);
            checkAndSendCommand(172, arr, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            arr = Encoding.ASCII.GetBytes(Convert.ToUInt16(numPort2.Value).ToString());
            checkAndSendCommand(204, arr, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // The time zone is converted to a signed Int32, so a negative offset such as -5 keeps
            // its sign in the bytes.
            arr = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
            checkAndSendCommand(681, arr, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // The checkbox means disable, so its value is inverted. Checked sends byte 0 and
            // unchecked sends byte 1.
            gprsmodebyte = new byte[] { Convert.ToByte(!chkEngineOffIntervalDisable.Checked) };
            arr = gprsmodebyte;
            checkAndSendCommand(696, arr, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
 
        }

        /// <summary>
        /// The GPRS settings are sent only when both host fields pass ValidateIPDomain. Otherwise
        /// the IPDomainWrong warning is shown and nothing is written.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (ValidateIPDomain() )
                    sendWriteGPRSSettings();
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns true when every non-empty host field is either a valid domain or a valid IP
        /// address. Empty fields are not checked, so two blank fields return true. The &amp;&amp;
        /// chain keeps the result false once the first field fails.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool reserror = true;
            if (txtIPDomain1.Text.Length > 0)
            {
                reserror = reserror && (Galvovo.ClsValidate.ValidateDomain(txtIPDomain1.Text) || Galvovo.ClsValidate.ValidateIP(txtIPDomain1.Text));
            }
            if (txtIPDomain2.Text.Length > 0)
            {
                reserror = reserror && (Galvovo.ClsValidate.ValidateDomain(txtIPDomain2.Text) || Galvovo.ClsValidate.ValidateIP(txtIPDomain2.Text));
            }
            return reserror;
        }

        /// <summary>
        /// doPhotoAuth must run first so that g_PhotoAuth holds the current checkbox states before
        /// AuthTo16Bytes packs it. The write length is taken from the packed array.
        /// </summary>
        private void sendWritePhotoAuth()
        {
            doPhotoAuth();
            byte[] res = Program.AuthTo16Bytes(Program.g_PhotoAuth);
            checkAndSendCommand(1872, res, (UInt16)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Packs the GPRS alarm permissions and writes them at 816, then sends the motion
        /// thresholds and every geofence shown on the GPRS page.
        /// </summary>
        private void sendWriteGPRSAuth()
        {
            doGPRSAuth();
            byte[] res = Program.AuthTo16Bytes(Program.g_GPRSAuth);

            checkAndSendCommand(816, res, (UInt16)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Max speed and distance are written to the same offsets, 658 and 652, by
            // sendWriteSMSAuth. The SMS page's controls are set to the values sent here so both
            // pages show what the device now holds.
            numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value; // sms max speed = gprs max speed

            byte[] arr = BitConverter.GetBytes(Convert.ToUInt16(numGPRSMaxSpeed.Value));
            checkAndSendCommand(658, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            numSMSDistanceInterval.Value = numGPRSDistance.Value; // sms distance = gprs distance
            // Distance is sent as a UInt32 (4 bytes), while speed, heartbeat and heading change
            // are each sent as a UInt16 (2 bytes).
            arr = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            arr = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeartbeatInterval.Value));
            checkAndSendCommand(662, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            arr = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeadingChange.Value));
            checkAndSendCommand(656, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Searches the whole control tree for every panel named panGeoContainer. Each panel is
            // expected to contain numRadius, lblIndex, txtLatitude, txtLongitude, chkEnter and
            // chkExit. If one is missing, indexing [0] throws.
            Control[] arrcsecondcol = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            for (int i=0;i<arrcsecondcol.Length;i++)
            {
                Panel panel = arrcsecondcol[i] as Panel;
                Control[] radiuscontrol = panel.Controls.Find("numRadius", true);
                Control[] indexcontrol = panel.Controls.Find("lblIndex", true);
                Control[] latitudecontrol = panel.Controls.Find("txtLatitude", true);
                Control[] longitudecontrol = panel.Controls.Find("txtLongitude", true);
                Control[] enterchkcontrol = panel.Controls.Find("chkEnter", true);
                Control[] exitchkcontrol = panel.Controls.Find("chkExit", true);

                // lblIndex holds a 1-based fence number. For example, the label "3" selects
                // g_GeoFence[2], and that index is also the one passed to checkAndSendGeofence.
                int geoindex = Convert.ToInt32(indexcontrol[0].Text) - 1;
                uint radius = Convert.ToUInt32((radiuscontrol[0] as NumericUpDown).Value);
                // Coordinates are parsed with the invariant culture, so a dot decimal separator
                // such as "22.5" is expected whatever the Windows regional settings are. Text that
                // cannot be parsed throws a FormatException and stops the remaining fences.
                double lat = Convert.ToDouble((latitudecontrol[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                double lng = Convert.ToDouble((longitudecontrol[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                bool enterchk = (enterchkcontrol[0] as CheckBox).Checked;
                bool exitchk = (exitchkcontrol[0] as CheckBox).Checked;

                Program.g_GeoFence[geoindex].Radius = radius;
                Program.g_GeoFence[geoindex].Latitude = lat;
                Program.g_GeoFence[geoindex].Longitude = lng;
                Program.g_GeoFence[geoindex].InAlarm = enterchk;
                Program.g_GeoFence[geoindex].OutAlarm = exitchk;
                checkAndSendGeofence(Program.g_GeoFence[geoindex], geoindex);
            }
            // After all fences are written, a READ_ALL_GEOFENCE_SETTINGS request is sent with no
            // data and a 128 length to ask for the geofence settings again.
            checkAndSendCommand(256, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
        }

        /// <summary>
        /// Copies the GPRS alarm checkboxes into the shared g_GPRSAuth object. sendWriteGPRSAuth
        /// then packs this object with AuthTo16Bytes.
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
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Distance_Interval_Report_Enable = chkGPRSDistanceReport.Checked;
            Program.g_GPRSAuth.Device_Reboot_Enable = chkGPRSRebootReport.Checked;
            Program.g_GPRSAuth.Heartbeat_Report_Enable = chkGPRSHeartbeat.Checked;
            Program.g_GPRSAuth.Heading_Change_Report_Enable = chkGPRSHeadingChange.Checked;
            // The enter and exit geofence flags end up with these checkbox values.
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;
            Program.g_GPRSAuth.In2_Enable = chkGPRSInput2Active.Checked;
            Program.g_GPRSAuth.In3_Enable = chkGPRSInput3Active.Checked;
            Program.g_GPRSAuth.In1_Inac_Enable = chkGPRSInput1Inctive.Checked;
            Program.g_GPRSAuth.In2_Inac_Enable = chkGPRSInput2Inctive.Checked;
            Program.g_GPRSAuth.In3_Inac_Enable = chkGPRSInput3Inctive.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;
            Program.g_GPRSAuth.RFID_Enable = chkGPRSRFID.Checked;

        }

        /// <summary>
        /// Copies the photo-trigger checkboxes into g_PhotoAuth. The input-1-active checkbox is
        /// stored in SOS_Enable; there is no separate In1 field here.
        /// </summary>
        private void doPhotoAuth()
        {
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


        /// <summary>
        /// Sends the GPRS permissions, thresholds and geofences first, then the photo permissions.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteGPRSAuth();
                sendWritePhotoAuth();
            }
        }

        /// <summary>
        /// Fills g_SMSAuth entries 0 to 2 from parallel control arrays that are indexed by the same
        /// i. Each _txtAuthPhone and _chk... array must have at least three elements.
        /// </summary>
        private void doSMSAuth()
        {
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
                Program.g_SMSAuth[i].Impact_Enable = _chkImpact[i].Checked;
                Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
            }
        }

        /// <summary>
        /// Sends the three SMS permission entries, the shared speed and distance values, the alarm
        /// message texts and the SMS page's geofences, in that order.
        /// </summary>
        private void sendWriteSMSAuth()
        {
            doSMSAuth();

            // 其实只能发送3条，省的再转换，按照byte发送
            for (int i = 0; i < 3; i++)
            {
                checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
            }

            // Mirror of sendWriteGPRSAuth: the GPRS page's speed and distance controls take the
            // SMS values, and both values go to the shared offsets 658 and 652.
            numGPRSMaxSpeed.Value = numSMSMaxSpeed.Value; // gprs max speed = sms max speed

            byte[] arr = BitConverter.GetBytes(Convert.ToUInt16(numSMSMaxSpeed.Value));
            checkAndSendCommand(658, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            numGPRSDistance.Value = numSMSDistanceInterval.Value; // gprs distance = sms distance
            arr = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652, arr, (UInt16)arr.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);



            // MT90CH devices get the alarm texts as UTF-16 (Encoding.Unicode, 2 bytes per
            // character) at a separate set of offsets, so 8 characters fill a 16-byte field. This
            // branch sends only eleven texts; the input, impact and tow texts are not sent.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH)
            {
                arr = Encoding.Unicode.GetBytes(txtSOSAlarm.Text);
                checkAndSendCommand(1888, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtPowerLow.Text);
                checkAndSendCommand(2144, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtSpeedAlarm.Text);
                checkAndSendCommand(2176, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtEnterGeoFence.Text);
                checkAndSendCommand(2192, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtExitGeoFence.Text);
                checkAndSendCommand(2208, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtEnterGPSBlind.Text);
                checkAndSendCommand(2256, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtExitGPSBlind.Text);
                checkAndSendCommand(2272, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtEnterSleep.Text);
                checkAndSendCommand(2288, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtExitSleep.Text);
                checkAndSendCommand(2304, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtReboot.Text);
                checkAndSendCommand(2336, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                arr = Encoding.Unicode.GetBytes(txtDistance.Text);
                checkAndSendCommand(2400, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            }
            else
            {
                // Other device types get ASCII texts in consecutive 16-byte fields starting at
                // 832. Non-ASCII characters become '?'.
                arr = Encoding.ASCII.GetBytes(txtSOSAlarm.Text);
                checkAndSendCommand(832, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtInput2Active.Text);
                checkAndSendCommand(848, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtInput3Active.Text);
                checkAndSendCommand(864, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtInput1Inactive.Text);
                checkAndSendCommand(960, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtInput2Inactive.Text);
                checkAndSendCommand(976, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtInput3Inactive.Text);
                checkAndSendCommand(992, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtPowerLow.Text);
                checkAndSendCommand(1088, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtSpeedAlarm.Text);
                checkAndSendCommand(1120, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtEnterGeoFence.Text);
                checkAndSendCommand(1136, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtExitGeoFence.Text);
                checkAndSendCommand(1152, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtEnterGPSBlind.Text);
                checkAndSendCommand(1200, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtExitGPSBlind.Text);
                checkAndSendCommand(1216, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtEnterSleep.Text);
                checkAndSendCommand(1232, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtExitSleep.Text);
                checkAndSendCommand(1248, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtReboot.Text);
                checkAndSendCommand(1280, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtImpact.Text);
                checkAndSendCommand(1296, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtDistance.Text);
                checkAndSendCommand(1344, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                arr = Encoding.ASCII.GetBytes(txtTowAlarm.Text);
                checkAndSendCommand(1392, arr, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }

            // Finds the SMS page's geofence panels the same way the GPRS path does. Each panel is
            // matched to g_GeoFence by its own lblIndex, so both pages write into the same fence
            // entries.
            Control[] arrcsecondcol = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            // SMS里面的地理围栏是第GPRS认证tabpanel倒数第3行开始，
            int pos = tabpanGPRSAuth.RowCount - 1 - _fixSMSTableRowCount;

            
            for (int i = 0; i < arrcsecondcol.Length; i++)
            {
                Panel panel = arrcsecondcol[i] as Panel;
                Control[] radiuscontrol = panel.Controls.Find("numRadius", true);
                Control[] indexcontrol = panel.Controls.Find("lblIndex", true);
                Control[] latitudecontrol = panel.Controls.Find("txtLatitude", true);
                Control[] longitudecontrol = panel.Controls.Find("txtLongitude", true);
                Control[] enterchkcontrol = panel.Controls.Find("chkEnter", true);
                Control[] exitchkcontrol = panel.Controls.Find("chkExit", true);

                // lblIndex is 1-based. For example, "1" updates g_GeoFence[0].
                int geoindex = Convert.ToInt32(indexcontrol[0].Text) - 1;
                uint radius = Convert.ToUInt32((radiuscontrol[0] as NumericUpDown).Value);
                double lat = Convert.ToDouble((latitudecontrol[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                double lng = Convert.ToDouble((longitudecontrol[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                bool enterchk = (enterchkcontrol[0] as CheckBox).Checked;
                bool exitchk = (exitchkcontrol[0] as CheckBox).Checked;

                Program.g_GeoFence[geoindex].Radius = radius;
                Program.g_GeoFence[geoindex].Latitude = lat;
                Program.g_GeoFence[geoindex].Longitude = lng;
                Program.g_GeoFence[geoindex].InAlarm = enterchk;
                Program.g_GeoFence[geoindex].OutAlarm = exitchk;
                checkAndSendGeofence(Program.g_GeoFence[geoindex], geoindex);
            }
            // Asks the device for all geofence settings again once every fence on this page has
            // been sent.
            checkAndSendCommand(256, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
        }

        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSAuth();
            }
        }


        /// <summary>
        /// Sends the log interval as UInt16 bytes at 664.
        /// </summary>
        private void sendWriteLog()
        {
            byte[] arr = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand(664, arr, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteLog();
        }

        /// <summary>
        /// Clearing only happens when the user answers Yes to the SureClearData prompt. The command
        /// carries no data, uses length 0 and the CommandWithOutData mode.
        /// </summary>
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName,MessageBoxButtons.YesNo,
                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                checkAndSendCommand(198, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
            }
        }
    }
}
