/*
 * Turns the form's settings into binary payloads and queues them as device write commands, one per
 * setting. Each sendWrite… method converts one group of controls (padded ASCII text, little- or
 * machine-order integers, single flag bytes) and calls checkAndSendCommand with a setting code.
 * The bool argument decides whether the buffered commands are flushed through
 * Program.g_ClsDorriLiaCOM at once. The buttons pass true to write one group. writeAllData passes
 * false to each group and flushes once at the end. The file also handles protocol switching,
 * geo-fence values returned from the map window, and the picture-box tab bar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using DorriLia.SerialPort;
using System.Threading;
using DorriLia.DB;
using System.Text.RegularExpressions;
using DorriLia.Map;
using Galvovo.WebServer;

namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : Form
    {
        private void sendMainSettings()
        {
        }

        /// <summary>
        /// Returns a new array of exactly len bytes, with res copied to the start and the rest
        /// zero. For example, "86" padded to 8 gives 38 36 00 00 00 00 00 00. Input longer than len
        /// makes Array.Copy throw ArgumentException, so text longer than its field is never
        /// truncated.
        /// </summary>
        private byte[] PadBytes(byte[] res, int len)
        {
            byte[] padded = new byte[len];
            Array.Copy(res, padded, res.Length);
            return padded;
        }

        /// <summary>
        /// Queues the main-tab settings in a fixed order. Text fields become zero-padded ASCII,
        /// numeric fields become UInt16 or single bytes. Convert.ToUInt16 throws OverflowException
        /// for values outside 0–65535.
        /// </summary>
        private void sendWriteMainSettings(bool sendnow)
        {
            byte[] res;
           
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtCountryCode.Text), 8);
            checkAndSendCommand(0xBA, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtListenIn.Text), 16);
            checkAndSendCommand(0xC2, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
            checkAndSendCommand(0xD8, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Sent in units of ten, with the decimal quotient truncated by the byte cast: 125
            // becomes 12.5, which becomes 12.
            res = new byte[1] { (byte)(numSpeedingAlarm.Value / 10) };
            checkAndSendCommand(0xF2, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = new byte[1] { (byte)cmbGPSSleepMode.SelectedIndex };
            checkAndSendCommand(0x012B, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt16(numCourse.Value));
            checkAndSendCommand(0xE2, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = new byte[1] { (byte)cmbSpeedometer.SelectedIndex };
            checkAndSendCommand(0x9A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt16(numVehicleTransferCoefficient.Value));
            checkAndSendCommand(0x9B, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = new byte[1] { (byte)numPowerDown.Value };
            checkAndSendCommand(0x010A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);         
            // Packs both trigger modes into one byte: Input2's index times 2 plus Input3's index
            // times 4. For example, indexes 1 and 1 give 2 + 4 = 6.
            res = new byte[1] { (byte)(cmbInput2TriggerMode.SelectedIndex * 2 + cmbInput3TriggerMode.SelectedIndex * 4) };
            checkAndSendCommand(0x9D, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Flushes only when asked to and a COM object exists; otherwise the commands stay
            // buffered for a later sendCommandInBuffer call.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();            
        }

        private void btnWriteMainSettings_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteMainSettings(true);
            }
        }

        private void sendWriteSMSSettings(bool sendnow)
        {
            // The password must be exactly six characters. Otherwise none of the four SMS settings
            // are queued and only a message is shown, and this also happens inside writeAllData.
            if (txtSMSPassword.Text.Length == 6)
            {
                byte[] res;               
                res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text), 6);
                checkAndSendCommand(0x2, res, 6, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // Sent as a signed 4-byte integer, so negative time-zone values keep their sign.
                res = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
                checkAndSendCommand(0xDA, res, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);       
                res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtSMSTrackingNO.Text), 16);
                checkAndSendCommand(0x0150, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                res = BitConverter.GetBytes(Convert.ToUInt16(numSMSTrackingInterval.Value));
                checkAndSendCommand(0x0160, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                

                if (sendnow && Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
            else
                Program.MessageBoxShow(Resources.Message.PasswordMustBe6Digital,Program.g_strTitleName);
        }

        private void btnWriteSMSTracking_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }
        }

        /// <summary>
        /// Queues only the server IP or domain field, as a 32-byte zero-padded ASCII value under
        /// the same code that sendWriteGPRSSettings also writes.
        /// </summary>
        private void sendWriteIP(bool sendnow)
        {
            byte[] res;
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text), 32);
            checkAndSendCommand(0x5A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void sendWriteGPRSSettings(bool sendnow)
        {
            byte[] res;
            byte treb = 0x00;
            // Any choice other than Close writes 1. TCP or UDP is told apart only by the separate
            // 0x7A string command below.
            if(radClose.Checked) treb=0x00; else treb=0x01;
            checkAndSendCommand(0x10, new byte[1] { treb }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
            checkAndSendCommand(0x11, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtAPN.Text), 32);
            checkAndSendCommand(0x500, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text), 32);
            checkAndSendCommand(0x501, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text), 32);
            checkAndSendCommand(0x502, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // The tracker ID is padded on the right with 'F' to 14 hex digits before conversion.
            // For example, "12345" becomes "12345FFFFFFFFF".
            res = Common.HexStringToBytes(txtTrackerID.Text.PadRight(14,'F'));
            checkAndSendCommand(0x53, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text), 32);
            checkAndSendCommand(0x5A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // The 0x7A command carries the unpadded 3-byte text "TCP" or "UDP". When Close is
            // selected, no protocol command is queued at all.
            if (radTCP.Checked)
            {
                res = System.Text.Encoding.ASCII.GetBytes("TCP");
                checkAndSendCommand(0x7A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radUDP.Checked)
            {
                res = System.Text.Encoding.ASCII.GetBytes("UDP");
                checkAndSendCommand(0x7A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            // The port is sent as text, not as a number. For example, "8080" becomes the bytes
            // '8','0','8','0',0.
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(numPort1.Text), 5);
            checkAndSendCommand(0x7D, res, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt32(numDistance.Value));
            checkAndSendCommand(0xED, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteGPRSTracking_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteGPRSSettings(true);
            }
            
        }

        /// <summary>
        /// Queues the three inputs' SMS and call numbers as 16-byte fields and their headers as
        /// 32-byte fields, all zero-padded ASCII. Text longer than its field throws in PadBytes.
        /// </summary>
        private void sendWriteInputSettings(bool sendnow)
        {
            byte[] res;
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput1SMS.Text), 16);
            checkAndSendCommand(0x170, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput1Call.Text), 16);
            checkAndSendCommand(0x0180, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput2SMS.Text), 16);
            checkAndSendCommand(0x190, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput2Call.Text), 16);
            checkAndSendCommand(0x1A0, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput3SMS.Text), 16);
            checkAndSendCommand(0x1B0, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput3Call.Text), 16);
            checkAndSendCommand(0x01C0, res, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput1Header.Text), 32);
            checkAndSendCommand(0x0220, res, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput2Header.Text), 32);
            checkAndSendCommand(0x0240, res, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = PadBytes(System.Text.Encoding.ASCII.GetBytes(txtInput3Header.Text), 32);
            checkAndSendCommand(0x0260, res, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Empty fields pass. A non-empty field must contain only digits, '+' and '-', so "+86-123"
        /// passes and "123 456" fails. All three fields are checked and any failure makes the
        /// result false.
        /// </summary>
        private bool ValidPhoneNumber()
        {
            bool bl = true;
            Match ma;
            if (!string.IsNullOrEmpty(txtInput1Call.Text))
            {
                ma = Regex.Match(txtInput1Call.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            if (!string.IsNullOrEmpty(txtInput2Call.Text))
            {
                ma = Regex.Match(txtInput2Call.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            if (!string.IsNullOrEmpty(txtInput3Call.Text))
            {
                ma = Regex.Match(txtInput3Call.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            return bl;
        }
        /// <summary>
        /// Applies the same rule as ValidPhoneNumber to the three SMS number fields.
        /// </summary>
        private bool ValidSMSPhoneNumber()
        {
            bool bl = true;
            Match ma;
            if (!string.IsNullOrEmpty(txtInput1SMS.Text))
            {
                ma = Regex.Match(txtInput1SMS.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            if (!string.IsNullOrEmpty(txtInput2SMS.Text))
            {
                ma = Regex.Match(txtInput2SMS.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            if (!string.IsNullOrEmpty(txtInput3SMS.Text))
            {
                ma = Regex.Match(txtInput3SMS.Text, @"^[0-9+-]+$");
                if (!ma.Success)
                {
                    bl = false;
                }
            }

            return bl;
        }
        private void btnWriteInputSettings_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                // Both checks must pass before anything is queued. writeAllData calls
                // sendWriteInputSettings directly, without these checks.
                if (ValidPhoneNumber() && ValidSMSPhoneNumber())
                {
                    sendWriteInputSettings(true);
                }
                else
                {
                    MessageBox.Show(Resources.Message.PhoneNumberError);
                }
            }
        }

        /// <summary>
        /// Each checkbox becomes one byte under its own code: Convert.ToByte gives 1 for checked
        /// and 0 for unchecked. The codes are queued in the order written here.
        /// </summary>
        private void sendWriteAuthSettings(bool sendnow)
        {
            int comm = 0x90;
            byte[] res = new byte[1];            
            res[0] = Convert.ToByte(chkCallforSMS.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x91;
            res = new byte[1];
            res[0] = Convert.ToByte(chkSMSFormat.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x92;
            res = new byte[1];
            res[0] = Convert.ToByte(chkRejectCall.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x93;
            res = new byte[1];
            res[0] = Convert.ToByte(chkTrackerOn.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x95;
            res = new byte[1];
            res[0] = Convert.ToByte(chkGPSBinding.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x98;
            res = new byte[1];
            res[0] = Convert.ToByte(chkExtPowerCut.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            comm = 0x96;
            res = new byte[1];
            res[0] = Convert.ToByte(chkLEDOff.Checked);
            checkAndSendCommand((uint)comm, res, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            
        }

        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteAuthSettings(true);
            }
        }

        private void sendWriteGeoFence(bool sendnow)
        {
            byte[] res;
            // Scaled to millionths of a degree and rounded to Int32. For example, 22.543210
            // becomes 22543210. ±180 degrees gives ±180,000,000, which fits in Int32.
            res = BitConverter.GetBytes(Convert.ToInt32(numLatitude.Value * 1000000));
            checkAndSendCommand(0x010E, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToInt32(numLongitude.Value * 1000000));
            checkAndSendCommand(0x0112, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            res = BitConverter.GetBytes(Convert.ToUInt32(numRadius.Value));
            checkAndSendCommand(0x0116, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // The out-alarm flag is bit 0 and the in-alarm flag is bit 1, so both checked gives 1
            // + 2 = 3.
            res = new byte[1] { Convert.ToByte(Convert.ToByte(chkOutAlarm.Checked) + Convert.ToByte(chkInAlarm.Checked) * 2) };
            checkAndSendCommand(0x011A, res, (ushort)res.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteGeoFence_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteGeoFence(true);
            }
        }

        /// <summary>
        /// The switch request is sent only when a COM object exists and reports DeviceConnected; in
        /// every other case a warning is shown.
        /// </summary>
        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.g_ClsDorriLiaCOM.sendSwitchProtocol(false);
                    }
                    else
                        Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke, so
        /// the message boxes and backToWaitingForm always run on the UI thread. On success, the UI
        /// thread then pauses 2000 ms before backToWaitingForm.
        /// </summary>
        public void SwitchProtocolResponsed(bool success)
        {
            if (!InvokeRequired)
            {
                if (success)
                {
                    Program.MessageBoxShow(Resources.WinFormResource.SwicthProtocolOK, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Thread.Sleep(2000);
                    backToWaitingForm();
                }
                else
                    Program.MessageBoxShow(Resources.WinFormResource.SwicthProtocolErr, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Invoke(new DeleSwitchProtocol(SwitchProtocolResponsed), new object[] { success });
            }
        }
        /// <summary>
        /// Queues every group without flushing, then flushes once. The order is auth, geo-fence,
        /// GPRS, input, main, SMS. The whole call is skipped while _readingdata is set.
        /// </summary>
        private void writeAllData()
        {
            if (!_readingdata)
            {
                sendWriteAuthSettings(false);
                sendWriteGeoFence(false);
                sendWriteGPRSSettings(false);
                sendWriteInputSettings(false);
                sendWriteMainSettings(false);
                sendWriteSMSSettings(false);
                
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();        
            }
        }


        /// <summary>
        /// After confirmation, queues data-less command 0xC5 and flushes immediately.
        /// </summary>
        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC5, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Same as clearing the buffer, but with command 0xC6.
        /// </summary>
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureClearData, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                checkAndSendCommand(0xC6, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        private void btnShowMap_Click(object sender, EventArgs e)
        {
            Button tm = sender as Button;
            // The button's Tag plus one gives the fence number shown in the map title: Tag "0"
            // gives 1. A null Tag also converts to 0.
            _settingGeoFenceIndex = Convert.ToInt32(tm.Tag) + 1;
            // One map window is shared through Program.g_frmGeoFence. It is created on first use
            // and switched back to the in-alarm geo-fence tool when reused.
            if (Program.g_frmGeoFence == null)
                Program.g_frmGeoFence = new FrmHistoryMap();
            else
            {
                Program.g_frmGeoFence.changeTool(EnumToolType.GeoFence_InAlarm);
            }
            Program.g_frmGeoFence._tooltype = EnumToolType.GeoFence_InAlarm;
            Program.g_frmGeoFence._text = Resources.WinFormResource.SetGeoFence + " " + _settingGeoFenceIndex.ToString();
            if (!Program.g_frmGeoFence.Visible)
                Program.g_frmGeoFence.Show(Program.g_frmMainMVT800Jalneria);
        }
        /// <summary>
        /// Receives the circle chosen on the map, marshalling to the UI thread when needed. Values
        /// are rounded to six decimals through "#0.000000": 22.5432109 becomes 22.543211, and a
        /// radius of 500 becomes "500.000000", which is 500. Values outside the controls' ranges
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public void setGeoFenceCallbackValue(double latitude, double longitude, int radius)
        {
            if (!InvokeRequired)
            {
                numLatitude.Value = decimal.Parse(latitude.ToString("#0.000000"));
                numLongitude.Value = decimal.Parse(longitude.ToString("#0.000000"));
                numRadius.Value = decimal.Parse(radius.ToString("#0.000000"));
                
            }
            else
            {
                Invoke(new DeleCirclGeoFence(setGeoFenceCallbackValue), new object[] { latitude, longitude, radius });
            }
        }

        #region Change Tab 切换标准页

        /// <summary>
        /// Calls the four MouseLeave handlers with null sender and arguments, so those handlers
        /// must not use their parameters.
        /// </summary>
        private void RefreshPictboxImage()
        {
            pctDevice_MouseLeave(null, null);
            pctTracking_MouseLeave(null, null);
            pctAuthorize_MouseLeave(null, null);
            pctDorriLia_MouseLeave(null, null);
        }
        private void pctDevice_Click(object sender, EventArgs e)
        {
            // A hard cast: it throws InvalidCastException if the click is raised with plain
            // EventArgs.
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Only a left click on a different tab changes currentType, refreshes the images
                // and selects the page; clicking the current tab does nothing.
                if (currentType != SelectTabTypeFor800.Device)
                {
                    currentType = SelectTabTypeFor800.Device;
                    RefreshPictboxImage(); ;
                    tabMain.SelectedTab = pagParameter;

                }

            }
        }

        private void pctTracking_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (currentType != SelectTabTypeFor800.Tracking)
                {
                    currentType = SelectTabTypeFor800.Tracking;
                    RefreshPictboxImage(); ;
                    tabMain.SelectedTab = pagTracking;

                }

            }

        }

        private void pctAuthorize_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (currentType != SelectTabTypeFor800.Authorize)
                {
                    currentType = SelectTabTypeFor800.Authorize;
                    RefreshPictboxImage(); ;
                    tabMain.SelectedTab = pagSMSHeader;

                }

            }
        }

        private void pctDorriLia_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (currentType != SelectTabTypeFor800.DorriLia)
                {
                    currentType = SelectTabTypeFor800.DorriLia;
                    RefreshPictboxImage(); ;
                    tabMain.SelectedTab = pagDorriLia;

                }

            }
        }

        private void pctDevice_MouseEnter(object sender, EventArgs e)
        {
            // The hover image appears only on tabs that are not selected. The image is chosen by
            // Program.g_strLanguage, and languages other than zh-CN and en-US leave it unchanged.
            if (currentType != SelectTabTypeFor800.Device)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    pctDevice.Image = Properties.Resources. DeviceSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    pctDevice.Image = Properties.Resources.DeviceSelect_EN;
                }
                else
                {
                   
                }

            }
        }

        #endregion

    }
}
