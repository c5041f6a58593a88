/*
 * Turns the GPRS, buzzer and SMS settings on the form's tabs into device write commands. Each send
 * method reads the controls, encodes every value as a byte payload and queues it through
 * checkAndSendCommand under a numeric address. Queued commands go out only when a caller passes
 * sendnow as true, which calls sendCommandInBuffer once at the end. The do…Auth methods copy
 * checkbox states into the shared authorisation objects on Program, and the send methods serialise
 * those objects afterwards, so each do…Auth call must come before its serialisation. The button
 * handlers do nothing while _readingdata is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using DorriLia.SerialPort;
using System.Net.Sockets;
using DorriLia;
using Facebook;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        #region GPRS/SMS Auth Set/Write Logic

        /// <summary>
        /// Queues the basic connection settings: link mode, report intervals, APN credentials, two
        /// server addresses with ports, and one 4-byte value at 0x2A9. The value at 0x2A9 is 0 when
        /// the primary address passes Program.isLORLAVOServer, and otherwise the timezone box.
        /// Nothing is flushed unless sendnow is true, so a caller can queue more commands and flush
        /// them together. Convert calls on the combo and numeric boxes throw on bad input before
        /// anything after them is queued.
        /// </summary>
        private void sendWriteGPRSSettings(bool sendnow)
        {//build buffer for all commands below. 400ms overhead if there are many small command call to OBD
            byte[] buff;

            // build command and parameter bytes
            byte radio; //closed,tcp,udp
            // Maps the radio buttons to a one-byte mode: close gives 0, TCP gives 1, UDP gives 2.
            // Any other state falls back to 0.
            if (this.radClose.Checked) radio = 0;
            else if (this.radTCP.Checked) radio = 1;
            else if (this.radUDP.Checked) radio = 2;
            else radio = 0;
            checkAndSendCommand(0x00, new byte[] { radio }, 1, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // packet data report interval by time
            if (cmbGPRSReportTimes.SelectedIndex == 0)
            {
                // The first combo entry always means 0, whatever its text. Other entries are
                // parsed as numbers, so a typed value such as "30" becomes the two bytes 0x1E 0x00
                // in the platform's byte order (little-endian on x86/x64). Non-numeric text, or a
                // value above 65535, makes Convert.ToUInt16 throw.
                buff = System.BitConverter.GetBytes((UInt16)0);
            }
            else if (cmbGPRSReportTimes.Text.Length > 0)
                buff = System.BitConverter.GetBytes(Convert.ToUInt16(cmbGPRSReportTimes.Text));
            else buff = System.BitConverter.GetBytes((UInt16)0);
            
            checkAndSendCommand(0x01,buff,(ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Location reporting frequency
            buff = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            // The interval goes out as an unsigned 16-bit value. Convert.ToUInt16 rounds a decimal
            // to the nearest integer and throws outside 0 to 65535.
            checkAndSendCommand(0x03, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Access Point Name
            buff = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
            // The text is ASCII-encoded, so any non-ASCII character becomes '?'. The length passed
            // is a fixed 32 whatever the encoded byte count. The username and password fields
            // below follow the same pattern.
            checkAndSendCommand(0x07, buff, 32, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Access Point Name User
            buff = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
            checkAndSendCommand(0x27, buff, 32, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Access Point Name Password
            buff = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
            checkAndSendCommand(0x47, buff, 32, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Server IP/Domain First
            buff = System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand(0x87, buff, 32, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            buff = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
            // The port is sent as ASCII digit text rather than a binary number, with a fixed
            // length of 5. Five characters cover every port up to 65535.
            checkAndSendCommand(0xA7, buff, 5, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Server IP/Domain Second
            buff = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
            // The second server entry follows the same layout as the first: 32 bytes of address
            // text, then 5 bytes of port text at the next address.
            checkAndSendCommand(0xAC, buff, 32, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            buff = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
            checkAndSendCommand(0xCC, buff, 5, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //server user key. if Primary ip is server ip, set user key to zero
            if (Program.isLORLAVOServer(this.txtIPDomain1.Text))
            {
                // Writes 4 zero bytes, since BitConverter.GetBytes(int) yields 4 bytes.
                buff = System.BitConverter.GetBytes(0);
                checkAndSendCommand(0x2A9, buff, 4, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else
            {//if user uses LORLAVO server timezone is zero automatically.
                // Convert.ToInt32 on a decimal rounds halves to even, so 2.5 becomes 2. The result
                // is written as 4 bytes at the same address 0x2A9 used in the other branch.
                buff = System.BitConverter.GetBytes(Convert.ToInt32(this.numGPRSTimezone.Value));
                checkAndSendCommand(0x2A9, buff, 4, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            }

            // Flushes everything queued so far in one go. The call is skipped when no device
            // connection object exists.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }


        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            // Ignores the click while a read from the device is in progress.
            if (!_readingdata)
            {
                sendWriteGPRSSettings(true);
            }
        }

        /// <summary>
        /// Copies each GPRS alarm checkbox into the shared Program.g_GPRSAuth object. Nothing is
        /// sent here; sendWriteGPRSAuth calls this first and then serialises the object.
        /// </summary>
        private void doGPRSAuth()
        {
            Program.g_GPRSAuth.SOS_Enable = this.chkGPRSSOSAlarm.Checked;
            Program.g_GPRSAuth.Low_Battery_Enable = this.chkGPRSPowerLowAlarm.Checked;
            Program.g_GPRSAuth.Speeding_Enable = this.chkGPRSSpeedingAlarm.Checked;
            Program.g_GPRSAuth.No_GPS_Signal_Enable = this.chkGPRSEnterBlindAlarm.Checked;
            Program.g_GPRSAuth.Get_GPS_Signal_Enable = this.chkGPRSExitBlindAlarm.Checked;
            Program.g_GPRSAuth.Enter_Sleep_Enable = this.chkGPRSEnterSleepAlarm.Checked;
            Program.g_GPRSAuth.Exit_Sleep_Enable = this.chkGPRSExitSleepAlarm.Checked;
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;

            // Later assignments overwrite earlier ones, so the geo-fence enter and exit flags end
            // up matching their checkboxes.
            Program.g_GPRSAuth.Distance_Interval_Report_Enable = this.chkGPRSDistanceReport.Checked;
            Program.g_GPRSAuth.Device_Reboot_Enable = this.chkGPRSRebootReport.Checked;
            Program.g_GPRSAuth.Heartbeat_Report_Enable = this.chkGPRSHeartbeat.Checked;
            Program.g_GPRSAuth.Heading_Change_Report_Enable = this.chkGPRSHeadingChange.Checked;
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = this.chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = this.chkGPRSExitGeoFence.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = this.chkGPRSTowAlarm.Checked;
            Program.g_GPRSAuth.Low_External_Power_Enable = this.chkGPRSLowExtPower.Checked;
            Program.g_GPRSAuth.External_Power_On_Enable = this.chkGPRSExtPowerOn.Checked;
            Program.g_GPRSAuth.External_Power_Off_Enable = this.chkGPRSExtPowerOff.Checked;
            // From here the sources are the underscore-prefixed checkbox fields rather than
            // designer controls. They must be created before this runs, or the access throws.
            Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm = _chkGPRSSlowDownAcc.Checked;
            Program.g_GPRSAuth.Hard_Acceleration_Alarm = _chkGPRSHardAcc.Checked;
            Program.g_GPRSAuth.Engine_Over_Max_RPM = _chkGPRSEngineOverRPM.Checked;
            Program.g_GPRSAuth.Engine_Over_Max_RPM_Back = _chkGPRSEngineOverRPMBack.Checked;
            Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm = _chkGPRSParkingNotTurnOff.Checked;
            Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back = _chkGPRSParkingNotTurnOffBack.Checked;
            Program.g_GPRSAuth.Fatigue_Driving_Alarm = _chkGPRSFatigueDriving.Checked;
            Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back = _chkGPRSFatigueDrivingBack.Checked;
            Program.g_GPRSAuth.Coolant_Temperature_Alarm = _chkGPRSCoolantTemperature.Checked;
            Program.g_GPRSAuth.Speeding_Alarm_Back = _chkGPRSSpeedingBack.Checked;
            Program.g_GPRSAuth.Maintenance_Reminder = _chkGPRSMaintenanceReminder.Checked;
            Program.g_GPRSAuth.Fault_Alarm = _chkGPRSFaultAlarm.Checked;
            Program.g_GPRSAuth.Diagnostic_Alarm = _chkGPRSDiagnostic.Checked;
            Program.g_GPRSAuth.Ready_State_Alarm = _chkGPRSReadyState.Checked;
            Program.g_GPRSAuth.Low_Fuel_Alarm = _chkGPRSLowFuel.Checked;
            Program.g_GPRSAuth.Ignition_On = _chkGPRSIgnitionOn.Checked;
            Program.g_GPRSAuth.Ignition_Off = _chkGPRSIgnitionOff.Checked;
            Program.g_GPRSAuth.Starting = _chkGPRSStarting.Checked;
            Program.g_GPRSAuth.Parking = _chkGPRSStop.Checked;
        }

        /// <summary>
        /// Same copy as doGPRSAuth, but from the buzzer checkboxes into Program.g_BuzzerAuth, with
        /// the same overwrite of the geo-fence flags.
        /// </summary>
        private void doBuzzerAuth()
        {
            Program.g_BuzzerAuth.SOS_Enable = this.chkBuzzerSOSAlarm.Checked;
            Program.g_BuzzerAuth.Low_Battery_Enable = this.chkBuzzerPowerLowAlarm.Checked;
            Program.g_BuzzerAuth.Speeding_Enable = this.chkBuzzerSpeedingAlarm.Checked;
            Program.g_BuzzerAuth.No_GPS_Signal_Enable = this.chkBuzzerEnterBlindAlarm.Checked;
            Program.g_BuzzerAuth.Get_GPS_Signal_Enable = this.chkBuzzerExitBlindAlarm.Checked;
            Program.g_BuzzerAuth.Enter_Sleep_Enable = this.chkBuzzerEnterSleepAlarm.Checked;
            Program.g_BuzzerAuth.Exit_Sleep_Enable = this.chkBuzzerExitSleepAlarm.Checked;
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = true;

            Program.g_BuzzerAuth.Distance_Interval_Report_Enable = this.chkBuzzerDistanceReport.Checked;
            Program.g_BuzzerAuth.Device_Reboot_Enable = this.chkBuzzerRebootReport.Checked;
            Program.g_BuzzerAuth.Heartbeat_Report_Enable = this.chkBuzzerHeartbeat.Checked;
            Program.g_BuzzerAuth.Heading_Change_Report_Enable = this.chkBuzzerHeadingChange.Checked;
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = this.chkBuzzerEnterGeoFence.Checked;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = this.chkBuzzerExitGeoFence.Checked;
            Program.g_BuzzerAuth.Tow_Alarm_Enable = this.chkBuzzerTowAlarm.Checked;
            Program.g_BuzzerAuth.Low_External_Power_Enable = this.chkBuzzerLowExtPower.Checked;
            Program.g_BuzzerAuth.External_Power_On_Enable = this.chkBuzzerExtPowerOn.Checked;
            Program.g_BuzzerAuth.External_Power_Off_Enable = this.chkBuzzerExtPowerOff.Checked;
            Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm = _chkBuzzerSlowDownAcc.Checked;
            Program.g_BuzzerAuth.Hard_Acceleration_Alarm = _chkBuzzerHardAcc.Checked;
            Program.g_BuzzerAuth.Engine_Over_Max_RPM = _chkBuzzerEngineOverRPM.Checked;
            Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back = _chkBuzzerEngineOverRPMBack.Checked;
            Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm = _chkBuzzerParkingNotTurnOff.Checked;
            Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back = _chkBuzzerParkingNotTurnOffBack.Checked;
            Program.g_BuzzerAuth.Fatigue_Driving_Alarm = _chkBuzzerFatigueDriving.Checked;
            Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back = _chkBuzzerFatigueDrivingBack.Checked;
            Program.g_BuzzerAuth.Coolant_Temperature_Alarm = _chkBuzzerCoolantTemperature.Checked;
            Program.g_BuzzerAuth.Speeding_Alarm_Back = _chkBuzzerSpeedingAlarmBack.Checked;
            Program.g_BuzzerAuth.Maintenance_Reminder = _chkBuzzerMaintenanceReminder.Checked;
            Program.g_BuzzerAuth.Fault_Alarm = _chkBuzzerFaultAlarm.Checked;
            Program.g_BuzzerAuth.Diagnostic_Alarm = _chkBuzzerDiagnostic.Checked;
            Program.g_BuzzerAuth.Ready_State_Alarm = _chkBuzzerReadyState.Checked;
            Program.g_BuzzerAuth.Low_Fuel_Alarm = _chkBuzzerLowFuel.Checked;
            Program.g_BuzzerAuth.Ignition_On = _chkBuzzerIgnitionOn.Checked;
            Program.g_BuzzerAuth.Ignition_Off = _chkBuzzerIgnitionOff.Checked;
            Program.g_BuzzerAuth.Starting = _chkBuzzerStarting.Checked;
            Program.g_BuzzerAuth.Parking = _chkBuzzerStop.Checked;
        }
        /// <summary>
        /// Serialises the buzzer flags with AuthToOBD32Bytes and queues them at 0x10B0.
        /// doBuzzerAuth runs first so the serialised object matches the form.
        /// </summary>
        private void sendWriteBuzzerAuth(bool sendnow)
        {
            doBuzzerAuth();
            byte[] buff = Program.AuthToOBD32Bytes(Program.g_BuzzerAuth);
            checkAndSendCommand(0x10B0, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Queues the GPRS alarm flags, four thresholds and the geo-fence zones, then asks for all
        /// geo-fence settings to be read back. It then writes 16 bytes of the 32-byte flag layout
        /// at 0x1020. Because g_GPRSAuth is refreshed by doGPRSAuth at the start, both
        /// serialisations see the same flags.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            doGPRSAuth();
            // The GPRS flags go out here in their 16-byte form at 0x0330. The 32-byte form is used
            // separately near the end of this method.
            byte[] buff = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            checkAndSendCommand(0x0330, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //speed alarm threshold
            numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value;
            buff = System.BitConverter.GetBytes(Convert.ToUInt16(this.numGPRSMaxSpeed.Value));
            checkAndSendCommand(0x292, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //distance interval alarm interval
            numSMSDistanceInterval.Value = numGPRSDistance.Value;
            // The distance is sent as a 4-byte unsigned value, unlike the 2-byte speed, heartbeat
            // and heading values.
            buff = System.BitConverter.GetBytes(Convert.ToUInt32(this.numGPRSDistance.Value));
            checkAndSendCommand(0x28C, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //heartbeat interval
            buff = System.BitConverter.GetBytes(Convert.ToUInt16(this.numGPRSHeartbeatInterval.Value));
            checkAndSendCommand(0x296, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //heading change interval
            buff = System.BitConverter.GetBytes(Convert.ToUInt16(this.numGPRSHeadingChange.Value));
            checkAndSendCommand(0x290, buff, (ushort)buff.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);


            // Searches the whole tab recursively, so every panel named panGeoContainer is found,
            // however deeply it is nested. Each one describes one zone.
            Control[] ctrs = this.tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < ctrs.Length; i++)
            {//to find any matches give the radius to inspect
                Panel p = ctrs[i] as Panel;

                // Each panel must contain controls with all six names. Otherwise the [0] accesses
                // below throw IndexOutOfRangeException.
                Control[] f1 = p.Controls.Find("numRadius", true);
                Control[] f2 = p.Controls.Find("lblIndex", true);
                Control[] f3 = p.Controls.Find("txtLatitude", true);
                Control[] f4 = p.Controls.Find("txtLongitude", true);
                Control[] f5 = p.Controls.Find("chkEnter", true);
                Control[] f6 = p.Controls.Find("chkExit", true);


                // The label shows a 1-based zone number, so "3" selects Program.g_GeoFence[2]. A
                // number outside the array's range throws.
                int index = Convert.ToInt32(f2[0].Text) - 1;
                UInt32 radius = Convert.ToUInt32((f1[0] as NumericUpDown).Value);
                // The text is parsed with the current culture, so the decimal separator must match
                // the user's locale. A zone whose box is empty or non-numeric is skipped and keeps
                // its stored values.
                double lat, lon;
                if (!double.TryParse((f3[0] as TextBox).Text, out lat) || !double.TryParse((f4[0] as TextBox).Text, out lon))
                    continue;
                // Nothing is written to the shared zone until both coordinates have parsed, so a
                // zone that is skipped keeps all of its stored fields.
                bool inalarm = (f5[0] as CheckBox).Checked;
                bool outalarm = (f6[0] as CheckBox).Checked;

                Program.g_GeoFence[index].Radius = radius;
                Program.g_GeoFence[index].Latitude = lat;
                Program.g_GeoFence[index].Longitude = lon;
                Program.g_GeoFence[index].InAlarm = inalarm;
                Program.g_GeoFence[index].OutAlarm = outalarm;

                // Each parsed zone is queued right after its shared entry is updated, in the order
                // the panels were found.
                checkAndSendGeofence(Program.g_GeoFence[index], index);
            }
            // Queues a read of all geo-fence settings with an empty payload and a length of 128.
            // It follows the zone writes, so it is queued after them.
            checkAndSendCommand(0x0100, new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

            //write phone authorities after geo authorities

            byte[] all128 = Program.AuthToOBD32Bytes(Program.g_GPRSAuth);
            byte[] all16 = new byte[16];
            // Takes bytes 16 to 31 (0x10 to 0x1F) of the 32-byte serialisation. Array.Copy throws
            // if AuthToOBD32Bytes returns fewer than 32 bytes.
            Array.Copy(all128, 0x10, all16, 0, 16);
            checkAndSendCommand(0x1020, all16, (ushort)all16.Length, EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            // Flushes the buzzer commands queued by the click handler together with all the GPRS
            // commands.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Queues the buzzer flags without flushing, then the GPRS flags with sendnow true, so both
        /// sets go out in a single flush.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteBuzzerAuth(false);
                sendWriteGPRSAuth(true);
            }
        }

        /// <summary>
        /// Copies three rows of SMS phone settings into Program.g_SMSAuth[0..2]. Every control
        /// array used here and g_SMSAuth must have at least three entries. Nothing is queued or
        /// sent by this method.
        /// </summary>
        private void doSMSAuth()
        {
            for (int i = 0; i < 3; i++)
            {
                // The phone number is stored as typed, with no check of its format or length.
                Program.g_SMSAuth[i].Phone_Number = this._txtAuthPhone[i].Text;
                Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = this._chkAutoAnswerCall[i].Checked;
                Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = this._chkCallForLocation[i].Checked;
                Program.g_SMSAuth[i].In1_Call_Enable = this._chkCallWhenSOS[i].Checked;
                Program.g_SMSAuth[i].Distance_Interval_Report_Enable = this._chkDistance[i].Checked;
                Program.g_SMSAuth[i].No_GPS_Signal_Enable = this._chkEnterGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Enter_Sleep_Enable = this._chkEnterSleep[i].Checked;
                Program.g_SMSAuth[i].Get_GPS_Signal_Enable = this._chkExitGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Exit_Sleep_Enable = this._chkExitSleep[i].Checked;
                Program.g_SMSAuth[i].Low_Battery_Enable = this._chkLowPower[i].Checked;
                Program.g_SMSAuth[i].Device_Reboot_Enable = this._chkReboot[i].Checked;
                Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = this._chkRejectIncomingCall[i].Checked;
                Program.g_SMSAuth[i].SOS_Enable = this._chkSOSAlarm[i].Checked;
                Program.g_SMSAuth[i].Speeding_Enable = this._chkSpeeding[i].Checked;
                Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = this._chkEnterGeoFence[i].Checked;
                Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = this._chkExitGeoFence[i].Checked;
                Program.g_SMSAuth[i].Tow_Alarm_Enable = this._chkTowAlarm[i].Checked;
                Program.g_SMSAuth[i].Low_External_Power_Enable = this._chkLowExtPower[i].Checked;
                Program.g_SMSAuth[i].External_Power_On_Enable = this._chkExtPowerOn[i].Checked;
                Program.g_SMSAuth[i].External_Power_Off_Enable = this._chkExtPowerOff[i].Checked;
                // As in the GPRS and buzzer copies, these later flags come from the
                // underscore-prefixed control arrays, indexed by the same row number.
                Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAcc[i].Checked;
                Program.g_SMSAuth[i].Hard_Acceleration_Alarm = _chkHardAcc[i].Checked;
                Program.g_SMSAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPM[i].Checked;
                Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBack[i].Checked;
                Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOff[i].Checked;
                Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBack[i].Checked;
                Program.g_SMSAuth[i].Fatigue_Driving_Alarm = _chkFatigueDriving[i].Checked;
                Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBack[i].Checked;
                Program.g_SMSAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperature[i].Checked;
                Program.g_SMSAuth[i].Speeding_Alarm_Back = _chkSpeedingBack[i].Checked;
                Program.g_SMSAuth[i].Maintenance_Reminder = _chkMaintenanceReminder[i].Checked;
                Program.g_SMSAuth[i].Fault_Alarm = _chkFaultAlarm[i].Checked;
                Program.g_SMSAuth[i].Diagnostic_Alarm = _chkDiagnostic[i].Checked;
                Program.g_SMSAuth[i].Ready_State_Alarm = _chkReadyState[i].Checked;
                Program.g_SMSAuth[i].Low_Fuel_Alarm = _chkLowFuel[i].Checked;
                Program.g_SMSAuth[i].Ignition_On = _chkIgnitionOn[i].Checked;
                Program.g_SMSAuth[i].Ignition_Off = _chkIgnitionOff[i].Checked;
                Program.g_SMSAuth[i].Starting = _chkStarting[i].Checked;
                Program.g_SMSAuth[i].Parking = _chkStop[i].Checked;
            }
        }

        #endregion GPRS/SMS Auth Set/Write Logic
    }
}
