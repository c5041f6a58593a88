/*
 * Saves the form's tracker settings to a .mms settings file, loads them back into the controls,
 * and holds several small UI and device-command handlers. Saving and loading both go through
 * ClsConfig, using named keys and default values. Per-slot SMS authorisations pass through the
 * shared Program.g_SMSAuth array: the file is read into the array first, and the array is then
 * copied into the controls. While a file is loading, _readingdata is true, so change handlers such
 * as chkEngineCheck_CheckedChanged do not send commands to the device. After a load, writeAllData
 * can queue every settings group and flush the command buffer once.
 */
using System;
using System.Configuration.MyConfig;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DorriLia.Resources;
namespace DorriLia
{
public partial class FrmMainMVT800Zalrotro : Form
{
    private delegate void DeleNothing();

    private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);

    private delegate void DeleShowInfoInStatus(string txt);

    private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);

    /// <summary>
    /// Pairs display text with an arbitrary object value for list controls; the text is what the
    /// list shows and Value carries the data behind it.
    /// </summary>
    private class ComboBoxItem
    {
        private string _text;
        private object _value;
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// List controls with no DisplayMember show an item's ToString, so the item appears as its
        /// Text; an unset _text shows as empty.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }
    }

    /// <summary>
    /// Fills Program.g_SMSAuth[index] from the config section named "SMSAuth" plus the index, so
    /// index 2 reads section "SMSAuth2". Each flag is read as text with a default and passed to
    /// Convert.ToBoolean. A missing key gets the default, while text other than True or False (case
    /// ignored) throws FormatException. A null config leaves the slot unchanged, and an index
    /// outside the array throws.
    /// </summary>
    private void readSMSAuth(int index, ClsConfig config)
    {
        if (config != null)
        {
            string ss = "SMSAuth" + index.ToString();
            Program.g_SMSAuth[index].Phone_Number = config.Read(ss, "PhoneNumber", "");
            Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ss, "AutoAnswerCall", bool.FalseString));
            Program.g_SMSAuth[index].Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ss, "CallToActiveGPRS", bool.FalseString));
            Program.g_SMSAuth[index].Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ss, "LocationReport", bool.FalseString));
            Program.g_SMSAuth[index].Device_Reboot_Enable = Convert.ToBoolean(config.Read(ss, "Reboot", bool.FalseString));
            Program.g_SMSAuth[index].Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ss, "DistanceInterval", bool.FalseString));
            // Not all flags default to false: when their keys are missing, geo-fence enter and
            // exit, call rejection, location after call, SOS, speeding, time interval and the
            // fuel, temperature, arm, disarm and stealing flags come out true.
            Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ss, "EnterGeo", bool.TrueString));
            Program.g_SMSAuth[index].Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ss, "EnterSleep", bool.FalseString));
            Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ss, "ExitGeo", bool.TrueString));
            Program.g_SMSAuth[index].Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ss, "ExitSleep", bool.FalseString));
            Program.g_SMSAuth[index].External_Power_Off_Enable = Convert.ToBoolean(config.Read(ss, "ExtPowerOff", bool.FalseString));
            Program.g_SMSAuth[index].External_Power_On_Enable = Convert.ToBoolean(config.Read(ss, "ExtPowerOn", bool.FalseString));
            Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ss, "FallDown", bool.FalseString));
            // Getting a GPS signal is read from the "ExitGPSNoneArea" key, and
            // No_GPS_Signal_Enable from "EnterGPSNoneArea"; leaving the no-GPS area is the
            // signal-regained event.
            Program.g_SMSAuth[index].Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ss, "ExitGPSNoneArea", bool.FalseString));
            // The key is spelled with three n's. A lookup finds only an entry with exactly this
            // name, so changing it would make files holding this spelling fall back to false.
            Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ss, "AntennnaCut", bool.FalseString));
            Program.g_SMSAuth[index].Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ss, "HeadingChange", bool.FalseString));
            Program.g_SMSAuth[index].Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ss, "Heartbeat", bool.FalseString));
            Program.g_SMSAuth[index].Impact_Enable = Convert.ToBoolean(config.Read(ss, "Impact", bool.FalseString));
            Program.g_SMSAuth[index].In1_Call_Enable = Convert.ToBoolean(config.Read(ss, "Input1Call", bool.FalseString));
            Program.g_SMSAuth[index].In1_Inac_Enable = Convert.ToBoolean(config.Read(ss, "Input1Inactive", bool.FalseString));
            Program.g_SMSAuth[index].In2_Call_Enable = Convert.ToBoolean(config.Read(ss, "Input2Call", bool.FalseString));
            // Inputs 2 to 5 have an active flag here, but input 1's active key feeds SOS_Enable
            // instead.
            Program.g_SMSAuth[index].In2_Enable = Convert.ToBoolean(config.Read(ss, "Input2Active", bool.FalseString));
            Program.g_SMSAuth[index].In2_Inac_Enable = Convert.ToBoolean(config.Read(ss, "Input2Inactive", bool.FalseString));
            Program.g_SMSAuth[index].In3_Call_Enable = Convert.ToBoolean(config.Read(ss, "Input3Call", bool.FalseString));
            Program.g_SMSAuth[index].In3_Enable = Convert.ToBoolean(config.Read(ss, "Input3Active", bool.FalseString));
            Program.g_SMSAuth[index].In3_Inac_Enable = Convert.ToBoolean(config.Read(ss, "Input3Inactive", bool.FalseString));
            Program.g_SMSAuth[index].In4_Call_Enable = Convert.ToBoolean(config.Read(ss, "Input4Call", bool.FalseString));
            Program.g_SMSAuth[index].In4_Enable = Convert.ToBoolean(config.Read(ss, "Input4Active", bool.FalseString));
            Program.g_SMSAuth[index].In4_Inac_Enable = Convert.ToBoolean(config.Read(ss, "Input4Inactive", bool.FalseString));
            Program.g_SMSAuth[index].In5_Call_Enable = Convert.ToBoolean(config.Read(ss, "Input5Call", bool.FalseString));
            Program.g_SMSAuth[index].In5_Enable = Convert.ToBoolean(config.Read(ss, "Input5Active", bool.FalseString));
            Program.g_SMSAuth[index].In5_Inac_Enable = Convert.ToBoolean(config.Read(ss, "Input5Inactive", bool.FalseString));
            Program.g_SMSAuth[index].Listen_in_Enable = Convert.ToBoolean(config.Read(ss, "Listening", bool.FalseString));
            Program.g_SMSAuth[index].Low_Battery_Enable = Convert.ToBoolean(config.Read(ss, "LowBattery", bool.FalseString));
            Program.g_SMSAuth[index].Low_External_Power_Enable = Convert.ToBoolean(config.Read(ss, "LowExtPower", bool.FalseString));
            Program.g_SMSAuth[index].No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ss, "EnterGPSNoneArea", bool.FalseString));
            Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ss, "RejectCall", bool.TrueString));
            Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ss, "LocationAfterCall", bool.TrueString));
            Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(ss, "RFID", bool.FalseString));
            Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(ss, "Input1Active", bool.TrueString));
            Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(ss, "Speeding", bool.TrueString));
            Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ss, "TimeInterval", bool.TrueString));
            Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ss, "Tow", bool.FalseString));
            Program.g_SMSAuth[index].OilSteal = Convert.ToBoolean(config.Read(ss, "OilSteal", bool.TrueString));
            Program.g_SMSAuth[index].HighTemperature = Convert.ToBoolean(config.Read(ss, "HighTemperature", bool.TrueString));
            Program.g_SMSAuth[index].LowTemperature = Convert.ToBoolean(config.Read(ss, "LowTemperature", bool.TrueString));
            Program.g_SMSAuth[index].HighFuel = Convert.ToBoolean(config.Read(ss, "HighFuel", bool.TrueString));
            Program.g_SMSAuth[index].LowFuel = Convert.ToBoolean(config.Read(ss, "LowFuel", bool.TrueString));
            Program.g_SMSAuth[index].Arm = Convert.ToBoolean(config.Read(ss, "Arm", bool.TrueString));
            Program.g_SMSAuth[index].Disarm = Convert.ToBoolean(config.Read(ss, "Disarm", bool.TrueString)); 
            Program.g_SMSAuth[index].Stealing = Convert.ToBoolean(config.Read(ss, "Stealing", bool.TrueString));
        }
    }

    /// <summary>
    /// Rejects a name containing any one character of the class: asterisk, backslash, slash, colon,
    /// question mark, space, angle brackets, bar or double quote. Because the space is in the
    /// class, "Truck 7-..." is rejected. An empty string passes.
    /// </summary>
    private bool IsValidFileName(string strIn)
    {
        Regex regex = new Regex(@"[*\\/:? <> |""]");
        if (regex.IsMatch(strIn))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Asks for a target file with a suggested name, then writes every settings group as keyed
    /// values, including the SMS slots, GPRS auth, photo auth and eight geofences, and finally
    /// calls config.Save.
    /// </summary>
    private void btnSaveSettings_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();

        saveFileDialog1.Filter = DorriLia.Resources.WinFormResource.SettingsFile + "|*.mms";

        // The T1 name is the fallback, so any device type not matched below is saved under the T1
        // name.
        string device_Name = Program.g_strT1Name;

        if (Program.g_devicetype == EnumDeviceTypeForMM.T1
            || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
        {
            device_Name = Program.g_strT1Name;
        }
        if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
            || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
            || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
            || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
            )
        {
            device_Name = Program.g_strMVT600Name;
        }
        if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
        {
            device_Name = Program.g_strMVT800AName;
        }

        // The yyyyMMdd-HHmm pattern gives eight date digits, a dash and four time digits, so two
        // saves within the same minute suggest the same name.
        string datetime = System.DateTime.Now.ToString("yyyyMMdd-HHmm");
        // The tracker name takes priority over the IMEI, and the prefix is dropped when both are
        // empty. With a tracker name of "Truck7", the suggestion is "Truck7-<device
        // name>-<stamp>.mms".
        string imei = (txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text);

        string strFileName = ((imei.Length > 0) ? (imei + "-") : "") + device_Name + "-" + datetime + ".mms";
        // If the name contains a rejected character, the dialog opens without a suggested name
        // instead of failing.
        if (IsValidFileName(strFileName))
        {
            saveFileDialog1.FileName = ((imei.Length > 0) ? (imei + "-") : "") + device_Name + "-" + datetime + ".mms";
        }
        saveFileDialog1.OverwritePrompt = true;

        // The file is written only when the user confirms with OK and the dialog returns a
        // non-empty path.
        if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
        {
            Program.g_bolHasModalForm = false;
            // The existing file is deleted before ClsConfig opens the path. A failed delete is
            // only written to debug output, and the save goes ahead on the same path.
            if (File.Exists(saveFileDialog1.FileName))
            {
                try
                {
                    File.Delete(saveFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }

            ClsConfig config = new ClsConfig(saveFileDialog1.FileName);

            string sleep_mode;
            // Sleep mode is stored as 2 for deep sleep, 1 for normal sleep and 0 otherwise;
            // loading maps any other value to radNoSleep.
            if (radDeepSleep.Checked)
                sleep_mode = "2";
            else if (radNormalSleep.Checked)
                sleep_mode = "1";
            else sleep_mode = "0";

            config.Write("SleepMode", sleep_mode);
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so a
            // fractional 2.5 would be stored as 2.
            config.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());
            config.Write("SMSPassword", txtSMSPassword.Text);
            config.Write("SMSTimezone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
            config.Write("MaxSpeed", Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
            config.Write("DistanceInterval", Convert.ToInt32(numSMSDistanceInterval.Value).ToString());

            config.Write("LEDOff", chkLEDOff.Checked.ToString());
            config.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());
            // The tow time is stored as UInt16, so a control value below 0 or above 65535 throws
            // OverflowException and the save stops here.
            config.Write("TowAlarm", Convert.ToUInt16(numTowSeconds.Value).ToString());

            // Slots 0 to 2 are written after doSMSAuth. Slots 3 and 4 are set here as listen-in
            // entries holding the two monitor numbers, and loading reads those numbers back from
            // slots 3 and 4.
            doSMSAuth();
            for (int i = 0; i < 3; i++)
                writeSMSAuth(i, config);
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
            writeSMSAuth(3, config);

            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
            writeSMSAuth(4, config);

            config.Write("SMSTrackerNO", txtSMSTrackNO.Text);
            config.Write("SMSReportInterval", Convert.ToInt32(numSMSInterval.Value).ToString());
            // Index 0 is stored as "0", and any other choice as the combo text. Loading reverses
            // this: "0" selects index 0 and anything else is set as the text.
            config.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? "0" : cmbSMSReportTimes.Text);

            string gprs_mode;
            // GPRS mode is stored as 2 for UDP, 1 for TCP and 0 otherwise; loading maps any other
            // value to radClose.
            if (radUDP.Checked)
                gprs_mode = "2";
            else if (radTCP.Checked)
                gprs_mode = "1";
            else gprs_mode = "0";
            config.Write("GPRSType", gprs_mode);
            config.Write("IP1", txtIPDomain1.Text);
            config.Write("IP2", txtIPDomain2.Text);
            // Ports are stored as the control Text, not Value, so whatever text is shown is saved
            // and later restored as text.
            config.Write("Port1", numPort1.Text);
            config.Write("Port2", numPort2.Text);
            config.Write("APN", txtAPN.Text);
            config.Write("APNUsername", txtAPNUsername.Text);
            config.Write("APNPassword", txtAPNPassword.Text);
            config.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
            config.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : cmbGPRSReportTimes.Text);
            config.Write("GPRSTimezone", Convert.ToInt32(numGPRSTimezone.Value).ToString());
            config.Write("Heartbeat", Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
            config.Write("HeadingChange", Convert.ToInt32(numGPRSHeadingChange.Value).ToString());

            doGPRSAuth();
            // The GPRS and photo authorisations use the section names given here, and the eight
            // geofences use indices 0 to 7, matching the eight reads on load.
            writeAuth("GPRSAuth", config);
            writePhotoAuth("PhotoAuth", config);

            for (int i = 0; i < 8; i++)
                writeGEOFence(i, config);

            config.Write("EngineCheck", chkEngineCheck.Checked.ToString());
            config.Write("IntervalEngineOff", Convert.ToInt32(numEngineOffInterval.Value).ToString());
            config.Write("EngineOffIntervalDisable", chkEngineOffIntervalDisable.Checked.ToString());
            // The speedometer is stored as the selected index, which is -1 when nothing is
            // selected; loading -1 just clears the selection.
            config.Write("Speedometer", cmbSpeedometer.SelectedIndex.ToString());
            config.Write("TransferCoefficient", Convert.ToInt32(numVehicleTransferCoefficient.Value).ToString());

            config.Write("SOSHeader", txtSOSAlarm.Text);
            config.Write("PowerLowHeader", txtPowerLow.Text);
            config.Write("SpeedAlarmHeader", txtSpeedAlarm.Text);
            config.Write("EnterGPSBlindHeader", txtEnterGPSBlind.Text);
            config.Write("ExitGPSBlindHeader", txtExitGPSBlind.Text);
            config.Write("EnterSleepHeader", txtEnterSleep.Text);
            config.Write("ExitSleepHeader", txtExitSleep.Text);
            config.Write("DistanceHeader", txtDistance.Text);
            config.Write("TowAlarmHeader", txtTowAlarm.Text);
            // These four keys have no "Header" suffix, unlike the other message headers; loading
            // reads them under the same names.
            config.Write("HighTemperature",txtHighTemperature.Text);
            config.Write("LowTemperature", txtLowTemperature.Text);
            config.Write("HighFuel", txtHighFuel.Text);
            config.Write("LowFuel", txtLowFuel.Text);
            
            config.Write("RebootHeader", txtReboot.Text);
            config.Write("EnterGeoFenceHeader", txtEnterGeoFence.Text);
            config.Write("ExitGeoFenceHeader", txtExitGeoFence.Text);
            config.Write("Input2ActiveHeader", txtInput2Active.Text);
            config.Write("Input3ActiveHeader", txtInput3Active.Text);
            config.Write("Input4ActiveHeader", txtInput4Active.Text);
            config.Write("Input2InactiveHeader", txtInput2Inactive.Text);
            config.Write("Input3InactiveHeader", txtInput3Inactive.Text);
            config.Write("Input4InactiveHeader", txtInput4Inactive.Text);
            config.Write("LowExtPowerHeader", txtLowExtPower.Text);
            config.Write("ExtPowerOnHeader", txtExtPowerOn.Text);
            config.Write("ExtPowerOffHeader", txtExtPowerOff.Text);
            config.Write("GPSAntennaCutHeader", txtGPSAntennaCut.Text);
            config.Write("Input1InactiveHeader", txtInput1Inactive.Text);
            config.Write("OilStealHeader", txtOilSteal.Text);
            config.Write("ArmHeader",txtArm.Text);
            config.Write("DisarmHeader",txtDisarm.Text);
            config.Write("StealingHeader",txtStealing.Text);

            config.Save();
            Program.g_bolHasModalForm = false;
        }
    }

    /// <summary>
    /// When a NumericUpDown is left with empty text, puts its current Value back into the text so
    /// the box is not left blank. Attaching this handler to any other control type throws
    /// InvalidCastException at the cast.
    /// </summary>
    protected void RecoverNum(object s, EventArgs e)
    {
        NumericUpDown num = (NumericUpDown)s;
        if (num.Text == "")
            num.Text = num.Value.ToString();
    }

    /// <summary>
    /// Loads a .mms file into the controls and the shared auth state, then offers to write
    /// everything to the device. The dialog result is ignored, but a cancelled dialog leaves
    /// FileName empty, so nothing happens.
    /// </summary>
    private void btnLoadSettings_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog1 = new OpenFileDialog();
        openFileDialog1.Filter = DorriLia.Resources.WinFormResource.SettingsFile + "|*.mms";

        openFileDialog1.ShowDialog();

        if (openFileDialog1.FileName != "")
        {
            // The flag stops change handlers from sending commands while controls are filled. The
            // finally block clears it even when a read throws. With no catch, the exception then
            // leaves the method, and the write prompt is skipped.
            _readingdata = true;
            try
            {
            Program.g_bolHasModalForm = false;
            ClsConfig config = new ClsConfig(openFileDialog1.FileName);
            string sleep_mode = config.Read("SleepMode", "0");
            if (sleep_mode == "2")
                radDeepSleep.Checked = true;
            else if (sleep_mode == "1")
                radNormalSleep.Checked = true;
            else radNoSleep.Checked = true;

            // A value outside a NumericUpDown's Minimum and Maximum throws
            // ArgumentOutOfRangeException, and non-numeric text throws FormatException. Either one
            // ends the load with the earlier controls already changed.
            numLogInterval.Value = Convert.ToInt32(config.Read("LogInterval", "0"));
            txtSMSPassword.Text = config.Read("SMSPassword", "");
            numSMSTimeZone.Value = Convert.ToInt32(config.Read("SMSTimezone", "0"));
            numTowSeconds.Value = Convert.ToUInt16(config.Read("TowAlarm", "0"));

            // Slots 0 to 4 are read from the file. The monitor numbers below come from slots
            // 3 and 4 as read from this file.
            for (int i = 0; i < 5; i++)
                readSMSAuth(i, config);
            // Only slots 0 to 2 are copied into the auth controls by loadSMSAuth.
            for (int i = 0; i < 3; i++)
                loadSMSAuth(i);
            txtSMSTrackNO.Text = config.Read("SMSTrackerNO", "");
            numSMSInterval.Value = Convert.ToInt32(config.Read("SMSReportInterval", "0"));
            numSMSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
            numSMSDistanceInterval.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));

            // MaxSpeed and DistanceInterval fill both the SMS and the GPRS controls, but saving
            // writes only the SMS controls' values under these keys.
            numGPRSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
            numGPRSDistance.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));

            txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
            txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

            chkLEDOff.Checked = Convert.ToBoolean(config.Read("LEDOff", "False"));
            chkBuzzerOff.Checked = Convert.ToBoolean(config.Read("BuzzerOff", "False"));

            string smsreporttimes = config.Read("SMSReportTimes", "0");
            if (smsreporttimes == "0")
                cmbSMSReportTimes.SelectedIndex = 0;
            else cmbSMSReportTimes.Text = smsreporttimes;

            string gprs_mode = config.Read("GPRSType", "0");
            if (gprs_mode == "2")
                radUDP.Checked = true;
            else if (gprs_mode == "1")
                radTCP.Checked = true;
            else radClose.Checked = true;
            txtIPDomain1.Text = config.Read("IP1", "");
            txtIPDomain2.Text = config.Read("IP2", "");
            numPort1.Text = config.Read("Port1", "");
            numPort2.Text = config.Read("Port2", "");
            txtAPN.Text = config.Read("APN", "");
            txtAPNUsername.Text = config.Read("APNUsername", "");
            txtAPNPassword.Text = config.Read("APNPassword", "");
            numGPRSInterval.Value = Convert.ToInt32(config.Read("GPRSInterval", "0"));
            string gprsreporttimes = config.Read("GPRSReportTimes", "0");
            if (gprsreporttimes == "0")
                cmbGPRSReportTimes.SelectedIndex = 0;
            else cmbGPRSReportTimes.Text = gprsreporttimes;
            numGPRSTimezone.Value = Convert.ToInt32(config.Read("GPRSTimezone", "0"));
            numGPRSHeartbeatInterval.Value = Convert.ToInt32(config.Read("Heartbeat", "0"));
            numGPRSHeadingChange.Value = Convert.ToInt32(config.Read("HeadingChange", "0"));
            // As with the SMS slots, each read fills shared state first and a second call copies
            // it into the controls; reloadGeoFence runs once, after all eight geofences are read.
            readGPRSAuth(config);
            loadGPRSAuth();
            readPhotoAuth(config);
            for (int i = 0; i < 8; i++)
                readGeoFence(i, config);
            reloadGeoFence();

            chkEngineCheck.Checked = Convert.ToBoolean(config.Read("EngineCheck", "False"));
            numEngineOffInterval.Value = Convert.ToInt32(config.Read("IntervalEngineOff", "0"));
            chkEngineOffIntervalDisable.Checked = Convert.ToBoolean(config.Read("EngineOffIntervalDisable", "False"));

            cmbSpeedometer.SelectedIndex = Convert.ToInt32(config.Read("Speedometer", "0"));
            // The coefficient is parsed as UInt16, so a negative or oversized value in the file
            // throws OverflowException.
            numVehicleTransferCoefficient.Value = Convert.ToUInt16(config.Read("TransferCoefficient", "0"));

            txtSOSAlarm.Text = config.Read("SOSHeader", "");
            txtPowerLow.Text = config.Read("PowerLowHeader", "");
            txtSpeedAlarm.Text = config.Read("SpeedAlarmHeader", "");
            txtEnterGPSBlind.Text = config.Read("EnterGPSBlindHeader", "");
            txtExitGPSBlind.Text = config.Read("ExitGPSBlindHeader", "");
            txtEnterSleep.Text = config.Read("EnterSleepHeader", "");
            txtExitSleep.Text = config.Read("ExitSleepHeader", "");
            txtDistance.Text = config.Read("DistanceHeader", "");
            txtTowAlarm.Text = config.Read("TowAlarmHeader", "");
            txtReboot.Text = config.Read("RebootHeader", "");
            txtEnterGeoFence.Text = config.Read("EnterGeoFenceHeader", "");
            txtExitGeoFence.Text = config.Read("ExitGeoFenceHeader", "");
            txtInput2Active.Text = config.Read("Input2ActiveHeader", "");
            txtInput3Active.Text = config.Read("Input3ActiveHeader", "");
            txtInput4Active.Text = config.Read("Input4ActiveHeader", "");
            txtInput1Inactive.Text = config.Read("Input1InactiveHeader", "");
            txtInput2Inactive.Text = config.Read("Input2InactiveHeader", "");
            txtInput3Inactive.Text = config.Read("Input3InactiveHeader", "");
            txtInput4Inactive.Text = config.Read("Input4InactiveHeader", "");
            txtLowExtPower.Text = config.Read("LowExtPowerHeader", "");
            txtExtPowerOn.Text = config.Read("ExtPowerOnHeader", "");
            txtExtPowerOff.Text = config.Read("ExtPowerOffHeader", "");
            txtGPSAntennaCut.Text = config.Read("GPSAntennaCutHeader", "");
            txtOilSteal.Text = config.Read("OilStealHeader", "");
            txtDisarm.Text = config.Read("DisarmHeader", "");
            txtArm.Text = config.Read("ArmHeader", "");
            txtStealing.Text = config.Read("StealingHeader", "");
            txtHighTemperature.Text = config.Read("HighTemperature", "");
            txtLowTemperature.Text = config.Read("LowTemperature", "");
            txtHighFuel.Text = config.Read("HighFuel", "");
            txtLowFuel.Text = config.Read("LowFuel", "");

            }
            finally
            {
            Program.g_bolHasModalForm = false;

            _readingdata = false;
            }

            // _readingdata is already false by this point, so a Yes answer lets writeAllData queue
            // and send every group.
            if (Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataToDevice, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                writeAllData();
            }
        }
    }

    private void proReadingData_Paint(object sender, PaintEventArgs e)
    {

    }

    private void mnuExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void tabpanel_MouseMove(object sender, MouseEventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        int i = 0;
        while (i < panel.RowCount)
        {
            i++;
        }
    }

    private void cmbSearchIMEI_Click(object sender, EventArgs e)
    {
        inicmbIMEI();
    }

    /// <summary>
    /// The tray icon follows the form's visibility, and the COM port name list is rebuilt each time
    /// the form becomes visible.
    /// </summary>
    private void FrmMainMVT800Zalrotro_VisibleChanged(object sender, EventArgs e)
    {
        notifyIcon1.Visible = this.Visible;
        if (this.Visible)
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();
    }

    private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
    {
        // While the disable box is checked, the engine-off interval cannot be edited.
        numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
    }

    /// <summary>
    /// Converts the checkbox to a byte (1 or 0) and queues it as a one-byte WRITE_SETTINGS write at
    /// a fixed offset. With sendnow false, the command waits in the buffer for a later
    /// sendCommandInBuffer, as writeAllData does.
    /// </summary>
    private void sendWriteEngineCheck(bool sendnow)
    {
        byte onoff = Convert.ToByte(chkEngineCheck.Checked);
        checkAndSendCommand((ushort)0x2C8, new byte[] { onoff }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        if (sendnow && Program.g_ClsDorriLiaCOM != null)
            Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    private void chkEngineCheck_CheckedChanged(object sender, EventArgs e)
    {
        // Only user changes send a command; the change made while a file is loading is skipped.
        if (!_readingdata)
        {
            sendWriteEngineCheck(true);
        }
    }

    /// <summary>
    /// Does nothing while data is being read. Otherwise it asks the device to switch protocol only
    /// if a connection object exists and reports DeviceConnected, and warns that no device was
    /// found in every other case.
    /// </summary>
    private void btnSwitchProtocol_Click(object sender, EventArgs e)
    {
        if (!_readingdata)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    Program.g_ClsDorriLiaCOM.sendSwitchProtocol(true);
                }
                else Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>
    /// Can be called from a non-UI thread; it then re-enters itself on the UI thread through a
    /// synchronous Invoke. On success, it shows the message, blocks the UI thread for two seconds
    /// with Thread.Sleep, and then calls backToWaitingForm.
    /// </summary>
    public void SwitchProtocolResponsed(bool success)
    {
        if (!this.InvokeRequired)
        {
            if (success)
            {
                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolOK, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Thread.Sleep(2000);
                backToWaitingForm();

            }
            else Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolErr, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else this.Invoke(new DeleSwitchProtocol(SwitchProtocolResponsed), new object[] { success });
    }

    /// <summary>
    /// Queues every settings group with sendnow false, so the commands stay buffered in call order,
    /// then flushes them with one sendCommandInBuffer. The flush happens only when the connection
    /// object exists, and the whole method does nothing while _readingdata is true.
    /// </summary>
    private void writeAllData()
    {
        if (!_readingdata)
        {
            sendWriteName(false);
            sendWriteLED(false);
            sendWriteBuzzer(false);
            sendWriteSleep(false);
            sendWriteEngineCheck(false);
            sendWriteMainParam(false);
            sendWriteSMSAuth(false);
            sendWriteSMSMonitorNO(false);
            sendWriteSMSTrack(false);
            sendWriteSMSSettings(false);
            sendWriteGPRSSettings(false);
            sendWriteGPRSAuth(false);

            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
    }

    private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
    {

    }
}
}
