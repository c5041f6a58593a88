/*
 * Ties the main form's history, log-download and geofence pages to the serial device, the database
 * and the map window. Button handlers confirm with the user and then send device commands through
 * checkAndSendCommand. The serial side calls back into readCompleted, dataPaused and their
 * speed-log twins, which move onto the UI thread before they reset buttons and progress bars.
 * Search and KML export run the same database queries and fill the grids; the map helpers then
 * rebuild records from the grid cell text. Geofence rows are built at run time in two table
 * panels, and the map window writes its chosen circle back through setGeoFenceCallbackValue.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Galvovo.WebServer;
using DataStructure;
using DorriLia.Map;
namespace DorriLia
{
    public partial class FrmMainT1TalriVio : System.Windows.Forms.Form
    {
        /// <summary>
        /// 清除缓存区的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            // The command is sent only after the user answers Yes. It goes out as code 197 with an
            // empty payload and a length of 0; any other answer does nothing.
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                checkAndSendCommand(197, new byte[0], 0, DorriLia.SerialPort.EnumReadWrite.CommandWithOutData, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
        }

        /// <summary>
        /// 主窗口关闭前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMainT1TalriVio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, the tray icon is hidden and Program.BeforeExitProgram runs before the
            // process is killed, so both happen while the process still exists. On No, e.Cancel
            // keeps the form open.
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                // Kill ends the process at once, so no code after this line runs, and neither does
                // any later close handling.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// 清除短信和报警数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Same confirm-then-send pattern as btnClearBuffer_Click, but with code 196.
                checkAndSendCommand(196, new byte[0], 0, DorriLia.SerialPort.EnumReadWrite.CommandWithOutData, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
        }

        /// <summary>
        /// Works as a start/stop toggle. The button's current ToolTipText is its state:
        /// BeginReadData means idle, and any other text means a read is running.
        /// </summary>
        private void butReadData_Click(object sender, EventArgs e)
        {
            // Because the state lives in the tooltip text, every place that ends a read (the stop
            // branch below and readCompleted) must set the tooltip back to BeginReadData, or the
            // next click will pause instead of start.
            if (butReadData.ToolTipText == DorriLia.Resources.Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The first argument here is _uintReadedDorriLiaIndex, in the slot where
                        // other calls pass a command code. The button switches to Stop right after
                        // sending, without waiting for any reply from the device.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[0], 0, DorriLia.SerialPort.EnumReadWrite.ReadLogData, DorriLia.SerialPort.EnumCommandType.READ_EXT_LOG);
                        butReadData.ToolTipText = DorriLia.Resources.Common.StopReadData;
                        butReadData.Text = DorriLia.Resources.Common.StopReadData;
                        butReadData.Image = DorriLia.Properties.Resources.Pause;
                        showInfoInStatus(DorriLia.Resources.Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        
                    }
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Stop branch: the pause is sent, and the button reset, only while the port object
                // exists and is open. Otherwise the click leaves the button showing Stop and shows
                // no message.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = DorriLia.Resources.Common.BeginReadData;
                        butReadData.Text = DorriLia.Resources.Common.BeginReadData;
                        butReadData.Image = DorriLia.Properties.Resources.start;
                        showInfoInStatus(DorriLia.Resources.Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// 读取数据完成
        /// </summary>
        public void readCompleted()
        {
            // Can be called from a thread other than the UI thread. In that case Invoke runs this
            // same method synchronously on the UI thread, where InvokeRequired is false and the
            // first branch runs. The calling thread waits until that call, including the message
            // box, returns.
            if (!this.InvokeRequired)
            {
                butReadData.ToolTipText = DorriLia.Resources.Common.BeginReadData;
                butReadData.Text = DorriLia.Resources.Common.BeginReadData;
                butReadData.Image = DorriLia.Properties.Resources.start;
                // Setting the progress bar to 0 leaves it ready for the next download.
                proReadingData.Value = 0;
                showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DorriLia.SerialPort.DeleReadDataCompleted myD = new DorriLia.SerialPort.DeleReadDataCompleted(readCompleted);
                this.Invoke(myD);
            }
        }

        /// <summary>
        /// 速度记录下载完成事件
        /// </summary>
        public void readSpeedLogCompleted()
        {
            // Same marshal-then-reset pattern as readCompleted, but for the speed-log button and
            // its own progress bar.
            if (!this.InvokeRequired)
            {
                butReadSpeedLog.ToolTipText = DorriLia.Resources.Common.BeginReadData;
                butReadSpeedLog.Text = DorriLia.Resources.Common.BeginReadData;
                butReadSpeedLog.Image = DorriLia.Properties.Resources.start;
                proReadingSpeedLog.Value = 0;
                showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DorriLia.SerialPort.DeleReadDataCompleted myD = new DorriLia.SerialPort.DeleReadDataCompleted(readSpeedLogCompleted);
                this.Invoke(myD);
            }
        }

        /// <summary>
        /// 数据暂停
        /// </summary>
        public void dataPaused()
        {
            // Only the progress bar is reset here. The log button was already switched back to
            // BeginReadData in butReadData_Click when the pause was sent.
            if (!this.InvokeRequired)
            {
                proReadingData.Value = 0;
                // ReadingPlused is one flag on the shared port object, and speedLogPaused sets it
                // too, so either kind of pause marks reading as paused.
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataStopped, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DorriLia.SerialPort.DeleReadPaused myD = new DorriLia.SerialPort.DeleReadPaused(dataPaused);
                this.Invoke(myD);
            }
        }

        /// <summary>
        /// 速度记录下载暂停
        /// </summary>
        public void speedLogPaused()
        {
            // Mirrors dataPaused for the speed-log progress bar. It sets the same ReadingPlused
            // flag.
            if (!this.InvokeRequired)
            {
                proReadingSpeedLog.Value = 0;
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataStopped, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DorriLia.SerialPort.DeleReadPaused myD = new DorriLia.SerialPort.DeleReadPaused(speedLogPaused);
                this.Invoke(myD);
            }
        }

        /// <summary>
        /// Appends one location record as a row of nine columns. getTrackerInfoFromDataGridView
        /// reads these columns back by position, so the order here and there must match. Numbers
        /// are formatted with the current culture, and Convert parses them back with the same
        /// culture.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            DataGridViewRow dr = new DataGridViewRow();
            // CreateCells builds one cell per column of grv, which is needed before Cells can be
            // indexed. The grid must therefore have at least nine columns.
            dr.CreateCells(grv);
            // 日期时间
            dr.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            // IMEI
            dr.Cells[1].Value = linfo.IMEIID;
            // 纬度
            dr.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            // 经度
            dr.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            // 速度
            dr.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            // 海拔
            dr.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            // 方向
            dr.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            // 报警状态
            dr.Cells[7].Value = linfo.DeviceState.Alarm.ToString();
            // 里程
            dr.Cells[8].Value = (linfo.Odometers / 1000.0F).ToString("0.000");
            // The odometer is divided by 1000 and shown with three decimals, so a stored 12345
            // appears as "12.345".
            grv.Rows.Add(dr);
        }

        /// <summary>
        /// Appends one trip row. showTripOnMap later reads columns 0 to 2 back, so the IMEI and the
        /// two time columns must stay first and keep this date format.
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow dr = new DataGridViewRow();
            dr.CreateCells(grv);
            // IMEI号
            dr.Cells[0].Value = tripinfo.IMEI;
            // 开始时间
            dr.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            // 结束时间
            dr.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // 停留时间
            dr.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // 行程里程
            dr.Cells[4].Value = ((tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000.0F).ToString("0.000");
            // 平均速度
            dr.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            // The duration is TimeSpan.ToString, for example "01:30:00", with a day part such as
            // "1.02:00:00" once it reaches a day. The distance is the odometer difference divided
            // by 1000, so a begin of 1000 and an end of 6500 show "5.500".
            grv.Rows.Add(dr);
        }

        /// <summary>
        /// All four result grids are cleared before every search, so results from an earlier search
        /// never mix with new ones.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();
            // dtpAfter supplies the first time bound and dtpBefore the second, in the order the
            // database queries receive them below.
            DateTime beforeTime = dtpAfter.Value;
            DateTime afterTime = dtpBefore.Value;
            // Index 0 lists raw location records. Any other index lists trips, where index 1 is
            // sent to getTripInfo as 0 and every higher index as 1.
            if (cmbSearchType.SelectedIndex == 0)
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;
                string strIMEI = "";
                // The IMEI is the selected item's Value if an item is selected, otherwise the
                // typed text. In this branch an empty IMEI is still passed to the query.
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                List<ClsLocationInfo> recordAL = Program.g_DataBase.getLocationInfoRecord( beforeTime, afterTime, 1, strIMEI, -1);
                if (recordAL.Count > 0)
                {
                    // The strict > comparisons keep the earliest record on ties. For speeds 10,
                    // 30, 30, index 1 wins. If no speed or altitude is above 0, index 0 stays, and
                    // the first record fills both summary grids.
                    double maxSpeed = 0.0;
                    int indexMaxSpeedIndex = 0;

                    int maxAlitude = 0;
                    int indexMaxAlitudeIndex = 0;

                    double allSpeed = 0.0;
                    for (int i = 0; i < recordAL.Count; i++)
                    {
                        ClsLocationInfo linfo = recordAL[i];
                        grvAddLocationInfo(grvDataInfo, linfo);

                        if (linfo.GpsInfo.Speed > maxSpeed)
                        {
                            maxSpeed = linfo.GpsInfo.Speed;
                            indexMaxSpeedIndex = i;
                        }
                        if (linfo.GpsInfo.Alititude > maxAlitude)
                        {
                            maxAlitude = linfo.GpsInfo.Alititude;
                            indexMaxAlitudeIndex = i;
                        }
                        allSpeed += linfo.GpsInfo.Speed;
                    }
                    grvAddLocationInfo(grvMaxSpeed, recordAL[indexMaxSpeedIndex]);
                    grvAddLocationInfo(grvMaxHigh, recordAL[indexMaxAlitudeIndex]);

                    txtTotal.Text = recordAL.Count.ToString();
                    // Distance and total time are first record minus last record. They come out
                    // positive only when the list runs newest first. For example, first 15000 and
                    // last 5000 give "10.000".
                    txtOdometers.Text = ((recordAL[0].Odometers - recordAL[recordAL.Count - 1].Odometers) / 1000.0F).ToString("0.000");
                    txtTotalTime.Text = (recordAL[0].GpsInfo.GPSTime - recordAL[recordAL.Count - 1].GpsInfo.GPSTime).ToString();
                    // The average is the plain mean of the per-record speeds, not distance over
                    // time. Speeds 10, 20 and 30 show "20.0".
                    txtAverageSpeed.Text = (allSpeed / (recordAL.Count)).ToString("0.0");
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                // Trip queries need a non-empty IMEI. A null result from getTripInfo leaves the
                // grid empty and shows no message.
                if (strIMEI != "")
                {
                    List<ClsTripInfo> recordAL = Program.g_DataBase.getTripInfo(beforeTime, afterTime, cmbSearchType.SelectedIndex == 1?0:1, strIMEI);
                    if (recordAL != null)
                    {
                        foreach (ClsTripInfo tripinfo in recordAL)
                        {
                            grvAddTripInfo(grvTrip, tripinfo);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Encoding.Unicode produces UTF-16 little-endian bytes, two per character for common text,
        /// so "ABC" becomes 6 bytes. The length argument passed along is always 32, whatever the
        /// encoded length.
        /// </summary>
        private void sendWriteName()
        {
            byte[] nameBytes = System.Text.Encoding.Unicode.GetBytes(txtTrackerName.Text);
            checkAndSendCommand(2825, nameBytes, 32, DorriLia.SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
        }

        private void btnWriteName_Click(object sender, EventArgs e)
        {
            // While _readingdata is true the click is ignored, with no message.
            if (!_readingdata)
            {
                sendWriteName();
            }
        }

        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<DataStructure.ClsLocationInfo> retrunTrackerInfoAL = new List<ClsLocationInfo>();
            // Only the grid's selected rows are used, taken in the order of the SelectedRows
            // collection, which need not match the display order. With no selection the method
            // returns an empty list.
            foreach (DataGridViewRow dr in drv.SelectedRows)
            {
                if (!dr.IsNewRow)
                {
                    DataStructure.ClsLocationInfo ti1 = new DataStructure.ClsLocationInfo();
                    ti1.GpsInfo = new DataStructure.ClsGPSInfo();
                    // This rebuilds records from the cell text, so it depends on the column order
                    // written by grvAddLocationInfo. Values keep only their displayed precision,
                    // for example six decimals for coordinates. Alarm and odometer values are not
                    // restored, and every record is marked valid.
                    ti1.GpsInfo.GPSTime = Convert.ToDateTime(dr.Cells[0].Value);
                    // The IMEI cell is read with ToString, so the column must not be empty.
                    ti1.IMEIID = dr.Cells[1].Value.ToString();
                    ti1.GpsInfo.GPSValid = true;
                    ti1.GpsInfo.Latitude = Convert.ToDouble(dr.Cells[2].Value);
                    ti1.GpsInfo.Longitude = Convert.ToDouble(dr.Cells[3].Value);
                    ti1.GpsInfo.Speed = Convert.ToDouble(dr.Cells[4].Value);
                    ti1.GpsInfo.Alititude = Convert.ToInt32(dr.Cells[5].Value);
                    ti1.GpsInfo.Direction = Convert.ToInt16(dr.Cells[6].Value);
                    retrunTrackerInfoAL.Add(ti1);
                }
            }
            return retrunTrackerInfoAL;
        }

        /// <summary>
        /// A new map window, owned by the main form, opens only when between 1 and 499 rows are
        /// selected. Any other count opens nothing.
        /// </summary>
        private void showHistoryOnMap(DataGridView drv)
        {
            List<DataStructure.ClsLocationInfo> recordAL = getTrackerInfoFromDataGridView(drv);
            if (recordAL.Count > 0)
            {
                if (recordAL.Count < 500)
                {
                    FrmHistoryMap f4 = new FrmHistoryMap();
                    f4.TrackerInfoAL = recordAL;
                    f4.Show(Program.g_frmMainT1TalriVio);
                }
                else
                { 
                }
            }
        }

        /// <summary>
        /// Only the first selected trip row is used. Its IMEI and times are parsed back from the
        /// text that grvAddTripInfo wrote. The points are then reloaded from the database and shown
        /// as a line through LineAL, not through TrackerInfoAL.
        /// </summary>
        private void showTripOnMap()
        {
            if (grvTrip.SelectedRows.Count > 0)
            {
                string imei = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                DateTime beginTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime endTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                List<ClsLocationInfo> recordAL = Program.g_DataBase.getLocationInfoRecord(beginTime, endTime, 1, imei, 3);
                if(recordAL !=  null)
                {
                    if(recordAL.Count > 0)
                    {
                        FrmHistoryMap f4 = new FrmHistoryMap();
                        f4.LineAL = recordAL;
                        f4.Show(Program.g_frmMainT1TalriVio);
                    }
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // The sender must be a DataGridView whose columns follow the grvAddLocationInfo layout.
            showHistoryOnMap(sender as DataGridView);
        }

        /// <summary>
        /// 查找第一个未设置的电子围栏
        /// </summary>
        /// <returns></returns>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            // Scans g_GeoFence from index 0 and returns the first entry that is not yet claimed in
            // the chosen channel and has no usable stored circle, or -1 when there is none. SMS
            // and GPRS use separate claim flags, so one entry can be claimed by both.
            for (int x = 0; x < Program.g_GeoFence.Length; x++) 
            {
                bool inSetting;
                if (isSMS)
                    inSetting = Program.g_GeoFence[x].inSetSMS;
                else
                    inSetting = Program.g_GeoFence[x].inSetGPRS;
                if (inSetting == false)
                {
                    // An entry counts as unset if latitude and longitude are both 0, or either is
                    // out of range (over 90 or over 180 in absolute value), or its radius is 0.
                    // For example, 22.5, 114.0 with radius 0 is unset.
                    if ((Program.g_GeoFence[x].Latitude == 0 && Program.g_GeoFence[x].Longitude == 0) || (Math.Abs(Program.g_GeoFence[x].Latitude) > 90 || Math.Abs(Program.g_GeoFence[x].Longitude) > 180) || Program.g_GeoFence[x].Radius == 0 )
                    { 
                        return x;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 增加电子围栏设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            // The button's Tag selects the panel: 0 is the SMS panel and anything else the GPRS
            // panel. addAddNewButtonToSMSTable sets this Tag.
            Button btn = sender as Button;
            int smsgprs = Convert.ToInt32( btn.Tag);
            //sms
            TableLayoutPanel tpanel = smsgprs == 0 ?  tabpanelSMSMain : tabpanGPRSAuth;
            int fixrowcount = smsgprs == 0 ?  _fixSMSTableRowCount : _fixGPRSTableRowCount;
            // The fixed rows and the add-button row are subtracted, which caps each panel at 8
            // fence rows. With 3 fixed rows and RowCount 12, 12-1-3 = 8, so the add is refused.
            if (tpanel.RowCount - 1 - fixrowcount < 8)
            {
                int tag;
                if (smsgprs == 0)
                    tag = 1;
                else
                    tag = 0;
                // tag is 1 only for the SMS panel, so the search checks inSetSMS for SMS and
                // inSetGPRS for GPRS.
                int geofenceindex = findFirstNoSetGeoFenceIndex(tag == 1);
                if (geofenceindex < 0)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Marks the entry as claimed in this channel so the next search skips it. Nothing
                // here clears the flag again.
                if (smsgprs == 0)
                    Program.g_GeoFence[geofenceindex].inSetSMS = true;
                else
                    Program.g_GeoFence[geofenceindex].inSetGPRS = true;
                // The clicked button is removed and the row count dropped by one so the new fence
                // row takes the place of the "add new" button. A new button is then added below
                // it, so it always stays in the last row.
                tpanel.Controls.Remove(btn);
                tpanel.RowCount = tpanel.RowCount - 1;
                autoAddGeoFence(tpanel, Program.g_GeoFence[geofenceindex], geofenceindex);
                addAddNewButtonToSMSTable(tpanel);
                // Maximum is read after the new rows exist, which scrolls the panel to the bottom,
                // where the new fence and the add button now sit.
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Used for both panels despite its name. It adds one row and puts the button in column 0
        /// of that last row, with a 200-pixel left margin that indents it. Its Tag is 0 for the SMS
        /// panel and 1 otherwise, as butAddNewGeoFence_click expects.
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
            btn.Click += new EventHandler(this.butAddNewGeoFence_click);
            btn.UseVisualStyleBackColor = true;
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.Controls.Add(btn, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Adds one 80-pixel row holding a panel of this fence's controls. setGeoFenceCallbackValue
        /// finds them by the names panGeoContainer, lblIndex, txtLatitude, txtLongitude and
        /// numRadius, so those names must not change.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 80));
            
            Label lb = new Label();
            lb.Left = 20;
            lb.Top = 5;
            // The label shows the 1-based number, so index 0 is shown as "1". This is the value
            // that ButtonGeoMap_click stores and the callback compares against.
            lb.Text = (index + 1).ToString();
            lb.AutoSize = true;
            lb.Name = "lblIndex";

            CheckBox chkIn = new CheckBox();
            chkIn.Checked = gfence.InAlarm;
            chkIn.AutoSize = false;
            chkIn.Left = 55;
            chkIn.Top = 5;
            chkIn.Width = 80;
            chkIn.Text = DorriLia.Resources.WinFormResource.EnterAlarm;
            chkIn.Name = "chkEnter";
          

            CheckBox chkOut = new CheckBox();
            chkOut.Checked = gfence.OutAlarm;
            chkOut.AutoSize = false;
            chkOut.Left = 55;
            chkOut.Top = 25;
            chkOut.Width = 80;
            chkOut.Text = DorriLia.Resources.WinFormResource.ExitAlarm;
            chkOut.Name = "chkExit";

            Label lblLat = new Label();
            lblLat.Left = 135;
            lblLat.Top = 8;
            lblLat.Text =DorriLia.Resources.WinFormResource.Latitude;
            lblLat.AutoSize = true;

            TextBox txtLat = new TextBox();
            txtLat.Left = 200;
            txtLat.Top = 5;
            txtLat.Width = 80;
            // Uses InvariantCulture so the decimal separator is always a dot. For example, 22.5
            // becomes "22.500000".
            txtLat.Text = gfence.Latitude.ToString("#0.000000", System.Globalization.CultureInfo.InvariantCulture);
            txtLat.KeyPress += new KeyPressEventHandler(this.DecimalOnlyTextBox_KeyPress);
            txtLat.Name = "txtLatitude";

            Label lblLong = new Label();
            lblLong.Left = 135;
            lblLong.Top = 28;
            lblLong.AutoSize = true;
            lblLong.Text = DorriLia.Resources.WinFormResource.Longitude;

            TextBox txtLong = new TextBox();
            txtLong.Left = 200;
            txtLong.Top = 25;
            txtLong.Width = 80;
            txtLong.Text = gfence.Longitude.ToString("##0.000000", System.Globalization.CultureInfo.InvariantCulture);
            txtLong.KeyPress += new KeyPressEventHandler(this.DecimalOnlyTextBox_KeyPress);
            txtLong.Name = "txtLongitude";

            Label lblRadius = new Label();
            lblRadius.Left = 135;
            lblRadius.Top =50;
            lblRadius.AutoSize = true;
            lblRadius.Text = DorriLia.Resources.WinFormResource.Radius;

            NumericUpDown numScale = new NumericUpDown();
            numScale.Left = 200;
            numScale.Top = 50;
            numScale.Width = 70;
            // Maximum is 4294967295, the largest 32-bit unsigned value. It is set before Value
            // because the default Maximum of 100 would reject larger radii when Value is assigned.
            numScale.Maximum = 4294967295;
            numScale.Minimum = 0;
            numScale.Value = gfence.Radius;
            numScale.Name = "numRadius";

            Button btnMap = new Button();
            btnMap.Location = new Point(50, 50);
            btnMap.AutoSize = true;
            btnMap.Text = DorriLia.Resources.WinFormResource.MapShowSelect;
            // Stores the 0-based fence index. ButtonGeoMap_click adds 1 to it to match the row's
            // label.
            btnMap.Tag = index;
            btnMap.Click += new EventHandler(this.ButtonGeoMap_click);

            Panel pan = new Panel();
            pan.Dock = DockStyle.Fill;
            pan.Controls.Add(lb);
            pan.Controls.Add(chkIn);
            pan.Controls.Add(chkOut);
            pan.Controls.Add(lblLat);
            pan.Controls.Add(txtLat);
            pan.Controls.Add(lblLong);
            pan.Controls.Add(txtLong);
            pan.Controls.Add(lblRadius);
            pan.Controls.Add(numScale);
            pan.Controls.Add(btnMap);

            pan.Name = "panGeoContainer";

            tpanel.Controls.Add(pan, 0, tpanel.RowCount - 1);
        }

        /// <summary>
        /// Records which fence row the map window is editing, as a 1-based number shared with
        /// setGeoFenceCallbackValue. For example, Tag 2 gives 3, which matches the label "3". A
        /// single map form held in Program.g_frmGeoFence is created once and reused.
        /// </summary>
        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            _settingGeoFenceIndex = Convert.ToInt32(btn.Tag) + 1;
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                // Only a reused window gets changeTool and a new title here. The fields set below
                // apply to both new and reused windows.
                Program.g_frmGeoFence.changeTool( EnumToolType.GeoFence_InAlarm );
                Program.g_frmGeoFence.Text = DorriLia.Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            }
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = DorriLia.Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            // The window is shown only if it is hidden, so clicking again while it is open just
            // retargets it.
            if(!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainT1TalriVio);
        }

        /// <summary>
        /// 获取电子围栏设置回调
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            // Called back by the map window, and from a worker thread it is marshalled with
            // Invoke, passing its three arguments. Both panels are searched, and every row whose
            // label matches _settingGeoFenceIndex is updated, so a fence claimed in both SMS and
            // GPRS is filled in both places.
            if (!this.InvokeRequired)
            {
                Control[] tmpcontrolsms = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] tmpcontrolgprs = tabpanGPRSAuth.Controls.Find("panGeoContainer",true);
                foreach (Control cur in tmpcontrolsms)
                {
                    Panel pan = cur as Panel;
                    Control[] labIndexArray = pan.Controls.Find("lblIndex", true);
                    Control[] txtLatitudeArray = pan.Controls.Find("txtLatitude", true);
                    Control[] txtLongitudeArray = pan.Controls.Find("txtLongitude", true);
                    Control[] numRadiusArray = pan.Controls.Find("numRadius", true);
                    // The label text is parsed back to the 1-based number written by
                    // autoAddGeoFence.
                    int se = Convert.ToInt32((labIndexArray[0] as Label).Text);
                    if (se == _settingGeoFenceIndex)
                    {
                        (txtLatitudeArray[0] as TextBox).Text = latitude.ToString("#0.000000", System.Globalization.CultureInfo.InvariantCulture);
                        (txtLongitudeArray[0] as TextBox).Text = longitude.ToString("#0.000000", System.Globalization.CultureInfo.InvariantCulture);
                        (numRadiusArray[0] as NumericUpDown).Value = radius;
                    }
                }
                foreach (Control cur in tmpcontrolgprs)
                {
                    Panel pan = cur as Panel;
                    Control[] labIndexArray = pan.Controls.Find("lblIndex", true);
                    Control[] txtLatitudeArray = pan.Controls.Find("txtLatitude", true);
                    Control[] txtLongitudeArray = pan.Controls.Find("txtLongitude", true);
                    Control[] numRadiusArray = pan.Controls.Find("numRadius", true);
                    int se = Convert.ToInt32((labIndexArray[0] as Label).Text);
                    if (se == _settingGeoFenceIndex)
                    {
                        (txtLatitudeArray[0] as TextBox).Text = latitude.ToString("#0.000000", System.Globalization.CultureInfo.InvariantCulture);
                        (txtLongitudeArray[0] as TextBox).Text = longitude.ToString("#0.000000", System.Globalization.CultureInfo.InvariantCulture); ;
                        (numRadiusArray[0] as NumericUpDown).Value = radius;
                    }
                }
            }
            else
            {
                this.Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue), new object[] { latitude, longitude, radius });
            }
        }

        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same query as butSearch_Click for the current search type, then writes the
        /// results to a KML file chosen by the user. g_bolHasModalForm is true while the save
        /// dialog is open.
        /// </summary>
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            DateTime beforeTime = dtpAfter.Value;
            DateTime afterTime = dtpBefore.Value;
            if (cmbSearchType.SelectedIndex == 0)
            {
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                List<ClsLocationInfo> recordAL = Program.g_DataBase.getLocationInfoRecord( beforeTime, afterTime, 1, strIMEI, -1);
                // A null result is reported as a database error, and an empty list as no matching
                // data, so no dialog opens in either case.
                if (recordAL != null)
                {
                    if (recordAL.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        System.Windows.Forms.SaveFileDialog sfile = new System.Windows.Forms.SaveFileDialog();
                        sfile.Filter = DorriLia.Resources.WinFormResource.KMLFile + "|*.KML";
                        sfile.Title = DorriLia.Resources.WinFormResource.ExportToKML;
                        sfile.ShowDialog();
                        // ShowDialog's result is not checked. Cancelling leaves FileName empty on
                        // this fresh dialog, which skips the write.
                        if (sfile.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // Any existing file is deleted before writing. If the delete fails,
                            // the user is told the file is in use and the export stops; the modal
                            // flag was already cleared just above.
                            if (File.Exists(sfile.FileName))
                            {
                                try
                                {
                                    File.Delete(sfile.FileName);
                                }
                                catch (Exception exp)
                                {
                                    System.Diagnostics.Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            writeKML(sfile.FileName, recordAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //行程导出到KML
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                // Trips need a non-empty IMEI, as in butSearch_Click. Here an empty but non-null
                // list still opens the dialog and goes to writeTripKML.
                if (strIMEI != "")
                {
                    // Uses the same search-type to trip-type mapping as butSearch_Click.
                    List<ClsTripInfo> recordAL = Program.g_DataBase.getTripInfo(beforeTime, afterTime, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    if (recordAL != null)
                    {
                        Program.g_bolHasModalForm = true;
                        System.Windows.Forms.SaveFileDialog sfile2 = new System.Windows.Forms.SaveFileDialog();
                        sfile2.Filter = DorriLia.Resources.WinFormResource.KMLFile + "|*.KML";
                        sfile2.Title = DorriLia.Resources.WinFormResource.ExportToKML;
                        sfile2.ShowDialog();
                        if (sfile2.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(sfile2.FileName))
                            {
                                try
                                {
                                    File.Delete(sfile2.FileName);
                                }
                                catch (Exception exp)
                                {
                                    System.Diagnostics.Debug.WriteLine(exp.Message);
                                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            writeTripKML(sfile2.FileName, recordAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
