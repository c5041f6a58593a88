/*
 * Builds geofence editor rows, fills a row from a circle picked on a map, and exports position
 * history or trip lists to KML, Excel or CSV files. autoAddGeoFence gives each fence a panel of
 * named controls, with the number label set to index + 1 and the map button's Tag set to index.
 * ButtonGeoMap_click stores Tag + 1 in _settingGeoFenceIndex and opens the shared map form.
 * setGeoFenceCallbackValue later finds the row whose label equals that number. The export handlers
 * read the date pickers, search type and IMEI, query Program.g_DataBase, ask for a file name and
 * then write the file. Program.g_bolHasModalForm is raised while the save dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;   //file io
using System.Xml;
using Galvovo.WebServer;
using DataStructure;
using DorriLia.Resources;



namespace DorriLia
{
    public partial class FrmMainT1 : Form
    {
            
        /// <summary>
        /// Appends one row for gfence to tpanel. The row holds an index label, enter and exit alarm
        /// checkboxes, latitude and longitude boxes, a radius spinner and a map button, all inside
        /// one panel with fixed pixel positions.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            // Grows the grid by one row with a fixed height of 90 pixels, so the panel added below
            // lands in its own row instead of sharing an earlier one.
            tpanel.RowCount++;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90));
            Label l = new Label();
            l.Left = 20;
            l.Top = 5;
            // The label shows the 1-based number, so index 0 reads "1". setGeoFenceCallbackValue
            // parses this text back to match rows.
            l.Text = (index + 1).ToString();
            l.AutoSize = true;
            // These control names are the keys that setGeoFenceCallbackValue passes to
            // Controls.Find, so renaming one breaks the map callback.
            l.Name = "lblIndex";
            CheckBox chkEnter = new CheckBox();
            // The checkboxes start from the fence's InAlarm and OutAlarm flags. Both sit at Left
            // 55, stacked 20 pixels apart.
            chkEnter.Checked = gfence.InAlarm;
            chkEnter.AutoSize = false;
            chkEnter.Left = 55;
            chkEnter.Top = 5;
            chkEnter.Width = 80;
            chkEnter.Text = WinFormResource.EnterAlarm;
            chkEnter.Name = "chkEnter";
            CheckBox chkExit = new CheckBox();
            chkExit.Checked = gfence.OutAlarm;
            chkExit.AutoSize = false;
            chkExit.Left = 55;
            chkExit.Top = 25;
            chkExit.Width = 80;
            chkExit.Text = WinFormResource.ExitAlarm;
            chkExit.Name = "chkExit";
            Label ltmp1 = new Label();
            ltmp1.Left = 135;
            ltmp1.Top = 8;
            ltmp1.Text = WinFormResource.Latitude;
            ltmp1.AutoSize = true;
            // Declared as TextBox but created as LatLongTextBox, so only TextBox members are used
            // here.
            TextBox t = new LatLongTextBox();
            t.Left = 200;
            t.Top = 5;
            t.Width = 80;
            // Shows six decimals, so a latitude of 22.5 is displayed as "22.500000".
            t.Text = gfence.Latitude.ToString("#0.000000");
            t.Name = "txtLatitude";
            Label ltmp2 = new Label();
            ltmp2.Left = 135;
            ltmp2.Top = 28;
            ltmp2.AutoSize = true;
            ltmp2.Text = WinFormResource.Longitude;
            TextBox t2 = new LatLongTextBox();
            t2.Left = 200;
            t2.Top = 25;
            t2.Width = 80;
            t2.Text = gfence.Longitude.ToString("##0.000000");
            t2.Name = "txtLongitude";
            Label ltmp3 = new Label();
            ltmp3.Left = 135;
            ltmp3.Top = 50;
            ltmp3.AutoSize = true;
            ltmp3.Text = WinFormResource.Radius;
            NumericUpDown n = new NumericUpDown();
            n.Left = 200;
            n.Top = 50;
            n.Width = 70;
            // The spinner accepts 0 through UInt32.MaxValue. Assigning Value outside this range
            // throws ArgumentOutOfRangeException, both here and in the callback.
            n.Maximum = UInt32.MaxValue;
            n.Minimum = 0;
            n.Value = gfence.Radius;
            n.Name = "numRadius";
            Button b = new Button();
            b.Location = new System.Drawing.Point(50, 50);
            b.AutoSize = true;
            b.Text = WinFormResource.MapShowSelect;
            // Tag keeps the 0-based index. ButtonGeoMap_click adds 1 to it so that it matches the
            // label text.
            b.Tag = index;
            b.Click += new EventHandler(ButtonGeoMap_click);

            // One panel per row fills its grid cell and owns all of the row's controls, so a name
            // search inside it finds only this row's fields.
            Panel ptmp = new Panel();
            ptmp.Dock = DockStyle.Fill;
            ptmp.Controls.Add(l);
            ptmp.Controls.Add(chkEnter);
            ptmp.Controls.Add(chkExit);
            ptmp.Controls.Add(ltmp1);
            ptmp.Controls.Add(t);
            ptmp.Controls.Add(ltmp2);
            ptmp.Controls.Add(t2);
            ptmp.Controls.Add(ltmp3);
            ptmp.Controls.Add(n);
            ptmp.Controls.Add(b);
            // Every row's panel gets the same name, so Controls.Find("panGeoContainer") returns
            // all the rows, one match per panel.
            ptmp.Name = "panGeoContainer";

            // RowCount - 1 is the row just added at the top of the method, in column 0.
            tpanel.Controls.Add(ptmp, 0, tpanel.RowCount - 1);

        }

        /// <summary>
        /// Opens or reuses the shared map form in geofence mode for the row whose button was
        /// clicked. The chosen circle comes back through setGeoFenceCallbackValue.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            // Converts the button's 0-based Tag to the 1-based row number. For example, Tag 2
            // gives 3, which matches the label "3" of that row.
            _settingGeoFenceIndex = Convert.ToInt32(b.Tag) + 1;

            // A new FrmHistoryMap is only created when none exists. An existing one is switched to
            // the GeoFence_InAlarm tool and retitled with the row number.
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(DorriLia.Map.EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            }
            // These fields are set in both branches, so a newly created form also receives the
            // tool type and title text.
            Program.g_frmGeoFence._tooltype = DorriLia.Map.EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            // The form is shown with the main form as owner, and only when hidden, so a visible
            // map is reused without being shown again.
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainT1);
            
        }
        /// <summary>
        /// Writes the circle chosen on the map into the row numbered _settingGeoFenceIndex. Rows on
        /// both the SMS tab and the GPRS tab are updated, so the two copies stay in step.
        /// </summary>
        public void setGeoFenceCallbackValue(Double latitude, Double longitude, Int32 radius)
        {
            // When called off the UI thread, the else branch re-enters this method through Invoke
            // with the same arguments, so the control updates run on the thread that owns the
            // form.
            if (!this.InvokeRequired)
            {
                // Searches both tab panels recursively for the per-row panels. Each row is then
                // inspected by its own named controls.
                Control[] cPannelSMS = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] cPannelGPRS = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                foreach(Control ctmp in cPannelSMS)
                {
                    Panel ptmp = ctmp as Panel;
                    Control[] cLblIndex = ptmp.Controls.Find("lblIndex",true);
                    Control[] cLat = ptmp.Controls.Find("txtLatitude", true);
                    Control[] cLong = ptmp.Controls.Find("txtLongitude", true);
                    Control[] cRadius = ptmp.Controls.Find("numRadius", true);
                    // Reads the row number back from the label text that autoAddGeoFence wrote as
                    // index + 1. The [0] indexes rely on every panel containing these named
                    // controls.
                    Int32 x = Convert.ToInt32((cLblIndex[0] as Label).Text);
                    // Only the matching row is written: coordinates get six decimals, and the
                    // radius goes into the spinner, whose range is 0 through UInt32.MaxValue.
                    if (x == _settingGeoFenceIndex)
                    {
                        (cLat[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (cLong[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (cRadius[0] as NumericUpDown).Value = radius;
                    }
                }
                // Repeats the same lookup and update for the rows on the GPRS tab.
                foreach (Control ctmp in cPannelGPRS)
                {
                    Panel ptmp = ctmp as Panel;
                    Control[] cLblIndex = ptmp.Controls.Find("lblIndex", true);
                    Control[] cLat = ptmp.Controls.Find("txtLatitude", true);
                    Control[] cLong = ptmp.Controls.Find("txtLongitude", true);
                    Control[] cRadius = ptmp.Controls.Find("numRadius", true);
                    Int32 x = Convert.ToInt32((cLblIndex[0] as Label).Text);
                    if (x == _settingGeoFenceIndex)
                    {
                        (cLat[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (cLong[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (cRadius[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
                Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue), latitude, longitude, radius);
        }

        



        /// <summary>
        /// Empty handler; text changes in this box trigger no action.
        /// </summary>
        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Exports to KML. Search type 0 writes one line from the position records. Other search
        /// types write one line per trip, each built from that trip's own positions.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            // dtpAfter is read into end and dtpBefore into begin, and the database calls receive
            // them in that order: end first, then begin.
            DateTime end = dtpAfter.Value;
            DateTime begin = dtpBefore.Value;

            // Search type index 0 selects raw position records. Any other index selects trips.
            if (cmbSearchType.SelectedIndex == 0)
            {
                
                // A selected ComboBoxItem supplies its Value; otherwise whatever text the user
                // typed is used as the IMEI.
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;

                // A null result is reported as a database read error, and an empty list as "no
                // data", so the save dialog only opens when there is at least one record.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(end, begin, 1, IMEIID, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        // Raised before the dialog opens. It is lowered on every path out of this
                        // block, including the early return after a failed delete.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.KMLFile + "|*.KML";
                        dlg.Title = WinFormResource.ExportToKML;
                        // The dialog result is not checked. On cancel, FileName stays empty, so
                        // the empty-name test below skips the write.
                        dlg.ShowDialog();
                        String filename = dlg.FileName;

                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted first. If that fails, for example
                            // because another program holds it open, the user sees FileUsingNow
                            // and nothing is written.
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            
                            // Writes a single LineString built from all fetched records.
                            writeKML(dlg.FileName, trackinfoal);
                        }
                        Program.g_bolHasModalForm = false;

                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else //Trip
            {
                // Trip mode, unlike position mode, exits with MustSelectOne when the IMEI is
                // empty, before any query runs.
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;
                if (IMEIID != "")
                {
                    // Search type index 1 passes 0 as the third argument, and any other trip index
                    // passes 1.
                    List<ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(end, begin, cmbSearchType.SelectedIndex == 1 ? 0 : 1, IMEIID);
                    // A null trip list skips the export silently. An empty list still lets a file
                    // be chosen and written.
                    if (tripal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.KMLFile + "|*.KML";
                        dlg.Title = WinFormResource.ExportToKML;
                        dlg.ShowDialog();
                        String filename = dlg.FileName;

                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            // Writes one line per trip. Each trip's positions are fetched again
                            // inside writeTripKML.
                            writeTripKML(dlg.FileName, tripal);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne,
                    Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Writes a KML document with a shared line style and one Placemark per trip. Each
        /// Placemark's coordinates come from a separate database query over that trip's time
        /// window.
        /// </summary>
        private void writeTripKML(String filename, List<ClsTripInfo> tripal)
        {
            // FileMode.Create makes a new file or truncates an existing one. The stream is closed
            // when xmlWrite.Close runs at the end.
            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            XmlTextWriter xmlWrite = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            xmlWrite.WriteStartDocument();
            // The root element carries the KML 2.1 namespace, so child elements written without a
            // namespace inherit it.
            xmlWrite.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xmlWrite.WriteStartElement("Document");
            xmlWrite.WriteStartElement("name");
            xmlWrite.WriteString("History Tracking");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("open");
            xmlWrite.WriteString("1");
            xmlWrite.WriteEndElement();
            // Defines the style once with id yellowLineGreenPoly. Each Placemark references it
            // through styleUrl "#yellowLineGreenPoly".
            xmlWrite.WriteStartElement("Style");
            xmlWrite.WriteAttributeString("id", "yellowLineGreenPoly");
            xmlWrite.WriteStartElement("LineStyle");
            xmlWrite.WriteStartElement("color");
            xmlWrite.WriteString("7f00ffff");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("width");
            xmlWrite.WriteString("4");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            
            // Each iteration opens Placemark, LineString and coordinates and closes all three
            // before the next trip, so the Placemarks are siblings under Document.
            foreach (ClsTripInfo itrip in tripal)
            {
                xmlWrite.WriteStartElement("Placemark");
                xmlWrite.WriteStartElement("Name");
                xmlWrite.WriteString("Line");
                xmlWrite.WriteEndElement();
                xmlWrite.WriteStartElement("styleUrl");
                xmlWrite.WriteString("#yellowLineGreenPoly");
                xmlWrite.WriteEndElement();
                xmlWrite.WriteStartElement("LineString");
                xmlWrite.WriteStartElement("tessellate");
                xmlWrite.WriteString("1");
                xmlWrite.WriteEndElement();
                xmlWrite.WriteStartElement("altitudeMode");
                xmlWrite.WriteString("relativeToGround");
                xmlWrite.WriteEndElement();
                xmlWrite.WriteStartElement("coordinates");
                // Fetches the trip's positions from BeginTime to EndTime for the trip's IMEI, with
                // the extra arguments 1 and 3. Each trip therefore costs one database query.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(itrip.BeginTime
                    , itrip.EndTime, 1, itrip.IMEI, 3);
                // Each point is written as "longitude,latitude,10" on its own line, longitude
                // first as KML requires. For example, longitude 114.1 and latitude 22.5 give
                // "114.1000000000,22.5000000000,10".
                for (int i = 0; i < trackinfoal.Count; i++)
                    xmlWrite.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
                // Closes coordinates, LineString and Placemark, in that order.
                xmlWrite.WriteEndElement();
                xmlWrite.WriteEndElement();
                xmlWrite.WriteEndElement();
            }
            
            // Closes Document and then the kml root; WriteEndDocument closes any element still
            // open.
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndDocument();
            // Closing the writer also closes the underlying FileStream, which flushes the file to
            // disk.
            xmlWrite.Close();
        }
        /// <summary>
        /// Writes a KML document with the same style as writeTripKML but a single Placemark, whose
        /// line runs through every record of trackinfoal in list order.
        /// </summary>
        private void writeKML(String filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            XmlTextWriter xmlWrite = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            xmlWrite.WriteStartDocument();
            xmlWrite.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xmlWrite.WriteStartElement("Document");
            xmlWrite.WriteStartElement("name");
            xmlWrite.WriteString("History Tracking");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("open");
            xmlWrite.WriteString("1");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("Style");
            xmlWrite.WriteAttributeString("id", "yellowLineGreenPoly");
            xmlWrite.WriteStartElement("LineStyle");
            xmlWrite.WriteStartElement("color");
            xmlWrite.WriteString("7f00ffff");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("width");
            xmlWrite.WriteString("4");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            // Here one Placemark holds the whole track, not one per trip.
            xmlWrite.WriteStartElement("Placemark");
            xmlWrite.WriteStartElement("Name");
            xmlWrite.WriteString("Line");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("styleUrl");
            xmlWrite.WriteString("#yellowLineGreenPoly");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("LineString");
            xmlWrite.WriteStartElement("tessellate");
            xmlWrite.WriteString("1");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("altitudeMode");
            xmlWrite.WriteString("relativeToGround");
            xmlWrite.WriteEndElement();
            xmlWrite.WriteStartElement("coordinates");
            // Same "longitude,latitude,10" line per point, with ten decimals, as in writeTripKML.
            for (int i = 0; i < trackinfoal.Count; i++)
                xmlWrite.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
            // Five end calls close coordinates, LineString, Placemark, Document and kml, in that
            // order.
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndElement();
            xmlWrite.WriteEndDocument();
            xmlWrite.Close();
        }

      
        /// <summary>
        /// Exports to Excel. Rows are split into DataTables of at most 65534 rows each, and every
        /// table is passed to Galvovo.JExcel.DataTableToExcel with the same file path.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime end = dtpAfter.Value;
            DateTime begin = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;

                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(end, begin, 1, IMEIID, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.ExcelFile + "|*.xls";
                        dlg.Title = WinFormResource.ExportToExcel;
                        dlg.ShowDialog();
                        String filename = dlg.FileName;
                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            // Number of 65534-row chunks, rounded up. For example, 70000 records
                            // give 70000 / 65534 = 1 with remainder 4466, so n = 2. Exactly 65534
                            // records give n = 1.
                            int n = trackinfoal.Count % 65534 == 0 ? trackinfoal.Count / 65534 : trackinfoal.Count / 65534 + 1;
                            for (int j = 0; j < n; j++)
                            {
                                // Tables are named history0, history1 and so on, by chunk number.
                                DataTable dt = new DataTable("history" + j.ToString());
                                dt.Columns.Add(WinFormResource.GPSTime);
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.Latitude);
                                dt.Columns.Add(WinFormResource.Longitude);
                                dt.Columns.Add(WinFormResource.Speed);
                                dt.Columns.Add(WinFormResource.Altitude);
                                dt.Columns.Add(WinFormResource.Event);
                                dt.Columns.Add(WinFormResource.Odometers);
                                // Chunk j covers indexes j*65534 up to the smaller of (j+1)*65534
                                // and Count. With 70000 records, chunk 1 covers 65534 through
                                // 69999.
                                for (int i = j * 65534; i < ((j + 1) * 65534 > trackinfoal.Count ? trackinfoal.Count : (j + 1) * 65534); i++)
                                {
                                    ClsLocationInfo tinfo = trackinfoal[i];
                                    // Times are formatted as yyyy-MM-dd HH:mm:ss, and coordinates
                                    // with six decimals. The odometer value is divided by 1000 and
                                    // shown with three decimals, so 12345 becomes "12.345".
                                    dt.Rows.Add(new object[] { tinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                        tinfo.IMEIID, tinfo.GpsInfo.Latitude.ToString("0.000000"), 
                        tinfo.GpsInfo.Longitude.ToString("0.000000"),
                        tinfo.GpsInfo.Speed.ToString("0.00"),
                        tinfo.GpsInfo.Alititude.ToString(),
                        Program.getAlarmStringFromAlarmType(tinfo.DeviceState.Alarm),
                        ((float)tinfo.Odometers/1000f).ToString("0.000")
                    });
                                }
                                // Called once per chunk with the same file path, so every chunk
                                // goes to the file chosen in the dialog.
                                Galvovo.JExcel.DataTableToExcel(dt, dlg.FileName);

                            }
                        }
                        // Lowered again after the write or after a cancelled dialog.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else //Trip
            {
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;
                // The trip export needs an IMEI, as the KML trip export does.
                if (IMEIID != "")
                {
                    // The third argument follows the same rule as in the KML trip export: 1 for
                    // search index 1, otherwise 0 for index 1 and 1 for the rest.
                    List<ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(end, begin, cmbSearchType.SelectedIndex == 1 ? 0 : 1, IMEIID);
                    if (tripal != null)
                    {

                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.ExcelFile + "|*.xls";
                        dlg.Title = WinFormResource.ExportToExcel;
                        dlg.ShowDialog();
                        String filename = dlg.FileName;
                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            // Unlike position mode, this loop runs n + 1 times, where n = Count /
                            // 65534. For example, 100 trips give n = 0 and one table, and 70000
                            // trips give n = 1 and two tables.
                            int n = tripal.Count / 65534;
                            for (int j = 0; j <= n; j++)
                            {
                                DataTable dt = new DataTable("history" + j.ToString());
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.BeginTime);
                                dt.Columns.Add(WinFormResource.EndTime);
                                dt.Columns.Add(WinFormResource.TimeSpan);
                                dt.Columns.Add(WinFormResource.Odometers);
                                dt.Columns.Add(WinFormResource.AverageSpeed);
                                // Uses the same chunk bounds as position mode: indexes j*65534 up
                                // to the smaller of (j+1)*65534 and Count.
                                for (int i = j * 65534; i < ((j + 1) * 65534 > tripal.Count ? tripal.Count : (j + 1) * 65534); i++)
                                {
                                    ClsTripInfo tinfo = tripal[i];
                                    // Duration is EndTime minus BeginTime in TimeSpan's default
                                    // format. Distance is the odometer difference divided by 1000
                                    // with default float formatting, so 2500 becomes "2.5".
                                    dt.Rows.Add(new object[] { tinfo.IMEI, 
                        tinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"), tinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),(tinfo.EndTime - tinfo.BeginTime).ToString(),
                        ((float)(tinfo.EndOdometers-tinfo.BeginOdometers)/1000f).ToString(),
                        tinfo.AverageSpeed.ToString("0.0")
                    });
                                }
                                // Each trip chunk is written to the same chosen path.
                                Galvovo.JExcel.DataTableToExcel(dt, dlg.FileName);

                            }
                           
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne,
                    Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

       
        /// <summary>
        /// Exports to CSV. One header line is written, then one comma-joined line per position
        /// record or per trip, depending on the search type.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            DateTime end = dtpAfter.Value;
            DateTime begin = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;

                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(end, begin, 1, IMEIID, -1);
                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {

                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        dlg.Title = WinFormResource.ExportToCSV;
                        dlg.ShowDialog();
                        String filename = dlg.FileName;
                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }

                            // append is false, so the file is overwritten. Encoding.Default is the
                            // system's default code page, which determines how the localized
                            // header text is encoded.
                            StreamWriter sw = new StreamWriter(dlg.FileName, false, System.Text.Encoding.Default);
                            // Header columns are localized resource strings in the same order as
                            // the values in each row below.
                            sw.WriteLine(WinFormResource.GPSTime + ",IMEI," + WinFormResource.Latitude + "," + WinFormResource.Longitude + ","
                                + WinFormResource.Speed + "," + WinFormResource.Altitude + "," + WinFormResource.Event + "," + WinFormResource.Odometers);
                            for(int i=0;i<trackinfoal.Count ;i++)
                            {
                                 ClsLocationInfo tinfo = trackinfoal[i];
                                // Field formats match the Excel export: time yyyy-MM-dd HH:mm:ss,
                                // six-decimal coordinates, two-decimal speed, and odometer divided
                                // by 1000 with three decimals.
                                sw.WriteLine(tinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + ","+ 
                        tinfo.IMEIID+ ","+ tinfo.GpsInfo.Latitude.ToString("0.000000") + ","+ 
                        tinfo.GpsInfo.Longitude.ToString("0.000000") +","+ 
                        tinfo.GpsInfo.Speed.ToString("0.00") +","+
                        tinfo.GpsInfo.Alititude.ToString() +","+
                        Program.getAlarmStringFromAlarmType(tinfo.DeviceState.Alarm)+","+
                        ((float)tinfo.Odometers / 1000f).ToString("0.000"));
                                // Flushes on every tenth index (0, 10, 20 and so on), so written
                                // lines reach the file periodically during long exports.
                                if (i % 10 == 0) sw.Flush();
                            }
                            // The final flush and close write any remaining buffered lines and
                            // release the file.
                            sw.Flush();
                            sw.Close();
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError
                            , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else //Trip
            {
                String IMEIID = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    IMEIID = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    IMEIID = cmbSearchIMEI.Text;
                if (IMEIID != "")
                {
                    List<ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(end, begin, cmbSearchType.SelectedIndex == 1 ? 0 : 1, IMEIID);
                    if (tripal != null)
                    {

                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = WinFormResource.CSVFile + "|*.csv";
                        dlg.Title = WinFormResource.ExportToCSV;
                        dlg.ShowDialog();
                        String filename = dlg.FileName;
                        if (filename != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (System.IO.File.Exists(dlg.FileName))//如果以前存在文件，删除
                            {
                                try
                                {
                                    System.IO.File.Delete(dlg.FileName);
                                }
                                catch (Exception ee)
                                {
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow
                                        , DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }

                            // Trip CSV uses the same encoding and overwrite rule as the position
                            // CSV.
                            StreamWriter sw = new StreamWriter(dlg.FileName, false, System.Text.Encoding.Default);
                            // Trip header: IMEI, begin time, end time, duration, distance and
                            // average speed.
                            sw.WriteLine("IMEI,"+WinFormResource.BeginTime+","+WinFormResource.EndTime+","+WinFormResource.TimeSpan
                                + "," + WinFormResource.Odometers + "," + WinFormResource.AverageSpeed );
                            for (int i = 0; i < tripal.Count; i++)
                            {
                                ClsTripInfo tinfo = tripal[i];
                                // Duration is the TimeSpan difference in default format. Distance
                                // is the odometer difference over 1000, and average speed has one
                                // decimal.
                                sw.WriteLine(tinfo.IMEI + "," + tinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + 
                                    tinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + ","+
                                    (tinfo.EndTime-tinfo.BeginTime).ToString()  + "," +
                                    ((float)(tinfo.EndOdometers - tinfo.BeginOdometers) / 1000f).ToString() + "," +
                                    tinfo.AverageSpeed.ToString("0.0")
                                  );
                                // Same periodic flush every ten lines as in the position export.
                                if (i % 10 == 0) sw.Flush();
                            }
                            sw.Flush();
                            sw.Close();

                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne,
                    Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }


        /// <summary>
        /// Double-clicking the trip grid hands off to showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();
        }

        /// <summary>
        /// Empty handler; key presses on the form trigger no action here.
        /// </summary>
        private void FrmMainT1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

    }
}
