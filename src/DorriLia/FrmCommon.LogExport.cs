/*
 * Builds one editable row per geofence in a table panel, lets the user pick a fence position on a
 * shared map window, and exports stored track or trip records to KML or Excel files.
 * ButtonGeoMap_click stores the clicked row's one-based number in _settingGeoFenceIndex before
 * opening the map, and setGeoFenceCallbackValue later uses that number to find the row whose
 * lblIndex matches. Both export handlers pause serial polling, query Program.g_DataBase by date
 * range and IMEI, ask for a file name, remove any existing file, write it, and then call
 * restartComChecks. DEBUG is defined here so the Debug.WriteLine calls stay compiled in.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using DorriLia;
using DorriLia.Map;
using DorriLia.Resources;
using Galvovo;
using Galvovo.WebServer;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        #region 公共函数

        /// <summary>
        /// 设置geofence
        /// </summary>
        /// <param name="tpanel">控件</param>
        /// <param name="gfence"></param>
        /// <param name="index"></param>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            // Each geofence gets its own new 90-pixel row. The child controls are found later by
            // these Names, so renaming them breaks setGeoFenceCallbackValue.
            tpanel.RowCount += 1;
            // The row height is absolute, so the panel cannot shrink it. The controls below use
            // fixed offsets with the lowest ones at Top 50, so a smaller height would clip the
            // radius box and the map button.
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90));
            Label lab1 = new Label();
            lab1.Left = 20;
            lab1.Top = 5;
            // Shows the one-based row number, so index 0 shows 1. setGeoFenceCallbackValue parses
            // this text back with Convert.ToInt32 to choose the row, so it must stay a bare
            // integer with no prefix.
            lab1.Text = (index + 1).ToString();
            lab1.AutoSize = true;
            lab1.Name = "lblIndex";

            CheckBox chk1 = new CheckBox();
            // The enter and exit boxes are stacked at Top 5 and 25 in the same column. They start
            // from the fence's InAlarm and OutAlarm flags.
            chk1.Checked = gfence.InAlarm;
            chk1.AutoSize = false;
            chk1.Left = 55;
            chk1.Top = 5;
            chk1.Width = 80;
            chk1.Text = WinFormResource.EnterAlarm;
            chk1.Name = "chkEnter";


            CheckBox chk2 = new CheckBox();
            chk2.Checked = gfence.OutAlarm;
            chk2.AutoSize = false;
            chk2.Left = 55;
            chk2.Top = 25;
            chk2.Width = 80;
            chk2.Text = WinFormResource.ExitAlarm;
            chk2.Name = "chkExit";

            Label lab2 = new Label();
            lab2.Left = 135;
            lab2.Top = 8;
            lab2.Text = WinFormResource.Latitude;
            lab2.AutoSize = true;




            // LatLongTextBox is held in a TextBox variable, so it derives from TextBox. That is
            // why setGeoFenceCallbackValue can cast the found control back with as TextBox.
            TextBox txtlat = new LatLongTextBox();
            txtlat.Left = 200;
            txtlat.Top = 5;
            txtlat.Width = 80;
            // The format keeps at least one integer digit and exactly six decimals, so 22.5 shows
            // as 22.500000 and -0.25 as -0.250000. It uses the current culture's decimal
            // separator.
            txtlat.Text = gfence.Latitude.ToString("#0.000000");
            txtlat.Name = "txtLatitude";

            Label lab3 = new Label();
            lab3.Left = 135;
            lab3.Top = 28;
            lab3.AutoSize = true;
            lab3.Text = WinFormResource.Longitude;

            TextBox txtlong = new LatLongTextBox();
            txtlong.Left = 200;
            txtlong.Top = 25;
            txtlong.Width = 80;
            // The extra # placeholder adds nothing to the output, so this prints the same as the
            // latitude format. 114.1 becomes 114.100000, matching the text the map callback
            // writes.
            txtlong.Text = gfence.Longitude.ToString("##0.000000");
            txtlong.Name = "txtLongitude";

            Label lab4 = new Label();
            lab4.Left = 135;
            lab4.Top = 50;
            lab4.AutoSize = true;
            lab4.Text = WinFormResource.Radius;

            NumericUpDown num1 = new NumericUpDown();
            num1.Left = 200;
            num1.Top = 50;
            num1.Width = 70;
            // The radius range is 0 to uint.MaxValue. Assigning gfence.Radius throws if the value
            // is outside this range.
            num1.Maximum = uint.MaxValue;
            num1.Minimum = 0;
            // Value is assigned after Maximum and Minimum because NumericUpDown checks it against
            // the range in force. The default maximum of 100 would reject any larger radius.
            num1.Value = gfence.Radius;
            num1.Name = "numRadius";


            Button btn = new Button();
            btn.Location = new Point(50, 50);
            btn.AutoSize = true;
            btn.Text = WinFormResource.MapShowSelect;
            // Holds the zero-based index. ButtonGeoMap_click adds 1 to it.
            btn.Tag = index;
            // All row buttons share this one handler, and the Tag set above is the only thing that
            // tells the rows apart.
            btn.Click += new EventHandler(ButtonGeoMap_click);

            Panel pan1 = new Panel();
            pan1.Dock = DockStyle.Fill;
            pan1.Controls.Add(lab1);
            pan1.Controls.Add(chk1);
            pan1.Controls.Add(chk2);
            pan1.Controls.Add(lab2);
            pan1.Controls.Add(txtlat);
            pan1.Controls.Add(lab3);
            pan1.Controls.Add(txtlong);
            pan1.Controls.Add(lab4);
            pan1.Controls.Add(num1);
            pan1.Controls.Add(btn);
            // Every row panel gets this same Name, which is why Controls.Find in
            // setGeoFenceCallbackValue returns all rows at once.
            pan1.Name = "panGeoContainer";
            // RowCount was raised by one at the top, so RowCount - 1 is the new last row. With two
            // rows already present, RowCount becomes 3 and the panel goes into row 2, column 0.
            tpanel.Controls.Add(pan1, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Opens or reuses the shared map window for the row whose button was clicked. In the shown
        /// code it is attached only to buttons built by autoAddGeoFence, whose Tag holds an int, so
        /// the cast and Convert.ToInt32 succeed there. For the row built with index 2,
        /// _settingGeoFenceIndex becomes 3 and the window title ends with 3.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // The stored index is one-based, to match the lblIndex text (index+1) that
            // setGeoFenceCallbackValue compares against.
            this._settingGeoFenceIndex = Convert.ToInt32(btn.Tag) + 1;
            // One shared map window is kept in Program.g_frmGeoFence. On first use only the fields
            // below are set; a reused window is also switched to the geofence tool and retitled.
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = WinFormResource.SetGeoFence + " " + this._settingGeoFenceIndex.ToString();
            }
            // These two fields are set on both paths, so a new window and a reused one both carry
            // the tool and title of the row just clicked.
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = WinFormResource.SetGeoFence + " " + this._settingGeoFenceIndex.ToString();
            // Shown with this app's main form as owner, and only if it is not already on screen,
            // so a second click reuses the open window.
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmCommon);
        }

        /// <summary>
        /// 地图选点回调
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="radius"></param>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            // The map window can call back from another thread, so the call is marshalled to the
            // UI thread with Invoke, which re-enters this method.
            if (!this.InvokeRequired)
            {
                // With searchAllChildren true, the search walks the whole tab panel tree and
                // returns one entry per row panel added by autoAddGeoFence.
                Control[] ctrls = tabPnlGeoFence.Controls.Find("panGeoContainer", true);

                // Every row panel shares the name "panGeoContainer", so rows are told apart by the
                // number in lblIndex. Only the row matching _settingGeoFenceIndex is updated.
                foreach (Control tactrl in ctrls)
                {
                    Panel pn = tactrl as Panel;
                    // Each Find here is scoped to one row panel, and [0] takes its first match.
                    // The row must hold the named controls built in autoAddGeoFence, or the
                    // indexing throws.
                    Control[] lblindex = pn.Controls.Find("lblIndex", true);
                    Control[] txtLatitude = pn.Controls.Find("txtLatitude", true);
                    Control[] txtLongitude = pn.Controls.Find("txtLongitude", true);
                    Control[] txtRadius = pn.Controls.Find("numRadius", true);
                    // This throws if lblIndex holds text that is not an integer. It always holds
                    // index+1 as set in autoAddGeoFence.
                    int tempint = Convert.ToInt32((lblindex[0] as Label).Text);
                    // If no row's number matches the stored index, the loop ends without changing
                    // any control.
                    if (tempint == this._settingGeoFenceIndex)
                    {
                        (txtLatitude[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (txtLongitude[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (txtRadius[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
            {
                // Invoke is synchronous, so the calling thread waits until the UI thread has
                // updated the row. DeleCirclGeoFence must take the same double, double, int
                // arguments as this method for the call to bind.
                this.Invoke(new DeleCirclGeoFence(this.setGeoFenceCallbackValue), latitude, longitude, radius);
            }
        }

        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 导出kml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <summary>
        /// Restarts the serial polling and checking that an export pauses at its start; called
        /// at the end of an export and before an early return.
        /// </summary>
        private void restartComChecks()
        {
            // The flag is turned back on first and then the serial object is restarted, the
            // reverse of the order used when an export pauses them. With no serial object, only
            // the flag changes.
            Program.ChangeComCheck(true);
            if (Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.StartNoCommand();
                Program.g_ClsDorriLiaCOM.startCheck();
            }
        }

        /// <summary>
        /// Exports either the track history or the trip records in the chosen date range to a KML
        /// file. Nothing is written when the query returns null, the track list is empty, the IMEI
        /// for trips is empty, or the save dialog is cancelled. Each of those paths still falls
        /// through to restartComChecks.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            // The serial polling and checking are paused for the whole export and restarted at the
            // end, or before an early return after a failed delete.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.StopNoCommand();
                Program.g_ClsDorriLiaCOM.stopCheck();
            }
            Program.ChangeComCheck(false);
            // Both dates are read once before any query. dtpAfter supplies the start and dtpBefore
            // the end of the range, in that order, to every database call in this handler.
            DateTime dtafter = this.dtpAfter.Value;
            DateTime dtbefor = this.dtpBefore.Value;
            // Index 0 exports the track history. Any other index exports trip records, and index 1
            // is passed to getTripInfo as 0, otherwise 1.
            if (cmbSearchType.SelectedIndex == 0)//历史轨迹
            {
                string imei = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    imei = (this.cmbSearchIMEI.SelectedItem as FrmCommon.ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // A null result means the read failed and an empty list means no match. Each case
                // shows its own message.
                List<DataStructure.ClsLocationInfo> al = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefor, 1, imei, -1);
                if (al != null)
                {
                    if (al.Count > 0)
                    {
                        // The flag stays true while the save dialog is open. It is cleared once a
                        // name is chosen and again after the block, so it ends false whether the
                        // dialog was confirmed or cancelled.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog f = new SaveFileDialog();
                        f.Filter = WinFormResource.KMLFile + "|*.KML";
                        f.Title = WinFormResource.ExportToKML;
                        // The dialog's return value is not checked; the FileName test below alone
                        // decides whether anything is written.
                        f.ShowDialog();
                        // When the dialog is cancelled the FileName is empty and nothing is
                        // written.
                        if (f.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // The existing file is deleted first. If it is locked, the user is
                            // told and the export stops.
                            if (File.Exists(f.FileName))
                            {
                                try
                                {
                                    // writeKML opens the file with FileMode.Create, which would
                                    // also overwrite it. Deleting first means a file locked by
                                    // another program is reported here with a message instead of
                                    // failing inside the writer.
                                    File.Delete(f.FileName);
                                }
                                catch (Exception exp)
                                {
                                    // Debug.WriteLine output stays in all builds of this file
                                    // because DEBUG is defined at its top.
                                    Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    restartComChecks();
                                    return;
                                }

                            }
                            // The whole result list goes into one LineString, in the order the
                            // query returned it.
                            writeKML(f.FileName, al);

                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else//点火信息
            {
                string imei = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    imei = (this.cmbSearchIMEI.SelectedItem as FrmCommon.ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // Trip records need an IMEI; an empty one is rejected with a warning.
                if (imei != "")
                {
                    List<ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(dtafter, dtbefor, this.cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // No empty check here, so a range with no trips still writes a KML with no
                    // Placemarks.
                    if (tripal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog f = new SaveFileDialog();
                        f.Filter = WinFormResource.KMLFile + "|*.KML";
                        f.Title = WinFormResource.ExportToKML;
                        f.ShowDialog();
                        if (f.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(f.FileName))
                            {
                                try
                                {
                                    File.Delete(f.FileName);
                                }
                                catch (Exception exp)
                                {
                                    Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    restartComChecks();
                                    return;
                                }

                            }
                            // writeTripKML runs one extra database query per trip to fetch its
                            // points, so the export time grows with the number of trips.
                            writeTripKML(f.FileName, tripal);

                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached after every branch that does not return early, including an empty result, a
            // cancelled dialog and a missing IMEI.
            restartComChecks();
        }


        /// <summary>
        /// Writes one LineString Placemark per trip. The points of each trip are fetched again from
        /// the database over that trip's time span and IMEI.
        /// </summary>
        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            // FileMode.Create makes a new file, or truncates an existing one to zero length,
            // before writing.
            FileStream fsgpslogkmlfile = new FileStream(filename, FileMode.Create);
            // Encoding.UTF8 writes a byte-order mark at the start, and WriteStartDocument then
            // adds an XML declaration naming that encoding.
            XmlTextWriter xmlwriter = new XmlTextWriter(fsgpslogkmlfile, Encoding.UTF8);
            xmlwriter.WriteStartDocument();
            xmlwriter.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xmlwriter.WriteStartElement("Document");
            xmlwriter.WriteStartElement("name");
            xmlwriter.WriteString("History Tracking");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("open");
            xmlwriter.WriteString("1");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("Style");
            // Each Placemark points to this id through styleUrl with a leading #, so the two
            // strings must change together.
            xmlwriter.WriteAttributeString("id", "yellowLineGreenPoly");
            xmlwriter.WriteStartElement("LineStyle");
            xmlwriter.WriteStartElement("color");
            // KML colours are aabbggrr, so "7f00ffff" is half-transparent yellow.
            xmlwriter.WriteString("7f00ffff");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteStartElement("width");
            xmlwriter.WriteString("4");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();//LineStyle
            xmlwriter.WriteEndElement();//style
            //写入节点数据
            foreach (ClsTripInfo item in tripal)
            {
                xmlwriter.WriteStartElement("Placemark");
                xmlwriter.WriteStartElement("Name");
                xmlwriter.WriteString("Line");
                xmlwriter.WriteEndElement();

                xmlwriter.WriteStartElement("styleUrl");
                xmlwriter.WriteString("#yellowLineGreenPoly");
                xmlwriter.WriteEndElement();
                xmlwriter.WriteStartElement("LineString");
                // Per the KML standard, tessellate 1 lets the line follow the terrain.
                // relativeToGround makes the fixed altitude of 10 in each coordinate a height
                // above the ground.
                xmlwriter.WriteStartElement("tessellate");
                xmlwriter.WriteString("1");
                xmlwriter.WriteEndElement();
                xmlwriter.WriteStartElement("altitudeMode");
                xmlwriter.WriteString("relativeToGround");
                xmlwriter.WriteEndElement();

                xmlwriter.WriteStartElement("coordinates");
                // The points come from the trip's own BeginTime, EndTime and IMEI, not from the
                // dates on the form. A trip with no points gets an empty coordinates element.
                List<ClsLocationInfo> al = Program.g_DataBase.getLocationInfoRecord(item.BeginTime, item.EndTime, 1, item.IMEI, 3);
                // Coordinates are written as lon,lat,altitude, with a fixed altitude of 10 and one
                // point per line.
                for (int i = 0; i < al.Count; i++)
                    xmlwriter.WriteString(al[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + al[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
                // These three calls close coordinates, LineString and Placemark, in that order, so
                // each trip is a complete Placemark before the next one starts.
                xmlwriter.WriteEndElement();
                xmlwriter.WriteEndElement();
                xmlwriter.WriteEndElement();

            }
            xmlwriter.WriteEndElement();//document
            xmlwriter.WriteEndElement();//kml  

            xmlwriter.WriteEndDocument();
            // Close flushes the XML writer and closes the underlying FileStream. An exception
            // before this point leaves the file open.
            xmlwriter.Close();
        }
        /// <summary>
        /// Writes one Placemark per OBD problem record, each holding a Point built from the
        /// record's own Latitude and Longitude. The header and line style match the other KML
        /// writers, but these Placemarks carry no styleUrl.
        /// </summary>
        private void writeProblemKML(string filename, List<ClsOBDProblemInfo> proal)
        {
            FileStream fsgpslogkmlfile = new FileStream(filename, FileMode.Create);
            XmlTextWriter xmlwriter = new XmlTextWriter(fsgpslogkmlfile, Encoding.UTF8);
            xmlwriter.WriteStartDocument();
            xmlwriter.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xmlwriter.WriteStartElement("Document");
            xmlwriter.WriteStartElement("name");
            xmlwriter.WriteString("History Tracking");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("open");
            xmlwriter.WriteString("1");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("Style");
            xmlwriter.WriteAttributeString("id", "yellowLineGreenPoly");
            xmlwriter.WriteStartElement("LineStyle");
            xmlwriter.WriteStartElement("color");
            xmlwriter.WriteString("7f00ffff");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteStartElement("width");
            xmlwriter.WriteString("4");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();//LineStyle
            xmlwriter.WriteEndElement();//style
            //写入节点数据
            foreach (ClsOBDProblemInfo item in proal)
            {
                // Each problem location is written as a Placemark holding a Point.
                xmlwriter.WriteStartElement("Placemark");
                xmlwriter.WriteStartElement("Point");
                xmlwriter.WriteStartElement("coordinates");
                // A record at longitude 114.05 and latitude 22.5 is written as
                // 114.0500000000,22.5000000000,10 followed by CRLF. The format always gives ten
                // decimals.
                xmlwriter.WriteString(item.Longitude.ToString("0.0000000000") + "," + item.Latitude.ToString("0.0000000000") + ",10\r\n");
                xmlwriter.WriteEndElement();//coordinates
                xmlwriter.WriteEndElement();//Point
                xmlwriter.WriteEndElement();//Placemark

            }
            xmlwriter.WriteEndElement();//document
            xmlwriter.WriteEndElement();//kml  

            xmlwriter.WriteEndDocument();
            xmlwriter.Close();
        }
        /// <summary>
        /// Writes all track points as a single LineString using the shared yellowLineGreenPoly
        /// style.
        /// </summary>
        private void writeKML(string filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fsgpslogkmlfile = new FileStream(filename, FileMode.Create);
            XmlTextWriter xmlwriter = new XmlTextWriter(fsgpslogkmlfile, Encoding.UTF8);
            xmlwriter.WriteStartDocument();
            xmlwriter.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xmlwriter.WriteStartElement("Document");
            xmlwriter.WriteStartElement("name");
            xmlwriter.WriteString("History Tracking");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("open");
            xmlwriter.WriteString("1");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("Style");
            xmlwriter.WriteAttributeString("id", "yellowLineGreenPoly");
            xmlwriter.WriteStartElement("LineStyle");
            xmlwriter.WriteStartElement("color");
            xmlwriter.WriteString("7f00ffff");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteStartElement("width");
            xmlwriter.WriteString("4");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();//LineStyle
            xmlwriter.WriteEndElement();//style


            // Only one Placemark is written, so every point joins into a single continuous line.
            // The KML handler only calls this with at least one point.
            xmlwriter.WriteStartElement("Placemark");
            xmlwriter.WriteStartElement("Name");
            xmlwriter.WriteString("Line");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("styleUrl");
            xmlwriter.WriteString("#yellowLineGreenPoly");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteStartElement("LineString");
            xmlwriter.WriteStartElement("tessellate");
            xmlwriter.WriteString("1");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteStartElement("altitudeMode");
            xmlwriter.WriteString("relativeToGround");
            xmlwriter.WriteEndElement();

            xmlwriter.WriteStartElement("coordinates");
            // Two points at latitude/longitude (22.5, 114.05) and (22.6, 114.1) produce two lines,
            // 114.0500000000,22.5000000000,10 and 114.1000000000,22.6000000000,10. Longitude comes
            // first, as KML requires.
            for (int i = 0; i < trackinfoal.Count; i++)
                xmlwriter.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("0.0000000000") + "," + trackinfoal[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10\r\n");
            // These calls close coordinates, LineString and Placemark. The two calls after them
            // close Document and kml.
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();//document
            xmlwriter.WriteEndElement();//kml  

            xmlwriter.WriteEndDocument();
            xmlwriter.Close();
        }
        /// <summary>
        /// 导出到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            // This is the same pause of the serial polling as in the KML export. restartComChecks
            // undoes it at the end or on the locked-file return.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.StopNoCommand();
                Program.g_ClsDorriLiaCOM.stopCheck();
            }
            Program.ChangeComCheck(false);
            DateTime dtafter = this.dtpAfter.Value;
            DateTime dtbefor = this.dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)//历史轨迹
            {
                string imei = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    imei = (this.cmbSearchIMEI.SelectedItem as FrmCommon.ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                // Same query and arguments as the KML track export, so both exports see the same
                // records for the same form settings.
                List<DataStructure.ClsLocationInfo> al = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefor, 1, imei, -1);
                if (al != null)
                {
                    if (al.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog f = new SaveFileDialog();
                        f.Filter = WinFormResource.ExcelFile + "|*.xls";
                        f.Title = WinFormResource.ExportToExcel;
                        f.ShowDialog();
                        if (f.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(f.FileName))
                            {
                                try
                                {
                                    File.Delete(f.FileName);
                                }
                                catch (Exception exp)
                                {
                                    Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    restartComChecks();
                                    return;
                                }
                            }//end if (File.Exists(f.FileName))

                            // Count of 65534-row sheets needed, rounded up: 65534 rows give 1 and
                            // 65535 rows give 2. The loop below runs from 0 through this value
                            // inclusive, so the last pass always gets an empty range.
                            int number = al.Count % 65534 == 0 ? al.Count / 65534 : (al.Count / 65534 + 1);
                            for (int n = 0; n <= number; ++n)
                            {
                                DataTable dt = new DataTable("history" + n.ToString());
                                dt.Columns.Add(WinFormResource.GPSTime);
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.Latitude);
                                dt.Columns.Add(WinFormResource.Longitude);
                                dt.Columns.Add(WinFormResource.Speed);
                                dt.Columns.Add(WinFormResource.Altitude);
                                dt.Columns.Add(WinFormResource.Event);
                                dt.Columns.Add(WinFormResource.Odometers);
                                // The TC68CN/EN models add OBD columns and the TC68SCN/SEN models
                                // add an external-power column. The row layout below must follow
                                // the same branches so the column count matches.
                                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                                       Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                                {
                                    dt.Columns.Add(WinFormResource.EngineRPM);
                                    dt.Columns.Add(WinFormResource.Identifications);
                                    dt.Columns.Add(WinFormResource.Coolant_Temperature);
                                    dt.Columns.Add(WinFormResource.Fuel_Consumption);
                                    dt.Columns.Add(WinFormResource.Intake_Air_Temperature);
                                    dt.Columns.Add(WinFormResource.Fuel_Pressure);
                                    dt.Columns.Add(WinFormResource.Air_Pressure);
                                    dt.Columns.Add(WinFormResource.InAir_Pressure);
                                    dt.Columns.Add(WinFormResource.Air_Flow);
                                    dt.Columns.Add(WinFormResource.Throttle_Position);
                                    dt.Columns.Add(WinFormResource.Single_Odometers);
                                    dt.Columns.Add(WinFormResource.Fuel_Left);
                                }
                                else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                                            Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                                {
                                    dt.Columns.Add(WinFormResource.ExternalPower);
                                }

                                // Rows n*65534 up to the smaller of (n+1)*65534 and al.Count. With
                                // 70000 rows, pass 0 writes 0..65533 and pass 1 writes
                                // 65534..69999.
                                for (int i = n * 65534; i < ((n + 1) * 65534 > al.Count ? al.Count : (n + 1) * 65534); ++i)
                                {
                                    // In all three layouts the first eight columns are the same:
                                    // time as yyyy-MM-dd HH:mm:ss, six-decimal coordinates,
                                    // two-decimal speed, the alarm text, and Odometers divided by
                                    // 1000 with three decimals, so 12345 becomes 12.345.
                                    ClsLocationInfo li = al[i];
                                    if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                                        Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                                    {

                                        // Twenty values for the eight base columns plus twelve OBD
                                        // columns. OBD fields equal to 65535 or 255 are written as
                                        // -, otherwise as their value. Fuel consumption and fuel
                                        // pressure are divided by 10, so 123 becomes 12.3. Fuel
                                        // left gets a % sign, so 40 becomes 40%.
                                        dt.Rows.Add(
                                    li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                     li.IMEIID,
                                     li.GpsInfo.Latitude.ToString("0.000000"),
                                     li.GpsInfo.Longitude.ToString("0.000000"),
                                     li.GpsInfo.Speed.ToString("0.00"),
                                     li.GpsInfo.Alititude.ToString(),
                                     Program.getAlarmStringFromAlarmType(li.DeviceState.Alarm),
                                     ((float)li.Odometers / 1000.0f).ToString("0.000"),
                                     li.OBDInfo.Engine_RPM == 65535 ? "-" : li.OBDInfo.Engine_RPM.ToString(),
                                     li.OBDInfo.Identifications == 255 ? "-" : li.OBDInfo.Identifications.ToString(),
                                     li.OBDInfo.Coolant_Temperature == 255 ? "-" : li.OBDInfo.Coolant_Temperature.ToString(),
                                     li.OBDInfo.Fuel_Consumption == 65535 ? "-" : (Convert.ToSingle(li.OBDInfo.Fuel_Consumption) / 10.0f).ToString("0.0"),
                                     li.OBDInfo.Intake_Air_Temperature == 255 ? "-" : li.OBDInfo.Intake_Air_Temperature.ToString(),
                                     li.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(li.OBDInfo.Fuel_Pressure) / 10.0f).ToString("0.0"),
                                     li.OBDInfo.Air_Pressure == 255 ? "-" : li.OBDInfo.Air_Pressure.ToString(),
                                     li.OBDInfo.InAir_Pressure == 255 ? "-" : li.OBDInfo.InAir_Pressure.ToString(),
                                     li.OBDInfo.Air_Flow == 255 ? "-" : li.OBDInfo.Air_Flow.ToString(),
                                     li.OBDInfo.Throttle_Position == 255 ? "-" : li.OBDInfo.Throttle_Position.ToString(),
                                     li.OBDInfo.Single_Odometers >= 2147483647 ? "-" : li.OBDInfo.Single_Odometers.ToString(),
                                     li.OBDInfo.Fuel_Left == 255 ? "-" : li.OBDInfo.Fuel_Left.ToString() + "%"
                                         );

                                    }
                                    else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                                            Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                                    {
                                        // Nine values for the eight base columns plus
                                        // ExternalPower, which shows Voltage1 with one decimal;
                                        // 12.46 becomes 12.5.
                                        dt.Rows.Add(
                                    li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                     li.IMEIID,
                                     li.GpsInfo.Latitude.ToString("0.000000"),
                                     li.GpsInfo.Longitude.ToString("0.000000"),
                                     li.GpsInfo.Speed.ToString("0.00"),
                                     li.GpsInfo.Alititude.ToString(),
                                     Program.getAlarmStringFromAlarmType(li.DeviceState.Alarm),
                                     ((float)li.Odometers / 1000.0f).ToString("0.000"),
                                     li.DeviceState.Voltage1.ToString("0.0")
                                         );
                                    }
                                    else
                                        dt.Rows.Add(
                                    li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                     li.IMEIID,
                                     li.GpsInfo.Latitude.ToString("0.000000"),
                                     li.GpsInfo.Longitude.ToString("0.000000"),
                                     li.GpsInfo.Speed.ToString("0.00"),
                                     li.GpsInfo.Alititude.ToString(),
                                     Program.getAlarmStringFromAlarmType(li.DeviceState.Alarm),
                                      ((float)li.Odometers / 1000.0f).ToString("0.000"));
                                }

                                // Each pass builds a DataTable named "history"+n and passes it to
                                // DataTableToExcel with the same file path, so every chunk goes to
                                // the one chosen file.
                                JExcel.DataTableToExcel(dt, f.FileName);
                            }//end for (int n = 0; n <= number; ++n)
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else//点火信息
            {
                string imei = "";
                if (this.cmbSearchIMEI.SelectedItem != null)
                    imei = (this.cmbSearchIMEI.SelectedItem as FrmCommon.ComboBoxItem).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;
                if (imei != "")
                {
                    // Same index-to-type mapping as the KML trip export.
                    List<ClsTripInfo> tripal = Program.g_DataBase.getTripInfo(dtafter, dtbefor, this.cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // A null list is skipped without any message here. An empty list still goes on
                    // to the dialog and the writing loop, which then adds no rows.
                    if (tripal != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog f = new SaveFileDialog();
                        f.Filter = WinFormResource.ExcelFile + "|*.xls";
                        f.Title = WinFormResource.ExportToExcel;
                        f.ShowDialog();
                        if (f.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(f.FileName))
                            {
                                try
                                {
                                    File.Delete(f.FileName);
                                }
                                catch (Exception exp)
                                {
                                    Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    restartComChecks();
                                    return;
                                }
                            }//end if (File.Exists(f.FileName))
                            // Plain integer division here: 65534 trips give 1, so the loop runs
                            // twice, and fewer than 65534 trips give 0, so it runs once.
                            int number = tripal.Count / 65534;
                            for (int n = 0; n <= number; ++n)
                            {
                                DataTable dt = new DataTable("history" + n.ToString());
                                dt.Columns.Add("IMEI");
                                dt.Columns.Add(WinFormResource.BeginTime);
                                dt.Columns.Add(WinFormResource.EndTime);
                                dt.Columns.Add(WinFormResource.TimeSpan);
                                dt.Columns.Add(WinFormResource.Odometers);
                                dt.Columns.Add(WinFormResource.AverageSpeed);
                                // Trips n*65534 up to the smaller of (n+1)*65534 and the list
                                // end, as for the positions.
                                for (int i = n * 65534; i < ((n + 1) * 65534 > tripal.Count ? tripal.Count : (n + 1) * 65534); ++i)
                                {
                                    ClsTripInfo ti = tripal[i];
                                    // The duration uses TimeSpan's default text, so 1 h 30 min
                                    // gives 01:30:00 and a span over a day gets a day prefix, such
                                    // as 1.02:00:00. The distance is the odometer difference over
                                    // 1000 with default float formatting, so 15250 gives 15.25.
                                    dt.Rows.Add(
                                 ti.IMEI,
                                 ti.BeginTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                 ti.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                 (ti.EndTime - ti.BeginTime).ToString(),
                                  ((float)(ti.EndOdometers - ti.BeginOdometers) / 1000.0f).ToString(),
                                  ti.AverageSpeed.ToString("0.0"));
                                }
                                JExcel.DataTableToExcel(dt, f.FileName);
                            }

                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            // Runs after both branches unless a locked file forced the earlier return, which calls
            // restartComChecks itself.
            restartComChecks();
        }
        #endregion
    }
}
