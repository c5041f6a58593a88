/*
 * Exports logged GPS track points to map and spreadsheet files and handles several settings
 * actions on the main form. The three export buttons follow one path: read the date pickers and
 * the IMEI box, fetch matching location records from the database, ask for a file name while
 * Program.g_bolHasModalForm is set, delete any existing file, then write KML, Excel or CSV. Grid
 * rows can also be turned back into location objects and shown on a history map. Other handlers
 * report log-reading progress, switch language and skin, choose the device port, set the upgrade
 * flag and save the form's device settings to a settings file.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using DataStructure;
using System.Xml;

namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds location objects from the grid's selected rows only, reading columns by position:
        /// 0 time, 1 IMEI, 2 latitude, 3 longitude, 4 speed, 5 altitude, 6 direction. New rows are
        /// skipped, and every point is marked GPS-valid whatever the row held. Column order must
        /// match the grid's layout or values land in the wrong fields. A null cell in column 1
        /// throws when ToString is called. Convert turns a null in the numeric columns into 0 and a
        /// null time into DateTime.MinValue.
        /// </summary>
        private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<ClsLocationInfo> trackerinfoal = new List<ClsLocationInfo>();

            foreach (DataGridViewRow selectedRows in drv.SelectedRows)
            {
                if (!selectedRows.IsNewRow)
                {
                    ClsLocationInfo trackerinfo = new ClsLocationInfo();
                    trackerinfo.GpsInfo = new ClsGPSInfo();
                    trackerinfo.GpsInfo.GPSTime = Convert.ToDateTime(selectedRows.Cells[0].Value);
                    trackerinfo.IMEIID = selectedRows.Cells[1].Value.ToString();
                    trackerinfo.GpsInfo.GPSValid = true;
                    trackerinfo.GpsInfo.Latitude = Convert.ToDouble(selectedRows.Cells[2].Value);
                    trackerinfo.GpsInfo.Longitude = Convert.ToDouble(selectedRows.Cells[3].Value);
                    trackerinfo.GpsInfo.Speed = Convert.ToDouble(selectedRows.Cells[4].Value);
                    trackerinfo.GpsInfo.Alititude = Convert.ToInt32(selectedRows.Cells[5].Value);
                    trackerinfo.GpsInfo.Direction = Convert.ToInt16(selectedRows.Cells[6].Value);
                    trackerinfoal.Add(trackerinfo);
                }
            }
            return trackerinfoal;
        }

        /// <summary>
        /// Writes "value / total" over the progress bar, with _logbuffer as the total. It draws on
        /// a Graphics from CreateGraphics, which is not part of the control's own painting, so a
        /// repaint can wipe the text. showProgress redraws it on each update. The position is a
        /// fixed offset from the bar's centre: 40 pixels left and 6 up.
        /// </summary>
        private void drawDataPro()
        {

            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            Font f = new Font("Tahoma", (float)8, FontStyle.Regular);
            String s = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();

            SizeF sizef = g.MeasureString(s, f);

            float px = proReadingData.Width / 2 - 40;
            float py = proReadingData.Height / 2 - 6;
            // The loop runs once with i = 1, so it draws a white copy one pixel left and one pixel
            // down. The main text in _brush then goes on top as a shadowed label.
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(s, f, Brushes.White, px - i, py + i);
            }
            g.DrawString(s, f, _brush, px, py);
            // The font and graphics are created on every call and disposed here, so repeated
            // progress updates do not hold drawing handles.
            g.Flush();
            f.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke
        /// with the same arguments, so control updates always run on the form's thread. Any
        /// exception, such as a left value above int.MaxValue failing Convert.ToInt32, is only
        /// written to the debug output.
        /// </summary>
        public void showProgress(int readed, uint left)
        {
            try
            {
                if (!this.InvokeRequired)
                {
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // _logbuffer is taken only while it is still 0, so the total shown in the
                    // label stays the first left value seen even if later calls pass another.
                    if (_logbuffer == 0)
                        _logbuffer = left;
                    proReadingData.Maximum = System.Convert.ToInt32(left);
                    // Value is set only when readed is below the new Maximum. For example, with
                    // left 200 and readed 200 the bar keeps its previous value rather than
                    // reaching the end.
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;

                    drawDataPro();
                }
                else
                {
                    DorriLia.SerialPort.DeleDataReceived d = new DorriLia.SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Opens a history map owned by the main form for the selected grid rows. This happens only
        /// when between 1 and 499 points were collected; with no rows or 500 or more, nothing is
        /// shown.
        /// </summary>
        private void showHistoryOnMap(DataGridView drv)
        {
            List<ClsLocationInfo> trackinfoal = getTrackerInfoFromDataGridView(drv);

            if (trackinfoal.Count > 0)
            {
                if (trackinfoal.Count < 500)
                {
                    FrmHistoryMap frmHistoryMap = new FrmHistoryMap();
                    frmHistoryMap.TrackerInfoAL = trackinfoal;
                    frmHistoryMap.Show(Program.g_frmMainMVT800Jalneria);
                }
                else
                {
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
           // Shared double-click handler for the grids; the clicked grid is the sender and
           // supplies its selected rows.
           showHistoryOnMap(sender as DataGridView);
        }

        /// <summary>
        /// Returns the index of the first geofence slot that is not marked as set for the chosen
        /// channel (SMS or GPRS) and whose stored values are unusable. A slot is unusable when
        /// latitude and longitude are both 0, either is out of range (over 90 or over 180 in
        /// absolute value), or the radius is 0. A slot at 0,0 with radius 500 qualifies. So does
        /// one at 45.2,10.1 with radius 0. The result is -1 when no slot matches.
        /// </summary>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool inset;
                if (isSMS)
                    inset = Program.g_GeoFence[i].inSetSMS;
                else
                    inset = Program.g_GeoFence[i].inSetGPRS;
                                
                if (!inset)
                {
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0 ) || (Math.Abs(Program.g_GeoFence[i].Latitude) > 90 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180) 
                        || Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private void butExportToKML_Click(object sender, EventArgs e)
        {
            // Export window and IMEI come from the search controls. A chosen list item supplies
            // its Value, otherwise the typed text is used.
            DateTime dtAfter = dtpAfter.Value;
            DateTime dtBefore = dtpBefore.Value;
            string strimei = "";
            if (cmbSearchIMEI.SelectedItem != null)
                strimei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strimei = cmbSearchIMEI.Text;
            // A null result is treated as a database read failure and an empty list as no matching
            // data. Each case gets its own message below.
            List<ClsLocationInfo> locational = Program.g_DataBase.getLocationInfoRecord(dtAfter, dtBefore, 1, strimei, -1);
            if (locational != null)
            {
                if (locational.Count > 0)
                {
                    // The modal flag is raised before the save dialog and cleared after it on
                    // every path. The only exception is the early return when the old file cannot
                    // be deleted, and even there it was already cleared.
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = Resources.WinFormResource.KMLFile + "|*.KML";
                    saveFileDialog.Title = Resources.WinFormResource.ExportToKML;
                    saveFileDialog.ShowDialog();
                    // A fresh dialog starts with an empty FileName, and it stays empty when the
                    // user cancels, so this test means the user picked a file.
                    if (saveFileDialog.FileName != "")
                    {                           
                        Program.g_bolHasModalForm = false;
                        // The existing file is deleted first so a locked file is reported and the
                        // export stops, instead of failing inside the KML writer.
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            try
                            {
                                File.Delete(saveFileDialog.FileName);
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine(exc.Message);
                                Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        writeKML(saveFileDialog.FileName, locational);
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
               

        /// <summary>
        /// Writes a KML document with one shared line style and one Placemark per trip. Each trip's
        /// points are fetched from the database using its begin and end time and IMEI. The nested
        /// braces mirror the element nesting: every WriteStartElement must be closed in the same
        /// order, or the end elements close the wrong tags.
        /// </summary>
        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            FileStream file = new FileStream(filename, FileMode.Create);
            XmlTextWriter writer = new XmlTextWriter(file, System.Text.Encoding.UTF8);
            writer.WriteStartDocument();
            // The kml root carries the KML 2.1 namespace, and the child elements written after it
            // are placed in it.
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            {
                writer.WriteStartElement("name");
                writer.WriteString("History Tracking");
                writer.WriteEndElement();
                writer.WriteStartElement("open");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("Style");
                {
                    // The style id is what each Placemark's styleUrl refers to with
                    // "#yellowLineGreenPoly". Both strings must change together.
                    writer.WriteAttributeString("id", "yellowLineGreenPoly");                    
                    writer.WriteStartElement("LineStyle");
                    {
                        writer.WriteStartElement("color");
                        // KML colours are aabbggrr hex, so this is alpha 7f (about half opaque)
                        // with blue 00, green ff and red ff, giving a yellow line.
                        writer.WriteString("7f00ffff");
                        writer.WriteEndElement();
                        writer.WriteStartElement("width");
                        writer.WriteString("4");
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                }
                writer.WriteEndElement();

                

                foreach(ClsTripInfo ti in tripal)
                {
                    writer.WriteStartElement("Placemark");
                    {
                        writer.WriteStartElement("Name");
                        writer.WriteString("Line");
                        writer.WriteEndElement();

                        writer.WriteStartElement("styleUrl");
                        writer.WriteString("#yellowLineGreenPoly");
                        writer.WriteEndElement();

                        writer.WriteStartElement("LineString");
                        {
                            // tessellate 1 lets the line follow the ground, and relativeToGround
                            // makes the fixed altitude of 10 in the coordinates count from the
                            // terrain.
                            writer.WriteStartElement("tessellate");
                            writer.WriteString("1");
                            writer.WriteEndElement();

                            writer.WriteStartElement("altitudeMode");
                            writer.WriteString("relativeToGround");
                            writer.WriteEndElement();

                            writer.WriteStartElement("coordinates");
                            // The list is read without a null check, so a failed database read for
                            // any trip stops the export with an exception.
                            List<ClsLocationInfo> locational = Program.g_DataBase.getLocationInfoRecord(ti.BeginTime, ti.EndTime, 1, ti.IMEI, 3);
                            // Coordinates use KML order: longitude, latitude, altitude, with a
                            // fixed altitude of 10 and ten decimal places, written with the
                            // invariant culture's decimal point.
                            for (int i = 0; i < locational.Count; i++)
                                writer.WriteString(locational[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ","
                                    + locational[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10" + "\r\n");
                            
                            writer.WriteEndElement();
                            
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }


            } writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteEndDocument();
            // Closing the writer ends the document and closes the underlying FileStream, which
            // makes the file complete on disk.
            writer.Close();  
        }
        /// <summary>
        /// Writes the same KML layout as writeTripKML, but puts every given point into a single
        /// Placemark, so the whole selection draws as one continuous path in list order.
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream file = new FileStream(filename, FileMode.Create);
            XmlTextWriter writer = new XmlTextWriter(file, System.Text.Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            {
                writer.WriteStartElement("name");
                writer.WriteString("History Tracking");
                writer.WriteEndElement();
                writer.WriteStartElement("open");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("Style");
                {
                    writer.WriteAttributeString("id", "yellowLineGreenPoly");                    
                    writer.WriteStartElement("LineStyle");
                    {
                        writer.WriteStartElement("color");
                        writer.WriteString("7f00ffff");
                        writer.WriteEndElement();
                        writer.WriteStartElement("width");
                        writer.WriteString("4");
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                }
                writer.WriteEndElement();

                writer.WriteStartElement("Placemark");
                {
                    writer.WriteStartElement("Name");
                    writer.WriteString("Line");
                    writer.WriteEndElement();

                    writer.WriteStartElement("styleUrl");
                    writer.WriteString("#yellowLineGreenPoly");
                    writer.WriteEndElement();

                    writer.WriteStartElement("LineString");
                    {
                        writer.WriteStartElement("tessellate");
                        writer.WriteString("1");
                        writer.WriteEndElement();

                        writer.WriteStartElement("altitudeMode");
                        writer.WriteString("relativeToGround");
                        writer.WriteEndElement();

                        writer.WriteStartElement("coordinates");
                        // Each point becomes one "lon,lat,10" line with ten decimals, so a point
                        // at latitude 22.5, longitude 114.1 is written as
                        // "114.1000000000,22.5000000000,10".
                        for( int i = 0; i < trackinfoal.Count;i++ )
                            writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ","
                                + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10" + "\r\n");
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();                    
                }                
                writer.WriteEndElement();

              

            } writer.WriteEndElement();
            writer.WriteEndElement();
          
           
            writer.WriteEndDocument();
            writer.Close();  
        }

        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime dtAfter = dtpAfter.Value;
            DateTime dtBefore = dtpBefore.Value;
            string strimei = "";
            if (cmbSearchIMEI.SelectedItem != null)
                strimei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strimei = cmbSearchIMEI.Text;
            List<ClsLocationInfo> locational = Program.g_DataBase.getLocationInfoRecord(dtAfter, dtBefore, 1, strimei, -1);
            if (locational != null)
            {
                if (locational.Count > 0)
                {                    
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = Resources.WinFormResource.ExcelFile + "|*.xls";
                    saveFileDialog.Title = Resources.WinFormResource.ExportToExcel;
                    saveFileDialog.ShowDialog();
                    if (saveFileDialog.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            try
                            {
                                File.Delete(saveFileDialog.FileName);
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine(exc.Message);
                                Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return ;
                            }
                        }
                        // hack: excel file can't contain more the 65535 rows,first Row is column header.
                        int count = locational.Count % 65534 == 0 ? (int)(locational.Count / 65534) : (int)(locational.Count / 65534 + 1);
                        for (int index = 0; index < count; index++)
                        {
                            // Each chunk gets its own table named history0, history1 and so on.
                            // Its columns follow the same order as the CSV export: time, SN,
                            // latitude, longitude, speed, altitude, event, odometer.
                            DataTable excelDT = new DataTable("history" + index.ToString());
                            excelDT.Columns.Add(Resources.WinFormResource.GPSTime);
                            excelDT.Columns.Add("SN");
                            excelDT.Columns.Add(Resources.WinFormResource.Latitude);
                            excelDT.Columns.Add(Resources.WinFormResource.Longitude);
                            excelDT.Columns.Add(Resources.WinFormResource.Speed);
                            excelDT.Columns.Add(Resources.WinFormResource.Altitude);
                            excelDT.Columns.Add(Resources.WinFormResource.Event);
                            excelDT.Columns.Add(Resources.WinFormResource.Odometers);                            
                            // The upper bound is the lesser of the chunk end and the list size.
                            // With 70000 rows, chunk 0 covers indexes 0 to 65533 and chunk 1
                            // covers 65534 to 69999.
                            for (int len = index * 65534; len < ((index + 1) * 65534 > locational.Count ? locational.Count : (index + 1) * 65534); len++)
                            {
                                ClsLocationInfo li = locational[len];
                                // The odometer value is divided by 1000 as a float and shown with
                                // three decimals, so 12345 becomes "12.345". Alarm codes are
                                // turned into text by Program.getAlarmStringFromAlarmType.
                                excelDT.Rows.Add(new object[] { li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), li.IMEIID, 
                                li.GpsInfo.Latitude.ToString("0.000000"), li.GpsInfo.Longitude.ToString("0.000000"),li.GpsInfo.Speed.ToString("0.00"),li.GpsInfo.Alititude.ToString(),
                                Program.getAlarmStringFromAlarmType(li.DeviceState.Alarm),((float)li.Odometers/1000).ToString("0.000")});
                            }
                            // Every chunk is passed with the same chosen file name. How several
                            // tables share that file is decided inside JExcel.DataTableToExcel.
                            Galvovo.JExcel.DataTableToExcel(excelDT, saveFileDialog.FileName);
                        }
                    }                   
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
        }

        /// <summary>
        /// Uses the same query and file-choice steps as the KML and Excel exports, then writes one
        /// header line and one comma-separated line per record. Numbers are formatted with the
        /// current culture. Resource texts and the alarm strings are written as they are, without
        /// quoting.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            DateTime dtAfter = dtpAfter.Value;
            DateTime dtBefore = dtpBefore.Value;
            string strimei = "";
            if (cmbSearchIMEI.SelectedItem != null)
                strimei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strimei = cmbSearchIMEI.Text;
            List<ClsLocationInfo> locational = Program.g_DataBase.getLocationInfoRecord(dtAfter, dtBefore, 1, strimei, -1);
            if (locational != null)
            {
                if (locational.Count > 0)
                {                    
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = Resources.WinFormResource.CSVFile + "|*.csv";
                    saveFileDialog.Title = Resources.WinFormResource.ExportToCSV;
                    saveFileDialog.ShowDialog();
                    if (saveFileDialog.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            try
                            {
                                File.Delete(saveFileDialog.FileName);
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine(exc.Message);
                                Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        // The file is written in the system's default ANSI encoding, not UTF-8, so
                        // the localized header texts use the machine's code page.
                        StreamWriter writer = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Default);
                        writer.WriteLine(Resources.WinFormResource.GPSTime + ",SN," + Resources.WinFormResource.Latitude + "," + Resources.WinFormResource.Longitude + "," + Resources.WinFormResource.Speed + "," + Resources.WinFormResource.Altitude + "," + Resources.WinFormResource.Event + "," + Resources.WinFormResource.Odometers);
                        for (int i=0; i < locational.Count; i++)
                        {
                            ClsLocationInfo li = locational[i];
                            writer.WriteLine(li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + li.IMEIID + "," +
                                li.GpsInfo.Latitude.ToString("0.000000") + "," + li.GpsInfo.Longitude.ToString("0.000000") + "," +
                                li.GpsInfo.Speed.ToString("0.00") + "," + li.GpsInfo.Alititude.ToString() + ","  +
                                Program.getAlarmStringFromAlarmType(li.DeviceState.Alarm)  + "," + 
                                ((float)li.Odometers/1000).ToString("0.000") );
                            // Flushes on rows 0, 10, 20 and so on, so at most ten lines are
                            // buffered at a time. The final Flush and Close write the rest and
                            // release the file.
                            if (i % 10 == 0)
                                writer.Flush();
                        }
                        writer.Flush();
                        writer.Close();
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
        }
        
        private void FrmMainMVT800Jalneria_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        private void FrmMainMVT800Jalneria_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L or Alt+L toggles the language. Only "en-US" becomes "zh-CN"; any other value,
            // including "zh-CN", becomes "en-US". The message tells the user the change has been
            // made.
            if( (e.Control || e.Alt) && e.KeyCode == Keys.L)
            {
                if( Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow( Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }            
            else if( (e.Control || e.Alt) && e.KeyCode == Keys.S )
            {
                // Ctrl+S or Alt+S steps the skin index. Values above 3 wrap to 0, so starting from
                // 0 it runs 1, 2, 3, 4, 0, cycling through five skins.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                loadSkin();
                // The new skin is saved before the restart prompt, so it persists even if the user
                // answers No.
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process p = new Process();
                    // On Yes, DeviceManager.exe is launched from the startup folder and the
                    // current process is killed at once. No form closing or other cleanup runs
                    // after this point.
                    ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    info.UseShellExecute = true;
                    p.StartInfo = info;
                    p.Start();
                    Process.GetCurrentProcess().Kill();                    
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            OnlineUpgrade(true);
        }

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the port choice. In automatic mode the flag is set and device detection starts.
        /// In manual mode the selected COM port is opened at 115200 baud; only if that succeeds is
        /// the port name stored and all device settings read back. The module values are saved in
        /// both cases, including after a failed open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            Program.SaveModuleValueToXML(); 
       }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The port box is usable only in manual mode. Whenever the radio's state changes and
            // the box has entries, it jumps back to the first port.
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Both upgrade radios write the same flag, each from its own state, and save straight
            // away. The flag ends up true when auto-update is checked and false when the no-update
            // option is checked.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML(); 
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML(); 
        }
     
        private bool IsValidFileName(string strIn)
        {
            // Return true if strIn is in valid file name format.
            Regex regex = new Regex("[\\*\\\\/:? <> |\"]");
            // The class holds *, \, /, :, ?, <, >, |, the double quote and a space, so a match on
            // any of them gives false. "tracker-01" returns true; "my file" returns false because
            // of the space.
            return !regex.IsMatch(strIn);
        }	

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {            
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Resources.WinFormResource.SettingsFile + "|*.mms";
            string strDeviceName = Program.g_strMVT800BName;
            string strDate = System.DateTime.Now.ToString("yyyyMMdd-HHmm");
            string strTrackerId =  txtTrackerID.Text;
            // The suggested name is the tracker ID and a dash (left out when the ID box is empty),
            // the device name, the current time as yyyyMMdd-HHmm, and ".mms". With tracker ID 123
            // it starts "123-" followed by the device name.
            string strDefaultName = (strTrackerId.Length > 0 ? strTrackerId + "-" : "") + strDeviceName + "-" + strDate + ".mms";
            saveFileDialog.FileName = (strTrackerId.Length > 0 ? strTrackerId + "-" : "") + strDeviceName + "-" + strDate + ".mms";
            saveFileDialog.OverwritePrompt = true;
            // OverwritePrompt makes the dialog confirm replacing an existing file. The file is
            // then deleted, and a failed delete is only logged before the settings are written
            // anyway.
            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
            {
                Program.g_bolHasModalForm = false;                
                if (File.Exists(saveFileDialog.FileName))
                {
                    try
                    {
                        File.Delete(saveFileDialog.FileName);
                    }
                    catch(Exception exc)
                    {
                        Debug.WriteLine(exc.Message);                       
                    }
                }
                
                // Settings are written as named key/value pairs and reach the file only when Save
                // is called at the end. Keys must stay the same for a loader to read them back.
                System.Configuration.MyConfig.ClsConfig clsSettings = new System.Configuration.MyConfig.ClsConfig(saveFileDialog.FileName); 
                clsSettings.Write("CountryCode", txtCountryCode.Text);
                clsSettings.Write("ListenIn", txtListenIn.Text);
                clsSettings.Write("GPSSleepMode", cmbGPSSleepMode.SelectedIndex.ToString());
                clsSettings.Write("Input2TriggerMode", cmbInput2TriggerMode.SelectedIndex.ToString());
                clsSettings.Write("Input3TriggerMode", cmbInput3TriggerMode.SelectedIndex.ToString());
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even number. A spinner showing 2.5 is stored as 2 and 3.5 as 4.
                clsSettings.Write("Speeding", Convert.ToInt32(numSpeedingAlarm.Value).ToString());
                clsSettings.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());
                clsSettings.Write("Course", Convert.ToInt32(numCourse.Value).ToString());
                clsSettings.Write("Input1Call", txtInput1Call.Text);
                clsSettings.Write("Input2Call", txtInput2Call.Text);
                clsSettings.Write("Input3Call", txtInput3Call.Text);
                clsSettings.Write("Input1SMS", txtInput1SMS.Text);
                clsSettings.Write("Input2SMS", txtInput2SMS.Text);
                clsSettings.Write("Input3SMS", txtInput3SMS.Text);
                clsSettings.Write("Input1Header", txtInput1Header.Text);
                clsSettings.Write("Input2Header", txtInput2Header.Text);
                clsSettings.Write("Input3Header", txtInput3Header.Text);
                clsSettings.Write("CallForSMS", chkCallforSMS.Checked.ToString());
                clsSettings.Write("SMSFormat", chkSMSFormat.Checked.ToString());
                clsSettings.Write("RejectIncommingCall", chkRejectCall.Checked.ToString());
                clsSettings.Write("LEDOff", chkLEDOff.Checked.ToString());
                clsSettings.Write("TrackerOn", chkTrackerOn.Checked.ToString());
                clsSettings.Write("GPSBindingArea", chkGPSBinding.Checked.ToString());
                clsSettings.Write("ExtPowerCut", chkExtPowerCut.Checked.ToString());
                clsSettings.Write("InAlarm", chkInAlarm.Checked.ToString());
                clsSettings.Write("OutAlarm", chkOutAlarm.Checked.ToString());
                // GPRS mode is stored as 0 closed, 1 TCP, 2 UDP. If no radio is checked, it stays
                // 0.
                int gprsmode = 0;
                if (radClose.Checked)
                    gprsmode = 0;
                else if (radTCP.Checked)
                    gprsmode = 1;
                else if (radUDP.Checked)
                    gprsmode = 2;
                clsSettings.Write("GPRS", gprsmode.ToString());
                clsSettings.Write("IP1", txtIPDomain1.Text);
                clsSettings.Write("Port1", numPort1.Text);
                clsSettings.Write("APN", txtAPN.Text);
                clsSettings.Write("APNUserName", txtAPNUsername.Text);
                clsSettings.Write("APNPassword", txtAPNPassword.Text);
                clsSettings.Write("GPRSInterval", Convert.ToInt32(numGPRSInterval.Value).ToString());
                clsSettings.Write("DistanceInterval", Convert.ToInt64(numDistance.Value).ToString());
                clsSettings.Write("SMSPassword", txtSMSPassword.Text);
                clsSettings.Write("SMSTimeZone", Convert.ToInt32(numSMSTimeZone.Value).ToString());
                clsSettings.Write("TrackingNumber", txtSMSTrackingNO.Text);
                clsSettings.Write("SMSInterval", Convert.ToInt32(numSMSTrackingInterval.Value).ToString());
                clsSettings.Write("Speedometer", cmbSpeedometer.SelectedIndex.ToString());
                clsSettings.Write("TransferCoefficient", Convert.ToInt32(numVehicleTransferCoefficient.Value).ToString());
                clsSettings.Write("PowerDown", Convert.ToInt32(numPowerDown.Value).ToString());
                // Unlike the other numeric fields, latitude, longitude and radius are stored as
                // the full decimal string in the current culture, without converting to an
                // integer.
                clsSettings.Write("Latitude", numLatitude.Value.ToString());
                clsSettings.Write("Longitude", numLongitude.Value.ToString());
                clsSettings.Write("Radius", numRadius.Value.ToString());
                clsSettings.Save();
                Program.g_bolHasModalForm = false;                
            }
        }
    }
}
