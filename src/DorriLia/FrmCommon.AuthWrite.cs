/*
 * Turns the values on a tracker settings form into write commands and queues them on the shared
 * connection object Program.g_ClsDorriLiaCOM. First the text input is checked and a fixed series
 * of per-feature helpers runs. Then Program.g_deviceEEPtype picks one of two paths: raw writes at
 * fixed addresses through checkAndSendCommand, or ClsEEP2WriteStruct entries keyed by ID,
 * collected in a list and queued in one call. Program.g_devicetype further picks which option
 * blocks, text encoding and address block apply. Every form control may be null in a given layout,
 * so each write is guarded and only controls that exist are sent.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;

using System.Text;
using System.Windows.Forms;

using DorriLia.Resources;

using DorriLia.SerialPort;
using Message = DorriLia.Resources.Message;


namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Writes every setting shown on the form to the connected tracker. Input is checked first,
        /// then the per-event option flags are collected. After that the write takes one of two
        /// paths. Devices of type EnumEEPType.EEP get raw writes at fixed memory offsets. All other
        /// devices get a list of ID-keyed entries, limited to the IDs present in IdDictionary. When
        /// sendnow is false, the commands are only queued, so the caller can add more before
        /// flushing.
        /// </summary>
        private void sendWriteAuth(bool sendnow)
        {
            // Validation runs before any flag collection or queuing, so a rejected input leaves
            // the command buffer untouched.
            if (!ValidAllTextInput())
            {
                // The same resource string is shown whichever field failed ValidAllTextInput. The
                // user gets one fixed warning for any rejected input, and the method ends before
                // any helper runs.
                MessageBox.Show(Message.SMSHeaderMustNotCH);
                return;
            }

            //send msg first
            doSMSAuth();
            // Together with the SMS helper just above, these five calls run on both write paths,
            // before the memory type is checked, and always in this order: SMS, data link, photo,
            // buzzer, call.
            doGPRSAuth();
            doPhotoAuth();
            doBuzzerAuth();
            doCallAuth();

            //thrid send EEP data
            if (Program.g_deviceEEPtype == EnumEEPType.EEP)
            {
                // There are three SMS authorisation slots, indexed 0 to 2, and each one is checked
                // and sent separately.
                for (int i = 0; i < 3; i++)
                {
                    // Each slot value is passed with its own index, so Program.g_SMSAuth[i] is
                    // always paired with position i. With three fixed iterations, the array must
                    // hold at least three entries or the indexing throws IndexOutOfRangeException.
                    checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
                }
                // This helper and the buzzer and photo helpers below all receive false. On this
                // branch, the only flush this method itself performs is the sendnow-guarded call
                // at the end of the branch.
                sendWriteGPRSAuth(false);
                // The buzzer option block is written only for the TC68 variants listed here.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                    sendWriteBuzzerAuth(false);
                // The photo option block is written only for the device types listed here.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                    || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333
                    || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2)
                    sendWritePhotoAuth(false);

                // Every numeric threshold below is written only when its control exists. A layout
                // without the control sends nothing for that address, so the stored value is not
                // touched rather than being zeroed.
                if (_numMaxSpeed != null)
                {
                    // Convert.ToUInt16 on a decimal rounds half to even, so 80.5 becomes 80 and
                    // 81.5 becomes 82. A negative value, or one above 65535, throws
                    // OverflowException. BitConverter gives the bytes in machine order, which is
                    // little-endian on Windows, so 300 is sent as 0x2C 0x01.
                    byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numMaxSpeed.Value));
                    // The numeric block is packed without gaps or overlaps: 652 to 655 distance
                    // interval, 656 and 657 heading change, 658 and 659 maximum speed, 660 and 661
                    // low external power, 662 and 663 heartbeat interval, and 670 tow time as a
                    // single byte.
                    checkAndSendCommand(658, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_numDistanceInterval != null)
                {
                    // The distance interval is the only threshold here stored as 4 bytes (UInt32).
                    // Every other numeric value at this offset range is 2 bytes or 1 byte.
                    byte[] data = BitConverter.GetBytes(Convert.ToUInt32(_numDistanceInterval.Value));
                    // Four bytes starting at 652 fill 652 to 655 exactly, ending just before the
                    // heading value at 656. An entry of 70000 becomes 0x11170 and is sent as 0x70
                    // 0x11 0x01 0x00. Convert.ToUInt32 uses the same half-to-even rounding as the
                    // 2-byte values and throws on negatives.
                    checkAndSendCommand(652, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_numHeartbeatInterval != null)
                {
                    // A heartbeat interval of 60 becomes 0x3C 0x00. If the conversion throws, the
                    // writes queued earlier in this method stay in the buffer, and nothing from
                    // here on is queued.
                    byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numHeartbeatInterval.Value));
                    // Offset 662 follows the low external power value at 660 and 661, so the
                    // heartbeat interval occupies 662 and 663.
                    checkAndSendCommand(662, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_numHeadingChange != null)
                {
                    // A heading change of 30 is sent as 0x1E 0x00. A decimal entry such as 30.5
                    // rounds to the even neighbour, 30, and 31.5 rounds to 32.
                    byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numHeadingChange.Value));
                    // Offset 656 sits directly after the 4-byte distance field at 652. Widening
                    // either field, or moving this offset down, would make the two writes overlap.
                    checkAndSendCommand(656, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_numTowSeconds != null)
                {
                    // The tow time fits in a single byte. An explicit cast from decimal drops the
                    // fraction and throws OverflowException outside 0 to 255.
                    byte[] data = new byte[] { (byte)_numTowSeconds.Value };
                    // A tow time of 45.9 is truncated, not rounded, to 45 and sent as the single
                    // byte 0x2D at offset 670. This differs from the Convert.ToUInt16 values
                    // above, which round.
                    checkAndSendCommand(670, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_numLowExtPower != null)
                {
                    // The value is stored as tenths. An entry of 11.5 becomes 115, sent as 0x73
                    // 0x00. An entry above 6553.5 overflows UInt16 and throws.
                    byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numLowExtPower.Value * 10));
                    // The multiply happens before the conversion, so one decimal place survives
                    // and anything finer is rounded half to even. For example, 11.55 becomes
                    // 115.5, which Convert.ToUInt16 turns into 116, sent as 0x74 0x00 at offset
                    // 660.
                    checkAndSendCommand(660, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // These device types take alarm texts as UTF-16 (Encoding.Unicode) in a separate
                // address block starting at 1888. All other types use GetDataByText and the block
                // starting at 832.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
                {
                    //中文
                    if (_txtSOSAlarm != null)
                    {
                        // UTF-16LE uses 2 bytes per character, so the fixed 16-byte field holds at
                        // most 8 characters. The length argument is always 16, whatever the
                        // encoded size of the text.
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtSOSAlarm.Text);
                        // Message slots are 16 bytes apart: 1888, 1904, 1920 and so on. Each text
                        // field owns one slot, and changing an offset moves which message the
                        // device reads.
                        checkAndSendCommand(1888, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    // Input 2 active is slot 1 of this block: 1888 + 1 × 16 = 1904. The
                    // active-input slots then run in input order up to input 5 at 1952.
                    if (_txtInput2Active != null)
                    {
                        // Encoding.Unicode writes the low byte of each UTF-16 unit first and adds
                        // no byte-order mark, so "AB" becomes 0x41 0x00 0x42 0x00. An empty box
                        // gives a zero-length array.
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput2Active.Text);
                        checkAndSendCommand(1904, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput3Active != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput3Active.Text);
                        // Input 3 active is slot 2: 1888 + 2 × 16 = 1920.
                        checkAndSendCommand(1920, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput4Active != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput4Active.Text);
                        // Input 4 active at 1936 is slot 3 of the 1888 block.
                        checkAndSendCommand(1936, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput5Active != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput5Active.Text);
                        // Input 5 active at 1952 is slot 4 and the last of the active run. Slots 5
                        // to 7, at 1968, 1984 and 2000, are not written by this method.
                        checkAndSendCommand(1952, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput1Inactive != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput1Inactive.Text);
                        // The inactive-input slots start at 2016, not straight after 1952. This
                        // leaves unused slots between the two runs.
                        checkAndSendCommand(2016, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput2Inactive != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput2Inactive.Text);
                        // Input 2 inactive at 2032 is slot 9. Each inactive input sits eight
                        // slots, or 128 bytes, after its active counterpart: 1904 + 128 = 2032.
                        checkAndSendCommand(2032, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput3Inactive != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput3Inactive.Text);
                        // Input 3 inactive follows the same rule: 1920 + 128 = 2048, which is slot
                        // 10.
                        checkAndSendCommand(2048, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput4Inactive != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput4Inactive.Text);
                        // Input 4 inactive at 2064 is slot 11, that is 1936 + 128.
                        checkAndSendCommand(2064, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput5Inactive != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInput5Inactive.Text);
                        // Input 5 inactive at 2080 is slot 12 and ends the inactive run. Slots 13
                        // to 15, at 2096, 2112 and 2128, are skipped before the low-battery text.
                        checkAndSendCommand(2080, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                   

                    if (_txtLowBattery != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtLowBattery.Text);
                        // Low battery starts another run at 2144, which is slot 16 (1888 + 256).
                        // This text and the ones after it step by 16 bytes up to external power
                        // off at 2240.
                        checkAndSendCommand(2144, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtLowExtPower != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtLowExtPower.Text);
                        // This text box is a separate control from the numeric _numLowExtPower
                        // written at 660. The alarm message goes here at 2160 (slot 17), and the
                        // threshold goes to the numeric block.
                        checkAndSendCommand(2160, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtSpeeding != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtSpeeding.Text);
                        // The speeding message goes to 2176, slot 18. Its numeric limit was
                        // already written at offset 658, so only the message lives in this block.
                        checkAndSendCommand(2176, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtEnterGeoFence != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtEnterGeoFence.Text);
                        // Entering the geofence is slot 19, at 2192.
                        checkAndSendCommand(2192, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitGeoFence != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtExitGeoFence.Text);
                        // Leaving the geofence is slot 20, at 2208.
                        checkAndSendCommand(2208, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExtPowerOn != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtExtPowerOn.Text);
                        // External power on is slot 21, at 2224.
                        checkAndSendCommand(2224, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }


                    if (_txtExtPowerOff != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtExtPowerOff.Text);
                        // External power off at 2240 is slot 22. It is the last text in the
                        // 16-byte run before the still, move, fall-down, install and drop-off
                        // texts, which use addresses outside this block.
                        checkAndSendCommand(2240, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtStill != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtStill.Text);
                        // These texts sit at addresses that are 1 apart rather than 16, unlike the
                        // surrounding block.
                        checkAndSendCommand(16617, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtMove != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtMove.Text);
                        // The move text goes to 16618. The still, move, fall-down, install and
                        // drop-off texts are written only on this Unicode branch. The
                        // GetDataByText branch has no addresses for them, so on other device types
                        // these boxes are not written here.
                        checkAndSendCommand(16618, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtFallDown != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtFallDown.Text);
                        // Fall down is at 16655, and install and drop off follow at 16656 and
                        // 16657. Each is still passed with length 16.
                        checkAndSendCommand(16655, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInstall != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtInstall.Text);
                        // The install text goes to 16656, one above fall down, and is written only
                        // when its box exists.
                        checkAndSendCommand(16656, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                   
                    if (_txtDropOff != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtDropOff.Text);
                        // Drop off at 16657 closes this group. The block then goes back to the
                        // 16-byte slot layout at 2256.
                        checkAndSendCommand(16657, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtEnterGPSBlind != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtEnterGPSBlind.Text);
                        // Entering GPS blind at 2256 is slot 23 (1888 + 368). This is the same
                        // slot as 1200 on the other branch, which is also slot 23 of its base,
                        // 832.
                        checkAndSendCommand(2256, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitGPSBlind != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtExitGPSBlind.Text);
                        // Leaving GPS blind is slot 24, at 2272.
                        checkAndSendCommand(2272, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtEnterSleep != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtEnterSleep.Text);
                        // Entering sleep is slot 25, at 2288.
                        checkAndSendCommand(2288, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitSleep != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtExitSleep.Text);
                        // Leaving sleep is slot 26, at 2304.
                        checkAndSendCommand(2304, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtGPSAntennaCut != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtGPSAntennaCut.Text);
                        // GPS antenna cut is slot 27, at 2320.
                        checkAndSendCommand(2320, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtReboot != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtReboot.Text);
                        // Reboot at 2336 is slot 28. Slots 29 to 31 (2352 to 2384) are not written
                        // on this branch. The other branch puts its heading-change text in its own
                        // slot 31, but this branch has no heading-change text.
                        checkAndSendCommand(2336, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtDistance != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtDistance.Text);
                        // Distance at 2400 is slot 32 (1888 + 512), the same slot as 1344 on the
                        // GetDataByText branch.
                        checkAndSendCommand(2400, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtCurrentLocation != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtCurrentLocation.Text);
                        // Current location is slot 33, at 2416.
                        checkAndSendCommand(2416, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtTimeInterval != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtTimeInterval.Text);
                        // Time interval is slot 34, at 2432.
                        checkAndSendCommand(2432, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtTowAlarm != null)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(_txtTowAlarm.Text);
                        // Tow alarm at 2448 is slot 35 and the last Unicode text. This branch has
                        // no slots for the temperature, oil-steal, arm, disarm or steal texts, so
                        // on these device types the method does not write those boxes.
                        checkAndSendCommand(2448, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }
                else
                {
                    if (_txtSOSAlarm != null)
                    {
                        // In this branch the byte encoding is whatever GetDataByText produces for
                        // the text. The field is still sent as 16 bytes.
                        byte[] data = GetDataByText(_txtSOSAlarm.Text);
                        // Slots here are also 16 bytes apart, starting at 832. The order mirrors
                        // the Chinese block above, shifted down by 1056 (1888 - 832).
                        checkAndSendCommand(832, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput2Active != null)
                    {
                        byte[] data = GetDataByText(_txtInput2Active.Text);
                        // Input 2 active at 848 is slot 1 of the 832 block. Adding 1056 gives
                        // 1904, the Unicode address of the same text.
                        checkAndSendCommand(848, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput3Active != null)
                    {
                        byte[] data = GetDataByText(_txtInput3Active.Text);
                        // Input 3 active is slot 2, at 864.
                        checkAndSendCommand(864, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput4Active != null)
                    {
                        byte[] data = GetDataByText(_txtInput4Active.Text);
                        // Input 4 active is slot 3, at 880.
                        checkAndSendCommand(880, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput5Active != null)
                    {
                        byte[] data = GetDataByText(_txtInput5Active.Text);
                        // Input 5 active at 896 is slot 4. As in the Unicode block, slots 5 to 7
                        // (912 to 944) are left untouched.
                        checkAndSendCommand(896, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput1Inactive != null)
                    {
                        byte[] data = GetDataByText(_txtInput1Inactive.Text);
                        // Input 1 inactive at 960 is slot 8, and 960 + 1056 = 2016 is its Unicode
                        // address.
                        checkAndSendCommand(960, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput2Inactive != null)
                    {
                        byte[] data = GetDataByText(_txtInput2Inactive.Text);
                        // Input 2 inactive is slot 9, at 976.
                        checkAndSendCommand(976, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput3Inactive != null)
                    {
                        byte[] data = GetDataByText(_txtInput3Inactive.Text);
                        // Input 3 inactive is slot 10, at 992.
                        checkAndSendCommand(992, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtInput4Inactive != null)
                    {
                        byte[] data = GetDataByText(_txtInput4Inactive.Text);
                        // Input 4 inactive is slot 11, at 1008.
                        checkAndSendCommand(1008, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }


                    if (_txtInput5Inactive != null)
                    {
                        byte[] data = GetDataByText(_txtInput5Inactive.Text);
                        // Input 5 inactive at 1024 is slot 12. Slots 13 to 15 (1040 to 1072) are
                        // skipped, as on the Unicode branch.
                        checkAndSendCommand(1024, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtLowBattery != null)
                    {
                        byte[] data = GetDataByText(_txtLowBattery.Text);
                        // Low battery at 1088 is slot 16, and 1088 + 1056 = 2144 on the Unicode
                        // branch.
                        checkAndSendCommand(1088, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtLowExtPower != null)
                    {
                        byte[] data = GetDataByText(_txtLowExtPower.Text);
                        // The low external power message is slot 17, at 1104. Its threshold is the
                        // separate numeric value at 660.
                        checkAndSendCommand(1104, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtSpeeding != null)
                    {
                        byte[] data = GetDataByText(_txtSpeeding.Text);
                        // The speeding message is slot 18, at 1120.
                        checkAndSendCommand(1120, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtEnterGeoFence != null)
                    {
                        byte[] data = GetDataByText(_txtEnterGeoFence.Text);
                        // Entering the geofence is slot 19, at 1136.
                        checkAndSendCommand(1136, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitGeoFence != null)
                    {
                        byte[] data = GetDataByText(_txtExitGeoFence.Text);
                        // Leaving the geofence is slot 20, at 1152.
                        checkAndSendCommand(1152, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExtPowerOn != null)
                    {
                        byte[] data = GetDataByText(_txtExtPowerOn.Text);
                        // External power on is slot 21, at 1168.
                        checkAndSendCommand(1168, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }


                    if (_txtExtPowerOff != null)
                    {
                        byte[] data = GetDataByText(_txtExtPowerOff.Text);
                        // External power off is slot 22, at 1184. Unlike the Unicode branch, no
                        // still, move, fall-down, install or drop-off texts follow it.
                        checkAndSendCommand(1184, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }


                    if (_txtEnterGPSBlind != null)
                    {
                        byte[] data = GetDataByText(_txtEnterGPSBlind.Text);
                        // Entering GPS blind is slot 23, at 1200, directly after external power
                        // off.
                        checkAndSendCommand(1200, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitGPSBlind != null)
                    {
                        byte[] data = GetDataByText(_txtExitGPSBlind.Text);
                        // Leaving GPS blind is slot 24, at 1216.
                        checkAndSendCommand(1216, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtEnterSleep != null)
                    {
                        byte[] data = GetDataByText(_txtEnterSleep.Text);
                        // Entering sleep is slot 25, at 1232.
                        checkAndSendCommand(1232, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtExitSleep != null)
                    {
                        byte[] data = GetDataByText(_txtExitSleep.Text);
                        // Leaving sleep is slot 26, at 1248.
                        checkAndSendCommand(1248, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtGPSAntennaCut != null)
                    {
                        byte[] data = GetDataByText(_txtGPSAntennaCut.Text);
                        // GPS antenna cut is slot 27, at 1264.
                        checkAndSendCommand(1264, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtReboot != null)
                    {
                        byte[] data = GetDataByText(_txtReboot.Text);
                        // Reboot is slot 28, at 1280. Slots 29 and 30 (1296 and 1312) are not
                        // written.
                        checkAndSendCommand(1280, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtHeadingChange != null)
                    {
                        byte[] data = GetDataByText(_txtHeadingChange.Text);
                        // Heading change at 1328 is slot 31 (832 + 496). Only this branch writes a
                        // heading-change text.
                        checkAndSendCommand(1328, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtDistance != null)
                    {
                        byte[] data = GetDataByText(_txtDistance.Text);
                        // Distance is slot 32, at 1344.
                        checkAndSendCommand(1344, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtCurrentLocation != null)
                    {
                        byte[] data = GetDataByText(_txtCurrentLocation.Text);
                        // Current location is slot 33, at 1360.
                        checkAndSendCommand(1360, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtTimeInterval != null)
                    {
                        byte[] data = GetDataByText(_txtTimeInterval.Text);
                        // Time interval is slot 34, at 1376.
                        checkAndSendCommand(1376, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }

                    if (_txtTowAlarm != null)
                    {
                        byte[] data = GetDataByText(_txtTowAlarm.Text);
                        // Tow alarm is slot 35, at 1392. It is the last text in the run that
                        // mirrors the Unicode block.
                        checkAndSendCommand(1392, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtHighTemperature != null)
                    {
                        byte[] data = GetDataByText(_txtHighTemperature.Text);
                        // High temperature jumps to 1616, which is slot 49 (832 + 784). Slots 36
                        // to 48 (1408 to 1600) are not written by this method.
                        checkAndSendCommand(1616, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtLowTemperature != null)
                    {
                        byte[] data = GetDataByText(_txtLowTemperature.Text);
                        // Low temperature is slot 50, at 1632.
                        checkAndSendCommand(1632, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtHighFuel != null)
                    {
                        byte[] data = GetDataByText(_txtHighFuel.Text);
                        // High fuel is slot 51, at 1648.
                        checkAndSendCommand(1648, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtLowFuel != null)
                    {
                        byte[] data = GetDataByText(_txtLowFuel.Text);
                        // Low fuel is slot 52, at 1664.
                        checkAndSendCommand(1664, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtOilSteal != null)
                    {
                        byte[] data = GetDataByText(_txtOilSteal.Text);
                        // Oil steal is slot 53, at 1680.
                        checkAndSendCommand(1680, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtArm != null)
                    {
                        byte[] data = GetDataByText(_txtArm.Text);
                        // Arm at 1712 is slot 55. Slot 54, at 1696, is skipped.
                        checkAndSendCommand(1712, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtDisarm != null)
                    {
                        byte[] data = GetDataByText(_txtDisarm.Text);
                        // Disarm is slot 56, at 1728.
                        checkAndSendCommand(1728, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                    if (_txtSteal != null)
                    {
                        byte[] data = GetDataByText(_txtSteal.Text);
                        // Steal at 1744 is slot 57, the highest slot written from the 832 base.
                        checkAndSendCommand(1744, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }
                // Fleet texts are written only when their box is editable, so read-only boxes keep
                // the device's current value. ASCII encoding turns every non-ASCII character into
                // '?', and each field holds at most 16 characters.
                if (_txtSlowDownAcc != null && !_txtSlowDownAcc.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtSlowDownAcc.Text);
                    // Slow-down acceleration is fleet slot 0, at 4608, and fleet slot k sits at
                    // 4608 + 16 × k. The fleet block sits outside the device-type branch, so every
                    // EEP device gets it for whichever boxes exist and are editable.
                    checkAndSendCommand(4608, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtHardAcc != null && !_txtHardAcc.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtHardAcc.Text);
                    // Hard acceleration is fleet slot 1, at 4624.
                    checkAndSendCommand(4624, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtEngineOverRPM != null && !_txtEngineOverRPM.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtEngineOverRPM.Text);
                    // Engine over RPM is fleet slot 2, at 4640.
                    checkAndSendCommand(4640, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtEngineOverRPMBack != null && !_txtEngineOverRPMBack.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtEngineOverRPMBack.Text);
                    // The over-RPM back text is fleet slot 3, at 4656.
                    checkAndSendCommand(4656, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtParkingNotTurnOff != null && !_txtParkingNotTurnOff.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtParkingNotTurnOff.Text);
                    // Parking without turning off is fleet slot 4, at 4672.
                    checkAndSendCommand(4672, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtParkingNotTurnOffBack != null && !_txtParkingNotTurnOffBack.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtParkingNotTurnOffBack.Text);
                    // Its back text is fleet slot 5, at 4688.
                    checkAndSendCommand(4688, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtFatigueDriving != null && !_txtFatigueDriving.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtFatigueDriving.Text);
                    // Fatigue driving is fleet slot 6, at 4704.
                    checkAndSendCommand(4704, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtFatigueDrivingBack != null && !_txtFatigueDrivingBack.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtFatigueDrivingBack.Text);
                    // Its back text is fleet slot 7, at 4720.
                    checkAndSendCommand(4720, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtCoolantTemperature != null && !_txtCoolantTemperature.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtCoolantTemperature.Text);
                    // Coolant temperature is fleet slot 8, at 4736.
                    checkAndSendCommand(4736, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtSpeedingBack != null && !_txtSpeedingBack.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtSpeedingBack.Text);
                    // The speeding back text is fleet slot 9, at 4752.
                    checkAndSendCommand(4752, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }


                if (_txtMaintenanceReminder != null && !_txtMaintenanceReminder.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtMaintenanceReminder.Text);
                    // Maintenance reminder is fleet slot 10, at 4768.
                    checkAndSendCommand(4768, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtFaultAlarm != null && !_txtFaultAlarm.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtFaultAlarm.Text);
                    // Fault alarm is fleet slot 11, at 4784.
                    checkAndSendCommand(4784, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtReadyState != null && !_txtReadyState.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtReadyState.Text);
                    // Ready state is fleet slot 12, at 4800.
                    checkAndSendCommand(4800, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtDiagnostic != null && !_txtDiagnostic.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtDiagnostic.Text);
                    // Diagnostic is fleet slot 13, at 4816.
                    checkAndSendCommand(4816, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtHighFuel != null && !_txtHighFuel.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtHighFuel.Text);
                    // High fuel is fleet slot 14, at 4832. This is an ASCII write separate from
                    // its GetDataByText write at 1648 on the non-Unicode branch.
                    checkAndSendCommand(4832, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtLowFuel != null && !_txtLowFuel.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtLowFuel.Text);
                    checkAndSendCommand(4832, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtIgnitionOn != null && !_txtIgnitionOn.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtIgnitionOn.Text);
                    // Ignition on is fleet slot 15, at 4848.
                    checkAndSendCommand(4848, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtIgnitionOff != null && !_txtIgnitionOff.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtIgnitionOff.Text);
                    // Ignition off is fleet slot 16, at 4864.
                    checkAndSendCommand(4864, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtStarting != null && !_txtStarting.ReadOnly)
                {
                    //车队
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtStarting.Text);
                    // Starting is fleet slot 17, at 4880.
                    checkAndSendCommand(4880, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                if (_txtStop != null && !_txtStop.ReadOnly)
                {
                    //车队

                    byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtStop.Text);
                    // Stop at 4896 is fleet slot 18, the last fleet text. The ID-keyed path uses
                    // the same number, 4896, as the entry ID for this box.
                    checkAndSendCommand(4896, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }

                // This flushes the queued EEP writes only when asked. Otherwise they stay in the
                // buffer for a later send.
                if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
            else
            {
                // The serial timer is set for the device type before any entries are built. The
                // ID-keyed protocol depends on that per-type timing.
                Program.g_ClsDorriLiaCOM.SetTimerByDeviceType(Program.g_devicetype);
                // This collects the ID-keyed write entries. It is handed to the COM layer only
                // once, at the end, so an early return sends none of them.
                ArrayList newcwsList = new ArrayList();

                // A key present in IdDictionary means the connected device supports that ID. IDs
                // not present are skipped entirely, not written empty.
                if (IdDictionary.ContainsKey((ushort)28673))
                {
                    // A blank or whitespace-only number skips the check and is written as-is,
                    // which is how a slot is cleared. A non-blank number must consist only of
                    // digits and '+'. The pattern is applied to the untrimmed text, so leading or
                    // trailing spaces fail it.
                    if (!string.IsNullOrEmpty(txtAuthPhone1.Text.Trim()))
                    {
                        // The pattern accepts one or more characters that are each a digit or '+',
                        // in any position. So "+12345" and "12+34" pass, while "123-456" and
                        // "(12)345" fail.
                        Match match = Regex.Match(txtAuthPhone1.Text, "^[0-9+]+$");
                        if (!match.Success)
                        {
                            // All five number slots show this same resource message, so the dialog
                            // does not say which box failed.
                            MessageBox.Show(Message.PhoneNumberError);
                            // Returning here abandons the whole write. The option flags gathered
                            // earlier have already been collected, but nothing from this list is
                            // queued.
                            return;
                        }
                    }
                    // Phone numbers go as ASCII into a 16-byte field, whatever their actual
                    // length.
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone1.Text);
                    // The constructor receives the ID, a declared length of 16 and the ASCII
                    // bytes. A 10-digit number gives 10 bytes, so for most numbers the declared
                    // length and the byte count differ.
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(28673, 16, data);
                    // Entries are appended in the order these checks run, not sorted by ID, so IDs
                    // 28673 to 28677 lead the list.
                    newcwsList.Add(cew);
                }
                if (IdDictionary.ContainsKey((ushort)28674))
                {
                    if (!string.IsNullOrEmpty(txtAuthPhone2.Text.Trim()))
                    {
                        // Phone slot 2, under ID 28674, repeats the slot 1 rules: a blank value
                        // passes, otherwise only digits and '+' are allowed.
                        Match match = Regex.Match(txtAuthPhone2.Text, "^[0-9+]+$");
                        if (!match.Success)
                        {
                            MessageBox.Show(Message.PhoneNumberError);
                            // Returning here also discards the slot 1 entry already built, because
                            // the list is only handed to the COM layer at the end of the method.
                            return;
                        }
                    }
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone2.Text);
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(28674, 16, data);
                    newcwsList.Add(cew);
                }
                if (IdDictionary.ContainsKey((ushort)28675))
                {
                    if (!string.IsNullOrEmpty(txtAuthPhone3.Text.Trim()))
                    {
                        // Phone slot 3, under ID 28675, follows the same check.
                        Match match = Regex.Match(txtAuthPhone3.Text, "^[0-9+]+$");
                        if (!match.Success)
                        {
                            MessageBox.Show(Message.PhoneNumberError);
                            return;
                        }
                    }
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(txtAuthPhone3.Text);
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(28675, 16, data);
                    newcwsList.Add(cew);
                }
                if (IdDictionary.ContainsKey((ushort)28676))
                {
                    if (!string.IsNullOrEmpty(txtMonitorNO1.Text.Trim()))
                    {
                        // The two monitor numbers, IDs 28676 and 28677, use the same pattern and
                        // message as the authorised phones.
                        Match match = Regex.Match(txtMonitorNO1.Text, "^[0-9+]+$");
                        if (!match.Success)
                        {
                            MessageBox.Show(Message.PhoneNumberError);
                            return;
                        }
                    }
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO1.Text);
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(28676, 16, data);
                    newcwsList.Add(cew);
                }
                if (IdDictionary.ContainsKey((ushort)28677))
                {
                    if (!string.IsNullOrEmpty(txtMonitorNO2.Text.Trim()))
                    {
                        Match match = Regex.Match(txtMonitorNO2.Text, "^[0-9+]+$");
                        if (!match.Success)
                        {
                            MessageBox.Show(Message.PhoneNumberError);
                            return;
                        }
                    }
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(txtMonitorNO2.Text);
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(28677, 16, data);
                    newcwsList.Add(cew);
                }
                // The monitor-number label is hidden when the device supports neither monitor
                // slot.
                if (!IdDictionary.ContainsKey((ushort)28676) && !IdDictionary.ContainsKey((ushort)28677))
                {
                    // The label is hidden on every write to such a device. Nothing in this method
                    // makes it visible again.
                    lblMonitorNumber.Visible = false;
                }

                if (IdDictionary.ContainsKey((ushort)16449))
                {
                    // _chkCallWhenSOS is an array, and only its first element is tested. A layout
                    // whose element 0 is null sends nothing for ID 16449.
                    if (_chkCallWhenSOS[0] != null)
                    {
                        // Only the checkbox array is passed. Text, data-link, photo, buzzer and
                        // call are null, so the entry carries just that on/off state.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkCallWhenSOS, null, null, null, null));
                        // Event entries take their length from the encoded configuration, not a
                        // fixed 16.
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16449, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16385))
                {
                    if (_txtSOSAlarm != null)
                    {
                        // Every event call passes its six arguments in one order: text box, option
                        // checkbox array, data-link checkbox, photo checkbox, buzzer checkbox,
                        // call checkbox. Program.EventCFGTobytes then encodes the result.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtSOSAlarm, _chkSOSAlarm, _chkGPRSSOSAlarm, _chkPhotoSOSAlarm, _chkBuzzerSOSAlarm, _chkSOSAlarmCall));
                        // The SOS text and its options go under ID 16385. The standalone
                        // call-when-SOS flag went under ID 16449 just above, so these are two
                        // separate entries.
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16385, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16386))
                {
                    if (_txtInput2Active != null)
                    {
                        // Input 2 active uses ID 16386, one above SOS, which follows the
                        // SOS-then-inputs order of the text slots on the EEP path.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput2Active, _chkInput2Active, _chkGPRSInput2Active, _chkPhotoInput2Active, _chkBuzzerInput2Active, _chkInput2ActiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16386, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16387))
                {
                    if (_txtInput3Active != null)
                    {
                        // Input 3 active is ID 16387. Inputs 4 and 5 active (16388 and 16389) are
                        // added much later in the list.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput3Active, _chkInput3Active, _chkGPRSInput3Active, _chkPhotoInput3Active, _chkBuzzerInput3Active, _chkInput3ActiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16387, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16393))
                {
                    if (_txtInput1Inactive != null)
                    {
                        // Inputs 1 to 5 inactive use IDs 16393 to 16397, in input order, one check
                        // after another.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput1Inactive, _chkInput1Inactive, _chkGPRSInput1Inactive, _chkPhotoInput1Inactive, _chkBuzzerInput1Inactive, _chkInput1InactiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16393, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16394))
                {
                    if (_txtInput2Inactive != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput2Inactive, _chkInput2Inactive, _chkGPRSInput2Inactive, _chkPhotoInput2Inactive, _chkBuzzerInput2Inactive, _chkInput2InactiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16394, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16395))
                {
                    if (_txtInput3Inactive != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput3Inactive, _chkInput3Inactive, _chkGPRSInput3Inactive, _chkPhotoInput3Inactive, _chkBuzzerInput3Inactive, _chkInput3InactiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16395, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16396))
                {
                    if (_txtInput4Inactive != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput4Inactive, _chkInput4Inactive, _chkGPRSInput4Inactive, _chkPhotoInput4Inactive, _chkBuzzerInput4Inactive, _chkInput4InactiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16396, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16397))
                {
                    if (_txtInput5Inactive != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput5Inactive, _chkInput5Inactive, _chkGPRSInput5Inactive, _chkPhotoInput5Inactive, _chkBuzzerInput5Inactive, _chkInput5InactiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16397, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16421))
                {
                    // Unlike its neighbours, this entry has no null check on the control. It is
                    // built whenever the ID is supported.
                    byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtRFID, _chkRFID, _chkGPRSRFID, _chkPhotoRFID, _chkBuzzerRFID, _chkRFIDCall));
                    ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16421, (ushort)data.Length, data);
                    newcwsList.Add(cew);
                }
                if (IdDictionary.ContainsKey((ushort)16401))
                {
                    if (_txtLowBattery != null)
                    {
                        // Low battery and low external power are IDs 16401 and 16402. The numeric
                        // threshold for external power follows under its own ID, 12294.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowBattery, _chkLowBattery, _chkGPRSLowBattery, _chkPhotoLowBattery, _chkBuzzerLowBattery, _chkLowBatteryCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16401, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16402))
                {
                    if (_txtLowExtPower != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowExtPower, _chkLowExtPower, _chkGPRSLowExtPower, _chkPhotoLowExtPower, _chkBuzzerLowExtPower, _chkLowExtPowerCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16402, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12294))
                {
                    if (_numLowExtPower != null)
                    {
                        // This uses the same tenths scaling as the EEP path. An entry of 12.0 is
                        // sent as 120.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numLowExtPower.Value * 10));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12294, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16440))
                {
                    if (_txtArm != null)
                    {
                        // Arm and disarm, IDs 16440 and 16441, are placed between the power
                        // threshold and speeding. Position in the list follows this code order,
                        // not ID order.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtArm, _chkArm, _chkGPRSArm, _chkPhotoArm, _chkBuzzerArm, _chkArmCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16440, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16441))
                {
                    if (_txtDisarm != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtDisarm, _chkDisarm, _chkGPRSDisarm, _chkPhotoDisarm, _chkBuzzerDisarm, _chkDisarmCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16441, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16403))
                {
                    if (_txtSpeeding != null)
                    {
                        // The speeding event entry, ID 16403, carries the text and options. The
                        // limit itself is the separate numeric entry 12293 added further down.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtSpeeding, _chkSpeeding, _chkGPRSSpeeding, _chkPhotoSpeeding, _chkBuzzerSpeeding, _chkSpeedingCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16403, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16404))
                {
                    if (_txtEnterGeoFence != null)
                    {
                        // Entering and leaving the geofence are IDs 16404 and 16405.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterGeoFence, _chkEnterGeoFence, _chkGPRSEnterGeoFence, _chkPhotoEnterGeoFence, _chkBuzzerEnterGeoFence, _chkEnterGeoFenceCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16404, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16405))
                {
                    if (_txtExitGeoFence != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitGeoFence, _chkExitGeoFence, _chkGPRSExitGeoFence, _chkPhotoExitGeoFence, _chkBuzzerExitGeoFence, _chkExitGeoFenceCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16405, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16406))
                {
                    if (_txtExtPowerOn != null)
                    {
                        // External power on and off are IDs 16406 and 16407.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtExtPowerOn, _chkExtPowerOn, _chkGPRSExtPowerOn, _chkPhotoExtPowerOn, _chkBuzzerExtPowerOn, _chkExtPowerOnCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16406, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16407))
                {
                    if (_txtExtPowerOff != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtExtPowerOff, _chkExtPowerOff, _chkGPRSExtPowerOff, _chkPhotoExtPowerOff, _chkBuzzerExtPowerOff, _chkExtPowerOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16407, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16425))
                {
                    if (_txtStill != null)
                    {
                        // Still and move are IDs 16425 and 16426. Their texts also go to the
                        // 1-apart addresses on the Unicode EEP branch.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtStill, _chkStill, _chkGPRSStill, _chkPhotoStill, _chkBuzzerStill, _chkStillCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16425, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16426))
                {
                    if (_txtMove != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtMove, _chkMove, _chkGPRSMove, _chkPhotoMove, _chkBuzzerMove, _chkMoveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16426, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16463))
                {
                    if (_txtFallDown != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtFallDown, _chkFallDown, _chkGPRSFallDown, _chkPhotoFallDown, _chkBuzzerFallDown, _chkFallDownCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16463, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16465))
                {
                    if (_txtDropOff != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtDropOff, _chkDropOff, _chkGPRSDropOff, _chkPhotoDropOff, _chkBuzzerDropOff, _chkDropOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16465, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16464))
                {
                    if (_txtInstall != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInstall, _chkInstall, _chkGPRSInstall, _chkPhotoInstall, _chkBuzzerInstall, _chkInstallCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16464, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16408))
                {
                    if (_txtEnterGPSBlind != null)
                    {
                        // Entering and leaving GPS blind are IDs 16408 and 16409.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterGPSBlind, _chkEnterGPSBlind, _chkGPRSEnterGPSBlind, _chkPhotoEnterGPSBlind, _chkBuzzerEnterGPSBlind, _chkEnterGPSBlindCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16408, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16409))
                {
                    if (_txtExitGPSBlind != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitGPSBlind, _chkExitGPSBlind, _chkGPRSExitGPSBlind, _chkPhotoExitGPSBlind, _chkBuzzerExitGPSBlind, _chkExitGPSBlindCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16409, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16436))
                {
                    if (_txtHighFuel != null)
                    {
                        // High fuel under ID 16436 passes the photo checkbox, unlike the fleet
                        // events further down, which pass null in that position.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighFuel, _chkHighFuel, _chkGPRSHighFuel, _chkPhotoHighFuel, _chkBuzzerHighFuel, _chkHighFuelCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16436, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16437))
                {
                    if (_txtLowFuel != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowFuel, _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16437, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16438))
                {
                    if (_txtOilSteal != null)
                    {
                        // Oil steal is ID 16438. The same text box has slot 53 on the non-Unicode
                        // EEP branch.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtOilSteal, _chkOilSteal, _chkGPRSOilSteal, _chkPhotoOilSteal, _chkBuzzerOilSteal, _chkOilStealCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16438, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16466))
                {
                    if (_txtOilAdd != null)
                    {
                        // Oil add, ID 16466, has no counterpart on the EEP path. _txtOilAdd is
                        // written only by this ID-keyed branch.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtOilAdd, _chkOilAdd, _chkGPRSOilAdd, _chkPhotoOilAdd, _chkBuzzerOilAdd, _chkOilAddCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16466, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16434))
                {
                    if (_txtHighTemperature != null)
                    {
                        // High and low temperature are IDs 16434 and 16435.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighTemperature, _chkHighTemperature, _chkGPRSHighTemperature, _chkPhotoHighTemperature, _chkBuzzerHighTemperature, _chkHighTemperatureCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16434, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16435))
                {
                    if (_txtLowTemperature != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowTemperature, _chkLowTemperature, _chkGPRSLowTemperature, _chkPhotoLowTemperature, _chkBuzzerLowTemperature, _chkLowTemperatureCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16435, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16424))
                {
                    if (_txtPowerOff != null)
                    {
                        // Power off, ID 16424, is also written only on this path. The EEP branch
                        // has no write for _txtPowerOff.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtPowerOff, _chkPowerOff, _chkGPRSPowerOff, _chkPhotoPowerOff, _chkBuzzerPowerOff, _chkPowerOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16424, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16464))
                {
                    if (_txtInstall != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInstall, _chkInstall, _chkGPRSInstall, _chkPhotoInstall, _chkBuzzerInstall, _chkInstallCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16464, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16465))
                {
                    if (_txtDropOff != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtDropOff, _chkDropOff, _chkGPRSDropOff, _chkPhotoDropOff, _chkBuzzerDropOff, _chkDropOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16465, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16434))
                {
                    if (_txtHighTemperature != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighTemperature, _chkHighTemperature, _chkGPRSHighTemperature, _chkPhotoHighTemperature, _chkBuzzerHighTemperature, _chkHighTemperatureCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16434, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16435))
                {
                    if (_txtLowTemperature != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowTemperature, _chkLowTemperature, _chkGPRSLowTemperature, _chkPhotoLowTemperature, _chkBuzzerLowTemperature, _chkLowTemperatureCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16435, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16410))
                {
                    if (_txtEnterSleep != null)
                    {
                        // Entering sleep is ID 16410. Reboot (16413) is added before leaving sleep
                        // (16411) and antenna cut (16412), so here too the list order differs from
                        // ID order.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtEnterSleep, _chkEnterSleep, _chkGPRSEnterSleep, _chkPhotoEnterSleep, _chkBuzzerEnterSleep, _chkEnterSleepCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16410, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16413))
                {
                    if (_txtReboot != null)
                    {
                        // Reboot passes all five option controls together with its text, like the
                        // other alarm events.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtReboot, _chkReboot, _chkGPRSReboot, _chkPhotoReboot, _chkBuzzerReboot, _chkRebootCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16413, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16411))
                {
                    if (_txtExitSleep != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtExitSleep, _chkExitSleep, _chkGPRSExitSleep, _chkPhotoExitSleep, _chkBuzzerExitSleep, _chkExitSleepCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16411, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16412))
                {
                    if (_txtGPSAntennaCut != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtGPSAntennaCut, _chkGPSAntennaCut, _chkGPRSGPSAntennaCut, _chkPhotoGPSAntennaCut, _chkBuzzerGPSAntennaCut, _chkGPSAntennaCutCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16412, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12291))
                {
                    if (_numDistanceInterval != null)
                    {
                        // Distance interval, ID 12291, is the only 4-byte numeric entry, as on the
                        // EEP path. For example, 1000 is sent as 0xE8 0x03 0x00 0x00 with a
                        // declared length of 4.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt32(_numDistanceInterval.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12291, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)20487))
                {
                    if (_numMaxOverTime != null)
                    {
                        // _numMaxOverTime (ID 20487) exists only on this path. It is a 2-byte
                        // little-endian value, so 120 is sent as 0x78 0x00.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numMaxOverTime.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(20487, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)20488))
                {
                    if (_numMaxOverTimeBack != null)
                    {
                        // The back value, ID 20488, uses the same 2-byte conversion and overflows
                        // above 65535.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numMaxOverTimeBack.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(20488, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12293))
                {
                    if (_numMaxSpeed != null)
                    {
                        // Maximum speed under ID 12293 uses the same half-to-even rounding as
                        // offset 658. An entry of 99.5 becomes 100, sent as 0x64 0x00.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numMaxSpeed.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12293, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12299))
                {
                    if (_numTowSeconds != null)
                    {
                        // A tow time outside 0 to 255 throws OverflowException here. That happens
                        // after the helpers have run but before this list is queued, so no entry
                        // in the list is sent.
                        byte[] data = new byte[] { (byte)_numTowSeconds.Value };
                        // ID 12299 is declared with length 1, matching the single byte at offset
                        // 670 on the EEP path.
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12299, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16415))
                {
                    // Heartbeat is written if either the text box or the data-link checkbox
                    // exists. Some layouts show only the checkbox.
                    if (_txtHeartbeat != null || _chkGPRSHeartbeat != null)
                    {
                        // When only the checkbox exists, _txtHeartbeat is passed as null together
                        // with the other controls, just as they are.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHeartbeat, _chkHeartbeat, _chkGPRSHeartbeat, _chkPhotoHeartbeat, _chkBuzzerHeartbeat, _chkHeartbeatCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16415, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16416))
                {
                    if (_txtHeadingChange != null)
                    {
                        // Heading change, ID 16416, carries the text and options. Its numeric
                        // threshold is the separate ID 12292 near the end.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHeadingChange, _chkHeadingChange, _chkGPRSHeadingChange, _chkPhotoHeadingChange, _chkBuzzerHeadingChange, _chkHeadingChangeCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16416, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16417))
                {
                    if (_txtDistance != null)
                    {
                        // Distance, ID 16417, pairs with the numeric interval under ID 12291.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtDistance, _chkDistance, _chkGPRSDistance, _chkPhotoDistance, _chkBuzzerDistance, _chkDistanceCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16417, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16418))
                {
                    // Current location can be configured by checkboxes alone, so any one of the
                    // three controls being present is enough.
                    if (_txtCurrentLocation != null || _chkCurrentLocation[0] != null || _chkCurrentLocationCall[0] != null)
                    {
                        // All six controls are passed even when some are null, because the
                        // condition above only needs one of the three to exist.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtCurrentLocation, _chkCurrentLocation, _chkGPRSCurrentLocation, _chkPhotoCurrentLocation, _chkBuzzerCurrentLocation, _chkCurrentLocationCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16418, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16419))
                {
                    if (_txtTimeInterval != null)
                    {
                        // Time interval is ID 16419.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtTimeInterval, _chkTimeInterval, _chkGPRSTimeInterval, _chkPhotoTimeInterval, _chkBuzzerTimeInterval, _chkTimeIntervalCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16419, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16420))
                {
                    if (_txtTowAlarm != null)
                    {
                        // Tow alarm is ID 16420. The tow time itself is the numeric ID 12299.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtTowAlarm, _chkTowAlarm, _chkGPRSTowAlarm, _chkPhotoTowAlarm, _chkBuzzerTowAlarm, _chkTowAlarmCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16420, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16428))
                {
                    if (_txtGSMJamming != null)
                    {
                        // GSM jamming is ID 16428. Its no-jamming counterpart is ID 16447, added
                        // later.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtGSMJamming, _chkGSMJamming, _chkGPRSGSMJamming, _chkPhotoGSMJamming, _chkBuzzerGSMJamming, _chkGSMJammingCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16428, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16528))
                {
                    if (_txtIgnitionOn != null)
                    {
                        // Ignition, start/stop and fleet events pass null for the photo control,
                        // so those entries never carry a photo option.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtIgnitionOn, _chkIgnitionOn, _chkGPRSIgnitionOn, null, _chkBuzzerIgnitionOn, _chkIgnitionOnCall));
                        // Ignition on uses ID 16528, and ignition off, starting and stop follow at
                        // 16529, 16530 and 16531.
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16528, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16529))
                {
                    if (_txtIgnitionOff != null)
                    {
                        // Ignition off passes the same control set as ignition on, with null in
                        // the photo position.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtIgnitionOff, _chkIgnitionOff, _chkGPRSIgnitionOff, null, _chkBuzzerIgnitionOff, _chkIgnitionOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16529, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16530))
                {
                    if (_txtStarting != null)
                    {
                        // Starting is ID 16530.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtStarting, _chkStarting, _chkGPRSStarting, null, _chkBuzzerStarting, _chkStartingCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16530, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16531))
                {
                    if (_txtStop != null)
                    {
                        // Stop is ID 16531. The same _txtStop box is also added as a raw ASCII
                        // entry under ID 4896 at the end of the list.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtStop, _chkStop, _chkGPRSStop, null, _chkBuzzerStop, _chkStopCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16531, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16442))
                {
                    if (_txtSteal != null)
                    {
                        // Steal is ID 16442, with all five option controls.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtSteal, _chkSteal, _chkGPRSSteal, _chkPhotoSteal, _chkBuzzerSteal, _chkStealCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16442, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16447))
                {
                    if (_txtGSMNOJamming != null)
                    {
                        // The no-jamming event is ID 16447, with the same control set as GSM
                        // jamming.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtGSMNOJamming, _chkGSMNOJamming, _chkGPRSGSMNOJamming, _chkPhotoGSMNOJamming, _chkBuzzerGSMNOJamming, _chkGSMNOJammingCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16447, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12295))
                {
                    if (_numHeartbeatInterval != null)
                    {
                        // Heartbeat interval under ID 12295 uses the same 2-byte layout as offset
                        // 662. For example, 300 is sent as 0x2C 0x01.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numHeartbeatInterval.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12295, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)12292))
                {
                    if (_numHeadingChange != null)
                    {
                        // Heading change under ID 12292 is 2 bytes, with half-to-even rounding.
                        byte[] data = BitConverter.GetBytes(Convert.ToUInt16(_numHeadingChange.Value));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(12292, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16454))
                {
                    // Either the option checkbox or the call checkbox is enough to write this
                    // entry. The other one is passed through as it is.
                    if (_chkRejectIncomingCall[0] != null || _chkRejectIncomingCallCall[0] != null)
                    {
                        // Only the option and call arrays are passed. The text, data-link, photo
                        // and buzzer positions are null.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkRejectIncomingCall, null, null, null, _chkRejectIncomingCallCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16454, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16450))
                {
                    if (_chkPressInput2ToCall[0] != null)
                    {
                        // Press input 2, 3 and 4 to call (IDs 16450 to 16452) each pass a single
                        // checkbox array and nothing else.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput2ToCall, null, null, null, null));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16450, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16451))
                {
                    if (_chkPressInput3ToCall[0] != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput3ToCall, null, null, null, null));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16451, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16452))
                {
                    if (_chkPressInput4ToCall[0] != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkPressInput4ToCall, null, null, null, null));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16452, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16458))
                {
                    if (_chkOpenGprs[0] != null)
                    {
                        // Opening GPRS, ID 16458, carries only its option checkbox array.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkOpenGprs, null, null, null, null));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16458, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16463))
                {
                    if (_chkFallDown[0] != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtFallDown, _chkFallDown, _chkGPRSFallDown, _chkPhotoFallDown, _chkBuzzerFallDown, _chkFallDownCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16463, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16388))
                {
                    if (_txtInput4Active != null)
                    {
                        // Input 4 active is ID 16388. It sits late in the list even though its ID
                        // is just above input 3's.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput4Active, _chkInput4Active, _chkGPRSInput4Active, _chkPhotoInput4Active, _chkBuzzerInput4Active, _chkInput4ActiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16388, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16389))
                {
                    if (_txtInput5Active != null)
                    {
                        // Input 5 active is ID 16389.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtInput5Active, _chkInput5Active, _chkGPRSInput5Active, _chkPhotoInput5Active, _chkBuzzerInput5Active, _chkInput5ActiveCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16389, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16519))
                {
                    if (_txtFatigueDriving != null)
                    {
                        // Fatigue driving and its back event are IDs 16519 and 16520, with null in
                        // the photo position.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtFatigueDriving, _chkFatigueDriving, _chkGPRSFatigueDriving, null, _chkBuzzerFatigueDriving, _chkFatigueDrivingCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16519, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16520))
                {
                    if (_txtFatigueDrivingBack != null)
                    {
                        // The fatigue back entry passes its own set of checkboxes, not those of
                        // fatigue driving.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtFatigueDrivingBack, _chkFatigueDrivingBack, _chkGPRSFatigueDrivingBack, null, _chkBuzzerFatigueDrivingBack, _chkFatigueDrivingBackCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16520, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16455))
                {
                    if (_chkCallForLocation[0] != null)
                    {
                        // Call for location, ID 16455, is tested only on its option array. The
                        // call array is passed whether or not it exists.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkCallForLocation, null, null, null, _chkCallForLocationCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16455, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16456))
                {
                    if (_chkAutoAnswerCall[0] != null || _chkAutoAnswerCallCall[0] != null)
                    {
                        // Auto answer (ID 16456) follows the reject-incoming pattern: either array
                        // existing is enough.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkAutoAnswerCall, null, null, null, _chkAutoAnswerCallCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16456, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16457))
                {
                    if (_chkAutoListen_In[0] != null || _chkAutoLinsten_InCall[0] != null)
                    {
                        // Auto listen-in, ID 16457, uses the same either-array rule, with the
                        // control names as given.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(null, _chkAutoListen_In, null, null, null, _chkAutoLinsten_InCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16457, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16513))
                {
                    if (_txtSlowDownAcc != null)
                    {
                        // The fleet events, IDs 16513 to 16526, use the same text boxes as the
                        // ASCII fleet texts on the EEP path. This path has no ReadOnly check, so a
                        // read-only box is still written here.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtSlowDownAcc, _chkSlowDownAcc, _chkGPRSSlowDownAcc, null, _chkBuzzerSlowDownAcc, _chkSlowDownAccCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16513, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16514))
                {
                    if (_txtHardAcc != null)
                    {
                        // Hard acceleration is ID 16514.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHardAcc, _chkHardAcc, _chkGPRSHardAcc, null, _chkBuzzerHardAcc, _chkHardAccCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16514, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16515))
                {
                    if (_txtEngineOverRPM != null)
                    {
                        // Engine over RPM is ID 16515.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtEngineOverRPM, _chkEngineOverRPM, _chkGPRSEngineOverRPM, null, _chkBuzzerEngineOverRPM, _chkEngineOverRPMCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16515, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16516))
                {
                    if (_txtEngineOverRPMBack != null)
                    {
                        // The over-RPM back event is ID 16516.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtEngineOverRPMBack, _chkEngineOverRPMBack, _chkGPRSEngineOverRPMBack, null, _chkBuzzerEngineOverRPMBack, _chkEngineOverRPMBackCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16516, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16517))
                {
                    if (_txtParkingNotTurnOff != null)
                    {
                        // Parking without turning off is ID 16517.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtParkingNotTurnOff, _chkParkingNotTurnOff, _chkGPRSParkingNotTurnOff, null, _chkBuzzerParkingNotTurnOff, _chkParkingNotTurnOffCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16517, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16518))
                {
                    if (_txtParkingNotTurnOffBack != null)
                    {
                        // Its back event is ID 16518.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtParkingNotTurnOffBack, _chkParkingNotTurnOffBack, _chkGPRSParkingNotTurnOffBack, null, _chkBuzzerParkingNotTurnOffBack, _chkParkingNotTurnOffBackCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16518, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16521))
                {
                    if (_txtCoolantTemperature != null)
                    {
                        // Coolant temperature is ID 16521.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtCoolantTemperature, _chkCoolantTemperature, _chkGPRSCoolantTemperature, null, _chkBuzzerCoolantTemperature, _chkCoolantTemperatureCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16521, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16522))
                {
                    if (_txtSpeedingBack != null)
                    {
                        // The speeding back event is ID 16522, separate from speeding at 16403.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtSpeedingBack, _chkSpeedingBack, _chkGPRSSpeedingBack, null, _chkBuzzerSpeedingBack, _chkSpeedingBackCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16522, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16524))
                {
                    if (_txtFaultAlarm != null)
                    {
                        // Fault alarm is ID 16524. It is added before maintenance reminder at
                        // 16523.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtFaultAlarm, _chkFaultAlarm, _chkGPRSFaultAlarm, null, _chkBuzzerFaultAlarm, _chkFaultAlarmCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16524, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16523))
                {
                    if (_txtMaintenanceReminder != null)
                    {
                        // Maintenance reminder is ID 16523.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtMaintenanceReminder, _chkMaintenanceReminder, _chkGPRSMaintenanceReminder, null, _chkBuzzerMaintenanceReminder, _chkMaintenanceReminderCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16523, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16525))
                {
                    if (_txtReadyState != null)
                    {
                        // Ready state is ID 16525.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtReadyState, _chkReadyState, _chkGPRSReadyState, null, _chkBuzzerReadyState, _chkReadyStateCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16525, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16526))
                {
                    if (_txtDiagnostic != null)
                    {
                        // Diagnostic is ID 16526.
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtDiagnostic, _chkDiagnostic, _chkGPRSDiagnostic, null, _chkBuzzerDiagnostic, _chkDiagnosticCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16526, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16436))
                {
                    if (_txtHighFuel != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtHighFuel, _chkHighFuel, _chkGPRSHighFuel, _chkPhotoHighFuel, _chkBuzzerHighFuel, _chkHighFuelCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16436, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16527))
                {
                    if (_txtLowFuel != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtLowFuel, _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16527, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)16525))
                {
                    if (_txtReadyState != null)
                    {
                        byte[] data = Program.EventCFGTobytes(getEventCFGFormControl(_txtReadyState, _chkReadyState, _chkGPRSReadyState, null, _chkBuzzerReadyState, _chkReadyStateCall));
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(16525, (ushort)data.Length, data);
                        newcwsList.Add(cew);
                    }
                }

                ArrayList o = new ArrayList();
                if (IdDictionary.ContainsKey((ushort)12544))
                {
                    // Each ClsEEP2Struct here is built with length 16 and 0 as its third argument,
                    // for IDs 12544 to 12551.
                    ClsEEP2Struct cee = new ClsEEP2Struct(12544, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12545))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12545, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12546))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12546, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12547))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12547, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12548))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12548, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12549))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12549, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12550))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12550, 16, 0);
                    o.Add(cee);
                }
                if (IdDictionary.ContainsKey((ushort)12551))
                {
                    ClsEEP2Struct cee = new ClsEEP2Struct(12551, 16, 0);
                    o.Add(cee);
                }


                //send new command
                if (_txtStop != null)
                {
                    // This entry is added only when both the text box exists and the device
                    // supports ID 4896. The text is ASCII in a fixed 16-byte field.
                    if (IdDictionary.ContainsKey((ushort)4896))
                    {
                        byte[] data = System.Text.Encoding.ASCII.GetBytes(_txtStop.Text);
                        // The declared length is 16 whatever the text length, as with the phone
                        // numbers. For example, "STOP" gives 4 bytes.
                        ClsEEP2WriteStruct cew = new ClsEEP2WriteStruct(4896, 16, data);
                        // This is the last entry added, after all event and numeric entries, so it
                        // is the last in the queued list.
                        newcwsList.Add(cew);
                    }
                }
                // The whole list is queued in one call. maxBufferSize limits how much the COM
                // layer packs into each buffered command.
                Program.g_ClsDorriLiaCOM.addCommandListToBuffer(newcwsList, EnumReadWrite.Write, maxBufferSize);
                // As on the EEP path, the queue is flushed only when sendnow is true.
                if (sendnow) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }

        }
    }
}
