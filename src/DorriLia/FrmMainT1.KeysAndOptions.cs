/*
 * Handles the main form's keyboard shortcuts and option-page controls, and copies the device
 * settings held as static members of Program to and from named sections of a ClsConfig store. The
 * option handlers change a Program global and then call Program.SaveModuleValueToXML so the change
 * is persisted. The write and read helpers are matched only by section name and key string, so a
 * key written by one must be spelled the same in the other. Values are written with ToString and
 * parsed back with Convert, so a bool goes out as "True"/"False" and comes back through
 * Convert.ToBoolean. Every helper does nothing when config is null. The indexed helpers build
 * their section name by appending the index and expect that index to lie inside the matching
 * Program array.
 */
using System;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using System.Diagnostics;
using System.Web.Services;

namespace DorriLia
{
    public partial class FrmMainT1 : Form
    {
        /// <summary>
        /// Form key handler with two shortcuts: Ctrl+L or Alt+L switches the UI language, and
        /// Ctrl+S or Alt+S moves to the next skin and offers to launch DeviceManager.exe from the
        /// startup folder. Any other key falls through both branches and is ignored.
        /// </summary>
        void FrmMainT1_KeyDown(object sender, KeyEventArgs e)
        {
            // Either modifier is enough, so Ctrl+Alt+L also matches; the L branch is tested first
            // and the S branch only runs when this one does not match.
            if (((e.Control || e.Alt)) && e.KeyCode == Keys.L)
            {
                // Exact, case-sensitive string compare: only "en-US" switches to "zh-CN", and any
                // other value, including null or "zh-CN", becomes "en-US", so the two values
                // alternate.
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                // This branch changes only the Program global and shows the message; unlike the
                // skin branch it does not call SaveModuleValueToXML.
                Program.MessageBoxShow(Resources.Message.LangaugeChanged, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (((e.Control || e.Alt)) && e.KeyCode == Keys.S)
            {
                // Steps through five values, 0 to 4, and wraps: 3 is not greater than 3, so it
                // becomes 4; on the next press 4 is greater than 3 and resets to 0. A stored value
                // outside that range, such as 7, also resets to 0, while a negative value is
                // incremented toward 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                // The new skin is applied to the form first and then written to the XML store, so
                // the choice is already saved before the prompt below can end the process.
                this.loadSkin();
                Program.SaveModuleValueToXML();

                // The process launch and Kill only happen on Yes; on No the form keeps running
                // with the skin already applied by loadSkin.
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process mycmd = new Process();
                    // The path is built from Application.StartupPath, so DeviceManager.exe must
                    // sit in the same folder as the running executable; if it cannot be started,
                    // Start throws and the Kill line is never reached.
                    ProcessStartInfo p = new ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    // With UseShellExecute set to true the file is opened through the Windows
                    // shell rather than created directly as a process.
                    p.UseShellExecute = true;
                    mycmd.StartInfo = p;
                    mycmd.Start();
                    // Kill ends the current process at once, without running FormClosing or other
                    // shutdown code. Anything that must survive, such as the skin saved above, has
                    // to be written before this line.
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            this.OnlineUpgrade(true);
        }       

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the device-connection option page. In auto mode it sets the auto-check flag and
        /// calls Program.autoCheckDevice. In manual mode it opens the COM port chosen in
        /// cmbManaulCOM and, on success, reads the device settings. The options are saved on both
        /// paths.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                // The flag is set before autoCheckDevice is called, so that call already sees auto
                // mode as active.
                Program.autoCheckDevice();
            }
            else
            {
                // The flag is cleared before the port is opened, so it stays false even when the
                // open fails below.
                Program.g_bolAutoCheckDeviceConnection = false;
                // The port is opened with the name typed or selected in the combo box and a fixed
                // 115200 baud; the bool result decides which branch runs.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    // The COM name is stored only after the port has opened, so a failed attempt
                    // leaves the previous g_strCOMName in place. readAllSettings runs only on
                    // success.
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    // On failure no settings are read and g_strCOMName is unchanged; only the
                    // warning is shown, and execution then continues to the save below.
                    Program.MessageBoxShow(Resources.Message.OpenPortFailed, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Runs in all three cases (auto, manual success, manual failure), so the cleared auto
            // flag is saved even when the port did not open.
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// Fires both when the manual radio becomes checked and when it becomes unchecked. The
        /// combo box is enabled only while manual mode is checked.
        /// </summary>
        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            // Selection is reset to the first COM name on every change, in either direction, but
            // only when the list has items; with an empty list SelectedIndex is left alone,
            // because setting it to 0 would throw.
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        /// <summary>
        /// Both update radios write the same flag: this one sets it to its own Checked state, and
        /// the handler below sets it to the opposite of its state. The two give the same result
        /// whenever exactly one of the radios is checked. Each change is saved straight away.
        /// </summary>
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }
        
        /// <summary>
        /// Saves one geofence from Program.g_GeoFence into its own section. readGeoFence uses the
        /// same section name and keys, and index must be a valid position in g_GeoFence.
        /// </summary>
        void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                // The section name is the fixed prefix plus the index, for example index 2 gives
                // "GEOFence2".
                string sectionName = "GEOFence" + index.ToString();
                config.Write(sectionName, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(sectionName, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(sectionName, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(sectionName, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(sectionName, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Restores one geofence from the "GEOFence" plus index section. Missing keys fall back to
        /// the given defaults: no alarms, coordinates 0,0 and radius 0.
        /// </summary>
        void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string sectionName = "GEOFence" + index.ToString();
                // Convert.ToBoolean accepts "True" or "False" in any letter case; any other stored
                // text throws FormatException, and the fields after the failing line are not
                // assigned.
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(sectionName, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(sectionName, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(sectionName, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(sectionName, "Longitude", "0"));
                // Radius is unsigned: a stored negative or fractional value makes Convert.ToUInt32
                // throw, and a value above uint.MaxValue throws OverflowException.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(sectionName, "Radius", "0"));
            }
        }
        /// <summary>
        /// Writes every flag of Program.g_GPRSAuth under the section name passed in. readGPRSAuth
        /// always reads from the fixed "GPRSAuth" section, so that value only comes back when ename
        /// is "GPRSAuth".
        /// </summary>
        void writeAuth(string ename, ClsConfig config)
        {
            if (config != null)
            {
                // The phone number is written as is; readGPRSAuth falls back to an empty string
                // when the key is absent.
                config.Write(ename, "PhoneNumber", Program.g_GPRSAuth.Phone_Number);
                config.Write(ename, "AutoAnswerCall", Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", Program.g_GPRSAuth.Call_to_Activate_GPRS.ToString());
                config.Write(ename, "LocationReport", Program.g_GPRSAuth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", Program.g_GPRSAuth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", Program.g_GPRSAuth.Distance_Interval_Report_Enable.ToString());
                 config.Write(ename, "EnterGeo", Program.g_GPRSAuth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", Program.g_GPRSAuth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", Program.g_GPRSAuth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", Program.g_GPRSAuth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", Program.g_GPRSAuth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", Program.g_GPRSAuth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", Program.g_GPRSAuth.FALL_DOWN_Enable.ToString());
                // The key names do not follow the field names here: "ExitGPSNoneArea" holds
                // Get_GPS_Signal_Enable and, further down, "EnterGPSNoneArea" holds
                // No_GPS_Signal_Enable. Readers must use these same pairings.
                config.Write(ename, "ExitGPSNoneArea", Program.g_GPRSAuth.Get_GPS_Signal_Enable.ToString());
                // The key is spelled "AntennnaCut" in every writer and reader in this file;
                // changing the spelling in only one of them would make reads fall back to their
                // default.
                config.Write(ename, "AntennnaCut", Program.g_GPRSAuth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", Program.g_GPRSAuth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", Program.g_GPRSAuth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", Program.g_GPRSAuth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", Program.g_GPRSAuth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", Program.g_GPRSAuth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", Program.g_GPRSAuth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", Program.g_GPRSAuth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", Program.g_GPRSAuth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", Program.g_GPRSAuth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", Program.g_GPRSAuth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", Program.g_GPRSAuth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", Program.g_GPRSAuth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", Program.g_GPRSAuth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", Program.g_GPRSAuth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", Program.g_GPRSAuth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", Program.g_GPRSAuth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", Program.g_GPRSAuth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", Program.g_GPRSAuth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", Program.g_GPRSAuth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", Program.g_GPRSAuth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", Program.g_GPRSAuth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", Program.g_GPRSAuth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", Program.g_GPRSAuth.RFID_Enable.ToString());
                // SOS_Enable is stored under the key "Input1Active", which is the key the readers
                // use for it.
                config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Writes the same key set as writeAuth, but takes the values from Program.g_PhotoAuth;
        /// readPhotoAuth reads from the fixed "PhotoAuth" section.
        /// </summary>
        void writePhotoAuth(string ename, ClsConfig config)
        {
            if (config != null)
            {
                config.Write(ename, "PhoneNumber", Program.g_PhotoAuth.Phone_Number);
                config.Write(ename, "AutoAnswerCall", Program.g_PhotoAuth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", Program.g_PhotoAuth.Call_to_Activate_GPRS.ToString());
                config.Write(ename, "LocationReport", Program.g_PhotoAuth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", Program.g_PhotoAuth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", Program.g_PhotoAuth.Distance_Interval_Report_Enable.ToString());
                 config.Write(ename, "EnterGeo", Program.g_PhotoAuth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", Program.g_PhotoAuth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", Program.g_PhotoAuth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", Program.g_PhotoAuth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", Program.g_PhotoAuth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", Program.g_PhotoAuth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", Program.g_PhotoAuth.FALL_DOWN_Enable.ToString());
                config.Write(ename, "ExitGPSNoneArea", Program.g_PhotoAuth.Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", Program.g_PhotoAuth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", Program.g_PhotoAuth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", Program.g_PhotoAuth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", Program.g_PhotoAuth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", Program.g_PhotoAuth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", Program.g_PhotoAuth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", Program.g_PhotoAuth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", Program.g_PhotoAuth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", Program.g_PhotoAuth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", Program.g_PhotoAuth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", Program.g_PhotoAuth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", Program.g_PhotoAuth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", Program.g_PhotoAuth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", Program.g_PhotoAuth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", Program.g_PhotoAuth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", Program.g_PhotoAuth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", Program.g_PhotoAuth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", Program.g_PhotoAuth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", Program.g_PhotoAuth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", Program.g_PhotoAuth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", Program.g_PhotoAuth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", Program.g_PhotoAuth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", Program.g_PhotoAuth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", Program.g_PhotoAuth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", Program.g_PhotoAuth.RFID_Enable.ToString());
                config.Write(ename, "Input1Active", Program.g_PhotoAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_PhotoAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_PhotoAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_PhotoAuth.Tow_Alarm_Enable.ToString());

            }
        }
        /// <summary>
        /// Restores Program.g_PhotoAuth from the "PhotoAuth" section, but reads only part of what
        /// writePhotoAuth writes. Keys such as AutoAnswerCall, CallToActiveGPRS, LocationReport,
        /// EnterSleep, ExitSleep, ExtPowerOff, HeadingChange, Heartbeat, Listening, LowBattery,
        /// LowExtPower, RejectCall, LocationAfterCall, TimeInterval and the two GPS-area keys are
        /// not read, so those fields keep whatever value they already had.
        /// </summary>
        void readPhotoAuth(ClsConfig config)
        {
            if (config != null)
            {
                string ename = "PhotoAuth";
                // A missing phone key yields an empty string and not null.
                Program.g_PhotoAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                // Defaults are chosen key by key: on a fresh store, distance reports, geofence
                // entry and exit, impact, the active state of inputs 2 to 5, RFID, SOS, speeding
                // and tow start enabled, and the rest start disabled.
                Program.g_PhotoAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                Program.g_PhotoAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                Program.g_PhotoAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                Program.g_PhotoAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                // The lowercase default "false" still parses, because Convert.ToBoolean compares
                // without regard to case.
                Program.g_PhotoAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "false"));
                Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                Program.g_PhotoAuth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                Program.g_PhotoAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                Program.g_PhotoAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                Program.g_PhotoAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                Program.g_PhotoAuth.In2_Enable = Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                Program.g_PhotoAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                Program.g_PhotoAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                Program.g_PhotoAuth.In3_Enable = Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                Program.g_PhotoAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                Program.g_PhotoAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                Program.g_PhotoAuth.In4_Enable = Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                Program.g_PhotoAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                Program.g_PhotoAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                Program.g_PhotoAuth.In5_Enable = Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                Program.g_PhotoAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                Program.g_PhotoAuth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                // SOS is read back from "Input1Active", the key the writers store it under.
                Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }

        /// <summary>
        /// Restores every field that writeAuth writes for Program.g_GPRSAuth, reading from the
        /// fixed "GPRSAuth" section. A missing key uses its default, while a present but malformed
        /// bool throws and leaves the remaining fields unassigned.
        /// </summary>
        void readGPRSAuth(ClsConfig config)
        {
            if (config != null)
            {
                string ename = "GPRSAuth";
                Program.g_GPRSAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
                Program.g_GPRSAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
                Program.g_GPRSAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
                Program.g_GPRSAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                Program.g_GPRSAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                Program.g_GPRSAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                Program.g_GPRSAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
                Program.g_GPRSAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                Program.g_GPRSAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
                Program.g_GPRSAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
                Program.g_GPRSAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "false"));
                // This reverses the writer's mapping: "ExitGPSNoneArea" goes to
                // Get_GPS_Signal_Enable, and "EnterGPSNoneArea" below goes to
                // No_GPS_Signal_Enable.
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
                // Unlike most report flags here, heartbeat and time-interval reports default to
                // enabled when their keys are missing.
                Program.g_GPRSAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
                Program.g_GPRSAuth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                Program.g_GPRSAuth.In1_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                Program.g_GPRSAuth.In1_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                Program.g_GPRSAuth.In2_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                Program.g_GPRSAuth.In2_Enable = Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                Program.g_GPRSAuth.In2_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                Program.g_GPRSAuth.In3_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                Program.g_GPRSAuth.In3_Enable = Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                Program.g_GPRSAuth.In3_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                Program.g_GPRSAuth.In4_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                Program.g_GPRSAuth.In4_Enable = Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                Program.g_GPRSAuth.In4_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                Program.g_GPRSAuth.In5_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                Program.g_GPRSAuth.In5_Enable = Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                Program.g_GPRSAuth.In5_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                Program.g_GPRSAuth.Listen_in_Enable = Convert.ToBoolean(config.Read(ename, "Listening", "False"));
                Program.g_GPRSAuth.Low_Battery_Enable = Convert.ToBoolean(config.Read(ename, "LowBattery", "False"));
                Program.g_GPRSAuth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(ename, "LowExtPower", "False"));
                Program.g_GPRSAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
                Program.g_GPRSAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
                Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
                Program.g_GPRSAuth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                // SOS again comes from the "Input1Active" key, so the pairing stays the same
                // across the GPRS, photo and SMS sections.
                Program.g_GPRSAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                Program.g_GPRSAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                Program.g_GPRSAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
                Program.g_GPRSAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }

        /// <summary>
        /// Saves one SMS authorisation entry from Program.g_SMSAuth into the section "SMSAuth" plus
        /// the index, for example index 0 gives "SMSAuth0". index must be a valid position in
        /// g_SMSAuth.
        /// </summary>
        void writeSMSAuth(int index, ClsConfig config)
        {
            if (config != null)
            {
                string ename = "SMSAuth" + index.ToString();
                config.Write(ename, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
                config.Write(ename, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
                // The set of keys differs from the GPRS and photo writers: LocationReport,
                // Heartbeat and TimeInterval are not written for SMS entries.
                config.Write(ename, "Reboot", Program.g_SMSAuth[index].Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", Program.g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
                 config.Write(ename, "EnterGeo", Program.g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", Program.g_SMSAuth[index].Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", Program.g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", Program.g_SMSAuth[index].Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", Program.g_SMSAuth[index].External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", Program.g_SMSAuth[index].External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", Program.g_SMSAuth[index].FALL_DOWN_Enable.ToString());
                config.Write(ename, "ExitGPSNoneArea", Program.g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", Program.g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Impact", Program.g_SMSAuth[index].Impact_Enable.ToString());
                config.Write(ename, "Input1Call", Program.g_SMSAuth[index].In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", Program.g_SMSAuth[index].In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", Program.g_SMSAuth[index].In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", Program.g_SMSAuth[index].In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", Program.g_SMSAuth[index].In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", Program.g_SMSAuth[index].In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", Program.g_SMSAuth[index].In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", Program.g_SMSAuth[index].In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", Program.g_SMSAuth[index].In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", Program.g_SMSAuth[index].In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", Program.g_SMSAuth[index].In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", Program.g_SMSAuth[index].In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", Program.g_SMSAuth[index].In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", Program.g_SMSAuth[index].In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", Program.g_SMSAuth[index].Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", Program.g_SMSAuth[index].Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", Program.g_SMSAuth[index].Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", Program.g_SMSAuth[index].No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", Program.g_SMSAuth[index].Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", Program.g_SMSAuth[index].RFID_Enable.ToString());
                config.Write(ename, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());
                config.Write(ename, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());

                // Four keys written only for SMS entries, each stored with the field's ToString
                // output under the same section as the flags above.
                config.Write(ename, "LowTemperature", Program.g_SMSAuth[index].LowTemperature.ToString());
                config.Write(ename, "HighFuel", Program.g_SMSAuth[index].HighFuel.ToString());
                config.Write(ename, "LowFuel", Program.g_SMSAuth[index].LowFuel.ToString());
                config.Write(ename, "OilSteal", Program.g_SMSAuth[index].OilSteal.ToString());
            }
        }
    }
}
