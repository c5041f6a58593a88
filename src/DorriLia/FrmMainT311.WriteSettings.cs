/*
 * Partial of the main form that turns edits on the settings tabs into device write commands and
 * handles the results of those writes. Each sendWrite method packs control values into
 * little-endian byte arrays at fixed device offsets and queues them through checkAndSendCommand.
 * That helper checks that the shared serial object exists, that a device is connected and that
 * ReadingPlused is set before it queues anything. When sendnow is true the method then flushes the
 * queue with sendCommandInBuffer. The button and CheckedChanged handlers do nothing while
 * _readingdata is true. Callbacks from the serial side come back through Invoke so that all UI
 * updates happen on the form's thread.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Resources;
using System.Reflection;
using Galvovo;
using DataStructure;
using DorriLia.Resources;
using Message = DorriLia.Resources.Message;


namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        /// <summary>
        /// Callback for a finished write. When it is called off the UI thread it re-enters itself
        /// through the SerialPort delegate with Invoke, so the status text is always set on the
        /// form's thread. On the UI thread it shows the success or failure message in the status
        /// area.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    showInfoInStatus(Resources.Message.WriteDataSuccess);
                }
                else
                {
                    showInfoInStatus(Resources.Message.WriteDataFailed);
                }
            }
            else
                this.Invoke(new SerialPort.DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });            
            

        }
        /// <summary>
        /// Callback for a finished delete. It uses the same Invoke re-entry as WriteDataResponsed,
        /// so the pending command list is always cleared on the UI thread before the result is
        /// handled.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            if(!this.InvokeRequired)
            {
                // The queue is emptied on success and on failure alike, so commands left from
                // before the delete are never sent afterwards.
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    Program.MessageBoxShow(Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful clear, every setting is read again so the form shows what
                    // the device now holds.
                    Program.readAllSettings();
                }
                else
                    showInfoInStatus(Resources.Message.WriteDataFailed);
            }
            else
                this.Invoke(new SerialPort.DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            
        }
        /// <summary>
        /// Compares the running assembly version with the latest version reported by the web
        /// service. If the service version is newer and the user agrees, it starts the updater
        /// executable from the startup folder. inOldTellUs picks the updater's first argument and
        /// decides whether an "already newest" message is shown.
        /// </summary>
        private void OnlineUpgrade(bool inOldTellUs)
        {
            UpgradeOnlineUpgrade upgrade = new UpgradeOnlineUpgrade();
            // This call sits outside the try block, so any exception it throws reaches the caller.
            // Exceptions from the version check and the process start are caught below.
            upgrade.StartUpgrade();
            try
            {
                string verCurrent = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                TalbeNiaService.Service1 service = new TalbeNiaService.Service1();
                string verLast = service.GetLastSoftwareVersion();
                Version lastVersion;
                // When the service string parses as a Version, the parts are compared as numbers,
                // so 1.2.10 counts as newer than 1.2.9. When it does not parse, a plain string
                // comparison decides instead.
                bool newer = Version.TryParse(verLast, out lastVersion)
                    ? lastVersion.CompareTo(new Version(verCurrent)) > 0
                    : verLast.CompareTo(verCurrent) > 0;
                if (newer) //发现新版本
                {
                    //更新提示语
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming + "(" + verCurrent + "---" + verLast + ")" + Program.g_strTitleName + MSUpgradeResources.ProcessClose
                        , MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //更新文件确认是否存在
                        if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                        {
                            // The updater starts only if the file exists. Otherwise the user's Yes
                            // has no effect and nothing is reported.
                            Process p = new Process();
                            ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                            if (inOldTellUs)
                                info.Arguments = "X " + verCurrent; //X:old, Z:MM new.
                            else
                                info.Arguments = "Z " + verCurrent;
                            info.UseShellExecute = true;
                            p.StartInfo = info;

                            p.Start();
                        }
                    }
                }
                else
                {
                    // When no newer version is found, only the manual path (inOldTellUs true)
                    // tells the user. The automatic check stays silent.
                    if (inOldTellUs) //如果版本一致，手动更新提示用户已经是最新版本
                        Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion
                            , Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Failures are written to debug output only, so the user sees nothing when the
                // service cannot be reached.
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows queue progress as the number of commands done out of the total. For example,
        /// commandleft 3 and total 10 give a progress value of 7 and the label "7/10". Maximum is
        /// set before Value so that Value is checked against the new upper bound.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if(!this.InvokeRequired)
            {
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
                this.Invoke(new SerialPort.DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
        }
       

        /// <summary>
        /// 检查并且发送写命令
        /// </summary>
        /// <param name="offset">偏移地址，单位为字节</param>
        /// <param name="data">数据</param>
        /// <param name="len">数据长度</param>
        /// <param name="readwrite">读或者写</param>
        /// <param name="cmdtype">命令的类型</param>
        private bool checkAndSendCommand(uint offset, Byte[] data, ushort len,
            SerialPort.EnumReadWrite readwrite, SerialPort.EnumCommandType cmdtype)
        {
            // Each of the three failure cases shows a warning box and returns false. Only a
            // connected device with ReadingPlused set gets the command queued. Queuing does not
            // transmit anything: sendCommandInBuffer does that later.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    // A false ReadingPlused maps to the "reading log now" warning, so writes are
                    // refused while that flag is clear.
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
                        return true;
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Builds one 32-byte SMS authorisation record at 0x180 + 32 × index. For example, index 3
        /// goes to 0x1E0 and index 4 to 0x200.
        /// </summary>
        private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig,int index)
        {
            ushort commandsize = 32;
            byte[] config = new byte[commandsize];
            byte[] phone = Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] auth = Program.AuthTo12Bytes(smsAuthconfig);
            int offset=32 * index;

            // Bytes 0 to 15 are meant for the ASCII phone number and bytes 16 to 27 for the 12
            // auth bytes. Bytes 28 to 31 stay zero. Because the auth bytes are copied second, they
            // take over bytes 16 to 27 if a phone number is longer than 16 bytes.
            Array.Copy(phone, config, phone.Length);
            Array.Copy(auth, 0, config, 16, auth.Length);
            checkAndSendCommand((ushort)(0x180 + offset), config, commandsize, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Packs one 16-byte geofence record at 0x100 + 16 × index. Longitude goes in bytes 0 to 3
        /// and latitude in bytes 4 to 7, both as signed micro-degrees. The radius goes in bytes 8
        /// to 11 and the alarm flags in byte 12. Bytes 13 to 15 stay zero.
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index)
        {
            byte[] config = new byte[16];
            // Half a unit of the sixth decimal is added away from zero before the cast, which
            // truncates toward zero. The result rounds half away from zero. For example,
            // -1.2345675 becomes -1.234568 and then -1234568.
            int lng = (int)((geofence.Longitude > 0.0 ? geofence.Longitude + 0.0000005 : geofence.Longitude - 0.0000005) * 1000000);
            int lat = (int)((geofence.Latitude > 0.0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);

            Array.Copy(BitConverter.GetBytes(lng), config, 4);
            Array.Copy(BitConverter.GetBytes(lat), 0, config, 4, 4);
            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, config, 8, 4);
            // Bit 0 holds the enter alarm and bit 1 holds the exit alarm. With both set the byte
            // is 1 + (1 << 1) = 3.
            config[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
            checkAndSendCommand((ushort)(0x100 + (16 * index)), config, (ushort)config.Length,
                SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
        }

        #region 硬件按钮指示灯
        /// <summary>
        /// 发送LED控制指令
        /// </summary>
        /// <param name="sendnow">是否立即发送</param>
        private void sendWriteLED(bool sendnow)
        {
            // One byte at 0x2A6: 1 when the LED-off box is checked, 0 when it is not.
            byte[] config = new byte[] { Convert.ToByte(chkLEDOff.Checked) };
            checkAndSendCommand(0x2A6, config, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // The LED and buzzer versions check that the serial object exists before flushing,
            // because checkAndSendCommand may have refused the command without creating anything.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
            // While _readingdata is true, changes to the checkbox queue no write.
            if (!_readingdata)
            {
                sendWriteLED(true);
            }
        }
        #endregion

        #region SEGMENT 2 短信参数
        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start of the timer clear the status text once.
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        #region 硬件按钮蜂鸣器
        private void sendWriteBuzzer(bool sendnow)
        {
            // Same scheme as the LED write: one byte at 0x2A7, 1 when the buzzer-off box is
            // checked.
            byte[] config = new byte[] { Convert.ToByte(chkBuzzerOff.Checked) };
            checkAndSendCommand(0x2A7, config, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if(sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteBuzzer(true);
            }
        }
        #endregion

        private void btnFactory_Click(object sender, EventArgs e)
        {
            // Confirmation comes first. The reset write is skipped while _readingdata is true,
            // even after the user answers Yes.
            if (Program.MessageBoxShow(Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    int factory = 0x300;
                    byte[] serial = new byte[4] { 0, 0, 0, 0 };
                    // The reset is four zero bytes at 0x300. The full settings read that follows
                    // is queued behind it.
                    checkAndSendCommand((uint)factory, serial, 4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();
                }
            }
        }

        #region 睡眠
        /// <summary>
        /// Writes one mode byte at 0x2A4: 0 for no sleep, 1 for normal sleep, 2 for deep sleep. If
        /// no radio is checked, nothing is queued, but the queue is still flushed when sendnow is
        /// set.
        /// </summary>
        private void sendWriteSleep(bool sendnow)
        {
            if (radNoSleep.Checked)
            {
                int sleeptype = 0x2A4;
                byte[] config = new byte[] { 0 };
                checkAndSendCommand((uint)sleeptype, config, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                int sleep = 0x2A4;
                byte[] config = new byte[] { 1 };
                checkAndSendCommand((uint)sleep, config, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                int sleep = 0x2A4;
                byte[] config = new byte[] { 2 };
                checkAndSendCommand((uint)sleep, config, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Switching between radios in one group fires CheckedChanged on the radio being cleared
        /// and on the radio being checked. Each queued write reads whichever radio is checked at
        /// that moment.
        /// </summary>
        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }

        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }

        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
            }
        }
        #endregion
        #region 短信参数设置

        private void sendWriteSMSSettings(bool sendnow)
        {
            // The password is cut or zero-padded to exactly 4 ASCII bytes. For example, "12"
            // becomes 31 32 00 00.
            byte[] config = Encoding.ASCII.GetBytes(txtSMSPassword.Text);
            Array.Resize(ref config, 4);
            checkAndSendCommand(0x300, config, (ushort)config.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);


            // The time zone is sent as a 4-byte signed integer at 0x280, so negative offsets keep
            // their sign.
            config = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
            checkAndSendCommand(0x280, config, (ushort)config.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // Unlike the LED write, this flush does not check the serial object for null.
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteSMS_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace (8), digits, Ctrl+V (22) and Ctrl+C (3). Any other key is
            // swallowed by setting Handled.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != 22 && e.KeyChar != 3)
            {
                e.Handled = true;
            }
        }

        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            // An emptied box gets "0" when it loses focus, so later numeric conversions do not see
            // an empty string.
            TextBox tb = sender as TextBox;
            if (tb.Text.Length == 0)
            {
                tb.Text = "0";
            }
        }

        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace and any character that Char.IsLetter accepts, which includes
            // non-ASCII letters.
            if (e.KeyChar != 8 && !Char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 直听参数设置
        /// <summary>
        /// The two monitor numbers always go to SMS auth slots 3 and 4, with listen-in forced on.
        /// The other auth flags of those slots are kept as they already are in the shared array.
        /// </summary>
        private void sendWriteSMSMonitorNO(bool sendnow)
        {
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
            checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);

            if( sendnow )
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }
        #endregion

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO(true);
            }
        }
        #region 短信追踪设置

        private void sendWriteSMSTrack(bool sendnow)
        {

            // The ASCII bytes of the track number are queued with a fixed field length of 16,
            // whatever the text length.
            byte[] config = Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
            checkAndSendCommand(0x310, config, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);


            // The interval is a 2-byte unsigned value at 0x320. A value outside 0 to 65535 would
            // make Convert.ToUInt16 throw.
            config = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
            checkAndSendCommand(0x320, config, (ushort)config.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // Item 0 and empty text both send 0. Any other text is parsed as a number, so
            // non-numeric text throws FormatException, which is not caught here.
            if (cmbSMSReportTimes.SelectedIndex == 0)
                config = BitConverter.GetBytes((ushort)0);
            else if (cmbSMSReportTimes.Text.Length > 0)
                config = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
            else
                config = BitConverter.GetBytes((ushort)0);

            checkAndSendCommand(0x322, config, (ushort)config.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #endregion

        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSTrack(true);
            }
        }

        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            // The outer if has no braces, so it covers the whole inner if/else. While _readingdata
            // is true, nothing happens, not even a warning.
            if(!_readingdata)
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    // A sync only rereads settings from the device. It writes nothing.
                    Program.readAllSettings();
                }
                else
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region SEGMENT 1 连接参数设置
        #region Name: the function of write connection settings
        private void sendWriteGPRSSettings(bool sendnow)
        {
            // Protocol byte at 0x0000: 0 for closed, 1 for TCP, 2 for UDP. It stays 0 if no radio
            // is checked.
            byte value = 0;

            if (radClose.Checked) value = 0;
            else if (radTCP.Checked) value = 1;
            else if (radUDP.Checked) value = (byte)2;

            int addr = 0x0000;
            checkAndSendCommand((ushort)addr, new byte[] { value }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            byte[] cmd;
            // Report times share the pattern of the SMS track write: index 0 and empty text send
            // 0, and other text is parsed as a ushort.
            if (cmbGPRSReportTimes.SelectedIndex == 0)//always on
            {
                cmd = BitConverter.GetBytes((ushort)0);
            }
            else if (cmbGPRSReportTimes.Text.Length > 0)
            {
                cmd = BitConverter.GetBytes(Convert.ToUInt16((cmbGPRSReportTimes.Text)));
            }
            else
                cmd = BitConverter.GetBytes((ushort)0);

            checkAndSendCommand(0x0001, cmd, (ushort)cmd.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand(0x0003, cmd, (ushort)cmd.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
            checkAndSendCommand(0x0005, cmd, (ushort)cmd.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // APN, APN user, APN password and the two hosts are sent as raw ASCII. Each one is
            // given a fixed field length of 32 bytes.
            cmd = Encoding.ASCII.GetBytes(txtAPN.Text);
            checkAndSendCommand(0x0007, cmd, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = Encoding.ASCII.GetBytes(txtAPNUsername.Text);
            checkAndSendCommand(0x0027, cmd, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = Encoding.ASCII.GetBytes(txtAPNPassword.Text);
            checkAndSendCommand(0x0047, cmd, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = Encoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand(0x0087, cmd, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // The port is sent as the ASCII digits of the control's text in a 5-byte field. For
            // example, port 8080 gives the four bytes "8080".
            cmd = Encoding.ASCII.GetBytes(numPort1.Text);
            checkAndSendCommand(0x00A7, cmd, 5, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = Encoding.ASCII.GetBytes(txtIPDomain2.Text);
            checkAndSendCommand(0x00AC, cmd, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            cmd = Encoding.ASCII.GetBytes(numPort2.Text);
            checkAndSendCommand(0x00CC, cmd, 5, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            //EngineOffInterval Disable
            cmd = new byte[] { Convert.ToByte(!chkEngineOffIntervalDisable.Checked) };
            // The value is inverted: a checked disable box writes 0 and an unchecked one writes 1.
            checkAndSendCommand(0x2B8, cmd, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // For servers that isLORLAVOServer recognises, the time zone is forced to 0 and the
            // numeric box is ignored.
            if (Program.isLORLAVOServer(txtIPDomain1.Text))
            {
                cmd = BitConverter.GetBytes((int)0);
                checkAndSendCommand(0x2A9, cmd, (ushort)4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                // Otherwise the box value is written as a 4-byte signed integer at 0x2A9, the same
                // address the branch above fills with 0.
                cmd = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                checkAndSendCommand(0x2A9, cmd, (ushort)4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #endregion
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                // Nothing is written unless both host fields pass validation.
                if (ValidateIPDomain())
                    sendWriteGPRSSettings(true);
                else
                    Program.MessageBoxShow(Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// An empty host field is skipped, so two empty fields count as valid. A filled field must
        /// pass either the domain check or the IP check.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool valid = true;
            if (txtIPDomain1.Text.Length > 0)
            {
                valid = valid && (ClsValidate.ValidateDomain(txtIPDomain1.Text) || ClsValidate.ValidateIP(txtIPDomain1.Text));
            }

            if (txtIPDomain2.Text.Length > 0)
            {
                valid = valid && (ClsValidate.ValidateDomain(txtIPDomain2.Text) || ClsValidate.ValidateIP(txtIPDomain2.Text));
            }

            return valid;
        }

        #endregion

        #region SEGMENT 3 GPRS触发参数设置
        /// <summary>
        /// Copies the alarm checkboxes into the shared GPRS auth object. It sends nothing:
        /// sendWriteGPRSAuth serialises the object afterwards.
        /// </summary>
        private void doGPRSAuth()
        {
            Program.g_GPRSAuth.SOS_Enable = chkGPRSSOSAlarm.Checked;
            Program.g_GPRSAuth.Low_Battery_Enable = chkGPRSPowerLowAlarm.Checked;
            Program.g_GPRSAuth.Speeding_Enable = chkGPRSSpeedingAlarm.Checked;
            Program.g_GPRSAuth.No_GPS_Signal_Enable = chkGPRSEnterBlindAlarm.Checked;
            Program.g_GPRSAuth.Get_GPS_Signal_Enable = chkGPRSExitBlindAlarm.Checked;
            Program.g_GPRSAuth.Enter_Sleep_Enable = chkGPRSEnterSleepAlarm.Checked;
            Program.g_GPRSAuth.Exit_Sleep_Enable = chkGPRSExitSleepAlarm.Checked;

            // The geofence flags are set to true first and then assigned from their checkboxes
            // below. The checkboxes decide the final values.
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;

            Program.g_GPRSAuth.Distance_Interval_Report_Enable = chkGPRSDistanceReport.Checked;
            Program.g_GPRSAuth.Device_Reboot_Enable = chkGPRSRebootReport.Checked;
            Program.g_GPRSAuth.Heartbeat_Report_Enable = chkGPRSHeartbeat.Checked;
            Program.g_GPRSAuth.Heading_Change_Report_Enable = chkGPRSHeadingChange.Checked;

            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;

            Program.g_GPRSAuth.In2_Enable = chkGPRSInput2Active.Checked;
            Program.g_GPRSAuth.In3_Enable = chkGPRSInput3Active.Checked;
            Program.g_GPRSAuth.In1_Inac_Enable = chkGPRSInput1Inctive.Checked;
            Program.g_GPRSAuth.In2_Inac_Enable = chkGPRSInput2Inctive.Checked;
            Program.g_GPRSAuth.In3_Inac_Enable = chkGPRSInput3Inctive.Checked;
            Program.g_GPRSAuth.Low_External_Power_Enable = chkGPRSExtPowerLow.Checked;
            Program.g_GPRSAuth.External_Power_On_Enable = chkGPRSExtPowerOn.Checked;
            Program.g_GPRSAuth.External_Power_Off_Enable = chkGPRSExtPowerOff.Checked;
            Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = chkGPRSGPSAntennaCut.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;

            Program.g_GPRSAuth.Impact_Enable = chkGPRSImpact.Checked;
            Program.g_GPRSAuth.RFID_Enable = chkGPRSRFID.Checked;
        }

        /// <summary>
        /// PhotoAuthChanged, GPRSAuthChanged and SMSAuthChanged only update the shared auth objects
        /// in memory. The device gets them later, when a write button is pressed.
        /// </summary>
        private void PhotoAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doPhotoAuth();
        }


        private void GPRSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doGPRSAuth();
        }

        private void SMSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doSMSAuth();
        }

        private void doPhotoAuth()
        {
            // The photo-trigger object maps the input 1 active box onto SOS_Enable. No In1_Enable
            // assignment appears here.
            Program.g_PhotoAuth.SOS_Enable = chkPhotoInput1Active.Checked;
            Program.g_PhotoAuth.In2_Enable = chkPhotoInput2Active.Checked;
            Program.g_PhotoAuth.In3_Enable = chkPhotoInput3Active.Checked;
            Program.g_PhotoAuth.In1_Inac_Enable = chkPhotoInput1Inactive.Checked;
            Program.g_PhotoAuth.In2_Inac_Enable = chkPhotoInput2Inactive.Checked;
            Program.g_PhotoAuth.In3_Inac_Enable = chkPhotoInput3Inactive.Checked;
            Program.g_PhotoAuth.Speeding_Enable = chkPhotoSpeedingAlarm.Checked;
            Program.g_PhotoAuth.External_Power_On_Enable = chkPhotoExternalPowerOn.Checked;
            Program.g_PhotoAuth.Enter_Geo_Fence_Enable = chkPhotoEnterAlarm.Checked;
            Program.g_PhotoAuth.Exit_Geo_Fence_Enable = chkPhotoExitAlarm.Checked;
            Program.g_PhotoAuth.Tow_Alarm_Enable = chkPhotoTowAlarm.Checked;

            Program.g_PhotoAuth.RFID_Enable = chkPhotoRFID.Checked;
            Program.g_PhotoAuth.Impact_Enable = chkPhotoImpact.Checked;
            Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = chkPhotoGPSCut.Checked;
        }

        /// <summary>
        /// Refreshes the photo auth object from the form and then queues its 16-byte encoding at
        /// 0x750.
        /// </summary>
        private void sendWritePhotoAuth(bool sendnow)
        {
            doPhotoAuth();

            byte[] photo = Program.AuthTo16Bytes(Program.g_PhotoAuth);
            checkAndSendCommand(0x750, photo, (ushort)photo.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Writes GPRS alarm flags, speed, distance, heartbeat, heading change and every geofence
        /// panel, then queues a read-back of the fences. Every command joins one queue, which a
        /// single flush sends in that order.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            doGPRSAuth();

            byte[] gprs = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            checkAndSendCommand(0x0330, gprs, (ushort)gprs.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // 同时设置短信、GPRS速度参数，保持一致
            numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value;
            gprs = BitConverter.GetBytes(Convert.ToUInt16(numGPRSMaxSpeed.Value));
            checkAndSendCommand(0x0292, gprs, (ushort)gprs.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            
            // 同时设置短信、GPRS距离报告参数，保持一致
            numSMSDistanceInterval.Value = numGPRSDistance.Value;
            // Distance is a 4-byte unsigned value, while speed, heartbeat and heading change are 2
            // bytes each.
            gprs = BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
            checkAndSendCommand(0x028C, gprs, (ushort)gprs.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // 设置GPRS心跳报告参数
            gprs = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeartbeatInterval.Value));
            checkAndSendCommand(0x0296, gprs, (ushort)gprs.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            
            // 设置GPRS转角报告参数
            gprs = BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeadingChange.Value));
            checkAndSendCommand(0x0290, gprs, (ushort)gprs.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            
            // 发送电子围栏设定信息
            Control[] pancontainer = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < pancontainer.Length; i++)
            {
                Panel pan = pancontainer[i] as Panel;
                Control[] controlradius = pan.Controls.Find("numRadius", true);
                Control[] controlindex = pan.Controls.Find("lblIndex", true);
                Control[] controllat = pan.Controls.Find("txtLatitude", true);
                Control[] controllog = pan.Controls.Find("txtLongitude", true);
                Control[] Entercontrol = pan.Controls.Find("chkEnter", true);
                Control[] Outcontrol = pan.Controls.Find("chkExit", true);

                // Labels are 1-based, so label "1" updates g_GeoFence[0] and writes to 0x100.
                int index = Convert.ToInt32(controlindex[0].Text) - 1;
                uint radius =Convert.ToUInt32((controlradius[0] as NumericUpDown).Value);
                double lat = Convert.ToDouble((controllat[0] as TextBox).Text);
                double log = Convert.ToDouble((controllog[0] as TextBox).Text);
                bool eControl = (Entercontrol[0] as CheckBox).Checked; 
                bool oControl = (Outcontrol[0] as CheckBox).Checked;

                Program.g_GeoFence[index].Radius = radius;
                Program.g_GeoFence[index].Latitude = lat;
                Program.g_GeoFence[index].Longitude = log;                
                Program.g_GeoFence[index].InAlarm = eControl;
                Program.g_GeoFence[index].OutAlarm = oControl;

                checkAndSendGeofence(Program.g_GeoFence[index], index);
            }

            // The read of 128 bytes from 0x100 covers 8 fence records of 16 bytes each. It is
            // queued after the writes, so the device's stored fences are read back once they are
            // written.
            checkAndSendCommand(0x0100, new byte[] { }, 128, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            // The whole GPRS write is skipped while _readingdata is true.
            if (!_readingdata)
            {
                sendWriteGPRSAuth(true);
            }
        }
        #endregion
    }
}
