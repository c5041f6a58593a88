/*
 * Decodes setting blocks read back from a tracker over the serial link and copies them into this
 * form's controls and into the shared Program-level settings (geofences, GPRS, buzzer, SMS and
 * photo flags). ReadDataResponsed is the entry point: when called off the UI thread it re-runs
 * itself through Invoke, so every control update happens on the UI thread. It then chooses a fixed
 * byte layout by command type and slices the payload at fixed offsets, often after checking a
 * minimum length. For the flag blocks it first replaces or fills a Program global and then calls a
 * loader that copies that global into checkboxes, so the global has to be written before its
 * loader runs. The _readingdata flag is raised for the whole dispatch, and a sync-complete message
 * is shown when one command remains in the pending list.
 */
using System;
using System.Windows.Forms;
using System.Text;

using DorriLia.Resources;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// 加载行车记录仪GPRS设置
        /// </summary>
        private void loadOBDGPRSAuth()
        {
            // Copies the OBD alarm flags from Program.g_GPRSAuth onto the GPRS-tab checkboxes. It
            // is called right after READ_OBD_GPRS_AUTH fills that global, so the boxes reflect the
            // device only if the decode ran first. Setting Checked to a new value raises each
            // box's CheckedChanged event.
            _chkGPRSSlowDownAcc.Checked = Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm;
            _chkGPRSHardAcc.Checked = Program.g_GPRSAuth.Hard_Acceleration_Alarm;

            _chkGPRSEngineOverRPM.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM;
            _chkGPRSEngineOverRPMBack.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM_Back;

            _chkGPRSParkingNotTurnOff.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm;
            _chkGPRSParkingNotTurnOffBack.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back;

            _chkGPRSFatigueDriving.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm;
            _chkGPRSFatigueDrivingBack.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back;

            _chkGPRSCoolantTemperature.Checked = Program.g_GPRSAuth.Coolant_Temperature_Alarm;

            _chkGPRSSpeedingBack.Checked = Program.g_GPRSAuth.Speeding_Alarm_Back;

            _chkGPRSMaintenanceReminder.Checked = Program.g_GPRSAuth.Maintenance_Reminder;

            _chkGPRSFaultAlarm.Checked = Program.g_GPRSAuth.Fault_Alarm;
            _chkGPRSDiagnostic.Checked = Program.g_GPRSAuth.Diagnostic_Alarm;
            _chkGPRSReadyState.Checked = Program.g_GPRSAuth.Ready_State_Alarm;
            _chkGPRSLowFuel.Checked = Program.g_GPRSAuth.Low_Fuel_Alarm;
            _chkGPRSIgnitionOn.Checked = Program.g_GPRSAuth.Ignition_On;
            _chkGPRSIgnitionOff.Checked = Program.g_GPRSAuth.Ignition_Off;
            _chkGPRSStarting.Checked = Program.g_GPRSAuth.Starting;
           
            // The Stop checkbox is driven by the Parking flag of the shared auth object.
            _chkGPRSStop.Checked = Program.g_GPRSAuth.Parking;
        }

        /// <summary>
        /// 加载行车记录仪蜂鸣器设置
        /// </summary>
        private void loadOBDBuzzerAuth()
        {
            // Copies the buzzer flags from Program.g_BuzzerAuth onto the buzzer checkboxes, and is
            // called after READ_OBD_BUZZER_AUTH decodes the device block into that global. The
            // first group holds the general tracker events; the underscored boxes further down
            // hold the OBD alarm set.
            chkBuzzerSOSAlarm.Checked = Program.g_BuzzerAuth.SOS_Enable;
            chkBuzzerPowerLowAlarm.Checked = Program.g_BuzzerAuth.Low_Battery_Enable;
            chkBuzzerSpeedingAlarm.Checked = Program.g_BuzzerAuth.Speeding_Enable;
            chkBuzzerEnterBlindAlarm.Checked = Program.g_BuzzerAuth.No_GPS_Signal_Enable;
            chkBuzzerExitBlindAlarm.Checked = Program.g_BuzzerAuth.Get_GPS_Signal_Enable;
            chkBuzzerEnterSleepAlarm.Checked = Program.g_BuzzerAuth.Enter_Sleep_Enable;
            chkBuzzerExitSleepAlarm.Checked = Program.g_BuzzerAuth.Exit_Sleep_Enable;
            chkBuzzerDistanceReport.Checked = Program.g_BuzzerAuth.Distance_Interval_Report_Enable;
            chkBuzzerRebootReport.Checked = Program.g_BuzzerAuth.Device_Reboot_Enable;
            chkBuzzerHeartbeat.Checked = Program.g_BuzzerAuth.Heartbeat_Report_Enable;
            chkBuzzerHeadingChange.Checked = Program.g_BuzzerAuth.Heading_Change_Report_Enable;
            chkBuzzerEnterGeoFence.Checked = Program.g_BuzzerAuth.Enter_Geo_Fence_Enable;
            chkBuzzerExitGeoFence.Checked = Program.g_BuzzerAuth.Exit_Geo_Fence_Enable;
            chkBuzzerTowAlarm.Checked = Program.g_BuzzerAuth.Tow_Alarm_Enable;
            chkBuzzerLowExtPower.Checked = Program.g_BuzzerAuth.Low_External_Power_Enable;
            chkBuzzerExtPowerOn.Checked = Program.g_BuzzerAuth.External_Power_On_Enable;
            chkBuzzerExtPowerOff.Checked = Program.g_BuzzerAuth.External_Power_Off_Enable;
            // From here the flags match the OBD alarm set used by the GPRS loader above, so the
            // buzzer and GPRS tabs show the same list of events.
            _chkBuzzerSlowDownAcc.Checked = Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm;
            _chkBuzzerHardAcc.Checked = Program.g_BuzzerAuth.Hard_Acceleration_Alarm;
            _chkBuzzerEngineOverRPM.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM;
            _chkBuzzerEngineOverRPMBack.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back;
            _chkBuzzerParkingNotTurnOff.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm;
            _chkBuzzerParkingNotTurnOffBack.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back;
            _chkBuzzerFatigueDriving.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm;
            _chkBuzzerFatigueDrivingBack.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back;
            _chkBuzzerCoolantTemperature.Checked = Program.g_BuzzerAuth.Coolant_Temperature_Alarm;

            _chkBuzzerSpeedingAlarmBack.Checked = Program.g_BuzzerAuth.Speeding_Alarm_Back;
            _chkBuzzerMaintenanceReminder.Checked = Program.g_BuzzerAuth.Maintenance_Reminder;
            _chkBuzzerFaultAlarm.Checked = Program.g_BuzzerAuth.Fault_Alarm;
            _chkBuzzerDiagnostic.Checked = Program.g_BuzzerAuth.Diagnostic_Alarm;
            _chkBuzzerReadyState.Checked = Program.g_BuzzerAuth.Ready_State_Alarm;
            _chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.Low_Fuel_Alarm;
            _chkBuzzerIgnitionOn.Checked = Program.g_BuzzerAuth.Ignition_On;
            _chkBuzzerIgnitionOff.Checked = Program.g_BuzzerAuth.Ignition_Off;
            _chkBuzzerStarting.Checked = Program.g_BuzzerAuth.Starting;
            _chkBuzzerStop.Checked = Program.g_BuzzerAuth.Parking;
        }
        

        #region delegate
        /// <summary>
        /// Callback for each completed read; cmdtype selects the byte layout used to decode data.
        /// The marshalled call forwards all three arguments unchanged, so the UI-thread pass sees
        /// exactly what the serial side delivered.
        /// </summary>
        public void ReadDataResponsed(SerialPort.EnumCommandType cmdtype, ushort offset, byte[] data)  
        {
            // InvokeRequired is false only on the thread that owns the form. Any other thread goes
            // to the else branch, which re-enters this method on the UI thread.
            if (!this.InvokeRequired)
            {
                // Any response at all proves the link is live, so the tray text and icon switch to
                // the connected state before decoding.
                notifyIcon1.Text = Resources.WinFormResource.Connected;
                notifyIcon1.Icon = Properties.Resources.connected;

                // Stays true while the switch writes to controls and is cleared at the end. There
                // is no try/finally, so an exception inside a case skips the reset.
                _readingdata = true;

                switch (cmdtype)
                {
                    // Eight fence records of 16 bytes each give 8 × 16 = 128 bytes. A shorter
                    // payload skips the whole case and leaves both tables and g_GeoFence as they
                    // were.
                    case SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                        if (data.Length >= 128)
                        {
                            // Both tables are stripped of their dynamic fence rows and their
                            // RowCount is reset to the fixed header count before rebuilding.
                            // Without this, a repeated read would stack a second copy of every
                            // fence row.
                            removeDynamicPan(tabpanelSMSMain);
                            removeDynamicPan(tabpanGPRSAuth);

                            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
                            
                            // Each record holds longitude as Int32 at +0, latitude as Int32 at +4,
                            // radius as UInt32 at +8, a flag byte at +12 and another byte at +13.
                            // For i = 2 the record starts at 32, so longitude is read at 32,
                            // latitude at 36, radius at 40 and flags at 44. BitConverter uses the
                            // machine byte order, which is little-endian on x86/x64.
                            for (int i = 0; i < 8; i++)
                            {
                                int iLon = BitConverter.ToInt32(data, i * 16);
                                int iLat = BitConverter.ToInt32(data, i * 16 + 4);
                                // Coordinates are stored in millionths of a degree, so an iLat of
                                // 22543096 becomes 22.543096.
                                double d_lat = iLat / 1000000.0;
                                double d_lon = iLon / 1000000.0;

                                // Out-of-range values are forced to 0. If both coordinates end up
                                // as 0, the slot is treated as empty below.
                                if (d_lon > 180 || d_lon < -180)
                                    d_lon = 0.0d;

                                if (d_lat > 90 || d_lat < -90)
                                    d_lat = 0.0d;

                                string sLon = d_lon.ToString("##0.000000");
                                string sLat = d_lat.ToString("#0.000000");

                                uint radius = BitConverter.ToUInt32(data, i * 16 + 8);

                                // Bit 0 of the flag byte is the enter alarm and bit 1 the exit
                                // alarm. A byte of 0x03 sets both, and 0x02 sets OutAlarm only.
                                // Convert.ToBoolean returns true for any nonzero int.
                                byte btter = data[i * 16 + 12];
                                bool bInAlarm = Convert.ToBoolean(btter & 0x1);
                                bool bOutAlarm = Convert.ToBoolean(btter & 0x2);
                                bool bGPRS = Convert.ToBoolean(data[i * 16 + 13]);

                                // Each slot gets a fresh object, so any previous name or set-state
                                // is dropped. The name is cleared and marked non-Unicode because
                                // this block carries no name.
                                Program.g_GeoFence[i] = new DataStructure.ClsGeoFence();
                                Program.g_GeoFence[i].Latitude = d_lat;
                                Program.g_GeoFence[i].Longitude = d_lon;
                                Program.g_GeoFence[i].InAlarm = bInAlarm;
                                Program.g_GeoFence[i].OutAlarm = bOutAlarm;
                                Program.g_GeoFence[i].isUnicodeName = false;
                                Program.g_GeoFence[i].Radius = radius;
                                Program.g_GeoFence[i].GeoFenceName = "";

                                // A slot counts as defined when either coordinate is nonzero. Only
                                // such slots get a row in both tables and have inSetSMS/inSetGPRS
                                // set to true. A fence at exactly 0,0, or one whose coordinates
                                // were clamped to 0, is treated as unset.
                                if (d_lon != 0.0d || d_lat != 0.0d)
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
                            // The add-new button is appended after the fence rows in each table,
                            // so it ends up below the last restored fence.
                            addAddNewButtonToSMSTable(tabpanelSMSMain);

                            addAddNewButtonToSMSTable(tabpanGPRSAuth);
                        }
                        break;

                    case SerialPort.EnumCommandType.READ_ALL_GPRS_SETTINGS:
                        // The GPRS block is 209 bytes: a mode byte at 0, three UInt16 values at 1,
                        // 3 and 5, then fixed-width text slots for APN (7, 32 bytes), user (39,
                        // 32), password (71, 32), IMEI (103, 16), a 16-byte slot at 119, domain 1
                        // (135, 32), port 1 (167, 5), domain 2 (172, 32) and port 2 (204, 5). The
                        // last slot ends at 204 + 5 = 209.
                        if (data.Length >= 209)
                        {
                            byte data0 = data[0];
                            ushort data1 = BitConverter.ToUInt16(data, 1);
                            ushort data2 = BitConverter.ToUInt16(data, 3);
                            ushort data3 = BitConverter.ToUInt16(data, 5);

                            // Each text value is a fixed-width slot decoded by the shared helper,
                            // with the slot width passed explicitly.
                            string data4 = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                            string data5 = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
                            string data6 = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
                            string data7 = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
                            string data8 = Program.bytesToStringEndWith0AndSharp(data, 119, 16);
                            string data9 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
                            string data10 = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
                            string data11 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
                            string data12 = Program.bytesToStringEndWith0AndSharp(data, 204, 5);

                            // Mode byte 0 selects Close and 1 selects TCP; any other value selects
                            // UDP.
                            if (data0 == 0x00)
                                this.radClose.Checked = true;
                            else if (data0 == 0x01)
                                this.radTCP.Checked = true;
                            else
                                this.radUDP.Checked = true;

                            // A report count of 0 selects the combo's first item. Any other count
                            // is written as text, so 5 becomes "5".
                            if (data1 == 0)
                                cmbGPRSReportTimes.SelectedIndex = 0;
                            else
                                cmbGPRSReportTimes.Text = data1.ToString();

                            // NumericUpDown.Value throws ArgumentOutOfRangeException when the
                            // value lies outside the control's Minimum–Maximum range, so a device
                            // value beyond the designer limits raises an exception here.
                            numGPRSInterval.Value = data2;
                            txtAPN.Text = data4;
                            txtAPNUsername.Text = data5;
                            txtAPNPassword.Text = data6;
                            txtIMEI.Text = data7;
                            txtIPDomain1.Text = data9;
                            txtIPDomain2.Text = data11;
                            // Ports arrive as 5-character text and are written to the numeric
                            // controls' Text rather than Value.
                            numPort1.Text = data10;
                            numPort2.Text = data12;

                        }
                        break;

                    case SerialPort.EnumCommandType.READ_ALL_MAIN_SETTINGS:
                        // The main settings block needs at least 46 bytes, because the last field
                        // read is the byte at offset 45. Other fields include the time zone Int32
                        // at 0, the distance UInt32 at 12, UInt16 values at 16–25, the tow seconds
                        // at 30, the mode and switch bytes at 36, 38 and 39, and a second Int32
                        // time zone at 41–44.
                        if (data.Length >= 46)
                        {
                            int lTimeZone = BitConverter.ToInt32(data, 0);
                            uint lIntervalDistance = BitConverter.ToUInt32(data, 12);
                            ushort adjacentHeading = BitConverter.ToUInt16(data, 16);
                            ushort maxSpeed = BitConverter.ToUInt16(data, 18);
                            // The over-speed time is held in tenths, so a raw 25 becomes 2.5f.
                            float overSpeedTime = Convert.ToSingle(BitConverter.ToUInt16(data, 20)) / 10.0f;
                            ushort heartbeatInterval = BitConverter.ToUInt16(data, 22);
                            ushort intervalTime = BitConverter.ToUInt16(data, 24);

                            byte sleepMode = data[36];
                            byte ledOnOff = data[38];
                            byte buzzerOnOff = data[39];

                            int GprsTimeZone = BitConverter.ToInt32(data, 41);

                            byte MagneticTime = data[45];

                            // The tow delay is a single byte at offset 30, giving a range of
                            // 0–255.
                            numTowSeconds.Value = data[30];

                            numSMSTimeZone.Value = lTimeZone;
                            // One device distance value feeds both the SMS and GPRS distance
                            // controls, and one max-speed value feeds both speed controls, so the
                            // two tabs always show the same numbers after a read.
                            numSMSDistanceInterval.Value = lIntervalDistance;
                            numGPRSDistance.Value = lIntervalDistance;
                            numGPRSHeadingChange.Value = adjacentHeading;
                            numSMSMaxSpeed.Value = maxSpeed;
                            numGPRSMaxSpeed.Value = maxSpeed;
                            numGPRSHeartbeatInterval.Value = heartbeatInterval;
                            numLogInterval.Value = intervalTime;

                            // Sleep modes 0, 1 and 2 pick a radio button. Any other value leaves
                            // the previous selection unchanged.
                            if (0 == sleepMode)
                                radNoSleep.Checked = true;
                            else if (1 == sleepMode)
                                radNormalSleep.Checked = true;
                            else if (2 == sleepMode)
                                radDeepSleep.Checked = true;

                            // These checkboxes mean "off", so a nonzero byte checks them.
                            chkLEDOff.Checked = Convert.ToBoolean(ledOnOff);
                            chkBuzzerOff.Checked = Convert.ToBoolean(buzzerOnOff);
                            numGPRSTimezone.Value = GprsTimeZone;
                        }
                        break;

                    case SerialPort.EnumCommandType.READ_ALL_SMS_SETTINGS:

                        // The SMS block needs 36 bytes: a password slot at 0 (4 bytes), the track
                        // number at 16 (16 bytes), and UInt16 values at 32 and 34. The last field
                        // ends at 34 + 2 = 36.
                        if (data.Length >= 36)
                        {
                            string password = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            string trackSMS = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            ushort timeInterval = BitConverter.ToUInt16(data, 32);
                            ushort lTimes = BitConverter.ToUInt16(data, 34);

                            txtSMSPassword.Text = password;
                            txtSMSTrackNO.Text = trackSMS;
                            numSMSInterval.Value = timeInterval;

                            // This follows the same rule as the GPRS report count: 0 selects the
                            // first item, and any other value becomes its decimal text.
                            if (lTimes == 0)
                                cmbSMSReportTimes.SelectedIndex = 0;
                            else
                                cmbSMSReportTimes.Text = lTimes.ToString();
                        }
                        break;

                    // This case has no length guard, so the decode relies on the payload reaching
                    // the furthest slot read, 176 + 16 = 192 bytes. All slots are 16 bytes wide,
                    // and only the SOS text reaches the UI.
                    case SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART1:
                    {
                        string sos = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string powerLow = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string speeding = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string enterGpsBlind = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string exitGpsBlind = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string enterSleep = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string exitSleep = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string distanceInterval = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string deviceReboot = Program.bytesToStringEndWith0AndSharp(data, 176, 16);

                        txtSOSAlarm.Text = sos;
                        break;
                    }

                    // This part uses 16-byte slots up to offset 240, so the payload must reach 256
                    // bytes. Eleven of the decoded slots go to text boxes; the one at offset 64
                    // fills the low-power box.
                    case SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART2:
                    {
                        string drag = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string powerLow = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string lowExternalPower = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string speeding = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string enterGeoFence = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        string exitGeoFence = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string externalPowerOn = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string externalPowerOff = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string enterGpsBlind = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                        string exitGpsBlind = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                        string enterSleep = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                        string exitSleep = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                        string powerRestore = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

                        txtLowExtPower.Text = lowExternalPower;
                        txtExtPowerOn.Text = externalPowerOn;
                        txtExtPowerOff.Text = externalPowerOff;
                        txtPowerLow.Text = powerLow;
                        txtSpeedAlarm.Text = speeding;
                        txtEnterGeoFence.Text = enterGeoFence;
                        txtExitGeoFence.Text = exitGeoFence;
                        txtEnterGPSBlind.Text = enterGpsBlind;
                        txtExitGPSBlind.Text = exitGpsBlind;
                        txtEnterSleep.Text = enterSleep;
                        txtExitSleep.Text = exitSleep;

                        break;
                    }
                    // The slots here are 16 bytes each. The slot at 64 goes to txtDistance, the
                    // slot at 0 to txtReboot, and the slot at 112 to txtTowAlarm.
                    case SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART3:
                        {
                            string speedConfigure = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                            string engineOverRPM = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            string engineOverMaxRPM = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                            string paringOverRPM = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                            string distanceInterval = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                            string deviceReboot = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                            string engineDisconnection = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                            string towAlarm = Program.bytesToStringEndWith0AndSharp(data, 112, 16);

                            txtDistance.Text = distanceInterval;
                            txtReboot.Text = speedConfigure;
                            txtTowAlarm.Text = towAlarm;

                            break;
                        }
                    // The Unicode parts decode 16-byte slots as big-endian UTF-16, which gives 8
                    // characters per slot. GetString does not trim trailing zero bytes, so they
                    // remain as '\0' characters in the text. A slot that runs past the array end
                    // makes GetString throw ArgumentOutOfRangeException.
                    case SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                        {
                            string sos = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                            string powerLow = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                            string speeding = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                            string enterGpsBlind = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                            string exitGpsBlind = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                            string enterSleep = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                            string exitSleep = Encoding.BigEndianUnicode.GetString(data, 144, 16);

                            txtSOSAlarm.Text = sos;
                            break;
                        }

                    // This layout is offset by 16 bytes from the ASCII part 2: low power is read
                    // at 96 here instead of 64. The last slot read, at 240, ends at 256.
                    case SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                        {
                            string drag = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                            string exBattery = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                            string powerCut = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                            string powerLow = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                            string lowExternalPower = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                            string speeding = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                            string enterGeoFence = Encoding.BigEndianUnicode.GetString(data, 144, 16);
                            string exitGeoFence = Encoding.BigEndianUnicode.GetString(data, 160, 16);
                            string externalPowerOn = Encoding.BigEndianUnicode.GetString(data, 176, 16);
                            string externalPowerOff = Encoding.BigEndianUnicode.GetString(data, 192, 16);
                            string enterGpsBlind = Encoding.BigEndianUnicode.GetString(data, 208, 16);
                            string exitGpsBlind = Encoding.BigEndianUnicode.GetString(data, 224, 16);
                            string enterSleep = Encoding.BigEndianUnicode.GetString(data, 240, 16);

                            txtLowExtPower.Text = lowExternalPower;
                            txtExtPowerOn.Text = externalPowerOn;
                            txtExtPowerOff.Text = externalPowerOff;
                            txtPowerLow.Text = powerLow;
                            txtSpeedAlarm.Text = speeding;
                            txtEnterGeoFence.Text = enterGeoFence;
                            txtExitGeoFence.Text = exitGeoFence;
                            txtEnterGPSBlind.Text = enterGpsBlind;
                            txtExitGPSBlind.Text = exitGpsBlind;
                            txtEnterSleep.Text = enterSleep;

                            break;
                        }
                    // This mapping sends the slot at 96 to txtDistance, the slot at 32 to
                    // txtReboot, the slot at 0 to txtExitSleep, and the slot at 144 to
                    // txtTowAlarm.
                    case SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                        {
                            string speedConfigure = Encoding.BigEndianUnicode.GetString(data, 0, 16);
                            string engineOverRPM = Encoding.BigEndianUnicode.GetString(data, 16, 16);
                            string engineOverMaxRPM = Encoding.BigEndianUnicode.GetString(data, 32, 16);
                            string paringOverRPM = Encoding.BigEndianUnicode.GetString(data, 48, 16);
                            string distanceInterval = Encoding.BigEndianUnicode.GetString(data, 64, 16);
                            string deviceReboot = Encoding.BigEndianUnicode.GetString(data, 80, 16);
                            string engineDisconnection = Encoding.BigEndianUnicode.GetString(data, 96, 16);
                            string towAlarm = Encoding.BigEndianUnicode.GetString(data, 112, 16);
                            string reserved1 = Encoding.BigEndianUnicode.GetString(data, 128, 16);
                            string reserved2 = Encoding.BigEndianUnicode.GetString(data, 144, 16);

                            txtDistance.Text = engineDisconnection;
                            txtReboot.Text = engineOverMaxRPM;
                            txtExitSleep.Text = speedConfigure;
                            txtTowAlarm.Text = reserved2;

                            break;
                        }
                        
                    // The decoded object replaces g_GPRSAuth wholesale before loadGPRSAuth copies
                    // it to the checkboxes. Reversing the two lines would show the previous flags.
                    case SerialPort.EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                        Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                        loadGPRSAuth();
                        break;
                    
                    // The photo flags are decoded with the GPRS auth helper and only stored; no
                    // control is updated.
                    case SerialPort.EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                        Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
                        break;

                    // The name occupies 32 bytes of little-endian UTF-16, which is 16 characters.
                    // If the first two bytes are both 0 or both 0xFF, the name is treated as
                    // empty.
                    case SerialPort.EnumCommandType.READ_EXT_TRACKER_NAME:
                        if (data.Length >= 32)
                        {
                            string strName = "";
                            if ((data[0] == 0 || data[0] == 0xFF) && data[1] == data[0])
                                strName = "";
                            else
                                strName = Encoding.Unicode.GetString(data, 0, 32);

                            txtTrackerName.Text = strName;
                            // The name is saved under the IMEI currently in txtIMEI, which
                            // READ_ALL_GPRS_SETTINGS fills. If that response has not arrived yet,
                            // the name is saved under whatever the box holds.
                            Program.g_DataBase.saveTrackerNameCarType(txtIMEI.Text, strName, _vehicletype);
                        }
                        break;

                    // The block holds four 32-byte records: bytes 0–15 are the phone number and
                    // bytes 16–27 are 12 bytes of auth flags. For i = 2 the phone is read at 64–79
                    // and the flags at 80–91.
                    case SerialPort.EnumCommandType.READ_SMS_AUTH_SETTINGS:

                        if (data.Length >= 128)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                int index = i * 32;
                                // The helper's result replaces the array element, so the phone
                                // number must be assigned afterwards. Setting it first would lose
                                // it when the element is overwritten.
                                Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
                                Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);

                            }

                            // Only the first three entries are shown in the SMS auth rows; the
                            // fourth entry's phone number fills the first monitor box.
                            for (int i=0; i<3; i++)
                            {
                                loadSMSAuth(i);
                            }

                            txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                        }
                        break;

                    // The listening numbers use the same 32-byte record layout but are stored in
                    // g_SMSAuth slots 4–7, so they never overwrite the auth entries in slots 0–3.
                    // Only slot 4's number is shown.
                    case SerialPort.EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                        if (data.Length >= 128)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                Program.g_SMSAuth[4 + i] = new DataStructure.ClsAuthConfig();
                                int index = i * 32;
                                Program.g_SMSAuth[4+i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
                                Program.g_SMSAuth[4+i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);

                            }
                            txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                        }
                        break;

                    case SerialPort.EnumCommandType.READ_OBD_VIN:
                        {
                            // The VIN comes from a 32-byte slot, and trailing '?' characters are
                            // trimmed off the end.
                            string strVIN = Program.bytesToStringEndWith0AndSharp(data, 0, 32).TrimEnd(new char[] { '?' });
                            txtVIN.Text = strVIN;
                        }
                        break;
                        
                    // Four 16-byte OBD records fill g_SMSAuth[0..3]. Each element is passed by
                    // ref, so the helper can fill it in place or replace it, and the phone numbers
                    // set by READ_SMS_AUTH_SETTINGS survive only if it fills in place. The first
                    // three entries are then shown.
                    case SerialPort.EnumCommandType.READ_OBD_SMS_AUTH:

                        if (data.Length >= 64)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                int index = i * 16;
                                Program.bytesToOBDAuth(ref Program.g_SMSAuth[i], Program.subBytes(data, index, 16));
                            }

                            for (int i = 0; i < 3; i++)
                            {
                                loadOBDSMSAuth(i);
                            }
                        }
                        break;

                    // The payload is passed whole, with no length guard. The helper writes into
                    // g_GPRSAuth through ref, and the loader then copies that global to the OBD
                    // GPRS checkboxes.
                    case SerialPort.EnumCommandType.READ_OBD_GPRS_AUTH:
                        Program.bytesToOBDAuth(ref Program.g_GPRSAuth, data);
                        loadOBDGPRSAuth();
                        break;

                    // Same pattern for the buzzer block: decode into the global by ref first, then
                    // refresh the checkboxes from it.
                    case SerialPort.EnumCommandType.READ_OBD_BUZZER_AUTH:
                        Program.bytesToOBDBuzzerAuth(ref Program.g_BuzzerAuth, data);
                        loadOBDBuzzerAuth();
                        break;

                    // Both OBD settings parts are handed whole to their own decoders, which own
                    // the byte layout.
                    case SerialPort.EnumCommandType.READ_OBD_SETTINGS_PART1:   
                        {
                           setOBDPart1(data);
                            break;
                        }

                    case SerialPort.EnumCommandType.READ_OBD_SETTINGS_PART2:
                        {
                            setOBDPart2(data);
                            break;
                        }
                    // Nineteen 16-byte text slots run from offset 0 to 288, so the payload must
                    // reach 304 bytes, and each slot maps to one OBD message box.
                    case SerialPort.EnumCommandType.READ_OBD_SMS_STRING:
                        {
                            _txtSlowDownAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                            _txtHardAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            _txtEngineOverRPM.Text = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                            _txtEngineOverRPMBack.Text = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                            _txtParkingNotTurnOff.Text = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                            _txtParkingNotTurnOffBack.Text = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                            _txtFatigueDriving.Text = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                            _txtFatigueDrivingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                            _txtCoolantTemperature.Text = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                            _txtSpeedingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                            _txtMaintenanceReminder.Text = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                            _txtFaultAlarm.Text = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                            _txtReadyState.Text = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                            _txtDiagnostic.Text = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                            _txtLowFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                            _txtIgnitionOn.Text = Program.bytesToStringEndWith0AndSharp(data, 240, 16);
                            _txtIgnitionOff.Text = Program.bytesToStringEndWith0AndSharp(data, 256, 16);
                            _txtStarting.Text = Program.bytesToStringEndWith0AndSharp(data, 272, 16);
                            _txtStop.Text = Program.bytesToStringEndWith0AndSharp(data, 288, 16);
                            break;
                        }
                    case SerialPort.EnumCommandType.READ_SMS_PASSWORD:

                        break;

                    case SerialPort.EnumCommandType.READ_SMS_TIME_INTERVAL:

                        break;

                    case SerialPort.EnumCommandType.READ_DISTENCE_INTERVAL:

                        break;                    

                    case SerialPort.EnumCommandType.READ_SMS_DISTANCE_PHONE_SETTINGS:

                        break;

                    case SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART4:
                        break;

                    case SerialPort.EnumCommandType.READ_GEOFENCE_ADDRESS_NAME:
                        break;

                    case SerialPort.EnumCommandType.READ_EXT_WITHOUT_PARAM:
                        break;

                    case SerialPort.EnumCommandType.READ_EXT_OLD_WITHOUT_PARAM:
                        break;

                    case SerialPort.EnumCommandType.READ_EXT_LOG:
                        break;

                    case SerialPort.EnumCommandType.READ_EXT_SETTINGS:
                        break;

                    case SerialPort.EnumCommandType.READ_OBD_CN_SMS_STRING:
                        break;
                }

                // This runs after every command type, including those the switch ignores. When
                // exactly one command is left in the pending list, the status bar reports that
                // sync is complete; with no COM object, the check is skipped.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                    {
                        showInfoInStatus(Resources.Message.SyncComplete);
                    }
                }

                _readingdata = false;
            }
            else
            {
                // Invoke runs this same method on the UI thread with the same arguments and blocks
                // the calling thread until it returns. On that pass InvokeRequired is false, so
                // the decoding branch runs, and an exception thrown there propagates back through
                // Invoke to the caller.
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
            }
        }
        #endregion
    }
}
