/*
 * Saves the tracker settings on the form to a .mms key/value file and loads them back into the
 * form, then on request sends them to the device. On save, plain control values are written as
 * keys with no section. Each authorisation group (five SMS slots, GPRS and photo) is copied from
 * the shared Program.g_SMSAuth, g_GPRSAuth and g_PhotoAuth objects into a named section. On load,
 * the read* methods fill those same shared objects from the sections, and the load* methods then
 * copy them onto the controls. Readers and writers must agree on every key string, since a missing
 * key silently takes its default.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Configuration.MyConfig;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills Program.g_PhotoAuth from the PhotoAuth section; a null config leaves it untouched.
        /// Each flag is parsed with Convert.ToBoolean, which accepts True or False in any letter
        /// case, so text written by bool.ToString() round-trips. Any other text throws
        /// FormatException and stops the load partway. The third argument is used only when a key
        /// is missing: for example, a file without a Tow key still turns Tow_Alarm_Enable on.
        /// </summary>
        private void readPhotoAuth(ClsConfig config)
        {
            if (config != null)
            {
                string strSection = "PhotoAuth";
                Program.g_PhotoAuth.Phone_Number = config.Read(strSection, "PhoneNumber", "");
                Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(strSection, "Reboot", "False"));
                Program.g_PhotoAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSection, "DistanceInterval", "True"));
                Program.g_PhotoAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "EnterGeo", "True"));
                Program.g_PhotoAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "ExitGeo", "True"));
                Program.g_PhotoAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(strSection, "ExtPowerOn", "False"));
                // The key is spelled AntennnaCut in every section read and written here; changing
                // the spelling on one side only would make the flag fall back to its default.
                Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(strSection, "AntennnaCut", "False"));
                Program.g_PhotoAuth.Impact_Enable = Convert.ToBoolean(config.Read(strSection, "Impact", "True"));
                Program.g_PhotoAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Call", "False"));
                Program.g_PhotoAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Inactive", "False"));
                Program.g_PhotoAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Call", "False"));
                Program.g_PhotoAuth.In2_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Active", "True"));
                Program.g_PhotoAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Inactive", "False"));
                Program.g_PhotoAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Call", "False"));
                Program.g_PhotoAuth.In3_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Active", "True"));
                Program.g_PhotoAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Inactive", "False"));
                Program.g_PhotoAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Call", "False"));
                Program.g_PhotoAuth.In4_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Active", "True"));
                Program.g_PhotoAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Inactive", "False"));
                Program.g_PhotoAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Call", "False"));
                Program.g_PhotoAuth.In5_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Active", "True"));
                Program.g_PhotoAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Inactive", "False"));
                Program.g_PhotoAuth.RFID_Enable = Convert.ToBoolean(config.Read(strSection, "RFID", "True"));
                // Input 1's active state is kept in SOS_Enable under the Input1Active key rather
                // than in an In1_ field; the GPRS and SMS sections use the same mapping.
                Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Active", "True"));
                Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(strSection, "Speeding", "True"));
                Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(strSection, "Tow", "True"));
            }
        }

        /// <summary>
        /// Fills Program.g_GPRSAuth from the GPRSAuth section, with the same null check and parse
        /// rules as readPhotoAuth. The section name must match the one passed to writeAuth when
        /// saving. Some defaults differ from the SMS reader: DistanceInterval falls back to True
        /// here but to False in readSMSAuth.
        /// </summary>
        private void readGPRSAuth(ClsConfig config)
        {
            if (config != null)
            {
                string strSection = "GPRSAuth";
                Program.g_GPRSAuth.Phone_Number = config.Read(strSection, "PhoneNumber", "");
                Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSection, "AutoAnswerCall", "False"));
                Program.g_GPRSAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(strSection, "CallToActiveGPRS", "False"));
                Program.g_GPRSAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(strSection, "LocationReport", "False"));
                Program.g_GPRSAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(strSection, "Reboot", "False"));
                Program.g_GPRSAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSection, "DistanceInterval", "True"));
                Program.g_GPRSAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "EnterGeo", "True"));
                Program.g_GPRSAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(strSection, "EnterSleep", "False"));
                Program.g_GPRSAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "ExitGeo", "True"));
                Program.g_GPRSAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(strSection, "ExitSleep", "False"));
                Program.g_GPRSAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(strSection, "ExtPowerOff", "False"));
                Program.g_GPRSAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(strSection, "ExtPowerOn", "False"));
                Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(strSection, "FallDown", "False"));
                // Get_GPS_Signal_Enable maps to ExitGPSNoneArea and No_GPS_Signal_Enable to
                // EnterGPSNoneArea; the SMS read and write methods use the same pairing.
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSection, "ExitGPSNoneArea", "False"));
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(strSection, "AntennnaCut", "False"));
                Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(strSection, "HeadingChange", "False"));
                Program.g_GPRSAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(strSection, "Heartbeat", "True"));
                Program.g_GPRSAuth.Impact_Enable = Convert.ToBoolean(config.Read(strSection, "Impact", "True"));
                Program.g_GPRSAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Call", "False"));
                Program.g_GPRSAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Inactive", "False"));
                Program.g_GPRSAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Call", "False"));
                Program.g_GPRSAuth.In2_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Active", "True"));
                Program.g_GPRSAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Inactive", "False"));
                Program.g_GPRSAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Call", "False"));
                Program.g_GPRSAuth.In3_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Active", "True"));
                Program.g_GPRSAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Inactive", "False"));
                Program.g_GPRSAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Call", "False"));
                Program.g_GPRSAuth.In4_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Active", "True"));
                Program.g_GPRSAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Inactive", "False"));
                Program.g_GPRSAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Call", "False"));
                Program.g_GPRSAuth.In5_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Active", "True"));
                Program.g_GPRSAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Inactive", "False"));
                Program.g_GPRSAuth.Listen_in_Enable = Convert.ToBoolean(config.Read(strSection, "Listening", "False"));
                Program.g_GPRSAuth.Low_Battery_Enable = Convert.ToBoolean(config.Read(strSection, "LowBattery", "False"));
                Program.g_GPRSAuth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(strSection, "LowExtPower", "False"));
                Program.g_GPRSAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSection, "EnterGPSNoneArea", "False"));
                Program.g_GPRSAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSection, "RejectCall", "False"));
                Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(strSection, "LocationAfterCall", "False"));
                Program.g_GPRSAuth.RFID_Enable = Convert.ToBoolean(config.Read(strSection, "RFID", "True"));
                Program.g_GPRSAuth.SOS_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Active", "True"));
                Program.g_GPRSAuth.Speeding_Enable = Convert.ToBoolean(config.Read(strSection, "Speeding", "True"));
                Program.g_GPRSAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSection, "TimeInterval", "True"));
                Program.g_GPRSAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(strSection, "Tow", "True"));
            }
        }

        /// <summary>
        /// Writes one SMS authorisation slot, Program.g_SMSAuth[index], to a section named SMSAuth
        /// followed by the index, so slots 0 to 4 become SMSAuth0 to SMSAuth4. Flags go out through
        /// bool.ToString() as True or False, which readSMSAuth turns back with Convert.ToBoolean.
        /// The index must lie inside the g_SMSAuth array, or the first access throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void writeSMSAuth(int index, ClsConfig config)
        {
            if (config != null)
            {
                string strSection = "SMSAuth" + index.ToString();
                config.Write(strSection, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
                config.Write(strSection, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(strSection, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
                config.Write(strSection, "Reboot", Program.g_SMSAuth[index].Device_Reboot_Enable.ToString());
                config.Write(strSection, "DistanceInterval", Program.g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
                config.Write(strSection, "EnterGeo", Program.g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
                config.Write(strSection, "EnterSleep", Program.g_SMSAuth[index].Enter_Sleep_Enable.ToString());
                config.Write(strSection, "ExitGeo", Program.g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
                config.Write(strSection, "ExitSleep", Program.g_SMSAuth[index].Exit_Sleep_Enable.ToString());
                config.Write(strSection, "ExtPowerOff", Program.g_SMSAuth[index].External_Power_Off_Enable.ToString());
                config.Write(strSection, "ExtPowerOn", Program.g_SMSAuth[index].External_Power_On_Enable.ToString());
                config.Write(strSection, "FallDown", Program.g_SMSAuth[index].FALL_DOWN_Enable.ToString());
                config.Write(strSection, "ExitGPSNoneArea", Program.g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
                config.Write(strSection, "AntennnaCut", Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
                config.Write(strSection, "HeadingChange", Program.g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
                config.Write(strSection, "Impact", Program.g_SMSAuth[index].Impact_Enable.ToString());
                config.Write(strSection, "Input1Call", Program.g_SMSAuth[index].In1_Call_Enable.ToString());
                config.Write(strSection, "Input1Inactive", Program.g_SMSAuth[index].In1_Inac_Enable.ToString());
                config.Write(strSection, "Input2Call", Program.g_SMSAuth[index].In2_Call_Enable.ToString());
                config.Write(strSection, "Input2Active", Program.g_SMSAuth[index].In2_Enable.ToString());
                config.Write(strSection, "Input2Inactive", Program.g_SMSAuth[index].In2_Inac_Enable.ToString());
                config.Write(strSection, "Input3Call", Program.g_SMSAuth[index].In3_Call_Enable.ToString());
                config.Write(strSection, "Input3Active", Program.g_SMSAuth[index].In3_Enable.ToString());
                config.Write(strSection, "Input3Inactive", Program.g_SMSAuth[index].In3_Inac_Enable.ToString());
                config.Write(strSection, "Input4Call", Program.g_SMSAuth[index].In4_Call_Enable.ToString());
                config.Write(strSection, "Input4Active", Program.g_SMSAuth[index].In4_Enable.ToString());
                config.Write(strSection, "Input4Inactive", Program.g_SMSAuth[index].In4_Inac_Enable.ToString());
                config.Write(strSection, "Input5Call", Program.g_SMSAuth[index].In5_Call_Enable.ToString());
                config.Write(strSection, "Input5Active", Program.g_SMSAuth[index].In5_Enable.ToString());
                config.Write(strSection, "Input5Inactive", Program.g_SMSAuth[index].In5_Inac_Enable.ToString());
                config.Write(strSection, "Listening", Program.g_SMSAuth[index].Listen_in_Enable.ToString());
                config.Write(strSection, "LowBattery", Program.g_SMSAuth[index].Low_Battery_Enable.ToString());
                config.Write(strSection, "LowExtPower", Program.g_SMSAuth[index].Low_External_Power_Enable.ToString());
                config.Write(strSection, "EnterGPSNoneArea", Program.g_SMSAuth[index].No_GPS_Signal_Enable.ToString());
                config.Write(strSection, "RejectCall", Program.g_SMSAuth[index].Reject_Incoming_Call_Enable.ToString());
                config.Write(strSection, "LocationAfterCall", Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable.ToString());
                config.Write(strSection, "RFID", Program.g_SMSAuth[index].RFID_Enable.ToString());
                config.Write(strSection, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
                config.Write(strSection, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());
                config.Write(strSection, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());
            }
        }

        /// <summary>
        /// Loads one slot from the section SMSAuth plus the index into Program.g_SMSAuth[index]. A
        /// missing key takes the default given here, and these differ from the other readers:
        /// RejectCall and LocationAfterCall default to True, while Impact and RFID default to
        /// False. Load calls this for indexes 0 to 4, so the monitor numbers in slots 3 and 4 come
        /// back along with the three regular slots.
        /// </summary>
        private void readSMSAuth(int index, ClsConfig config)
        {
            if (config != null)
            {
                string strSection = "SMSAuth" + index.ToString();
                Program.g_SMSAuth[index].Phone_Number = config.Read(strSection, "PhoneNumber", "");
                Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSection, "AutoAnswerCall", "False"));
                Program.g_SMSAuth[index].Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(strSection, "CallToActiveGPRS", "False"));
                Program.g_SMSAuth[index].Current_Location_Report_Enable = Convert.ToBoolean(config.Read(strSection, "LocationReport", "False"));
                Program.g_SMSAuth[index].Device_Reboot_Enable = Convert.ToBoolean(config.Read(strSection, "Reboot", "False"));
                Program.g_SMSAuth[index].Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSection, "DistanceInterval", "False"));
                Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "EnterGeo", "True"));
                Program.g_SMSAuth[index].Enter_Sleep_Enable = Convert.ToBoolean(config.Read(strSection, "EnterSleep", "False"));
                Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSection, "ExitGeo", "True"));
                Program.g_SMSAuth[index].Exit_Sleep_Enable = Convert.ToBoolean(config.Read(strSection, "ExitSleep", "False"));
                Program.g_SMSAuth[index].External_Power_Off_Enable = Convert.ToBoolean(config.Read(strSection, "ExtPowerOff", "False"));
                Program.g_SMSAuth[index].External_Power_On_Enable = Convert.ToBoolean(config.Read(strSection, "ExtPowerOn", "False"));
                Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(strSection, "FallDown", "False"));
                Program.g_SMSAuth[index].Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSection, "ExitGPSNoneArea", "False"));
                Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(strSection, "AntennnaCut", "False"));
                Program.g_SMSAuth[index].Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(strSection, "HeadingChange", "False"));
                Program.g_SMSAuth[index].Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(strSection, "Heartbeat", "False"));
                Program.g_SMSAuth[index].Impact_Enable = Convert.ToBoolean(config.Read(strSection, "Impact", "False"));
                Program.g_SMSAuth[index].In1_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Call", "False"));
                Program.g_SMSAuth[index].In1_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Inactive", "False"));
                Program.g_SMSAuth[index].In2_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Call", "False"));
                Program.g_SMSAuth[index].In2_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Active", "False"));
                Program.g_SMSAuth[index].In2_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input2Inactive", "False"));
                Program.g_SMSAuth[index].In3_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Call", "False"));
                Program.g_SMSAuth[index].In3_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Active", "False"));
                Program.g_SMSAuth[index].In3_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input3Inactive", "False"));
                Program.g_SMSAuth[index].In4_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Call", "False"));
                Program.g_SMSAuth[index].In4_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Active", "False"));
                Program.g_SMSAuth[index].In4_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input4Inactive", "False"));
                Program.g_SMSAuth[index].In5_Call_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Call", "False"));
                Program.g_SMSAuth[index].In5_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Active", "False"));
                Program.g_SMSAuth[index].In5_Inac_Enable = Convert.ToBoolean(config.Read(strSection, "Input5Inactive", "False"));
                Program.g_SMSAuth[index].Listen_in_Enable = Convert.ToBoolean(config.Read(strSection, "Listening", "False"));
                Program.g_SMSAuth[index].Low_Battery_Enable = Convert.ToBoolean(config.Read(strSection, "LowBattery", "False"));
                Program.g_SMSAuth[index].Low_External_Power_Enable = Convert.ToBoolean(config.Read(strSection, "LowExtPower", "False"));
                Program.g_SMSAuth[index].No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSection, "EnterGPSNoneArea", "False"));
                Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSection, "RejectCall", "True"));
                Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(strSection, "LocationAfterCall", "True"));
                Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(strSection, "RFID", "False"));
                // A missing Input1Active key leaves SOS_Enable True, matching the GPRS and photo
                // readers.
                Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(strSection, "Input1Active", "True"));
                Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(strSection, "Speeding", "True"));
                Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSection, "TimeInterval", "True"));
                Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(strSection, "Tow", "False"));
            }
        }
        /// <summary>
        /// Returns true when the name contains none of the characters in the class: asterisk,
        /// backslash, slash, colon, question mark, space, angle brackets, vertical bar or double
        /// quote. Because a space is in the set, a tracker name such as My Car fails the check and
        /// the dialog opens with no suggested name. An empty string has nothing to match and
        /// passes.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {
            Regex reg = new Regex(@"[\*\\/:? <> |""]");
            return !reg.IsMatch(strIn);
        }

        /// <summary>
        /// Asks for a .mms path, writes every settings group into one ClsConfig, and saves it. The
        /// suggested file name is built from the tracker name (or the IMEI when the name box is
        /// empty), a model label and the current time. Each do*Auth call runs just before its group
        /// is written from the shared Program objects, so each pair must stay in that order.
        /// Nothing is written if the dialog is cancelled or returns an empty path.
        /// </summary>
        private void btnSaveSettings_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog SetFileDialog = new SaveFileDialog();
            SetFileDialog.Filter = DorriLia.Resources.WinFormResource.SettingsFile + "|*.mms";
            // MT90 is the fallback label, and each later test can replace it. The tests compare
            // against different enum members, so at most one matches. For example, MVT600A2 gives
            // MVT600 and T1B gives T1B.
            string strModel = "MT90";
            if (Program.g_devicetype == EnumDeviceTypeForMM.T1)
                strModel = "T1";
            if(Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2)
                strModel = "MVT600";
            if (Program.g_devicetype == EnumDeviceTypeForMM.T1A)
                strModel = "T1A";
            if (Program.g_devicetype == EnumDeviceTypeForMM.T1B)
                strModel = "T1B";
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                strModel = "MVT800";
            string strDataTime = DateTime.Now.ToString("yyyyMMdd-HHmm");
            string strTrackName = txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text;
            // Worked example: tracker name Truck1 on a T1 gives Truck1-T1- followed by the
            // yyyyMMdd-HHmm timestamp and .mms. If both the name and the IMEI boxes are empty, the
            // leading part and its dash are dropped, so an unlisted model gives MT90- plus the
            // timestamp.
            string strFileName = (strTrackName.Length > 0 ? strTrackName + "-" : "") + strModel + "-" + strDataTime + ".mms";
            // If the name fails the character check, FileName stays unset and the user must type a
            // name in the dialog.
            if (IsValidFileName(strFileName))
                SetFileDialog.FileName = (strTrackName.Length > 0 ? strTrackName + "-" : "") + strModel + "-" + strDataTime + ".mms";
            SetFileDialog.OverwritePrompt = true;
            DialogResult result = SetFileDialog.ShowDialog();
            if (result == DialogResult.OK && SetFileDialog.FileName != "")
            {
                Program.g_bolHasModalForm = false;
                //must delete existing file to overcome data problem
                if (System.IO.File.Exists(SetFileDialog.FileName))
                {
                    // A failed delete is only logged to debug output; the save then goes on
                    // against the path that still exists.
                    try
                    {
                        System.IO.File.Delete(SetFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                    }
                }

                // This one instance receives every Write call below and is saved once at the end.
                ClsConfig config = new ClsConfig(SetFileDialog.FileName);

                //sleep mode
                string strSleepMode;
                // Sleep mode is stored as a code: 2 for deep, 1 for normal, 0 otherwise. Load maps
                // 2 and 1 back to those buttons and any other value to radNoSleep.
                if (radDeepSleep.Checked)
                    strSleepMode = "2";
                else if (radNormalSleep.Checked)
                    strSleepMode = "1";
                else
                    strSleepMode = "0";
                config.Write("SleepMode", strSleepMode);
                // NumericUpDown values are decimals, and Convert.ToInt32 rounds them to the
                // nearest whole number (to even on an exact .5) before storing, so load reads back
                // whole numbers.
                config.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());
                config.Write("SMSPassword", txtSMSPassword.Text);
                config.Write("SMSTimezone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
                // MaxSpeed and DistanceInterval are taken from the SMS controls only; on load each
                // value feeds both the SMS and the GPRS controls.
                config.Write("MaxSpeed", Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
                config.Write("DistanceInterval", Convert.ToInt32(numSMSDistanceInterval.Value).ToString());
                config.Write("LEDOff", chkLEDOff.Checked.ToString());
                config.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());

                doSMSAuth();
                // Slots 0 to 2 are the three regular SMS numbers. Slots 3 and 4 are then filled
                // from the two monitor text boxes with listen-in forced on before writing, which
                // overwrites whatever those slots held.
                for (int i = 0; i < 3; i++)
                    writeSMSAuth(i, config);
                Program.g_SMSAuth[3].Listen_in_Enable = true;
                Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
                writeSMSAuth(3, config);
                Program.g_SMSAuth[4].Listen_in_Enable = true;
                Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
                writeSMSAuth(4, config);
                #region sms track

                config.Write("SMSTrackerNO", txtSMSTrackNO.Text);
                config.Write("SMSReportInterval", Convert.ToInt32(numSMSInterval.Value).ToString());
                // The first entry of the report-times combo is saved as 0 and any other choice as
                // its displayed text. Load reverses this by selecting entry 0 for 0 and setting
                // Text otherwise.
                config.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? "0" : cmbSMSReportTimes.Text);

                #endregion SMS track
                #region gprs setting
                string strType;
                // GPRS mode code: 2 for UDP, 1 for TCP, 0 when neither is checked. Load turns 0,
                // or any unknown value, into radClose.
                if (radUDP.Checked)
                    strType = "2";
                else if (radTCP.Checked)
                    strType = "1";
                else
                    strType = "0";
                config.Write("GPRSType", strType);
                config.Write("IP1", txtIPDomain1.Text);
                config.Write("IP2", txtIPDomain2.Text);
                config.Write("Port1", Convert.ToInt32(numPort1.Value).ToString());
                config.Write("Port2", Convert.ToInt32(numPort2.Value).ToString());
                config.Write("APN", txtAPN.Text);
                config.Write("APNUsername", txtAPNUsername.Text);
                config.Write("APNPassword", txtAPNPassword.Text);
                config.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
                config.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : cmbGPRSReportTimes.Text);
                config.Write("GPRSTimezone", Convert.ToInt32(numGPRSTimezone.Value).ToString());
                config.Write("Heartbeat", Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
                config.Write("HeadingChange", Convert.ToInt32(numGPRSHeadingChange.Value).ToString());
                // The GPRS flags go into the GPRSAuth section and the photo flags into PhotoAuth,
                // the names readGPRSAuth and readPhotoAuth look for.
                doGPRSAuth();
                writeAuth("GPRSAuth", config);
                doPhotoAuth();
                writePhotoAuth("PhotoAuth", config);
                #endregion gprs setting
                #region geo
                // Eight geofences, indexes 0 to 7, are written; load reads the same eight.
                for (int i = 0; i < 8; i++)
                    writeGEOFence(i, config);
                #endregion geo
                config.Save();
                Program.g_bolHasModalForm = false;
            }
        }

        /// <summary>
        /// Reads a .mms file back into the form. Unsectioned keys go straight to controls.
        /// Authorisation sections are read into the shared Program objects first and then copied to
        /// the controls by the load* calls, so each read must come before its load. Numbers pass
        /// through Convert.ToInt32 into NumericUpDown.Value, which throws
        /// ArgumentOutOfRangeException if the stored value is outside the control's Minimum and
        /// Maximum. Afterwards the user is asked whether to send everything to the device.
        /// </summary>
        private void btnLoadSettings_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog SetFileDialog = new OpenFileDialog();
            SetFileDialog.Filter = DorriLia.Resources.WinFormResource.SettingsFile + "|*.mms";
            // Cancel is detected by the empty FileName in the next test rather than by the dialog
            // result.
            SetFileDialog.ShowDialog();
            if (SetFileDialog.FileName != "")
            {
                Program.g_bolHasModalForm = false;
                ClsConfig config = new ClsConfig(SetFileDialog.FileName);
                string strSleepMode = config.Read("SleepMode", "0");
                switch (strSleepMode)
                {
                    case "2":
                        radDeepSleep.Checked = true;
                        break;
                    case "1":
                        radNormalSleep.Checked = true;
                        break;
                    default:
                        radNoSleep.Checked = true;
                        break;
                }
                numLogInterval.Value = Convert.ToInt32(config.Read("LogInterval", "0"));
                txtSMSPassword.Text = config.Read("SMSPassword", "");
                numSMSTimeZone.Value = Convert.ToInt32(config.Read("SMSTimezone", "0"));

                // All five slots are read, but only slots 0 to 2 are shown through loadSMSAuth;
                // slots 3 and 4 supply the monitor numbers further down.
                for (int i = 0; i < 5; i++)
                    readSMSAuth(i, config);
                for (int i = 0; i < 3; i++)
                    loadSMSAuth(i);

                #region sms track
                txtSMSTrackNO.Text = config.Read("SMSTrackerNO", "");
                numSMSInterval.Value = Convert.ToInt32(config.Read("SMSReportInterval", "0"));
                numSMSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
                numSMSDistanceInterval.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));
                // The GPRS speed and distance controls share the MaxSpeed and DistanceInterval
                // keys with the SMS controls, so both pairs show the same values after a load.
                numGPRSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
                numGPRSDistance.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));
                #endregion sms track
                #region monitor
                // These depend on readSMSAuth having run for indexes 3 and 4 above; without it
                // they would show whatever those slots held before.
                txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
                chkLEDOff.Checked = Convert.ToBoolean(config.Read("LEDOff", "False"));
                chkBuzzerOff.Checked = Convert.ToBoolean(config.Read("BuzzerOff", "False"));
                #endregion monitor
                string strReportTimes = config.Read("SMSReportTimes", "0");
                if (strReportTimes == "0")
                    cmbSMSReportTimes.SelectedIndex = 0;
                else
                    cmbSMSReportTimes.Text = strReportTimes;
                #region gprs setting
                string strType = config.Read("GPRSType", "0");
                if (strType == "2")
                    radUDP.Checked = true;
                else if (strType == "1")
                    radTCP.Checked = true;
                else
                    radClose.Checked = true;
                txtIPDomain1.Text = config.Read("IP1", "");
                txtIPDomain2.Text = config.Read("IP2", "");
                // Missing ports default to 1, while most other numeric keys here default to 0.
                numPort1.Value = Convert.ToInt32(config.Read("Port1", "1"));
                numPort2.Value = Convert.ToInt32(config.Read("Port2", "1"));
                txtAPN.Text = config.Read("APN", "");
                txtAPNUsername.Text = config.Read("APNUsername", "");
                txtAPNPassword.Text = config.Read("APNPassword", "");
                numGPRSInterval.Value = Convert.ToInt32(config.Read("GPRSInterval", "0"));
                string strReportTimesGPRS = config.Read("GPRSReportTimes", "0");
                if (strReportTimesGPRS == "0")
                    cmbGPRSReportTimes.SelectedIndex = 0;
                else
                    cmbGPRSReportTimes.Text = strReportTimesGPRS;
                numGPRSTimezone.Value = Convert.ToInt32(config.Read("GPRSTimezone", "0"));
                numGPRSHeartbeatInterval.Value = Convert.ToInt32(config.Read("Heartbeat", "0"));
                numGPRSHeadingChange.Value = Convert.ToInt32(config.Read("HeadingChange", "0"));

                // Each read fills a shared object from the file, and the load call after it copies
                // that object onto the form.
                readGPRSAuth(config);
                loadGPRSAuth();
                readPhotoAuth(config);
                loadPhotoAuth();
                #endregion gprs setting
                #region geo
                // readGeoFence fills all eight fences before reloadGeoFence runs once.
                for (int i = 0; i < 8; i++)
                    readGeoFence(i, config);
                reloadGeoFence();
                #endregion geo
                Program.g_bolHasModalForm = false;
                // Answering Yes sends the loaded values to the device through writeAllData; No
                // leaves them only on the form.
                if (Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataToDevice,
                    Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    writeAllData();
                }
            }
        }
        private void proReadingData_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        {
            TableLayoutPanel p = sender as TableLayoutPanel;
            int i = 0;
            while (i < p.RowCount)
            {
                ++i;
            }
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            inicmbIMEI();
        }
        /// <summary>
        /// Sends every settings group to the device in a fixed order, from the tracker name through
        /// to photo authorisation. It does nothing while _readingdata is true, so choosing Yes
        /// after a load at that moment leaves the device unchanged.
        /// </summary>
        private void writeAllData()
        {
            if (!this._readingdata)
            {
                this.sendWriteName();
                this.sendWriteLED();
                this.sendWriteBuzzer();
                this.sendWriteSleep();
                this.sendWriteLog();
                this.sendWriteSMSSettings();
                this.sendWriteSMSAuth();
                this.sendWriteSMSMonitorNO();
                this.sendWriteSMSTrack();
                this.sendWriteGPRSSettings();
                this.sendWriteGPRSAuth();
                this.sendWritePhotoAuth();
            }
        }

        /// <summary>
        /// Sends only the photo authorisation group and, unlike writeAllData, does not test
        /// _readingdata first.
        /// </summary>
        private void btnWritePhotoAuth_Click(object sender, EventArgs e)
        {
            sendWritePhotoAuth();
        }
    }
}
