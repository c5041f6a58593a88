/*
 * Decodes device replies into the main form's controls and shared settings, and queues
 * single-setting writes back to the device. ReadDataResponsed picks a byte layout by command type
 * and fills the global geofence and auth arrays and the text boxes, numeric boxes, radios and
 * check boxes. WriteDataResponsed, DeleteDataResponsed and CommandStatus report results and
 * progress. Each of these re-invokes itself on the UI thread before it touches a control. Writes
 * go through checkAndSendCommand, which queues a command only when a device is connected and
 * ReadingPlused is true. The _readingdata flag is set while a reply fills controls, so the
 * CheckedChanged handlers don't send those values back as writes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorriLia.Resources;
using Message = DorriLia.Resources.Message;
using DorriLia.SerialPort;
using System.IO;
using DataStructure;
using System.Diagnostics;
using System.Reflection;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;

namespace DorriLia
{
    public partial class FrmMainMVT800Zalrotro : Form
    {
        /// <summary>
        /// The cmdtype value selects how data is laid out. Most cases first check a minimum length
        /// and skip the reply when data is shorter. On the UI thread the tray icon is switched to
        /// its connected text and icon first. From any other thread the method calls itself again
        /// through Invoke with the same three arguments and then returns, so no control is touched
        /// off the UI thread.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, UInt16 offset, byte[] data)
        {
            #region 切换到UI线程
            if (InvokeRequired == false)
            {
                notifyIcon1.Text = WinFormResource.Connected;
                notifyIcon1.Icon = Properties.Resources.connected;
            }
            else
            {
                // Invoke is synchronous, so the calling thread waits here until the UI thread has
                // finished handling the whole reply.
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
                return;
            }
            #endregion

            // This stays true while the switch fills controls. The LED, buzzer and sleep handlers
            // check it, so the CheckedChanged events raised here queue no writes. It is set back
            // to false at the end of the method.
            _readingdata = true;
            switch (cmdtype)
            {
                // A geofence reply holds eight 16-byte records, 128 bytes in all. Each record has
                // longitude as an Int32 at offset 0 and latitude at 4, both in millionths of a
                // degree, the radius as a UInt32 at 8, alarm bits at 12 and a further byte at 13.
                case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
                    if (data.Length >= 128)
                    {
                        // Both tables go back to their fixed row counts before the fences from
                        // this reply are added, so the rows built here are the only dynamic rows.
                        removeDynamicPan(tabpanelSMSMain);
                        removeDynamicPan(tabpanGPRSAuth);
                        tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                        tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;

                        for (int i = 0; i < 8; i++)
                        {
                            // The record for slot i starts at i*16, so slot 3 begins at byte 48. A
                            // raw longitude of 121473700 becomes 121.4737, which formats as
                            // "121.473700".
                            int intlon = BitConverter.ToInt32(data, i * 16);
                            int intlat = BitConverter.ToInt32(data, i * 16 + 4);
                            double lon = (double)intlon / 1000000.0;
                            double lat = (double)intlat / 1000000.0;
                            // A coordinate outside ±180 or ±90 is forced to 0. A raw 200000000
                            // gives 200.0, which becomes 0 here.
                            if (Math.Abs(lon) > 180) lon = 0;
                            if (Math.Abs(lat) > 90) lat = 0;
                            string slon = lon.ToString("##0.000000");
                            string slat = lat.ToString("#0.000000");
                            UInt32 radius = BitConverter.ToUInt32(data, i * 16 + 8);
                            byte alarmbits = data[i * 16 + 12];
                            // Bit 0 is the enter alarm and bit 1 the exit alarm. A byte of 0x03
                            // sets both, and 0x02 sets only the exit alarm.
                            bool inAlarm = System.Convert.ToBoolean(alarmbits & 0x01);
                            bool outalram = System.Convert.ToBoolean(alarmbits & 0x02);
                            bool parkAlarm = System.Convert.ToBoolean(data[i * 16 + 13]);

                            // Each slot gets a new ClsGeoFence with an empty, non-Unicode name,
                            // replacing whatever object the slot held before.
                            Program.g_GeoFence[i] = new DataStructure.ClsGeoFence();
                            Program.g_GeoFence[i].Latitude = lat;
                            Program.g_GeoFence[i].Longitude = lon;
                            Program.g_GeoFence[i].InAlarm = inAlarm;
                            Program.g_GeoFence[i].OutAlarm = outalram;
                            Program.g_GeoFence[i].isUnicodeName = false;
                            Program.g_GeoFence[i].Radius = radius;
                            Program.g_GeoFence[i].GeoFenceName = "";
                            // A slot counts as used when either coordinate is nonzero. For
                            // example, lon 0 and lat 31.2 is still added to both tables and marked
                            // in both sets. Only 0,0, which includes out-of-range values forced to
                            // 0, marks the slot as unused for SMS and GPRS.
                            if (lon != 0 || lat != 0)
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
                        // The add button is placed once per table, after all eight slots have been
                        // handled.
                        addAddNewButtonToSMSTable(tabpanelSMSMain);
                        addAddNewButtonToSMSTable(tabpanGPRSAuth);
                    }
                    break;
                // GPRS settings need 209 bytes. Byte 0 is the mode, the UInt16 values at 1, 3 and
                // 5 are the report limit, the interval and the engine-off interval, and
                // fixed-width text fields follow from offset 7. Tracing the offsets: APN 7–38,
                // user 39–70, password 71–102, IMEI 103–118, then 16 bytes at 119, IP 1 at
                // 135–166, port 1 at 167–171, IP 2 at 172–203, port 2 at 204–208. The last byte
                // read is 208, which is why 209 bytes are needed.
                case EnumCommandType.READ_ALL_GPRS_SETTINGS:
                    if (data.Length >= 209)
                    {
                        byte mode = data[0];
                        UInt16 reportlimit = BitConverter.ToUInt16(data, 1);
                        UInt16 GPRSinterval = BitConverter.ToUInt16(data, 3);
                        UInt16 EngineOffInterval = BitConverter.ToUInt16(data, 5);
                        string strAPN = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
                        string strAPNusername = Program.bytesToStringEndWith0AndSharp(data, 7 + 32, 32);
                        string strAPNpassword = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 2, 32);
                        string strIMEI = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 3, 16);
                        string strDLProfix = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 3 + 16, 16);
                        string strIPDomain1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 4, 32);
                        string strPort1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 5, 5);
                        string strIPDomain2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 5 + 5, 32);
                        string strPort2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 * 6 + 5, 5);

                        // Mode 0 selects Close and 1 selects TCP. Any other value, not only 2,
                        // selects UDP.
                        if (mode == 0)
                            radClose.Checked = true;
                        else if (mode == 1)
                            radTCP.Checked = true;
                        else
                            radUDP.Checked = true;

                        // A limit of 0 selects the combo's first entry. Any other value is written
                        // as text, so 5 shows as "5".
                        if (reportlimit == 0)
                            cmbGPRSReportTimes.SelectedIndex = 0;
                        else
                            cmbGPRSReportTimes.Text = reportlimit.ToString();
                        // NumericUpDown.Value throws if the value lies outside the control's
                        // Minimum and Maximum, so these raw values must fit the ranges set on the
                        // controls.
                        numGPRSInterval.Value = GPRSinterval;
                        numEngineOffInterval.Value = EngineOffInterval;
                        txtAPN.Text = strAPN;
                        txtAPNUsername.Text = strAPNusername;
                        txtAPNPassword.Text = strAPNpassword;
                        txtIMEI.Text = strIMEI;
                        txtIPDomain1.Text = strIPDomain1;
                        txtIPDomain2.Text = strIPDomain2;
                        numPort1.Text = strPort1;
                        numPort2.Text = strPort2;
                    }

                    break;
                // Main settings need at least 80 bytes. The time zone is an Int32 at 0, the
                // distance a UInt32 at 12, heading change at 16, max speed at 18, heartbeat at 22
                // and log interval at 24 (all UInt16). Single bytes follow: tow seconds at 30,
                // sleep at 36, LED at 38, buzzer at 39, then the GPRS time zone as an Int32 at 41
                // and engine check at 45. Byte 117 is read only when the reply is longer than 117
                // bytes, and 0 is used otherwise.
                case EnumCommandType.READ_ALL_MAIN_SETTINGS:
                    if (data.Length >= 80)
                    {
                        int iTimeZone = BitConverter.ToInt32(data, 00);
                        UInt32 iUARTMessageOut = BitConverter.ToUInt32(data, 12);
                        UInt16 iMaxSpeed = BitConverter.ToUInt16(data, 18);
                        UInt16 iHeadingChange = BitConverter.ToUInt16(data, 16);
                        float fSpeedCalibration = (Convert.ToSingle(BitConverter.ToUInt16(data, 20))) / 10;
                        UInt16 iGPRSHeartbeatInterval = BitConverter.ToUInt16(data, 22);
                        UInt16 iDorriLiaInterval = BitConverter.ToUInt16(data, 24);
                        numTowSeconds.Value = data[30];
                        byte iSleep = data[36];
                        byte iLedOff = data[38];
                        byte iBuzzerOff = data[39];
                      
                        var iGPRSTimeZone = BitConverter.ToInt32(data, 41);
                        byte iEngineCheck = data[45];
                        byte iEnableJamer = data[72];
                        byte iUserTransferType = data.Length > 117 ? data[117] : (byte)0;

                        numSMSTimeZone.Value = iTimeZone;
                        // The one distance value at offset 12 fills both the SMS and the GPRS
                        // distance controls, and the max speed at 18 likewise fills both speed
                        // controls.
                        numSMSDistanceInterval.Value = iUARTMessageOut;
                        numGPRSDistance.Value = iUARTMessageOut;
                        // Heading change is clamped to the control's Maximum. If that Maximum were
                        // 180, a raw 200 would show as 180 instead of throwing.
                        numGPRSHeadingChange.Value = iHeadingChange > numGPRSHeadingChange.Maximum ? numGPRSHeadingChange.Maximum : iHeadingChange;
                        numSMSMaxSpeed.Value = iMaxSpeed;
                        numGPRSMaxSpeed.Value = iMaxSpeed;
                        numGPRSHeartbeatInterval.Value = iGPRSHeartbeatInterval;
                        numLogInterval.Value = iDorriLiaInterval;

                        // Sleep values 0, 1 and 2 check the matching radio. Any other value leaves
                        // the current selection as it is. These are the same values sendWriteSleep
                        // writes.
                        if (iSleep == 0)
                            radNoSleep.Checked = true;
                        else if (iSleep == 1)
                            radNormalSleep.Checked = true;
                        else if (iSleep == 2)
                            radDeepSleep.Checked = true;

                        // Any nonzero byte checks the box and only 0 clears it. The same holds for
                        // the buzzer and engine-check bytes.
                        chkLEDOff.Checked = System.Convert.ToBoolean(iLedOff);

                        chkBuzzerOff.Checked = System.Convert.ToBoolean(iBuzzerOff);

                        numGPRSTimezone.Value = iGPRSTimeZone;
                        chkEngineCheck.Checked = System.Convert.ToBoolean(iEngineCheck);

                        #region OBD adjust speedometer

                        // The speedometer source and transfer coefficient are read only for this
                        // device type, and only when the reply reaches byte 88.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro && data.Length > 88)
                        {
                            byte speedometer = data[88];
                            // Values above 1 are clamped to 1, so SelectedIndex is always 0 or 1.
                            if (speedometer > 1) speedometer = 1;
                            cmbSpeedometer.SelectedIndex = speedometer;
                            // The coefficient is read as a UInt16 from bytes 59 and 60, below the
                            // 80-byte minimum already checked.
                            numVehicleTransferCoefficient.Value = BitConverter.ToUInt16(data, 59);
                        }

                        #endregion
                    }
                    break;
                // SMS settings need 36 bytes: a 4-byte password at 0, a 16-byte phone number at
                // 16, the interval as a UInt16 at 32 and the report limit at 34. A limit of 0
                // selects the first combo entry, the same rule the GPRS reply uses.
                case EnumCommandType.READ_ALL_SMS_SETTINGS:
                    if (data.Length >= 36)
                    {
                        string strPassword = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                        string strPhoneNO = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        UInt16 iInterval = BitConverter.ToUInt16(data, 32);
                        UInt16 iLimit = BitConverter.ToUInt16(data, 34);
                        txtSMSPassword.Text = strPassword;
                        txtSMSTrackNO.Text = strPhoneNO;
                        numSMSInterval.Value = iInterval;
                        if (iLimit == 0)
                            cmbSMSReportTimes.SelectedIndex = 0;
                        else
                            cmbSMSReportTimes.Text = iLimit.ToString();
                    }
                    break;
                // The text replies read 16-byte slots at fixed offsets through
                // bytesToStringEndWith0AndSharp. These cases have no length check before reading.
                case EnumCommandType.READ_STRING_SETTINGS_PART1:
                    string SOSAlarm = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                    string Input2Active = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                    string Input3Active = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                    string Input4Active = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                    string Input1Inactive = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                    string Input2Inactive = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                    string Input3Inactive = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                    string Input4Inactive = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                    string TowAlarm = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                    txtSOSAlarm.Text = SOSAlarm;
                    txtInput2Active.Text = Input2Active;
                    txtInput3Active.Text = Input3Active;
                    txtInput4Active.Text = Input4Active;
                    txtInput1Inactive.Text = Input2Inactive;
                    txtInput2Inactive.Text = Input3Inactive;
                    txtInput3Inactive.Text = Input4Inactive;
                    txtInput4Inactive.Text = TowAlarm;
                    break;
                // This is the same 16-byte slot layout as part 1, read from offset 0 up to 240.
                case EnumCommandType.READ_STRING_SETTINGS_PART2:
                    string LowExtPower = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                    string PowerLow = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                    string ExtPowerOn = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                    string ExtPowerOff = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                    string SpeedAlarm = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                    string EnterGeoFence = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                    string ExitGeoFence = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                    string EnterGPSblind = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                    string ExitGPSblind = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                    string EnterSleep = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                    string ExitSleep = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                    string RPMAlarm1 = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                    string RPMAlarm2 = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

                    txtLowExtPower.Text = ExtPowerOn;
                    txtExtPowerOn.Text = ExitGeoFence;
                    txtExtPowerOff.Text = EnterGPSblind;
                    txtGPSAntennaCut.Text = RPMAlarm2;
                    txtPowerLow.Text = PowerLow;
                    txtSpeedAlarm.Text = ExtPowerOff;
                    txtEnterGeoFence.Text = SpeedAlarm;
                    txtExitGeoFence.Text = EnterGeoFence;
                    txtEnterGPSBlind.Text = ExitGPSblind;
                    txtExitGPSBlind.Text = EnterSleep;
                    txtEnterSleep.Text = ExitSleep;
                    txtExitSleep.Text = RPMAlarm1;
                    break;
                // This is part 3 of the text settings, with eight 16-byte slots from offset 0 to
                // 112.
                case EnumCommandType.READ_STRING_SETTINGS_PART3:
                    string IO = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                    string Shutdown = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                    string Impact = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                    string Overspeed = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                    string Distance = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                    string Reboot = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                    string TowAlarm2 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                    string GPSAntennaCut = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                    txtDistance.Text = Distance;
                    txtReboot.Text = IO;
                    txtImpact.Text = Shutdown;
                    txtTowAlarm.Text = GPSAntennaCut;
                    break;
                // Part 4 reads slots at 0 to 64 and then 96 to 128.
                case EnumCommandType.READ_STRING_SETTINGS_PART4:
                    string HighTemperature = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                    string LowTemperature = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                    string HighFuel = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                    string LowFuel = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                    string OilSteal = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                    string Arm = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                    string Disarm = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                    string Stealing = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                    txtHighTemperature.Text = HighTemperature;
                    txtLowTemperature.Text = LowTemperature;
                    txtHighFuel.Text = HighFuel;
                    txtLowFuel.Text = LowFuel;
                    txtOilSteal.Text = OilSteal;
                    txtArm.Text = Arm;
                    txtDisarm.Text = Disarm;
                    txtStealing.Text = Stealing;
                    break;
                // The Unicode replies decode each 16-byte slot with BigEndianUnicode, giving up to
                // 8 UTF-16 characters with the high byte first, so 00 41 00 42 gives "AB".
                // GetString does not trim, so zero padding stays in the text as U+0000 characters.
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                    string SOSAlarmUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
                    string Input2ActiveUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                    string Input3ActiveUniCode = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                    string Input4ActiveUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                    string Input1InactiveUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                    string Input2InactiveUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                    string Input3InactiveUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
                    txtSOSAlarm.Text = SOSAlarmUnicode;
                    break;
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
                    string LowExtPowerUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
                    string PowerLowUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                    string ExtPowerOnUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                    string ExtPowerOffUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
                    string SpeedAlarmUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
                    string EnterGeoFenceUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                    string ExitGeoFenceUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
                    string EnterGPSblindUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 160, 16);
                    string ExitGPSblindUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 176, 16);
                    string EnterSleepUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 192, 16);
                    string ExitSleepUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 208, 16);
                    string RPMAlarmUnintcode = System.Text.Encoding.BigEndianUnicode.GetString(data, 224, 16);
                    string RPMAlarm2Unintcode = System.Text.Encoding.BigEndianUnicode.GetString(data, 240, 16);

                    txtPowerLow.Text = ExtPowerOffUnicode;
                    txtSpeedAlarm.Text = EnterGeoFenceUnicode;
                    txtEnterGeoFence.Text = ExitGeoFenceUnicode;
                    txtExitGeoFence.Text = EnterGPSblindUnicode;
                    txtEnterGPSBlind.Text = ExitSleepUnicode;
                    txtExitGPSBlind.Text = RPMAlarmUnintcode;
                    txtEnterSleep.Text = RPMAlarm2Unintcode;
                    break;
                case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
                    string IOUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
                    string ShutdownUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                    string ImpactUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                    string OverspeedUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                    string DistanceUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                    string RebootUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 80, 16);
                    string TowAlarmUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
                    string GPSAntennaCutUnicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
                    string Reserved1Unicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                    string Reserved2Unicode = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

                    txtDistance.Text = TowAlarmUnicode;
                    txtReboot.Text = ImpactUnicode;
                    txtExitSleep.Text = IOUnicode;
                    break;
                // The whole reply is passed to Program.bytesToGPRSAuth. The result is stored in
                // Program.g_GPRSAuth before loadGPRSAuth runs.
                case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
                    Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
                    loadGPRSAuth();
                    break;
                case EnumCommandType.READ_EXT_TRACKER_NAME:
                    if (data.Length >= 32)
                    {
                        string strName = "";
                        // The name counts as empty when the first two bytes are both 0x00 or both
                        // 0xFF. Otherwise all 32 bytes are decoded as little-endian UTF-16, up to
                        // 16 characters, so 41 00 gives "A".
                        if ((data[0] == 0 || data[0] == 0xff) && data[1] == data[0])
                            strName = "";
                        else
                            strName = System.Text.Encoding.Unicode.GetString(data, 0, 32);
                        this.txtTrackerName.Text = strName;
                        // update name
                        Program.g_DataBase.saveTrackerName(this.txtIMEI.Text, strName);
                    }
                    break;
                // SMS auth holds four 32-byte records, each with a phone number in its first 16
                // bytes and 12 auth bytes starting at +16. Record 2, for example, has its phone at
                // 64–79 and its auth bytes at 80–91. Records 0–2 are loaded into the form, and
                // record 3 only fills the first monitor number.
                case EnumCommandType.READ_SMS_AUTH_SETTINGS:
                    if (data.Length >= 128)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            var index = 32 * i;

                            Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
                            Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            loadSMSAuth(i);
                        }
                        txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                    }
                    break;
                // This is the same 32-byte record layout, stored in slots 4–7 of
                // Program.g_SMSAuth. Only slot 4's phone number is shown on the form.
                case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                    if (data.Length >= 128)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Program.g_SMSAuth[4 + i] = new DataStructure.ClsAuthConfig();
                            var index = 32 * i;
                            Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
                            Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);
                        }
                        txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                    }
                    break;
                case EnumCommandType.READ_IGNITION_CHECK:
                    // The check box is the inverse of the device flag: a nonzero byte clears it
                    // and 0 checks it.
                    chkEngineOffIntervalDisable.Checked = !(System.Convert.ToBoolean(data[0]));
                    break;
                case EnumCommandType.READ_ENGINECHECK:
                    chkEngineCheck.Checked = System.Convert.ToBoolean(data[0]);
                    break;
                case EnumCommandType.READ_INPUT_TRIGGER_MODEL:
                    // Bit 1 selects input 2's mode and bit 2 selects input 3's. A byte of 0x06
                    // sets both indexes to 1, and 0x02 sets input 2 to 1 and input 3 to 0.
                    cmbInput2TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x02) >> 1);
                    cmbInput3TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x04) >> 2);
                    break;
                // These command types are accepted, but nothing on the form changes for them.
                case EnumCommandType.READ_SMS_PASSWORD:
                    break;
                case EnumCommandType.READ_SMS_TIME_INTERVAL:
                    break;
                case EnumCommandType.READ_DISTENCE_INTERVAL:
                    break;
                case EnumCommandType.READ_SMS_DISTANCE_PHONE_SETTINGS:
                    break;
                case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
                    break;
                case EnumCommandType.READ_GEOFENCE_ADDRESS_NAME:
                    break;
                case EnumCommandType.READ_YUENUAT1_FI_REST_TIME:
                    break;
                case EnumCommandType.READ_GPRS_PACKAGE:
                    break;
            }
            if (Program.g_ClsDorriLiaCOM != null)
            {
                // The completion message is shown only when the pending list reports exactly one
                // command. A count of 0 or anything above 1 shows nothing.
                if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                {
                    showInfoInStatus(Message.SyncComplete);
                }
            }
            _readingdata = false;
        }
        /// <summary>
        /// This method shows write success or failure in the status bar. Off the UI thread it
        /// re-invokes itself through Invoke, and only the UI-thread branch updates the status.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            #region 切换到UI线程
            if (InvokeRequired == false)
            {
                if (success)
                {
                    showInfoInStatus(Message.WriteDataSuccess);
                }
                else
                {
                    showInfoInStatus(Message.WriteDataFailed);
                }
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
            #endregion
        }
        /// <summary>
        /// After a delete, the pending command list is dropped before all settings are queued for
        /// reading again. The form then reflects the device state after the delete. A failed
        /// delete drops the list too, so it is not sent again, and only shows the failure in the
        /// status bar.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            #region 切换到UI线程
            if (InvokeRequired == false)
            {
                // The list is cleared before the success check, so it is emptied whether or not
                // the delete worked.
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    Program.MessageBoxShow(Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Program.readAllSettings();
                }
                else
                    showInfoInStatus(Message.WriteDataFailed);
            }
            else
            {
                // Off the UI thread, the Invoke call runs the whole method again on the UI thread,
                // so the list is cleared there.
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }
            #endregion
        }
        /// <summary>
        /// online upgrade
        /// </summary>
        /// <param name="inOldTellUs">true if use click the "online upgrade", false it called it automatically, do not popup infomation if there is not new version release</param>
        private void OnlineUpgrade(bool inOldTellUs)
        {
            // StartUpgrade runs before the try block, so an exception thrown here is not caught by
            // the handler below.
            var update = new UpgradeOnlineUpgrade();
            update.StartUpgrade();
            try
            {
                // The current version comes from the running assembly, and the latest version
                // comes from the web service call.
                String CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                DorriLia.TalbeNiaService.Service1 iriss = new DorriLia.TalbeNiaService.Service1();
                string LastedVersion = iriss.GetLastSoftwareVersion();
                // The versions are compared as Version objects, part by part.
                if (new Version(LastedVersion).CompareTo(new Version(CurrentVersion)) > 0)
                {
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming + "(" + CurrentVersion + "---" + LastedVersion + ")" +
                       Program.g_strTitleName + MSUpgradeResources.ProcessClose, MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                       == DialogResult.Yes)
                    {
                        // The upgrader runs only if MMOnlineUpgrade.exe is in the application's
                        // startup folder. Otherwise a Yes answer has no effect.
                        if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                        {
                            Process p = new Process();
                            ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                            if (inOldTellUs) psi.Arguments = "X " + CurrentVersion; else psi.Arguments = "Z " + CurrentVersion;
                            psi.UseShellExecute = true;
                            p.StartInfo = psi;
                            p.Start();
                        }
                    }
                }
                else
                {
                    // The "newest version" message appears only for a check the user asked for, so
                    // automatic checks stay silent when there is no update.
                    if (inOldTellUs) Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e)
            {
                // Service failures, and version strings that the Version constructor rejects, end
                // up here and are only written to debug output.
                Debug.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Progress counts finished commands as total minus commandleft. With total 10 and 3 left,
        /// the bar is at 7 of 10 and the label reads "7/10".
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            #region 切换到UI线程
            if (InvokeRequired == false)
            {
                // Maximum is set before Value, so the new Value is checked against the new total
                // and not the old one.
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
            {
                this.Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
            #endregion
        }
        /// <summary>
        /// This only queues the command and sends nothing; the callers flush the buffer when they
        /// need to. It returns true only when the command was queued. A missing COM object, a
        /// disconnected device or ReadingPlused being false each show a warning and return false.
        /// </summary>
        private bool checkAndSendCommand(UInt32 offset, byte[] data, UInt16 len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
                        return true;
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// This builds the same 32-byte record that the SMS auth reply uses: the ASCII phone number
        /// in bytes 0–15 and the 12 auth bytes at 16. The target offset is 384 + 32*index, so index
        /// 2 writes at 448.
        /// </summary>
        private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig, int index)
        {
            UInt16 length = 32;
            byte[] data = new byte[length];
            byte[] phonebytes = Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] authbytes = Program.AuthTo12Bytes(smsAuthconfig);

            int startoffset = 32 * index;
            Array.Copy(phonebytes, data, phonebytes.Length);
            Array.Copy(authbytes, 0, data, 16, authbytes.Length);

            checkAndSendCommand((UInt16)(384 + startoffset), data, length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }
        /// <summary>
        /// This builds the same 16-byte record that the geofence reply decodes, and writes it at
        /// 256 + 16*index, so index 3 goes to 304. Byte 13 is left at 0.
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index)
        {
            byte[] data = new byte[16]; //每个区域用16个字节表达
            // Half a millionth is added away from zero before the cast truncates, which rounds to
            // the nearest millionth. For example, 121.4736996 becomes 121.4737001 and then
            // 121473700, and -33.8688 becomes -33868800.5 and then -33868800.
            int longitude = (int)(((geofence.Longitude > 0) ? (geofence.Longitude + 0.0000005) : (geofence.Longitude - 0.0000005)) * 1000000);
            int latitude = (int)(((geofence.Latitude > 0) ? (geofence.Latitude + 0.0000005) : (geofence.Latitude - 0.0000005)) * 1000000);
            Array.Copy(BitConverter.GetBytes(longitude), data, 4);
            Array.Copy(BitConverter.GetBytes(latitude), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 8, 4);
            // InAlarm goes in bit 0 and OutAlarm in bit 1, so both alarms give 3 and only the exit
            // alarm gives 2. This matches how the reply is decoded.
            data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
            checkAndSendCommand((UInt16)(256 + 16 * index), data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// This queues one byte at offset 678: 1 when the box is checked and 0 otherwise. With
        /// sendnow set, the buffer is flushed right away.
        /// </summary>
        private void sendWriteLED(bool sendnow)
        {
           
            byte iLedOff = Convert.ToByte(chkLEDOff.Checked);
          
            checkAndSendCommand(678, new byte[1] { iLedOff }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
            // The guard skips writes while a device reply is setting the box.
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
        /// The timer works as a one-shot: it stops itself and then clears the status label.
        /// </summary>
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }
        /// <summary>
        /// The buzzer setting works like the LED: one byte at offset 679, 1 when checked, with an
        /// optional flush.
        /// </summary>
        private void sendWriteBuzzer(bool sendnow)
        {

            byte iBuzzerOff = Convert.ToByte(chkBuzzerOff.Checked);
          
            checkAndSendCommand(679, new byte[1] { iBuzzerOff }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteBuzzer(true);
            }
        }
        /// <summary>
        /// The reset needs the user to confirm, and is skipped while a reply is being applied. Four
        /// zero bytes are queued at offset 768, then readAllSettings is called. There is no
        /// sendCommandInBuffer call in this method.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    int iModify = 768;
                    byte[] bTemp = new byte[4];

                    checkAndSendCommand((UInt16)iModify, bTemp, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();
                }
            }
        }
        /// <summary>
        /// The checked radio maps to byte 0, 1 or 2 at offset 676. These are the values the main
        /// settings reply decodes from byte 36. When no radio is checked nothing is queued, but the
        /// flush still runs.
        /// </summary>
        private void sendWriteSleep(bool sendnow)
        {
            if (radNoSleep.Checked)
            {

                checkAndSendCommand(676, new byte[1] { 0 }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                checkAndSendCommand(676, new byte[1] { 1 }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                checkAndSendCommand(676, new byte[1] { 2 }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }
        /// <summary>
        /// In a WinForms radio group, CheckedChanged fires for both the radio losing the check and
        /// the one gaining it. So one click can run sendWriteSleep twice, and both runs write the
        /// value of the radio now checked.
        /// </summary>
        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }
        /// <summary>
        /// This follows the same guard as the other sleep radios and writes whichever radio is
        /// currently checked.
        /// </summary>
        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }
        /// <summary>
        /// This uses the same guard, so a device reply that selects Deep Sleep queues no write.
        /// </summary>
        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }
    }
}
