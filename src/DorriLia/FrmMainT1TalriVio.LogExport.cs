/*
 * Exports stored GPS history from the main form and handles a group of its settings events.
 * Location points fetched through Program.g_DataBase are written as KML line paths and as Excel or
 * CSV tables. KML output is either one path for a whole point list or one path per trip, with each
 * trip's points queried again by its time window; the tables hold either raw points or trip
 * summaries. Both table-export buttons follow the same order: read the two date pickers and the
 * IMEI box, query, ask for a file name while Program.g_bolHasModalForm is set, delete any existing
 * file, then write. The other handlers change shared Program state (language, skin, device
 * connection mode, auto-upgrade), and most of them persist it through
 * Program.SaveModuleValueToXML. The region at the end writes geofence entries and the g_GPRSAuth
 * and g_PhotoAuth flag sets into ClsConfig sections, and reads geofences back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using Facebook;
using System.IO;
using System.IO;
using System.Collections.Generic;
using System.Data.OleDb;


namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        /// <summary>
        /// Writes a KML document with one styled LineString Placemark per trip in tripal. The
        /// points are not taken from the trip objects: each trip's BeginTime, EndTime and IMEI are
        /// used to query the database again, so the output reflects what is stored at export time.
        /// An empty tripal still yields a valid document holding only the name, open flag and
        /// style. FileMode.Create replaces any existing file of that name.
        /// </summary>
        private void writeTripKML(string filename, List<DataStructure.ClsTripInfo> tripal)
        {
            FileStream outSTr = new FileStream(filename, FileMode.Create);
            // Closing this writer at the end also closes outSTr, so the stream needs no separate
            // close.
            XmlTextWriter Writer = new XmlTextWriter(outSTr, Encoding.UTF8);

            // The declaration comes before any element; the kml root declares the namespace as its
            // default, and children written without a namespace carry no xmlns of their own and
            // fall under it.
            Writer.WriteStartDocument();
            // <kml xmlns="http://earth.google.com/kml/2.1">
            Writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");

            //<Document>
            Writer.WriteStartElement("Document");

            // <name>History Tracking</name>
            Writer.WriteStartElement("name");
            Writer.WriteString("History Tracking");
            Writer.WriteEndElement();

            // <open>1</open>
            Writer.WriteStartElement("open");
            Writer.WriteString("1");
            Writer.WriteEndElement();

            // <Style id="yellowLineGreenPoly">
            Writer.WriteStartElement("Style");
            // This id must match the styleUrl text written in each Placemark, which adds a leading
            // #.
            Writer.WriteAttributeString("id", "yellowLineGreenPoly");
            // <LineStyle>
            Writer.WriteStartElement("LineStyle");
            // <color>7f00ffff</color>
            Writer.WriteStartElement("color");
            Writer.WriteString("7f00ffff");
            Writer.WriteEndElement();
            // <width>4</width>
            Writer.WriteStartElement("width");
            Writer.WriteString("4");
            Writer.WriteEndElement();

            // These two calls close LineStyle and then Style, so the Placemarks that follow are
            // siblings of Style inside Document rather than children of it.
            Writer.WriteEndElement();
            Writer.WriteEndElement();

            foreach (DataStructure.ClsTripInfo t in tripal)
            {
                // <Placemark>
                Writer.WriteStartElement("Placemark");
                //<Name>Line</Name>
                Writer.WriteStartElement("Name");
                Writer.WriteString("Line");
                Writer.WriteEndElement();
                //<styleUrl>#yellowLineGreenPoly</styleUrl>
                Writer.WriteStartElement("styleUrl");
                Writer.WriteString("#yellowLineGreenPoly");
                Writer.WriteEndElement();
                //<LineString>
                Writer.WriteStartElement("LineString");
                //<tessellate>1</tessellate>
                Writer.WriteStartElement("tessellate");
                Writer.WriteString("1");
                Writer.WriteEndElement();
                //<altitudeMode>relativeToGround</altitudeMode>
                Writer.WriteStartElement("altitudeMode");
                Writer.WriteString("relativeToGround");
                Writer.WriteEndElement();
                //<coordinates>
                Writer.WriteStartElement("coordinates");

                // lst must not be null here because Count is read directly; a trip whose query
                // returns no rows produces an empty coordinates element.
                List<DataStructure.ClsLocationInfo> lst = Program.g_DataBase.getLocationInfoRecord(t.BeginTime, t.EndTime, 1,t.IMEI,3);
                // Each point becomes "longitude,latitude,10" plus CRLF, longitude first, with ten
                // decimals in the invariant culture so the separator is always a dot. For example,
                // longitude 114.05 and latitude 22.5 give "114.0500000000,22.5000000000,10". The
                // fixed 10 is the altitude, read against the ground because of the altitudeMode
                // above.
                for (int j = 0; j < lst.Count; j++)
                    Writer.WriteString(lst[j].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + lst[j].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");

                // These close coordinates, LineString and Placemark in that order, which returns
                // the writer to Document level before the next trip.
                Writer.WriteEndElement();
                Writer.WriteEndElement();
                Writer.WriteEndElement();
            }

            //</Document>
            Writer.WriteEndElement();

            // </kml>
            Writer.WriteEndElement();

            // WriteEndDocument would close any element still open; Close then flushes the buffered
            // XML and releases the file.
            Writer.WriteEndDocument();
            Writer.Close();
        }

        /// <summary>
        /// Uses the same header, style and point format as writeTripKML, but writes trackinfoal
        /// directly as a single Placemark, so all points form one continuous line. An empty list
        /// yields one Placemark with an empty coordinates element. A null list throws at Count
        /// after the file has already been created.
        /// </summary>
        private void writeKML(string filename, List<DataStructure.ClsLocationInfo> trackinfoal)
        {
            FileStream outSTr = new FileStream(filename, FileMode.Create);
            XmlTextWriter Writer = new XmlTextWriter(outSTr, Encoding.UTF8);

            Writer.WriteStartDocument();
            // <kml xmlns="http://earth.google.com/kml/2.1">
            Writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");

            //<Document>
            Writer.WriteStartElement("Document");

            // <name>History Tracking</name>
            Writer.WriteStartElement("name");
            Writer.WriteString("History Tracking");
            Writer.WriteEndElement();

            // <open>1</open>
            Writer.WriteStartElement("open");
            Writer.WriteString("1");
            Writer.WriteEndElement();

            // <Style id="yellowLineGreenPoly">
            Writer.WriteStartElement("Style");
            Writer.WriteAttributeString("id", "yellowLineGreenPoly");
            // <LineStyle>
            Writer.WriteStartElement("LineStyle");
            // <color>7f00ffff</color>
            Writer.WriteStartElement("color");
            Writer.WriteString("7f00ffff");
            Writer.WriteEndElement();
            // <width>4</width>
            Writer.WriteStartElement("width");
            Writer.WriteString("4");
            Writer.WriteEndElement();

            Writer.WriteEndElement();
            Writer.WriteEndElement();

            // <Placemark>
            Writer.WriteStartElement("Placemark");
            //<Name>Line</Name>
            Writer.WriteStartElement("Name");
            Writer.WriteString("Line");
            Writer.WriteEndElement();
            //<styleUrl>#yellowLineGreenPoly</styleUrl>
            Writer.WriteStartElement("styleUrl");
            Writer.WriteString("#yellowLineGreenPoly");
            Writer.WriteEndElement();
            //<LineString>
            Writer.WriteStartElement("LineString");
            //<tessellate>1</tessellate>
            Writer.WriteStartElement("tessellate");
            Writer.WriteString("1");
            Writer.WriteEndElement();
            //<altitudeMode>relativeToGround</altitudeMode>
            Writer.WriteStartElement("altitudeMode");
            Writer.WriteString("relativeToGround");
            Writer.WriteEndElement();
            //<coordinates>
            Writer.WriteStartElement("coordinates");

            // Points are written in list order, so the caller's ordering decides the path that is
            // drawn.
            for (int i = 0; i < trackinfoal.Count; i++)
                Writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");

            // These close coordinates, LineString and the single Placemark; the two calls after
            // them close Document and kml.
            Writer.WriteEndElement();
            Writer.WriteEndElement();
            Writer.WriteEndElement();

            //</Document>
            Writer.WriteEndElement();

            // </kml>
            Writer.WriteEndElement();

            Writer.WriteEndDocument();
            Writer.Close();
        }



        /// <summary>
        /// Exports either raw location records (search type 0) or trip summaries (any other search
        /// type) to an .xls file the user chooses. Both branches set Program.g_bolHasModalForm only
        /// while the save dialog is up and clear it again on every path after the dialog closes,
        /// including cancel.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // The locals and the controls have crossed names: the dtpAfter control's value is
            // passed first to the queries below and the dtpBefore control's value second.
            DateTime dtpBefore = this.dtpAfter.Value;
            DateTime dtpAfter = this.dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                //Open
                string imei = "";
                // A selected list item supplies its Value as the IMEI. With nothing selected, the
                // typed text is used as is; in this branch it may be empty, because it is not
                // checked before the query.
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // A null result is treated as a database read failure and an empty list as no
                // matching data, and each gets its own message.
                List<DataStructure.ClsLocationInfo> lst = Program.g_DataBase.getLocationInfoRecord(dtpBefore, dtpAfter, 1, imei,-1);
                if (lst != null)
                {
                    if (lst.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = Resources.WinFormResource.ExcelFile + "|*.xls";
                        sfd.Title = Resources.WinFormResource.ExportToExcel;
                        sfd.ShowDialog();
                        // An empty FileName is taken as a cancelled dialog; the ShowDialog result
                        // itself is not checked.
                        if (sfd.FileName != "")
                        {
                            // The flag is cleared before the delete attempt, so the early return
                            // on a locked file still leaves it off.
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted before writing. If it is locked, the
                            // export stops with the FileUsingNow message and nothing is written.
                            if (System.IO.File.Exists(sfd.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(sfd.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // This is the number of 65534-row chunks, rounded up. For example,
                            // 130000 records give 130000 / 65534 = 1 with a remainder, so 2
                            // chunks; exactly 65534 records give 1 chunk.
                            int intCnt = lst.Count % 65534 == 0 ? lst.Count / 65534 : lst.Count / 65534 + 1;
                            for (int i = 0; i < intCnt; i++)
                            {
                                // Each chunk builds a fresh table named history plus the chunk
                                // index. Its column headers come from the localized resources,
                                // except for the literal IMEI.
                                System.Data.DataTable dataTable = new System.Data.DataTable("history" + i.ToString());
                                dataTable.Columns.Add(Resources.WinFormResource.GPSTime);
                                dataTable.Columns.Add(("IMEI"));
                                dataTable.Columns.Add(Resources.WinFormResource.Latitude);
                                dataTable.Columns.Add(Resources.WinFormResource.Longitude);
                                dataTable.Columns.Add(Resources.WinFormResource.Speed);
                                dataTable.Columns.Add(Resources.WinFormResource.Altitude);
                                dataTable.Columns.Add(Resources.WinFormResource.Event);
                                dataTable.Columns.Add(Resources.WinFormResource.Odometers);
                                // Chunk i covers indexes i*65534 up to but not including the
                                // smaller of (i+1)*65534 and Count; for 130000 records, chunk 1
                                // covers indexes 65534 to 129999.
                                for (int j = i * 65534; j < ((i + 1) * 65534 > lst.Count ? lst.Count : (i + 1) * 65534); j++)
                                {
                                    DataStructure.ClsLocationInfo lc = lst[j];
                                    // Values are stored as preformatted strings: time as
                                    // yyyy-MM-dd HH:mm:ss, coordinates with six decimals and speed
                                    // with two, all in the current culture. The odometer is
                                    // divided by 1000 and shown with three decimals, so 12345
                                    // becomes 12.345.
                                    dataTable.Rows.Add(new object[] { lc.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), lc.IMEIID,lc.GpsInfo.Latitude.ToString("0.000000"),lc.GpsInfo.Longitude.ToString("0.000000"), lc.GpsInfo.Speed.ToString("0.00"), lc.GpsInfo.Alititude.ToString(), lc.DeviceState.Alarm.ToString(),((float)lc.Odometers/1000.0f).ToString("0.000") });
                                }
                                // Every chunk is written to the same sfd.FileName, and the chunks
                                // are told apart only by their table names.
                                Galvovo.JExcel.DataTableToExcel(dataTable, sfd.FileName);
                            }

                        }
                        // This line is also reached on cancel, so the flag does not stay set after
                        // the dialog closes.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                //Trip
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // The trip export requires an IMEI; an empty one shows MustSelectOne and nothing
                // is queried.
                if (imei != "")
                {
                    // Search type 1 passes 0 as the third argument, and every other non-zero type
                    // passes 1.
                    List<DataStructure.ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(dtpBefore,dtpAfter, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // Only null is rejected here, and with no message. An empty trip list still
                    // goes on to the dialog and produces a table with headers only.
                    if (tripal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = Resources.WinFormResource.ExcelFile + "|*.xls";
                        sfd.Title = Resources.WinFormResource.ExportToExcel;
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(sfd.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(sfd.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Unlike the location branch, this uses floor division with an
                            // inclusive loop, so at least one table is always written. For
                            // example, 100 trips give intCnt 0 and one table of 100 rows; exactly
                            // 65534 trips give intCnt 1 and a second table whose row range is
                            // empty.
                            int intCnt = tripal.Count / 65534;
                            for (int i = 0; i <= intCnt; i++)
                            {
                                System.Data.DataTable dataTable = new System.Data.DataTable("history" + i.ToString());
                                dataTable.Columns.Add(("IMEI"));
                                dataTable.Columns.Add(Resources.WinFormResource.BeginTime);
                                dataTable.Columns.Add(Resources.WinFormResource.EndTime);
                                dataTable.Columns.Add(Resources.WinFormResource.TimeSpan);
                                dataTable.Columns.Add(Resources.WinFormResource.Odometers);
                                dataTable.Columns.Add(Resources.WinFormResource.AverageSpeed);
                                for (int j = i * 65534; j < ((i + 1) * 65534 > tripal.Count ? tripal.Count : (i + 1) * 65534); j++)
                                {
                                    DataStructure.ClsTripInfo t = tripal[j];
                                    // Duration is EndTime minus BeginTime in TimeSpan's default
                                    // text, such as 01:30:00. Distance is the odometer difference
                                    // over 1000 with default float formatting, so 15000 gives 15.
                                    // Average speed is shown with one decimal.
                                    dataTable.Rows.Add(new object[] { t.IMEI, t.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"), t.EndTime.ToString("yyyy-MM-dd HH:mm:ss"), (t.EndTime - t.BeginTime).ToString(),((float)(t.EndOdometers-t.BeginOdometers)/1000.0f).ToString(), t.AverageSpeed.ToString("0.0") });
                                }
                                Galvovo.JExcel.DataTableToExcel(dataTable, sfd.FileName);
                            }

                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Mirrors butExportToExcel_Click, with the same queries, checks and modal-flag handling.
        /// It writes comma-separated text through a StreamWriter instead of DataTables, so there is
        /// no row chunking.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            // The same crossed naming as in the Excel export: the dtpAfter control's value goes
            // first.
            DateTime dtpBefore = this.dtpAfter.Value;
            DateTime dtpAfter = this.dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                //Open
                string imei ="";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                List<DataStructure.ClsLocationInfo> lst = Program.g_DataBase.getLocationInfoRecord(dtpBefore, dtpAfter, 1, imei,-1);
                if (lst != null)
                {
                    if (lst.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = Resources.WinFormResource.CSVFile + "|*.csv";
                        sfd.Title = Resources.WinFormResource.ExportToCSV;
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(sfd.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(sfd.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Passing false means overwrite rather than append; Encoding.Default
                            // selects the platform's default encoding for the localized text.
                            StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);
                            // Fields are joined with bare commas and no quoting, so each value,
                            // including decimals formatted in the current culture, must contain no
                            // comma to keep the columns aligned.
                            sw.WriteLine(Resources.WinFormResource.GPSTime + ",IMEI," + Resources.WinFormResource.Latitude + "," + Resources.WinFormResource.Longitude + "," + Resources.WinFormResource.Speed + "," + Resources.WinFormResource.Altitude + "," + Resources.WinFormResource.Event + ","+ Resources.WinFormResource.Odometers);
                            for (int i = 0; i < lst.Count; i++)
                            {
                                DataStructure.ClsLocationInfo lc = lst[i];
                                sw.WriteLine(lc.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss")+","+lc.IMEIID+","+ lc.GpsInfo.Latitude.ToString("0.000000") + "," + lc.GpsInfo.Longitude.ToString("0.000000") + "," + lc.GpsInfo.Speed.ToString("0.00") + "," + lc.GpsInfo.Alititude.ToString()+ "," + lc.DeviceState.Alarm.ToString()+","+((float)lc.Odometers / 1000.0f).ToString("0.000"));
                                // Flushes after rows 0, 10, 20 and so on, so a long export reaches
                                // the disk in steps; the final Flush and Close below write the
                                // last partial batch.
                                if (i % 10 == 0)
                                    sw.Flush();
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                //Trip
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                if (imei != "")
                {
                    // As in the Excel export, search type 1 passes 0 and any other non-zero type
                    // passes 1.
                    List<DataStructure.ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(dtpBefore, dtpAfter, cmbSearchType.SelectedIndex == 1 ? 0 : 1,imei);
                    // An empty list is not rejected here and yields a file holding only the header
                    // line.
                    if (tripal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = Resources.WinFormResource.CSVFile + "|*.csv";
                        sfd.Title =Resources.WinFormResource.ExportToCSV;
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(sfd.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(sfd.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);
                            sw.WriteLine("IMEI," + Resources.WinFormResource.BeginTime + "," + Resources.WinFormResource.EndTime + "," + Resources.WinFormResource.TimeSpan + ","+ Resources.WinFormResource.Odometers+"," + Resources.WinFormResource.AverageSpeed);
                            for (int i = 0; i < tripal.Count; i++)
                            {
                                DataStructure.ClsTripInfo t = tripal[i];
                                // As in the Excel export, the distance is the odometer
                                // difference divided by 1000.
                                sw.WriteLine(t.IMEI + "," + t.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +t.EndTime.ToString("yyyy-MM-dd HH:mm:ss")+","+(t.EndTime-t.BeginTime).ToString() + "," + ((float)(t.EndOdometers-t.BeginOdometers)/1000.0f).ToString() + "," + t.AverageSpeed.ToString("0.0"));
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
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }

        private void FrmMainT1TalriVio_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl or Alt with L flips Program.g_strLanguage between en-US and zh-CN, and any other
        /// value becomes en-US. The new value is only stored in the field and announced; this
        /// handler does not save it.
        /// </summary>
        private void FrmMainT1TalriVio_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control || e.Alt) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow(DorriLia.Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                // Cycles the skin index through 0 to 4: from 3 it goes to 4, and from 4, or
                // anything above 3, it goes back to 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                loadSkin();
                // The new skin is applied and saved before the question, so it persists whichever
                // answer is given.
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(DorriLia.Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A Yes answer starts DeviceManager.exe from the startup folder through the
                    // shell and then kills the current process at once, which skips the form's
                    // normal closing handlers.
                    Process proc = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    psi.UseShellExecute = true;
                    proc.StartInfo = psi;
                    proc.Start();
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
        /// Auto mode sets the flag and runs Program.autoCheckDevice. Manual mode opens the port
        /// named in cmbManaulCOM, passing 19200, and only on success records the port name and
        /// reloads settings through Program.readAllSettings. Settings are saved on every path,
        /// including a failed port open.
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
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 19200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            Program.SaveModuleValueToXML();
        }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is enabled only in manual mode. Its first item is selected whenever it has
            // items, even when manual mode is being turned off.
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the next one write the same flag from opposite sides, so they agree
            // whenever exactly one of the two buttons is checked; each change is saved
            // immediately.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        #region 序列化与反序列化

        /// <summary>
        /// Writes fence number index of Program.g_GeoFence into the section GEOFence plus the index
        /// (index 2 gives GEOFence2), with each value in its ToString form. readGeoFence uses the
        /// same section and keys. A null config writes nothing, and index must be valid for
        /// g_GeoFence.
        /// </summary>
        void writeGEOFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "GEOFence" + index.ToString();
                config.Write(section, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(section, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(section, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(section, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(section, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }
        /// <summary>
        /// Missing keys fall back to False or 0. Text that does not parse, such as a non-numeric
        /// Latitude or a negative Radius, makes its Convert call throw, and fields read earlier for
        /// that fence stay updated. Numbers are parsed in the current culture, so they match the
        /// format writeGEOFence wrote only when the culture is the same.
        /// </summary>
        void readGeoFence(int index, System.Configuration.MyConfig.ClsConfig config)
        {
            if (config != null)
            {
                string section = "GEOFence" + index.ToString();
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(section, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(section, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(section, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(section, "Longitude", "0"));
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(section, "Radius", "0"));
            }
        }

        /// <summary>
        /// Writes every g_GPRSAuth setting under section ename as ToString text, and PhoneNumber as
        /// is. Some keys differ from the property names: SOS_Enable is stored as Input1Active,
        /// In2_Enable to In5_Enable as Input2Active to Input5Active, Get_GPS_Signal_Enable as
        /// ExitGPSNoneArea and No_GPS_Signal_Enable as EnterGPSNoneArea. Code that reads these
        /// values back must use the key names.
        /// </summary>
        void writeAuth(string ename, System.Configuration.MyConfig.ClsConfig config)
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
                config.Write(ename, "Input1Active", Program.g_GPRSAuth.SOS_Enable.ToString());
                config.Write(ename, "Speeding", Program.g_GPRSAuth.Speeding_Enable.ToString());
                config.Write(ename, "TimeInterval", Program.g_GPRSAuth.Time_Interval_Report_Enable.ToString());
                config.Write(ename, "Tow", Program.g_GPRSAuth.Tow_Alarm_Enable.ToString());
            }
        }
        /// <summary>
        /// Uses the same key layout as writeAuth but takes its values from Program.g_PhotoAuth; a
        /// different ename keeps the two sets in separate sections of one config.
        /// </summary>
        void writePhotoAuth(string ename, System.Configuration.MyConfig.ClsConfig config)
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
        #endregion

    }

}
