/*
 * Exports database query results to a CSV file, handles keyboard shortcuts for language and skin,
 * applies the connection and upgrade options, and moves geofence and authorization settings
 * between a sectioned ClsConfig and Program's global fields. The export reads the date range,
 * search type and IMEI from the form's controls, queries Program.g_DataBase, asks for a target
 * path and writes a header line and one line per record. The option handlers change Program's
 * global fields and then persist them through Program.SaveModuleValueToXML.
 * Program.g_bolHasModalForm is set to true while the save dialog is open and set back to false
 * afterwards. The config helpers use the key names writeAuth writes, and supply per-field defaults
 * for keys that are missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace DorriLia
{
    using System.Configuration.MyConfig;
    using DorriLia.Resources;
    using DataStructure;

    /// <summary>
    /// 主程序窗体，TC68系列设备的主显示界面
    /// </summary>
    public partial class FrmMainTC68S : Form
    {
        #region 查询事件

        /// <summary>
        /// 导出查询记录为.csv文件，点击此按钮后提醒用户选择目标文件位置和名称，选择后将查询结果导出到用户指定目录
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            // Both pickers are read once and shared by the two branches below, where they bound
            // the range passed to the database query.
            DateTime afterTime = dtpAfter.Value;
            DateTime beforeTime = dtpBefore.Value;
            //如果是显示LocationInfo信息
            if (cmbSearchType.SelectedIndex == 0)
            {
                // Search type 0 exports location records. The IMEI is the selected item's Value
                // when an item was picked from the list, otherwise the typed text. An empty IMEI
                // is still passed to the query here, unlike in the trip branch.
                string strIMEI = "";

                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;

                // A null result is reported as a database read error and an empty list as no
                // matching data. Only a non-empty list opens the save dialog.
                List<ClsLocationInfo> listLocation = Program.g_DataBase.getLocationInfoRecord(afterTime, beforeTime, 1, strIMEI, -1);

                if (listLocation != null)
                {
                    if (listLocation.Count > 0)
                    {
                        // The flag is set before the dialog opens. It is cleared when a file name
                        // was chosen and again at the end of the block, so it is also cleared when
                        // the user cancels.
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog dlg = new SaveFileDialog();

                        dlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        dlg.Title = WinFormResource.ExportToCSV;

                        // The dialog result is ignored. A cancelled dialog leaves FileName empty,
                        // and the check below skips writing in that case.
                        dlg.ShowDialog();

                        if (dlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            // Deleting first means a target held open elsewhere produces the
                            // FileUsingNow message and an early return, instead of an exception
                            // from the StreamWriter. The writer opens with append false, so it
                            // would replace the file's contents in any case.
                            if (File.Exists(dlg.FileName))
                            {
                                try
                                {
                                    File.Delete(dlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);

                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    return;
                                }
                            }

                            // Header and rows are encoded with Encoding.Default, the platform's
                            // default encoding.
                            StreamWriter sw = new StreamWriter(dlg.FileName, false, Encoding.Default);

                            // The seven header columns follow the order of the row fields below.
                            // Only "IMEI" is literal; the other names come from WinFormResource
                            // and change with the UI language.
                            sw.WriteLine(WinFormResource.GPSTime + ",IMEI,"
                                + WinFormResource.Latitude + ","
                                + WinFormResource.Longitude + ","
                                + WinFormResource.Speed + ","
                                + WinFormResource.Altitude + ","
                                + WinFormResource.Event + ","
                                + WinFormResource.Odometers
                                );

                            for (int i = 0; i < listLocation.Count; i++)
                            {
                                ClsLocationInfo info = listLocation[i];

                                // The time uses a fixed pattern, coordinates have six decimals,
                                // speed has two decimals (3.456 becomes "3.46"), and the alarm
                                // text comes from getAlarmStringFromAlarmType. The odometer value
                                // is divided by 1000 and shown with three decimals: 12345 becomes
                                // "12.345".
                                sw.WriteLine(info.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + info.IMEIID + ","
                                    + info.GpsInfo.Latitude.ToString("0.000000") + ","
                                    + info.GpsInfo.Longitude.ToString("0.000000") + ","
                                    + info.GpsInfo.Speed.ToString("0.00") + ","
                                    + info.GpsInfo.Alititude.ToString() + ","
                                    + Program.getAlarmStringFromAlarmType(info.DeviceState.Alarm) + ","
                                    + ((float)info.Odometers / 1000.0f).ToString("0.000")
                                    , ((float)(info.DeviceState.Voltage1)).ToString("0.00")
                                    );

                                // The writer flushes at i = 0, 10, 20 and so on, so at most ten
                                // rows wait in its buffer between flushes.
                                if (i % 10 == 0)
                                    sw.Flush();
                            }

                            // The final Flush writes the rows after the last multiple of ten.
                            // Close then releases the file handle, so the file can be opened
                            // elsewhere or exported to again.
                            sw.Flush();
                            sw.Close();
                        }

                        // This line is reached both after a successful write and after a cancelled
                        // dialog. It is skipped only by the early return when the old file cannot
                        // be deleted, and the flag is already false on that path.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else //显示的是Trip信息
            {
                // Every search type other than 0 exports trips. Here an IMEI is required: an empty
                // one shows MustSelectOne and no query is run.
                string strIMEI = "";

                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;

                if (strIMEI != "")
                {
                    // Search type index 1 passes 0 and any higher index passes 1 (index 2 gives
                    // 1). The value goes unchanged to getTripInfo together with the range and
                    // IMEI.
                    List<ClsTripInfo> listTrip = Program.g_DataBase.getTripInfo(afterTime, beforeTime, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);

                    // Unlike the location branch, this branch has no empty-list check. An empty
                    // list still opens the dialog and produces a file with only the header. A null
                    // result shows no message.
                    if (listTrip != null)
                    {
                        // Set while the dialog is open and cleared on both the chosen-file path
                        // and the cancel path, as in the location export.
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog dlg = new SaveFileDialog();

                        dlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        dlg.Title = WinFormResource.ExportToCSV;

                        dlg.ShowDialog();

                        if (dlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            // A target that cannot be deleted ends the export with FileUsingNow
                            // before any writer is created, as in the location export.
                            if (File.Exists(dlg.FileName))
                            {
                                try
                                {
                                    File.Delete(dlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);

                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    return;
                                }
                            }

                            StreamWriter sw = new StreamWriter(dlg.FileName, false, Encoding.Default);

                            // The six header columns follow the order of the trip row fields
                            // below.
                            sw.WriteLine(
                            "IMEI,"
                            + WinFormResource.BeginTime + ","
                            + WinFormResource.EndTime + ","
                            + WinFormResource.TimeSpan + ","
                            + WinFormResource.Odometers + ","
                            + WinFormResource.AverageSpeed
                            );

                            for (int i = 0; i < listTrip.Count; i++)
                            {
                                ClsTripInfo info = listTrip[i];

                                // Duration is EndTime minus BeginTime in TimeSpan's default
                                // format: 1 h 30 min 5 s gives "01:30:05", and spans over a day
                                // get a day prefix such as "1.02:00:00". Distance is the odometer
                                // difference divided by 1000 in default float formatting, so 2500
                                // gives "2.5". Average speed keeps one decimal.
                                sw.WriteLine(
                                    info.IMEI + ","
                                    + info.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                    + info.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                    + (info.EndTime - info.BeginTime).ToString() + ","
                                    + ((float)(info.EndOdometers - info.BeginOdometers) / 1000).ToString() + ","
                                    + info.AverageSpeed.ToString("0.0")
                                    );

                                // Flushes every tenth trip row, starting with the first, as in the
                                // location export.
                                if (i % 10 == 0)
                                    sw.Flush();
                            }

                            sw.Flush();
                            sw.Close();
                        }

                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    // This message uses Program.g_strTitleName as its caption, while the export
                    // messages above use Common.ProgramName.
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// A double-click on the trip grid hands off to showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }

        #endregion

        #region 键盘事件
        /// <summary>
        /// Empty handler. The shortcuts are handled in FrmMainTC68S_KeyDown.
        /// </summary>
        private void FrmMainTC68S_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

       
        /// <summary>
        /// Ctrl or Alt with L switches the language, and Ctrl or Alt with S moves to the next skin.
        /// Other keys are ignored.
        /// </summary>
        private void FrmMainTC68S_KeyDown(object sender, KeyEventArgs e)
        {
            //按住Ctrl/Alt+L
            if (((e.Control||e.Alt)) && e.KeyCode == Keys.L)
            {
                // en-US switches to zh-CN, and any other value, zh-CN included, becomes en-US.
                // Only Program.g_strLanguage changes here, and the open forms are not
                // re-localized.
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";

                //面朝业务逻辑，为什么不自动切换，因为还有窗体没处理切换
                Program.MessageBoxShow(Resources.Message.LangaugeChanged, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (((e.Control || e.Alt)) && e.KeyCode == Keys.S)
            {
                // g_intskin cycles through 0 to 4: 3 becomes 4, 4 becomes 0, and any value above 3
                // is reset to 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                //更换皮肤
                loadSkin();
                // The new skin is applied at once by loadSkin and then saved, so the restart below
                // starts with it.
                Program.SaveModuleValueToXML();

                //自动重启
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // On Yes, DeviceManager.exe is started from the application's startup folder
                    // through the shell, and the current process is then killed. Kill ends the
                    // process without normal shutdown, which is why the settings are saved before
                    // the question is asked.
                    Process process = new Process();
                    ProcessStartInfo startInfo = new ProcessStartInfo((Application.StartupPath + "\\DeviceManager.exe"));
                    startInfo.UseShellExecute = true;
                    process.StartInfo = startInfo;
                    process.Start();
                    Process.GetCurrentProcess().Kill();
                }

            }
        }
        #endregion

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // The button always passes true to OnlineUpgrade.
            OnlineUpgrade(true);
        }

        /// <summary>
        /// Empty handler. The radio's state is read in btnSave_Click.
        /// </summary>
        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Auto mode sets the global flag and then calls Program.autoCheckDevice to look for
            // the device.
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;

                // Manual mode opens the port named in the combo at 115200 baud. The port name is
                // stored and readAllSettings runs only if the port opens. On failure
                // OpenPortFailed is shown and g_strCOMName keeps its previous value.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.OpenPortFailed, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }

            // Runs in both modes and also after a port failure, so the auto or manual choice is
            // saved even when the port could not be opened.
            Program.SaveModuleValueToXML();
        }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The port combo is enabled only in manual mode.
            if (this.radManualSetDevice.Checked)
                this.cmbManaulCOM.Enabled = true;
            else
                this.cmbManaulCOM.Enabled = false;

            // Whenever the radio toggles, in either direction, the selection resets to the first
            // port if the list has any.
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the same flag as radNoNeedAutoUpdate_CheckedChanged. When the selection moves
            // between the two radios both handlers run, each computes the same value, and each
            // saves.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is the negation of this radio, so it matches the value
            // radAutoUpdate_CheckedChanged sets.
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// Writes fence number index to the section "GEOFence" plus the index, so 2 gives
        /// "GEOFence2". The index must be valid for Program.g_GeoFence. A null config makes the
        /// call do nothing.
        /// </summary>
        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string sectionName = "GEOFence" + index.ToString();

                // Values are written with ToString in the current culture. readGeoFence parses
                // them with Convert, which also uses the current culture, so values such as
                // Latitude read back as written while the culture is unchanged.
                config.Write(sectionName, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(sectionName, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(sectionName, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(sectionName, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(sectionName, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Reads back the section and keys writeGEOFence writes. Missing keys default to False or
        /// 0. Text that cannot be parsed makes Convert throw a FormatException.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string sectionName = "GEOFence" + index.ToString();

                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(sectionName, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(sectionName, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(sectionName, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(sectionName, "Longitude", "0"));
                // Radius is parsed as unsigned, so stored negative text makes Convert.ToUInt32
                // throw an OverflowException.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(sectionName, "Radius", "0"));
            }
        }

        /// <summary>
        /// Writes the phone number and every g_GPRSAuth flag to the section named by ename. The
        /// values always come from Program.g_GPRSAuth, whatever section name is passed. The key
        /// names are the ones readGPRSAuth and readPhotoAuth read.
        /// </summary>
        private void writeAuth(string ename, ClsConfig config)
        {
            if (config != null)
            {
                config.Write(ename, "PhoneNumber", Program.g_GPRSAuth.Phone_Number);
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
                config.Write(ename, "ExitGPSNoneArea", Program.g_GPRSAuth.Get_GPS_Signal_Enable.ToString());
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
                // SOS_Enable is stored under the key "Input1Active", and both readers read it from
                // that key.
                config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
            }
        }

     

        /// <summary>
        /// Reads a subset of writeAuth's keys from the "PhotoAuth" section into
        /// Program.g_PhotoAuth. Each missing key takes the default shown, and fields not read here
        /// keep their current values.
        /// </summary>
        private void readPhotoAuth(ClsConfig config)
        {
            if (config != null)
            {
                string ename = "PhotoAuth";

                Program.g_PhotoAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                Program.g_PhotoAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                Program.g_PhotoAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                Program.g_PhotoAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                Program.g_PhotoAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                Program.g_PhotoAuth.Impact_Enable = Convert.ToBoolean(config.Read(ename, "Impact", "True"));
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
                // Reads SOS_Enable from the "Input1Active" key, the key writeAuth stores it under.
                Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }

        /// <summary>
        /// Reads every key writeAuth writes from the "GPRSAuth" section into Program.g_GPRSAuth.
        /// When a key is missing, its default is used, for example True for "Heartbeat".
        /// </summary>
        private void readGPRSAuth(ClsConfig config)
        {
            if (config != null)
            {
                string ename = "GPRSAuth";

                Program.g_GPRSAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                Program.g_GPRSAuth.Auto_Answer_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "AutoAnswerCall", "False"));
                Program.g_GPRSAuth.Call_to_Activate_GPRS = Convert.ToBoolean(config.Read(ename, "CallToActiveGPRS", "False"));
                Program.g_GPRSAuth.Current_Location_Report_Enable = Convert.ToBoolean(config.Read(ename, "LocationReport", "False"));
                Program.g_GPRSAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                Program.g_GPRSAuth.Distance_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "DistanceInterval", "True"));
                Program.g_GPRSAuth.Enter_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "EnterGeo", "True"));
                Program.g_GPRSAuth.Enter_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "EnterSleep", "False"));
                Program.g_GPRSAuth.Exit_Geo_Fence_Enable = Convert.ToBoolean(config.Read(ename, "ExitGeo", "True"));
                Program.g_GPRSAuth.Exit_Sleep_Enable = Convert.ToBoolean(config.Read(ename, "ExitSleep", "False"));
                Program.g_GPRSAuth.External_Power_Off_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOff", "False"));
                Program.g_GPRSAuth.External_Power_On_Enable = Convert.ToBoolean(config.Read(ename, "ExtPowerOn", "False"));
                // The lowercase default parses the same as "False", because Convert.ToBoolean
                // ignores case.
                Program.g_GPRSAuth.FALL_DOWN_Enable = Convert.ToBoolean(config.Read(ename, "FallDown", "false"));
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "ExitGPSNoneArea", "False"));
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = Convert.ToBoolean(config.Read(ename, "AntennnaCut", "False"));
                Program.g_GPRSAuth.Heading_Change_Report_Enable = Convert.ToBoolean(config.Read(ename, "HeadingChange", "False"));
                Program.g_GPRSAuth.Heartbeat_Report_Enable = Convert.ToBoolean(config.Read(ename, "Heartbeat", "True"));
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
                Program.g_GPRSAuth.No_GPS_Signal_Enable = Convert.ToBoolean(config.Read(ename, "EnterGPSNoneArea", "False"));
                Program.g_GPRSAuth.Reject_Incoming_Call_Enable = Convert.ToBoolean(config.Read(ename, "RejectCall", "False"));
                Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable = Convert.ToBoolean(config.Read(ename, "LocationAfterCall", "False"));
                Program.g_GPRSAuth.RFID_Enable = Convert.ToBoolean(config.Read(ename, "RFID", "True"));
                Program.g_GPRSAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                Program.g_GPRSAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                Program.g_GPRSAuth.Time_Interval_Report_Enable = Convert.ToBoolean(config.Read(ename, "TimeInterval", "True"));
                Program.g_GPRSAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }
    }
}
