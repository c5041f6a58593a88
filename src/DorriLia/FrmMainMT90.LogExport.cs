/*
 * Exports stored GPS history for one device as a KML track line, as Excel tables or as CSV, and
 * also handles form shortcuts, device-connection settings and saving of geofence and GPRS flags.
 * Each export handler reads the date range from dtpAfter and dtpBefore and the device id from
 * cmbSearchIMEI. It then queries Program.g_DataBase, asks for a target file, deletes any existing
 * file of that name and writes rows in list order. Program.g_bolHasModalForm is raised while the
 * save dialog is open and lowered afterwards. Settings changes go into Program's static fields and
 * are then persisted with Program.SaveModuleValueToXML.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using DorriLia.Resources;
using System.Configuration.MyConfig;
using System.Drawing.Drawing2D;
using Galvovo;
using System.Collections.Generic;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        #region Form Event

        //写KML文件
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            // Writes a KML document with one Placemark whose LineString joins the points of
            // trackinfoal in list order. FileMode.Create replaces any existing file. Closing the
            // XmlTextWriter at the end also closes this stream, so the file is complete only after
            // w.Close().
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter w = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            w.WriteStartDocument();
            // Every element written below is nested inside this root element, so it must stay open
            // until the last WriteEndElement.
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            w.WriteStartElement("Document");
            w.WriteStartElement("name");
            w.WriteString("History Tracking");
            w.WriteEndElement();
            w.WriteStartElement("open");
            w.WriteString("1");
            w.WriteEndElement();
            // The Style gets an id that the Placemark refers to through styleUrl with a leading
            // '#'. The two strings must be changed together, or the line loses its style.
            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "yellowLineGreenPoly");
            w.WriteStartElement("LineStyle");
            w.WriteStartElement("color");
            w.WriteString("7f00ffff");
            w.WriteEndElement();
            w.WriteStartElement("width");
            w.WriteString("4");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteStartElement("Placemark");

            w.WriteStartElement("Name");
            w.WriteString("Line");
            w.WriteEndElement();
            w.WriteStartElement("styleUrl");
            w.WriteString("#yellowLineGreenPoly");
            w.WriteEndElement();

            //write linestring
            w.WriteStartElement("LineString");
            // tessellate and altitudeMode are written before coordinates, so they come first
            // inside the LineString element.
            w.WriteStartElement("tessellate");
            w.WriteString("1");
            w.WriteEndElement();
            w.WriteStartElement("altitudeMode");
            w.WriteString("relativeToGround");
            w.WriteEndElement();
            // All points go into this single element as text, one point per line.
            w.WriteStartElement("coordinates");
            //poiset
            for (int i = 0; i < trackinfoal.Count; i++)
            {
                // Each point is written as "longitude,latitude,10" plus CRLF, with longitude
                // first. Invariant culture keeps '.' as the decimal separator on any locale. For
                // example, lon 113.5 and lat 22.25 give "113.5000000000,22.2500000000,10". An
                // empty list leaves the element empty.
                w.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");
            }
            // Together with the next four calls, this closes coordinates, LineString, Placemark,
            // Document and kml in that order. The count must match the elements still open.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }
        #endregion

        #region Export To Excel
        /// <summary>
        /// Exports the current search to Excel. Search type index 0 exports location records and
        /// any other index exports trips, each branch with its own columns.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // save as excel 
            DateTime dt1 = dtpAfter.Value;
            DateTime dt2 = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                // When an item is selected, its Value is used. Otherwise the typed text is used as
                // the device id.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                // A null result is reported as a database error. An empty list gives the no-data
                // message and no dialog.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(dt1, dt2, 1,strIMEI, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        // Raised while the save dialog is open. It is lowered both when a file
                        // name was chosen and when the dialog was cancelled.
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdhistlog = new SaveFileDialog();
                        sfdhistlog.Filter = WinFormResource.ExcelFile+"|*.xls";
                        sfdhistlog.Title = WinFormResource.ExportToExcel;
                        // The dialog result is not checked. An empty FileName, as after Cancel,
                        // skips all writing.
                        sfdhistlog.ShowDialog();
                        if (sfdhistlog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            // An existing file is deleted first. If the delete throws,
                            // FileUsingNow is shown and the handler returns before anything is
                            // written.
                            if (File.Exists(sfdhistlog.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdhistlog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // for excel cell maxrow maxiunm
                            uint maxcount = 65534;
                            // Rounds up to whole tables of maxcount rows. For example, 70000
                            // records give 70000 % 65534 = 4466, so page = 1 + 1 = 2. Exactly
                            // 65534 records give page = 1.
                            int page = (trackinfoal.Count % maxcount == 0) ? (int)(trackinfoal.Count / maxcount) : (int)(trackinfoal.Count / maxcount + 1);
                            // k runs from 0 up to page, exclusive. Each k builds a table named
                            // "history" plus k and writes it to the same file.
                            for (int k = 0; k < page; k++)
                            {
                                System.Data.DataTable dt = new System.Data.DataTable("history" + k.ToString());
                                // Column order here must match the argument order of dt.Rows.Add
                                // below.
                                dt.Columns.Add(WinFormResource.GPSTime);
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.Latitude);
                                dt.Columns.Add(WinFormResource.Longitude);
                                dt.Columns.Add(WinFormResource.Speed);
                                dt.Columns.Add(WinFormResource.Altitude);
                                dt.Columns.Add(WinFormResource.Event);
                                dt.Columns.Add(WinFormResource.Odometers);
                                // i runs from k*maxcount up to the smaller of (k+1)*maxcount and
                                // Count. With 70000 records, k=0 covers 0..65533 and k=1 covers
                                // 65534..69999.
                                for (int i = (int)(k * maxcount); i < (((k + 1) * maxcount) > trackinfoal.Count ? trackinfoal.Count : ((k + 1) * maxcount)); ++i)
                                {
                                    ClsLocationInfo clinfo = trackinfoal[i];
                                    // Times use 24-hour "yyyy-MM-dd HH:mm:ss". Numbers are
                                    // formatted with the current culture. Odometers is divided by
                                    // 1000 and shown with three decimals, so 12345 becomes
                                    // "12.345".
                                    dt.Rows.Add(clinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        clinfo.IMEIID,
                                        clinfo.GpsInfo.Latitude.ToString("0.000000"),
                                        clinfo.GpsInfo.Longitude.ToString("0.000000"),
                                        clinfo.GpsInfo.Speed.ToString("0.00"),
                                        clinfo.GpsInfo.Alititude.ToString(),
                                        Program.getAlarmStringFromAlarmType(clinfo.DeviceState.Alarm),
                                        ((float)clinfo.Odometers / 1000f).ToString("0.000")
                                        );

                                }
                                // Every table of this run is passed with the same file name.
                                // Because of the delete above, that file did not exist when the
                                // export began.
                                Galvovo.JExcel.DataTableToExcel(dt, sfdhistlog.FileName);
                            }

                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                // In the trip branch an empty device id is refused with a warning before any query
                // is made.
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                if (strIMEI != "")
                {
                    // The third argument is 0 when search type index 1 is chosen, and 1 for any
                    // higher index.
                    List<ClsTripInfo> trackinfoal = Program.g_DataBase.getTripInfo(dt1, dt2, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    // Only null is checked here, so an empty trip list still opens the save
                    // dialog. A null list shows no message.
                    if (trackinfoal != null)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdhistlog = new SaveFileDialog();
                        sfdhistlog.Filter = WinFormResource.ExcelFile + "|*.xls";
                        sfdhistlog.Title = WinFormResource.ExportToExcel;
                        sfdhistlog.ShowDialog();
                        if (sfdhistlog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(sfdhistlog.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdhistlog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // for excel cell maxrow maxiunm
                            uint maxcount = 65534;
                            // page = Count / maxcount, and the loop runs page + 1 times. For
                            // example, 70000 trips give page 1 and two tables, and 100 trips give
                            // page 0 and one table.
                            int page = (int)(trackinfoal.Count / maxcount);
                            for (int k = 0; k <= page; k++)
                            {
                                System.Data.DataTable dt = new System.Data.DataTable("history" + k.ToString());
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.BeginTime);
                                dt.Columns.Add(WinFormResource.EndTime);
                                dt.Columns.Add(WinFormResource.TimeSpan);
                                dt.Columns.Add(WinFormResource.Odometers);
                                dt.Columns.Add(WinFormResource.AverageSpeed);

                                // This loop starts at the page's first index and stops at the
                                // page's last index or the end of the list.
                                for (int i = (int)(k * maxcount); i < (((k + 1) * maxcount) > trackinfoal.Count ? trackinfoal.Count : ((k + 1) * maxcount)); ++i)
                                {
                                    ClsTripInfo clinfo = trackinfoal[i];
                                    // Duration uses TimeSpan.ToString, so 1h30m gives "01:30:00"
                                    // and 2 days 3h gives "2.03:00:00". Distance is the odometer
                                    // difference divided by 1000 with no fixed format, so 1500
                                    // gives "1.5". Average speed keeps one decimal.
                                    dt.Rows.Add(clinfo.IMEI,
                                        clinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        clinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                        (clinfo.EndTime - clinfo.BeginTime).ToString(),
                                        ((float)(clinfo.EndOdometers - clinfo.BeginOdometers) / 1000f).ToString(),
                                        clinfo.AverageSpeed.ToString("0.0")
                                        );

                                }
                                // As in the location branch, each page table goes to the same file
                                // name.
                                Galvovo.JExcel.DataTableToExcel(dt, sfdhistlog.FileName);
                            }

                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same two branches and checks as the Excel export. The output here is one CSV file with a
        /// header line and no paging.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            DateTime dt1 = dtpAfter.Value;
            DateTime dt2 = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(dt1, dt2, 1,strIMEI, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdhistlog = new SaveFileDialog();
                        sfdhistlog.Filter = WinFormResource.CSVFile + "|*.csv";
                        sfdhistlog.Title = WinFormResource.ExportToCSV;
                        sfdhistlog.ShowDialog();
                        if (sfdhistlog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(sfdhistlog.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdhistlog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // With append false, the file is created or overwritten.
                            // Encoding.Default is the system's ANSI code page on .NET Framework.
                            StreamWriter sw = new StreamWriter(sfdhistlog.FileName, false, Encoding.Default);
                            // Header fields must stay in the same order as the values joined in
                            // each row below.
                            sw.WriteLine(WinFormResource.GPSTime + ",IMEI," +
                                WinFormResource.Latitude + "," + WinFormResource.Longitude + "," +
                                WinFormResource.Speed + "," + WinFormResource.Altitude + "," +
                                WinFormResource.Event+ ","+WinFormResource.Odometers);
                            for (int i = 0; i < trackinfoal.Count; ++i)
                            {
                                ClsLocationInfo clinfo = trackinfoal[i];
                                // Fields use the same formats as the Excel export and are joined
                                // with plain commas, one record per line.
                                sw.WriteLine(clinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + clinfo.IMEIID + "," +
                                                clinfo.GpsInfo.Latitude.ToString("0.000000") + "," +
                                                clinfo.GpsInfo.Longitude.ToString("0.000000") + "," +
                                                clinfo.GpsInfo.Speed.ToString("0.00") + "," +
                                                clinfo.GpsInfo.Alititude.ToString() + "," +
                                                Program.getAlarmStringFromAlarmType(clinfo.DeviceState.Alarm) + "," +
                                                ((float)clinfo.Odometers / 1000f).ToString("0.000")
                                                );
                                // Flushes after rows 0, 10, 20 and so on. The Flush and Close
                                // after the loop write out whatever is left.
                                if (i % 10 == 0)
                                    sw.Flush();
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                if (strIMEI != "")
                {
                    // Trip mode follows the same rule as in the Excel export: 0 for index 1,
                    // otherwise 1.
                    List<ClsTripInfo> trackinfoal = Program.g_DataBase.getTripInfo(dt1, dt2, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    if (trackinfoal != null)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog sfdhistlog = new SaveFileDialog();
                        sfdhistlog.Filter = WinFormResource.CSVFile + "|*.csv";
                        sfdhistlog.Title = WinFormResource.ExportToCSV;
                        sfdhistlog.ShowDialog();
                        if (sfdhistlog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(sfdhistlog.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdhistlog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            StreamWriter sw = new StreamWriter(sfdhistlog.FileName, false, Encoding.Default);
                            // Header order must match the field order of each trip line.
                            sw.WriteLine("IMEI," + WinFormResource.BeginTime + "," +
                                WinFormResource.EndTime + "," + WinFormResource.TimeSpan + "," + WinFormResource.Odometers + "," +
                                WinFormResource.AverageSpeed);
                            for (int i = 0; i < trackinfoal.Count; ++i)
                            {
                                ClsTripInfo clinfo = trackinfoal[i];
                                // Duration and distance are derived exactly as in the Excel trip
                                // rows.
                                sw.WriteLine(clinfo.IMEI+","+clinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                                clinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                                (clinfo.EndTime-clinfo.BeginTime).ToString() + "," +
                                                ((float)(clinfo.EndOdometers-clinfo.BeginOdometers) / 1000f).ToString()+ "," +
                                                clinfo.AverageSpeed.ToString("0.0")
                                                );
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
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region key Event
        //视图版本
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a trip row hands off to showTripOnMap.
            showTripOnMap();
        }

        private void FrmMainMT90_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void FrmMainMT90A_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void FrmMainMT90S_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void FrmMainMT90_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L or Alt+L toggles the language. Ctrl+S or Alt+S steps to the next skin.
            if (((e.Control||e.Alt))&&e.KeyCode==Keys.L)
            {
                // Only "en-US" switches to "zh-CN". Any other value, including "zh-CN", becomes
                // "en-US".
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                // This only stores the new value and shows a notice. Nothing in this handler
                // reloads the form's text.
                Program.MessageBoxShow(Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (((e.Control || e.Alt)) && e.KeyCode == Keys.S)
            {
                // The value cycles 0, 1, 2, 3, 4, 0. For example, 3 is not > 3 so it becomes 4,
                // and 4 is > 3 so it wraps to 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                loadSkin();
                // Saving happens before the restart prompt, so the new skin is persisted even if
                // the process is killed next.
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On Yes, DeviceManager.exe is started from the startup folder through the
                    // shell. Kill then ends this process at once, without closing events or any
                    // further saving.
                    System.Diagnostics.Process _StartApp = new System.Diagnostics.Process();
                    _StartApp.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    _StartApp.StartInfo.UseShellExecute = true;
                    _StartApp.Start();
                    Process.GetCurrentProcess().Kill();
                }
            }
        }
        /// <summary>
        /// Same shortcuts and steps as FrmMainMT90_KeyDown. A change to one of these handlers has
        /// to be copied to the other two.
        /// </summary>
        private void FrmMainMT90A_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Control || e.Alt)) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow(Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (((e.Control || e.Alt)) && e.KeyCode == Keys.S)
            {
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process _StartApp = new System.Diagnostics.Process();
                    _StartApp.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    _StartApp.StartInfo.UseShellExecute = true;
                    _StartApp.Start();
                    Process.GetCurrentProcess().Kill();
                }
            }
        }
        /// <summary>
        /// Third copy of the same shortcut logic. It differs only in using the short Process type
        /// names.
        /// </summary>
        private void FrmMainMT90S_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Control || e.Alt)) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow(Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (((e.Control || e.Alt)) && e.KeyCode == Keys.S)
            {
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process _StartApp = new Process();
                    _StartApp.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    _StartApp.StartInfo.UseShellExecute = true;
                    _StartApp.Start();
                    Process.GetCurrentProcess().Kill();
                }
            }
        }
        #endregion

        #region Development Mode
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            OnlineUpgrade(true);
        }
        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Automatic mode sets the flag and calls autoCheckDevice. Manual mode tries the port
            // chosen in cmbManaulCOM.
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                // The port is opened at 115200. Only when it opens are g_strCOMName stored and all
                // settings read. On failure g_strCOMName keeps its old value and a warning is
                // shown.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Runs in every case, including a failed port open, so the mode flag chosen above is
            // always persisted.
            Program.SaveModuleValueToXML();
        }
        /// <summary>
        /// //设备连接状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The port list is usable only while manual mode is checked.
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            // The selection is reset to the first port on every change of this radio, in either
            // direction, whenever the list has items.
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }
        /// <summary>
        /// 自动升级配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The flag mirrors this radio directly and is saved at once.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }
        /// <summary>
        /// 自动升级配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The same flag is set with the opposite sense. When exactly one of the pair is
            // checked, both handlers agree on the value.
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }
        #endregion

        /// <summary>
        /// Writes one fence from Program.g_GeoFence[index] into a section named from the index, so
        /// index 2 uses "GEOFence2". index must lie within g_GeoFence, and a null config writes
        /// nothing.
        /// </summary>
        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                String section = "GEOFence" + index.ToString();
                // Values use ToString under the current culture. readGeoFence parses them with
                // Convert under the current culture, so a round trip on the same machine gives
                // back the same values.
                config.Write(section, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(section, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(section, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(section, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(section, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Loads one fence into Program.g_GeoFence[index] from the same section name writeGEOFence
        /// uses. A null config leaves the fence unchanged.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                String section = "GEOFence" + index.ToString();
                // Missing keys fall back to "False" and "0". Text that cannot be parsed makes
                // Convert throw FormatException.
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(section, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(section, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(section, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(section, "Longitude", "0"));
                // Radius is parsed as UInt32, so a negative or too large stored value throws
                // OverflowException.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(section, "Radius", "0"));
            }
        }
        
        /// <summary>
        /// Writes every GPRS permission flag from Program.g_GPRSAuth into the section named ename.
        /// Key names do not always follow property names, so any reader must use these exact keys.
        /// </summary>
        private void writeAuth(String ename, ClsConfig config)
        {
            if (config != null)
            {
                // The phone number is stored as given. The other values are bool-style ToString
                // text.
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
                // Get_GPS_Signal_Enable is stored under the key "ExitGPSNoneArea".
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
                // No_GPS_Signal_Enable is stored under the key "EnterGPSNoneArea".
                config.Write(ename, "EnterGPSNoneArea", Program.g_GPRSAuth.No_GPS_Signal_Enable.ToString());
                config.Write(ename, "RejectCall", Program.g_GPRSAuth.Reject_Incoming_Call_Enable.ToString());
                config.Write(ename, "LocationAfterCall", Program.g_GPRSAuth.Report_Location_after_Calling_in_Enable.ToString());
                config.Write(ename, "RFID", Program.g_GPRSAuth.RFID_Enable.ToString());
                // SOS_Enable is stored under "Input1Active", which is why no In1_Enable line
                // appears among the other input keys.
                config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
            }
        }
    }
}
