/*
 * Saves the form's device settings to a .mms file through ClsConfig and loads them back into the
 * form's controls and the shared Program.g_SMSAuth entries. Saving reads each control, turns radio
 * groups into digit codes and report-times combo boxes into text, and writes five SMSAuth sections
 * with writeSMSAuth. It then writes the GPRS authorization and eight geo-fences and calls Save
 * once at the end. Loading reads the same keys back in a matching order, filling g_SMSAuth through
 * readSMSAuth before the load helpers copy those entries into controls. While loading it keeps
 * _readingdata set so change handlers send nothing to the device, and at the end it can offer
 * writeAllData.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using DorriLia.Resources;
using System.Text.RegularExpressions;

namespace DorriLia
{
    /// <summary>
    /// Form for handling communication between the Device Manager and the Device
    /// This is the main user interface for the Device Manager.
    /// </summary>
    public partial class FrmMainTC68S : Form
    {
        /// <summary>
        /// Writes one g_SMSAuth entry into its own section, named "SMSAuth" plus the index, so
        /// index 3 goes to section "SMSAuth3". It writes the phone number as text and every flag as
        /// bool.ToString(), which gives "True" or "False". Each key must match its key in
        /// readSMSAuth exactly, or the flag falls back to its read default on load.
        /// </summary>
        private void writeSMSAuth(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            // A null config makes the call do nothing, leaving the file without this section.
            if (config == null)
                return;

            //SMSAUTH
            string strSMSauthName = "SMSAuth" + index.ToString();
            config.Write(strSMSauthName, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
            config.Write(strSMSauthName, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
            config.Write(strSMSauthName, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
            config.Write(strSMSauthName, "Reboot", Program.g_SMSAuth[index].Device_Reboot_Enable.ToString());
            config.Write(strSMSauthName, "DistanceInterval", Program.g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
            config.Write(strSMSauthName, "EnterGeo", Program.g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
            config.Write(strSMSauthName, "EnterSleep", Program.g_SMSAuth[index].Enter_Sleep_Enable.ToString());
            config.Write(strSMSauthName, "ExitGeo", Program.g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
            config.Write(strSMSauthName, "ExitSleep", Program.g_SMSAuth[index].Exit_Sleep_Enable.ToString());
            config.Write(strSMSauthName, "ExtPowerOff", Program.g_SMSAuth[index].External_Power_Off_Enable.ToString());
            config.Write(strSMSauthName, "ExtPowerOn", Program.g_SMSAuth[index].External_Power_On_Enable.ToString());
            config.Write(strSMSauthName, "FallDown", Program.g_SMSAuth[index].FALL_DOWN_Enable.ToString());
            // The key names and property names differ here: ExitGPSNoneArea stores
            // Get_GPS_Signal_Enable, and further down EnterGPSNoneArea stores
            // No_GPS_Signal_Enable.
            config.Write(strSMSauthName, "ExitGPSNoneArea", Program.g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
            // The key is spelled with three n's and readSMSAuth reads that same spelling, so it
            // has to be changed in both places at once.
            config.Write(strSMSauthName, "AntennnaCut", Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
            config.Write(strSMSauthName, "HeadingChange", Program.g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
            config.Write(strSMSauthName, "Impact", Program.g_SMSAuth[index].Impact_Enable.ToString());
            config.Write(strSMSauthName, "Input1Call", Program.g_SMSAuth[index].In1_Call_Enable.ToString());
            config.Write(strSMSauthName, "Input1Inactive", Program.g_SMSAuth[index].In1_Inac_Enable.ToString());
            config.Write(strSMSauthName, "Input2Call", Program.g_SMSAuth[index].In2_Call_Enable.ToString());
            config.Write(strSMSauthName, "Input2Active", Program.g_SMSAuth[index].In2_Enable.ToString());
            config.Write(strSMSauthName, "Input2Inactive", Program.g_SMSAuth[index].In2_Inac_Enable.ToString());
            config.Write(strSMSauthName, "Input3Call", Program.g_SMSAuth[index].In3_Call_Enable.ToString());
            config.Write(strSMSauthName, "Input3Active", Program.g_SMSAuth[index].In3_Enable.ToString());
            config.Write(strSMSauthName, "Input3Inactive", Program.g_SMSAuth[index].In3_Inac_Enable.ToString());
            config.Write(strSMSauthName, "Input4Call", Program.g_SMSAuth[index].In4_Call_Enable.ToString());
            config.Write(strSMSauthName, "Input4Active", Program.g_SMSAuth[index].In4_Enable.ToString());
            config.Write(strSMSauthName, "Input4Inactive", Program.g_SMSAuth[index].In4_Inac_Enable.ToString());
            config.Write(strSMSauthName, "Input5Call", Program.g_SMSAuth[index].In5_Call_Enable.ToString());
            config.Write(strSMSauthName, "Input5Active", Program.g_SMSAuth[index].In5_Enable.ToString());
            config.Write(strSMSauthName, "Input5Inactive", Program.g_SMSAuth[index].In5_Inac_Enable.ToString());
            config.Write(strSMSauthName, "Listening", Program.g_SMSAuth[index].Listen_in_Enable.ToString());
            config.Write(strSMSauthName, "LowBattery", Program.g_SMSAuth[index].Low_Battery_Enable.ToString());
            config.Write(strSMSauthName, "LowExtPower", Program.g_SMSAuth[index].Low_External_Power_Enable.ToString());
            config.Write(strSMSauthName, "EnterGPSNoneArea", Program.g_SMSAuth[index].No_GPS_Signal_Enable.ToString());
            config.Write(strSMSauthName, "RejectCall", Program.g_SMSAuth[index].Reject_Incoming_Call_Enable.ToString());
            config.Write(strSMSauthName, "LocationAfterCall", Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable.ToString());
            config.Write(strSMSauthName, "RFID", Program.g_SMSAuth[index].RFID_Enable.ToString());
            // Input1Active holds SOS_Enable, and readSMSAuth maps it back to SOS_Enable.
            config.Write(strSMSauthName, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
            config.Write(strSMSauthName, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());
            config.Write(strSMSauthName, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());
            config.Write(strSMSauthName, "LocationReport", Program.g_SMSAuth[index].Current_Location_Report_Enable.ToString());
            config.Write(strSMSauthName, "Heartbeat", Program.g_SMSAuth[index].Heartbeat_Report_Enable.ToString());
            config.Write(strSMSauthName, "TimeInterval", Program.g_SMSAuth[index].Time_Interval_Report_Enable.ToString());
        }
        /// <summary>
        /// Fills g_SMSAuth[index] from section "SMSAuth"+index. A missing key takes the default
        /// passed to Read, so an older file without a key still gives a value. Nothing is shown on
        /// screen here; loadSMSAuth and the monitor text boxes copy the entry to controls later.
        /// </summary>
        private void readSMSAuth(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            // A null config leaves the existing g_SMSAuth entry unchanged.
            if (config == null)
                return;

            //SMSAUTH
            string strSMSauthName = "SMSAuth" + index.ToString();
            // A missing phone number becomes an empty string, and that is what later lands in the
            // monitor number text boxes for entries 3 and 4.
            Program.g_SMSAuth[index].Phone_Number = config.Read(strSMSauthName, "PhoneNumber", "");
            // Convert.ToBoolean ignores case and accepts only "True" or "False". Any other stored
            // text throws FormatException part way through, which leaves the fields read before it
            // updated and the ones after it unchanged.
            Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "AutoAnswerCall", "False"));
            Program.g_SMSAuth[index].Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(strSMSauthName, "CallToActiveGPRS", "False"));
            // "LocationReport", "Heartbeat" and "TimeInterval" are read here and written by
            // writeSMSAuth under the same keys.
            Program.g_SMSAuth[index].Current_Location_Report_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "LocationReport", "False"));
            Program.g_SMSAuth[index].Device_Reboot_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Reboot", "False"));
            Program.g_SMSAuth[index].Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "DistanceInterval", "False"));
            // Unlike most flags, EnterGeo and ExitGeo default to true when the key is missing.
            Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "EnterGeo", "True"));
            Program.g_SMSAuth[index].Enter_Sleep_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "EnterSleep", "False"));
            Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "ExitGeo", "True"));
            Program.g_SMSAuth[index].Exit_Sleep_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "ExitSleep", "False"));
            Program.g_SMSAuth[index].External_Power_Off_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "ExtPowerOff", "False"));
            Program.g_SMSAuth[index].External_Power_On_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "ExtPowerOn", "False"));
            // The lowercase default "false" parses the same as "False", because Convert.ToBoolean
            // ignores case.
            Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "FallDown", "false"));
            Program.g_SMSAuth[index].Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "ExitGPSNoneArea", "False"));
            Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "AntennnaCut", "False"));
            Program.g_SMSAuth[index].Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "HeadingChange", "False"));
            Program.g_SMSAuth[index].Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Heartbeat", "False"));
            Program.g_SMSAuth[index].Impact_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Impact", "False"));
            Program.g_SMSAuth[index].In1_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input1Call", "False"));
            Program.g_SMSAuth[index].In1_Inac_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input1Inactive", "False"));
            Program.g_SMSAuth[index].In2_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input2Call", "False"));
            Program.g_SMSAuth[index].In2_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input2Active", "False"));
            Program.g_SMSAuth[index].In2_Inac_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input2Inactive", "False"));
            Program.g_SMSAuth[index].In3_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input3Call", "False"));
            Program.g_SMSAuth[index].In3_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input3Active", "False"));
            Program.g_SMSAuth[index].In3_Inac_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input3Inactive", "False"));
            Program.g_SMSAuth[index].In4_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input4Call", "False"));
            Program.g_SMSAuth[index].In4_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input4Active", "False"));
            Program.g_SMSAuth[index].In4_Inac_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input4Inactive", "False"));
            Program.g_SMSAuth[index].In5_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input5Call", "False"));
            Program.g_SMSAuth[index].In5_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input5Active", "False"));
            Program.g_SMSAuth[index].In5_Inac_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input5Inactive", "False"));
            Program.g_SMSAuth[index].Listen_in_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Listening", "False"));
            Program.g_SMSAuth[index].Low_Battery_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "LowBattery", "False"));
            Program.g_SMSAuth[index].Low_External_Power_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "LowExtPower", "False"));
            Program.g_SMSAuth[index].No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "EnterGPSNoneArea", "False"));
            // RejectCall, LocationAfterCall, Input1Active (SOS), Speeding and TimeInterval also
            // default to true when the key is missing.
            Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "RejectCall", "True"));
            Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "LocationAfterCall", "True"));
            Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "RFID", "False"));
            Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Input1Active", "True"));
            Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Speeding", "True"));
            Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "TimeInterval", "True"));
            Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(strSMSauthName, "Tow", "False"));
        
        }


        /// <summary>
        /// Returns false if the name contains any of * \ / : ? &lt; &gt; | " or a space. For
        /// example, a tracker name "Bus 12" makes the whole suggested name invalid because of its
        /// space.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {
            // Inside the character class, the doubled quote in the verbatim string is a single "
            // and the space before < is matched literally.
            Regex regPath = new Regex(@"[\*\\/:? <>|""]");
            return !regPath.IsMatch(strIn);
        }

        /// <summary>
        /// If the user clears the NumericUpDown's text, this puts the text back to the control's
        /// current Value, so the box never stays blank.
        /// </summary>
        protected void RecoverNum(object s, EventArgs e) 
        {
        	NumericUpDown sd = (NumericUpDown)s;
        	if(sd.Text == "") sd.Text = sd.Value.ToString();
        }

        // Save all the settings to a file
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // A fresh dialog each time, so it carries no file name or folder state from earlier
            // saves.
            SaveFileDialog sDialog = new SaveFileDialog();
            sDialog.Filter = WinFormResource.SettingsFile + "|*.mms";
            string strDevice = Program.g_strTC68SName;
            string strDate = DateTime.Now.ToString("yyyyMMdd-HHmm");
            // The suggested name starts with the tracker name if one is entered, otherwise with
            // the IMEI text; if both are empty the leading part and its dash are dropped.
            string strFileName = txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text;
            // The name has the form prefix-device-yyyyMMdd-HHmm.mms. The time format has no colon,
            // so only the prefix or the device name can fail the check below.
            string strString = ((strFileName.Length > 0) ? (strFileName + "-") : "") + strDevice + "-" + strDate + ".mms";

            // If the name fails the check, the dialog opens with no suggested name instead of a
            // name it could reject.
            if (IsValidFileName(strString))
                sDialog.FileName = ((strFileName.Length > 0) ? (strFileName + "-") : "") + strDevice + "-" + strDate + ".mms";

            sDialog.OverwritePrompt = true;
            DialogResult result = sDialog.ShowDialog();
            // Nothing is written unless the user confirms with OK and a non-empty path.
            if (result == DialogResult.OK && sDialog.FileName != "")
            {

                Program.g_bolHasModalForm = false;

                // An existing file is deleted before ClsConfig opens the path. If the delete
                // fails, the exception message only goes to Debug output and saving goes on with
                // the file still there.
                if (System.IO.File.Exists(sDialog.FileName))
                {
                    try
                    {
                        System.IO.File.Delete(sDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
                System.Configuration.MyConfig.ClsConfig config = new System.Configuration.MyConfig.ClsConfig(sDialog.FileName);

                string value;

                // Sleep mode is stored as a code: deep is "2", normal is "1", and anything else is
                // "0". The load handler maps these codes back the same way.
                if (radDeepSleep.Checked) value = "2";
                else if (radNormalSleep.Checked) value = "1";
                else value = "0";
                config.Write("SleepMode", value);
                // Convert.ToInt32 on a decimal Value rounds to the nearest integer, with halves
                // going to the even number, so 2.5 is stored as "2".
                config.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());
                config.Write("SMSPassword", txtSMSPassword.Text);
                config.Write("SMSTimezone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
                config.Write("MaxSpeed", Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
				// MaxSpeed and DistanceInterval are saved only from the SMS controls, but on load
				// they fill both the SMS and the GPRS controls.
				config.Write("DistanceInterval", Convert.ToInt32(numSMSDistanceInterval.Value).ToString());
				config.Write("LEDOff", chkLEDOff.Checked.ToString());
                config.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());

                // doSMSAuth runs before the loop, so entries 0 to 2 are written only after it has
                // run.
                doSMSAuth();
				for(int i = 0 ; i < 3 ; i++)
                {
					writeSMSAuth(i, config);
				}
				
				// Entries 3 and 4 are the two monitor numbers. Each gets Listen_in_Enable forced
				// on and its phone number taken from its text box before writing, and the load
				// handler reads these two numbers back from the same entries.
				Program.g_SMSAuth[3].Listen_in_Enable = true;
				Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;	
				writeSMSAuth(3, config);

				Program.g_SMSAuth[4].Listen_in_Enable = true;
				Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
				writeSMSAuth(4, config);

                config.Write("SMSTrackerNO", txtSMSTrackNO.Text);
                config.Write("SMSReportInterval", Convert.ToInt32(numSMSInterval.Value).ToString());
                // Index 0 of the report-times combo is saved as "0"; any other choice is saved as
                // the combo's text, which is what the load handler expects.
                config.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? "0" : cmbSMSReportTimes.Text);

                // The GPRS type uses the same code pattern: UDP is "2", TCP is "1", and anything
                // else is "0", which the load handler shows as radClose.
                if (radUDP.Checked) value = "2";
                else if (radTCP.Checked) value = "1";
                else value = "0";
                config.Write("GPRSType", value);
                config.Write("IP1", txtIPDomain1.Text);
                config.Write("IP2", txtIPDomain2.Text);
                // Ports are saved as the controls' Text rather than Value and restored into Text,
                // so the file keeps whatever the boxes display.
                config.Write("Port1", numPort1.Text);
                config.Write("Port2", numPort2.Text);
                config.Write("APN", txtAPN.Text);
                config.Write("APNUsername", txtAPNUsername.Text);
                config.Write("APNPassword", txtAPNPassword.Text);
                config.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
                config.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : cmbGPRSReportTimes.Text);
                config.Write("GPRSTimezone", Convert.ToInt32(numGPRSTimezone.Value).ToString());
                // These top-level Heartbeat and HeadingChange keys are separate from the keys of
                // the same names inside each SMSAuth section.
                config.Write("Heartbeat", Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
                config.Write("HeadingChange", Convert.ToInt32(numGPRSHeadingChange.Value).ToString());

                // doGPRSAuth runs before writeAuth, in the same way doSMSAuth runs before the
                // SMSAuth writes.
                doGPRSAuth();
                writeAuth("GPRSAuth", config);

                // Eight geo-fences, indices 0 to 7, matching the eight readGeoFence calls on load.
                for (int i = 0; i < 8; i++)
                {
                    writeGEOFence(i, config);
                }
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
                config.Write("IgnitionOn", txtIgnitionOn.Text);
                config.Write("IgnitionOff", txtIgnitionOff.Text);
                // Save is called once, after all keys and sections have been written.
                config.Save();

				Program.g_bolHasModalForm = false;
            }
        }

        // Load all the settings from a file
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog sDialog = new OpenFileDialog();
            sDialog.Filter = WinFormResource.SettingsFile + "|*.mms";
            // The dialog result is not checked; on Cancel, FileName stays empty because the dialog
            // is new, so the check below skips loading.
            sDialog.ShowDialog();
            if (sDialog.FileName != "")
            {
                // While this flag is set, the CheckedChanged handlers and writeAllData send
                // nothing. Setting radio buttons and checkboxes below would otherwise trigger
                // device writes one control at a time.
                _readingdata = true;

                Program.g_bolHasModalForm = false;

                System.Configuration.MyConfig.ClsConfig config = new System.Configuration.MyConfig.ClsConfig(sDialog.FileName);

                // A missing or unknown sleep code shows as no sleep.
                string sleepMode = config.Read("SleepMode", "0");
                if (sleepMode == "2" ) radDeepSleep.Checked = true;
                else if (sleepMode == "1" ) radNormalSleep.Checked = true;
                else radNoSleep.Checked = true;

                // Convert.ToInt32 throws FormatException on non-numeric text. Assigning Value
                // outside the control's Minimum to Maximum range throws
                // ArgumentOutOfRangeException, and either one stops the load before _readingdata
                // is cleared.
                numLogInterval.Value = Convert.ToInt32(config.Read("LogInterval", "0"));
                txtSMSPassword.Text = config.Read("SMSPassword", "");
                numSMSTimeZone.Value = Convert.ToInt32(config.Read("SMSTimezone", "0"));

                // All five entries, including monitor entries 3 and 4, are read first; loadSMSAuth
                // then copies only entries 0 to 2 to controls.
                for (int i = 0; i < 5; i++)
                {
                    readSMSAuth(i, config);
                }
                for (int i = 0; i < 3; i++)
                    loadSMSAuth(i);
				
                txtSMSTrackNO.Text = config.Read("SMSTrackerNO", "");
                numSMSInterval.Value = Convert.ToInt32(config.Read("SMSReportInterval", "0"));
                // One stored MaxSpeed and one stored DistanceInterval fill both the SMS and the
                // GPRS controls.
                numSMSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
				numSMSDistanceInterval.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));
                numGPRSMaxSpeed.Value = Convert.ToInt32(config.Read("MaxSpeed", "0"));
                numGPRSDistance.Value = Convert.ToInt32(config.Read("DistanceInterval", "0"));
                
                // The monitor text boxes are filled only after readSMSAuth, because they show the
                // phone numbers just read into entries 3 and 4.
                txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;			
				
				chkLEDOff.Checked = Convert.ToBoolean(config.Read("LEDOff", "False"));
                chkBuzzerOff.Checked = Convert.ToBoolean(config.Read("BuzzerOff", "False"));
				
                // A stored "0" selects index 0; any other value is set as the combo's text. This
                // is the reverse of how Save stores the report times.
                string tzone = config.Read("SMSReportTimes", "0");
                if (tzone == "0")
                    cmbSMSReportTimes.SelectedIndex = 0;
                else
                    cmbSMSReportTimes.Text = tzone;

                // A missing or unknown GPRS type shows as closed.
                string gprsType = config.Read("GPRSType", "0");
                if (gprsType == "2") radUDP.Checked = true;
                else if (gprsType == "1") radTCP.Checked = true;
                else radClose.Checked = true;
                txtIPDomain1.Text = config.Read("IP1", "");
                txtIPDomain2.Text = config.Read("IP2", "");
                numPort1.Text = config.Read("Port1", "");
                numPort2.Text = config.Read("Port2", "");
                txtAPN.Text = config.Read("APN", "");
                txtAPNUsername.Text = config.Read("APNUsername", "");
                txtAPNPassword.Text = config.Read("APNPassword", "");
                numGPRSInterval.Value = Convert.ToInt32(config.Read("GPRSInterval", "0"));

                tzone = config.Read("GPRSReportTimes", "0");
                if (tzone == "0")
                    cmbGPRSReportTimes.SelectedIndex = 0;
                else
                    cmbGPRSReportTimes.Text = tzone;

                numGPRSTimezone.Value = Convert.ToInt32(config.Read("GPRSTimezone", "0"));

                // These read the top-level Heartbeat and HeadingChange keys, not the ones inside
                // the SMSAuth sections.
                numGPRSHeartbeatInterval.Value = Convert.ToInt32(config.Read("Heartbeat", "0"));
                numGPRSHeadingChange.Value = Convert.ToInt32(config.Read("HeadingChange", "0"));
                // As with the SMS entries, the stored data is read before loadGPRSAuth, and all
                // eight geo-fences are read before reloadGeoFence runs.
                readGPRSAuth(config);
                loadGPRSAuth();

                for (int i = 0; i < 8; i++)
                {
                    readGeoFence(i, config);
                }
                reloadGeoFence();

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
                txtIgnitionOn.Text = config.Read("IgnitionOn", "");
                txtIgnitionOff.Text = config.Read("IgnitionOff", "");

                Program.g_bolHasModalForm = false;

                // The flag has to be cleared before the prompt below, because writeAllData does
                // nothing while it is set.
                _readingdata = false;

                // The user chooses whether to send the loaded settings to the device; answering No
                // leaves them only on the form.
                if (Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataToDevice,
                                Program.g_strTitleName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    writeAllData();
                }
            }
        }

        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closes this form, the same as closing it from its title bar.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;

            for (int i = 0; i < panel.RowCount; i++)
            {
            }            
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            inicmbIMEI();
        }

        private void FrmMainTC68S_VisibleChanged(object sender, EventArgs e)
        {
            // The tray icon is shown only while the form is visible. Each time the form becomes
            // visible, the port name list is rebuilt.
            notifyIcon1.Visible = this.Visible;
            if(this.Visible)
                Program.g_strAllCOMNames = Program.getPortsNameByOrder();
        }
        private void sendWriteGPRSButton()
        {
        }
        private void chkGPRSButton_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while settings are being loaded, so only a change made by the user calls the
            // send method.
            if (!_readingdata)
            {
                sendWriteGPRSButton();
            }
        }
        private void sendWriteDorriLiaButton()
        {
        }
        private void sendWrite3DWakeUp(bool sendnow)
        {
        }
        private void chk3DWakeUp_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWrite3DWakeUp(true);
            }
        }
        private void chkDorriLia_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteDorriLiaButton();
            }
        }

        private void cmbSMSReportTimes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs every sendWrite step with false in a fixed order, then makes one
        /// sendCommandInBuffer call on g_ClsDorriLiaCOM after all of them. The load handler calls
        /// it only after _readingdata is cleared.
        /// </summary>
        private void writeAllData()
        {
            // Does nothing while a settings file is being loaded.
            if (!_readingdata)
            {
                sendWriteName(false);
                sendWriteLED(false);
                sendWriteBuzzer(false);
                sendWriteSleep(false);
                sendWriteLog(false);
                sendWrite3DWakeUp(false);
                sendWriteAuth(false);
                sendWriteSMSMonitorNO(false);
                sendWriteSMSTrack(false);
                sendWriteSMSSettings(false);
                sendWriteGPRSSettings(false);
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void BuzzerAuthChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not during
            // finalization; base.Dispose always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
