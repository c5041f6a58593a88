/*
 * Copies the authorization tab's checkbox states into program-wide call settings and into
 * per-event configuration records. doCallAuth walks the three call groups and writes each present
 * checkbox's Checked value into the matching flag of Program.g_CallAuth[i], so flags without a
 * checkbox keep whatever they held. getEventCFGFormControl packs one event row's SMS and call
 * checkboxes into three-bit group masks. It also copies the header text and the GPRS, photo and
 * buzzer flags, and returns a new EVENTCFG. It finds that row in tabpanAuth from the first control
 * it is given, then reads the output checkboxes from column 7 of the same row.
 */
using System;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmCommon
    {
        /// <summary>
        /// Fills Program.g_CallAuth[0..2], one entry per call group, from the per-group checkbox
        /// arrays; every array used here and g_CallAuth need at least three elements or the
        /// indexing throws. A null array entry means that event has no checkbox for that group, and
        /// the flag is left untouched, so this method only overwrites flags and never resets the
        /// ones it skips.
        /// </summary>
        void doCallAuth()
        {
            //允许电话报警组
            for (int i = 0; i < 3; i++)
            {
                //----报警提示(打)
                if (_chkTowAlarmCall[i] != null)
                    Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;
                // Inputs 2 to 5 have active-call checkboxes here; the input 1 call flag is set
                // further down from _chkCallWhenSOSCall.
                if (_chkInput2ActiveCall[i] != null)
                    Program.g_CallAuth[i].In2_Enable = _chkInput2ActiveCall[i].Checked;
                if (_chkInput3ActiveCall[i] != null)
                    Program.g_CallAuth[i].In3_Enable = _chkInput3ActiveCall[i].Checked;
                if (_chkInput4ActiveCall[i] != null)
                    Program.g_CallAuth[i].In4_Enable = _chkInput4ActiveCall[i].Checked;
                if (_chkInput5ActiveCall[i] != null)
                    Program.g_CallAuth[i].In5_Enable = _chkInput5ActiveCall[i].Checked;

                // The _Inac_ flags come from their own checkboxes, so each input's active and
                // inactive call settings are stored independently.
                if (_chkInput1InactiveCall[i] != null)
                    Program.g_CallAuth[i].In1_Inac_Enable = _chkInput1InactiveCall[i].Checked;
                if (_chkInput2InactiveCall[i] != null)
                    Program.g_CallAuth[i].In2_Inac_Enable = _chkInput2InactiveCall[i].Checked;
                if (_chkInput3InactiveCall[i] != null)
                    Program.g_CallAuth[i].In3_Inac_Enable = _chkInput3InactiveCall[i].Checked;
                if (_chkInput4InactiveCall[i] != null)
                    Program.g_CallAuth[i].In4_Inac_Enable = _chkInput4InactiveCall[i].Checked;
                if (_chkInput5InactiveCall[i] != null)
                    Program.g_CallAuth[i].In5_Inac_Enable = _chkInput5InactiveCall[i].Checked;

                // Power and speeding alarms follow the same copy rule: the flag changes only when
                // the group's checkbox exists.
                if (_chkLowBatteryCall[i] != null)
                    Program.g_CallAuth[i].Low_Battery_Enable = _chkLowBatteryCall[i].Checked;
                if (_chkLowExtPowerCall[i] != null)
                    Program.g_CallAuth[i].Low_External_Power_Enable = _chkLowExtPowerCall[i].Checked;
                if (_chkSpeedingCall[i] != null)
                    Program.g_CallAuth[i].Speeding_Enable = _chkSpeedingCall[i].Checked;

                // Geo-fence entry and exit are separate flags with separate checkboxes.
                if (_chkEnterGeoFenceCall[i] != null)
                    Program.g_CallAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFenceCall[i].Checked;
                if (_chkExitGeoFenceCall[i] != null)
                    Program.g_CallAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFenceCall[i].Checked;
                if (_chkExtPowerOnCall[i] != null)
                    Program.g_CallAuth[i].External_Power_On_Enable = _chkExtPowerOnCall[i].Checked;
                if (_chkExtPowerOffCall[i] != null)
                    Program.g_CallAuth[i].External_Power_Off_Enable = _chkExtPowerOffCall[i].Checked;

                if (_chkDistanceCall[i] != null)
                    Program.g_CallAuth[i].Distance_Interval_Report_Enable = _chkDistanceCall[i].Checked;
                // The control and flag names differ here: the enter-blind checkbox drives
                // No_GPS_Signal_Enable and the exit-blind checkbox drives Get_GPS_Signal_Enable.
                if (_chkEnterGPSBlindCall[i] != null)
                    Program.g_CallAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlindCall[i].Checked;
                if (_chkExitGPSBlindCall[i] != null)
                    Program.g_CallAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlindCall[i].Checked;
                if (_chkEnterSleepCall[i] != null)
                    Program.g_CallAuth[i].Enter_Sleep_Enable = _chkEnterSleepCall[i].Checked;
                // _chkHeartbeat does not carry the Call suffix but is indexed per group like the
                // other arrays.
                if (_chkHeartbeat[i] != null)
                    Program.g_CallAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                if (_chkExitSleepCall[i] != null)
                    Program.g_CallAuth[i].Exit_Sleep_Enable = _chkExitSleepCall[i].Checked;
                if (_chkGPSAntennaCutCall[i] != null)
                    Program.g_CallAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCutCall[i].Checked;
                if (_chkRebootCall[i] != null)
                    Program.g_CallAuth[i].Device_Reboot_Enable = _chkRebootCall[i].Checked;
                // Reject_Incoming_Call_Enable is written again from this same checkbox later in
                // the loop, so both writes store the same value.
                if (_chkRejectIncomingCallCall[i] != null)
                    Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;
                if (_chkSOSAlarmCall[i] != null)
                    Program.g_CallAuth[i].SOS_Enable = _chkSOSAlarmCall[i].Checked;
                // Tow_Alarm_Enable was already copied from this checkbox at the top of the loop;
                // the value written is the same.
                if (_chkTowAlarmCall[i] != null)
                    Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;
                if (_chkTotalDrive10HCall[i] != null)
                    Program.g_CallAuth[i].TotalDrive10H = _chkTotalDrive10HCall[i].Checked;
                if (_chkSpeeding30SCall[i] != null)
                    Program.g_CallAuth[i].SpeedingOver30S = _chkSpeeding30SCall[i].Checked;
                if (_chkHighTemperatureCall[i] != null)
                    Program.g_CallAuth[i].HighTemperature = _chkHighTemperatureCall[i].Checked;
                if (_chkCurrentLocationCall[i] != null)
                    Program.g_CallAuth[i].Current_Location_Report_Enable = _chkCurrentLocationCall[i].Checked;
                if (_chkLowTemperatureCall[i] != null)
                    Program.g_CallAuth[i].LowTemperature = _chkLowTemperatureCall[i].Checked;
                if (_chkHighFuelCall[i] != null)
                    Program.g_CallAuth[i].HighFuel = _chkHighFuelCall[i].Checked;
                // _chkLowFuelCall also feeds Low_Fuel_Alarm further down, so LowFuel and
                // Low_Fuel_Alarm end up equal whenever the checkbox exists.
                if (_chkLowFuelCall[i] != null)
                    Program.g_CallAuth[i].LowFuel = _chkLowFuelCall[i].Checked;
                if (_chkOilStealCall[i] != null)
                    Program.g_CallAuth[i].OilSteal = _chkOilStealCall[i].Checked;
                if (_chkOilAddCall[i] != null)
                    Program.g_CallAuth[i].OilAdd = _chkOilAddCall[i].Checked;
                if (_chkArmCall[i] != null)
                    Program.g_CallAuth[i].Arm = _chkArmCall[i].Checked;
                if (_chkDisarmCall[i] != null)
                    Program.g_CallAuth[i].Disarm = _chkDisarmCall[i].Checked;
                if (_chkStealCall[i] != null)
                    Program.g_CallAuth[i].Stealing = _chkStealCall[i].Checked;

                // The following block maps the call-behaviour checkboxes; _chkCallWhenSOSCall
                // drives In1_Call_Enable, and the press-input checkboxes 2 to 5 drive In2 to
                // In5_Call_Enable.
                if (_chkRFIDCall[i] != null)
                    Program.g_CallAuth[i].RFID_Enable = _chkRFIDCall[i].Checked;
                if (_chkCallWhenSOSCall[i] != null)
                    Program.g_CallAuth[i].In1_Call_Enable = _chkCallWhenSOSCall[i].Checked;
                if (_chkPressInput2ToCallCall[i] != null)
                    Program.g_CallAuth[i].In2_Call_Enable = _chkPressInput2ToCallCall[i].Checked;
                if (_chkPressInput3ToCallCall[i] != null)
                    Program.g_CallAuth[i].In3_Call_Enable = _chkPressInput3ToCallCall[i].Checked;
                if (_chkPressInput4ToCallCall[i] != null)
                    Program.g_CallAuth[i].In4_Call_Enable = _chkPressInput4ToCallCall[i].Checked;
                if (_chkPressInput5ToCallCall[i] != null)
                    Program.g_CallAuth[i].In5_Call_Enable = _chkPressInput5ToCallCall[i].Checked;
                if (_chkRejectIncomingCallCall[i] != null)
                    Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;
                if (_chkAutoAnswerCallCall[i] != null)
                    Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCallCall[i].Checked;
                if (_chkCallForLocationCall[i] != null)
                    Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocationCall[i].Checked;

                // Each driving-behaviour alarm and its Back counterpart have separate checkboxes,
                // so they can be enabled independently per group.
                if (_chkSlowDownAccCall[i] != null)
                    Program.g_CallAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAccCall[i].Checked;
                if (_chkHardAccCall[i] != null)
                    Program.g_CallAuth[i].Hard_Acceleration_Alarm = _chkHardAccCall[i].Checked;
                if (_chkEngineOverRPMCall[i] != null)
                    Program.g_CallAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPMCall[i].Checked;
                if (_chkEngineOverRPMBackCall[i] != null)
                    Program.g_CallAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBackCall[i].Checked;
                if (_chkParkingNotTurnOffCall[i] != null)
                    Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOffCall[i].Checked;
                if (_chkParkingNotTurnOffBackCall[i] != null)
                    Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBackCall[i].Checked;
                if (_chkFatigueDrivingCall[i] != null)
                    Program.g_CallAuth[i].Fatigue_Driving_Alarm = _chkFatigueDrivingCall[i].Checked;
                if (_chkFatigueDrivingBackCall[i] != null)
                    Program.g_CallAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBackCall[i].Checked;
                if (_chkCoolantTemperatureCall[i] != null)
                    Program.g_CallAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperatureCall[i].Checked;
                if (_chkSpeedingBackCall[i] != null)
                    Program.g_CallAuth[i].Speeding_Alarm_Back = _chkSpeedingBackCall[i].Checked;
                if (_chkMaintenanceReminderCall[i] != null)
                    Program.g_CallAuth[i].Maintenance_Reminder = _chkMaintenanceReminderCall[i].Checked;
                if (_chkGSMJammingCall[i] != null)
                    Program.g_CallAuth[i].GSMJammed = _chkGSMJammingCall[i].Checked;
                if (_chkGSMNOJammingCall[i] != null)
                    Program.g_CallAuth[i].GSMNoJamming = _chkGSMNOJammingCall[i].Checked;
                if (_chkPowerOffCall[i] != null)
                    Program.g_CallAuth[i].PowerOff = _chkPowerOffCall[i].Checked;
                if (_chkDropOffCall[i] != null)
                    Program.g_CallAuth[i].DropOff = _chkDropOffCall[i].Checked;
                if (_chkInstallCall[i] != null)
                    Program.g_CallAuth[i].Install = _chkInstallCall[i].Checked;
                if (_chkStillCall[i] != null)
                    Program.g_CallAuth[i].Still = _chkStillCall[i].Checked;
                if (_chkMoveCall[i] != null)
                    Program.g_CallAuth[i].Move = _chkMoveCall[i].Checked;
                if (_chkFallDownCall[i] != null)
                    Program.g_CallAuth[i].FALL_DOWN_Enable = _chkFallDownCall[i].Checked;
                if (_chkAutoLinsten_InCall[i] != null)
                    Program.g_CallAuth[i].Listen_in_Enable = _chkAutoLinsten_InCall[i].Checked;

                if (_chkTimeIntervalCall[i] != null)
                    Program.g_CallAuth[i].Time_Interval_Report_Enable = _chkTimeIntervalCall[i].Checked;
                if (_chkFaultAlarmCall[i] != null)
                    Program.g_CallAuth[i].Fault_Alarm = _chkFaultAlarmCall[i].Checked;
                if (_chkDiagnosticCall[i] != null)
                    Program.g_CallAuth[i].Diagnostic_Alarm = _chkDiagnosticCall[i].Checked;
                if (_chkReadyStateCall[i] != null)
                    Program.g_CallAuth[i].Ready_State_Alarm = _chkReadyStateCall[i].Checked;
                // Same checkbox as LowFuel above.
                if (_chkLowFuelCall[i] != null)
                    Program.g_CallAuth[i].Low_Fuel_Alarm = _chkLowFuelCall[i].Checked;
                if (_chkIgnitionOnCall[i] != null)
                    Program.g_CallAuth[i].Ignition_On = _chkIgnitionOnCall[i].Checked;
                if (_chkIgnitionOffCall[i] != null)
                    Program.g_CallAuth[i].Ignition_Off = _chkIgnitionOffCall[i].Checked;
                if (_chkStartingCall[i] != null)
                    Program.g_CallAuth[i].Starting = _chkStartingCall[i].Checked;
                // _chkStopCall maps to the Parking flag, not to a flag named Stop.
                if (_chkStopCall[i] != null)
                    Program.g_CallAuth[i].Parking = _chkStopCall[i].Checked;
            }
        }

        /// <summary>
        /// Builds an EVENTCFG for one event row from its controls. Any argument may be null, and
        /// the matching field then keeps the default of the newly created objects. Both arrays must
        /// hold at least three entries, one per group, when they are not null.
        /// </summary>
        private DorriLia.SerialPort.EVENTCFG getEventCFGFormControl(TextBox txt, CheckBox[] chkSMSArray, CheckBox chkgprs, CheckBox chkPhoto, CheckBox chkbuzzer, CheckBox[] chkCallArray)
        {
            DorriLia.SerialPort.EVENTCFG cfg = new DorriLia.SerialPort.EVENTCFG();
            // PC_OPTION_EVENT is created before any of its fields are written so the assignments
            // below have an object to fill.
            cfg.PC_OPTION_EVENT = new DorriLia.SerialPort.EVENTPARA();
            // A value of -1 means the table row is not known yet; each block below fills it only
            // while it is still negative, so the first usable control in the order SMS, header,
            // GPRS, photo, buzzer, call fixes the row.
            int nRow = -1;
            // The SMS mask is built only when all three group checkboxes exist; if any is null,
            // EVENT_SMS keeps its default and this array gives no row.
            if (chkSMSArray != null)
                if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                {
                    // Group i becomes bit i, since Convert.ToByte(bool) yields 0 or 1: groups 1
                    // and 3 checked give 1 + 0 + (1 << 2) = 5, and all three give 7.
                    cfg.PC_OPTION_EVENT.EVENT_SMS = Convert.ToByte(Convert.ToByte(chkSMSArray[0].Checked) + (Convert.ToByte(chkSMSArray[1].Checked) << 1) + (Convert.ToByte(chkSMSArray[2].Checked) << 2));
                    if (nRow < 0)
                    {
                        // The row is taken from the checkbox's Parent, the control placed in the
                        // table, not from the checkbox itself.
                        nRow = tabpanAuth.GetRow(chkSMSArray[0].Parent);
                    }
                }

            if (txt != null)
            {
                cfg.SMS_HEADER = txt.Text;
                if (nRow < 0)
                {
                    // The header text box is likewise located through its Parent.
                    nRow = tabpanAuth.GetRow(txt.Parent);
                }
            }
            if (chkgprs != null)
            {
                cfg.PC_OPTION_EVENT.EVENT_GPRS = chkgprs.Checked;
                if (nRow < 0)
                {
                    // The GPRS, photo and buzzer checkboxes are passed to GetRow directly rather
                    // than through their Parent.
                    nRow = tabpanAuth.GetRow(chkgprs);
                }
            }
            if (chkPhoto != null)
            {
                cfg.PC_OPTION_EVENT.EVENT_CAMERA = chkPhoto.Checked;
                if (nRow < 0)
                {
                    nRow = tabpanAuth.GetRow(chkPhoto);
                }
            }
            if (chkbuzzer != null)
            {
                cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = chkbuzzer.Checked;
                if (nRow < 0)
                {
                    nRow = tabpanAuth.GetRow(chkbuzzer);
                }
            }
            if (chkCallArray != null)
                if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                {
                    // Packed the same way as the SMS mask: group 2 alone checked gives 1 << 1 = 2.
                    cfg.PC_OPTION_EVENT.EVENT_CALL = Convert.ToByte(Convert.ToByte(chkCallArray[0].Checked) + (Convert.ToByte(chkCallArray[1].Checked) << 1) + (Convert.ToByte(chkCallArray[2].Checked) << 2));
                    if (nRow < 0)
                    {
                        // Reached only when none of the earlier controls set the row.
                        nRow = tabpanAuth.GetRow(chkCallArray[0].Parent);
                    }
                }

            //Output
            if (nRow >= 0)
            {
                //外围接口
                //报警提示类型
                Control ctrl = tabpanAuth.GetControlFromPosition(7, nRow);
                // Column 7 of the row holds the output checkboxes; if that cell is empty or not a
                // Panel, EVENT_OUTPUT is not set.
                if (ctrl != null)
                {
                    if (ctrl is Panel)
                    {
                        int nOutput = 0;
                        // Only the Panel's direct children are scanned, and non-checkbox children
                        // are ignored.
                        foreach (Control c in ctrl.Controls)
                        {
                            if (c is CheckBox)
                            {
                                // Names are matched with Contains, tested in the order Output1,
                                // Output2, Output3, and each checkbox adds to at most one bit, the
                                // first that matches.
                                if (c.Name.Contains("Output1"))
                                {
                                    nOutput += (c as CheckBox).Checked ? 1 : 0;
                                }
                                else if (c.Name.Contains("Output2"))
                                {
                                    // Output2 adds 2 and Output3 adds 4, so Output1 and Output3
                                    // checked give 1 + 4 = 5.
                                    nOutput += ((c as CheckBox).Checked ? 1 : 0) << 1;
                                }
                                else if (c.Name.Contains("Output3"))
                                {
                                    nOutput += ((c as CheckBox).Checked ? 1 : 0) << 2;
                                }
                            }
                        }
                        // With one checkbox per output, the sum stays in 0 to 7 and fits a byte.
                        cfg.PC_OPTION_EVENT.EVENT_OUTPUT = Convert.ToByte(nOutput);
                    }
                }

            }
            // Returned even when no row was found; in that case only the fields from non-null
            // arguments are filled, and EVENT_OUTPUT keeps its default.
            return cfg;
        }

        
    }
}
