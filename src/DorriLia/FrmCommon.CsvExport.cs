/*
 * Holds several event handlers and helpers of the main form, most of which read or change static
 * state on Program. The export handler pauses device polling, queries the database for either
 * location records or trips within the picked date range and IMEI, and writes them to a
 * user-chosen CSV file. Every return path of that handler ends in restartComChecks. Keyboard
 * shortcuts switch language or skin, and the option handlers update Program flags and persist them
 * with SaveModuleValueToXML. The remaining helpers copy geo-fence and alarm-authorization settings
 * to and from named sections of a ClsConfig, and their section and key strings must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.IO;
using DorriLia.Resources;
using System.IO.Ports;
using System.Media;


namespace DorriLia
{
    public partial class FrmCommon : Form
    {

        /// <summary>
        /// Exports either location records (search type 0) or trip records (any other search type)
        /// to CSV. Device communication is stopped before the database query and file dialog, and
        /// restartComChecks is called both at the end and before each early return. An exception
        /// from the StreamWriter or the database call would leave the handler without reaching
        /// restartComChecks.
        /// </summary>
        private void butExportToCSV_Click(object sender, System.EventArgs e) 
        {
            // The COM object can be null when no device port has been opened, so it is only
            // stopped when it exists.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.StopNoCommand ();
                Program.g_ClsDorriLiaCOM.stopCheck();
            }
            // Turns off the periodic port check so it does not run while the dialog is open or the
            // file is being written.
            Program.ChangeComCheck(false);

            System.DateTime afterTime;
            System.DateTime beforeTime;

            // The after and before pickers bound the query; they are read once so both branches
            // use the same range.
            afterTime = dtpAfter.Value;
            beforeTime = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                // A picked list item supplies its stored Value, while free text typed into the
                // combo is used as is. This branch does not reject an empty IMEI, unlike the trip
                // branch below.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value .ToString ();
                else
                    strIMEI = cmbSearchIMEI.Text;

                // A null list and an empty list are handled differently: null shows
                // ReadingDBError, while zero records show NoDataMatchSelection and no dialog is
                // opened.
                List<DataStructure.ClsLocationInfo> locationInfoList = Program.g_DataBase.getLocationInfoRecord(afterTime, beforeTime, 1, strIMEI, -1);
                if (locationInfoList != null)
                {
                    if (locationInfoList.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdExportFile = new SaveFileDialog();
                        // The filter pairs the localized description with a single *.csv pattern.
                        sfdExportFile.Filter = Resources.WinFormResource.CSVFile + "|*.csv";
                        sfdExportFile.Title = Resources.WinFormResource.ExportToCSV;
                        // The dialog result is not checked; a cancelled dialog leaves FileName
                        // empty, which the next test treats as no export.
                        sfdExportFile.ShowDialog();
                        if (sfdExportFile.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted first. If the delete throws, for example
                            // because another program holds the file open, FileUsingNow is shown
                            // and the export ends before anything is written.
                            if (System.IO .File .Exists (sfdExportFile.FileName ))
                            {
                                try
                                {
                                    System.IO .File .Delete (sfdExportFile.FileName );
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow , DorriLia.Resources.Common.ProgramName , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
                                    // Early return, so polling is restarted here rather than at
                                    // the end of the method.
                                    restartComChecks();
                                    return;
                                }
                            }
                            // Overwrites the file, since append is false, using the system default
                            // encoding so that the localized header text is written in that code
                            // page.
                            StreamWriter swCSVTrace = new StreamWriter(sfdExportFile.FileName, false, Encoding.Default);

                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                            {
                                // Eight common columns followed by twelve OBD columns, ending with
                                // the fuel-left column.
                                swCSVTrace.WriteLine(Resources.WinFormResource.GPSTime +
                                ",IMEI," +
                                Resources.WinFormResource.Latitude + "," +
                                Resources.WinFormResource.Longitude + "," +
                                Resources.WinFormResource.Speed + "," +
                                Resources.WinFormResource.Altitude + "," +
                                Resources.WinFormResource.Event + "," +
                                Resources.WinFormResource.Odometers + "," +
                                Resources.WinFormResource.EngineRPM + "," +
                                Resources.WinFormResource.Identifications + "," +
                                Resources.WinFormResource.Coolant_Temperature + "," +
                                Resources.WinFormResource.Fuel_Consumption + "," +
                                Resources.WinFormResource.Intake_Air_Temperature + "," +
                                Resources.WinFormResource.Fuel_Pressure + "," +
                                Resources.WinFormResource.Air_Pressure + "," +
                                Resources.WinFormResource.InAir_Pressure + "," +
                                Resources.WinFormResource.Air_Flow + "," +
                                Resources.WinFormResource.Throttle_Position + "," +
                                Resources.WinFormResource.Single_Odometers +","+
                                Resources.WinFormResource.Fuel_Left
                                );
                            }
                            else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                                    || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                // The common eight columns plus one external power column, filled
                                // from DeviceState.Voltage1.
                                swCSVTrace.WriteLine(Resources.WinFormResource.GPSTime +
                                ",IMEI," +
                                Resources.WinFormResource.Latitude + "," +
                                Resources.WinFormResource.Longitude + "," +
                                Resources.WinFormResource.Speed + "," +
                                Resources.WinFormResource.Altitude + "," +
                                Resources.WinFormResource.Event + "," +
                                Resources.WinFormResource.Odometers + "," +
                                Resources.WinFormResource.ExternalPower
                                );
                            }
                            else
                            {
                                // Only the eight common columns.
                                swCSVTrace.WriteLine(Resources.WinFormResource.GPSTime +
                                ",IMEI," +
                                Resources.WinFormResource.Latitude + "," +
                                Resources.WinFormResource.Longitude + "," +
                                Resources.WinFormResource.Speed + "," +
                                Resources.WinFormResource.Altitude + "," +
                                Resources.WinFormResource.Event + "," +
                                Resources.WinFormResource.Odometers
                                );
                            }

                            // One row per record, in the order the database returned them.
                            for (int i = 0; i < locationInfoList.Count; i++)
                            {
                                DataStructure.ClsLocationInfo locationInfo = locationInfoList[i];
                                // Same device-type test as the header, so each row has as many
                                // fields as the header line.
                                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                                    || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                                {
                                    // Odometers is divided by 1000 and shown with three decimals,
                                    // so 12345 becomes 12.345. Each OBD field has a marker value
                                    // that is written as "-" instead of a number: 65535 for engine
                                    // RPM, fuel consumption and fuel pressure, 255 for the
                                    // byte-sized fields, and int.MaxValue or above for
                                    // Single_Odometers. Fuel consumption and pressure are divided
                                    // by 10 with one decimal, so 123 becomes 12.3, and fuel left
                                    // gets a percent sign, so 45 becomes 45%.
                                    swCSVTrace.WriteLine(
                                    locationInfo.GpsInfo.GPSTime .ToString ("yyyy-MM-dd HH:mm:ss")+
                                    ","+locationInfo.IMEIID+ "," +
                                    locationInfo.GpsInfo.Latitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Longitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Speed.ToString("0.00") + "," +
                                    locationInfo.GpsInfo.Alititude.ToString() + "," +
                                    Program .getAlarmStringFromAlarmType(locationInfo .DeviceState.Alarm)+ "," +
                                    ((float)locationInfo.Odometers  / 1000).ToString ("0.000") +","+
                                    (locationInfo.OBDInfo.Engine_RPM == 65535 ? "-" : locationInfo.OBDInfo.Engine_RPM.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Identifications == 255 ? "-" : locationInfo.OBDInfo.Identifications.ToString()) + "," +
                                    (locationInfo.OBDInfo.Coolant_Temperature == 255 ? "-" : locationInfo.OBDInfo.Coolant_Temperature.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Fuel_Consumption == 65535 ? "-" : (Convert.ToSingle( locationInfo.OBDInfo.Fuel_Consumption)/10).ToString ("0.0")) +
                                    "," +
                                    (locationInfo.OBDInfo.Intake_Air_Temperature == 255 ? "-" : locationInfo.OBDInfo.Intake_Air_Temperature.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(locationInfo.OBDInfo.Fuel_Pressure) /10 ).ToString ("0.0")) +
                                    "," +
                                    (locationInfo.OBDInfo.Air_Pressure == 255 ? "-" : locationInfo.OBDInfo.Air_Pressure.ToString ()) + "," +
                                    (locationInfo.OBDInfo.InAir_Pressure == 255 ? "-" : locationInfo.OBDInfo.InAir_Pressure.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Air_Flow == 255 ? "-" : locationInfo.OBDInfo.Air_Flow.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Throttle_Position == 255 ? "-" : locationInfo.OBDInfo.Throttle_Position.ToString ()) + "," +
                                    (locationInfo.OBDInfo.Single_Odometers >= int.MaxValue ? "-" : locationInfo.OBDInfo.Single_Odometers.ToString ()) +","+
                                    (locationInfo.OBDInfo.Fuel_Left == 255 ? "-" : locationInfo.OBDInfo.Fuel_Left.ToString () +"%"  ) 
                                    );
                                }
                                else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                                    || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                                {
                                    // Same leading eight fields as the TC68 row, then Voltage1
                                    // with one decimal, for example 12.4.
                                    swCSVTrace.WriteLine(
                                    locationInfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," + locationInfo.IMEIID + "," +
                                    locationInfo.GpsInfo.Latitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Longitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Speed.ToString("0.00") + "," +
                                    locationInfo.GpsInfo.Alititude.ToString() + "," +
                                    Program.getAlarmStringFromAlarmType(locationInfo.DeviceState.Alarm)
                                    + "," +
                                    ((float)locationInfo.Odometers / 1000).ToString("0.000") + ","+
                                    locationInfo.DeviceState.Voltage1.ToString ("0.0")
                                    );
                                }
                                else
                                { 
                                    // Only the common fields; the odometer is again divided by
                                    // 1000 with three decimals.
                                    swCSVTrace.WriteLine(
                                    locationInfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," + locationInfo.IMEIID + "," +
                                    locationInfo.GpsInfo.Latitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Longitude.ToString("0.000000") + "," +
                                    locationInfo.GpsInfo.Speed.ToString("0.00") + "," +
                                    locationInfo.GpsInfo.Alititude.ToString() + "," +
                                    Program.getAlarmStringFromAlarmType(locationInfo.DeviceState.Alarm)
                                    + "," +
                                    ((float)locationInfo.Odometers / 1000).ToString("0.000")
                                    );
                                }

                               
                                // Flushes at i = 0, 10, 20 and so on, so rows already exported
                                // reach the file in batches of ten during a long export.
                                if (i % 10 == 0)
                                    swCSVTrace.Flush();
                            }
                            // Final flush and close; rows after the last multiple of ten are
                            // written only here.
                            swCSVTrace.Flush();
                            swCSVTrace.Close();


                        }

                        Program.g_bolHasModalForm = false;
                    }
                    else
                    {
                        Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information );
                    }
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else
            {
                // Trip export also accepts either a picked item's Value or the typed text, but an
                // empty result stops here with a MustSelectOne warning.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                if (strIMEI != "")
                {
                    // Search type 1 passes 0 to getTripInfo and any other non-zero type passes 1.
                    // A null result skips the export without a message. An empty list still opens
                    // the dialog and produces a file holding only the header line.
                    List<DataStructure.ClsTripInfo> tripList = Program.g_DataBase.getTripInfo(afterTime, beforeTime,
                        cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    if (tripList != null)
                    {

                        // Same modal-flag handling as the location export: set before the dialog
                        // and cleared on both outcomes.
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdExportFile = new SaveFileDialog();
                        sfdExportFile.Filter = Resources.WinFormResource.CSVFile + "|*.csv";
                        sfdExportFile.Title = Resources.WinFormResource.ExportToCSV;
                        sfdExportFile.ShowDialog();
                        if (sfdExportFile.FileName != "")
                        {

                            Program.g_bolHasModalForm = false;
                            // Same delete-before-write test as in the location export, with the
                            // same early return and polling restart.
                            if (System.IO.File.Exists(sfdExportFile.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(sfdExportFile.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    restartComChecks();
                                    return;
                                }
                            }
                            // The file is recreated with the system default encoding, as in the
                            // location export.
                            StreamWriter swCSVTrace = new StreamWriter(sfdExportFile.FileName, false, Encoding.Default);

                            // Six columns: IMEI, begin time, end time, duration, distance and
                            // average speed.
                            swCSVTrace.WriteLine(
                                    "IMEI," +
                                    Resources.WinFormResource.BeginTime + "," +
                                    Resources.WinFormResource.EndTime + "," +
                                    Resources.WinFormResource.TimeSpan + "," +
                                    Resources.WinFormResource.Odometers + "," +
                                    Resources.WinFormResource.AverageSpeed
                                    );
                            for (int i = 0; i < tripList.Count; i++)
                            {
                                DataStructure.ClsTripInfo tripInfo = tripList[i];

                                // The duration is the TimeSpan difference printed in its default
                                // form, so a 90-minute trip gives 01:30:00. The distance is the
                                // odometer difference divided by 1000 with no fixed format, so
                                // 5000 gives 5 and 5250 gives 5.25.
                                swCSVTrace.WriteLine(tripInfo.IMEI +
                                    "," +
                                    tripInfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," +
                                    tripInfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                    "," +
                                    (tripInfo.EndTime - tripInfo.BeginTime).ToString () +
                                    "," +
                                    ((float)(tripInfo.EndOdometers - tripInfo.BeginOdometers) / 1000.0f).ToString() +
                                    "," +
                                    tripInfo.AverageSpeed.ToString ("0.0")
                                    
                                    );
                                // Same batched flush every ten rows as in the location export.
                                if (i % 10 == 0)
                                    swCSVTrace.Flush();
                            }
                            swCSVTrace.Flush();
                            swCSVTrace.Close();


                        }

                        // Reached whether or not a file was chosen, so the modal flag never stays
                        // set after this branch.
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Restarts the port checks that were stopped at the top of the method.
            restartComChecks();
        }




        #region  Trip上的相关事件

        /// <summary>
        /// Double-clicking a trip row hands off to showTripOnMap, which reads the current selection
        /// itself.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }


        #endregion
        #region  控制特殊按键
        /// <summary>
        /// Has no body; shortcut handling is done in FrmCommon_KeyDown.
        /// </summary>
        private void FrmCommon_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Ctrl or Alt together with L or S triggers a shortcut; other keys are ignored.
        /// </summary>
        private void FrmCommon_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control || e.Alt) && e.KeyCode == Keys.L)
            {
                // Language switching is only available when Chinese is enabled. Any value other
                // than "en-US" becomes "en-US", so the setting alternates between the two codes,
                // and a message reports the change.
                if (Program.g_bolUseChinese)
                {
                    if (Program.g_strLanguage == "en-US") Program.g_strLanguage = "zh-CN";
                    else Program.g_strLanguage = "en-US";

                    Program.MessageBoxShow(DorriLia.Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                // Cycles the skin index. Values 0 to 3 are incremented, and anything above 3
                // resets to 0, so the sequence is 0, 1, 2, 3, 4, 0 and the index takes five
                // values.
                if (Program.g_intskin > 3) Program.g_intskin = 0;
                else Program.g_intskin++;
                // Applies the new skin right away and saves it before asking about a restart, so
                // the choice is kept even if the user answers No.
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(DorriLia.Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // On Yes, DeviceManager.exe is launched from the application's startup folder,
                    // and the current process is killed right after.
                    Process pp = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    pi.UseShellExecute = true;
                    pp.StartInfo = pi;
                    pp.Start();
                    // Kill ends the process immediately, so closing events and cleanup in the
                    // running application are skipped.
                    Process .GetCurrentProcess ().Kill();
                }
            }
        }
        #endregion


        #region  升级软件
        /// <summary>
        /// Passes true to OnlineUpgrade for a check started by the user.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            OnlineUpgrade(true);
        }
        #endregion
        /// <summary>
        /// Has no body; the automatic-versus-manual choice is read from the radio buttons in
        /// btnSave_Click.
        /// </summary>
        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the connection mode. Automatic mode sets the flag and starts device detection.
        /// Manual mode tries to open the port typed or picked in cmbManaulCOM. In both modes the
        /// settings are saved at the end.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                isSysByUser = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    isSysByUser = true;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Runs even when the port failed to open, so the saved file always reflects the chosen
            // mode.
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// The port combo is usable only in manual mode.
        /// </summary>
        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (radManualSetDevice.Checked) cmbManaulCOM.Enabled = true;
            else cmbManaulCOM.Enabled = false;
            // The first port is reselected each time this radio changes, including when it is
            // being unchecked, whenever the combo has any items.
            if (cmbManaulCOM.Items.Count > 0) cmbManaulCOM.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the radio state directly and persists it immediately.
        /// </summary>
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        /// <summary>
        /// Inverse of the other radio: checking "no auto update" clears the upgrade flag, and the
        /// value is saved at once.
        /// </summary>
        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }


        /// <summary>
        /// Writes one entry of Program.g_GeoFence to the section "GEOFence" plus the index, for
        /// example GEOFence2. A null config writes nothing, and the index must be valid for
        /// g_GeoFence.
        /// </summary>
        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                // readGeoFence builds the section name the same way and uses the same five key
                // names.
                string name = "GEOFence" + index.ToString();
                config.Write(name, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString ());
                config.Write(name, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString ());
                config.Write(name, "Latitude", Program.g_GeoFence[index].Latitude.ToString ());
                config.Write(name, "Longitude", Program.g_GeoFence[index].Longitude.ToString ());
                config.Write(name, "Radius", Program.g_GeoFence[index].Radius.ToString ());
            }
        }

        /// <summary>
        /// Each of these five handlers forwards to its doXAuth method only while _readingdata is
        /// false. Control changes made while that flag is set do not trigger a send.
        /// </summary>
        private void GPRSAuthChanged(object b, EventArgs e)
        {

            if (!_readingdata)
                doGPRSAuth();
        }
        private void SMSAuthChanged(object b, EventArgs e)
        {

            if (!_readingdata)
                doSMSAuth();
        }
        private void BuzzerAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doBuzzerAuth();
        }
        private void CallAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doCallAuth();
        }
        private void PhotoAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doPhotoAuth();
        }


        /// <summary>
        /// Counterpart of writeGEOFence, reading the same section and keys into
        /// Program.g_GeoFence[index]. Missing keys fall back to false, or to 0 for the numbers.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string name = "GEOFence" + index.ToString();
                // The boolean values were stored with bool.ToString, so "True" and "False" convert
                // back. Convert throws on text it cannot parse.
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(name, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(name, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(name, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(name, "Longitude", "0"));
                // The radius is read as an unsigned 32-bit value; a negative or non-numeric stored
                // string makes Convert.ToUInt32 throw.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(name, "Radius", "0"));
            }
        }

        /// <summary>
        /// Writes every flag of one ClsAuthConfig into section ename as its ToString text, and the
        /// phone number only when isSMSAuth is true. Any code reading these values back must use
        /// these exact key strings, which do not always match the property names.
        /// </summary>
        private void writeAuth(String ename, DataStructure.ClsAuthConfig auth, ClsConfig config, bool isSMSAuth = false)
        {
            if (config != null)
            {
                // Only the SMS authorization entry carries a phone number; the other sections skip
                // this key.
                if (isSMSAuth) config.Write(ename, "PhoneNumber", auth.Phone_Number);
                config.Write(ename, "AutoAnswerCall", auth.Auto_Answer_Incoming_Call_Enable.ToString());
                config.Write(ename, "CallToActiveGPRS", auth.Call_to_Activate_GPRS.ToString());
                config.Write(ename, "LocationReport", auth.Current_Location_Report_Enable.ToString());
                config.Write(ename, "Reboot", auth.Device_Reboot_Enable.ToString());
                config.Write(ename, "DistanceInterval", auth.Distance_Interval_Report_Enable.ToString());
                config.Write(ename, "EnterGeo", auth.Enter_Geo_Fence_Enable.ToString());
                config.Write(ename, "EnterSleep", auth.Enter_Sleep_Enable.ToString());
                config.Write(ename, "ExitGeo", auth.Exit_Geo_Fence_Enable.ToString());
                config.Write(ename, "ExitSleep", auth.Exit_Sleep_Enable.ToString());
                config.Write(ename, "ExtPowerOff", auth.External_Power_Off_Enable.ToString());
                config.Write(ename, "ExtPowerOn", auth.External_Power_On_Enable.ToString());
                config.Write(ename, "FallDown", auth.FALL_DOWN_Enable.ToString());
                config.Write(ename, "ExitGPSNoneArea", auth.Get_GPS_Signal_Enable.ToString());
                config.Write(ename, "AntennnaCut", auth.GPS_Antenna_Cut_Enable.ToString());
                config.Write(ename, "HeadingChange", auth.Heading_Change_Report_Enable.ToString());
                config.Write(ename, "Heartbeat", auth.Heartbeat_Report_Enable.ToString());
                config.Write(ename, "Impact", auth.Impact_Enable.ToString());
                config.Write(ename, "Input1Call", auth.In1_Call_Enable.ToString());
                config.Write(ename, "Input1Inactive", auth.In1_Inac_Enable.ToString());
                config.Write(ename, "Input2Call", auth.In2_Call_Enable.ToString());
                config.Write(ename, "Input2Active", auth.In2_Enable.ToString());
                config.Write(ename, "Input2Inactive", auth.In2_Inac_Enable.ToString());
                config.Write(ename, "Input3Call", auth.In3_Call_Enable.ToString());
                config.Write(ename, "Input3Active", auth.In3_Enable.ToString());
                config.Write(ename, "Input3Inactive", auth.In3_Inac_Enable.ToString());
                config.Write(ename, "Input4Call", auth.In4_Call_Enable.ToString());
                config.Write(ename, "Input4Active", auth.In4_Enable.ToString());
                config.Write(ename, "Input4Inactive", auth.In4_Inac_Enable.ToString());
                config.Write(ename, "Input5Call", auth.In5_Call_Enable.ToString());
                config.Write(ename, "Input5Active", auth.In5_Enable.ToString());
                config.Write(ename, "Input5Inactive", auth.In5_Inac_Enable.ToString());
                config.Write(ename, "Listening", auth.Listen_in_Enable.ToString());
                config.Write(ename, "LowBattery", auth.Low_Battery_Enable.ToString());
                config.Write(ename, "LowExtPower", auth.Low_External_Power_Enable.ToString());
                config.Write(ename, "EnterGPSNoneArea", auth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", auth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", auth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", auth.RFID_Enable.ToString());
                // The key Input1Active holds SOS_Enable. Other pairings also differ from the
                // property names, such as ExitGPSNoneArea holding Get_GPS_Signal_Enable and
                // EnterGPSNoneArea holding No_GPS_Signal_Enable.
                config.Write(ename, "Input1Active", auth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", auth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", auth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", auth.Tow_Alarm_Enable.ToString());
                config.Write(ename, "TotalDrive10H", auth.TotalDrive10H.ToString());
                config.Write(ename, "SpeedingOver30S", auth.SpeedingOver30S.ToString());
                config.Write(ename, "HighTemperature", auth.HighTemperature.ToString());
                config.Write(ename, "LowTemperature", auth.LowTemperature.ToString());
                config.Write(ename, "HighFuel", auth.HighFuel.ToString());
                config.Write(ename, "Install", auth.Install.ToString());
                config.Write(ename, "DropOff", auth.DropOff.ToString());
                config.Write(ename, "Still", auth.Still.ToString());
                config.Write(ename, "Move", auth.Move.ToString());
                config.Write(ename, "GSMJammed", auth.GSMJammed.ToString());
                config.Write(ename, "GSMNoJamming", auth.GSMNoJamming.ToString());
                config.Write(ename, "LowFuel", auth.LowFuel.ToString());
                config.Write(ename, "OilSteal", auth.OilSteal.ToString());
                config.Write(ename, "Arm", auth.Arm.ToString());
                config.Write(ename, "Disarm", auth.Disarm.ToString());
                config.Write(ename, "Stealing", auth.Stealing.ToString());
                config.Write(ename, "SlowDownAcceleration", auth.Slow_Down_Acceleration_Alarm.ToString());
                config.Write(ename, "HardAcc", auth.Hard_Acceleration_Alarm.ToString());
                config.Write(ename, "EngineOverRPM", auth.Engine_Over_Max_RPM.ToString());
                config.Write(ename, "EngineOverRPMBack", auth.Engine_Over_Max_RPM_Back.ToString());
                config.Write(ename, "ParkingNotTurnOff", auth.Parking_Not_Turn_Off_Alarm.ToString());
                config.Write(ename, "ParkingNotTurnOffBack", auth.Parking_Not_Turn_Off_Alarm_Back.ToString());
                config.Write(ename, "FatigueDriving", auth.Fatigue_Driving_Alarm.ToString());
                config.Write(ename, "FatigueDrivingBack", auth.Fatigue_Driving_Alarm_Back.ToString());
                config.Write(ename, "CoolantTemperature", auth.Coolant_Temperature_Alarm.ToString());
                config.Write(ename, "SpeedingBack", auth.Speeding_Alarm_Back.ToString());
                config.Write(ename, "MaintenanceReminder", auth.Maintenance_Reminder.ToString());
                config.Write(ename, "FaultAlarm", auth.Fault_Alarm.ToString());
                config.Write(ename, "ReadyState", auth.Ready_State_Alarm.ToString());
                config.Write(ename, "Diagnostic", auth.Diagnostic_Alarm.ToString());
                config.Write(ename, "LowFuel_Alarm", auth.Low_Fuel_Alarm.ToString());
                config.Write(ename, "IgnitionOn", auth.Ignition_On.ToString());
                config.Write(ename, "IgnitionOff", auth.Ignition_Off.ToString());
                config.Write(ename, "Starting", auth.Starting.ToString());
                // The key Stop holds the Parking flag.
                config.Write(ename, "Stop", auth.Parking.ToString());
                config.Write(ename, "PowerOff", auth.PowerOff.ToString());

            }
        }
    }
}
