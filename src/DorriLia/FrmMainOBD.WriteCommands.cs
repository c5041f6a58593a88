/*
 * Turns control values into byte blocks for fixed device addresses and queues them through
 * checkAndSendCommand. That method adds a block to the shared COM object's buffer only when the
 * object exists, the device is connected and ReadingPlused is true; otherwise it shows a message.
 * Most write methods queue several blocks and then call sendCommandInBuffer once to flush them.
 * The reverse path, setOBDPart1 and setOBDPart2, unpacks buffers read from the device into the
 * same controls with the inverse scaling, and its offsets line up with the write addresses.
 * Callbacks such as WriteDataResponsed and CommandStatus marshal onto the UI thread with Invoke
 * before touching controls, and many handlers skip writing while _readingdata is set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.IO;
using System.Diagnostics;
using System.Reflection;

using DorriLia.Resources;
using DorriLia.SerialPort;
using DorriLia.TalbeNiaService;
using DataStructure;

namespace DorriLia 
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// 写入OBD报警设定
        /// </summary>
        private void btnWriteOBDAlarm_Click(object sender, EventArgs e)
        {
            // The 27-byte block starts at device address 0x10D2 and ends where the diagnostic
            // thresholds at 0x10ED begin (0x10D2 + 27 = 0x10ED). Only bytes 0–18 are filled, so
            // bytes 19–26 go out as zeros. Multi-byte values are copied from BitConverter in the
            // machine's byte order, and setOBDPart1 reads them back the same way.
            byte[] data = new byte[27];

            data[0] = (byte)(numSlowDownValue.Value);
            data[1] = (byte)(numHardAccelerationValue.Value);

            
            // Max RPM is a 16-bit value; on a little-endian machine 6000 (0x1770) is stored as
            // 0x70, 0x17.
            byte[] sztmp = BitConverter.GetBytes((ushort)numMaxRPM.Value);
            data[2] = sztmp[0];
            data[3] = sztmp[1];
            data[4] = (byte)(numCoolantMaxTemperature.Value);
            //设置停车未熄火时间
            //用户使用单位为分钟，程序中使用单位为秒
            sztmp = BitConverter.GetBytes((ushort)(numParkingNotTurnOffTime.Value * 60));
            data[5] = sztmp[0];
            data[6] = sztmp[1];
            

            // Fatigue driving times are sent without scaling, and setOBDPart1 reads them back
            // unscaled at offsets 8 and 10.
            sztmp = BitConverter.GetBytes((ushort)numFatigueDrivingTime.Value);
            data[7] = sztmp[0];
            data[8] = sztmp[1];

            sztmp = BitConverter.GetBytes((ushort)numFatigueDrivingParkingTime.Value);
            data[9] = sztmp[0];
            data[10] = sztmp[1];

            // The reminder distance is multiplied by 1000 before packing, so 5000 becomes
            // 5,000,000; setOBDPart1 divides by 1000 on the way back.
            sztmp = BitConverter.GetBytes((uint)numMaintenanceReminder.Value * 1000);
            data[11] = sztmp[0];
            data[12] = sztmp[1];
            data[13] = sztmp[2];
            data[14] = sztmp[3];

            // The run time is converted from days to seconds: 30 days gives 30 × 86400 =
            // 2,592,000.
            uint ssztmpMaintenanceRun = (uint)numMaintenanceRuntime.Value* 3600*24;
            sztmp = BitConverter.GetBytes(ssztmpMaintenanceRun);
            data[15] = sztmp[0];
            data[16] = sztmp[1];
            data[17] = sztmp[2];
            data[18] = sztmp[3];

            // This only queues the block; each call below adds another block, and the buffer is
            // flushed once at the end.
            checkAndSendCommand(0x10D2, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            data = new byte[1];
            data[0] = (byte)(numLowFuel.Value);
            checkAndSendCommand(0x112D, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
            
            // The emission value is packed into one byte, with the whole part in the high nibble
            // and the tenths in the low nibble. For example, 4.5 gives tmpvalue 45, and 4 × 16 + 5
            // = 0x45. setOBDPart2 reverses this.
            Int32 tmpvalue = Convert.ToInt32(numAutoEmission.Value * 10);
            data = new byte[1];
            data[0] = (byte)(tmpvalue/10 * 16 + tmpvalue % 10);
            checkAndSendCommand(0x112E, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
            // This 64-byte block holds eight 4-byte distances at bytes 0–31 and eight 4-byte times
            // at bytes 32–63 (0x20 + i × 4). The 0xFF fill matches the UInt32.MaxValue start
            // values.
            data = new byte[64];
            for (int i = 0; i < data.Length; i++) data[i] = 0xFF;
            UInt32 tmpMaintOdo = UInt32.MaxValue;
            UInt32 tmpMaintTime = UInt32.MaxValue;
            for (int i = 0; i < 8; i++)
            {
                // A positive distance is stored multiplied by 1000, so 10 becomes 10,000.
                if (_numMaintanceOdos[i].Value > 0)
                    tmpMaintOdo = Convert.ToUInt32(_numMaintanceOdos[i].Value * 1000);
                sztmp = BitConverter.GetBytes(tmpMaintOdo);
                Array.Copy(sztmp, 0, data, i * 4, 4);
            }
            for (int i = 0; i < 8; i++)
            {
                if (_numMaintanceTimes[i].Value > 0)
                    tmpMaintTime = Convert.ToUInt32(_numMaintanceTimes[i].Value);
                // Times are multiplied by 30. UInt32.MaxValue is kept unscaled so that it is
                // written as FF FF FF FF rather than as a wrapped product. setOBDPart2 divides by
                // 30.
                sztmp = BitConverter.GetBytes(tmpMaintTime == UInt32.MaxValue ? tmpMaintTime : tmpMaintTime * 30);
                Array.Copy(sztmp, 0, data, 0x20 + i * 4, 4);
    
            }
            checkAndSendCommand(0x112F, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
            // The purchase date is sent as a 16-bit count of days since the epoch built on this
            // line; a date ten days after it gives 10. Convert.ToUInt16 rounds a fractional day
            // count to a whole number and throws OverflowException if the count is negative or
            // above 65535.
            sztmp = BitConverter.GetBytes(Convert.ToUInt16((datBuyCar.Value - new DateTime(2000, 1, 1)).TotalDays));
            checkAndSendCommand(0x116F, sztmp, (ushort)sztmp.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Flushes all five queued blocks at once.
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteOBDDiagnostic_Click(object sender, EventArgs e)
        {
            // The diagnostic switch is one byte at 0x10D1, set to 1 when checked; it is the byte
            // just before the alarm block at 0x10D2.
            byte[] outdataDiagnostic = new byte[1];
            outdataDiagnostic[0] = Convert.ToByte(chkDiagnostic.Checked);
            checkAndSendCommand(0x10D1, outdataDiagnostic, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
            
            // The 42-byte threshold block goes to 0x10ED, which is offset 28 in the buffer
            // setOBDPart1 reads, so data[n] here is data[28 + n] there. Bytes 22 and 23 are left
            // zero, and setOBDPart1 reads nothing from the matching offsets 50 and 51.
            byte[] data = new byte[42];
            
            data[0] = (byte)Convert.ToInt32(numIdentificationsHigh.Value);
            data[1] = (byte)Convert.ToInt32(numIdentificationsLow.Value);
            data[2] = (byte)Convert.ToInt32(numCoolantTemperatureHigh.Value);
            data[3] = (byte)Convert.ToInt32(numCoolantTemperatureLow.Value);

            // Fuel trims can be negative. In the default unchecked context, casting an int such as
            // -2 to byte keeps the low eight bits, 0xFE, which getInt8ValueFromByte turns back
            // into -2.
            data[4] = (byte)Convert.ToInt32(numShortBank1High.Value);
            data[5] = (byte)Convert.ToInt32(numShortBank1Low.Value);

            data[6] = (byte)Convert.ToInt32(numLongBank1High.Value);
            data[7] = (byte)Convert.ToInt32(numLongBank1Low.Value);

            data[8] = (byte)Convert.ToInt32(numShortBank2High.Value);
            data[9] = (byte)Convert.ToInt32(numShortBank2Low.Value);

            data[10] = (byte)Convert.ToInt32(numLongBank2High.Value);
            data[11] = (byte)Convert.ToInt32(numLongBank2Low.Value);


            // Fuel pressure is sent in tenths as a 16-bit value, so 3.5 becomes 35.
            byte[] sztmp = BitConverter.GetBytes((ushort)(numFuelPressureHigh.Value * 10));
            data[12] = sztmp[0];
            data[13] = sztmp[1];
            sztmp = BitConverter.GetBytes((ushort)(numFuelPressureLow.Value * 10));
            data[14] = sztmp[0];
            data[15] = sztmp[1];

            data[16] = (byte)(numInAirPressureHigh.Value);
            data[17] = (byte)(numInAirPressureLow.Value);

            sztmp = BitConverter.GetBytes((ushort)numEngineRPMHigh.Value);
            data[18] = sztmp[0];
            data[19] = sztmp[1];
            sztmp = BitConverter.GetBytes((ushort)numEngineRPMLow.Value);
            data[20] = sztmp[0];
            data[21] = sztmp[1];

            data[24] = (byte)(numIgnitionTimingAdvanceHigh.Value);
            data[25] = (byte)(numIgnitionTimingAdvanceLow.Value);


            data[26] = (byte)(numIntakeAirTemperatureHigh.Value);
            data[27] = (byte)(numIntakeAirTemperatureLow.Value);

            data[28] = (byte)(numAirFlowHigh.Value);
            data[29] = (byte)(numAirFlowLow.Value);

            data[30] = (byte)(numThrottlePositionHigh.Value);
            data[31] = (byte)(numThrottlePositionLow.Value);

            data[32] = (byte)(numFuelLeftHigh.Value);
            data[33] = (byte)(numFuelLeftLow.Value);

            // Only the two low bytes of the 32-bit integer are kept, which is its 16-bit two's
            // complement form. For example, -5 becomes FB FF, which setOBDPart1 reads back with
            // ToInt16 as -5.
            sztmp = BitConverter.GetBytes(Convert.ToInt32(numVaporPressureHigh.Value));
            data[34] = sztmp[0];
            data[35] = sztmp[1];
            sztmp = BitConverter.GetBytes(Convert.ToInt32(numVaporPressureLow.Value));
            data[36] = sztmp[0];
            data[37] = sztmp[1];

            data[38] = (byte)(numAirPressureHigh.Value);
            data[39] = (byte)(numAirPressureLow.Value);

            // Voltage is sent in tenths as one byte, so 12.5 becomes 125.
            data[40] = (byte)(numVoltageHigh.Value * 10);
            data[41] = (byte)(numVoltageLow.Value * 10);

            checkAndSendCommand(0x10ED, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Reads a byte as a signed two's complement value. When bit 7 is set, the magnitude is the
        /// inverted byte plus one: 0xFE gives 0x01 + 1 = 2 and returns -2, and 0x80 gives 128 and
        /// returns -128. Bytes below 0x80 are returned unchanged.
        /// </summary>
        private Int32 getInt8ValueFromByte(byte data)
        {
            bool signBit = Convert.ToBoolean((data >> 7) & 1);
            byte tmpbyte = data;
            if (signBit) tmpbyte = (byte)(((byte)(~data) & ~ ((byte)1 << 7)) + 1);
            return signBit ? -tmpbyte : tmpbyte;
        }

        /// <summary>
        /// Fills the OBD controls from one buffer whose byte 0 corresponds to device address
        /// 0x10D1. The switch is at 0, the alarm block at 1 (0x10D2), the thresholds at 28 (0x10ED)
        /// and the low-fuel byte at 92 (0x112D), so data must hold at least 93 bytes. Only some
        /// fields are capped at the control's Maximum; the others are assigned exactly as read.
        /// </summary>
        private void setOBDPart1(byte[] data)
        {
            chkDiagnostic.Checked = Convert.ToBoolean(data[0]);
            numSlowDownValue.Value=(decimal)data[1] ;
            numHardAccelerationValue.Value = (decimal)data[2] ;
            // The value is capped at the control's Maximum because setting a NumericUpDown above
            // its range throws ArgumentOutOfRangeException.
            numMaxRPM.Value = (decimal)BitConverter.ToUInt16(data,3)> numMaxRPM.Maximum ? numMaxRPM.Maximum : (decimal)BitConverter.ToUInt16(data,3);
            numCoolantMaxTemperature.Value = (decimal)data[5] ;

            // The device stores seconds and the control shows minutes, so the seconds are divided
            // by 60 before the cap is applied; 300 becomes 5.
            numParkingNotTurnOffTime.Value = (((decimal)BitConverter.ToUInt16(data, 6)) / 60) > numParkingNotTurnOffTime.Maximum ? numParkingNotTurnOffTime.Maximum : (((decimal)BitConverter.ToUInt16(data, 6)) / 60);

            numFatigueDrivingTime.Value = ((decimal)BitConverter.ToUInt16(data, 8)) > numFatigueDrivingTime.Maximum ? numFatigueDrivingTime.Maximum : ((decimal)BitConverter.ToUInt16(data, 8));
            numFatigueDrivingParkingTime.Value = ((decimal)BitConverter.ToUInt16(data, 10)) > numFatigueDrivingParkingTime.Maximum ? numFatigueDrivingParkingTime.Maximum : ((decimal)BitConverter.ToUInt16(data, 10));

            // The division is done in decimal, so a stored 5,500 gives 5.5 rather than being
            // truncated. The run time at offset 16 is turned from seconds back into days by
            // dividing by 86400.
            numMaintenanceReminder.Value = (((decimal)BitConverter.ToUInt32(data, 12)) / 1000) > numMaintenanceReminder.Maximum ? numMaintenanceReminder.Maximum : (((decimal)BitConverter.ToUInt32(data, 12)) / 1000);
            numMaintenanceRuntime.Value = (((decimal)BitConverter.ToUInt32(data, 16)) / 86400) > numMaintenanceRuntime.Maximum ? numMaintenanceRuntime.Maximum : (((decimal)BitConverter.ToUInt32(data, 16)) / 86400);

            numIdentificationsHigh.Value = (decimal)data[28] ;
            numIdentificationsLow.Value = (decimal)data[29] ;
            numCoolantTemperatureHigh.Value = (decimal)data[30] ;
            numCoolantTemperatureLow.Value = (decimal)data[31] ;
            // Trim bytes are turned into signed values from -128 to 127 before display.
            numShortBank1High.Value = (decimal)getInt8ValueFromByte(data[32]) ;
            numShortBank1Low.Value = (decimal)getInt8ValueFromByte(data[33]) ;
            numLongBank1High.Value = (decimal)getInt8ValueFromByte(data[34]) ;
            numLongBank1Low.Value = (decimal)getInt8ValueFromByte(data[35]) ;
            numShortBank2High.Value = (decimal)getInt8ValueFromByte(data[36]) ;
            numShortBank2Low.Value = (decimal)getInt8ValueFromByte(data[37]) ;
            numLongBank2High.Value = (decimal)getInt8ValueFromByte(data[38]) ;
            numLongBank2Low.Value = (decimal)getInt8ValueFromByte(data[39]) ;

            // Fuel pressure and, below, voltage are stored in tenths and divided by 10 as
            // decimals, so 35 gives 3.5.
            numFuelPressureHigh.Value = Convert.ToDecimal(BitConverter.ToUInt16(data,40))/10;
            numFuelPressureLow.Value =Convert.ToDecimal(BitConverter.ToUInt16(data, 42))/10;
            numInAirPressureHigh.Value = (decimal)data[44] ;
            numInAirPressureLow.Value = (decimal)data[45] ;

            numEngineRPMHigh.Value = (decimal)BitConverter.ToUInt16(data,46);
            numEngineRPMLow.Value = (decimal)BitConverter.ToUInt16(data,48);

            numIgnitionTimingAdvanceHigh.Value = (decimal)data[52];
            numIgnitionTimingAdvanceLow.Value = (decimal)data[53];

            numIntakeAirTemperatureHigh.Value = (decimal)data[54] ;
            numIntakeAirTemperatureLow.Value = (decimal)data[55] ;

            numAirFlowHigh.Value = (decimal)data[56];
            numAirFlowLow.Value = (decimal)data[57];

            numThrottlePositionHigh.Value = (decimal)data[58] ;
            numThrottlePositionLow.Value = (decimal)data[59] ;

            numFuelLeftHigh.Value = (decimal)data[60] ;
            numFuelLeftLow.Value = (decimal)data[61] ;


            // Vapor pressure is read as a signed 16-bit value, matching the two low bytes written
            // by btnWriteOBDDiagnostic_Click, and is capped only at the control's Maximum.
            numVaporPressureHigh.Value = (decimal)BitConverter.ToInt16(data, 62) > numVaporPressureHigh.Maximum ? numVaporPressureHigh.Maximum : (decimal)BitConverter.ToInt16(data, 62);
            numVaporPressureLow.Value = (decimal)BitConverter.ToInt16(data, 64) > numVaporPressureLow.Maximum ? numVaporPressureLow.Maximum : (decimal)BitConverter.ToInt16(data, 64);

            numAirPressureHigh.Value = (decimal)data[66] ;
            numAirPressureLow.Value = (decimal)data[67] ;
            numVoltageHigh.Value = Convert.ToDecimal(data[68])/10 ;
            numVoltageLow.Value = Convert.ToDecimal(data[69])/10 ;

            // The low-fuel byte at 92 corresponds to address 0x112D, since 0x10D1 + 0x5C = 0x112D.
            numLowFuel.Value = (decimal)data[92];

            // Forces an immediate repaint so all updated controls show at once.
            this.Refresh();
        }

        /// <summary>
        /// Unpacks a buffer whose byte 0 corresponds to address 0x112E, so data must hold at least
        /// 67 bytes. The emission byte is at 0, the 64-byte maintenance block at 1 (0x112F), and
        /// the purchase day count at 65 (0x116F = 0x112E + 0x41).
        /// </summary>
        private void setOBDPart2(byte[] data)
        {
            // Reverses the nibble packing, so 0x45 gives 4 + 5 / 10 = 4.5. Both data[0] / 16 and
            // data[0] % 16 are integer operations on the byte, done before the conversion.
            numAutoEmission.Value = Convert.ToDecimal(data[0] / 16 ) + Convert.ToDecimal(data[0] % 16 ) / (decimal)10;

            for (int i = 0; i < 8; i++)
            {
                UInt32 od = BitConverter.ToUInt32(data, 1 + i * 4);
                // Integer division drops any remainder below 1000, so 10,999 shows as 10.
                _numMaintanceOdos[i].Value = (decimal)(od / 1000);

                //OBD报警时间单位为 天
                UInt32 t = BitConverter.ToUInt32(data, 33 + i * 4);
                // This is also integer division, so 95 shows as 3.
                _numMaintanceTimes[i].Value = (decimal)(t / (30));
            }
            // The date is only applied when it is not past the picker's MaxDate; otherwise the
            // picker keeps its current value.
            if (new DateTime(2000, 1, 1).AddDays(BitConverter.ToUInt16(data, 65)) <= datBuyCar.MaxDate)
            {
                DateTime dtemp = new DateTime(2000,1,1);
                UInt16 utemp = BitConverter.ToUInt16(data, 65);
                DateTime dtemp2 = dtemp.AddDays(utemp);
                datBuyCar.Value = dtemp2;
            }
        }

        /// <summary>
        /// Reports a write result in the status line. When called from a thread other than the
        /// form's, it calls itself through Invoke, which blocks the caller until the UI thread has
        /// run it.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {

                if (success)
                {
                    this.showInfoInStatus(Resources.Message.WriteDataSuccess);
                }
                else
                {
                    this.showInfoInStatus(Resources.Message.WriteDataFailed);
                }
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
        }
        /// <summary>
        /// On the UI thread, clears the queued command list, shows the outcome (a failure uses the
        /// WriteDataFailed text), then reloads all settings from the device. From another thread,
        /// it re-enters itself through Invoke.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                    Program.MessageBoxShow(Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Program.MessageBoxShow(Resources.Message.WriteDataFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Program.readAllSettings();
            }
            else
            {
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }
        }
        /// <summary>
        /// Compares the version reported by the web service with the running assembly's version.
        /// When the remote version is higher and the user agrees, it starts the upgrader executable
        /// from the startup folder. inOldTellUs selects the first argument, X or Z, and controls
        /// whether an up-to-date result is announced. Any exception in the check, such as an
        /// unreachable service or a version string that Version cannot parse, is only written to
        /// the debug output.
        /// </summary>
        private void OnlineUpgrade(bool inOldTellUs)
        {

            UpgradeOnlineUpgrade objUpgrade = new UpgradeOnlineUpgrade();
            // StartUpgrade runs before the try block, so exceptions it throws are not caught here.
            objUpgrade.StartUpgrade();
            try
            {
                string oldSoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Service1 service1 = new Service1();

                string LastVersion = service1.GetLastSoftwareVersion();


                // Numeric comparison of the version components.
                if (new Version(LastVersion).CompareTo(new Version(oldSoftVersion)) > 0)
                {
                    // The prompt shows both versions as old---new. The upgrader is launched only
                    // on Yes and only if its file exists; no message is shown otherwise.
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming + "(" + oldSoftVersion + "---" + LastVersion + ")" + Program.g_strTitleName + MSUpgradeResources.ProcessClose, MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {



                        if (File.Exists(Application.StartupPath + @"\MMOnlineUpgrade.exe"))
                        {
                            Process tempProcess = new Process();

                            ProcessStartInfo tempStartInfo = new ProcessStartInfo(Application.StartupPath + @"\MMOnlineUpgrade.exe");
                            if (inOldTellUs)
                                tempStartInfo.Arguments = "X " + oldSoftVersion;
                            else
                                tempStartInfo.Arguments = "Z " + oldSoftVersion;

                            
                            // The executable is started through the shell, and this method does
                            // not wait for it to exit.
                            tempStartInfo.UseShellExecute = true;
                            tempProcess.StartInfo = tempStartInfo;

                            tempProcess.Start();
                        }
                    }
                }
                else
                {
                    // Only a check started with inOldTellUs true tells the user there is no newer
                    // version; otherwise it stays silent.
                    if (inOldTellUs)
                        Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   
                }

            } 
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows queue progress as completed over total: with total 10 and commandleft 3, the bar
        /// is at 7 and the label reads 7/10. Maximum is set before Value because a ProgressBar
        /// throws when Value exceeds Maximum.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!this.InvokeRequired)
            {
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = total - commandleft;
                lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
            }
            else
            {
                this.Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
        }

/// <summary>
/// 检查并发送指令
/// </summary>
        private void checkAndSendCommand(UInt32 offset, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            // Queues the block only when the COM object exists, the device is connected and
            // ReadingPlused is true. Otherwise it shows NoFindDevice or ReadingLogNow and drops
            // the block. Nothing is sent here; callers flush with sendCommandInBuffer.
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
                    }
                    else
                        Program.MessageBoxShow(Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

/// <summary>
/// 检查并发送短信电话本
/// </summary>
        private void checkAndSendSMSAuth(ClsAuthConfig smsAuthconfig, int index)
        {
            
            //电话号码和权限
            ushort tlen = 32;

            
        
            // Each phone-book entry is 32 bytes at 0x180 + 32 × index. The ASCII phone number
            // starts at byte 0 with zero padding, and the 12 authority bytes start at byte 16.
            // Index 3 goes to 0x1E0.
            byte[] senddata = new byte[tlen];


            byte[] phonenumber = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);

            byte[] authdata = Program.AuthTo12Bytes(smsAuthconfig);
            int offset = 32 * index;

            Array.Copy(phonenumber, senddata, phonenumber.Length);
            Array.Copy(authdata,0, senddata, 16, authdata.Length);

            checkAndSendCommand((ushort)(0x180 + offset), senddata, tlen, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
           


            //OBD 

            tlen = 16;
            // A second 16-byte entry for the same index goes to 0x1030 + 16 × index, so index 4
            // goes to 0x1070.
            offset = 16 * index;
            senddata = new byte[tlen];
            byte[] obdsmsAuthdata = Program.AuthToOBDSMS(smsAuthconfig);
            Array.Copy(obdsmsAuthdata, 0, senddata, 0, obdsmsAuthdata.Length);
            checkAndSendCommand((ushort)(0x1030 + offset), senddata, tlen, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
        }

        /// <summary>
        /// 检查并发送围栏
        /// </summary>
        private void checkAndSendGeofence(ClsGeoFence geofence,int index)
        {
            // A geofence entry is 16 bytes at 0x100 + 16 × index: longitude at 0, latitude at 4,
            // radius at 8 and the alarm flags at 12. Bytes 13–15 stay zero.
            byte[] data = new byte[16];

            // Coordinates become millionths of a degree, rounded half away from zero by adding
            // ±0.0000005 before the int cast truncates. So 22.1234567 gives 22123457, and
            // -22.1234567 gives -22123457.
            int longitude = (int)((geofence.Longitude>0? geofence.Longitude+0.0000005:geofence.Longitude-0.0000005) * 1000000);
            int latitude = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);

            Array.Copy(BitConverter.GetBytes(longitude), data, 4);
            Array.Copy(BitConverter.GetBytes(latitude), 0, data, 4, 4);

            Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, data, 8, 4);

            // InAlarm is bit 0 and OutAlarm is bit 1, so both set gives 3.
            data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm)<<1));

            checkAndSendCommand((ushort)(0x100 + 16 * index), data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            
        }


        

        //写入短信指示灯关闭
        private void sendWriteLED(bool sendnow)
        {
            // The byte is 1 when the box is checked and 0 otherwise, and it is written to 0x2A6.
            byte outdataLEDClose = Convert.ToByte(chkLEDOff.Checked);

            checkAndSendCommand(0x2A6, new byte[] { outdataLEDClose }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // sendnow false lets a caller queue this write with others and flush them later.
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
        {
            // While _readingdata is set, the change is not written and the user is told that a
            // sync is running.
            if (!_readingdata)
            {
                sendWriteLED(true);
            }
            else
                Program.MessageBoxShow(Resources.Message.SyncDataNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }


        private void gboxSMSSettings_Enter(object sender, EventArgs e)
        {

        }

        private void numPort2_ValueChanged(object sender, EventArgs e)
        {

        }

        //状态显示
        private void timClearStatusInfo_Tick(object sender, EventArgs e)
        {
            
            // Stopping the timer means each start clears the status text only once.
            timClearStatusInfo.Stop();
            lblInfo.Text = "";
        }

        //写入蜂鸣器关闭
        private void sendWriteBuzzer(bool sendnow)
        {
            // The buzzer switch is one byte at 0x2A7, next to the LED byte at 0x2A6.
            byte outdataBuzzerClose = Convert.ToByte(chkBuzzerOff.Checked);

            checkAndSendCommand(0x2A7, new byte[] { outdataBuzzerClose }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();


        }

        private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike chkLEDOff_CheckedChanged, a change made while _readingdata is set is dropped
            // without a message.
            if (!_readingdata)
            {
                sendWriteBuzzer(true);
            }
            
        }
        //恢复出厂设置
        private void btnFactory_Click(object sender, EventArgs e)
        {
            // After confirmation, and only while not reading, four zero bytes are queued for 0x300
            // and all settings are read back. 0x300 is the same address that sendWriteSMSSettings
            // uses for the 4-byte SMS password.
            if (Program.MessageBoxShow(Resources.Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!_readingdata)
                {
                    int offset = 0x300;
                    byte[] data = new byte[4];
                    checkAndSendCommand((UInt32)offset, data, (UInt16)4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    Program.readAllSettings();
                }
            }
        }


         private void sendWriteSleep(bool sendnow)
        {
            // The sleep mode is one byte at 0x2A4: 0 for no sleep, 1 for normal, 2 for deep. If no
            // radio is checked, nothing is queued, but the buffer is still flushed when sendnow is
            // true.
            if (radNoSleep.Checked)
            {
                int offset = 0x2A4;

                byte[] data = new byte[1];
                
                checkAndSendCommand((UInt32)offset, data, (UInt16)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radNormalSleep.Checked)
            {
                int offset = 0x2A4;

                byte[] data = new byte[1];
                data[0] = 1;
                checkAndSendCommand((UInt32)offset, data, (UInt16)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else if (radDeepSleep.Checked)
            {
                int offset = 0x2A4;

                byte[] data = new byte[1];
                data[0] = 2;
                checkAndSendCommand((UInt32)offset, data, (UInt16)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// All three sleep radios call the same method, which reads the whole group rather than the
        /// sender, so the value written depends only on which radio is checked at that moment.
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

        private void sendWriteSMSSettings(bool sendnow)
        {
            // ASCII encoding turns any non-ASCII character into a '?' byte.
            byte[] password = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);

            // The password fills its 4-byte field, zero-padded.
            Array.Resize(ref password, 4);
            // Array.Resize also cuts longer text to its first four bytes, so "123456" is sent as
            // "1234".
            checkAndSendCommand(0x300, password, (ushort)password.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // The time zone is a 4-byte integer at 0x280; Convert.ToInt32 rounds a fractional
            // control value to the nearest integer, with ties going to the even one.
            password = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));

            checkAndSendCommand(0x280, password, (ushort)password.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        private void btnWriteSMS_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSSettings(true);
            }
        }

        /// <summary>
        /// Keeps only digits and backspace (char 8); setting Handled stops any other key from
        /// reaching the text box.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// 小数点，加减键，粘贴键，复制键
        /// </summary>
        private void DecimalOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Besides backspace and digits, this allows '.', '-', '+', Ctrl+V (char 22) and Ctrl+C
            // (char 3).
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+' && e.KeyChar != 22 && e.KeyChar != 3 )
            {
                e.Handled = true;
            }
            // A paste is cancelled when the clipboard text does not pass ValidateNumber.
            if (e.KeyChar == 22)
            {
                if(!Galvovo.ClsValidate.ValidateNumber(System.Windows.Forms.Clipboard.GetText()))
                {
                    e.Handled = true;
                }
            }

        }

        private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tempTextBox = sender as TextBox;

            // sender must be a TextBox; any other control makes tempTextBox null here.
            if (tempTextBox.Text.Length == 0)
            {
                tempTextBox.Text = "0";
            }
        }


        private void ASCOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters and backspace pass; char.IsLetter accepts letters of any script, not
            // only A–Z.
            if (e.KeyChar != 8 && !char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        //写入监听号码和设防号码
        private void sendWriteSMSMonitorNO(bool sendnow)
        {
            //短信的电话本和权限
            Program.g_SMSAuth[3].Listen_in_Enable = true;
            // Slots 3 and 4 of the shared g_SMSAuth array hold the two monitor numbers. Their
            // Listen_in_Enable flag is forced on, and the global entries are changed before each
            // one is queued.
            Program.g_SMSAuth[3].Phone_Number = this.txtMonitorNO1.Text;
            this.checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

            Program.g_SMSAuth[4].Listen_in_Enable = true;
            Program.g_SMSAuth[4].Phone_Number = this.txtMonitorNO2.Text;
            this.checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSMonitorNO(true);
            }
        }


        //写入短信追踪号码和追踪时间
        private void sendWriteSMSTrack(bool sendnow)
        {
            // The tracking number is ASCII at 0x310, and a length of 16 is passed whatever the
            // text's byte count.
            byte[] data = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);

            checkAndSendCommand(0x310, data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);


            //发送间隔
            data = BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
            // The interval is a 16-bit value at 0x320, and the report count is another at 0x322.
            checkAndSendCommand(0x320, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
           
            //发送次数
            if (cmbSMSReportTimes.SelectedIndex == 0)
                data = BitConverter.GetBytes((UInt16)0);
            else
            {
                // Index 0 is written as 0. For other items the text is parsed, and TryParse leaves
                // _times at 0 when the text is not a number.
                UInt16 _times;
                UInt16.TryParse(cmbSMSReportTimes.Text, out _times);
                data = BitConverter.GetBytes(_times);
            }
            checkAndSendCommand(0x322, data, (ushort)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            

            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteSMSTrack_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteSMSTrack(true);
            }
        }
        
        //同步数据
        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            // Reloads every setting from the device, but only when not already reading and a
            // device is connected.
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.readAllSettings();
                    }
                    else
                        Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }

}
