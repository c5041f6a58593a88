/*
 * Builds the per-row geofence editors on the SMS and GPRS settings tables, takes back coordinates
 * picked on a shared map window, and exports tracking history to KML or Excel. autoAddGeoFence
 * gives each row's controls fixed names (panGeoContainer, lblIndex, txtLatitude, txtLongitude,
 * numRadius). setGeoFenceCallbackValue later finds rows again by those names and matches them on
 * the 1-based label text. ButtonGeoMap_click records that 1-based number in _settingGeoFenceIndex
 * before opening the map, so a later callback knows which row to fill. Both export handlers share
 * one flow: read the date range and IMEI, query Program.g_DataBase, ask for a file, delete any
 * existing file, then write.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Net.Sockets;
using System.Data;
using System.Diagnostics;
using System.Resources;
using System.Xml;
using DataStructure;
using Galvovo;
using DorriLia;
using DorriLia.Map;
#endregion

namespace DorriLia
{
    /// <summary>  
    /// 主窗体  
    /// </summary>  
    public partial class FrmMainT311 : Form
    {
        /// <summary>
        /// Adds a row to the end of the table and puts an "add new" button in column 0 of that row.
        /// Its Tag is 0 when the table is tabpanelSMSMain and 1 for any other table, so the shared
        /// butAddNewGeoFence_click handler can tell the two tables apart.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button btn = new Button();
            btn.Anchor = AnchorStyles.Left;
            btn.Margin = new Padding(200, 0, 0, 0);
            btn.Location = new Point(150, 63);
            btn.Size = new Size(100, 23);
            btn.Name = "btnAddNew";
            btn.Text = Resources.WinFormResource.AddNew;
            if (tpanel == tabpanelSMSMain)
                btn.Tag = 0;
            else
                btn.Tag = 1;
            btn.Click += new EventHandler(this.butAddNewGeoFence_click);
            btn.UseVisualStyleBackColor = true;
            // RowCount is raised first so that RowCount - 1 on the next line points at the row
            // just created.
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.Controls.Add(btn, 0, tpanel.RowCount - 1);
        }
        /// <summary>
        /// Appends one 90-pixel row that holds a panel of editors for a single fence. index is
        /// 0-based: the visible label shows index + 1 and the map button's Tag keeps index. For
        /// example, index 2 gives the label "3" and Tag 2, and ButtonGeoMap_click turns that back
        /// into 3.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90));

            Label lblIndex = new Label();
            lblIndex.Left = 20;
            lblIndex.Top = 5;
            // This label text is the key that setGeoFenceCallbackValue parses with Convert.ToInt32
            // to find the row, so it must stay a plain integer.
            lblIndex.Text = (index + 1).ToString();
            lblIndex.AutoSize = true;
            // The control names set here and below are looked up by name through Controls.Find in
            // setGeoFenceCallbackValue, so renaming any of them breaks the map callback.
            lblIndex.Name = "lblIndex";
            CheckBox chkEnterAlarm = new CheckBox();
            chkEnterAlarm.Checked = gfence.InAlarm;
            chkEnterAlarm.AutoSize = false;
            chkEnterAlarm.Left = 55;
            chkEnterAlarm.Top = 5;
            chkEnterAlarm.Width = 80;
            chkEnterAlarm.Text = Resources.WinFormResource.EnterAlarm;
            chkEnterAlarm.Name = "chkEnter";

            CheckBox chkOutAlarm = new CheckBox();
            chkOutAlarm.Checked = gfence.OutAlarm;
            chkOutAlarm.AutoSize = false;
            chkOutAlarm.Left = 55;
            chkOutAlarm.Top = 25;
            chkOutAlarm.Width = 80;
            chkOutAlarm.Text = Resources.WinFormResource.ExitAlarm;
            chkOutAlarm.Name = "chkExit";

            Label lblLatitude = new Label();
            lblLatitude.Left = 135;
            lblLatitude.Top = 8;
            lblLatitude.Text = Resources.WinFormResource.Latitude;
            lblLatitude.AutoSize = true;
            TextBox txtLatitude = new LatLongTextBox();
            txtLatitude.Left = 200;
            txtLatitude.Top = 5;
            txtLatitude.Width = 80;
            // Both coordinates are shown with six decimals, using the current culture's number
            // format.
            txtLatitude.Text = gfence.Latitude.ToString("#0.000000");
            txtLatitude.Name = "txtLatitude";


            Label lblLongitude = new Label();
            lblLongitude.Left = 135;
            lblLongitude.Top = 28;
            lblLongitude.AutoSize = true;
            lblLongitude.Text = Resources.WinFormResource.Longitude;
            TextBox txtLongitude = new LatLongTextBox();
            txtLongitude.Left = 200;
            txtLongitude.Top = 25;
            txtLongitude.Width = 80;
            txtLongitude.Text = gfence.Longitude.ToString("##0.000000");
            txtLongitude.Name = "txtLongitude";

            Label lblRadius = new Label();
            lblRadius.Left = 135;
            lblRadius.Top = 50;
            lblRadius.AutoSize = true;
            lblRadius.Text = Resources.WinFormResource.Radius;
            NumericUpDown num =new NumericUpDown();
            num.Left = 200;
            num.Top = 50;
            num.Width = 70;
            // Maximum must be raised before Value is assigned, because NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside Minimum..Maximum. A negative
            // gfence.Radius would still throw against Minimum 0.
            num.Maximum = uint.MaxValue;
            num.Minimum = 0;
            num.Value=gfence.Radius;
            num.Name="numRadius";
            Button btn = new Button();
            btn.Location = new Point(50, 50);
            btn.AutoSize = true;
            btn.Text = Resources.WinFormResource.MapShowSelect;
            // Holds the 0-based row index that ButtonGeoMap_click reads back from sender.
            btn.Tag = index;
            btn.Click += new EventHandler(this.ButtonGeoMap_click);

            Panel pan = new Panel();
            pan.Dock = DockStyle.Fill;
            pan.Controls.Add(lblIndex);
            pan.Controls.Add(chkEnterAlarm);
            pan.Controls.Add(chkOutAlarm);
            pan.Controls.Add(lblLatitude);
            pan.Controls.Add(txtLatitude);
            pan.Controls.Add(lblLongitude);
            pan.Controls.Add(txtLongitude);
            pan.Controls.Add(lblRadius);
            pan.Controls.Add(num);
            pan.Controls.Add(btn);
            // setGeoFenceCallbackValue searches for panels by this name, so every fence row in
            // either table carries the same name.
            pan.Name = "panGeoContainer";
            tpanel.Controls.Add(pan, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Opens or reuses the single map window in Program.g_frmGeoFence for the fence row whose
        /// button was clicked.
        /// </summary>
        void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // Stored as 1-based so it compares directly with the lblIndex text in
            // setGeoFenceCallbackValue.
            _settingGeoFenceIndex = Convert.ToInt32 (btn.Tag) + 1;

            // A newly created window gets its tool and caption only through the two field
            // assignments below. An existing window also gets changeTool and its Text updated
            // right away.
            if (Program.g_frmGeoFence ==null )
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            }
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            // Show with this form as owner only when the window is hidden, so a second click on an
            // open map does not call Show again.
            if(!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainT311);
        }
        /// <summary>
        /// Writes a picked centre and radius into every fence row, in both the SMS and GPRS tables,
        /// whose label number equals _settingGeoFenceIndex. If both tables hold a row with that
        /// number, both rows are updated.
        /// </summary>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            // When called from a thread other than the UI thread, the else branch re-enters this
            // same method through Invoke. The controls are therefore only touched on the thread
            // that owns them.
            if (!InvokeRequired)
            {
                // The searches are recursive (true), so they find the fence panels nested inside
                // each table's cells.
                Control[] smsgeoList = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] gprsgeoList = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                foreach (Control ctr in smsgeoList)
                {
                    Panel pan = ctr as Panel;
                    Control[] numberList = pan.Controls.Find("lblIndex", true);
                    Control[] latList = pan.Controls.Find("txtLatitude", true);
                    Control[] longList = pan.Controls.Find("txtLongitude", true);
                    Control[] radList = pan.Controls.Find("numRadius", true);
                    // Each panel is expected to contain exactly the controls autoAddGeoFence
                    // creates; [0] takes the first match of each name.
                    int index = Convert.ToInt32((numberList[0] as Label).Text);
                    if (index == _settingGeoFenceIndex)
                    {
                        (latList[0] as TextBox).Text = latitude.ToString ("#0.000000");
                        (longList[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (radList[0] as NumericUpDown).Value = radius;
                    }
                }
                foreach (Control ctr in gprsgeoList)
                {
                    Panel pan = ctr as Panel;
                    Control[] numberList = pan.Controls.Find("lblIndex", true);
                    Control[] latList = pan.Controls.Find("txtLatitude", true);
                    Control[] longList = pan.Controls.Find("txtLongitude", true);
                    Control[] radList = pan.Controls.Find("numRadius", true);
                    int index = Convert.ToInt32((numberList[0] as Label).Text);
                    if (index == _settingGeoFenceIndex)
                    {
                        (latList[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (longList[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (radList[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
            {
                // Invoke blocks until the UI thread has run the call, and the delegate carries the
                // same three arguments.
                this.Invoke(new Galvovo.WebServer.DeleCirclGeoFence(setGeoFenceCallbackValue), latitude, longitude, radius);
            }        
        }


        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports either raw positions (search type 0) or trips (any other type) for the chosen
        /// date range and IMEI as a KML file.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            DateTime dtm1 = dtpAfter.Value;
            DateTime dtm2 = dtpBefore.Value;

            string imei = "";
            List<ClsLocationInfo> trackinfoal;
        
            // Point mode queries the database with the IMEI even when it is empty. Only trip mode
            // refuses an empty IMEI.
            if (cmbSearchType.SelectedIndex == 0)
            {
                // A selected item supplies its Value; otherwise whatever was typed into the combo
                // box is used as the IMEI.
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                trackinfoal = Program.g_DataBase.getLocationInfoRecord(dtm1, dtm2, 1, imei, -1);

                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        // g_bolHasModalForm stays true only while the save dialog is open. It is
                        // cleared on each path out of the dialog: after a file is chosen, after a
                        // cancel, and before the early return when the delete fails.
                        Program.g_bolHasModalForm = true;
                        System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                        saveFileDialog.Filter = Resources.WinFormResource.KMLFile + "|*.KML";
                        saveFileDialog.Title = Resources.WinFormResource.ExportToKML;
                        saveFileDialog.ShowDialog();
                        // An empty FileName means the dialog was cancelled, so nothing is written.
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is removed first. If it cannot be deleted, for
                            // example because another program holds it open, the user is told and
                            // the export stops without writing.
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (System.Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            writeKML(saveFileDialog.FileName, trackinfoal);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(Resources.WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(Resources.WinFormResource.ReadingDBError,Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                if (imei != "")
                {
                    // Search type 1 asks getTripInfo with 0, and every other non-zero type asks
                    // with 1.
                    List<ClsTripInfo> tripList = Program.g_DataBase.getTripInfo(dtm1, dtm2, ((cmbSearchType.SelectedIndex == 1) ? 0 : 1), imei);
                    // A null trip list ends the export with no message. An empty list still
                    // produces a KML file with a style but no placemarks.
                    if (tripList != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = Resources.WinFormResource.KMLFile + "|*.KML";
                        saveFileDialog.Title = Resources.WinFormResource.ExportToKML;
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
                                catch (System.Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            writeTripKML(saveFileDialog.FileName, tripList);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Writes one KML LineString placemark per trip. Each trip's points are fetched from the
        /// database by its BeginTime, EndTime and IMEI while the file is being written, so the
        /// export makes one query per trip.
        /// </summary>
        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            // FileMode.Create truncates or creates the file. w.Close() at the end flushes the
            // writer and closes this stream.
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter w = new XmlTextWriter(fs, Encoding.UTF8);
            w.WriteStartDocument();
            // Step 2
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            w.WriteStartElement("Document");


            w.WriteStartElement("name");
            w.WriteString("History Tracking");
            w.WriteEndElement();
            w.WriteStartElement("open");
            w.WriteString("1");
            w.WriteEndElement();

            // Step 3
            w.WriteStartElement("Style");
            // The style id is referenced from each placemark's styleUrl as "#yellowLineGreenPoly".
            // Both strings must change together.
            w.WriteAttributeString("id", "yellowLineGreenPoly");
            w.WriteStartElement("LineStyle");
            w.WriteStartElement("color");
            // KML colours are written as alpha, blue, green, red hex pairs.
            w.WriteString("7f00ffff");
            w.WriteEndElement();
            w.WriteStartElement("width");
            w.WriteString("4");
            w.WriteEndElement();

            // These two calls close LineStyle and then Style.
            w.WriteEndElement();
            w.WriteEndElement();



            // Step 4
            foreach (ClsTripInfo tripinfo in tripal)
            {
                w.WriteStartElement("Placemark");
                w.WriteStartElement("Name");
                w.WriteString("Line");
                w.WriteEndElement();
                w.WriteStartElement("styleUrl");
                w.WriteString("#yellowLineGreenPoly");
                w.WriteEndElement();
                w.WriteStartElement("LineString");

                w.WriteStartElement("tessellate");
                w.WriteString("1");
                w.WriteEndElement();
                w.WriteStartElement("altitudeMode");
                w.WriteString("relativeToGround");
                w.WriteEndElement();

                w.WriteStartElement("coordinates");
                // The points of one trip, in the order the database returns them, form that trip's
                // line.
                List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(tripinfo.BeginTime, tripinfo.EndTime, 1, tripinfo.IMEI, 3);
                for (int j = 0; j < trackinfoal.Count; j++)
                {

                    // KML wants longitude before latitude. InvariantCulture keeps the decimal
                    // point a dot in any locale, and each point gets a fixed altitude of 10 with
                    // one point per line, for example "113.1234567890,22.1234567890,10".
                    w.WriteString(trackinfoal[j].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + trackinfoal[j].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");
                }
                // These close coordinates, LineString and Placemark in that order, so each trip's
                // placemark is complete before the next one starts.
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            // This closes Document; the call after the Step 5 marker closes kml.
            w.WriteEndElement();

            // Step 5

            w.WriteEndElement();

            // Step 6
            w.WriteEndDocument();
            w.Close();
        }

        /// <summary>
        /// Writes all the given points as a single KML LineString placemark, using the same header
        /// and style as writeTripKML.
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            // The same create-and-truncate and Close rules apply as in writeTripKML.
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter w = new XmlTextWriter(fs, Encoding.UTF8);
            w.WriteStartDocument();
            // Step 2
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            w.WriteStartElement("Document");
            

                w.WriteStartElement("name");
                w.WriteString("History Tracking");
                w.WriteEndElement();
                w.WriteStartElement("open");
                w.WriteString("1");
                w.WriteEndElement();
            
            // Step 3
            w.WriteStartElement("Style");
            // This id must match the styleUrl written for the placemark below.
            w.WriteAttributeString("id", "yellowLineGreenPoly");
            w.WriteStartElement("LineStyle");
            w.WriteStartElement("color");
            w.WriteString("7f00ffff");
            w.WriteEndElement();
            w.WriteStartElement("width");
            w.WriteString("4");
            w.WriteEndElement();
            
            // These two calls close LineStyle and then Style.
            w.WriteEndElement();
            w.WriteEndElement();



            // Step 4
            w.WriteStartElement("Placemark");
            w.WriteStartElement("Name");
            w.WriteString("Line");
            w.WriteEndElement();
            w.WriteStartElement("styleUrl");
            w.WriteString("#yellowLineGreenPoly");
            w.WriteEndElement();
            w.WriteStartElement("LineString");

            w.WriteStartElement("tessellate");
            w.WriteString("1");
            w.WriteEndElement();
            w.WriteStartElement("altitudeMode");
            w.WriteString("relativeToGround");
            w.WriteEndElement();

            w.WriteStartElement("coordinates");

            for (int j = 0; j < trackinfoal.Count; j++)
            {
                // Written as longitude, latitude and altitude 10, with InvariantCulture, in list
                // order.
                w.WriteString(trackinfoal[j].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + trackinfoal[j].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture)+",10\r\n");
            }
            // These close coordinates, LineString and Placemark. The call after the Step 5 marker
            // closes Document, and WriteEndDocument closes the still-open kml element.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            // Step 5
            w.WriteEndElement();

            // Step 6
            w.WriteEndDocument();
            // Closing the writer flushes the XML and closes the FileStream.
            w.Close();
        }


        /// <summary>
        /// Exports either position rows (search type 0) or trip summary rows as Excel. The rows are
        /// split into DataTables of at most 65534 rows each, and every table is passed to
        /// JExcel.DataTableToExcel with the same file name.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime dtm1 = dtpAfter.Value;
            DateTime dtm2 = dtpBefore.Value;

            string imei = "";
            List<ClsLocationInfo> trackinfoal;
            if (cmbSearchType.SelectedIndex == 0)
            {
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // This uses the same query as the KML export, so both exports cover the same
                // points for the same inputs.
                trackinfoal = Program.g_DataBase.getLocationInfoRecord(dtm1, dtm2, 1, imei, -1);

                if (trackinfoal != null)
                {
                    if (trackinfoal.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                        saveFileDialog.Filter = Resources.WinFormResource.ExcelFile + "|*.xls";
                        saveFileDialog.Title = Resources.WinFormResource.ExportToExcel;
                        saveFileDialog.ShowDialog();
                        // An empty FileName means the save dialog was cancelled.
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted before writing. If the delete fails, the
                            // export stops before any table is written.
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (System.Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // The number of tables is the row count divided by 65534, rounded up.
                            // For example, 130000 rows gives 1 remainder 64466, so 2 tables: rows
                            // 0..65533 and 65534..129999.
                            int sheetcount = trackinfoal.Count % 65534 == 0 ? trackinfoal.Count / 65534 : trackinfoal.Count / 65534 + 1;

                            for (int i = 0; i < sheetcount; i++)
                            {
                                // Each table is named history0, history1, and so on, in the order
                                // it is built.
                                DataTable dt = new DataTable("history" + i.ToString());
                                dt.Columns.Add(Resources.WinFormResource.GPSTime);
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(Resources.WinFormResource.Latitude);
                                dt.Columns.Add(Resources.WinFormResource.Longitude);
                                dt.Columns.Add(Resources.WinFormResource.Speed);
                                dt.Columns.Add(Resources.WinFormResource.Altitude);
                                
                                dt.Columns.Add(Resources.WinFormResource.Event);
                                dt.Columns.Add(Resources.WinFormResource.Odometers);

                                // Rows run from i * 65534 up to the end of that block or the end
                                // of the list, whichever comes first.
                                for (int j = i * 65534; j < ((i + 1) * 65534 > trackinfoal.Count ? trackinfoal.Count : (i + 1) * 65534); j++)
                                {
                                    ClsLocationInfo location = trackinfoal[j];
                                    // Odometers is divided by 1000 and shown with three decimals,
                                    // so 12345 becomes "12.345". Latitude and longitude get six
                                    // decimals, and speed gets two.
                                    dt.Rows.Add(location.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), location.IMEIID,
                                         location.GpsInfo.Latitude.ToString("0.000000"),
                                        location.GpsInfo.Longitude.ToString("0.000000"),
                                        location.GpsInfo.Speed.ToString("0.00"),
                                         location.GpsInfo.Alititude.ToString(),
                                        Program.getAlarmStringFromAlarmType(location.DeviceState.Alarm),
                                        ((float)location.Odometers / 1000f).ToString("0.000"));
                                }

                                // This is called once per table, always with the same file name.
                                JExcel.DataTableToExcel(dt, saveFileDialog.FileName);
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
            else
            {
                imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // Trip mode needs an IMEI, so an empty one shows the MustSelectOne warning instead
                // of querying.
                if (imei != "")
                {
                    // The search type maps to getTripInfo's third argument here the same way as in
                    // the KML export.
                    List<ClsTripInfo> tripList = Program.g_DataBase.getTripInfo(dtm1, dtm2, ((cmbSearchType.SelectedIndex == 1) ? 0 : 1), imei);
                    // Unlike point mode, an empty trip list is not reported. It continues into
                    // writing, and a null list does nothing.
                    if (tripList != null)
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
                                catch (System.Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Here the count is divided without rounding up, and the loop below
                            // runs up to and including it. A list of 0 trips therefore still
                            // writes one table with headers only, and a count that is an exact
                            // multiple of 65534 ends with one extra empty table.
                            int sheetcount = tripList.Count / 65534;
                            for (int i = 0; i <= sheetcount; i++)
                            {
                                DataTable dt = new DataTable("history" + i.ToString());
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(Resources.WinFormResource.BeginTime);
                                dt.Columns.Add(Resources.WinFormResource.EndTime);
                                dt.Columns.Add(Resources.WinFormResource.TimeSpan);
                                dt.Columns.Add(Resources.WinFormResource.Odometers);
                                dt.Columns.Add(Resources.WinFormResource.AverageSpeed);
                                
                                // This inner loop runs to the end of the block or the end of the
                                // list, whichever comes first. Each sheet therefore starts at
                                // i * 65534 and takes at most 65534 trips.
                                for (int j = i * 65534; j < ((i + 1) * 65534 > tripList.Count ? tripList.Count : (i + 1) * 65534); j++)
                                {
                                    ClsTripInfo location = tripList[j];
                                    // Duration is EndTime minus BeginTime in TimeSpan text, for
                                    // example "01:30:00". Distance is the odometer difference
                                    // divided by 1000 using float's default format, and average
                                    // speed gets one decimal.
                                    dt.Rows.Add(location.IMEI,  location.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"), location.EndTime.ToString("yyyy-MM-dd HH:mm:ss"), (location.EndTime - location.BeginTime).ToString(),
                                        ((float)(location.EndOdometers - location.BeginOdometers) / 1000f).ToString(),
                                        location.AverageSpeed.ToString("0.0"));
                                }
                                // This writes each trip table to the same chosen file, in order.
                                JExcel.DataTableToExcel(dt, saveFileDialog.FileName);
                            }
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
