/*
 * Saves the form's tracker settings to a .mms file through MyConfig.ClsConfig, loads them back,
 * and sends single settings to the device. Saving takes values from the controls and from the
 * shared Program.g_SMSAuth slots and writes them as keyed text. Loading reads the same keys back
 * into the controls and slots, then offers to push everything to the device through writeAllData.
 * While a load fills the controls, _readingdata is set so that change handlers and writeAllData
 * send nothing. Device writes go through checkAndSendCommand and are flushed by
 * Program.g_ClsDorriLiaCOM.sendCommandInBuffer, either at once or in one batch at the end.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using System.Configuration.MyConfig;
using MyConfig = System.Configuration.MyConfig;
using DorriLia.SerialPort;

namespace DorriLia
{
	/// <summary>
	/// Description of FrmMainT1.
	/// </summary>
	public partial class FrmMainT1 : Form
	{
		#region private method 
        /// <summary>
        /// True only while btnLoadSettings_Click fills controls. Setting a checkbox during a load
        /// raises CheckedChanged, and this flag stops those handlers from sending a device command
        /// for each change; writeAllData and btnSwitchProtocol_Click also do nothing while it is
        /// set. The load resets it in a finally block, so an exception cannot leave it stuck at
        /// true.
        /// </summary>
        private bool _readingdata = false;

        /// <summary>
        /// Fills the shared slot Program.g_SMSAuth[index] from the config section for that index.
        /// The caller must pass an index the array holds; the load passes 0 through 4. A null
        /// config returns at once and leaves the slot as it was.
        /// </summary>
        private void readSMSAuth(int index, MyConfig.ClsConfig config)
        {
            if (config == null) return;
            // Section name per slot, e.g. index 3 reads section "SMSAuth3".
            string account = "SMSAuth" + index.ToString();
            // Each flag is stored as text and parsed with Convert.ToBoolean, which accepts "True"
            // or "False" in any letter case. Any other stored text throws FormatException, which
            // ends the whole load. The third argument is the value used when the key is missing.
            Program.g_SMSAuth[index].Phone_Number = config.Read(account, "PhoneNumber", "");
            Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(account, "AutoAnswerCall", "False"));
            Program.g_SMSAuth[index].Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(account, "CallToActiveGPRS", "False"));
            Program.g_SMSAuth[index].Current_Location_Report_Enable = Convert.ToBoolean(config.Read(account, "LocationReport", "False"));
            Program.g_SMSAuth[index].Device_Reboot_Enable = Convert.ToBoolean(config.Read(account, "Reboot", "False"));
            Program.g_SMSAuth[index].Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(account, "DistanceInterval", "False"));
            Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(account, "EnterGeo", "True"));
            Program.g_SMSAuth[index].Enter_Sleep_Enable = Convert.ToBoolean(config.Read(account, "EnterSleep", "False"));
            Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(account, "ExitGeo", "True"));
            Program.g_SMSAuth[index].Exit_Sleep_Enable = Convert.ToBoolean(config.Read(account, "ExitSleep", "False"));
            Program.g_SMSAuth[index].External_Power_Off_Enable = Convert.ToBoolean(config.Read(account, "ExtPowerOff", "False"));
            Program.g_SMSAuth[index].External_Power_On_Enable = Convert.ToBoolean(config.Read(account, "ExtPowerOn", "False"));
            Program.g_SMSAuth[index].FALL_DOWN_Enable = Convert.ToBoolean(config.Read(account, "FallDown", "false"));
            // Key names do not follow the property names. For example, this flag reads
            // "ExitGPSNoneArea", No_GPS_Signal_Enable reads "EnterGPSNoneArea", and SOS_Enable
            // reads "Input1Active". Changing a key string makes files that were already saved fall
            // back to the default for that flag.
            Program.g_SMSAuth[index].Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(account, "ExitGPSNoneArea", "False"));
            Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(account, "AntennnaCut", "False"));
            Program.g_SMSAuth[index].Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(account, "HeadingChange", "False"));
            Program.g_SMSAuth[index].Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(account, "Heartbeat", "False"));
            Program.g_SMSAuth[index].Impact_Enable = Convert.ToBoolean(config.Read(account, "Impact", "False"));
            Program.g_SMSAuth[index].In1_Call_Enable = Convert.ToBoolean(config.Read(account, "Input1Call", "False"));
            Program.g_SMSAuth[index].In1_Inac_Enable = Convert.ToBoolean(config.Read(account, "Input1Inactive", "False"));
            Program.g_SMSAuth[index].In2_Call_Enable = Convert.ToBoolean(config.Read(account, "Input2Call", "False"));
            Program.g_SMSAuth[index].In2_Enable = Convert.ToBoolean(config.Read(account, "Input2Active", "False"));
            Program.g_SMSAuth[index].In2_Inac_Enable = Convert.ToBoolean(config.Read(account, "Input2Inactive", "False"));
            Program.g_SMSAuth[index].In3_Call_Enable = Convert.ToBoolean(config.Read(account, "Input3Call", "False"));
            Program.g_SMSAuth[index].In3_Enable = Convert.ToBoolean(config.Read(account, "Input3Active", "False"));
            Program.g_SMSAuth[index].In3_Inac_Enable = Convert.ToBoolean(config.Read(account, "Input3Inactive", "False"));
            Program.g_SMSAuth[index].In4_Call_Enable = Convert.ToBoolean(config.Read(account, "Input4Call", "False"));
            Program.g_SMSAuth[index].In4_Enable = Convert.ToBoolean(config.Read(account, "Input4Active", "False"));
            Program.g_SMSAuth[index].In4_Inac_Enable = Convert.ToBoolean(config.Read(account, "Input4Inactive", "False"));
            Program.g_SMSAuth[index].In5_Call_Enable = Convert.ToBoolean(config.Read(account, "Input5Call", "False"));
            Program.g_SMSAuth[index].In5_Enable = Convert.ToBoolean(config.Read(account, "Input5Active", "False"));
            Program.g_SMSAuth[index].In5_Inac_Enable = Convert.ToBoolean(config.Read(account, "Input5Inactive", "False"));
            Program.g_SMSAuth[index].Listen_in_Enable = Convert.ToBoolean(config.Read(account, "Listening", "False"));
            Program.g_SMSAuth[index].Low_Battery_Enable = Convert.ToBoolean(config.Read(account, "LowBattery", "False"));
            Program.g_SMSAuth[index].Low_External_Power_Enable = Convert.ToBoolean(config.Read(account, "LowExtPower", "False"));
            Program.g_SMSAuth[index].No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(account, "EnterGPSNoneArea", "False"));
            // Most flags default to False. EnterGeo, ExitGeo, RejectCall, LocationAfterCall,
            // Input1Active, Speeding, TimeInterval and the four temperature and fuel flags default
            // to True.
            Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(account, "RejectCall", "True"));
            Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(account, "LocationAfterCall", "True"));
            Program.g_SMSAuth[index].RFID_Enable = Convert.ToBoolean(config.Read(account, "RFID", "False"));
            Program.g_SMSAuth[index].SOS_Enable = Convert.ToBoolean(config.Read(account, "Input1Active", "True"));
            Program.g_SMSAuth[index].Speeding_Enable = Convert.ToBoolean(config.Read(account, "Speeding", "True"));
            Program.g_SMSAuth[index].Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(account, "TimeInterval", "True"));
            Program.g_SMSAuth[index].Tow_Alarm_Enable = Convert.ToBoolean(config.Read(account, "Tow", "False"));
            Program.g_SMSAuth[index].HighTemperature = Convert.ToBoolean(config.Read(account, "HighTemperature", "True"));
            Program.g_SMSAuth[index].LowTemperature = Convert.ToBoolean(config.Read(account, "LowTemperature", "True"));
            Program.g_SMSAuth[index].HighFuel = Convert.ToBoolean(config.Read(account, "HighFuel", "True"));
            Program.g_SMSAuth[index].LowFuel = Convert.ToBoolean(config.Read(account, "LowFuel", "True"));
        }

		#endregion
        
		#region windows events

        //  檢查File Name是否為合法
        private bool IsValidFileName(string strIn)
        {
            // The character class matches *, \, /, :, ?, a space, <, > and | as well as a double
            // quote, so a name that contains any of them counts as invalid. A tracker name with a
            // space in it is rejected as well.
            Regex rex = new Regex(@"[\*\\/:? <> |""]");
            return !rex.IsMatch(strIn);
        }
		/// <summary>
		/// Suggests a file name, asks where to save, then writes every setting as a key/value pair.
		/// The load handler below reads the same keys back, so a key renamed here must be renamed
		/// there too.
		/// </summary>
		void btnSaveSettings_Click(object sender,EventArgs e)    //save all the parameters in a .mms file
		{
            #region  old save parameter in .mms

            SaveFileDialog fileDialog = new SaveFileDialog();
			fileDialog.Filter = Resources.WinFormResource.SettingsFile + "|*.mms";

            // Defaults to the T1 name. The checks below replace it only for the MVT600 family and
            // MVT800Zalrotro.
            string strDevice = Program.g_strT1Name;
            if (Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                strDevice = Program.g_strT1Name;
            if ((Program.g_devicetype == EnumDeviceTypeForMM.MVT600) || (Program.g_devicetype == EnumDeviceTypeForMM.MVT600A) || (Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1) || (Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2))
                strDevice = Program.g_strMVT600Name;
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                strDevice = Program.g_strMVT800AName;
            string strDateTime = DateTime.Now.ToString("yyyyMMdd-HHmm");
            // Uses the tracker name when it is not blank, and the IMEI text otherwise. A tracker
            // name of exactly two spaces becomes empty after Replace, so the IMEI is used.
            string strIMEI = txtTrackerName.Text.Replace("  ", "").Length > 0 ? txtTrackerName.Text : txtIMEI.Text;
            
           
            
            string strTempName;
            // Builds "<name>-<device>-<yyyyMMdd-HHmm>.mms". The leading "<name>-" is dropped when
            // both the tracker name and the IMEI are empty.
            strTempName = (strIMEI.Length > 0 ? strIMEI + "-" : "") + strDevice + "-" + strDateTime + ".mms";
            // When the name contains a rejected character, FileName is left unset and the dialog
            // opens with no suggestion.
            if (IsValidFileName(strTempName))
            {
                fileDialog.FileName = (strIMEI.Length > 0 ? strIMEI + "-" : "") + strDevice + "-" + strDateTime + ".mms";
            }
			fileDialog.OverwritePrompt = true;
			
			if(fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName != "")
			{
				Program.g_bolHasModalForm = false;
				// Removes the existing file before a fresh ClsConfig is built on the same path;
				// OverwritePrompt has already asked the user about this. A failed delete is only
				// written to debug output, and the save goes on.
				if(File.Exists(fileDialog.FileName))
					{
						try
						{
							File.Delete(fileDialog.FileName);
						}
						catch(Exception ex)
						{
							System.Diagnostics.Debug.WriteLine(ex.Message);
						}
					}
				
				MyConfig.ClsConfig file = new MyConfig.ClsConfig(fileDialog.FileName);
				// Sleep mode is stored as "2" for deep, "1" for normal and "0" otherwise. The load
				// maps "2" and "1" back the same way and sends "0" or any other value to
				// radNoSleep.
				string strIndex;
				if(radDeepSleep.Checked)
					strIndex = "2";
				else if(radNormalSleep.Checked)
					strIndex = "1";
				else
					strIndex = "0";
					
				file.Write("SleepMode",strIndex);
				// Convert.ToInt32 on a NumericUpDown decimal rounds to the nearest integer, with
				// ties going to the even number, so only whole numbers are stored.
				file.Write("LogInterval",Convert.ToInt32(numLogInterval.Value).ToString());
				file.Write("SMSPassword",txtSMSPassword.Text);
				file.Write("SMSTimezone",Convert.ToInt32(numSMSTimeZone.Value).ToString());
				file.Write("MaxSpeed",	Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
				file.Write("DistanceInterval",	Convert.ToInt32(numSMSDistanceInterval.Value).ToString());
				file.Write("LEDOff",chkLEDOff.Checked.ToString());
				file.Write("BuzzerOff",chkBuzzerOff.Checked.ToString());
				// Stored through UInt16 and read back the same way at load. Only values from 0 to
				// 65535 convert; anything outside that range throws OverflowException.
				file.Write("TowAlarm",Convert.ToUInt16(numTowSeconds.Value).ToString());
				
				// doSMSAuth runs before the writes, so any update it makes to Program.g_SMSAuth is
				// what writeSMSAuth saves.
				doSMSAuth();
				int i;
				for(i= 0;i < 3;i++)
					writeSMSAuth(i,file);
				// Slots 3 and 4 carry the two monitor numbers. They are forced to listen-in and
				// given the text-box numbers before being written. This also changes the shared
				// slots in memory, and the change stays after the save.
				Program.g_SMSAuth[3].Listen_in_Enable = true;
				Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
				writeSMSAuth(3,file);
				Program.g_SMSAuth[4].Listen_in_Enable = true;
				Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
				writeSMSAuth(4,file);
				
				file.Write("SMSTrackerNO",txtSMSTrackNO.Text);
				file.Write("SMSReportInterval",	Convert.ToInt32(numSMSInterval.Value).ToString());
				// Index 0 is saved as "0" and any other choice as the combo text. The load
				// reverses this: "0" selects index 0, and any other value is assigned to Text.
				file.Write("SMSReportTimes",	cmbSMSReportTimes.SelectedIndex == 0 ? "0" : cmbSMSReportTimes.Text);
                // The GPRS transport uses the same 2/1/0 encoding as sleep mode: UDP, TCP,
                // otherwise closed. On load, "0" and any unknown value check radClose.
                if (radUDP.Checked)
                    strIndex = "2";
                else if (radTCP.Checked)
                    strIndex = "1";
                else
                    strIndex = "0";
                file.Write("GPRSType", strIndex);
				file.Write("IP1",	txtIPDomain1.Text);
				file.Write("IP2",	txtIPDomain2.Text);
				// Ports are saved from the displayed Text rather than Value, and the load assigns
				// that text back.
				file.Write("Port1",	numPort1.Text);
				file.Write("Port2",	numPort2.Text);
				file.Write("APN",	txtAPN.Text);
				file.Write("APNUsername",	txtAPNUsername.Text);
				file.Write("APNPassword",	txtAPNPassword.Text);
				file.Write("GPRSInterval",	Convert.ToInt32(numGPRSInterval.Value).ToString());
				file.Write("GPRSReportTimes",	cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : cmbGPRSReportTimes.Text);
				file.Write("GPRSTimezone",	Convert.ToInt32(numGPRSTimezone.Value).ToString());
				file.Write("Heartbeat",	Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
				file.Write("HeadingChange",	Convert.ToInt32(numGPRSHeadingChange.Value).ToString());
				
				doGPRSAuth();
				writeAuth("GPRSAuth",file);
				
				doPhotoAuth();
				writePhotoAuth("PhotoAuth",file);
				
				// Eight geofence slots. The load reads the same eight slots.
				for(i= 0;i< 8;i++)
					writeGEOFence(i,file);
				file.Write("EngineCheck",	chkEngineCheck.Checked.ToString());
				file.Write("IntervalEngineOff",	Convert.ToInt32(numEngineOffInterval.Value).ToString());
				file.Write("EngineOffIntervalDisable",	chkEngineOffIntervalDisable.Checked.ToString());
				// Saved as the selected index, not as text. The load assigns the number straight
				// back to SelectedIndex, so it must stay within the combo's item range.
				file.Write("Speedometer",	cmbSpeedometer.SelectedIndex.ToString());
				// The load reads this key with Convert.ToUInt16, so only 0 to 65535 reads back.
				file.Write("TransferCoefficient",	Convert.ToInt32(numVehicleTransferCoefficient.Value).ToString());
				
				file.Write("SOSHeader",	txtSOSAlarm.Text);
				file.Write("PowerLowHeader",	txtPowerLow.Text);
				file.Write("SpeedAlarmHeader",	txtSpeedAlarm.Text);
				file.Write("EnterGPSBlindHeader",	txtEnterGPSBlind.Text);
				file.Write("ExitGPSBlindHeader",	txtExitGPSBlind.Text);
				file.Write("EnterSleepHeader",	txtEnterSleep.Text);
				file.Write("ExitSleepHeader",	txtExitSleep.Text);
				file.Write("DistanceHeader",	txtDistance.Text);
				file.Write("TowAlarmHeader",	txtTowAlarm.Text);
				file.Write("HighTemperature", txtHighTemperature.Text);
				file.Write("LowTemperature", txtLowTemperature.Text);
				file.Write("HighFuel", txtHighFuel.Text);
				file.Write("LowFuel", txtLowFuel.Text);
				file.Write("RebootHeader",	txtReboot.Text);
				file.Write("EnterGeoFenceHeader",	txtEnterGeoFence.Text);
				file.Write("ExitGeoFenceHeader",	txtExitGeoFence.Text);
				file.Write("Input2ActiveHeader",	txtInput2Active.Text);
				file.Write("Input3ActiveHeader",	txtInput3Active.Text);
				file.Write("Input2InactiveHeader",	txtInput2Inactive.Text);
				file.Write("Input3InactiveHeader",	txtInput3Inactive.Text);
				file.Write("LowExtPowerHeader", txtLowExtPower.Text);
				file.Write("ExtPowerOnHeader", txtExtPowerOn.Text);
				file.Write("ExtPowerOffHeader", txtExtPowerOff.Text);
				file.Write("GPSAntennaCutHeader", txtGPSAntennaCut.Text);
				file.Write("Input1InactiveHeader",	txtInput1Inactive.Text);
				file.Save();
				
				
				Program.g_bolHasModalForm = false;
			}
            #endregion
		}
		
		/// <summary>
		/// 检测输入框是否为空
		/// </summary>
		protected void RecoverNum(object s,EventArgs e)
		{
			NumericUpDown numericUpDown1 = (NumericUpDown)s;
			if(numericUpDown1.Text == "")
            numericUpDown1.Text = numericUpDown1.Value.ToString();
		}

		/// <summary>
		/// Loads a .mms file into the controls and the shared slots, then asks whether to write
		/// everything to the device.
		/// </summary>
		void btnLoadSettings_Click(object sender, EventArgs e)   //load setting paremeter
		{
            OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = Resources.WinFormResource.SettingsFile + "|*.mms";
			
			// The dialog result is not checked. A cancel leaves FileName empty, and the test below
			// skips the load.
			fileDialog.ShowDialog();
            
			if(fileDialog.FileName != "")
			{
				// Set before the try, so every control change made during the load is ignored by
				// the CheckedChanged handlers.
				_readingdata= true;
				try
				{
				Program.g_bolHasModalForm = false;
				
				int i;
				MyConfig.ClsConfig file = new MyConfig.ClsConfig(fileDialog.FileName);
				string strIndex = file.Read("SleepMode","0");
				if(strIndex == "2")
					radDeepSleep.Checked = true;
				else if(strIndex == "1")
					radNormalSleep.Checked = true;
				else
					radNoSleep.Checked = true;
				
				// Missing keys default to "0". Non-numeric text throws FormatException, and a
				// value outside the control's Minimum..Maximum throws ArgumentOutOfRangeException.
				// Either one ends the load, and the controls already set keep their new values.
				numLogInterval.Value = Convert.ToInt32(file.Read("LogInterval","0"));
				txtSMSPassword.Text = file.Read("SMSPassword","");
				numSMSTimeZone.Value = Convert.ToInt32(file.Read("SMSTimezone","0"));
				numTowSeconds.Value = Convert.ToUInt16(file.Read("TowAlarm","0"));
				
				// All five slots are read, but only 0 to 2 are shown through loadSMSAuth. Slots 3
				// and 4 reach the form only as the two monitor numbers below.
				for(i= 0;i< 5;i++)
					readSMSAuth(i,file);
				for(i= 0;i< 3;i++)
					loadSMSAuth(i);
				txtSMSTrackNO.Text = file.Read("SMSTrackerNO","");
				numSMSInterval.Value = 	Convert.ToInt32(file.Read("SMSReportInterval","0"));
				numSMSMaxSpeed.Value = Convert.ToInt32(file.Read("MaxSpeed",	"0"));
				numSMSDistanceInterval.Value = Convert.ToInt32(file.Read("DistanceInterval","0"));
				
				// The GPRS speed and distance controls get the same keys as the SMS ones. The save
				// writes these keys from the SMS controls only.
				numGPRSMaxSpeed.Value = Convert.ToInt32(file.Read("MaxSpeed",	"0"));
				numGPRSDistance.Value = Convert.ToInt32(file.Read("DistanceInterval","0"));
				txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
				txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
				
				chkLEDOff.Checked = Convert.ToBoolean(file.Read("LEDOff","False"));
				chkBuzzerOff.Checked = Convert.ToBoolean(file.Read("BuzzerOff","False"));
				
				string reporttimes = file.Read("SMSReportTimes",	"0");
				if(reporttimes == "0")
					cmbSMSReportTimes.SelectedIndex = 0;
				else
				{
					cmbSMSReportTimes.Text = reporttimes;
				}
				
				string sttype = file.Read("GPRSType",    "0");
				if (sttype == "2")
					radUDP.Checked = true;
				else if (sttype == "1")
					radTCP.Checked = true;
				else
					radClose.Checked = true;
				

				txtIPDomain1.Text = file.Read("IP1",	"");
				txtIPDomain2.Text = file.Read("IP2",	"");
				numPort1.Text = file.Read("Port1",	"");
				numPort2.Text = file.Read("Port2",	"");
				txtAPN.Text = file.Read("APN",	"");
				txtAPNUsername.Text = file.Read("APNUsername",	"");
				txtAPNPassword.Text = file.Read("APNPassword",	"");
				numGPRSInterval.Value = Convert.ToInt32(file.Read("GPRSInterval",	"0"));
				string reporttimesgprs = file.Read("GPRSReportTimes",	"0");
				if(reporttimesgprs == "0")
					cmbGPRSReportTimes.SelectedIndex = 0;
				else
				{
					cmbGPRSReportTimes.Text = reporttimesgprs;
				}
				numGPRSTimezone.Value = Convert.ToInt32(file.Read("GPRSTimezone",	"0"));
				numGPRSHeartbeatInterval.Value = Convert.ToInt32(file.Read("Heartbeat",	"0"));
				numGPRSHeadingChange.Value = Convert.ToInt32(file.Read("HeadingChange",	"0"));
				
				// Each read fills the shared data first, and the matching load then copies it into
				// the controls, so the read must come first.
				readGPRSAuth(file);
				loadGPRSAuth();
				
				readPhotoAuth(file);
				loadPhotoAuth();
				
				for(i= 0;i< 8;i++)
					readGeoFence(i,file);
				reloadGeoFence();
				
				chkEngineCheck.Checked = Convert.ToBoolean(file.Read("EngineCheck",	"False"));
				numEngineOffInterval.Value = Convert.ToInt32(file.Read("IntervalEngineOff",	"0"));
				chkEngineOffIntervalDisable.Checked = Convert.ToBoolean(file.Read("EngineOffIntervalDisable",	"False"));
				// A stored index past the item count throws ArgumentOutOfRangeException.
				cmbSpeedometer.SelectedIndex = Convert.ToInt32(file.Read("Speedometer",	"0"));	
				numVehicleTransferCoefficient.Value = Convert.ToUInt16(file.Read("TransferCoefficient",	"0"));
				
				txtSOSAlarm.Text = file.Read("SOSHeader",	"");
				txtPowerLow.Text = file.Read("PowerLowHeader",	"");
				txtSpeedAlarm.Text = file.Read("SpeedAlarmHeader",	"");
				txtEnterGPSBlind.Text = file.Read("EnterGPSBlindHeader",	"");
				txtExitGPSBlind.Text = file.Read("ExitGPSBlindHeader",	"");
				txtEnterSleep.Text = file.Read("EnterSleepHeader",	"");
				txtExitSleep.Text = file.Read("ExitSleepHeader",	"");
				txtDistance.Text = file.Read("DistanceHeader",	"");
				txtTowAlarm.Text = file.Read("TowAlarmHeader",	"");
				txtHighTemperature.Text = file.Read("HighTemperature", "");
				txtLowTemperature.Text = file.Read("LowTemperature", "");
				txtHighFuel.Text = file.Read("HighFuel", "");
				txtLowFuel.Text = file.Read("LowFuel", "");
				txtReboot.Text = file.Read("RebootHeader",	"");
				txtEnterGeoFence.Text = file.Read("EnterGeoFenceHeader",	"");
				txtExitGeoFence.Text = file.Read("ExitGeoFenceHeader",	"");
				txtInput2Active.Text = file.Read("Input2ActiveHeader",	"");
				txtInput3Active.Text = file.Read("Input3ActiveHeader",	"");
				txtInput2Inactive.Text = file.Read("Input2InactiveHeader",	"");
				txtInput3Inactive.Text = file.Read("Input3InactiveHeader",	"");
				txtLowExtPower.Text = file.Read("LowExtPowerHeader", "");
				txtExtPowerOn.Text = file.Read("ExtPowerOnHeader", "");
				txtExtPowerOff.Text = file.Read("ExtPowerOffHeader", "");
				txtGPSAntennaCut.Text = file.Read("GPSAntennaCutHeader", "");
				txtInput1Inactive.Text = file.Read("Input1InactiveHeader",	"");
				
				Program.g_bolHasModalForm = false;

                
				}
				finally
				{
				_readingdata = false;
				}
                
				// Sits after the finally block, so the prompt appears only when the load finished
				// without an exception. By this point _readingdata is false again, so writeAllData
				// sends.
				if (Program.MessageBoxShow(Resources.Message.WriteDataToDevice, 
					Program.g_strTitleName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					writeAllData();
				}
			}
		}
		
		void proReadingData_Paint(object sender, PaintEventArgs e)
		{
				
		}

		void mnuExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void tabpanel_MouseMove(object sender,MouseEventArgs e)
		{
			TableLayoutPanel panel =  sender as TableLayoutPanel;
			for(int i = 0;i<panel.RowCount;i++)
			{
			}
		}
		
		void cmbSearchIMEI_Click(object sender, EventArgs e)
		{
			inicmbIMEI();
		}
		void btnWritePhotoAuth_Click(object sender, EventArgs e)
		{
			sendWritePhotoAuth(true);
		}

		/// <summary>
		/// The tray icon follows the form's visibility, and the port list is rebuilt each time the
		/// form is shown.
		/// </summary>
		void FrmMainT1_VisibleChanged(object sender, EventArgs e)
		{
			this.notifyIcon1.Visible = this.Visible;
			if(this.Visible)
				Program.g_strAllCOMNames = Program.getPortsNameByOrder();
		}
		
		void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
		{
			// Only disables the input. The save still writes numEngineOffInterval together with
			// the disable flag.
			numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
		}
		/// <summary>
		/// Sends the engine-check flag as a one-byte payload: Convert.ToByte gives 1 for checked
		/// and 0 for unchecked. 712 is passed unchanged to checkAndSendCommand. With sendnow false,
		/// the flush is left to the caller, as writeAllData does once after all of its sends.
		/// </summary>
		private void sendWriteEngineCheck(bool sendnow)
		{
			byte[] bytedata;
			byte bytet = Convert.ToByte(chkEngineCheck.Checked);
			bytedata = new byte[1]{bytet};
			checkAndSendCommand(712, bytedata, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// Nothing is flushed when no COM object exists.
			if(sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		void chkEngineCheck_CheckedChanged(object sender, EventArgs e)
		{
			if(!_readingdata)
			{
				sendWriteEngineCheck(true);
			}
		}
		
		/// <summary>
		/// Same pattern as sendWriteEngineCheck, with code 757 and the chkRFIDControlOut1 state as
		/// the single byte.
		/// </summary>
		private void sendWriteRFIDControlOut1(bool sendnow)
		{
			byte[] bytedata;
			byte bytet = Convert.ToByte(chkRFIDControlOut1.Checked);
			bytedata = new byte[1]{bytet};
			checkAndSendCommand(757, bytedata, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			if(sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		void chkRFIDControlOut1_CheckedChanged(object sender, EventArgs e)
		{
			if(!_readingdata)
			{
				sendWriteRFIDControlOut1(true);
			}
		}
		
		/// <summary>
		/// Asks the device to switch protocol only when a COM object exists and reports a connected
		/// device. Both failure cases show the same NoFindDevice warning, and a click during a load
		/// is ignored.
		/// </summary>
		void btnSwitchProtocol_Click(object sender, EventArgs e)
		{
			if(!_readingdata)
			{
				if(Program.g_ClsDorriLiaCOM != null)
				{
					if(Program.g_ClsDorriLiaCOM.DeviceConnected)
					{
						Program.g_ClsDorriLiaCOM.sendSwitchProtocol(true);
					}
					else
						Program.MessageBoxShow(Resources.Message.NoFindDevice,
										Program.g_strTitleName,
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
				}
				else
				{
					Program.MessageBoxShow(Resources.Message.NoFindDevice,
									Program.g_strTitleName,
									MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
				}
			}
			
		}
		
		/// <summary>
		/// Reports the device's answer to the protocol switch. On success the information box is
		/// shown first, then the calling thread sleeps two seconds, and only after that does
		/// backToWaitingForm run.
		/// </summary>
		public void SwitchProtocolResponsed(bool success)
        {
            if (success)
            {
                Program.MessageBoxShow(Resources.WinFormResource.SwicthProtocolOK,
                                        Program.g_strTitleName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                System.Threading.Thread.Sleep(2000);
                backToWaitingForm();
            }
            else
			Program.MessageBoxShow(Resources.WinFormResource.SwicthProtocolErr,
			                       Program.g_strTitleName,
			                       MessageBoxButtons.OK,
			                       MessageBoxIcon.Warning);
		}
		#endregion
		
		#region private method
		/// <summary>
		/// Queues every setting group with sendnow false, in the order listed, then flushes all of
		/// them with one sendCommandInBuffer call. It does nothing during a load, and it skips the
		/// flush when no COM object exists.
		/// </summary>
		private void writeAllData()
		{
			if(!_readingdata)
			{
				sendWriteName(false);
				sendWriteLED(false);
				sendWriteBuzzer(false);
				
				sendWriteSleep(false);
				sendWriteEngineCheck(false);
				sendWriteRFIDControlOut1(false);
				
				sendWriteMainParam(false);
				sendWriteSMSAuth(false);
				sendWriteSMSMonitorNO(false);
				sendWriteSMSTrack(false);
				sendWriteSMSSettings(false);
				
				sendWriteGPRSSettings(false);
				sendWriteGPRSAuth(false);
				sendWritePhotoAuth(false);
				
				if (Program.g_ClsDorriLiaCOM != null)
					Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}
		#endregion
		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true for a Dispose call from code and false from the finalizer. Only in
			// the first case are the designer components released, before the base Form cleanup.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components;
	}
}
