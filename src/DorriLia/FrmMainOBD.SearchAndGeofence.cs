/*
 * Handles the form's history search, device name writing, geo-fence editing tables and KML export.
 * A search reads the date range, search type and IMEI from the controls and queries
 * Program.g_DataBase for raw location records or trips. It then fills the result grids, and
 * double-clicking a grid rebuilds the selected rows into location objects and opens a map window.
 * Geo-fence rows are built at runtime in two TableLayoutPanels and take their slots from the
 * shared Program.g_GeoFence array, marking each slot as part of the SMS or GPRS set. A map window
 * later writes a chosen circle back through setGeoFenceCallbackValue, matched by the 1-based
 * number kept in _settingGeoFenceIndex, while export repeats the search query and writes the
 * results as KML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorriLia.Properties;
using DataStructure;
using DorriLia.Resources;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using DorriLia.SerialPort;
using System.Xml;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        // 设备数据查询相关
        #region 设备数据查询相关
        private void butSearch_Click(object sender, EventArgs e)
        {
            // All four result grids are cleared before either branch runs, so a search that
            // returns nothing leaves them empty instead of showing the previous results.
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();

            DateTime timeAfter = dtpAfter.Value;
            DateTime timeBefore = dtpBefore.Value;

            // 查询的是轨迹原始数据
            if (cmbSearchType.SelectedIndex == 0)
            {
                // Index 0 means raw location records; any other index is a trip query, and that
                // index also chooses the trip query's mode flag further down.
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;

                // A selected list item supplies its stored Value; otherwise the text typed into
                // the combo box is used as the IMEI. Unlike the trip branch, an empty IMEI is
                // passed straight to the query here.
                string searchIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    searchIMEI = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    searchIMEI = cmbSearchIMEI.Text;

                // The summary fields below index the list by position, so they depend on the Count
                // check guaranteeing at least one record.
                List<ClsLocationInfo> trackerInfoAL = Program.g_DataBase.getLocationInfoRecord(timeAfter, timeBefore, 1,
                searchIMEI, -1);

                if (trackerInfoAL.Count > 0)
                {
                    // Both maxima start at 0 with index 0, so if every speed (or altitude) is 0 or
                    // below, the first record is shown as the maximum. The strict greater-than
                    // keeps the earliest record on ties: speeds 40, 55, 55 pick index 1.
                    double maxSpeed = 0;
                    int maxSpeedIndex = 0;
                    int maxAltitude = 0;
                    int maxAltitudeIndex=0;
                    double totalSpeed = 0;
                    for (int i=0;i<trackerInfoAL.Count;i++)
                    {
                        ClsLocationInfo li = trackerInfoAL[i];
                        // Each record is added to the raw grid in list order, and the maxima and
                        // the speed sum are gathered in the same pass.
                        grvAddLocationInfo(grvDataInfo, li);

                        // 统计最大速度和高度
                        if(li.GpsInfo.Speed>maxSpeed)
                        {
                            maxSpeed = li.GpsInfo.Speed;
                            maxSpeedIndex = i;

                        }
                        if(li.GpsInfo.Alititude>maxAltitude)
                        {
                            maxAltitude = li.GpsInfo.Alititude;
                            maxAltitudeIndex = i;
                        }
                        // The sum covers every record, so the average is a plain mean: speeds 30,
                        // 50 and 70 give 150 / 3, shown as "50.0".
                        totalSpeed+=li.GpsInfo.Speed;
                    }

                    // 显示最大速度和高度
                    grvAddLocationInfo(grvMaxSpeed, trackerInfoAL[maxSpeedIndex]);
                    grvAddLocationInfo(grvMaxHigh, trackerInfoAL[maxAltitudeIndex]);

                    txtTotal.Text = trackerInfoAL.Count.ToString();
                    // Distance is the first record's odometer minus the last record's, divided by
                    // 1000 and shown with three decimals: 125400 and 120000 give 5400 / 1000 =
                    // "5.400". The result is positive only when the first record holds the larger
                    // reading, as in a list ordered newest first. The total time uses the same
                    // first-minus-last order.
                    txtOdometers.Text = ((float)(trackerInfoAL[0].Odometers - trackerInfoAL[trackerInfoAL.Count - 1].Odometers) / 1000).ToString("0.000");
                    txtTotalTime.Text = (trackerInfoAL[0].GpsInfo.GPSTime - trackerInfoAL[trackerInfoAL.Count - 1].GpsInfo.GPSTime).ToString();
                    txtAverageSpeed.Text = (totalSpeed / trackerInfoAL.Count).ToString("0.0");
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // 查询的是路程
            else
            {
                // Trip mode hides the raw grid and the max speed/altitude panel, so only grvTrip
                // is visible.
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;

                string searchIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    searchIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    searchIMEI = cmbSearchIMEI.Text;

                // An empty IMEI is refused here with a message, so the trip query always receives
                // a device id.
                if (searchIMEI != "")
                {
                    // The mode flag is 0 when search type index 1 is selected and 1 for any higher
                    // index. A null result leaves the trip grid empty without a message.
                    List<ClsTripInfo> romteCotrolInfo = Program.g_DataBase.getTripInfo
                        (timeAfter, timeBefore, cmbSearchType.SelectedIndex == 1 ? 0 : 1, searchIMEI);
                    if (romteCotrolInfo != null)
                    {
                        foreach (ClsTripInfo li in romteCotrolInfo)
                        {
                            grvAddTripInfo(grvTrip, li);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName,
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        // 设备信息写入相关
        #region  设备信息写入相关
        
        /// <summary>
        /// 写入修改的命令
        /// </summary>
        /// <param name="sendnow">是否立即发送缓冲区中的命令</param>
        private void sendWriteName(bool sendnow)
        {
            // Encoding.Unicode produces UTF-16 little-endian, two bytes per character, so a
            // 10-character name gives 20 bytes. The 32 passed with it is the length argument for
            // this setting.
            byte[] RetrievedBytesForContent = System.Text.Encoding.Unicode.GetBytes(txtTrackerName.Text);
            checkAndSendCommand(2825u,
                RetrievedBytesForContent, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // The selected vehicle type's Value is converted to a single byte. A vehicle type must
            // therefore be selected, and its value must fit in 0..255, or the cast or conversion
            // throws.
            byte[] VehTypeBytes = new byte[] { Convert.ToByte((cmbVehicleType.SelectedItem as ComboBoxItem).Value) };
            checkAndSendCommand(4304u,
                VehTypeBytes, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // With sendnow false, both commands are only handed to checkAndSendCommand and the
            // flush is left to the caller. When no COM object exists, nothing is flushed.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteName_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while _readingdata is set, so no write is issued during a read.
            if (!_readingdata)
            {
                sendWriteName(true);
            }
        }

        #endregion

        /// <summary>
        /// 从表格读取选中的记录
        /// </summary>
        /// <param name="drv">数据表格</param>
        private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            // New location objects are built from the selected rows' cell values rather than
            // reloaded from the database, so the map shows exactly what the grid holds.
            List<ClsLocationInfo> trackerInfoAL = new List<ClsLocationInfo>();
          

            // 只显示选中的点
            foreach (DataGridViewRow datarow in drv.SelectedRows)
            {
                // IsNewRow skips the grid's blank input row, which can be part of a selection.
                if (datarow.IsNewRow == false)
                {
                    ClsLocationInfo li = new ClsLocationInfo();
                    li.GpsInfo = new ClsGPSInfo();
                    // Cell order must match the grid columns filled by grvAddLocationInfo: time,
                    // IMEI, latitude, longitude, speed, altitude, direction. An empty cell makes
                    // the conversions throw.
                    li.GpsInfo.GPSTime = Convert.ToDateTime(datarow.Cells[0].Value);
                    li.IMEIID = datarow.Cells[1].Value.ToString();
                    // GPSValid is set true for each rebuilt point, whatever the grid contains.
                    li.GpsInfo.GPSValid = true;
                    li.GpsInfo.Latitude =Convert.ToDouble(datarow.Cells[2].Value);
                    li.GpsInfo.Longitude =Convert.ToDouble(datarow.Cells[3].Value);
                    li.GpsInfo.Speed =Convert.ToDouble(datarow.Cells[4].Value);
                    li.GpsInfo.Alititude =Convert.ToInt32(datarow.Cells[5].Value);
                    li.GpsInfo.Direction =Convert.ToInt16(datarow.Cells[6].Value);
                    trackerInfoAL.Add(li);
                }
            }

            return trackerInfoAL;
        }

        // 显示轨迹记录
        private void showHistoryOnMap(DataGridView drv)
        {
            // Only a selection of 1 to 499 rows opens a map window. The points are passed as
            // TrackerInfoAL, and the window is owned by the main form.
            List<ClsLocationInfo> li = getTrackerInfoFromDataGridView(drv);
            if (li.Count > 0)
            {
                if (li.Count < 500)
                {
                    FrmHistoryMap frm = new FrmHistoryMap();
                    frm.TrackerInfoAL = li;
                    frm.Show(Program.g_frmMainOBD);
                }
                else
                {
                }
            }
        }

        // 显示路程
        private void showTripOnMap()
        {
            // Only the first selected trip row is used. Its cells give the IMEI, begin time and
            // end time, which reload that trip's points from the database; the points are handed
            // to the map as LineAL.
            if (grvTrip.SelectedRows.Count > 0)
            {
                string imei = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                DateTime fTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime lTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                List<ClsLocationInfo> li =
                    Program.g_DataBase.getLocationInfoRecord(fTime, lTime, 1, imei, 3);
                if (li != null)
                {
                    if (li.Count > 0)
                    {
                        FrmHistoryMap frm = new FrmHistoryMap();
                        frm.LineAL = li;
                        frm.Show(Program.g_frmMainOBD);
                    }
                }
            }
        }
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // This is a shared double-click handler. The sender must be a DataGridView whose
            // columns follow the order getTrackerInfoFromDataGridView reads.
            showHistoryOnMap(sender as DataGridView);
        }

        // 查找第一个非设置集合外的冗于 Geo Fence
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            // Returns the first slot outside the given channel's set whose stored fence is empty
            // or invalid: both coordinates 0, latitude beyond ±90, longitude beyond ±180, or
            // radius 0. A slot outside the set that holds a valid fence is skipped and never
            // reused here. Example: with slot 0 in the SMS set and slot 1 at latitude 91, an SMS
            // lookup returns 1. If no slot qualifies, the result is -1.
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool insetgeo = false;
                if (isSMS)
                    insetgeo = Program.g_GeoFence[i].inSetSMS;
                else
                    insetgeo = Program.g_GeoFence[i].inSetGPRS;
                if (insetgeo == false)
                {
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0)
                        || (Math.Abs(Program.g_GeoFence[i].Latitude) > 90 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180)
                        || Program.g_GeoFence[i].Radius == 0)
                        return i;
                }
            }
            return -1;
        }

        private void butAddNewGeoFence_click(object sender, System.EventArgs e)
        {
            // 增加新的Geo Fence 输入数据
            Button sbutton = sender as Button;
            // The button Tag picks the table: 0 is the SMS table and any other value is the GPRS
            // table, matching what addAddNewButtonToSMSTable writes.
            int btype = Convert.ToInt32(sbutton.Tag);
            
            TableLayoutPanel tpanel;
            int fixtablerowcount;
            if (btype == 0)
            {
                tpanel = tabpanelSMSMain;
                fixtablerowcount = _fixSMSTableRowCount;
            }
            else  
            {
                tpanel = tabpanGPRSAuth;
                fixtablerowcount = _fixGPRSTableRowCount;
            }

            // Fence rows are the rows beyond the fixed ones and the single Add-button row, and at
            // most 8 are allowed. With 10 fixed rows and RowCount 18 there are 7 fences, so one
            // more may be added; at RowCount 19 the limit message is shown.
            if (tpanel.RowCount - (1) - fixtablerowcount < 8)
            {
                int smsgeoflag;
                if (btype == 0)
                    smsgeoflag = 1;
                else  
                    smsgeoflag = 0;

                // -1 means no free slot; the user is told and nothing is added.
                int findgeoindex = findFirstNoSetGeoFenceIndex(smsgeoflag!=0);
                if (findgeoindex < 0)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName,
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The slot is claimed in the shared array before its row is built, so the next
                // lookup for the same channel skips it.
                if (btype == 0)
                    Program.g_GeoFence[findgeoindex].inSetSMS = true;
                else 
                    Program.g_GeoFence[findgeoindex].inSetGPRS = true;

                // Lowering RowCount by one lets the new fence row take the row the Add button
                // used. A new Add button is then appended beneath it, so the button stays last.
                tpanel.RowCount -= 1;
                // 添加已经创建好的GEO Fence
                autoAddGeoFence(tpanel, Program.g_GeoFence[findgeoindex], findgeoindex);
                // 增加一个增加按钮
                addAddNewButtonToSMSTable(tpanel);
                // Scrolling to the maximum brings the new fence row and button into view.
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName,
                               MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            // Despite its name, this method serves both tables. The Tag set here is what
            // butAddNewGeoFence_click reads to find the table again.
            Button b = new Button();
            b.Anchor = AnchorStyles.Left;
            b.Margin = new Padding(200, 0, 0, 0);
            b.Location = new Point(150, 63);
            b.Size = new Size(100, 23);
            b.Name = "btnAddNew";
            b.Text = WinFormResource.AddNew;
            if (tpanel == tabpanelSMSMain)
                b.Tag = 0;
            else 
                b.Tag = 1;
            b.Click += new EventHandler(this.butAddNewGeoFence_click);
            b.UseVisualStyleBackColor = true;
            // The button always goes into column 0 of a newly added last row.
            tpanel.RowCount += 1;
            tpanel.Controls.Add(b, 0, tpanel.RowCount - 1);
        }

        // 增加SMS告警设置
        private void addOBDSMSAlarm(string alarmstring, CheckBox[] checkboxArray, ref TextBox txtbox)
        {
            // The table grows by one row and the four geo-fence panels move to the new last row.
            // As a result, the alarm controls land in the row just above it (RowCount - 2).
            tabpanelSMSMain.RowCount += 1;
            // 更换旧的Geo Fence设置的位置
            tabpanelSMSMain.SetRow(panGeo, tabpanelSMSMain.RowCount - 1);
            tabpanelSMSMain.SetRow(panGeo1, tabpanelSMSMain.RowCount - 1);
            tabpanelSMSMain.SetRow(panGeo2, tabpanelSMSMain.RowCount - 1);
            tabpanelSMSMain.SetRow(panGeo3, tabpanelSMSMain.RowCount - 1);
            // Indexing RowStyles by RowCount - 2 and RowCount - 1 below assumes a RowStyle exists
            // for every row. The alarm row is then set to 30 pixels and the geo-fence row to 80.
            tabpanelSMSMain.RowStyles.Add(new RowStyle(SizeType.Absolute,80));
            
            // 增加告警输入项
            Panel p = new Panel();
            p.Dock = DockStyle.Fill;

            Label lab = new Label();
            lab.Left = 17; lab.Top = 5;
            lab.Text = alarmstring;
            lab.AutoSize = false;
            lab.Width = 180;

            // The caller's TextBox variable is replaced by the new box, so the caller reads the
            // entered number through that variable later. Input is capped at 16 characters.
            txtbox = new TextBox();
            txtbox.Left = 197; txtbox.Top = 3;
            txtbox.Text = "";
            txtbox.Width=143;
            txtbox.MaxLength=16;

            p.Controls.Add(lab);
            p.Controls.Add(txtbox);
            tabpanelSMSMain.Controls.Add(p, 0, tabpanelSMSMain.RowCount - 2);

            // 增加Checkbox
            checkboxArray[0] = new CheckBox();
            checkboxArray[0].Anchor = AnchorStyles.None;
            checkboxArray[0].AutoSize = true;
            checkboxArray[0].Location = new System.Drawing.Point(421, 217);
            checkboxArray[0].Size = new System.Drawing.Size(15, 14);
            checkboxArray[0].TabIndex = 0;
            checkboxArray[0].UseVisualStyleBackColor = true;
            checkboxArray[0].CheckedChanged += new System.EventHandler(this.SMSAuthChanged);

            checkboxArray[1] = new CheckBox();
            checkboxArray[1].Anchor = AnchorStyles.None;
            checkboxArray[1].AutoSize = true;
            checkboxArray[1].Location = new System.Drawing.Point(573, 217);
            checkboxArray[1].Size = new System.Drawing.Size(15, 14);
            checkboxArray[1].TabIndex = 0;
            checkboxArray[1].UseVisualStyleBackColor = true;
            checkboxArray[1].CheckedChanged += new System.EventHandler(this.SMSAuthChanged);

            checkboxArray[2] = new CheckBox();
            checkboxArray[2].Anchor = AnchorStyles.None;
            checkboxArray[2].AutoSize = true;
            checkboxArray[2].Location = new System.Drawing.Point(725, 217);
            checkboxArray[2].Size = new System.Drawing.Size(15, 14);
            checkboxArray[2].TabIndex = 0;
            checkboxArray[2].UseVisualStyleBackColor = true;
            checkboxArray[2].CheckedChanged += new System.EventHandler(this.SMSAuthChanged);

            // checkboxArray needs at least three slots. The boxes fill columns 1 to 3 of the alarm
            // row, and all of them report to SMSAuthChanged.
            tabpanelSMSMain.Controls.Add(checkboxArray[0], 1, tabpanelSMSMain.RowCount - 2);
            tabpanelSMSMain.Controls.Add(checkboxArray[1], 2, tabpanelSMSMain.RowCount - 2);
            tabpanelSMSMain.Controls.Add(checkboxArray[2], 3, tabpanelSMSMain.RowCount - 2);
            tabpanelSMSMain.RowStyles[tabpanelSMSMain.RowCount - 2].Height = 30;
            tabpanelSMSMain.RowStyles[tabpanelSMSMain.RowCount - 1].Height = 80;
        }

        // 增加GPRS告警设置
        private void addOBDGPRSAlarm(string alarmstring, ref CheckBox checkbox, ref CheckBox buzzercheckbox)
        {
            // Follows the same layout steps as the SMS version, for the GPRS table and its three
            // geo-fence panels. Only a label goes into column 0, with no text box.
            tabpanGPRSAuth.RowCount += 1;
            tabpanGPRSAuth.SetRow(panGPRSGeo, tabpanGPRSAuth.RowCount - 1);
            tabpanGPRSAuth.SetRow(panGPRSGeo1, tabpanGPRSAuth.RowCount - 1);
            tabpanGPRSAuth.SetRow(panGPRSGeo2, tabpanGPRSAuth.RowCount - 1);
            tabpanGPRSAuth.RowStyles.Add(new RowStyle(SizeType.Absolute,80));
            
            // 增加告警输入项
            Panel p = new Panel();
            p.Dock = DockStyle.Fill;

            Label lab = new Label();
            lab.Left = 17; lab.Top = 5;
            lab.Text = alarmstring;
            lab.AutoSize = false;
            lab.Width = 180;

            p.Controls.Add(lab);
            tabpanGPRSAuth.Controls.Add(p, 0, tabpanGPRSAuth.RowCount - 2);

            // 增加Checkbox
            checkbox = new CheckBox();
            checkbox.Anchor = AnchorStyles.None;
            checkbox.AutoSize = true;
            checkbox.Location = new System.Drawing.Point(421, 217);
            checkbox.Size = new System.Drawing.Size(15, 14);
            checkbox.TabIndex = 0;
            checkbox.UseVisualStyleBackColor = true;
            checkbox.CheckedChanged += new System.EventHandler(this.GPRSAuthChanged);


            // The alarm box (column 1, GPRSAuthChanged) and the buzzer box (column 2,
            // BuzzerAuthChanged) are handed back through the ref parameters for the caller to
            // keep.
            buzzercheckbox = new CheckBox();
            buzzercheckbox.Anchor = AnchorStyles.None;
            buzzercheckbox.AutoSize = true;
            buzzercheckbox.Location = new System.Drawing.Point(632, 218);
            buzzercheckbox.Size = new System.Drawing.Size(15, 14);
            buzzercheckbox.TabIndex = 0;
            buzzercheckbox.UseVisualStyleBackColor = true;
            buzzercheckbox.CheckedChanged += new System.EventHandler(this.BuzzerAuthChanged);

            tabpanGPRSAuth.Controls.Add(checkbox, 1, tabpanGPRSAuth.RowCount - 2);
            tabpanGPRSAuth.Controls.Add(buzzercheckbox, 2, tabpanGPRSAuth.RowCount - 2);
            // Only the new alarm row's height is set here.
            tabpanGPRSAuth.RowStyles[tabpanGPRSAuth.RowCount - 2].Height = 30;
        }

        // Geo Fence编辑区

        #region Geo Fence处理
        private void autoAddGeoFence(TableLayoutPanel tpanel, ClsGeoFence gfence, int index)
        {
            // Builds one fence editor in a new 90-pixel last row. The control names set here
            // (panGeoContainer, lblIndex, txtLatitude, txtLongitude, numRadius) are the keys
            // setGeoFenceCallbackValue searches for, so renaming them breaks the map callback.
            tpanel.RowCount += 1;
            
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90f)); 
            Label indexlab = new Label();
            indexlab.Left = 20; indexlab.Top = 5;
            // The label shows the slot number 1-based, so slot 0 reads "1".
            // setGeoFenceCallbackValue parses this text back to find the row.
            indexlab.Text = (index + 1).ToString();
            indexlab.AutoSize = true;
            indexlab.Name = "lblIndex";

            CheckBox entercheck = new CheckBox();
            entercheck.Checked = gfence.InAlarm;
            entercheck.AutoSize = false;
            entercheck.Left = 55;
            entercheck.Top = 5;
            entercheck.Width = 80;
            entercheck.Text = WinFormResource.EnterAlarm;
            entercheck.Name = "chkEnter";

            CheckBox exitcheck = new CheckBox();
            exitcheck.Checked = gfence.OutAlarm;
            exitcheck.AutoSize = false;
            exitcheck.Left = 55;
            exitcheck.Top = 25;
            exitcheck.Width = 80;
            exitcheck.Text = WinFormResource.ExitAlarm;
            exitcheck.Name = "chkExit";

            Label latlab = new Label();
            latlab.Left = 135; latlab.Top = 8;
            latlab.Text = WinFormResource.Latitude;
            latlab.AutoSize = true;
            TextBox lattext = new LatLongTextBox();
            lattext.Left = 200; lattext.Top = 5;
            lattext.Width = 80;
            // Six decimals are kept, so 22.5 is shown as "22.500000".
            lattext.Text = gfence.Latitude.ToString("#0.000000");
            lattext.Name = "txtLatitude";

            Label longlab = new Label();
            longlab.Left = 135; longlab.Top = 28;
            longlab.AutoSize = true;
            longlab.Text = WinFormResource.Longitude;
            TextBox longtext = new LatLongTextBox();
            longtext.Left = 200; longtext.Top = 25;
            longtext.Width = 80;
            longtext.Text = gfence.Longitude.ToString("##0.000000");
            longtext.Name = "txtLongitude";

            Label radlab = new Label();
            radlab.Left = 135; radlab.Top = 50;
            radlab.AutoSize = true;
            radlab.Text = WinFormResource.Radius;
            NumericUpDown radtext = new NumericUpDown();
            radtext.Left = 200; radtext.Top = 50;
            radtext.Width = 70;
            // NumericUpDown throws when Value falls outside Minimum..Maximum, so Maximum is raised
            // before the stored radius is assigned.
            radtext.Maximum = UInt32.MaxValue;
            radtext.Minimum = 0;
            radtext.Value = gfence.Radius;
            radtext.Name = "numRadius";

            Button mapselbut = new Button();
            mapselbut.Location = new Point(50,50);
            mapselbut.AutoSize = true;
            mapselbut.Text = WinFormResource.MapShowSelect;
            // The Tag holds the zero-based slot index for ButtonGeoMap_click.
            mapselbut.Tag = index;
            mapselbut.Click += new EventHandler(ButtonGeoMap_click);

            Panel onlinepan = new Panel();
            onlinepan.Dock = DockStyle.Fill;
            onlinepan.Controls.Add(indexlab);
            onlinepan.Controls.Add(entercheck);
            onlinepan.Controls.Add(exitcheck);
            onlinepan.Controls.Add(latlab);
            onlinepan.Controls.Add(lattext);
            onlinepan.Controls.Add(longlab);
            onlinepan.Controls.Add(longtext);
            onlinepan.Controls.Add(radlab);
            onlinepan.Controls.Add(radtext);
            onlinepan.Controls.Add(mapselbut);
            onlinepan.Name = "panGeoContainer";

            tpanel.Controls.Add(onlinepan, 0, tpanel.RowCount - 1);
        }

        private void ButtonGeoMap_click(object sender, EventArgs e)
        {
            Button mapselbut = sender as Button;
            // Adding 1 makes the index 1-based to match the lblIndex text: the button of slot 2
            // sets 3.
            _settingGeoFenceIndex = Convert.ToInt32(mapselbut.Tag) + 1;
            // One map window is shared by all fence rows. An existing window switches to the
            // enter-alarm tool and is retitled at once, with the SetGeoFence text followed by the
            // number. _tooltype and _text are set in both cases.
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(DorriLia.Map.EnumToolType.GeoFence_InAlarm);
                Program.g_frmGeoFence.Text = DorriLia.Resources.WinFormResource.SetGeoFence
                + " " + _settingGeoFenceIndex.ToString();
            }
            Program.g_frmGeoFence._tooltype = DorriLia.Map.EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = DorriLia.Resources.WinFormResource.SetGeoFence
                + " " + _settingGeoFenceIndex.ToString();
            // A hidden window is shown, owned by the main form; a visible one is reused as it is.
            if (Program.g_frmGeoFence.Visible == false)
                Program.g_frmGeoFence.Show(Program.g_frmMainOBD);
        }

        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            // A call from another thread is passed to the UI thread through Invoke, which waits
            // for it to finish. All control access below therefore runs on the thread that owns
            // the form.
            if (this.InvokeRequired == false)
            {
                // Both tables are searched recursively for fence panels, and a panel is updated
                // when its label number equals _settingGeoFenceIndex. A slot shown in both the SMS
                // and GPRS tables gets the same values in both. Each panel must contain all four
                // named controls, because the first match of each is indexed directly.
                Control[] panearray = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
                Control[] gprscontrol = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
                foreach (Control con in panearray)
                {
                    Panel p = con as Panel;
                    Control[] labarr = p.Controls.Find("lblIndex", true);
                    Control[] latarr = p.Controls.Find("txtLatitude", true);
                    Control[] longarr = p.Controls.Find("txtLongitude", true);
                    Control[] radiarr = p.Controls.Find("numRadius", true);
                    int gfenceindex = Convert.ToInt32((labarr[0] as Label).Text);
                    if (gfenceindex == _settingGeoFenceIndex)
                    {
                        (latarr[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (longarr[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (radiarr[0] as NumericUpDown).Value = (decimal)radius;
                    }
                }
                foreach (Control con in gprscontrol)
                {
                    Panel p = con as Panel;
                    Control[] labarr = p.Controls.Find("lblIndex", true);
                    Control[] latarr = p.Controls.Find("txtLatitude", true);
                    Control[] longarr = p.Controls.Find("txtLongitude", true);
                    Control[] radiarr = p.Controls.Find("numRadius", true);
                    int gfenceindex = Convert.ToInt32((labarr[0] as Label).Text);
                    if (gfenceindex == _settingGeoFenceIndex)
                    {
                        (latarr[0] as TextBox).Text = latitude.ToString("#0.000000");
                        (longarr[0] as TextBox).Text = longitude.ToString("#0.000000");
                        (radiarr[0] as NumericUpDown).Value = (decimal)radius;
                    }
                }
            }
            else
                this.Invoke(new Galvovo.WebServer.DeleCirclGeoFence(setGeoFenceCallbackValue),
                    latitude, longitude, radius);
        }
        #endregion

        private void txtEnterGPSBlind_TextChanged(object sender, EventArgs e)
        {

        }

        #region 历史数据导出/打印
        // 导出到KML文件
        private void butExportToKML_Click(object sender, EventArgs e)
        {
            // ChangeComCheck(false) here is paired with ChangeComCheck(true) at the end and before
            // the early return after a failed delete.
            Program.ChangeComCheck(false);
            DateTime timeAfter = dtpAfter.Value;
            DateTime timeBefore = dtpBefore.Value;

            // 查询的是轨迹原始数据
            if (cmbSearchType.SelectedIndex == 0)
            {
                // The IMEI choice and query arguments match butSearch_Click, so the export
                // contains what a search with the same settings would list.
                string searchIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    searchIMEI = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
                else
                    searchIMEI = cmbSearchIMEI.Text;

                List<ClsLocationInfo> trackerInfoAL = Program.g_DataBase.getLocationInfoRecord(timeAfter, timeBefore, 1,
                    searchIMEI, -1);

                // A null list shows a database read error and an empty list shows a no-data
                // message. In neither case is a save dialog opened.
                if (trackerInfoAL != null)
                {
                    if (trackerInfoAL.Count > 0)
                    {
                        // g_bolHasModalForm stays true while the save dialog is open and is reset
                        // afterwards, including when the dialog is cancelled.
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.KMLFile + "|*.KML";
                        saveFileDialog.Title = WinFormResource.ExportToKML;
                        saveFileDialog.ShowDialog();

                        // A cancelled dialog leaves FileName empty, so nothing is written.
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    // An existing file is deleted first so FileMode.Create starts
                                    // clean. If the delete fails, ChangeComCheck(true) is called
                                    // before the method returns early.
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow,
                                        DorriLia.Resources.Common.ProgramName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }
                            // writeKML receives the full record list from the query above.
                            writeKML(saveFileDialog.FileName, trackerInfoAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection,
                                    DorriLia.Resources.Common.ProgramName,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError,
                                        DorriLia.Resources.Common.ProgramName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string searchIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    searchIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    searchIMEI = cmbSearchIMEI.Text;

                // Trip export requires an IMEI. A null trip list writes nothing, while an empty
                // list still asks for a file and writes a KML document with no placemarks.
                if (searchIMEI != "")
                {
                    List<ClsTripInfo> romteCotrolInfo = Program.g_DataBase.getTripInfo
                        (timeAfter, timeBefore, cmbSearchType.SelectedIndex == 1 ? 0 : 1, searchIMEI);
                    if (romteCotrolInfo != null)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.KMLFile + "|*.KML";
                        saveFileDialog.Title = WinFormResource.ExportToKML;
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
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow,
                                        DorriLia.Resources.Common.ProgramName,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Program.ChangeComCheck(true);
                                    return;
                                }
                            }
                            writeTripKML(saveFileDialog.FileName, romteCotrolInfo);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName,
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            Program.ChangeComCheck(true);
        }

        private void writeTripKML(string filename, List<ClsTripInfo> tripal)
        {
            // Writes one KML document: a shared line style, then one Placemark per trip. Each
            // Placemark's LineString coordinates are reloaded from the database for that trip's
            // time span and device. XmlTextWriter.Close at the end also closes the FileStream.
            FileStream fs = new FileStream(filename, FileMode.Create);
            XmlTextWriter kmlwriter = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            kmlwriter.WriteStartDocument();
            kmlwriter.WriteStartElement("kml", "http://earth.google.com/kml/2.1");
            kmlwriter.WriteStartElement("Document");
            kmlwriter.WriteStartElement("name");
            kmlwriter.WriteString("History Tracking");
            kmlwriter.WriteEndElement();

            kmlwriter.WriteStartElement("open");
            kmlwriter.WriteString("1");
            kmlwriter.WriteEndElement();

            kmlwriter.WriteStartElement("Style");
            kmlwriter.WriteAttributeString("id", "yellowLineGreenPoly");
            kmlwriter.WriteStartElement("LineStyle");
            kmlwriter.WriteStartElement("color");
            // KML colors are hex values in alpha-blue-green-red order, and width is the line width
            // in pixels.
            kmlwriter.WriteString("7f00ffff");
            kmlwriter.WriteEndElement();
            kmlwriter.WriteStartElement("width");
            kmlwriter.WriteString("4");
            kmlwriter.WriteEndElement();
            kmlwriter.WriteEndElement();
            kmlwriter.WriteEndElement();
            foreach (var tripinfo in tripal)
            {
                kmlwriter.WriteStartElement("Placemark");

                kmlwriter.WriteStartElement("Name");
                kmlwriter.WriteString("Line");
                kmlwriter.WriteEndElement();
                kmlwriter.WriteStartElement("styleUrl");
                kmlwriter.WriteString("#yellowLineGreenPoly");
                kmlwriter.WriteEndElement();
                kmlwriter.WriteStartElement("LineString");
                kmlwriter.WriteStartElement("tessellate");
                kmlwriter.WriteString("1");
                kmlwriter.WriteEndElement();
                // relativeToGround makes the fixed third coordinate of 10 a height in meters above
                // the terrain.
                kmlwriter.WriteStartElement("altitudeMode");
                kmlwriter.WriteString("relativeToGround");
                kmlwriter.WriteEndElement();

                kmlwriter.WriteStartElement("coordinates");
                // Each point is written as longitude, latitude, altitude, the order KML requires,
                // with ten decimals and one point per line. For example, longitude 113.5 and
                // latitude 22.25 give "113.5000000000,22.2500000000,10".
                List<ClsLocationInfo> li = Program.g_DataBase.getLocationInfoRecord(tripinfo.BeginTime, tripinfo.EndTime, 1, tripinfo.IMEI, 3);
                for (int i = 0; i < li.Count; i++)
                    kmlwriter.WriteString(li[i].GpsInfo.Longitude.ToString("0.0000000000") + ","
                        + li[i].GpsInfo.Latitude.ToString("0.0000000000") + ",10" + "\r\n");
                // These three end tags close coordinates, LineString and Placemark, in that order.
                kmlwriter.WriteEndElement();

                kmlwriter.WriteEndElement();
                kmlwriter.WriteEndElement();
            }

            // These two close Document and kml, and WriteEndDocument then closes anything still
            // open.
            kmlwriter.WriteEndElement();
            kmlwriter.WriteEndElement();
            kmlwriter.WriteEndDocument();
            kmlwriter.Close();
        }
        #endregion
    }
}
