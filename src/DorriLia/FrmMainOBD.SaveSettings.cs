/*
 * Saves the form's tracker settings to a user-chosen .mms file and loads per-slot SMS alarm flags
 * back from such a file. readSMSAuth fills one entry of the shared Program.g_SMSAuth array from
 * the section named "SMSAuth" plus the slot index. btnSaveSettings_Click suggests a file name
 * built from the tracker name or IMEI, the model name and a timestamp. After the user picks a
 * path, it deletes any existing file, writes every form value through ClsConfig.Write and calls
 * Save. Each doSMSAuth, doGPRSAuth and doBuzzerAuth call runs just before the writes for the same
 * group.
 */
using System;
using System.Configuration.MyConfig;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorriLia.Resources;



namespace DorriLia {
	public partial class FrmMainOBD : Form {
		
		//读取目标短信报警标志对象
		private void readSMSAuth(int index, ClsConfig config) {
			// A null config returns at once and leaves g_SMSAuth[index] as it was. index must be
			// within the bounds of g_SMSAuth.
			if (config != null) {
				// Slot 2, for example, reads its keys from the section "SMSAuth2", so the slot
				// number is part of the file format.
				var sessionname = "SMSAuth" + index;
				Program.g_SMSAuth[index].Phone_Number = config.Read(sessionname, "PhoneNumber", "");
				// Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
				// whitespace. Any other stored text, such as "1", throws FormatException, so this
				// slot is left half-loaded and the later keys are not read.
				Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "AutoAnswerCall", "False")));
				Program.g_SMSAuth[index].Call_to_Activate_GPRS = (System.Convert.ToBoolean(config.Read(sessionname, "CallToActiveGPRS", "False")));
				Program.g_SMSAuth[index].Current_Location_Report_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "LocationReport", "False")));
				Program.g_SMSAuth[index].Device_Reboot_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Reboot", "False")));
				Program.g_SMSAuth[index].Distance_Interval_Report_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "DistanceInterval", "False")));
				// Defaults are not all False: the geo-fence pair, RejectCall, LocationAfterCall,
				// Input1Active, Speeding, TimeInterval and every flag in the OBD block fall back
				// to "True".
				Program.g_SMSAuth[index].Enter_Geo_Fence_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "EnterGeo", "True")));
				Program.g_SMSAuth[index].Enter_Sleep_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "EnterSleep", "False")));
				Program.g_SMSAuth[index].Exit_Geo_Fence_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "ExitGeo", "True")));
				Program.g_SMSAuth[index].Exit_Sleep_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "ExitSleep", "False")));
				Program.g_SMSAuth[index].External_Power_Off_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "ExtPowerOff", "False")));
				Program.g_SMSAuth[index].External_Power_On_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "ExtPowerOn", "False")));
				Program.g_SMSAuth[index].FALL_DOWN_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "FallDown", "False")));
				// The key names do not mirror the field names here: Get_GPS_Signal_Enable is read
				// from "ExitGPSNoneArea", and No_GPS_Signal_Enable, further down, from
				// "EnterGPSNoneArea". Match keys by the strings, not by the field names.
				Program.g_SMSAuth[index].Get_GPS_Signal_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "ExitGPSNoneArea", "False")));
				// "AntennnaCut" is the exact key stored in files. Changing its spelling would stop
				// existing files from loading this flag.
				Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "AntennnaCut", "False")));
				Program.g_SMSAuth[index].Heading_Change_Report_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "HeadingChange", "False")));
				Program.g_SMSAuth[index].Heartbeat_Report_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Heartbeat", "False")));
				Program.g_SMSAuth[index].Impact_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Impact", "False")));
				Program.g_SMSAuth[index].In1_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input1Call", "False")));
				Program.g_SMSAuth[index].In1_Inac_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input1Inactive", "False")));
				Program.g_SMSAuth[index].In2_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input2Call", "False")));
				Program.g_SMSAuth[index].In2_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input2Active", "False")));
				Program.g_SMSAuth[index].In2_Inac_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input2Inactive", "False")));
				Program.g_SMSAuth[index].In3_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input3Call", "False")));
				Program.g_SMSAuth[index].In3_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input3Active", "False")));
				Program.g_SMSAuth[index].In3_Inac_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input3Inactive", "False")));
				Program.g_SMSAuth[index].In4_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input4Call", "False")));
				Program.g_SMSAuth[index].In4_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input4Active", "False")));
				Program.g_SMSAuth[index].In4_Inac_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input4Inactive", "False")));
				Program.g_SMSAuth[index].In5_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input5Call", "False")));
				Program.g_SMSAuth[index].In5_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input5Active", "False")));
				Program.g_SMSAuth[index].In5_Inac_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input5Inactive", "False")));
				Program.g_SMSAuth[index].Listen_in_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Listening", "False")));
				Program.g_SMSAuth[index].Low_Battery_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "LowBattery", "False")));
				Program.g_SMSAuth[index].Low_External_Power_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "LowExtPower", "False")));
				Program.g_SMSAuth[index].No_GPS_Signal_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "EnterGPSNoneArea", "False")));
				Program.g_SMSAuth[index].Reject_Incoming_Call_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "RejectCall", "True")));
				Program.g_SMSAuth[index].Report_Location_after_Calling_in_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "LocationAfterCall", "True")));
				Program.g_SMSAuth[index].RFID_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "RFID", "False")));
				// SOS_Enable is stored under the key "Input1Active", so there is no separate SOS
				// key.
				Program.g_SMSAuth[index].SOS_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Input1Active", "True")));
				Program.g_SMSAuth[index].Speeding_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Speeding", "True")));
				Program.g_SMSAuth[index].Time_Interval_Report_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "TimeInterval", "True")));
				Program.g_SMSAuth[index].Tow_Alarm_Enable = (System.Convert.ToBoolean(config.Read(sessionname, "Tow", "False")));
				//OBD-------------OBD信息短信开关
				Program.g_SMSAuth[index].Slow_Down_Acceleration_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "SlowDownAcceleration", "True")));
				Program.g_SMSAuth[index].Hard_Acceleration_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "HardAcc", "True")));
				Program.g_SMSAuth[index].Engine_Over_Max_RPM = (System.Convert.ToBoolean(config.Read(sessionname, "EngineOverRPM", "True")));
				Program.g_SMSAuth[index].Engine_Over_Max_RPM_Back = (System.Convert.ToBoolean(config.Read(sessionname, "EngineOverRPMBack", "True")));
				Program.g_SMSAuth[index].Parking_Not_Turn_Off_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "ParkingNotTurnOff", "True")));
				Program.g_SMSAuth[index].Parking_Not_Turn_Off_Alarm_Back = (System.Convert.ToBoolean(config.Read(sessionname, "ParkingNotTurnOffBack", "True")));
				Program.g_SMSAuth[index].Fatigue_Driving_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "FatigueDriving", "True")));
				Program.g_SMSAuth[index].Fatigue_Driving_Alarm_Back = (System.Convert.ToBoolean(config.Read(sessionname, "FatigueDrivingBack", "True")));
				Program.g_SMSAuth[index].Coolant_Temperature_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "CoolantTemperature", "True")));
				Program.g_SMSAuth[index].Speeding_Alarm_Back = (System.Convert.ToBoolean(config.Read(sessionname, "SpeedingBack", "True")));
				Program.g_SMSAuth[index].Maintenance_Reminder = (System.Convert.ToBoolean(config.Read(sessionname, "MaintenanceReminder", "True")));
				Program.g_SMSAuth[index].Fault_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "FaultAlarm", "True")));
				Program.g_SMSAuth[index].Ready_State_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "ReadyState", "True")));
				Program.g_SMSAuth[index].Diagnostic_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "Diagnostic", "True")));
				Program.g_SMSAuth[index].Low_Fuel_Alarm = (System.Convert.ToBoolean(config.Read(sessionname, "LowFuel", "True")));
				Program.g_SMSAuth[index].Ignition_On = (System.Convert.ToBoolean(config.Read(sessionname, "IgnitionOn", "True")));
				Program.g_SMSAuth[index].Ignition_Off = (System.Convert.ToBoolean(config.Read(sessionname, "IgnitionOff", "True")));
				Program.g_SMSAuth[index].Starting = (System.Convert.ToBoolean(config.Read(sessionname, "Starting", "True")));
				// Parking is read from the key "Stop", matching the "StopHeader" text key written
				// by the save handler.
				Program.g_SMSAuth[index].Parking = (System.Convert.ToBoolean(config.Read(sessionname, "Stop", "True")));
			}
		}


		/// <summary>
		/// Returns true only when strIn contains none of the characters in the regex class. A
		/// single match rejects the whole name.
		/// </summary>
		private bool IsValidFileName(string strIn) {
			// The class rejects * \ / : ? < > | and the double quote, and also a plain space. A
			// tracker name such as "Car 7" therefore fails the check.
			Regex regex = new Regex(@"[\*\\/:? <> |""]");
			return !regex.IsMatch(strIn);
		}


		private void btnSaveSettings_Click(object sender, EventArgs e) {
			var saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = WinFormResource.SettingsFile + "|*.mms";
			// The model part of the suggested file name comes from the shared
			// Program.g_strTC68Name.
			string modelNum = Program.g_strTC68Name;
			// The timestamp is eight date digits, a dash and four time digits. It has no colon, so
			// it never fails IsValidFileName by itself.
			string strDate = DateTime.Now.ToString("yyyyMMdd-HHmm");
			// The tracker name text box is preferred. When it is empty, the IMEI text is used
			// instead, and this may also be empty.
			string strTrackerName = txtTrackerName.Text.Length > 0 ? txtTrackerName.Text : txtIMEI.Text;


			// With tracker name "Truck7" and model "M", the name is "Truck7-M-<stamp>.mms". With
			// both text boxes empty, the leading part and its dash are dropped, giving
			// "M-<stamp>.mms".
			string fileName = (strTrackerName.Length > 0 ? strTrackerName + "-" : "") + modelNum + "-" + strDate + ".mms";
			// If the name fails the check, FileName is left unset and the dialog opens without a
			// suggestion instead of rejecting it.
			if (IsValidFileName(fileName))
				saveFileDialog1.FileName = (strTrackerName.Length > 0 ? strTrackerName + "-" : "") + modelNum + "-" + strDate + ".mms";

			// The user confirms overwriting in the dialog, so the deletion below never removes a
			// file they did not agree to replace.
			saveFileDialog1.OverwritePrompt = true;
			var dialogResult = saveFileDialog1.ShowDialog();
			// Cancel or an empty path skips the whole save, and nothing is written.
			if (dialogResult == DialogResult.OK && saveFileDialog1.FileName != "") {
				// The modal flag is cleared here before the writes and again after Save.
				Program.g_bolHasModalForm = false;
				// The existing file is removed first so the config object is built on a fresh
				// path.
				if (System.IO.File.Exists(saveFileDialog1.FileName)) {
					try {
						// If deletion fails, for example because the file is locked, the exception
						// is only logged to debug output and saving continues.
						System.IO.File.Delete(saveFileDialog1.FileName);
					}
					catch (System.Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.Message);
					}
				}

				// Every Write call below targets this one object. Nothing is committed until
				// config.Save runs at the end.
				var config = new ClsConfig(saveFileDialog1.FileName);
				string strSleepMode;
				// Sleep mode is stored as a code: deep sleep "2", normal sleep "1", neither
				// checked "0".
				if (radDeepSleep.Checked)
					strSleepMode = "2";
				else if (radNormalSleep.Checked)
					strSleepMode = "1";
				else
					strSleepMode = "0";

				config.Write("SleepMode", (strSleepMode));
				// Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
				// the even number: 2.5 is saved as "2" and 3.5 as "4".
				config.Write("LogInterval", System.Convert.ToInt32(numLogInterval.Value).ToString());
				config.Write("SMSPassword", txtSMSPassword.Text);
				config.Write("SMSTimezone", System.Convert.ToInt32(numSMSTimeZone.Value).ToString());
				config.Write("MaxSpeed", System.Convert.ToInt32(numSMSMaxSpeed.Value).ToString());
				config.Write("DistanceInterval", System.Convert.ToInt32(numSMSDistanceInterval.Value).ToString());

				// bool.ToString gives "True" or "False", the same text that Convert.ToBoolean
				// parses when flags are loaded.
				config.Write("LEDOff", chkLEDOff.Checked.ToString());
				config.Write("BuzzerOff", chkBuzzerOff.Checked.ToString());
				// doSMSAuth runs before slots 0 to 2 are written.
				doSMSAuth();
				for (int i = 0; i < 3; i++)
					writeSMSAuth(i, config);

				// Slots 3 and 4 are overwritten with the two monitor numbers, and Listen_in_Enable
				// is forced on before each is written. Their earlier contents are not kept.
				Program.g_SMSAuth[3].Listen_in_Enable = true;
				Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
				writeSMSAuth(3, config);

				Program.g_SMSAuth[4].Listen_in_Enable = true;
				Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
				writeSMSAuth(4, config);

				config.Write("SMSTrackerNO", txtSMSTrackNO.Text);
				config.Write("SMSReportInterval", System.Convert.ToInt32(numSMSInterval.Value).ToString());
				// The first combo entry is saved as "0". Any other choice is saved as its
				// displayed text, so that text must be numeric for the file to stay consistent.
				config.Write("SMSReportTimes", cmbSMSReportTimes.SelectedIndex == 0 ? "0" : cmbSMSReportTimes.Text);

				string strGPRSType;
				// GPRS transport is stored as a code: UDP "2", TCP "1", neither checked "0".
				if (radUDP.Checked) {
					strGPRSType = "2";
				} else if (radTCP.Checked) {
					strGPRSType = "1";
				} else {
					strGPRSType = "0";
				}
				config.Write("GPRSType", strGPRSType);
				config.Write("IP1", txtIPDomain1.Text);
				config.Write("IP2", txtIPDomain2.Text);
				// Ports are written from the control's displayed Text rather than its Value, so
				// they are stored exactly as shown.
				config.Write("Port1", numPort1.Text);
				config.Write("Port2", numPort2.Text);
				config.Write("APN", txtAPN.Text);
				config.Write("APNUsername", txtAPNUsername.Text);
				config.Write("APNPassword", txtAPNPassword.Text);
				config.Write("GPRSInterval", System.Convert.ToInt32(numGPRSInterval.Value).ToString());
				config.Write("GPRSReportTimes", cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : cmbGPRSReportTimes.Text);
				config.Write("GPRSTimezone", System.Convert.ToInt32(numGPRSTimezone.Value).ToString());
				config.Write("Heartbeat", System.Convert.ToInt32(numGPRSHeartbeatInterval.Value).ToString());
				config.Write("HeadingChange", System.Convert.ToInt32(numGPRSHeadingChange.Value).ToString());


				// doGPRSAuth runs before writeAuth stores the shared g_GPRSAuth data under the
				// "GPRSAuth" name.
				doGPRSAuth();
				writeAuth("GPRSAuth", Program.g_GPRSAuth, config);

				// The same order applies for the buzzer group: doBuzzerAuth runs first, then
				// g_BuzzerAuth is written under "BuzzerAuth".
				doBuzzerAuth();
				writeAuth("BuzzerAuth", Program.g_BuzzerAuth, config);

				// Geo-fence indices 0 to 7 are written, so eight fences are always saved, whether
				// or not they are set.
				for (int i = 0; i < 8; i++)
					writeGEOFence(i, config);

				//OBD
				config.Write("SlowDownValue", System.Convert.ToInt32(numSlowDownValue.Value).ToString());
				// The OBD thresholds go through the same Int32 rounding as the general numeric
				// settings.
				config.Write("HardAccelerationValue", System.Convert.ToInt32(numHardAccelerationValue.Value).ToString());
				config.Write("MaxRPM", System.Convert.ToInt32(numMaxRPM.Value).ToString());
				config.Write("CoolantMaxTemperature", System.Convert.ToInt32(numCoolantMaxTemperature.Value).ToString());
				config.Write("ParkingNotTurnOffTime", System.Convert.ToInt32(numParkingNotTurnOffTime.Value).ToString());
				config.Write("FatigueDrivingTime", System.Convert.ToInt32(numFatigueDrivingTime.Value).ToString());
				config.Write("FatigueDrivingParkingTime", System.Convert.ToInt32(numFatigueDrivingParkingTime.Value).ToString());
				config.Write("MaintenanceReminder", System.Convert.ToInt32(numMaintenanceReminder.Value).ToString());
				config.Write("MaintenanceRuntime", System.Convert.ToInt32(numMaintenanceRuntime.Value).ToString());
				// The key "MaintenanceCorrection" takes its value from numMaintenanceOdo1, and
				// "MaintenanceRuntimeCorrection" from numMaintenanceTime1.
				config.Write("MaintenanceCorrection", System.Convert.ToInt32(numMaintenanceOdo1.Value).ToString());
				config.Write("MaintenanceRuntimeCorrection", System.Convert.ToInt32(numMaintenanceTime1.Value).ToString());
				config.Write("LowFuel", System.Convert.ToInt32(numLowFuel.Value).ToString());

				// Each OBD reading is saved as a Low and High pair with matching key suffixes.
				config.Write("IdentificationsLow", System.Convert.ToInt32(numIdentificationsLow.Value).ToString());
				config.Write("IdentificationsHigh", System.Convert.ToInt32(numIdentificationsHigh.Value).ToString());
				config.Write("CoolantTemperatureLow", System.Convert.ToInt32(numCoolantTemperatureLow.Value).ToString());
				config.Write("CoolantTemperatureHigh", System.Convert.ToInt32(numCoolantTemperatureHigh.Value).ToString());
				config.Write("ShortBank1Low", System.Convert.ToInt32(numShortBank1Low.Value).ToString());
				config.Write("ShortBank1High", System.Convert.ToInt32(numShortBank1High.Value).ToString());
				config.Write("LongBank1Low", System.Convert.ToInt32(numLongBank1Low.Value).ToString());
				config.Write("LongBank1High", System.Convert.ToInt32(numLongBank1High.Value).ToString());
				config.Write("ShortBank2Low", System.Convert.ToInt32(numShortBank2Low.Value).ToString());
				config.Write("ShortBank2High", System.Convert.ToInt32(numShortBank2High.Value).ToString());
				config.Write("LongBank2Low", System.Convert.ToInt32(numLongBank2Low.Value).ToString());
				config.Write("LongBank2High", System.Convert.ToInt32(numLongBank2High.Value).ToString());
				config.Write("FuelPressureLow", System.Convert.ToInt32(numFuelPressureLow.Value).ToString());
				config.Write("FuelPressureHigh", System.Convert.ToInt32(numFuelPressureHigh.Value).ToString());
				config.Write("InAirPressureLow", System.Convert.ToInt32(numInAirPressureLow.Value).ToString());
				config.Write("InAirPressureHigh", System.Convert.ToInt32(numInAirPressureHigh.Value).ToString());
				config.Write("EngineRPMLow", System.Convert.ToInt32(numEngineRPMLow.Value).ToString());
				config.Write("EngineRPMHigh", System.Convert.ToInt32(numEngineRPMHigh.Value).ToString());
				config.Write("IgnitionTimingAdvanceLow", System.Convert.ToInt32(numIgnitionTimingAdvanceLow.Value).ToString());
				config.Write("IgnitionTimingAdvanceHigh", System.Convert.ToInt32(numIgnitionTimingAdvanceHigh.Value).ToString());
				config.Write("IntakeAirTemperatureLow", System.Convert.ToInt32(numIntakeAirTemperatureLow.Value).ToString());
				config.Write("IntakeAirTemperatureHigh", System.Convert.ToInt32(numIntakeAirTemperatureHigh.Value).ToString());
				config.Write("AirFlowLow", System.Convert.ToInt32(numAirFlowLow.Value).ToString());
				config.Write("AirFlowHigh", System.Convert.ToInt32(numAirFlowHigh.Value).ToString());
				config.Write("ThrottlePositionLow", System.Convert.ToInt32(numThrottlePositionLow.Value).ToString());
				config.Write("ThrottlePositionHigh", System.Convert.ToInt32(numThrottlePositionHigh.Value).ToString());
				config.Write("FuelLeftLow", System.Convert.ToInt32(numFuelLeftLow.Value).ToString());
				config.Write("FuelLeftHigh", System.Convert.ToInt32(numFuelLeftHigh.Value).ToString());
				config.Write("VaporPressureLow", System.Convert.ToInt32(numVaporPressureLow.Value).ToString());
				config.Write("VaporPressureHigh", System.Convert.ToInt32(numVaporPressureHigh.Value).ToString());
				config.Write("AirPressureLow", System.Convert.ToInt32(numAirPressureLow.Value).ToString());
				config.Write("AirPressureHigh", System.Convert.ToInt32(numAirPressureHigh.Value).ToString());
				config.Write("VoltageLow", System.Convert.ToInt32(numVoltageLow.Value).ToString());
				config.Write("VoltageHigh", System.Convert.ToInt32(numVoltageHigh.Value).ToString());
				// The purchase date is written in a fixed pattern down to seconds, so reading it
				// back does not depend on the current culture.
				config.Write("BuyCarDate", datBuyCar.Value.ToString("yyyy-MM-dd HH:mm:ss"));

				//OBD
				config.Write("AutoEmission", Convert.ToUInt32(numAutoEmission.Value).ToString());
				// Eight odometer and month pairs are written, with key suffixes 0 to 7, so
				// _numMaintanceOdos and _numMaintanceTimes each need at least eight controls.
				// Convert.ToUInt32 rounds each value but throws OverflowException for a negative
				// result, and that exception leaves the handler before config.Save runs.
				for (int i = 0; i < 8; ++i) {
					config.Write("MaintanceOdo" + i, Convert.ToUInt32(_numMaintanceOdos[i].Value).ToString());
					config.Write("MaintanceMonth" + i, Convert.ToUInt32(_numMaintanceTimes[i].Value).ToString());
				}

				// Alarm header texts are written exactly as typed, with no check.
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
				config.Write("LowExtPowerHeader", txtLowExtPower.Text);
				config.Write("ExtPowerOnHeader", txtExtPowerOn.Text);
				config.Write("ExtPowerOffHeader", txtExtPowerOff.Text);

				// The OBD alarm headers come from the underscore-prefixed text boxes. Their key
				// names pair with the OBD flag keys that readSMSAuth reads.
				config.Write("SlowDownAccHeader", _txtSlowDownAcc.Text);
				config.Write("HardAccHeader", _txtHardAcc.Text);
				config.Write("EngineOverRPMHeader", _txtEngineOverRPM.Text);
				config.Write("EngineOverRPMBackHeader", _txtEngineOverRPMBack.Text);
				config.Write("ParkingNotTurnOffHeader", _txtParkingNotTurnOff.Text);
				config.Write("ParkingNotTurnOffBackHeader", _txtParkingNotTurnOffBack.Text);
				config.Write("FatigueDrivingHeader", _txtFatigueDriving.Text);
				config.Write("FatigueDrivingBackHeader", _txtFatigueDrivingBack.Text);
				config.Write("CoolantTemperatureHeader", _txtCoolantTemperature.Text);
				config.Write("SpeedingBackHeader", _txtSpeedingBack.Text);
				config.Write("MaintenanceReminderHeader", _txtMaintenanceReminder.Text);
				config.Write("FaultAlarmHeader", _txtFaultAlarm.Text);
				config.Write("ReadyStateHeader", _txtReadyState.Text);
				config.Write("DiagnosticHeader", _txtDiagnostic.Text);
				config.Write("LowFuelHeader", _txtLowFuel.Text);
				config.Write("IgnitionOnHeader", _txtIgnitionOn.Text);
				config.Write("IgnitionOffHeader", _txtIgnitionOff.Text);
				config.Write("StartingHeader", _txtStarting.Text);
				config.Write("StopHeader", _txtStop.Text);

				// This commits every value written above to the chosen path.
				config.Save();

				// The modal flag is cleared again once the file is saved.
				Program.g_bolHasModalForm = false;
			}
		}
	}
}
