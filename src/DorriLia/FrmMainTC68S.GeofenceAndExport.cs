/*
 * Manages the geofence rows on the SMS and GPRS settings tabs, and exports stored location history
 * or trip records to KML or Excel files. Clicking an add button takes the first unassigned slot in
 * Program.g_GeoFence, builds a panel of named controls for it and puts a new add button below it.
 * The map button for a row saves that row's one-based number in _settingGeoFenceIndex and opens
 * the shared map form. setGeoFenceCallbackValue later uses that number to find the matching panel
 * in either table and fill in the chosen circle. The export handlers query Program.g_DataBase
 * using the search controls, ask for a file name and pass the results to the KML or Excel writers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using DorriLia.Map;
using Galvovo;
using Galvovo.WebServer;
using System.Diagnostics;
using DorriLia.Resources;
using Facebook;
using System.Drawing.Imaging;

namespace DorriLia
{
    public partial class FrmMainTC68S : Form
    {
        /// <summary>
        /// Returns the first slot in Program.g_GeoFence that this table has not claimed yet and
        /// whose stored fence holds no usable circle, or -1 if there is none. A slot counts as free
        /// if latitude and longitude are both 0, if either is out of range (|lat| &gt; 90 or |lon|
        /// &gt; 180), or if the radius is 0. For example, a slot with latitude 91 and inSetSMS
        /// false is returned for the SMS table.
        /// </summary>
        private int findFirstNoSetGeoFenceIndex(Boolean isSMS)
        {
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool _bool;
                // Each table tracks its claims with its own flag, so one slot can be shown in both
                // the SMS and the GPRS table.
                if (isSMS) _bool = Program.g_GeoFence[i].inSetSMS;
                else _bool = Program.g_GeoFence[i].inSetGPRS;

                if (!_bool)
                {
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0) ||
                        (Math.Abs(Program.g_GeoFence[i].Latitude) > 90.0 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180.0) ||
                        (Program.g_GeoFence[i].Radius == 0))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Handles every add-new button. The button's Tag picks the table: 0 means the SMS table,
        /// and any other value means the GPRS table. The table's row count, minus the button row
        /// and the table's fixed rows, must stay under 8. For example, with 3 fixed rows and
        /// RowCount 12, 12 - 1 - 3 = 8, so the warning is shown and nothing is added.
        /// </summary>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            Button _temp = sender as Button;
            int fenceType = Convert.ToInt32(_temp.Tag);
            TableLayoutPanel _tp = (fenceType == 0) ? tabpanelSMSMain : tabpanGPRSAuth;
            int _fixTableRowCount = (fenceType == 0) ? _fixSMSTableRowCount : _fixGPRSTableRowCount;

            if ((_tp.RowCount - 1 - _fixTableRowCount) < 8)
            {
                int _sms;
                // Turns the Tag into the isSMS flag: Tag 0 gives _sms 1, so the search below reads
                // inSetSMS.
                if (fenceType != 0) _sms = 0;
                else _sms = 1;
                int _index = findFirstNoSetGeoFenceIndex(_sms != 0);
                // A full table and a g_GeoFence array with no free slot show the same MaxGeoFence
                // warning.
                if (_index < 0)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Claims the slot before building its row, so the next click moves on to a later
                // free slot.
                if (fenceType == 0) Program.g_GeoFence[_index].inSetSMS = true;
                else Program.g_GeoFence[_index].inSetGPRS = true;
                // Removes the clicked button and drops the count back by its row. autoAddGeoFence
                // then places the fence panel at that index, and addAddNewButtonToSMSTable
                // appends a new last row for the button below it.
                _tp.Controls.Remove(_temp);
                _tp.RowCount--;
                autoAddGeoFence(_tp, Program.g_GeoFence[_index], _index);
                addAddNewButtonToSMSTable(_tp);
                // Scrolls to the bottom so the new fence row and the add button that follows it
                // are visible.
                _tp.VerticalScroll.Value = _tp.VerticalScroll.Maximum;
                _tp.VerticalScroll.Value = _tp.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds a fresh add-new button for the given table and puts it in a new last row. Its Tag
        /// is set from which table it goes into, matching what butAddNewGeoFence_click expects.
        /// Because it adds to RowCount before placing the button, callers have to leave RowCount
        /// pointing at the last row in use.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button _button = new Button();
            _button.Anchor = AnchorStyles.Left;
            _button.Margin = new Padding(200, 0, 0, 0);
            _button.Location = new Point(150, 63);
            _button.Size = new System.Drawing.Size(100, 23);
            _button.Name = "btnAddNew";
            _button.Text = WinFormResource.AddNew;
            if (tpanel == tabpanelSMSMain) _button.Tag = 0;
            else _button.Tag = 1;
            _button.Click += new EventHandler(butAddNewGeoFence_click);
            _button.UseVisualStyleBackColor = true;
            tpanel.RowCount++;
            tpanel.Controls.Add(_button, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Adds one absolute 80-pixel row and fills it with a panel of controls for one fence. The
        /// control names lblIndex, txtLatitude, txtLongitude and numRadius, and the panel name
        /// panGeoContainer, are the keys setGeoFenceCallbackValue searches for, so renaming any of
        /// them breaks the map callback.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            tpanel.RowCount++;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));

            Label _indexText = new Label();
            // The label shows the one-based slot number, so slot 2 shows "3".
            // setGeoFenceCallbackValue parses this text back to an int to find the row.
            _indexText.Left = 20; _indexText.Top = 5; _indexText.Text = (index + 1).ToString();
            _indexText.AutoSize = true;
            _indexText.Name = "lblIndex";
            CheckBox _checkbut = new CheckBox();
            _checkbut.Checked = gfence.InAlarm;
            _checkbut.AutoSize = false; _checkbut.Left = 55; _checkbut.Top = 5; _checkbut.Width = 80;
            _checkbut.Text = WinFormResource.EnterAlarm;
            _checkbut.Name = "chkEnter";
            CheckBox _checkOutbut = new CheckBox();
            _checkOutbut.Checked = gfence.OutAlarm;
            _checkOutbut.AutoSize = false; _checkOutbut.Left = 55; _checkOutbut.Top = 25; _checkOutbut.Width = 80;
            _checkOutbut.Text = WinFormResource.ExitAlarm;
            _checkOutbut.Name = "chkExit";

            Label _latitudeLabel = new Label();
            _latitudeLabel.Left = 135; _latitudeLabel.Top = 8;
            _latitudeLabel.Text = WinFormResource.Latitude;
            _latitudeLabel.AutoSize = true;
            TextBox _latitudeText = new LatLongTextBox();
            _latitudeText.Left = 200; _latitudeText.Top = 5; _latitudeText.Width = 80;
            // Formats with the current culture to six decimals, so the decimal separator follows
            // the user's locale.
            _latitudeText.Text = gfence.Latitude.ToString("#0.000000");
            _latitudeText.Name = "txtLatitude";
            Label _longtidueLabel = new Label();
            _longtidueLabel.Left = 135; _longtidueLabel.Top = 28; _longtidueLabel.AutoSize = true;
            _longtidueLabel.Text = WinFormResource.Longitude;
            TextBox _longtidueText = new LatLongTextBox();
            _longtidueText.Left = 200; _longtidueText.Top = 25; _longtidueText.Width = 80;
            _longtidueText.Text = gfence.Longitude.ToString("##0.000000");
            _longtidueText.Name = "txtLongitude";
            Label _radiusLabel = new Label();
            _radiusLabel.Left = 135; _radiusLabel.Top = 50; _radiusLabel.AutoSize = true;
            _radiusLabel.Text = WinFormResource.Radius;
            NumericUpDown _radiusText = new NumericUpDown();
            _radiusText.Left = 200; _radiusText.Top = 50; _radiusText.Width = 70;
            // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
            // Minimum..Maximum, so a stored radius below 0 or above this maximum would stop the
            // row from being built.
            _radiusText.Maximum = 4294967295; _radiusText.Minimum = 0;
            _radiusText.Value = (decimal)gfence.Radius;
            _radiusText.Name = "numRadius";
            Button _selectFromMap = new Button();
            _selectFromMap.Location = new Point(50, 50);
            _selectFromMap.AutoSize = true;
            _selectFromMap.Text = WinFormResource.MapShowSelect;
            // The zero-based slot index goes into the Tag. ButtonGeoMap_click adds 1 to it, so it
            // matches the one-based label text.
            _selectFromMap.Tag = index;
            _selectFromMap.Click += new EventHandler(ButtonGeoMap_click);

            Panel _panel = new Panel();
            _panel.Dock = DockStyle.Fill;
            _panel.Controls.Add(_indexText);
            _panel.Controls.Add(_checkbut);
            _panel.Controls.Add(_checkOutbut);
            _panel.Controls.Add(_latitudeLabel);
            _panel.Controls.Add(_latitudeText);
            _panel.Controls.Add(_longtidueLabel);
            _panel.Controls.Add(_longtidueText);
            _panel.Controls.Add(_radiusLabel);
            _panel.Controls.Add(_radiusText);
            _panel.Controls.Add(_selectFromMap);
            _panel.Name = "panGeoContainer";

            tpanel.Controls.Add(_panel, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Records which row is waiting for a map pick, then shows the single shared map form in
        /// geofence mode. Slot 2 has Tag 2, which stores 3, and that matches the panel labelled
        /// "3". A new form only gets _tooltype and _text assigned. An existing form also has
        /// changeTool called and its Text updated directly. The form is shown owned by the main
        /// form only if it is hidden, so repeated clicks reuse the one window.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button _temp = sender as Button;
            _settingGeoFenceIndex = Convert.ToInt32(_temp.Tag) + 1;
            if (Program.g_frmGeoFence == null) Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex;
            }
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex;
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainTC68S);
        }
        /// <summary>
        /// Takes the latitude, longitude and radius picked on the map and writes them into each
        /// panel whose label number equals _settingGeoFenceIndex. When called from a thread other
        /// than the UI thread, it re-enters itself through Invoke, which blocks until the update is
        /// done on the UI thread.
        /// </summary>
        public void setGeoFenceCallbackValue(Double latitude, Double longitude, int radius)
        {
            if (!InvokeRequired)
            {
                // Searches recursively in both tables. The same slot can be shown in both, so one
                // pick can update a panel in each table.
                Control[] _ca = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] _ca2 = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                foreach (Control _temp in _ca)
                {
                    Panel _tpanel = _temp as Panel;
                    Control[] _lblIndex = _tpanel.Controls.Find("lblIndex", true);
                    Control[] _txtLatitude = _tpanel.Controls.Find("txtLatitude", true);
                    Control[] _txtLongitude = _tpanel.Controls.Find("txtLongitude", true);
                    Control[] _numRadius = _tpanel.Controls.Find("numRadius", true);
                    // The label text is a number written by autoAddGeoFence, so Convert.ToInt32
                    // parses it back to the one-based slot number.
                    int index = Convert.ToInt32((_lblIndex[0] as Label).Text);
                    if (index == _settingGeoFenceIndex)
                    {
                        (_txtLatitude[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (_txtLongitude[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (_numRadius[0] as NumericUpDown).Value = (decimal)radius;
                    }
                }

                foreach (Control _temp in _ca2)
                {
                    Panel _tpanel = _temp as Panel;
                    Control[] _lblIndex = _tpanel.Controls.Find("lblIndex", true);
                    Control[] _txtLatitude = _tpanel.Controls.Find("txtLatitude", true);
                    Control[] _txtLongitude = _tpanel.Controls.Find("txtLongitude", true);
                    Control[] _numRadius = _tpanel.Controls.Find("numRadius", true);
                    int index = Convert.ToInt32((_lblIndex[0] as Label).Text);
                    if (index == _settingGeoFenceIndex)
                    {
                        (_txtLatitude[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (_txtLongitude[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (_numRadius[0] as NumericUpDown).Value = (decimal)radius;
                    }
                }
            }
            else
                this.Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue), new object[] { latitude, longitude, radius });
        }

        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports search results as KML. Search type 0 exports raw location records as a single
        /// track line. Any other type exports trips, passing 0 to getTripInfo for index 1 and 1 for
        /// other indexes. The IMEI comes from the selected item's Value, or from the typed text
        /// when nothing is selected.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            DateTime _after = dtpAfter.Value; DateTime _before = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                String _imei = "";
                if (cmbSearchIMEI.SelectedItem != null) _imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else _imei = cmbSearchIMEI.Text;

                // A null result means the query failed, and an empty list means nothing matched.
                // Each case gets its own message below.
                List<ClsLocationInfo> _al = Program.g_DataBase.getLocationInfoRecord(_after, _before, 1, _imei, -1);

                if (_al != null)
                {
                    if (_al.Count > 0)
                    {
                        // g_bolHasModalForm stays true only while the save dialog is open. It is
                        // cleared both when a name was chosen and after the dialog closes, so it
                        // is false whichever way the dialog ends.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog _saveDlg = new SaveFileDialog();
                        _saveDlg.Filter = WinFormResource.KMLFile + "|*.KML";
                        _saveDlg.Title = WinFormResource.ExportToKML;
                        _saveDlg.ShowDialog();
                        // Cancelling the dialog leaves FileName empty, so nothing is written.
                        if (_saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            // Deletes an existing file first. If the file is locked or cannot be
                            // removed, the user is told it is in use and the export stops before
                            // any writing starts.
                            if (File.Exists(_saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(_saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            writeKML(_saveDlg.FileName, _al);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                String _imei = "";
                if (cmbSearchIMEI.SelectedItem != null) _imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else _imei = cmbSearchIMEI.Text;

                // Trip export requires an IMEI, either selected or typed. Without one, the
                // MustSelectOne warning is shown.
                if (_imei != "")
                {
                    List<ClsTripInfo> _ar = Program.g_DataBase.getTripInfo(_after, _before, cmbSearchType.SelectedIndex == 1 ? 0 : 1, _imei);
                    if (_ar != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog _saveDlg = new SaveFileDialog();
                        _saveDlg.Filter = WinFormResource.KMLFile + "|*.KML";
                        _saveDlg.Title = WinFormResource.ExportToKML;
                        _saveDlg.ShowDialog();
                        if (_saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(_saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(_saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            writeTripKML(_saveDlg.FileName, _ar);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Writes a KML document with one shared line style and one Placemark per trip. For each
        /// trip it runs a separate database query for that IMEI's location records between the
        /// trip's begin and end times, and uses them as the trip's line. The XmlTextWriter owns the
        /// FileStream, and Close flushes and closes both.
        /// </summary>
        private void writeTripKML(String filename, List<ClsTripInfo> tripal)
        {
            FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, System.Text.Encoding.UTF8);

            w.WriteStartDocument();
            // Every element written after this inherits the kml namespace as its default.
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

            foreach (ClsTripInfo _tripinfo in tripal)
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
                // Each point is written as "longitude,latitude,10" followed by CRLF. KML puts
                // longitude first. The invariant culture keeps '.' as the decimal separator
                // whatever the user's locale is.
                w.WriteStartElement("coordinates");
                List<ClsLocationInfo> _al = Program.g_DataBase.getLocationInfoRecord(_tripinfo.BeginTime, _tripinfo.EndTime, 1, _tripinfo.IMEI, 3);
                for (int i = 0; i < _al.Count; i++)
                    w.WriteString(_al[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + _al[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");

                // Closes coordinates, LineString and Placemark for this trip, in that order.
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            // Closes Document and then the kml root.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }
        /// <summary>
        /// Writes the same KML layout as writeTripKML, but with a single Placemark whose line runs
        /// through every record in the list, in list order. An empty list gives a Placemark with
        /// empty coordinates.
        /// </summary>
        private void writeKML(String filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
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
            for (int i = 0; i < trackinfoal.Count; i++)
                w.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");
            // Closes coordinates, LineString, Placemark, Document and kml, in that order.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }

        /// <summary>
        /// Exports search results through JExcel. It uses the same search type, IMEI and
        /// save-dialog handling as the KML export. Results are split into DataTables of at most
        /// 65534 rows each, named history0, history1 and so on, and every table is passed to
        /// JExcel.DataTableToExcel with the same file name.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime _after = dtpAfter.Value; DateTime _before = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                String _imei = "";
                if (cmbSearchIMEI.SelectedItem != null) _imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else _imei = cmbSearchIMEI.Text;

                List<ClsLocationInfo> _al = Program.g_DataBase.getLocationInfoRecord(_after, _before, 1, _imei, -1);

                if (_al != null)
                {
                    if (_al.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog _saveDlg = new SaveFileDialog();
                        _saveDlg.Filter = WinFormResource.ExcelFile + "|*.xls";
                        _saveDlg.Title = WinFormResource.ExportToExcel;
                        _saveDlg.ShowDialog();
                        if (_saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(_saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(_saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // Ceiling division gives the number of chunks. 130000 records gives 1
                            // + 1 = 2 chunks, and exactly 65534 records gives 1.
                            int count = _al.Count % 65534 == 0 ? _al.Count / 65534 : _al.Count / 65534 + 1;
                            for (int j = 0; j < count; j++)
                            {
                                DataTable _dtable = new DataTable("history" + j); ;
                                _dtable.Columns.Add(WinFormResource.GPSTime);
                                _dtable.Columns.Add("IMEI");
                                _dtable.Columns.Add(WinFormResource.Latitude);
                                _dtable.Columns.Add(WinFormResource.Longitude);
                                _dtable.Columns.Add(WinFormResource.Speed);
                                _dtable.Columns.Add(WinFormResource.Altitude);
                                _dtable.Columns.Add(WinFormResource.Event);
                                _dtable.Columns.Add(WinFormResource.Odometers);
                                _dtable.Columns.Add(WinFormResource.ExternalPower);
                                // Chunk j covers rows j*65534 up to the smaller of (j+1)*65534 and
                                // Count. With 130000 records, chunk 1 runs from 65534 to 129999.
                                for (int i = j * 65534; i < ((j + 1) * 65534 > _al.Count ? _al.Count : (j + 1) * 65534); i++)
                                {
                                    ClsLocationInfo _temp = _al[i];
                                    // All values are stored as strings formatted with the current
                                    // culture. The odometer value is divided by 1000, so 12345
                                    // becomes "12.345". The alarm column holds text mapped from
                                    // the alarm type by Program.getAlarmStringFromAlarmType.
                                    _dtable.Rows.Add(new object[] { _temp.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), _temp.IMEIID, _temp.GpsInfo.Latitude.ToString("0.000000"), _temp.GpsInfo.Longitude.ToString("0.000000"), _temp.GpsInfo.Speed.ToString("0.00"), _temp.GpsInfo.Alititude.ToString(), Program.getAlarmStringFromAlarmType(_temp.DeviceState.Alarm), ((float)_temp.Odometers / 1000).ToString("0.000"), ((float)(_temp.DeviceState.Voltage1)).ToString("0.00") });
                                }
                                JExcel.DataTableToExcel(_dtable, _saveDlg.FileName);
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
            else
            {
                String _imei = "";
                if (cmbSearchIMEI.SelectedItem != null) _imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else _imei = cmbSearchIMEI.Text;

                if (_imei != "")
                {
                    // Uses the same trip-type mapping as the KML export: search index 1 passes 0,
                    // and other indexes pass 1.
                    List<ClsTripInfo> _ar = Program.g_DataBase.getTripInfo(_after, _before, cmbSearchType.SelectedIndex == 1 ? 0 : 1, _imei);
                    if (_ar != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog _saveDlg = new SaveFileDialog();
                        _saveDlg.Filter = WinFormResource.ExcelFile + "|*.xls";
                        _saveDlg.Title = WinFormResource.ExportToExcel;
                        _saveDlg.ShowDialog();
                        if (_saveDlg.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            if (File.Exists(_saveDlg.FileName))
                            {
                                try
                                {
                                    File.Delete(_saveDlg.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // Plain division, so fewer than 65534 trips gives count 0, and the
                            // loop below makes one table holding all of them. For example, 100
                            // trips fill rows 0 to 99 of history0.
                            int count = _ar.Count / 65534;
                            for (int j = 0; j <= count; j++)
                            {
                                DataTable _dtable = new DataTable("history" + j); ;
                                _dtable.Columns.Add("IMEI");
                                _dtable.Columns.Add(WinFormResource.BeginTime);
                                _dtable.Columns.Add(WinFormResource.EndTime);
                                _dtable.Columns.Add(WinFormResource.TimeSpan);
                                _dtable.Columns.Add(WinFormResource.Odometers);
                                _dtable.Columns.Add(WinFormResource.AverageSpeed);

                                for (int i = j * 65534; i < ((j + 1) * 65534 > _ar.Count ? _ar.Count : (j + 1) * 65534); i++)
                                {
                                    ClsTripInfo _temp = _ar[i];
                                    // Duration is the default TimeSpan text, so 90 minutes shows
                                    // as "01:30:00". Distance is the odometer difference divided
                                    // by 1000 with default float formatting, so 25300 becomes
                                    // "25.3".
                                    _dtable.Rows.Add(new object[] { _temp.IMEI, _temp.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                _temp.EndTime.ToString("yyyy-MM-dd HH:mm:ss"), (_temp.EndTime - _temp.BeginTime).ToString(),
                                ((float)(_temp.EndOdometers - _temp.BeginOdometers)/1000).ToString(),
                                _temp.AverageSpeed.ToString("0.0")});
                                }
                                JExcel.DataTableToExcel(_dtable, _saveDlg.FileName);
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
