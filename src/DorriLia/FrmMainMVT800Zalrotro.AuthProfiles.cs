/*
 * Saves and restores device permission sets held in the shared Program objects g_GPRSAuth,
 * g_PhotoAuth and the g_SMSAuth collection, moving them to and from a ClsConfig store as section,
 * key and text entries. The writers turn each flag into bool.ToString() text ("True" or "False"),
 * and the readers turn it back with Convert.ToBoolean, so a value written by the matching writer
 * always parses. The writers take the section name from the caller or build it from an index. The
 * two readers always use the fixed sections "GPRSAuth" and "PhotoAuth", so a load finds the data
 * only when the save used those names. Every method does nothing when config is null.
 */
using System;
using System.Configuration.MyConfig;
using System.Windows.Forms;

namespace DorriLia
{
	public partial class FrmMainMVT800Zalrotro : Form
	{
		/// <summary>
		/// Copies every g_GPRSAuth permission into section ename, one key per field. writePhotoAuth
		/// and writeSMSAuth use the same key names, so only the section keeps the channels apart.
		/// readGPRSAuth reads only the section "GPRSAuth", so values saved under any other ename
		/// are not loaded by that reader.
		/// </summary>
		private void writeAuth(string ename, ClsConfig config)
		{
			// A null config turns the whole save into a no-op with no error, so the caller gets no
			// sign that nothing was written.
			if (config != null)
			{
				// Phone_Number is written as it stands, with no conversion. The readers load it
				// back with "" as the third argument of Read.
				config.Write(ename, "PhoneNumber", Program.g_GPRSAuth.Phone_Number);
				// Each flag goes through bool.ToString(), which gives "True" or "False", the exact
				// forms Convert.ToBoolean accepts in the readers.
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
				// Key names do not always echo field names: Get_GPS_Signal_Enable is saved as
				// "ExitGPSNoneArea", and No_GPS_Signal_Enable below is saved as
				// "EnterGPSNoneArea". The readers use the same pairs, so renaming a key on one
				// side only breaks the round trip.
				config.Write(ename, "ExitGPSNoneArea", Program.g_GPRSAuth.Get_GPS_Signal_Enable.ToString());
				// The key is spelled "AntennnaCut", and both readers look it up with that exact
				// spelling. Changing the spelling here alone would leave saved values unread.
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
				// SOS_Enable is stored under "Input1Active", the slot where inputs 2 to 5 keep
				// their In*_Enable flags. The readers map "Input1Active" back to SOS_Enable.
				config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
				config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
				// The GPRS and photo sets include the Heartbeat and TimeInterval keys, but
				// writeSMSAuth writes neither of them.
				config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
				config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
				// OilSteal, Arm, Disarm and Stealing close the set, and readGPRSAuth loads each of
				// them with "True" as the third argument.
				config.Write(ename, "OilSteal", Program.g_GPRSAuth.OilSteal.ToString());
				config.Write(ename, "Arm", Program.g_GPRSAuth.Arm.ToString());
				config.Write(ename, "Disarm", Program.g_GPRSAuth.Disarm.ToString());
				config.Write(ename, "Stealing", Program.g_GPRSAuth.Stealing.ToString());
			}
		}
		/// <summary>
		/// Uses the same key layout as writeAuth, but reads from g_PhotoAuth. readPhotoAuth loads
		/// only the section "PhotoAuth", so values written under any other ename are not read back
		/// by it.
		/// </summary>
		private void writePhotoAuth(string ename, ClsConfig config)
		{
			// As in writeAuth, a null config silently skips every write.
			if (config != null)
			{
				// The photo phone number goes under the same key as the GPRS one; only the section
				// tells them apart.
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
				// Here too "ExitGPSNoneArea" holds Get_GPS_Signal_Enable, matching the mapping in
				// readPhotoAuth.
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
				// SOS_Enable again goes to "Input1Active", and readPhotoAuth reads that key back
				// into SOS_Enable.
				config.Write(ename, "Input1Active", Program.g_PhotoAuth.SOS_Enable.ToString());
				config.Write(ename, "Speeding", Program.g_PhotoAuth.Speeding_Enable.ToString());
				config.Write(ename, "TimeInterval", Program.g_PhotoAuth.Time_Interval_Report_Enable.ToString());
				config.Write(ename, "Tow", Program.g_PhotoAuth.Tow_Alarm_Enable.ToString());
				config.Write(ename, "OilSteal", Program.g_PhotoAuth.OilSteal.ToString());
				config.Write(ename, "Arm", Program.g_PhotoAuth.Arm.ToString());
				config.Write(ename, "Disarm", Program.g_PhotoAuth.Disarm.ToString());
				// Stealing is the last key; every key written above has a matching read in
				// readPhotoAuth.
				config.Write(ename, "Stealing", Program.g_PhotoAuth.Stealing.ToString());
			}
		}
		/// <summary>
		/// Loads the photo channel permissions from the "PhotoAuth" section. This reader restores
		/// every entry writePhotoAuth saves. Does nothing when config is null.
		/// </summary>
		private void readPhotoAuth(ClsConfig config)
		{
			// When config is null, g_PhotoAuth keeps whatever values it already held.
			if (config != null)
			{
				// The section name is fixed here, unlike writePhotoAuth, which takes it from the
				// caller.
				string ename = "PhotoAuth";
				// The phone number is read as raw text with "" as the third argument. Nothing is
				// parsed, so this read cannot throw the way the flag reads can.
				Program.g_PhotoAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
				// Each flag read hands its text to Convert.ToBoolean, which ignores case and
				// surrounding white space. Any other text throws FormatException and ends the load
				// at that line, with the fields above already replaced and those below unchanged.
				// Example: if "Impact" held "yes", the fields from Device_Reboot_Enable through
				// GPS_Antenna_Cut_Enable would be updated, and Impact_Enable onward would keep
				// their old values.
				Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
				Program.g_PhotoAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
				Program.g_PhotoAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
				Program.g_PhotoAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
				Program.g_PhotoAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
				Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
				Program.g_PhotoAuth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
				// The reads are not in the writer's order. Each key is looked up by name, so the
				// order changes nothing in the result; it only decides which fields are already
				// set if a later read throws.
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
				// "Input1Active" loads into SOS_Enable, mirroring writePhotoAuth.
				Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
				Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
				Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
				Program.g_PhotoAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
				Program.g_PhotoAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
				Program.g_PhotoAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
				Program.g_PhotoAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
				Program.g_PhotoAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
				Program.g_PhotoAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
				Program.g_PhotoAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "False"));
				// "ExitGPSNoneArea" feeds Get_GPS_Signal_Enable, and "EnterGPSNoneArea" below
				// feeds No_GPS_Signal_Enable, the same pairing the writers use.
				Program.g_PhotoAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
				Program.g_PhotoAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
				Program.g_PhotoAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
				Program.g_PhotoAuth.Listen_in_Enable = Convert.ToBoolean(config.Read(ename, "Listening", "False"));
				Program.g_PhotoAuth.Low_Battery_Enable = Convert.ToBoolean(config.Read(ename, "LowBattery", "False"));
				Program.g_PhotoAuth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(ename, "LowExtPower", "False"));
				Program.g_PhotoAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
				Program.g_PhotoAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
				Program.g_PhotoAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
				Program.g_PhotoAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
				// OilSteal, Arm, Disarm and Stealing all take "True" as the third argument, as in
				// readGPRSAuth.
				Program.g_PhotoAuth.OilSteal = Convert.ToBoolean(config.Read(ename, "OilSteal", "True"));
				Program.g_PhotoAuth.Arm = Convert.ToBoolean(config.Read(ename, "Arm", "True"));
				Program.g_PhotoAuth.Disarm = Convert.ToBoolean(config.Read(ename, "Disarm", "True"));
				Program.g_PhotoAuth.Stealing = Convert.ToBoolean(config.Read(ename, "Stealing", "True"));
			}
		}
		/// <summary>
		/// Loads the GPRS channel permissions from the fixed section "GPRSAuth". Like the photo
		/// reader, this one restores every entry writeAuth saves, so no g_GPRSAuth field keeps a
		/// stale value after a load without errors. Does nothing when config is null.
		/// </summary>
		private void readGPRSAuth(ClsConfig config)
		{
			// A null config leaves every g_GPRSAuth field as it was.
			if (config != null)
			{
				// The section is fixed, so writeAuth only round-trips with this reader when it is
				// called with ename "GPRSAuth".
				string ename = "GPRSAuth";
				// The phone number is plain text, read with "" as the third argument and never
				// parsed.
				Program.g_GPRSAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
				// As in readPhotoAuth, a value Convert.ToBoolean cannot parse throws
				// FormatException and stops the load there. Earlier fields stay loaded and later
				// ones stay unchanged, so a caller that wants to go on after a bad entry has to
				// catch the exception.
				Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
				Program.g_GPRSAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
				Program.g_GPRSAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
				Program.g_GPRSAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
				// The third arguments are "True" for distance interval, both geo-fence flags,
				// heartbeat, impact, inputs 2 to 5 active, RFID, Input1Active, speeding, time
				// interval, tow and the last four flags, and "False" for everything else.
				// readPhotoAuth uses the same split, key by key.
				Program.g_GPRSAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
				Program.g_GPRSAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
				Program.g_GPRSAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
				Program.g_GPRSAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
				Program.g_GPRSAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
				Program.g_GPRSAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
				Program.g_GPRSAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
				Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "False"));
				// As in the photo reader, "ExitGPSNoneArea" goes to Get_GPS_Signal_Enable and
				// "EnterGPSNoneArea" later goes to No_GPS_Signal_Enable.
				Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
				Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
				Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
				// Heartbeat and time interval reports default to on here. The photo reader uses
				// the same defaults.
				Program.g_GPRSAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
				// Impact is one of the flags read with "True" as the third argument, unlike the
				// call, sleep, power and GPS-signal flags around it.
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
				// No_GPS_Signal_Enable comes from "EnterGPSNoneArea", the key writeAuth uses for
				// that same field.
				Program.g_GPRSAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
				Program.g_GPRSAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
				Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
				Program.g_GPRSAuth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
				// SOS_Enable is loaded from "Input1Active", the key writeAuth stores it under.
				Program.g_GPRSAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
				Program.g_GPRSAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
				Program.g_GPRSAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
				Program.g_GPRSAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
				// The last four flags are read with "True" as the third argument, just as in
				// readPhotoAuth.
				Program.g_GPRSAuth.OilSteal = Convert.ToBoolean(config.Read(ename, "OilSteal", "True"));
				Program.g_GPRSAuth.Arm = Convert.ToBoolean(config.Read(ename, "Arm", "True"));
				Program.g_GPRSAuth.Disarm = Convert.ToBoolean(config.Read(ename, "Disarm", "True"));
				Program.g_GPRSAuth.Stealing = Convert.ToBoolean(config.Read(ename, "Stealing", "True"));
			}
		}
		/// <summary>
		/// Saves one entry of g_SMSAuth into its own section, built from the index. The index has
		/// to be a valid position in g_SMSAuth; otherwise the first element access throws before
		/// any Write call runs.
		/// </summary>
		private void writeSMSAuth(int index, ClsConfig config)
		{
			// A null config returns before the index is ever used, so an out-of-range index goes
			// unnoticed in that case.
			if (config != null)
			{
				// Example: index 3 gives the section "SMSAuth3". Each SMS entry gets its own
				// section, unlike the single section used for GPRS or photo.
				string ename = "SMSAuth" + index.ToString();
				// The shared flags use the same key names as writeAuth, so an SMS section follows
				// the GPRS layout apart from the differences noted below.
				config.Write(ename, "PhoneNumber", Program.g_SMSAuth[index].Phone_Number);
				config.Write(ename, "AutoAnswerCall", Program.g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
				config.Write(ename, "CallToActiveGPRS", Program.g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
				config.Write(ename, "LocationReport", Program.g_SMSAuth[index].Current_Location_Report_Enable.ToString());
				config.Write(ename, "Reboot", Program.g_SMSAuth[index].Device_Reboot_Enable.ToString());
				config.Write(ename, "DistanceInterval", Program.g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
				config.Write(ename, "EnterGeo", Program.g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
				config.Write(ename, "EnterSleep", Program.g_SMSAuth[index].Enter_Sleep_Enable.ToString());
				config.Write(ename, "ExitGeo", Program.g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
				config.Write(ename, "ExitSleep", Program.g_SMSAuth[index].Exit_Sleep_Enable.ToString());
				config.Write(ename, "ExtPowerOff", Program.g_SMSAuth[index].External_Power_Off_Enable.ToString());
				config.Write(ename, "ExtPowerOn", Program.g_SMSAuth[index].External_Power_On_Enable.ToString());
				config.Write(ename, "FallDown", Program.g_SMSAuth[index].FALL_DOWN_Enable.ToString());
				// "ExitGPSNoneArea" again stores Get_GPS_Signal_Enable, keeping the mapping used
				// by the other writers.
				config.Write(ename, "ExitGPSNoneArea", Program.g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
				config.Write(ename, "AntennnaCut", Program.g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
				config.Write(ename, "HeadingChange", Program.g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
				// Unlike writeAuth, no "Heartbeat" key is written between HeadingChange and
				// Impact, and no "TimeInterval" key is written later on.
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
				// SOS_Enable is saved under "Input1Active", as in the GPRS and photo writers.
				config.Write(ename, "Input1Active", Program.g_SMSAuth[index].SOS_Enable.ToString());
				config.Write(ename, "Speeding", Program.g_SMSAuth[index].Speeding_Enable.ToString());
				config.Write(ename, "Tow", Program.g_SMSAuth[index].Tow_Alarm_Enable.ToString());
				// Only the SMS writer stores the keys HighTemperature, LowTemperature, HighFuel
				// and LowFuel. Neither readGPRSAuth nor readPhotoAuth reads them.
				config.Write(ename, "HighTemperature", Program.g_SMSAuth[index].HighTemperature.ToString());
				config.Write(ename, "LowTemperature", Program.g_SMSAuth[index].LowTemperature.ToString());
				config.Write(ename, "HighFuel", Program.g_SMSAuth[index].HighFuel.ToString());
				config.Write(ename, "LowFuel", Program.g_SMSAuth[index].LowFuel.ToString());
				// The set ends with the same four flags as the GPRS and photo writers, written
				// after the SMS-only keys.
				config.Write(ename, "OilSteal", Program.g_SMSAuth[index].OilSteal.ToString());
				config.Write(ename, "Arm", Program.g_SMSAuth[index].Arm.ToString());
				config.Write(ename, "Disarm", Program.g_SMSAuth[index].Disarm.ToString());
				config.Write(ename, "Stealing", Program.g_SMSAuth[index].Stealing.ToString());
			}
		}
	}
}
