/*
 * Writes the tracker's settings from the form's controls. Each value is turned into bytes and
 * passed to checkAndSendCommand with a settings address and a field length, and the queue is then
 * flushed with sendCommandInBuffer on Program.g_ClsDorriLiaCOM. Each section has a sendWriteX(bool
 * sendnow) builder and a button handler, and most handlers pass sendnow as true so one click both
 * queues and sends. Before encoding, the builders copy control values into shared state in
 * Program: g_SMSAuth, g_GPRSAuth and g_GeoFence. Some fields are written from two tabs, so the
 * speed and distance writers first copy their value into the other tab's control to keep both in
 * step. Confirmation dialogs guard the clear commands and closing the form, and closing the form
 * ends the process.
 */
using DorriLia.SerialPort;
using System;
using System.Data;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {

        #region Write SMS/PHONE Monitor

        /// <summary>
        /// Fills entries 3 and 4 of Program.g_SMSAuth, which hold the two monitor numbers;
        /// doSMSAuth fills entries 0 to 2, so the two writers share the array without touching the
        /// same entries. Listen_in_Enable is forced on for both entries whatever the form shows.
        /// When sendnow is false nothing is flushed here, so the caller has to call
        /// sendCommandInBuffer later.
        /// </summary>
        private void sendWriteSMSMonitorNO(bool sendnow)
        {
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);

            // The null check only guards the flush; the two checkAndSendSMSAuth calls above are
            // made whether or not a connection object exists.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            // While _readingdata is set the click does nothing, so no write is built at that time.
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO(true);
            }
        }


        #endregion

        #region Write Write Tracking

        /// <summary>
        /// Writes three fields placed back to back. The text goes at 256+16+256+256 = 784 (0x310)
        /// and takes 16 bytes. The 2-byte interval follows at 800 (0x320), and the 2-byte report
        /// count at 802 (0x322).
        /// </summary>
        private void sendWriteSMSTrack(bool sendnow)
        {
            // ASCII encoding turns any non-ASCII character into '?'. The length passed is the
            // fixed 16, not the encoded byte count: for example, "12345" gives 5 bytes sent with
            // length 16.
            byte[] a1 = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
            checkAndSendCommand(256 + 16 + 256 + 256, a1, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x310

            // Convert.ToUInt16 rounds the decimal to a whole number and throws OverflowException
            // outside 0..65535. BitConverter uses the machine's byte order, so 300 becomes 2C 01
            // on a little-endian PC.
            byte[] a3 = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
            checkAndSendCommand(256 + 16 + 256 + 256 + 16, a3, (ushort)a3.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x320

            // Index 0 of the report-times list, or an empty text, is written as 0 instead of being
            // parsed, since that text is not a number.
            if (cmbSMSReportTimes.SelectedIndex == 0 || cmbSMSReportTimes.Text.Length == 0) a3 = BitConverter.GetBytes((ushort)0);
            else a3 = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));

            // a3 is reused for the report count and is 2 bytes long in both branches above.
            checkAndSendCommand(256 + 16 + 256 + 256 + 16 + 2, a3, (ushort)a3.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x322

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }


        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {


            if (!_readingdata)
            {
                sendWriteSMSTrack(true);
            }

        }

        #endregion

        #region  sync settings

        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        // Program.readAllSettings runs first and sendCommandInBuffer second. With
                        // no connection object, or with a device that is not connected, the same
                        // warning is shown and neither is called.
                        Program.readAllSettings();
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                    }
                    else
                        Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Save GPRS Settings

        /// <summary>
        /// Writes the GPRS block, which starts at address 0. Each address is the running sum of the
        /// earlier field sizes: the APN is at 1+2+4 = 7 (0x07), and the first server is at
        /// 1+2+4+32+32+32+32 = 135 (0x87). That sum passes over one 32-byte block after the
        /// password, which this method does not write.
        /// </summary>
        private void sendWriteGPRSSettings(bool sendnow)
        {
            // The mode byte is 0 for closed, 1 for TCP and 2 for UDP; if none of the three radio
            // buttons is checked, it stays 0.
            byte UpdateMode = 0;
            if (radClose.Checked) UpdateMode = 0x00;
            else if (radTCP.Checked) UpdateMode = 0x01;
            else if (radUDP.Checked) UpdateMode = 0x02;
            int addr = 0;
            checkAndSendCommand((uint)addr, new byte[] { UpdateMode }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x00

            byte[] a2 = null;
            // Index 0 of the list, or an empty text, gives 0. Any other text must parse as a whole
            // number in 0..65535, or Convert throws and the remaining fields are not queued.
            if (cmbGPRSReportTimes.SelectedIndex == 0)
            {
                a2 = BitConverter.GetBytes((ushort)0);

            }
            else
            {
                if (cmbGPRSReportTimes.Text.Length > 0)
                {
                    a2 = BitConverter.GetBytes(Convert.ToUInt16(cmbGPRSReportTimes.Text));
                }
                else
                {
                    a2 = BitConverter.GetBytes((ushort)0);
                }
            }
            checkAndSendCommand(1, a2, (ushort)a2.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x01

            // The 2-byte interval goes to 3 (0x03) and the next field starts at 7, so bytes 5 and
            // 6 are not written here.
            a2 = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand(1 + 2, a2, (ushort)a2.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x03

            byte[] a3 = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
            // Each text field passes a fixed length of 32 however long the text encodes. For
            // example, an 11-character APN gives 11 bytes sent with length 32.
            checkAndSendCommand(1 + 2 + 4, a3, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x07

            byte[] a4 = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
            checkAndSendCommand(1 + 2 + 4 + 32, a4, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x27

            byte[] a5 = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
            checkAndSendCommand(1 + 2 + 4 + 32 + 32, a5, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x47

            byte[] a6 = System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand(1 + 2 + 4 + 32 + 32 + 32 + 32, a6, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x87

            // The port is sent as ASCII digits in a 5-byte field, not as a number. Port 8080
            // becomes the four bytes of "8080" with length 5, and five digits cover any port up to
            // 65535.
            byte[] a615 = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
            checkAndSendCommand(1 + 2 + 4 + 32 + 32 + 32 + 32 + 32, a615, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0xA7

            byte[] a7 = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
            // The second server follows the first port at 135+32+5 = 172 (0xAC), and its port
            // follows at 172+32 = 204 (0xCC).
            checkAndSendCommand(1 + 2 + 4 + 32 + 32 + 32 + 32 + 32 + 5, a7, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0xAC

            byte[] a8 = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
            checkAndSendCommand(1 + 2 + 4 + 32 + 32 + 32 + 32 + 32 + 5 + 32, a8, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0xCC


            // When isLORLAVOServer matches the first server, the 4-byte field at 0x2A9 gets an offset
            // of 0, and numGPRSTimezone is not used.
            if (Program.isLORLAVOServer(txtIPDomain1.Text))
            {

                a2 = BitConverter.GetBytes((Int32)0 * 15 * 60);


                checkAndSendCommand(681, a2, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x2A9
            }
            else
            {

                // Otherwise the timezone control's value is sent as a signed 4-byte integer.
                // Convert.ToInt32 rounds a fractional decimal to the nearest even whole number, so
                // 2.5 gives 2.
                a2 = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));

                checkAndSendCommand(681, a2, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x2A9
            }

            // The package byte at 697 (0x2B9) is written only when one of the three model package
            // flags is set. The decimal-to-byte cast throws OverflowException for values outside
            // 0..255.
            if (Program.g_bolshowMT90PackageFunction || Program.g_bolshowMT90APackageFunction || Program.g_bolshowMT90SPackageFunction)
            {
                a7 = new byte[] { (byte)numPackage.Value };
                checkAndSendCommand(697, a7, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x2B9
            }

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        /// <summary>
        /// Both server fields are checked before anything is queued, so an invalid entry queues no
        /// GPRS writes and shows a warning instead.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (ValidateIPDomain())
                    sendWriteGPRSSettings(true);
                else
                    Program.MessageBoxShow(Resources.Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// An empty server field counts as valid, while a non-empty one must pass either the domain
        /// check or the IP check. With two empty fields the result is true. Once _valid is false,
        /// the &amp;&amp; skips the remaining checks.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool _valid = true;
            if (txtIPDomain1.Text.Length > 0)
            {
                _valid = _valid && (Galvovo.ClsValidate.ValidateDomain(txtIPDomain1.Text) || Galvovo.ClsValidate.ValidateIP(txtIPDomain1.Text));
            }
            if (txtIPDomain2.Text.Length > 0)
            {
                _valid = _valid && (Galvovo.ClsValidate.ValidateDomain(txtIPDomain2.Text) || Galvovo.ClsValidate.ValidateIP(txtIPDomain2.Text));
            }
            return _valid;
        }
        #endregion

        #region Write GPRS Auth

        /// <summary>
        /// Copies the GPRS alarm and report check boxes into the shared Program.g_GPRSAuth before
        /// sendWriteGPRSAuth packs it. The geo-fence flags are first set to true and then set again
        /// from their check boxes further down, so the check boxes decide the value that is
        /// written.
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
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;

        }

        /// <summary>
        /// Writes the GPRS flags as one block at 784+16+16 = 816 (0x330), then the shared numeric
        /// fields and every geofence panel. Last, it queues a read of all geofence settings, so the
        /// read request follows the writes in the same flush.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {

            // doGPRSAuth has to run first, because AuthTo16Bytes packs whatever Program.g_GPRSAuth
            // holds at this point.
            doGPRSAuth();
            byte[] GPRSAuth = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            checkAndSendCommand(256 + 16 + 256 + 256 + 16 + 16, GPRSAuth, (ushort)GPRSAuth.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x330

            // Max speed at 658 (0x292) is the same field the SMS tab writes. The SMS control is
            // set to this value first, so both tabs show what was sent.
            numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value;
            byte[] a1 = BitConverter.GetBytes(Convert.ToUInt16(numGPRSMaxSpeed.Value));
            checkAndSendCommand(658, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x292

            numSMSDistanceInterval.Value = numGPRSDistance.Value;
            // Distance is written as 4 bytes at 652 (0x28C), while heading change at 656 (0x290)
            // and heartbeat at 662 (0x296) take 2 bytes each.
            a1 = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x28C

            a1 = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeartbeatInterval.Value));
            checkAndSendCommand(662, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x296

            a1 = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeadingChange.Value));
            checkAndSendCommand(656, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x290

            // Finds every panel named panGeoContainer at any depth in the tab. Element [0] of each
            // child Find result is used without a check, so each panel has to hold one control of
            // each child name.
            Control[] ctrArray = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < ctrArray.Length; i++)
            {
                Panel panel = ctrArray[i] as Panel;

                Control[] ctr1array = panel.Controls.Find("numRadius", true);
                Control[] ctr2array = panel.Controls.Find("lblIndex", true);
                Control[] ctr3array = panel.Controls.Find("txtLatitude", true);
                Control[] ctr4array = panel.Controls.Find("txtLongitude", true);
                Control[] ctr5array = panel.Controls.Find("chkEnter", true);
                Control[] ctr6array = panel.Controls.Find("chkExit", true);

                // lblIndex is one-based, so the label "1" selects g_GeoFence[0].
                int _index = Convert.ToInt32((ctr2array[0].Text)) - 1;
                uint _Radius = Convert.ToUInt32((ctr1array[0] as NumericUpDown).Value);
                // The invariant culture makes "22.5" parse the same way on any locale. Text that
                // is not a number throws FormatException, and the panels after it are not written.
                double _Latitude = Convert.ToDouble((ctr3array[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                double _Longitude = Convert.ToDouble((ctr4array[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                bool _InAlarm = (ctr5array[0] as CheckBox).Checked;
                bool _OutAlarm = (ctr6array[0] as CheckBox).Checked;
                Program.g_GeoFence[_index].Radius = (uint)_Radius;
                Program.g_GeoFence[_index].Latitude = _Latitude;
                Program.g_GeoFence[_index].Longitude = _Longitude;
                Program.g_GeoFence[_index].InAlarm = _InAlarm;
                Program.g_GeoFence[_index].OutAlarm = _OutAlarm;
                checkAndSendGeofence(Program.g_GeoFence[_index], _index);
            }
            // A read request with address 256 and length 128, queued after the geofence writes so
            // it goes out behind them.
            checkAndSendCommand(256, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }


        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteGPRSAuth(true);
            }
        }
        #endregion

        #region Write SMS Auth

        /// <summary>
        /// Copies each of the three authorised-number rows, entries 0 to 2 of Program.g_SMSAuth,
        /// from the control arrays indexed by row. Entries 3 and 4 are left to
        /// sendWriteSMSMonitorNO.
        /// </summary>
        private void doSMSAuth()
        {
            for (int i = 0; i < 3; i++)
            {
                Program.g_SMSAuth[i].Phone_Number = _txtAuthPhone[i].Text;
                Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;
                // In1_Call_Enable takes its value from the call-on-SOS check box.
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
                Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;

            }
        }

        /// <summary>
        /// Writes the three SMS auth rows, the shared speed and distance fields, the alarm message
        /// texts and the geofences. It then queues the geofence read-back, in the same order as
        /// sendWriteGPRSAuth.
        /// </summary>
        private void sendWriteSMSAuth(bool sendnow)
        {

            doSMSAuth();
            for (int i = 0; i < 3; i++)
            {
                checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
            }
            // Mirrors the GPRS tab: the other tab's control is set first, so both tabs show the
            // speed and distance that were written.
            numGPRSMaxSpeed.Value = numSMSMaxSpeed.Value;
            byte[] a1 = BitConverter.GetBytes(Convert.ToUInt16(numSMSMaxSpeed.Value));
            checkAndSendCommand(658, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x292

            numGPRSDistance.Value = numSMSDistanceInterval.Value;
            a1 = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x28C

            // For the three CH device types, the message texts are written as UTF-16
            // (Encoding.Unicode, two bytes per character) at addresses from 1888 (0x760). Other
            // types use ASCII at addresses from 832 (0x340). With length 16, "SOS" is 6 bytes in
            // UTF-16 and 3 in ASCII.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
            {
                byte[] a4 = System.Text.Encoding.Unicode.GetBytes(txtSOSAlarm.Text);
                checkAndSendCommand(1888, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x760

                a4 = System.Text.Encoding.Unicode.GetBytes(txtPowerLow.Text);
                checkAndSendCommand(2144, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x860

                a4 = System.Text.Encoding.Unicode.GetBytes(txtSpeedAlarm.Text);
                checkAndSendCommand(2176, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x880

                a4 = System.Text.Encoding.Unicode.GetBytes(txtEnterGeoFence.Text);
                checkAndSendCommand(2192, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x890

                a4 = System.Text.Encoding.Unicode.GetBytes(txtExitGeoFence.Text);
                checkAndSendCommand(2208, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x8A0

                a4 = System.Text.Encoding.Unicode.GetBytes(txtEnterGPSBlind.Text);
                checkAndSendCommand(2256, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x8D0

                a4 = System.Text.Encoding.Unicode.GetBytes(txtExitGPSBlind.Text);
                checkAndSendCommand(2272, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x8E0

                a4 = System.Text.Encoding.Unicode.GetBytes(txtEnterSleep.Text);
                checkAndSendCommand(2288, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x8F0

                a4 = System.Text.Encoding.Unicode.GetBytes(txtExitSleep.Text);
                checkAndSendCommand(2304, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x900

                a4 = System.Text.Encoding.Unicode.GetBytes(txtReboot.Text);
                checkAndSendCommand(2336, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x920

                a4 = System.Text.Encoding.Unicode.GetBytes(txtDistance.Text);
                checkAndSendCommand(2400, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x960
            }
            else
            {
                byte[] a4 = System.Text.Encoding.ASCII.GetBytes(txtSOSAlarm.Text);
                checkAndSendCommand(832, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x340

                a4 = System.Text.Encoding.ASCII.GetBytes(txtPowerLow.Text);
                checkAndSendCommand(1088, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x440

                a4 = System.Text.Encoding.ASCII.GetBytes(txtSpeedAlarm.Text);
                checkAndSendCommand(1120, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x460

                a4 = System.Text.Encoding.ASCII.GetBytes(txtEnterGeoFence.Text);
                checkAndSendCommand(1136, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x470

                a4 = System.Text.Encoding.ASCII.GetBytes(txtExitGeoFence.Text);
                checkAndSendCommand(1152, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x480

                a4 = System.Text.Encoding.ASCII.GetBytes(txtEnterGPSBlind.Text);
                checkAndSendCommand(1200, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x4B0

                a4 = System.Text.Encoding.ASCII.GetBytes(txtExitGPSBlind.Text);
                checkAndSendCommand(1216, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x4C0

                a4 = System.Text.Encoding.ASCII.GetBytes(txtEnterSleep.Text);
                checkAndSendCommand(1232, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x4D0

                a4 = System.Text.Encoding.ASCII.GetBytes(txtExitSleep.Text);
                checkAndSendCommand(1248, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x4E0

                a4 = System.Text.Encoding.ASCII.GetBytes(txtReboot.Text);
                checkAndSendCommand(1280, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x500

                a4 = System.Text.Encoding.ASCII.GetBytes(txtDistance.Text);
                checkAndSendCommand(1344, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x540


                // The tow alarm text is written only in this ASCII branch; the UTF-16 branch has
                // no matching write.
                a4 = System.Text.Encoding.ASCII.GetBytes(txtTowAlarm.Text);
                checkAndSendCommand(1392, a4, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x570
            }


            // The same geofence loop as in sendWriteGPRSAuth, but over the panels on the SMS tab.
            // Both tabs write into the one Program.g_GeoFence array.
            Control[] ctrArray = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < ctrArray.Length; i++)
            {
                Panel panel = ctrArray[i] as Panel;

                Control[] ctr1array = panel.Controls.Find("numRadius", true);
                Control[] ctr2array = panel.Controls.Find("lblIndex", true);
                Control[] ctr3array = panel.Controls.Find("txtLatitude", true);
                Control[] ctr4array = panel.Controls.Find("txtLongitude", true);
                Control[] ctr5array = panel.Controls.Find("chkEnter", true);
                Control[] ctr6array = panel.Controls.Find("chkExit", true);

                int _index = Convert.ToInt32((ctr2array[0].Text)) - 1;
                uint _Radius = Convert.ToUInt32((ctr1array[0] as NumericUpDown).Value);
                double _Latitude = Convert.ToDouble((ctr3array[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                double _Longitude = Convert.ToDouble((ctr4array[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
                bool _InAlarm = (ctr5array[0] as CheckBox).Checked;
                bool _OutAlarm = (ctr6array[0] as CheckBox).Checked;
                Program.g_GeoFence[_index].Radius = (uint)_Radius;
                Program.g_GeoFence[_index].Latitude = _Latitude;
                Program.g_GeoFence[_index].Longitude = _Longitude;
                Program.g_GeoFence[_index].InAlarm = _InAlarm;
                Program.g_GeoFence[_index].OutAlarm = _OutAlarm;
                checkAndSendGeofence(Program.g_GeoFence[_index], _index);
            }

            checkAndSendCommand(256, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSAuth(true);
            }
        }
        #endregion

        #region Save Log

        /// <summary>
        /// The log interval goes as 2 bytes at 664 (0x298), and the tow seconds as 1 byte at 670
        /// (0x29E). The (byte) cast of the decimal throws OverflowException above 255.
        /// </summary>
        private void sendWriteLog(bool sendnow)
        {

            byte[] a1 = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand(664, a1, (ushort)2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x298

            a1 = new byte[] { (byte)numTowSeconds.Value };
            checkAndSendCommand(670, a1, (ushort)a1.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);//0x29E
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteLog(true);
        }

        #endregion

        #region Clear data 

        private void btnClearFlash_Click(object sender, EventArgs e)
        {

            // The clear commands carry no data (CommandWithOutData, length 0); the command number,
            // here 198 (0xC6), goes in the address argument. Nothing is passed on unless the user
            // answers Yes.
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                checkAndSendCommand(198, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);//0xC6
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The same steps as the flash clear, but with command 197 (0xC5).
                checkAndSendCommand(197, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);//0xC5
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        #endregion

        #region Exit

        /// <summary>
        /// Answering Yes hides the tray icon and runs Program.BeforeExitProgram, then Process.Kill
        /// ends the process at once. Kill skips the form's normal close and dispose steps, which is
        /// why both must come before it. Answering No sets e.Cancel, so the form stays open.
        /// </summary>
        private void FrmMainMT90_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Follows the same exit path as FrmMainMT90_FormClosing; the three closing handlers have
        /// identical bodies.
        /// </summary>
        private void FrmMainMT90A_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }


        private void FrmMainMT90S_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }


        #endregion

        /// <summary>
        /// Clears with command 196 (0xC4), using the same confirm-then-send steps as the other
        /// clear buttons.
        /// </summary>
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                checkAndSendCommand(196, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);//0xC4
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }

        }







    }
}
