/*
 * Event handlers for the main OBD window, in three groups. A settings loader reads key/value pairs
 * from a chosen .mms file into the form's controls while the _readingdata flag is set, then offers
 * to push everything to the device through writeAllData. Device commands (VIN write, fault-log
 * read start and pause, full settings write) go through checkAndSendCommand or the sendWrite
 * helpers and are flushed with sendCommandInBuffer on the shared Program.g_ClsDorriLiaCOM; the VIN
 * and full settings writes do nothing while _readingdata is set. The fault handlers fetch records
 * for a date range and IMEI from Program.g_DataBase, then show them in grvFault or export them to
 * KML, Excel or CSV, decoding freeze-frame bytes through Program.g_CarCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DorriLia.Resources;
using DataStructure;
using System.Configuration.MyConfig;
using System.IO;
using System.Resources;
using Galvovo;
using System.Diagnostics.Eventing.Reader;
namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        #region 数据设置函数
        //读取配置文件，自动填写界面上的数据
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked. A cancelled dialog leaves FileName as the empty
            // string, which the following test treats as no file chosen.
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = WinFormResource.SettingsFile + "|*.mms";
            od.ShowDialog();
            if (od.FileName != "")
            {
                // _readingdata stays true for the whole load, so btnWriteVIN_Click and
                // writeAllData return without doing anything meanwhile. The finally block clears
                // it even if a read or conversion throws.
                _readingdata = true;
                try
                {
                Program.g_bolHasModalForm = false;
                // Every Read below passes a fallback string as its second argument: "0" for
                // numbers and choices, "" for text and "False" for flags.
                ClsConfig _configdb = new ClsConfig(od.FileName);
                //不睡眠，浅度，深度
                string temp = _configdb.Read("SleepMode", "0");
                // SleepMode "2" selects deep sleep and "1" normal sleep. Any other value,
                // including the "0" fallback, selects no sleep.
                if (temp == "2")
                    radDeepSleep.Checked = true;
                else if (temp == "1")
                    radNormalSleep.Checked = true;
                else
                    radNoSleep.Checked = true;

                //记录间隔
                numLogInterval.Value = Convert.ToInt32(_configdb.Read("LogInterval", "0"));

                //SMS密码和Timezone
                txtSMSPassword.Text = _configdb.Read("SMSPassword", "");
                // Convert.ToInt32 throws FormatException on non-numeric text, and setting a
                // NumericUpDown Value outside its Minimum–Maximum range throws
                // ArgumentOutOfRangeException. Either one stops the load at that key: earlier
                // controls keep their new values, later ones keep their old values, and the
                // exception leaves the handler after the finally block runs.
                numSMSTimeZone.Value = Convert.ToInt32(_configdb.Read("SMSTimezone", "0"));

                //SMS授权号码
                for (int i = 0; i < 5; i++)
                    //读取文件
                    readSMSAuth(i, _configdb);

                //SMS
                for (int i = 0; i < 3; i++)
                {
                    // Five authorization entries were read above, but these two display refreshes
                    // cover only indices 0–2. Entries 3 and 4 go to the monitor number boxes
                    // further down.
                    loadSMSAuth(i);
                    loadOBDSMSAuth(i);
                }
                txtSMSTrackNO.Text = _configdb.Read("SMSTrackerNO", "");
                numSMSInterval.Value = Convert.ToInt32(_configdb.Read("SMSReportInterval", "0"));
                numSMSMaxSpeed.Value = Convert.ToInt32(_configdb.Read("MaxSpeed", "0"));
                numSMSDistanceInterval.Value = Convert.ToInt32(_configdb.Read("DistanceInterval", "0"));

                //GPRS
                numGPRSMaxSpeed.Value = Convert.ToInt32(_configdb.Read("MaxSpeed", "0"));
                // The GPRS speed and distance controls read the same MaxSpeed and DistanceInterval
                // keys as the SMS controls above, so both pairs show the same loaded values.
                numGPRSDistance.Value = Convert.ToInt32(_configdb.Read("DistanceInterval", "0"));
                // Entries 3 and 4 of Program.g_SMSAuth are used as monitor numbers here, after the
                // five-entry readSMSAuth loop.
                txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

                //led和蜂鸣器
                chkLEDOff.Checked = Convert.ToBoolean(_configdb.Read("LEDOff", "False"));
                chkBuzzerOff.Checked = Convert.ToBoolean(_configdb.Read("BuzzerOff", "False"));

                temp = _configdb.Read("SMSReportTimes", "0");
                // SMSReportTimes "0" picks the first list item. Any other string is written into
                // the combo text as is; for example, "5" shows 5 whether or not it is a list item.
                if (temp == "0")
                    cmbSMSReportTimes.SelectedIndex = 0;
                else
                    cmbSMSReportTimes.Text = temp;

                temp = _configdb.Read("GPRSType", "0");
                // GPRSType "2" selects UDP and "1" selects TCP. Anything else, including the
                // fallback, selects the closed option.
                if (temp == "2")
                    radUDP.Checked = true;
                else if (temp == "1")
                    radTCP.Checked = true;
                else
                    radClose.Checked = true;


                txtIPDomain1.Text = _configdb.Read("IP1", "");
                txtIPDomain2.Text = _configdb.Read("IP2", "");
                // Ports are assigned through Text rather than Value, so no Convert call runs on
                // them here.
                numPort1.Text = _configdb.Read("Port1", "");
                numPort2.Text = _configdb.Read("Port2", "");
                txtAPN.Text = _configdb.Read("APN", "");
                txtAPNUsername.Text = _configdb.Read("APNUsername", "");
                txtAPNPassword.Text = _configdb.Read("APNPassword", "");
                numGPRSInterval.Value = Convert.ToInt32(_configdb.Read("GPRSInterval", "0"));
                temp = _configdb.Read("GPRSReportTimes", "0");

                // Same rule as SMSReportTimes: "0" selects the first item, anything else becomes
                // the combo text.
                if (temp == "0")
                    cmbGPRSReportTimes.SelectedIndex = 0;
                else
                    cmbGPRSReportTimes.Text = temp;
                numGPRSTimezone.Value = Convert.ToInt32(_configdb.Read("GPRSTimezone", "0"));

                numGPRSHeartbeatInterval.Value = Convert.ToInt32(_configdb.Read("Heartbeat", "0"));
                numGPRSHeadingChange.Value = Convert.ToInt32(_configdb.Read("HeadingChange", "0"));

                //GPRS授权号码
                readAuth(_configdb, Program.g_GPRSAuth, "GPRSAuth");
                // readAuth fills Program.g_GPRSAuth from keys under the GPRSAuth prefix. The two
                // refresh calls come after it so they show the freshly read entries.
                loadGPRSAuth();
                loadOBDGPRSAuth();

                //蜂鸣器授权号码
                readAuth(_configdb, Program.g_BuzzerAuth, "BuzzerAuth");
                // The buzzer list follows the same order: readAuth into Program.g_BuzzerAuth
                // first, then the display refresh.
                loadOBDBuzzerAuth();

                //电子围栏
                for (int i = 0; i < 8; i++)
                    readGeoFence(i, _configdb);
                // Eight geofence entries are read one by one, and the geofence display is
                // refreshed once after the loop.
                reloadGeoFence();



                // Driving-alarm thresholds and the Low/High limit pairs follow. Each is a plain
                // integer conversion with the same failure behaviour as above.
                numSlowDownValue.Value = Convert.ToInt32(_configdb.Read("SlowDownValue", "0"));
                numHardAccelerationValue.Value = Convert.ToInt32(_configdb.Read("HardAccelerationValue", "0"));
                numMaxRPM.Value = Convert.ToInt32(_configdb.Read("MaxRPM", "0"));
                numCoolantMaxTemperature.Value = Convert.ToInt32(_configdb.Read("CoolantMaxTemperature", "0"));
                numParkingNotTurnOffTime.Value = Convert.ToInt32(_configdb.Read("ParkingNotTurnOffTime", "0"));
                numFatigueDrivingTime.Value = Convert.ToInt32(_configdb.Read("FatigueDrivingTime", "0"));
                numFatigueDrivingParkingTime.Value = Convert.ToInt32(_configdb.Read("FatigueDrivingParkingTime", "0"));
                numMaintenanceReminder.Value = Convert.ToInt32(_configdb.Read("MaintenanceReminder", "0"));

                numMaintenanceRuntime.Value = Convert.ToInt32(_configdb.Read("MaintenanceRuntime", "0"));
                // The MaintenanceCorrection and MaintenanceRuntimeCorrection keys land in the
                // controls named Odo1 and Time1.
                numMaintenanceOdo1.Value = Convert.ToInt32(_configdb.Read("MaintenanceCorrection", "0"));
                numMaintenanceTime1.Value = Convert.ToInt32(_configdb.Read("MaintenanceRuntimeCorrection", "0"));
                numLowFuel.Value = Convert.ToInt32(_configdb.Read("LowFuel", "0"));
                numIdentificationsLow.Value = Convert.ToInt32(_configdb.Read("IdentificationsLow", "0"));
                numIdentificationsHigh.Value = Convert.ToInt32(_configdb.Read("IdentificationsHigh", "0"));
                numCoolantTemperatureLow.Value = Convert.ToInt32(_configdb.Read("CoolantTemperatureLow", "0"));
                numCoolantTemperatureHigh.Value = Convert.ToInt32(_configdb.Read("CoolantTemperatureHigh", "0"));
                numShortBank1Low.Value = Convert.ToInt32(_configdb.Read("ShortBank1Low", "0"));
                numShortBank1High.Value = Convert.ToInt32(_configdb.Read("ShortBank1High", "0"));
                numLongBank1Low.Value = Convert.ToInt32(_configdb.Read("LongBank1Low", "0"));
                numLongBank1High.Value = Convert.ToInt32(_configdb.Read("LongBank1High", "0"));
                numShortBank2Low.Value = Convert.ToInt32(_configdb.Read("ShortBank2Low", "0"));
                numShortBank2High.Value = Convert.ToInt32(_configdb.Read("ShortBank2High", "0"));
                numLongBank2Low.Value = Convert.ToInt32(_configdb.Read("LongBank2Low", "0"));
                numLongBank2High.Value = Convert.ToInt32(_configdb.Read("LongBank2High", "0"));
                numFuelPressureLow.Value = Convert.ToInt32(_configdb.Read("FuelPressureLow", "0"));
                numFuelPressureHigh.Value = Convert.ToInt32(_configdb.Read("FuelPressureHigh", "0"));
                numInAirPressureLow.Value = Convert.ToInt32(_configdb.Read("InAirPressureLow", "0"));
                numInAirPressureHigh.Value = Convert.ToInt32(_configdb.Read("InAirPressureHigh", "0"));
                numEngineRPMLow.Value = Convert.ToInt32(_configdb.Read("EngineRPMLow", "0"));
                numEngineRPMHigh.Value = Convert.ToInt32(_configdb.Read("EngineRPMHigh", "0"));
                numIgnitionTimingAdvanceLow.Value = Convert.ToInt32(_configdb.Read("IgnitionTimingAdvanceLow", "0"));
                numIgnitionTimingAdvanceHigh.Value = Convert.ToInt32(_configdb.Read("IgnitionTimingAdvanceHigh", "0"));
                numIntakeAirTemperatureLow.Value = Convert.ToInt32(_configdb.Read("IntakeAirTemperatureLow", "0"));
                numIntakeAirTemperatureHigh.Value = Convert.ToInt32(_configdb.Read("IntakeAirTemperatureHigh", "0"));
                numAirFlowLow.Value = Convert.ToInt32(_configdb.Read("AirFlowLow", "0"));
                numAirFlowHigh.Value = Convert.ToInt32(_configdb.Read("AirFlowHigh", "0"));
                numThrottlePositionLow.Value = Convert.ToInt32(_configdb.Read("ThrottlePositionLow", "0"));
                numThrottlePositionHigh.Value = Convert.ToInt32(_configdb.Read("ThrottlePositionHigh", "0"));
                numFuelLeftLow.Value = Convert.ToInt32(_configdb.Read("FuelLeftLow", "0"));
                numFuelLeftHigh.Value = Convert.ToInt32(_configdb.Read("FuelLeftHigh", "0"));
                numVaporPressureLow.Value = Convert.ToInt32(_configdb.Read("VaporPressureLow", "0"));
                numVaporPressureHigh.Value = Convert.ToInt32(_configdb.Read("VaporPressureHigh", "0"));
                numAirPressureLow.Value = Convert.ToInt32(_configdb.Read("AirPressureLow", "0"));
                numAirPressureHigh.Value = Convert.ToInt32(_configdb.Read("AirPressureHigh", "0"));
                numVoltageLow.Value = Convert.ToInt32(_configdb.Read("VoltageLow", "0"));
                numVoltageHigh.Value = Convert.ToInt32(_configdb.Read("VoltageHigh", "0"));
                // Convert.ToDateTime parses BuyCarDate with the current culture. The fallback
                // "2000-1-1" applies when the key is missing.
                datBuyCar.Value = Convert.ToDateTime(_configdb.Read("BuyCarDate", "2000-1-1"));
                // AutoEmission and the maintenance slots are converted as unsigned, so a negative
                // stored value throws OverflowException before reaching the control.
                numAutoEmission.Value = Convert.ToUInt32(_configdb.Read("AutoEmission", "0"));

                // Eight maintenance slots are keyed by index, MaintanceOdo0..MaintanceOdo7 and
                // MaintanceMonth0..MaintanceMonth7. They are written into the control arrays
                // _numMaintanceOdos and _numMaintanceTimes, which need at least eight elements
                // each.
                for (int i = 0; i < 8; i++)
                {
                    _numMaintanceOdos[i].Value = Convert.ToUInt32(_configdb.Read("MaintanceOdo" + i.ToString(), "0"));
                    _numMaintanceTimes[i].Value = Convert.ToUInt32(_configdb.Read("MaintanceMonth" + i.ToString(), "0"));
                }

                //短信报警
                txtSOSAlarm.Text = _configdb.Read("SOSHeader", "");
                // Alarm message headers are plain text with "" as fallback, so a missing key
                // empties the box instead of keeping its previous text.
                txtPowerLow.Text = _configdb.Read("PowerLowHeader", "");
                txtSpeedAlarm.Text = _configdb.Read("SpeedAlarmHeader", "");
                txtEnterGPSBlind.Text = _configdb.Read("EnterGPSBlindHeader", "");
                txtExitGPSBlind.Text = _configdb.Read("ExitGPSBlindHeader", "");
                txtEnterSleep.Text = _configdb.Read("EnterSleepHeader", "");
                txtExitSleep.Text = _configdb.Read("ExitSleepHeader", "");
                txtDistance.Text = _configdb.Read("DistanceHeader", "");
                txtTowAlarm.Text = _configdb.Read("TowAlarmHeader", "");
                txtReboot.Text = _configdb.Read("RebootHeader", "");
                txtEnterGeoFence.Text = _configdb.Read("EnterGeoFenceHeader", "");
                txtExitGeoFence.Text = _configdb.Read("ExitGeoFenceHeader", "");
                txtLowExtPower.Text = _configdb.Read("LowExtPowerHeader", "");
                txtExtPowerOn.Text = _configdb.Read("ExtPowerOnHeader", "");
                txtExtPowerOff.Text = _configdb.Read("ExtPowerOffHeader", "");
                _txtSlowDownAcc.Text = _configdb.Read("SlowDownAccHeader", "");
                _txtHardAcc.Text = _configdb.Read("HardAccHeader", "");
                _txtEngineOverRPM.Text = _configdb.Read("EngineOverRPMHeader", "");
                _txtEngineOverRPMBack.Text = _configdb.Read("EngineOverRPMBackHeader", "");
                _txtParkingNotTurnOff.Text = _configdb.Read("ParkingNotTurnOffHeader", "");
                _txtParkingNotTurnOffBack.Text = _configdb.Read("ParkingNotTurnOffBackHeader", "");
                _txtFatigueDriving.Text = _configdb.Read("FatigueDrivingHeader", "");
                _txtFatigueDrivingBack.Text = _configdb.Read("FatigueDrivingBackHeader", "");
                _txtCoolantTemperature.Text = _configdb.Read("CoolantTemperatureHeader", "");
                _txtSpeedingBack.Text = _configdb.Read("SpeedingBackHeader", "");
                _txtMaintenanceReminder.Text = _configdb.Read("MaintenanceReminderHeader", "");
                _txtFaultAlarm.Text = _configdb.Read("FaultAlarmHeader", "");
                _txtReadyState.Text = _configdb.Read("ReadyStateHeader", "");
                _txtDiagnostic.Text = _configdb.Read("DiagnosticHeader", "");
                _txtLowFuel.Text = _configdb.Read("LowFuelHeader", "");
                _txtIgnitionOn.Text = _configdb.Read("IgnitionOnHeader", "");
                _txtIgnitionOff.Text = _configdb.Read("IgnitionOffHeader", "");
                _txtStarting.Text = _configdb.Read("StartingHeader", "");
                _txtStop.Text = _configdb.Read("StopHeader", "");

                }
                finally
                {
                // This runs whether or not loading failed, so _readingdata never stays true after
                // this handler.
                Program.g_bolHasModalForm = false;
                _readingdata = false;
                }

                //是否直接写入设备
                if (Program.MessageBoxShow(Resources.Message.WriteDataToDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Because the finally block already cleared _readingdata, writeAllData
                    // proceeds instead of returning early. This prompt is reached only when the
                    // load completed without an exception.
                    writeAllData();
                }
            }
        }
        #endregion

        #region 界面操作函数
        protected void RecoverNum(object s, EventArgs e)
        {
            // The cast expects the sender to be a NumericUpDown; any other sender throws
            // InvalidCastException.
            System.Windows.Forms.NumericUpDown temp = (System.Windows.Forms.NumericUpDown)s;
            // When the user has blanked the box, its text is restored from the last committed
            // Value; for example, clearing a box holding 30 puts "30" back.
            if (temp.Text == "")
                temp.Text = temp.Value.ToString();
        }

        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {

        }
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        { 
         TableLayoutPanel tableLayoutPanel1=sender as TableLayoutPanel;
            for (int i = 0; i < tableLayoutPanel1.RowCount;i++ )
            {
            }
        }
        //OBD搜索框，点击的时候，做这个查询
        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            // inicmbIMEI rebuilds the IMEI choices on every click of the box.
            inicmbIMEI();
        }
        private void cmbFaultSearchIMEI_Click(object sender, EventArgs e)
        {
            // The fault search box is rebuilt the same way through inicmbFaultIMEI.
            inicmbFaultIMEI();
        }


        private void FrmMainOBD_VisibleChanged(object sender, EventArgs e)
        {
            // The tray icon is shown exactly while the window is visible.
            notifyIcon1.Visible = this.Visible;
            // Each time the window becomes visible, the ordered COM port names are refreshed into
            // Program.g_strAllCOMNames.
            if (this.Visible)
                Program.g_strAllCOMNames = Program.getPortsNameByOrder();
        }

        private void gboxDiagnostic_Enter(object sender, EventArgs e)
        {

        }

        #endregion

     

     
     
        #region OBD故障数据
        //写入VIN码
        private void btnWriteVIN_Click(object sender, EventArgs e)
        {
            // Does nothing while settings are being loaded from a file.
            if (!_readingdata)
            {
                // Encoding.ASCII replaces every non-ASCII character with '?'.
                byte[] dataArray = System.Text.Encoding.ASCII.GetBytes(txtVIN.Text);
                // The payload is a fixed 32 bytes. A shorter VIN leaves trailing zero bytes, and
                // text longer than 32 bytes makes Array.Copy throw ArgumentException.
                byte[] bytes = new byte[32];
                Array.Copy(dataArray, bytes, dataArray.Length);
                // The command is built by checkAndSendCommand and sent by sendCommandInBuffer on
                // the shared COM object. The send step is skipped when no COM object exists.
                checkAndSendCommand(0x00001000, bytes, (UInt16)bytes.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        
        private void btnReadOBDProblem_Click(object sender, EventArgs e)
        {
            // The button keeps its state in ToolTipText. Matching BeginReadData means idle, so a
            // click starts reading; any other text means reading, so a click pauses.
            if (this.btnReadOBDProblem.ToolTipText == Resources.Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The read starts at _uintReadedFaultIndex with an empty payload of length
                        // 0, using the READ_EXT_LOG command type.
                        checkAndSendCommand(_uintReadedFaultIndex, new byte[0], 0, EnumReadWrite.ReadOBDProblem, EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        // Switching the tooltip, text and image to the stop state is what sends
                        // the next click into the pause branch.
                        this.btnReadOBDProblem.ToolTipText = Resources.Common.StopReadData;
                        this.btnReadOBDProblem.Text = Resources.Common.StopReadData;
                        this.btnReadOBDProblem.Image = Properties.Resources.Pause;
                        showInfoInStatus(Resources.Message.StartReadingData);
                    }
                    else
                    {
                        // A missing COM object and a closed port both produce the same PortNotOpen
                        // warning.
                        Program.MessageBoxShow(Resources.Message.PortNotOpen, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.PortNotOpen, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // If the COM object is missing or the port is closed when stopping, nothing
                // changes and the button stays in its stop state.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // sendPause is issued before the button returns to its start state.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        this.btnReadOBDProblem.ToolTipText = Resources.Common.BeginReadData;
                        this.btnReadOBDProblem.Text = Resources.Common.BeginReadData;
                        this.btnReadOBDProblem.Image = Properties.Resources.start;
                        showInfoInStatus(Resources.Message.StopReadingData);
                    }
                }
            }
            
        }
        #endregion

        //点击故障查询
        private void butFaultSearch_Click(object sender, EventArgs e)
        {
            // Earlier results are cleared first, so a failed query leaves the grid empty.
            grvFault.Rows.Clear();
            List<ClsOBDProblemInfo> records;
            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string SQLIMEI = "";
            // A selected list item supplies its Value as the IMEI. Otherwise the typed text is
            // used, which may be "".
            if (cmbFaultSearchIMEI.SelectedItem != null)
                SQLIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else SQLIMEI = cmbFaultSearchIMEI.Text;
            // A null result shows the NoData message. An empty list just leaves the grid empty
            // with no message.
            records = Program.g_DataBase.getOBDInfoRecord(after, before, 1, SQLIMEI);
            if (records != null)
            {
                foreach (ClsOBDProblemInfo obdinfo in records)
                {
                    grvAddProblemInfo(grvFault, obdinfo);
                }
            }
            else
                Program.MessageBoxShow(Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //导出OBD故障查询记录到KML
        private void btnFaultExportToKML_Click(object sender, EventArgs e)
        {

            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string SQLIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                SQLIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else SQLIMEI = cmbFaultSearchIMEI.Text;
            // KML export requires an IMEI, selected or typed; the Excel and CSV exports run the
            // query without this check.
            if (SQLIMEI != "")
            {
                List<ClsOBDProblemInfo> records = Program.g_DataBase.getOBDInfoRecord(after, before, 1, SQLIMEI);
                // A null result shows nothing here. There is no count check, so an empty list
                // still reaches the save dialog.
                if (records != null)
                {

                    // Program.g_bolHasModalForm is raised while the save dialog is open and
                    // lowered again after it closes.
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog od = new SaveFileDialog();
                    od.Filter = WinFormResource.KMLFile + "|*.KML";
                    od.Title = WinFormResource.ExportToKML;
                    od.ShowDialog();
                    if (od.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        // An existing file is deleted first. If the delete throws, for example
                        // because another program holds the file open, FileUsingNow is shown and
                        // nothing is written.
                        if (File.Exists(od.FileName))
                        {
                            try
                            {
                                File.Delete(od.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                        }
                        // writeProblemKML receives the chosen path and every fetched record.
                        writeProblemKML(od.FileName, records);
                    }
                    Program.g_bolHasModalForm = false;
                }
            }
            else Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        //导出OBD故障查询数据到Excel
        private void btnFaultExportToExcel_Click(object sender, EventArgs e)
        {

            DateTime after = dtpFaultAfter.Value;

            DateTime before = dtpFaultBefore.Value;

            string SQLIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                SQLIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else SQLIMEI = cmbFaultSearchIMEI.Text;
            List<ClsOBDProblemInfo> records = Program.g_DataBase.getOBDInfoRecord(after, before, 1, SQLIMEI);
            if (records != null)
            {
                // An empty result gives NoDataMatchSelection, and a null result gives
                // ReadingDBError.
                if (records.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog od = new SaveFileDialog();
                    od.Filter = WinFormResource.ExcelFile + "|*.xls";
                    od.Title = WinFormResource.ExportToExcel;
                    od.ShowDialog();
                    if (od.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(od.FileName))
                        {
                            try
                            {
                                File.Delete(od.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                        }

                        // Records are split into pages of 65534 rows, rounded up. For 70000
                        // records, 70000 / 65534 is 1 with a remainder, so recordpages is 2.
                        int recordpages = (records.Count % 65534 == 0) ? (records.Count / 65534) : (records.Count / 65534) + 1;
                        for (int i = 0; i <= recordpages; i++)
                        {
                            System.Data.DataTable myDataTable = new System.Data.DataTable("history" + i.ToString());

                            myDataTable.Columns.Add(WinFormResource.GPSTime);
                            myDataTable.Columns.Add("IMEI");
                            myDataTable.Columns.Add(WinFormResource.Latitude);
                            myDataTable.Columns.Add(WinFormResource.Longitude);
                            myDataTable.Columns.Add(WinFormResource.ProblemID);
                            myDataTable.Columns.Add(WinFormResource.FreezeFrame);
                            // Page i covers indices from i*65534 up to the smaller of (i+1)*65534
                            // and the record count. With 70000 records, page 0 takes 0–65533 and
                            // page 1 takes 65534–69999.
                            for (int k = i * 65534; k < ((i + 1) * 65534 > records.Count ? records.Count : (i + 1) * 65534); k++)
                            {
                                ClsOBDProblemInfo obdproblem = records[k];
                                // Freeze-frame bytes become space-separated hex; for example,
                                // {0x1A, 0x2B} gives "1A 2B". ShowFrozenNeedleInfoAndCount then
                                // turns that string into display text.
                                string str = BitConverter.ToString(obdproblem.FreezeFrame).Replace("-", " ");
                                string FreezeFrame = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(str);

                                // The decoded text in each cell is capped at its first 255
                                // characters.
                                if (FreezeFrame.Length > 255) FreezeFrame = FreezeFrame.Substring(0, 255);
                                // Times use a fixed yyyy-MM-dd HH:mm:ss layout, and coordinates
                                // get six decimals; for example, 31.2 becomes "31.200000".
                                myDataTable.Rows.Add(obdproblem.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), obdproblem.IMEI,
                                    obdproblem.Latitude.ToString("0.000000"),
                                    obdproblem.Longitude.ToString("0.000000"),
                                    obdproblem.ProblemID.ToString(),
                                    FreezeFrame
                                    );
                            }
                            // Each page's table, named "history" plus its page index, is passed to
                            // JExcel.DataTableToExcel with the same chosen file name.
                            Galvovo.JExcel.DataTableToExcel(
                                myDataTable,
                                od.FileName
                                );
                        }
                    }
                    Program.g_bolHasModalForm = false;
                }
                else Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else Program.MessageBoxShow(WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //导出OBD故障查询记录到CSV
        private void butFaultExportToCSV_Click(object sender, EventArgs e)
        {

            DateTime after = dtpFaultAfter.Value;
            DateTime before = dtpFaultBefore.Value;
            string SQLIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                SQLIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else SQLIMEI = cmbFaultSearchIMEI.Text;
            List<ClsOBDProblemInfo> records = Program.g_DataBase.getOBDInfoRecord(after, before, 1, SQLIMEI);
            if (records != null)
            {
                if (records.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog od = new SaveFileDialog();
                    od.Filter = WinFormResource.CSVFile + "|*.csv";
                    od.Title = WinFormResource.ExportToCSV;
                    od.ShowDialog();
                    if (od.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;

                        if (File.Exists(od.FileName))
                        {

                            try
                            {
                                File.Delete(od.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                        }
                        // Encoding.Default writes in the system's default code page. The false
                        // argument means the file is overwritten rather than appended.
                        StreamWriter sw = new StreamWriter(od.FileName, false, System.Text.Encoding.Default);
                        //写header
                        sw.WriteLine(WinFormResource.GPSTime + ",IMEI," + WinFormResource.Latitude + "," + WinFormResource.Longitude + "," + WinFormResource.ProblemID + "," + WinFormResource.FreezeFrame);
                        for (int n = 0; n < records.Count; n++)
                        {
                            ClsOBDProblemInfo obdproblem = records[n];
                            string str = BitConverter.ToString(obdproblem.FreezeFrame).Replace("-", " ");
                            // Line breaks in the decoded freeze-frame text become spaces, so each
                            // record stays on one CSV line.
                            string FreezeFrame = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(str).Replace("\r\n", " ");
                            sw.WriteLine(obdproblem.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + obdproblem.IMEI + "," +
                                obdproblem.Latitude.ToString("0.000000") + "," +
                                obdproblem.Longitude.ToString("0.000000") + "," +
                                obdproblem.ProblemID.ToString() + "," +
                                 FreezeFrame
                                );
                            // The writer is flushed every ten records, at n = 0, 10, 20 and so on,
                            // and once more before it is closed.
                            if (n % 10 == 0) sw.Flush();
                        }
                        sw.Flush();
                        sw.Close();
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void grvFault_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The clicked cell is stored in the CellColumnIndex and CellRowIndex fields.
            CellColumnIndex = e.ColumnIndex;
            CellRowIndex = e.RowIndex;
            if (CellColumnIndex >= 0 && CellRowIndex >= 0)
            {
                // X is the grid's left edge in its parent, and Y and Z are the cell's displayed X
                // and Y inside the grid. The tooltip positions below are computed from these three
                // values.
                int X = grvFault.Location.X;
                int Y = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).X;
                int Z = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).Y;
                DataGridViewCell dgcell = grvFault[CellColumnIndex, CellRowIndex];
                // Decoding happens only when at least one row is selected.
                if (grvFault.SelectedRows.Count > 0)
                {
                    string ECUCode = grvFault.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // Column 1 holds the IMEI. The car type looked up from it is passed to ReadDTC
                    // together with the clicked code.
                    string IMEI = grvFault.Rows[e.RowIndex].Cells[1].Value.ToString();
                    int CarType = Program.g_DataBase.getCarTypeByIMEI(IMEI);
                    string strDTC = "";
                    Rectangle rectangle1 = dgcell.ContentBounds;
                    // Column 4 text is decoded as a problem code and column 5 text as freeze-frame
                    // data; clicks on other columns show nothing.
                    if (CellColumnIndex == 4)
                    {

                        strDTC = Program.g_CarCode.ReadDTC(CarType, ECUCode);
                        if (strDTC == "")
                            strDTC = WinFormResource.NoFound;
                        // RemoveAll drops any tooltip still showing before the new one appears.
                        // The last Show argument keeps it up for 20000 ms, that is 20 seconds.
                        toolTip1.RemoveAll();
                        toolTip1.Show(strDTC, plnmsg, X - Y, Z - 555, 20000);
                    }
                    else if (CellColumnIndex == 5)
                    {
                        strDTC = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(ECUCode);
                        if (strDTC == "")
                            strDTC = WinFormResource.NoFound;
                        toolTip1.RemoveAll();
                        // The freeze-frame tooltip is placed 200 pixels further right than the
                        // problem-code tooltip.
                        toolTip1.Show(strDTC, plnmsg, X - Y + 200, Z - 555, 20000);

                    }

                }
            }
        }

        private void txtExitSleep_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtEnterSleep_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtExitGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtEnterGPSBlind_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each sendWrite helper is called with false in this fixed order, and one
        /// sendCommandInBuffer call follows the whole group. Nothing runs while _readingdata is
        /// set.
        /// </summary>
        private void writeAllData()
        {
            if (!_readingdata)
            {
                sendWriteName(false);
                sendWriteLED(false);
                sendWriteBuzzer(false);
                sendWriteSleep(false);
                sendWriteLog(false);
                sendWriteSMSAuth(false);
                sendWriteSMSMonitorNO(false);
                sendWriteSMSTrack(false);
                sendWriteSMSSettings(false);
                sendWriteGPRSSettings(false);
                sendWriteGPRSAuth(false);
                sendWriteBuzzerAuth(false);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, meaning Dispose was
            // called rather than a finalizer. The base Form is then disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
