/*
 * Reads device state into the main form and shows it in the form's controls. autoCheckDevice
 * starts port detection or rereads settings, and iniCOMlist fills the COM port drop-down. The two
 * load methods copy one phone entry's SMS or call trigger flags from Program.g_SMSAuth and
 * Program.g_CallAuth into arrays of checkboxes. DeviceInfoResponsed parses a device-info reply
 * into progress bars, labels and global device-type and protocol state. Methods that touch
 * controls from another thread call themselves again on the UI thread through Invoke.
 * loadSMSAuth's TC68 branch depends on Program.g_devicetype, which DeviceInfoResponsed sets, so it
 * follows the most recent reply handled.
 */
namespace DorriLia
{
    #region using

    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Threading;


    #endregion using
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// If no device is connected, starts detection on a new thread and returns without waiting
        /// for it. If a device is connected, resets the COM event and then rereads all settings on
        /// the calling thread.
        /// </summary>
        public void autoCheckDevice()
        {
            // The shared port-name list is refreshed before the branch, so it is current on both
            // paths.
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();

            if (!_connected)
            {
                // A new Thread is a foreground thread by default, so a detection run still in
                // progress can keep the process alive after the form closes.
                Thread threadCheck = new Thread(Program.autoCheckDevice);
                threadCheck.Start();
            }
            else
            {
                Program.ResetCOMEvent();

                Program.readAllSettings();
            }
        }

        /*******************************************************************
         * 名称：    MouseWheelEvent
         * 作用：    鼠标滚轮事件响应
         * 调用参数： sender , e
         * 返回参数： void
         ******************************************************************/
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            // The wheel moves the authorisation panel only while that tab is selected. On other
            // tabs this handler does nothing.
            if (tabMain.SelectedTab == pagAuth)
            {
                // A negative Delta (wheel rolled toward the user) scrolls the panel down by 50
                // pixels. A zero or positive Delta scrolls it up by 50.
                if (e.Delta < 0)
                {
                    Point point = new Point();
                    // The AutoScrollPosition getter returns negative offsets but the setter takes
                    // positive ones, so the values are negated first. For example, a panel
                    // scrolled 120 pixels down reads Y = -120, and the new Y is 120 + 50 = 170.
                    point.X = -tabpanAuth.AutoScrollPosition.X;
                    point.Y = -tabpanAuth.AutoScrollPosition.Y + 50;

                    tabpanAuth.AutoScrollPosition = point;
                    tabpanAuth.AutoScrollPosition = point;
                }
                else
                {
                    // Same conversion as the downward case, but the 50-pixel step is subtracted.
                    // For example, Y = -120 gives 120 - 50 = 70.
                    Point point = new Point();
                    point.X = -tabpanAuth.AutoScrollPosition.X;
                    point.Y = -tabpanAuth.AutoScrollPosition.Y - 50;
                    tabpanAuth.AutoScrollPosition = point;
                    tabpanAuth.AutoScrollPosition = point;

                }
            }
        }

        /*******************************************************************
         * 名称：    iniCOMlist
         * 作用：    初始化COM口设置COM口下拉列表
         * 调用参数： void
         * 返回参数：void
         ******************************************************************/
        private void iniCOMlist()
        {
            // When called from a worker thread, the method runs itself again synchronously on the
            // UI thread through Invoke, and the caller waits until the list is rebuilt.
            if (this.InvokeRequired == false)
            {
                int i = 0;
                // The list is cleared first, so repeated calls replace the entries instead of
                // adding duplicates. Clearing also removes the current selection.
                this.cmbManaulCOM.Items.Clear();
                // Port names are fetched fresh here, not taken from Program.g_strAllCOMNames.
                string[] comnames = Program.getPortsNameByOrder();
                for (i = 0; i < comnames.Length; i++)
                {
                    cmbManaulCOM.Items.Add(comnames[i]);
                }
                // Selects the entry whose text exactly equals Program.g_strCOMName. The loop does
                // not stop at the first match, so with duplicates the last one wins. With no
                // match, nothing stays selected.
                for (i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
            else
                this.Invoke(new DeleNothing(iniCOMlist));
        }

        #region  DorriLia.MobileMapper 自定义函数
        /// <summary>
        /// 考虑到导入、导出fence区域较多，设置函数到此修改
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            //remove动态创建的panel
            var panGeo = tpan.Controls.Find("panGeoContainer", true);
            // Controls.Find with true searches every nesting level under the panel. Each panel
            // named panGeoContainer it finds is handed to the panel's Remove.
            for (int i = 0; i < panGeo.Length; i++)
            {
                tpan.Controls.Remove(panGeo[i]);
            }
            //remove导入\导出按钮
            var panBtn = tpan.Controls.Find("btnAddNew", true);
            // Runs after the panels are handled and does the same for controls named btnAddNew.
            for (int i = 0; i < panBtn.Length; i++)
            {
                tpan.Controls.Remove(panBtn[i]);
            }
        }

        /// <summary>
        /// Applies the stored geofence data for indexes 0 through 7 in ascending order, one
        /// SetGeoFenceBy_g_GeoFence call per index.
        /// </summary>
        private void reloadGeoFence()
        {
            for (int i = 0; i < 8; i++)
            {
                SetGeoFenceBy_g_GeoFence(i);
            }
        }
        /// <summary>
        /// Shows a status message and restarts the timer that clears it.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            // Calls from other threads are sent to the UI thread through a synchronous Invoke, and
            // the caller waits until the label has changed.
            if (!this.InvokeRequired)
            {
                // Stopping and then starting the timer restarts its countdown, so each new message
                // stays for a full interval measured from the latest call.
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), new object[] { info });
            }


        }
        #endregion DorriLia.MobileMapper 自定义函数
        #region 自定义函数


        /*************************************************************
         * Method:  loadSMSAuth
         * Summary: This method loads the authority setting of SMS trigger
         * Args  :  index of SMS authority 
         * Returns :void 
         *************************************************************/
        private void loadSMSAuth(int i)
        {
            // Copies the phone number and every SMS trigger flag of entry i in Program.g_SMSAuth
            // into the i-th element of each per-trigger control array. Entries that are null are
            // skipped, so a device layout may leave out checkboxes for some triggers. Index i must
            // be valid for Program.g_SMSAuth and for every array, or the access throws.
            if (_txtAuthPhone[i] != null) _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;

            if (_chkSOSAlarm[i] != null) _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;

            if (_chkInput2Active[i] != null) _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;

            if (_chkInput3Active[i] != null) _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;

            if (_chkInput4Active[i] != null) _chkInput4Active[i].Checked = Program.g_SMSAuth[i].In4_Enable;

            if (_chkInput5Active[i] != null) _chkInput5Active[i].Checked = Program.g_SMSAuth[i].In5_Enable;
            // Inactive flags start at input 1, while the active flags above start at input 2. The
            // SOS checkbox is read from SOS_Enable.
            if (_chkInput1Inactive[i] != null) _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;

            if (_chkInput2Inactive[i] != null) _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;

            if (_chkInput3Inactive[i] != null) _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;

            if (_chkInput4Inactive[i] != null) _chkInput4Inactive[i].Checked = Program.g_SMSAuth[i].In4_Inac_Enable;

            if (_chkInput5Inactive[i] != null) _chkInput5Inactive[i].Checked = Program.g_SMSAuth[i].In5_Inac_Enable;

            if (_chkLowBattery[i] != null) _chkLowBattery[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;

            if (_chkLowExtPower[i] != null) _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;

            if (_chkSpeeding[i] != null) _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;

            if (_chkEnterGeoFence[i] != null) _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;

            if (_chkExitGeoFence[i] != null) _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;

            if (_chkExtPowerOn[i] != null) _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;

            if (_chkExtPowerOff[i] != null) _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;

            if (_chkDistance[i] != null) _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;

            if (_chkEnterGPSBlind[i] != null) _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;

            if (_chkExitGPSBlind[i] != null) _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;

            if (_chkEnterSleep[i] != null) _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;

            if (_chkExitSleep[i] != null) _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;

            if (_chkGPSAntennaCut[i] != null) _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;

            if (_chkReboot[i] != null) _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;

            if (_chkTowAlarm[i] != null) _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;

            if (_chkHeartbeat[i] != null) _chkHeartbeat[i].Checked = Program.g_SMSAuth[i].Heartbeat_Report_Enable;

            if (_chkHeadingChange[i] != null) _chkHeadingChange[i].Checked = Program.g_SMSAuth[i].Heading_Change_Report_Enable;
            /*----------------------------------- 以下是扩展类型:trigger 事件的开关*/
            if (_chkGSMJamming[i] != null) _chkGSMJamming[i].Checked = Program.g_SMSAuth[i].GSMJammed;

            // The extended trigger switches follow. Each one maps one checkbox array to one flag
            // of the same entry.
            if (_chkGSMNOJamming[i] != null) _chkGSMNOJamming[i].Checked = Program.g_SMSAuth[i].GSMNoJamming;

            if (_chkPowerOff[i] != null) _chkPowerOff[i].Checked = Program.g_SMSAuth[i].PowerOff;

            if (_chkInstall[i] != null) _chkInstall[i].Checked = Program.g_SMSAuth[i].Install;

            if (_chkDropOff[i] != null) _chkDropOff[i].Checked = Program.g_SMSAuth[i].DropOff;

            if (_chkStill[i] != null) _chkStill[i].Checked = Program.g_SMSAuth[i].Still;

            if (_chkMove[i] != null) _chkMove[i].Checked = Program.g_SMSAuth[i].Move;

            if (_chkFallDown[i] != null) _chkFallDown[i].Checked = Program.g_SMSAuth[i].FALL_DOWN_Enable;
            // The listen-in checkbox reflects Listen_in_Enable.
            if (_chkAutoListen_In[i] != null) _chkAutoListen_In[i].Checked = Program.g_SMSAuth[i].Listen_in_Enable;

            if (_chkTotalDrive10H[i] != null) _chkTotalDrive10H[i].Checked = Program.g_SMSAuth[i].TotalDrive10H;

            if (_chkSpeeding30S[i] != null) _chkSpeeding30S[i].Checked = Program.g_SMSAuth[i].SpeedingOver30S;

            if (_chkHighTemperature[i] != null) _chkHighTemperature[i].Checked = Program.g_SMSAuth[i].HighTemperature;

            if (_chkCurrentLocation[i] != null) _chkCurrentLocation[i].Checked = Program.g_SMSAuth[i].Current_Location_Report_Enable;

            if (_chkLowTemperature[i] != null) _chkLowTemperature[i].Checked = Program.g_SMSAuth[i].LowTemperature;

            if (_chkHighFuel[i] != null) _chkHighFuel[i].Checked = Program.g_SMSAuth[i].HighFuel;

            if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].LowFuel;

            if (_chkOilSteal[i] != null) _chkOilSteal[i].Checked = Program.g_SMSAuth[i].OilSteal;

            if (_chkArm[i] != null) _chkArm[i].Checked = Program.g_SMSAuth[i].Arm;

            if (_chkDisarm[i] != null) _chkDisarm[i].Checked = Program.g_SMSAuth[i].Disarm;

            if (_chkSteal[i] != null) _chkSteal[i].Checked = Program.g_SMSAuth[i].Stealing;

            if (_chkIgnitionOn[i] != null) _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;

            if (_chkIgnitionOff[i] != null) _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;

            // The call-on-input group: the SOS checkbox reflects In1_Call_Enable, and the input 2
            // to 5 checkboxes reflect In2 to In5_Call_Enable.
            if (_chkCallWhenSOS[i] != null) _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;

            if (_chkPressInput2ToCall[i] != null) _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;

            if (_chkPressInput3ToCall[i] != null) _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;

            if (_chkPressInput4ToCall[i] != null) _chkPressInput4ToCall[i].Checked = Program.g_SMSAuth[i].In4_Call_Enable;

            if (_chkPressInput5ToCall[i] != null) _chkPressInput5ToCall[i].Checked = Program.g_SMSAuth[i].In5_Call_Enable;

            if (_chkRejectIncomingCall[i] != null) _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;

            if (_chkAutoAnswerCall[i] != null) _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;

            if (_chkCallForLocation[i] != null) _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;

            // Driving-behaviour and engine alarms follow. Most have a paired "Back" flag with its
            // own checkbox.
            if (_chkSlowDownAcc[i] != null) _chkSlowDownAcc[i].Checked = Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm;

            if (_chkHardAcc[i] != null) _chkHardAcc[i].Checked = Program.g_SMSAuth[i].Hard_Acceleration_Alarm;

            if (_chkEngineOverRPM[i] != null) _chkEngineOverRPM[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM;

            if (_chkEngineOverRPMBack[i] != null) _chkEngineOverRPMBack[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back;

            if (_chkParkingNotTurnOff[i] != null) _chkParkingNotTurnOff[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm;

            if (_chkParkingNotTurnOffBack[i] != null) _chkParkingNotTurnOffBack[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back;

            if (_chkFatigueDriving[i] != null) _chkFatigueDriving[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm;

            if (_chkFatigueDrivingBack[i] != null) _chkFatigueDrivingBack[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back;

            if (_chkCoolantTemperature[i] != null) _chkCoolantTemperature[i].Checked = Program.g_SMSAuth[i].Coolant_Temperature_Alarm;

            if (_chkSpeedingBack[i] != null) _chkSpeedingBack[i].Checked = Program.g_SMSAuth[i].Speeding_Alarm_Back;

            if (_chkMaintenanceReminder[i] != null) _chkMaintenanceReminder[i].Checked = Program.g_SMSAuth[i].Maintenance_Reminder;

            if (_chkFaultAlarm[i] != null) _chkFaultAlarm[i].Checked = Program.g_SMSAuth[i].Fault_Alarm;

            if (_chkDiagnostic[i] != null) _chkDiagnostic[i].Checked = Program.g_SMSAuth[i].Diagnostic_Alarm;

            if (_chkReadyState[i] != null) _chkReadyState[i].Checked = Program.g_SMSAuth[i].Ready_State_Alarm;
            // For TC68CN and TC68EN devices, the low-fuel checkbox is set again from
            // Low_Fuel_Alarm. This replaces the value copied from LowFuel earlier in the method.
            // Other device types keep the LowFuel value.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].Low_Fuel_Alarm;
            }
              
            if (_chkIgnitionOn[i] != null) _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;

            if (_chkIgnitionOff[i] != null) _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;

            // The start and stop checkboxes reflect the Starting and Parking flags.
            if (_chkStarting[i] != null) _chkStarting[i].Checked = Program.g_SMSAuth[i].Starting;

            if (_chkStop[i] != null) _chkStop[i].Checked = Program.g_SMSAuth[i].Parking;

        }

        /*************************************************************
         * Method:  loadCallAuth
         * Summary: This method loads the authority setting of CALL trigger
         * Args  :  index of CALL authority 
         * Returns :void 
         *************************************************************/
        private void loadCallAuth(int i)
        {
            // Copies the call-trigger flags of entry i in Program.g_CallAuth into the call
            // checkbox arrays, skipping null entries. This set has no phone number text and no
            // entries for the GPS antenna cut or the engine and driving alarms. Index i must be
            // valid for the list and for every array.
            if (_chkSOSAlarmCall[i] != null) _chkSOSAlarmCall[i].Checked = Program.g_CallAuth[i].SOS_Enable;

            if (_chkInput2ActiveCall[i] != null) _chkInput2ActiveCall[i].Checked = Program.g_CallAuth[i].In2_Enable;

            if (_chkInput3ActiveCall[i] != null) _chkInput3ActiveCall[i].Checked = Program.g_CallAuth[i].In3_Enable;

            if (_chkInput4ActiveCall[i] != null) _chkInput4ActiveCall[i].Checked = Program.g_CallAuth[i].In4_Enable;

            if (_chkInput5ActiveCall[i] != null) _chkInput5ActiveCall[i].Checked = Program.g_CallAuth[i].In5_Enable;

            // As in the SMS method, inactive flags include input 1, while active flags start at
            // input 2.
            if (_chkInput1InactiveCall[i] != null) _chkInput1InactiveCall[i].Checked = Program.g_CallAuth[i].In1_Inac_Enable;

            if (_chkInput2InactiveCall[i] != null) _chkInput2InactiveCall[i].Checked = Program.g_CallAuth[i].In2_Inac_Enable;

            if (_chkInput3InactiveCall[i] != null) _chkInput3InactiveCall[i].Checked = Program.g_CallAuth[i].In3_Inac_Enable;

            if (_chkInput4InactiveCall[i] != null) _chkInput4InactiveCall[i].Checked = Program.g_CallAuth[i].In4_Inac_Enable;

            if (_chkInput5InactiveCall[i] != null) _chkInput5InactiveCall[i].Checked = Program.g_CallAuth[i].In5_Inac_Enable;

            if (_chkLowBatteryCall[i] != null) _chkLowBatteryCall[i].Checked = Program.g_CallAuth[i].Low_Battery_Enable;

            if (_chkLowExtPowerCall[i] != null) _chkLowExtPowerCall[i].Checked = Program.g_CallAuth[i].Low_External_Power_Enable;

            if (_chkSpeedingCall[i] != null) _chkSpeedingCall[i].Checked = Program.g_CallAuth[i].Speeding_Enable;

            if (_chkEnterGeoFenceCall[i] != null) _chkEnterGeoFenceCall[i].Checked = Program.g_CallAuth[i].Enter_Geo_Fence_Enable;

            if (_chkExitGeoFenceCall[i] != null) _chkExitGeoFenceCall[i].Checked = Program.g_CallAuth[i].Exit_Geo_Fence_Enable;

            if (_chkExtPowerOnCall[i] != null) _chkExtPowerOnCall[i].Checked = Program.g_CallAuth[i].External_Power_On_Enable;

            if (_chkExtPowerOffCall[i] != null) _chkExtPowerOffCall[i].Checked = Program.g_CallAuth[i].External_Power_Off_Enable;

            if (_chkDistanceCall[i] != null) _chkDistanceCall[i].Checked = Program.g_CallAuth[i].Distance_Interval_Report_Enable;

            if (_chkEnterGPSBlindCall[i] != null) _chkEnterGPSBlindCall[i].Checked = Program.g_CallAuth[i].No_GPS_Signal_Enable;

            if (_chkExitGPSBlindCall[i] != null) _chkExitGPSBlindCall[i].Checked = Program.g_CallAuth[i].Get_GPS_Signal_Enable;

            if (_chkEnterSleepCall[i] != null) _chkEnterSleepCall[i].Checked = Program.g_CallAuth[i].Enter_Sleep_Enable;

            if (_chkExitSleepCall[i] != null) _chkExitSleepCall[i].Checked = Program.g_CallAuth[i].Exit_Sleep_Enable;

            if (_chkRebootCall[i] != null) _chkRebootCall[i].Checked = Program.g_CallAuth[i].Device_Reboot_Enable;

            if (_chkTowAlarmCall[i] != null) _chkTowAlarmCall[i].Checked = Program.g_CallAuth[i].Tow_Alarm_Enable;

            /*----------------------------------- 以下是扩展类型:trigger 事件的开关*/
            if (_chkGSMJammingCall[i] != null) _chkGSMJammingCall[i].Checked = Program.g_CallAuth[i].GSMJammed;

            if (_chkGSMNOJammingCall[i] != null) _chkGSMNOJammingCall[i].Checked = Program.g_CallAuth[i].GSMNoJamming;

            if (_chkPowerOffCall[i] != null) _chkPowerOffCall[i].Checked = Program.g_CallAuth[i].PowerOff;

            if (_chkInstallCall[i] != null) _chkInstallCall[i].Checked = Program.g_CallAuth[i].Install;

            if (_chkDropOffCall[i] != null) _chkDropOffCall[i].Checked = Program.g_CallAuth[i].DropOff;

            if (_chkStillCall[i] != null) _chkStillCall[i].Checked = Program.g_CallAuth[i].Still;

            if (_chkMoveCall[i] != null) _chkMoveCall[i].Checked = Program.g_CallAuth[i].Move;

            if (_chkFallDownCall[i] != null) _chkFallDownCall[i].Checked = Program.g_CallAuth[i].FALL_DOWN_Enable;
            if (_chkAutoLinsten_InCall[i] != null) _chkAutoLinsten_InCall[i].Checked = Program.g_CallAuth[i].Listen_in_Enable;

            if (_chkTotalDrive10HCall[i] != null) _chkTotalDrive10HCall[i].Checked = Program.g_CallAuth[i].TotalDrive10H;

            if (_chkSpeeding30SCall[i] != null) _chkSpeeding30SCall[i].Checked = Program.g_CallAuth[i].SpeedingOver30S;

            if (_chkHighTemperatureCall[i] != null) _chkHighTemperatureCall[i].Checked = Program.g_CallAuth[i].HighTemperature;

            if (_chkCurrentLocationCall[i] != null) _chkCurrentLocationCall[i].Checked = Program.g_CallAuth[i].Current_Location_Report_Enable;

            if (_chkLowTemperatureCall[i] != null) _chkLowTemperatureCall[i].Checked = Program.g_CallAuth[i].LowTemperature;

            if (_chkHighFuelCall[i] != null) _chkHighFuelCall[i].Checked = Program.g_CallAuth[i].HighFuel;

            if (_chkLowFuelCall[i] != null) _chkLowFuelCall[i].Checked = Program.g_CallAuth[i].LowFuel;

            if (_chkOilStealCall[i] != null) _chkOilStealCall[i].Checked = Program.g_CallAuth[i].OilSteal;

            // OilAdd is set only in the call method. The SMS method has no oil-add checkbox.
            if (_chkOilAddCall[i] != null)
            {
                _chkOilAddCall[i].Checked = Program.g_CallAuth[i].OilAdd;
            }
            if (_chkArmCall[i] != null) _chkArmCall[i].Checked = Program.g_CallAuth[i].Arm;

            if (_chkDisarmCall[i] != null) _chkDisarmCall[i].Checked = Program.g_CallAuth[i].Disarm;

            if (_chkStealCall[i] != null) _chkStealCall[i].Checked = Program.g_CallAuth[i].Stealing;

            if (_chkIgnitionOnCall[i] != null) _chkIgnitionOnCall[i].Checked = Program.g_CallAuth[i].Ignition_On;

            if (_chkIgnitionOffCall[i] != null) _chkIgnitionOffCall[i].Checked = Program.g_CallAuth[i].Ignition_Off;

            // The call-on-input group: the SOS checkbox reflects In1_Call_Enable, and the input 2
            // to 5 checkboxes reflect In2 to In5_Call_Enable.
            if (_chkCallWhenSOSCall[i] != null) _chkCallWhenSOSCall[i].Checked = Program.g_CallAuth[i].In1_Call_Enable;

            if (_chkPressInput2ToCallCall[i] != null) _chkPressInput2ToCallCall[i].Checked = Program.g_CallAuth[i].In2_Call_Enable;

            if (_chkPressInput3ToCallCall[i] != null) _chkPressInput3ToCallCall[i].Checked = Program.g_CallAuth[i].In3_Call_Enable;

            if (_chkPressInput4ToCallCall[i] != null) _chkPressInput4ToCallCall[i].Checked = Program.g_CallAuth[i].In4_Call_Enable;

            if (_chkPressInput5ToCallCall[i] != null) _chkPressInput5ToCallCall[i].Checked = Program.g_CallAuth[i].In5_Call_Enable;

            if (_chkRejectIncomingCallCall[i] != null) _chkRejectIncomingCallCall[i].Checked = Program.g_CallAuth[i].Reject_Incoming_Call_Enable;

            if (_chkAutoAnswerCallCall[i] != null) _chkAutoAnswerCallCall[i].Checked = Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable;

            if (_chkCallForLocationCall[i] != null) _chkCallForLocationCall[i].Checked = Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable;


            // The heartbeat and heading-change flags come near the end here, instead of in the
            // main block as in the SMS method.
            if (_chkHeartbeatCall[i] != null) _chkHeartbeatCall[i].Checked = Program.g_CallAuth[i].Heartbeat_Report_Enable;

            if (_chkHeadingChangeCall[i] != null) _chkHeadingChangeCall[i].Checked = Program.g_CallAuth[i].Heading_Change_Report_Enable;


            if (_chkSpeedingBackCall[i] != null) _chkSpeedingBackCall[i].Checked = Program.g_CallAuth[i].Speeding_Alarm_Back;

        }


        #endregion 自定义函数
        /// <summary>
        /// Parses a device-info reply at fixed offsets. Bytes 0-1 hold the type and byte 2 the
        /// power. Pairs of 4-byte counters start at offset 3 (SMS count and max), 11 (GPRS count
        /// and max) and 19 (log count and max). From offset 27 comes comma-separated ASCII text,
        /// and the vehicle type is in the third byte from the end.
        /// </summary>
        public void DeviceInfoResponsed(Byte[] data)
        {
            // A reply handled on a serial worker thread is sent to the UI thread with a
            // synchronous Invoke, carrying the same array.
            if (!this.InvokeRequired)
            {
                try
                {
                    // The two type bytes go through Program.reverseBytes before the conversion.
                    // Casting a number to an enum does not check the value, so an unknown type is
                    // still stored and then falls to the MT90T1 protocol below.
                    UInt16 DevType = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                    Program.g_devicetype = (EnumDeviceTypeForMM)DevType;
                    // The type is stored before controls are hidden and before the protocol is
                    // chosen, so both steps see the new device type.
                    hideControlByDeviceType();
                    // TC68 devices use the OBD protocol, the four MVT600 variants use MVT600, and
                    // every other type uses MT90T1.
                    if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                        Program.g_ClsDorriLiaCOM.DeviceType = SerialPort.EnumProtocolType.OBD;
                    else if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2)
                        Program.g_ClsDorriLiaCOM.DeviceType = SerialPort.EnumProtocolType.MVT600;
                    else
                        Program.g_ClsDorriLiaCOM.DeviceType = SerialPort.EnumProtocolType.MT90T1;
                    /*设备类型改变时，对一些默认值做出修改*/
                    setLenByDeviceType();

                    /*电源读数*/
                    byte power;

                    /*当前为第一次，读取设备参数成功*/
                    if (isFirstReadDeviceInfo || isSysByUser)
                    {
                        // Power is shown only on the first read or on a user-requested sync. A
                        // byte above 100 makes ProgressBar.Value throw, and the catch below then
                        // skips the rest of the parsing.
                        power = (byte)data[2];
                        proPower.Maximum = 100;
                        proPower.Value = power;
                        this.lblPowerLeft.Text = power + "%";
                    }
                    /*显示设备参数，*/
                    smsbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                    // Each counter is taken from four bytes through Program.reverseBytes, in the
                    // same way as the type field.
                    smsmax = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                    gprsbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                    gprsmax = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                    obdfaultbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                    obdfaultmax = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                    // The label always shows the raw count, even when the bar is limited to its
                    // maximum. For example, 1200 of 1000 gives the label "1200/1000" and a full
                    // bar at 1000.
                    lblBuffer.Text = gprsbuffer.ToString() + "/" + gprsmax.ToString();
                    // Maximum is set before Value, so the limited Value below is checked against
                    // the new range.
                    proBuffer.Maximum = (int)gprsmax;
                    // Like the fault and SMS bars, this bar clamps the count to its maximum.
                    proBuffer.Value = (int)(gprsbuffer > proBuffer.Maximum ? (uint)proBuffer.Maximum : gprsbuffer);
                    lblFaultCount.Text = obdfaultbuffer.ToString() + "/" + obdfaultmax.ToString();
                    proOBDFault.Maximum = (int)obdfaultmax;
                    proOBDFault.Value = (int)(obdfaultbuffer > proOBDFault.Maximum ? (uint)proOBDFault.Maximum : obdfaultbuffer);
                    lblSMSLeft.Text = smsbuffer.ToString() + "/" + smsmax.ToString();
                    proSMS.Maximum = (int)smsmax;
                    proSMS.Value = (int)(smsbuffer > proSMS.Maximum ? (uint)proSMS.Maximum : smsbuffer);

                    /*GPS 缓冲*/
                    gpslogbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                    // A copy of the log count is kept in _logbuffer as well.
                    _logbuffer = gpslogbuffer;
                    gpslogmax = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);

                    lblFlash.Text = gpslogbuffer.ToString() + "/" + gpslogmax.ToString();
                    proFlash.Maximum = (int)gpslogmax;
                    // The log bar uses the same limit as the bars above: a count of 5000 with a
                    // maximum of 4096 shows 4096.
                    proFlash.Value = (int)(gpslogbuffer > proFlash.Maximum ? (uint)proFlash.Maximum : gpslogbuffer);

                    // All bytes from offset 27 to the end are decoded as ASCII. A reply shorter
                    // than 27 bytes throws here, and the catch ends the parsing with the bars
                    // already updated.
                    string strVersionAndImei = System.Text.Encoding.ASCII.GetString(data, 27, data.Length - 27);

                    string[] strarr = strVersionAndImei.Split(',');

                    /*解析固件和IMEI,SN号*/
                    if (strarr.Length >= 4)
                    {
                        // At least four fields (version, IMEI, SN, mask) are needed. Fewer fields
                        // skip this block, leaving the IMEI, SN and IMEI lists unchanged.
                        string strVer = strarr[0];
                        lblFirmwareVer.Text = strVer;
                        // For T322, T322A and T322X devices, a firmware version containing "CV"
                        // selects the CN variant. Any other version selects EN.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.T322)
                        {
                            if (strVer.Contains("CV"))
                            {
                                Program.g_T322Type = EnumDeviceForT322Type.T322CN;
                            }
                            else
                            {
                                Program.g_T322Type = EnumDeviceForT322Type.T322EN;
                            }
                        }
                        if (Program.g_devicetype == EnumDeviceTypeForMM.T322A)
                        {
                            if (strVer.Contains("CV"))
                            {
                                Program.g_T322AType = EnumDeviceForT322AType.T322ACN;
                            }
                            else
                            {
                                Program.g_T322AType = EnumDeviceForT322AType.T322AEN;
                            }
                        }
                        if (Program.g_devicetype == EnumDeviceTypeForMM.T322X)
                        {
                            if (strVer.Contains("CV"))
                            {
                                Program.g_T322XType = EnumDeviceForT322XType.T322XCN;
                            }
                            else
                            {
                                Program.g_T322XType = EnumDeviceForT322XType.T322XEN;
                            }
                        }
                        string strIMEI = strarr[1];

                        // An empty IMEI box counts as a new device: the IMEI is recorded and the
                        // device is flagged as changed.
                        if (string.IsNullOrEmpty(txtIMEI.Text))
                        {
                            isDeviceChanged = true;
                            IMEIRecord = strIMEI;
                        }
                        else
                        {
                            // An IMEI different from the recorded one flags a device change and
                            // returns to the waiting form. IMEIRecord itself is not updated in
                            // this branch.
                            if (0 != string.Compare(strIMEI, IMEIRecord))
                            {
                                isDeviceChanged = true;
                                backToWaitingForm();
                            }
                            else
                            {
                                isDeviceChanged = false;
                            }
                        }
                        // This compares with the text box, not with IMEIRecord. The log read index
                        // therefore also resets on the first reply, when the box is still empty.
                        if (strIMEI != this.txtIMEI.Text)
                        {
                            //设备变更，将日志下载读取索引归0
                            this._uintReadedDorriLiaIndex = 0;
                        }
                        // While isModifyIMEI is set, the box keeps what the user typed and is not
                        // overwritten by the device's IMEI.
                        if (!isModifyIMEI)
                        {
                            txtIMEI.Text = strIMEI;
                        }
                        string strSN = strarr[2];
                        string strDownloadMask = strarr[3];

                        // The SN and IMEI are stored on the COM object whether or not the text box
                        // was updated.
                        Program.g_ClsDorriLiaCOM.SN = strSN;
                        Program.g_ClsDorriLiaCOM.IMEI = strIMEI;

                        //IMEI在此设备列表中
                        bool flagFound = false;
                        for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                        {
                            if (((ComboBoxItem)cmbSearchIMEI.Items[i]).Value.ToString() == strIMEI)
                                flagFound = true;
                        }

                        // Both IMEI drop-downs are filled only during the first load.
                        if (isFirstLoad)
                        {
                            inicmbIMEI();
                            inicmbFaultIMEI();
                        }
                    }

                    if (isFirstReadDeviceInfo || isSysByUser)
                    {
                        // The vehicle type is read from the third byte from the end and matched
                        // against the value of each list item. With no match, the current
                        // selection is kept. If an item value is not a boxed int, the cast throws
                        // and is caught below.
                        int temp = data[data.Length - 3];
                        _vehicletype = temp;

                        for (int i = 0; i < cmbVehicleType.Items.Count; i++)
                        {
                            if ((int)(cmbVehicleType.Items[i] as ComboBoxItem).Value == temp)
                                cmbVehicleType.SelectedIndex = i;
                        }
                    }

                }
                catch (Exception e)
                {

                    // Any failure is only written to debug output, which Debug.WriteLine drops in
                    // Release builds. Controls updated before the failure keep their new values.
                    Debug.WriteLine(e.Message);
                }



            }
            else
                this.Invoke(new SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
        }
    }
}
