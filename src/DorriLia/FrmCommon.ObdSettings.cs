/*
 * Moves the OBD alarm and diagnostic thresholds between the form's numeric controls and the
 * device's EEPROM, and handles the serial layer's write, delete and progress callbacks.
 * Program.g_deviceEEPtype picks one of two layouts. EEP devices get a few packed byte blocks
 * through checkAndSendCommand; the other type gets one ClsEEP2WriteStruct per field, queued as a
 * list. setOBDPart1 and setOBDPart2 decode blocks read back from the device into the same
 * controls. Commands only sit in the Program.g_ClsDorriLiaCOM buffer until sendCommandInBuffer
 * runs, and the callbacks, which may arrive off the UI thread, re-enter through Invoke before
 * touching controls.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System.Reflection;
using DorriLia.SerialPort;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Queues the alarm thresholds in the layout of the connected device type. With isSendNow
        /// set, it also flushes the buffer.
        /// </summary>
        private void SendWriteOBDAlarm(bool isSendNow)
        {
            byte[] data;
            if (Program.g_deviceEEPtype == EnumEEPType.EEP)
            {
                // A 27-byte block in which only bytes 0 to 18 are filled; bytes 19 to 26 keep
                // their zero default. Multi-byte fields come from BitConverter, so they are in
                // host byte order, which is little-endian on x86/x64 Windows.
                data = new byte[27];
                data[0] = (byte)numSlowDownValue.Value;
                data[1] = (byte)numHardAccelerationValue.Value;
                byte[] tempData1 = BitConverter.GetBytes((UInt16)numMaxRPM.Value);
                data[2] = tempData1[0];
                data[3] = tempData1[1];
                data[4] = (byte)numCoolantMaxTemperature.Value;
                // The control value is multiplied by 60 before storing, for example 30 becomes
                // 1800; setOBDPart1 divides by 60. The decimal-to-UInt16 cast throws
                // OverflowException above 65535, which means a value over 1092.
                byte[] tempData2 = BitConverter.GetBytes((UInt16)(numParkingNotTurnOffTime.Value * 60));
                data[5] = tempData2[0];
                data[6] = tempData2[1];
                byte[] tempData3 = BitConverter.GetBytes((UInt16)numFatigueDrivingTime.Value);
                data[7] = tempData3[0];
                data[8] = tempData3[1];
                byte[] tempData4 = BitConverter.GetBytes((UInt16)numFatigueDrivingParkingTime.Value);
                data[9] = tempData4[0];
                data[10] = tempData4[1];
                // The value is cast to UInt32 first and then multiplied by 1000 in UInt32
                // arithmetic, so 5000 is stored as 5,000,000; setOBDPart1 divides by 1000 again.
                byte[] tempData5 = BitConverter.GetBytes((UInt32)numMaintenanceReminder.Value * 1000);
                data[11] = tempData5[0];
                data[12] = tempData5[1];
                data[13] = tempData5[2];
                data[14] = tempData5[3];
                // Days become seconds at 86400 per day: 180 is stored as 15,552,000.
                UInt32 uSec = ((UInt32)numMaintenanceRuntime.Value) * 3600 * 24;
                byte[] tempData6 = BitConverter.GetBytes(uSec);
                data[15] = tempData6[0];
                data[16] = tempData6[1];
                data[17] = tempData6[2];
                data[18] = tempData6[3];
                // checkAndSendCommand queues the block only when a device is connected and
                // ReadingPlused is true. Otherwise it shows a warning per call, so with no device
                // this branch raises five message boxes, one per block.
                checkAndSendCommand(0x10D2, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                data = new byte[] { (byte)numLowFuel.Value };
                checkAndSendCommand(0x112D, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Packs the value one decimal digit per nibble: 2.5 becomes 25, then 2*16+5 =
                // 0x25. Convert.ToInt32 rounds to nearest; setOBDPart2 unpacks the nibbles the
                // same way.
                int tempAutoEmission = Convert.ToInt32(numAutoEmission.Value * 10);
                data = new byte[] { (byte)((tempAutoEmission / 10) * 16 + tempAutoEmission % 10) };
                checkAndSendCommand(0x112E, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // A 64-byte block: eight 4-byte odometer slots followed by eight 4-byte time
                // slots.
                data = new byte[8 * 4 * 2];
                for (int i = 0; i < data.Length; ++i) data[i] = 0xFF;
                // Both running values are declared outside their loops, so a slot set to 0 repeats
                // the most recent positive slot's value. Slots before the first positive one get
                // UInt32.MaxValue (FF FF FF FF). For example, odometers 5000, 0, 8000 give
                // 5,000,000, 5,000,000 and 8,000,000.
                uint maintenanceOdoKm = UInt32.MaxValue;
                uint maintanceTimeHour = UInt32.MaxValue;
                for (int i = 0; i < 8; ++i)
                {
                    if (_numMaintanceOdos[i].Value > 0)
                        maintenanceOdoKm = Convert.ToUInt32(_numMaintanceOdos[i].Value * 1000);
                    byte[] tempMaintenanceOdo = BitConverter.GetBytes(maintenanceOdoKm);
                    Array.Copy(tempMaintenanceOdo, 0, data, i * 4, 4);
                }

                for (int i = 0; i < 8; ++i)
                {
                    if (_numMaintanceTimes[i].Value > 0)
                        maintanceTimeHour = Convert.ToUInt32(_numMaintanceTimes[i].Value);
                    // A positive value is multiplied by 30, so 12 becomes 360. UInt32.MaxValue is
                    // left as is, so the all-FF pattern is not wrapped by the multiply.
                    // setOBDPart2 divides by 30.
                    byte[] tempMaintenanceTime = BitConverter.GetBytes(maintanceTimeHour == UInt32.MaxValue ? maintanceTimeHour : maintanceTimeHour * 30);
                    Array.Copy(tempMaintenanceTime, 0, data, (8 * 4) + i * 4, 4);
                }
                checkAndSendCommand(0x112F, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                // Stores the purchase date as whole days since 2000-01-01, so 2000-01-11 becomes
                // 10. Convert.ToUInt16 rounds TotalDays to nearest, so a time of day past noon
                // counts as the next day. It throws for dates before 2000 or more than 65535 days
                // after.
                TimeSpan thisSpan = new TimeSpan(datBuyCar.Value.Ticks);
                TimeSpan orginSpan = new TimeSpan(new DateTime(2000, 1, 1).Ticks);
                TimeSpan subSpan = thisSpan.Subtract(orginSpan);
                data = BitConverter.GetBytes(Convert.ToUInt16(subSpan.TotalDays));
                checkAndSendCommand(0x116F, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                // The EEP2 layout: each field is its own write with its own address and byte
                // length. Only these nine fields are sent; the maintenance reminder, runtime, the
                // eight maintenance slots and the purchase date are written only in the EEP
                // branch.
                ArrayList array = new ArrayList();

                data = new byte[]{(byte)numSlowDownValue.Value};
                ClsEEP2WriteStruct data1 = new ClsEEP2WriteStruct(0x500F, 1, data);
                array.Add(data1);

                data = new byte[] { (byte)numHardAccelerationValue.Value };
                ClsEEP2WriteStruct data2 = new ClsEEP2WriteStruct(0x5010, 1, data);
                array.Add(data2);

                data = BitConverter.GetBytes((UInt16)numMaxRPM.Value);
                ClsEEP2WriteStruct data3 = new ClsEEP2WriteStruct(0x5011, 2, data);
                array.Add(data3);

                data = new byte[] { (byte)numCoolantMaxTemperature.Value };
                ClsEEP2WriteStruct data4 = new ClsEEP2WriteStruct(0x5012, 1, data);
                array.Add(data4);

                data = BitConverter.GetBytes((UInt16)(numParkingNotTurnOffTime.Value * 60));
                ClsEEP2WriteStruct data5 = new ClsEEP2WriteStruct(0x5013, 2, data);
                array.Add(data5);

                data = BitConverter.GetBytes((UInt16)numFatigueDrivingTime.Value);
                ClsEEP2WriteStruct data6 = new ClsEEP2WriteStruct(0x5007, 2, data);
                array.Add(data6);

                data = BitConverter.GetBytes((UInt16)numFatigueDrivingParkingTime.Value);
                ClsEEP2WriteStruct data7 = new ClsEEP2WriteStruct(0x5008, 2, data);
                array.Add(data7);

                data = new byte[] { (byte)numLowFuel.Value };
                ClsEEP2WriteStruct data8 = new ClsEEP2WriteStruct(0x5036, 1, data);
                array.Add(data8);

                // Same nibble packing as the EEP branch, but the int cast truncates where
                // Convert.ToInt32 rounds.
                int tempAutoEmission = (int)(numAutoEmission.Value * 10);
                int autovalue = (tempAutoEmission / 10) * 16 + tempAutoEmission % 10;

                data = new byte[] { (byte)autovalue };
                ClsEEP2WriteStruct data9 = new ClsEEP2WriteStruct(0x5037, 1, data);
                array.Add(data9);


                // The list goes straight to the serial layer with maxBufferSize instead of through
                // checkAndSendCommand, so none of that method's warnings appear for this branch.
                Program.g_ClsDorriLiaCOM.addCommandListToBuffer(array, EnumReadWrite.Write, maxBufferSize);
            }

            // With isSendNow false, the commands stay queued until some later sendCommandInBuffer
            // call, which lets a caller queue several groups and send them together.
            if (isSendNow && Program.g_ClsDorriLiaCOM != null)Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteOBDAlarm_Click(object sender, EventArgs e)
        {
            SendWriteOBDAlarm(true);
        }

        /// <summary>
        /// Queues the diagnostic enable flag and the high/low thresholds of each OBD reading, in
        /// the layout of the connected device type.
        /// </summary>
        private void SendWriteOBDDiagnostic(bool isSendNow)
        {
            byte[] data;
            // The flag is queued before the branch, so it goes out for both device types. It
            // carries both the EEP address 0x10D1 and the EEP2 address 0x500E, and the EEP2 branch
            // also adds 0x500E again to its list.
            checkAndSendCommand(0x10D1, 0x500E, new byte[] { Convert.ToByte(chkDiagnostic.Checked) }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (Program.g_deviceEEPtype == EnumEEPType.EEP)
            {
                // 42 bytes holding one high/low pair per reading, high first. Bytes 22 and 23 are
                // never assigned and stay zero.
                data = new byte[42];
                // The Int32-to-byte cast keeps the low 8 bits in C#'s default unchecked context,
                // so a negative trim such as -10 is stored as 0xF6. getInt8ValueFromByte reverses
                // this when reading.
                data[0] = (byte)Convert.ToInt32(numIdentificationsHigh.Value);
                data[1] = (byte)Convert.ToInt32(numIdentificationsLow.Value);
                data[2] = (byte)Convert.ToInt32(numCoolantTemperatureHigh.Value);
                data[3] = (byte)Convert.ToInt32(numCoolantTemperatureLow.Value);
                data[4] = (byte)Convert.ToInt32(numShortBank1High.Value);
                data[5] = (byte)Convert.ToInt32(numShortBank1Low.Value);
                data[6] = (byte)Convert.ToInt32(numLongBank1High.Value);
                data[7] = (byte)Convert.ToInt32(numLongBank1Low.Value);
                data[8] = (byte)Convert.ToInt32(numShortBank2High.Value);
                data[9] = (byte)Convert.ToInt32(numShortBank2Low.Value);
                data[10] = (byte)Convert.ToInt32(numLongBank2High.Value);
                data[11] = (byte)Convert.ToInt32(numLongBank2Low.Value);
                // Scaled by 10 to keep one decimal: 35.5 becomes 355, stored as two bytes.
                byte[] FuelPressureValueHigh = BitConverter.GetBytes((UInt16)(numFuelPressureHigh.Value * 10));
                data[12] = FuelPressureValueHigh[0];
                data[13] = FuelPressureValueHigh[1];
                byte[] FuelPressureValueLow = BitConverter.GetBytes((UInt16)(numFuelPressureLow.Value * 10));
                data[14] = FuelPressureValueLow[0];
                data[15] = FuelPressureValueLow[1];
                data[16] = (byte)numInAirPressureHigh.Value;
                data[17] = (byte)numInAirPressureLow.Value;
                byte[] EngineRPMValueHigh = BitConverter.GetBytes((UInt16)numEngineRPMHigh.Value);
                data[18] = EngineRPMValueHigh[0];
                data[19] = EngineRPMValueHigh[1];
                byte[] EngineRPMValueLow = BitConverter.GetBytes((UInt16)numEngineRPMLow.Value);
                data[20] = EngineRPMValueLow[0];
                data[21] = EngineRPMValueLow[1];
                data[24] = (byte)numIgnitionTimingAdvanceHigh.Value;
                data[25] = (byte)numIgnitionTimingAdvanceLow.Value;
                data[26] = (byte)numIntakeAirTemperatureHigh.Value;
                data[27] = (byte)numIntakeAirTemperatureLow.Value;
                data[28] = (byte)numAirFlowHigh.Value;
                data[29] = (byte)numAirFlowLow.Value;
                data[30] = (byte)numThrottlePositionHigh.Value;
                data[31] = (byte)numThrottlePositionLow.Value;
                data[32] = (byte)numFuelLeftHigh.Value;
                data[33] = (byte)numFuelLeftLow.Value;
                // Only the low two bytes of the Int32 are kept, which is the Int16 two's
                // complement form: -5 becomes FB FF. setOBDPart1 reads it back with ToInt16.
                byte[] VaporPressureHigh = BitConverter.GetBytes(Convert.ToInt32(numVaporPressureHigh.Value));
                data[34] = VaporPressureHigh[0];
                data[35] = VaporPressureHigh[1];
                byte[] VaporPressureLow = BitConverter.GetBytes(Convert.ToInt32(numVaporPressureLow.Value));
                data[36] = VaporPressureLow[0];
                data[37] = VaporPressureLow[1];
                data[38] = (byte)numAirPressureHigh.Value;
                data[39] = (byte)numAirPressureLow.Value;
                // Scaled by 10 into one byte, so 12.5 becomes 125. The decimal-to-byte cast throws
                // OverflowException above 25.5.
                data[40] = (byte)(numVoltageHigh.Value * 10);
                data[41] = (byte)(numVoltageLow.Value * 10);

                checkAndSendCommand(0x10ED, data, (UInt16)data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            else
            {
                // Each pair is queued low then high, while the high value has the lower address
                // (0x5014 high, 0x5015 low). The queue order also differs from address order: the
                // fuel-left pair comes after voltage.
                ArrayList array = new ArrayList();
                data = new byte[]{Convert.ToByte(chkDiagnostic.Checked)};
                ClsEEP2WriteStruct data1 = new ClsEEP2WriteStruct(0x500E, 1, data);
                array.Add(data1);

                data = new byte[] { (byte)numIdentificationsLow.Value };
                ClsEEP2WriteStruct data15 = new ClsEEP2WriteStruct(0x5015, 1, data);
                array.Add(data15);
                data = new byte[] { (byte)numIdentificationsHigh.Value };
                ClsEEP2WriteStruct data16 = new ClsEEP2WriteStruct(0x5014, 1, data);
                array.Add(data16);

                data = new byte[] { (byte)Convert.ToInt32(numCoolantTemperatureLow.Value) };
                ClsEEP2WriteStruct data17 = new ClsEEP2WriteStruct(0x5017, 1, data);
                array.Add(data17);
                data = new byte[] { (byte)Convert.ToInt32(numCoolantTemperatureHigh.Value) };
                ClsEEP2WriteStruct data18 = new ClsEEP2WriteStruct(0x5016, 1, data);
                array.Add(data18);

                data = new byte[] { (byte)Convert.ToInt32(numShortBank1Low.Value) };
                ClsEEP2WriteStruct data25 = new ClsEEP2WriteStruct(0x5019, 1, data);
                array.Add(data25);
                data = new byte[] { (byte)Convert.ToInt32(numShortBank1High.Value) };
                ClsEEP2WriteStruct data26 = new ClsEEP2WriteStruct(0x5018, 1, data);
                array.Add(data26);

                data = new byte[] { (byte)Convert.ToInt32(numLongBank1Low.Value) };
                ClsEEP2WriteStruct data27 = new ClsEEP2WriteStruct(0x501B, 1, data);
                array.Add(data27);
                data = new byte[] { (byte)Convert.ToInt32(numLongBank1High.Value) };
                ClsEEP2WriteStruct data28 = new ClsEEP2WriteStruct(0x501A, 1, data);
                array.Add(data28);

                data = new byte[] { (byte)Convert.ToInt32(numShortBank2Low.Value) };
                ClsEEP2WriteStruct data29 = new ClsEEP2WriteStruct(0x501D, 1, data);
                array.Add(data29);
                data = new byte[] { (byte)Convert.ToInt32(numShortBank2High.Value) };
                ClsEEP2WriteStruct data30 = new ClsEEP2WriteStruct(0x501C, 1, data);
                array.Add(data30);

                data = new byte[] { (byte)Convert.ToInt32(numLongBank2Low.Value) };
                ClsEEP2WriteStruct data31 = new ClsEEP2WriteStruct(0x501F, 1, data);
                array.Add(data31);
                data = new byte[] { (byte)Convert.ToInt32(numLongBank2High.Value) };
                ClsEEP2WriteStruct data32 = new ClsEEP2WriteStruct(0x501E, 1, data);
                array.Add(data32);

                data = BitConverter.GetBytes((UInt16)(numFuelPressureLow.Value * 10));
                ClsEEP2WriteStruct data33 = new ClsEEP2WriteStruct(0x5021, 2, data);
                array.Add(data33);
                data = BitConverter.GetBytes((UInt16)(numFuelPressureHigh.Value * 10));
                ClsEEP2WriteStruct data34 = new ClsEEP2WriteStruct(0x5020, 2, data);
                array.Add(data34);

                data = new byte[] { (byte)numInAirPressureLow.Value };
                ClsEEP2WriteStruct data35 = new ClsEEP2WriteStruct(0x5023, 1, data);
                array.Add(data35);
                data = new byte[] { (byte)numInAirPressureHigh.Value };
                ClsEEP2WriteStruct data36 = new ClsEEP2WriteStruct(0x5022, 1, data);
                array.Add(data36);

                data = BitConverter.GetBytes((UInt16)numEngineRPMLow.Value);
                ClsEEP2WriteStruct data37 = new ClsEEP2WriteStruct(0x5025, 2, data);
                array.Add(data37);
                data = BitConverter.GetBytes((UInt16)numEngineRPMHigh.Value);
                ClsEEP2WriteStruct data38 = new ClsEEP2WriteStruct(0x5024, 2, data);
                array.Add(data38);

                data = new byte[] { (byte)numIgnitionTimingAdvanceLow.Value };
                ClsEEP2WriteStruct data39 = new ClsEEP2WriteStruct(0x5027, 1, data);
                array.Add(data39);
                data = new byte[] { (byte)numIgnitionTimingAdvanceHigh.Value };
                ClsEEP2WriteStruct data40 = new ClsEEP2WriteStruct(0x5026, 1, data);
                array.Add(data40);

                data = new byte[] { (byte)numIntakeAirTemperatureLow.Value };
                ClsEEP2WriteStruct data41 = new ClsEEP2WriteStruct(0x5029, 1, data);
                array.Add(data41);
                data = new byte[] { (byte)numIntakeAirTemperatureHigh.Value };
                ClsEEP2WriteStruct data42 = new ClsEEP2WriteStruct(0x5028, 1, data);
                array.Add(data42);

                data = new byte[] { (byte)numAirFlowLow.Value };
                ClsEEP2WriteStruct data43 = new ClsEEP2WriteStruct(0x502B, 1, data);
                array.Add(data43);
                data = new byte[] { (byte)numAirFlowHigh.Value };
                ClsEEP2WriteStruct data44 = new ClsEEP2WriteStruct(0x502A, 1, data);
                array.Add(data44);

                data = new byte[] { (byte)numThrottlePositionLow.Value };
                ClsEEP2WriteStruct data45 = new ClsEEP2WriteStruct(0x502D, 1, data);
                array.Add(data45);
                data = new byte[] { (byte)numThrottlePositionHigh.Value };
                ClsEEP2WriteStruct data46 = new ClsEEP2WriteStruct(0x502C, 1, data);
                array.Add(data46);

                // Convert.ToInt16 yields exactly two bytes, the same layout the EEP branch takes
                // from the low half of an Int32.
                data = BitConverter.GetBytes(Convert.ToInt16(numVaporPressureLow.Value));
                ClsEEP2WriteStruct data47 = new ClsEEP2WriteStruct(0x5031, 2, data);
                array.Add(data47);
                data = BitConverter.GetBytes(Convert.ToInt16(numVaporPressureHigh.Value));
                ClsEEP2WriteStruct data48 = new ClsEEP2WriteStruct(0x5030, 2, data);
                array.Add(data48);

                data = new byte[] { (byte)numAirPressureLow.Value };
                ClsEEP2WriteStruct data49 = new ClsEEP2WriteStruct(0x5033, 1, data);
                array.Add(data49);
                data = new byte[] { (byte)numAirPressureHigh.Value };
                ClsEEP2WriteStruct data50 = new ClsEEP2WriteStruct(0x5032, 1, data);
                array.Add(data50);

                data = new byte[] { (byte)(numVoltageLow.Value * 10) };
                ClsEEP2WriteStruct data51 = new ClsEEP2WriteStruct(0x5035, 1, data);
                array.Add(data51);
                data = new byte[] { (byte)(numVoltageHigh.Value * 10) };
                ClsEEP2WriteStruct data52 = new ClsEEP2WriteStruct(0x5034, 1, data);
                array.Add(data52);

                data = new byte[] { (byte)numFuelLeftLow.Value };
                ClsEEP2WriteStruct data53 = new ClsEEP2WriteStruct(0x502F, 1, data);
                array.Add(data53);
                data = new byte[] { (byte)numFuelLeftHigh.Value };
                ClsEEP2WriteStruct data54 = new ClsEEP2WriteStruct(0x502E, 1, data);
                array.Add(data54);

                Program.g_ClsDorriLiaCOM.addCommandListToBuffer(array, EnumReadWrite.Write, maxBufferSize);
            }
            if (isSendNow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnWriteOBDDiagnostic_Click(object sender, EventArgs e)
        {
            SendWriteOBDDiagnostic(true);
        }

        /// <summary>
        /// Decodes a byte as an 8-bit two's complement number. With bit 7 set, the magnitude is
        /// (~data &amp; 0x7F) + 1: for 0xF6 that is 0x09 + 1 = 10, giving -10, and 0x80 gives -128.
        /// With bit 7 clear, the byte comes back unchanged in the range 0 to 127.
        /// </summary>
        private int getInt8ValueFromByte(byte data)
        {
            bool isNegtive = Convert.ToBoolean((data >> 7) & 1);
            byte tempData = data;
            if (isNegtive) tempData = (byte)((byte)(~data & 0x7F) + 1);
            return isNegtive ? -tempData : tempData;
        }

        /// <summary>
        /// Fills the alarm and diagnostic controls from one read block whose index is the EEP
        /// address minus 0x10D1. 0x10D2 maps to 1, 0x10ED to 28 and 0x112D to 92, so data needs at
        /// least 93 bytes. NumericUpDown.Value throws ArgumentOutOfRangeException outside
        /// Minimum..Maximum, and only some fields here are clamped, and only from above.
        /// </summary>
        private void setOBDPart1(byte[] data)
        {
            chkDiagnostic.Checked = Convert.ToBoolean(data[0]);
            numSlowDownValue.Value = data[1];
            numHardAccelerationValue.Value = data[2];
            // Caps the raw RPM at the control's Maximum: with Maximum 8000, a stored 9000 shows as
            // 8000.
            numMaxRPM.Value = BitConverter.ToUInt16(data, 3) > numMaxRPM.Maximum ? numMaxRPM.Maximum : BitConverter.ToUInt16(data, 3);
            numCoolantMaxTemperature.Value = data[5];
            // The conditional mixes decimal and UInt16, so the whole expression is decimal and
            // keeps fractions: 1800 shows as 30, and 1830 as 30.5.
            numParkingNotTurnOffTime.Value = (BitConverter.ToUInt16(data, 6) > numParkingNotTurnOffTime.Maximum * 60 ? numParkingNotTurnOffTime.Maximum * 60 : BitConverter.ToUInt16(data, 6)) / 60;
            numFatigueDrivingTime.Value = BitConverter.ToUInt16(data, 8) > numFatigueDrivingTime.Maximum ? numFatigueDrivingTime.Maximum : BitConverter.ToUInt16(data, 8);
            numFatigueDrivingParkingTime.Value = BitConverter.ToUInt16(data, 10) > numFatigueDrivingParkingTime.Maximum ? numFatigueDrivingParkingTime.Maximum : BitConverter.ToUInt16(data, 10);
            // The raw value is in metres. As for the parking time, the clamp is Maximum*1000,
            // in metres, applied before dividing by 1000.
            numMaintenanceReminder.Value = (BitConverter.ToUInt32(data, 12) > numMaintenanceReminder.Maximum * 1000 ? numMaintenanceReminder.Maximum * 1000 : BitConverter.ToUInt32(data, 12)) / 1000;
            // The raw value is in seconds, 86400 per day, so the clamp is Maximum*86400.
            numMaintenanceRuntime.Value = (BitConverter.ToUInt32(data, 16) > numMaintenanceRuntime.Maximum * 86400 ? numMaintenanceRuntime.Maximum * 86400 : BitConverter.ToUInt32(data, 16)) / 86400;
            numIdentificationsHigh.Value = data[28];
            numIdentificationsLow.Value = data[29];
            numCoolantTemperatureHigh.Value = data[30];
            numCoolantTemperatureLow.Value = data[31];
            // The fuel trims are signed, so each byte goes through two's complement decoding; 0xF6
            // shows as -10.
            numShortBank1High.Value = getInt8ValueFromByte(data[32]);
            numShortBank1Low.Value = getInt8ValueFromByte(data[33]);
            numLongBank1High.Value = getInt8ValueFromByte(data[34]);
            numLongBank1Low.Value = getInt8ValueFromByte(data[35]);
            numShortBank2High.Value = getInt8ValueFromByte(data[36]);
            numShortBank2Low.Value = getInt8ValueFromByte(data[37]);
            numLongBank2High.Value = getInt8ValueFromByte(data[38]);
            numLongBank2Low.Value = getInt8ValueFromByte(data[39]);
            // Undoes the ×10 of the write: 355 becomes 35.5.
            numFuelPressureHigh.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 40)) / 10;
            numFuelPressureLow.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 42)) / 10;
            numInAirPressureHigh.Value = data[44];
            numInAirPressureLow.Value = data[45];
            numEngineRPMHigh.Value = BitConverter.ToUInt16(data, 46);
            numEngineRPMLow.Value = BitConverter.ToUInt16(data, 48);
            numIgnitionTimingAdvanceHigh.Value = data[52];
            numIgnitionTimingAdvanceLow.Value = data[53];
            numIntakeAirTemperatureHigh.Value = data[54];
            numIntakeAirTemperatureLow.Value = data[55];
            numAirFlowHigh.Value = data[56];
            numAirFlowLow.Value = data[57];
            numThrottlePositionHigh.Value = data[58];
            numThrottlePositionLow.Value = data[59];
            numFuelLeftHigh.Value = data[60];
            numFuelLeftLow.Value = data[61];

            // Read as signed Int16, so FB FF shows as -5. Only values above Maximum are clamped.
            numVaporPressureHigh.Value = BitConverter.ToInt16(data, 62) > numVaporPressureHigh.Maximum ? numVaporPressureHigh.Maximum : BitConverter.ToInt16(data, 62);
            numVaporPressureLow.Value = BitConverter.ToInt16(data, 64) > numVaporPressureLow.Maximum ? numVaporPressureLow.Maximum : BitConverter.ToInt16(data, 64);
            numAirPressureHigh.Value = data[66];
            numAirPressureLow.Value = data[67];
            // Undoes the ×10 of the write: 125 becomes 12.5.
            numVoltageHigh.Value = Convert.ToDecimal(data[68]) / 10;
            numVoltageLow.Value = Convert.ToDecimal(data[69]) / 10;

            // Index 92 is the low-fuel byte written at 0x112D, the highest index this method
            // reads.
            numLowFuel.Value = data[92];
            // Forces an immediate repaint so every updated control shows at once.
            this.Refresh();
        }

        /// <summary>
        /// Fills the emission value, the maintenance slots and the purchase date from a block whose
        /// index is the EEP address minus 0x112E. 0x112E maps to 0, 0x112F to 1 and 0x116F to 65,
        /// so data needs at least 67 bytes.
        /// </summary>
        private void setOBDPart2(byte[] data)
        {
            // Reverses the nibble packing: 0x25 gives 2 + 5/10 = 2.5.
            numAutoEmission.Value = Convert.ToDecimal(data[0] / 16) + Convert.ToDecimal(data[0] % 16) / 10;
            for (int i = 0; i < 8; ++i)
            {
                UInt32 val = BitConverter.ToUInt32(data, 1 + i * 4);
                // Unsigned integer division truncates: 5,000,999 shows as 5000. An all-FF slot
                // gives 4,294,967.
                _numMaintanceOdos[i].Value = val / 1000;
            }
            for (int i = 0; i < 8; ++i)
            {
                UInt32 val = BitConverter.ToUInt32(data, 33 + i * 4);
                // Divides by 30 to undo the ×30 applied when writing.
                _numMaintanceTimes[i].Value = val / 30;
            }

            DateTime orginTime = new DateTime(2000, 1, 1);
            // Adds the stored day count to 2000-01-01, so 10 becomes 2000-01-11.
            UInt16 days = BitConverter.ToUInt16(data, 65);
            DateTime buytTime = orginTime.AddDays(days);
            datBuyCar.Value = buytTime;
        }

        /// <summary>
        /// Called when a write finishes. Off the UI thread it re-enters itself through Invoke,
        /// which blocks the caller until the UI thread has run it. It then re-enables
        /// btnLoadSettings and shows the outcome in the status bar.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            if (this.InvokeRequired == false)
            {
                btnLoadSettings.Enabled = true;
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
                DeleWriteDataResponsed main_WriteDataResponsed = new DeleWriteDataResponsed(this.WriteDataResponsed);
                this.Invoke(main_WriteDataResponsed, new object[] { success });
            }
        }

        /// <summary>
        /// Same as the single-argument overload, with the written ID added; only ID is examined in
        /// the code here.
        /// </summary>
        public void WriteDataResponsed(bool success, UInt16 ID, UInt16 data)
        {
            if (this.InvokeRequired == false)
            {
                btnLoadSettings.Enabled = true;
                if (success)
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataSuccess);
                    // After a successful backup/restore write, a restore requested through bRestore
                    // triggers a full reread of the settings. The flag is cleared first so the
                    // reread happens only once. The reads of readAllSettings are only queued: this
                    // write is still the head of the queue, and the serial layer sends them once
                    // its reply has taken it off.
                    if (ID == 0x3052)//Backup/restore
                    {
                        if (bRestore)
                        {
                            bRestore = false;
                            isSysByUser = true;
                            Program.g_ClsDorriLiaCOM.sendReadDeviceInfo();
                            Program.g_ClsDorriLiaCOM.addCommandToBuffer(698, new byte[] { }, 1, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                        }
                    }
                }
                else
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
                }
            }
            else
            {
                DeleWriteDataResponsed2 main_WriteDataResponsed = new DeleWriteDataResponsed2(this.WriteDataResponsed);
                this.Invoke(main_WriteDataResponsed, new object[] { success, ID, data });
            }
        }

        /// <summary>
        /// Called when a delete finishes. The pending command list is cleared first on either
        /// outcome. On success, readAllSettings runs only after the user closes the modal message
        /// box.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            if (this.InvokeRequired == false)
            {
                Program.g_ClsDorriLiaCOM.clearCommandList();
                if (success)
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Program.readAllSettings();
                }
                else
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
            }
            else
            {
                DeleDeleteDataResponsed main_DeleteDataResponsed = new DeleDeleteDataResponsed(this.DeleteDataResponsed);
                this.Invoke(main_DeleteDataResponsed, new object[] { success });
            }
        }

        /// <summary>
        /// Asks a web service for the latest version and, if it is newer and the user agrees,
        /// starts the upgrader program next to the executable.
        /// </summary>
        private void OnlineUpgrade(bool inOldTellUs)
        {
            // Sets the current thread's UI culture so the upgrade messages load in the chosen
            // language; the setting stays on this thread afterwards.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.g_strLanguage);
            UpgradeOnlineUpgrade objSaving = new UpgradeOnlineUpgrade();
            objSaving.StartUpgrade();

            try
            {
                string strCurrentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                TalbeNiaService.Service1 defaultService = new TalbeNiaService.Service1();
                string strNewVersion = defaultService.GetLastSoftwareVersion();
                if (new Version(strNewVersion) > new Version(strCurrentVersion))
                {
                    if (Program.MessageBoxShowTopMostYesNo(DorriLia.Resources.MSUpgradeResources.NewVersionComming + "(" + strCurrentVersion + "---" + strNewVersion + ")" + Program.g_strTitleName + DorriLia.Resources.MSUpgradeResources.ProcessClose, DorriLia.Resources.MSUpgradeResources.ProgramName) == DialogResult.Yes)
                    {
                        // If the upgrader file is missing, nothing is started and no message is
                        // shown.
                        if (File.Exists(Application.StartupPath + "\\MMOnlineUpgrade.exe"))
                        {
                            Process p = new Process();
                            ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + "\\MMOnlineUpgrade.exe");
                            // inOldTellUs gives the same arguments either way; it only decides
                            // whether the already-newest message appears.
                            if (inOldTellUs)
                                psi.Arguments = "Z " + strCurrentVersion;
                            else
                                psi.Arguments = "Z " + strCurrentVersion;
                            psi.UseShellExecute = true;

                            p.StartInfo = psi;

                            // The upgrader is started and not waited on; this method returns right
                            // away.
                            p.Start();
                        }
                    }
                }
                else
                {
                    if (inOldTellUs)
                        Program.MessageBoxShow(DorriLia.Resources.MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreachable service or a bad version string, is written
                // only to debug output; the user sees nothing.
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows queue progress as done/total. It re-enters through Invoke when called off the UI
        /// thread.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (this.InvokeRequired == false)
            {
                // Maximum is set before Value so the new value fits: total 20 with 5 left shows
                // 15/20. If commandleft exceeds total, the count shows 0.
                proCommandProcess.Maximum = total;
                proCommandProcess.Value = (total - commandleft) >= 0 ? (total - commandleft) : 0;
                lblCommandLeft.Text = proCommandProcess.Value.ToString() + "/" + total.ToString();
            }
            else
            {
                DeleCommandStatus main_CommandStatus = new DeleCommandStatus(this.CommandStatus);
                this.Invoke(main_CommandStatus, new object[] { commandleft, total });
            }
        }

        /// <summary>
        /// Queues one command only when the serial object exists, a device is connected and
        /// ReadingPlused is true. Each failed check shows a modal warning, and the command is
        /// dropped, not queued for later.
        /// </summary>
        private void checkAndSendCommand(UInt32 offsetEEP, byte[] data, UInt16 len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        Program.g_ClsDorriLiaCOM.addCommandToBuffer(offsetEEP, data, len, readwrite, cmdtype);
                    }
                    else Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
