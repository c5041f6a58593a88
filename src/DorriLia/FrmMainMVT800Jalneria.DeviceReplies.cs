/*
 * Handles replies from a tracker device for the main form, and builds and queues the commands sent
 * to it. ReadDataResponsed matches each settings reply by command type and copies its fixed-size
 * fields into form controls. The write, delete, command-status, read-complete and pause callbacks
 * update status text, progress bars and the log-download button. Every callback marshals itself
 * onto the UI thread with Invoke. Outgoing writes such as SMS auth records, geofences, factory
 * reset and clear all pass through checkAndSendCommand, which queues them on the shared
 * Program.g_ClsDorriLiaCOM only when it is connected and ReadingPlused is true. The search handler
 * reads stored location records from Program.g_DataBase into grids and computes summary figures.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using DorriLia.SerialPort;
using System.Windows.Forms;
using DataStructure;
using Galvovo;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

using System.Reflection;
using DorriLia.Resources;
using DorriLia.TalbeNiaService;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : System.Windows.Forms.Form
    {
        #region 读写串口的应答

        /// <summary>
        /// 读取GPSLog应答
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, UInt16 offset, byte[] data)
        {
            // Device callbacks may arrive on a non-UI thread. In that case the else branch
            // re-enters this method through Invoke with the same arguments, so every control
            // update below runs on the UI thread.
            if (!this.InvokeRequired)
            {
                notifyIcon1.Text = WinFormResource.Connected;
                notifyIcon1.Icon = DorriLia.Properties.Resources.connected;

                // _readingdata stays true while the controls are being filled and is reset at the
                // end. btnFactory_Click, btnSyncParam_Click and btnWriteGPRSAuth_Click check it
                // before acting.
                _readingdata = true;
                isFirstLoad = false;
                // Each case reads its field from data starting at index 0; the offset argument is
                // not used here. Command types with no case leave every control unchanged.
                switch (cmdtype)
                {
                    #region 设置
                    case EnumCommandType.EEP_LORLAVO_IN1_SMS_NUMBER:
                        txtInput1SMS.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN1_CALL_NUMBER:
                        txtInput1Call.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN2_SMS_NUMBER:
                        txtInput2SMS.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN2_CALL_NUMBER:
                        txtInput2Call.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN3_SMS_NUMBER:
                        txtInput3SMS.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN3_CALL_NUMBER:
                        txtInput3Call.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN1_ALARM_STRING:
                        txtInput1Header.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN2_ALARM_STRING:
                        txtInput2Header.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IN3_ALARM_STRING:
                        txtInput3Header.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_CALL_FOR_SMS:
                        // Convert.ToBoolean(byte) is true for any nonzero byte, so 0x01 and 0xFF
                        // both tick the box.
                        chkCallforSMS.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SMS_INFO_FORMAT:
                        chkSMSFormat.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SYSTEM_REFUSE_ANSWER_RING:
                        chkRejectCall.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_POWER_ON_ALARM:
                        chkTrackerOn.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_GPS_BLIND_ALARM:
                        chkGPSBinding.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_POWER_OFF_EXT:
                        chkExtPowerCut.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_LED_OFF_WORKING:
                        chkLEDOff.Checked = Convert.ToBoolean(data[0]);
                        break;
                    case EnumCommandType.EEP_LORLAVO_AREA_CODE:
                        txtCountryCode.Text = getTextFromBytes(data, 0, 8);
                        break;
                    case EnumCommandType.EEP_LORLAVO_MONITOR_NO:
                        txtListenIn.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_OVER_SPEED:
                        // The device stores the value in units of ten: a byte of 12 becomes 120.
                        // The result is clamped only to Maximum.
                        numSpeedingAlarm.Value = (decimal)(data[0] * 10) > numSpeedingAlarm.Maximum ? numSpeedingAlarm.Maximum : (decimal)(data[0] * 10);
                        break;
                    case EnumCommandType.EEP_LORLAVO_TRIGGER_MODE:
                        // Bit 1 gives the input 2 mode and bit 2 the input 3 mode; bit 0 is
                        // ignored. For example, 0x06 selects index 1 for both inputs, and 0x02
                        // selects index 1 for input 2 and index 0 for input 3.
                        cmbInput2TriggerMode.SelectedIndex = Convert.ToInt32((data[0] & 0x02) >> 1);
                        cmbInput3TriggerMode.SelectedIndex = Convert.ToInt32((data[0] & 0x04) >> 2);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SYS_SLEEP_GPS_MODE:
                        // An index the combo box cannot hold falls back to 0. For example, with 3
                        // items a stored value of 5 selects item 0.
                        if (cmbGPSSleepMode.Items.Count > data[0])
                            cmbGPSSleepMode.SelectedIndex = data[0];
                        else
                            cmbGPSSleepMode.SelectedIndex = 0;
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPS_LOG_SECOND:
                        // BitConverter reads the two bytes in the machine's byte order.
                        // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                        // outside Minimum..Maximum, and this case does not clamp.
                        numLogInterval.Value = BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_DIRECTION_REPORT:
                        // The stored UInt16 is clamped to numCourse.Maximum before assignment.
                        numCourse.Value = (UInt16)BitConverter.ToUInt16(data, 0) > (int)numCourse.Maximum ? numCourse.Maximum : (UInt16)BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SPEEDD_SOURCE_SELECT:
                        byte sType = data[0];
                        // Any source type above 1 is shown as index 1, so the combo box never
                        // receives an index past its second entry.
                        if (sType > 1)
                            sType = 1;
                        cmbSpeedometer.SelectedIndex = sType;
                        break;
                    case EnumCommandType.EEP_LORLAVO_SPEED_CHEKK_PULSE_UNIT:
                        numVehicleTransferCoefficient.Value = (UInt16)BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_IDEL_ENTER_SLEEP_TIME:
                        numPowerDown.Value = (UInt16)data[0];
                        break;
                    case EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_LAT:
                        {
                            // The latitude is a signed Int32 in millionths of a degree; for
                            // example, -33868800 becomes -33.8688. Dividing as decimal keeps every
                            // digit exact, and setValueToNumberField clamps the result into the
                            // control's range.
                            Decimal lat = Convert.ToDecimal(BitConverter.ToInt32(data, 0)) / 1000000;
                            setValueToNumberField(numLatitude, lat);
                        }
                        break;
                    case EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_LON:
                        {
                            // Longitude uses the same millionths-of-a-degree encoding as latitude
                            // above.
                            Decimal lng = Convert.ToDecimal(BitConverter.ToInt32(data, 0)) / 1000000;
                            setValueToNumberField(numLongitude, lng);
                        }
                        break;
                    case EnumCommandType.EEP_LORLAVO_ROUND_GEO_FENCE_RADIUS:
                        numRadius.Value = (UInt32)BitConverter.ToUInt32(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GEO_FENCE_FLAG:
                        // Bit 0 of the flag byte drives the out alarm and bit 1 the in alarm; for
                        // example, 0x03 ticks both boxes.
                        chkOutAlarm.Checked = Convert.ToBoolean(data[0] & 0x1);
                        chkInAlarm.Checked = Convert.ToBoolean(data[0] & 0x2);
                        break;
                    case EnumCommandType.EEP_LORLAVO_TRACK_DEVICE_NO:
                        // The first 7 bytes are shown as 14 hex digits with the dashes removed and
                        // the trailing 'F' padding trimmed. For example, "123456789012FF" becomes
                        // "123456789012". Any 'F' still inside the string then cuts it short at
                        // that point.
                        string imei = BitConverter.ToString(data, 0, 7).Replace("-", "").TrimEnd('F');
                        int i = imei.IndexOf("F");
                        if (i != -1)
                        {
                            imei = imei.Substring(0, i);
                        }
                        txtTrackerID.Text = imei;
                        // The decoded ID becomes both the IMEI and the SN of the connection
                        // object. butReadData_Click later overwrites SN from txtTrackerID.
                        Program.g_ClsDorriLiaCOM.IMEI = imei;
                        Program.g_ClsDorriLiaCOM.SN = imei;
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_LINK_EN:
                        bool isOpen = Convert.ToBoolean(data[0]);
                        // Only a disabled link changes the radio buttons. An enabled link leaves
                        // the choice to the link-mode reply below.
                        if (!isOpen)
                            radClose.Checked = true;
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_LINK_MODE:
                        // The link mode is a 3-character string. Any value other than "TCP" or
                        // "UDP" leaves both radio buttons as they were.
                        string strGPRSType = getTextFromBytes(data, 0, 3);
                        if (strGPRSType == "TCP")
                            radTCP.Checked = true;
                        else if (strGPRSType == "UDP")
                            radUDP.Checked = true;
                        break;
                    case EnumCommandType.EEP_LORLAVO_SERVER_IP1:
                        txtIPDomain1.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_SERVER_PORT:
                        // The port is stored as up to 5 characters and is set through Text rather
                        // than Value.
                        numPort1.Text = getTextFromBytes(data, 0, 5);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_APN:
                        txtAPN.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_APN_NAME:
                        txtAPNUsername.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_APN_PSW:
                        txtAPNPassword.Text = getTextFromBytes(data, 0, 32);
                        break;
                    case EnumCommandType.EEP_LORLAVO_GPRS_INTERVAL_ON_ENGINE:
                        numGPRSInterval.Value = (UInt16)BitConverter.ToUInt16(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_DISTANCE_REPORT:
                        // The stored UInt32 is clamped to numDistance.Maximum before assignment.
                        numDistance.Value = (UInt32)BitConverter.ToUInt32(data, 0) > numDistance.Maximum ? numDistance.Maximum : (UInt32)BitConverter.ToUInt32(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_TRACKER_USER_PASSWORD:
                        txtSMSPassword.Text = getTextFromBytes(data, 0, 6);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SMS_TIMEZONE:
                        // The time zone is read as a signed Int32 and clamped only to Maximum.
                        numSMSTimeZone.Value = (int)BitConverter.ToInt32(data, 0) > (int)numSMSTimeZone.Maximum ? numSMSTimeZone.Maximum : (int)BitConverter.ToInt32(data, 0);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SMS_TRACK_NO:
                        txtSMSTrackingNO.Text = getTextFromBytes(data, 0, 16);
                        break;
                    case EnumCommandType.EEP_LORLAVO_SMS_TRACK_INTERVAL_TIME:
                        numSMSTrackingInterval.Value = (UInt16)BitConverter.ToUInt16(data, 0);
                        break;
                    #endregion
                }

                // SyncComplete is shown only when the pending command list reports exactly one
                // entry.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
                    {
                        showInfoInStatus(Message.SyncComplete);
                    }
                }

                _readingdata = false;
            }
            else
            {
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
            }
        }

        /// <summary>
        /// Event handler that refills a NumericUpDown the user has cleared with its last Value. The
        /// sender is cast directly, so it must be a NumericUpDown.
        /// </summary>
        protected void RecoverNum(object s, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)s;
            if (num.Text == "")
                num.Text = num.Value.ToString();
        }

        /// <summary>
        /// Clamps the value into [Minimum, Maximum] before assigning, because NumericUpDown.Value
        /// throws outside that range. For example, 95 with a Maximum of 90 stores 90.
        /// </summary>
        private void setValueToNumberField(NumericUpDown numcontrol, decimal value)
        {
            if (value > numcontrol.Maximum)
                numcontrol.Value = numcontrol.Maximum;
            else if (value < numcontrol.Minimum)
                numcontrol.Value = numcontrol.Minimum;
            else
                numcontrol.Value = value;
        }

        /// <summary>
        /// Same millionths-of-a-degree decoding as the geofence latitude case, but returned as a
        /// double.
        /// </summary>
        private double getLatiLong(byte[] data)
        {
            double d = Convert.ToDouble(
                            BitConverter.ToInt32(data, 0)) / 1000000;
            return d;
        }

        /// <summary>
        /// GPSLog响应写入事件
        /// </summary>
        /// <param name="success"></param>
        public void WriteDataResponsed(bool success)
        {
            // On the UI thread, reports the result of a write in the status area; otherwise
            // re-enters through Invoke.
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    showInfoInStatus(Message.WriteDataSuccess);
                }
                else
                {
                    showInfoInStatus(Message.WriteDataFailed);
                }
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
        }

        public void DeleteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {
                // The pending command list is cleared first, whatever the result. On success a
                // message box is shown and all settings are then read again from the device.
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    Program.MessageBoxShow(Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK
                        , MessageBoxIcon.Information);

                    Program.readAllSettings();
                }
                else
                    showInfoInStatus(Message.WriteDataFailed);
            }
            else
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
        }
        #endregion
        #region 升级
        /// <summary>
        /// Compares the executing assembly's version with the one returned by the web service. If
        /// the service's version is newer and the user agrees, it starts MMOnlineUpgrade.exe from
        /// the startup folder with "X &lt;current&gt;" or "Z &lt;current&gt;" depending on
        /// inOldTellUs. When the version is not newer, only an inOldTellUs call reports it.
        /// StartUpgrade runs before the try block, so only the later steps are caught.
        /// </summary>
        private void OnlineUpgrade(bool inOldTellUs)
        {
            UpgradeOnlineUpgrade uou = new UpgradeOnlineUpgrade();
            uou.StartUpgrade();
            try
            {
                string nCurrSV = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                DorriLia.TalbeNiaService.Service1 service = new Service1();
                string nNewSV = service.GetLastSoftwareVersion();
                if (new Version(nNewSV) > new Version(nCurrSV))
                {
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming
                        + "(" + nCurrSV + "---" + nNewSV + ")" + Program.g_strTitleName
                        + MSUpgradeResources.ProcessClose
                        , MSUpgradeResources.ProgramName
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // If the upgrade executable is not present, nothing is started and no
                        // message is shown.
                        if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                        {
                            System.Diagnostics.Process pro = new System.Diagnostics.Process();
                            System.Diagnostics.ProcessStartInfo fileInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                            if (inOldTellUs)
                                fileInfo.Arguments = "X " + nCurrSV;
                            else
                                fileInfo.Arguments = "Z " + nCurrSV;
                            fileInfo.UseShellExecute = true;
                            pro.StartInfo = fileInfo;
                            pro.Start();
                        }
                    }
                }
                else
                {
                    if (inOldTellUs)
                        Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreachable service or a bad version string, is only
                // written to the debug output.
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 命令状态
        /// </summary>
        /// <param name="commandleft"></param>
        /// <param name="total"></param>
        public void CommandStatus(int commandleft, int total)
        {
            // Maximum is set before Value so that Value never exceeds the old maximum. For
            // example, total 40 with 15 left gives a bar at 25 and the label "25/40".
            if (!this.InvokeRequired)
            {
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
                this.Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
        }

        /// <summary>
        /// Every outgoing command passes through here. It is queued only when the connection object
        /// exists, the device is connected and ReadingPlused is true; otherwise a warning box
        /// appears and nothing is queued. This method only buffers the command; sendCommandInBuffer
        /// does the sending.
        /// </summary>
        private void checkAndSendCommand(UInt32 offset, byte[] data, UInt16 len, EnumReadWrite readwrite, EnumCommandType cmdtype)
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
                        Program.MessageBoxShow(Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void checkAndSendSMSAuth(ClsAuthConfig smsAuthconfig, int index)
        {
            // Builds a 32-byte record with the ASCII phone number in bytes 0–15 and the bytes from
            // Program.AuthTo12Bytes from byte 16 onward.
            UInt16 len = 32;
            byte[] senddata = new byte[len];
            //phone number
            byte[] phonebytes = Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            byte[] senddestdata = Program.AuthTo12Bytes(smsAuthconfig);
            // Each auth record has its own 32-byte slot starting at 0x180; for example, index 2 is
            // written at 0x1C0.
            int position = 32 * index;
            Array.Copy(phonebytes, senddata, phonebytes.Length);
            Array.Copy(senddestdata, 0, senddata, 16, senddestdata.Length);

            checkAndSendCommand((ushort)(0X180 + position), senddata, len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        private void checkAndSendGeofence(ClsGeoFence geofence, int index)
        {
            // Builds a 16-byte record: longitude in bytes 0–3, latitude in 4–7, four bytes of
            // radius in 8–11, flags in 12, and 13–15 left at zero. The record for index n goes to
            // 0x100 + 16·n.
            byte[] geofencedata = new byte[16];
            //先处理经度
            int el = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 : geofence.Longitude - 0.0000005) * 1000000);
            int la = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);
            Array.Copy(BitConverter.GetBytes(el), geofencedata, 4);
            Array.Copy(BitConverter.GetBytes(la), 0, geofencedata, 4, 4);
            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, geofencedata, 8, 4);
            // InAlarm goes in bit 0 and OutAlarm in bit 1, so in-only gives 1 and both give 3.
            geofencedata[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
            checkAndSendCommand((UInt16)(0X0100 + 16 * index), geofencedata, (UInt16)geofencedata.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, and only while no reply is being applied, writes four zero bytes at
        /// offset 0x002 and then reads all settings again so the form shows the reset values.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureResetFactory,
                Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    int offset = 0x002;
                    byte[] senddata = new byte[4];
                    checkAndSendCommand((UInt32)offset, senddata, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();
                }
            }
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (8), Ctrl+V (22) and Ctrl+C (3). Setting Handled drops
            // every other key.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar)
                && e.KeyChar != 22 && e.KeyChar != 3)
            {
                e.Handled = true;
            }
        }

        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Extends the digit filter with '.', '-' and '+'. A paste (22) is also dropped when
            // the clipboard text fails ClsValidate.ValidateNumber.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+'
                && e.KeyChar != 22 && e.KeyChar != 3)
            {
                e.Handled = true;
            }
            if (e.KeyChar == 22)
            {
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }
        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            // An emptied box becomes "0" when focus leaves it, so it never holds an empty string
            // afterwards.
            TextBox txt = sender as TextBox;
            if (txt.Text.Length == 0)
            {
                txt.Text = "0";
            }
        }

        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops characters with code above 128; code 128 and everything below it, including
            // control keys, still pass.
            if (e.KeyChar > 128)
            {
                e.Handled = true;
            }
        }

        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            // While a reply is being applied the click does nothing; otherwise it rereads all
            // settings if a device is connected.
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.readAllSettings();
                    }
                    else
                        Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                else
                {
                    Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }
        private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
            }
        }

        /// <summary>
        /// On confirmation the tray icon is hidden, BeforeExitProgram runs, and the process is
        /// killed at once, so nothing after this handler runs. Declining cancels the close.
        /// </summary>
        private void FrmMainMVT800Jalneria_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo
                , MessageBoxIcon.Information) == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;
                Program.BeforeExitProgram();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else if (e != null) // null when called from pctClose_Click
                e.Cancel = true;
        }

        /// <summary>
        /// After confirmation, queues a command with no data at offset 196 and flushes the buffer
        /// straight away. sendCommandInBuffer is called even when checkAndSendCommand refused to
        /// queue.
        /// </summary>
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                //清空消息发送命令
                checkAndSendCommand((UInt32)(196), new byte[] { }, 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        private void butReadData_Click(object sender, EventArgs e)
        {
            // The button's tooltip text doubles as its state: BeginReadData means idle, so the
            // click starts a download; any other text means it pauses one. readCompleted and the
            // pause branch set the button back to the start state.
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The SN comes from the tracker ID box, which the device-number reply
                        // fills.
                        Program.g_ClsDorriLiaCOM.SN = txtTrackerID.Text;
                        // Reading resumes from _uintReadedDorriLiaIndex, so a paused download
                        // continues where it stopped.
                        checkAndSendCommand(_uintReadedDorriLiaIndex, new byte[] { }, 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
                        // The queued read is sent immediately instead of waiting for another
                        // flush.
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = DorriLia.Properties.Resources.Pause;
                        showInfoInStatus(DorriLia.Resources.Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // Only a pause request is sent here. dataPaused later resets the progress
                        // bar and sets ReadingPlused, so checkAndSendCommand queues commands
                        // again.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = DorriLia.Properties.Resources.start;
                        showInfoInStatus(DorriLia.Resources.Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the log download finishes: it restores the start button, zeroes the progress
        /// bar and _logbuffer, and reports completion. It uses the same Invoke marshalling as the
        /// other callbacks.
        /// </summary>
        public void readCompleted()
        {
            if (!this.InvokeRequired)
            {
                butReadData.ToolTipText = Common.BeginReadData;
                butReadData.Text = Common.BeginReadData;
                butReadData.Image = DorriLia.Properties.Resources.start;
                proReadingData.Value = 0;
                _logbuffer = 0;
                showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
                Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete,
                    DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                DeleReadDataCompleted dcom = new DeleReadDataCompleted(readCompleted);
                this.Invoke(dcom);
            }
        }

        public void dataPaused()
        {
            if (!this.InvokeRequired)
            {
                proReadingData.Value = 0;
                // Setting ReadingPlused lets checkAndSendCommand queue commands again.
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                DeleReadPaused dpus = new DeleReadPaused(dataPaused);
                this.Invoke(dpus);
            }
        }

        /// <summary>
        /// Adds one row with nine cells: time, IMEI, latitude and longitude to six decimals, speed
        /// to two decimals, altitude, direction, alarm text, and the odometer in thousands. For
        /// example, 123456 shows as "123.456". CreateCells builds the cells from the grid's
        /// columns, so the grid needs at least nine of them.
        /// </summary>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            DataGridViewRow newrow = new DataGridViewRow();
            newrow.CreateCells(grv);
            newrow.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            newrow.Cells[1].Value = linfo.IMEIID;
            newrow.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            newrow.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            newrow.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            newrow.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            newrow.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            newrow.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            newrow.Cells[8].Value = ((float)(linfo.Odometers) / 1000.0f).ToString("0.000");
            grv.Rows.Add(newrow);
        }

        /// <summary>
        /// The trip duration is shown as a TimeSpan string. The distance is the odometer difference
        /// in thousands; for example, 50000 to 52500 shows "2.500".
        /// </summary>
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow newrow = new DataGridViewRow();
            newrow.CreateCells(grv);
            newrow.Cells[0].Value = tripinfo.IMEI;
            newrow.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            newrow.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            newrow.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            newrow.Cells[4].Value = ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000.0f).ToString("0.000");
            newrow.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");
            grv.Rows.Add(newrow);
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();
            DateTime dtafter = dtpAfter.Value;

            DateTime dtbefore = dtpBefore.Value;
            grvDataInfo.Visible = true;
            panMaxSpeedAltitude.Visible = true;
            string imei = "";

            // The IMEI comes from the selected ComboBoxItem's Value, or from the typed text when
            // nothing is selected.
            if (cmbSearchIMEI.SelectedItem != null)
                imei = ((ComboBoxItem)cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                imei = cmbSearchIMEI.Text;

            List<ClsLocationInfo> locinfo = Program.g_DataBase.getLocationInfoRecord(dtafter, dtbefore, 1, imei, -1);
            if (locinfo.Count > 0)
            {
                double maxSpeed = 0;
                int maxSpeedIndex = 0;
                int maxHighIndex = 0;
                int maxHigh = 0;
                double averSpeed = 0;
                // A single pass adds each row, tracks the indexes of the strictly highest speed
                // and altitude (ties keep the earlier record), and sums the speeds. Both maxima
                // start at 0, so if nothing exceeds 0 the first record is used.
                for (int i = 0; i < locinfo.Count; i++)
                {
                    ClsLocationInfo linfo = locinfo[i];
                    grvAddLocationInfo(grvDataInfo, linfo);
                    if (linfo.GpsInfo.Speed > maxSpeed)
                    {
                        maxSpeed = linfo.GpsInfo.Speed;
                        maxSpeedIndex = i;
                    }

                    if (linfo.GpsInfo.Alititude > maxHigh)
                    {
                        maxHigh = linfo.GpsInfo.Alititude;
                        maxHighIndex = i;
                    }
                    averSpeed += linfo.GpsInfo.Speed;

                }

                grvAddLocationInfo(grvMaxSpeed, locinfo[maxSpeedIndex]);
                grvAddLocationInfo(grvMaxHigh, locinfo[maxHighIndex]);

                txtTotal.Text = locinfo.Count.ToString();
                // Distance and duration are computed as first minus last, so they are positive
                // only when the first record has the larger odometer and time. For example,
                // odometers of 52000 first and 50000 last give "2.000".
                txtOdometers.Text = ((float)(locinfo[0].Odometers - locinfo[locinfo.Count - 1].Odometers) / 1000.0f).ToString("0.000");
                txtTotalTime.Text = (locinfo[0].GpsInfo.GPSTime - locinfo[locinfo.Count - 1].GpsInfo.GPSTime).ToString();
                // The average speed is the plain mean of the records; speeds of 10, 20 and 30 give
                // "20.0".
                txtAverageSpeed.Text = (averSpeed / locinfo.Count).ToString("0.0");
            }
            else
                Program.MessageBoxShow(Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK
                    , MessageBoxIcon.Information);
        }
    }
}
