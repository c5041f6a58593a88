/*
 * Copies alarm and report checkbox states from the form into the shared auth objects on Program,
 * and writes the buzzer, photo and GPRS sets to the device as settings writes. Each sendWrite*Auth
 * method first runs its matching do*Auth copy step, so the encoded bytes reflect the current
 * checkboxes. It then encodes the object with Program.AuthTo16Bytes or Program.AuthToOBD32Bytes
 * and hands the bytes to checkAndSendCommand under a fixed number. A sendnow flag decides whether
 * sendCommandInBuffer is also called, so a caller can queue several writes and flush once. Null
 * checkboxes are skipped, and their flags keep whatever value the shared object already held.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DorriLia.SerialPort;

namespace DorriLia
{
	public partial class FrmCommon : System.Windows.Forms.Form
	{
        /// <summary>
        /// Copies each photo checkbox into the matching flag on Program.g_PhotoAuth and sends
        /// nothing. A null checkbox leaves its flag untouched: if _chkPhotoSpeeding was never
        /// created, for example, Speeding_Enable keeps its prior value rather than becoming false.
        /// </summary>
        private void doPhotoAuth()
        {
            // Input 1 gets only an inactive flag here (In1_Inac_Enable below), while the
            // active-state photo flags run from input 2 to input 5.
            if (_chkPhotoSOSAlarm != null) Program.g_PhotoAuth.SOS_Enable = _chkPhotoSOSAlarm.Checked;
            if (_chkPhotoInput2Active != null) Program.g_PhotoAuth.In2_Enable = _chkPhotoInput2Active.Checked;
            if (_chkPhotoInput3Active != null) Program.g_PhotoAuth.In3_Enable = _chkPhotoInput3Active.Checked;
            if (_chkPhotoInput4Active != null) Program.g_PhotoAuth.In4_Enable = _chkPhotoInput4Active.Checked;
            if (_chkPhotoInput5Active != null) Program.g_PhotoAuth.In5_Enable = _chkPhotoInput5Active.Checked;
            if (_chkPhotoInput1Inactive != null) Program.g_PhotoAuth.In1_Inac_Enable = _chkPhotoInput1Inactive.Checked;
            if (_chkPhotoInput2Inactive != null) Program.g_PhotoAuth.In2_Inac_Enable = _chkPhotoInput2Inactive.Checked;
            if (_chkPhotoInput3Inactive != null) Program.g_PhotoAuth.In3_Inac_Enable = _chkPhotoInput3Inactive.Checked;
            if (_chkPhotoInput4Inactive != null) Program.g_PhotoAuth.In4_Inac_Enable = _chkPhotoInput4Inactive.Checked;
            if (_chkPhotoInput5Inactive != null) Program.g_PhotoAuth.In5_Inac_Enable = _chkPhotoInput5Inactive.Checked;
            if (_chkPhotoSpeeding != null) Program.g_PhotoAuth.Speeding_Enable = _chkPhotoSpeeding.Checked;
            if (_chkPhotoExtPowerOn != null) Program.g_PhotoAuth.External_Power_On_Enable = _chkPhotoExtPowerOn.Checked;
            if (_chkPhotoEnterGeoFence != null) Program.g_PhotoAuth.Enter_Geo_Fence_Enable = _chkPhotoEnterGeoFence.Checked;
            if (_chkPhotoExitGeoFence != null) Program.g_PhotoAuth.Exit_Geo_Fence_Enable = _chkPhotoExitGeoFence.Checked;
            if (_chkPhotoTowAlarm != null) Program.g_PhotoAuth.Tow_Alarm_Enable = _chkPhotoTowAlarm.Checked;
            if (_chkPhotoRFID != null) Program.g_PhotoAuth.RFID_Enable = _chkPhotoRFID.Checked;
            if (_chkPhotoGPSAntennaCut != null) Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = _chkPhotoGPSAntennaCut.Checked;

            if (_chkPhotoGSMJamming != null) Program.g_PhotoAuth.GSMJammed = _chkPhotoGSMJamming.Checked;
            if (_chkPhotoGSMNOJamming != null) Program.g_PhotoAuth.GSMNoJamming = _chkPhotoGSMNOJamming.Checked;
            if (_chkPhotoPowerOff != null) Program.g_PhotoAuth.PowerOff = _chkPhotoPowerOff.Checked;

            if (_chkPhotoTimeInterval != null) Program.g_PhotoAuth.Time_Interval_Report_Enable = _chkPhotoTimeInterval.Checked;

            if (_chkPhotoInstall != null) Program.g_PhotoAuth.Install = _chkPhotoInstall.Checked;
            if (_chkPhotoDropOff != null) Program.g_PhotoAuth.DropOff = _chkPhotoDropOff.Checked;
            if (_chkPhotoStill != null) Program.g_PhotoAuth.Still = _chkPhotoStill.Checked;
            if (_chkPhotoMove != null) Program.g_PhotoAuth.Move = _chkPhotoMove.Checked;
            if (_chkPhotoFallDown != null) Program.g_PhotoAuth.FALL_DOWN_Enable = _chkPhotoFallDown.Checked;

            if (_chkPhotoHighTemperature != null) Program.g_PhotoAuth.HighTemperature = _chkPhotoHighTemperature.Checked;
            if (_chkPhotoLowTemperature != null) Program.g_PhotoAuth.LowTemperature = _chkPhotoLowTemperature.Checked;
            if (_chkPhotoHighFuel != null) Program.g_PhotoAuth.HighFuel = _chkPhotoHighFuel.Checked;
            if (_chkPhotoLowFuel != null) Program.g_PhotoAuth.LowFuel = _chkPhotoLowFuel.Checked;
            if (_chkPhotoOilSteal != null) Program.g_PhotoAuth.OilSteal = _chkPhotoOilSteal.Checked;
            if (_chkPhotoArm != null) Program.g_PhotoAuth.Arm = _chkPhotoArm.Checked;
            if (_chkPhotoDisarm != null) Program.g_PhotoAuth.Disarm = _chkPhotoDisarm.Checked;
            if (_chkPhotoSteal != null) Program.g_PhotoAuth.Stealing = _chkPhotoSteal.Checked;
        }

        /// <summary>
        /// Copies buzzer checkboxes into Program.g_BuzzerAuth with the same null-skip rule as
        /// doPhotoAuth. sendWriteBuzzerAuth runs it before encoding, so the flags written to the
        /// device match the form at that moment.
        /// </summary>
        private void doBuzzerAuth()
        {
            if (_chkBuzzerSOSAlarm != null) Program.g_BuzzerAuth.SOS_Enable = _chkBuzzerSOSAlarm.Checked;
            if (_chkBuzzerInput1Inactive != null) Program.g_BuzzerAuth.In1_Inac_Enable = _chkBuzzerInput1Inactive.Checked;
            if (_chkBuzzerLowBattery != null) Program.g_BuzzerAuth.Low_Battery_Enable = _chkBuzzerLowBattery.Checked;
            if (_chkBuzzerSpeeding != null) Program.g_BuzzerAuth.Speeding_Enable = _chkBuzzerSpeeding.Checked;
            if (_chkBuzzerEnterGPSBlind != null) Program.g_BuzzerAuth.No_GPS_Signal_Enable = _chkBuzzerEnterGPSBlind.Checked;
            if (_chkBuzzerExitGPSBlind != null) Program.g_BuzzerAuth.Get_GPS_Signal_Enable = _chkBuzzerExitGPSBlind.Checked;
            if (_chkBuzzerEnterSleep != null) Program.g_BuzzerAuth.Enter_Sleep_Enable = _chkBuzzerEnterSleep.Checked;
            if (_chkBuzzerExitSleep != null) Program.g_BuzzerAuth.Exit_Sleep_Enable = _chkBuzzerExitSleep.Checked;
            // Both geo-fence flags are set true first. The assignments from
            // _chkBuzzerEnterGeoFence and _chkBuzzerExitGeoFence further down overwrite them
            // whenever those checkboxes exist, so true remains only when a checkbox is null.
            // Without these two lines the previous value would be kept in that case instead.
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = true;
            if (_chkBuzzerDistance != null) Program.g_BuzzerAuth.Distance_Interval_Report_Enable = _chkBuzzerDistance.Checked;
            if (_chkBuzzerReboot != null) Program.g_BuzzerAuth.Device_Reboot_Enable = _chkBuzzerReboot.Checked;
            // Runs after the forced true above, so an existing but unchecked checkbox turns the
            // flag back to false.
            if (_chkBuzzerEnterGeoFence != null) Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = _chkBuzzerEnterGeoFence.Checked;
            if (_chkBuzzerExitGeoFence != null) Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = _chkBuzzerExitGeoFence.Checked;
            if (_chkBuzzerTowAlarm != null) Program.g_BuzzerAuth.Tow_Alarm_Enable = _chkBuzzerTowAlarm.Checked;

            if (_chkBuzzerLowExtPower != null) Program.g_BuzzerAuth.Low_External_Power_Enable = _chkBuzzerLowExtPower.Checked;
            if (_chkBuzzerExtPowerOn != null) Program.g_BuzzerAuth.External_Power_On_Enable = _chkBuzzerExtPowerOn.Checked;
            if (_chkBuzzerExtPowerOff != null) Program.g_BuzzerAuth.External_Power_Off_Enable = _chkBuzzerExtPowerOff.Checked;

            // Each Back flag has its own checkbox and is set independently of its base alarm, so
            // one can be on while the other is off.
            if (_chkBuzzerSlowDownAcc != null) Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm = _chkBuzzerSlowDownAcc.Checked;
            if (_chkBuzzerHardAcc != null) Program.g_BuzzerAuth.Hard_Acceleration_Alarm = _chkBuzzerHardAcc.Checked;
            if (_chkBuzzerEngineOverRPM != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM = _chkBuzzerEngineOverRPM.Checked;
            if (_chkBuzzerEngineOverRPMBack != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back = _chkBuzzerEngineOverRPMBack.Checked;
            if (_chkBuzzerParkingNotTurnOff != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm = _chkBuzzerParkingNotTurnOff.Checked;
            if (_chkBuzzerParkingNotTurnOffBack != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back = _chkBuzzerParkingNotTurnOffBack.Checked;
            if (_chkBuzzerFatigueDriving != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm = _chkBuzzerFatigueDriving.Checked;
            if (_chkBuzzerHeartbeat != null) Program.g_BuzzerAuth.Heartbeat_Report_Enable = _chkBuzzerHeartbeat.Checked;
            if (_chkBuzzerHeadingChange != null) Program.g_BuzzerAuth.Heading_Change_Report_Enable = _chkBuzzerHeadingChange.Checked;

            if (_chkBuzzerFatigueDrivingBack != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back = _chkBuzzerFatigueDrivingBack.Checked;
            if (_chkBuzzerCoolantTemperature != null) Program.g_BuzzerAuth.Coolant_Temperature_Alarm = _chkBuzzerCoolantTemperature.Checked;
            if (_chkBuzzerSpeedingBack != null) Program.g_BuzzerAuth.Speeding_Alarm_Back = _chkBuzzerSpeedingBack.Checked;
            if (_chkBuzzerMaintenanceReminder != null) Program.g_BuzzerAuth.Maintenance_Reminder = _chkBuzzerMaintenanceReminder.Checked;

            if (_chkBuzzerGSMJamming != null) Program.g_BuzzerAuth.GSMJammed = _chkBuzzerGSMJamming.Checked;
            if (_chkBuzzerGSMNOJamming != null) Program.g_BuzzerAuth.GSMNoJamming = _chkBuzzerGSMNOJamming.Checked;
            if (_chkBuzzerPowerOff != null) Program.g_BuzzerAuth.PowerOff = _chkBuzzerPowerOff.Checked;

            if (_chkBuzzerTimeInterval != null) Program.g_BuzzerAuth.Time_Interval_Report_Enable = _chkBuzzerTimeInterval.Checked;

            if (_chkBuzzerInstall != null) Program.g_BuzzerAuth.Install = _chkBuzzerInstall.Checked;
            if (_chkBuzzerDropOff != null) Program.g_BuzzerAuth.DropOff = _chkBuzzerDropOff.Checked;
            if (_chkBuzzerStill != null) Program.g_BuzzerAuth.Still = _chkBuzzerStill.Checked;
            if (_chkBuzzerMove != null) Program.g_BuzzerAuth.Move = _chkBuzzerMove.Checked;
            if (_chkBuzzerFallDown != null) Program.g_BuzzerAuth.FALL_DOWN_Enable = _chkBuzzerFallDown.Checked;

            if (_chkBuzzerFaultAlarm != null) Program.g_BuzzerAuth.Fault_Alarm = _chkBuzzerFaultAlarm.Checked;
            if (_chkBuzzerDiagnostic != null) Program.g_BuzzerAuth.Diagnostic_Alarm = _chkBuzzerDiagnostic.Checked;
            if (_chkBuzzerReadyState != null) Program.g_BuzzerAuth.Ready_State_Alarm = _chkBuzzerReadyState.Checked;
            if (_chkBuzzerLowFuel != null) Program.g_BuzzerAuth.Low_Fuel_Alarm = _chkBuzzerLowFuel.Checked;
            if (_chkBuzzerIgnitionOn != null) Program.g_BuzzerAuth.Ignition_On = _chkBuzzerIgnitionOn.Checked;
            if (_chkBuzzerIgnitionOff != null) Program.g_BuzzerAuth.Ignition_Off = _chkBuzzerIgnitionOff.Checked;
            if (_chkBuzzerStarting != null) Program.g_BuzzerAuth.Starting = _chkBuzzerStarting.Checked;
            if (_chkBuzzerStop != null) Program.g_BuzzerAuth.Parking = _chkBuzzerStop.Checked;

            if (_chkBuzzerArm != null) Program.g_BuzzerAuth.Arm = _chkBuzzerArm.Checked;
            if (_chkBuzzerDisarm != null) Program.g_BuzzerAuth.Disarm = _chkBuzzerDisarm.Checked;
            if (_chkBuzzerSteal != null) Program.g_BuzzerAuth.Stealing = _chkBuzzerSteal.Checked;

        }

        /// <summary>
        /// Copies buzzer checkboxes, encodes g_BuzzerAuth into its 32-byte form and hands it to
        /// checkAndSendCommand as a write under 4272u. With sendnow false no flush is triggered
        /// here. btnWriteGPRSAuth_Click relies on this and leaves the flush to the following
        /// sendWriteGPRSAuth(true).
        /// </summary>
        private void sendWriteBuzzerAuth(bool sendnow)
        {
            // Must run before encoding; otherwise the bytes would carry the flags from the last
            // copy, not the current checkboxes.
            doBuzzerAuth();

            //	Buzzer Authority
            byte[] barray = Program.AuthToOBD32Bytes(Program.g_BuzzerAuth);      // BUZZER 32 bytes
            // The byte count comes from the array itself, cast to ushort, so it follows whatever
            // length AuthToOBD32Bytes returns.
            checkAndSendCommand(4272u, barray, (ushort)barray.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Flushes only when asked and only when the COM object exists. If g_ClsDorriLiaCOM is
            // null, the command has still been passed to checkAndSendCommand but no flush is
            // started from here.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Same pattern as sendWriteBuzzerAuth, applied to the photo set: copy the checkboxes,
        /// encode, hand off under 1872u, then optionally flush.
        /// </summary>
        private void sendWritePhotoAuth(bool sendnow)
        {
            doPhotoAuth();

            // Photo uses only the 16-byte encoding; unlike the buzzer and GPRS sets, no 32-byte
            // form is built.
            byte[] barray = Program.AuthTo16Bytes(Program.g_PhotoAuth);    // PHOTO 16 bytes
            checkAndSendCommand(1872u, barray, (ushort)barray.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        
        /// <summary>
        /// Writes the GPRS set as two 16-byte pieces: the 16-byte encoding under 816u, then the
        /// upper half of the 32-byte encoding under 4128u. Both reach checkAndSendCommand in that
        /// order before the single optional flush.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            // Runs before either encoding, so both pieces are built from the same state of
            // g_GPRSAuth.
            doGPRSAuth();

            byte[] barray = Program.AuthTo16Bytes(Program.g_GPRSAuth);    // GPRS 16 bytes
            // The first piece is sent whole; its length is taken from the array as in the other
            // writes.
            checkAndSendCommand(816u, barray, (ushort)barray.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //	GPRS Authority
            byte[] barray2 = Program.AuthToOBD32Bytes(Program.g_GPRSAuth);      // GPRS 32 bytes
            // A new array is allocated rather than overwriting the one already passed to
            // checkAndSendCommand, so that first array's contents stay as they were handed over.
            barray = new byte[16];
            // Copies bytes 16 through 31 of the 32-byte encoding: barray2[16] lands in barray[0]
            // and barray2[31] in barray[15], and bytes 0 to 15 of barray2 are not sent.
            // AuthToOBD32Bytes must return at least 32 bytes, or Array.Copy throws
            // ArgumentException.
            Array.Copy(barray2, 16, barray, 0, 16);
            // Sent with a byte count of 16, the size of the buffer built just above.
            checkAndSendCommand(4128u, barray, (ushort)barray.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Called once, after both GPRS pieces and, from the click handler, the earlier buzzer
            // write have all been handed to checkAndSendCommand.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Writes buzzer and GPRS auth together from one button.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, System.EventArgs e)
        {
            // While _readingdata is set, the click is dropped rather than deferred, so no write
            // starts during a read.
            if (!_readingdata)
            {
                // Buzzer goes first with sendnow false, so the only flush comes at the end of the
                // GPRS write.
                sendWriteBuzzerAuth(false);
                sendWriteGPRSAuth(true);

            }
        }

        /// <summary>
        /// Copies the three authorised phone numbers and, for each recipient index 0 to 2, the
        /// per-recipient checkbox arrays into Program.g_SMSAuth[i]. Two flags go to
        /// Program.g_CallAuth[i] instead. Nothing is sent from here.
        /// </summary>
        private void doSMSAuth()
        {
            // The text boxes are read without null checks, unlike the checkboxes, and their text
            // is stored as typed with no validation here.
            Program.g_SMSAuth[0].Phone_Number = txtAuthPhone1.Text;
            Program.g_SMSAuth[1].Phone_Number = txtAuthPhone2.Text;
            Program.g_SMSAuth[2].Phone_Number = txtAuthPhone3.Text;
            // The bound of 3 matches the three phone slots. Each checkbox array, g_SMSAuth and
            // g_CallAuth must hold at least three elements, or the indexing throws.
            for (int i = 0; i < 3; i++)
            {
                // Only the element is null-checked, not the array. A null slot skips that
                // recipient's flag, but a null array throws NullReferenceException.
                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                if (_chkInput2Active[i] != null) Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
                if (_chkInput3Active[i] != null) Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
                if (_chkInput4Active[i] != null) Program.g_SMSAuth[i].In4_Enable = _chkInput4Active[i].Checked;
                if (_chkInput5Active[i] != null) Program.g_SMSAuth[i].In5_Enable = _chkInput5Active[i].Checked;
                if (_chkInput1Inactive[i] != null) Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
                if (_chkInput2Inactive[i] != null) Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
                if (_chkInput3Inactive[i] != null) Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
                if (_chkInput4Inactive[i] != null) Program.g_SMSAuth[i].In4_Inac_Enable = _chkInput4Inactive[i].Checked;
                if (_chkInput5Inactive[i] != null) Program.g_SMSAuth[i].In5_Inac_Enable = _chkInput5Inactive[i].Checked;
                if (_chkLowBattery[i] != null) Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowBattery[i].Checked;
                if (_chkLowExtPower[i] != null) Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
                if (_chkSpeeding[i] != null) Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;
                if (_chkEnterGeoFence[i] != null) Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
                if (_chkExitGeoFence[i] != null) Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
                if (_chkExtPowerOn[i] != null) Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
                if (_chkExtPowerOff[i] != null) Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;

                if (_chkDistance[i] != null) Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
                if (_chkEnterGPSBlind[i] != null) Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
                if (_chkExitGPSBlind[i] != null) Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
                if (_chkEnterSleep[i] != null) Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
                if (_chkExitSleep[i] != null) Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
                if (_chkGPSAntennaCut[i] != null) Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
                if (_chkCurrentLocation[i] != null) Program.g_SMSAuth[i].Current_Location_Report_Enable = _chkCurrentLocation[i].Checked;
                if (_chkReboot[i] != null) Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;

                if (_chkSOSAlarm[i] != null) Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;

                if (_chkGSMJamming[i] != null) Program.g_SMSAuth[i].GSMJammed = _chkGSMJamming[i].Checked;
                if (_chkGSMNOJamming[i] != null) Program.g_SMSAuth[i].GSMNoJamming = _chkGSMNOJamming[i].Checked;
                if (_chkPowerOff[i] != null) Program.g_SMSAuth[i].PowerOff = _chkPowerOff[i].Checked;

                if (_chkInstall[i] != null) Program.g_SMSAuth[i].Install = _chkInstall[i].Checked;
                if (_chkDropOff[i] != null) Program.g_SMSAuth[i].DropOff = _chkDropOff[i].Checked;
                if (_chkStill[i] != null) Program.g_SMSAuth[i].Still = _chkStill[i].Checked;
                if (_chkMove[i] != null) Program.g_SMSAuth[i].Move = _chkMove[i].Checked;
                if (_chkFallDown[i] != null) Program.g_SMSAuth[i].FALL_DOWN_Enable = _chkFallDown[i].Checked;

                if (_chkAutoListen_In[i] != null) Program.g_SMSAuth[i].Listen_in_Enable = _chkAutoListen_In[i].Checked;
                if (_chkRFID[i] != null) Program.g_SMSAuth[i].RFID_Enable = _chkRFID[i].Checked;
                
                if (_chkTimeInterval[i] != null) Program.g_SMSAuth[i].Time_Interval_Report_Enable = _chkTimeInterval[i].Checked;
            
                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                
                // These two flags are written into g_CallAuth[i], not g_SMSAuth[i], so this loop
                // also updates the call auth set for the same recipient index.
                if (_chkTotalDrive10H[i] != null) Program.g_CallAuth[i].TotalDrive10H = _chkTotalDrive10H[i].Checked;
                if (_chkSpeeding30S[i] != null) Program.g_CallAuth[i].SpeedingOver30S = _chkSpeeding30S[i].Checked;

                if (_chkHighTemperature[i] != null) Program.g_SMSAuth[i].HighTemperature = _chkHighTemperature[i].Checked;
                if (_chkLowTemperature[i] != null) Program.g_SMSAuth[i].LowTemperature = _chkLowTemperature[i].Checked;
                if (_chkHighFuel[i] != null) Program.g_SMSAuth[i].HighFuel = _chkHighFuel[i].Checked;
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].LowFuel = _chkLowFuel[i].Checked;
                if (_chkOilSteal[i] != null) Program.g_SMSAuth[i].OilSteal = _chkOilSteal[i].Checked;
                if (_chkArm[i] != null) Program.g_SMSAuth[i].Arm = _chkArm[i].Checked;
                if (_chkDisarm[i] != null) Program.g_SMSAuth[i].Disarm = _chkDisarm[i].Checked;
                if (_chkSteal[i] != null) Program.g_SMSAuth[i].Stealing = _chkSteal[i].Checked;

                // For the call-on-input flags, the SOS checkbox feeds In1_Call_Enable and the
                // press-input checkboxes feed In2 to In5 call flags, per recipient.
                if (_chkCallWhenSOS[i] != null) Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
                if (_chkPressInput2ToCall[i] != null) Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                if (_chkPressInput3ToCall[i] != null) Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
                if (_chkPressInput4ToCall[i] != null) Program.g_SMSAuth[i].In4_Call_Enable = _chkPressInput4ToCall[i].Checked;
                if (_chkPressInput5ToCall[i] != null) Program.g_SMSAuth[i].In5_Call_Enable = _chkPressInput5ToCall[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                if (_chkAutoAnswerCall[i] != null) Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                if (_chkCallForLocation[i] != null) Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;

                if (_chkSlowDownAcc[i] != null) Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAcc[i].Checked;
                if (_chkHardAcc[i] != null) Program.g_SMSAuth[i].Hard_Acceleration_Alarm = _chkHardAcc[i].Checked;
                if (_chkEngineOverRPM[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPM[i].Checked;
                if (_chkEngineOverRPMBack[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBack[i].Checked;
                if (_chkParkingNotTurnOff[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOff[i].Checked;
                if (_chkParkingNotTurnOffBack[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBack[i].Checked;
                if (_chkFatigueDriving[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm = _chkFatigueDriving[i].Checked;
                if (_chkFatigueDrivingBack[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBack[i].Checked;
                if (_chkCoolantTemperature[i] != null) Program.g_SMSAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperature[i].Checked;
                if (_chkSpeedingBack[i] != null) Program.g_SMSAuth[i].Speeding_Alarm_Back = _chkSpeedingBack[i].Checked;
                if (_chkMaintenanceReminder[i] != null) Program.g_SMSAuth[i].Maintenance_Reminder = _chkMaintenanceReminder[i].Checked;

                if (_chkFaultAlarm[i] != null) Program.g_SMSAuth[i].Fault_Alarm = _chkFaultAlarm[i].Checked;
                if (_chkDiagnostic[i] != null) Program.g_SMSAuth[i].Diagnostic_Alarm = _chkDiagnostic[i].Checked;
                if (_chkReadyState[i] != null) Program.g_SMSAuth[i].Ready_State_Alarm = _chkReadyState[i].Checked;
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].Low_Fuel_Alarm = _chkLowFuel[i].Checked;
                if (_chkIgnitionOn[i] != null) Program.g_SMSAuth[i].Ignition_On = _chkIgnitionOn[i].Checked;
                if (_chkIgnitionOff[i] != null) Program.g_SMSAuth[i].Ignition_Off = _chkIgnitionOff[i].Checked;
                if (_chkStarting[i] != null) Program.g_SMSAuth[i].Starting = _chkStarting[i].Checked;
                if (_chkStop[i] != null) Program.g_SMSAuth[i].Parking = _chkStop[i].Checked;
                if (_chkHeartbeat[i] != null) Program.g_SMSAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                // This is the end of the per-recipient body. A new per-recipient checkbox array
                // belongs inside this loop, with the same element null check, so all three
                // recipients pick it up.
                if (_chkHeadingChange[i] != null) Program.g_SMSAuth[i].Heading_Change_Report_Enable = _chkHeadingChange[i].Checked;
            }
        }
    }
}
