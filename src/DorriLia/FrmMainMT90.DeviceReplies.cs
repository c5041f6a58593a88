/*
 * Decodes reply blocks from the tracker connection into form controls and shared Program state,
 * and turns UI edits back into byte writes at fixed device addresses. ReadDataResponsed,
 * WriteDataResponsed, DeleteDataResponsed and CommandStatus are callbacks that re-enter themselves
 * on the UI thread through Invoke before touching any control. ReadDataResponsed switches on the
 * command type, reads fields at fixed byte offsets, fills controls and replaces entries of
 * Program.g_GeoFence and Program.g_SMSAuth. While it runs, the _readingdata flag is true, and the
 * CheckedChanged handlers use that flag to skip writing back values that are only being loaded.
 * The write helpers pack values into byte arrays, queue them through checkAndSendCommand, and
 * flush the queue with sendCommandInBuffer when asked. The file also holds a version check that
 * can launch the upgrader and keystroke filters for numeric, decimal and letter-only text boxes.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using DorriLia.SerialPort;
using System.Net.Sockets;
using System.IO;
using DorriLia;
using DorriLia.Resources;
using System.Web;
using Galvovo;
using System.Resources;
using DataStructure;
using System.Xml.Linq;
using Facebook;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        #region Serial port call back

        /// <summary>
        /// Handles one read reply. Each branch reads fields with BitConverter in the machine's byte
        /// order, which is little-endian on usual Windows hardware, at fixed offsets into data.
        /// Branches with a length guard ignore a reply that is too short and leave the controls
        /// unchanged.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            // A call from another thread takes the else branch, and Invoke runs this same method
            // synchronously on the UI thread. Only that UI-thread pass reaches the control
            // updates.
            if (!this.InvokeRequired)
            {
                

                // Any read reply, whatever its type, switches the tray icon and tooltip to the
                // connected state.
                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
                notifyIcon1.Icon = DorriLia.Properties.Resources.connected;
                // Raised before controls are filled so that handlers such as
                // chkLEDOff_CheckedChanged and the sleep radio handlers do not queue the loaded
                // values straight back to the device.
                _readingdata = true;
                switch (cmdtype)
                {
                    case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                        // The guard is 128 bytes: 8 geofence records of 16 bytes each.
                        if (data.Length >= (128))
                        {
                            // The rows from an earlier read are removed and the row counts are
                            // reset to the fixed part of each table, so a second read does not
                            // stack a second set of rows under the first.
                            removeDynamicPan(tabpanelSMSMain);      //remove former
                            removeDynamicPan(tabpanGPRSAuth);
                            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                            for (int i = 0; i < 8; i++)
                            {
                                // Record i starts at i*16. It holds longitude as Int32 at +0,
                                // latitude as Int32 at +4, radius as UInt32 at +8, an alarm flag
                                // byte at +12 and a byte at +13. For example, record 2 spans bytes
                                // 32–47.
                                int lng = BitConverter.ToInt32(data, i * 16);
                                int lat = BitConverter.ToInt32(data, i * 16 + 4);

                                // Coordinates are stored in millionths of a degree, so a raw value
                                // of 121473000 becomes 121.473 and -33868800 becomes -33.8688.
                                Double dlongitude = lng / 1000000.0;
                                Double dlatitude = lat / 1000000.0;
                                // A value beyond ±180 for longitude or ±90 for latitude is forced
                                // to 0, so a record filled with garbage usually ends up looking
                                // unset to the check further down.
                                if ((dlongitude > 180) || (dlongitude < -180)) dlongitude = 0;
                                if ((dlatitude > 90) || (dlatitude < -90)) dlatitude = 0;

                                String longtitude = dlongitude.ToString("##0.000000");
                                String latitude = dlatitude.ToString("#0.000000");

                                UInt32 uradius = BitConverter.ToUInt32(data, i * 16 + 8);
                                Byte bInOut = data[i * 16 + 12];
                                // Bit 0 of the flag byte is the inside alarm and bit 1 is the
                                // outside alarm. For example, 0x03 sets both and 0x02 sets only
                                // OutAlarm, which is the same packing that checkAndSendGeofence
                                // writes.
                                Boolean boolInAlarm = Convert.ToBoolean(bInOut & 0x01);     //whether it's alarm 
                                Boolean boolOutAlarm = Convert.ToBoolean(bInOut & 0x02);     //whether it's alarm
                                Boolean boolUnicode = Convert.ToBoolean(data[i * 16 + 13]);

                                // All 8 global slots are replaced with fresh objects on every
                                // read, so any name or other state held by an older object is
                                // dropped here.
                                Program.g_GeoFence[i] = new ClsGeoFence();
                                Program.g_GeoFence[i].Latitude = dlatitude;
                                Program.g_GeoFence[i].Longitude = dlongitude;
                                Program.g_GeoFence[i].InAlarm = boolInAlarm;
                                Program.g_GeoFence[i].OutAlarm = boolOutAlarm;
                                Program.g_GeoFence[i].isUnicodeName = false;
                                Program.g_GeoFence[i].Radius = uradius;
                                Program.g_GeoFence[i].GeoFenceName = "";

                                // The point (0, 0) stands for an empty slot. Only records with a
                                // nonzero coordinate get rows in the SMS and GPRS tables and are
                                // marked inSetSMS and inSetGPRS.
                                if (dlongitude != 0.0 || dlatitude != 0.0)
                                {
                                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                                    Program.g_GeoFence[i].inSetSMS = true;
                                    Program.g_GeoFence[i].inSetGPRS = true;
                                }
                                else
                                {
                                    Program.g_GeoFence[i].inSetSMS = false;
                                    Program.g_GeoFence[i].inSetGPRS = false;
                                }
                            }
                            // The add-new button is appended after the geofence rows that were
                            // just added, in both tables.
                            addAddNewButtonToSMSTable(tabpanelSMSMain);
                            addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        }
                        break;
                    case EnumCommandType.READ_ALL_GPRS_SETTINGS:
                        // The guard is 209 bytes because the last field, the second port, occupies
                        // bytes 204–208.
                        if (data.Length >= (209))
                        {
                            Byte bProtocol = data[0];
                            UInt16 interval = BitConverter.ToUInt16(data, 1);
                            UInt16 period = BitConverter.ToUInt16(data, 3);
                            UInt16 timezone = BitConverter.ToUInt16(data, 5);
                            // Layout: protocol byte at 0, three UInt16 values at 1, 3 and 5, then
                            // APN, user and password in 32-byte fields at 7, 39 and 71, IMEI and
                            // IMSI in 16-byte fields at 103 and 119, domain 1 at 135–166, port 1
                            // at 167–171, domain 2 at 172–203 and port 2 at 204–208.
                            String apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                            String apnUserName = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
                            String apnPassword = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
                            String imei = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
                            String imsi = Program.bytesToStringEndWith0AndSharp(data, 119, 16);
                            String iPDomain1 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
                            String iPDomain2 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
                            String iPort1 = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
                            String iPort2 = Program.bytesToStringEndWith0AndSharp(data, 204, 5);

                            // A protocol byte of 0 selects Close and 1 selects TCP. Any other
                            // value, for example 2 or 0xFF, selects UDP.
                            if (bProtocol == 0)
                                radClose.Checked = true;
                            else if (bProtocol == 1)
                                radTCP.Checked = true;
                            else
                                radUDP.Checked = true;

                            // An interval of 0 selects the first combo entry. Any other value is
                            // written as text, for example 30 becomes "30".
                            if (interval == 0)
                                cmbGPRSReportTimes.SelectedIndex = 0;
                            else
                                cmbGPRSReportTimes.Text = interval.ToString();
                            // Setting NumericUpDown.Value outside its Minimum–Maximum range throws
                            // ArgumentOutOfRangeException. This applies to every .Value assignment
                            // in this method.
                            numGPRSInterval.Value = period;
                            txtAPN.Text = apn;
                            txtAPNUsername.Text = apnUserName;
                            txtAPNPassword.Text = apnPassword;
                            txtIMEI.Text = imei;
                            txtIPDomain1.Text = iPDomain1;
                            txtIPDomain2.Text = iPDomain2;
                            numPort1.Text = iPort1;
                            numPort2.Text = iPort2;
                        }
                        break;
                    case EnumCommandType.READ_ALL_MAIN_SETTINGS:
                        // The minimum checked here is 46 bytes. The GPS mode at byte 116 is read
                        // only when the reply reaches it, and is 0 otherwise.
                        if (data.Length >= (46))
                        {
                            // Layout: time difference as Int32 at 0, distance as UInt32 at 12,
                            // heading at 16, speed at 18, power at 20, heartbeat at 22, log period
                            // at 24, tow seconds at byte 30, sleep mode at 36, LED off at 38,
                            // buzzer off at 39, GPRS time zone as Int32 at 41 and send protocol at
                            // 45.
                            Int32 timediff = BitConverter.ToInt32(data, 0);
                            UInt32 distance = BitConverter.ToUInt32(data, 12);
                            UInt16 heading = BitConverter.ToUInt16(data, 16);
                            UInt16 speed = BitConverter.ToUInt16(data, 18);
                            // The raw value is in tenths, so 42 becomes 4.2.
                            Single power = Convert.ToSingle(BitConverter.ToUInt16(data, 20)) / 10;
                            UInt16 hearbeat = BitConverter.ToUInt16(data, 22);
                            UInt16 logPeriod = BitConverter.ToUInt16(data, 24);
                            Byte lowpower_mode = data[36];
                            Byte ledOff = data[38];
                            Byte buzzerOff = data[39];
                            int gpstranstimezone =  BitConverter.ToInt32(data, 41);
                            Byte protocolSend = data[45];     //0 for sms, 1 for GPRS
                            Byte gpsmode = data.Length > 116 ? data[116] : (byte)0;//mode 1 for 2D, 2 for 3D
                            // Only the single byte at offset 30 is read for the tow seconds, which
                            // limits the value to 0–255.
                            numTowSeconds.Value = data[30];

                            // The same distance and speed values feed both the SMS and the GPRS
                            // controls.
                            numSMSTimeZone.Value = timediff;
                            numSMSDistanceInterval.Value = distance;
                            numGPRSDistance.Value = distance;
                            numGPRSHeadingChange.Value = heading;

                            numSMSMaxSpeed.Value = speed;
                            numGPRSMaxSpeed.Value = speed;

                            numGPRSHeartbeatInterval.Value = hearbeat;
                            numLogInterval.Value = logPeriod;
                            // Values 0, 1 and 2 select the matching sleep radio button. Any other
                            // value leaves the current selection as it was.
                            if (lowpower_mode == 0)
                            {
                                radNoSleep.Checked = true;
                            }
                            else if (lowpower_mode == 1)
                            {
                                radNormalSleep.Checked = true;
                            }
                            else if (lowpower_mode == 2)
                            {
                                radDeepSleep.Checked = true;
                            }

                            chkLEDOff.Checked = Convert.ToBoolean(ledOff);
                            chkBuzzerOff.Checked = Convert.ToBoolean(buzzerOff);
                            numGPRSTimezone.Value = gpstranstimezone;

                            // Any nonzero mode checks the box, so both 1 and 2 count as checked.
                            chk3DWakeUp.Checked = Convert.ToBoolean(gpsmode);
                        }
                        break;
                    case EnumCommandType.READ_EXT_SETTINGS:
                        // Only bytes 1 and 2 are read. Byte 0 of this reply is not looked at.
                        if (data.Length >= (3))
                        {
                            chkDorriLiaButton.Checked = Convert.ToBoolean(data[1]);
                            chkGPRSButton.Checked = Convert.ToBoolean(data[2]);
                        }
                        break;
                    case EnumCommandType.READ_ALL_SMS_SETTINGS:
                        // Layout: SMS password in 4 bytes at 0, tracking number in a 16-byte field
                        // at 16, interval as UInt16 at 32 and period as UInt16 at 34, which is 36
                        // bytes in all.
                        if (data.Length >= (36))
                        {
                            String smsPassword = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            String password = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            UInt16 interval = BitConverter.ToUInt16(data, 32);
                            UInt16 period = BitConverter.ToUInt16(data, 34);

                            txtSMSPassword.Text = smsPassword;
                            txtSMSTrackNO.Text = password;
                            numSMSInterval.Value = interval;

                            // A period of 0 selects the first report-times entry. Any other value
                            // is shown as text.
                            if (period == 0)
                                cmbSMSReportTimes.SelectedIndex = 0;
                            else
                                cmbSMSReportTimes.Text = period.ToString();

                        }
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART1:
                        // This reply is a row of 16-byte text slots, where slot k starts at k*16.
                        // This branch has no length guard, so the slot reads take the buffer as it
                        // arrives.
                        String strSOSAlarm = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        String strPowerAlarm = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        String strPowerLow = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        String strShutDown = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        String strPowerRecover = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        String strSecurity = Program.bytesToStringEndWith0AndSharp(data, 8 * 16, 16);
                        String strAuthAlarm = Program.bytesToStringEndWith0AndSharp(data, 9 * 16, 16);
                        String strAuthTracker = Program.bytesToStringEndWith0AndSharp(data, 10 * 16, 16);
                        String strTowRequest = Program.bytesToStringEndWith0AndSharp(data, 11 * 16, 16);

                        // Of the slots decoded above, only slot 0 is put into a control.
                        txtSOSAlarm.Text = strSOSAlarm;
                   
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART2:

                        String strInPower = Program.bytesToStringEndWith0AndSharp(data, 0, 16);

                        // Slot k again starts at k*16. For example, strSpeed is read from bytes
                        // 64–79.
                        String strSpeed = Program.bytesToStringEndWith0AndSharp(data, 4 * 16, 16);
                        String strEnterGeofence = Program.bytesToStringEndWith0AndSharp(data, 5 * 16, 16);
                        String strExitGeofence = Program.bytesToStringEndWith0AndSharp(data, 6 * 16, 16);
                        String strMove = Program.bytesToStringEndWith0AndSharp(data, 7 * 16, 16);
                        String strStop = Program.bytesToStringEndWith0AndSharp(data, 8 * 16, 16);
                        String strEnterGPSBlind = Program.bytesToStringEndWith0AndSharp(data, 9 * 16, 16);
                        String strExitGPSBlind = Program.bytesToStringEndWith0AndSharp(data, 10 * 16, 16);
                        String strEnterSleep = Program.bytesToStringEndWith0AndSharp(data, 11 * 16, 16);
                        String strExitSleep = Program.bytesToStringEndWith0AndSharp(data, 12 * 16, 16);
                        String strIDTurn = Program.bytesToStringEndWith0AndSharp(data, 13 * 16, 16);
                        String strNETTurn = Program.bytesToStringEndWith0AndSharp(data, 14 * 16, 16);
                        String strAudio = Program.bytesToStringEndWith0AndSharp(data, 15 * 16, 16);

                        // Each text box gets the slot named by the local on the right, so the box
                        // and slot names do not line up one to one. For example, txtPowerLow shows
                        // slot 4 and txtEnterSleep shows slot 13.
                        txtPowerLow.Text = strSpeed;
                        txtSpeedAlarm.Text = strExitGeofence;
                        txtEnterGeoFence.Text = strMove;
                        txtExitGeoFence.Text = strStop;
                        txtEnterGPSBlind.Text = strEnterSleep;
                        txtExitGPSBlind.Text = strExitSleep;
                        txtEnterSleep.Text = strIDTurn;
                        txtExitSleep.Text = strNETTurn;
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART3:

                        String strReport = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        String strReboot = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        String str3dFix = Program.bytesToStringEndWith0AndSharp(data, 2 * 16, 16);
                        String str2dFix = Program.bytesToStringEndWith0AndSharp(data, 3 * 16, 16);
                        String strTurn = Program.bytesToStringEndWith0AndSharp(data, 4 * 16, 16);
                        String strHeartbeat = Program.bytesToStringEndWith0AndSharp(data, 5 * 16, 16);
                        String strSpeedSend = Program.bytesToStringEndWith0AndSharp(data, 6 * 16, 16);
                        String strFixInterval = Program.bytesToStringEndWith0AndSharp(data, 7 * 16, 16);

                        txtDistance.Text = strTurn;
                       
                        txtReboot.Text = strReport;

                        txtTowAlarm.Text = strFixInterval;
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                        // BigEndianUnicode turns each 16-byte slot into 8 UTF-16 characters.
                        // GetString keeps any zero padding as U+0000 characters in the string.
                        String strSOSAlarm_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);

                        String strPowerAlarm_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        String strPowerLow_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        String strShutDown_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        String strPowerRecovery_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        String SecurityUni_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        String AuthAlarmUni_Uni1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

                        // Unicode texts reach the UI only for the three device types listed. For
                        // any other type this reply is decoded and then dropped.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
                            txtSOSAlarm.Text = strSOSAlarm_Uni1;



                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                        String strInPower_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);

                        String strSpeed_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        String strEnterGeofence_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        // Unlike part 1, these slots are not evenly spaced. Bytes 48–95 are
                        // skipped, and the next slot starts at 96.
                        String strExitGeofence_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        String strMove_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        String strStop_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        String strEnterBlind_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        String strExitBlind_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 160, 16);
                        String strEnterSleep_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 176, 16);
                        String strExitSleep_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 192, 16);
                        String strIDTurn_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 208, 16);
                        String strNETTurn_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 224, 16);
                        String strAudio_Uni2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 240, 16);

                        if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
                        {
                            // As in the ASCII part 2 branch, the boxes take the slots named on the
                            // right. For example, txtPowerLow shows bytes 96–111.
                            txtPowerLow.Text = strExitGeofence_Uni2;
                            txtSpeedAlarm.Text = strStop_Uni2;
                            txtEnterGeoFence.Text = strEnterBlind_Uni2;
                            txtExitGeoFence.Text = strExitBlind_Uni2;
                            txtEnterGPSBlind.Text = strIDTurn_Uni2;
                            txtExitGPSBlind.Text = strNETTurn_Uni2;
                            txtEnterSleep.Text = strAudio_Uni2;
                        }
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                        String strReport_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        String strHeartbeat_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        String strReboot_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        String str3dFix_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        String str2dFix_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        String strTurn_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 80, 16);
                        String strDistance_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        String strSpeedSend_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        String strFixInterval_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        String strTowAlarm_Uni3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

                        

                        // The same device-type gate as in part 1. Only four of the ten decoded
                        // slots are shown.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || 
                            Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
                        {
                            txtDistance.Text = strDistance_Uni3;

                            txtReboot.Text = strReboot_Uni3;
                            
                            txtExitSleep.Text = strReport_Uni3;
                     
                            txtTowAlarm.Text = strTowAlarm_Uni3;
                        }
                        break;
                    case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                        // GPRS and photo authorization replies go through the same parser. Only
                        // the GPRS result is then loaded into controls through loadGPRSAuth.
                        Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                        loadGPRSAuth();
                        break;
                    case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                        Program.g_PhotoAuth = Program.bytesToGPRSAuth( data);
                        break;
                    case EnumCommandType.READ_EXT_TRACKER_NAME:
                        if (data.Length >= 32)
                        {
                             String tracker_name="";
                             // If the first two bytes are both 0x00, or both 0xFF, the name is
                             // empty. Anything else is decoded as 32 bytes of little-endian
                             // UTF-16, which is 16 characters.
                             if (data[0] == 0 && data[1] == data[0])
                                 tracker_name="";
                            else if(data[0] == 0xff && data[1] == data[0])
                                 tracker_name="";
                            else
                                tracker_name = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                          
                            txtTrackerName.Text = tracker_name;

                            // The name is stored under whatever IMEI text the box holds at this
                            // moment. That text comes from the last GPRS settings reply, so it is
                            // empty if that reply has not arrived yet.
                            Program.g_DataBase.saveTrackerName(txtIMEI.Text, tracker_name);
                        }
                        break;
                    case EnumCommandType.READ_SMS_AUTH_SETTINGS:
                        // Four records of 32 bytes, so the guard is 128 bytes.
                        if (data.Length >= (32 * 4))
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                int slot = 32 * i;
                                // Record i holds a phone number in a 16-byte field at 32*i and a
                                // 12-byte authorization block at 32*i+16. For example, record 2
                                // has its phone at bytes 64–79 and its block at 80–91.
                                Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, slot + 16, 12));
                                Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, slot, 16);
                            }
                            // Only records 0–2 are loaded into the authorization rows. The phone
                            // number of record 3 goes to the first monitor box instead.
                            for (int i = 0; i < 3; i++)
                            {
                                loadSMSAuth(i);
                            }
                            txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                        }
                        break;
                    case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                        if (data.Length >= (32 * 4))
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                Program.g_SMSAuth[4 + i] = new ClsAuthConfig();
                                int slot = 32 * i;
                                // The listening-phone reply uses the same 32-byte record layout,
                                // stored at g_SMSAuth indices 4–7. The second monitor box shows
                                // index 4.
                                Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, slot + 16, 12));
                                Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, slot, 16);
                            }
                            txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                        }
                        break;  
                    case EnumCommandType.READ_GPRS_PACKAGE:
                      
                        if (data.Length >= (1))
                        {
                            // The package value is the single byte at offset 0.
                            numPackage.Value = data[0];
                        }
                        break;
                }

                if (Program.g_ClsDorriLiaCOM != null)
                {
                    // The sync-complete message is shown only when the queue reports exactly one
                    // command. A reply that arrives while more commands are queued changes nothing
                    // in the status bar.
                    if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                    {
                        showInfoInStatus(DorriLia.Resources.Message.SyncComplete);
                    }
                }

                // Cleared only after every branch has finished, so the change handlers fired while
                // controls were being filled all saw the flag raised.
                _readingdata = false;
            }
            else
            {
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
            }
        }

        /// <summary>
        /// Reports the result of a write in the status bar. Like the other callbacks, a call from
        /// another thread is moved to the UI thread first.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {

            if (!this.InvokeRequired)
            {
                if (success)
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataSuccess);
      
                }
                else
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);                
                }
             
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
        }

        /// <summary>
        /// Handles the reply to a clear request. It runs on the UI thread through the same Invoke
        /// pattern as the read callback.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {

            if (!this.InvokeRequired)
            {

                // Any commands still queued are dropped, so a refused clear is not sent again; after
                // a clear all settings are read again.
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    // On success the user confirms the message box first, and only then is a full
                    // read of all settings started.
                    Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);    
                    Program.readAllSettings();
                }
                else
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
                }
             
            }
            else
            {
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }
        }

        /// <summary>
        /// Checks the running assembly version against the version the web service reports, and can
        /// start the upgrader. inOldTellUs chooses the first argument passed to the upgrader and
        /// decides whether to report that the program is already up to date.
        /// </summary>
        private void OnlineUpgrade(Boolean inOldTellUs)
        {
            // This upgrade step runs before the version check and its try block, so an exception
            // it throws is not caught by the handler below.
            UpgradeOnlineUpgrade db = new UpgradeOnlineUpgrade();
            db.StartUpgrade();

            try
            {
                String swVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                 TalbeNiaService.Service1 client = new TalbeNiaService.Service1();
                String lastversion = client.GetLastSoftwareVersion();
                 // System.Version compares each part as a number, so "1.2.10" is newer than
                 // "1.2.9". A lastversion string that cannot be parsed throws here and ends in the
                 // catch block.
                 if (new Version(lastversion).CompareTo(new Version(swVersion)) > 0)
                 {
                     if (Program.MessageBoxShow(DorriLia.Resources.MSUpgradeResources.NewVersionComming + "(" + swVersion + "---" + lastversion + ")" + Program.g_strTitleName + DorriLia.Resources.MSUpgradeResources.ProcessClose,
                             DorriLia.Resources.MSUpgradeResources.ProgramName,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                     {
                         // If the upgrader executable is missing from the startup folder, a Yes
                         // answer does nothing.
                         if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                         {
                             Process p = new Process();
                             ProcessStartInfo startinfo = new ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                             // The upgrader gets two arguments, a letter chosen by inOldTellUs and
                             // the current version. For example, the result is "X 1.2.9" when
                             // inOldTellUs is true.
                             if (inOldTellUs)
                                 startinfo.Arguments = "X" + " " + swVersion;
                             else
                                 startinfo.Arguments = "Z" + " " + swVersion;
                             startinfo.UseShellExecute = true;
                             p.StartInfo = startinfo;
                             p.Start();
                         }
                     }
                 }
                 else
                 {
                     // The up-to-date message appears only when inOldTellUs is true. Otherwise the
                     // check ends silently.
                     if (inOldTellUs)
                         Program.MessageBoxShow(DorriLia.Resources.MSUpgradeResources.YouHaveNewestVersion,
                            Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                 }
            }
            catch (Exception ex)
            {
                // Service, network and version-parsing failures only reach debug output. The user
                // sees no message.
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Serial port call back

        /// <summary>
        /// Shows queue progress as done out of total. For example, total 10 with 3 left sets the
        /// bar to 7 and the label to "7/10".
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!this.InvokeRequired)
            {
                // Maximum is set before Value, so the new Value is checked against the new total.
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
            {
                this.Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
        }

        #endregion


        /// <summary>
        /// Queues a command only when a device object exists, is connected and ReadingPlused is
        /// true. Otherwise it shows a message and queues nothing. Callers that then call
        /// sendCommandInBuffer still reach Program.g_ClsDorriLiaCOM even when it is null.
        /// </summary>
        private void checkAndSendCommand(UInt32 offset, Byte[] data, UInt16 len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds one 32-byte SMS authorization record and queues it at 384 + 32*index. For
        /// example, index 1 is written at 416. The layout matches the read side: ASCII phone number
        /// at bytes 0–15 and the 12-byte authorization block at 16–27.
        /// </summary>
        private void checkAndSendSMSAuth(ClsAuthConfig smsAuthconfig, int index)
        {
            UInt16 size = 32;
            byte[] gprs_auth = new byte[size];
            byte[] bstrPhone = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] authValue = Program.AuthTo12Bytes(smsAuthconfig);

            int pos = 32 * index;

            // The ASCII bytes of the phone number are copied in unchanged, and the unused bytes
            // stay zero. If the number is longer than 16 bytes it runs into the authorization
            // field, which is then overwritten by the copy that follows.
            Array.Copy(bstrPhone, gprs_auth, bstrPhone.Length);
            Array.Copy(authValue, 0, gprs_auth, 16, authValue.Length);
            checkAndSendCommand((UInt16)(384 + pos), gprs_auth, size, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Packs one geofence into the same 16-byte layout the read side decodes and queues it at
        /// 256 + 16*index. For example, index 2 is written at 288.
        /// </summary>
        private void checkAndSendGeofence(ClsGeoFence geofence, int index)
        {
            byte[] data = new byte[16];
            // Adding half a millionth away from zero before the truncating cast rounds to the
            // nearest millionth. For example, 12.3456785 becomes 12345679 and -12.3456785 becomes
            // -12345679.
            Int32 iLongitude = (Int32)((geofence.Longitude > 0.0 ? geofence.Longitude + 0.0000005 : geofence.Longitude - 0.0000005) * 1000000);
            Int32 iLatitude = (Int32)((geofence.Latitude > 0.0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);
            Array.Copy(BitConverter.GetBytes(iLongitude), data, 4);
            Array.Copy(BitConverter.GetBytes(iLatitude), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 8, 4);

            // InAlarm goes to bit 0 and OutAlarm to bit 1, so both set gives 3. Bytes 13–15 stay
            // zero.
            data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));

            checkAndSendCommand((UInt16)(256 + 16 * index), data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Queues the LED-off state as one byte at 678, where 1 means checked. When sendnow is true
        /// the queue is flushed at once.
        /// </summary>
        private void sendWriteLED(Boolean sendnow)
        {
            Byte yesno = Convert.ToByte(chkLEDOff.Checked);

            checkAndSendCommand(678, new Byte[] { yesno }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
       
        }


        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while a reply is being loaded are not echoed back to the device.
            if (!_readingdata)
            {
                sendWriteLED(true);
            }
        }

        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The timer stops itself on its first tick, so the status text is cleared once per start.
        /// </summary>
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        /// <summary>
        /// Queues the buzzer-off state as one byte at 679, next to the LED byte, with the same
        /// optional flush.
        /// </summary>
        private void sendWriteBuzzer(Boolean sendnow)
        {
            Byte yesno = Convert.ToByte(chkBuzzerOff.Checked);

            checkAndSendCommand(679, new Byte[] { yesno }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
            Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteBuzzer(true);
            }
        }

        /// <summary>
        /// Asks for confirmation, then writes four zero bytes at 768 and queues a full read-back.
        /// Address 768 with a width of 4 is the same field sendWriteSMSSettings uses for the SMS
        /// password.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureResetFactory, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    int offset = 768;
                    byte[] data = new byte[4];

                    checkAndSendCommand((UInt32)offset, data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();

                }
            }
        }

        /// <summary>
        /// Writes the selected sleep mode as one byte at 676: 0 for none, 1 for normal, 2 for deep.
        /// These are the same values the main settings reply carries at byte 36. If no radio button
        /// is checked, nothing is queued.
        /// </summary>
        private void sendWriteSleep(Boolean sendnow)
        {
            Byte[] read_data;


            if (radNoSleep.Checked)
            {
                int offset = 676;
                read_data = new Byte[1];

                checkAndSendCommand((UInt32)offset, read_data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                int offset = 676;
                read_data = new Byte[1];
                read_data[0] = 1;
                checkAndSendCommand((UInt32)offset, read_data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                int offset = 676;
                read_data = new Byte[1];
                read_data[0] = 2;

                checkAndSendCommand((UInt32)offset, read_data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
            Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        /// <summary>
        /// All three radio handlers call sendWriteSleep, which reads whichever button is checked
        /// rather than the sender. So any of them queues the current selection. A second flush
        /// follows the one sendWriteSleep already requested.
        /// </summary>
        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        private void sendWriteSMSSettings(Boolean sendnow)
        {
            // The SMS password is written as ASCII at address 768, zero-padded to the 4-byte field
            // that is read back.
            byte[] str = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
            // Array.Resize also cuts a longer password to its first 4 bytes, so "123456" is sent
            // as "1234". Characters outside ASCII are encoded as '?'.
            Array.Resize(ref str, 4);

            checkAndSendCommand(768, str, (UInt16)str.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            // The time zone is sent as a 4-byte Int32 at 640. For example, -5 is written as FB FF
            // FF FF.
            byte[] readdata = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
            checkAndSendCommand(640, readdata, (UInt16)readdata.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            if (sendnow && Program.g_ClsDorriLiaCOM != null)
            Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }
        /// <summary>
        /// Both queued writes go out together because sendnow is true.
        /// </summary>
        private void btnWriteSMS_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }

        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Allowed keys are backspace (8), Ctrl+V (0x16), Ctrl+C (0x03) and anything
            // char.IsDigit accepts, which includes non-Latin Unicode digits. Pasted text is not
            // checked in this filter.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != 0x16 && e.KeyChar != 0x03)  // char.IsDigit= more special key
            {
                e.Handled = true;
            }



        }
        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only single keystrokes are tested, so a sequence such as "1.-2" passes this filter.
            // Signs and dots may appear anywhere in the text.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+'
                && e.KeyChar != 0x16 && e.KeyChar != 0x03)  // char.IsDigit= more special key
            {
                e.Handled = true;
                return;
            }
            // For Ctrl+V the whole clipboard text is validated on its own, not the text the box
            // would hold after pasting.
            if (e.KeyChar == 0x16)
            {

                // copy+paste validation
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }

            }
        }
        /// <summary>
        /// An emptied decimal box is filled with "0" when it loses focus, so later parsing never
        /// sees an empty string.
        /// </summary>
        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            if (box.Text.Length == 0)
            {
                box.Text = "0";
            }
        }
        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only backspace and letters pass, so digits, spaces and Ctrl+V are blocked.
            // char.IsLetter also accepts non-ASCII letters such as 'é'.
            if (e.KeyChar != 8 && !char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
       
        }

    }
}
