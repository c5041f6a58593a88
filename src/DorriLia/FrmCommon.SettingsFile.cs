/*
 * Moves settings between a ClsConfig store, form controls and a binary file for FrmCommon.
 * readAuth fills a ClsAuthConfig with boolean flags that are read as text from one config section.
 * The SMS-header helpers copy a TextBox's text into or out of a single config entry. getDeviceName
 * maps a device-type enum value to a name string held in Program's static fields. SaveConfigFile
 * sorts the shared ClsDorriLiaCOM.EEP2List by ID, then builds a fixed header, an entry table and a
 * data block from it in memory and writes them to one file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using DataStructure;
using System.IO;
using System.Text.RegularExpressions;
using DorriLia.SerialPort;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Copies one config section, named by ename, into auth, one flag per key. The third
        /// argument of each Read call is the default text handed to Read. Convert.ToBoolean accepts
        /// "True" or "False" in any letter case and throws FormatException on any other text, so a
        /// stray value in the section aborts the load partway through. Flags read before the bad
        /// key are already set at that point.
        /// </summary>
        private void readAuth(ClsConfig config, ClsAuthConfig auth, string ename, bool isSMSAuth = false)
        {
            // With a null config the method returns without touching auth, so auth keeps whatever
            // values it already had. A non-null config with a null auth throws on the first
            // assignment.
            if (config != null)
            {
                // The phone number is read only for SMS authorization. Otherwise Phone_Number is
                // left as it was.
                if (isSMSAuth) auth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                auth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
                auth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
                auth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
                auth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                // Defaults are not uniform: some flags fall back to True and others to False. A
                // maintainer adding a key must pick its default deliberately, because a missing
                // key silently takes that value.
                auth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                auth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                auth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
                auth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                auth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
                auth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
                auth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                // The lower-case "true" default still parses, because Convert.ToBoolean ignores
                // letter case.
                auth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "true"));
                auth.GPRSTimezone_Enable = Convert.ToBoolean(config.Read(ename, "GPRSTimezone", "True"));
                // Several key names differ from the property names they fill.
                // Get_GPS_Signal_Enable reads "ExitGPSNoneArea" here, and No_GPS_Signal_Enable
                // reads "EnterGPSNoneArea" further down. Renaming either side breaks the pairing
                // with settings already saved under these keys.
                auth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
                auth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                auth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
                auth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
                auth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
                auth.In1_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input1Call", "False"));
                auth.In1_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input1Inactive", "False"));
                auth.In2_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input2Call", "False"));
                auth.In2_Enable = Convert.ToBoolean(config.Read(ename, "Input2Active", "True"));
                auth.In2_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input2Inactive", "False"));
                auth.In3_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input3Call", "False"));
                auth.In3_Enable = Convert.ToBoolean(config.Read(ename, "Input3Active", "True"));
                auth.In3_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input3Inactive", "False"));
                auth.In4_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input4Call", "False"));
                auth.In4_Enable = Convert.ToBoolean(config.Read(ename, "Input4Active", "True"));
                auth.In4_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input4Inactive", "False"));
                auth.In5_Call_Enable = Convert.ToBoolean(config.Read(ename, "Input5Call", "False"));
                auth.In5_Enable = Convert.ToBoolean(config.Read(ename, "Input5Active", "True"));
                auth.In5_Inac_Enable = Convert.ToBoolean(config.Read(ename, "Input5Inactive", "False"));
                auth.Listen_in_Enable = Convert.ToBoolean(config.Read(ename, "Listening", "False"));
                auth.Low_Battery_Enable = Convert.ToBoolean(config.Read(ename, "LowBattery", "False"));
                auth.Low_External_Power_Enable = Convert.ToBoolean(config.Read(ename, "LowExtPower", "False"));
                // This is the counterpart of the "ExitGPSNoneArea" key above; the two share the
                // GPS-area naming.
                auth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
                auth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
                auth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
                auth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                // SOS_Enable is stored under the "Input1Active" key, following the InputNActive
                // pattern used by In2_Enable through In5_Enable.
                auth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                auth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                auth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
                auth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
                auth.TotalDrive10H = Convert.ToBoolean(config.Read(ename, "TotalDrive10H", "True"));
                auth.SpeedingOver30S = Convert.ToBoolean(config.Read(ename, "SpeedingOver30S", "True"));
                auth.HighTemperature = Convert.ToBoolean(config.Read(ename, "HighTemperature", "True"));
                auth.LowTemperature = Convert.ToBoolean(config.Read(ename, "LowTemperature", "True"));
                auth.HighFuel = Convert.ToBoolean(config.Read(ename, "HighFuel", "True"));
                auth.LowFuel = Convert.ToBoolean(config.Read(ename, "LowFuel", "True"));
                auth.Arm = Convert.ToBoolean(config.Read(ename, "Arm", "True"));
                auth.Disarm = Convert.ToBoolean(config.Read(ename, "Disarm", "True"));
                auth.OilSteal = Convert.ToBoolean(config.Read(ename, "OilSteal", "True"));
                auth.Stealing = Convert.ToBoolean(config.Read(ename, "Stealing", "True"));
                auth.Install = Convert.ToBoolean(config.Read(ename, "Install", "True"));
                auth.DropOff = Convert.ToBoolean(config.Read(ename, "DropOff", "True"));
                auth.Still = Convert.ToBoolean(config.Read(ename, "Still", "True"));
                auth.Move = Convert.ToBoolean(config.Read(ename, "Move", "True"));
                auth.GSMJammed = Convert.ToBoolean(config.Read(ename, "GSMJammed", "True"));
                auth.GSMNoJamming = Convert.ToBoolean(config.Read(ename, "GSMNoJamming", "True"));
                auth.Slow_Down_Acceleration_Alarm = Convert.ToBoolean(config.Read(ename, "SlowDownAcceleration", "True"));
                auth.Hard_Acceleration_Alarm = Convert.ToBoolean(config.Read(ename, "HardAcc", "True"));
                auth.Engine_Over_Max_RPM = Convert.ToBoolean(config.Read(ename, "EngineOverRPM", "True"));
                auth.Engine_Over_Max_RPM_Back = Convert.ToBoolean(config.Read(ename, "EngineOverRPMBack", "True"));
                auth.Parking_Not_Turn_Off_Alarm = Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOff", "True"));
                auth.Parking_Not_Turn_Off_Alarm_Back = Convert.ToBoolean(config.Read(ename, "ParkingNotTurnOffBack", "True"));
                auth.Fatigue_Driving_Alarm = Convert.ToBoolean(config.Read(ename, "FatigueDriving", "True"));
                auth.Fatigue_Driving_Alarm_Back = Convert.ToBoolean(config.Read(ename, "FatigueDrivingBack", "True"));
                auth.Coolant_Temperature_Alarm = Convert.ToBoolean(config.Read(ename, "CoolantTemperature", "True"));
                auth.Speeding_Alarm_Back = Convert.ToBoolean(config.Read(ename, "SpeedingBack", "True"));
                auth.Maintenance_Reminder = Convert.ToBoolean(config.Read(ename, "MaintenanceReminder", "True"));
                auth.Fault_Alarm = Convert.ToBoolean(config.Read(ename, "FaultAlarm", "True"));
                auth.Ready_State_Alarm = Convert.ToBoolean(config.Read(ename, "ReadyState", "True"));
                auth.Diagnostic_Alarm = Convert.ToBoolean(config.Read(ename, "Diagnostic", "True"));
                // This key carries an underscore suffix so that it is kept apart from the plain
                // "LowFuel" key, which fills auth.LowFuel.
                auth.Low_Fuel_Alarm = Convert.ToBoolean(config.Read(ename, "LowFuel_Alarm", "True"));
                auth.Ignition_On = Convert.ToBoolean(config.Read(ename, "IgnitionOn", "True"));
                auth.Ignition_Off = Convert.ToBoolean(config.Read(ename, "IgnitionOff", "True"));
                auth.Starting = Convert.ToBoolean(config.Read(ename, "Starting", "True"));
                // Parking is read from the key "Stop", not "Parking".
                auth.Parking = Convert.ToBoolean(config.Read(ename, "Stop", "True"));
                auth.PowerOff = Convert.ToBoolean(config.Read(ename, "PowerOff", "True"));

                auth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
            }
        }
        /// <summary>
        /// Returns false when strIn contains any character from the bracketed set in the pattern,
        /// and true otherwise. An empty string has no match and so returns true. A null strIn makes
        /// IsMatch throw.
        /// </summary>
        private bool IsValidFileName(string strIn)
        {
            // The backslashes are doubled twice, once for the C# literal and once for the regex,
            // so a single backslash character in strIn is what matches.
            Regex r = new Regex("[\\*\\\\/:? <> |\"]");
            return !r.IsMatch(strIn);
        }
        /// <summary>
        /// Stores the box's text under the key ename using the two-argument Write.
        /// </summary>
        private void AddSMSHeaderToConfig(ClsConfig config, string ename, TextBox txtbox)
        {
            // A null TextBox skips the write, so no entry is created or changed. A null config
            // still throws, because the guard checks only the box.
            if (txtbox != null)
                config.Write(ename, txtbox.Text);
        }
        /// <summary>
        /// This is the reverse of AddSMSHeaderToConfig, and it uses the same key. It passes an
        /// empty string as the second argument to Read.
        /// </summary>
        private void GetSMSHeaderFromConfig(ClsConfig config, string ename, TextBox txtbox)
        {
            if (txtbox != null)
                txtbox.Text = config.Read(ename, "");
        }
        /// <summary>
        /// Picks the name by testing devicetype against one branch after another; the first
        /// matching branch wins.
        /// </summary>
        private string getDeviceName(EnumDeviceTypeForMM devicetype)
        {
            // Any enum value that matches no branch falls through and returns this empty string,
            // not null.
            String device = "";
            // Several enum values can share one name. For example, MVT600, MVT600A, MVT600A1 and
            // MVT600A2 all yield g_strMVT600Name, and TC68CN and TC68EN both yield g_strTC68Name.
            if (devicetype == EnumDeviceTypeForMM.MT90CH || devicetype == EnumDeviceTypeForMM.MT90EN)
                device = Program.g_strMT90Name;
            else if (devicetype == EnumDeviceTypeForMM.MT90A_CH || devicetype == EnumDeviceTypeForMM.MT90A_CH)
                device = Program.g_strMT90AName;
            else if (devicetype == EnumDeviceTypeForMM.MT90S_CH || devicetype == EnumDeviceTypeForMM.MT90S_CH)
                device = Program.g_strMT90SName;
            else if (devicetype == EnumDeviceTypeForMM.MVT380A)
                device = Program.g_strMVT380AName;
            else if (devicetype == EnumDeviceTypeForMM.MVT340A)
                device = Program.g_strMVT340AName;
            else if (devicetype == EnumDeviceTypeForMM.MVT600 || devicetype == EnumDeviceTypeForMM.MVT600A || devicetype == EnumDeviceTypeForMM.MVT600A1 || devicetype == EnumDeviceTypeForMM.MVT600A2)
                device = Program.g_strMVT600Name;
            else if (devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                device = Program.g_strMVT800AName;
            else if (devicetype == EnumDeviceTypeForMM.T1)
                device = Program.g_strT1Name;
            else if (devicetype == EnumDeviceTypeForMM.T1RFID)
                device = Program.g_strT1RFIDName;
            else if (devicetype == EnumDeviceTypeForMM.T3)
                device = Program.g_strT3Name;
            else if (devicetype == EnumDeviceTypeForMM.T3S)
                device = Program.g_strT3SName;
            else if (devicetype == EnumDeviceTypeForMM.T333)
                device = Program.g_strT333Name;
            else if (devicetype == EnumDeviceTypeForMM.T1A)
                device = Program.g_strT1AName;
            else if (devicetype == EnumDeviceTypeForMM.T1B)
                device = Program.g_strT1BName;
            else if (devicetype == EnumDeviceTypeForMM.T355)
                device = Program.g_strT355Name;
            else if (devicetype == EnumDeviceTypeForMM.T3B)
                device = Program.g_strT3BName;
            else if (devicetype == EnumDeviceTypeForMM.P66)
                device = Program.g_strP66Name;
            else if (devicetype == EnumDeviceTypeForMM.T311)
                device = Program.g_strT311Name;
            else if (devicetype == EnumDeviceTypeForMM.TC68CN || devicetype == EnumDeviceTypeForMM.TC68EN)
                device = Program.g_strTC68Name;
            else if (devicetype == EnumDeviceTypeForMM.TC68SCN || devicetype == EnumDeviceTypeForMM.TC68SEN)
                device = Program.g_strTC68SName;
            else if (devicetype == EnumDeviceTypeForMM.T322)
                device = Program.g_strT322Name;
            else if (devicetype == EnumDeviceTypeForMM.MT90G)
                device = Program.g_strMT90GName;
            else if (devicetype == EnumDeviceTypeForMM.T355G)
                device = Program.g_strT355GName;

            // The result is whatever Program field was current at call time, or the empty string.
            return device;
        }

        private void SaveConfigFile(string FileName)
        {
            // Sorting by ID comes first because the entry table and the data block below are both
            // written in list order, and a reader pairs them by position. The sort reorders the
            // shared ClsDorriLiaCOM.EEP2List itself, not a copy.
            ClsDorriLiaCOM.EEP2List.Sort((ClsEEP2StructRW x, ClsEEP2StructRW y) => (int)(x.EEP2Read.EEP2ID - y.EEP2Read.EEP2ID));
            // This local names the same list object that was just sorted, so both loops below walk
            // it in ascending ID order.
            List<ClsEEP2StructRW> EEP2List = DorriLia.SerialPort.ClsDorriLiaCOM.EEP2List;
            List<byte> list = new List<byte>();
            // Two bytes for the device type. BitConverter writes them in the machine's byte order,
            // which is little-endian on x86 and x64.
            list.AddRange(BitConverter.GetBytes((UInt16)Program.g_devicetype));
            // These eight ASCII characters encode to eight bytes under GBK, so the header layout
            // does not shift.
            list.AddRange(Encoding.GetEncoding("GBK").GetBytes("#V201501")); // 软件發行版本號
            // Convert.ToUInt16 throws OverflowException if the list holds more than 65535 entries.
            // In that case nothing is written, because the file is only written at the end.
            list.AddRange(BitConverter.GetBytes(Convert.ToUInt16(EEP2List.Count)));
            // The table length is computed as six bytes per entry. For example, 100 entries store
            // 600. This conversion throws once the list exceeds 10922 entries, because 10923 × 6
            // is larger than 65535.
            list.AddRange(BitConverter.GetBytes(Convert.ToUInt16(EEP2List.Count * 6)));//头长度
            // The data length is the sum of every declared EEP2Len. For example, entries of length
            // 4, 16 and 2 give 22. The sum is written as a four-byte UInt32.
            UInt32 EEP2Len = 0;
            foreach (ClsEEP2StructRW item in EEP2List)
                EEP2Len += item.EEP2Read.EEP2Len;
            list.AddRange(BitConverter.GetBytes(EEP2Len));//数据长度
            // The fixed fields so far take 2 + 8 + 2 + 2 + 4 = 18 bytes. These 238 zero bytes pad
            // the header to 256 bytes, so the entry table always starts at offset 256.
            list.AddRange(new byte[238]);
            // One table entry per item, holding its ID, declared length and property. The property
            // is narrowed to two bytes.
            foreach (ClsEEP2StructRW item in EEP2List)
            {
                list.AddRange(BitConverter.GetBytes(item.EEP2Read.EEP2ID));//ID
                list.AddRange(BitConverter.GetBytes(item.EEP2Read.EEP2Len));//参数长度
                list.AddRange(BitConverter.GetBytes(Convert.ToUInt16(item.EEP2Read.EEP2Property)));//参数属性
            }
            // Data blocks follow the table back to back, in the same order, with no separators.
            // Each block's offset is therefore the sum of the lengths before it.
            foreach (ClsEEP2StructRW item in EEP2List)
            {
                // An item with no written data gets EEP2Len zero bytes, so its block keeps its
                // declared size. Offsets match the table only when each EEP2Write.Data length
                // equals its EEP2Len, because that length is not checked here.
                if (item.EEP2Write == null)
                    list.AddRange(new byte[item.EEP2Read.EEP2Len]);
                else
                    list.AddRange(item.EEP2Write.Data);
            }
            // Creates or overwrites FileName in a single call. Because the whole image is built in
            // memory first, an exception in any earlier step leaves the target untouched by this
            // method.
            File.WriteAllBytes(FileName, list.ToArray());
        }
    }
}
