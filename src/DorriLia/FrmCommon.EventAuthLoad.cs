/*
 * Fills the authorisation tab of the form from settings held in static fields of Program. Three
 * loaders copy the per-event GPRS, buzzer and photo flags into check boxes. EventCFGToControls
 * copies one event's SMS header, channel flags and bit masks into one row of controls. addGeoFence
 * decodes a 14-byte geofence record into Program.g_GeoFence and adds a grid row when the fence has
 * a position. The loaders only read global state, so each box shows whatever that state held at
 * the time of the call; addGeoFence also reads and updates the form's shared sync flags and row
 * count.
 */
using System;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DataStructure;
using System.IO.Ports;
using DorriLia.Map;





namespace DorriLia
{
    public partial class FrmCommon : Form
    {


        /// <summary>
        /// Copies the GPRS report flags from Program.g_GPRSAuth into their check boxes. Every box
        /// is null-checked, and a null box is simply skipped.
        /// </summary>
        private void loadGPRSAuth()
        {
            
            // Each box takes the flag of the matching event from the shared GPRS settings. When a
            // box is null, its flag stays in Program.g_GPRSAuth and is just not shown, so a later
            // save must not rely on the box to carry that value.
            if (_chkGPRSSOSAlarm != null)
                _chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            // Only inputs 2 to 5 have an "active" box in this loader. Input 1 appears only in the
            // inactive group that follows.
            if (_chkGPRSInput2Active != null)
                _chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            if (_chkGPRSInput3Active != null)
                _chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            if (_chkGPRSInput4Active != null)
                _chkGPRSInput4Active.Checked = Program.g_GPRSAuth.In4_Enable;
            if (_chkGPRSInput5Active != null)
                _chkGPRSInput5Active.Checked = Program.g_GPRSAuth.In5_Enable;
            // The inactive group covers all five inputs, from In1_Inac_Enable through
            // In5_Inac_Enable, with one box per input.
            if (_chkGPRSInput1Inactive != null)
                _chkGPRSInput1Inactive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            if (_chkGPRSInput2Inactive != null)
                _chkGPRSInput2Inactive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            if (_chkGPRSInput3Inactive != null)
                _chkGPRSInput3Inactive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;
            if (_chkGPRSInput4Inactive != null)
                _chkGPRSInput4Inactive.Checked = Program.g_GPRSAuth.In4_Inac_Enable;
            if (_chkGPRSInput5Inactive != null)
                _chkGPRSInput5Inactive.Checked = Program.g_GPRSAuth.In5_Inac_Enable;
            // Power, speeding and geofence events map one to one onto flags with matching names.
            // The enter and exit fence boxes are independent, so both can be checked at once.
            if (_chkGPRSLowBattery != null)
                _chkGPRSLowBattery.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            if (_chkGPRSLowExtPower != null)
                _chkGPRSLowExtPower.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            if (_chkGPRSSpeeding != null)
                _chkGPRSSpeeding.Checked = Program.g_GPRSAuth.Speeding_Enable;
            if (_chkGPRSEnterGeoFence != null)
                _chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            if (_chkGPRSExitGeoFence != null)
                _chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            if (_chkGPRSExtPowerOn != null)
                _chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            if (_chkGPRSExtPowerOff != null)
                _chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            // The names differ here: the "enter blind" box reads No_GPS_Signal_Enable, and the
            // "exit blind" box reads Get_GPS_Signal_Enable. Keep this pairing if either side is
            // renamed.
            if (_chkGPRSEnterGPSBlind != null)
                _chkGPRSEnterGPSBlind.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            if (_chkGPRSExitGPSBlind != null)
                _chkGPRSExitGPSBlind.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            if (_chkGPRSGPSAntennaCut != null)
                _chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
            if (_chkGPRSReboot != null)
                _chkGPRSReboot.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            if (_chkGPRSHeartbeat != null)
                _chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            if (_chkGPRSHeadingChange != null)
                _chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            if (_chkGPRSDistance != null)
                _chkGPRSDistance.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            if (_chkGPRSTowAlarm != null)
                _chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            // Jamming and no-jamming are two separate flags rather than one toggle, so the two
            // boxes can disagree.
            if (_chkGPRSGSMJamming != null)
                _chkGPRSGSMJamming.Checked = Program.g_GPRSAuth.GSMJammed;
            if (_chkGPRSGSMNOJamming != null)
                _chkGPRSGSMNOJamming.Checked = Program.g_GPRSAuth.GSMNoJamming;
            if (_chkGPRSPowerOff != null)
                _chkGPRSPowerOff.Checked = Program.g_GPRSAuth.PowerOff;
            if (_chkGPRSInstall != null)
                _chkGPRSInstall.Checked = Program.g_GPRSAuth.Install;
            if (_chkGPRSDropOff != null)
                _chkGPRSDropOff.Checked = Program.g_GPRSAuth.DropOff;
            if (_chkGPRSStill != null)
                _chkGPRSStill.Checked = Program.g_GPRSAuth.Still;
            if (_chkGPRSMove != null)
                _chkGPRSMove.Checked = Program.g_GPRSAuth.Move;
            // The fall-down box reads FALL_DOWN_Enable, while its neighbours use short names such
            // as Still and Move. All of them are plain boolean copies.
            if (_chkGPRSFallDown != null)
                _chkGPRSFallDown.Checked = Program.g_GPRSAuth.FALL_DOWN_Enable;
            if (_chkGPRSTotalDrive10H != null)
                _chkGPRSTotalDrive10H.Checked = Program.g_GPRSAuth.TotalDrive10H;
            if (_chkGPRSSpeeding30S != null)
                _chkGPRSSpeeding30S.Checked = Program.g_GPRSAuth.SpeedingOver30S;
            if (_chkGPRSRFID != null)
                _chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
            if (_chkGPRSHighTemperature != null)
                _chkGPRSHighTemperature.Checked = Program.g_GPRSAuth.HighTemperature;
            if (_chkGPRSLowTemperature != null)
                _chkGPRSLowTemperature.Checked = Program.g_GPRSAuth.LowTemperature;
            if (_chkGPRSHighFuel != null)
                _chkGPRSHighFuel.Checked = Program.g_GPRSAuth.HighFuel;
            // For most device types this LowFuel value is what the box shows. For the TC68 types
            // it is overwritten further down, so a change made here alone has no visible effect on
            // those devices.
            if (_chkGPRSLowFuel != null)
                _chkGPRSLowFuel.Checked = Program.g_GPRSAuth.LowFuel;
            


            // The sleep, oil-steal, arm, disarm and steal boxes are independent flags. Arm and
            // disarm are not forced to be opposites.
            if (_chkGPRSEnterSleep != null)
                _chkGPRSEnterSleep.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            if (_chkGPRSExitSleep != null)
                _chkGPRSExitSleep.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            if (_chkGPRSOilSteal != null)
                _chkGPRSOilSteal.Checked = Program.g_GPRSAuth.OilSteal;
            if (_chkGPRSArm != null)
                _chkGPRSArm.Checked = Program.g_GPRSAuth.Arm;
            if (_chkGPRSDisarm != null)
                _chkGPRSDisarm.Checked = Program.g_GPRSAuth.Disarm;
            if (_chkGPRSSteal != null)
                _chkGPRSSteal.Checked = Program.g_GPRSAuth.Stealing;
            // Each "Back" box reads the matching _Back flag, for example Engine_Over_Max_RPM_Back
            // for _chkGPRSEngineOverRPMBack. Keep the alarm and its Back partner wired to
            // different flags.
            if (_chkGPRSSlowDownAcc != null)
                _chkGPRSSlowDownAcc.Checked = Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm;
            if (_chkGPRSHardAcc != null)
                _chkGPRSHardAcc.Checked = Program.g_GPRSAuth.Hard_Acceleration_Alarm;
            if (_chkGPRSEngineOverRPM != null)
                _chkGPRSEngineOverRPM.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM;
            if (_chkGPRSEngineOverRPMBack != null)
                _chkGPRSEngineOverRPMBack.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM_Back;
            if (_chkGPRSParkingNotTurnOff != null)
                _chkGPRSParkingNotTurnOff.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm;
            if (_chkGPRSParkingNotTurnOffBack != null)
                _chkGPRSParkingNotTurnOffBack.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (_chkGPRSFatigueDriving != null)
                _chkGPRSFatigueDriving.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm;
            if (_chkGPRSFatigueDrivingBack != null)
                _chkGPRSFatigueDrivingBack.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back;
            if (_chkGPRSCoolantTemperature != null)
                _chkGPRSCoolantTemperature.Checked = Program.g_GPRSAuth.Coolant_Temperature_Alarm;
            if (_chkGPRSSpeedingBack != null)
                _chkGPRSSpeedingBack.Checked = Program.g_GPRSAuth.Speeding_Alarm_Back;
            if (_chkGPRSMaintenanceReminder != null)
                _chkGPRSMaintenanceReminder.Checked = Program.g_GPRSAuth.Maintenance_Reminder;
            if (_chkGPRSFaultAlarm != null)
                _chkGPRSFaultAlarm.Checked = Program.g_GPRSAuth.Fault_Alarm;
            if (_chkGPRSDiagnostic != null)
                _chkGPRSDiagnostic.Checked = Program.g_GPRSAuth.Diagnostic_Alarm;
            if (_chkGPRSReadyState != null)
                _chkGPRSReadyState.Checked = Program.g_GPRSAuth.Ready_State_Alarm;
            // The current location box comes from its own report flag and does not depend on the
            // heartbeat or distance flags set earlier.
            if (_chkGPRSCurrentLocation != null)
                _chkGPRSCurrentLocation.Checked = Program.g_GPRSAuth.Current_Location_Report_Enable;

            // For TC68CN and TC68EN the low fuel box is set a second time from Low_Fuel_Alarm.
            // This overrides the LowFuel value assigned above, so the order matters.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                // The null check is repeated inside the device-type branch because the box can be
                // missing even on these devices.
                if (_chkGPRSLowFuel != null)
                    _chkGPRSLowFuel.Checked = Program.g_GPRSAuth.Low_Fuel_Alarm;
            }
            // Ignition on and off are separate flags, so both boxes may show checked together.
            if (_chkGPRSIgnitionOn != null)
                _chkGPRSIgnitionOn.Checked = Program.g_GPRSAuth.Ignition_On;
            if (_chkGPRSIgnitionOff != null)
                _chkGPRSIgnitionOff.Checked = Program.g_GPRSAuth.Ignition_Off;
            if (_chkGPRSStarting != null)
                _chkGPRSStarting.Checked = Program.g_GPRSAuth.Starting;
            // The stop box reads the Parking flag. Search for Parking, not Stop, when tracing
            // where this value comes from.
            if (_chkGPRSStop != null)
                _chkGPRSStop.Checked = Program.g_GPRSAuth.Parking;
        }

        /// <summary>
        /// Copies the buzzer flags from Program.g_BuzzerAuth into their check boxes. Null boxes are
        /// skipped.
        /// </summary>
        private void loadOBDBuzzerAuth()
        {
            // The buzzer loader covers fewer events than the GPRS one. It has no active boxes for
            // inputs 2 to 5, only input 1 in the inactive group, and no antenna-cut, power-off or
            // current-location box.
            if (_chkBuzzerSOSAlarm != null)
                _chkBuzzerSOSAlarm.Checked = Program.g_BuzzerAuth.SOS_Enable;
            // Only input 1 has a buzzer box here, and it follows the inactive flag
            // In1_Inac_Enable.
            if (_chkBuzzerInput1Inactive != null)
                _chkBuzzerInput1Inactive.Checked = Program.g_BuzzerAuth.In1_Inac_Enable;
            if (_chkBuzzerLowBattery != null)
                _chkBuzzerLowBattery.Checked = Program.g_BuzzerAuth.Low_Battery_Enable;
            if (_chkBuzzerLowExtPower != null)
                _chkBuzzerLowExtPower.Checked = Program.g_BuzzerAuth.Low_External_Power_Enable;
            if (_chkBuzzerSpeeding != null)
                _chkBuzzerSpeeding.Checked = Program.g_BuzzerAuth.Speeding_Enable;
            if (_chkBuzzerEnterGeoFence != null)
                _chkBuzzerEnterGeoFence.Checked = Program.g_BuzzerAuth.Enter_Geo_Fence_Enable;
            if (_chkBuzzerExitGeoFence != null)
                _chkBuzzerExitGeoFence.Checked = Program.g_BuzzerAuth.Exit_Geo_Fence_Enable;
            if (_chkBuzzerExtPowerOn != null)
                _chkBuzzerExtPowerOn.Checked = Program.g_BuzzerAuth.External_Power_On_Enable;
            if (_chkBuzzerExtPowerOff != null)
                _chkBuzzerExtPowerOff.Checked = Program.g_BuzzerAuth.External_Power_Off_Enable;

            // The same name swap as in the GPRS loader applies: "enter blind" reads
            // No_GPS_Signal_Enable, and "exit blind" reads Get_GPS_Signal_Enable.
            if (_chkBuzzerEnterGPSBlind != null)
                _chkBuzzerEnterGPSBlind.Checked = Program.g_BuzzerAuth.No_GPS_Signal_Enable;
            if (_chkBuzzerExitGPSBlind != null)
                _chkBuzzerExitGPSBlind.Checked = Program.g_BuzzerAuth.Get_GPS_Signal_Enable;
            // The sleep pair is copied as two independent flags, just like the GPRS boxes.
            if (_chkBuzzerEnterSleep != null)
                    _chkBuzzerEnterSleep.Checked = Program.g_BuzzerAuth.Enter_Sleep_Enable;
            if (_chkBuzzerExitSleep != null)
                _chkBuzzerExitSleep.Checked = Program.g_BuzzerAuth.Exit_Sleep_Enable;
            if (_chkBuzzerDistance != null)
                _chkBuzzerDistance.Checked = Program.g_BuzzerAuth.Distance_Interval_Report_Enable;
            // Reboot and distance reports have buzzer flags of their own, separate from the GPRS
            // ones with the same names.
            if (_chkBuzzerReboot != null)
                _chkBuzzerReboot.Checked = Program.g_BuzzerAuth.Device_Reboot_Enable;

            if (_chkBuzzerTowAlarm != null)
                _chkBuzzerTowAlarm.Checked = Program.g_BuzzerAuth.Tow_Alarm_Enable;
            if (_chkBuzzerTotalDrive10H != null)
                _chkBuzzerTotalDrive10H.Checked = Program.g_BuzzerAuth.TotalDrive10H;
            if (_chkBuzzerSpeeding30S != null)
                _chkBuzzerSpeeding30S.Checked = Program.g_BuzzerAuth.SpeedingOver30S;
            if (_chkBuzzerRFID != null)
                _chkBuzzerRFID.Checked = Program.g_BuzzerAuth.RFID_Enable;
            if (_chkBuzzerHighTemperature != null)
                _chkBuzzerHighTemperature.Checked = Program.g_BuzzerAuth.HighTemperature;
            if (_chkBuzzerLowTemperature != null)
                _chkBuzzerLowTemperature.Checked = Program.g_BuzzerAuth.LowTemperature;
            if (_chkBuzzerHighFuel != null)
                _chkBuzzerHighFuel.Checked = Program.g_BuzzerAuth.HighFuel;
            // Whenever this box exists, the value written here is replaced by the Low_Fuel_Alarm
            // assignment near the end, on every device type.
            if (_chkBuzzerLowFuel != null)
                _chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.LowFuel;
            

            // Arm, disarm and steal are copied independently, and so are the motion states
            // install, drop-off, still and move that follow.
            if (_chkBuzzerArm != null)
                _chkBuzzerArm.Checked = Program.g_BuzzerAuth.Arm;
            if (_chkBuzzerDisarm != null)
                _chkBuzzerDisarm.Checked = Program.g_BuzzerAuth.Disarm;
            if (_chkBuzzerSteal != null)
                _chkBuzzerSteal.Checked = Program.g_BuzzerAuth.Stealing;
            if (_chkBuzzerInstall != null)
                _chkBuzzerInstall.Checked = Program.g_BuzzerAuth.Install;
            if (_chkBuzzerDropOff != null)
                _chkBuzzerDropOff.Checked = Program.g_BuzzerAuth.DropOff;
            if (_chkBuzzerStill != null)
                _chkBuzzerStill.Checked = Program.g_BuzzerAuth.Still;
            if (_chkBuzzerMove != null)
                _chkBuzzerMove.Checked = Program.g_BuzzerAuth.Move;
            if (_chkBuzzerFallDown != null)
                _chkBuzzerFallDown.Checked = Program.g_BuzzerAuth.FALL_DOWN_Enable;
            if (_chkBuzzerGSMJamming != null)
                _chkBuzzerGSMJamming.Checked = Program.g_BuzzerAuth.GSMJammed;
            if (_chkBuzzerGSMNOJamming != null)
                _chkBuzzerGSMNOJamming.Checked = Program.g_BuzzerAuth.GSMNoJamming;
            // The driving-behaviour alarms and their _Back counterparts map one to one, in the
            // same order as in the GPRS loader.
            if (_chkBuzzerSlowDownAcc != null)
                _chkBuzzerSlowDownAcc.Checked = Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm;
            if (_chkBuzzerHardAcc != null)
                _chkBuzzerHardAcc.Checked = Program.g_BuzzerAuth.Hard_Acceleration_Alarm;
            if (_chkBuzzerEngineOverRPM != null)
                _chkBuzzerEngineOverRPM.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM;
            if (_chkBuzzerEngineOverRPMBack != null)
                _chkBuzzerEngineOverRPMBack.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back;
            if (_chkBuzzerParkingNotTurnOff != null)
                _chkBuzzerParkingNotTurnOff.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm;
            if (_chkBuzzerParkingNotTurnOffBack != null)
                _chkBuzzerParkingNotTurnOffBack.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (_chkBuzzerFatigueDriving != null)
                _chkBuzzerFatigueDriving.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm;
            if (_chkBuzzerFatigueDrivingBack != null)
                _chkBuzzerFatigueDrivingBack.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back;
            if (_chkBuzzerCoolantTemperature != null)
                _chkBuzzerCoolantTemperature.Checked = Program.g_BuzzerAuth.Coolant_Temperature_Alarm;
            if (_chkBuzzerSpeedingBack != null)
                _chkBuzzerSpeedingBack.Checked = Program.g_BuzzerAuth.Speeding_Alarm_Back;
            if (_chkBuzzerMaintenanceReminder != null)
                _chkBuzzerMaintenanceReminder.Checked = Program.g_BuzzerAuth.Maintenance_Reminder;
            if (_chkBuzzerFaultAlarm != null)
                _chkBuzzerFaultAlarm.Checked = Program.g_BuzzerAuth.Fault_Alarm;
            if (_chkBuzzerDiagnostic != null)
                _chkBuzzerDiagnostic.Checked = Program.g_BuzzerAuth.Diagnostic_Alarm;
            if (_chkBuzzerReadyState != null)
                _chkBuzzerReadyState.Checked = Program.g_BuzzerAuth.Ready_State_Alarm;
            // The low fuel box is assigned here a second time, from Low_Fuel_Alarm, for every
            // device type. This later value replaces the LowFuel value set above.
            if (_chkBuzzerLowFuel != null)
                _chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.Low_Fuel_Alarm;

            // This block runs after the low fuel reassignment, and it touches other boxes only.
            // The order among these lines does not change any result.
            if (_chkBuzzerIgnitionOn != null)
                _chkBuzzerIgnitionOn.Checked = Program.g_BuzzerAuth.Ignition_On;
            if (_chkBuzzerIgnitionOff != null)
                _chkBuzzerIgnitionOff.Checked = Program.g_BuzzerAuth.Ignition_Off;
            if (_chkBuzzerStarting != null)
                _chkBuzzerStarting.Checked = Program.g_BuzzerAuth.Starting;
            // Here too the stop box reads the Parking flag.
            if (_chkBuzzerStop != null)
                _chkBuzzerStop.Checked = Program.g_BuzzerAuth.Parking;

            // Heartbeat and heading change come last, but they write boxes that are set nowhere
            // else in this loader, so their position has no effect.
            if (_chkBuzzerHeartbeat != null)
                _chkBuzzerHeartbeat.Checked = Program.g_BuzzerAuth.Heartbeat_Report_Enable;
            if (_chkBuzzerHeadingChange != null)
                _chkBuzzerHeadingChange.Checked = Program.g_BuzzerAuth.Heading_Change_Report_Enable;

        }

        /// <summary>
        /// Copies the photo flags from Program.g_PhotoAuth into their check boxes. Null boxes are
        /// skipped.
        /// </summary>
        private void loadPhotoAuth()
        {
            // The photo loader starts with speeding and covers a different subset. It has external
            // power on but no power off, and no battery, GPS-blind or sleep boxes.
            if (_chkPhotoSpeeding != null)
                _chkPhotoSpeeding.Checked = Program.g_PhotoAuth.Speeding_Enable;
            if (_chkPhotoSOSAlarm != null)
                _chkPhotoSOSAlarm.Checked = Program.g_PhotoAuth.SOS_Enable;
            // Like the GPRS loader, only inputs 2 to 5 have active boxes, and inputs 1 to 5 have
            // inactive boxes.
            if (_chkPhotoInput2Active != null)
                _chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            if (_chkPhotoInput3Active != null)
                _chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            if (_chkPhotoInput4Active != null)
                _chkPhotoInput4Active.Checked = Program.g_PhotoAuth.In4_Enable;
            if (_chkPhotoInput5Active != null)
                _chkPhotoInput5Active.Checked = Program.g_PhotoAuth.In5_Enable;
            if (_chkPhotoInput1Inactive != null)
                _chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            if (_chkPhotoInput2Inactive != null)
                _chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            if (_chkPhotoInput3Inactive != null)
                _chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;
            if (_chkPhotoInput4Inactive != null)
                _chkPhotoInput4Inactive.Checked = Program.g_PhotoAuth.In4_Inac_Enable;
            if (_chkPhotoInput5Inactive != null)
                _chkPhotoInput5Inactive.Checked = Program.g_PhotoAuth.In5_Inac_Enable;
            // Only the power-on event can trigger a photo in this loader. There is no box for
            // external power off.
            if (_chkPhotoExtPowerOn != null)
                _chkPhotoExtPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;
            if (_chkPhotoEnterGeoFence != null)
                _chkPhotoEnterGeoFence.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            if (_chkPhotoExitGeoFence != null)
                _chkPhotoExitGeoFence.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;
            // The antenna-cut and jamming boxes read the same-named flags of Program.g_PhotoAuth,
            // which are separate from the GPRS and buzzer sets.
            if (_chkPhotoGPSAntennaCut != null)
                _chkPhotoGPSAntennaCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            if (_chkPhotoGSMJamming != null)
                _chkPhotoGSMJamming.Checked = Program.g_PhotoAuth.GSMJammed;
            if (_chkPhotoGSMNOJamming != null)
                _chkPhotoGSMNOJamming.Checked = Program.g_PhotoAuth.GSMNoJamming;
            if (_chkPhotoPowerOff != null)
                _chkPhotoPowerOff.Checked = Program.g_PhotoAuth.PowerOff;
            if (_chkPhotoInstall != null)
                _chkPhotoInstall.Checked = Program.g_PhotoAuth.Install;
            if (_chkPhotoDropOff != null)
                _chkPhotoDropOff.Checked = Program.g_PhotoAuth.DropOff;
            if (_chkPhotoStill != null)
                _chkPhotoStill.Checked = Program.g_PhotoAuth.Still;
            if (_chkPhotoMove != null)
                _chkPhotoMove.Checked = Program.g_PhotoAuth.Move;
            if (_chkPhotoFallDown != null)
                _chkPhotoFallDown.Checked = Program.g_PhotoAuth.FALL_DOWN_Enable;
            if (_chkPhotoTowAlarm != null)
                _chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            if (_chkPhotoRFID != null)
                _chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
            if (_chkPhotoHighTemperature != null)
                _chkPhotoHighTemperature.Checked = Program.g_PhotoAuth.HighTemperature;
            if (_chkPhotoLowTemperature != null)
                _chkPhotoLowTemperature.Checked = Program.g_PhotoAuth.LowTemperature;
            if (_chkPhotoHighFuel != null)
                _chkPhotoHighFuel.Checked = Program.g_PhotoAuth.HighFuel;
            // LowFuel is copied once and never overridden here, unlike in the GPRS and buzzer
            // loaders.
            if (_chkPhotoLowFuel != null)
                _chkPhotoLowFuel.Checked = Program.g_PhotoAuth.LowFuel;
            // Oil steal, arm and disarm come last, and each one writes its own box.
            if (_chkPhotoOilSteal != null)
                _chkPhotoOilSteal.Checked = Program.g_PhotoAuth.OilSteal;
            if (_chkPhotoArm != null)
                _chkPhotoArm.Checked = Program.g_PhotoAuth.Arm;
            if (_chkPhotoDisarm != null)
                _chkPhotoDisarm.Checked = Program.g_PhotoAuth.Disarm;
        }
        

        /// <summary>
        /// Copies one event's stored configuration into its row of controls in tabpanAuth. Any
        /// control argument may be null and is then skipped. tipstr is not read here.
        /// </summary>
        public void EventCFGToControls(EVENTCFG cfg,TextBox txtSMS, CheckBox[] chkSMSArray, CheckBox chkGPRS, CheckBox chkPhoto, CheckBox chkBuzzer, CheckBox[] chkCallArray,string tipstr)
        {
            // Every step runs inside one try block, so an exception from any control stops the
            // remaining steps, including the output panel update.
            try
            {

                // The grid row is taken from the first non-null control, in this order: text box,
                // SMS boxes, GPRS, photo, buzzer, call boxes. The row is then used to find the
                // output panel. If all controls are null, the outputs are left untouched.
                int tabpanrow = -1;

                if(txtSMS != null)
                      {
                    // The header text replaces whatever the box held before. Nothing is appended.
                    txtSMS.Text = cfg.SMS_HEADER;

                    // At this point tabpanrow is still -1, so a present text box always decides
                    // the row. The text box is looked up through its Parent, which means the text
                    // box itself sits inside a container in the grid.
                    if (tabpanrow < 0)

                        tabpanrow = tabpanAuth.GetRow(txtSMS.Parent);

                      }

                if (chkSMSArray != null)
                {
                    // The SMS boxes are set only when all three of the first entries are present.
                    // Each box reflects one of the low three bits of EVENT_SMS.
                    if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                    {
                        // For example, EVENT_SMS = 5 (binary 101) checks boxes 0 and 2 and clears
                        // box 1.
                        chkSMSArray[0].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x01);
                        // Bit 1 (value 2) drives the second SMS box. Convert.ToBoolean turns any
                        // nonzero result into true.
                        chkSMSArray[1].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x02);
                        chkSMSArray[2].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x04);

                        // The SMS boxes are located through their parent container, like the text
                        // box, and only when no earlier control has given a row.
                        if (tabpanrow < 0)

                            tabpanrow = tabpanAuth.GetRow(chkSMSArray[0].Parent);

                    }
                }

                if (chkGPRS != null)
                {
                    // Unlike SMS and call, the GPRS option is a single boolean, so it is copied
                    // directly with no mask.
                    chkGPRS.Checked = cfg.PC_OPTION_EVENT.EVENT_GPRS;

                    // The GPRS, photo and buzzer boxes are looked up as direct cells of
                    // tabpanAuth, not through a parent.
                    if (tabpanrow < 0)

                        tabpanrow = tabpanAuth.GetRow((Control)chkGPRS);

                }
                if (chkPhoto != null)
                {
                    // EVENT_CAMERA drives the photo box, which keeps it consistent with the photo
                    // loader above.
                    chkPhoto.Checked = cfg.PC_OPTION_EVENT.EVENT_CAMERA;
                    if (tabpanrow < 0)
                        tabpanrow = tabpanAuth.GetRow((Control)chkPhoto);


                }

                if (chkBuzzer != null)
                {
                    // The buzzer box reads EVENT_ALARM_BP. Like the GPRS and photo options, it is
                    // a single flag.
                    chkBuzzer.Checked = cfg.PC_OPTION_EVENT.EVENT_ALARM_BP;

                    if (tabpanrow < 0)

                        tabpanrow = tabpanAuth.GetRow((Control)chkBuzzer);
                }

                if (chkCallArray != null)
                {
                    // The call boxes follow the same rule as the SMS boxes, using the low three
                    // bits of EVENT_CALL.
                    if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                    {
                        // For example, EVENT_CALL = 6 (binary 110) clears call box 0 and checks
                        // boxes 1 and 2.
                        chkCallArray[0].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x01);
                        chkCallArray[1].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x02);
                        chkCallArray[2].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x04);


                        // The call boxes are the last row source, used only when every other
                        // control argument was null or skipped.
                        if (tabpanrow < 0)

                            tabpanrow = tabpanAuth.GetRow(chkCallArray[0].Parent);
                    }
                }

                // A row of -1 means no control supplied a row, and in that case the output boxes
                // keep their current state.
                if (tabpanrow >= 0)
                {
                    // Column 7 of the event's row holds a panel of output check boxes. Anything
                    // other than a Panel there is ignored.
                    Control ctl = tabpanAuth.GetControlFromPosition(7, tabpanrow);
                    // An empty cell at column 7 gives null, and the outputs are then skipped
                    // without error.
                    if (ctl != null)
                    {
                        if (ctl is Panel)
                        {
                            // For example, EVENT_OUTPUT = 5 (binary 101) checks Output1 and
                            // Output3 and clears Output2. Bits above the third are ignored.
                            foreach (Control ct in ctl.Controls)
                            {
                                // Output boxes are matched by a substring of their name, tested in
                                // the order Output1, Output2, Output3. The first match wins, and a
                                // control matching none of them is left alone.
                                if (ct.Name.Contains("Output1"))
                                {
                                    (ct as CheckBox).Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x01);
                                }
                                else if (ct.Name.Contains("Output2"))
                                {
                                    (ct as CheckBox).Checked = Convert.ToBoolean((cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x02) >> 1);
                                }
                                else if (ct.Name.Contains("Output3"))
                                {
                                    (ct as CheckBox).Checked = Convert.ToBoolean((cfg.PC_OPTION_EVENT.EVENT_OUTPUT & 0x04) >> 2);
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure is reported to the user and not rethrown. Controls set before the
                // failure keep their new values.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Decodes one geofence record into slot geoindex of Program.g_GeoFence and shows it in
        /// tabpanAuth. The record has longitude, latitude, radius, an alarm flag byte and a state
        /// byte at fixed offsets. It also reads the form's sync flags so that a sync started by the
        /// user rebuilds the fence rows only once.
        /// </summary>
        public void addGeoFence(byte[] data, int geoindex)
        {

            // Layout is suspended while rows are added and resumed at the end. This keeps the grid
            // from reflowing on every change.
            tabpanAuth.SuspendLayout();
            // On the first fence of a sync started by the user, the row count is reset once to
            // currentTalRowCount before rows are appended. Later fences in the same sync keep
            // adding rows after it.
            if (isSysByUser)
            {
                // isFirstSys is shared across calls, so it must be set to true before a user sync
                // begins, or the row reset is skipped.
                if (isFirstSys)
                {
                    // Clearing the flag before the reset makes later fences in the same sync
                    // append instead of truncating again.
                    isFirstSys = false;
                    // Setting RowCount to currentTalRowCount drops any rows past that count that
                    // earlier fences left behind.
                    tabpanAuth.RowCount = currentTalRowCount;
                }
            }

            // Bytes 0-3 hold longitude and bytes 4-7 latitude, both little-endian Int32 in
            // millionths of a degree, so data must hold at least 14 bytes. For example, 22543210
            // becomes 22.543210.
            int tlat = BitConverter.ToInt32(data, 4);
            // Longitude comes first in the record even though latitude is read first here. The
            // offsets, not the order of these lines, decide which is which.
            int tlong = BitConverter.ToInt32(data, 0);
            // Dividing by 1000000.0 forces floating-point division. For example, a raw -74012345
            // becomes -74.012345.
            double tlat1 = tlat / 1000000.0;
            double tlong1 = tlong / 1000000.0;
            // A value outside the valid range is forced to 0 rather than rejected. Because of
            // this, a bad coordinate can turn the fence into the "empty" case below.
            if (tlong1 > 180 || tlong1 < -180) tlong1 = 0;
            // For example, a raw latitude of 95000000 gives 95.0, which is out of range and
            // becomes 0. If the longitude is also 0, the fence counts as unset.
            if (tlat1 > 90 || tlat1 < -90) tlat1 = 0;
            // The format gives six fixed decimals. For example, 113.9 becomes "113.900000", and
            // the leading # keeps short values free of padding zeros.
            string tlongstr = tlong1.ToString("##0.000000");
            string tlatstr = tlat1.ToString("#0.000000");



            // The radius is read as unsigned from bytes 8-11 and stored without any scaling.
            uint radius = BitConverter.ToUInt32(data, 8);

            // Byte 12 is a flag set: bit 0 means alarm on entering the fence, and bit 1 means
            // alarm on leaving it.
            byte intoutbyte = data[12];
            // For example, a flag byte of 3 sets both alarms, 2 sets only the leave alarm, and 0
            // sets neither. Higher bits are ignored.
            bool inalarm = Convert.ToBoolean(intoutbyte & 0x01);
            bool outalarm = Convert.ToBoolean((intoutbyte & 0x02)); ;

            // Any nonzero byte at offset 13 converts to true.
            bool state = Convert.ToBoolean(data[13]);

            // The slot is always replaced with a new object, so no earlier state for this index
            // survives. The geoindex must be a valid index into Program.g_GeoFence.
            Program.g_GeoFence[geoindex] = new ClsGeoFence();

            // The stored coordinates are the range-checked values, so an out-of-range raw value is
            // kept as 0 and not as the raw number.
            Program.g_GeoFence[geoindex].Latitude = tlat1;
            Program.g_GeoFence[geoindex].Longitude = tlong1;
            Program.g_GeoFence[geoindex].InAlarm = inalarm;
            Program.g_GeoFence[geoindex].OutAlarm = outalarm;
            // Each decoded fence is marked non-Unicode, which matches the empty name given to it
            // below.
            Program.g_GeoFence[geoindex].isUnicodeName = false;


            // The radius keeps the raw units of the record. For example, bytes giving 500 are
            // stored as 500.
            Program.g_GeoFence[geoindex].Radius = radius;

            // Names are not carried in this record, so every fence read here starts with an empty,
            // non-Unicode name.
            Program.g_GeoFence[geoindex].GeoFenceName = "";


            // A fence at exactly 0,0 is treated as unset. It gets no grid row, and its SMS and
            // GPRS flags are cleared. Any other position is added to the grid and marked as set.
            if (tlat1 != 0 || tlong1 != 0)
            {
                // The grid row is added before inSetSMS and inSetGPRS are set to true here, so
                // autoAddGeoFence sees the new object while those flags are not yet set by this
                // method.
                autoAddGeoFence(tabpanAuth, Program.g_GeoFence[geoindex], geoindex);
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;

            }
            else
            {
                // An unset fence still keeps its new object in the slot, with both flags cleared,
                // so a stale fence from an earlier sync cannot stay marked as set.
                Program.g_GeoFence[geoindex].inSetSMS = false;
                Program.g_GeoFence[geoindex].inSetGPRS = false;
            }


            // This must pair with the SuspendLayout above, or the grid stays frozen.
            tabpanAuth.ResumeLayout();

        }
    }
}
