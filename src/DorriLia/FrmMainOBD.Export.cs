/*
 * Exports a vehicle's stored GPS track records or trip summaries to Excel or CSV, writes KML files
 * of track lines or problem points, and handles hotkeys, device-port settings, upgrade settings
 * and geofence settings for the main form. Both export handlers follow the same path: they switch
 * Program.ChangeComCheck off, read the date range and IMEI, and query Program.g_DataBase. They
 * then raise g_bolHasModalForm around a SaveFileDialog, delete any existing target file, write the
 * rows and switch ChangeComCheck back on. cmbSearchType index 0 selects per-fix location records;
 * any other index selects trip summaries. Geofence settings move between Program.g_GeoFence and a
 * ClsConfig section per fence index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Xml;

using DataStructure;
using System.Configuration.MyConfig;


namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// Writes a KML document in which each problem record becomes its own Point placemark at
        /// the problem's longitude and latitude; the list order is kept in the file.
        /// </summary>
        private void writeProblemKML(string filename,List<ClsOBDProblemInfo> proal)
        {
            // FileMode.Create truncates an existing file of the same name, so a previous export at
            // this path is replaced rather than appended to.
            FileStream ofile = new FileStream(filename, FileMode.Create);
            XmlTextWriter writer = new XmlTextWriter(ofile, Encoding.UTF8);
            writer.WriteStartDocument();
            // Every element written after this one belongs to the KML 2.1 namespace given here,
            // because the nested elements are written without a namespace of their own.
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();

            // Defines a named line style in the document header; placemarks can refer to it by "#"
            // plus the id.
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id", "yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            // KML colour strings are hex alpha-blue-green-red, so the first byte sets the line's
            // opacity.
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();

            // With an empty list the document still gets its header and style, but no placemarks.
            foreach (ClsOBDProblemInfo p in proal)
            {
                writer.WriteStartElement("Placemark");
                writer.WriteStartElement("Point");
                writer.WriteStartElement("coordinates");
                // KML orders coordinates as longitude,latitude,altitude, so longitude is written
                // first; altitude is fixed at 10 for every point, and ten decimal places keep the
                // full precision of the stored degrees.
                writer.WriteString(p.Longitude.ToString("0.0000000000") + "," + p.Latitude.ToString("0.0000000000") + ",10\r\n");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// Writes the whole track as one LineString placemark that joins the GPS fixes in list
        /// order, styled with the yellowLineGreenPoly style declared in the header.
        /// </summary>
        private void writeKML(string filename,List<ClsLocationInfo> trackinfoal)
        {
            FileStream ofile = new FileStream(filename,FileMode.Create);
            XmlTextWriter  writer = new XmlTextWriter(ofile, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            writer.WriteStartElement("Document");
            writer.WriteStartElement("name");
            writer.WriteString("History Tracking");
            writer.WriteEndElement();
            writer.WriteStartElement("open");
            writer.WriteString("1");
            writer.WriteEndElement();

            writer.WriteStartElement("Style");
            writer.WriteAttributeString("id","yellowLineGreenPoly");
            writer.WriteStartElement("LineStyle");
            writer.WriteStartElement("color");
            writer.WriteString("7f00ffff");
            writer.WriteEndElement();
            writer.WriteStartElement("width");
            writer.WriteString("4");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();

            // The placemark below needs the style block above, because its styleUrl points at the
            // id set on that block.
            writer.WriteStartElement("Placemark");
            writer.WriteStartElement("Name");
            writer.WriteString("Line");
            writer.WriteEndElement();
            writer.WriteStartElement("styleUrl");
            writer.WriteString("#yellowLineGreenPoly");
            writer.WriteEndElement();
            // tessellate=1 lets the line follow the terrain between points instead of being drawn
            // as a straight chord.
            writer.WriteStartElement("LineString");
            writer.WriteStartElement("tessellate");
            writer.WriteString("1");
            writer.WriteEndElement();
            // relativeToGround makes the fixed altitude of 10 below a height above the local
            // ground rather than above sea level.
            writer.WriteStartElement("altitudeMode");
            writer.WriteString("relativeToGround");
            writer.WriteEndElement();
            writer.WriteStartElement("coordinates");
            // All fixes go into a single coordinates element, one "lon,lat,10" tuple per line; an
            // empty list leaves the element empty, so the line has no vertices.
            for (int i = 0; i < trackinfoal.Count ; i++)
                writer.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// Exports the queried records to .xls, splitting location records into chunks of at most
        /// 65534 rows, each passed to Galvovo.JExcel.DataTableToExcel with the same file name.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // Switched off for the length of the export and switched back on at the end of the
            // handler or just before the early return taken when the old file cannot be deleted.
            Program.ChangeComCheck(false);
            DateTime antime = this.dtpAfter.Value;
            DateTime bntime = this.dtpBefore.Value;
            // Index 0 is the location-record export; other indexes take the trip branch, where
            // index 1 maps to trip type 0 and any other index to type 1.
            if (cmbSearchType.SelectedIndex == 0)
            {
                // A selected list item supplies its Value; when nothing is selected, the text
                // typed into the combo box is used as the IMEI.
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                // In this branch an empty IMEI is still passed to the query; only the trip branch
                // refuses an empty IMEI.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(antime, bntime, 1, imei, -1);

                // A null result is reported as a database read error, and an empty list as "no
                // data", so the dialog is only shown when there is at least one row.
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        // The flag stays raised while the save dialog is open; it is cleared after
                        // the dialog in both the chosen-file and the cancelled paths.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfdlg = new SaveFileDialog();
                        sfdlg.Filter = DorriLia.Resources.WinFormResource.ExcelFile + "|*.xls";
                        sfdlg.Title = DorriLia.Resources.WinFormResource.ExportToExcel;
                        sfdlg.ShowDialog();
                        // A cancelled dialog leaves FileName empty, so nothing is written and
                        // control falls through to clear the modal flag.
                        if (sfdlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // The old file is removed before writing; if that fails, for example
                            // because another program holds it open, the user is told the file is
                            // in use and the handler returns without exporting.
                            if (File.Exists(sfdlg.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdlg.FileName);
                                }
                                catch (Exception e2)
                                {
                                    // The exception text only goes to the debug output; the user
                                    // sees the FileUsingNow message.
                                    System.Diagnostics.Debug.WriteLine(e2.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // Number of chunks of 65534 rows, rounded up: 140000 records gives
                            // 140000 / 65534 = 2 with remainder 8932, so 3 chunks holding rows
                            // 0–65533, 65534–131067 and 131068–139999.
                            int excelsuntO = trackinfoal.Count / 65534;
                            int excelsuntM = trackinfoal.Count % 65534;
                            if (excelsuntM > 0)
                                excelsuntO += 1;

                            for (int e1 = 0; e1 < excelsuntO; e1++)
                            {

                                // Each chunk gets its own DataTable named "history" plus the chunk
                                // index, so the tables are named history0, history1 and so on.
                                DataTable datatable = new DataTable("history" + e1.ToString());
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.GPSTime);
                                datatable.Columns.Add("IMEI");
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Latitude);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Longitude);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Speed);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Altitude);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Event);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Odometers);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.EngineRPM);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Identifications);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Coolant_Temperature);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Fuel_Consumption);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Intake_Air_Temperature);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Fuel_Pressure);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Air_Pressure);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.InAir_Pressure);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Air_Flow);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Throttle_Position);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Single_Odometers);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Fuel_Left);

                                // The end index is clamped to the list length so the last chunk
                                // stops at the final record; for chunk 2 above this runs from
                                // 131068 to 139999.
                                for (int eg = e1 * 65534; eg < (((e1 + 1) * 65534) > trackinfoal.Count ? trackinfoal.Count : (e1 + 1) * 65534); eg++)
                                {
                                    ClsLocationInfo info = trackinfoal[eg];
                                    // The row's values must stay in the same order as the columns
                                    // added above. An OBD reading equal to its type's MaxValue
                                    // (Single_Odometers at 2147483647 or more) is shown as "-".
                                    // Odometers are divided by 1000 (123456 becomes "123.456"),
                                    // fuel consumption and fuel pressure are divided by 10 (125
                                    // becomes "12.5"), and fuel left gets a "%" suffix.
                                    datatable.Rows.Add(new object[] {info.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                info.IMEIID,
                                info.GpsInfo.Latitude.ToString("0.000000"),
                                info.GpsInfo.Longitude.ToString("0.000000"),
                                info.GpsInfo.Speed.ToString("0.00"),
                                info.GpsInfo.Alititude.ToString(),
                                Program.getAlarmStringFromAlarmType(info.DeviceState.Alarm),
                               ((float)info.Odometers / 1000).ToString("0.000"),
                                info.OBDInfo.Engine_RPM == System.UInt16.MaxValue ? "-" : info.OBDInfo.Engine_RPM.ToString(),
                                info.OBDInfo.Identifications == System.Byte.MaxValue ? "-" : info.OBDInfo.Identifications.ToString(),
                                info.OBDInfo.Coolant_Temperature == System.Byte.MaxValue ? "-" : info.OBDInfo.Coolant_Temperature.ToString(),
                                info.OBDInfo.Fuel_Consumption == System.UInt16.MaxValue ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Consumption) / 10).ToString("0.0"),
                                info.OBDInfo.Intake_Air_Temperature == System.Byte.MaxValue ? "-" : info.OBDInfo.Intake_Air_Temperature.ToString(),
                               info.OBDInfo.Fuel_Pressure == System.UInt16.MaxValue ? "-" : (System.Convert.ToSingle(info.OBDInfo.Fuel_Pressure) / 10).ToString("0.0"),
                               info.OBDInfo.Air_Pressure == System.Byte.MaxValue ? "-" : info.OBDInfo.Air_Pressure.ToString(),
                               info.OBDInfo.InAir_Pressure == System.Byte.MaxValue ? "-" : info.OBDInfo.InAir_Pressure.ToString(),
                                info.OBDInfo.Air_Flow == System.Byte.MaxValue ? "-" : info.OBDInfo.Air_Flow.ToString(),
                                info.OBDInfo.Throttle_Position == System.Byte.MaxValue ? "-" : info.OBDInfo.Throttle_Position.ToString(),
                                info.OBDInfo.Single_Odometers >= 2147483647 ? "-" : info.OBDInfo.Single_Odometers.ToString(),
                                info.OBDInfo.Fuel_Left == System.Byte.MaxValue ? "-" : info.OBDInfo.Fuel_Left.ToString() + "%"});
                                }
                                // Called once per chunk with the same file name, so all chunks of
                                // one export go to the path chosen in the dialog.
                                Galvovo.JExcel.DataTableToExcel(datatable, sfdlg.FileName);
                            }
                        }
                        // Clears the modal flag for the cancelled-dialog case; in the chosen-file
                        // case it was already cleared after the dialog.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Same IMEI choice as the location branch, but here an empty result stops the
                // export with a "must select one" message.
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                if (imei != "")
                {
                    // A null trip list skips the export silently; there is no separate no-data or
                    // read-error message in this branch.
                    List<ClsTripInfo> infoal = Program.g_DataBase.getTripInfo(antime, bntime, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    if (infoal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfdlg = new SaveFileDialog();
                        sfdlg.Filter = DorriLia.Resources.WinFormResource.ExcelFile + "|*.xls";
                        sfdlg.Title = DorriLia.Resources.WinFormResource.ExportToExcel;
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(sfdlg.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdlg.FileName);
                                }
                                catch (Exception e1)
                                {
                                    System.Diagnostics.Debug.WriteLine(e1.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // Trip rows are also split at 65534 per table; the loop runs from 0 to
                            // this quotient inclusive, so 70000 trips gives a quotient of 1 and
                            // tables 0 (rows 0–65533) and 1 (rows 65534–69999).
                            int excelsuntG = infoal.Count / 65534;

                            for (int e2 = 0; e2 <= excelsuntG; e2++)
                            {
                                DataTable datatable = new DataTable("history" + e2.ToString());
                                datatable.Columns.Add("IMEI");
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.BeginTime);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.EndTime);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.TimeSpan);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.Odometers);
                                datatable.Columns.Add(DorriLia.Resources.WinFormResource.AverageSpeed);


                                // The end is clamped to the list length, as in the location
                                // export.
                                for (int ne = e2 * 65534; ne < (((e2 + 1) * 65534) > infoal.Count ? infoal.Count : (e2 + 1) * 65534); ne++)
                                {
                                    ClsTripInfo info = infoal[ne];
                                    // The duration is the TimeSpan's default text (90 minutes is
                                    // written as "01:30:00"), and the distance is the odometer
                                    // difference divided by 1000 in default float format, so 2500
                                    // becomes "2.5".
                                    datatable.Rows.Add(new string[] { info.IMEI,
                                info.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                info.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                (info.EndTime - info.BeginTime).ToString(),
                               ((float)(info.EndOdometers-info.BeginOdometers) / 1000).ToString(),
                                 info.AverageSpeed.ToString("0.0")});
                                }
                                Galvovo.JExcel.DataTableToExcel(datatable, sfdlg.FileName);
                            }
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Program.ChangeComCheck(true);
        }

        /// <summary>
        /// Exports the same two record kinds as the Excel handler, but as one comma-separated text
        /// file with a header line and no row limit.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            Program.ChangeComCheck(false);
            DateTime antime = this.dtpAfter.Value;
            DateTime bntime = this.dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // Uses the same query and the same null and empty checks as the Excel location
                // export.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(antime, bntime, 1, imei, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfdlg = new SaveFileDialog();
                        sfdlg.Filter = DorriLia.Resources.WinFormResource.CSVFile + "|*.csv";
                        sfdlg.Title = DorriLia.Resources.WinFormResource.ExportToCSV;
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(sfdlg.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdlg.FileName);
                                }
                                catch (Exception e1)
                                {
                                    System.Diagnostics.Debug.WriteLine(e1.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // append=false overwrites the target, and Encoding.Default writes in
                            // the system's ANSI code page, so non-Latin resource headers depend on
                            // the machine's locale.
                            StreamWriter writer = new StreamWriter(sfdlg.FileName, false, Encoding.Default);
                            // The header fields must stay in the same order as the values written
                            // for each row below.
                            writer.WriteLine(DorriLia.Resources.WinFormResource.GPSTime + ",IMEI," + DorriLia.Resources.WinFormResource.Latitude
                                + "," + DorriLia.Resources.WinFormResource.Longitude + "," + DorriLia.Resources.WinFormResource.Speed
                                + "," + DorriLia.Resources.WinFormResource.Altitude + "," + DorriLia.Resources.WinFormResource.Event
                                + "," + DorriLia.Resources.WinFormResource.Odometers + "," + DorriLia.Resources.WinFormResource.EngineRPM
                                + "," + DorriLia.Resources.WinFormResource.Identifications
                                + "," + DorriLia.Resources.WinFormResource.Coolant_Temperature
                                + "," + DorriLia.Resources.WinFormResource.Fuel_Consumption
                                + "," + DorriLia.Resources.WinFormResource.Intake_Air_Temperature
                                + "," + DorriLia.Resources.WinFormResource.Fuel_Pressure
                                + "," + DorriLia.Resources.WinFormResource.Air_Pressure
                                + "," + DorriLia.Resources.WinFormResource.InAir_Pressure
                                + "," + DorriLia.Resources.WinFormResource.Air_Flow
                                + "," + DorriLia.Resources.WinFormResource.Throttle_Position
                                + "," + DorriLia.Resources.WinFormResource.Single_Odometers + "," + DorriLia.Resources.WinFormResource.Fuel_Left
                            );
                            // Every record goes into the one file; there is no 65534-row split
                            // here.
                            for (int e1 = 0; e1 < trackinfoal.Count; e1++)
                            {
                                ClsLocationInfo info = trackinfoal[e1];
                                // Uses the same value rules as the Excel rows, with OBD values at
                                // their type's MaxValue written as "-". Values are joined with
                                // commas and not quoted.
                                writer.WriteLine(
                                 info.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    info.IMEIID + "," +
                                    info.GpsInfo.Latitude.ToString("0.000000") + "," +
                                    info.GpsInfo.Longitude.ToString("0.000000") + "," +
                                    info.GpsInfo.Speed.ToString("0.00") + "," +
                                    info.GpsInfo.Alititude.ToString() + "," +
                                    Program.getAlarmStringFromAlarmType(info.DeviceState.Alarm) + "," +
                                   ((float)info.Odometers / 1000).ToString("0.000") + "," +
                                    (info.OBDInfo.Engine_RPM == System.UInt16.MaxValue ? "-" : info.OBDInfo.Engine_RPM.ToString()) + "," +
                                   (info.OBDInfo.Identifications == System.Byte.MaxValue ? "-" : info.OBDInfo.Identifications.ToString()) + "," +
                                 (info.OBDInfo.Coolant_Temperature == System.Byte.MaxValue ? "-" : info.OBDInfo.Coolant_Temperature.ToString()) + "," +
                                  (info.OBDInfo.Fuel_Consumption == System.UInt16.MaxValue ? "-" : (Convert.ToSingle(info.OBDInfo.Fuel_Consumption) / 10).ToString("0.0")) + "," +
                                   (info.OBDInfo.Intake_Air_Temperature == System.Byte.MaxValue ? "-" : info.OBDInfo.Intake_Air_Temperature.ToString()) + "," +
                                     (info.OBDInfo.Fuel_Pressure == System.UInt16.MaxValue ? "-" : (System.Convert.ToSingle(info.OBDInfo.Fuel_Pressure) / 10).ToString("0.0")) + "," +
                                      (info.OBDInfo.Air_Pressure == System.Byte.MaxValue ? "-" : info.OBDInfo.Air_Pressure.ToString()) + "," +
                                       (info.OBDInfo.InAir_Pressure == System.Byte.MaxValue ? "-" : info.OBDInfo.InAir_Pressure.ToString()) + "," +
                                     (info.OBDInfo.Air_Flow == System.Byte.MaxValue ? "-" : info.OBDInfo.Air_Flow.ToString()) + "," +
                                    (info.OBDInfo.Throttle_Position == System.Byte.MaxValue ? "-" : info.OBDInfo.Throttle_Position.ToString())+ "," +
                                      (info.OBDInfo.Single_Odometers >= 2147483647 ? "-" : info.OBDInfo.Single_Odometers.ToString()) + "," +
                                      (info.OBDInfo.Fuel_Left == System.Byte.MaxValue ? "-" : info.OBDInfo.Fuel_Left.ToString() + "%")
                                );
                                // Flushes after rows 0, 10, 20 and so on, so a long export reaches
                                // the file in steps instead of only when the writer is closed.
                                if (e1 % 10 == 0) writer.Flush();
                            }
                            writer.Flush();
                            writer.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                if (imei != "")
                {
                    // Index 1 requests trip type 0 and any other non-zero index type 1, matching
                    // the Excel trip export.
                    List<ClsTripInfo> infoal = Program.g_DataBase.getTripInfo(antime, bntime, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    if (infoal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog sfdlg = new SaveFileDialog();
                        sfdlg.Filter = DorriLia.Resources.WinFormResource.CSVFile + "|*.csv";
                        sfdlg.Title = DorriLia.Resources.WinFormResource.ExportToCSV;
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(sfdlg.FileName))
                            {
                                try
                                {
                                    File.Delete(sfdlg.FileName);
                                }
                                catch (Exception e1)
                                {
                                    System.Diagnostics.Debug.WriteLine(e1.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }

                            // Trip CSV rows also use the ANSI code page and overwrite any existing
                            // file.
                            StreamWriter writer = new StreamWriter(sfdlg.FileName, false, Encoding.Default);
                            writer.WriteLine("IMEI" + "," + DorriLia.Resources.WinFormResource.BeginTime + "," +
                                DorriLia.Resources.WinFormResource.EndTime + "," +
                                DorriLia.Resources.WinFormResource.TimeSpan + "," +
                                DorriLia.Resources.WinFormResource.Odometers + "," +
                                DorriLia.Resources.WinFormResource.AverageSpeed);
                            // Each row has IMEI, begin and end time, the TimeSpan text, the
                            // odometer difference divided by 1000 and the average speed rounded to
                            // one decimal.
                            for (int e1 = 0; e1 < infoal.Count; e1++)
                            {

                                ClsTripInfo info = infoal[e1];
                                writer.WriteLine(info.IMEI + "," +
                                    info.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    info.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    (info.EndTime - info.BeginTime).ToString() + "," +
                                    ((float)(info.EndOdometers - info.BeginOdometers) / 1000).ToString() + "," +
                                     info.AverageSpeed.ToString("0.0")
                                    );
                                // Periodic flush every tenth row, as in the location CSV; the
                                // final Flush and Close write out the rest.
                                if (e1 % 10 == 0) writer.Flush();
                            }
                            writer.Flush();
                            writer.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Program.ChangeComCheck(true);
        }


        /// <summary>
        /// Double-clicking the trip grid shows the selected trip through showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }

        private void FrmMainOBD_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl or Alt with L switches the language setting, and Ctrl or Alt with S moves to the
        /// next skin; other keys do nothing.
        /// </summary>
        private void FrmMainOBD_KeyDown(object sender, KeyEventArgs e)
        {
            // (e.Control | e.Alt) is true when either modifier is held. The language toggles
            // between en-US and zh-CN, and any other stored value becomes en-US.
            if ((e.Control | e.Alt) && e.KeyCode == Keys.L)
            {
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";

                Program.MessageBoxShow(DorriLia.Resources.Message.LangaugeChanged, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                if ((e.Control | e.Alt) && e.KeyCode == Keys.S)
                {
                    // Skins cycle through 0 to 4: from 3 the value steps to 4, and from 4 (or
                    // anything higher) it wraps back to 0.
                    if (Program.g_intskin > 3)
                        Program.g_intskin = 0;
                    else
                        Program.g_intskin++;

                    // The new skin is applied and saved before the user is asked to restart, so
                    // answering No keeps the change.
                    loadSkin();

                    Program.SaveModuleValueToXML();

                    // On Yes, DeviceManager.exe is started from the application's startup folder
                    // through the shell, and then the current process is killed.
                    if (Program.MessageBoxShow(DorriLia.Resources.Message.SkinChanged, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\DeviceManager.exe");
                        startInfo.UseShellExecute = true;
                        process.StartInfo = startInfo;
                        process.Start();
                        // Kill ends the process at once, without the normal form-closing path.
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
        /// Applies the chosen device-connection mode and then saves the module settings, which
        /// happens even when the manual port fails to open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // In automatic mode the flag is set and the automatic device check is started; the
            // manual combo box is not read.
            if (radAutoCheckDevice.Checked)
            {
                Program.g_bolAutoCheckDeviceConnection = true;
                Program.autoCheckDevice();
            }
            else
            {
                Program.g_bolAutoCheckDeviceConnection = false;
                // Opens the port named in the combo box at 115200 baud; only when this succeeds is
                // the port name stored and all settings read from the device.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // Saving comes after both branches, so the auto/manual flag chosen above is saved in
            // every case.
            Program.SaveModuleValueToXML();

          
        }

        /// <summary>
        /// The port combo box is editable only while manual mode is checked.
        /// </summary>
        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            // The first port is selected whenever the list has items, whichever way the radio
            // button changed.
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the auto-upgrade choice from this button and saves it at once.
        /// </summary>
        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();

        }

        /// <summary>
        /// The inverse of the auto-update button: checking "no need" sets the flag to false, and
        /// unchecking it sets the flag to true.
        /// </summary>
        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();

        }

        /// <summary>
        /// Writes one fence's alarm flags, centre and radius under its own config section; a null
        /// config writes nothing.
        /// </summary>
        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                // The section name is "GEOFence" plus the index, so index 2 uses "GEOFence2";
                // readGeoFence reads back the same section and key names.
                string section = "GEOFence" + index.ToString();
                config.Write(section, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(section, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                config.Write(section, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(section, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(section, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Changes raised while _readingdata is set are ignored, so doGPRSAuth runs only when
        /// _readingdata is false; the SMS and buzzer handlers below follow the same rule.
        /// </summary>
        private void GPRSAuthChanged(Object b, EventArgs e)
        {
            if (!this._readingdata)
                doGPRSAuth();
        }

        private void SMSAuthChanged(Object b, EventArgs e)
        {
            if (!this._readingdata)
                doSMSAuth();
        }

        private void BuzzerAuthChanged(Object b, EventArgs e)
        {
            if (!this._readingdata)
                doBuzzerAuth();
        }


        /// <summary>
        /// Loads one fence from its config section into Program.g_GeoFence at the same index; a
        /// null config leaves the fence unchanged.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                string section = "GEOFence" + index.ToString();
                // A missing key falls back to "False" or "0", so an unsaved fence reads as no
                // alarms, centre 0,0 and radius 0.
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(section, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(section, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(section, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(section, "Longitude", "0"));
                // Convert throws a FormatException on stored text that does not parse, and
                // Convert.ToUInt32 throws an OverflowException on a negative or too-large radius;
                // neither is caught here.
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(section, "Radius", "0"));
            }
        }
    }
}
