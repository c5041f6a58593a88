/*
 * Builds device-setting writes from the form's controls and queues them through
 * checkAndSendCommand. The settings are SMS authorization, alarm message texts, speed and distance
 * limits, log interval, tow time and geofences, and Program.g_ClsDorriLiaCOM.sendCommandInBuffer
 * sends the queue. Clear buttons ask for confirmation, then queue a command with no data and send
 * it at once. The log-read button keeps its start/stop state in its own tooltip text. The
 * completion and pause callbacks may be called off the UI thread, so they re-enter themselves
 * through Invoke before touching controls. The grid helpers turn location, trip and OBD fault
 * records into rows, showing "-" for sentinel values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Diagnostics;
using DorriLia.SerialPort;
using DorriLia.Properties;
using DataStructure;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// Queues every SMS-tab setting and, when sendnow is true, flushes the queue. With sendnow
        /// false the commands stay buffered, so a caller can add more commands before one flush.
        /// </summary>
        private void sendWriteSMSAuth(Boolean sendnow)
        {
            // Runs before the loop reads Program.g_SMSAuth, so the loop sends whatever state
            // doSMSAuth leaves in those entries.
            doSMSAuth();
            // Sends entries 0, 1 and 2, so g_SMSAuth must hold at least three entries.
            for(int _i = 0; _i < 3; ++_i)
            {
                checkAndSendSMSAuth(Program.g_SMSAuth[_i],_i);
            }

            // The GPRS control is set to the SMS value, so both tabs show the speed that is
            // written to 0x292.
            numGPRSMaxSpeed.Value = numSMSMaxSpeed.Value;
            // Convert.ToUInt16 rounds the decimal to the nearest integer, with ties to even (80.5
            // gives 80). It throws OverflowException outside 0–65535 and yields two bytes, so the
            // length sent is 2.
            byte[] data = BitConverter.GetBytes(System.Convert.ToUInt16(numSMSMaxSpeed.Value));
            checkAndSendCommand(0x292, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            numGPRSDistance.Value = numSMSDistanceInterval.Value;
            // The value is taken from numGPRSDistance, which was just set from the SMS distance
            // control. As a UInt32 it becomes four bytes, and data.Length passes 4.
            data = BitConverter.GetBytes(System.Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(0x28C, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // TC68CN uses a different block of addresses, encodes most texts as UTF-16, and has no
            // low-external-power or external power on/off texts.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN)
            {
                //sms alarm
                data = System.Text.Encoding.Unicode.GetBytes(this.txtSOSAlarm.Text);
                // The length argument stays 16 whatever the encoded size. In UTF-16 each character
                // is two bytes, so "Help" encodes to 8 bytes.
                checkAndSendCommand(0x760, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtPowerLow.Text);
                checkAndSendCommand(0x860, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtSpeedAlarm.Text);
                checkAndSendCommand(0x880, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtEnterGeoFence.Text);
                checkAndSendCommand(0x890, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtExitGeoFence.Text);
                checkAndSendCommand(0x8A0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtEnterGPSBlind.Text);
                checkAndSendCommand(0x8D0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtExitGPSBlind.Text);
                checkAndSendCommand(0x8E0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtEnterSleep.Text);
                checkAndSendCommand(0x8F0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtExitSleep.Text);
                checkAndSendCommand(0x900, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtReboot.Text);
                checkAndSendCommand(0x920, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.Unicode.GetBytes(this.txtDistance.Text);
                checkAndSendCommand(0x960, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                //拖车报警
                data = System.Text.Encoding.ASCII.GetBytes(this.txtTowAlarm.Text);
                checkAndSendCommand(0x970, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                
            }
            else
            {
                // Encoding.ASCII gives one byte per character and replaces any non-ASCII character
                // with '?'. The length argument is again fixed at 16.
                data = System.Text.Encoding.ASCII.GetBytes(this.txtSOSAlarm.Text);
                checkAndSendCommand(0x340, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtPowerLow.Text);
                checkAndSendCommand(0x440, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtLowExtPower.Text);
                checkAndSendCommand(0x450, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtSpeedAlarm.Text);
                checkAndSendCommand(0x460, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtEnterGeoFence.Text);
                checkAndSendCommand(0x470, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtExitGeoFence.Text);
                checkAndSendCommand(0x480, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                //设置外接电源
                data = System.Text.Encoding.ASCII.GetBytes(this.txtExtPowerOn.Text);
                checkAndSendCommand(0x490, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtExtPowerOff.Text);
                checkAndSendCommand(0x4A0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtEnterGPSBlind.Text);
                checkAndSendCommand(0x4B0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtExitGPSBlind.Text);
                checkAndSendCommand(0x4C0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtEnterSleep.Text);
                checkAndSendCommand(0x4D0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtExitSleep.Text);
                checkAndSendCommand(0x4E0, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtReboot.Text);
                checkAndSendCommand(0x500, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                data = System.Text.Encoding.ASCII.GetBytes(this.txtDistance.Text);
                checkAndSendCommand(0x540, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                //拖车报警
                data = System.Text.Encoding.ASCII.GetBytes(this.txtTowAlarm.Text);
                checkAndSendCommand(0x570, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }

            //obd sms alarm
            byte[] data2 = System.Text.Encoding.ASCII.GetBytes(this._txtSlowDownAcc.Text);
            // These nineteen OBD alarm texts, at 0x1200 through 0x1320 in steps of 0x10, are sent
            // for every device type and are always ASCII-encoded.
            checkAndSendCommand(0x1200, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtHardAcc.Text);
            checkAndSendCommand(0x1210, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtEngineOverRPM.Text);
            checkAndSendCommand(0x1220, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtEngineOverRPMBack.Text);
            checkAndSendCommand(0x1230, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtParkingNotTurnOff.Text);
            checkAndSendCommand(0x1240, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtParkingNotTurnOffBack.Text);
            checkAndSendCommand(0x1250, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtFatigueDriving.Text);
            checkAndSendCommand(0x1260, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtFatigueDrivingBack.Text);
            checkAndSendCommand(0x1270, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtCoolantTemperature.Text);
            checkAndSendCommand(0x1280, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtSpeedingBack.Text);
            checkAndSendCommand(0x1290, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtMaintenanceReminder.Text);
            checkAndSendCommand(0x12A0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtFaultAlarm.Text);
            checkAndSendCommand(0x12B0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtReadyState.Text);
            checkAndSendCommand(0x12C0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtDiagnostic.Text);
            checkAndSendCommand(0x12D0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtLowFuel.Text);
            checkAndSendCommand(0x12E0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtIgnitionOn.Text);
            checkAndSendCommand(0x12F0, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtIgnitionOff.Text);
            checkAndSendCommand(0x1300, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtStarting.Text);
            checkAndSendCommand(0x1310, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            data2 = System.Text.Encoding.ASCII.GetBytes(this._txtStop.Text);
            checkAndSendCommand(0x1320, data2, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Find with true searches all nested controls by Name, so each geofence panel anywhere
            // under the SMS tab is visited once.
            Control[] con = tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            for (int _i = 0; _i < con.Length; ++_i)
            {
                Panel pan = con[_i] as Panel;
                // Each lookup below is read with [0], so every geofence panel must contain one
                // control of each of these names. Otherwise the index throws.
                Control[] wp = pan.Controls.Find("numRadius", true);
                Control[] wl = pan.Controls.Find("lblIndex", true);
                Control[] wl2 = pan.Controls.Find("txtLatitude", true);
                Control[] wl3 = pan.Controls.Find("txtLongitude", true);
                Control[] wl4 = pan.Controls.Find("chkEnter", true);
                Control[] wl5 = pan.Controls.Find("chkExit", true);
                // The label shows a 1-based fence number, so 1 maps to slot 0 of g_GeoFence. A
                // label that is not a number throws here; a fence whose latitude or longitude text
                // does not parse is skipped and keeps its stored values.
                int _index = Convert.ToInt32(wl[0].Text) - 1;
                // The radius is rounded to a whole number by Convert.ToUInt32. A negative value
                // throws.
                uint _r = Convert.ToUInt32((wp[0] as NumericUpDown).Value);
                double _la, _lo;
                // double.TryParse uses the current culture, so the decimal separator depends on
                // the machine's settings. The || short-circuits, so longitude is parsed only if
                // latitude parsed.
                if (!double.TryParse((wl2[0] as TextBox).Text, out _la) || !double.TryParse((wl3[0] as TextBox).Text, out _lo))
                    continue;
                bool _enter = (wl4[0] as CheckBox).Checked;
                bool _exit = (wl5[0] as CheckBox).Checked;

                // The shared Program.g_GeoFence entry is updated before sending, so the global
                // copy and what is queued stay the same.
                Program.g_GeoFence[_index].Radius = _r;
                Program.g_GeoFence[_index].Latitude = _la;
                Program.g_GeoFence[_index].Longitude = _lo;
                Program.g_GeoFence[_index].InAlarm = _enter;
                Program.g_GeoFence[_index].OutAlarm = _exit;
                checkAndSendGeofence(Program.g_GeoFence[_index],_index);
            }

            // Queued after all geofence writes, this read of all geofence settings (length 128)
            // asks the device for its stored fences.
            checkAndSendCommand(0x100, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

            // If the port object is null the commands stay queued and nothing is sent.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            // Writes are skipped while a data read is in progress, so settings commands are not
            // queued during a read.
            if (!_readingdata)
            {
              sendWriteSMSAuth(true);
            }
        }

        /// <summary>
        /// Queues the log interval and the tow seconds, and flushes only when sendnow is true and a
        /// port object exists.
        /// </summary>
        private void sendWriteLog(Boolean sendnow)
        {
            // The length 2 matches the two bytes that a UInt16 produces.
            byte[] data = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand(0x298, data, 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // An explicit decimal-to-byte cast drops the fraction (12.7 gives 12) and throws
            // OverflowException for values above 255.
            data = new byte[1] { (byte)(this.numTowSeconds.Value) };
            checkAndSendCommand(0x29E, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            sendWriteLog(true);
        }

        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            // The command is queued and sent only after the user answers Yes. This pattern repeats
            // for each clear button, with command codes 0xC4 through 0xC7.
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // CommandWithOutData carries an empty array and a length of 0.
                checkAndSendCommand(0xC6, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                checkAndSendCommand(0xC5, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Answering No sets e.Cancel, so the form stays open.
        /// </summary>
        private void FrmMainOBD_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The tray icon is hidden first, because Kill ends the process without running the
                // form's normal disposal.
                this.notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                // Killing the process ends every thread at once, including any serial-port work
                // still running.
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                checkAndSendCommand(0xC4, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }  
        }

        private void btnClearFault_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // This clear is queued and then the buffer is sent at once.
                checkAndSendCommand(0xC7, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }  
        }

        private void butReadData_Click(object sender, EventArgs e)
        {
            // The tooltip text is the toggle state: if it equals BeginReadData, a click starts
            // reading, and any other value means a click stops it.
            if (butReadData.ToolTipText == Resources.Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        //read
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[0], 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        // The button switches to its stop look only after the read has been sent,
                        // so a closed or missing port leaves it in the start state.
                        butReadData.ToolTipText = Resources.Common.StopReadData;
                        butReadData.Text = Resources.Common.StopReadData;
                        butReadData.Image = Properties.Resources.Pause;

                        showInfoInStatus(Resources.Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.Message.PortNotOpen, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.PortNotOpen, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // If the port is closed or missing, this branch does nothing and the button keeps
                // its stop state.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Resources.Common.BeginReadData;
                        butReadData.Text = Resources.Common.BeginReadData;
                        butReadData.Image = Properties.Resources.start;
                        showInfoInStatus(Resources.Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the read button and progress bar when the log read finishes, then tells the user.
        /// </summary>
        public void readCompleted()
        {
            if (!this.InvokeRequired)
            {
                butReadData.ToolTipText = Resources.Common.BeginReadData;
                butReadData.Text = Resources.Common.BeginReadData;
                butReadData.Image = Properties.Resources.start;
                proReadingData.Value = 0;
                showInfoInStatus(Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(Resources.Message.ReadingDataComplete, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Invoke runs this method again on the UI thread, where InvokeRequired is false,
                // so the first branch runs. Invoke blocks the calling thread until it returns.
                DeleReadDataCompleted _del = new DeleReadDataCompleted(readCompleted);
                this.Invoke(_del);
            }
        }

        /// <summary>
        /// Does the same as readCompleted, but for the OBD fault read button and its progress bar.
        /// </summary>
        public void readOBDCompleted()
        {
            if (!this.InvokeRequired)
            {
                btnReadOBDProblem.ToolTipText = Resources.Common.BeginReadData;
                btnReadOBDProblem.Text = Resources.Common.BeginReadData;
                btnReadOBDProblem.Image = Properties.Resources.start;
                proReadingFault.Value = 0;
                showInfoInStatus(Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(Resources.Message.ReadingDataComplete, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DeleReadDataCompleted _del = new DeleReadDataCompleted(readOBDCompleted);
                this.Invoke(_del);
            }
        }

        

        /// <summary>
        /// Resets the log progress bar and sets ReadingPlused on the port object, then shows the
        /// stopped message on the UI thread.
        /// </summary>
        public void dataPaused()
        {
            if (!this.InvokeRequired)
            {
                proReadingData.Value = 0;
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(Resources.Message.ReadingDataStopped, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DeleReadPaused _del = new DeleReadPaused(dataPaused);
                this.Invoke(_del);
            }
        }

        /// <summary>
        /// Does the same as dataPaused, but resets the fault-read progress bar.
        /// </summary>
        public void dataOBDPaused()
        {
            if (!this.InvokeRequired)
            {
                proReadingFault.Value = 0;
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(Resources.Message.ReadingDataStopped, Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DeleReadPaused _del = new DeleReadPaused(dataOBDPaused);
                this.Invoke(_del);
            }
        }

        /// <summary>
        /// CreateCells builds cells from grv's columns, and indices 0–20 are written, so the grid
        /// needs at least 21 columns in this order.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            DataGridViewRow _row = new DataGridViewRow();
            _row.CreateCells(grv);
            _row.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            _row.Cells[1].Value = linfo.IMEIID;
            // The format shows six decimals, so 22.5 becomes "22.500000".
            _row.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            _row.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            _row.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            _row.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            _row.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            _row.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // The odometer is divided by 1000 and shown with three decimals, so 12345 becomes
            // "12.345".
            _row.Cells[8].Value = ((float)linfo.Odometers / 1000).ToString("0.000");
            // An all-ones value marks a missing reading and shows "-". The same rule uses 255 for
            // one-byte fields and 65535 for two-byte fields below.
            _row.Cells[9].Value = linfo.OBDInfo.Engine_RPM == ushort.MaxValue ? "-" : linfo.OBDInfo.Engine_RPM.ToString();
            _row.Cells[10].Value = linfo.OBDInfo.Identifications == 255 ? "-" : linfo.OBDInfo.Identifications.ToString();
            _row.Cells[11].Value = linfo.OBDInfo.Coolant_Temperature == 255 ? "-" : linfo.OBDInfo.Coolant_Temperature.ToString();
            // Fuel consumption is stored in tenths, so 123 shows as "12.3". Fuel pressure below
            // uses the same scaling.
            _row.Cells[12].Value = linfo.OBDInfo.Fuel_Consumption == 65535 ? "-" : (Convert.ToSingle(linfo.OBDInfo.Fuel_Consumption) / 10).ToString("0.0");
            _row.Cells[13].Value = linfo.OBDInfo.Intake_Air_Temperature == 255 ? "-" : linfo.OBDInfo.Intake_Air_Temperature.ToString();
            _row.Cells[14].Value = linfo.OBDInfo.Fuel_Pressure == 65535 ? "-" : (Convert.ToSingle(linfo.OBDInfo.Fuel_Pressure) / 10).ToString("0.0"); ;
            _row.Cells[15].Value = linfo.OBDInfo.Air_Pressure == 255 ? "-" : linfo.OBDInfo.Air_Pressure.ToString();
            _row.Cells[16].Value = linfo.OBDInfo.InAir_Pressure == 255 ? "-" : linfo.OBDInfo.InAir_Pressure.ToString();
            _row.Cells[17].Value = linfo.OBDInfo.Air_Flow == 255 ? "-" : linfo.OBDInfo.Air_Flow.ToString();
            _row.Cells[18].Value =linfo.OBDInfo.Throttle_Position == 255?"-":linfo.OBDInfo.Throttle_Position.ToString();
            // Any value at or above int.MaxValue is treated as missing and shown as "-".
            _row.Cells[19].Value = linfo.OBDInfo.Single_Odometers >= int.MaxValue ? "-" : linfo.OBDInfo.Single_Odometers.ToString();
            // The fuel level is shown with a percent sign, so 40 becomes "40%".
            _row.Cells[20].Value = linfo.OBDInfo.Fuel_Left == 255 ? "-" : linfo.OBDInfo.Fuel_Left.ToString() + "%";
            grv.Rows.Add(_row);
        }

        /// <summary>
        /// Adds one trip row: IMEI, start, end, duration, distance and average speed, in columns
        /// 0–5.
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow _row = new DataGridViewRow();
            _row.CreateCells(grv);
            _row.Cells[0].Value = tripinfo.IMEI;
            _row.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            _row.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // TimeSpan.ToString gives [d.]hh:mm:ss, so a 90-minute trip shows "01:30:00". A trip
            // longer than a day gets a day prefix.
            _row.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // The odometer difference is divided by 1000, so begin 1000 and end 3500 give "2.500".
            _row.Cells[4].Value = ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000).ToString("0.000");
            _row.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(_row);
        }

        /// <summary>
        /// Adds one fault row with time, IMEI, position, fault ID and freeze-frame bytes in columns
        /// 0–5.
        /// </summary>
        private void grvAddProblemInfo(DataGridView grv, ClsOBDProblemInfo proinfo)
        {
            DataGridViewRow _row = new DataGridViewRow();
            _row.CreateCells(grv);
            _row.Cells[0].Value = proinfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            _row.Cells[1].Value = proinfo.IMEI;
            _row.Cells[2].Value = proinfo.Latitude.ToString("###0.000000");
            _row.Cells[3].Value = proinfo.Longitude.ToString("####0.000000");
            _row.Cells[4].Value = proinfo.ProblemID;
            // A null freeze frame leaves column 5 empty, and the row is still added.
            if (proinfo.FreezeFrame != null)
            {
                // The bytes are shown as spaced hex pairs, so {0x01, 0xAB} becomes "01 AB".
                _row.Cells[5].Value = BitConverter.ToString(proinfo.FreezeFrame).Replace("-", " ");
            }
        
            grv.Rows.Add(_row);
        }
    }
}
