/*
 * Handles the main form's work of writing tracker settings over the serial link, reading its log,
 * searching stored records and adding geofence rows. Each write method copies control values into
 * shared Program state or byte arrays, queues them with checkAndSendCommand, and flushes the queue
 * through Program.g_ClsDorriLiaCOM.sendCommandInBuffer only when asked, so several writers can be
 * batched and sent once. The log read is a start/pause toggle whose completion and pause callbacks
 * may arrive off the UI thread and are marshalled back with Invoke. Search results fill grids from
 * Program.g_DataBase, and the map views rebuild location records by parsing those grid cells back.
 * Program.g_SMSAuth and Program.g_GeoFence are the shared slots that several of these methods read
 * and change.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DorriLia.Resources;
using System.Security.Cryptography;
using System.Text;
using Message = DorriLia.Resources.Message;

#endregion

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        #region private functions

        /// <summary>
        /// Copies the three authorised-number rows of the form into Program.g_SMSAuth, so the
        /// per-slot control arrays must have at least three entries each. sendWriteSMSAuth calls it
        /// first, because checkAndSendSMSAuth reads from g_SMSAuth rather than from the controls.
        /// </summary>
        private void doSMSAuth()
        {
            for (int i = 0; i < 3; i++)
            {
                // Slot i of every control array belongs to the same authorised number, so the
                // arrays must stay in the same order as the rows on screen.
                Program.g_SMSAuth[i].Phone_Number = _txtAuthPhone[i].Text;
                Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;
                Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
                Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
                Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
                Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
                Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
                Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowPower[i].Checked;
                Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
                Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;
                Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;
                Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
                Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
                Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
                Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
                Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
                Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
                Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
                Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
                Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
                Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;
                Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
                Program.g_SMSAuth[i].Impact_Enable = _chkImpact[i].Checked;
                Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;

            }

        }


        /// <summary>
        /// Queues the full SMS settings: the three authorised numbers, the SMS speed and distance
        /// limits, every alarm message text and the geofences. With sendnow false the commands stay
        /// queued for a caller that flushes them together with other writers.
        /// </summary>
        private void sendWriteSMSAuth(bool sendnow)
        {
            // Must run before the loop below, which sends the g_SMSAuth entries this call fills
            // from the form.
            doSMSAuth();
            //开始向设备写短信号码授权
            for (int i = 0; i < 3; i++)
            {
                // Slot index i goes with each entry, so entry 0 is written to the device's first
                // number slot.
                checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
            }


            //保存短信车速
            numGPRSMaxSpeed.Value = numSMSMaxSpeed.Value;
            // The SMS speed is also copied into the GPRS speed box above so both tabs show the
            // same value. BitConverter uses the machine's byte order, so 120 becomes {0x78, 0x00}
            // on a little-endian PC and the length sent is 2. Convert.ToUInt16 throws if the value
            // is outside 0 to 65535.
            byte[] sendbytes = BitConverter.GetBytes(Convert.ToUInt16(numSMSMaxSpeed.Value));
            // Written with the same first argument the GPRS tab would use, since the two boxes now
            // hold one value.
            checkAndSendCommand(658u, sendbytes, (ushort)sendbytes.Length,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //保存短信距离间隔
            numGPRSDistance.Value = numSMSDistanceInterval.Value;
            // The distance is read back from numGPRSDistance after copying, so SMS and GPRS share
            // it; as a UInt32 it goes out as 4 bytes.
            sendbytes = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(652u, sendbytes, (ushort)sendbytes.Length,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //开始写SOS短信内容
            sendbytes = Encoding.ASCII.GetBytes(txtSOSAlarm.Text);
            // Each message text goes out with a fixed length of 16, and the first arguments step
            // by 16 (832, 848, 864 and so on), one slot per text. Encoding.ASCII turns any
            // non-ASCII character into '?', so one character gives one byte.
            checkAndSendCommand(832u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Input2Active
            sendbytes = Encoding.ASCII.GetBytes(txtInput2Active.Text);
            checkAndSendCommand(848u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Input3Active
            sendbytes = Encoding.ASCII.GetBytes(txtInput3Active.Text);
            checkAndSendCommand(864u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Input1Inactive
            sendbytes = Encoding.ASCII.GetBytes(txtInput1Inactive.Text);
            checkAndSendCommand(960u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Input2Inactive
            sendbytes = Encoding.ASCII.GetBytes(txtInput2Inactive.Text);
            checkAndSendCommand(976u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Input3Inactive
            sendbytes = Encoding.ASCII.GetBytes(txtInput3Inactive.Text);
            checkAndSendCommand(992u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //PowerLow
            sendbytes = Encoding.ASCII.GetBytes(txtPowerLow.Text);
            checkAndSendCommand(1088u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //LowExtPower
            sendbytes = Encoding.ASCII.GetBytes(txtLowExtPower.Text);
            checkAndSendCommand(1104u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Speeding
            sendbytes = Encoding.ASCII.GetBytes(txtSpeedAlarm.Text);
            checkAndSendCommand(1120u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //enter Geo Fence
            sendbytes = Encoding.ASCII.GetBytes(txtEnterGeoFence.Text);
            checkAndSendCommand(1136u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Exit Geo Fence
            sendbytes = Encoding.ASCII.GetBytes(txtExitGeoFence.Text);
            checkAndSendCommand(1152u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //External power switch on
            sendbytes = Encoding.ASCII.GetBytes(txtExtPowerOn.Text);
            checkAndSendCommand(1168u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //External power switch off
            sendbytes = Encoding.ASCII.GetBytes(txtExtPowerOff.Text);
            checkAndSendCommand(1184u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Enter GPS Blind
            sendbytes = Encoding.ASCII.GetBytes(txtEnterGPSBlind.Text);
            checkAndSendCommand(1200u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Exit GPS Blind
            sendbytes = Encoding.ASCII.GetBytes(txtExitGPSBlind.Text);
            checkAndSendCommand(1216u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Enter Sleep Report
            sendbytes = Encoding.ASCII.GetBytes(txtEnterSleep.Text);
            checkAndSendCommand(1232u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Exit Sleep Report
            sendbytes = Encoding.ASCII.GetBytes(txtExitSleep.Text);
            checkAndSendCommand(1248u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //GPS Antenna Cut
            sendbytes = Encoding.ASCII.GetBytes(txtGPSAntennaCut.Text);
            checkAndSendCommand(1264u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Device Reboot
            sendbytes = Encoding.ASCII.GetBytes(txtReboot.Text);
            checkAndSendCommand(1280u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Impact
            sendbytes = Encoding.ASCII.GetBytes(txtImpact.Text);
            checkAndSendCommand(1296u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Distance_Interval_Report
            sendbytes = Encoding.ASCII.GetBytes(txtDistance.Text);
            checkAndSendCommand(1344u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            //Tow alarm
            sendbytes = Encoding.ASCII.GetBytes(txtTowAlarm.Text);
            checkAndSendCommand(1392u, sendbytes, 16,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Only the panels inside tabpanelSMSMain are searched below, so the geofences written
            // here are the ones shown on the SMS tab.
            int CurRowCount = tabpanGPRSAuth.RowCount - 1 - _fixSMSTableRowCount;
            Control[] existsPanels = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            //开始写围栏设置指令
            for (int i = 0; i < existsPanels.Length; i++)
            {
                // Each geofence row is a panel holding named child controls, and Find with true
                // searches nested controls, so [0] is the first match of each name in that panel.
                Panel geopan = existsPanels[i] as Panel;
                Control[] existsCtrls = geopan.Controls.Find("numRadius", true);
                Control[] lblIndex = geopan.Controls.Find("lblIndex", true);
                Control[] latCtrls = geopan.Controls.Find("txtLatitude", true);
                Control[] lonCtrls = geopan.Controls.Find("txtLongitude", true);
                Control[] chkEnter = geopan.Controls.Find("chkEnter", true);
                Control[] chkExit = geopan.Controls.Find("chkExit", true);

                // The label shows a 1-based fence number; subtracting 1 gives the slot in
                // g_GeoFence, e.g. label "3" writes slot 2.
                int index = Convert.ToInt32(lblIndex[0].Text) - 1;

                uint Radius = Convert.ToUInt32((existsCtrls[0] as NumericUpDown).Value);
                double lat = Convert.ToDouble((latCtrls[0] as TextBox).Text);
                double lon = Convert.ToDouble((lonCtrls[0] as TextBox).Text);
                bool inalarm = (chkEnter[0] as CheckBox).Checked;
                bool outalarm = (chkExit[0] as CheckBox).Checked;
                // The shared slot is updated before sending, so the form's copy matches what was
                // queued.
                Program.g_GeoFence[index].Radius = Radius;
                Program.g_GeoFence[index].Latitude = lat;
                Program.g_GeoFence[index].Longitude = lon;
                Program.g_GeoFence[index].InAlarm = inalarm;
                Program.g_GeoFence[index].OutAlarm = outalarm;
                checkAndSendGeofence(Program.g_GeoFence[index], index);
            }

            //读取所有围栏设置
            checkAndSendCommand(256u, new byte[] { }, 128,
                                SerialPort.EnumReadWrite.Read, DorriLia.SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            // The read of all geofence settings just above is queued after the writes, so when the
            // buffer is flushed the device answers with the values it now holds.
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        #endregion private functions
        


        /// <summary>
        /// Ignored while a log read is running, so settings writes do not mix with the log transfer
        /// on the port.
        /// </summary>
        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSAuth(true);
            }
        }

        /// <summary>
        /// Writes the log interval and tow seconds. Speedometer and transfer-coefficient writes are
        /// added only for the MVT800Zalrotro device type.
        /// </summary>
        private void sendWriteMainParam(bool sendnow)
        {
            // Writes are queued in the order log interval, tow seconds, then the two
            // MVT800Zalrotro-only values; nothing is sent unless sendnow is true.
            byte[] sendbytes = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand(664u, sendbytes, (ushort)sendbytes.Length,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            // The decimal-to-byte cast drops any fraction and allows only 0 to 255 as one byte.
            sendbytes = new byte[] { (byte)numTowSeconds.Value };
            checkAndSendCommand(670u, sendbytes, (ushort)sendbytes.Length,
                                SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                // The combo box position itself is sent, so the order of its items is the order of
                // the values the device receives.
                sendbytes = new byte[] { (byte)cmbSpeedometer.SelectedIndex };
                checkAndSendCommand(728u, sendbytes, (ushort)sendbytes.Length,
                                    SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

                sendbytes = BitConverter.GetBytes(Convert.ToUInt16(numVehicleTransferCoefficient.Value));
                checkAndSendCommand(699u, sendbytes, (ushort)sendbytes.Length,
                                    SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
            }

            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Unlike the other write buttons, this one does not check _readingdata before sending.
        /// </summary>
        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteMainParam(true);

        }




        /// <summary>
        /// Command 198 carries no data and is sent at once, and only after the user confirms.
        /// </summary>
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                checkAndSendCommand(198u, new byte[] { }, 0,
                        SerialPort.EnumReadWrite.CommandWithOutData, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Same confirm-then-send sequence as above, with command 197.
        /// </summary>
        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                checkAndSendCommand(197u, new byte[] { }, 0,
                        SerialPort.EnumReadWrite.CommandWithOutData, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Confirming runs Program.BeforeExitProgram and then kills the process outright; declining
        /// sets e.Cancel so the form stays open.
        /// </summary>
        private void FrmMainT311_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureToQuit, Program.g_strTitleName, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The tray icon is hidden first, since Kill ends the process without running the
                // form's normal disposal.
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Same quit sequence as FrmMainT311_FormClosing.
        /// </summary>
        private void FrmMainP66_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureToQuit, Program.g_strTitleName, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Same confirm-then-send sequence as above, with command 196.
        /// </summary>
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                checkAndSendCommand(196u, new byte[] { }, 0,
                        SerialPort.EnumReadWrite.CommandWithOutData, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// The tooltip text doubles as the state flag: equal to Common.BeginReadData means idle and
        /// a click starts a read; anything else means a read is running and a click pauses it.
        /// </summary>
        private void butReadData_Click(object sender, EventArgs e)
        {
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                // Both a missing COM object and a closed port give the same PortNotOpen message
                // and leave the button idle.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The read starts from _uintReadedDorriLiaIndex, so a paused read continues
                        // from where it stopped instead of from the start of the log.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[] { }, 0,
                                            SerialPort.EnumReadWrite.ReadLogData, DorriLia.SerialPort.EnumCommandType.READ_EXT_LOG);
                        // The read command is flushed at once, and the button is switched to its
                        // pause look only after the send.
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // With no open port the pause branch does nothing, so the button keeps its stop
                // look.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The button returns to its start look straight after the pause request,
                        // without waiting for dataPaused.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }
        }
				
		//数据读取完成
		public void readCompleted()
		{
			// Called back when the log read ends, possibly from the serial port's thread; Invoke
			// re-enters this method on the UI thread, where the button, progress bar and status
			// are reset.
			if (!InvokeRequired)
			{
				butReadData.ToolTipText = Common.BeginReadData;
				butReadData.Text = Common.BeginReadData;
				butReadData.Image = Properties.Resources.start;
				proReadingData.Value = 0;
				showInfoInStatus(Message.ReadingDataComplete);
				// The message box is shown inside the Invoke, so a caller on another thread stays
				// blocked until the user closes it.
				Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// The method is wrapped in the SerialPort delegate type so Invoke can call it on
				// the form's thread.
				SerialPort.DeleReadDataCompleted c = readCompleted;
				Invoke(c);
			}
		}
		
		//暂停读取数据
		public void dataPaused()
		{
			// Same thread switch as readCompleted. On the UI thread it clears the progress bar,
			// sets ReadingPlused on the COM object and tells the user the read stopped.
			if (!InvokeRequired)
			{
				proReadingData.Value = 0;
				// Stored on the COM object itself, which is shared program-wide through
				// Program.g_ClsDorriLiaCOM.
				Program.g_ClsDorriLiaCOM.ReadingPlused = true;
				Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				SerialPort.DeleReadPaused c = dataPaused;
				Invoke(c);
			}
		}

        #region 数据库查询
        /// <summary>
        /// Adds one location record as a row of nine cells. getTrackerInfoFromDataGridView parses
        /// cells 0 to 6 back by position, so their order and text formats must stay in step with
        /// it.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, DataStructure.ClsLocationInfo linfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[1].Value = linfo.IMEIID;
            // Six decimal places are kept, e.g. 22.5 shows as "22.500000".
            row.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            row.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            row.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            row.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            row.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            row.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // The odometer count is divided by 1000 and shown with three decimals, e.g. 12345
            // becomes "12.345".
            row.Cells[8].Value = ((float)linfo.Odometers / 1000f).ToString("0.000");
            grv.Rows.Add(row);
        }

        /// <summary>
        /// Adds one trip as a six-cell row; showTripOnMap reads cells 0 to 2 back as IMEI, begin
        /// time and end time.
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, DataStructure.ClsTripInfo tripinfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = tripinfo.IMEI;
            row.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // TimeSpan.ToString gives hh:mm:ss, with a day prefix past 24 hours, e.g. 08:00:00 to
            // 09:30:15 shows "01:30:15".
            row.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // The odometer difference goes through the same /1000 scaling as the location rows,
            // e.g. 25000 shows as "25.000".
            row.Cells[4].Value = ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000f).ToString("0.000");
            row.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(row);
        }
        
        /// <summary>
        /// Search type 0 lists location records with summary figures; any other type lists trips.
        /// All four grids are cleared first so old rows never mix with new results.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();
            DateTime dtafter = dtpAfter.Value;
            DateTime dtbefore = dtpBefore.Value;

            if (cmbSearchType.SelectedIndex == 0)
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
                panMaxSpeedAltitude.Visible = true;
                string strSIMEI = "";
                // A chosen list item supplies its stored Value; otherwise whatever the user typed
                // in the box is used as the IMEI.
                if (cmbSearchIMEI.SelectedItem != null)
                    strSIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strSIMEI = cmbSearchIMEI.Text;
                List<DataStructure.ClsLocationInfo> locinfos = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefore, 1, strSIMEI, -1);
                if (locinfos.Count > 0)
                {
                    double maxspeed = 0;
                    int maxspeedindex = 0;
                    int maxhigh = 0;
                    int maxhighindex = 0;
                    double totalspeed = 0;
                    for (int i = 0; i < locinfos.Count; i++)
                    {
                        DataStructure.ClsLocationInfo tmpinfo = locinfos[i];
                        grvAddLocationInfo(grvDataInfo, tmpinfo);
                        // Strict > keeps the first record on ties, and if every speed is 0 index 0
                        // stays, so the max-speed grid still gets a row.
                        if (tmpinfo.GpsInfo.Speed > maxspeed)
                        {
                            maxspeed = tmpinfo.GpsInfo.Speed;
                            maxspeedindex = i;
                        }

                        if (tmpinfo.GpsInfo.Alititude > maxhigh)
                        {
                            maxhigh = tmpinfo.GpsInfo.Alititude;
                            maxhighindex = i;
                        }
                        totalspeed += tmpinfo.GpsInfo.Speed;
                    }

                    grvAddLocationInfo(grvMaxSpeed, locinfos[maxspeedindex]);
                    grvAddLocationInfo(grvMaxHigh, locinfos[maxhighindex]);
                    txtTotal.Text = locinfos.Count.ToString();

                    // Element 0 is treated as the latest record and the final element as the
                    // earliest, so distance and time come out positive only when the query returns
                    // newest first.
                    DataStructure.ClsLocationInfo lastinfo = locinfos[0];
                    DataStructure.ClsLocationInfo firstinfo = locinfos[locinfos.Count - 1];
                    txtOdometers.Text = ((float)(lastinfo.Odometers - firstinfo.Odometers) / 1000f).ToString("0.000");
                    txtTotalTime.Text = (lastinfo.GpsInfo.GPSTime - firstinfo.GpsInfo.GPSTime).ToString();
                    // The average is a plain mean of the sampled speeds, e.g. 10, 20 and 30 give
                    // "20.0", not distance over time.
                    txtAverageSpeed.Text = (totalspeed / locinfos.Count).ToString("0.0");
                }
                else
                    Program.MessageBoxShow(Message.NoData, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
                panMaxSpeedAltitude.Visible = false;
                string strSIMEI = "";
                if (cmbSearchIMEI.SelectedItem != null)
                    strSIMEI = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
                else
                    strSIMEI = cmbSearchIMEI.Text;

                // Trips are only searched for a concrete IMEI; with none selected or typed the
                // user is asked to pick one.
                if (strSIMEI != "")
                {
                    // Search type 1 passes 0 to getTripInfo and every other type passes 1.
                    List<DataStructure.ClsTripInfo> tripinfos =
                        Program.g_DataBase.getTripInfo(dtafter, dtbefore, cmbSearchType.SelectedIndex == 1 ? 0 : 1, strSIMEI);
                    if (tripinfos != null)
                    {
                        foreach (DataStructure.ClsTripInfo tripinfo in tripinfos)
                        {
                            grvAddTripInfo(grvTrip, tripinfo);
                        }
                    }
                }
                else
                    Program.MessageBoxShow(Message.MustSelectOne, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
        }
        #endregion

		/// <summary>
		/// The name is encoded as UTF-16 little-endian, two bytes per character, and sent with a
		/// fixed length of 32, which fits 16 characters.
		/// </summary>
		private void sendWriteName(bool sendnow)
		{
			//保存设备名称
			byte[] sendbytes = Encoding.Unicode.GetBytes(txtTrackerName.Text);
			checkAndSendCommand(2825u, sendbytes, 32,
			                    SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);

			if (sendnow) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		
		private void btnWriteName_Click(object sender, EventArgs e)
		{
			// Skipped while a log read is running, as with the SMS authorisation write.
			if(!_readingdata) sendWriteName(true);
		}

        #region GPRS

        //获取表格中选中的点
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<DataStructure.ClsLocationInfo> locinfos = new List<DataStructure.ClsLocationInfo>();
            foreach (DataGridViewRow row in drv.SelectedRows)
            {
                // The grid's blank new-entry row has no values and is skipped.
                if (!row.IsNewRow)
                {
                    DataStructure.ClsLocationInfo locinfo = new DataStructure.ClsLocationInfo();
                    locinfo.GpsInfo = new DataStructure.ClsGPSInfo();
                    // Parses the cells back with the current culture. This relies on the text
                    // written by grvAddLocationInfo in the same culture, and on cell 0 holding a
                    // time.
                    locinfo.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[0].Value);
                    locinfo.IMEIID = row.Cells[1].Value.ToString();
                    // Every rebuilt point is marked as having a valid GPS fix, since the grid
                    // keeps no validity column.
                    locinfo.GpsInfo.GPSValid = true;
                    locinfo.GpsInfo.Latitude = Convert.ToDouble(row.Cells[2].Value);
                    locinfo.GpsInfo.Longitude = Convert.ToDouble(row.Cells[3].Value);
                    locinfo.GpsInfo.Speed = Convert.ToDouble(row.Cells[4].Value);
                    // Only cells 0 to 6 are read back; the alarm and odometer columns are left at
                    // their defaults in the rebuilt records.
                    locinfo.GpsInfo.Alititude = Convert.ToInt32(row.Cells[5].Value);
                    locinfo.GpsInfo.Direction = Convert.ToInt16(row.Cells[6].Value);
                    locinfos.Add(locinfo);
                }
            }
            return locinfos;
        }

        /// <summary>
        /// Only a selection of 1 to 499 rows opens a history map window, owned by the main form.
        /// </summary>
        private void showHistoryOnMap(DataGridView drv)
        {
            List<DataStructure.ClsLocationInfo> locinfos = getTrackerInfoFromDataGridView(drv);
            if (locinfos.Count > 0)
            {
                if (locinfos.Count < 500)
                {
                    FrmHistoryMap fmapHistory = new FrmHistoryMap();
                    fmapHistory.TrackerInfoAL = locinfos;
                    fmapHistory.Show(Program.g_frmMainT311);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Uses the first selected trip row only and reloads its points from the database instead
        /// of parsing grid cells.
        /// </summary>
        private void showTripOnMap()
        {
            if (grvTrip.SelectedRows.Count > 0)
            {
                string simid = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                // The times are parsed from the "yyyy-MM-dd HH:mm:ss" text that grvAddTripInfo
                // wrote, so the range is whole seconds.
                DateTime startTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime endTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
                List<DataStructure.ClsLocationInfo> locinfos = Program.g_DataBase.getLocationInfoRecord(startTime, endTime, 1, simid, 3);
                if (locinfos != null)
                {
                    if (locinfos.Count > 0)
                    {
                        FrmHistoryMap fmap = new FrmHistoryMap();
                        // The trip points go to LineAL, while showHistoryOnMap fills TrackerInfoAL
                        // instead.
                        fmap.LineAL = locinfos;
                        fmap.Show(Program.g_frmMainT311);
                    }
                }
            }
        }

        /// <summary>
        /// The sender is the grid that was double-clicked, so the same handler serves any grid
        /// wired to it.
        /// </summary>
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            showHistoryOnMap(sender as DataGridView);
        }
        #endregion

        #region Geo-fence
        /// <summary>
        /// Returns the first geofence slot that is not in use on the chosen tab and whose stored
        /// values hold no usable fence, or -1 if there is none. A slot is unusable when latitude
        /// and longitude are both 0, when either is out of range, or when the radius is 0. Example:
        /// slot 0 in use and slot 1 at (0, 0) returns 1, while a free slot holding a real fence is
        /// passed over.
        /// </summary>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            for (int i = 0; i < Program.g_GeoFence.Length; i++)
            {
                bool INSET;
                if (isSMS)
                    INSET = Program.g_GeoFence[i].inSetSMS;
                else
                    INSET = Program.g_GeoFence[i].inSetGPRS;

                if (!INSET)
                {
                    if ((Program.g_GeoFence[i].Latitude == 0 && Program.g_GeoFence[i].Longitude == 0) ||
                        Math.Abs(Program.g_GeoFence[i].Latitude) > 90 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180 ||
                        Program.g_GeoFence[i].Radius == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            Button addbtn = sender as Button;
            // The button's Tag picks the tab: 0 means the SMS table and any other value means the
            // GPRS table.
            int ismsgprs = Convert.ToInt32(addbtn.Tag);
            TableLayoutPanel tablepan = ismsgprs == 0 ? tabpanelSMSMain : tabpanGPRSAuth;
            int fixRowCount = ismsgprs == 0 ? _fixSMSTableRowCount : _fixGPRSTableRowCount;
            // RowCount minus the add-button row and the fixed rows is the number of fence rows
            // shown, so at most 8 can be added per table.
            if (tablepan.RowCount - 1 - fixRowCount < 8)
            {
                // isSMS is the inverse of ismsgprs: a Tag of 0 searches the SMS usage flags.
                int isSMS = ismsgprs != 0 ? 0 : 1;
                int curindex = findFirstNoSetGeoFenceIndex(isSMS != 0);
                if (curindex < 0)
                {
                    Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The slot is marked in use before its row is built, so another click cannot hand
                // out the same slot.
                if (ismsgprs == 0)
                    Program.g_GeoFence[curindex].inSetSMS = true;
                else
                    Program.g_GeoFence[curindex].inSetGPRS = true;
                // The add button and its row are removed, the new fence row is appended, and the
                // button is put back at the end so it always stays last.
                tablepan.Controls.Remove(addbtn);
                tablepan.RowCount -= 1;
                autoAddGeoFence(tablepan, Program.g_GeoFence[curindex], curindex);
                addAddNewButtonToSMSTable(tablepan);
                tablepan.VerticalScroll.Value = tablepan.VerticalScroll.Maximum;
                tablepan.VerticalScroll.Value = tablepan.VerticalScroll.Maximum;
            }
            else
            {
                Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        #endregion
        #region GPRS
		/// <summary>
		/// Shows the selected location rows of grvDataInfo on the history map.
		/// </summary>
		private void grvDataInfoOnMap_Click(object sender, EventArgs e)
		{		
			showHistoryOnMap(grvDataInfo);
			
		}
		
		/// <summary>
		/// Shows the selected trip's points on the map.
		/// </summary>
		private void grvTripOnMap_Click(object sender, EventArgs e)
		{		
			showTripOnMap();
		}


		#endregion

    }

}
