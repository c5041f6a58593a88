/*
 * Moves sets of alarm and report permission flags, plus a phone number, between ClsConfig sections
 * and ClsAuthConfig objects. writeAuth and readAuth form a round trip over one shared key list.
 * Booleans go out as bool.ToString text ("True"/"False") and come back through Convert.ToBoolean,
 * so a key string must be spelled the same on both sides for a value to survive. readPhotoAuth
 * fills the shared Program.g_PhotoAuth from the fixed "PhotoAuth" section but reads only a subset
 * of those keys. writeSMSAuth saves one element of the shared Program.g_SMSAuth under a section
 * named from its index. Every method does nothing when config is null.
 */
namespace DorriLia
{
    public partial class FrmMainOBD : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes every field of auth under section ename, one key per field. The phone number goes
        /// out unchanged and each flag goes out as "True" or "False". auth is dereferenced without
        /// a check, so it must be non-null whenever config is.
        /// </summary>
        private void writeAuth(string ename, DataStructure.ClsAuthConfig auth, System.Configuration.MyConfig.ClsConfig config)
        {
            // A null config skips the whole save silently, and the caller gets no sign that
            // nothing was stored.
            if (config != null)
            {
                config.Write(ename, "PhoneNumber", auth.Phone_Number);
                // bool.ToString yields "True" or "False", which are exactly the forms
                // Convert.ToBoolean accepts in readAuth, so the flag reads back unchanged.
                config.Write(ename, "AutoAnswerCall", auth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", auth.Call_to_Activate_GPRS.ToString());
                // Current_Location_Report_Enable is stored under "LocationReport"; writeSMSAuth
                // has no line for this key, so among these methods only this one saves it.
                config.Write(ename, "LocationReport", auth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", auth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", auth.Distance_Interval_Report_Enable.ToString());
                config.Write(ename, "EnterGeo", auth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", auth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", auth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", auth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", auth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", auth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", auth.FALL_DOWN_Enable.ToString());
                // Key names here do not follow the field names. Get_GPS_Signal_Enable is stored as
                // "ExitGPSNoneArea" and, further down, No_GPS_Signal_Enable as "EnterGPSNoneArea".
                // readAuth uses the same pairing, so renaming only one side would cut the link to
                // values already saved.
                config.Write(ename, "ExitGPSNoneArea", auth.Get_GPS_Signal_Enable.ToString());
                // The key is "AntennnaCut" with three n's, and readAuth, readPhotoAuth and
                // writeSMSAuth all use that same spelling. Changing it here alone would orphan
                // stored values.
                config.Write(ename, "AntennnaCut", auth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", auth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", auth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", auth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", auth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", auth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", auth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", auth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", auth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", auth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", auth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", auth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", auth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", auth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", auth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", auth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", auth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", auth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", auth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", auth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", auth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", auth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", auth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", auth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", auth.RFID_Enable.ToString());
                // SOS_Enable is stored under "Input1Active", next to the other InputN keys. The
                // other three methods map the same key to SOS_Enable.
                config.Write(ename, "Input1Active", auth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", auth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", auth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", auth.Tow_Alarm_Enable.ToString());

                // From here on come the vehicle alarm flags. readAuth passes "True" as the
                // fallback text for every one of them when reading.
                config.Write(ename, "SlowDownAcceleration", auth.Slow_Down_Acceleration_Alarm.ToString());
                config.Write(ename, "HardAcc", auth.Hard_Acceleration_Alarm.ToString());
                config.Write(ename, "EngineOverRPM", auth.Engine_Over_Max_RPM.ToString());
                config.Write(ename, "EngineOverRPMBack", auth.Engine_Over_Max_RPM_Back.ToString());
                config.Write(ename, "ParkingNotTurnOff", auth.Parking_Not_Turn_Off_Alarm.ToString());
                config.Write(ename, "ParkingNotTurnOffBack", auth.Parking_Not_Turn_Off_Alarm_Back.ToString());
                config.Write(ename, "FatigueDriving", auth.Fatigue_Driving_Alarm.ToString());
                config.Write(ename, "FatigueDrivingBack", auth.Fatigue_Driving_Alarm_Back.ToString());
                config.Write(ename, "CoolantTemperature", auth.Coolant_Temperature_Alarm.ToString());
                config.Write(ename, "SpeedingBack", auth.Speeding_Alarm_Back.ToString());
                config.Write(ename, "MaintenanceReminder", auth.Maintenance_Reminder.ToString());
                config.Write(ename, "FaultAlarm", auth.Fault_Alarm.ToString());
                config.Write(ename, "ReadyState", auth.Ready_State_Alarm.ToString());
                config.Write(ename, "Diagnostic", auth.Diagnostic_Alarm.ToString());
                config.Write(ename, "LowFuel", auth.Low_Fuel_Alarm.ToString());
                config.Write(ename, "IgnitionOn", auth.Ignition_On.ToString());
                config.Write(ename, "IgnitionOff", auth.Ignition_Off.ToString());
                config.Write(ename, "Starting", auth.Starting.ToString());
                // Parking is saved under the key "Stop", which is the key readAuth reads it back
                // from.
                config.Write(ename, "Stop", auth.Parking.ToString());
            }
        }

        /// <summary>
        /// Loads the fixed "PhotoAuth" section straight into the shared Program.g_PhotoAuth instead
        /// of a passed object. Only the phone number and a subset of flags are read. Fields not
        /// named here keep whatever values g_PhotoAuth already holds, such as the auto-answer,
        /// sleep, heartbeat, time-interval and vehicle alarm flags.
        /// </summary>
        private void readPhotoAuth(System.Configuration.MyConfig.ClsConfig config)
        {
            // With no config, g_PhotoAuth is left exactly as it was.
            if (config != null)
            {
                // The section name is fixed here, unlike writeAuth and readAuth, which take it
                // from the caller.
                string ename = "PhotoAuth";
                // Each flag below passes the same fallback text that readAuth uses for the same
                // key. A "PhotoAuth" section read either way therefore yields the same values for
                // these fields.
                DorriLia.Program.g_PhotoAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                // Convert.ToBoolean accepts "True"/"False" in any letter case and throws
                // FormatException on other text. Nothing catches the exception here, so it leaves
                // earlier fields of g_PhotoAuth already assigned and later ones untouched.
                DorriLia.Program.g_PhotoAuth.Device_Reboot_Enable = System.Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                DorriLia.Program.g_PhotoAuth.Distance_Interval_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                DorriLia.Program.g_PhotoAuth.Enter_Geo_Fence_Enable = System.Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                DorriLia.Program.g_PhotoAuth.Exit_Geo_Fence_Enable = System.Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                DorriLia.Program.g_PhotoAuth.External_Power_On_Enable = System.Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                DorriLia.Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = System.Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                DorriLia.Program.g_PhotoAuth.Impact_Enable = System.Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                DorriLia.Program.g_PhotoAuth.In1_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                DorriLia.Program.g_PhotoAuth.In1_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                DorriLia.Program.g_PhotoAuth.In2_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                DorriLia.Program.g_PhotoAuth.In2_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                DorriLia.Program.g_PhotoAuth.In2_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                DorriLia.Program.g_PhotoAuth.In3_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                DorriLia.Program.g_PhotoAuth.In3_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                DorriLia.Program.g_PhotoAuth.In3_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                DorriLia.Program.g_PhotoAuth.In4_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                DorriLia.Program.g_PhotoAuth.In4_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                DorriLia.Program.g_PhotoAuth.In4_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                DorriLia.Program.g_PhotoAuth.In5_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                DorriLia.Program.g_PhotoAuth.In5_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                DorriLia.Program.g_PhotoAuth.In5_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                DorriLia.Program.g_PhotoAuth.RFID_Enable = System.Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                // As in the other methods, the "Input1Active" key feeds SOS_Enable.
                DorriLia.Program.g_PhotoAuth.SOS_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                DorriLia.Program.g_PhotoAuth.Speeding_Enable = System.Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                DorriLia.Program.g_PhotoAuth.Tow_Alarm_Enable = System.Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }
        /// <summary>
        /// Fills a caller-supplied auth from section ename, using the same keys writeAuth saves, so
        /// values stored by writeAuth are read back from matching entries. auth must be non-null;
        /// it is updated in place and nothing is returned.
        /// </summary>
        private void readAuth(System.Configuration.MyConfig.ClsConfig config, DataStructure.ClsAuthConfig auth, string ename)
        {
            // A null config leaves every field of auth unchanged.
            if (config != null)
            {
                auth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                // Fallback texts follow a fixed split. The auto-answer, call-to-GPRS, location,
                // reboot, sleep, external power, fall, GPS signal, antenna, heading, listening,
                // battery, reject-call, location-after-call and input call/inactive flags get
                // "False". The distance, geo-fence, heartbeat, impact, input-active, RFID, SOS,
                // speeding, time-interval and tow flags, and the whole vehicle alarm block, get
                // "True".
                auth.Auto_Answer_Incoming_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
                auth.Call_to_Activate_GPRS = System.Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
                auth.Current_Location_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
                auth.Device_Reboot_Enable = System.Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                // Example: a stored "false" for DistanceInterval gives false, since letter case is
                // ignored. A stored "0" or "yes" throws FormatException and ends the method, and
                // the fields after this one keep their previous values.
                auth.Distance_Interval_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                auth.Enter_Geo_Fence_Enable = System.Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                auth.Enter_Sleep_Enable = System.Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
                auth.Exit_Geo_Fence_Enable = System.Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                auth.Exit_Sleep_Enable = System.Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
                auth.External_Power_Off_Enable = System.Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
                auth.External_Power_On_Enable = System.Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                auth.FALL_DOWN_Enable = System.Convert.ToBoolean(config.Read(ename, "FallDown", "False"));
                // "ExitGPSNoneArea" fills Get_GPS_Signal_Enable and, further down,
                // "EnterGPSNoneArea" fills No_GPS_Signal_Enable, mirroring the pairing in
                // writeAuth.
                auth.Get_GPS_Signal_Enable = System.Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
                auth.GPS_Antenna_Cut_Enable = System.Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                auth.Heading_Change_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
                auth.Heartbeat_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
                auth.Impact_Enable = System.Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                auth.In1_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                auth.In1_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                auth.In2_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                auth.In2_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                auth.In2_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                auth.In3_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                auth.In3_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                auth.In3_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                auth.In4_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                auth.In4_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                auth.In4_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                auth.In5_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                auth.In5_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                auth.In5_Inac_Enable = System.Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                auth.Listen_in_Enable = System.Convert.ToBoolean(config.Read(ename, "Listening", "False"));
                auth.Low_Battery_Enable = System.Convert.ToBoolean(config.Read(ename, "LowBattery", "False"));
                auth.Low_External_Power_Enable = System.Convert.ToBoolean(config.Read(ename, "LowExtPower", "False"));
                auth.No_GPS_Signal_Enable = System.Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
                auth.Reject_Incoming_Call_Enable = System.Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
                auth.Report_Location_after_Calling_in_Enable = System.Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
                auth.RFID_Enable = System.Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                // The "Input1Active" key is read into SOS_Enable, matching the key writeAuth and
                // writeSMSAuth write that flag under.
                auth.SOS_Enable = System.Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                auth.Speeding_Enable = System.Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                auth.Time_Interval_Report_Enable = System.Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
                auth.Tow_Alarm_Enable = System.Convert.ToBoolean(config.Read(ename, "Tow", "True"));

                // Every vehicle alarm flag falls back to "True", including the paired ...Back
                // flags.
                auth.Slow_Down_Acceleration_Alarm = System.Convert.ToBoolean(config.Read(ename, "SlowDownAcceleration", "True"));
                auth.Hard_Acceleration_Alarm = System.Convert.ToBoolean(config.Read(ename, "HardAcc", "True"));
                auth.Engine_Over_Max_RPM = System.Convert.ToBoolean(config.Read(ename, "EngineOverRPM", "True"));
                auth.Engine_Over_Max_RPM_Back = System.Convert.ToBoolean(config.Read(ename, "EngineOverRPMBack", "True"));
                auth.Parking_Not_Turn_Off_Alarm = System.Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOff", "True"));
                auth.Parking_Not_Turn_Off_Alarm_Back = System.Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOffBack", "True"));
                auth.Fatigue_Driving_Alarm = System.Convert.ToBoolean(config.Read(ename, "FatigueDriving", "True"));
                auth.Fatigue_Driving_Alarm_Back = System.Convert.ToBoolean(config.Read(ename, "FatigueDrivingBack", "True"));
                auth.Coolant_Temperature_Alarm = System.Convert.ToBoolean(config.Read(ename, "CoolantTemperature", "True"));
                auth.Speeding_Alarm_Back = System.Convert.ToBoolean(config.Read(ename, "SpeedingBack", "True"));
                auth.Maintenance_Reminder = System.Convert.ToBoolean(config.Read(ename, "MaintenanceReminder", "True"));
                auth.Fault_Alarm = System.Convert.ToBoolean(config.Read(ename, "FaultAlarm", "True"));
                auth.Ready_State_Alarm = System.Convert.ToBoolean(config.Read(ename, "ReadyState", "True"));
                auth.Diagnostic_Alarm = System.Convert.ToBoolean(config.Read(ename, "Diagnostic", "True"));
                auth.Low_Fuel_Alarm = System.Convert.ToBoolean(config.Read(ename, "LowFuel", "True"));
                auth.Ignition_On = System.Convert.ToBoolean(config.Read(ename, "IgnitionOn", "True"));
                auth.Ignition_Off = System.Convert.ToBoolean(config.Read(ename, "IgnitionOff", "True"));
                auth.Starting = System.Convert.ToBoolean(config.Read(ename, "Starting", "True"));
                // Parking is read from the "Stop" key, the same key writeAuth and writeSMSAuth
                // use.
                auth.Parking = System.Convert.ToBoolean(config.Read(ename, "Stop", "True"));
            }
        }
        /// <summary>
        /// Saves element index of the shared Program.g_SMSAuth under its own section, so several
        /// SMS permission sets can sit side by side in one config. index must be valid for
        /// g_SMSAuth. Otherwise the element access in the first Write's argument throws before
        /// anything is written.
        /// </summary>
        private void writeSMSAuth(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                // Example: index 0 gives section "SMSAuth0" and index 3 gives "SMSAuth3".
                // int.ToString adds no padding, so the name must be built the same way wherever
                // the section is read.
                string ename = "SMSAuth" + index.ToString();
                var g_SMSAuth = DorriLia.Program.g_SMSAuth;
                // Phone_Number is written as it stands; every other value below is a bool turned
                // into "True" or "False".
                config.Write(ename, "PhoneNumber", g_SMSAuth[index].Phone_Number);
                config.Write(ename, "AutoAnswerCall", g_SMSAuth[index].Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", g_SMSAuth[index].Call_to_Activate_GPRS.ToString());
                // Unlike writeAuth, this method writes no "LocationReport", "Heartbeat" or
                // "TimeInterval" key. Current_Location_Report_Enable, Heartbeat_Report_Enable and
                // Time_Interval_Report_Enable are therefore left out of an SMS section.
                config.Write(ename, "Reboot", g_SMSAuth[index].Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", g_SMSAuth[index].Distance_Interval_Report_Enable.ToString());
                config.Write(ename, "EnterGeo", g_SMSAuth[index].Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", g_SMSAuth[index].Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", g_SMSAuth[index].Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", g_SMSAuth[index].Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", g_SMSAuth[index].External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", g_SMSAuth[index].External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", g_SMSAuth[index].FALL_DOWN_Enable.ToString());
                config.Write(ename, "ExitGPSNoneArea", g_SMSAuth[index].Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", g_SMSAuth[index].GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", g_SMSAuth[index].Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Impact", g_SMSAuth[index].Impact_Enable.ToString());
                config.Write(ename, "Input1Call", g_SMSAuth[index].In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", g_SMSAuth[index].In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", g_SMSAuth[index].In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", g_SMSAuth[index].In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", g_SMSAuth[index].In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", g_SMSAuth[index].In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", g_SMSAuth[index].In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", g_SMSAuth[index].In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", g_SMSAuth[index].In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", g_SMSAuth[index].In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", g_SMSAuth[index].In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", g_SMSAuth[index].In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", g_SMSAuth[index].In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", g_SMSAuth[index].In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", g_SMSAuth[index].Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", g_SMSAuth[index].Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", g_SMSAuth[index].Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", g_SMSAuth[index].No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", g_SMSAuth[index].Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", g_SMSAuth[index].Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", g_SMSAuth[index].RFID_Enable.ToString());
                // SOS_Enable again goes under "Input1Active", keeping the key consistent with
                // readAuth and readPhotoAuth.
                config.Write(ename, "Input1Active", g_SMSAuth[index].SOS_Enable.ToString());
                config.Write(ename, "Speeding", g_SMSAuth[index].Speeding_Enable.ToString());
                config.Write(ename, "Tow", g_SMSAuth[index].Tow_Alarm_Enable.ToString());

                // The vehicle alarm block is written with the same keys, in the same order, as in
                // writeAuth.
                config.Write(ename, "SlowDownAcceleration", g_SMSAuth[index].Slow_Down_Acceleration_Alarm.ToString());
                config.Write(ename, "HardAcc", g_SMSAuth[index].Hard_Acceleration_Alarm.ToString());
                config.Write(ename, "EngineOverRPM", g_SMSAuth[index].Engine_Over_Max_RPM.ToString());
                config.Write(ename, "EngineOverRPMBack", g_SMSAuth[index].Engine_Over_Max_RPM_Back.ToString());
                config.Write(ename, "ParkingNotTurnOff", g_SMSAuth[index].Parking_Not_Turn_Off_Alarm.ToString());
                config.Write(ename, "ParkingNotTurnOffBack", g_SMSAuth[index].Parking_Not_Turn_Off_Alarm_Back.ToString());
                config.Write(ename, "FatigueDriving", g_SMSAuth[index].Fatigue_Driving_Alarm.ToString());
                config.Write(ename, "FatigueDrivingBack", g_SMSAuth[index].Fatigue_Driving_Alarm_Back.ToString());
                config.Write(ename, "CoolantTemperature", g_SMSAuth[index].Coolant_Temperature_Alarm.ToString());
                config.Write(ename, "SpeedingBack", g_SMSAuth[index].Speeding_Alarm_Back.ToString());
                config.Write(ename, "MaintenanceReminder", g_SMSAuth[index].Maintenance_Reminder.ToString());
                config.Write(ename, "FaultAlarm", g_SMSAuth[index].Fault_Alarm.ToString());
                config.Write(ename, "ReadyState", g_SMSAuth[index].Ready_State_Alarm.ToString());
                config.Write(ename, "Diagnostic", g_SMSAuth[index].Diagnostic_Alarm.ToString());
                config.Write(ename, "LowFuel", g_SMSAuth[index].Low_Fuel_Alarm.ToString());
                config.Write(ename, "IgnitionOn", g_SMSAuth[index].Ignition_On.ToString());
                config.Write(ename, "IgnitionOff", g_SMSAuth[index].Ignition_Off.ToString());
                config.Write(ename, "Starting", g_SMSAuth[index].Starting.ToString());
                // Parking is stored under "Stop" here too, so a reader using readAuth's key list
                // finds it under that name.
                config.Write(ename, "Stop", g_SMSAuth[index].Parking.ToString());
            }
        }
    }
}
