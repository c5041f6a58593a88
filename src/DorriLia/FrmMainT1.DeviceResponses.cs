/*
 * Decodes responses from a serial-connected tracking device into the main form's controls, and
 * queues setting writes back to it. ReadDataResponsed dispatches on the command type and reads
 * each response from fixed byte offsets. It fills form controls and the shared Program.g_GeoFence,
 * g_SMSAuth, g_GPRSAuth and g_PhotoAuth tables. While it does so, it holds _readingdata true so
 * the form's change handlers do not echo the loaded values back as writes. The response callbacks
 * may be called off the UI thread and re-enter themselves through Control.Invoke. Writes go
 * through checkAndSendCommand, which only queues on Program.g_ClsDorriLiaCOM; the sendWrite
 * helpers then flush with sendCommandInBuffer when sendnow is true.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using DorriLia.Resources;
using DataStructure;
using DorriLia.SerialPort;
using System.IO;
using System.Reflection;

namespace DorriLia
{
	public partial class FrmMainT1 : Form
	{

		/// <summary>
		/// Each case expects its record to start at data[0]. Cases with a length check leave the
		/// controls untouched when the buffer is too short.
		/// </summary>
		public void ReadDataResponsed(DorriLia.SerialPort.EnumCommandType cmdtype, UInt16 offset, byte[] data)
		{
			// Off the UI thread, the else branch repeats the call through Control.Invoke, which
			// blocks the caller until the UI thread has run it. Every response type, even one with
			// no case, sets the tray icon to connected.
			if (!this.InvokeRequired) //兩方法在同一線程中
			{
                //已連線
                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
                notifyIcon1.Icon = global::DorriLia.Properties.Resources.connected;

                // This must be set before any control is touched. Assigning Checked on chkLEDOff,
                // chkBuzzerOff and the sleep radios raises their CheckedChanged handlers, which
                // test this flag and would otherwise queue writes of the values just read.
                _readingdata = true;
				switch (cmdtype)
				{
					case EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
						// Eight 16-byte geofence records make up the 128 bytes. Bytes 0-3 hold
						// longitude and 4-7 latitude as Int32 millionths of a degree, 8-11 the
						// radius as UInt32, and byte 12 the alarm flags.
						if (data.Length >= 128)
						{
                            // Both tables are rebuilt from scratch: dynamic rows are removed and
                            // the row count reset to the fixed rows before re-adding, so repeated
                            // reads do not duplicate entries.
                            removeDynamicPan(tabpanelSMSMain);
                            removeDynamicPan(tabpanGPRSAuth);

                            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
                            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
							for (int i = 0; i < 8; i++)
							{
								int lon = (BitConverter.ToInt32(data, i * 16));
								int lat = (BitConverter.ToInt32(data, i * 16 + 4));
								// For example, a raw longitude of 121500000 becomes 121.5, and a
								// raw latitude of -33865000 becomes -33.865.
								double longitude = ((double)lon) / 1000000.0;
								double latitude = ((double)lat)/1000000.0;

								// An out-of-range axis becomes 0; the record counts as empty only
								// if both axes end up 0.
								if (longitude > 180 || longitude < -180)
									longitude = 0;
								if (latitude > 90 || latitude < -90)
									latitude = 0;
								string longiDesc = longitude.ToString("##0.000000");
								string latDesc = latitude.ToString("#0.000000");

								UInt32 Radius = BitConverter.ToUInt32(data, i * 16 + 8);
								byte geofencesetting = data[i * 16 + 12];
								// Bit 0 is InAlarm and bit 1 is OutAlarm, so 0x03 sets both and
								// 0x02 sets only OutAlarm. checkAndSendGeofence packs the flags
								// the same way.
								bool inalarm = Convert.ToBoolean(geofencesetting & 0x01);
								bool outalarm = Convert.ToBoolean(geofencesetting & 0x02);
								bool activated = Convert.ToBoolean(data[i * 16 + 13]);

								// Each slot is replaced by a new object, so a reference to an
								// earlier ClsGeoFence no longer follows the device. The name is
								// blank because these records carry none.
								Program.g_GeoFence[i] = new ClsGeoFence();
								Program.g_GeoFence[i].Latitude = latitude;
								Program.g_GeoFence[i].Longitude = longitude;
								Program.g_GeoFence[i].InAlarm = inalarm;
								Program.g_GeoFence[i].OutAlarm = outalarm;
                                Program.g_GeoFence[i].isUnicodeName = false;
								Program.g_GeoFence[i].Radius = Radius;
                                Program.g_GeoFence[i].GeoFenceName = "";
                                // A record at exactly (0,0) gets no table row and has its
                                // inSetSMS/inSetGPRS flags cleared. The same index i goes to both
                                // tables, so each row maps back to its slot.
                                if (longitude != 0 || latitude != 0)
                                {
                                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                                    Program.g_GeoFence[i].inSetSMS = true;
                                    Program.g_GeoFence[i].inSetGPRS = true;
                                }
                                else
                                {
                                    Program.g_GeoFence[i].inSetSMS = false;
                                    Program.g_GeoFence[i].inSetGPRS = false;
                                }


							}
                            // The add-new button belongs after the last geofence row, so it is
                            // added only once the loop is done.
                            addAddNewButtonToSMSTable(tabpanelSMSMain);
                            addAddNewButtonToSMSTable(tabpanGPRSAuth);
						}
						
						break;
					case EnumCommandType.READ_ALL_GPRS_SETTINGS:
						// Byte 0 is the report method, followed by UInt16 values at 1, 3 and 5.
						// Fixed-width text fields follow from offset 7, and the last one, the
						// 5-byte second port field, ends at 209 (204 + 5).
						if (data.Length >= 209)
						{
							byte repmethod = data[0];
							UInt16 repnum = BitConverter.ToUInt16(data, 1);
							UInt16 repint = BitConverter.ToUInt16(data, 3);
							UInt16 engineoffint = BitConverter.ToUInt16(data, 5);
							string apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
							string apnuser = Program.bytesToStringEndWith0AndSharp(data, 39, 32);
							string apnpass = Program.bytesToStringEndWith0AndSharp(data, 71, 32);
							string imeistr = Program.bytesToStringEndWith0AndSharp(data, 103, 16);
							string dnsip = Program.bytesToStringEndWith0AndSharp(data, 119, 16);
							string ipdomain1 = Program.bytesToStringEndWith0AndSharp(data, 135, 32);
							string port1 = Program.bytesToStringEndWith0AndSharp(data, 167, 5);
							string ipdomain2 = Program.bytesToStringEndWith0AndSharp(data, 172, 32);
							string port2 = Program.bytesToStringEndWith0AndSharp(data, 204, 5);

							// A value of 0 selects Close and 1 selects TCP; any other value falls
							// through to UDP.
							if (repmethod == 0)
								radClose.Checked = true;
							else if (repmethod == 1)
								radTCP.Checked = true;
							else
								radUDP.Checked = true;
							// A count of 0 selects the first list entry instead of showing a
							// number; any other count is written as the combo box text.
							if (repnum == 0)
								cmbGPRSReportTimes.SelectedIndex = 0;
							else
								cmbGPRSReportTimes.Text = repnum.ToString();
							// NumericUpDown.Value throws ArgumentOutOfRangeException outside the
							// control's Minimum..Maximum, so device values must fit the designer
							// ranges. The same applies in the main-settings case.
							numGPRSInterval.Value = repint;
							numEngineOffInterval.Value = engineoffint;

							txtAPN.Text = apn;
							txtAPNUsername.Text = apnuser;
							txtAPNPassword.Text = apnpass;
							txtIMEI.Text = imeistr;
							txtIPDomain1.Text = ipdomain1;
							txtIPDomain2.Text = ipdomain2;
							// Ports arrive as up to 5 characters of text and are assigned to Text,
							// not Value.
							numPort1.Text = port1;
							numPort2.Text = port2;
						}
						break;
					case EnumCommandType.READ_ALL_MAIN_SETTINGS:
						// The record needs 80 bytes; bytes 88 and 117 are read only behind their
						// own length checks.
						if (data.Length >= 80)
						{
							// BitConverter reads in the machine's byte order, which is
							// little-endian on x86/x64 Windows.
							int timeZongB = BitConverter.ToInt32(data, 0);
							UInt32 gpsdist = BitConverter.ToUInt32(data, 12);
							UInt16 gpsHeadDif = BitConverter.ToUInt16(data, 16);
							UInt16 gpsSpeedLimit = BitConverter.ToUInt16(data, 18);
							float gpsStableSpeedLimit = Convert.ToSingle(BitConverter.ToUInt16(data, 20)) / 10;
							UInt16 gpsHeartbeatInterval = BitConverter.ToUInt16(data, 22);
							UInt16 gpsPointLog = BitConverter.ToUInt16(data, 24);
							numTowSeconds.Value = data[30];
							byte sleepset = data[36];
							byte Reserve1 = data[38];
							byte gpsTrip = data[39];
							int gprstimeZongB = BitConverter.ToInt32(data, 41);
							byte Reserve3 = data[45];
							byte ACCSet = data[72];
							byte rfidcutout1 = data.Length > 117 ? data[117] : (byte)0;

                            numSMSTimeZone.Value = timeZongB;
							// The distance interval and the speed limit each fill both an SMS
							// control and a GPRS control from one field.
							numSMSDistanceInterval.Value = gpsdist;
							numGPRSDistance.Value = gpsdist;
							numGPRSHeadingChange.Value = gpsHeadDif;
							numSMSMaxSpeed.Value = gpsSpeedLimit;
							numGPRSMaxSpeed.Value = gpsSpeedLimit;
							numGPRSHeartbeatInterval.Value = gpsHeartbeatInterval;
							numLogInterval.Value = gpsPointLog;
							// Codes 0, 1 and 2 select a radio; any other value leaves the current
							// selection. sendWriteSleep writes the same codes back.
							if (sleepset == 0)
								radNoSleep.Checked = true;
							else if (sleepset == 1)
								radNormalSleep.Checked = true;
							else if (sleepset == 2)
								radDeepSleep.Checked = true;
							// Any nonzero byte checks the box, since Convert.ToBoolean of a byte
							// tests for nonzero.
							chkLEDOff.Checked = Convert.ToBoolean(Reserve1);
							chkBuzzerOff.Checked = Convert.ToBoolean(gpsTrip);
							numGPRSTimezone.Value = gprstimeZongB;
							chkEngineCheck.Checked = Convert.ToBoolean(ACCSet);

							if (data.Length > 117)
								chkRFIDControlOut1.Checked = Convert.ToBoolean(rfidcutout1);

							// For the MVT800Zalrotro type only, byte 88 picks the speedometer
							// index, clamped so any value above 1 selects 1. The UInt16 at offset
							// 59 fills the transfer coefficient.
							if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro && data.Length > 88)
							{
								byte speer = data[88];
								if (speer > 1) speer = 1;
								cmbSpeedometer.SelectedIndex = speer;
								numVehicleTransferCoefficient.Value = BitConverter.ToUInt16(data, 59);
							}
						}
						break;
					case EnumCommandType.READ_ALL_SMS_SETTINGS:
                        // The password sits at offset 0 (4 bytes), the tracking number at 16 (16
                        // bytes), and UInt16 interval and repeat values at 32 and 34. A repeat of
                        // 0 again selects the first entry.
                        if (data.Length >= 36)
                        {
                            string smspass = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
                            string smstrackno = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                            UInt16 smsint = BitConverter.ToUInt16(data, 32);
                            UInt16 smsrepeat = BitConverter.ToUInt16(data, 34);

							txtSMSPassword.Text = smspass;
							txtSMSTrackNO.Text = smstrackno;
                            numSMSInterval.Value = smsint;
							if (smsrepeat == 0)
								cmbSMSReportTimes.SelectedIndex = 0;
							else
								cmbSMSReportTimes.Text = smsrepeat.ToString();
						}
						break;
					case EnumCommandType.READ_STRING_SETTINGS_PART1:
						// The string cases use 16-byte slots, with slot n at offset 16·n, and only
						// some slots reach text boxes. The buffer must reach the end of the last
						// slot read, here 192 bytes (176 + 16).
						string sosalarm = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						string astring1 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
						string astring2 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
						string astring3 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
						string astring4 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
						string astring9 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
						string astring10 = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
						string astring11 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
						string astring12 = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
						txtSOSAlarm.Text = sosalarm;
						txtInput2Active.Text = astring1;
						txtInput3Active.Text = astring2;
						txtInput1Inactive.Text = astring9;
						txtInput2Inactive.Text = astring10;
						txtInput3Inactive.Text = astring11;
						break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART2:
                        // This case needs 256 bytes (240 + 16).
                        string astring0 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string astring6 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string astring7 = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string astring8 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string astring13 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        string astring14 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
                        string astring15 = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
                        string astring16 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
                        string astring17 = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
                        string astring18 = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
                        string astring19 = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
                        string astring20 = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
                        string astring21 = Program.bytesToStringEndWith0AndSharp(data, 240, 16);
						
						txtLowExtPower.Text = astring7;
						txtExtPowerOn.Text = astring15;
						txtExtPowerOff.Text = astring16;
						txtGPSAntennaCut.Text = astring21;

						// txtPowerLow, txtSpeedAlarm and the geofence, blind and sleep boxes are
						// also set by READ_UNICODE_STRING_SETTINGS_PART2, so whichever response is
						// handled later decides what they show.
						txtPowerLow.Text = astring6;
						txtSpeedAlarm.Text = astring8;
						txtEnterGeoFence.Text = astring13;
						txtExitGeoFence.Text = astring14;
						txtEnterGPSBlind.Text = astring17;
						txtExitGPSBlind.Text = astring18;
						txtEnterSleep.Text = astring19;
						txtExitSleep.Text = astring20;
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART3:
                        // This case needs 128 bytes (112 + 16).
                        string astring5 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
                        string astring22 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
                        string astring23 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
                        string astring24 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string astring25 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string astring26 = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
                        string astring27 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string astring28 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
						txtDistance.Text = astring25;
						txtReboot.Text = astring5;
						txtImpact.Text = astring22;
						txtTowAlarm.Text = astring28;
                        break;
                    case EnumCommandType.READ_STRING_SETTINGS_PART4:
						// This case needs 144 bytes (128 + 16); only the first four slots reach
						// the temperature and fuel boxes.
						string astring29 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						string astring30 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
						string astring31 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
						string astring32 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
                        string astring33 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
                        string astring35 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
                        string astring36 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
                        string astring37 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
						txtHighTemperature.Text = astring29;
						txtLowTemperature.Text = astring30;
						txtHighFuel.Text = astring31;
						txtLowFuel.Text = astring32;
                        break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
                        // Each 16-byte slot decodes as big-endian UTF-16, up to 8 characters. Zero
                        // bytes decode to U+0000 characters that remain in the string.
                        string unicodestring0 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string unicodestring1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
                        string unicodestring2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
                        string unicodestring3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
                        string unicodestring4 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
                        string unicodestring8 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
                        string unicodestring9 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

						// txtSOSAlarm is also set by READ_STRING_SETTINGS_PART1; the response
						// handled later wins.
						txtSOSAlarm.Text = unicodestring0;
                        break;
					case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
						string unicodestring5 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string unicodestring6 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
						string unicodestring7 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
						string unicodestring16 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
						string unicodestring17 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
						string unicodestring18 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
						string unicodestring19 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
						string unicodestring20 = System.Text.Encoding.BigEndianUnicode.GetString(data, 160, 16);
						string unicodestring21 = System.Text.Encoding.BigEndianUnicode.GetString(data, 176, 16);
						string unicodestring22 = System.Text.Encoding.BigEndianUnicode.GetString(data, 192, 16);
						string unicodestring23 = System.Text.Encoding.BigEndianUnicode.GetString(data, 208, 16);
						string unicodestring24 = System.Text.Encoding.BigEndianUnicode.GetString(data, 224, 16);
						string unicodestring25 = System.Text.Encoding.BigEndianUnicode.GetString(data, 240, 16);

						txtPowerLow.Text = unicodestring16;
						txtSpeedAlarm.Text = unicodestring18;
						txtEnterGeoFence.Text = unicodestring19;
						txtExitGeoFence.Text = unicodestring20;
						txtEnterGPSBlind.Text = unicodestring23;
						txtExitGPSBlind.Text = unicodestring24;
						txtEnterSleep.Text = unicodestring25;
						break;
                    case EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
						string unicodestring10 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string unicodestring11 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
						string unicodestring12 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
						string unicodestring13 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
						string unicodestring14 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
						string unicodestring15 = System.Text.Encoding.BigEndianUnicode.GetString(data, 80, 16);
						string unicodestring26 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
						string unicodestring27 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
						string unicodestring28 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
						string unicodestring29 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);

						// These boxes are shared with the ASCII string cases in the same way.
						txtDistance.Text = unicodestring26;
						txtReboot.Text = unicodestring12;
						txtExitSleep.Text = unicodestring10;
                        break;
                    case EnumCommandType.READ_GPRS_AUTH_SETTINGS:
						// Both auth responses use the same decoder, Program.bytesToGPRSAuth. Each
						// shared table is replaced before its load method refreshes the UI from
						// it.
						Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
						loadGPRSAuth();
						break;
					case EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
						Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
						loadPhotoAuth();
						break;
					case EnumCommandType.READ_EXT_TRACKER_NAME:
                        // The 32 bytes hold up to 16 little-endian UTF-16 characters
                        // (Encoding.Unicode).
                        if (data.Length >= 32)
                        {
							string name = "";
							// Leading bytes 00 00 or FF FF mean an empty name, while 41 00 begins
							// a name with "A".
							if ((data[0] == 0 || data[0] == 0xFF) && data[1] == data[0])
								name = "";
							else
								name = Encoding.Unicode.GetString(data, 0, 32);
                            txtTrackerName.Text = name;
							// The name is saved under whatever txtIMEI holds, which
							// READ_ALL_GPRS_SETTINGS fills. If this response is handled first, the
							// name goes under the previous IMEI text.
							Program.g_DataBase.saveTrackerName(txtIMEI.Text, name);
							
						}
						break;
					case EnumCommandType.READ_SMS_AUTH_SETTINGS:
						// Four 32-byte records, each with a phone number in bytes 0-15 and a
						// 12-byte auth block at 16-27. For example, record 2 has its phone at 64
						// and its block at 80.
						if (data.Length >= 128)
						{
							for (int i = 0; i < 4; i++)
							{
								int shift = 32 * i;
								Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, shift + 16, 12));
								Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, shift, 16);
							}
							// Only records 0-2 get full UI rows; record 3 supplies just the first
							// monitor number.
							for (int i = 0; i < 3; i++)
							{
								loadSMSAuth(i);
							}
							txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
                        }
						break;
                    case EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
                        if (data.Length >= 128)
						{
							// This uses the same record layout, stored in g_SMSAuth[4..7], so the
							// array needs eight slots; only index 4 reaches the UI.
							for (int i = 0; i < 4; i++)
                            {
                                Program.g_SMSAuth[4 + i] = new ClsAuthConfig();
                                int shift = 32 * i;
                                Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, shift + 16, 12));
                                Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, shift, 16);
                            }

							txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;

						}
                        break;
					case EnumCommandType.READ_IGNITION_CHECK:
                        // The box disables the check, so it shows the inverse of the device byte:
                        // 0 checks it. Both of these cases need at least one byte.
                        chkEngineOffIntervalDisable.Checked = !Convert.ToBoolean(data[0]);
						break;
					case EnumCommandType.READ_ENGINECHECK:
							chkEngineCheck.Checked =  Convert.ToBoolean(data[0]);
						break;
					case EnumCommandType.READ_SMS_PASSWORD:
						break;
					case EnumCommandType.READ_SMS_TIME_INTERVAL:
						break;
					case EnumCommandType.READ_DISTENCE_INTERVAL:
						break;
					case EnumCommandType.READ_SMS_DISTANCE_PHONE_SETTINGS:
						break;
					case EnumCommandType.READ_GEOFENCE_ADDRESS_NAME:
						break;
					case EnumCommandType.READ_YUENUAT1_FI_REST_TIME:
						break;
				}//switch			
				// The sync-complete message shows whenever the command list holds exactly one
				// entry, whatever the response type.
				if (Program.g_ClsDorriLiaCOM != null)
				{
					if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
					{
						showInfoInStatus(DorriLia.Resources.Message.SyncComplete);
					}
				}
                _readingdata = false;//可写
			}
			else
			{
				this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
			}
		}

		public void WriteDataResponsed(bool success)
		{
			if (!this.InvokeRequired) //兩方法在同一線程中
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
				this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
			}

		}

		/// <summary>
		/// Assumes Program.g_ClsDorriLiaCOM is set. The pending list is cleared first, and
		/// readAllSettings runs whether or not the delete succeeded.
		/// </summary>
		public void DeleteDataResponsed(bool success)
		{
			if (!this.InvokeRequired) //兩方法在同一線程中
			{
				Program.g_ClsDorriLiaCOM.clearCommandList();
				if (success)
					Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Program.readAllSettings();
			}
			else
			{
				this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
			}
		}

		/// <summary>
		/// Compares the service's latest version with this assembly's version. If the service has a
		/// newer one and the user agrees, it launches MMOnlineUpgrade.exe with the current version,
		/// prefixed X when inOldTellUs is true and Z otherwise. inOldTellUs also decides whether an
		/// up-to-date result is reported. StartUpgrade runs outside the try block, and failures
		/// inside it only reach Debug output.
		/// </summary>
		private void OnlineUpgrade(bool inOldTellUs)
		{
			UpgradeOnlineUpgrade olu = new UpgradeOnlineUpgrade();
			olu.StartUpgrade();
            try
            {
                string currentversion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                DorriLia.TalbeNiaService.Service1 upgradeservice = new DorriLia.TalbeNiaService.Service1();
                string lastversion = upgradeservice.GetLastSoftwareVersion();
                // The versions are compared component by component as Version values.
                if (new Version(lastversion).CompareTo(new Version(currentversion)) > 0)
                {
                    if (Program.MessageBoxShow(MSUpgradeResources.NewVersionComming + "(" + currentversion + "---" + lastversion + ")" + Program.g_strTitleName + MSUpgradeResources.ProcessClose, MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A missing upgrader means nothing is launched and no message is shown.
                        if (File.Exists(Application.StartupPath + @"\MMOnlineUpgrade.exe"))
                        {
                            Process p = new Process();
                            ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + @"\MMOnlineUpgrade.exe");
							if (inOldTellUs)
								psi.Arguments = "X " + currentversion;
							else
								psi.Arguments = "Z " + currentversion;
                            psi.UseShellExecute = true;
                            p.StartInfo = psi;

                            p.Start();

                        }
                    }
                }
				else
				{
					if (inOldTellUs)
						Program.MessageBoxShow(MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
            }
            catch (Exception ee)
            {
                Debug.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// For example, total 10 with 3 left sets the bar to 7 and the label to "7/10". Maximum is
        /// assigned first so the new Value is checked against the new range.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!this.InvokeRequired) //兩方法在同一線程中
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
		/// Returns true once the command is queued. A missing or disconnected device, or
		/// ReadingPlused being false, shows a message and returns false. Callers here ignore the
		/// result, so sendWriteSMSSettings without a device shows the message twice.
		/// </summary>
		private bool checkAndSendCommand(UInt32 offset, byte[] data, UInt16 len, EnumReadWrite readwrite, EnumCommandType cmdtype)
		{
			if (Program.g_ClsDorriLiaCOM != null)
			{
				if (Program.g_ClsDorriLiaCOM.DeviceConnected)
				{
					if (Program.g_ClsDorriLiaCOM.ReadingPlused)
					{
						Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
						return true;
					}

					else
					{
						Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}

				}
				else
				{
					Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			else
			{
				Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
		}

		/// <summary>
		/// Builds the record READ_SMS_AUTH_SETTINGS decodes and queues it at 384 + 32·index, so
		/// index 2 goes to 448. Phones over 16 bytes are overwritten from byte 16 by the auth copy,
		/// and phones over 32 bytes make Array.Copy throw.
		/// </summary>
		private void checkAndSendSMSAuth(ClsAuthConfig smsAuthconfig, int index)
		{
			UInt16 len = 32;
			byte[] sendbytes = new byte[len];
			byte[] phonebytes = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
			byte[] authbyte = Program.AuthTo12Bytes(smsAuthconfig);
			int shift = 32 * index;
			Array.Copy(phonebytes, sendbytes, phonebytes.Length);
			Array.Copy(authbyte, 0, sendbytes, 16, authbyte.Length);
			checkAndSendCommand((UInt16)(384 + shift), sendbytes, len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
		}

		private void checkAndSendGeofence(ClsGeoFence geofence, int index)
		{
			byte[] senddata = new byte[16];
			// Scales to millionths, rounding half away from zero. The nudge before truncation
			// turns 121.4999996 into 121500000 and -33.8650004 into -33865000.
			int longitude = (int)((geofence.Longitude > 0 ? geofence.Longitude + 0.0000005 : geofence.Longitude - 0.0000005) * 1000000);
			int latitude = (int)((geofence.Latitude > 0 ? geofence.Latitude + 0.0000005 : geofence.Latitude - 0.0000005) * 1000000);
			Array.Copy(BitConverter.GetBytes(longitude), senddata, 4);
			Array.Copy(BitConverter.GetBytes(latitude), 0, senddata, 4, 4);
			Array.Copy(BitConverter.GetBytes(geofence.Radius), 0, senddata, 8, 4);
			// The flags are packed the way ReadDataResponsed unpacks them, and the record goes to
			// 256 + 16·index, so slot 3 goes to 304.
			senddata[12] = (byte)(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
			checkAndSendCommand((UInt16)(256 + 16 * index), senddata, (ushort)senddata.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
		}

		/// <summary>
		/// With sendnow false the write is only queued, so a caller can batch several writes and
		/// flush once. The buzzer, sleep and SMS helpers follow the same pattern.
		/// </summary>
		private void sendWriteLED(bool sendnow)
		{
			byte led = Convert.ToByte(chkLEDOff.Checked);
			checkAndSendCommand(678u, new byte[1] { led }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
		    if (sendnow && Program.g_ClsDorriLiaCOM != null)
		        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}

		private void chkLEDOff_CheckedChanged(object sender, EventArgs e)
		{
			// Skipped while a response is loading, so values read from the device are not written
			// back.
			if (!_readingdata)
			{
					sendWriteLED(true);
			}
			
		}

		private void gboxSMSSettings_Enter(object sender, EventArgs e)
		{

		}

		private void numPort2_ValueChanged(object sender, EventArgs e)
		{

		}

		private void timClearStatusInfo_Tick(object sender, EventArgs e)
		{
			// Stopping the timer first makes each start clear the text once.
			timClearStatusInfo.Stop();
			lblInfo.Text = "";
		}

		private void sendWriteBuzzer(bool sendnow)
		{
			byte buzzer = Convert.ToByte(chkBuzzerOff.Checked);
			checkAndSendCommand(679u, new byte[1] { buzzer }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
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
		/// After confirmation, and only while nothing is loading, queues four zero bytes at 768,
		/// the SMS password address, then calls readAllSettings. Nothing here flushes the queue.
		/// </summary>
		private void btnFactory_Click(object sender, EventArgs e)
		{
				if (Program.MessageBoxShow(DorriLia.Resources.Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!_readingdata)
					{
							int address = 768;
							byte[] bytesToSend = new byte[4];
							checkAndSendCommand((uint)address, bytesToSend, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
							Program.readAllSettings();
					}

				}

		}

		/// <summary>
		/// Queues the code of the checked radio. If no radio is checked, nothing is queued, but
		/// sendnow still flushes the buffer.
		/// </summary>
		private void sendWriteSleep(bool sendnow)
		{
			byte[] bytesToSend;
			if (radNoSleep.Checked)
			{
				int address1 = 676;
				bytesToSend = new byte[1] { (byte)0 };
				checkAndSendCommand((uint)address1, bytesToSend, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			}
			else if (radNormalSleep.Checked)
			{
				int address2 = 676;
				bytesToSend = new byte[1] { (byte)1 };
				checkAndSendCommand((uint)address2, bytesToSend, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			}
			else if (radDeepSleep.Checked)
			{
				int address3 = 676;
				bytesToSend = new byte[1] { (byte)2 };
				checkAndSendCommand((uint)address3, bytesToSend, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			}
			if (sendnow && Program.g_ClsDorriLiaCOM != null)
			    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}

		/// <summary>
		/// Each radio handler defers to sendWriteSleep, which reads the checked radio, so the
		/// sender does not matter.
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
			// The password is written as ASCII, zero-padded to its 4-byte field, at address 768;
			// the time zone follows as a 4-byte integer at 640.
			byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
			// Longer passwords are cut: "12345" becomes "1234", while "12" is padded to
			// '1','2',0,0.
			Array.Resize(ref bytesToSend, 4);
			checkAndSendCommand(768u, bytesToSend, (ushort)bytesToSend.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			bytesToSend = BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
			checkAndSendCommand(640u, bytesToSend, (ushort)bytesToSend.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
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
	}
}
