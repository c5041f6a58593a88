/*
 * Exports queried location records or trip summaries to CSV, handles the Ctrl/Alt keyboard
 * shortcuts for language and skin, applies the device-connection and auto-upgrade options, and
 * moves geo-fence and authorization settings between the shared Program globals and ClsConfig
 * sections. Every handler reads or writes static state on Program, such as g_DataBase,
 * g_bolHasModalForm, g_GeoFence, g_GPRSAuth and g_PhotoAuth, rather than form fields. Option
 * changes are saved at once through Program.SaveModuleValueToXML. The read and write helpers for a
 * section must use the same key names for values to round-trip. The DEBUG define keeps the
 * Debug.WriteLine calls in this file compiled in.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using DorriLia.Resources;
using DataStructure;

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        #region Functions concern with retrieving device data
        /// <summary>
        /// Search type index 0 exports raw location records; any other index exports trips, so new
        /// search types must fit one of these two branches.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            // The two picker values are passed as the time-range bounds without checking that
            // After is before Before.
            DateTime dtAfterHour = dtpAfter.Value;
            DateTime dtBeforeHour = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                // A selected item supplies its Value as the IMEI, otherwise the typed text is
                // used; unlike the trip branch below, an empty IMEI is not rejected here and goes
                // straight to the query.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI=cmbSearchIMEI.Text;
                // A null result is shown as a database read error and an empty list as "no data",
                // so only a non-empty list opens the save dialog.
                List<ClsLocationInfo> locations = Program.g_DataBase.getLocationInfoRecord(dtAfterHour, dtBeforeHour, 1, strIMEI, -1);
                if (locations != null)
                {
                    if (locations.Count > 0)
                    {
                        // The flag is set while the save dialog is up and cleared both after a
                        // name is chosen and after the block, so it ends false whether the user
                        // picks a file or cancels.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveDlg = new SaveFileDialog();
                        saveDlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        saveDlg.Title = WinFormResource.ExportToCSV;
                        // The dialog result is ignored; cancelling is detected because FileName
                        // stays empty.
                        saveDlg.ShowDialog();
                        if (saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted first; if that throws (for example the
                            // file is open elsewhere) the user sees FileUsingNow and nothing is
                            // written.
                            if (File.Exists(saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // append is false and the platform default encoding is used, so the
                            // file is created fresh with that encoding.
                            StreamWriter sw = new StreamWriter(saveDlg.FileName, false, Encoding.Default);
                            // Eight columns in the same order as each row below; only "IMEI" is
                            // literal, the other captions come from resources and follow the UI
                            // language.
                            sw.WriteLine(WinFormResource.GPSTime + ",IMEI," + WinFormResource.Latitude + "," + WinFormResource.Longitude + ","
                                + WinFormResource.Speed + ","+WinFormResource.Altitude + ","
                                + WinFormResource.Event + ","+WinFormResource.Odometers);
                            for (int i = 0; i < locations.Count; i++)
                            {
                                ClsLocationInfo record = locations[i];

                                // Time uses a fixed 24-hour format, coordinates six decimals,
                                // speed two, and odometer is converted by dividing by 1000 with
                                // three decimals, e.g. Odometers 12345 becomes "12.345".
                                sw.WriteLine(record.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss")
                                    + "," + record.IMEIID
                                    + "," + record.GpsInfo.Latitude.ToString("0.000000") + "," + record.GpsInfo.Longitude.ToString("0.000000") + ","
                                    +record.GpsInfo.Speed.ToString("0.00") + "," + record.GpsInfo.Alititude.ToString() + ","
                                    +Program.getAlarmStringFromAlarmType(record.DeviceState.Alarm) + ","
                                    +((float)record.Odometers/1000f).ToString("0.000"));
                                // Rows are flushed when i is 0, 10, 20 and so on; the flush after
                                // the loop writes whatever is left.
                                if (i % 10 == 0)
                                    sw.Flush();
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Same IMEI lookup as the location branch, but here an empty result stops the
                // export with a MustSelectOne warning.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                if (strIMEI != "")
                {
                    // Search type 1 asks getTripInfo for trip type 0 and every other non-zero
                    // index asks for type 1.
                    List<ClsTripInfo> trips = Program.g_DataBase.getTripInfo(dtAfterHour, dtBeforeHour, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    // Only null is checked here, so an empty trip list still opens the dialog and
                    // produces a file holding just the header.
                    if (trips != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveDlg = new SaveFileDialog();
                        saveDlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        saveDlg.Title = WinFormResource.ExportToCSV;
                        saveDlg.ShowDialog();
                        if (saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            StreamWriter sw = new StreamWriter(saveDlg.FileName, false, Encoding.Default);
                                // Six columns matching the row layout below.
                                sw.WriteLine("IMEI," + WinFormResource.BeginTime + "," + WinFormResource.EndTime + ","+
                                    WinFormResource.TimeSpan+","+WinFormResource.Odometers+","+WinFormResource.AverageSpeed);
                            for (int i = 0; i < trips.Count; i++)
                            {
                                ClsTripInfo trip = trips[i];
                                    // Duration is EndTime minus BeginTime in TimeSpan form, e.g. a
                                    // 90-minute trip prints "01:30:00"; distance is (EndOdometers
                                    // - BeginOdometers)/1000 in default float format, e.g. 25500 -
                                    // 12000 gives "13.5", with no fixed decimals unlike the
                                    // location export.
                                    sw.WriteLine(trip.IMEI
                                        + "," + trip.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + trip.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + ","
                                        + (trip.EndTime - trip.BeginTime).ToString() + "," + ((float)(trip.EndOdometers-trip.BeginOdometers) / 1000f).ToString() + "," +
                                        trip.AverageSpeed.ToString("0.0"));
                                // Same flush-every-tenth-row pattern as the location export.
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
                    Program.MessageBoxShow(Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// A double-click on the trip grid hands the current trip to showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }

        #endregion

        private void FrmMainT311_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void FrmMainT311_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L or Alt+L flips the language between en-US and zh-CN; any value other than
            // en-US becomes en-US. This branch only changes the global and does not save it.
            if ((e.Control || e.Alt) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow(Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                // The skin index cycles 0, 1, 2, 3, 4 and back to 0; any value above 3, including
                // an out-of-range one, resets to 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;

                // The skin is applied and saved before the restart question, so the choice
                // persists even if the user answers No.
                loadSkin();
                Program.SaveModuleValueToXML();
                
                // Answering Yes starts DeviceManager.exe from the startup folder through the shell
                // and then kills this process, so no form-closing handlers run after this point.
                if (Program.MessageBoxShow(Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process appProcess = new Process();
                    ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    info.UseShellExecute = true;
                    appProcess.StartInfo = info;

                    appProcess.Start();
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Upgrade checks from this button pass true to OnlineUpgrade.
            OnlineUpgrade(true);
        }

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Auto mode sets the flag and lets Program.autoCheckDevice find the device; manual
            // mode opens the chosen port at 115200 baud.
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                // The port name and a full settings read happen only when the port opens; on
                // failure g_strCOMName keeps its old value and a warning is shown.
                if(Program.IniDorriLiaCOM(cmbManaulCOM.Text,115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Settings are saved in every case, so the auto/manual choice is stored even when the
            // manual port failed to open.
            Program.SaveModuleValueToXML();
        }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The port list is enabled only for manual mode, and selection is reset to the first
            // port whenever this radio's state changes, in either direction.
            if(radManualSetDevice.Checked)
                cmbManaulCOM.Enabled=true;
            else
                cmbManaulCOM.Enabled=false;

            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Each upgrade radio saves its own reading of the same flag right away; when the two
            // buttons are mutually exclusive both handlers give the same value.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Inverted because this radio means the opposite of radAutoUpdate.
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                // Section names are "GEOFence" plus the index, e.g. index 2 gives "GEOFence2";
                // readGeoFence builds the same name, and the index must be valid for g_GeoFence.
                string mainName = "GEOFence" + index.ToString();
                config.Write(mainName, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(mainName, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                // Doubles are written with the current culture's formatting, and readGeoFence
                // parses them with the current culture too.
                config.Write(mainName, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(mainName, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(mainName, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Mirror of writeGEOFence: missing keys default to False or 0, and a stored value that
        /// does not parse makes the Convert calls throw.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string mainName = "GEOFence" + index.ToString();
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(mainName, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(mainName, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(mainName, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude =Convert.ToDouble(config.Read(mainName, "Longitude", "0"));
                // Radius is parsed as UInt32, so a stored negative or fractional value throws
                // instead of being clamped.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(mainName, "Radius", "0"));
            }
        }


        /// <summary>
        /// Writes every g_GPRSAuth field, 43 keys, to the section the caller names; a null config
        /// writes nothing.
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
                // Several keys differ from the property names: Get_GPS_Signal_Enable is stored as
                // ExitGPSNoneArea, No_GPS_Signal_Enable as EnterGPSNoneArea and SOS_Enable as
                // Input1Active, and readers must use these same keys.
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
                config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Same key layout as writeAuth but taken from g_PhotoAuth, so either section can be read
        /// back with the same key names.
        /// </summary>
        private void writePhotoAuth(string ename, ClsConfig config)
        {
            if (config != null)
            {
                config.Write(ename, "PhoneNumber", Program.g_PhotoAuth.Phone_Number);
                config.Write(ename, "AutoAnswerCall", Program.g_PhotoAuth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", Program.g_PhotoAuth.Call_to_Activate_GPRS.ToString());
                config.Write(ename, "LocationReport", Program.g_PhotoAuth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", Program.g_PhotoAuth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", Program.g_PhotoAuth.Distance_Interval_Report_Enable.ToString());
                config.Write(ename, "EnterGeo", Program.g_PhotoAuth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", Program.g_PhotoAuth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", Program.g_PhotoAuth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", Program.g_PhotoAuth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", Program.g_PhotoAuth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", Program.g_PhotoAuth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", Program.g_PhotoAuth.FALL_DOWN_Enable.ToString());
                config.Write(ename, "ExitGPSNoneArea", Program.g_PhotoAuth.Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", Program.g_PhotoAuth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", Program.g_PhotoAuth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", Program.g_PhotoAuth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", Program.g_PhotoAuth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", Program.g_PhotoAuth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", Program.g_PhotoAuth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", Program.g_PhotoAuth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", Program.g_PhotoAuth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", Program.g_PhotoAuth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", Program.g_PhotoAuth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", Program.g_PhotoAuth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", Program.g_PhotoAuth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", Program.g_PhotoAuth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", Program.g_PhotoAuth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", Program.g_PhotoAuth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", Program.g_PhotoAuth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", Program.g_PhotoAuth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", Program.g_PhotoAuth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", Program.g_PhotoAuth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", Program.g_PhotoAuth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", Program.g_PhotoAuth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", Program.g_PhotoAuth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", Program.g_PhotoAuth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", Program.g_PhotoAuth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", Program.g_PhotoAuth.RFID_Enable.ToString());
                config.Write(ename, "Input1Active", Program.g_PhotoAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_PhotoAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_PhotoAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_PhotoAuth.Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Reads from the fixed section "PhotoAuth"; it reads only part of the keys writePhotoAuth
        /// writes, and fields without a read here keep their current in-memory values.
        /// </summary>
        private void readPhotoAuth(ClsConfig config)
        {
            if (config != null)
            {
                string ename = "PhotoAuth";
                // A missing phone number becomes an empty string rather than null.
                Program.g_PhotoAuth.Phone_Number = config.Read(ename, "PhoneNumber", "");
                Program.g_PhotoAuth.Device_Reboot_Enable = Convert.ToBoolean(config.Read(ename, "Reboot", "False"));
                // Defaults matter when the section or key is missing: distance, geo-fence, impact,
                // inputs 2 to 5 active, RFID, SOS, speeding and tow default to True, and the rest
                // to False.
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
                // SOS_Enable is read from the Input1Active key, matching where writePhotoAuth
                // stores it.
                Program.g_PhotoAuth.SOS_Enable = Convert.ToBoolean(config.Read(ename, "Input1Active", "True"));
                Program.g_PhotoAuth.Speeding_Enable = Convert.ToBoolean(config.Read(ename, "Speeding", "True"));
                Program.g_PhotoAuth.Tow_Alarm_Enable = Convert.ToBoolean(config.Read(ename, "Tow", "True"));
            }
        }
    }
}
