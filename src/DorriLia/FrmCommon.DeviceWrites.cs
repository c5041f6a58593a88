/*
 * Turns the form's settings into device write commands and queues them on the shared connection
 * Program.g_ClsDorriLiaCOM. Single values go through checkAndSendCommand. It checks the connection
 * and picks either the EEP address or the EEP2 ID by Program.g_deviceEEPtype. For EEP2ID devices,
 * groups of values are built as ClsEEP2WriteStruct records and queued with addCommandListToBuffer.
 * Queuing and sending are separate steps: the sendWrite methods flush the buffer with
 * sendCommandInBuffer only when sendnow is true. The remaining handlers filter key input, debounce
 * a full settings resync and run a factory reset.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using Galvovo;
using DorriLia.SerialPort;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Queues one write or read on the shared connection and sends nothing itself. It needs
        /// three things in turn: the connection object, DeviceConnected, and ReadingPlused. A
        /// failed check shows a warning instead. A missing or unconnected device gives
        /// NoFindDevice; ReadingPlused being false gives ReadingLogNow. Each caller passes both the
        /// EEP address and the EEP2 ID. The EEP address is used only when g_deviceEEPtype is EEP,
        /// and any other type uses the ID.
        /// </summary>
        private void checkAndSendCommand(UInt32 offsetEEP, UInt32 offsetEEP2ID, Byte[] data, UInt16 len, 
            EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                            Program.g_ClsDorriLiaCOM.addCommandToBuffer(offsetEEP, data, len, readwrite, cmdtype);
                        else
                            Program.g_ClsDorriLiaCOM.addCommandToBuffer(offsetEEP2ID, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// EEP 格式的寫入方法
        /// </summary>
        private void checkAndSendCommand(UInt32 offset, EVENTCFG cfg, UInt16 len,
            EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            // The event configuration is serialised to bytes, and their count becomes the length
            // passed on to the five-argument overload with a single offset.
            byte[] data = Program.EventCFGTobytes(cfg);
            checkAndSendCommand(offset, data, (UInt16)data.Length, readwrite, cmdtype);
        }

        /// <summary>
        /// EEP2 格式的寫入方法
        /// </summary>
        private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig, int index)
        {
            // Renew EEP2 Authorisation
            UInt16 len = 32;
            // A 32-byte record with the ASCII phone number from byte 0 and the 12 authorisation
            // bytes from byte 16; unused bytes stay zero.
            Byte[] data = new Byte[len];
            Byte[] phonenumber = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
            Byte[] authdata = Program.AuthTo12Bytes(smsAuthconfig);
            // Each number has its own 32-byte slot, so index 3 writes at 0x0180 + 0x60 = 0x01E0.
            int offset = 0x20 * index;

            Array.Copy(phonenumber, data, phonenumber.Length);
            Array.Copy(authdata, 0, data, 16, authdata.Length);
            checkAndSendCommand((UInt16)(0x0180 + offset), data, len,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Renew EEP2 OBD Authorisation
            len = 16;
            // The OBD slots are 16 bytes wide, so index 3 lands at 0x1030 + 0x30 = 0x1060.
            offset = 0x10 * index;

            data = new Byte[len];
            Byte[] smscmdobd = Program.AuthToOBDSMS(smsAuthconfig);
            Array.Copy(smscmdobd, 0, data, 0, smscmdobd.Length);
            checkAndSendCommand((UInt16)(0x1030 + offset), data,
                                len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// EEP2 格式的寫入方法
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index)
        {
            Byte[] data = new Byte[16];

            // Rounds to six decimal places, half away from zero, before scaling to a whole number
            // of micro-degrees. For 121.1234567, adding 0.0000005 gives 121.1235072, scaling gives
            // 121123507.2, and the cast truncates to 121123507. For negative values the offset is
            // subtracted, so truncation toward zero rounds the same way.
            int longitude = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 :
                                geofence.Longitude - 0.0000005) * 1000000);
            int latitude = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 :
                                geofence.Latitude - 0.0000005) * 1000000);

            Array.Copy(BitConverter.GetBytes(longitude), data, 4);
            Array.Copy(BitConverter.GetBytes(latitude), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 8, 4);
            // Alarm bits of the 16-byte record: InAlarm is bit 0 and OutAlarm is bit 1, so both
            // set gives 3.
            data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) +
                                      (Convert.ToByte(geofence.OutAlarm) << 1));

            // Each geofence has a 16-byte slot, so index 2 is written at 0x0100 + 0x20 = 0x0120.
            checkAndSendCommand((UInt16)(0x0100 + 0x10 * index), data, 16,
                                             EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// EEP 2 格式的地障讀寫
        /// </summary>
        private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index, ref ArrayList comList)
        {
            byte[] data;

            int longitude, latitude;
            // The record layout depends on g_deviceEEP2GeoFenceLen: 16 or 40 bytes, the lengths
            // SetGeoFence reads back. For any other length nothing is added to comList.
            if (Program.g_deviceEEP2GeoFenceLen == 16)
            {
                data = new byte[16];

                longitude = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 :
                                    geofence.Longitude - 0.0000005) * 1000000);
                latitude = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 :
                                    geofence.Latitude - 0.0000005) * 1000000);

                Array.Copy(BitConverter.GetBytes(longitude), data, 4);
                Array.Copy(BitConverter.GetBytes(latitude), 0, data, 4, 4);
                Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 8, 4);
                data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) +
                                          (Convert.ToByte(geofence.OutAlarm) << 1));
                // Unlike the overload above, the EEP2 ID is 0x3100 plus the index itself, not a
                // multiple of the record size, so index 2 uses ID 0x3102.
                ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)(0x3100 + index),
                                                                      (UInt16)(0x10), data);
                comList.Add(comStruct);
            }
            else if (Program.g_deviceEEP2GeoFenceLen == 40)
            {
                data = new byte[40];

                longitude = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 :
                                    geofence.Longitude - 0.0000005) * 1000000);
                latitude = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 :
                                    geofence.Latitude - 0.0000005) * 1000000);

                data[16] = 0x01;
                Array.Copy(BitConverter.GetBytes(longitude), 0,data, 17, 4);
                Array.Copy(BitConverter.GetBytes(latitude), 0, data, 21, 4);
                Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 25, 4);
                // In the 40-byte layout the alarm flags go into byte 3, InAlarm at bit 3 and
                // OutAlarm at bit 5, so both set gives 0x28. The coordinates start at byte 17,
                // after the 0x01 marker at byte 16.
                data[3] = Convert.ToByte((Convert.ToByte(geofence.InAlarm) << 3) +
                                          (Convert.ToByte(geofence.OutAlarm) << 5));
                // The declared length is the array length, 40, so the zero bytes around the marker
                // and flags are written too.
                ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)(0x3100 + index),
                                                                      (UInt16)data.Length, data);
                comList.Add(comStruct);
            }
        }

        private void sendWriteLED(Boolean sendnow)
        {
            // Write EEP Setting
            Byte value = Convert.ToByte(chkLEDOff.Checked);
            // Queues one byte at EEP address 678 or EEP2 ID 0x3011: 1 when chkLEDOff is checked, 0
            // otherwise.
            checkAndSendCommand(678, 0x3011, new Byte[] { value }, 1,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Does nothing; the checkbox state is read only when sendWriteLED runs.
        /// </summary>
        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {
            
        }
        
        private void timClearStatusInfo_Tick(Object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot, so the status text is cleared once per
            // start.
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        private void sendWriteBuzzer(Boolean sendnow)
        {
            byte value = Convert.ToByte(chkBuzzerOff.Checked);
            // Same pattern as the LED write, at EEP address 679 or EEP2 ID 0x3012, driven by
            // chkBuzzerOff.
            checkAndSendCommand(679, 0x3012, new Byte[] { value }, 1,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Does nothing; chkBuzzerOff is read only when sendWriteBuzzer runs.
        /// </summary>
        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(DorriLia.Resources.Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                  DialogResult.OK)
            {
                // The reset is skipped without a message while data is being read.
                if (!_readingdata)
                {
                    if(Program.g_devicetype == EnumDeviceTypeForMM.T355 || Program.g_devicetype == EnumDeviceTypeForMM.T355G) 
                    {
                        // For T355 and T355G the notice is modal, so the reset is queued only
                        // after the user closes it.
                        System.Windows.Forms.MessageBox.Show("设备初始化完成正在重启，数据读取中，请稍候...");
                    }
                    var offsetEEP = 0x300;
                    var offsetEEP2ID = 0x3017;
                    Byte[] data = new Byte[4];
                    // The reset is four zero bytes written to EEP address 0x300 or EEP2 ID 0x3017.
                    checkAndSendCommand((UInt16)offsetEEP, (UInt16)offsetEEP2ID, data, 4,
                        EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                    // Read all Settings
                    Program.readAllSettings();
                    // Marks the following settings read as started by the user.
                    isSysByUser = true;

                    if(Program.g_devicetype == EnumDeviceTypeForMM.T355 || Program.g_devicetype == EnumDeviceTypeForMM.T355G) 
                    {
                        // Blocks the UI thread for 9 seconds on T355 and T355G after the reset and
                        // reread are started.
                        System.Threading.Thread.Sleep(9000);
                    }

                }
            }
        }

        private void sendWriteSleep(Boolean sendnow)
        {
            // Write EEP Setting
            Byte[] data;
            // The three radio buttons map to values 0, 1 and 2 at EEP address 676 or EEP2 ID
            // 0x3010. If none is checked, nothing is queued, but a flush still happens when
            // sendnow is true.
            if (radNoSleep.Checked)
            {
                checkAndSendCommand(676, 0x3010, new Byte[] { 0 }, 1,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                data = new Byte[1];
                data[0] = 1;
                checkAndSendCommand(676, 0x3010, data, 1,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                data = new Byte[1];
                data[0] = 2;
                checkAndSendCommand(676, 0x3010, data, 1,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }

            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void radNoSleep_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radNormalSleep_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radDeepSleep_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only backspace, digits, '+' and '-'; setting Handled drops any other key.
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != '-')
            {
                    e.Handled = true;
            }
        }

        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows '.', and the Ctrl+V (U+0016) and Ctrl+C (U+0003) control characters, so
            // copy and paste still work.
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' 
                && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != '\u0016' && e.KeyChar != '\u0003')
            {               
                    e.Handled = true;
            }

            if (e.KeyChar == '\u0016')
            {
                // A paste is dropped when the clipboard text fails ClsValidate.ValidateNumber,
                // which keeps pasting from bypassing the key filter.
                if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }
        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            // An emptied box is reset to "0" when focus leaves, so later numeric reads do not see
            // an empty string.
            if (txt.Text.Length == 0)
            {
                txt.Text = "0";
            }
        }

        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void sendWriteSMSSettings(Boolean sendnow)
        {
            // Write EEP Setting
            Byte[] data;
           // EEP2ID devices get a single list of ID-addressed records. Each value is added only
           // when its ID is present in IdDictionary, so values the device does not list are left
           // out.
           if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                ArrayList comList = new ArrayList();

                if (IdDictionary.ContainsKey((UInt16)0x3017))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x3017, (UInt16)data.Length, data);
                    comList.Add(comStruct);
                }

                if (IdDictionary.ContainsKey((UInt16)0x7000))
                {
                    // The time zone is written as a 4-byte Int32 in machine byte order.
                    data = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x7000, (UInt16)data.Length, data);
                    comList.Add(comStruct);
                }

                if (IdDictionary.ContainsKey((UInt16)0x3018))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
                    // The tracking number is declared as a 16-byte field whatever the text length.
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x3018, 16, data);
                    comList.Add(comStruct);
                }

                if (IdDictionary.ContainsKey((UInt16)0x3019))
                {
                    data = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x3019, (UInt16)data.Length, data);
                    comList.Add(comStruct);
                }

                if (IdDictionary.ContainsKey((UInt16)0xE004))
                {
                    int num = 0;
                    // Any text that does not parse as an integer falls back to 0.
                    if (int.TryParse(cmbSMSReportTimes.Text, out num))
                    {
                        data = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
                    }
                    else {
                        data = BitConverter.GetBytes((UInt16)0); // default only startup report once ,continue jump to for
                    }
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0xE004, (UInt16)data.Length, data);
                    comList.Add(comStruct);
                }

                //authorised numbers
                if (IdDictionary.ContainsKey((UInt16)0x7004))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO1.Text);
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x7004, 16, data);
                    comList.Add(comStruct);
                }

                if (IdDictionary.ContainsKey((UInt16)0x7005))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO2.Text);
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x7005, 16, data);
                    comList.Add(comStruct);
                }

                // The whole list is queued in one call, limited by maxBufferSize.
                Program.g_ClsDorriLiaCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize); 
            }
            else
            {
                data = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
                // Array.Resize truncates or zero-pads the ASCII password to exactly 4 bytes.
                Array.Resize(ref data, 4);
                // The decimal EEP2 IDs here are the same as the hexadecimal ones above: 12311 is
                // 0x3017, 28672 is 0x7000, 12312 is 0x3018 and 12313 is 0x3019.
                checkAndSendCommand(768, 12311, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                data = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
                checkAndSendCommand(640, 28672, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                data = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
                checkAndSendCommand(784, 12312, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                data = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
                checkAndSendCommand(800, 12313, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
                int numreprot  =0;
                if (int.TryParse(cmbSMSReportTimes.Text, out numreprot))
                {
                    data = BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
                }
                else {
                    data = BitConverter.GetBytes((UInt16)0); // default only startup report once ,continue jump to for
                }
                checkAndSendCommand(802, 0xE004, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // U3, Monitoring No. 1
                Program.g_SMSAuth[3].Listen_in_Enable = true;
                // The monitoring numbers are stored in the shared authorisation slots 3 and 4 with
                // listen-in enabled. checkAndSendSMSAuth then rewrites both the authorisation
                // record and the OBD record for that slot.
                Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
                checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

                // U4, Monitoring No. 2
                Program.g_SMSAuth[4].Listen_in_Enable = true;
                Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
                checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);
            }
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            // The password is checked after trimming. It must be non-empty, and it must be a
            // four-character string that int.TryParse accepts, such as "0123".
            if (string.IsNullOrEmpty(txtSMSPassword.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(DorriLia.Resources.Message.PasswordMustNotNull);
                return;
            }
            int pass = 0;

            if(!int.TryParse(txtSMSPassword.Text.Trim(), out pass) || txtSMSPassword.Text.Trim().Length != 4)
            {
                System.Windows.Forms.MessageBox.Show(DorriLia.Resources.Message.PasswordMustBe4Digital);
                return;
            }
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }
        }

        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            // Presses within 4 seconds of the last accepted one are ignored. currentTime is
            // updated before the reading check, so a press made while reading still restarts the
            // 4-second window.
            TimeSpan ts = DateTime.Now.Subtract(currentTime);
            if (ts.TotalSeconds < 4) return;

            currentTime = DateTime.Now;

            isSysByUser = true;

            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        // Pending commands are dropped before the full reread is queued.
                        Program.g_ClsDorriLiaCOM.clearCommandList();

                        // Read all Settings
                        Program.readAllSettings();
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void sendWriteIP(Boolean sendnow)
        {
            if (IdDictionary.ContainsKey((UInt16)0x2807))
            {
                ArrayList comList = new ArrayList();
                Byte[] data;
                // A colon-separated prefix is removed: "tcp:host" becomes "host". With no colon,
                // IndexOf returns -1 and Substring(0) keeps the whole text. A single-character
                // value is kept as it is.
                if (cmbIPDomain != null)  //if device is U3 ,it's null 
                {
                    string ip = cmbIPDomain.Text;
                    int site = ip.IndexOf(":");
                    if (ip.Length > 1)  //removed  site
                    {
                        ip = ip.Substring(site + 1);
                    }
                    data = System.Text.Encoding.ASCII.GetBytes(ip);
                    // The server address is declared as a 32-byte field under EEP2 ID 0x2807.
                    ClsEEP2WriteStruct comStruct = new ClsEEP2WriteStruct((UInt16)0x2807, 32, data);
                    comList.Add(comStruct);
                    Program.g_ClsDorriLiaCOM.addCommandListToBuffer(comList, EnumReadWrite.Write, maxBufferSize);
                }
                // The flush is tied only to sendnow, so it also runs when cmbIPDomain is null and
                // nothing was queued here.
                if (sendnow) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
    }
}
