/*
 * Collects the GPRS connection and report settings entered on FrmCommon, writes them to the
 * device, and checks port and IMEI text before use. sendWriteGPRSSettings first writes the
 * connection flag from the radio buttons. It then takes one of two paths. When
 * Program.g_deviceEEPtype is EEP2ID, it builds one list of id-keyed ClsEEP2WriteStruct entries and
 * hands it to Program.g_ClsDorriLiaCOM in a single call. Otherwise it calls checkAndSendCommand
 * once per setting, with register numbers and device lists chosen by Program.g_devicetype.
 * btnWriteGPRSBasic_Click runs that write only when no read is in progress and the IP domain and
 * ports pass validation, while doGPRSAuth separately copies the alarm checkboxes into the shared
 * Program.g_GPRSAuth object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Reads the GPRS controls and turns each value into bytes, either batched by id for EEP2ID
        /// devices or sent one register at a time for the rest. When sendnow is false, the commands
        /// are produced but sendCommandInBuffer is not called, so the caller must flush the buffer
        /// later. Convert calls on the numeric controls throw OverflowException when a value falls
        /// outside the target type, for example an interval above 65535.
        /// </summary>
        public void sendWriteGPRSSettings(bool sendnow)
        {
            // The connection flag goes to register 0 at address 0x2800 on both device paths,
            // before any other setting.
            const uint register = 0;
            const uint address = 0x2800;
            byte[] data;

            // Starts at 0 so that a form with no radio button checked still sends a defined value,
            // the same one as radClose.
            byte flag = 0;
            int index;

            // Maps the radio buttons to flag values: Close gives 0, TCP gives 1 and UDP gives 2.
            // When more than one is checked, the first match in this order wins.
            if (radClose.Checked) flag = 0;
            else if (radTCP.Checked) flag = 1;
            else if (radUDP.Checked) flag = 2;

            var memValue = new byte[1];
            memValue[0] = flag;
            // Passes a length of 1 to match the single flag byte.
            checkAndSendCommand(register, address, memValue, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                // Entries are added in the order of the checks below, and that order is kept in
                // the list handed to addCommandListToBuffer.
                ArrayList commandList = new ArrayList();
                // Every EEP2 setting is added only when IdDictionary holds its id, so a device
                // that does not list an id never receives that field.
                if (IdDictionary.ContainsKey((ushort)0x2804))
                {
                    // Convert.ToUInt16 rounds the decimal value, and BitConverter gives two bytes
                    // in machine byte order. On a little-endian PC, 60 becomes 0x3C, 0x00.
                    data = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
                    // The declared length comes from data.Length, which is always 2 for a UInt16.
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2804, (ushort)data.Length, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x2805))
                {
                    // This control may be absent on some layouts, so the engine-off interval is
                    // added only when it exists.
                    if (numEngineOffInterval != null)
                    {
                        data = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2805, (ushort)data.Length, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x280D))
                {
                    // The roaming interval uses the same two-byte encoding as the normal interval.
                    data = BitConverter.GetBytes(Convert.ToUInt16(numGPRSIntervalForRoam.Value));
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280D, (ushort)data.Length, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x280E))
                {
                    if (numEngineOffInterval != null)
                    {
                        data = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffIntervalForRoam.Value));
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280E, (ushort)data.Length, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x2801))
                {
                    // Only the APN entry is guarded. If it throws, a message box appears, the APN
                    // is left out of the list, and the remaining settings are still added and
                    // sent.
                    try
                    {
                        // Encoding.ASCII turns any character outside ASCII into '?', so the device
                        // receives only ASCII bytes.
                        data = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
                        // The declared length is fixed at 32 whatever data.Length is. A
                        // 10-character APN gives 10 bytes of data with a declared length of 32.
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2801, 32, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                    catch
                    {
                        MessageBox.Show("APN Write Error");
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x2802))
                {
                    // The username and password follow the same 32-byte text layout as the APN.
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2802, 32, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x2803))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2803, 32, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x2807))
                {
                    if (cmbIPDomain != null)
                    {
                        // Keeps only the text after the first colon. For "x:host", IndexOf returns
                        // 1 and Substring(2) gives "host". When there is no colon, IndexOf returns
                        // -1 and Substring(0) keeps the whole text. Text of one character or less
                        // is sent unchanged.
                        string setipdomain = this.cmbIPDomain.Text;
                        int posindexip = setipdomain.IndexOf(":");

                        if (setipdomain.Length > 1)
                        {
                            setipdomain = setipdomain.Substring(posindexip + 1);
                        }

                        data = System.Text.Encoding.ASCII.GetBytes(setipdomain);
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2807, 32, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x2808))
                {
                    // The port is sent as ASCII digits, not as a number. "8080" gives 4 bytes with
                    // a declared length of 5.
                    data = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2808, 5, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x2809))
                {
                    // The second IP domain is sent as typed, without the colon stripping applied
                    // to the first one.
                    data = System.Text.Encoding.ASCII.GetBytes(this.txtIPDomain2.Text);
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x2809, 32, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                // The protocol byte is written only while cmbProtocol is shown, even when the
                // device lists id 0x280C.
                if (this.cmbProtocol.Visible)
                {
                    if (IdDictionary.ContainsKey((ushort)0x280C))
                    {
                        var memValueProtocol = new byte[1];
                        // No selection (-1) is sent as 0, the first protocol entry. Convert.ToByte
                        // throws if the index exceeds 255.
                        memValueProtocol[0] = Convert.ToByte(cmbProtocol.SelectedIndex == -1 ? 0 : cmbProtocol.SelectedIndex);
                        data = memValueProtocol;
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280C, 1, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x280A))
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280A, 5, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                if (IdDictionary.ContainsKey((ushort)0x5001))
                {
                    // Unlike the other combo boxes, this one has its visible selection changed to
                    // 0 when nothing is selected, so the form then shows the value that is sent.
                    if (cmbGprsMode.SelectedIndex == -1)
                    {
                        cmbGprsMode.SelectedIndex = 0;
                    }

                    var memValue1 = new byte[1];
                    // The mode byte is the combo index itself.
                    memValue1[0] = (byte)cmbGprsMode.SelectedIndex;
                    data = memValue1;
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x5001, 1, data);
                    commandList.Add(clsEEP2WriteStruct);
                }

                // When the server address is one that Program.isLORLAVOServer accepts, the time
                // zone is written as 0 no matter what numGPRSTimezone holds.
                if (Program.isLORLAVOServer(cmbIPDomain.Text))
                {
                    if (IdDictionary.ContainsKey((ushort)0x280B))
                    {
                        // GetBytes(0) uses the int overload, so it yields four zero bytes that
                        // match the declared length of 4.
                        data = BitConverter.GetBytes(0);
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280B, 4, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }
                else
                {
                    if (IdDictionary.ContainsKey((ushort)0x280B))
                    {
                        // The time zone is sent as a four-byte signed int. On a little-endian PC,
                        // -5 becomes FB FF FF FF.
                        data = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                        var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x280B, 4, data);
                        commandList.Add(clsEEP2WriteStruct);
                    }
                }

                if (IdDictionary.ContainsKey((ushort)0x3054))
                {
                    // The connect mode follows the same rule as the protocol byte: -1 becomes 0.
                    index = cmbGPRSConnectMode.SelectedIndex;
                    var memValue3 = new byte[1];
                    memValue3[0] = Convert.ToByte(index == -1 ? 0 : index);
                    data = memValue3;
                    var clsEEP2WriteStruct = new ClsEEP2WriteStruct(0x3054, 1, data);
                    commandList.Add(clsEEP2WriteStruct);
                }
                // Every collected entry is handed over in one call together with maxBufferSize. An
                // empty list is still passed when the device lists none of these ids.
                Program.g_ClsDorriLiaCOM.addCommandListToBuffer(commandList, EnumReadWrite.Write, maxBufferSize);
            }
            else
            {
                // Register numbers on this path are written as 0x100 times one number plus
                // another. 0x100 * 0 + 3 is 3 and 0x100 * 2 + 0xB8 is 0x2B8. The interval is
                // written for every non-EEP2 device.
                data = BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
                checkAndSendCommand(0x100 * 0 + 3, 0x2804, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Only the device types listed here get the engine-off interval and its enable
                // byte.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.T1 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1B ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1TALRIVIO || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T322A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
                {
                    data = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
                    checkAndSendCommand(0x100 * 0 + 5, 0x2805, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    var memValue1 = new byte[1];
                    // The enable byte is the inverse of the checkbox. Convert.ToByte gives 1 when
                    // the checkbox is unchecked and 0 when it is checked.
                    memValue1[0] = Convert.ToByte(!chkEngineOffIntervalDisable.Checked);
                    data = memValue1;

                    checkAndSendCommand(0x100 * 2 + 0xB8, 0x5001, data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // This device list, which also includes the MT90 family, gets the GPRS mode byte
                // and the roaming interval.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.MT90G)
                {
                    // No selection is treated as index 0.
                    index = cmbGprsMode.SelectedIndex;
                    if (index == -1)
                    {
                        index = 0;
                    }

                    if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90G)
                    {
                        // For the MT90 family, any nonzero selection is sent as 2. Index 0 stays
                        // 0, while 1 or 2 both send 2.
                        if (index > 0)
                        {
                            index = 2;
                        }
                    }
                    var memValue2 = new byte[1];
                    memValue2[0] = (byte)index;
                    data = memValue2;
                    // The mode byte goes to register 0x2B8 with data.Length 1.
                    checkAndSendCommand(0x100 * 2 + 0xB8, 0x2804, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                    data = BitConverter.GetBytes(Convert.ToUInt16(numGPRSIntervalForRoam.Value));
                    // The roaming interval goes to register 0x2C0 as two bytes.
                    checkAndSendCommand(0x100 * 2 + 0xC0, 0x2804, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                    // Within that group, only the listed devices also get the roaming engine-off
                    // interval, at register 0x2C2.
                    if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                        Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                    {
                        data = BitConverter.GetBytes(Convert.ToUInt16(numEngineOffIntervalForRoam.Value));
                        checkAndSendCommand(0x100 * 2 + 0xC2, 0x2805, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }

                // Each text field is written only when its control exists on this form.
                if (txtAPN != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
                    // The register offsets step by the declared lengths. The APN, username and
                    // password sit at 7, 39 and 71, which are 32 apart.
                    checkAndSendCommand(0x100 * 0 + 7, 0x2801, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (txtAPNUsername != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
                    checkAndSendCommand(0x100 * 0 + 39, 0x2802, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (txtAPNPassword != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
                    checkAndSendCommand(0x100 * 0 + 71, 0x2803, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (cmbIPDomain != null)
                {
                    // The same colon stripping as on the EEP2 path: "x:host" sends "host", and
                    // text without a colon is sent whole.
                    string setipdomain = this.cmbIPDomain.Text;
                    int posindexip = setipdomain.IndexOf(":");
                    if (setipdomain.Length > 1)
                    {
                        setipdomain = setipdomain.Substring(posindexip + 1);
                    }

                    data = System.Text.Encoding.ASCII.GetBytes(setipdomain);
                    // Register 135 is 103 plus 32, and the following port at 167 is 135 plus 32.
                    checkAndSendCommand(0x100 * 0 + 135, 0x2807, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (numPort1 != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
                    // The port's 5-byte length explains the next offset: 167 plus 5 gives 172 for
                    // the second domain, and 172 plus 32 gives 204 for the second port.
                    checkAndSendCommand(0x100 * 0 + 167, 0x2808, data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (txtIPDomain2 != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(this.txtIPDomain2.Text);
                    checkAndSendCommand(0x100 * 0 + 172, 0x2809, data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (numPort2 != null)
                {
                    data = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
                    checkAndSendCommand(0x100 * 0 + 204, 0x280A, data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // The same time-zone rule as the EEP2 path applies here: the accepted server
                // forces 0 into the 4-byte field at register 0x2A9.
                if (Program.isLORLAVOServer(cmbIPDomain.Text))
                {
                    data = BitConverter.GetBytes(0);
                    checkAndSendCommand(0x100 * 2 + 0xA9, 0x280B, data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                else
                {
                    // The four time-zone bytes at 0x2A9 end just before the protocol register at
                    // 0x2AD, since 0xA9 plus 4 is 0xAD.
                    data = BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
                    checkAndSendCommand(0x100 * 2 + 0xA9, 0x280B, data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (cmbProtocol != null)
                {
                    // T322 devices never get the protocol byte on this path. Every other device
                    // with the control gets it, with -1 sent as 0.
                    if (!Program.g_devicetype.Equals(EnumDeviceTypeForMM.T322))
                    {
                        var memValue1 = new byte[1];
                        memValue1[0] = Convert.ToByte(cmbProtocol.SelectedIndex == -1 ? 0 : cmbProtocol.SelectedIndex);
                        data = memValue1;
                        checkAndSendCommand(0x100 * 2 + 0xAD, 0x280C, data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }
            }

            // The buffer is flushed only when asked and only when the COM object exists, so a call
            // before the port is set up just skips the send.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
            {
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// Checks that each non-blank port box holds only the digits 0-9. A blank or
        /// whitespace-only box passes, but the regex runs on the untrimmed text, so " 80" fails.
        /// One message box covers either failure.
        /// </summary>
        private bool ValidPortNumber()
        {
            bool vildSuccess = true;
            if (!string.IsNullOrEmpty(numPort1.Text.Trim()))
            {
                // The pattern accepts only a run of one or more ASCII digits. "8080" passes and
                // "80a" fails.
                Match match1 = Regex.Match(numPort1.Text, "^[0-9]+$");
                if (!match1.Success)
                {
                    vildSuccess = false;
                }
            }
            // The second port is checked on its own, so a bad value in either box makes the result
            // false.
            if (!string.IsNullOrEmpty(numPort2.Text.Trim()))
            {
                Match match2 = Regex.Match(numPort2.Text, "^[0-9]+$");
                if (!match2.Success)
                {
                    vildSuccess = false;
                }
            }
            if (!vildSuccess)
            {
                // The message is shown here, so callers need only act on the returned bool.
                MessageBox.Show(Message.PortNumberError);
            }

            return vildSuccess;
        }

        /// <summary>
        /// Accepts only a non-empty string of the digits 0-9. Null and "" fail, and the length is
        /// not checked, so "1" passes.
        /// </summary>
        private bool ValidIMEINumber(string imei)
        {
            bool vildSuccess = true;
            if (!string.IsNullOrEmpty(imei))
            {
                Match match1 = Regex.Match(imei, "^[0-9]+$");
                if (!match1.Success)
                {
                    vildSuccess = false;
                }
            }
            else
            {
                // An empty IMEI is rejected, unlike an empty port in ValidPortNumber.
                vildSuccess = false;
            }
            if (!vildSuccess)
            {
                // A failure shows Message.IMEINumberError before returning false.
                MessageBox.Show(Message.IMEINumberError);
            }

            return vildSuccess;
        }

        /// <summary>
        /// Does nothing while _readingdata is set, so a write cannot start during a read.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                // The IP domain is checked before the ports, so a bad domain shows IPDomainWrong
                // and the port check is skipped. A bad port shows its message inside
                // ValidPortNumber.
                if (this.ValidateIPDomain())
                {
                    if (this.ValidPortNumber())
                    {
                        // Passes true so that the buffered commands are sent at once.
                        this.sendWriteGPRSSettings(true);
                    }
                }
                else
                    Program.MessageBoxShow(Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies each checkbox state into the matching flag on the shared Program.g_GPRSAuth
        /// object. A checkbox that is null leaves its flag at whatever value it already had.
        /// Nothing is sent to the device here, so the caller must use g_GPRSAuth afterwards.
        /// </summary>
        private void doGPRSAuth()
        {
            if (_chkGPRSSOSAlarm != null) Program.g_GPRSAuth.SOS_Enable = _chkGPRSSOSAlarm.Checked;
            if (_chkGPRSInput2Active != null) Program.g_GPRSAuth.In2_Enable = _chkGPRSInput2Active.Checked;
            if (_chkGPRSInput3Active != null) Program.g_GPRSAuth.In3_Enable = _chkGPRSInput3Active.Checked;
            if (_chkGPRSInput4Active != null) Program.g_GPRSAuth.In4_Enable = _chkGPRSInput4Active.Checked;
            if (_chkGPRSInput5Active != null) Program.g_GPRSAuth.In5_Enable = _chkGPRSInput5Active.Checked;
            if (_chkGPRSInput1Inactive != null) Program.g_GPRSAuth.In1_Inac_Enable = _chkGPRSInput1Inactive.Checked;
            if (_chkGPRSInput2Inactive != null) Program.g_GPRSAuth.In2_Inac_Enable = _chkGPRSInput2Inactive.Checked;
            if (_chkGPRSInput3Inactive != null) Program.g_GPRSAuth.In3_Inac_Enable = _chkGPRSInput3Inactive.Checked;
            if (_chkGPRSInput4Inactive != null) Program.g_GPRSAuth.In4_Inac_Enable = _chkGPRSInput4Inactive.Checked;
            if (_chkGPRSInput5Inactive != null) Program.g_GPRSAuth.In5_Inac_Enable = _chkGPRSInput5Inactive.Checked;
            if (_chkGPRSLowBattery != null) Program.g_GPRSAuth.Low_Battery_Enable = _chkGPRSLowBattery.Checked;
            if (_chkGPRSLowExtPower != null) Program.g_GPRSAuth.Low_External_Power_Enable = _chkGPRSLowExtPower.Checked;
            if (_chkGPRSSpeeding != null) Program.g_GPRSAuth.Speeding_Enable = _chkGPRSSpeeding.Checked;
            if (_chkGPRSEnterGeoFence != null) Program.g_GPRSAuth.Enter_Geo_Fence_Enable = _chkGPRSEnterGeoFence.Checked;
            if (_chkGPRSExitGeoFence != null) Program.g_GPRSAuth.Exit_Geo_Fence_Enable = _chkGPRSExitGeoFence.Checked;
            if (_chkGPRSExtPowerOn != null) Program.g_GPRSAuth.External_Power_On_Enable = _chkGPRSExtPowerOn.Checked;
            if (_chkGPRSExtPowerOff != null) Program.g_GPRSAuth.External_Power_Off_Enable = _chkGPRSExtPowerOff.Checked;

            // GPS signal, sleep and antenna flags follow the same null-guarded copy.
            if (_chkGPRSEnterGPSBlind != null) Program.g_GPRSAuth.No_GPS_Signal_Enable = _chkGPRSEnterGPSBlind.Checked;
            if (_chkGPRSExitGPSBlind != null) Program.g_GPRSAuth.Get_GPS_Signal_Enable = _chkGPRSExitGPSBlind.Checked;
            if (_chkGPRSEnterSleep != null) Program.g_GPRSAuth.Enter_Sleep_Enable = _chkGPRSEnterSleep.Checked;
            if (_chkGPRSExitSleep != null) Program.g_GPRSAuth.Exit_Sleep_Enable = _chkGPRSExitSleep.Checked;
            if (_chkGPRSGPSAntennaCut != null) Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = _chkGPRSGPSAntennaCut.Checked;

            // Reboot, heartbeat, heading, distance and tow report flags.
            if (_chkGPRSReboot != null) Program.g_GPRSAuth.Device_Reboot_Enable = _chkGPRSReboot.Checked;
            if (_chkGPRSHeartbeat != null) Program.g_GPRSAuth.Heartbeat_Report_Enable = _chkGPRSHeartbeat.Checked;
            if (_chkGPRSHeadingChange != null) Program.g_GPRSAuth.Heading_Change_Report_Enable = _chkGPRSHeadingChange.Checked;
            if (_chkGPRSDistance != null) Program.g_GPRSAuth.Distance_Interval_Report_Enable = _chkGPRSDistance.Checked;
            if (_chkGPRSTowAlarm != null) Program.g_GPRSAuth.Tow_Alarm_Enable = _chkGPRSTowAlarm.Checked;

            // Sensor-related flags. The fuel checkboxes here feed HighFuel and LowFuel, and the
            // same checkboxes feed High_Fuel_Alarm and Low_Fuel_Alarm further down.
            if (_chkGPRSRFID != null) Program.g_GPRSAuth.RFID_Enable = _chkGPRSRFID.Checked;
            if (_chkGPRSHighTemperature != null) Program.g_GPRSAuth.HighTemperature = _chkGPRSHighTemperature.Checked;
            if (_chkGPRSLowTemperature != null) Program.g_GPRSAuth.LowTemperature = _chkGPRSLowTemperature.Checked;
            if (_chkGPRSHighFuel != null) Program.g_GPRSAuth.HighFuel = _chkGPRSHighFuel.Checked;
            if (_chkGPRSLowFuel != null) Program.g_GPRSAuth.LowFuel = _chkGPRSLowFuel.Checked;
            if (_chkGPRSOilSteal != null) Program.g_GPRSAuth.OilSteal = _chkGPRSOilSteal.Checked;
            if (_chkGPRSTimeInterval != null) Program.g_GPRSAuth.Time_Interval_Report_Enable = _chkGPRSTimeInterval.Checked;
            if (_chkGPRSArm != null) Program.g_GPRSAuth.Arm = _chkGPRSArm.Checked;
            if (_chkGPRSDisarm != null) Program.g_GPRSAuth.Disarm = _chkGPRSDisarm.Checked;
            if (_chkGPRSSteal != null) Program.g_GPRSAuth.Stealing = _chkGPRSSteal.Checked;

            // Driving-behaviour and vehicle-state flags. Several come in pairs, an alarm and its
            // Back counterpart, each with its own checkbox.
            if (_chkGPRSSlowDownAcc != null) Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm = _chkGPRSSlowDownAcc.Checked;
            if (_chkGPRSHardAcc != null) Program.g_GPRSAuth.Hard_Acceleration_Alarm = _chkGPRSHardAcc.Checked;
            if (_chkGPRSEngineOverRPM != null) Program.g_GPRSAuth.Engine_Over_Max_RPM = _chkGPRSEngineOverRPM.Checked;
            if (_chkGPRSEngineOverRPMBack != null) Program.g_GPRSAuth.Engine_Over_Max_RPM_Back = _chkGPRSEngineOverRPMBack.Checked;
            if (_chkGPRSParkingNotTurnOff != null) Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm = _chkGPRSParkingNotTurnOff.Checked;
            if (_chkGPRSParkingNotTurnOffBack != null) Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back = _chkGPRSParkingNotTurnOffBack.Checked;
            if (_chkGPRSFatigueDriving != null) Program.g_GPRSAuth.Fatigue_Driving_Alarm = _chkGPRSFatigueDriving.Checked;
            if (_chkGPRSFatigueDrivingBack != null) Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back = _chkGPRSFatigueDrivingBack.Checked;
            if (_chkGPRSCoolantTemperature != null) Program.g_GPRSAuth.Coolant_Temperature_Alarm = _chkGPRSCoolantTemperature.Checked;
            if (_chkGPRSSpeedingBack != null) Program.g_GPRSAuth.Speeding_Alarm_Back = _chkGPRSSpeedingBack.Checked;
            if (_chkGPRSMaintenanceReminder != null) Program.g_GPRSAuth.Maintenance_Reminder = _chkGPRSMaintenanceReminder.Checked;
            if (_chkGPRSGSMJamming != null) Program.g_GPRSAuth.GSMJammed = _chkGPRSGSMJamming.Checked;
            if (_chkGPRSGSMNOJamming != null) Program.g_GPRSAuth.GSMNoJamming = _chkGPRSGSMNOJamming.Checked;
            if (_chkGPRSPowerOff != null) Program.g_GPRSAuth.PowerOff = _chkGPRSPowerOff.Checked;
            if (_chkGPRSInstall != null) Program.g_GPRSAuth.Install = _chkGPRSInstall.Checked;
            if (_chkGPRSDropOff != null) Program.g_GPRSAuth.DropOff = _chkGPRSDropOff.Checked;
            if (_chkGPRSStill != null) Program.g_GPRSAuth.Still = _chkGPRSStill.Checked;
            if (_chkGPRSMove != null) Program.g_GPRSAuth.Move = _chkGPRSMove.Checked;
            // The fall-down checkbox feeds FALL_DOWN_Enable.
            if (_chkGPRSFallDown != null) Program.g_GPRSAuth.FALL_DOWN_Enable = _chkGPRSFallDown.Checked;
            if (_chkGPRSFaultAlarm != null) Program.g_GPRSAuth.Fault_Alarm = _chkGPRSFaultAlarm.Checked;
            if (_chkGPRSDiagnostic != null) Program.g_GPRSAuth.Diagnostic_Alarm = _chkGPRSDiagnostic.Checked;
            if (_chkGPRSReadyState != null) Program.g_GPRSAuth.Ready_State_Alarm = _chkGPRSReadyState.Checked;
            if (_chkGPRSCurrentLocation != null) Program.g_GPRSAuth.Current_Location_Report_Enable = _chkGPRSCurrentLocation.Checked;
            // Writes the same checkbox values again into the second pair of fuel fields, so both
            // pairs end up equal.
            if (_chkGPRSHighFuel != null) Program.g_GPRSAuth.High_Fuel_Alarm = _chkGPRSHighFuel.Checked;
            if (_chkGPRSLowFuel != null) Program.g_GPRSAuth.Low_Fuel_Alarm = _chkGPRSLowFuel.Checked;
            if (_chkGPRSIgnitionOn != null) Program.g_GPRSAuth.Ignition_On = _chkGPRSIgnitionOn.Checked;
            if (_chkGPRSIgnitionOff != null) Program.g_GPRSAuth.Ignition_Off = _chkGPRSIgnitionOff.Checked;
            if (_chkGPRSStarting != null) Program.g_GPRSAuth.Starting = _chkGPRSStarting.Checked;
            // The stop checkbox feeds the field named Parking.
            if (_chkGPRSStop != null) Program.g_GPRSAuth.Parking = _chkGPRSStop.Checked;
        }
    }
}
