/*
 * Handles the device-settings and log pages of the main form. Write handlers read values from the
 * controls that are visible, encode each one as a small byte array and queue it with
 * checkAndSendCommand. When asked to send now, they flush the queue with sendCommandInBuffer.
 * Read-progress callbacks can arrive off the UI thread, so they marshal onto it before resetting
 * buttons and progress bars. Searches load database records into linfolist, which is paged into
 * grids with summary figures, and selected rows can be rebuilt into records for a map window.
 * Geofence rows claim the first unset slot of the shared Program.g_GeoFence array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using System.Linq;
using DorriLia;
namespace DorriLia
{
    public partial class FrmCommon:Form
    {
        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while _readingdata is set, so settings are not written in the
            // middle of a read.
            if (!this._readingdata)
            {
                sendWriteAuth(true);
            }
        }
        /// <summary>
        /// Each block runs only when its control is visible, so only the settings shown for the
        /// current device are queued. With sendnow false the commands stay in the buffer, so a
        /// caller can queue several groups and flush once.
        /// </summary>
        private void sendWriteLog(bool sendnow)
        {
            byte[] temp;
            if (this.numLogInterval.Visible)
            {
                // Convert.ToUInt16 throws OverflowException outside 0..65535. BitConverter yields
                // two bytes in machine order, so 300 gives {0x2C, 0x01} on a little-endian
                // machine.
                temp = BitConverter.GetBytes(Convert.ToUInt16(this.numLogInterval.Value));
                checkAndSendCommand(664, 12296, temp, (ushort)2, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (this.cmbSpeedometer.Visible)
            {
                // The selected index goes out as a single byte. Nothing selected (-1) becomes 255
                // in the default unchecked context.
                temp = new byte[1] { (byte)this.cmbSpeedometer.SelectedIndex };
                checkAndSendCommand(728, 24576, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (this.cmbDevicePara.Visible || this.cmbDeviceType.Visible)
            {
                // The command is sent when either combo has a selection. The parameter index is
                // sent plus one and the type index unchanged, so parameter index 2 with type index
                // 0 gives {3, 0}.
                if (this.cmbDevicePara.SelectedIndex != -1 || this.cmbDeviceType.SelectedIndex != -1)
                {
                    temp = new byte[2] { (byte)(this.cmbDevicePara.SelectedIndex + 1), (byte)this.cmbDeviceType.SelectedIndex };
                    checkAndSendCommand(65535, 24582, temp, (ushort)2, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
                }
            }
            if (this.numVehicleTransferCoefficient.Visible)
            {
                temp = BitConverter.GetBytes(Convert.ToUInt16(this.numVehicleTransferCoefficient.Value));
                checkAndSendCommand(699, 24581, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (this.cmbInput2TriggerMode.Visible || this.cmbInput3TriggerMode.Visible)
            {
                // Both trigger modes are packed into one byte: input 2's index counts 2 per step
                // and input 3's index counts 4 per step. Indexes 1 and 1 give 2 + 4 = 6, and
                // indexes 1 and 0 give 2.
                temp = new byte[1] { (byte)(this.cmbInput2TriggerMode.SelectedIndex * 2 + this.cmbInput3TriggerMode.SelectedIndex * 4) };
                checkAndSendCommand(729, 24577, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            // Nothing is transmitted unless sendnow is set and the port object exists. Otherwise
            // the queued commands wait for a later flush.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteLog(true);
        }

        /// <summary>
        /// After a Yes confirmation, sends a command with no data and flushes at once. The
        /// clear-buffer, clear-SMS and clear-fault handlers below follow the same pattern and
        /// differ only in the command code.
        /// </summary>
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC6, new byte[] { }, 0, SerialPort.EnumReadWrite.CommandWithOutData, SerialPort.EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC5, new byte[] { }, 0, SerialPort.EnumReadWrite.CommandWithOutData, SerialPort.EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Answering No cancels the close when event arguments are given. A null argument lets the
        /// method be called directly, and then No just returns.
        /// </summary>
        private void FrmCommon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureToQuit, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The tray icon is hidden before cleanup so it does not stay in the
                    // notification area after the process is killed.
                    this.notifyIcon1.Visible = false;
                    Program.BeforeExitProgram();
                    // The process is killed right after cleanup, so it ends without waiting for
                    // forms or other threads. Answering No cancels the close.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();    
                }
            else if (e != null)
                e.Cancel = true;
        }

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC4, new byte[] { }, 0, SerialPort.EnumReadWrite.CommandWithOutData, SerialPort.EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void btnClearFault_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC7, new byte[] { }, 0, SerialPort.EnumReadWrite.CommandWithOutData, SerialPort.EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        /// <summary>
        /// The button's tooltip text is the only record of its mode. When it equals BeginReadData a
        /// click starts a read, and otherwise it pauses one. Code that resets the text, such as
        /// readCompleted, therefore also decides what the next click does.
        /// </summary>
        private void butReadData_Click(object sender, EventArgs e)
        {
            if (butReadData.ToolTipText == Resources.Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The read request passes _uintReadedDorriLiaIndex as its first argument,
                        // queues it and flushes it at once. Only after that is the button switched
                        // to its stop state.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[] { }, 0, SerialPort.EnumReadWrite.ReadLogData, SerialPort.EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        butReadData.ToolTipText = Resources.Common.StopReadData;
                        butReadData.Text = Resources.Common.StopReadData;
                        this.butReadData.Image = DorriLia.Properties.Resources.Pause;
                        showInfoInStatus(DorriLia.Resources.Message.StartReadingData);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // In stop mode a closed or missing port does nothing, and the button stays in its
                // stop state without a message.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Resources.Common.BeginReadData;
                        butReadData.Image = DorriLia.Properties.Resources.start;
                        butReadData.Text = Resources.Common.BeginReadData;
                        showInfoInStatus(DorriLia.Resources.Message.StopReadingData);
                    }
                }
            }
        }
        /// <summary>
        /// Can be called from the serial side on another thread. Off the UI thread it wraps itself
        /// in a DeleReadDataCompleted delegate and calls Control.Invoke, which blocks the caller
        /// until the UI thread has run it. That includes the modal message box being dismissed.
        /// </summary>
        public void readCompleted()
        {
            if (this.InvokeRequired == false)
            {
                butReadData.ToolTipText = Resources.Common.BeginReadData;
                butReadData.Text = Resources.Common.BeginReadData;
                this.butReadData.Image = DorriLia.Properties.Resources.start;
                this.proReadingData.Value = 0;
                showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SerialPort.DeleReadDataCompleted d = new SerialPort.DeleReadDataCompleted(readCompleted);
                this.Invoke(d, new object[] {});
            }
        }
        /// <summary>
        /// Same marshalling as readCompleted, applied to the OBD fault-read button and its progress
        /// bar.
        /// </summary>
        public void readOBDCompleted()
        {
            if (this.InvokeRequired == false)
            {
                btnReadOBDProblem.ToolTipText = Resources.Common.BeginReadData;
                btnReadOBDProblem.Text = Resources.Common.BeginReadData;
                this.btnReadOBDProblem.Image = DorriLia.Properties.Resources.start;
                this.proReadingFault.Value = 0;
                showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SerialPort.DeleReadDataCompleted d = new SerialPort.DeleReadDataCompleted(readOBDCompleted);
                this.Invoke(d, new object[] {});
            }
        }
        /// <summary>
        /// Resets the data progress bar and sets ReadingPlused on the port object, marshalling to
        /// the UI thread the same way. Program.g_ClsDorriLiaCOM is used without a null check here.
        /// </summary>
        public void dataPaused()
        {
            if (this.InvokeRequired == false)
            {
                this.proReadingData.Value = 0;
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataStopped, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SerialPort.DeleReadPaused d = new SerialPort.DeleReadPaused(dataPaused);
                this.Invoke(d, new object[] { });
            }
        }
        /// <summary>
        /// OBD counterpart of dataPaused, resetting the fault progress bar instead.
        /// </summary>
        public void dataOBDPaused()
        {
            if (this.InvokeRequired == false)
            {
                this.proReadingFault.Value = 0;
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataStopped, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                SerialPort.DeleReadPaused d = new SerialPort.DeleReadPaused(dataOBDPaused);
                this.Invoke(d, new object[] {});
            }
        }
        /// <summary>
        /// Cells are created from the grid's own columns, so the grid needs at least 22 columns in
        /// this order. getTrackerInfoFromDataGridView reads cells 0 to 6 back by position.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(grv);
            dgvr.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            dgvr.Cells[1].Value = linfo.IMEIID;
            dgvr.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            // Coordinates keep six decimals, so 22.5 is shown as "22.500000".
            dgvr.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");           
            dgvr.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            dgvr.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            dgvr.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            dgvr.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // The odometer value is divided by 1000 and shown with three decimals, so 12345
            // becomes "12.345".
            dgvr.Cells[8].Value = ((float)linfo.Odometers / 1000.0f).ToString("0.000");
            // OBD fields use sentinel values for "no reading", shown as "-": 255 for byte-sized
            // fields, 65535 for 16-bit fields, and anything at or above int.MaxValue for
            // Single_Odometers.
            dgvr.Cells[9].Value = linfo.OBDInfo.Engine_RPM == 65535 ? "-" : linfo.OBDInfo.Engine_RPM.ToString();
            dgvr.Cells[10].Value = linfo.OBDInfo.Identifications == 255 ? "-" : linfo.OBDInfo.Identifications.ToString();
            dgvr.Cells[11].Value = linfo.OBDInfo.Coolant_Temperature == 255 ? "-" : linfo.OBDInfo.Coolant_Temperature.ToString();
            // Fuel consumption, and fuel pressure below, are divided by 10 and shown with one
            // decimal, so 123 becomes "12.3".
            dgvr.Cells[12].Value = linfo.OBDInfo.Fuel_Consumption == 65535 ? "-" : ((Convert.ToSingle(linfo.OBDInfo.Fuel_Consumption) / 10.0f)).ToString("0.0");
            dgvr.Cells[13].Value = linfo.OBDInfo.Intake_Air_Temperature == 255 ? "-" : linfo.OBDInfo.Intake_Air_Temperature.ToString();
            dgvr.Cells[14].Value = linfo.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(linfo.OBDInfo.Fuel_Pressure) / 10).ToString("0.0");
            dgvr.Cells[15].Value = linfo.OBDInfo.Air_Pressure == 255 ? "-" : linfo.OBDInfo.Air_Pressure.ToString();
            dgvr.Cells[16].Value = linfo.OBDInfo.InAir_Pressure == 255 ? "-" : linfo.OBDInfo.InAir_Pressure.ToString();
            dgvr.Cells[17].Value = linfo.OBDInfo.Air_Flow == 255 ? "-" : linfo.OBDInfo.Air_Flow.ToString();
            dgvr.Cells[18].Value = linfo.OBDInfo.Throttle_Position == 255 ? "-" : linfo.OBDInfo.Throttle_Position.ToString();
            dgvr.Cells[19].Value = linfo.OBDInfo.Single_Odometers >= 2147483647 ? "-" : linfo.OBDInfo.Single_Odometers.ToString();
            dgvr.Cells[20].Value = linfo.OBDInfo.Fuel_Left == 255 ? "-" : linfo.OBDInfo.Fuel_Left.ToString() + "%";
            dgvr.Cells[21].Value = linfo.DeviceState.Voltage1.ToString("0.00");
            grv.Rows.Add(dgvr);
        }
        /// <summary>
        /// Column order matters: showTripOnMap reads cells 0 to 2 (IMEI, begin time, end time) back
        /// from the selected row.
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(grv);
            dgvr.Cells[0].Value = tripinfo.IMEI;
            dgvr.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            dgvr.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Duration is the TimeSpan EndTime minus BeginTime in its default text form, so a
            // 90-minute trip shows "01:30:00". The distance uses the odometer difference over
            // 1000, so 5000 shows "5.000".
            dgvr.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            dgvr.Cells[4].Value = ((float)((tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000.0f)).ToString("0.000");
            dgvr.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(dgvr);
        }

        private void grvAddProblemInfo(DataGridView grv, ClsOBDProblemInfo proinfo)
        {
            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(grv);
            dgvr.Cells[0].Value = proinfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            dgvr.Cells[1].Value = proinfo.IMEI;
            dgvr.Cells[2].Value = proinfo.Latitude.ToString("###0.000000"); ;
            dgvr.Cells[3].Value = proinfo.Longitude.ToString("####0.000000");
            dgvr.Cells[4].Value = proinfo.ProblemID;
            if (proinfo.FreezeFrame != null)
            {
                // Freeze-frame bytes are shown as space-separated hex pairs, so {0x01, 0xAB}
                // becomes "01 AB". The cell stays empty when there is no frame.
                dgvr.Cells[5].Value = BitConverter.ToString(proinfo.FreezeFrame).Replace("-", " ");
            }
            grv.Rows.Add(dgvr);
        }

        private void LoadDorriLiaPageData()
        {
            // CurrentPageIndex is 1-based. The page covers indexes begin to end-1, so with
            // PageSize 10000 page 2 spans 10000..19999. Indexes past the list end are skipped.
            int currentPage = this.CurrentPageIndex - 1;
            if (this.linfolist.Count > 0)
            {
                grvDataInfo.Rows.Clear();
                double speed = 0;
                int alimax = 0;
                int almixpos = 0;
                int aliminpos = 0;
                double speedsum = 0;
                int begin = currentPage * this.PageSize;
                int end = (currentPage + 1) * this.PageSize;
                // When the page starts at or past TotalSize, the method returns with the data grid
                // already cleared and leaves the summary controls unchanged.
                if (begin >= this.TotalSize)
                    return;
                for (int iIndex = begin; iIndex < end; iIndex++)
                {
                    if (iIndex < this.linfolist.Count)
                    {
                        ClsLocationInfo lInfo = this.linfolist[iIndex];
                        grvAddLocationInfo(this.grvDataInfo, lInfo);
                        if (lInfo.GpsInfo.Speed > speed)
                        {
                            speed = lInfo.GpsInfo.Speed;
                            // The positions start at 0, and speed and altitude are only replaced
                            // by strictly larger values. If no record on the page beats 0, the
                            // summary grids show record 0 of the whole list, and ties keep the
                            // earliest index.
                            almixpos = iIndex;
                        }
                        if (lInfo.GpsInfo.Alititude > alimax) {
                            alimax = lInfo.GpsInfo.Alititude;
                            aliminpos = iIndex;
                        }
                        
                        speedsum += lInfo.GpsInfo.Speed;
                    }
                }
                this.grvMaxSpeed.Rows.Clear();
                this.grvMaxHigh.Rows.Clear();
                grvAddLocationInfo(this.grvMaxSpeed, this.linfolist[almixpos]);
                grvAddLocationInfo(this.grvMaxHigh, this.linfolist[aliminpos]);
                this.txtTotal.Text = this.linfolist.Count.ToString();
                // Distance and total time are computed as the first record of the whole list minus
                // the last, not per page. They come out positive when the list runs from later to
                // earlier readings.
                this.txtOdometers.Text = ((float)((this.linfolist[0].Odometers - this.linfolist[this.linfolist.Count - 1].Odometers) / 1000.0f)).ToString("0.000");
                this.txtTotalTime.Text = (this.linfolist[0].GpsInfo.GPSTime - this.linfolist[this.linfolist.Count - 1].GpsInfo.GPSTime).ToString();
                // The average divides a sum taken over the current page by the count of records
                // on that page.
                this.txtAverageSpeed.Text = (speedsum / (Math.Min(end, this.linfolist.Count) - begin)).ToString("0.0");
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butSearch_Click(object sender, EventArgs e)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                // Background port activity is stopped while the database is queried and grids are
                // refilled. It is restarted at the end of both branches.
                Program.g_ClsDorriLiaCOM.StopNoCommand();
                Program.g_ClsDorriLiaCOM.stopCheck();
            }
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();
            DateTime dtafter = this.dtpAfter.Value;
            DateTime dtbefore = this.dtpBefore.Value;
            // Index 0 searches location records with paging. Any other index lists trips, passing
            // 0 for index 1 and 1 for higher indexes.
            if (this.cmbSearchType.SelectedIndex == 0)
            {
                this.PageSize = 10000;
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;
                string strimei = string.Empty;
                // The IMEI comes from the selected item's Value when there is one, and otherwise
                // from text typed into the combo.
                if (this.cmbSearchIMEI.SelectedItem != null)
                    strimei = ((FrmCommon.ComboBoxItem)this.cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strimei = this.cmbSearchIMEI.Text;
                this.linfolist = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefore, 1, strimei, -1);
                this.TotalSize = linfolist.Count;
                // The page count rounds up: 25000 records with PageSize 10000 gives 2 full pages
                // plus 1, so 3.
                this.TotalPageCount = linfolist.Count / PageSize;
                if (linfolist.Count % PageSize != 0)
                    TotalPageCount++;
                CurrentPageIndex = 1;
                lblCurrentPageIndex.Text = CurrentPageIndex.ToString();
                lblTotalPage.Text = TotalPageCount.ToString();
                LoadDorriLiaPageData();
            }
            else
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                string strimei = string.Empty;
                if (this.cmbSearchIMEI.SelectedItem != null)
                    strimei = ((FrmCommon.ComboBoxItem)this.cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strimei = this.cmbSearchIMEI.Text;
                // Trip searches require an IMEI, while location searches accept an empty one.
                if (strimei != "")
                {
                    List<ClsTripInfo> tinfolist = Program.g_DataBase.getTripInfo(dtafter, dtbefore, this.cmbSearchType.SelectedIndex == 1 ? 0 : 1, strimei);
                    if (tinfolist != null)
                    {
                        foreach (ClsTripInfo tinfo in tinfolist)
                        {
                            grvAddTripInfo(this.grvTrip, tinfo);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne,Program.g_strTitleName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            if (Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.StartNoCommand();
                Program.g_ClsDorriLiaCOM.startCheck();
            }
        }
        private void sendWriteName(bool sendnow)
        {
            if (this.txtIMEI.Visible)
            {
                // The IMEI is sent only when ValidIMEINumber accepts the trimmed text, and
                // IMEIRecord is updated only in that case.
                if (ValidIMEINumber(this.txtIMEI.Text.Trim()))
                {
                    IMEIRecord = this.txtIMEI.Text.Trim();
                    byte[] temp = GetDataByText(this.txtIMEI.Text.Trim());
                    checkAndSendCommand(0x3000, temp, (ushort)temp.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
                }
            }
            if (this.txtTrackerName.Visible)
            {
                // The name is encoded as UTF-16, two bytes per character, so "ABC" gives 6 bytes.
                // The length argument passed is always 32.
                byte[] temp = Encoding.Unicode.GetBytes(this.txtTrackerName.Text);
                checkAndSendCommand(0xB09, 0x3002, temp, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            // Vehicle type is written only for the TC68CN and TC68EN device types, and only when
            // an item is selected. Its Value must convert to a single byte.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                if (this.cmbVehicleType.SelectedItem != null)
                {
                    byte[] temp = new byte[] { Convert.ToByte(((FrmCommon.ComboBoxItem)this.cmbVehicleType.SelectedItem).Value) };
                    checkAndSendCommand(0x10D0, 0x500D, temp, (ushort)1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
                }
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void btnWriteName_Click(object sender, EventArgs e)
        {
            if (!this._readingdata)
            {
                sendWriteName(true);
            }
        }
        /// <summary>
        /// Rebuilds location records by parsing the text of cells 0 to 6 of each selected row, as
        /// grvAddLocationInfo formatted them. GPSValid is always set true, and the new-row
        /// placeholder is skipped.
        /// </summary>
        private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<ClsLocationInfo> trackAL = new List<ClsLocationInfo>();
            foreach (DataGridViewRow row in drv.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    ClsLocationInfo lInfo = new ClsLocationInfo();
                    lInfo.GpsInfo = new ClsGPSInfo();
                    lInfo.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[0].Value);
                    lInfo.IMEIID = row.Cells[1].Value.ToString();
                    lInfo.GpsInfo.GPSValid = true;
                    lInfo.GpsInfo.Latitude = Convert.ToDouble(row.Cells[2].Value);
                    lInfo.GpsInfo.Longitude = Convert.ToDouble(row.Cells[3].Value);
                    lInfo.GpsInfo.Speed = Convert.ToDouble(row.Cells[4].Value);
                    lInfo.GpsInfo.Alititude = Convert.ToInt32(row.Cells[5].Value);
                    lInfo.GpsInfo.Direction = Convert.ToInt16(row.Cells[6].Value);
                    trackAL.Add(lInfo);
                }
            }
            return trackAL;
        }
        private void showHistoryOnMap(DataGridView drv)
        {
            List<ClsLocationInfo> trackAL = getTrackerInfoFromDataGridView(drv);
            if (trackAL.Count > 0)
            {
                // The map opens only for 1 to 499 selected rows. Larger selections do nothing,
                // without a message.
                if (trackAL.Count < 500)
                {
                    FrmHistoryMap fhm = new FrmHistoryMap();
                    fhm.TrackerInfoAL = trackAL;
                    fhm.Show(Program.g_frmCommon);
                }
            }
        }
        /// <summary>
        /// Reloads the points of the first selected trip from the database, using the IMEI, begin
        /// time and end time parsed back from its first three cells. No window opens when the query
        /// returns null or no rows.
        /// </summary>
        private void showTripOnMap()
        {
            if (this.grvTrip.SelectedRows.Count > 0)
            {
                string _strimei = this.grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                DateTime _stime = Convert.ToDateTime(this.grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime _etime = Convert.ToDateTime(this.grvTrip.SelectedRows[0].Cells[2].Value);
                List<ClsLocationInfo> linfolist = Program.g_DataBase.getLocationInfoRecord(_stime, _etime, 1, _strimei, 3);
                if (linfolist != null)
                {
                    if (linfolist.Count > 0)
                    {
                        FrmHistoryMap fhm = new FrmHistoryMap();
                        fhm.LineAL = linfolist;
                        fhm.Show(Program.g_frmCommon);
                    }
                }
            }
        }
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // Shared double-click handler for grids. The sender is cast with as, so any sender
            // that is not a DataGridView arrives as null.
            showHistoryOnMap(sender as DataGridView);
        }

        /// <summary>
        /// Scans the geofence slots in order, skipping those already claimed for this channel (SMS
        /// or GPRS). It returns the first slot whose position, range or radius marks it unset, or
        /// -1 when none qualifies. For example, a slot at 0,0, or with latitude 95, counts as
        /// unset.
        /// </summary>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool bIsSMS;
                if (isSMS) bIsSMS = Program.g_GeoFence[i].inSetSMS;
                else bIsSMS = Program.g_GeoFence[i].inSetGPRS;
                if (!bIsSMS)
                {
                    //地理围栏位置为0或度数为0时地理围栏未设置
                    if (Program.g_GeoFence[i].Latitude == 0.0 && Program.g_GeoFence[i].Longitude == 0.0 ||
                    Math.Abs(Program.g_GeoFence[i].Latitude) > 90.0 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180.0
                    || Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }

                }
            }
            return -1;
        }
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            Button but = sender as Button;
            // The tag chooses the channel: 0 means SMS slots and any other value means GPRS slots.
            // The panel used is tabpanAuth in both cases.
            int tag = Convert.ToInt32(but.Tag);
            TableLayoutPanel defaultTabPanel;
            int fixrowcount;
            defaultTabPanel = this.tabpanAuth;
            fixrowcount = _fixSMSTableRowCount;
            // RowCount minus the add-button row minus the fixed rows counts the fence rows, and
            // adding is allowed while fewer than 8 exist. With 5 fixed rows and RowCount 10, 10 -
            // 1 - 5 = 4, so one more is allowed.
            if (defaultTabPanel.RowCount - 1 - fixrowcount < 8)
            {
                int IsSMSTableLayout;
                if (tag == 0) IsSMSTableLayout = 1;
                else IsSMSTableLayout = 0;
                int firstIndex = findFirstNoSetGeoFenceIndex(IsSMSTableLayout != 0) ;
                if (firstIndex < 0)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The slot is claimed before its row is built, so the next search skips it.
                if (tag == 0)
                    Program.g_GeoFence[firstIndex].inSetSMS = true;
                else
                    Program.g_GeoFence[firstIndex].inSetGPRS = true;
                // The row count shrinks by one before autoAddGeoFence runs, and
                // addAddNewButtonToSMSTable then grows it by one for the new button at the bottom.
                defaultTabPanel.RowCount = defaultTabPanel.RowCount - 1;
                autoAddGeoFence(defaultTabPanel, Program.g_GeoFence[firstIndex], firstIndex);
                //增加新的添加按钮
                addAddNewButtonToSMSTable(defaultTabPanel);
                //向下滚存
                defaultTabPanel.VerticalScroll.Value = defaultTabPanel.VerticalScroll.Maximum;
                defaultTabPanel.VerticalScroll.Value = defaultTabPanel.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Tag 0 for tabpanAuth and 1 for any other panel is what butAddNewGeoFence_click reads
        /// back to pick the channel. The button goes into column 0 of a newly added last row.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button added = new Button();
            added.Anchor = AnchorStyles.Left;
            added.Margin = new Padding(200, 0, 0, 0);
            added.Location = new System.Drawing.Point(150, 63);
            added.Size = new System.Drawing.Size(100, 23);
            added.Name = "btnAddNew";
            added.Text = DorriLia.Resources.WinFormResource.AddNew;
            if (tpanel == this.tabpanAuth)
                added.Tag = 0;
            else
                added.Tag = 1;
            added.Click += new System.EventHandler(butAddNewGeoFence_click);
            added.UseVisualStyleBackColor = true;
            
            tpanel.RowCount = tpanel.RowCount + 1;
            tpanel.Controls.Add(added, 0, tpanel.RowCount - 1);
        }
        /// <summary>
        /// Fills the text box and GPRS check box arguments with new unused controls and passes
        /// false for both flags, so the fuller overload can be reused.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, string tipstr)
        {
            TextBox temptxt = new TextBox();
            CheckBox chkGPRS = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, false, ref temptxt, false, ref chkGPRS, tipstr);
        }
        private void addEventToPanel(ushort eep2id, string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, string tipstr)
        {
            TextBox temptxt = new TextBox();
            CheckBox chkGPRS = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, false, ref temptxt, false, ref chkGPRS, tipstr);
        }
        /// <summary>
        /// Forwards to the auth-status overload, supplying a new TextBox and CheckBox for the slots
        /// this caller does not use.
        /// </summary>
        private void addEventToPanel(ushort eep2id, SerialPort.AuthEventStatus authEventStatus, string eventStr, ref CheckBox[] checkboxArray, ref CheckBox[] checkboxArrayCall, string tipstr)
        {
            TextBox tb = new TextBox();
            CheckBox chkGprs = new CheckBox();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref tb, ref chkGprs, ref checkboxArrayCall, tipstr);
        }
        /// <summary>
        /// TC68 variant: passes false and a new check box for the slot between the GPRS box and the
        /// buzzer flag, keeping the caller's buzzer box.
        /// </summary>
        private void addEventToTC68Panel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader, ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, bool isBuzzerEvent, ref CheckBox chkBuzzer, string tipstr)
        {
            CheckBox chkEmpt = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, false, ref chkEmpt, isBuzzerEvent, ref chkBuzzer, tipstr);
        }
        /// <summary>
        /// Auth-status TC68 variant: fills the slot before the buzzer box with a new check box and
        /// forwards the rest unchanged.
        /// </summary>
        private void addEventToTC68Panel(ushort eep2id, SerialPort.AuthEventStatus authEventStatus, string eventStr, ref CheckBox[] checkboxArray, ref TextBox txtbox, ref CheckBox chkGPRS, ref CheckBox chkBuzzer, ref CheckBox[] checkboxArrayCall, string tipstr)
        {
            CheckBox chkEmpt = new CheckBox();
            addEventToPanel(eep2id, authEventStatus, eventStr, ref checkboxArray, ref txtbox, ref chkGPRS, ref chkEmpt, ref chkBuzzer, ref checkboxArrayCall, tipstr);
        }
        /// <summary>
        /// Passes false for both flags added by the longest overload, with new check boxes in their
        /// ref slots.
        /// </summary>
        private void addEventToPanel(string eventStr, bool isSMSEvent, ref CheckBox[] checkboxArray, bool hasSMSHeader, ref TextBox txtbox, bool isGPRSEvent, ref CheckBox chkGPRS, string tipstr)
        {
            CheckBox chkEmpt = new CheckBox();
            CheckBox chkBuzzer = new CheckBox();
            addEventToPanel(eventStr, isSMSEvent, ref checkboxArray, hasSMSHeader, ref txtbox, isGPRSEvent, ref chkGPRS, false, ref chkBuzzer, false, ref chkEmpt, tipstr);
        }
    }
}
