/*
 * Saves the main form's tracker settings to a user-chosen .mms file through ClsConfig, and loads
 * such a file back. Saving copies values from the form's controls and from shared records in
 * Program (five SMS permission slots, a GPRS record, photo and geo-fence data) into keys, then
 * calls Save once. Loading reads the same keys back into the Program records first, then copies
 * them into the controls, and finally offers to write everything to the device. Matching readers
 * and writers must use identical section and key names for a file to round-trip. Booleans are
 * written with bool.ToString and parsed back with Convert.ToBoolean.
 */
using System;
using System.Windows.Forms;
using DorriLia.Resources;
using System.Diagnostics;
using System.Configuration.MyConfig;
namespace DorriLia
{
    public partial class FrmMainT311 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the shared Program.g_GPRSAuth record from the "GPRSAuth" section; on save that
        /// section is produced by writeAuth("GPRSAuth", …), so the key names here must match what
        /// it writes. With a null config nothing changes and the record keeps its earlier values.
        /// Defaults for missing keys differ from readSMSAuth: DistanceInterval, Heartbeat, Impact,
        /// RFID, Tow and Input2 to Input5 Active default to True here, while RejectCall and
        /// LocationAfterCall default to False.
        /// </summary>
        private void readGPRSAuth(ClsConfig config)
        {
            if (config != null)
            {
                string section = "GPRSAuth";
                Program.g_GPRSAuth.Phone_Number = config.Read(section, "PhoneNumber", "");
                // Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
                // whitespace; any other stored text, such as "1", throws FormatException and stops
                // the rest of the load.
                Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(section, "AutoAnswerCall", "False"));
                Program.g_GPRSAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(section, "CallToActiveGPRS", "False"));
                Program.g_GPRSAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(section, "LocationReport", "False"));
                Program.g_GPRSAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(section, "Reboot", "False"));
                Program.g_GPRSAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "DistanceInterval", "True"));
                Program.g_GPRSAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "EnterGeo", "True"));
                Program.g_GPRSAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(section, "EnterSleep", "False"));
                Program.g_GPRSAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "ExitGeo", "True"));
                Program.g_GPRSAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(section, "ExitSleep", "False"));
                Program.g_GPRSAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(section, "ExtPowerOff", "False"));
                Program.g_GPRSAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(section, "ExtPowerOn", "False"));
                Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(section, "FallDown", "False"));
                // Key names do not always follow property names: ExitGPSNoneArea feeds
                // Get_GPS_Signal_Enable, EnterGPSNoneArea feeds No_GPS_Signal_Enable and
                // Input1Active feeds SOS_Enable, the same pairing used by writeSMSAuth and
                // readSMSAuth.
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(section, "ExitGPSNoneArea", "False"));
                // "AntennnaCut" is spelled this way in every reader and writer here; renaming it
                // in one place only makes existing files fall back to the default for this flag.
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(section, "AntennnaCut", "False"));
                Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(section, "HeadingChange", "False"));
                Program.g_GPRSAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(section, "Heartbeat", "True"));
                Program.g_GPRSAuth.Impact_Enable = Convert.ToBoolean(config.Read(section, "Impact", "True"));
                Program.g_GPRSAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(section, "Input1Call", "False"));
                Program.g_GPRSAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input1Inactive", "False"));
                Program.g_GPRSAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(section, "Input2Call", "False"));
                Program.g_GPRSAuth.In2_Enable = Convert.ToBoolean(config.Read(section, "Input2Active", "True"));
                Program.g_GPRSAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input2Inactive", "False"));
                Program.g_GPRSAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(section, "Input3Call", "False"));
                Program.g_GPRSAuth.In3_Enable = Convert.ToBoolean(config.Read(section, "Input3Active", "True"));
                Program.g_GPRSAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input3Inactive", "False"));
                Program.g_GPRSAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(section, "Input4Call", "False"));
                Program.g_GPRSAuth.In4_Enable = Convert.ToBoolean(config.Read(section, "Input4Active", "True"));
                Program.g_GPRSAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input4Inactive", "False"));
                Program.g_GPRSAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(section, "Input5Call", "False"));
                Program.g_GPRSAuth.In5_Enable = Convert.ToBoolean(config.Read(section, "Input5Active", "True"));
                Program.g_GPRSAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input5Inactive", "False"));
                Program.g_GPRSAuth.Listen_in_Enable = Convert.ToBoolean(config.Read(section, "Listening", "False"));
                Program.g_GPRSAuth.Low_Battery_Enable = Convert.ToBoolean(config.Read(section, "LowBattery", "False"));
                Program.g_GPRSAuth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(section, "LowExtPower", "False"));
                Program.g_GPRSAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(section, "EnterGPSNoneArea", "False"));
                Program.g_GPRSAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(section, "RejectCall", "False"));
                Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(section, "LocationAfterCall", "False"));
                Program.g_GPRSAuth.RFID_Enable = Convert.ToBoolean(config.Read(section, "RFID", "True"));
                Program.g_GPRSAuth.SOS_Enable = Convert.ToBoolean(config.Read(section, "Input1Active", "True"));
                Program.g_GPRSAuth.Speeding_Enable = Convert.ToBoolean(config.Read(section, "Speeding", "True"));
                Program.g_GPRSAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "TimeInterval", "True"));
                Program.g_GPRSAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(section, "Tow", "True"));
            }
        }
        /// <summary>
        /// Stores one slot of Program.g_SMSAuth under section "SMSAuth" plus the index, so index 3
        /// gives "SMSAuth3". Each flag goes through bool.ToString, giving "True" or "False", which
        /// readSMSAuth parses back under the same key. A null config writes nothing. The index must
        /// be valid for g_SMSAuth; callers here pass 0 to 4.
        /// </summary>
        private void writeSMSAuth(int index, ClsConfig config)
        {
            if (config != null)
            {
                string section = "SMSAuth" + index.ToString();
                // The phone number is written as it stands; when the key is missing, readSMSAuth
                // gives back an empty string.
                config.Write(section, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
                config.Write(section, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(section, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
                config.Write(section, "LocationReport", Program.g_SMSAuth[index].Current_Location_Report_Enable.ToString());
                config.Write(section, "Reboot", Program.g_SMSAuth[index].Device_Reboot_Enable.ToString());
                config.Write(section, "DistanceInterval", Program.g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
                config.Write(section, "EnterGeo", Program.g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
                config.Write(section, "EnterSleep", Program.g_SMSAuth[index].Enter_Sleep_Enable.ToString());
                config.Write(section, "ExitGeo", Program.g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
                config.Write(section, "ExitSleep", Program.g_SMSAuth[index].Exit_Sleep_Enable.ToString());
                config.Write(section, "ExtPowerOff", Program.g_SMSAuth[index].External_Power_Off_Enable.ToString());
                config.Write(section, "ExtPowerOn", Program.g_SMSAuth[index].External_Power_On_Enable.ToString());
                config.Write(section, "FallDown", Program.g_SMSAuth[index].FALL_DOWN_Enable.ToString());
                config.Write(section, "ExitGPSNoneArea", Program.g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
                config.Write(section, "AntennnaCut", Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
                config.Write(section, "HeadingChange", Program.g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
                config.Write(section, "Heartbeat", Program.g_SMSAuth[index].Heartbeat_Report_Enable.ToString());
                config.Write(section, "Impact", Program.g_SMSAuth[index].Impact_Enable.ToString());
                config.Write(section, "Input1Call", Program.g_SMSAuth[index].In1_Call_Enable.ToString());
                config.Write(section, "Input1Inactive", Program.g_SMSAuth[index].In1_Inac_Enable.ToString());
                config.Write(section, "Input2Call", Program.g_SMSAuth[index].In2_Call_Enable.ToString());
                config.Write(section, "Input2Active", Program.g_SMSAuth[index].In2_Enable.ToString());
                config.Write(section, "Input2Inactive", Program.g_SMSAuth[index].In2_Inac_Enable.ToString());
                config.Write(section, "Input3Call", Program.g_SMSAuth[index].In3_Call_Enable.ToString());
                config.Write(section, "Input3Active", Program.g_SMSAuth[index].In3_Enable.ToString());
                config.Write(section, "Input3Inactive", Program.g_SMSAuth[index].In3_Inac_Enable.ToString());
                config.Write(section, "Input4Call", Program.g_SMSAuth[index].In4_Call_Enable.ToString());
                config.Write(section, "Input4Active", Program.g_SMSAuth[index].In4_Enable.ToString());
                config.Write(section, "Input4Inactive", Program.g_SMSAuth[index].In4_Inac_Enable.ToString());
                config.Write(section, "Input5Call", Program.g_SMSAuth[index].In5_Call_Enable.ToString());
                config.Write(section, "Input5Active", Program.g_SMSAuth[index].In5_Enable.ToString());
                config.Write(section, "Input5Inactive", Program.g_SMSAuth[index].In5_Inac_Enable.ToString());
                config.Write(section, "Listening", Program.g_SMSAuth[index].Listen_in_Enable.ToString());
                config.Write(section, "LowBattery", Program.g_SMSAuth[index].Low_Battery_Enable.ToString());
                config.Write(section, "LowExtPower", Program.g_SMSAuth[index].Low_External_Power_Enable.ToString());
                config.Write(section, "EnterGPSNoneArea", Program.g_SMSAuth[index].No_GPS_Signal_Enable.ToString());
                config.Write(section, "RejectCall", Program.g_SMSAuth[index].Reject_Incoming_Call_Enable.ToString());
                config.Write(section, "LocationAfterCall", Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable.ToString());
                config.Write(section, "RFID", Program.g_SMSAuth[index].RFID_Enable.ToString());
                // SOS_Enable is stored under Input1Active, matching readSMSAuth and readGPRSAuth;
                // this method writes no other key for input 1 being active.
                config.Write(section, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
                config.Write(section, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());                
                config.Write(section, "TimeInterval", Program.g_SMSAuth[index].Time_Interval_Report_Enable.ToString());
                config.Write(section, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Loads one phone's permissions from "SMSAuth" plus the index. Defaults apply to any key
        /// that is absent.
        /// </summary>
        private void readSMSAuth(int index, ClsConfig config)
        {
            // A null config leaves the slot exactly as it was, including its phone number.
            if (config != null)
            {
                // The load handler calls this for indexes 0 to 4, reading sections SMSAuth0 to
                // SMSAuth4 that the save handler writes.
                string section = "SMSAuth" + index.ToString();                
                Program.g_SMSAuth[index].Phone_Number = config.Read(section, "PhoneNumber", "");
                Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(section, "AutoAnswerCall", "False"));
                Program.g_SMSAuth[index].Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(section, "CallToActiveGPRS", "False"));
                Program.g_SMSAuth[index].Current_Location_Report_Enable = Convert.ToBoolean(config.Read(section, "LocationReport", "False"));
                Program.g_SMSAuth[index].Device_Reboot_Enable = Convert.ToBoolean(config.Read(section, "Reboot", "False"));
                Program.g_SMSAuth[index].Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "DistanceInterval", "False"));
                Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "EnterGeo", "True"));
                Program.g_SMSAuth[index].Enter_Sleep_Enable = Convert.ToBoolean(config.Read(section, "EnterSleep", "False"));
                Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "ExitGeo", "True"));
                Program.g_SMSAuth[index].Exit_Sleep_Enable = Convert.ToBoolean(config.Read(section, "ExitSleep", "False"));
                Program.g_SMSAuth[index].External_Power_Off_Enable = Convert.ToBoolean(config.Read(section, "ExtPowerOff", "False"));
                Program.g_SMSAuth[index].External_Power_On_Enable = Convert.ToBoolean(config.Read(section, "ExtPowerOn", "False"));
                Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(section, "FallDown", "False"));
                Program.g_SMSAuth[index].Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(section, "ExitGPSNoneArea", "False"));
                Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(section, "AntennnaCut", "False"));
                Program.g_SMSAuth[index].Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(section, "HeadingChange", "False"));
                Program.g_SMSAuth[index].Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(section, "Heartbeat", "False"));
                Program.g_SMSAuth[index].Impact_Enable = Convert.ToBoolean(config.Read(section, "Impact", "False"));
                Program.g_SMSAuth[index].In1_Call_Enable = Convert.ToBoolean(config.Read(section, "Input1Call", "False"));
                Program.g_SMSAuth[index].In1_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input1Inactive", "False"));
                Program.g_SMSAuth[index].In2_Call_Enable = Convert.ToBoolean(config.Read(section, "Input2Call", "False"));
                Program.g_SMSAuth[index].In2_Enable = Convert.ToBoolean(config.Read(section, "Input2Active", "False"));
                Program.g_SMSAuth[index].In2_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input2Inactive", "False"));
                Program.g_SMSAuth[index].In3_Call_Enable = Convert.ToBoolean(config.Read(section, "Input3Call", "False"));
                Program.g_SMSAuth[index].In3_Enable = Convert.ToBoolean(config.Read(section, "Input3Active", "False"));
                Program.g_SMSAuth[index].In3_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input3Inactive", "False"));
                Program.g_SMSAuth[index].In4_Call_Enable = Convert.ToBoolean(config.Read(section, "Input4Call", "False"));
                Program.g_SMSAuth[index].In4_Enable = Convert.ToBoolean(config.Read(section, "Input4Active", "False"));
                Program.g_SMSAuth[index].In4_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input4Inactive", "False"));
                Program.g_SMSAuth[index].In5_Call_Enable = Convert.ToBoolean(config.Read(section, "Input5Call", "False"));
                Program.g_SMSAuth[index].In5_Enable = Convert.ToBoolean(config.Read(section, "Input5Active", "False"));
                Program.g_SMSAuth[index].In5_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input5Inactive", "False"));
                Program.g_SMSAuth[index].Listen_in_Enable = Convert.ToBoolean(config.Read(section, "Listening", "False"));
                Program.g_SMSAuth[index].Low_Battery_Enable = Convert.ToBoolean(config.Read(section, "LowBattery", "False"));
                Program.g_SMSAuth[index].Low_External_Power_Enable = Convert.ToBoolean(config.Read(section, "LowExtPower", "False"));
                Program.g_SMSAuth[index].No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(section, "EnterGPSNoneArea", "False"));
                // RejectCall and LocationAfterCall default to True for SMS slots, the reverse of
                // readGPRSAuth; defaults only matter when the key is absent from the file.
                Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(section, "RejectCall", "True"));
                Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(section, "LocationAfterCall", "True"));
                Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(section, "RFID", "False"));
                // SOS_Enable reads Input1Active and defaults to True when that key is missing.
                Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(section, "Input1Active", "True"));
                Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(section, "Speeding", "True"));                
                Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "TimeInterval", "True"));
                Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(section, "Tow", "False"));
            }
        }

        /// <summary>
        /// Returns false if the name contains any character from the class: asterisk, backslash,
        /// slash, colon, question mark, space, less-than, greater-than, vertical bar or double
        /// quote. A space counts too, so a tracker name like "Van 7" makes the whole suggested name
        /// invalid. An empty string has no match and returns true; a null string makes
        /// Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[\*\\/:? <> |""]");
            return !reg.IsMatch(strIn);
        }


        /// <summary>
        /// Saves the form to a .mms file chosen by the user. It proposes a file name, removes any
        /// existing file at the chosen path and writes top-level keys from the controls. It then
        /// writes SMSAuth0 to SMSAuth4, GPRSAuth, PhotoAuth and eight geo-fence slots through
        /// helpers before calling Save.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            SaveFileDialog openFd = new SaveFileDialog();
            openFd.Filter = WinFormResource.SettingsFile + @"|*.mms";

            // The display name starts as the T1 name and is replaced only for the four MVT600
            // variants and MVT800Zalrotro. The T1 check on the next line assigns the same value
            // again, so any other device type keeps the T1 name.
            string strT1DisplayName = Program.g_strT1Name;
            if (Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID) strT1DisplayName = Program.g_strT1Name;
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2) strT1DisplayName = Program.g_strMVT600Name;
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)  strT1DisplayName = Program.g_strMVT800AName;

            // The pattern yields eight date digits, a dash and four digits of 24-hour time, so two
            // saves within the same minute suggest the same name.
            string strDate = DateTime.Now.ToString("yyyyMMdd-HHmm");
            // Tracker name wins over IMEI; if both are empty the name starts with the display name
            // and no leading dash. Example: tracker name "Van7" and display name "ABC" give
            // "Van7-ABC-", then the timestamp and ".mms".
            string FilenameIMEI = txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text;
            string strFilename = (FilenameIMEI.Length > 0 ? FilenameIMEI + "-" : "") + strT1DisplayName + "-" + strDate + @".mms";
            // When the composed name has a forbidden character, the dialog opens with no suggested
            // name instead of failing.
            if (IsValidFileName(strFilename))
            { openFd.FileName = (FilenameIMEI.Length > 0 ? FilenameIMEI + "-" : "") + strT1DisplayName + "-" + strDate + @".mms"; }
            // With OverwritePrompt the user confirms choosing an existing file, which is then
            // deleted below before new content is written.
            openFd.OverwritePrompt = true;
            DialogResult dialogResult = openFd.ShowDialog();
            // Only OK with a non-empty path continues; cancelling writes nothing and changes no
            // Program record.
            if (dialogResult == DialogResult.OK && openFd.FileName != "")
            {
                // g_bolHasModalForm is set false here and again after Save.
                Program.g_bolHasModalForm = false;
                // Deleting first means the new ClsConfig is opened on a path with no earlier file,
                // provided the delete succeeds.
                if (System.IO.File.Exists(openFd.FileName))
                {
                    try
                    {
                        System.IO.File.Delete(openFd.FileName);
                    }
                    catch (Exception ex2)
                    {
                        // A failed delete is only written to debug output; saving continues
                        // against the same path.
                        System.Diagnostics.Debug.WriteLine(ex2.Message);
                    }
                }
                // ClsConfig is bound to the chosen path; the two-argument Write calls below store
                // top-level keys, while the helpers pass an explicit section name.
                ClsConfig saveConfig = new ClsConfig(openFd.FileName);

                string ss;
                //- 0 no sleep;
                //- 1 normal sleep;
                //- 2 deep sleep
                if (radDeepSleep.Checked) ss = "2";
                else if (radNormalSleep.Checked) ss = "1";
                else ss = "0";
                saveConfig.Write("SleepMode", ss);
                // Convert.ToInt32 on the decimal Value rounds to the nearest integer, with exact
                // halves going to the even neighbour (2.5 becomes 2, 3.5 becomes 4), so fractions
                // are not kept.
                saveConfig.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());

                saveConfig.Write("SMSPassword", txtSMSPassword.Text);

                saveConfig.Write("SMSTimezone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
                // MaxSpeed and DistanceInterval are taken only from the SMS controls; on load
                // these two keys fill both the SMS and the GPRS controls, so the GPRS controls
                // have no separate stored values.
                saveConfig.Write("MaxSpeed", Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
                saveConfig.Write("DistanceInterval", Convert.ToInt32(numSMSDistanceInterval.Value).ToString());
                saveConfig.Write("LEDOff", chkLEDOff.Checked.ToString());
                saveConfig.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());
                // Convert.ToUInt16 throws OverflowException for a negative value or one above
                // 65535; the loader reads this key back with the same conversion.
                saveConfig.Write("TowAlarm", Convert.ToUInt16(numTowSeconds.Value).ToString());
                // Slots 0 to 2 are written after doSMSAuth runs, in the same index order the
                // loader later reads them.
                doSMSAuth();
                for (int ii = 0; ii < 3; ii++)                     
                    writeSMSAuth(ii, saveConfig);
                // monitor settings
                //  g_SMSAuth[3]
                Program.g_SMSAuth[3].Listen_in_Enable = true;
                // Slots 3 and 4 carry the two monitor numbers: each gets Listen_in_Enable forced
                // to true and its phone from a monitor box before writing, and its other flags are
                // saved as they stand in memory. These assignments change the shared records even
                // before the file is saved.
                Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
                writeSMSAuth(3, saveConfig);
                Program.g_SMSAuth[4].Listen_in_Enable = true;
                Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
                writeSMSAuth(4, saveConfig);

                saveConfig.Write("SMSTrackerNO", txtSMSTrackNO.Text);
                saveConfig.Write("SMSReportInterval", Convert.ToInt32(numSMSInterval.Value).ToString());
                // The first report-times entry is saved as "0"; any other choice saves the combo's
                // visible text. The loader reverses this by selecting index 0 for "0" and setting
                // Text otherwise.
                saveConfig.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? @"0" : cmbSMSReportTimes.Text);
                //- GPRS Setting        
                string ss2;
                //- 0:Off GPRS function(close GPRS Port);
                //- 1:TCP Mode;
                //- 2:UDP Mode.   
                if (radUDP.Checked) ss2 = "2";
                else if (radTCP.Checked) ss2 = "1";
                else ss2 = "0";
                // If neither UDP nor TCP is checked, 0 is saved, and the loader then checks
                // radClose.
                saveConfig.Write("GPRSType", ss2);
                saveConfig.Write("IP1", txtIPDomain1.Text);
                saveConfig.Write("IP2", txtIPDomain2.Text);
                // Ports are taken from the controls' Text rather than Value, so the displayed text
                // goes to the file unchanged, and the loader assigns Text back.
                saveConfig.Write("Port1", numPort1.Text);
                saveConfig.Write("Port2", numPort2.Text);
                saveConfig.Write("APN", txtAPN.Text);
                saveConfig.Write("APNUsername", txtAPNUsername.Text);
                saveConfig.Write("APNPassword", txtAPNPassword.Text);
                saveConfig.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
                saveConfig.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? @"0" : cmbGPRSReportTimes.Text);
                saveConfig.Write("GPRSTimezone", Convert.ToInt32(numGPRSTimezone.Value).ToString());
                saveConfig.Write("Heartbeat", Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
                saveConfig.Write("HeadingChange", Convert.ToInt32(numGPRSHeadingChange.Value).ToString());
                // doGPRSAuth runs before writeAuth stores the "GPRSAuth" section that readGPRSAuth
                // reads on load; the photo permissions follow the same do-then-write order.
                doGPRSAuth();
                writeAuth("GPRSAuth", saveConfig);

                doPhotoAuth();
                writePhotoAuth("PhotoAuth", saveConfig);

                // GEO Fence
                for (int ii = 0; ii < 8; ii++)
                {
                    // Eight geo-fence slots, 0 to 7, matching the eight that readGeoFence reads
                    // back on load.
                    writeGEOFence(ii, saveConfig);
                }

                // Vehicle Settings
                saveConfig.Write("EngineCheck", chkEngineCheck.Checked.ToString());
                saveConfig.Write("IntervalEngineOff", Convert.ToInt32(numEngineOffInterval.Value).ToString());
                saveConfig.Write("EngineOffIntervalDisable", chkEngineOffIntervalDisable.Checked.ToString());
                // The combo's SelectedIndex is stored; -1 is saved when nothing is selected, and
                // assigning -1 on load clears the selection.
                saveConfig.Write("Speedometer", cmbSpeedometer.SelectedIndex.ToString());
                // Saved through Int32 but read back with Convert.ToUInt16, so only values from 0
                // to 65535 load again without an OverflowException.
                saveConfig.Write("TransferCoefficient", Convert.ToInt32(numVehicleTransferCoefficient.Value).ToString());


                // Alarm header texts are stored verbatim as top-level keys; each is read back into
                // the same text box by the loader, defaulting to an empty string.
                saveConfig.Write("SOSHeader", txtSOSAlarm.Text);
                saveConfig.Write("PowerLowHeader", txtPowerLow.Text);
                saveConfig.Write("SpeedAlarmHeader", txtSpeedAlarm.Text);
                saveConfig.Write("EnterGPSBlindHeader", txtEnterGPSBlind.Text);
                saveConfig.Write("ExitGPSBlindHeader", txtExitGPSBlind.Text);
                saveConfig.Write("EnterSleepHeader", txtEnterSleep.Text);
                saveConfig.Write("ExitSleepHeader", txtExitSleep.Text);
                saveConfig.Write("DistanceHeader", txtDistance.Text);
                saveConfig.Write("TowAlarmHeader", txtTowAlarm.Text);
                saveConfig.Write("RebootHeader", txtReboot.Text);
                saveConfig.Write("EnterGeoFenceHeader", txtEnterGeoFence.Text);
                saveConfig.Write("ExitGeoFenceHeader", txtExitGeoFence.Text);
                saveConfig.Write("Input2ActiveHeader", txtInput2Active.Text);
                saveConfig.Write("Input3ActiveHeader", txtInput3Active.Text);
                saveConfig.Write("Input2InactiveHeader", txtInput2Inactive.Text);
                saveConfig.Write("Input3InactiveHeader", txtInput3Inactive.Text);
                saveConfig.Write("LowExtPowerHeader", txtLowExtPower.Text);
                saveConfig.Write("ExtPowerOnHeader", txtExtPowerOn.Text);
                saveConfig.Write("ExtPowerOffHeader", txtExtPowerOff.Text);
                saveConfig.Write("GPSAntennaCutHeader", txtGPSAntennaCut.Text);                                                
                saveConfig.Write("Input1InactiveHeader", txtInput1Inactive.Text);

                // Save is called once, after every key and section has been written.
                saveConfig.Save();
                Program.g_bolHasModalForm = false;
            }
        }
        /// <summary>
        /// Restores a NumericUpDown whose text has been cleared by writing its current Value back
        /// as text; non-empty text is left alone. The sender must be a NumericUpDown, or the cast
        /// throws InvalidCastException.
        /// </summary>
        protected void RecoverNum(object s, EventArgs e)
        {//another method: add event TextBox.TextChanged Validator.. too complex
            NumericUpDown n = ((NumericUpDown)s);
            if (n.Text == "") n.Text = n.Value.ToString();
        }
        /// <summary>
        /// Loads a .mms file into Program records and form controls, then asks whether to write
        /// everything to the device. Permission data is first read into Program records by the read
        /// helpers, and only afterwards copied into controls by loadSMSAuth, loadGPRSAuth,
        /// loadPhotoAuth and reloadGeoFence.
        /// </summary>
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFd = new OpenFileDialog();
            openFd.Filter = WinFormResource.SettingsFile + @"|*.mms";
            // The dialog result is not checked; loading goes ahead whenever FileName is non-empty,
            // and a cancelled dialog leaves it empty because no starting name is set.
            openFd.ShowDialog();
            if (openFd.FileName != "")
            {
                // _readingdata stays true for the whole load and is reset just before the prompt
                // to write to the device.
                _readingdata = true;
                Program.g_bolHasModalForm = false;
                ClsConfig loadConfig = new ClsConfig(openFd.FileName);
                // Any SleepMode value other than "2" or "1", including a missing key, selects no
                // sleep.
                string ss = loadConfig.Read("SleepMode", "0");
                if (ss == "2") radDeepSleep.Checked = true;
                else if (ss == "1") radNormalSleep.Checked = true;
                else radNoSleep.Checked = true;
                // Convert.ToInt32 throws FormatException on non-numeric text, and setting Value
                // outside the control's Minimum to Maximum range throws
                // ArgumentOutOfRangeException. Either one ends the load partway, with earlier
                // controls already changed.
                numLogInterval.Value = Convert.ToInt32(loadConfig.Read("LogInterval", "0"));
                txtSMSPassword.Text = loadConfig.Read("SMSPassword", "");
                numSMSTimeZone.Value = Convert.ToInt32(loadConfig.Read("SMSTimezone", "0"));
                numTowSeconds.Value = Convert.ToUInt16(loadConfig.Read("TowAlarm", "0"));
                // All five SMS slots are read into g_SMSAuth, but only slots 0 to 2 are shown
                // through loadSMSAuth; slots 3 and 4 reach the form through the monitor number
                // boxes below.
                for (int ii = 0; ii < 5; ii++)                
                    readSMSAuth(ii, loadConfig);
                for (int ii = 0; ii < 3; ii++)
                    loadSMSAuth(ii);
                txtSMSTrackNO.Text = loadConfig.Read("SMSTrackerNO", "");
                numSMSInterval.Value = Convert.ToInt32(loadConfig.Read("SMSReportInterval", "0"));
                numSMSMaxSpeed.Value = Convert.ToInt32(loadConfig.Read("MaxSpeed", "0"));
                numSMSDistanceInterval.Value = Convert.ToInt32(loadConfig.Read("DistanceInterval", "0"));
                // The GPRS speed and distance controls read the same MaxSpeed and DistanceInterval
                // keys as the SMS ones, because saving writes one value for each.
                numGPRSMaxSpeed.Value = Convert.ToInt32(loadConfig.Read("MaxSpeed", "0"));
                numGPRSDistance.Value = Convert.ToInt32(loadConfig.Read("DistanceInterval", "0"));

                // The monitor boxes show the phone numbers just read into slots 3 and 4, mirroring
                // how saving filled those slots from the same boxes.
                txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

                chkLEDOff.Checked = Convert.ToBoolean(loadConfig.Read("LEDOff", "False"));
                chkBuzzerOff.Checked = Convert.ToBoolean(loadConfig.Read("BuzzerOff", "False"));
                // A stored "0" selects the first entry; any other text is assigned to the combo's
                // Text, which reverses the save rule.
                string t = loadConfig.Read("SMSReportTimes", "0");
                if (t == "0") cmbSMSReportTimes.SelectedIndex = 0;
                else cmbSMSReportTimes.Text = t;

                // A missing or unknown GPRSType selects radClose.
                string ss2 = loadConfig.Read("GPRSType", "0");
                if (ss2 == "2") radUDP.Checked = true;
                else if (ss2 == "1") radTCP.Checked = true;
                else radClose.Checked = true;

                txtIPDomain1.Text = loadConfig.Read("IP1", "");
                txtIPDomain2.Text = loadConfig.Read("IP2", "");
                numPort1.Text = loadConfig.Read("Port1", "");
                numPort2.Text = loadConfig.Read("Port2", "");
                txtAPN.Text = loadConfig.Read("APN", "");
                txtAPNUsername.Text = loadConfig.Read("APNUsername", "");
                txtAPNPassword.Text = loadConfig.Read("APNPassword", "");
                numGPRSInterval.Value = Convert.ToInt32(loadConfig.Read("GPRSInterval", "0"));
                string s = loadConfig.Read("GPRSReportTimes", "0");
                if (s == "0") cmbGPRSReportTimes.SelectedIndex = 0;
                else cmbGPRSReportTimes.Text = s;
                numGPRSTimezone.Value = Convert.ToInt32(loadConfig.Read("GPRSTimezone", "0"));
                numGPRSHeartbeatInterval.Value = Convert.ToInt32(loadConfig.Read("Heartbeat", "0"));
                numGPRSHeadingChange.Value = Convert.ToInt32(loadConfig.Read("HeadingChange", "0"));

                // The GPRS record is filled from the file before loadGPRSAuth runs, the same
                // read-then-load order used for SMS slots, photo permissions and geo fences.
                readGPRSAuth(loadConfig);
                loadGPRSAuth();

                readPhotoAuth(loadConfig);
                loadPhotoAuth();

                // GEO Fence
                for (int ii = 0; ii < 8; ii++)
                {
                    readGeoFence(ii, loadConfig);
                }
                // reloadGeoFence runs once, after all eight slots have been read.
                reloadGeoFence();

                // Vehicle Settings
                chkEngineCheck.Checked = Convert.ToBoolean(loadConfig.Read("EngineCheck", "False"));
                numEngineOffInterval.Value = Convert.ToInt32(loadConfig.Read("IntervalEngineOff", "0"));
                chkEngineOffIntervalDisable.Checked = Convert.ToBoolean(loadConfig.Read("EngineOffIntervalDisable", "False"));
                // SelectedIndex accepts only -1 or a valid item index; any other stored number
                // throws ArgumentOutOfRangeException.
                cmbSpeedometer.SelectedIndex = Convert.ToInt32(loadConfig.Read("Speedometer", "0"));
                // Convert.ToUInt16 rejects negative text or text above 65535 with
                // OverflowException; the result still has to fit the control's range.
                numVehicleTransferCoefficient.Value = Convert.ToUInt16(loadConfig.Read("TransferCoefficient", "0"));

                txtSOSAlarm.Text = loadConfig.Read("SOSHeader", "");
                txtPowerLow.Text = loadConfig.Read("PowerLowHeader", "");
                txtSpeedAlarm.Text = loadConfig.Read("SpeedAlarmHeader", "");
                txtEnterGPSBlind.Text = loadConfig.Read("EnterGPSBlindHeader", "");
                txtExitGPSBlind.Text = loadConfig.Read("ExitGPSBlindHeader", "");
                txtEnterSleep.Text = loadConfig.Read("EnterSleepHeader", "");
                txtExitSleep.Text = loadConfig.Read("ExitSleepHeader", "");
                txtDistance.Text = loadConfig.Read("DistanceHeader", "");
                txtTowAlarm.Text = loadConfig.Read("TowAlarmHeader", "");
                txtReboot.Text = loadConfig.Read("RebootHeader", "");
                txtEnterGeoFence.Text = loadConfig.Read("EnterGeoFenceHeader", "");
                txtExitGeoFence.Text = loadConfig.Read("ExitGeoFenceHeader", "");
                txtInput2Active.Text = loadConfig.Read("Input2ActiveHeader", "");
                txtInput3Active.Text = loadConfig.Read("Input3ActiveHeader", "");
                txtInput2Inactive.Text = loadConfig.Read("Input2InactiveHeader", "");
                txtInput3Inactive.Text = loadConfig.Read("Input3InactiveHeader", "");
                txtLowExtPower.Text = loadConfig.Read("LowExtPowerHeader", "");
                txtExtPowerOn.Text = loadConfig.Read("ExtPowerOnHeader", "");
                txtExtPowerOff.Text = loadConfig.Read("ExtPowerOffHeader", "");
                txtGPSAntennaCut.Text = loadConfig.Read("GPSAntennaCutHeader", "");
                txtInput1Inactive.Text = loadConfig.Read("Input1InactiveHeader", "");
                // g_bolHasModalForm is cleared both before and after the load.
                Program.g_bolHasModalForm = false;
                _readingdata = false;
                // Only a Yes answer calls writeAllData; with No, the loaded values stay on the
                // form and in the Program records.
                if (Program.MessageBoxShow(Resources.Message.WriteDataToDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    writeAllData();
                }
            }
        }

        /// <summary>
        /// Empty paint handler; it adds no drawing of its own.
        /// </summary>
        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {

        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events, and a FormClosing handler can cancel it.
            Close();
        }

    }
}
