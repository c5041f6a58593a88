/*
 * Turns the form's controls into device settings writes and handles the serial link's callbacks
 * for this form. Each sendWrite method encodes control values into bytes and passes them through
 * checkAndSendCommand. That method only queues a command in the shared Program.g_ClsDorriLiaCOM
 * buffer once the device is present, connected and ReadingPlused is set. Nothing goes out until
 * sendCommandInBuffer runs, so with sendnow false several groups can be queued and flushed
 * together. The callbacks (WriteDataResponsed, DeleteDataResponsed, CommandStatus) may arrive on
 * another thread, so each re-enters itself on the UI thread through Invoke before touching
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using DorriLia.SerialPort;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Text;
using Galvovo;
using DorriLia.Resources;
using DorriLia.TalbeNiaService;

namespace DorriLia
{
    public partial class FrmMainTC68S : Form
    {
        #region Event Handler
        #region SMS SOS Phone
        /// <summary>
        /// Reports a finished write in the status label only; it leaves the command queue alone.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            // Controls may only be touched on the thread that created them, so a call from the
            // serial side goes to the else branch.
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataSuccess);
                }
                else
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
                }
            }
            else
            {
                // Invoke runs this same method again on the UI thread and waits for it, so the
                // status text is set before the caller continues.
                this.Invoke(new SerialPort.DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
        }
        #endregion
        #region delete data responsed delegate
        public void DeleteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {
                // Any pending commands are discarded before all settings are queued to be read
                // again, so the queue only holds the read-back.
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    // The confirmation box is modal, so the read-back is only queued after the
                    // user closes it.
                    Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Program.readAllSettings();
                }
                else
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
            }
            else
            {
                // Same thread hand-off as in WriteDataResponsed.
                this.Invoke(new SerialPort.DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }
        }
        #endregion

        #region Online Upgrade

        /// <summary>
        /// Asks a web service for the newest version and, on the user's consent, starts
        /// MMOnlineUpgrade.exe from the startup folder. inOldTellUs picks the first argument, "X"
        /// or "Z", and whether an up-to-date result is shown to the user. An unparsable version
        /// string or a failed service call lands in the catch and is only written to debug output.
        /// </summary>
        private void OnlineUpgrade(bool inOldTellUs)
        {
            UpgradeOnlineUpgrade cls = new UpgradeOnlineUpgrade();
            cls.StartUpgrade();

            try
            {
                // Gives the running assembly's four-part version, for example 1.9.0.0.
                string oldversion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Service1 service = new Service1();
                string newversion = service.GetLastSoftwareVersion();
                // The versions are compared component by component as Version values.
                if (new Version(newversion).CompareTo(new Version(oldversion)) > 0)
                {
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming + "(" + oldversion + "---" + newversion + ")" + Program.g_strTitleName + MSUpgradeResources.ProcessClose, MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // When the executable is absent, nothing happens even after a Yes, and no
                        // message is shown.
                        if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                        {
                            Process newprocess = new Process();
                            ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                            if (inOldTellUs)
                                info.Arguments = "X " + oldversion;
                            else
                                info.Arguments = "Z " + oldversion;
                            info.UseShellExecute = true;
                            newprocess.StartInfo = info;
                            newprocess.Start();
                        }
                    }
                }
                else
                {
                    // When inOldTellUs is false and the version is current, the check stays
                    // silent.
                    if (inOldTellUs)
                        Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion
        #region delegate for command status

        /// <summary>
        /// Shows queue progress as the number of commands done out of total. Example: commandleft
        /// 3, total 10 gives value 7 and "7/10".
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!this.InvokeRequired)
            {
                // Maximum is set before Value because a ProgressBar rejects a Value above its
                // current Maximum, for example when total grows between batches.
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
            {
                this.Invoke(new SerialPort.DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
        }
        #endregion
        #region check and send command
        /// <summary>
        /// Single gate for every write and read on this form. The command is only queued, not sent,
        /// and only when the device object exists, is connected and ReadingPlused is true.
        /// Otherwise a warning box is shown and the command is dropped, so callers cannot tell from
        /// here whether anything was queued.
        /// </summary>
        private void checkAndSendCommand(uint offset, byte[] data, ushort len, SerialPort.EnumReadWrite readwrite, SerialPort.EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Serializes an event configuration with Program.EventCFGTobytes and forwards it; the
        /// length sent is the byte count of that array.
        /// </summary>
        private void checkAndSendCommand(uint offset, SerialPort.EVENTCFG cfg, ushort len, SerialPort.EnumReadWrite readwrite, SerialPort.EnumCommandType cmdtype)
        {
            byte[] d = Program.EventCFGTobytes(cfg);
            checkAndSendCommand(offset, d, (ushort)d.Length, readwrite, cmdtype);
        }
        /// <summary>
        /// Builds one 32-byte authorization record: the phone number's ASCII bytes from offset 0
        /// and the bytes from Program.AuthTo12Bytes from offset 16, with unused bytes left zero.
        /// Records are 32 bytes apart from 384, so index 0 writes at 384 and index 2 at 448. A
        /// phone text longer than 32 bytes makes Array.Copy throw.
        /// </summary>
        private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig, int index)
        {
            ushort len = 32;
            byte[] data = new byte[len];
            byte[] phone = ASCIIEncoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] auth = Program.AuthTo12Bytes(smsAuthconfig);
            int addroffset = 32 * index;
            Array.Copy(phone, data, phone.Length);
            Array.Copy(auth, 0, data, 16, auth.Length);

            checkAndSendCommand((ushort)(384 + addroffset), data, len, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// Packs a geofence into 16 bytes: longitude and latitude as Int32 millionths of a degree
        /// at bytes 0 and 4, radius as Int32 at 8, and alarm flags at 12, with bytes 13 to 15 zero.
        /// Slots are one address apart from 12544, matching the read-backs in sendWriteGPRSAuth.
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index)
        {
            byte[] data = new byte[16];
            // Example: 113.1234567 plus 0.0000005 gives 113123457.2 after scaling, which the cast
            // truncates to 113123457. For -22.5000004 the offset is subtracted, giving
            // -22500000.9, truncated toward zero to -22500000.
            Int32 lon = (Int32)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 : geofence.Longitude - 0.0000005) * 1000000);//这样做是为了四舍五入
            Int32 lat = (Int32)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);
            // BitConverter writes in the machine's byte order, which is little-endian on usual
            // Windows hardware.
            Array.Copy(BitConverter.GetBytes(lon), data, 4);
            Array.Copy(BitConverter.GetBytes(lat), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes((Int32)geofence.Radius), 0, data, 8, 4);
            // Bit 0 is the enter alarm and bit 1 the exit alarm, so both set gives 1 + 2 = 3.
            data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
            checkAndSendCommand((ushort)(12544 + index), data, (ushort)data.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
        }
        #endregion
        /// <summary>
        /// Writes the LED-off checkbox as one byte, 1 when checked and 0 when not. _iseep2id
        /// chooses which of two addresses receives it.
        /// </summary>
        private void sendWriteLED(bool sendnow)
        {
            byte b = Convert.ToByte(chkLEDOff.Checked);
            if (_iseep2id)
            {
                checkAndSendCommand((ushort)12305, new byte[] { b }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                checkAndSendCommand((ushort)678, new byte[] { b }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            // The null check stops the flush from failing when no device object exists;
            // checkAndSendCommand has already shown the warning in that case.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #region sendWirte DevicePowerSet
        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
            // While _readingdata is set, checkbox changes are not written to the device.
            if (!_readingdata)
            {
                sendWriteLED(true);
            }
        }
        #endregion
        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }
        #region clear status info

        /// <summary>
        /// The timer stops itself on its first tick, so each start clears the status label once.
        /// </summary>
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }
        #endregion
        #region Auth
        /// <summary>
        /// Same one-byte encoding as sendWriteLED, always at address 12306.
        /// </summary>
        private void sendWriteBuzzer(bool sendnow)
        {
            byte b = Convert.ToByte(chkBuzzerOff.Checked);
            checkAndSendCommand((ushort)12306, new byte[] { b }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteBuzzer(true);
            }
        }
        /// <summary>
        /// Asks for confirmation first, then queues four zero bytes at 768 and re-queues every
        /// setting to be read. When _readingdata is set, a Yes does nothing.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    checkAndSendCommand((ushort)768, new byte[4], 4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();
                }
            }
        }

        #endregion
        #region sendWrite Sleep Mode
        /// <summary>
        /// Maps the sleep radio buttons to 0, 1 or 2 at address 12304. If none is checked, no write
        /// is queued, but a flush still runs when sendnow is true.
        /// </summary>
        private void sendWriteSleep(bool sendnow)
        {
            if (radNoSleep.Checked)
            {
                checkAndSendCommand((ushort)12304, new byte[] { 0x00 }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                checkAndSendCommand((ushort)12304, new byte[] { 0x01 }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                checkAndSendCommand((ushort)12304, new byte[] { 0x02 }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        /// <summary>
        /// Choosing another radio button raises CheckedChanged on both the old and the new button,
        /// so each runs this write path with the current selection.
        /// </summary>
        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSleep(true);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        #endregion
        #region sendWrite SMS Settings
        /// <summary>
        /// Writes the SMS password as ASCII bytes, with the length taken from the text, and then
        /// the time zone as a 4-byte Int32. Convert.ToInt32 rounds a decimal to the nearest even
        /// integer. Unlike sendWriteLED, the flush here has no null check.
        /// </summary>
        private void sendWriteSMSSettings(bool sendnow)
        {
            // ASCII encoding turns any non-ASCII character into '?', so each character becomes
            // exactly one byte.
            byte[] d = ASCIIEncoding.ASCII.GetBytes(txtSMSPassword.Text);
            checkAndSendCommand((ushort)12311, d, (ushort)d.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
            checkAndSendCommand((ushort)28672, d, (ushort)d.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #endregion
        #region sendWrite SMS Track
        /// <summary>
        /// Queues the tracking number as a 16-byte field, the interval as a UInt16 and the report
        /// count as a UInt16. An interval above 65535 or below zero makes Convert.ToUInt16 throw
        /// OverflowException.
        /// </summary>
        private void sendWriteSMSTrack(bool sendnow)
        {
            // The declared length is 16 whatever the text length.
            byte[] d = ASCIIEncoding.ASCII.GetBytes(txtSMSTrackNO.Text);//16 bytes
            checkAndSendCommand((ushort)12312, d, (ushort)16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));//2 bytes
            checkAndSendCommand((ushort)12313, d, (ushort)d.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // The first entry in the list stands for zero report times, as does an empty box.
            // Every other entry's text is parsed as the count.
            if (cmbSMSReportTimes.SelectedIndex == 0)
                d = BitConverter.GetBytes((UInt16)0);
            else if (cmbSMSReportTimes.Text.Length > 0)
                d = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));//2 bytes
            else
                d = BitConverter.GetBytes((UInt16)0);
            checkAndSendCommand((ushort)57348, d, (ushort)d.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #endregion
        #region sendWrite SMS Monitor NO
        /// <summary>
        /// Queues both monitor numbers as 16-byte fields at consecutive addresses 28676 and 28677.
        /// </summary>
        private void sendWriteSMSMonitorNO(bool sendnow)
        {
            byte[] d = ASCIIEncoding.ASCII.GetBytes(txtMonitorNO1.Text);//16 bytes
            checkAndSendCommand((ushort)28676, d, (ushort)16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(txtMonitorNO2.Text);//16 bytes
            checkAndSendCommand((ushort)28677, d, (ushort)16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        #endregion
        #region KeyPress events
        /// <summary>
        /// Allows only digits plus control codes 8 (Backspace), 22 (Ctrl+V) and 3 (Ctrl+C); any
        /// other key press is swallowed by setting Handled.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 8) && !char.IsDigit(e.KeyChar) && e.KeyChar != 22 && e.KeyChar != 3)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Also allows '.', '-' and '+'. Each key is checked on its own, not the text it would
        /// produce.
        /// </summary>
        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 8) && !char.IsDigit(e.KeyChar) && e.KeyChar != 46 && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != 22 && e.KeyChar != 3)
            {
                e.Handled = true;
            }

            if (e.KeyChar == 22)//如果按得是Ctrl＋V
            {
                // The clipboard text as a whole must pass ValidateNumber, or the paste key is
                // swallowed.
                if (!Galvovo.ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }
        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb.Text.Length == 0)
            {
                tb.Text = "0";
            }
        }


        /// <summary>
        /// Allows only letters and Backspace, so Ctrl+C and Ctrl+V are blocked here.
        /// </summary>
        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 8) && !char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Event for send data
        #region Send Write GPRS settings
        /// <summary>
        /// Queues the whole GPRS group: protocol byte (0 closed, 1 TCP, 2 UDP, 0 when none is
        /// checked), interval as a UInt16, and the 32-byte APN, user and password fields. Then come
        /// two server and port pairs and a 4-byte time zone.
        /// </summary>
        private void sendWriteGPRSSettings(bool sendnow)
        {
            byte b = 0;
            if (radClose.Checked)
                b = 0;
            else if (radTCP.Checked)
                b = 1;
            else if (radUDP.Checked)
                b = 2;
            checkAndSendCommand((ushort)10240, new byte[] { b }, 1, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            byte[] d = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand((ushort)10244, d, (ushort)d.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(txtAPN.Text);//for internal gprs module
            checkAndSendCommand((ushort)10241, d, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(txtAPNUsername.Text);//for internal gprs module
            checkAndSendCommand((ushort)10242, d, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(txtAPNPassword.Text);//for internal gprs module
            checkAndSendCommand((ushort)10243, d, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(txtIPDomain1.Text);
            checkAndSendCommand((ushort)10247, d, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // The port goes out as ASCII digits in a 5-byte field, so port 8080 gives the four
            // bytes of "8080".
            d = ASCIIEncoding.ASCII.GetBytes(numPort1.Text);
            checkAndSendCommand((ushort)10248, d, (ushort)5, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            d = ASCIIEncoding.ASCII.GetBytes(txtIPDomain2.Text);
            checkAndSendCommand((ushort)10249, d, (ushort)32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            d = ASCIIEncoding.ASCII.GetBytes(numPort2.Text);
            checkAndSendCommand((ushort)10250, d, (ushort)5, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            // When the primary server matches isLORLAVOServer, the time zone is forced to 0 and
            // the numGPRSTimezone value is not sent.
            if (Program.isLORLAVOServer(txtIPDomain1.Text))
            {
                // GetBytes(0) uses the Int32 overload, giving four zero bytes to match the length
                // of 4.
                d = BitConverter.GetBytes(0);
                checkAndSendCommand((ushort)10251, d, (ushort)4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                d = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                checkAndSendCommand((ushort)10251, d, (ushort)4, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// The server texts are checked before anything is queued, so a bad entry queues no part of
        /// the GPRS group.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (ValidateIPDomain())
                    sendWriteGPRSSettings(true);
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private bool ValidateIPDomain()
        {
            bool result = true;
            if (txtIPDomain1.Text.Length > 0)
            {
                result = result && (ClsValidate.ValidateDomain(txtIPDomain1.Text) || ClsValidate.ValidateIP(txtIPDomain1.Text));
            }
            if (txtIPDomain2.Text.Length > 0)
            {
                result = result && (ClsValidate.ValidateDomain(txtIPDomain2.Text) || ClsValidate.ValidateIP(txtIPDomain2.Text));
            }
            return result;
        }
        #endregion
        #region Send Write GPRS Auth & Write GeoFence
        /// <summary>
        /// Copies the GPRS alarm checkboxes into the shared Program.g_GPRSAuth object; nothing is
        /// queued here. The geofence flags are assigned true first, but the later assignments from
        /// chkGPRSEnterGeoFence and chkGPRSExitGeoFence are the values that remain.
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
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;
            Program.g_GPRSAuth.Distance_Interval_Report_Enable = chkGPRSDistanceReport.Checked;
            Program.g_GPRSAuth.Device_Reboot_Enable = chkGPRSRebootReport.Checked;
            Program.g_GPRSAuth.Heartbeat_Report_Enable = chkGPRSHeartbeat.Checked;
            Program.g_GPRSAuth.Heading_Change_Report_Enable = chkGPRSHeadingChange.Checked;
            Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
            Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;
            Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;

        }
        /// <summary>
        /// Refreshes g_GPRSAuth, then reads every panel named panGeoContainer under the tab and
        /// writes its geofence into Program.g_GeoFence and to the device. Each panel must hold all
        /// six named controls, or the [0] lookups throw. lblIndex is 1-based, so label "3" updates
        /// slot 2, written at 12546.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            doGPRSAuth();

            Control[] cc = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < cc.Length; i++)
            {
                Panel p = cc[i] as Panel;
                Control[] numradius = p.Controls.Find("numRadius", true);
                Control[] lblindex = p.Controls.Find("lblIndex", true);
                Control[] txtlat = p.Controls.Find("txtLatitude", true);
                Control[] txtlon = p.Controls.Find("txtLongitude", true);
                Control[] chkenter = p.Controls.Find("chkEnter", true);
                Control[] chkexit = p.Controls.Find("chkExit", true);
                int index = Convert.ToInt32(lblindex[0].Text) - 1;
                UInt32 radius = Convert.ToUInt32((numradius[0] as NumericUpDown).Value);
                double lat = Convert.ToDouble((txtlat[0] as TextBox).Text);
                double lon = Convert.ToDouble((txtlon[0] as TextBox).Text);
                bool enter = (chkenter[0] as CheckBox).Checked;
                bool exit = (chkexit[0] as CheckBox).Checked;
                Program.g_GeoFence[index].Radius = radius;
                Program.g_GeoFence[index].Latitude = lat;
                Program.g_GeoFence[index].Longitude = lon;
                Program.g_GeoFence[index].InAlarm = enter;
                Program.g_GeoFence[index].OutAlarm = exit;
                checkAndSendGeofence(Program.g_GeoFence[index], index);
            }
            //每个GeoFence发送后都要读取
            checkAndSendCommand((ushort)12544, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12545, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12546, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12547, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12548, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12549, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12550, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
            checkAndSendCommand((ushort)12551, new byte[0], 16, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

            if (sendnow)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Calls sendWriteAuth with an immediate flush, unless settings are being read.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteAuth(true);
            }
        }
        #endregion
        #region Send Write SMS Auth
        /// <summary>
        /// Copies the three phone slots from the per-slot control arrays into Program.g_SMSAuth;
        /// each array needs at least three entries. Nothing is queued here.
        /// </summary>
        private void doSMSAuth()
        {
            for (int i = 0; i < 3; i++)
            {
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
                Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
            }
        }
        #endregion
        #region send write Buzzer Auth
        /// <summary>
        /// Copies the buzzer alarm checkboxes into the shared Program.g_BuzzerAuth, including the
        /// external power flags. As in doGPRSAuth, the geofence flags end up with the checkbox
        /// values, not true.
        /// </summary>
        private void doBuzzerAuth()
        {
            Program.g_BuzzerAuth.SOS_Enable = chkBuzzerSOSAlarm.Checked;
            Program.g_BuzzerAuth.Low_Battery_Enable = chkBuzzerPowerLowAlarm.Checked;
            Program.g_BuzzerAuth.Speeding_Enable = chkBuzzerSpeedingAlarm.Checked;
            Program.g_BuzzerAuth.No_GPS_Signal_Enable = chkBuzzerEnterBlindAlarm.Checked;
            Program.g_BuzzerAuth.Get_GPS_Signal_Enable = chkBuzzerExitBlindAlarm.Checked;
            Program.g_BuzzerAuth.Enter_Sleep_Enable = chkBuzzerEnterSleepAlarm.Checked;
            Program.g_BuzzerAuth.Exit_Sleep_Enable = chkBuzzerExitSleepAlarm.Checked;
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Distance_Interval_Report_Enable = chkBuzzerDistanceReport.Checked;
            Program.g_BuzzerAuth.Device_Reboot_Enable = chkBuzzerRebootReport.Checked;
            Program.g_BuzzerAuth.Heartbeat_Report_Enable = chkBuzzerHeartbeat.Checked;
            Program.g_BuzzerAuth.Heading_Change_Report_Enable = chkBuzzerHeadingChange.Checked;
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = chkBuzzerEnterGeoFence.Checked;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = chkBuzzerExitGeoFence.Checked;
            Program.g_BuzzerAuth.Low_External_Power_Enable = chkBuzzerLowExtPower.Checked;
            Program.g_BuzzerAuth.External_Power_On_Enable = chkBuzzerExtPowerOn.Checked;
            Program.g_BuzzerAuth.External_Power_Off_Enable = chkBuzzerExtPowerOff.Checked;

        }
        #endregion
        #endregion
        #endregion
        #region button synchronous parameter
        /// <summary>
        /// Queues a read of every setting and flushes at once. Unlike DeleteDataResponsed, it
        /// leaves any commands already queued in place.
        /// </summary>
        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.readAllSettings();
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }
        #endregion

        #region Send Write Monitor NO

        /// <summary>
        /// Each write button below does nothing while _readingdata is set; otherwise it queues its
        /// group and flushes at once.
        /// </summary>
        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO(true);
            }
        }
        #endregion

        #region  Send Write SMS track
        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSTrack(true);
            }
        }
        #endregion

        private void btnWriteSMS_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }
        }
    }
}
