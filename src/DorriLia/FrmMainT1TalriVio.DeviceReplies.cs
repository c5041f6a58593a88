/*
 * Takes replies from the serial-port layer and sends setting writes back to the device. The reply
 * callbacks (`ReadDataResponsed`, `WriteDataResponsed`, `DeleteDataResponsed`, `CommandStatus`)
 * move themselves onto the UI thread with `Invoke`. `ReadDataResponsed` then decodes each reply's
 * fixed-offset byte block, chosen by command type, into form controls and the global `Program`
 * arrays. Writes go through `checkAndSendCommand`, which queues an offset and payload on
 * `Program.g_ClsDorriLiaCOM` and starts sending; small builders shape the payloads for geofences,
 * SMS authorisations, LED, buzzer, sleep mode, SMS password and timezone, and factory reset. The
 * shared `_readingdata` flag ties the two directions together: it is set while controls are filled
 * from a reply, and the change handlers test it before writing.
 */
namespace DorriLia {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using GPSSerialPort = DorriLia.SerialPort;
	public partial class FrmMainT1TalriVio:Form {
		#region Reading Data Response
		/// <summary>
		/// Receives the type of command whose reply arrived and that reply's payload. `offset` is
		/// only passed along when the call re-enters through `Invoke`. Called from another thread,
		/// the method calls itself through `Invoke`, which blocks the caller until the UI thread
		/// has finished handling the reply.
		/// </summary>
		public void ReadDataResponsed(DorriLia.SerialPort.EnumCommandType cmdtype, ushort offset, byte[] data) {
			if (! this.InvokeRequired) {
				// Any reply, whatever its type, switches the tray icon and tooltip to the
				// connected state.
				notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
				notifyIcon1.Icon = DorriLia.Properties.Resources.connected;
				// While this flag is set, the CheckedChanged handlers skip writing back to the
				// device, so filling controls from a reply does not echo the values straight back
				// as write commands. It is cleared at the end, also when a value does not fit its
				// control.
				_readingdata = true;
				try {
				isFirstLoad = false;
				switch (cmdtype) {
					case GPSSerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
						// The block holds eight 16-byte fence records, so at least 128 bytes are
						// needed. A shorter reply leaves the tables and `g_GeoFence` as they were.
						if (data.Length >= 8 * 16) {
							// The dynamic rows from the previous read are removed and the row
							// counts reset to their fixed parts before refilling, so reading twice
							// does not list the fences twice.
							removeDynamicPan(tabpanelSMSMain);
							removeDynamicPan(tabpanGPRSAuth);

							tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
							tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;

							for (int i = 0; i < 8; i++) {
								// Coordinates arrive as signed micro-degrees: longitude at record
								// byte 0, latitude at byte 4. For example, 113123456 becomes
								// 113.123456.
								int lon = BitConverter.ToInt32(data, i * 16);
								int lat = BitConverter.ToInt32(data, i * 16 + 4);
								double lonvalue = lon / 1000000d;
								double latvalue = lat / 1000000d;
								// A value outside ±180 or ±90 is forced to 0, so it falls into the
								// empty-slot case below.
								if (lonvalue > 180 || lonvalue < -180) lonvalue = 0;
								if (latvalue > 90 || latvalue < -90) latvalue = 0;

								string lons = lonvalue.ToString("##0.000000");
								string lats = latvalue.ToString("#0.000000");
								uint radius = BitConverter.ToUInt32(data, i * 16 + 8);
								byte alarmsetting = data[i * 16 + 12];
								// Bit 0 of record byte 12 is the enter alarm and bit 1 the exit
								// alarm. For example, 3 sets both and 2 only the exit alarm.
								bool InAlarm = Convert.ToBoolean(alarmsetting & 0x01);
								bool OutAlarm = Convert.ToBoolean(alarmsetting & 0x02);

								bool isUnicode = Convert.ToBoolean(data[i * 16 + 13]);

								// Each slot is replaced by a new object with its name cleared, so
								// nothing from an earlier read carries over.
								Program.g_GeoFence[i] = new DataStructure.ClsGeoFence();
								Program.g_GeoFence[i].Latitude = latvalue;
								Program.g_GeoFence[i].Longitude = lonvalue;
								Program.g_GeoFence[i].InAlarm = InAlarm;
								Program.g_GeoFence[i].OutAlarm = OutAlarm;
								Program.g_GeoFence[i].isUnicodeName = false;
								Program.g_GeoFence[i].Radius = radius;
								Program.g_GeoFence[i].GeoFenceName = "";
								// A fence at exactly (0,0) counts as an unused slot. It gets no
								// table rows, and both in-set flags are false.
								if (lonvalue != 0 || latvalue != 0) {
									autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
									autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);

									Program.g_GeoFence[i].inSetSMS = true;
									Program.g_GeoFence[i].inSetGPRS = true;
								} else {
									Program.g_GeoFence[i].inSetSMS = false;
									Program.g_GeoFence[i].inSetGPRS = false;
								}
							}

							// The add-new button is appended after the fence rows so it stays the
							// last row in each table.
							addAddNewButtonToSMSTable(tabpanelSMSMain);
							addAddNewButtonToSMSTable(tabpanGPRSAuth);
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_ALL_GPRS_SETTINGS:
						// The fields are packed back to back from byte 7: three 32-byte strings,
						// then fields of 16, 16, 32, 5, 32 and 5 bytes. The last of these ends at
						// byte 208, hence the 209-byte minimum.
						if (data.Length >= 209) {
							byte gprstrackingway = data[0];
							UInt16 gprsrecordtimes = BitConverter.ToUInt16(data, 1);
							UInt16 gprstrackinginterval = BitConverter.ToUInt16(data, 3);
							UInt16 engineoffinterval = BitConverter.ToUInt16(data, 5);
							string apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
							string account = Program.bytesToStringEndWith0AndSharp(data, 7 + 32, 32);
							string password = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32, 32);
							string imei = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32, 16);
							string domain1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32 + 16, 16);
							string domain2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32 + 16 + 16, 32);
							string port1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32 + 16 + 16 + 32, 5);
							string port2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32 + 16 + 16 + 32 + 5, 32);
							string port3 = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32 + 32 + 16 + 16 + 32 + 5 + 32, 5);

							// Byte 0 selects the mode: 0 closed, 1 TCP, and any other value UDP.
							if (gprstrackingway == 0) radClose.Checked = true;
							else if (gprstrackingway == 1) radTCP.Checked = true;
							else radUDP.Checked = true;

							// A count of 0 selects the combo's first item. Any other count is
							// written into the combo's text as a number.
							if (gprsrecordtimes == 0) cmbGPRSReportTimes.SelectedIndex = 0; else cmbGPRSReportTimes.Text = gprsrecordtimes.ToString();
							numGPRSInterval.Value = gprstrackinginterval;
							numEngineOffInterval.Value = engineoffinterval;
							txtAPN.Text = apn;
							txtAPNUsername.Text = account;
							txtAPNPassword.Text = password;
							txtIMEI.Text = imei;
							txtIPDomain1.Text = domain2;
							txtIPDomain2.Text = port2;
							// An empty port field becomes 0. Text that is not a plain unsigned
							// number makes `Convert.ToUInt32` throw.
							numPort1.Value = Convert.ToUInt32(port1.Length == 0 ? "0" : port1);
							numPort2.Value = Convert.ToUInt32(port3.Length == 0 ? "0" : port3);
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_ALL_MAIN_SETTINGS:
						if (data.Length >= 46) {
							// The fields sit at fixed offsets: an Int32 timezone at 0, a UInt32
							// SMS distance at 12, UInt16 values at 16 to 24, single bytes at 36,
							// 38 and 39, a second Int32 timezone at 41 and a byte at 45. That is
							// why 46 bytes are required.
							int timezone = BitConverter.ToInt32(data, 0);
							uint smsdistanceinterval = BitConverter.ToUInt32(data, 12);
							UInt16 gprsdistance = BitConverter.ToUInt16(data, 16);
							UInt16 gprsheading = BitConverter.ToUInt16(data, 18);
							float gprsSpeed = Convert.ToSingle(BitConverter.ToUInt16(data, 20)) / 10.0f;
							UInt16 gprsHBinterval = BitConverter.ToUInt16(data, 22);
							UInt16 loginterval = BitConverter.ToUInt16(data, 24);
							byte sleepmode = data[36];
							byte ledoff = data[38];
							byte buzzeroff = data[39];
							int gprstimezone =  BitConverter.ToInt32(data, 41);

							byte datatype = data[45];

							// Setting a `NumericUpDown` value outside its Minimum..Maximum throws
							// `ArgumentOutOfRangeException`, which stops the handling of this
							// reply at that point.
							numSMSTimeZone.Value = timezone;
							numSMSDistanceInterval.Value = smsdistanceinterval;
							numGPRSDistance.Value = smsdistanceinterval;
							numGPRSHeadingChange.Value = gprsdistance;
							numSMSMaxSpeed.Value = gprsheading;
							numGPRSMaxSpeed.Value = gprsheading;
							numGPRSHeartbeatInterval.Value = gprsHBinterval;
							numLogInterval.Value = loginterval;

							// Only 0, 1 and 2 map to a radio button. Any other byte leaves the
							// current sleep selection unchanged.
							if (sleepmode == 0)radNoSleep.Checked = true; else if (sleepmode == 1) radNormalSleep.Checked = true; else if (sleepmode == 2) radDeepSleep.Checked = true;

							// `Convert.ToBoolean` on a byte gives true for any nonzero value, so 1
							// and 255 both tick the box.
							chkLEDOff.Checked = Convert.ToBoolean(ledoff);

							chkBuzzerOff.Checked = Convert.ToBoolean(buzzeroff);

							numGPRSTimezone.Value = gprstimezone;
						}
						break;
                    case GPSSerialPort.EnumCommandType.READ_ALL_SMS_SETTINGS:
						// The layout is the password in bytes 0 to 3, the tracking number in bytes
						// 16 to 31, and UInt16 interval and report count at 32 and 34, so 36 bytes
						// are needed.
						if (data.Length >= 36) {
							string pwd = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
							string trackno = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
							UInt16 sms_time_interval = BitConverter.ToUInt16(data, 32);
							UInt16 sms_record_times = BitConverter.ToUInt16(data, 34);

							txtSMSPassword.Text = pwd;
							txtSMSTrackNO.Text = trackno;
							numSMSInterval.Value = sms_time_interval;
							// The report-count combo follows the same rule as the GPRS one: 0
							// selects the first item, anything else becomes its text.
							if (sms_record_times == 0) cmbSMSReportTimes.SelectedIndex = 0; else cmbSMSReportTimes.Text = sms_record_times.ToString();
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_STRING_SETTINGS_PART1:
						// The strings sit in 16-byte slots, so slot n starts at n*16. For example,
						// 0x90 is slot 9. Only some slots are copied into text boxes.
						string str1 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						string str2 = Program.bytesToStringEndWith0AndSharp(data, 0x10, 16);
						string str3 = Program.bytesToStringEndWith0AndSharp(data, 0x20, 16);
						string str4 = Program.bytesToStringEndWith0AndSharp(data, 0x30, 16);
						string str5 = Program.bytesToStringEndWith0AndSharp(data, 0x40, 16);
						string str8 = Program.bytesToStringEndWith0AndSharp(data, 0x80, 16);
						string str9 = Program.bytesToStringEndWith0AndSharp(data, 0x90, 16);
						string str10 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
						string str11 = Program.bytesToStringEndWith0AndSharp(data, 0xB0, 16);

						txtSOSAlarm.Text = str1;
						txtInput2Active.Text = str2;
						txtInput3Active.Text = str3;
						txtInput1Inactive.Text = str8;
						txtInput2Inactive.Text = str9;
						txtInput3Inactive.Text = str10;
						break;
					case GPSSerialPort.EnumCommandType.READ_STRING_SETTINGS_PART2:
						// This part uses the same 16-byte slot layout as part 1.
						string str16 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						string str17 = Program.bytesToStringEndWith0AndSharp(data, 0x40, 16);
						string str18 = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
						string str19 = Program.bytesToStringEndWith0AndSharp(data, 0x60, 16);
						string str20 = Program.bytesToStringEndWith0AndSharp(data, 0x70, 16);
						string str21 = Program.bytesToStringEndWith0AndSharp(data, 0x80, 16);
						string str22 = Program.bytesToStringEndWith0AndSharp(data, 0x90, 16);
						string str23 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
						string str24 = Program.bytesToStringEndWith0AndSharp(data, 0xB0, 16);
						string str25 = Program.bytesToStringEndWith0AndSharp(data, 0xC0, 16);
						string str26 = Program.bytesToStringEndWith0AndSharp(data, 0xD0, 16);
						string str27 = Program.bytesToStringEndWith0AndSharp(data, 0xE0, 16);
						string str28 = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

						txtPowerLow.Text = str17;
						txtSpeedAlarm.Text = str19;
						txtEnterGeoFence.Text = str20;
						txtExitGeoFence.Text = str21;
						txtEnterGPSBlind.Text = str24;
						txtExitGPSBlind.Text = str25;
						txtEnterSleep.Text = str26;
						txtExitSleep.Text = str27;
						break;
					case GPSSerialPort.EnumCommandType.READ_STRING_SETTINGS_PART3:
						// This part uses the same 16-byte slot layout as part 1.
						string str30 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						string str31 = Program.bytesToStringEndWith0AndSharp(data, 0x10, 16);//impact
						string str32 = Program.bytesToStringEndWith0AndSharp(data, 0x20, 16);
						string str33 = Program.bytesToStringEndWith0AndSharp(data, 0x30, 16);
						string str34 = Program.bytesToStringEndWith0AndSharp(data, 0x40, 16);//distance
						string str35 = Program.bytesToStringEndWith0AndSharp(data, 0x50, 16);
						string str36 = Program.bytesToStringEndWith0AndSharp(data, 0x60, 16);
						string str37 = Program.bytesToStringEndWith0AndSharp(data, 0x70, 16);//towalarm
						txtDistance.Text = str34;
						txtReboot.Text = str30;
						txtImpact.Text = str31;
						
						txtTowAlarm.Text = str37;
						break;
					case GPSSerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
						// Each field is 16 bytes of big-endian UTF-16, which is eight characters.
						string ustr1 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string ustr2 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
						string ustr3 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
						string ustr4 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
						string ustr5 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
						string ustr6 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
						string ustr7 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
						// The Unicode texts replace the ASCII texts only when the device type is
						// MT90CH. For other types this reply changes no control.
						if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH) txtSOSAlarm.Text = ustr1;
						break;
					case GPSSerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
						string ustr10 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string ustr11 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
						string ustr12 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
						string ustr15 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
						string ustr16 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
						string ustr17 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
						string ustr18 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
						string ustr19 = System.Text.Encoding.BigEndianUnicode.GetString(data, 160, 16);
						string ustr20 = System.Text.Encoding.BigEndianUnicode.GetString(data, 176, 16);
						string ustr21 = System.Text.Encoding.BigEndianUnicode.GetString(data, 192, 16);
						string ustr22 = System.Text.Encoding.BigEndianUnicode.GetString(data, 208, 16);
						string ustr23 = System.Text.Encoding.BigEndianUnicode.GetString(data, 224, 16);
						string ustr24 = System.Text.Encoding.BigEndianUnicode.GetString(data, 240, 16);
						// As in part 1, the Unicode texts are applied only for MT90CH devices.
						if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH) {
							txtPowerLow.Text = ustr15;
							txtSpeedAlarm.Text = ustr17;
							txtEnterGeoFence.Text = ustr18;
							txtExitGeoFence.Text = ustr19;
							txtEnterGPSBlind.Text = ustr22;
							txtExitGPSBlind.Text = ustr23;
							txtEnterSleep.Text = ustr24;
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
						string ustr30 = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, 16);
						string ustr31 = System.Text.Encoding.BigEndianUnicode.GetString(data, 16, 16);
						string ustr32 = System.Text.Encoding.BigEndianUnicode.GetString(data, 32, 16);
						string ustr33 = System.Text.Encoding.BigEndianUnicode.GetString(data, 48, 16);
						string ustr34 = System.Text.Encoding.BigEndianUnicode.GetString(data, 64, 16);
						string ustr35 = System.Text.Encoding.BigEndianUnicode.GetString(data, 80, 16);
						string ustr36 = System.Text.Encoding.BigEndianUnicode.GetString(data, 96, 16);
						string ustr37 = System.Text.Encoding.BigEndianUnicode.GetString(data, 112, 16);
						string ustr38 = System.Text.Encoding.BigEndianUnicode.GetString(data, 128, 16);
						string ustr39 = System.Text.Encoding.BigEndianUnicode.GetString(data, 144, 16);
						// As in part 1, the Unicode texts are applied only for MT90CH devices.
						if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH) {
							txtDistance.Text = ustr36;
							txtReboot.Text = ustr32;
							txtExitSleep.Text = ustr30;
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_GEOFENCE_ADDRESS_NAME:
						break;
					case GPSSerialPort.EnumCommandType.READ_GPRS_AUTH_SETTINGS:
						// The decoded record is stored globally first, and `loadGPRSAuth` then
						// fills the controls from that global.
						Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
						loadGPRSAuth();
						break;
					case GPSSerialPort.EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
						// The photo settings are decoded with the same GPRS decoder, stored in
						// their own global, and then loaded.
						Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
						loadPhotoAuth();
						break;
					case GPSSerialPort.EnumCommandType.READ_EXT_TRACKER_NAME:
						if (data.Length >= 32) {
							string trackername = "";
							// If the first two bytes are both 0 or both 0xFF, the field counts as
							// unset and the name is empty. Otherwise all 32 bytes are decoded as
							// little-endian UTF-16, which gives 16 characters.
							if ((data[0] == 0 || data[0] == 255) && data[1] == data[0]) trackername = "";
							else trackername = System.Text.Encoding.Unicode.GetString(data, 0, 32);
							txtTrackerName.Text = trackername;
							// The name is saved under whatever IMEI the text box holds at that
							// moment, which the GPRS settings reply fills.
							Program.g_DataBase.saveTrackerName(txtIMEI.Text, trackername);
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_SMS_AUTH_SETTINGS:
						// There are four 32-byte records, each holding a phone number in bytes 0
						// to 15 and 12 authorisation bytes from byte 16.
						if (data.Length >= 4 * 32) {
							for (int i = 0; i < 4; i++) {
								int index = 32 * i;
								Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
								Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);
							}

							// Only the first three records are shown through `loadSMSAuth`. The
							// fourth supplies just the phone number of the first monitor number.
							for (int i = 0; i < 3; i++) {
								loadSMSAuth(i);
							}

							txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
						}
						break;
					case GPSSerialPort.EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
						if (data.Length >= 4 * 32) {
							for (int i = 0; i < 4; i++) {
								Program.g_SMSAuth[4 + i] = new DataStructure.ClsAuthConfig();
								int index = 32 * i;
								// The listening phones go into slots 4 to 7 of `g_SMSAuth`, after
								// the four authorisation records. The new object created just
								// above is replaced at once by the decoded one.
								Program.g_SMSAuth[4 + i] = Program.bytesToSMSAuth(Program.subBytes(data, index + 16, 12));
								Program.g_SMSAuth[4 + i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, index, 16);
							}
							// Only slot 4's phone number is shown, as the second monitor number.
							txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_YUENANT1_PULSE:
						if (data.Length >= 2) {
							// The pulse factor is a little-endian UInt16 at byte 0.
							numPulseFactor.Value = BitConverter.ToUInt16(data, 0);
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_YUENANT1_STRING:
						if (data.Length >= 144) {
							// There are seven fixed ASCII fields of 24, 24, 16, 32, 16, 16 and 16
							// bytes, 144 bytes in all. Each is decoded over its full width.
							txtTrackingReport.Text = System.Text.Encoding.ASCII.GetString(data, 0, 24);
							txtDeviceName.Text=System.Text.Encoding.ASCII.GetString(data, 24, 24);
							txtSerialNo.Text=System.Text.Encoding.ASCII.GetString(data, 48, 2*8);
							txtVINNo.Text=System.Text.Encoding.ASCII.GetString(data, 64, 32);
							txtCarLabel.Text=System.Text.Encoding.ASCII.GetString(data, 96, 16);
							txtDriverName.Text=System.Text.Encoding.ASCII.GetString(data, 112, 16);
							txtDrivingLicenseNo.Text = System.Text.Encoding.ASCII.GetString(data, 128, 16);
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_YUENUAT1_FI_REST_TIME:
						if (data.Length >= 3) {
							// Bytes 0 and 1 hold the fatigue time as a UInt16, and byte 2 holds
							// the rest time.
							numFatiguetime.Value = BitConverter.ToUInt16(data, 0);
							numResttime.Value = data[2];
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_IGNITION_CHECK:
						// The box is the inverse of the device flag: a zero byte ticks it, and any
						// nonzero byte clears it.
						chkEngineOffIntervalDisable.Checked = !Convert.ToBoolean(data[0]);
						break;
					// These replies change no control but still reach the completion check below.
					case DorriLia.SerialPort.EnumCommandType.READ_SMS_PASSWORD:
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_SMS_TIME_INTERVAL:
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_DISTENCE_INTERVAL:
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_SMS_DISTANCE_PHONE_SETTINGS:
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART4:
						break;
				}
				if (Program.g_ClsDorriLiaCOM != null) {
					// Completion is reported when the command list holds a single entry, which the
					// existing note treats as the command just answered.
					if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1) {//i am last one
						showInfoInStatus(DorriLia.Resources.Message.SyncComplete);
					}
				}
				} finally {
					// The flag is cleared in `finally`, so an exception while filling controls
					// cannot leave the write handlers permanently muted.
					_readingdata = false;
				}
			} else {
				this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
			}
		}



		/// <summary>
		/// Reports the device's answer to a write as a success or failure message in the status
		/// area, after moving to the UI thread if needed.
		/// </summary>
		public void WriteDataResponsed(bool success) {
			if (! this.InvokeRequired) {
				if (success) {
					showInfoInStatus(DorriLia.Resources.Message.WriteDataSuccess);
				} else {
					showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
				}
			} else {
				this.Invoke(new DorriLia.SerialPort.DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
			}
		}

		/// <summary>
		/// Handles the answer to a data-clear request on the UI thread. A failure reuses the
		/// write-failed status message.
		/// </summary>
		public void DeleteDataResponsed(bool success) {
			if (! this.InvokeRequired) {
				// The pending queue is cleared before every setting is read again, so stale
				// commands cannot follow the wipe. The success message and the re-read come only
				// when the device reports success.
				Program.g_ClsDorriLiaCOM.clearCommandList();
				if (success) {
					Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					Program.readAllSettings();
				} else
					showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);

			} else {
				this.Invoke(new DorriLia.SerialPort.DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
			}
		}

		/// <summary>
		/// `StartUpgrade` runs first, unconditionally. The running assembly's version is then
		/// compared with the latest one reported by the web service. `inOldTellUs` chooses the
		/// argument letter passed to the updater and whether an "already newest" box is shown.
		/// </summary>
		private void OnlineUpgrade(bool inOldTellUs) {
			DorriLia.UpgradeOnlineUpgrade upgrade = new UpgradeOnlineUpgrade();
			upgrade.StartUpgrade();

			try {
				System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

				string vers = version.ToString();

				TalbeNiaService.Service1 the_upservice = new TalbeNiaService.Service1();
				string newversion = the_upservice.GetLastSoftwareVersion();
				if (new System.Version(newversion) > version) {

					DialogResult dr = Program.MessageBoxShow(DorriLia.Resources.MSUpgradeResources.NewVersionComming + "(" + vers + "---" + newversion + ")" + Program.g_strTitleName + DorriLia.Resources.MSUpgradeResources.ProcessClose, DorriLia.Resources.MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dr == DialogResult.Yes) {
						// The updater is started only if the user agrees and `MMOnlineUpgrade.exe`
						// exists in the startup folder. Otherwise nothing happens, with no
						// message.
						if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\MMOnlineUpgrade.exe")) {
							System.Diagnostics.Process p = new System.Diagnostics.Process();
							System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\MMOnlineUpgrade.exe");
							if (inOldTellUs) info.Arguments = "X " + vers;
							else info.Arguments = "Z " + vers;
							info.UseShellExecute = true;
							p.StartInfo = info;
							p.Start();
						}
					}
				} else {
					if (inOldTellUs)Program.MessageBoxShow(DorriLia.Resources.MSUpgradeResources.YouHaveNewestVersion, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Shows queue progress as commands done out of total. For example, 3 left of 10 sets the
		/// bar to 7 and the label to "7/10".
		/// </summary>
		public void CommandStatus(int commandleft, int total) {
			if (! this.InvokeRequired) {
				// Maximum is set before Value because `ProgressBar` throws if Value would exceed
				// the old Maximum.
				proCommandProcess.Maximum = total;
				proCommandProcess.Value = total - commandleft;
				lblCommandLeft.Text = (total - commandleft).ToString() + "/" + total.ToString();
			} else {
				this.Invoke(new DorriLia.SerialPort.DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
			}
		}
		#endregion

		#region sending and checking
		private void checkAndSendASCIICommand(uint offset, string str, ushort len, DorriLia.SerialPort.EnumReadWrite readwrite, DorriLia.SerialPort.EnumCommandType cmdtype) {
			// The payload always has exactly `len` bytes, zero-padded after the ASCII text.
			// Characters outside ASCII encode as '?'.
			byte[] data = new byte[len];
			byte[] strdata = System.Text.Encoding.ASCII.GetBytes(str);
			// A string longer than `len` bytes makes `Array.Copy` throw, and nothing is sent.
			System.Array.Copy(strdata, data, strdata.Length);
			checkAndSendCommand(offset, data, len, readwrite, cmdtype);
		}

		/// <summary>
		/// This is the single path for every write from this form. A command is queued only when a
		/// port object exists, the device is connected and `ReadingPlused` is true. Each failed
		/// condition shows a warning box instead, and the command is dropped rather than kept for
		/// later.
		/// </summary>
		private void checkAndSendCommand(uint offset, byte[] data, ushort len, DorriLia.SerialPort.EnumReadWrite readwrite, DorriLia.SerialPort.EnumCommandType cmdtype) {
			if (Program.g_ClsDorriLiaCOM != null) {
				if (Program.g_ClsDorriLiaCOM.DeviceConnected) {
					if (Program.g_ClsDorriLiaCOM.ReadingPlused) {
						// The command is added to the buffer before sending starts, so it goes out
						// in order behind anything already queued.
						Program.g_ClsDorriLiaCOM.addCommandToBuffer(offset, data, len, readwrite, cmdtype);
						Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
					} else
						Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else
					Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		private void checkAndSendSMSAuth(DataStructure.ClsAuthConfig smsAuthconfig, int index) {
			// The record uses the same 32-byte layout the read decodes: phone number in bytes 0 to
			// 15, then 12 authorisation bytes from byte 16.
			ushort len = 32;
			byte[] data = new byte[len];
			byte[] pnData = System.Text.Encoding.ASCII.GetBytes(smsAuthconfig.Phone_Number);
			byte[] authdata = Program.AuthTo12Bytes(smsAuthconfig);
			// Records are 32 bytes apart from base 0x180. For example, index 2 writes to 0x1C0.
			int k = 32 * index;
			System.Array.Copy(pnData, data, pnData.Length);//phone
			System.Array.Copy(authdata, 0, data, 16, authdata.Length);//auth
			checkAndSendCommand((ushort)(0x180 + k), data, len, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
		}

		private void checkAndSendGeofence(DataStructure.ClsGeoFence geofence, int index) {
			byte[] data = new byte[16];
			// Degrees are rounded to micro-degrees by adding half a unit away from zero before the
			// truncating cast. For example, 113.1234567 gives 113123457, and -22.5000004 gives
			// -22500000.
			Int32 intLAT = (Int32)(
				geofence.Longitude > 0.0 ? (geofence.Longitude + 0.0000005) * 1000000 :
				(geofence.Longitude - 0.0000005) * 1000000);
			Int32 intLON = (Int32)(
				geofence.Latitude > 0.0 ? (geofence.Latitude + 0.0000005) * 1000000 :
				(geofence.Latitude - 0.0000005) * 1000000);

			byte[] bytesLAT = System.BitConverter.GetBytes(intLAT);

			byte[] bytesLON = System.BitConverter.GetBytes(intLON);

			byte[] bytesRS = System.BitConverter.GetBytes(geofence.Radius);

			// The scaled longitude goes to bytes 0 to 3 and the latitude to bytes 4 to 7, in the
			// same order the geofence read decodes.
			System.Array.Copy(bytesLAT, data, 4);
			System.Array.Copy(bytesLON, 0, data, 4, 4);
			System.Array.Copy(bytesRS, 0, data, 8, 4);

			// The alarm flags are packed as bit 0 for enter and bit 1 for exit. For example, both
			// on gives 3, matching the read.
			data[12] = Convert.ToByte(Convert.ToByte(geofence.InAlarm) + (Convert.ToByte(geofence.OutAlarm) << 1));
			// The fence records are 16 bytes apart from 0x100. For example, index 3 writes to
			// 0x130.
			checkAndSendCommand((ushort)(0x100 + 16 * index), data, (ushort)data.Length, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
		}
		#endregion
		private void sendWriteLED() {
			// A ticked box is written as 1 and an unticked one as 0, one byte at 0x2A6. The read
			// takes this value from byte 38 of the main block.
			byte ledoff = Convert.ToByte(chkLEDOff.Checked);
			checkAndSendCommand(0x2A6, new byte[] { ledoff }, 1, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
		}

		/// <summary>
		/// This runs both for user clicks and for programmatic changes. The flag stops a reply from
		/// writing its own value back.
		/// </summary>
		private void chkLEDOff_CheckedChanged(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteLED();
			}
		}

		private void gboxSMSSettings_Enter(object sender, EventArgs e) {

		}

		private void numPort2_ValueChanged(object sender, EventArgs e) {

		}

		/// <summary>
		/// One-shot timer: it stops itself, then blanks the status label.
		/// </summary>
		private void timClearStatusInfo_Tick(object sender, EventArgs e) {
			timClearStatusInfo.Stop();
			lblInfo.Text = "";
		}

		private void sendWriteBuzzer() {
			// Written the same way as the LED flag, as one byte at 0x2A7.
			byte buzzeroff = Convert.ToByte(chkBuzzerOff.Checked);
			checkAndSendCommand(0x2A7, new byte[] { buzzeroff }, 1, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
		}

		private void chkBuzzerOff_CheckedChanged(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteBuzzer();
			}
		}

		/// <summary>
		/// This writes four zero bytes at 0x300, then queues a full re-read so the form shows the
		/// device's new values. Both steps are skipped while a reply is being loaded.
		/// </summary>
		private void btnFactory_Click(object sender, EventArgs e) {
			if (Program.MessageBoxShow(DorriLia.Resources.Message.SureResetFactory, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				if (!_readingdata) {
					int offset = 0x300;
					byte[] data = new byte[4];
					checkAndSendCommand((uint)offset, data, 4, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);

					Program.readAllSettings();
				}
			}
		}

		/// <summary>
		/// The sleep mode is written as a single byte at 0x2A4: 0 none, 1 normal, 2 deep, the same
		/// codes the read maps back to the radios. If no radio is checked, nothing is sent.
		/// </summary>
		private void sendWriteSleep() {
			if (radNoSleep.Checked) {
				int offset = 0x2A4;
				byte[] data = new byte[1];
				checkAndSendCommand((uint)offset, data, 1, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
			} else if (radNormalSleep.Checked) {
				int offset = 0x2A4;
				byte[] data = new byte[1];
				data[0] = 1;
				checkAndSendCommand((uint)offset, data, 1, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
			} else if (radDeepSleep.Checked) {
				int offset = 0x2A4;
				byte[] data = new byte[1];
				data[0] = 2;
				checkAndSendCommand((uint)offset, data, 1, GPSSerialPort.EnumReadWrite.Write, GPSSerialPort.EnumCommandType.WRITE_SETTINGS);
			}
		}

		/// <summary>
		/// All three radio handlers lead here. The byte sent depends only on which radio is checked
		/// when the handler runs, not on which one raised the event.
		/// </summary>
		private void radNoSleep_CheckedChanged(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteSleep();
			}
		}

		private void radNormalSleep_CheckedChanged(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteSleep();
			}
		}

		private void radDeepSleep_CheckedChanged(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteSleep();
			}
		}

		private void sendWriteSMSSettings() {
			// Characters outside ASCII become '?' in the encoded password.
			byte[] pwd =System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
			// The password fills its whole 4-byte field, zero-padded, so a shorter new password
			// leaves none of the old one behind.
			Array.Resize(ref pwd, 4);
			// The resize also cuts a longer password to its first four bytes.
			checkAndSendCommand(0x300, pwd, (ushort)pwd.Length, DorriLia.SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
			// The SMS timezone is sent as a 4-byte Int32 at 0x280, after the password write, so
			// both are queued in this order.
			byte[] timezone=System.BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
			checkAndSendCommand(0x280, timezone, (ushort)timezone.Length, DorriLia.SerialPort.EnumReadWrite.Write, DorriLia.SerialPort.EnumCommandType.WRITE_SETTINGS);
		}

		private void btnWriteSMS_Click(object sender, EventArgs e) {
			if (!_readingdata) {
				sendWriteSMSSettings();
			}
		}

		/// <summary>
		/// Only digits and backspace (char 8) reach the text box. Every other typed key is marked
		/// handled and discarded.
		/// </summary>
		private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			if ((e.KeyChar != (char)8) && (char.IsDigit(e.KeyChar) == false)) {
				e.Handled = true;
			}
		}
	}
}
