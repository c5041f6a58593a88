/*
 * Loads a saved settings file (*.mms) into the form's controls, then offers to write the loaded
 * values to the device. The load handler opens a file dialog and builds a ClsConfig reader for the
 * chosen file. It then reads one key per control, turning each string into a radio choice, number,
 * index, check state, text or date. Shared Program state (auth entries and device type) decides
 * which entries are read and which device-specific blocks run. While the load runs, _readingdata
 * is true and it is reset in a finally block. Smaller handlers restore an emptied number box,
 * close the form, start IMEI list set-up, and keep the tray icon and cached COM port names in step
 * with the form's visibility.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Configuration.MyConfig;
using DorriLia.Resources;
using Microsoft.Win32;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        #region eventhandle
        //读入配置文件
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            // A fresh dialog starts with an empty FileName and the ShowDialog result is ignored,
            // so pressing Cancel is caught by the empty-name check below rather than by the
            // DialogResult.
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter is a single description|pattern pair, so the dialog lists only files
            // ending in .mms.
            dlg.Filter = WinFormResource.SettingsFile + "|*.mms";
            dlg.Title = WinFormResource.LoadSelectionFile;
            dlg.ShowDialog();

            // Everything that follows, including the write prompt, runs only when a file was
            // actually picked.
            if (dlg.FileName != "")
            {
                //防止事件执行时被内容变更事件影响。
                _readingdata = true;
                // Any parse or range exception thrown inside this block leaves every control set
                // before it with its new value and the rest unchanged. The exception then leaves
                // the handler after the finally block runs, so the write prompt below is never
                // reached for a partly loaded file.
                try
                {
                Program.g_bolHasModalForm = false;

                // Every Read call below passes a fallback string that the following conversion
                // accepts: "0" for numbers and indexes, "False" for booleans, "" for free text,
                // and a month/day/year string for the maintenance dates.
                ClsConfig read_setting = new ClsConfig(dlg.FileName);

                // "2" selects deep sleep and "1" normal sleep. Any other text, including the "0"
                // fallback, selects no sleep.
                string strReadSleepmode = read_setting.Read("SleepMode", "0");
                if (strReadSleepmode == "2")
                {
                    this.radDeepSleep.Checked = true;
                }
                else if (strReadSleepmode == "1")
                {
                    this.radNormalSleep.Checked = true;
                }
                else
                {
                    this.radNoSleep.Checked = true;
                }
                // Convert.ToInt32 throws FormatException for text that is not a whole number, such
                // as "2.5". NumericUpDown.Value throws ArgumentOutOfRangeException when the number
                // lies outside the control's Minimum and Maximum. Both apply to every numeric
                // field in this handler.
                this.numLogInterval.Value = Convert.ToInt32(read_setting.Read("LogInterval", "0"));
                this.txtSMSPassword.Text = read_setting.Read("SMSPassword", "");
                this.numSMSTimeZone.Value = Convert.ToInt32(read_setting.Read("SMSTimezone", "0"));

                //监控号码
                for (int i = 0; i < 5; i++)
                {
                    // Five SMS and five call entries are filled from keys numbered 0 to 4, such as
                    // "SMSAuth0" through "SMSAuth4". The shared Program.g_SMSAuth and
                    // Program.g_CallAuth arrays must therefore hold at least five elements.
                    readAuth(read_setting, Program.g_SMSAuth[i], "SMSAuth" + i, true);
                    readAuth(read_setting, Program.g_CallAuth[i], "CallAuth" + i, true);
                }

                // Only the first three entries of each list are passed to the display loaders. SMS
                // entries 3 and 4 are shown later in the two monitor number boxes.
                for (int i = 0; i < 3; i++)
                {
                    loadSMSAuth(i);
                    loadCallAuth(i);
                }
                // These boxes read Phone_Number from the same g_SMSAuth entries that were just
                // passed to readAuth, so they must stay after that loop.
                this.txtAuthPhone1.Text = Program.g_SMSAuth[0].Phone_Number;
                this.txtAuthPhone2.Text = Program.g_SMSAuth[1].Phone_Number;
                this.txtAuthPhone3.Text = Program.g_SMSAuth[2].Phone_Number;

                
                // int.Parse accepts only whole-number text, so a stored "12.0" throws
                // FormatException here.
                takStorSp.Value = int.Parse(read_setting.Read("StorSpace", "0"));

                // Each of the three outputs has the same four keys: trigger time, trigger mode
                // index, duty rate and period. The decimal values accept fractions in the current
                // culture's format. A SelectedIndex outside -1 to Items.Count-1 throws
                // ArgumentOutOfRangeException.
                numOp1TrigTime.Value = decimal.Parse(read_setting.Read("Op1TrigTime", "0"));
                cmbOp1TrigMode.SelectedIndex = int.Parse(read_setting.Read("Op1TrigMode", "0"));
                numOp1DutyRt.Value = decimal.Parse(read_setting.Read("Op1DutyRt", "0"));
                numOp1Period.Value = decimal.Parse(read_setting.Read("Op1Period", "0"));
                numOp2TrigTime.Value = decimal.Parse(read_setting.Read("Op2TrigTime", "0"));
                cmbOp2TrigMode.SelectedIndex = int.Parse(read_setting.Read("Op2TrigMode", "0"));
                numOp2DutyRt.Value = decimal.Parse(read_setting.Read("Op2DutyRt", "0"));
                numOp2Period.Value = decimal.Parse(read_setting.Read("Op2Period", "0"));
                numOp3TrigTime.Value = decimal.Parse(read_setting.Read("Op3TrigTime", "0"));
                cmbOp3TrigMode.SelectedIndex = int.Parse(read_setting.Read("Op3TrigMode", "0"));
                numOp3DutyRt.Value = decimal.Parse(read_setting.Read("Op3DutyRt", "0"));
                numOp3Period.Value = decimal.Parse(read_setting.Read("Op3Period", "0"));
                // The two port type keys keep the control names as key names, unlike the shorter
                // keys used above.
                cmbPort1Type.SelectedIndex = int.Parse(read_setting.Read("cmbPort1Type", "0"));
                cmbPort2Type.SelectedIndex = int.Parse(read_setting.Read("cmbPort2Type", "0"));

                //临时定位滤波设置
                this.chkGPSFilterOp.Checked = bool.Parse(read_setting.Read("GPSFilterOp", "False"));
                // decimal.Parse follows the current culture, so a value saved with a different
                // decimal separator can parse to a different number or throw.
                this.numGPSFilterSpeed.Value = decimal.Parse(read_setting.Read("GPSFilterSpeed", "0"));
                this.numGPSFilterSpeedMax.Value = decimal.Parse(read_setting.Read("GPSFilterSpeedMax", "0"));
                this.numGPSFilterNum.Value = decimal.Parse(read_setting.Read("GPSFilterNum", "0"));
                this.numGPSFilterPrecision.Value = decimal.Parse(read_setting.Read("GPSFilterPrecision", "0"));

                // Free text with an empty fallback, so a missing key clears the box.
                this.txtSMSTrackNO.Text = read_setting.Read("SMSTrackerNO", "");
                //取得发送时间间隔
                this.numSMSInterval.Value = Convert.ToInt32(read_setting.Read("SMSReportInterval", "0"));

                // Each optional control is filled only when it exists. When a control is null, its
                // key is not read at all and no conversion error can come from it.
                if (this._numMaxSpeed != null)
                    this._numMaxSpeed.Value = Convert.ToInt32(read_setting.Read("MaxSpeed", "0"));
                if (this._numDistanceInterval != null)
                    this._numDistanceInterval.Value = Convert.ToInt64(read_setting.Read("DistanceInterval", "0"));
                if (this._numHeartbeatInterval != null)
                  this._numHeartbeatInterval.Value = Convert.ToInt32(read_setting.Read("Heartbeat", "0"));
                if (this._numHeadingChange != null)
                    this._numHeadingChange.Value = Convert.ToInt32(read_setting.Read("HeadingChange", "0"));
                if (this._numTowSeconds != null)
                    this._numTowSeconds.Value = Convert.ToInt32(read_setting.Read("TowSeconds", "0"));
                if (this._numLowExtPower != null)
                    this._numLowExtPower.Value = Convert.ToDecimal(read_setting.Read("LowExtPower", "0"));
                if (this._numMaxOverTime != null)
                    this._numMaxOverTime.Value = Convert.ToInt32(read_setting.Read("MaxOverTime", "0"));
                if (this._numMaxOverTimeBack != null)
                    this._numMaxOverTimeBack.Value = Convert.ToInt32(read_setting.Read("MaxOverTimeBack", "0"));

                //监控号码
                this.txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                // Entries 3 and 4 of g_SMSAuth, filled by the readAuth loop, supply the two
                // monitor numbers.
                this.txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for anything else, such as "1".
                this.chkLEDOff.Checked = Convert.ToBoolean(read_setting.Read("LEDOff", "False"));
                this.chkBuzzerOff.Checked = Convert.ToBoolean(read_setting.Read("BuzzerOff", "False"));

                //取得汇报时间数
                string strSMSReportTimes = read_setting.Read("SMSReportTimes", "0");
                // "0" selects the first list item. Any other stored string, for example "3", is
                // written into the combo box's Text instead of being used as an index.
                if (strSMSReportTimes == "0")
                    this.cmbSMSReportTimes.SelectedIndex = 0;
                else
                    this.cmbSMSReportTimes.Text = strSMSReportTimes;

                //取得GPRS通讯参数
                string strProtocolTypeRead = read_setting.Read("GPRSType", "0");
                // Same three-way pattern as sleep mode: "2" selects UDP, "1" selects TCP, and
                // anything else selects the closed option.
                if (strProtocolTypeRead == "2")
                {
                    this.radUDP.Checked = true;
                }
                else if(strProtocolTypeRead == "1")
                {
                    this.radTCP.Checked = true;
                }
                else
                {
                    this.radClose.Checked= true;
                }

                // Server addresses, ports and APN credentials are copied as raw text with no
                // conversion, so a malformed value does not throw here.
                this.cmbIPDomain.Text = read_setting.Read("IP1", "");
                this.txtIPDomain2.Text = read_setting.Read("IP2", "");
                this.numPort1.Text = read_setting.Read("Port1", "");
                this.numPort2.Text = read_setting.Read("Port2", "");
                this.txtAPN.Text = read_setting.Read("APN", "");
                this.txtAPNUsername.Text = read_setting.Read("APNUsername", "");
                this.txtAPNPassword.Text = read_setting.Read("APNPassword", "");
                // Values above the last index select nothing instead of throwing. For example,
                // with 3 items a stored "5" gives 5 > 2 and becomes -1, while "1" selects the
                // second item. The key is read twice, once for the check and once for the value.
                this.cmbGprsMode.SelectedIndex = Convert.ToInt32(read_setting.Read("GprsMode", "0")) > (this.cmbGprsMode.Items.Count - 1) ? -1 : Convert.ToInt32(read_setting.Read("GprsMode", "0"));

                // The roaming interval and the roaming engine-off interval use different key names
                // than their controls ("GPRSIntervalACCOffForRoam" feeds
                // numEngineOffIntervalForRoam). Key strings must match the file exactly.
                this.numGPRSInterval.Value = Convert.ToInt32(read_setting.Read("GPRSInterval", "0"));
                this.numGPRSIntervalForRoam.Value = Convert.ToInt32(read_setting.Read("GPRSIntervalForRoam", "0"));
                this.numEngineOffIntervalForRoam.Value = Convert.ToInt32(read_setting.Read("GPRSIntervalACCOffForRoam", "0"));
                //取得汇报时间数
                string strGPRSReportTimes = read_setting.Read("GPRSReportTimes", "0");
                // Same "0"-means-first-item rule as the SMS report count above.
                if (strGPRSReportTimes == "0")
                    this.cmbGPRSReportTimes.SelectedIndex = 0;
                else
                    this.cmbGPRSReportTimes.Text = strGPRSReportTimes;

                // The protocol index has no range guard, unlike GprsMode, so an index past the
                // list throws.
                this.cmbProtocol.SelectedIndex = Convert.ToInt32(read_setting.Read("Protocol", "0"));
                this.numGPRSTimezone.Value = Convert.ToInt32(read_setting.Read("GPRSTimezone", "0"));
                this.numEngineOffInterval.Value = Convert.ToInt32(read_setting.Read("GPRSIntervalACCOff", "0"));
                // The key is spelled "EnableACCOffIntreval" and must be kept as written to find
                // the stored value.
                this.chkEngineOffIntervalDisable.Checked = Convert.ToBoolean(read_setting.Read("EnableACCOffIntreval", "False"));

                // The GPRS auth is a single shared entry rather than an array, and it is shown
                // straight away by loadGPRSAuth.
                readAuth(read_setting, Program.g_GPRSAuth, "GPRSAuth", false);
                loadGPRSAuth();

                // The buzzer auth entry is read into shared state, but no display call for it
                // follows in this handler.
                readAuth(read_setting, Program.g_BuzzerAuth, "BuzzerAuth", false);

                this.chkGPRSButton.Checked = Convert.ToBoolean(read_setting.Read("GPRSButton", "False"));
                this.chkDorriLiaButton.Checked = Convert.ToBoolean(read_setting.Read("DorriLiaButton", "False"));

                this.chk3DWakeUp.Checked = Convert.ToBoolean(read_setting.Read("Wakeup3D", "False"));
                this.chkEngineCheck.Checked = Convert.ToBoolean(read_setting.Read("EngineCheck", "False"));
                this.chkAGPSOff.Checked = Convert.ToBoolean(read_setting.Read("AGPSOff", "False"));
                this.chkRFIDControlOut1.Checked = Convert.ToBoolean(read_setting.Read("RFIDControlOut1", "False"));
                // Speedometer, device parameter, device type and the two input trigger modes are
                // stored as list indexes, so reordering these combo lists changes what an old file
                // selects.
                this.cmbSpeedometer.SelectedIndex = Convert.ToInt32(read_setting.Read("Speedometer", "0"));
                this.cmbDevicePara.SelectedIndex = Convert.ToInt32(read_setting.Read("DevicePara", "0"));
                this.cmbDeviceType.SelectedIndex = Convert.ToInt32(read_setting.Read("DeviceType", "0"));
                // The vehicle transfer coefficient is read as a whole number from the "VFC" key.
                this.numVehicleTransferCoefficient.Value = Convert.ToInt32(read_setting.Read("VFC", "0"));
                this.cmbInput2TriggerMode.SelectedIndex = Convert.ToInt32(read_setting.Read("Input2TriggerMode", "0"));
                this.cmbInput3TriggerMode.SelectedIndex = Convert.ToInt32(read_setting.Read("Input3TriggerMode", "0"));

                // The photo auth entry is read and displayed only for the device types listed
                // here. For any other type, the shared g_PhotoAuth and its display keep their
                // earlier contents.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T1
                    || Program.g_devicetype == EnumDeviceTypeForMM.T3
                    || Program.g_devicetype == EnumDeviceTypeForMM.T3S 
                    || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                    || Program.g_devicetype == EnumDeviceTypeForMM.T333
                    || Program.g_devicetype == EnumDeviceTypeForMM.T1A 
                    || Program.g_devicetype == EnumDeviceTypeForMM.T1B
                    || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2)
                {
                    readAuth(read_setting, Program.g_PhotoAuth, "PhotoAuth", false);
                    loadPhotoAuth();
                }

                // Walks every row of the auth table and looks only at column index 7 (the eighth
                // column). Empty cells give null and non-Panel controls are skipped. Each CheckBox
                // inside a Panel there is loaded with the three-argument Read, using "Output" and
                // the checkbox's Name. Renaming a checkbox therefore changes which stored value it
                // picks up.
                for (int h = 0; h < this.tabpanAuth.RowCount; h++)
                {
                    Control p = this.tabpanAuth.GetControlFromPosition(7, h);
                    if (p != null)
                    {
                        if (p is Panel)
                        {
                            foreach (Control cont in p.Controls)
                            {
                                if (cont is CheckBox)
                                {
                                    (cont as CheckBox).Checked = Convert.ToBoolean(read_setting.Read("Output", cont.Name, "False"));
                                }
                            }
                        }
                    }
                }

                // Eight optional stone text boxes, each filled only if present, with "0" when the
                // key is absent.
                if (this.txtStone1 != null)
                    this.txtStone1.Text = read_setting.Read("txtStone1", "0");
                if (this.txtStone2 != null)
                    this.txtStone2.Text = read_setting.Read("txtStone2", "0");
                if (this.txtStone3 != null)
                    this.txtStone3.Text = read_setting.Read("txtStone3", "0");
                if (this.txtStone4 != null)
                    this.txtStone4.Text = read_setting.Read("txtStone4", "0");
                if (this.txtStone5 != null)
                    this.txtStone5.Text = read_setting.Read("txtStone5", "0");
                if (this.txtStone6 != null)
                    this.txtStone6.Text = read_setting.Read("txtStone6", "0");
                if (this.txtStone7 != null)
                    this.txtStone7.Text = read_setting.Read("txtStone7", "0");
                if (this.txtStone8 != null)
                    this.txtStone8.Text = read_setting.Read("txtStone8", "0");




                // Maintenance fields are read only for the four TC68 variants. This block includes
                // the S variants, which the diagnostic block further down does not.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
                    || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                {
                    if (this.txtLastMaintiamStone != null)
                        this.txtLastMaintiamStone.Text = read_setting.Read("txtLastMaintiamStone", "");

                    if (this.dateLastMaintiam != null)
                    {
                        // The stored date is split on '/' and read strictly as month, day, year,
                        // whatever the current culture. Fewer than three parts throws
                        // IndexOutOfRangeException. A month or day that is out of range throws
                        // ArgumentOutOfRangeException from the DateTime constructor.
                        string str_TempDate = read_setting.Read("dateLastMaintiam", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateLastMaintiam.Value = new DateTime(year, month, day);
                    }

                    // The first and second interval boxes take text directly, defaulting to "0".
                    if (this.txtFirtInterval != null)
                        this.txtFirtInterval.Text = read_setting.Read("txtFirtInterval", "0");

                    if (this.txtSecondInterval != null)
                        this.txtSecondInterval.Text = read_setting.Read("txtSecondInterval", "0");

                    if (this.numTimeMonthInterval != null)
                        this.numTimeMonthInterval.Value = Convert.ToInt32(read_setting.Read("numTimeMonthInterval", "0"));

                    // Maintenance dates 1 to 8 repeat the same month/day/year split, each guarded
                    // by its own null check and read from a key named after its control.
                    if (this.dateMainTime1 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime1", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime1.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime2 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime2", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime2.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime3 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime3", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime3.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime4 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime4", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime4.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime5 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime5", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime5.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime6 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime6", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime6.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime7 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime7", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime7.Value = new DateTime(year, month, day);
                    }
                    if (this.dateMainTime8 != null)
                    {
                        string str_TempDate = read_setting.Read("dateMainTime8", "01/01/1990");
                        string[] Date = str_TempDate.Split('/');
                        int month = Convert.ToInt32(Date[0]);
                        int day = Convert.ToInt32(Date[1]);
                        int year = Convert.ToInt32(Date[2]);
                        this.dateMainTime8.Value = new DateTime(year, month, day);
                    }
                }

                // 读OBD报警监控号
                loadOBDBuzzerAuth();

                // 围栏
                for (int i = 0; i < 8; i++)
                    readGeoFence(i, read_setting);
                // 显示围栏数据
                reloadGeoFence();

                // Only TC68CN and TC68EN enter this block, so the S variants skip diagnostics,
                // thresholds and the odometer tables. These controls are used without null checks,
                // unlike the optional boxes elsewhere.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    this.chkDiagnostic.Checked = Convert.ToBoolean(read_setting.Read("TC68Diagnostic", "False"));

                    // Event limits such as hard deceleration, hard acceleration, maximum RPM and
                    // coolant temperature are all whole numbers. A fractional value in the file
                    // throws FormatException.
                    this.numSlowDownValue.Value = Convert.ToInt32(read_setting.Read("SlowDownValue", "0"));
                    this.numHardAccelerationValue.Value = Convert.ToInt32(read_setting.Read("HardAccelerationValue", "0"));
                    this.numMaxRPM.Value = Convert.ToInt32(read_setting.Read("MaxRPM", "0"));
                    this.numCoolantMaxTemperature.Value = Convert.ToInt32(read_setting.Read("CoolantMaxTemperature", "0"));
                    this.numParkingNotTurnOffTime.Value = Convert.ToInt32(read_setting.Read("ParkingNotTurnOffTime", "0"));
                    this.numFatigueDrivingTime.Value = Convert.ToInt32(read_setting.Read("FatigueDrivingTime", "0"));
                    this.numFatigueDrivingParkingTime.Value = Convert.ToInt32(read_setting.Read("FatigueDrivingParkingTime", "0"));
                    this.numMaintenanceReminder.Value = Convert.ToInt32(read_setting.Read("MaintenanceReminder", "0"));
                    this.numMaintenanceRuntime.Value = Convert.ToInt32(read_setting.Read("MaintenanceRuntime", "0"));
                    // The two correction keys feed the controls named Odo1 and Time1, so key and
                    // control names differ here.
                    this.numMaintenanceOdo1.Value = Convert.ToInt32(read_setting.Read("MaintenanceCorrection", "0"));
                    this.numMaintenanceTime1.Value = Convert.ToInt32(read_setting.Read("MaintenanceRuntimeCorrection", "0"));
                    this.numLowFuel.Value = Convert.ToInt32(read_setting.Read("LowFuelValue", "0"));

                    // Each monitored quantity has a Low and a High key read into a matching pair
                    // of number boxes.
                    this.numIdentificationsLow.Value = Convert.ToInt32(read_setting.Read("IdentificationsLow", "0"));
                    this.numIdentificationsHigh.Value = Convert.ToInt32(read_setting.Read("IdentificationsHigh", "0"));
                    this.numCoolantTemperatureLow.Value = Convert.ToInt32(read_setting.Read("CoolantTemperatureLow", "0"));
                    this.numCoolantTemperatureHigh.Value = Convert.ToInt32(read_setting.Read("CoolantTemperatureHigh", "0"));
                    this.numShortBank1Low.Value = Convert.ToInt32(read_setting.Read("ShortBank1Low", "0"));
                    this.numShortBank1High.Value = Convert.ToInt32(read_setting.Read("ShortBank1High", "0"));
                    this.numLongBank1Low.Value = Convert.ToInt32(read_setting.Read("LongBank1Low", "0"));
                    this.numLongBank1High.Value = Convert.ToInt32(read_setting.Read("LongBank1High", "0"));
                    this.numShortBank2Low.Value = Convert.ToInt32(read_setting.Read("ShortBank2Low", "0"));
                    this.numShortBank2High.Value = Convert.ToInt32(read_setting.Read("ShortBank2High", "0"));
                    this.numLongBank2Low.Value = Convert.ToInt32(read_setting.Read("LongBank2Low", "0"));
                    this.numLongBank2High.Value = Convert.ToInt32(read_setting.Read("LongBank2High", "0"));
                    this.numFuelPressureLow.Value = Convert.ToInt32(read_setting.Read("FuelPressureLow", "0"));
                    this.numFuelPressureHigh.Value = Convert.ToInt32(read_setting.Read("FuelPressureHigh", "0"));
                    this.numInAirPressureLow.Value = Convert.ToInt32(read_setting.Read("InAirPressureLow", "0"));
                    this.numInAirPressureHigh.Value = Convert.ToInt32(read_setting.Read("InAirPressureHigh", "0"));
                    this.numEngineRPMLow.Value = Convert.ToInt32(read_setting.Read("EngineRPMLow", "0"));
                    this.numEngineRPMHigh.Value = Convert.ToInt32(read_setting.Read("EngineRPMHigh", "0"));
                    this.numIgnitionTimingAdvanceLow.Value = Convert.ToInt32(read_setting.Read("IgnitionTimingAdvanceLow", "0"));
                    this.numIgnitionTimingAdvanceHigh.Value = Convert.ToInt32(read_setting.Read("IgnitionTimingAdvanceHigh", "0"));
                    this.numIntakeAirTemperatureLow.Value = Convert.ToInt32(read_setting.Read("IntakeAirTemperatureLow", "0"));
                    this.numIntakeAirTemperatureHigh.Value = Convert.ToInt32(read_setting.Read("IntakeAirTemperatureHigh", "0"));
                    this.numAirFlowLow.Value = Convert.ToInt32(read_setting.Read("AirFlowLow", "0"));
                    this.numAirFlowHigh.Value = Convert.ToInt32(read_setting.Read("AirFlowHigh", "0"));
                    this.numThrottlePositionLow.Value = Convert.ToInt32(read_setting.Read("ThrottlePositionLow", "0"));
                    this.numThrottlePositionHigh.Value = Convert.ToInt32(read_setting.Read("ThrottlePositionHigh", "0"));
                    this.numFuelLeftLow.Value = Convert.ToInt32(read_setting.Read("FuelLeftLow", "0"));
                    this.numFuelLeftHigh.Value = Convert.ToInt32(read_setting.Read("FuelLeftHigh", "0"));
                    this.numVaporPressureLow.Value = Convert.ToInt32(read_setting.Read("VaporPressureLow", "0"));
                    this.numVaporPressureHigh.Value = Convert.ToInt32(read_setting.Read("VaporPressureHigh", "0"));
                    this.numAirPressureLow.Value = Convert.ToInt32(read_setting.Read("AirPressureLow", "0"));
                    this.numAirPressureHigh.Value = Convert.ToInt32(read_setting.Read("AirPressureHigh", "0"));
                    this.numVoltageLow.Value = Convert.ToInt32(read_setting.Read("VoltageLow", "0"));
                    this.numVoltageHigh.Value = Convert.ToInt32(read_setting.Read("VoltageHigh", "0"));

                    // Convert.ToDateTime parses with the current culture's rules, unlike the fixed
                    // month/day/year split used for the maintenance dates.
                    this.datBuyCar.Value = Convert.ToDateTime(read_setting.Read("BuyCarDate", "2000-1-1"));

                    // The emission value uses Convert.ToDecimal, so fractions are accepted.
                    this.numAutoEmission.Value = Convert.ToDecimal(read_setting.Read("AutoEmission", "0"));

                    for (int i = 0; i < 8; i++)
                    {
                        // Eight odometer and month pairs come from keys numbered 0 to 7. Both
                        // arrays must hold at least eight controls. Convert.ToUInt32 throws
                        // OverflowException for negative text, such as "-1".
                        this._numMaintanceOdos[i].Value = Convert.ToUInt32(read_setting.Read("MaintanceOdo" + i.ToString(), "0"));
                        // The month values are stored under "MaintanceMonth" keys but go into the
                        // _numMaintanceTimes array.
                        this._numMaintanceTimes[i].Value = Convert.ToUInt32(read_setting.Read("MaintanceMonth" + i.ToString(), "0"));
                    }

                    // These six alert header boxes are filled only for the two TC68 types and only
                    // when each box exists.
                    if (this._txtSlowDownAcc != null)
                    {
                        this._txtSlowDownAcc.Text = read_setting.Read("SlowDownAccHeader", "");
                    }
                    if (this._txtHardAcc != null)
                    {
                        this._txtHardAcc.Text = read_setting.Read("HardAccHeader", "");
                    }
                    if (this._txtEngineOverRPM != null)
                    {
                        this._txtEngineOverRPM.Text = read_setting.Read("EngineOverRPMHeader", "");
                    }
                    if (this._txtEngineOverRPMBack != null)
                    {
                        this._txtEngineOverRPMBack.Text = read_setting.Read("EngineOverRPMBackHeader", "");
                    }
                    if (this._txtParkingNotTurnOff != null)
                    {
                        this._txtParkingNotTurnOff.Text = read_setting.Read("ParkingNotTurnOffHeader", "");
                    }
                    if (this._txtParkingNotTurnOffBack != null)
                    {
                        this._txtParkingNotTurnOffBack.Text = read_setting.Read("ParkingNotTurnOffBackHeader", "");
                    }
                }
                // From here on, header boxes are filled for every device type whenever the box
                // exists.
                if (this._txtFatigueDriving != null)
                {
                    this._txtFatigueDriving.Text = read_setting.Read("FatigueDrivingHeader", "");
                }
                if (this._txtFatigueDrivingBack != null)
                {
                    this._txtFatigueDrivingBack.Text = read_setting.Read("FatigueDrivingBackHeader", "");
                }
                if (this._txtCoolantTemperature != null)
                {
                    this._txtCoolantTemperature.Text = read_setting.Read("CoolantTemperatureHeader", "");
                }
                if (this._txtSpeedingBack != null)
                {
                    this._txtSpeedingBack.Text = read_setting.Read("SpeedingBackHeader", "");
                }
                if (this._txtMaintenanceReminder != null)
                {
                    this._txtMaintenanceReminder.Text = read_setting.Read("MaintenanceReminderHeader", "");
                }
                if (this._txtFaultAlarm != null)
                {
                    this._txtFaultAlarm.Text = read_setting.Read("FaultAlarmHeader", "");
                }
                if (this._txtReadyState != null)
                {
                    this._txtReadyState.Text = read_setting.Read("ReadyStateHeader", "");
                }
                if (this._txtDiagnostic != null)
                {
                    this._txtDiagnostic.Text = read_setting.Read("DiagnosticHeader", "");
                }
                if (this._txtHighFuel != null)
                {
                    this._txtHighFuel.Text = read_setting.Read("HighFuelHeader", "");
                }
                if (this._txtLowFuel != null)
                {
                    this._txtLowFuel.Text = read_setting.Read("LowFuelHeader", "");
                }
                if (this._txtIgnitionOn != null)
                {
                    this._txtIgnitionOn.Text = read_setting.Read("IgnitionOnHeader", "");
                }

                if (this._txtIgnitionOff != null)
                {
                    this._txtIgnitionOff.Text = read_setting.Read("IgnitionOffHeader", "");
                }

                if (this._txtStarting != null)
                {
                    this._txtStarting.Text = read_setting.Read("StartingHeader", "");
                }
                if (this._txtStop != null)
                {
                    this._txtStop.Text = read_setting.Read("StopHeader", "");
                }
                if (this._txtPowerOff != null)
                {
                    this._txtPowerOff.Text = read_setting.Read("PowerOffHeader", "");
                }
                //表头文字
                GetSMSHeaderFromConfig(read_setting,"SOSHeader",this._txtSOSAlarm);
                
                // Each remaining header goes through GetSMSHeaderFromConfig with the same reader,
                // the key name and the target box, instead of an inline null check and Read.
                GetSMSHeaderFromConfig(read_setting,"Input2ActiveHeader",this._txtInput2Active);
                GetSMSHeaderFromConfig(read_setting, "Input3ActiveHeader", this._txtInput3Active);
                GetSMSHeaderFromConfig(read_setting, "Input4ActiveHeader", this._txtInput4Active);
                GetSMSHeaderFromConfig(read_setting, "Input5ActiveHeader", this._txtInput5Active);
                GetSMSHeaderFromConfig(read_setting,"Input1InactiveHeader",this._txtInput1Inactive);
                GetSMSHeaderFromConfig(read_setting,"Input2InactiveHeader",this._txtInput2Inactive);
                GetSMSHeaderFromConfig(read_setting, "Input3InactiveHeader", this._txtInput3Inactive);
                GetSMSHeaderFromConfig(read_setting, "Input4InactiveHeader", this._txtInput4Inactive);
                GetSMSHeaderFromConfig(read_setting, "Input5InactiveHeader", this._txtInput5Inactive);
                GetSMSHeaderFromConfig(read_setting,"PowerLowHeader",this._txtLowBattery);
                GetSMSHeaderFromConfig(read_setting,"LowExtPowerHeader",this._txtLowExtPower);
                GetSMSHeaderFromConfig(read_setting,"SpeedAlarmHeader",this._txtSpeeding);
                GetSMSHeaderFromConfig(read_setting,"EnterGeoFenceHeader",this._txtEnterGeoFence);
                GetSMSHeaderFromConfig(read_setting,"ExitGeoFenceHeader",this._txtExitGeoFence);
                GetSMSHeaderFromConfig(read_setting,"ExtPowerOnHeader",this._txtExtPowerOn);
                GetSMSHeaderFromConfig(read_setting, "ExtPowerOffHeader", this._txtExtPowerOff);
                GetSMSHeaderFromConfig(read_setting,"EnterGPSBlindHeader",this._txtEnterGPSBlind);
                GetSMSHeaderFromConfig(read_setting,"ExitGPSBlindHeader",this._txtExitGPSBlind);
                GetSMSHeaderFromConfig(read_setting,"EnterSleepHeader",this._txtEnterSleep);
                GetSMSHeaderFromConfig(read_setting,"ExitSleepHeader",this._txtExitSleep);
                GetSMSHeaderFromConfig(read_setting,"GPSAntennaCutHeader",this._txtGPSAntennaCut);
                GetSMSHeaderFromConfig(read_setting,"RebootHeader",this._txtReboot);
                GetSMSHeaderFromConfig(read_setting,"DistanceHeader",this._txtDistance);
                GetSMSHeaderFromConfig(read_setting,"CurrentLocation",this._txtCurrentLocation);
                GetSMSHeaderFromConfig(read_setting, "TimeInterval", this._txtTimeInterval);

                // A second group of headers covers tow, fuel, arm and disarm, theft, temperature,
                // motion, RFID, install, drop-off, jamming, heartbeat, heading and power-off
                // events.
                GetSMSHeaderFromConfig(read_setting, "TowAlarmHeader", this._txtTowAlarm);
                GetSMSHeaderFromConfig(read_setting, "OilStealHeader", this._txtOilSteal);
                GetSMSHeaderFromConfig(read_setting, "OilAddHeader", this._txtOilAdd);
                GetSMSHeaderFromConfig(read_setting, "DisarmHeader", this._txtDisarm);
                GetSMSHeaderFromConfig(read_setting, "ArmHeader", this._txtArm);
                GetSMSHeaderFromConfig(read_setting, "StealingHeader", this._txtSteal);
                GetSMSHeaderFromConfig(read_setting, "HighTemperatureHeader", this._txtHighTemperature);
                GetSMSHeaderFromConfig(read_setting, "LowTemperatureHeader", this._txtLowTemperature);
                GetSMSHeaderFromConfig(read_setting, "HighFuelHeader", this._txtHighFuel);
                GetSMSHeaderFromConfig(read_setting, "LowFuelHeader", this._txtLowFuel);
                GetSMSHeaderFromConfig(read_setting, "StillHeader", this._txtStill);
                GetSMSHeaderFromConfig(read_setting, "MoveHeader", this._txtMove);
                GetSMSHeaderFromConfig(read_setting, "FallDownHeader", this._txtFallDown);
                GetSMSHeaderFromConfig(read_setting, "RFIDHeader", this._txtRFID);
                GetSMSHeaderFromConfig(read_setting, "InstallHeader", this._txtInstall);
                GetSMSHeaderFromConfig(read_setting, "DropOffHeader", this._txtDropOff);
                GetSMSHeaderFromConfig(read_setting, "GSMJammedHeader", this._txtGSMJamming);
                GetSMSHeaderFromConfig(read_setting, "GSMNoJammingHeader", this._txtGSMNOJamming);
                GetSMSHeaderFromConfig(read_setting, "HeartbeatHeader", this._txtHeartbeat);
                GetSMSHeaderFromConfig(read_setting, "HeadingChangeHeader", this._txtHeadingChange);
                GetSMSHeaderFromConfig(read_setting, "PowerOffHeader", this._txtPowerOff);

                //开启事件响应
                Program.g_bolHasModalForm = false;
                }
                finally
                {
                // Change events are turned back on only after every field is filled, or when a
                // bad value stops the load. Until then they would react to each value as it is
                // loaded.
                _readingdata = false;
                }
                //写入数据
                if (Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataToDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Reached only when the whole load finished without throwing and the user
                    // answered Yes. The load button is disabled before writeAllData runs, and this
                    // handler does not enable it again.
                    btnLoadSettings.Enabled = false;
                    writeAllData();
                }
            }
        }
        //当数字框变为空时恢复原值
        protected void RecoverNum(object s, EventArgs e)
        {
            // Matches the EventHandler signature so it can be attached to any NumericUpDown event.
            // When the user has cleared the text, the box shows the control's current Value again,
            // which still holds the last accepted number. For example, Value 30 with an emptied
            // box shows "30" again.
            NumericUpDown num = s as NumericUpDown;
            if (s != null)
            {
                if (num.Text == "")
                    num.Text = num.Value.ToString();
            }
        }
        //进度条发生变化
        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {
        }
        //下方菜单中的“退出”
        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closes this form through the normal Close path, so the form's closing events run.
            Close();
        }
        private void tabpanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.TableLayoutPanel pannel = sender as System.Windows.Forms.TableLayoutPanel;
            int i = 0;
            while (i < pannel.RowCount)
            {
                
                i++;
            }
        }
        #endregion
private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            // Each click on the IMEI combo box hands its set-up to inicmbIMEI.
            inicmbIMEI();
        }

        private void cmbFaultSearchIMEI_Click(object sender, EventArgs e)
        {
            // Same as the IMEI combo, for the fault search combo box, through inicmbFaultIMEI.
            inicmbFaultIMEI();
        }

        private void FrmCommon_VisibleChanged(object sender, EventArgs e)
        {
            //只要窗体显示，就代表托盘图应该显示，而且，每次窗体显示时，要刷新串口名称
            notifyIcon1.Visible = this.Visible;
            // The port list is refreshed only when the form becomes visible. Hiding the form only
            // hides the tray icon and leaves the cached names unchanged.
            if (this.Visible)
                Program.g_strAllCOMNames = Program.getPortsNameByOrder();
        }

    }
}
