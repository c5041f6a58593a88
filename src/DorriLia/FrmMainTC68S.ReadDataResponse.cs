/*
 * Applies device configuration replies to the TC68S main form. Each reply arrives as a command
 * type, an offset and a raw byte payload. ReadDataResponsed first moves itself onto the UI thread.
 * A switch on the command type then slices the payload at fixed byte offsets with BitConverter and
 * the Program string helpers, and writes the results into the form's controls and into the shared
 * Program.g_GeoFence, g_SMSAuth, g_GPRSAuth and g_PhotoAuth tables. Bulk READ_* replies fill many
 * controls at once, while most EEP2_* replies carry one field or hand their bytes to geofence and
 * event helpers. The _readingdata flag brackets the update, and a status message may follow it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DataStructure;
using DorriLia.Resources;
using System.Data.Common;
using DorriLia.Properties;
using System.Text;

namespace DorriLia
{
    public partial class FrmMainTC68S : Form
    {
        /// <summary>
        /// Handles one device reply; cmdtype alone decides which byte layout is applied to data.
        /// Length guards exist only in some cases. READ_ALL_MAIN, READ_ALL_SMS, the geofence block,
        /// the GPRS block, the tracker name and the two SMS auth blocks break out early on a short
        /// payload, leaving their controls as they were. The per-field EEP2 cases and the string
        /// parts index data directly, so the caller must supply at least the bytes those cases
        /// read, or BitConverter and array indexing throw.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, UInt16 offset, byte[] data)
        {
            // Replies can arrive on a thread other than the one that created the form, and
            // WinForms controls may only be touched from their own thread.
            if (this.InvokeRequired)
            {
                // Control.Invoke runs the same method with the same three arguments on the UI
                // thread and blocks this caller until it finishes. The return stops the off-thread
                // call from running the body a second time.
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), cmdtype, offset, data);
                return;
            }

            // The tray icon text and image switch to the connected state on any reply, before the
            // command type is even looked at, so even an unrecognised or short reply marks the
            // device as connected.
            this.notifyIcon1.Text = WinFormResource.Connected;
            this.notifyIcon1.Icon = Properties.Resources.connected;
            // The flag is raised before any control is changed and lowered only after the switch
            // and the status check. It therefore stays true during every control assignment below,
            // and the method does not lower it if an exception escapes the switch.
            _readingdata = true;
            bool isTC68 = (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN) ||  Program.g_devicetype ==  EnumDeviceTypeForMM.MT90CH;
            // Each case owns a fixed layout for data. Multi-byte numbers go through BitConverter,
            // which follows the host byte order, so on a little-endian PC the low byte comes
            // first. For example, bytes 0x2C 0x01 read with ToUInt16 give 300.
            switch (cmdtype)
            {
                #region  READ_ALL_MAIN_SETTINGS
                case EnumCommandType.READ_ALL_MAIN_SETTINGS:
                    {
                        // The last field read unconditionally is the Data Down mode byte at index
                        // 45, so 46 bytes is the smallest payload this layout can be read from.
                        if(data.Length < 46)break;

                        // Signed 4-byte values are read at offset 0 and offset 41. Bytes FE FF FF
                        // FF at offset 0, for instance, give a timezone of -2.
                        int timezone = System.BitConverter.ToInt32(data, 0);
                        // The distance interval and, two lines below, the maximum speed are each
                        // read once and written to both an SMS control and a GPRS control. Both
                        // tabs therefore always show the same device value after this reply.
                        UInt32 interval_distance = System.BitConverter.ToUInt32(data, 12);
                        UInt16 interval_heading = System.BitConverter.ToUInt16(data, 16);
                        UInt16 interval_maxspeed = System.BitConverter.ToUInt16(data, 18);
                        float interval_minspeed = ((float)(System.BitConverter.ToUInt16(data, 20))) / 10;
                        UInt16 interval_heatping = System.BitConverter.ToUInt16(data, 22);
                        UInt16 interval_trip = System.BitConverter.ToUInt16(data, 24);

                        // The single-byte flags sit at fixed indexes 36, 38 and 39. Bytes 37 and
                        // 40 lie between them and are not read here.
                        byte SleepModGPS = data[36];
                        byte LEDMode = data[38];
                        byte BuzzerMode = data[39];

                        //支持Data Down后，不再有Power On Start Time	Power Off Start Time,
                        int gprs_timezone = System.BitConverter.ToInt32(data, 41);
                        byte mode_datadown = data[45];//mode for Data Down packet
                        //支持Data Down后，不再有Power On Start Time	Power Off Start Time,

                        byte drivebyid_enable = data.Length > 116 ? data[116] : (byte)0;

                        // The tow time is a single byte at index 30, so the value shown is limited
                        // to 0..255.
                        numTowSeconds.Value = (decimal)data[30];

                        numSMSTimeZone.Value = timezone;
                        numSMSDistanceInterval.Value = interval_distance;
                        numGPRSDistance.Value = interval_distance;
                        numGPRSHeadingChange.Value = interval_heading;
                        numSMSMaxSpeed.Value = interval_maxspeed;
                        numGPRSMaxSpeed.Value = interval_maxspeed;
                        numGPRSHeartbeatInterval.Value = interval_heatping;
                        numLogInterval.Value = interval_trip;
                        // Only the three known codes 0, 1 and 2 move the selection. Any other byte
                        // leaves whichever radio button was checked before.
                        if (SleepModGPS == 0)
                            radNoSleep.Checked = true;
                        else if (SleepModGPS == 1)
                            radNormalSleep.Checked = true;
                        else if (SleepModGPS == 2)
                            radDeepSleep.Checked = true;

                        // Convert.ToBoolean on a byte is true for any nonzero value. So 1, 2 or
                        // 0xFF all tick the box, and only 0 clears it.
                        chkLEDOff.Checked = Convert.ToBoolean(LEDMode);
                        chkBuzzerOff.Checked = Convert.ToBoolean(BuzzerMode);

                        numGPRSTimezone.Value = gprs_timezone;
                        
                        break;
                    }
                #endregion
                #region  READ_EXT_SETTINGS
                case EnumCommandType.READ_EXT_SETTINGS:
                    {
                        if(data.Length < 3)break;

                        break;
                    }
                #endregion
                #region READ_ALL_SMS_SETTINGS
                case EnumCommandType.READ_ALL_SMS_SETTINGS:
                    {
                        // The layout ends with the 2-byte report count at index 34, so 36 bytes is
                        // the minimum.
                        if(data.Length < 36)break;
                        // The password is a 4-byte field at 0 and the track number a 16-byte field
                        // at 16. Bytes 4..15 are skipped.
                        string pass = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                        string TrackTel = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        UInt16 interval = System.BitConverter.ToUInt16(data, 32);
                        UInt16 tracktimes = System.BitConverter.ToUInt16(data, 34);

                        txtSMSPassword.Text = pass;
                        txtSMSTrackNO.Text = TrackTel;
                        numSMSInterval.Value = (decimal)interval;
                        // A count of 0 selects the combo box's first entry. Any other count is
                        // written as text, so 5 becomes "5" whether or not that string is one of
                        // the list items.
                        if (tracktimes == 0)
                            cmbSMSReportTimes.SelectedIndex = 0;
                        else
                            cmbSMSReportTimes.Text = tracktimes.ToString();

                        break;
                    }
                #endregion
                #region READ_ALL_GEOFENCE_SETTINGS
                case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                    {
                        // The block holds eight fence records of 16 bytes each: 8 × 16 = 128.
                        if (data.Length < 128) break;
                        // Both tables are stripped of their dynamic rows and their RowCount is put
                        // back to the fixed counts before the loop adds anything. Rows added below
                        // then start right after the fixed rows.
                        removeDynamicPan(tabpanelSMSMain);
                        removeDynamicPan(tabpanGPRSAuth);

                        tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                        tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                        for (int i = 0; i < 8; i++)
                        {
                            // Each record is read as longitude at +0, latitude at +4, radius at +8
                            // and the alarm flag byte at +12, with bytes +13..+15 unread. For i =
                            // 3, pos is 48, so the longitude comes from bytes 48..51.
                            int pos = i * 16;
                            int rawLongitude = System.BitConverter.ToInt32(data, pos);
                            int rawLatitude = System.BitConverter.ToInt32(data, pos + 4);
                            // Raw coordinates are signed integers in millionths of a degree.
                            // 121500000 becomes 121.5, -33870000 becomes -33.87, and the raw value
                            // -1 becomes 0.
                            double longitude = rawLongitude == -1 ? 0 : rawLongitude / 1000000.0;
                            double latitude = rawLatitude == -1 ? 0 : rawLatitude / 1000000.0;
                            // A 0xFF-filled coordinate (read as -1) or an out-of-range one is
                            // forced to 0. This makes a blank record count as empty in the test
                            // below.
                            if (longitude > 180 || longitude < -180) longitude = 0;
                            if (latitude > 90 || latitude < -90) latitude = 0;
                            UInt32 radius = System.BitConverter.ToUInt32(data, pos + 8);
                            // Bit 0 of the flag byte drives InAlarm and bit 1 drives OutAlarm. A
                            // flag byte of 3 sets both, and 2 sets only OutAlarm, because
                            // Convert.ToBoolean(2) is true.
                            byte alarmflags = data[pos + 12];

                            // Every slot gets a fresh ClsGeoFence, so values from a previous read
                            // do not carry over. The name is reset to an empty, non-Unicode string
                            // because this block carries no names.
                            Program.g_GeoFence[i] = new ClsGeoFence();
                            Program.g_GeoFence[i].Latitude = latitude;
                            Program.g_GeoFence[i].Longitude = longitude;
                            Program.g_GeoFence[i].InAlarm = Convert.ToBoolean(alarmflags & 1);
                            Program.g_GeoFence[i].OutAlarm = Convert.ToBoolean(alarmflags & 2);
                            Program.g_GeoFence[i].isUnicodeName = false;
                            Program.g_GeoFence[i].Radius = radius;
                            Program.g_GeoFence[i].GeoFenceName = "";
                            // A record counts as empty only when both coordinates are 0 after the
                            // clamping above. A fence placed exactly at 0,0 is therefore treated
                            // as unused and gets no table row. Non-empty fences get a row in both
                            // tables and are flagged for both the SMS and the GPRS set.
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
                        // The add-new buttons are appended after the loop, so they land below the
                        // last fence row in each table.
                        addAddNewButtonToSMSTable(tabpanelSMSMain);
                        addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        break;
                    }
                #endregion
                #region READ_ALL_GPRS_SETTINGS
                case EnumCommandType.READ_ALL_GPRS_SETTINGS:
                    {
                        // The last field, the second port text, occupies bytes 204..208. That
                        // makes 209 bytes the smallest payload for this layout.
                        if (data.Length < 209) break;
                        // Layout: mode byte at 0, report count at 1, interval at 3, then
                        // fixed-width strings. These are APN (7, 32 bytes), APN user (39, 32), APN
                        // password (71, 32), IMEI (103, 16), a reserved field (119, 16), server 1
                        // (135, 32), port 1 (167, 5), server 2 (172, 32) and port 2 (204, 5).
                        byte ServerMod = data[0];
                        UInt16 UploadTimes = System.BitConverter.ToUInt16(data, 1);
                        UInt16 UploadInterval = System.BitConverter.ToUInt16(data, 3);
                        UInt16 Server_Port2 = System.BitConverter.ToUInt16(data, 5);
                        string APN = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                        string UserName_APN = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
                        string Password = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
                        string IMEI = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
                        string Reserved = Program.bytesToStringEndWith0AndSharp(data, 119, 16);
                        string Server_Domain_IP1 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
                        // Ports are read as 5-character text fields and later assigned to the port
                        // controls through Text, not Value.
                        string Server_Port1 = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
                        string Server_Domain_IP2 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
                        string Server_Port2_Text = Program.bytesToStringEndWith0AndSharp(data, 204, 5);


                        // 0 selects the closed option and 1 selects TCP. Every other value, not
                        // only 2, selects UDP.
                        if (ServerMod == 0)
                            this.radClose.Checked = true;
                        else if (ServerMod == 1)
                            this.radTCP.Checked = true;
                        else
                            this.radUDP.Checked = true;

                        // Same rule as the SMS report count: 0 picks the first list entry, and any
                        // other count is written as its decimal text.
                        if (UploadTimes == 0)
                            cmbGPRSReportTimes.SelectedIndex = 0;
                        else
                            cmbGPRSReportTimes.Text = UploadTimes.ToString();
                        numGPRSInterval.Value = UploadInterval;
                        txtAPN.Text = APN;
                        txtAPNUsername.Text = UserName_APN;
                        txtAPNPassword.Text = Password;
                        // The IMEI box filled here is later used as the database key when a
                        // tracker name reply is saved.
                        txtIMEI.Text = IMEI;

                        txtIPDomain1.Text = Server_Domain_IP1;
                        txtIPDomain2.Text = Server_Domain_IP2;
                        numPort1.Text = Server_Port1;
                        numPort2.Text = Server_Port2_Text;
                        break;
                    }
                #endregion
                #region READ_SOS_AUTH_SETTINGS
                // The message texts come as consecutive 16-byte slots at offsets 0, 16, 32, 48,
                // 64, then 128, 144, 160 and 176. Bytes 80..127 are not read. Only the slot at
                // offset 0 reaches the form, in txtSOSAlarm.
                case EnumCommandType.READ_STRING_SETTINGS_PART1:
                    {
                        string str_sms_no1 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string str_sms_no2 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string str_sms_no3 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string str_montior_no1 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string str_montior_no2 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string str_montior_no3 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string str_montior_no4 = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string str_montior_no5 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string str_sms_no4 = Program.bytesToStringEndWith0AndSharp(data, 176, 16);

                        txtSOSAlarm.Text = str_sms_no1;//连续报警
                        break;
                    }
                case EnumCommandType.READ_STRING_SETTINGS_PART2:
                    {
                        // Of the 16-byte slots read here, txtPowerLow gets the slot at 64 and
                        // txtSpeedAlarm the slot at 96. The geofence boxes take 112 and 128, the
                        // blind-area boxes 176 and 192, and the sleep boxes 208 and 224.
                        string str_sms_sucess = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string str_main_power_cut = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string str_low_power = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string str_main_power_on = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string str_over_speed = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        string str_enter_geofence = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string str_exit_geofence = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string str_external_antenna_cut = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string str_enter_blind = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                        string str_exit_blind = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                        string str_enter_sleep = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                        string str_exit_sleep = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                        string str_low_temp = Program.bytesToStringEndWith0AndSharp(data, 240, 16);
                        txtPowerLow.Text = str_main_power_cut;
                        txtSpeedAlarm.Text = str_main_power_on;
                        txtEnterGeoFence.Text = str_over_speed;
                        txtExitGeoFence.Text = str_enter_geofence;
                        txtEnterGPSBlind.Text = str_enter_blind;
                        txtExitGPSBlind.Text = str_exit_blind;
                        txtEnterSleep.Text = str_enter_sleep;
                        txtExitSleep.Text = str_exit_sleep;
                        break;
                    }
                case EnumCommandType.READ_STRING_SETTINGS_PART3:
                    {
                        // Eight 16-byte slots from offset 0 to 112. txtReboot takes the slot at 0,
                        // txtDistance the slot at 64 and txtTowAlarm the slot at 112.
                        string str_main_power_restore = Program.bytesToStringEndWith0AndSharp(data,0,16);
                        string str_device_reboot = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string str_device_fall = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string str_run_distance = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string str_distance_interval = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string str_device_pic = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string str_drive_by_id = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string str_sudden_move = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        txtReboot.Text = str_main_power_restore;
                        txtDistance.Text = str_distance_interval;
                        txtTowAlarm.Text = str_sudden_move;
                        break;
                    }
                case EnumCommandType.READ_STRING_SETTINGS_PART4:
                    {
                        // Slots at 0 and 32..96, with 16..31 unread. The ignition boxes take the
                        // slots at 80 and 96.
                        string str_stop_to_engine_on = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string str_longtime_stop = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string str_move_during_sleep = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string str_sudden_accelerate = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string str_sudden_decelerate = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string str_over_rotate = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        txtIgnitionOn.Text = str_sudden_decelerate;
                        txtIgnitionOff.Text = str_over_rotate;
                        break;
                    }
                #endregion
                #region UNICODE
                // These Unicode parts decode each 16-byte slot as big-endian UTF-16, which gives 8
                // characters per slot. Bytes 00 41 00 42 followed by zero bytes decode to "AB"
                // plus six U+0000 characters, because GetString keeps zero characters rather than
                // stopping at them.
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                    {
                        string str_sms_no1 = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string str_sms_no2 = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string str_sms_no3 = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string str_montior_no1 = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        string str_montior_no2 = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        string str_montior_no3 = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string str_montior_no4 = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        // The Unicode texts are decoded for every device type, but the text box is
                        // written only when the device type is TC68SCN. For other types this reply
                        // leaves the form unchanged.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN)
                            txtSOSAlarm.Text = str_sms_no1;//连续报警
                        break;
                    }
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                    {
                        string str_sms_sucess = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string str_main_power_cut = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string str_low_power = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string str_main_power_on = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        string str_over_speed = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        string str_enter_geofence = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string str_exit_geofence = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        string str_external_antenna_cut = Encoding.BigEndianUnicode.GetString(data, 160, 16);
                        string str_enter_blind = Encoding.BigEndianUnicode.GetString(data, 176, 16);
                        string str_exit_blind = Encoding.BigEndianUnicode.GetString(data, 192, 16);
                        string str_enter_sleep = Encoding.BigEndianUnicode.GetString(data, 208, 16);
                        string str_exit_sleep = Encoding.BigEndianUnicode.GetString(data, 224, 16);
                        string str_low_temp = Encoding.BigEndianUnicode.GetString(data, 240, 16);
                        // For TC68SCN the boxes take these slots: txtPowerLow 96, txtSpeedAlarm
                        // 128, the geofence boxes 144 and 160, the blind-area boxes 208 and 224,
                        // and txtEnterSleep 240.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN)
                        {
                            txtPowerLow.Text = str_main_power_on;
                            txtSpeedAlarm.Text = str_enter_geofence;
                            txtEnterGeoFence.Text = str_exit_geofence;
                            txtExitGeoFence.Text = str_external_antenna_cut;
                            txtEnterGPSBlind.Text = str_enter_sleep;
                            txtExitGPSBlind.Text = str_exit_sleep;
                            txtEnterSleep.Text = str_low_temp;
                        }
                        break;
                    }
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                    {
                        string str_main_power_restore = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                        string str_device_reboot = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string str_device_fall = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string str_run_distance = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        string str_distance_interval = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        string str_device_pic = Encoding.BigEndianUnicode.GetString(data, 80, 16);
                        string str_drive_by_id = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                        string str_sudden_move = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        string str_part3_reserved = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string str_tow_alarm = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                        // For TC68SCN, txtDistance takes the slot at 96, txtReboot 32,
                        // txtExitSleep 0 and txtTowAlarm 144. txtExitSleep is also written by the
                        // Unicode part 2 reply, so whichever of the two replies arrives last
                        // decides its text.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN)
                        {
                            txtDistance.Text = str_drive_by_id;
                            txtReboot.Text = str_device_fall;
                            txtExitSleep.Text = str_main_power_restore;
                            txtTowAlarm.Text = str_tow_alarm;
                        }
                        break;
                    }
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART4:
                    {
                        // Only the two slots at offsets 112 and 128 are decoded from this part,
                        // and they are applied only for TC68SCN.
                        string str_stop_to_engine_on = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                        string str_longtime_stop = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN)
                        {
                            txtIgnitionOn.Text = str_stop_to_engine_on;
                            txtIgnitionOff.Text = str_longtime_stop;
                        }
                        break;
                    }
                #endregion

                #region GPRS_AUTH_CODE
                case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                    {
                        // The global GPRS authorisation object is replaced before loadGPRSAuth
                        // runs, so the load step sees this reply's values.
                        Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                        loadGPRSAuth();
                        break;
                    }
                #endregion

                case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                    {
                        // The photo authorisation block is decoded with the same converter as the
                        // GPRS one and stored globally. No control on the form is refreshed for it
                        // here.
                        Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
                        break;
                    }
                #region  READ_EXT_TRACKER_NAME
                case EnumCommandType.READ_EXT_TRACKER_NAME:
                    {
                        // The name field is 32 bytes, which is 16 UTF-16 characters.
                        if (data.Length < 32) break;
                        string str = "";
                        // A name is treated as blank only when its first two bytes are both 00 or
                        // both FF. Anything else is decoded as little-endian UTF-16. For example,
                        // 'A' stored as 41 00 decodes, and so does U+0100 stored as 00 01, because
                        // its second byte differs from the first.
                        if (data[0] == 0 || data[0] == 0xff)
                            if (data[1] == data[0])
                                str = "";
                            else
                                str = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                        else
                            str = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                        this.txtTrackerName.Text = str;
                        // The name is saved under whatever the IMEI box holds at this moment. An
                        // IMEI reply, either READ_ALL_GPRS_SETTINGS or EEP2_TRACKER_IMEI, must
                        // already have been handled for the name to land under the right device.
                        // Otherwise it is saved under the previous or empty IMEI text.
                        Program.g_DataBase.saveTrackerName(this.txtIMEI.Text, str);
                        break;
                    }
                #endregion

                #region 
                case EnumCommandType.READ_SMS_AUTH_SETTINGS://READ_AUTH_CODE
                    {
                        // Four records of 32 bytes, 4 × 32 = 128. Each has a 16-byte phone number
                        // at +0 and a 12-byte authorisation block at +16. Bytes +28..+31 are not
                        // read.
                        if(data.Length<128)break;
                        int x;
                        for (int i = 0; i < 4; i++)
                        {
                            x = 32 * i;
                            // bytesToSMSAuth puts a new object into the slot, so the phone number
                            // has to be assigned after it. Setting it first would be lost when the
                            // slot is replaced.
                            Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, x + 16, 12));
                            Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, x, 16);
                        }

                        // Only slots 0..2 go through loadSMSAuth. Slot 3 is decoded the same way
                        // but only its phone number is shown, in txtMonitorNO1.
                        for (int i = 0; i < 3; i++)
                        {
                            loadSMSAuth(i);
                        }
                        txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                        break;
                    }
                case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                    {
                        // Same 4 × 32-byte record layout as the authorisation block, but stored in
                        // g_SMSAuth slots 4..7. For i = 2 the record starts at byte 64 and lands
                        // in slot 6.
                        if(data.Length<128)break;
                        for (int i = 0; i < 4; i++)
                        {
                            Program.g_SMSAuth[4 + i] = new ClsAuthConfig();

                            int x = 32 * i;
                            Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, x + 16, 12));
                            Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, x, 16);
                        }

                        // Only slot 4's number is shown. Slots 5..7 are kept in the global table
                        // without a matching control in this case.
                        txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                        break;
                    }
                #endregion

                #region 
                case EnumCommandType.READ_GPRS_PACKAGE:
                    {
                        if(data.Length<1)break;
                        // The package setting is the first byte alone, so the control receives
                        // 0..255.
                        numPackage.Value = data[0];
                        break;
                    }
                #endregion

                #region
                case EnumCommandType.READ_EEP2_ALLID://READ PHONE ID
                    {
                        // This reply clears the dynamic geofence rows and resets the row counts,
                        // the same first step the bulk geofence case takes. The
                        // EEP2_GEO_FENCE_01..08 replies that follow then add rows to empty tables.
                        removeDynamicPan(tabpanelSMSMain);
                        removeDynamicPan(tabpanGPRSAuth);

                        tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                        tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_APN_USER_NAME:
                    {
                        // In these per-field replies the APN user name and password are read as
                        // 16-byte strings, while the bulk GPRS reply reads them as 32-byte fields.
                        txtAPNUsername.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_APN_USER_PASSWORD:
                    {
                        txtAPNPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE:
                    {
                        // The interval is a 2-byte unsigned value at the start of the payload.
                        // Bytes 0x3C 0x00 give 60.
                        numGPRSInterval.Value = System.BitConverter.ToUInt16(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_SERVER_DNS:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_SERVER_IP1:
                    {
                        // Server addresses are 32-byte strings and ports 5-byte strings here,
                        // matching the widths in the bulk GPRS layout.
                        txtIPDomain1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 32);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_SERVER_PORT1:
                    {
                        numPort1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 5);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_SERVER_IP2:
                    {
                        txtIPDomain2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 32);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_SERVER_PORT2:
                    {
                        numPort2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 5);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_TIMEZONE:
                    {
                        // The GPRS timezone is a 4-byte signed value, matching offset 41 of the
                        // main settings block.
                        numGPRSTimezone.Value = System.BitConverter.ToInt32(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_GPRS_EVENT_RELIABLE_EN:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_TRACKER_IMEI:
                    {
                        // This is the per-field source of the IMEI box that the tracker-name cases
                        // use as their save key.
                        txtIMEI.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SYS_SERIAL_NO:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYS_DEVICE_NAME:
                    {
                        string str = "";
                        // Same blank test as READ_EXT_TRACKER_NAME: 00 00 or FF FF in the first
                        // two bytes means no name, and anything else decodes 32 bytes of
                        // little-endian UTF-16.
                        if (data[0] == 0 || data[0] == 0xff)
                            if (data[1] == data[0])
                                str = "";
                            else
                                str = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                        else
                            str = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                        this.txtTrackerName.Text = str;

                        // The save key is again the current IMEI box text, so an earlier IMEI
                        // reply determines which device record receives the name.
                        Program.g_DataBase.saveTrackerName(this.txtIMEI.Text, str);
                        this.txtTrackerName.Text = str;
                        break;
                    }
                case EnumCommandType.EEP2_OVER_SPEED:
                    {
                        // One 2-byte speed value feeds both the GPRS and the SMS maximum-speed
                        // controls, as in the bulk main-settings case.
                        numGPRSMaxSpeed.Value = System.BitConverter.ToUInt16(data, 0);
                        numSMSMaxSpeed.Value = System.BitConverter.ToUInt16(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_EXT_DC_LOW_WARNING:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_HEART_BEAT_INTERVAL:
                    {
                        numGPRSHeartbeatInterval.Value = System.BitConverter.ToUInt16(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_GPS_LOG_SECOND:
                    {
                        numLogInterval.Value = System.BitConverter.ToUInt16(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_SLEEP:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_nSLEEP:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_VIBRATE_SENSITIVITY_TOW_SEC:
                    {
                        // Single byte at index 0, the same field the bulk main-settings reply
                        // reads from index 30.
                        numTowSeconds.Value = data[0];
                        break;
                    }
                case EnumCommandType.EEP2_LED_OFF_WORKING:
                    {
                        // Any nonzero byte ticks the box, as in the bulk case.
                        chkLEDOff.Checked = Convert.ToBoolean(data[0]);
                        break;
                    }
                case EnumCommandType.EEP2_BZ_OFF_INCOMING:
                    {
                        chkBuzzerOff.Checked = Convert.ToBoolean(data[0]);
                        break;
                    }
                case EnumCommandType.EEP2_LSI35_SHAKE_WAKEUP_EN:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_TRACKER_USER_PASSWORD:
                    {
                        // The password is read as a 4-byte field, the same width used in the bulk
                        // SMS reply.
                        txtSMSPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                        break;
                    }

                case EnumCommandType.EEP2_SMS_TRACK_NO:
                    {
                        txtSMSTrackNO.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_TRACK_INTERVAL_TIME:
                    {
                        // 2-byte unsigned interval at the start of the payload.
                        numSMSInterval.Value = System.BitConverter.ToUInt16(data, 0);
                        break;
                    }
                #endregion

                #region
                // Each EEP2_GEO_FENCE_nn reply hands the whole payload to addGeoFence with slot
                // index nn - 1, so fence 01 is slot 0 and fence 08 is slot 7.
                case EnumCommandType.EEP2_GEO_FENCE_01:
                    {
                        addGeoFence(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_02:
                    {
                        addGeoFence(data, 1);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_03:
                    {
                        addGeoFence(data, 2);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_04:
                    {
                        addGeoFence(data, 3);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_05:
                    {
                        addGeoFence(data, 4);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_06:
                    {
                        addGeoFence(data, 5);
                        break;
                    }
                case EnumCommandType.EEP2_GEO_FENCE_07:
                    {
                        addGeoFence(data, 6);
                        break;
                    }
                // The add-new buttons are appended only after the eighth fence. Replies for fences
                // 01..07 add rows without buttons, and the buttons end up below all of them.
                case EnumCommandType.EEP2_GEO_FENCE_08:
                    {
                        addGeoFence(data, 7);
                        addAddNewButtonToSMSTable(tabpanelSMSMain);
                        addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        break;
                    }

                #endregion

                #region  EEP2_SYSTEM_EVENT_IN1_H EEP2_SYSTEM_EVENT_TOW_CAR
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_H:
                    {
                        // SOS is the only event handled here that passes all three call check
                        // boxes. The null in the sixth position is passed for every event in this
                        // switch.
                        EVENTCFG ec1 = Program.bytesToEventCFG(data);
                        EventCFGToControls(ec1, this.txtSOSAlarm
                            , this.chkSOSAlarm1
                            , this.chkSOSAlarm2
                            , this.chkSOSAlarm3
                            ,this.chkGPRSSOSAlarm, null, this.chkBuzzerSOSAlarm
                            , this.chkCallWhenSOS1
                            , this.chkCallWhenSOS2
                            , this.chkCallWhenSOS3);
                        break;
                    }
                // These input events are accepted without changing any control. Control goes
                // straight to the status check after the switch.
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN6_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN7_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN8_H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN6_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN7_L:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN8_L:
                    {
                        break;
                    }
                // The low-battery event fills its text box, three SMS check boxes, the GPRS check
                // box and the buzzer check box. The call slots are null.
                case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_BATT:
                    {
                        EVENTCFG ec2 = Program.bytesToEventCFG(data);
                        EventCFGToControls(ec2, this.txtPowerLow
                            , this.chkLowPower1
                            , this.chkLowPower2
                            , this.chkLowPower3
                            , this.chkGPRSPowerLowAlarm, null, this.chkBuzzerPowerLowAlarm
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
                    {
                        EVENTCFG ec = Program.bytesToEventCFG(data);
                        EventCFGToControls(ec, this.txtLowExtPower
                            , this.chkLowExtPower1
                            , this.chkLowExtPower2
                            , this.chkLowExtPower3
                            , this.chkGPRSLowExtPower, null,this.chkBuzzerLowExtPower,null,null,null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_OVER_SPEED:
                    {
                        EVENTCFG ecs = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecs, this.txtSpeedAlarm
                            , this.chkSpeedAlarm1
                            , this.chkSpeedAlarm2
                            , this.chkSpeedAlarm3
                            , this.chkGPRSSpeedingAlarm, null, this.chkBuzzerSpeedingAlarm
                            ,null,null,null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_GEO:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtEnterGeoFence
                            , this.chkEnterGEOFence1
                            , this.chkEnterGEOFence2
                            , this.chkEnterGEOFence3
                            , this.chkGPRSEnterGeoFence, null, this.chkBuzzerEnterGeoFence
                            ,null,null,null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_GEO:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtExitGeoFence
                            , this.chkExitGEOFence1
                            , this.chkExitGEOFence2
                            , this.chkExitGEOFence3
                            , this.chkGPRSExitGeoFence, null, this.chkBuzzerExitGeoFence
                            ,null,null,null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtExtPowerOn
                            , this.chkExtPowerOn1
                            , this.chkExtPowerOn2
                            , this.chkExtPowerOn3
                            , this.chkGPRSExtPowerOn, null, this.chkBuzzerExtPowerOn
                            ,null,null,null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtExtPowerOff
                            , this.chkExtPowerOff1
                            , this.chkExtPowerOff2
                            , this.chkExtPowerOff3
                            , this.chkGPRSExtPowerOff, null, this.chkBuzzerExtPowerOff
                            ,null,null,null);
                        break;
                    }

                case EnumCommandType.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtEnterGPSBlind
                            , this.chkEnterGPSBlind1
                            , this.chkEnterGPSBlind2
                            , this.chkEnterGPSBlind3
                            , this.chkGPRSEnterBlindAlarm, null, this.chkBuzzerEnterBlindAlarm
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_GPS_FIX:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtExitGPSBlind
                            , this.chkExitGPSBlind1
                            , this.chkExitGPSBlind2
                            , this.chkExitGPSBlind3
                            , this.chkGPRSExitBlindAlarm, null, this.chkBuzzerExitBlindAlarm
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtEnterSleep
                            , this.chkEnterSleepAlarm1
                            , this.chkEnterSleepAlarm2
                            , this.chkEnterSleepAlarm3
                            , this.chkGPRSEnterSleepAlarm, null, this.chkBuzzerEnterSleepAlarm
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtExitSleep
                            , this.chkExitSleepAlarm1
                            , this.chkExitSleepAlarm2
                            , this.chkExitSleepAlarm3
                            , this.chkGPRSExitSleepAlarm, null, this.chkBuzzerExitSleepAlarm
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_REBOOT:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, this.txtReboot
                            , this.chkReboot1
                            , this.chkReboot2
                            , this.chkReboot3
                            , this.chkGPRSRebootReport, null, this.chkBuzzerRebootReport
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_IMPACT:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_FALL:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        // Heartbeat and heading-change configs pass only a GPRS check box. Every
                        // other control slot is null because these events have no text or SMS
                        // controls on the form.
                        EventCFGToControls(ecsp, null
                            , null
                            , null
                            , null
                            , this.chkGPRSHeartbeat, null, null
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        EventCFGToControls(ecsp, null
                            , null
                            , null
                            , null
                            , this.chkGPRSHeadingChange, null, null
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        // The distance event config writes into txtDistance, the same box the
                        // string-settings parts 3 replies fill. The later of the replies decides
                        // its text.
                        EventCFGToControls(ecsp, txtDistance
                            , this.chkDistanceInterval1
                            , this.chkDistanceInterval2
                            , this.chkDistanceInterval3
                            , this.chkGPRSDistanceReport, null, this.chkBuzzerDistanceReport
                            , null, null, null);
                        break;
                    }
                // These event types, and the long grouped lists below, are accepted without
                // changing any control.
                case EnumCommandType.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
                case EnumCommandType.EEP2_SYSTEM_EVENT_TIME_TRACK:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_TOW_CAR:
                    {
                        EVENTCFG ecsp = Program.bytesToEventCFG(data);
                        // The tow event passes null for the buzzer slot as well as for the call
                        // slots.
                        EventCFGToControls(ecsp, this.txtTowAlarm
                            , this.chkTowAlarm1
                            , this.chkTowAlarm2
                            , this.chkTowAlarm3
                            , this.chkGPRSTowAlarm, null, null
                            , null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_RFID:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_GET_ADDR:
                case EnumCommandType.EEP2_SYSTEM_EVENT_PIC_NAME:
                case EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF:
                case EnumCommandType.EEP2_SYSTEM_EVENT_STILL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_MOVE:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_STOP_TIMEOUT:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_GSM_JAMMED:
                case EnumCommandType.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION:
                case EnumCommandType.EEP2_SYSTEM_EVENT_Custom2:
                case EnumCommandType.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
                case EnumCommandType.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H:
                case EnumCommandType.EEP2_SYSTEM_EVENT_SPEEDING_30S:
                case EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
                case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
                case EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_FUEL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_LOW_FUEL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_STEALING_FUEL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR:
                case EnumCommandType.EEP2_SYSTEM_EVENT_ARMED:
                case EnumCommandType.EEP2_SYSTEM_EVENT_DISARM:
                case EnumCommandType.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RES59:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RES60:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RES61:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RES62:
                case EnumCommandType.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RES64:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN1_CALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN2_CALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN3_CALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN4_CALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_IN5_CALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_RING_REP_SMS:
                case EnumCommandType.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_MONITOR_RING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
                case EnumCommandType.EEP2_SYSTEM_EVENT_INSTALL:
                case EnumCommandType.EEP2_SYSTEM_EVENT_DROP_OFF:
                case EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_FILLING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                case EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_UP:
                case EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                case EnumCommandType.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                case EnumCommandType.EEP2_SYSTEM_EVENT_TIED_DRIVING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
                case EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
                case EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
                case EnumCommandType.EEP2_SYSTEM_EVENT_MAINTAIN:
                case EnumCommandType.EEP2_SYSTEM_EVENT_FAULT_CODE:
                case EnumCommandType.EEP2_SYSTEM_EVENT_STATUS_Error:
                case EnumCommandType.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
                case EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_LOW:
                    {
                        break;
                    }
                // The ignition events write into txtIgnitionOn and txtIgnitionOff, which the
                // string-settings part 4 replies also fill.
                case EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_ON:
                    {
                        EVENTCFG ec = Program.bytesToEventCFG(data);
                        EventCFGToControls(ec, this.txtIgnitionOn
                            , this.chkIgnitionOn1
                            , this.chkIgnitionOn2
                            , this.chkIgnitionOn3
                            , this.chkGPRSIgnitionOn, null, this.chkBuzzerIgnitionOn, null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_OFF:
                    {
                        EVENTCFG ec = Program.bytesToEventCFG(data);
                        EventCFGToControls(ec, this.txtIgnitionOff
                        , this.chkIgnitionOff1
                        , this.chkIgnitionOff2
                        , this.chkIgnitionOff3
                        , this.chkGPRSIgnitionOff, null, this.chkBuzzerIgnitionOff, null, null, null);
                        break;
                    }
                case EnumCommandType.EEP2_SYSTEM_EVENT_START:
                case EnumCommandType.EEP2_SYSTEM_EVENT_STOP:
                    {
                        break;
                    }
                #endregion

                #region
                case EnumCommandType.EEP2_MOVE_CHECK_IGNITION:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_CHECK_IGNITION_EN:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SET_CAR_PARA:
                case EnumCommandType.EEP2_CAR_VIN_NO:
                case EnumCommandType.EEP2_CAR_LABLE:
                case EnumCommandType.EEP2_CAR_DRIVER_NAME:
                case EnumCommandType.EEP2_CAR_DRIVING_LICENSE_NO:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SPEEDD_SOURCE_SELECT:
                case EnumCommandType.EEP2_TRIGGER_MODE:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_VAR_GPRS_UPLOAD_TIMES:
                    {
                        // 0 selects the first list entry and any other count is written as text,
                        // the same rule as in the bulk GPRS reply.
                        UInt16 num1 = System.BitConverter.ToUInt16(data, 0);
                        if (num1 == 0)
                            this.cmbGPRSReportTimes.SelectedIndex = 0;
                        else
                            this.cmbGPRSReportTimes.Text = num1.ToString();
                            break;
                    }
                case EnumCommandType.EEP2_VAR_SMS_TRACK_TIMES:
                    {
                        UInt16 num1 = System.BitConverter.ToUInt16(data, 0);
                        if (num1 == 0)
                            this.cmbSMSReportTimes.SelectedIndex = 0;
                        else
                            this.cmbSMSReportTimes.Text = num1.ToString();
                        break;
                    }
                case EnumCommandType.EEP2_SMS_TIMEZONE:
                    {
                        // This per-field SMS timezone is read as a 2-byte signed value, while the
                        // bulk main-settings reply reads it as 4 bytes. Bytes FB FF give -5.
                        this.numSMSTimeZone.Value = System.BitConverter.ToInt16(data, 0);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO1:
                    {
                        // SMS numbers 1..3 go to the three authorised-phone boxes, and numbers 4
                        // and 5 to the two monitor boxes. All are read as 16-byte strings.
                        this.txtAuthPhone1.Text = Program.bytesToStringEndWith0AndSharp(data,0,16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO2:
                    {
                        this.txtAuthPhone2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO3:
                    {
                        this.txtAuthPhone3.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO4:
                    {
                        this.txtMonitorNO1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO5:
                    {
                        this.txtMonitorNO2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO6:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO7:
                    {
                        break;
                    }
                case EnumCommandType.EEP2_SMS_NO8:
                    {
                        break;
                    }
                // EEP2_CUSTOM_DEFAULT shares the default case, so it and any command type not
                // listed above change nothing.
                case EnumCommandType.EEP2_CUSTOM_DEFAULT:
                #endregion
                default:
                    {
                        break;
                    }
            }//end switch

            // The sync-complete message is shown only when a port object exists and its command
            // list count is exactly 1 at this point. With a count of 0 or more than 1 the status
            // bar is left as it is.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                {
                    showInfoInStatus(DorriLia.Resources.Message.SyncComplete);
                }
            }//end if (Program.g_ClsDorriLiaCOM != null)
            // Cleared only here, after both the switch and the status check have run.
            _readingdata = false;
        }
    }
}
