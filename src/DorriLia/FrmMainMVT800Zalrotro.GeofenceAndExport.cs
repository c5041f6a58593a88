/*
 * Builds and edits the geofence rows on the main form, exports a device's stored location history
 * to KML, Excel or CSV, and handles a few settings controls and keyboard shortcuts. Each geofence
 * row is a panel of named controls with a one-based number label. setGeoFenceCallbackValue, called
 * back with a circle picked on the shared map form, uses that label to find and fill the matching
 * row on both tabs that hold fence rows. The three export handlers share one flow: read the date
 * range and IMEI from the search controls, query Program.g_DataBase, ask for a file name while
 * Program.g_bolHasModalForm is raised, delete any existing file, then write. Geofence values
 * persist in a config object under one section per fence index through writeGEOFence and
 * readGeoFence, and several settings handlers save through Program.SaveModuleValueToXML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Data;
using Galvovo;
using System.Configuration.MyConfig;
using DorriLia.Resources;
using DataStructure;
using System.Diagnostics.Eventing;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;
using MessageBox = System.Windows.Forms.MessageBox;
using Message = DorriLia.Resources.Message;
using DorriLia.Map;
using Galvovo.WebServer;

namespace DorriLia
{
    public partial class FrmMainMVT800Zalrotro : Form
    {
        #region 地理围栏
        /// <summary>
        /// Appends one row for fence gfence to tpanel. It grows RowCount, adds a 90-pixel absolute
        /// row style, fills a docked panel with the fence's alarm flags, position and radius, and
        /// places that panel in column 0 of the new last row. setGeoFenceCallbackValue searches for
        /// the control names set below, so renaming any of them breaks the map callback. index is
        /// zero-based; the label and the map button carry it in different forms.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence,int index)
        {
            // RowCount must grow before the Add at the end, which targets RowCount - 1 as the new
            // row.
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90f));
            
            Label lblIndex = new Label();
            lblIndex.Left = 20;
            lblIndex.Top = 5;
            // Shown one-based, so fence index 2 appears as "3". setGeoFenceCallbackValue parses
            // this text back to a number, so it must stay a plain integer.
            lblIndex.Text =(index+1).ToString();
            lblIndex.AutoSize = true;
            lblIndex.Name = "lblIndex";

            CheckBox chkEnter = new CheckBox();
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

            Label lblLatitude = new Label();
            lblLatitude.Left = 135;
            lblLatitude.Top = 8;
            lblLatitude.Text = WinFormResource.Latitude;
            lblLatitude.AutoSize = true;

            // LatLongTextBox is held through the TextBox type, so only base TextBox members are
            // set here.
            TextBox txtLatitude = new LatLongTextBox();
            txtLatitude.Left = 200;
            txtLatitude.Top = 5;
            txtLatitude.Width = 80;
            // Six decimals, e.g. 22.5 shows as "22.500000"; the map callback rewrites this box
            // with the same number of decimals.
            txtLatitude.Text = gfence.Latitude.ToString("#0.000000");
            txtLatitude.Name = "txtLatitude";

            Label lblLongitude = new Label();
            lblLongitude.Left = 135;
            lblLongitude.Top = 28;
            lblLongitude.AutoSize = true;
            lblLongitude.Text = WinFormResource.Longitude;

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
            lblRadius.Text = WinFormResource.Radius;

            NumericUpDown numRadius = new NumericUpDown();
            numRadius.Left = 200;
            numRadius.Top = 50;
            numRadius.Width = 70;
            // The range 0..UInt32.MaxValue matches the unsigned Radius that writeGEOFence and
            // readGeoFence store for each fence.
            numRadius.Maximum = UInt32.MaxValue;
            numRadius.Minimum = 0;
            numRadius.Value = gfence.Radius;
            numRadius.Name = "numRadius";
           
            Button btnGeoMapShow= new Button();
            btnGeoMapShow.Location = new System.Drawing.Point(50,50);
            btnGeoMapShow.AutoSize = true;
            btnGeoMapShow.Text = WinFormResource.MapShowSelect;
            // Tag keeps the zero-based index; ButtonGeoMap_click adds one so it matches the label
            // text.
            btnGeoMapShow.Tag = index;
            btnGeoMapShow.Click += new EventHandler(ButtonGeoMap_click);

            Panel gBoxContainer = new Panel();
            gBoxContainer.Dock = DockStyle.Fill;
            gBoxContainer.Controls.Add(lblIndex);
            gBoxContainer.Controls.Add(chkEnter);
            gBoxContainer.Controls.Add(chkExit);
            gBoxContainer.Controls.Add(lblLatitude);
            gBoxContainer.Controls.Add(txtLatitude);
            gBoxContainer.Controls.Add(lblLongitude);
            gBoxContainer.Controls.Add(txtLongitude);
            gBoxContainer.Controls.Add(lblRadius);
            gBoxContainer.Controls.Add(numRadius);
            gBoxContainer.Controls.Add(btnGeoMapShow);
            // Every row panel gets this same name, so Controls.Find with searchAllChildren returns
            // all fence rows at once. Rows are told apart only by their lblIndex text.
            gBoxContainer.Name = "panGeoContainer";
            tpanel.Controls.Add(gBoxContainer, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Opens the shared map form in geofence mode for the row whose button was clicked, and
        /// records which fence the map result belongs to.
        /// </summary>
        private void ButtonGeoMap_click(object sender,EventArgs e)
        {
            Button btnGeoMap = sender as Button;
            // Stored one-based: the button of row index 2 sets 3, the same number that row's label
            // shows, which setGeoFenceCallbackValue compares against.
            _settingGeoFenceIndex = Convert.ToInt32(btnGeoMap.Tag) + 1;
            // The map form is created once and kept in Program.g_frmGeoFence. Later clicks reuse
            // it, switch it back to the in-alarm geofence tool and retitle it for the new fence
            // number.
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            }
            // Set on every click, whether the form is new or reused, so it always carries the
            // current tool and title text.
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            // Shown with the main form as owner only when hidden, so repeated clicks don't call
            // Show on a form that is already visible.
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainMVT800Zalrotro);
        }

        /// <summary>
        /// Receives the circle chosen on the map and writes it into the fence row numbered
        /// _settingGeoFenceIndex, so ButtonGeoMap_click must run first to set that number. It may
        /// be called from any thread.
        /// </summary>
        public void setGeoFenceCallbackValue(Double latitude, Double longitude, Int32 radius)
        {
            if (!this.InvokeRequired)
            {
                
                // Fence rows can exist under both tabpanelSMSMain and tabpanGPRSAuth. Both are
                // searched so the same fence number is updated wherever it appears.
                Control[] earlierTabPageGeoFenceItems = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] laterTabPageGeoFenceItems = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                Control control;
                Panel panel ;
                Control[] lblControls,txtLatitudeControls,txtLongitudeControls,numRadiusControls;
                foreach (Control ctl in earlierTabPageGeoFenceItems)
                {
                    control = ctl as Control;
                    panel = control as Panel;
                    // Each row panel built by autoAddGeoFence holds exactly one control of each
                    // name, so element 0 is taken without a length check.
                    lblControls = panel.Controls.Find("lblIndex", true);
                    txtLatitudeControls = panel.Controls.Find("txtLatitude", true);
                    txtLongitudeControls = panel.Controls.Find("txtLongitude", true);
                    numRadiusControls = panel.Controls.Find("numRadius", true);

                    // The label text is one-based, e.g. "3" for the third row, matching the
                    // one-based _settingGeoFenceIndex.
                    int index = Convert.ToInt32((lblControls[0] as Label).Text);  
                    // Only the row whose number matches is changed. The radius must lie within the
                    // NumericUpDown range of 0..UInt32.MaxValue, or setting Value throws.
                    if (index == this._settingGeoFenceIndex)
                    {
                        (txtLatitudeControls[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (txtLongitudeControls[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (numRadiusControls[0] as NumericUpDown).Value = radius;
                    }
                }
                // Same matching and update as the loop above, for the second tab.
                foreach (Control ctl in laterTabPageGeoFenceItems)
                {
                    control = ctl as Control;
                    panel = control as Panel;
                    lblControls = panel.Controls.Find("lblIndex", true);
                    txtLatitudeControls = panel.Controls.Find("txtLatitude", true);
                    txtLongitudeControls = panel.Controls.Find("txtLongitude", true);
                    numRadiusControls = panel.Controls.Find("numRadius", true);

                    int index = Convert.ToInt32((lblControls[0] as Label).Text);
                    if (index == this._settingGeoFenceIndex)
                    {
                        (txtLatitudeControls[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (txtLongitudeControls[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (numRadiusControls[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
            {                              
                // Off the UI thread, the call is re-sent to the form's thread through Invoke,
                // which blocks until the update finishes; the branch above then runs there.
                Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue), new Object[] { latitude, longitude, radius });
            }
        }
        #endregion
        #region _text changed event
        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region 导出报表

        /// <summary>
        /// Exports the matching location records as a single KML track line.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            //获取用户选择的时间
            DateTime afterTime = dtpAfter.Value;
            DateTime beforeTime = dtpBefore.Value;
            //获取要搜索的IMEI号
            string strIMEI = "";
            // A picked list item supplies its Value as the IMEI; otherwise whatever was typed into
            // the combo box is used.
            if (cmbSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbSearchIMEI.Text;
            //搜索所有满足条件的记录
            List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(afterTime, beforeTime, 1, strIMEI, -1);
            // A null list gives a read-error message and an empty list gives a no-data message.
            // Only a non-empty list reaches the file dialog.
            if (trackinfoal != null)
            {
                //如果有记录，提示选择保存的文件名                
                if (trackinfoal.Count > 0)
                {
                    //弹出文件路径选择对话框
                    Program.g_bolHasModalForm = true;
                    // Program.g_bolHasModalForm stays raised while this dialog is open, and is
                    // lowered again on the cancel, delete-failure and write paths.
                    SaveFileDialog flgSave = new SaveFileDialog();
                    flgSave.Filter = WinFormResource.KMLFile+"|*.KML";
                    flgSave.Title = WinFormResource.ExportToKML;
                    flgSave.ShowDialog();
                    // A cancelled dialog leaves FileName empty, so nothing is written.
                    if (flgSave.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        // An existing file is deleted first. If another program holds it, the
                        // delete throws, the user is told the file is in use, and the export stops
                        // with nothing written.
                        if (File.Exists(flgSave.FileName))
                        {
                            try
                            {
                                File.Delete(flgSave.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // writeKML opens the file with FileMode.Create, so the target is created
                        // anew.
                        writeKML(flgSave.FileName, trackinfoal);
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes a KML document with one styled line Placemark per trip. Each trip's points are
        /// fetched again from Program.g_DataBase by its begin time, end time and IMEI, so the
        /// database is queried once per trip while the file is open. An empty trip list gives a
        /// document holding only the header and style.
        /// </summary>
        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            System.IO.FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, System.Text.Encoding.UTF8);
            w.WriteStartDocument();
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            w.WriteStartElement("Document");
            w.WriteStartElement("name");
            w.WriteString("History Tracking");
            w.WriteEndElement();
            w.WriteStartElement("open");
            w.WriteString("1");
            w.WriteEndElement();
            // One shared style is declared once in the Document, and every Placemark refers to it
            // by this id through styleUrl with a leading '#'.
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
            // For each trip this writes a Placemark and a LineString with tessellate on and
            // relativeToGround altitude mode, then the coordinate list.
            foreach (ClsTripInfo trip in tripal)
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
                // The last query argument here is 3, unlike the -1 passed by the export buttons.
                List < ClsLocationInfo >locAL = Program.g_DataBase.getLocationInfoRecord(trip.BeginTime,trip.EndTime, 1, trip.IMEI, 3);
                // Coordinates go longitude first, then latitude, then a fixed altitude of 10, one
                // point per line. They use the invariant culture so the decimal separator is
                // always a dot; e.g. longitude 113.95 and latitude 22.54 give
                // "113.9500000000,22.5400000000,10".
                for (int i = 0; i < locAL.Count; i++)
                    w.WriteString(locAL[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," +
                       locAL[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");
                // Closes coordinates, LineString and Placemark, in that order, for this trip.
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            // Closes Document and kml, then WriteEndDocument finishes the document.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            // Closing the writer flushes it and closes the FileStream it was built on, which
            // completes the file.
            w.Close();
            
        }

        /// <summary>
        /// Writes all points of trackinfoal, in list order, as the coordinates of one line
        /// Placemark, using the same header and style as writeTripKML. The caller has already
        /// checked that the list is non-empty and removed any old file; FileMode.Create would also
        /// replace an existing one.
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            System.IO.FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, System.Text.Encoding.UTF8);
            w.WriteStartDocument();
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            w.WriteStartElement("Document");
            w.WriteStartElement("name");
            w.WriteString("History Tracking");
            w.WriteEndElement();
            w.WriteStartElement("open");
            w.WriteString("1");
            w.WriteEndElement();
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
            w.WriteStartElement("LineString");
            w.WriteStartElement("tessellate");
            w.WriteString("1");
            w.WriteEndElement();
            w.WriteStartElement("altitudeMode");
            w.WriteString("relativeToGround");
            w.WriteEndElement();
            w.WriteStartElement("coordinates");
            // Same point format as in writeTripKML: longitude, latitude, altitude 10, invariant
            // culture, ten decimals.
            for (int i = 0; i < trackinfoal.Count; i++)
                w.WriteString( trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) +","+
                   trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture)+",10\r\n");
            // Five closes: coordinates, LineString, Placemark, Document and kml.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }     

        /// <summary>
        /// Exports the matching records to an Excel file in sheets of at most 65534 data rows each,
        /// after the same query, dialog and delete steps as the KML export.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            //获取用户选择的时间
            DateTime afterTime = dtpAfter.Value;
            DateTime beforeTime = dtpBefore.Value;
            //获取要搜索的IMEI号
            string strIMEI = "";
            if (cmbSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbSearchIMEI.Text;
            //搜索所有满足条件的记录
            List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(afterTime, beforeTime,1, strIMEI,-1);
            if (trackinfoal != null)
            {
                //如果有记录，提示选择保存的文件名                
                if (trackinfoal.Count > 0)
                {
                    //弹出文件路径选择对话框
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog flgSave = new SaveFileDialog();
                    flgSave.Filter = WinFormResource.ExcelFile+"|*.xls";
                    flgSave.Title = WinFormResource.ExportToExcel;
                    flgSave.ShowDialog();
                    if(flgSave.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(flgSave.FileName))
                        {
                            try
                            {
                                File.Delete(flgSave.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        //规定一个sheet 只能有65535行
                        int nSheet = trackinfoal.Count % 65534 == 0 ? trackinfoal.Count / 65534 : trackinfoal.Count / 65534 + 1;
                        for (int nIndex = 0; nIndex < nSheet; nIndex++)
                        {
                            // Each sheet's table is named history0, history1 and so on. Its column
                            // headers are localized, except IMEI.
                            DataTable datatable = new DataTable("history" + nIndex.ToString());                         
                            datatable.Columns.Add(WinFormResource.GPSTime);
                            datatable.Columns.Add("IMEI");
                            datatable.Columns.Add(WinFormResource.Latitude);
                            datatable.Columns.Add(WinFormResource.Longitude);
                            datatable.Columns.Add(WinFormResource.Speed);
                            datatable.Columns.Add(WinFormResource.Altitude);
                            datatable.Columns.Add(WinFormResource.Event);
                            datatable.Columns.Add(WinFormResource.Odometers);
                            // Sheet nIndex takes records [nIndex*65534, min((nIndex+1)*65534,
                            // Count)). With 70000 records, sheet 0 takes 0..65533 and sheet 1
                            // takes 65534..69999.
                            for (int i = nIndex*65534;i < ((nIndex+1)*65534 > trackinfoal.Count ? trackinfoal.Count:(nIndex+1)*65534);i++)
                            {
                                ClsLocationInfo locInfo = trackinfoal[i];
                                // Time is written as yyyy-MM-dd HH:mm:ss, coordinates to six
                                // decimals and speed to two. The alarm becomes text through
                                // Program.getAlarmStringFromAlarmType, and the odometer is divided
                                // by 1000 to three decimals, e.g. 12345 becomes "12.345".
                                datatable.Rows.Add(new object[] { locInfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                     locInfo.IMEIID, locInfo.GpsInfo.Latitude.ToString("0.000000"),
                                                          locInfo.GpsInfo.Longitude.ToString("0.000000"),
                                                            locInfo.GpsInfo.Speed.ToString("0.00"),
                                                                locInfo.GpsInfo.Alititude.ToString(),Program.getAlarmStringFromAlarmType(locInfo.DeviceState.Alarm),
                                                           (locInfo.Odometers/1000.0F).ToString("0.000")});
                            }
                            // Each sheet's table is passed to Galvovo.JExcel with the same file
                            // name, once per sheet.
                            Galvovo.JExcel.DataTableToExcel(datatable, flgSave.FileName);                           
                        }
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Exports the matching records as comma-separated text, one header line and one line per
        /// record, after the same query, dialog and delete steps as the other exports.
        /// </summary>
        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            //获取用户选择的时间
            DateTime afterTime = dtpAfter.Value;
            DateTime beforeTime = dtpBefore.Value;
            //获取要搜索的IMEI号
            string strIMEI = "";
            if (cmbSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbSearchIMEI.Text;
            //搜索所有满足条件的记录
            List<ClsLocationInfo> trackinfoal = Program.g_DataBase.getLocationInfoRecord(afterTime, beforeTime,1, strIMEI,-1);
            if (trackinfoal != null)
            {
                //如果有记录，提示选择保存的文件名                
                if (trackinfoal.Count > 0)
                {
                    //弹出文件路径选择对话框
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog flgSave = new SaveFileDialog();
                    flgSave.Filter = WinFormResource.CSVFile+"|*.csv";
                    flgSave.Title = WinFormResource.ExportToCSV;
                    flgSave.ShowDialog();
                    if (flgSave.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(flgSave.FileName))
                        {
                            try
                            {
                                File.Delete(flgSave.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // false means the file is overwritten, not appended to. Encoding.Default
                        // sets the encoding used for the localized header text.
                        StreamWriter sw = new StreamWriter(flgSave.FileName,false,System.Text.Encoding.Default);
                        // The column order here must match the order of the values written for
                        // each record below.
                        sw.WriteLine(WinFormResource.GPSTime + ",IMEI," + WinFormResource.Latitude + "," +
                                                            WinFormResource.Longitude+","+WinFormResource.Speed+","+WinFormResource.Altitude+","+
                                                            WinFormResource.Event + "," +WinFormResource.Odometers);
                        for (int i = 0; i < trackinfoal.Count; i++)
                        {
                            ClsLocationInfo locInfo = trackinfoal[i];
                            // Same fields and formats as the Excel export, joined in header order.
                            sw.WriteLine(locInfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + locInfo.IMEIID + "," +locInfo.GpsInfo.Latitude.ToString("0.000000") + "," +
                                                            locInfo.GpsInfo.Longitude.ToString("0.000000") + "," +
                                                            locInfo.GpsInfo.Speed.ToString("0.00") + ","+
                                                            locInfo.GpsInfo.Alititude.ToString() + "," +
                                                            Program.getAlarmStringFromAlarmType(locInfo.DeviceState.Alarm)
                                                            +","+(locInfo.Odometers / 1000.0F).ToString("0.000"));
                            // Flushes after rows 0, 10, 20 and so on, so at most nine finished
                            // lines wait in the buffer between flushes.
                            if (i % 10 == 0)
                                sw.Flush();
                        }
                        // The final flush and close write out the lines after the last multiple of
                        // ten.
                        sw.Flush();
                        sw.Close();
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// Double-clicking the trip grid hands off to showTripOnMap.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            showTripOnMap();          
        }

        private void FrmMainMVT800Zalrotro_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+L or Alt+L toggles the language setting; Ctrl+S or Alt+S cycles the skin and can
        /// restart the program.
        /// </summary>
        private void FrmMainMVT800Zalrotro_KeyDown(object sender, KeyEventArgs e)
        {

            if ((e.Control || e.Alt) && e.KeyCode == Keys.L)
            {

                // Only "en-US" switches to "zh-CN"; any other value, including "zh-CN", switches
                // to "en-US". Here the change is only stored in Program.g_strLanguage and
                // announced.
                if (Program.g_strLanguage == "en-US")
                    Program.g_strLanguage = "zh-CN";
                else
                    Program.g_strLanguage = "en-US";
                Program.MessageBoxShow(Message.LangaugeChanged,Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                // Skin values cycle 0, 1, 2, 3, 4 and back to 0. 3 is not above 3, so it becomes
                // 4; 4 is, so it resets to 0.
                if (Program.g_intskin > 3)
                    Program.g_intskin = 0;
                else
                    Program.g_intskin++;
                // The new skin is applied and saved before asking, so it stays saved even if the
                // user declines the restart.
                loadSkin();
                Program.SaveModuleValueToXML();
                if (Program.MessageBoxShow(Message.SkinChanged,Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On Yes, DeviceManager.exe from the startup folder is launched through the
                    // shell and the current process is killed at once. No closing events or later
                    // saves run, which is why the setting was saved above.
                    System.Diagnostics.Process updateTerminalProcess = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\DeviceManager.exe");
                    startInfo.UseShellExecute = true;
                    updateTerminalProcess.StartInfo = startInfo;
                    updateTerminalProcess.Start();
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Starts an online upgrade through OnlineUpgrade, passing true.
            OnlineUpgrade(true);
        }

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the connection choice: either automatic device detection, or a manually chosen
        /// COM port opened at 115200 baud.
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
                // Only when the port opens are the port name stored and the device settings read.
                // On failure the previous Program.g_strCOMName stays and a warning is shown.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    Program.readAllSettings();

                }
                else
                {
                    Program.MessageBoxShow(Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Saved in every case, including after a failed open, so the cleared auto-check flag
            // is kept even when the port could not be opened.
            Program.SaveModuleValueToXML();
        }

        private void radManualSetDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The manual port list can be used only while manual mode is checked.
            if (radManualSetDevice.Checked)
                cmbManaulCOM.Enabled = true;
            else
                cmbManaulCOM.Enabled = false;
            // Runs on both check and uncheck, so the selection goes back to the first port
            // whenever the mode changes, provided any ports are listed.
            if (cmbManaulCOM.Items.Count > 0)
                cmbManaulCOM.SelectedIndex = 0;
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and radNoNeedAutoUpdate_CheckedChanged both set
            // Program.g_bolAutoUpgradeSoftware: this one from its own checked state, the other
            // from the inverse of its radio. Each then saves.
            Program.g_bolAutoUpgradeSoftware = radAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            Program.g_bolAutoUpgradeSoftware = !radNoNeedAutoUpdate.Checked;
            Program.SaveModuleValueToXML();
        }

        
        /// <summary>
        /// Stores entry index of Program.g_GeoFence under section "GEOFence" plus the index, e.g.
        /// GEOFence0 for index 0, with one key per field. A null config writes nothing.
        /// readGeoFence uses the same section and key names, so both must change together.
        /// </summary>
        private void writeGEOFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                String sectionName = "GEOFence" + index.ToString();
                config.Write(sectionName, "InAlarm", Program.g_GeoFence[index].InAlarm.ToString());
                config.Write(sectionName, "OutAlarm", Program.g_GeoFence[index].OutAlarm.ToString());
                // Both methods write and read back the numbers with the current culture's number
                // format.
                config.Write(sectionName, "Latitude", Program.g_GeoFence[index].Latitude.ToString());
                config.Write(sectionName, "Longitude", Program.g_GeoFence[index].Longitude.ToString());
                config.Write(sectionName, "Radius", Program.g_GeoFence[index].Radius.ToString());
            }
        }

        /// <summary>
        /// Loads fence index from its config section into the existing Program.g_GeoFence entry,
        /// setting its fields in place. Missing keys give False for the alarms and 0 for position
        /// and radius. Text Convert cannot parse, such as a negative radius, makes Convert throw,
        /// and that is not caught here.
        /// </summary>
        private void readGeoFence(int index, ClsConfig config)
        {
            if (config != null)
            {
                String sectionName = "GEOFence" + index.ToString();
                Program.g_GeoFence[index].InAlarm = Convert.ToBoolean(config.Read(sectionName, "InAlarm", "False"));
                Program.g_GeoFence[index].OutAlarm = Convert.ToBoolean(config.Read(sectionName, "OutAlarm", "False"));
                Program.g_GeoFence[index].Latitude = Convert.ToDouble(config.Read(sectionName, "Latitude", "0"));
                Program.g_GeoFence[index].Longitude = Convert.ToDouble(config.Read(sectionName, "Longitude", "0"));
                Program.g_GeoFence[index].Radius = Convert.ToUInt32(config.Read(sectionName, "Radius", "0"));
            }
        }


    }
}
