/*
 * Saves the tracker settings shown on this form to a settings file, and reads authorization flags
 * back from such a file. The save handler proposes a file name built from the tracker name or IMEI
 * plus a timestamp, then asks the user for a path. It then writes general, SMS, GPRS, geo-fence
 * and alert-header values through one ClsConfig instance and calls Save last. SMS authorization
 * records live in Program.g_SMSAuth and are written per slot into sections SMSAuth0 to SMSAuth4,
 * which readSMSAuth reads back key by key. readGPRSAuth and readPhotoAuth fill Program.g_GPRSAuth
 * and Program.g_PhotoAuth the same way, each passing its own default text for every key and
 * turning stored text into booleans with Convert.ToBoolean.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Data.OleDb;
using System.Configuration;

using Microsoft.Win32;
using System.Resources;
using DorriLia.Resources;

using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms.VisualStyles;

using System.Diagnostics;

namespace DorriLia
{
	public partial class FrmMainMT90 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills Program.g_PhotoAuth from the PhotoAuth section; a null config leaves it untouched.
        /// Convert.ToBoolean accepts "True" or "False" in any letter case, so the lower-case "true"
        /// default below parses the same way. Any other stored text throws FormatException and
        /// stops the remaining assignments partway through.
        /// </summary>
        private void readPhotoAuth(System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "PhotoAuth";

                // The phone number is kept as raw text with an empty default; no format check is
                // applied here.
                Program.g_PhotoAuth.Phone_Number = config.Read(section, "PhoneNumber", "");
                Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(section, "Reboot", "False"));
                Program.g_PhotoAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "DistanceInterval", "True"));
                Program.g_PhotoAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "EnterGeo", "True"));
                Program.g_PhotoAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(section, "ExitGeo", "True"));
                Program.g_PhotoAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(section, "ExtPowerOn", "False"));
                Program.g_PhotoAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(section, "FallDown", "true"));
                // The key is spelled "AntennnaCut" in every reader here and in writeSMSAuth, so a
                // change to its spelling must be made in all of them together or stored values
                // will no longer be matched.
                Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(section, "AntennnaCut", "False"));
                Program.g_PhotoAuth.Impact_Enable = Convert.ToBoolean(config.Read(section, "Impact", "True"));

                // Input 1 has call and inactive flags but no In1_Enable; its active state is held
                // by SOS_Enable, read from the Input1Active key further down.
                Program.g_PhotoAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(section, "Input1Call", "False"));
                Program.g_PhotoAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input1Inactive", "False"));
                Program.g_PhotoAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(section, "Input2Call", "False"));
                Program.g_PhotoAuth.In2_Enable = Convert.ToBoolean(config.Read(section, "Input2Active", "True"));
                Program.g_PhotoAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input2Inactive", "False"));
                Program.g_PhotoAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(section, "Input3Call", "False"));
                Program.g_PhotoAuth.In3_Enable = Convert.ToBoolean(config.Read(section, "Input3Active", "True"));
                Program.g_PhotoAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input3Inactive", "False"));
                Program.g_PhotoAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(section, "Input4Call", "False"));
                Program.g_PhotoAuth.In4_Enable = Convert.ToBoolean(config.Read(section, "Input4Active", "True"));
                Program.g_PhotoAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input4Inactive", "False"));
                Program.g_PhotoAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(section, "Input5Call", "False"));
                Program.g_PhotoAuth.In5_Enable = Convert.ToBoolean(config.Read(section, "Input5Active", "True"));
                Program.g_PhotoAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(section, "Input5Inactive", "False"));

                Program.g_PhotoAuth.RFID_Enable = Convert.ToBoolean(config.Read(section, "RFID", "True"));
                // SOS_Enable is stored under the key Input1Active rather than a key named after
                // SOS; writeSMSAuth and the other readers use the same pairing.
                Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(section, "Input1Active", "True"));
                Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(section, "Speeding", "True"));
                Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(section, "Tow", "True"));
            }
        }
        /// <summary>
        /// Fills Program.g_GPRSAuth from the GPRSAuth section, the same section name
        /// btnSaveSettings_Click passes to writeAuth. Parsing follows readPhotoAuth; compared with
        /// it, this section adds call handling, sleep, power, battery, heartbeat, heading and
        /// interval flags.
        /// </summary>
        private void readGPRSAuth(System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "GPRSAuth";

                Program.g_GPRSAuth.Phone_Number = config.Read(section, "PhoneNumber", "");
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
                Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(section, "FallDown", "true"));
                // Get_GPS_Signal_Enable pairs with the key ExitGPSNoneArea, and
                // No_GPS_Signal_Enable below pairs with EnterGPSNoneArea; the SMS reader and
                // writer use the same pairing.
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(section, "ExitGPSNoneArea", "False"));
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(section, "AntennnaCut", "False"));
                Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(section, "HeadingChange", "False"));
                // Several defaults here differ from readSMSAuth. Heartbeat, DistanceInterval,
                // Impact, RFID, Tow and Input2Active to Input5Active default to "True" in this
                // section but "False" in the SMS sections, so a missing key gives different
                // results per channel.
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
        /// Writes one slot of Program.g_SMSAuth into the section "SMSAuth" plus the index, e.g.
        /// index 3 gives "SMSAuth3". Booleans go through bool.ToString and become "True" or
        /// "False", the exact text Convert.ToBoolean in readSMSAuth accepts. The index is used
        /// unchecked, and an index with no slot throws before the first Write runs;
        /// btnSaveSettings_Click calls this for indices 0 to 4.
        /// </summary>
        private void writeSMSAuth(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                // For a non-negative index, ToString yields plain digits, so the section names
                // here match those built in readSMSAuth.
                string section = "SMSAuth"+index.ToString();

                config.Write(section, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
                config.Write(section, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(section, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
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
                // Writing SOS_Enable as Input1Active gives input 1 the same three keys (Call,
                // Active, Inactive) as inputs 2 to 5.
                config.Write(section, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
                config.Write(section, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());
                // LocationReport, Heartbeat and TimeInterval, which readSMSAuth reads, have no
                // Write here. A slot loaded from a file saved by this form therefore gets
                // readSMSAuth's defaults for them: False, False and True.
                config.Write(section, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Loads one slot from section "SMSAuth" plus the index, the counterpart of writeSMSAuth.
        /// Properties of the element already at that index are assigned in place, and a null config
        /// changes nothing. Bad boolean text throws FormatException as in the other readers,
        /// leaving the slot partly updated.
        /// </summary>
        private void readSMSAuth(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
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
                Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(section, "FallDown", "true"));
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
                // RejectCall and LocationAfterCall default to True for SMS slots, while
                // AutoAnswerCall, CallToActiveGPRS and the InputNCall flags default to False.
                Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(section, "RejectCall", "True"));
                Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(section, "LocationAfterCall", "True"));
                Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(section, "RFID", "False"));
                Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(section, "Input1Active", "True"));
                Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(section, "Speeding", "True"));
                Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(section, "TimeInterval", "True"));
                // Tow defaults to False here but to True in the GPRS and photo sections.
                Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(section, "Tow", "False"));
            }
        }
        /// <summary>
        /// Returns true when the name contains none of the characters in the class: * \ / : ? space
        /// &lt; &gt; | and the double quote. Spaces are rejected too, so a tracker name such as
        /// "Car 7" makes the proposed file name fail. An empty string has nothing to match and
        /// returns true. The Regex is built anew on each call.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {
            Regex r = new Regex("[\\*\\\\/:? <> |\"]");
            return !r.IsMatch(strIn);
        }
        /// <summary>
        /// Event handler for a NumericUpDown. When the user has cleared its text, it writes the
        /// current Value back as text, so the blank box shows a number again. The sender must be a
        /// NumericUpDown, otherwise the cast throws InvalidCastException.
        /// </summary>
        protected void RecoverNum(object s, EventArgs e)
        {
            NumericUpDown b = (NumericUpDown)s;
            if (b.Text == "")
                b.Text = b.Value.ToString();
        }
        /// <summary>
        /// Saves the form's settings into a user-chosen .mms file. It proposes a name, shows the
        /// dialog, deletes any file already at the chosen path, writes every value through one
        /// ClsConfig and calls Save once at the end. It also changes shared state:
        /// Program.g_SMSAuth slots 3 and 4 receive the monitor numbers and listen-in flag and keep
        /// them after the save.
        /// </summary>
        private void btnSaveSettings_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            // The filter pairs the localized description with the *.mms pattern, so the dialog
            // lists only that extension.
            dialog.Filter = WinFormResource.SettingsFile + "|*.mms";
            string MMName = Program.g_strMT90Name;
            string MMNameA = Program.g_strMT90AName;
            string MMNameS = Program.g_strMT90SName;
            string tm = DateTime.Now.ToString("yyyyMMdd-HHmm");
            // The tracker name is used when not empty, otherwise the IMEI text. If both are empty,
            // the name part and its trailing dash are left out of the file name.
            string name = txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text;
            string fname;

            // Example: name "Car7" with a timestamp in the "yyyyMMdd-HHmm" form gives "Car7-" +
            // Program.g_strMT90Name + "-" + timestamp + ".mms". The proposal is set only when
            // IsValidFileName accepts it, so a name with a space or another rejected character
            // leaves the dialog's name field empty.
            fname = (name.Length > 0 ? name + "-" : "") + MMName + "-" + tm + ".mms";
            if (IsValidFileName(fname))
                dialog.FileName = (name.Length > 0 ? name + "-" : "") + MMName + "-" + tm + ".mms";

            // The dialog itself asks before replacing an existing file, which is why the delete
            // below happens without a second question.
            dialog.OverwritePrompt = true;
            // Cancelling returns before any file or shared state is touched.
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            if (dialog.FileName != "")
            {
                Program.g_bolHasModalForm = false;
                // An existing file is deleted before ClsConfig is created for the path. If the
                // delete fails, for example on a locked or read-only file, the message goes only
                // to debug output and the save carries on with the old file still there.
                if (System.IO.File.Exists(dialog.FileName))
                {
                    try
                    {
                        System.IO.File.Delete(dialog.FileName);
                    }
                    catch (Exception exp)
                    {
                        Debug.WriteLine(exp.Message);
                    }
                }

                // Every following write goes to this one instance, and config.Save is called once,
                // after all values are written.
                System.Configuration.MyConfig.ClsConfig config = new System.Configuration.MyConfig.ClsConfig(dialog.FileName);
                string rate;

                // The sleep mode is stored as a code: deep sleep 2, normal sleep 1, and 0 when
                // neither button is checked.
                if (radDeepSleep.Checked)
                    rate = "2";
                else if (radNormalSleep.Checked)
                    rate = "1";
                else
                    rate = "0";
                
                config.Write("SleepMode", rate);

                // Numeric controls are stored as whole numbers. Convert.ToInt32 on a decimal
                // rounds to the nearest integer and sends halves to the even neighbour, so 2.5
                // becomes "2" and 3.5 becomes "4".
                config.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());
                config.Write("SMSPassword", txtSMSPassword.Text);
                config.Write("SMSTimezone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
                config.Write("MaxSpeed", Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
                config.Write("DistanceInterval", Convert.ToInt32(numSMSDistanceInterval.Value).ToString());
                // Check boxes are stored as "True" or "False" via bool.ToString.
                config.Write("LEDOff", chkLEDOff.Checked.ToString());
                config.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());
                config.Write("GPRSButton", chkGPRSButton.Checked.ToString());
                config.Write("DorriLiaButton", chkDorriLiaButton.Checked.ToString());
                config.Write("Wakeup3D", chk3DWakeUp.Checked.ToString());


                // SMS authority
                doSMSAuth();

                // Slots 0 to 2 are written as they stand in Program.g_SMSAuth once doSMSAuth above
                // has run, so whatever it sets there is what gets saved.
                int tIndex;
                for (tIndex = 0; tIndex < 3; tIndex++)
                    writeSMSAuth(tIndex, config);

                // Slots 3 and 4 hold the two monitor numbers. Listen-in is forced on and the phone
                // number is taken from the text boxes before each write, and these values stay in
                // Program.g_SMSAuth after the save. All other flags of these slots are written
                // unchanged.
                Program.g_SMSAuth[3].Listen_in_Enable = true;
                Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
                writeSMSAuth(3, config);
                Program.g_SMSAuth[4].Listen_in_Enable = true;
                Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
                writeSMSAuth(4, config);

                config.Write("SMSTrackerNO", txtSMSTrackNO.Text);
                config.Write("SMSReportInterval", Convert.ToInt32(numSMSInterval.Value).ToString());
                // The first list entry is stored as "0". Any other selection, including none
                // (index -1), stores the combo's displayed text as is.
                config.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? "0" :
                    cmbSMSReportTimes.Text);

                // The protocol is stored as a code: UDP 2, TCP 1, and 0 when neither is checked.
                // The rate variable from the sleep mode is reused, which works because SleepMode
                // has already been written.
                if (radUDP.Checked)
                    rate = "2";
                else if (radTCP.Checked)
                    rate = "1";
                else
                    rate = "0";

                config.Write("GPRSType", rate);

                config.Write("IP1", txtIPDomain1.Text);
                config.Write("IP2", txtIPDomain2.Text);
                // Ports are written from the controls' Text, not Value, so the stored string is
                // whatever the box shows, including a blank left by the user that RecoverNum has
                // not restored.
                config.Write("Port1", numPort1.Text);
                config.Write("Port2", numPort2.Text);
                config.Write("APN", txtAPN.Text);
                config.Write("APNUsername", txtAPNUsername.Text);
                config.Write("APNPassword", txtAPNPassword.Text);
                config.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
                config.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? "0" :
                    cmbGPRSReportTimes.Text);
                config.Write("GPRSTimezone", Convert.ToInt32(numGPRSTimezone.Value).ToString());
                // Heartbeat and HeadingChange here are top-level interval values, separate from
                // the same-named flag keys inside the SMSAuth and GPRSAuth sections.
                config.Write("Heartbeat", Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
                config.Write("HeadingChange", Convert.ToInt32(numGPRSHeadingChange.Value).ToString());

                // GPRS authority
                doGPRSAuth();
               
                // The GPRS authorization record goes into the GPRSAuth section, the same name
                // readGPRSAuth reads from.
                writeAuth("GPRSAuth", config);

                // Eight geo-fences, indices 0 to 7, are each written by writeGEOFence into the
                // same config.
                for (tIndex = 0; tIndex < 8; tIndex++)
                    writeGEOFence(tIndex, config);
                
                // Alert header texts are stored raw from their text boxes, without the file-name
                // check used above.
                config.Write("SOSHeader", txtSOSAlarm.Text);
                config.Write("PowerLowHeader", txtPowerLow.Text);
                config.Write("SpeedAlarmHeader", txtSpeedAlarm.Text);
                config.Write("EnterGPSBlindHeader", txtEnterGPSBlind.Text);
                config.Write("ExitGPSBlindHeader", txtExitGPSBlind.Text);
                config.Write("EnterSleepHeader", txtEnterSleep.Text);
                config.Write("ExitSleepHeader", txtExitSleep.Text);
                config.Write("DistanceHeader", txtDistance.Text);
                config.Write("TowAlarmHeader", txtTowAlarm.Text);
                config.Write("RebootHeader", txtReboot.Text);
                config.Write("EnterGeoFenceHeader", txtEnterGeoFence.Text);
                config.Write("ExitGeoFenceHeader", txtExitGeoFence.Text);
                
                // Save runs only after every write above has succeeded; an exception in any
                // earlier step skips it. The modal flag is then cleared again, as at the start of
                // the save.
                config.Save();
                Program.g_bolHasModalForm = false;
            }
        }
	}
}
