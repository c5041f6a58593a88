/*
 * Builds device commands from the main form's controls and hands them to checkAndSendCommand, then
 * flushes them through Program.g_ClsDorriLiaCOM.sendCommandInBuffer when asked. The same form also
 * confirms and sends the clear flash, buffer and SMS commands, starts and pauses the log download,
 * and shows its completion or pause from any thread. The search tab queries Program.g_DataBase for
 * location or trip records and fills grids with summary figures, and selected rows can be reopened
 * on a history map. Geofence rows are added to the SMS or GPRS table on demand, picking a free
 * slot in the shared Program.g_GeoFence array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using DorriLia.SerialPort;
using DataStructure.ASCII;
using DorriLia.Resources;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmMainT1 : Form
    {
        /// <summary>
        /// 设置SMS Auth设置
        /// </summary>
        /// <param name="sendnow">是否马上发送命令</param>
        private void sendWriteSMSAuth(bool sendnow)
        {
            //处理SMSAuth中的Numer
            doSMSAuth();
            // doSMSAuth runs first, then entries 0, 1 and 2 of Program.g_SMSAuth are each passed
            // with their index, so only the first three entries are ever written here.
            for (int i = 0; i < 3; i++)
            {
                checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
            }

            //GPRS的MaxSpeed与SMS MaxSpeed是同设置的，所以要将
            //GPRS的MaxSpeed处理成与SMS的一样，并且进行发送
            numGPRSMaxSpeed.Value = numSMSMaxSpeed.Value;
            // Convert.ToUInt16 on the decimal throws OverflowException outside 0..65535;
            // BitConverter gives two bytes in machine order, e.g. 120 becomes {0x78, 0x00} on a
            // little-endian machine, and data.Length (2) is the declared length.
            byte[] data = BitConverter.GetBytes(Convert.ToUInt16(numSMSMaxSpeed.Value));
            checkAndSendCommand((uint)ASCIIStartAddress.HighSpeedAlarmValues, data, (ushort)(data.Length),
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //GPRS的DistanceInterval与SMS的DistanceInterVal是同一参数
            //所以要将GPRS的DistanceInterval的值设置与SMS一样的值
            numGPRSDistance.Value = numSMSDistanceInterval.Value;
            // Reads numGPRSDistance after it was just set from the SMS box, so both tabs send one
            // value; UInt32 gives a 4-byte field.
            data = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand((uint)ASCIIStartAddress.AddDistanceInterval, data, (ushort)(data.Length),
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            #region SMS SOS alarm

            //SMS Alarm命令处理，SOS Alarm
            data = Encoding.ASCII.GetBytes(txtSOSAlarm.Text);
            // The declared length is fixed at 16 whatever the text length; Encoding.ASCII gives
            // one byte per character and turns any non-ASCII character into '?'.
            checkAndSendCommand((uint)ASCIIStartAddress.SOSAlarm, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            #endregion

            #region SMS Setting

            //Input2OnCommand
            data = Encoding.ASCII.GetBytes(txtInput2Active.Text);
            // Same 16-byte text field pattern as the SOS alarm; each text box maps to its own
            // start address.
            checkAndSendCommand((uint)ASCIIStartAddress.Input2OnCommand, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //Input3OnCommand
            data = Encoding.ASCII.GetBytes(txtInput3Active.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.Input3OnCommand, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            #endregion

            #region Input

            //Input1OffCommand
            data = Encoding.ASCII.GetBytes(txtInput1Inactive.Text);
            // Off commands for inputs 1 to 3 follow the same fixed 16-byte layout as the on
            // commands above.
            checkAndSendCommand((uint)ASCIIStartAddress.Input1OffCommand, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //Input2OffCommand
            data = Encoding.ASCII.GetBytes(txtInput2Inactive.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.Input2OffCommand, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //Input3OffCommand
            data = Encoding.ASCII.GetBytes(txtInput3Inactive.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.Input3OffCommand, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            #endregion

            #region 增加空类型设备

            //SetPowerLOWValue
            data = Encoding.ASCII.GetBytes(txtPowerLow.Text);
            // The remaining alarm and state text commands below all share this pattern: ASCII
            // text, fixed length 16, written as settings.
            checkAndSendCommand((uint)ASCIIStartAddress.SetPowerLOWValue, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //SetExtLOWValue
            data = Encoding.ASCII.GetBytes(txtLowExtPower.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.SetExtPowerLOWValue, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //EnterSpeedingCommand
            data = Encoding.ASCII.GetBytes(txtSpeedAlarm.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.EnterSpeeding, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //EnterGeofenceCommand
            data = Encoding.ASCII.GetBytes(txtEnterGeoFence.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.EnterGeofence, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //ExitGeofenceCommand
            data = Encoding.ASCII.GetBytes(txtExitGeoFence.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.ExitGeofence, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //SetPowerOnCommand
            data = Encoding.ASCII.GetBytes(txtExtPowerOn.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.SetExtPowerON, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //SetPowerOffCommand
            data = Encoding.ASCII.GetBytes(txtExtPowerOff.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.SetExtPowerOFF, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //EnterGPSBlindCommand
            data = Encoding.ASCII.GetBytes(txtEnterGPSBlind.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.EnterGPSBlind, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //ExitGPSBlindCommand
            data = Encoding.ASCII.GetBytes(txtExitGPSBlind.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.ExitGPSBlind, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //EnterSleepCommand
            data = Encoding.ASCII.GetBytes(txtEnterSleep.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.EnterSleep, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //ExitSleepCommand
            data = Encoding.ASCII.GetBytes(txtExitSleep.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.ExitSleep, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //GPSAntennaCut
            data = Encoding.ASCII.GetBytes(txtGPSAntennaCut.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.GPSAntennaCut, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            //Reboot
            data = Encoding.ASCII.GetBytes(txtReboot.Text);
            // The reboot text is sent as a settings write like the others; it does not itself
            // restart anything from this form.
            checkAndSendCommand((uint)ASCIIStartAddress.Reboot, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //Impact
            data = Encoding.ASCII.GetBytes(txtImpact.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.ImpactAlarm, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            #endregion
            #region 空类型设备

            //Distance
            data = Encoding.ASCII.GetBytes(txtDistance.Text);
            // Distance and tow alarm texts also use the fixed 16-byte field.
            checkAndSendCommand((uint)ASCIIStartAddress.SetDistance, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            //TowAlarm
            data = Encoding.ASCII.GetBytes(txtTowAlarm.Text);
            checkAndSendCommand((uint)ASCIIStartAddress.TowAlarm, data, (ushort)16,
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            #endregion
            #region GeoFence

            int fixrowcount = tabpanGPRSAuth.RowCount - 1 - _fixSMSTableRowCount;
            // Find with searchAll true searches nested controls, so every panel named
            // panGeoContainer anywhere in the SMS table is returned; each panel is one geofence
            // row.
            Control[] coTmp = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < coTmp.Length; i++)
            {
                Panel pan = coTmp[i] as Panel;
                Control[] co = pan.Controls.Find("numRadius", true);
                Control[] co1 = pan.Controls.Find("lblIndex", true);
                Control[] co2 = pan.Controls.Find("txtLatitude", true);
                Control[] co3 = pan.Controls.Find("txtLongitude", true);
                Control[] co4 = pan.Controls.Find("chkEnter", true);
                Control[] co5 = pan.Controls.Find("chkExit", true);
                // lblIndex holds the 1-based fence number, so "3" selects Program.g_GeoFence[2]; a
                // non-numeric label makes Convert.ToInt32 throw.
                int nIndex = Convert.ToInt32(co1[0].Text) - 1;
                // The NumericUpDown decimal is converted to UInt32, which throws if the value is
                // negative.
                UInt32 nRadius = Convert.ToUInt32((co[0] as NumericUpDown).Value);
                // A fence whose latitude or longitude box is empty or non-numeric is skipped and
                // keeps its stored values.
                double nLatidu, nLongtitu;
                if (!double.TryParse((co2[0] as TextBox).Text, out nLatidu) || !double.TryParse((co3[0] as TextBox).Text, out nLongtitu))
                    continue;
                bool nInAlarm = (co4[0] as CheckBox).Checked;
                bool nOutAlarm = (co5[0] as CheckBox).Checked;
                // The shared g_GeoFence entry is updated before sending, so the global array holds
                // exactly what was passed to checkAndSendGeofence for this index.
                Program.g_GeoFence[nIndex].Radius = nRadius;
                Program.g_GeoFence[nIndex].Latitude = nLatidu;
                Program.g_GeoFence[nIndex].Longitude = nLongtitu;
                Program.g_GeoFence[nIndex].InAlarm = nInAlarm;
                Program.g_GeoFence[nIndex].OutAlarm = nOutAlarm;
                checkAndSendGeofence(Program.g_GeoFence[nIndex], nIndex);
            }
            // After all fence writes, one read covering GeoFenceDataLength * GeoFenceCount bytes
            // is issued with an empty payload, asking for every fence back in a single command.
            checkAndSendCommand((uint)ASCIIStartAddress.AddGeoFence, new byte[0], (ushort)(GeoFenceDataLength * GeoFenceCount),
                                EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            #endregion

            // Commands are only flushed when sendnow is true and the COM object exists; otherwise
            // the caller is left to call sendCommandInBuffer.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// 触发“修改认证中的参数“
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            // _readingdata is set elsewhere; while it is true the click does nothing, so settings
            // are not written during a data read.
            if (!_readingdata)
            {
                sendWriteSMSAuth(true);
            }
        }
        /// <summary>
        /// Writes the log interval (2 bytes) and tow seconds (1 byte); the speedometer choice and
        /// transfer coefficient are only sent when Program.g_devicetype is MVT800Zalrotro.
        /// </summary>
        private void sendWriteMainParam(bool sendnow)
        {
            byte[] data = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand((uint)ASCIIStartAddress.SetLogInterVal, data, (ushort)(data.Length),
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // The explicit decimal-to-byte cast drops the fraction and throws OverflowException
            // outside 0..255.
            data = new byte[] { (byte)numTowSeconds.Value };
            checkAndSendCommand((uint)ASCIIStartAddress.TowSeconds, data, (ushort)(data.Length),
                                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                // SelectedIndex is -1 with nothing selected; under the default unchecked context
                // that casts to 255.
                data = new byte[] { (byte)cmbSpeedometer.SelectedIndex };
                checkAndSendCommand((uint)ASCIIStartAddress.Speedometer, data, (ushort)(data.Length),
                                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Two-byte field, with the same 0..65535 limit as the log interval.
                data = BitConverter.GetBytes(Convert.ToUInt16(numVehicleTransferCoefficient.Value));
                checkAndSendCommand((uint)ASCIIStartAddress.TransferCoefficient, data, (ushort)(data.Length),
                                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// 修改运行参数中的相关参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            // Sends the main parameters and flushes them straight away.
            sendWriteMainParam(true);
        }
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            // The clear command is only queued and flushed after the user answers Yes; any other
            // answer leaves the device untouched.
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // CommandWithOutData carries an empty array and length 0, so only the start
                // address identifies the action.
                checkAndSendCommand((uint)DataStructure.ASCII.ASCIIStartAddress.ClearFlash, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // Same confirm-then-send pattern, with the ClearBuffer address.
                checkAndSendCommand((uint)DataStructure.ASCII.ASCIIStartAddress.ClearBuffer, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void FrmMainT1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes the tray icon is hidden and BeforeExitProgram runs before Kill, because Kill
            // ends the process at once and no later code or closing events run; on any other
            // answer e.Cancel keeps the form open.
            if (Program.MessageBoxShow(Message.SureToQuit, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                this.notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        #region TabControl:TabMain

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // Same confirm-then-send pattern as the flash and buffer clears, with the ClearSMS
                // address.
                checkAndSendCommand((uint)DataStructure.ASCII.ASCIIStartAddress.ClearSMS, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        #endregion

        #region TabPage:Receive
        #region 开始读取数据，停止读取数据按钮
        private void butReadData_Click(object sender, EventArgs e)
        {
            // The button's tooltip text doubles as its state: BeginReadData means idle, so a click
            // starts a read; anything else means a read is running, so the click pauses it.
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    // A read only starts with an open port; a missing COM object or a closed port
                    // shows the same PortNotOpen message.
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The read starts at _uintReadedDorriLiaIndex, so a paused read continues
                        // from the last index reached.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[0], 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                        // The read command is flushed at once, then the button switches to its
                        // stop state.
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // When the port is closed or the COM object is missing, the stop click does
                // nothing and the button keeps its stop state.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // sendPause asks the device to stop; the pause is reported later through
                        // dataPaused.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }

        }

        /// <summary>
        /// May be called from a non-UI thread; Invoke runs the same method on the UI thread and
        /// blocks the caller until it returns, which includes the modal message box being closed.
        /// </summary>
        public void readCompleted()
        {
            if (!this.InvokeRequired)
            {
                // Resets the button to its start state and the progress bar to 0 before telling
                // the user.
                butReadData.ToolTipText = Common.BeginReadData;
                butReadData.Text = Common.BeginReadData;
                butReadData.Image = Properties.Resources.start;
                proReadingData.Value = 0;
                showInfoInStatus(Message.ReadingDataComplete);
                Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DeleReadDataCompleted method = new DeleReadDataCompleted(this.readCompleted);
                this.Invoke(method);
            }
        }
        /// <summary>
        /// Same thread marshalling as readCompleted, through a DeleReadPaused delegate.
        /// </summary>
        public void dataPaused()
        {
            if (!this.InvokeRequired)
            {
                proReadingData.Value = 0;
                // Sets ReadingPlused on the COM object once the pause has reached the form.
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DeleReadPaused method = new DeleReadPaused(this.dataPaused);
                this.Invoke(method);
            }
        }
        #endregion
        #endregion//TabPage:Receive

        #region TabControl.TabPage:SearchDialog

        /// <summary>
        /// CreateCells builds the cells from the grid's columns, and the nine values are written by
        /// position; getTrackerInfoFromDataGridView reads them back using the same positions and
        /// formats.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[1].Value = linfo.IMEIID;
            row.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            row.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            row.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            row.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            row.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            row.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // Odometers is divided by 1000 and shown with three decimals, e.g. 12345 becomes
            // "12.345".
            row.Cells[8].Value = ((float)linfo.Odometers / 1000.0f).ToString("0.000");

            grv.Rows.Add(row);
        }
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = tripinfo.IMEI;
            row.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // TimeSpan.ToString gives [d.]hh:mm:ss, e.g. a 90-minute trip shows "01:30:00".
            row.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // Odometer difference divided by 1000, e.g. 20000 to 23500 shows "3.500".
            row.Cells[4].Value = ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000.0f).ToString("0.000");
            row.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(row);
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
            // All four grids are cleared first, so a search with no results leaves them empty.
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();
            DateTime dtafter = dtpAfter.Value;
            DateTime dtbefore = dtpBefore.Value;

            // Index 0 is a location search; every other index is a trip search, and index 1 passes
            // 0 to getTripInfo while the rest pass 1.
            if (cmbSearchType.SelectedIndex == 0)//location
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;

                string strIMEI = "";
                // A selected item supplies its Value; otherwise the typed text is used as the
                // IMEI.
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;
                List<ClsLocationInfo> result = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefore, 1, strIMEI, -1);
                if (result.Count > 0)
                {
                    #region 统计数据
                    // The maxima start at 0, so if no speed or altitude is above 0 the first
                    // record (index 0) is shown in both max grids.
                    double dblMaxspeed = 0;
                    int nMaxSInd = 0;
                    int nMaxHeight = 0;
                    int nMaxHInd = 0;
                    double dblAveSpeed = 0;
                    for (int i = 0; i < result.Count; i++)
                    {
                        ClsLocationInfo linfo = result[i];
                        grvAddLocationInfo(grvDataInfo, linfo);
                        // The strict greater-than keeps the earliest record on ties, e.g. speeds
                        // 50, 80, 80 select index 1.
                        if (linfo.GpsInfo.Speed > dblMaxspeed)
                        {
                            dblMaxspeed = linfo.GpsInfo.Speed;
                            nMaxSInd = i;
                        }
                        if (linfo.GpsInfo.Alititude > nMaxHeight)
                        {
                            nMaxHeight = linfo.GpsInfo.Alititude;
                            nMaxHInd = i;
                        }
                        dblAveSpeed += linfo.GpsInfo.Speed;
                    }

                    grvAddLocationInfo(grvMaxSpeed, result[nMaxSInd]);
                    grvAddLocationInfo(grvMaxHigh, result[nMaxHInd]);
                    #endregion
                    txtTotal.Text = result.Count.ToString();

                    // Distance and time are first minus last record, so they come out positive
                    // only when the list runs from newest to oldest, e.g. odometers 50000 first
                    // and 20000 last give "30.000".
                    txtOdometers.Text = ((float)(result[0].Odometers - result[result.Count - 1].Odometers) / 1000.0f).ToString("0.000");
                    txtTotalTime.Text = (result[0].GpsInfo.GPSTime - result[result.Count - 1].GpsInfo.GPSTime).ToString();
                    // Plain average over all records, including those at speed 0.
                    txtAverageSpeed.Text = (dblAveSpeed / result.Count).ToString("0.0");
                }
                else
                    Program.MessageBoxShow(Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else//trip
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                string strIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strIMEI = cmbSearchIMEI.Text;

                // A trip search needs an IMEI; an empty one shows MustSelectOne and runs no query.
                if (strIMEI != "")
                {
                    List<ClsTripInfo> result = Program.g_DataBase.getTripInfo(dtafter, dtbefore,
                        cmbSearchType.SelectedIndex == 1 ? 0 : 1, strIMEI);
                    // A null result is skipped, leaving the trip grid empty without a message.
                    if (result != null)
                    {
                        foreach (ClsTripInfo tripinfo in result)
                        {
                            grvAddTripInfo(grvTrip, tripinfo);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region TabPage:BasicSettingsDialog

        /// <summary>
        /// 发送write name
        /// </summary>
        /// <param name="sendnow"></param>
        private void sendWriteName(bool sendnow)
        {
            // Encoding.Unicode is UTF-16 little-endian with two bytes per character, so the
            // 32-byte field holds 16 characters; "Car1" gives 8 bytes.
            byte[] data = Encoding.Unicode.GetBytes(txtTrackerName.Text);
            checkAndSendCommand((uint)DataStructure.ASCII.ASCIIStartAddress.TrackerName, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        private void btnWriteName_Click(object sender, EventArgs e)
        {
            // Same guard as btnWriteAuth_Click: no write while _readingdata is true.
            if (!_readingdata)
            {
                sendWriteName(true);
            }
        }
        /// <summary>
        /// Rebuilds location records from the selected grid rows only, skipping the new-row
        /// placeholder; an empty selection returns an empty list.
        /// </summary>
        List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<ClsLocationInfo> result = new List<ClsLocationInfo>();
            ClsLocationInfo linfo;
            foreach (DataGridViewRow row in drv.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    linfo = new ClsLocationInfo();
                    linfo.GpsInfo = new ClsGPSInfo();
                    // Values are parsed back from the grid text with the current culture. This
                    // relies on the formats used in grvAddLocationInfo.
                    linfo.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[0].Value);
                    linfo.IMEIID = row.Cells[1].Value.ToString();
                    // The grid has no validity column, so every rebuilt point is marked valid.
                    linfo.GpsInfo.GPSValid = true;
                    linfo.GpsInfo.Latitude = Convert.ToDouble(row.Cells[2].Value);
                    linfo.GpsInfo.Longitude = Convert.ToDouble(row.Cells[3].Value);
                    linfo.GpsInfo.Speed = Convert.ToDouble(row.Cells[4].Value);
                    linfo.GpsInfo.Alititude = Convert.ToInt32(row.Cells[5].Value);
                    linfo.GpsInfo.Direction = Convert.ToInt16(row.Cells[6].Value);
                    result.Add(linfo);
                }
            }
            return result;
        }
        private void showHistoryOnMap(DataGridView drv)
        {
            List<ClsLocationInfo> rslt = getTrackerInfoFromDataGridView(drv);
            if (rslt.Count > 0)
            {
                // The map opens only for 1 to 499 selected rows; with 500 or more nothing is
                // shown.
                if (rslt.Count < 500)
                {
                    FrmHistoryMap frmhistory = new FrmHistoryMap();
                    frmhistory.TrackerInfoAL = rslt;
                    frmhistory.Show(Program.g_frmMainT1);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Uses only the first selected trip row, and re-queries the database for its IMEI between
        /// its begin and end times.
        /// </summary>
        private void showTripOnMap()
        {
            if (grvTrip.SelectedRows.Count > 0)
            {
                string strIMEI = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                DateTime dtafter = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime dtbefore = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                List<ClsLocationInfo> rslt = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefore, 1, strIMEI, 3);
                if (rslt != null)
                {
                    if (rslt.Count > 0)
                    {
                        FrmHistoryMap frmhistory = new FrmHistoryMap();
                        // Trip points go to LineAL, while selected grid rows go to TrackerInfoAL
                        // in showHistoryOnMap.
                        frmhistory.LineAL = rslt;
                        frmhistory.Show(Program.g_frmMainT1);
                    }
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // Shared double-click handler; the grid that raised the event is the one read.
            showHistoryOnMap(sender as DataGridView);
        }

        #endregion

        #region 设置GeoFence相关参数
        /// <summary>
        /// 找到第一个没有设置的GeoFence的id
        /// </summary>
        /// <returns></returns>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            // Returns the first fence not yet shown on the chosen tab whose stored data counts as
            // unset: both coordinates 0, latitude beyond ±90, longitude beyond ±180, or radius 0;
            // e.g. an entry at 0,0 with radius 100 qualifies. Returns -1 when none qualify.
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool nTmp;
                if (isSMS)
                    nTmp = Program.g_GeoFence[i].inSetSMS;
                else
                    nTmp = Program.g_GeoFence[i].inSetGPRS;
                if (!nTmp)
                {
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0)
                        || Math.Abs(Program.g_GeoFence[i].Latitude) > 90
                        || Math.Abs(Program.g_GeoFence[i].Longitude) > 180
                        || Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// add new Button click event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            // The Tag set by addAddNewButtonToSMSTable selects the table: 0 for SMS, anything else
            // for GPRS.
            Button pBtn = sender as Button;
            int nTag = Convert.ToInt32(pBtn.Tag);
            TableLayoutPanel tpanel = (nTag == 0 ? tabpanelSMSMain : tabpanGPRSAuth);
            int nCnt = nTag == 0 ? _fixSMSTableRowCount : _fixGPRSTableRowCount;
            // RowCount minus the button row minus the fixed rows is the number of fence rows; e.g.
            // 5 fixed rows and RowCount 14 gives 8, so no more are added.
            if (tpanel.RowCount - 1 - nCnt < 8)
            {
                // nTmp is 1 for the SMS table, so findFirstNoSetGeoFenceIndex gets isSMS true only
                // for Tag 0.
                int nTmp;
                if (nTag != 0)
                    nTmp = 0;
                else 
                    nTmp = 1;    
                int nIndex = findFirstNoSetGeoFenceIndex(nTmp!=0);
                if (nIndex < 0)
                {
                    Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Marks the slot as in use on this tab only, so the same slot can still be chosen
                // for the other tab.
                if (nTag == 0)
                    Program.g_GeoFence[nIndex].inSetSMS = true;
                else
                    Program.g_GeoFence[nIndex].inSetGPRS = true;
                // Drops the row slot of the add button, lets autoAddGeoFence add the fence row,
                // then appends a new add button in a fresh last row, so each added fence raises
                // RowCount by one overall.
                tpanel.RowCount--;
                autoAddGeoFence(tpanel, Program.g_GeoFence[nIndex], nIndex);
                addAddNewButtonToSMSTable(tpanel);
                //滚动到最后一行
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Creates the add button for the given table with Tag 0 for the SMS table and 1 otherwise,
        /// wires it to butAddNewGeoFence_click, grows RowCount by one and places it in column 0 of
        /// the new last row.
        /// </summary>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            Button newBtn = new Button();
            newBtn.Anchor = AnchorStyles.Left;
            newBtn.Margin = new Padding(200, 0, 0, 0);
            newBtn.Location = new Point(150, 63);
            newBtn.Size = new Size(100, 23);
            newBtn.Name = "btnAddNew";
            newBtn.Text = WinFormResource.AddNew;
            if (tpanel == tabpanelSMSMain)
                newBtn.Tag = 0;
            else
                newBtn.Tag = 1;
            newBtn.Click += new EventHandler(butAddNewGeoFence_click);
            newBtn.UseVisualStyleBackColor = true;
            tpanel.RowCount++;
            tpanel.Controls.Add(newBtn, 0, tpanel.RowCount - 1);
        }
        #endregion
    }
}
