/*
 * Drives a device form's log-read toggle, searches stored position and trip records into grids
 * with summary figures, opens selected rows or trips on a history map, builds geofence editor rows
 * in two table panels, and exports search results to KML. A read starts by queueing a command and
 * sending the buffer. The completion and pause callbacks come back through readCompleted and
 * dataPaused, which move themselves onto the UI thread. The geofence rows share the
 * Program.g_GeoFence slots: findFirstNoSetGeoFenceIndex picks a slot, autoAddGeoFence builds its
 * panel, and the map window returns a chosen point through setGeoFenceCallbackValue, matched by
 * the one-based _settingGeoFenceIndex. Search and export read the same date pickers, search type
 * and IMEI box, so the grid and the exported file come from the same query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using DorriLia.SerialPort;
using DorriLia.Resources;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        /// <summary>
        /// Both branches need a non-null, open port. In the stop branch a missing or closed port
        /// leaves the button unchanged and shows no message, while the start branch warns in either
        /// case.
        /// </summary>
        private void butReadData_Click(object sender, EventArgs e)
        {
            // The tooltip text is the toggle state. It reads Begin while idle and Stop while a
            // read runs.
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                // A missing port object and a closed port both lead to the same PortNotOpen
                // warning.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The first request starts from _uintReadedDorriLiaIndex, so a later start
                        // continues from the stored read position instead of from zero.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[] { }, 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                        // Sends the buffer that checkAndSendCommand filled just above.
                        // sendWriteName makes this same call only when sendnow is true.
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

                        // ToolTipText is set along with the caption because the next click tests
                        // it to choose the branch. Text and Image only change the display.
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                    }
                    else
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // This only asks the device to pause. The button goes back to "begin"
                        // here, and dataPaused runs when the pause is reported.
                        Program.g_ClsDorriLiaCOM.sendPause();

                        // The toggle goes back to the begin state at once, without waiting for
                        // dataPaused to confirm the pause.
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// This may be called from the serial-port thread. If so, it re-invokes itself on the UI
        /// thread before touching controls.
        /// </summary>
        public void readCompleted()
        {
            // Controls are touched only on the UI thread. Invoke is synchronous, so a port thread
            // that calls this waits until the UI thread has run the body, including until the user
            // closes the message box.
            if (!InvokeRequired)
            {
                butReadData.ToolTipText = Common.BeginReadData;
                butReadData.Text = Common.BeginReadData;
                butReadData.Image = Properties.Resources.start;
                // The progress bar is reset so the next read starts from an empty bar.
                proReadingData.Value = 0;
                showInfoInStatus(Message.ReadingDataComplete);
                Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The delegate wraps this same method, so the second pass takes the InvokeRequired
                // false branch. DeleReadDataCompleted must take no arguments.
                DeleReadDataCompleted d = new DeleReadDataCompleted(readCompleted);
                Invoke(d);
            }
        }

        /// <summary>
        /// This is marshalled to the UI thread like readCompleted. It sets ReadingPlused so the
        /// port layer knows the read was halted by the user.
        /// </summary>
        public void dataPaused()
        {
            // Follows the same marshalling pattern as readCompleted, and the calling thread blocks
            // until the message box is closed.
            if (!this.InvokeRequired)
            {
                proReadingData.Value = 0;
                // The flag is set before the message box opens, so it is already true while the
                // box waits for the user.
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DeleReadPaused d = new DeleReadPaused(dataPaused);
                Invoke(d);
            }
        }

        /// <summary>
        /// The cell order here (time, IMEI, latitude, longitude, speed, altitude, direction, alarm,
        /// km) is the order that getTrackerInfoFromDataGridView parses back by index.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, DataStructure.ClsLocationInfo linfo)
        {
            DataGridViewRow drow = new DataGridViewRow();
            // CreateCells sizes the row from the grid's columns. The grid therefore needs at least
            // nine columns for indexes 0 to 8.
            drow.CreateCells(grv);
            drow.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            drow.Cells[1].Value = linfo.IMEIID;
            drow.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            drow.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            drow.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            drow.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            drow.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            // The raw alarm value is replaced by display text here, and that text is never parsed
            // back.
            drow.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // Odometers is stored in metres and shown in km with three decimals. Example: 12345
            // becomes "12.345".
            drow.Cells[8].Value = ((float)linfo.Odometers / 1000.0f).ToString("0.000");
            grv.Rows.Add(drow);
        }

        /// <summary>
        /// The first three cells (IMEI, begin, end) are the ones showTripOnMap reads back to query
        /// the trip's points.
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, DataStructure.ClsTripInfo tripinfo)
        {
            DataGridViewRow drow = new DataGridViewRow();
            drow.CreateCells(grv);
            drow.Cells[0].Value = tripinfo.IMEI;
            drow.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            drow.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // The duration uses TimeSpan's default format. Example: 90 minutes shows "01:30:00",
            // and an end earlier than the begin gives a leading minus sign.
            drow.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // The trip distance is the odometer difference in metres, shown as km. Example: 8000 →
            // 20500 shows "12.500".
            drow.Cells[4].Value = (((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers)) / 1000.0f).ToString("0.000");
            // The average speed is shown as stored, with four decimals, and is not recomputed from
            // distance and time.
            drow.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(drow);
        }

        /// <summary>
        /// All four grids are cleared first, so rows from the other search type never stay on
        /// screen.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();

            // Both picker values are passed whole, time of day included.
            DateTime afterdate = dtpAfter.Value;
            DateTime beforedate = dtpBefore.Value;

            // Index 0 is the position search. Every other index is a trip search, told apart by
            // the flag passed to getTripInfo.
            if (cmbSearchType.SelectedIndex == 0)
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;
                // The selected item's Value is used when there is one, and the typed text
                // otherwise. The cast expects every item to be a ComboBoxItem.
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)(cmbSearchIMEI.SelectedItem)).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                // -1 and 3 are passed as given. The map-trip query uses 3 where this one uses -1.
                List<DataStructure.ClsLocationInfo> linfoAL = Program.g_DataBase.getLocationInfoRecord(afterdate, beforedate, 1, imei, -1);
                if (linfoAL.Count > 0)
                {
                    double maxspeed = 0;
                    int maxspeedindex = 0;
                    int maxAlitititudeIndex = 0;
                    int maxAliltitude = 0;
                    double totalspeed = 0;
                    // A single pass fills the grid, tracks the maximum speed and altitude with
                    // their indexes, and sums the speeds for the average.
                    for (int i = 0; i < linfoAL.Count; i++)
                    {
                        DataStructure.ClsLocationInfo linfo = linfoAL[i];
                        grvAddLocationInfo(grvDataInfo, linfo);
                        // The strict comparison keeps the first of equal maxima. Example: speeds
                        // 40, 55, 55 leave maxspeedindex at 1.
                        if (linfo.GpsInfo.Speed > maxspeed)
                        {
                            maxspeed = linfo.GpsInfo.Speed;
                            maxspeedindex = i;
                        }
                        // Altitude is compared as an int, starting from 0, so negative altitudes
                        // never replace the first record.
                        if (linfo.GpsInfo.Alititude > maxAliltitude)
                        {
                            maxAliltitude = linfo.GpsInfo.Alititude;
                            maxAlitititudeIndex = i;
                        }
                        totalspeed += linfo.GpsInfo.Speed;
                    }

                    // The max indexes start at 0, so when every speed or altitude is zero or
                    // below, the first record fills these rows.
                    grvAddLocationInfo(grvMaxSpeed, linfoAL[maxspeedindex]);
                    grvAddLocationInfo(grvMaxHigh, linfoAL[maxAlitititudeIndex]);
                    // The total is the record count, not a distance.
                    txtTotal.Text = linfoAL.Count.ToString();

                    // The list is taken as newest first, so distance and time are first minus
                    // last. Example: Odometers 15500 at [0] and 3000 at the end show "12.500" km.
                    txtOdometers.Text = (((float)(linfoAL[0].Odometers - linfoAL[linfoAL.Count - 1].Odometers) / 1000.0f)).ToString("0.000");
                    // The duration is the first GPSTime minus the last, shown in TimeSpan's
                    // default format.
                    txtTotalTime.Text = (linfoAL[0].GpsInfo.GPSTime - (linfoAL[linfoAL.Count - 1].GpsInfo.GPSTime)).ToString();
                    // This is the mean of the per-record speeds, not distance over time. Example:
                    // speeds 10, 20 and 30 give "20.0".
                    txtAverageSpeed.Text = (totalspeed / (double)(linfoAL.Count)).ToString("0.0");
                }
                else
                    Program.MessageBoxShow(Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                // The trip view hides the position grid and the max speed and altitude panel.
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)(cmbSearchIMEI.SelectedItem)).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                // A trip search needs a device. Position search runs even with an empty IMEI.
                if (imei != "")
                {
                    // Search type index 1 maps to 0, and any other non-zero index maps to 1.
                    List<DataStructure.ClsTripInfo> tripAL = Program.g_DataBase.getTripInfo(afterdate, beforedate, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // A null result leaves the trip grid empty, and an empty list does too.
                    // Neither case shows the NoData message that the position search shows.
                    if (tripAL != null)
                    {
                        foreach (DataStructure.ClsTripInfo tripinfo in tripAL)
                        {
                            grvAddTripInfo(grvTrip, tripinfo);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The stored name goes through checkAndSendCommand with 2825 and 32 passed as given. With
        /// sendnow false the buffer is not sent here.
        /// </summary>
        private void sendWriteName(Boolean sendnow)
        {
            // Encoding.Unicode is little-endian UTF-16, at two bytes per character in the basic
            // plane. Example: "ABC" gives 6 bytes.
            byte[] bytes = Encoding.Unicode.GetBytes(txtTrackerName.Text);
            // The name is UTF-16 encoded. 32 is passed as the field length, so a name longer than
            // 16 characters yields more bytes than that.
            checkAndSendCommand(2825, bytes, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // The send is skipped without a message when no port object exists.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteName_Click(object sender, EventArgs e)
        {
            // Writes are blocked while a log read is running, so the two commands do not mix in
            // the send buffer.
            if (!_readingdata)
            {
                sendWriteName(true);
            }
        }

        /// <summary>
        /// Only selected rows are rebuilt, parsed back from the displayed cell text. Columns must
        /// keep the order set in grvAddLocationInfo, and every row is marked GPS-valid.
        /// </summary>
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            // An empty selection returns an empty list, which showHistoryOnMap then ignores.
            List<DataStructure.ClsLocationInfo> locationAL = new List<DataStructure.ClsLocationInfo>();
            // Only selected rows are used, so a double-click opens just the rows highlighted at
            // that moment.
            foreach (DataGridViewRow drow in drv.SelectedRows)
            {
                if (drow.IsNewRow == false)
                {
                    DataStructure.ClsLocationInfo linfo = new DataStructure.ClsLocationInfo()
                    {
                        GpsInfo = new DataStructure.ClsGPSInfo()
                    };
                    // The text goes back through Convert in the current culture, matching how
                    // grvAddLocationInfo formatted it. The alarm and km cells are not read, so
                    // Odometers keeps its default.
                    linfo.GpsInfo.GPSTime = Convert.ToDateTime(drow.Cells[0].Value);
                    // This calls ToString on the cell value directly, so the IMEI cell must hold a
                    // value.
                    linfo.IMEIID = drow.Cells[1].Value.ToString();
                    linfo.GpsInfo.GPSValid = true;
                    linfo.GpsInfo.Latitude = Convert.ToDouble(drow.Cells[2].Value);
                    linfo.GpsInfo.Longitude = Convert.ToDouble(drow.Cells[3].Value);
                    linfo.GpsInfo.Speed = Convert.ToDouble(drow.Cells[4].Value);
                    linfo.GpsInfo.Alititude = Convert.ToInt32(drow.Cells[5].Value);
                    // Direction is parsed as Int16, so its cell must hold a whole number within
                    // the short range.
                    linfo.GpsInfo.Direction = Convert.ToInt16(drow.Cells[6].Value);
                    locationAL.Add(linfo);
                }
            }
            return locationAL;
        }

        /// <summary>
        /// The double-click handler calls this for whichever grid was clicked.
        /// </summary>
        private void showHistoryOnMap(DataGridView drv)
        {
            List<DataStructure.ClsLocationInfo> locationAL = getTrackerInfoFromDataGridView(drv);
            if (locationAL.Count > 0)
            {
                // Selections of 500 rows or more are silently not shown.
                if (locationAL.Count < 500)
                {
                    FrmHistoryMap frmMap = new FrmHistoryMap();
                    // Selected points go in through TrackerInfoAL, whereas showTripOnMap fills
                    // LineAL instead.
                    frmMap.TrackerInfoAL = locationAL;
                    // The map is shown once, owned by this main form variant.
                    frmMap.Show(this);
                }
            }
        }



        /// <summary>
        /// Only the first selected trip row is used, and its points are fetched again from the
        /// database rather than taken from the grid.
        /// </summary>
        private void showTripOnMap()
        {
            if (grvTrip.SelectedRows.Count > 0)
            {
                string IMEI = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                // The times are parsed from the "yyyy-MM-dd HH:mm:ss" text, so the query bounds
                // are whole seconds. Example: a begin of 10:00:00.7 is queried from 10:00:00.
                DateTime beginTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime endTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                // This uses the same arguments as writeTripKML for each trip, so the map and the
                // exported line cover the same points.
                List<DataStructure.ClsLocationInfo> locationAL = Program.g_DataBase.getLocationInfoRecord(beginTime, endTime, 1, IMEI, 3);
                if (locationAL != null)
                {
                    if (locationAL.Count > 0)
                    {
                        FrmHistoryMap frmHistoryMap = new FrmHistoryMap();
                        frmHistoryMap.LineAL = locationAL;
                        frmHistoryMap.Show(this);
                    }
                }
            }
        }

        /// <summary>
        /// A single handler serves the grids. The double-clicked grid arrives as sender and
        /// supplies its own selection.
        /// </summary>
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            showHistoryOnMap(sender as DataGridView);
        }

        /// <summary>
        /// Slots are scanned from index 0 and the first free one wins. Each table has its own
        /// in-use flag, so a slot already shown in the SMS table can still be returned for the GPRS
        /// table. Example: slots 0 and 1 hold valid points and slot 2 has radius 0, so 2 is
        /// returned.
        /// </summary>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool bValue = false;
                if (isSMS)
                    bValue = Program.g_GeoFence[i].inSetSMS;
                else
                    bValue = Program.g_GeoFence[i].inSetGPRS;
                // A slot already flagged for this table is skipped, whatever its contents.
                if (bValue == false)
                {
                    // A slot counts as free when its point is 0,0, its latitude or longitude lies
                    // outside ±90/±180, or its radius is 0.
                    if (Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0 ||
                            (Math.Abs(Program.g_GeoFence[i].Latitude) > 90 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180) ||
                             Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Tag 0 means the SMS table. Any other value selects the GPRS table together with its own
        /// fixed row count.
        /// </summary>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            int tag = Convert.ToInt32(btn.Tag);
            TableLayoutPanel tpanel = tag == 0 ? tabpanelSMSMain : tabpanGPRSAuth;
            int fixedRowCount = tag == 0 ? _fixSMSTableRowCount : _fixGPRSTableRowCount;
            // RowCount includes the fixed rows and the trailing "add new" row, so at most 8 fence
            // rows fit. Example: with 3 fixed rows, a RowCount of 12 (3 + 8 + 1) gives 8 and
            // refuses another.
            if (tpanel.RowCount - 1 - fixedRowCount < 8)
            {
                // This returns -1 when no slot is both unused in this table and empty or out of
                // range. No fence is added then.
                int index = findFirstNoSetGeoFenceIndex(tag == 0 ? true : false);
                if (index < 0)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only this table's flag is set, so the next search for this table skips the slot
                // while the other table may still claim it.
                if (tag == 0)
                    Program.g_GeoFence[index].inSetSMS = true;
                else
                    Program.g_GeoFence[index].inSetGPRS = true;
                // Dropping a row here lets the new fence panel reuse the row that held the old
                // "add new" button. addAddNewButtonToSMSTable then appends a fresh one below it.
                tpanel.RowCount--;
                // The zero-based slot index goes in, and the panel shows it plus one.
                autoAddGeoFence(tpanel, Program.g_GeoFence[index], index);
                addAddNewButtonToSMSTable(tpanel);
                // This is set twice on purpose. The first set can change layout and Maximum, so
                // the second reaches the true bottom.
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;

            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Despite its name, this serves both tables. The Tag follows the table passed in, so
        /// butAddNewGeoFence_click later picks the matching table and row count.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button btn = new Button();
            btn.Anchor = AnchorStyles.Left;
            btn.Margin = new Padding(200, 0, 0, 0);
            btn.Location = new Point(150, 63);
            btn.Size = new Size(100, 23);
            btn.Name = "btnAddNew";
            btn.Text = DorriLia.Resources.WinFormResource.AddNew;
            if (tpanel == tabpanelSMSMain)
                btn.Tag = 0;
            else
                btn.Tag = 1;
            // Every new button is wired to the same handler, which tells the tables apart by Tag
            // alone.
            btn.Click += butAddNewGeoFence_click;
            btn.UseVisualStyleBackColor = true;
            // The button always goes into a new last row, which the next add removes by
            // decrementing RowCount.
            tpanel.RowCount += 1;
            tpanel.Controls.Add(btn, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Adds one 80-pixel row holding a panel for the fence. The control names set here are what
        /// setGeoFenceCallbackValue searches for, so they must stay unchanged.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, DataStructure.ClsGeoFence gfence, int index)
        {
            tpanel.RowCount += 1;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 80));
            Label lblIndex = new Label();
            lblIndex.Left = 20;
            lblIndex.Top = 5;
            // The label shows the one-based fence number, and setGeoFenceCallbackValue parses this
            // text back to an int.
            lblIndex.Text = (index + 1).ToString();
            lblIndex.AutoSize = true;
            lblIndex.Name = "lblIndex";

            CheckBox chkEnter = new CheckBox();
            // The two check boxes start from the fence's InAlarm and OutAlarm flags.
            chkEnter.Checked = gfence.InAlarm;
            chkEnter.AutoSize = false;
            chkEnter.Left = 55;
            chkEnter.Top = 5;
            chkEnter.Width = 80;
            chkEnter.Text = DorriLia.Resources.WinFormResource.EnterAlarm;
            chkEnter.Name = "chkEnter";
            CheckBox chkExit = new CheckBox();
            chkExit.Checked = gfence.OutAlarm;
            chkExit.AutoSize = false;
            chkExit.Left = 55;
            chkExit.Top = 25;
            chkExit.Width = 80;
            chkExit.Text = DorriLia.Resources.WinFormResource.ExitAlarm;
            chkExit.Name = "chkExit";
            Label lblLat = new Label();
            lblLat.Left = 135;
            lblLat.Top = 8;
            lblLat.Text = DorriLia.Resources.WinFormResource.Latitude;
            lblLat.AutoSize = true;
            // The boxes are LatLongTextBox instances held as TextBox. setGeoFenceCallbackValue
            // casts them back to TextBox.
            TextBox txtLat = new LatLongTextBox();
            txtLat.Left = 200;
            txtLat.Top = 5;
            txtLat.Width = 80;
            // The stored latitude is shown with six decimals. Example: 31.5 becomes "31.500000".
            txtLat.Text = gfence.Latitude.ToString("#0.000000");
            txtLat.Name = "txtLatitude";
            Label lblLong = new Label();
            lblLong.Left = 135;
            lblLong.Top = 28;
            lblLong.AutoSize = true;
            lblLong.Text = DorriLia.Resources.WinFormResource.Longitude;
            TextBox txtLong = new LatLongTextBox();
            txtLong.Left = 200;
            txtLong.Top = 25;
            txtLong.Width = 80;
            txtLong.Text = gfence.Longitude.ToString("##0.000000");
            txtLong.Name = "txtLongitude";
            Label lblRadius = new Label();
            lblRadius.Left = 135;
            lblRadius.Top = 50;
            lblRadius.AutoSize = true;
            lblRadius.Text = DorriLia.Resources.WinFormResource.Radius;
            NumericUpDown numRadius = new NumericUpDown();
            numRadius.Left = 200;
            numRadius.Top = 50;
            numRadius.Width = 70;
            // This is the uint maximum, so any stored radius fits the control.
            numRadius.Maximum = 4294967295;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum,
            // so the stored radius must lie between 0 and the uint maximum.
            numRadius.Minimum = 0;
            numRadius.Value = gfence.Radius;
            numRadius.Name = "numRadius";
            Button btnShowMap = new Button();
            btnShowMap.Location = new Point(50, 50);
            btnShowMap.AutoSize = true;
            btnShowMap.Text = DorriLia.Resources.WinFormResource.MapShowSelect;
            // The Tag holds the zero-based slot index, and ButtonGeoMap_click adds one to it.
            btnShowMap.Tag = index;
            btnShowMap.Click += ButtonGeoMap_click;
            Panel panContainer = new Panel();
            panContainer.Dock = DockStyle.Fill;
            panContainer.Controls.Add(lblIndex);
            panContainer.Controls.Add(chkEnter);
            panContainer.Controls.Add(chkExit);
            panContainer.Controls.Add(lblLat);
            panContainer.Controls.Add(txtLat);
            panContainer.Controls.Add(lblLong);
            panContainer.Controls.Add(txtLong);
            panContainer.Controls.Add(lblRadius);
            panContainer.Controls.Add(numRadius);
            panContainer.Controls.Add(btnShowMap);
            // Every fence panel in both tables has this name, and setGeoFenceCallbackValue finds
            // them all with it.
            panContainer.Name = "panGeoContainer";
            // The panel goes into the row just added, which is the last one.
            tpanel.Controls.Add(panContainer, 0, tpanel.RowCount - 1);
        }


        /// <summary>
        /// A single map window in Program.g_frmGeoFence is shared across clicks. It is created on
        /// first use, and later clicks only switch its tool and caption.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // The stored index is one-based to match lblIndex text (index + 1).
            // setGeoFenceCallbackValue compares against that label.
            _settingGeoFenceIndex = Convert.ToInt32(btn.Tag) + 1;
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(DorriLia.Map.EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = DorriLia.Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            }
            // The tool and caption fields are set on every click, including on a window created
            // just above.
            Program.g_frmGeoFence._tooltype = Map.EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = DorriLia.Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            // The three owner forms are tried in turn, and each later Show runs only while the
            // window is still hidden after the one before.
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainMT90);
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainMT90A);
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainMT90S);
        }
        /// <summary>
        /// Receives the circle picked on the map. A negative radius is below the control's Minimum
        /// of 0, and NumericUpDown.Value throws for it.
        /// </summary>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            if (!InvokeRequired)
            {
                // The SMS and GPRS tables can both show the same fence number, so the value picked
                // on the map goes into both.
                Control[] allpansms = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] allpangprs = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                // Find searches recursively, so this loop covers every fence panel in the SMS
                // table whatever its row.
                foreach (Control cont in allpansms)
                {
                    Panel pan = cont as Panel;
                    Control[] lblIndex = pan.Controls.Find("lblIndex", true);
                    Control[] txtLat = pan.Controls.Find("txtLatitude", true);
                    Control[] txtLong = pan.Controls.Find("txtLongitude", true);
                    Control[] numRadius = pan.Controls.Find("numRadius", true);
                    // Every fence panel must keep a numeric lblIndex. Each panel is matched to the
                    // fence being set by that label's text.
                    int index = Convert.ToInt32((lblIndex[0] as Label).Text);
                    // Only the panel whose label equals the one-based _settingGeoFenceIndex is
                    // updated. Example: the button with Tag 2 sets 3, which matches the panel
                    // labelled "3".
                    if (index == _settingGeoFenceIndex)
                    {
                        (txtLat[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (txtLong[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (numRadius[0] as NumericUpDown).Value = radius;
                    }
                }
                // Repeats the same match for the GPRS table. When both tables show fence 3, both
                // receive the point.
                foreach (Control cont in allpangprs)
                {
                    Panel pan = cont as Panel;
                    Control[] lblIndex = pan.Controls.Find("lblIndex", true);
                    Control[] txtLat = pan.Controls.Find("txtLatitude", true);
                    Control[] txtLong = pan.Controls.Find("txtLongitude", true);
                    Control[] numRadius = pan.Controls.Find("numRadius", true);
                    int index = Convert.ToInt32((lblIndex[0] as Label).Text);
                    if (index == _settingGeoFenceIndex)
                    {
                        (txtLat[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (txtLong[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (numRadius[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
            {
                // This marshals to the UI thread with the same arguments. The delegate's signature
                // must match (double, double, int).
                Invoke(new Galvovo.WebServer.DeleCirclGeoFence(setGeoFenceCallbackValue), new object[] { latitude, longitude, radius });
            }
        }



        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The export runs the same query as butSearch_Click for the current inputs and writes that
        /// result instead of what the grid shows.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            DateTime afterdate = dtpAfter.Value;
            DateTime beforedate = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)(cmbSearchIMEI.SelectedItem)).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                // The arguments match the position search exactly, so the file holds the same
                // records the grid would show.
                List<DataStructure.ClsLocationInfo> linfoAL = Program.g_DataBase.getLocationInfoRecord(afterdate, beforedate, 1, imei, -1);
                if (linfoAL != null)
                {
                    if (linfoAL.Count > 0)
                    {
                        // The flag marks a modal dialog as open while the save dialog is up. Both
                        // paths clear it once the dialog has closed.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlgSave = new SaveFileDialog();
                        dlgSave.Filter = DorriLia.Resources.WinFormResource.KMLFile + "|*.KML";
                        dlgSave.Title = DorriLia.Resources.WinFormResource.ExportToKML;
                        dlgSave.ShowDialog();
                        // An empty FileName means the dialog was cancelled. The modal flag is
                        // still cleared below.
                        if (dlgSave.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing file is deleted first. If it is locked, the user is told
                            // and the export stops without writing.
                            if (File.Exists(dlgSave.FileName))
                            {
                                try
                                {
                                    File.Delete(dlgSave.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow,
                                                        Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    // The modal flag was already cleared before this early return.
                                    return;
                                }
                            }
                            writeKML(dlgSave.FileName, linfoAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection,
                                            DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError,
                                            DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string imei = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    imei = ((ComboBoxItem)(cmbSearchIMEI.SelectedItem)).Value.ToString();
                else
                    imei = cmbSearchIMEI.Text;

                // As in the search, a trip export needs an IMEI.
                if (imei != "")
                {
                    List<DataStructure.ClsTripInfo> tripAL = Program.g_DataBase.getTripInfo(afterdate, beforedate, cmbSearchType.SelectedIndex == 1 ? 0 : 1, imei);
                    // An empty trip list still opens the dialog and writes a file with no
                    // Placemark elements.
                    if (tripAL != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlgSave = new SaveFileDialog();
                        dlgSave.Filter = DorriLia.Resources.WinFormResource.KMLFile + "|*.KML";
                        dlgSave.Title = DorriLia.Resources.WinFormResource.ExportToKML;
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(dlgSave.FileName))
                            {
                                try
                                {
                                    File.Delete(dlgSave.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow,
                                                        Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                            }
                            writeTripKML(dlgSave.FileName, tripAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Writes one shared line style and then one Placemark per trip. Each Placemark's points
        /// are queried again by the trip's time range and IMEI.
        /// </summary>
        private void writeTripKML(string filename, List<DataStructure.ClsTripInfo> tripal)
        {
            // FileMode.Create truncates any existing file as well.
            FileStream fs = new FileStream(filename, FileMode.Create);
            // The writer wraps fs, so closing the writer at the end also closes the file.
            System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(fs, Encoding.UTF8);
            xw.WriteStartDocument();
            // The root carries the KML namespace. The elements below are written without a
            // namespace argument and sit inside it.
            xw.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            xw.WriteStartElement("Document");
            xw.WriteStartElement("name");
            xw.WriteString("History Tracking");
            xw.WriteEndElement();
            xw.WriteStartElement("open");
            xw.WriteString("1");
            xw.WriteEndElement();
            xw.WriteStartElement("Style");
            xw.WriteAttributeString("id", "yellowLineGreenPoly");
            xw.WriteStartElement("LineStyle");
            xw.WriteStartElement("color");
            // KML colour is aabbggrr, so this is half-transparent with red and green full.
            xw.WriteString("7f00ffff");
            xw.WriteEndElement();
            xw.WriteStartElement("width");
            xw.WriteString("4");
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.WriteEndElement();
            // The trips are written in list order, and all of them share the style defined above
            // through styleUrl.
            foreach (DataStructure.ClsTripInfo tripinfo in tripal)
            {
                List<DataStructure.ClsLocationInfo> locationAL;
                xw.WriteStartElement("Placemark");
                xw.WriteStartElement("Name");
                xw.WriteString("Line");
                xw.WriteEndElement();
                xw.WriteStartElement("styleUrl");
                xw.WriteString("#yellowLineGreenPoly");
                xw.WriteEndElement();

                xw.WriteStartElement("LineString");
                xw.WriteStartElement("tessellate");
                xw.WriteString("1");
                xw.WriteEndElement();
                xw.WriteStartElement("altitudeMode");
                xw.WriteString("relativeToGround");
                xw.WriteEndElement();

                xw.WriteStartElement("coordinates");
                // Each trip's points are fetched again by its time range and IMEI, with one
                // LineString per trip.
                locationAL = Program.g_DataBase.getLocationInfoRecord(tripinfo.BeginTime, tripinfo.EndTime, 1, tripinfo.IMEI, 3);
                for (int i = 0; i < locationAL.Count; i++)
                    xw.WriteString(locationAL[i].GpsInfo.Longitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + "," + locationAL[i].GpsInfo.Latitude.ToString("0.0000000000", System.Globalization.CultureInfo.InvariantCulture) + ",10\r\n");
                // Closes coordinates, LineString and Placemark, in that order.
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
            }
            // Closes Document and then the kml root.
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.WriteEndDocument();
            // Close flushes the buffered XML and closes the underlying FileStream with it.
            xw.Close();
        }

    }

}
