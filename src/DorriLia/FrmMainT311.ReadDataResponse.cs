/*
 * Turns each reply to a device read command into form state. The payload is decoded according to
 * the command type and written into controls and into shared Program tables for geofences, SMS
 * authorisation numbers, and GPRS and photo authorisation. Work runs only on the UI thread; a call
 * from any other thread is handed to Invoke and re-enters the method there. Block replies
 * (READ_ALL_*) unpack a fixed byte layout behind a minimum-length check, while most EEP2_* replies
 * carry one value read from offset 0. Geofence rows are rebuilt either from the block reply or one
 * fence at a time after READ_EEP2_ALLID clears them, and the add-new button is appended at the
 * end. After each reply, the status bar reports completion when the port's command list holds one
 * entry.
 */
using System;
using System.Text;
using System.Windows.Forms;

using DorriLia.SerialPort;
using DataStructure;
using System.Drawing;

using DorriLia.Properties;
using DorriLia.Resources;





using System.Net.Mail;

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        /// <summary>
        /// cmdtype selects how data is decoded. BitConverter reads multi-byte numbers in the host
        /// byte order, which is little-endian on usual Windows hardware, so a UInt16 stored as 0x2C
        /// 0x01 reads as 300.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            // Controls may only be touched from the thread that created them. This branch is that
            // thread; the else branch passes the same three arguments to Invoke, which runs this
            // method on the UI thread and blocks the caller until it returns.
            if (!InvokeRequired)
            {

                // Any reply shows the device is answering, so the tray tooltip and icon switch to
                // the connected state before the payload is decoded.
                notifyIcon1.Text = WinFormResource.Connected;
                notifyIcon1.Icon = Properties.Resources.connected;
                _readingdata = true;
                // Each case reads its own layout. BitConverter and array indexing throw when data
                // is shorter than the bytes a case reads, so the cases without a length check rely
                // on the payload being long enough.
                switch (cmdtype)
                {
                    case EnumCommandType.READ_ALL_GPRS_SETTINGS:

                        // The layout is 209 bytes: a protocol byte at 0, three UInt16 values at 1,
                        // 3 and 5, then fixed text slots: APN 7..38, user 39..70, password
                        // 71..102, IMEI 103..118, serial 119..134, first host 135..166, first port
                        // 167..171, second host 172..203 and second port 204..208. A shorter
                        // payload leaves every control unchanged.
                        if (data.Length >= 209)
                        {
                            byte protocol = data[0];
                            ushort upload_times = BitConverter.ToUInt16(data, 1);
                            ushort gprs_interval = BitConverter.ToUInt16(data, 3);
                            ushort gprs_interval_of_engine_off = BitConverter.ToUInt16(data, 5);

                            string apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                            string uasermame = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
                            string upassword = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
                            string imei = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
                            string serial_no = Program.bytesToStringEndWith0AndSharp(data, 119, 16);

                            string domain1 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
                            // Ports are stored as text of up to five bytes, enough for 65535, and
                            // go into the numeric boxes through Text rather than Value.
                            string port1 = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
                            string domain2 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
                            string port2 = Program.bytesToStringEndWith0AndSharp(data, 204, 5);

                            // Protocol 0 selects closed and 1 selects TCP. Any other value, such
                            // as 2 or 255, falls to UDP, so exactly one of the three radio buttons
                            // ends up checked.
                            if (protocol == 0) radClose.Checked = true;
                            else if (protocol == 1) radTCP.Checked = true;
                            else radUDP.Checked = true;
                            // Zero picks the combo's first entry. Any other count is written as
                            // text, so 12 shows as "12" even when that number is not among the
                            // items.
                            if (upload_times == 0) cmbGPRSReportTimes.SelectedIndex = 0;
                            else cmbGPRSReportTimes.Text = upload_times.ToString();
                            // NumericUpDown.Value throws ArgumentOutOfRangeException for a number
                            // outside the control's Minimum..Maximum, so the designer ranges must
                            // cover what the device can store.
                            numGPRSInterval.Value = gprs_interval;
                            numEngineOffInterval.Value = gprs_interval_of_engine_off;
                            txtAPN.Text = apn;
                            txtAPNUsername.Text = uasermame;
                            txtAPNPassword.Text = upassword;
                            txtIMEI.Text = imei;
                            txtIPDomain1.Text = domain1;
                            txtIPDomain2.Text = domain2;
                            numPort1.Text = port1;
                            numPort2.Text = port2;
                        }

                        break;
                    case EnumCommandType.READ_ALL_MAIN_SETTINGS:
                        // Reads reach byte 72 at most, so the 80-byte check covers them. The
                        // MVT800Zalrotro branch reads data[88] and bytes 59..60, which the check
                        // does not cover for bytes beyond 79.
                        if (data.Length >= 80)
                        {
                            // The timezone here and the GMT offset at 41 are signed Int32 values,
                            // so the bytes FE FF FF FF read as -2.
                            int timezone = BitConverter.ToInt32(data, 0);
                            uint distance = BitConverter.ToUInt32(data, 12);
                            ushort heading = BitConverter.ToUInt16(data, 16);
                            ushort maxspeed = BitConverter.ToUInt16(data, 18);
                            float ign_sec = Convert.ToSingle(BitConverter.ToUInt16(data, 20)) / 10;
                            ushort hb_sec = BitConverter.ToUInt16(data, 22);
                            ushort log_interval = BitConverter.ToUInt16(data, 24);

                            // Tow seconds is a single byte, so it ranges 0..255 and goes straight
                            // into the control.
                            numTowSeconds.Value = data[30];
                            byte sleepmode = data[36];
                            byte led_off = data[38];
                            byte buzzer_off = data[39];
                            int gmt = BitConverter.ToInt32(data, 41);
                            byte dectectenginestatus = data[45];
                            byte detectengine = data[72];

                            numSMSTimeZone.Value = timezone;
                            // One stored distance and one stored maximum speed drive both the SMS
                            // page and the GPRS page, so after this reply the two pages show the
                            // same values.
                            numSMSDistanceInterval.Value = distance;
                            numGPRSDistance.Value = distance;
                            numGPRSHeadingChange.Value = heading;
                            numSMSMaxSpeed.Value = maxspeed;
                            numGPRSMaxSpeed.Value = maxspeed;
                            numGPRSHeartbeatInterval.Value = hb_sec;
                            numLogInterval.Value = log_interval;
                            // A sleep mode other than 0, 1 or 2 matches no branch and leaves the
                            // radio buttons as they were.
                            if (sleepmode == 0) radNoSleep.Checked = true;
                            else if (sleepmode == 1) radNormalSleep.Checked = true;
                            else if (sleepmode == 2) radDeepSleep.Checked = true;
                            // Convert.ToBoolean of a byte is true for any nonzero value, so 1 and
                            // 0xFF both check the box.
                            chkLEDOff.Checked = Convert.ToBoolean(led_off);
                            chkBuzzerOff.Checked = Convert.ToBoolean(buzzer_off);
                            numGPRSTimezone.Value = gmt;
                            chkEngineCheck.Checked = Convert.ToBoolean(detectengine);

                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                // A stored value above 1 is clamped to 1, so a stored 3 selects
                                // index 1 and a stored 0 selects index 0.
                                byte speedometer = data[88];
                                if (speedometer > 1) speedometer = 1;
                                cmbSpeedometer.SelectedIndex = speedometer;

                                // The coefficient is read with BitConverter, so the bytes 0x10
                                // 0x27 give 10000.
                                numVehicleTransferCoefficient.Value = BitConverter.ToUInt16(data, 59);
                            }
                        }
                        break;
                    case EnumCommandType.READ_ALL_SMS_SETTINGS:
                        // The layout is 36 bytes: a 4-byte password at 0, a 16-byte number at
                        // 16..31, a UInt16 interval at 32 and a UInt16 report count at 34. Bytes
                        // 4..15 are not read.
                        if (data.Length >= 36)
                        {
                            string password = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            string numbers = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            ushort interval = BitConverter.ToUInt16(data, 32);
                            ushort report_times = BitConverter.ToUInt16(data, 34);
                            txtSMSPassword.Text = password;
                            txtSMSTrackNO.Text = numbers;
                            numSMSInterval.Value = interval;
                            // This uses the same zero-means-first-entry rule as the GPRS report
                            // count.
                            if (report_times == 0) cmbSMSReportTimes.SelectedIndex = 0;
                            else cmbSMSReportTimes.Text = report_times.ToString();
                        }
                        break;

                    case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                        // The payload holds eight fence records of 16 bytes each. Each has an
                        // Int32 longitude at +0 and an Int32 latitude at +4 in millionths of a
                        // degree, a UInt32 radius at +8, alarm flag bits at +12 and another byte
                        // at +13. Bytes +14..+15 are not read.
                        if (data.Length >= 128)
                        {
                            // Both tables are cut back to their fixed row counts before the loop
                            // adds one row per set fence, so the fence rows come from this reply.
                            removeDynamicPan(tabpanelSMSMain);
                            removeDynamicPan(tabpanGPRSAuth);
                            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                            for (int i = 0; i < 8; i++)
                            {
                                // Record i starts at i * 16, so the third fence (i = 2) occupies
                                // bytes 32..47.
                                int glong = BitConverter.ToInt32(data, i * 16);
                                int glang = BitConverter.ToInt32(data, i * 16 + 4);
                                // Dividing by 1,000,000 gives degrees: 113250000 becomes 113.25
                                // and -22500000 becomes -22.5.
                                double longitude = glong == -1 ? 0 : glong / 1000000.0;
                                double latitude = glang == -1 ? 0 : glang / 1000000.0;
                                // A coordinate of erased memory (0xFFFFFFFF, read as -1) or outside
                                // the valid range is treated as 0. A fence at 0,0 then counts as
                                // unused below.
                                if (longitude > 180 || longitude < -180)
                                    longitude = 0;
                                if (latitude > 90 || latitude < -90)
                                    latitude = 0;
                                string sLong = longitude.ToString("##0.000000");
                                string sLang = latitude.ToString("#0.000000");

                                // The radius is copied as the raw UInt32, without scaling.
                                uint radius = BitConverter.ToUInt32(data, i * 16 + 8);
                                byte check = data[i * 16 + 12];
                                // Bit 0 of the flag byte sets the in-alarm and bit 1 sets the
                                // out-alarm, so a flag of 3 sets both and a flag of 2 sets only
                                // the out-alarm.
                                bool inm = Convert.ToBoolean(check & 1);//S1
                                bool outm = Convert.ToBoolean(check & 2);//S2
                                bool inv = Convert.ToBoolean(data[i * 16 + 13]);

                                // Each slot 0..7 of the shared array receives a new object, so
                                // fence data from an earlier read is replaced. The name is cleared
                                // because this layout carries none.
                                Program.g_GeoFence[i] = new ClsGeoFence();
                                Program.g_GeoFence[i].Latitude = latitude;
                                Program.g_GeoFence[i].Longitude = longitude;
                                Program.g_GeoFence[i].InAlarm = inm;
                                Program.g_GeoFence[i].OutAlarm = outm;
                                Program.g_GeoFence[i].isUnicodeName = false;
                                Program.g_GeoFence[i].Radius = radius;
                                Program.g_GeoFence[i].GeoFenceName = "";

                                // Only a fence with a nonzero coordinate gets a row on both tables
                                // and is marked as set for SMS and GPRS. A fence at 0,0 stays in
                                // the array but is marked unset.
                                if (longitude != 0 || latitude != 0)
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

                            // The add-new button is appended to each table after the fence rows.
                            addAddNewButtonToSMSTable(tabpanelSMSMain);
                            addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        }
                        break;
                    case EnumCommandType.READ_SMS_AUTH_SETTINGS:
                        // The payload holds four records of 32 bytes: a 16-byte phone number at +0
                        // and a 12-byte authorisation block at +16, with bytes +28..+31 not read.
                        // Record 2, for example, takes its number from 64..79 and its block from
                        // 80..91.
                        if (data.Length >= 128)
                        {

                            for (int i = 0; i < 4; i++)
                            {
                                int offset2 = 32 * i;
                                // The phone number is assigned after the block is decoded, so it
                                // replaces whatever number the decoded object held.
                                Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, offset2 + 16, 12));
                                Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, offset2, 16);
                            }
                            // Only slots 0..2 are loaded into the authorisation rows. Slot 3's
                            // number goes to the first monitor box instead.
                            for (int i = 0; i < 3; i++)
                            {
                                loadSMSAuth(i);
                            }

                            txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                        }
                        break;
                    case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                        // Records use the same 32-byte layout as the authorisation reply but are
                        // stored in slots 4..7 of the shared array. Slot 4's number feeds the
                        // second monitor box.
                        if (data.Length >= 128)
                        {

                            for (int i = 0; i < 4; i++)
                            {
                                Program.g_SMSAuth[4 + i] = new ClsAuthConfig();
                                int offset2 = 32 * i;
                                Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, offset2 + 16, 12));
                                Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, offset2, 16);
                            }
                            txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                        }
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART1:
                        // No length check precedes these 16-byte reads, which reach byte 191.
                        // Bytes 80..127 are skipped.
                        string commoutevent = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string lowPowerAlarm = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string lowBatteryAlarm = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string InAreaAlarm = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string Out2AreaAlarm = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string SOSAlarmActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string Inpu1Active = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string Input2Inactive = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string Input3Inactive = Program.bytesToStringEndWith0AndSharp(data, 176, 16);

                        txtSOSAlarm.Text = commoutevent;
                        txtInput2Active.Text = lowPowerAlarm;
                        txtInput3Active.Text = lowBatteryAlarm;
                        txtInput1Inactive.Text = SOSAlarmActiveInfo;
                        txtInput2Inactive.Text = Inpu1Active;
                        txtInput3Inactive.Text = Input2Inactive;

                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART2:
                        // Reads reach byte 255 with no length check. Bytes 16..63 are skipped.
                        string lowExtPowerAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string lowPowerAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string lowBatteryAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string InAreaAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string Out2AreaAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        string extPowerOnAlarmActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string extPowerOnAlarmInActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string extPowerOffAlarmActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string extPowerOffAlarmInActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                        string gpsAntennaCurAlarmActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                        string gpsAntennaCurAlarmInActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                        string gpsBlindAlarmActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                        string gpsBlindAlarmInActiveInfo = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

                        txtLowExtPower.Text = lowBatteryAlarmInfo;
                        txtExtPowerOn.Text = extPowerOnAlarmInActiveInfo;
                        txtExtPowerOff.Text = extPowerOffAlarmActiveInfo;
                        txtGPSAntennaCut.Text = gpsBlindAlarmInActiveInfo;
                        txtPowerLow.Text = lowPowerAlarmInfo;
                        txtSpeedAlarm.Text = InAreaAlarmInfo;
                        txtEnterGeoFence.Text = Out2AreaAlarmInfo;
                        txtExitGeoFence.Text = extPowerOnAlarmActiveInfo;
                        txtEnterGPSBlind.Text = extPowerOffAlarmInActiveInfo;
                        txtExitGPSBlind.Text = gpsAntennaCurAlarmActiveInfo;
                        txtEnterSleep.Text = gpsAntennaCurAlarmInActiveInfo;
                        txtExitSleep.Text = gpsBlindAlarmActiveInfo;

                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART3:
                        // Eight consecutive 16-byte slots cover bytes 0..127, with no length
                        // check.
                        string shackDisarmmed = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string shackAlarmArmedInfo = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string impactAlarmInfo = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string sleepModeInfo = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string distanceMode = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string powerOnInfo = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string towAlarmProcess = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string vibrationInfo = Program.bytesToStringEndWith0AndSharp(data, 112, 16);

                        txtDistance.Text = distanceMode;
                        txtReboot.Text = shackDisarmmed;
                        txtImpact.Text = shackAlarmArmedInfo;
                        txtTowAlarm.Text = vibrationInfo;
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                        // BigEndianUnicode turns each 16-byte slot into eight UTF-16 characters
                        // with the high byte first, so 0x00 0x41 gives 'A'. Zero padding decodes
                        // as NUL characters, which stay in the resulting text.
                        string commoutevent_Unicode = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string lowPowerAlarm_Unicode = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string lowBatteryAlarm_Unicode = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string InAreaAlarm_Unicode = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        string Out2AreaAlarm_Unicode = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        string SOSAlarmActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string Inpu1Active_Unicode = Encoding.BigEndianUnicode.GetString(data, 144, 16);

                        txtSOSAlarm.Text = commoutevent_Unicode;
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                        // Reads reach byte 255, and bytes 48..95 are skipped.
                        string lowExtPowerAlarmInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string secondNumber = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string thridNumber = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string InAreaAlarmInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        string Out2AreaAlarmInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        string extPowerOnAlarmActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string extPowerOnAlarmInActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        string extPowerOffAlarmActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 160, 16);
                        string extPowerOffAlarmInActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 176, 16);
                        string gpsAntennaCurAlarmActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 192, 16);
                        string gpsAntennaCurAlarmInActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 208, 16);
                        string gpsBlindAlarmActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 224, 16);
                        string gpsBlindAlarmInActiveInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 240, 16);

                        txtPowerLow.Text = InAreaAlarmInfo_Unicode;
                        txtSpeedAlarm.Text = extPowerOnAlarmActiveInfo_Unicode;
                        txtEnterGeoFence.Text = extPowerOnAlarmInActiveInfo_Unicode;
                        txtExitGeoFence.Text = extPowerOffAlarmActiveInfo_Unicode;
                        txtEnterGPSBlind.Text = gpsAntennaCurAlarmInActiveInfo_Unicode;
                        txtExitGPSBlind.Text = gpsBlindAlarmActiveInfo_Unicode;
                        txtEnterSleep.Text = gpsBlindAlarmInActiveInfo_Unicode;
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                        // Ten 16-byte slots cover bytes 0..159.
                        string shackDisarmmed_Unicode = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string shackAlarmArmedInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string impactAlarmInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string sleepModeInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        string distanceMode_Unicode = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        string powerOnInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 80, 16);
                        string towAlarmProcess_Unicode = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        string vibrationInfo_Unicode = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        string reservedInfo1_Unicode = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string reservedInfo2_Unicode = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        txtDistance.Text = towAlarmProcess_Unicode;
                        txtReboot.Text = impactAlarmInfo_Unicode;
                        txtExitSleep.Text = shackDisarmmed_Unicode;
                        break;

                    case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                        // The whole payload goes to the GPRS authorisation decoder, and the result
                        // replaces the shared object before the loader runs.
                        Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                        loadGPRSAuth();
                        break;

                    case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                        // Photo authorisation goes through the same decoder as GPRS authorisation,
                        // so both payloads share one layout.
                        Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
                        loadPhotoAuth();
                        break;

                    case EnumCommandType.READ_EXT_TRACKER_NAME:
                        // The name occupies 32 bytes of little-endian UTF-16, which is 16
                        // characters.
                        if (data.Length >= 32)
                        {
                            string tracker_name2 = "";
                            // When the first two bytes are both 0x00 or both 0xFF, the name is
                            // taken as blank, so empty or erased memory yields "". A payload
                            // starting 0x41 0x00 decodes with 'A' as its first character.
                            if ((0x00 == data[0] || 0xFF == data[0]) && data[1] == data[0])
                                tracker_name2 = "";
                            else
                                tracker_name2 = System.Text.Encoding.Unicode.GetString(data, 0, 32);

                            txtTrackerName.Text = tracker_name2;
                            // The name is saved under the IMEI currently in the text box. The IMEI
                            // must therefore be loaded first, or the name is stored under whatever
                            // that box held.
                            Program.g_DataBase.saveTrackerName(txtIMEI.Text, tracker_name2);
                        }
                        break;

                    case EnumCommandType.READ_IGNITION_CHECK:
                        // The meaning is inverted: a stored 0 checks the disable box, and any
                        // nonzero value clears it.
                        chkEngineOffIntervalDisable.Checked = !Convert.ToBoolean(data[0]);
                        break;

                    case EnumCommandType.READ_ENGINECHECK:
                        chkEngineCheck.Checked = Convert.ToBoolean(data[0]);
                        break;

                    case EnumCommandType.READ_EEP2_ALLID:
                        // This clears the geofence rows ahead of the per-fence replies below. The
                        // add-new buttons come back only in the EEP2_GEO_FENCE_08 case.
                        removeDynamicPan(tabpanelSMSMain);
                        removeDynamicPan(tabpanGPRSAuth);
                        tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                        tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                        break;
                    case EnumCommandType.EEP2_GPRS_APN_USER_NAME:
                        // Single-value replies read one field from offset 0. Here the user name
                        // slot is 16 bytes, half the 32-byte slot used in the block reply.
                        txtAPNUsername.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_GPRS_APN_USER_PASSWORD:
                        txtAPNPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE:
                        // The value is a UInt16 from bytes 0..1, so intervals run from 0 to 65535.
                        numGPRSInterval.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE:
                        numEngineOffInterval.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_GPRS_SERVER_IP1:
                        txtIPDomain1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 32);
                        break;
                    case EnumCommandType.EEP2_GPRS_SERVER_PORT1:
                        // Port text is limited to five bytes, as in the block reply.
                        numPort1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 5);
                        break;
                    case EnumCommandType.EEP2_GPRS_SERVER_IP2:
                        txtIPDomain2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 32);
                        break;
                    case EnumCommandType.EEP2_GPRS_SERVER_PORT2:
                        numPort2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 5);
                        break;
                    case EnumCommandType.EEP2_GPRS_TIMEZONE:
                        // This reads a signed Int32, so negative offsets come through as negative
                        // numbers.
                        numGPRSTimezone.Value = BitConverter.ToInt32(data, 0);
                        break;
                    case EnumCommandType.EEP2_VAR_GPRS_UPLOAD_TIMES:
                        // This uses the same zero-means-first-entry rule as the block reply.
                        ushort gprs_report_times = BitConverter.ToUInt16(data, 0);
                        if (gprs_report_times == 0) cmbGPRSReportTimes.SelectedIndex = 0;
                        else cmbGPRSReportTimes.Text = gprs_report_times.ToString();
                        break;
                    // Commands with an empty case are accepted and change nothing on the form.
                    case EnumCommandType.EEP2_GPRS_SERVER_DNS:
                        break;
                    case EnumCommandType.EEP2_GPRS_EVENT_RELIABLE_EN:
                        break;
                    case EnumCommandType.EEP2_TRACKER_IMEI:
                        // The name replies use this box as their database key, so an IMEI reply
                        // changes which key later name replies save under.
                        txtIMEI.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SYS_SERIAL_NO:
                        break;
                    case EnumCommandType.EEP2_SYS_DEVICE_NAME:
                        string tracker_name = "";
                        // This uses the same blank test and 32-byte UTF-16 decoding as
                        // READ_EXT_TRACKER_NAME, but no length check comes first.
                        // Encoding.GetString throws ArgumentOutOfRangeException if fewer than 32
                        // bytes are present.
                        if ((0x00 == data[0] || 0xFF == data[0]) && data[1] == data[0])
                            tracker_name = "";
                        else
                            tracker_name = System.Text.Encoding.Unicode.GetString(data, 0, 32);

                        txtTrackerName.Text = tracker_name;
                        Program.g_DataBase.saveTrackerName(txtIMEI.Text, tracker_name);
                        txtTrackerName.Text = tracker_name;
                        break;
                    case EnumCommandType.EEP2_DISTANCE_REPORT:
                        // Distance is a UInt32 here, while heading and speed below are UInt16
                        // values.
                        numGPRSDistance.Value = BitConverter.ToUInt32(data, 0);
                        break;
                    case EnumCommandType.EEP2_DIRECTION_REPORT:
                        numGPRSHeadingChange.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_OVER_SPEED:
                        numGPRSMaxSpeed.Value = BitConverter.ToUInt16(data, 0);
                        // One stored speed fills both the GPRS and SMS speed boxes, matching the
                        // block reply.
                        numSMSMaxSpeed.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_EXT_DC_LOW_WARNING:
                        break;
                    case EnumCommandType.EEP2_HEART_BEAT_INTERVAL:
                        break;
                    case EnumCommandType.EEP2_GPS_LOG_SECOND:
                        numLogInterval.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_SLEEP:
                        break;
                    case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_nSLEEP:
                        break;
                    case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_TOW_SEC:
                        // A single byte, so the range is 0..255.
                        numTowSeconds.Value = data[0];
                        break;
                    case EnumCommandType.EEP2_GPS_ON_TIME:
                        break;
                    case EnumCommandType.EEP2_GPS_OFF_TIME:
                        break;
                    case EnumCommandType.EEP2_BATT_LOW_WARNING:
                        break;
                    case EnumCommandType.EEP2_SYS_SLEEP_GPS_MODE:
                        break;
                    case EnumCommandType.EEP2_SYS_SLEEP_MODE:
                        break;
                    case EnumCommandType.EEP2_LED_OFF_WORKING:
                        chkLEDOff.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP2_BZ_OFF_INCOMING:
                        chkBuzzerOff.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP2_SYS_DISARM:
                        break;
                    case EnumCommandType.EEP2_GPS_INFO_PROCESS_MODE:
                        break;
                    case EnumCommandType.EEP2_SYS_GSM_BAND:
                        break;
                    case EnumCommandType.EEP2_LSI35_SHAKE_WAKEUP_EN:
                        break;
                    case EnumCommandType.EEP2_TRACKER_USER_PASSWORD:
                        txtSMSPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                        break;
                    case EnumCommandType.EEP2_SMS_TRACK_NO:
                        txtSMSTrackNO.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_TRACK_INTERVAL_TIME:
                        numSMSInterval.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP2_VAR_SMS_TRACK_TIMES:
                        ushort sms_report_times = BitConverter.ToUInt16(data, 0);
                        if (sms_report_times == 0) cmbSMSReportTimes.SelectedIndex = 0;
                        else cmbSMSReportTimes.Text = sms_report_times.ToString();
                        break;
                    // Fence commands 01..08 map to array indexes 0..7.
                    case EnumCommandType.EEP2_GEO_FENCE_01:
                        addGeoFence(data, 0);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_02:
                        addGeoFence(data, 1);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_03:
                        addGeoFence(data, 2);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_04:
                        addGeoFence(data, 3);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_05:
                        addGeoFence(data, 4);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_06:
                        addGeoFence(data, 5);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_07:
                        addGeoFence(data, 6);
                        break;
                    case EnumCommandType.EEP2_GEO_FENCE_08:
                        addGeoFence(data, 7);
                        // Only the eighth fence reply appends the add-new buttons, so they are
                        // added once, after fence 8's row.
                        addAddNewButtonToSMSTable(tabpanelSMSMain);
                        addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        break;
                    case EnumCommandType.EEP2_MOVE_CHECK_IGNITION:
                        // Both ignition commands here, like READ_ENGINECHECK and byte 72 of the
                        // block reply, drive the same check box.
                        chkEngineCheck.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP2_CHECK_IGNITION_EN:
                        chkEngineCheck.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP2_SET_CAR_PARA:
                        break;
                    case EnumCommandType.EEP2_CAR_VIN_NO:
                        break;
                    case EnumCommandType.EEP2_CAR_LABLE:
                        break;
                    case EnumCommandType.EEP2_CAR_DRIVER_NAME:
                        break;
                    case EnumCommandType.EEP2_CAR_DRIVING_LICENSE_NO:
                        break;
                    case EnumCommandType.EEP2_SPEEDD_SOURCE_SELECT:
                        // Unlike the block reply, this byte is not clamped. ComboBox throws
                        // ArgumentOutOfRangeException for an index past its last item.
                        cmbSpeedometer.SelectedIndex = data[0];
                        break;
                    case EnumCommandType.EEP2_TRIGGER_MODE:
                        break;
                    case EnumCommandType.EEP2_RFID_CTROUT_EN:
                        // Any nonzero byte checks the box.
                        chkRFIDControlOut1.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP2_SMS_TIMEZONE:
                        // The payload length picks the width: 2 bytes read as Int16 and 4 bytes as
                        // Int32, so 0xFE 0xFF gives -2. Any other length leaves the control
                        // unchanged.
                        if (data.Length == 2)
                        {
                            numSMSTimeZone.Value = BitConverter.ToInt16(data, 0);
                        }
                        if (data.Length == 4)
                        {
                            numSMSTimeZone.Value = BitConverter.ToInt32(data, 0);
                        }
                        break;
                    case EnumCommandType.EEP2_SMS_NO1:
                        // Numbers 1..3 fill the authorisation boxes and numbers 4..5 fill the
                        // monitor boxes. Numbers 6..8 change nothing.
                        txtAuthPhone1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_NO2:
                        txtAuthPhone2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_NO3:
                        txtAuthPhone3.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_NO4:
                        txtMonitorNO1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_NO5:
                        txtMonitorNO2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    case EnumCommandType.EEP2_SMS_NO6:
                        break;
                    case EnumCommandType.EEP2_SMS_NO7:
                        break;
                    case EnumCommandType.EEP2_SMS_NO8:
                        break;
                    case EnumCommandType.EEP2_CUSTOM_DEFAULT:
                        break;
                    default:
                        break;

                }

                // The status update needs the port object; without it, the reply is still applied
                // and only the message is skipped.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    // The sync-complete message appears only when exactly one command is left in
                    // the port's list. A count of zero or more than one shows nothing here.
                    if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                    {
                        showInfoInStatus(Resources.Message.SyncComplete);

                    }
                }
                // The flag is lowered only after the switch and the status check, so it covers the
                // whole time the controls are being filled.
                _readingdata = false;
            }
            else
                Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
        }
    }
}
