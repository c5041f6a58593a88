/*
 * Turns each parameter reply from the serial layer into values on the settings form and into
 * shared Program state such as g_GeoFence, g_SMSAuth and g_GPRSAuth. ReadDataResponsed is the
 * single entry point. Called off the UI thread, it re-enters itself through Invoke. On the UI
 * thread it marks the link as connected, raises _readingdata and switches on the command type to
 * decode the payload at fixed offsets. The version reply chooses between the block protocol (EEP)
 * and the ID protocol (EEP2ID) and starts the next reads, so later replies depend on the form
 * state it sets. After every reply the serial queue count is checked to report a finished sync.
 */
using DorriLia.Properties;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;

namespace DorriLia
{
	public partial class FrmCommon : System.Windows.Forms.Form
	{
		/// <summary>
		/// 读取参数后显示在界面上
		/// </summary>
		/// <param name="cmdtype">指令类型</param>
		/// <param name="offset">偏移量</param>
		/// <param name="data">数据</param>
		public void ReadDataResponsed(DorriLia.SerialPort.EnumCommandType cmdtype, ushort offset, byte[] data)
		{
			//Invoke在一个从不同线程调用的线程上执行一个委托。如果需要，它会在拥有此控件的底层句柄的线程上执行。 
			if (!InvokeRequired)
			{
				// Any reply at all counts as proof of a live link. The tray text and icon
				// therefore switch to the connected state before the payload is looked at, even
				// for command types that no case below handles.
				this.notifyIcon1.Text = Resources.WinFormResource.Connected;
				this.notifyIcon1.Icon = DorriLia.Properties.Resources.connected;

				// This flag is true only while one reply is being copied into the controls, and it
				// is cleared at the end, also when a value does not fit its control. Code
				// elsewhere can read it to tell these writes apart from user edits.
				_readingdata = true;
				// The try has no catch. An exception from BitConverter on a short array, or from a
				// control setter given a value it refuses, still goes on to whoever called this
				// method, but only after the finally block has run. Controls already set by this
				// reply keep their new values in that case.
				try
				{

				bool isQ3 = Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                    Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || 
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH;

				// The switch serves both protocols. The READ_* cases receive whole fixed-layout
				// blocks from the block protocol and decode many fields at set offsets. The EEP2_*
				// cases each receive one item from the ID protocol, mostly at offset 0. A command
				// type with no case reaches the sync check below without touching any control.
				switch (cmdtype)
				{
					#region 始终需读取操作
					// The version reply is the first one handled after connecting. It is the one
					// place that decides which protocol, and so which set of cases below, the rest
					// of the session uses.
					case DorriLia.SerialPort.EnumCommandType.READ_EEP_VER:
                        // The protocol flag reported by the serial layer picks the branch below.
                        // EEP reads all settings as fixed blocks, while EEP2ID first reads a list
                        // of IDs and then reads each item on its own.
                        Program.g_deviceEEPtype = Program.g_ClsDorriLiaCOM.NewEEP2IDProtocol ? EnumEEPType.EEP2ID : EnumEEPType.EEP;

						// isFirstLoad is captured here because both branches below clear it. The
						// geofence rows near the end of this case still need the value it had
						// before.
						bool bIsFirst = this.isFirstLoad;
						if (EnumEEPType.EEP == Program.g_deviceEEPtype)
						{
							// On the first version reply under the block protocol the form
							// finishes its one-time setup. Event handlers are attached and the
							// controls the device type does not use are hidden, all before any
							// parameter values arrive.
							if (this.isFirstLoad)
							{
								this.TopMost = false;		//第一次运行不强制窗体置前

								// The block protocol passes false here, and the ID branch below
								// passes true. The same SMS and call controls are hidden in one
								// protocol and shown in the other.
								this.SetSMSAndCallIsVisible(false);

								this.isFirstLoad = false;

								// addEvent is reached only on this first pass, because isFirstLoad
								// was cleared on the line before and nothing in this method sets
								// it back.
								this.addEvent();

								this.hideControlByDeviceType();
								// The row count is stored only after hideControlByDeviceType has
								// run, so it reflects the table layout for this device type.
								_fixSMSTableRowCount = this.tabpanAuth.RowCount;	// 控件计数器
							}

							//连接成功后执行

							if (this.isDeviceChanged || this.isSysByUser)
							{
								// isSysByUser is cleared before the read is queued. Another
								// version reply that arrives later therefore queues the full read
								// again only if isDeviceChanged is still set or the user asks for
								// a new sync.
								this.isSysByUser = false;
								// The device reads started here are answered later through this
								// same method, one reply per call. They land in the READ_ALL_* and
								// string cases below.
								Program.sendReadAllEEP(Program.g_devicetype);

							}
						}

						// This is a separate if rather than an else. It tests the value assigned
						// at the top of this case, so the ID branch and the block branch above are
						// chosen by the same flag from the serial layer.
						if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
						{
							if (this.isFirstLoad)
							{
								this.TopMost = false;		//第一次运行不强制窗体置前

								// The ID protocol shows the SMS and call controls that the block
								// branch hides. Each of those items can arrive as its own EEP2_*
								// reply.
								this.SetSMSAndCallIsVisible(true);

								// isFirstLoad is cleared here, so the table clear below runs only
								// on the first version reply. Later version replies therefore do
								// not wipe authorisation rows that were already built from the ID
								// list.
								this.isFirstLoad = false;

								// In the ID protocol the authorisation table starts empty. Its
								// rows are expected to be rebuilt from the ID list, not kept from
								// the designer layout.
								this.tabpanAuth.Controls.Clear();
							}

							//连接成功后执行

							if (this.isDeviceChanged || this.isSysByUser)
							{
								// This asks for the full ID list: address 0x2000, no payload, 4
								// bytes. The READ_EEP2_ALLID reply and then READ_EEP2_IDLIST drive
								// which controls are loaded.
								Program.g_ClsDorriLiaCOM.addCommandToBuffer(0x2000u, new Byte[0], 4, DorriLia.SerialPort.EnumReadWrite.Read, DorriLia.SerialPort.EnumCommandType.READ_EEP2_ALLID);//读取全部ID
							}
						}
						else
						{
							// The eight fixed geofence rows are built only on the first load under
							// the old protocol. In the ID protocol, rows are added one by one by
							// AddGeoFenceAndSetData.
							if (bIsFirst)
								this.DynamicAddGeoFence(8);
						}

						// isFirstSys records that one connect has completed. The
						// EEP2_MCU_TX_RX_BUFFER and READ_EEP2_ALLID cases also set this flag but
						// leave ShowInTaskbar alone. The form is put into the taskbar here only if
						// this version reply is the first of the three to set it.
						if (!isFirstSys)
						{
							this.ShowInTaskbar = true;
							this.isFirstSys = true;
						}
						break;
					#endregion

					#region 地理围栏参数
					case DorriLia.SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS:
						// The block holds 8 records of 16 bytes each, so at least 8 × 16 = 128
						// bytes are needed. A shorter reply is ignored and the current fences are
						// kept.
						if (data.Length < 128)
							break;
						// Each pass replaces Program.g_GeoFence[i] with a new object. No field
						// from an earlier read survives into the new record, and all eight slots
						// are rewritten by one reply.
						for (int i = 0; i < 8; i++)
						{
							// Within each 16-byte record, latitude is at +0, longitude at +4, the
							// radius at +8, alarm bits at +12 and a name flag at +13. Bytes +14
							// and +15 are not read. The multi-byte fields are read with
							// BitConverter, which is little-endian on the usual platforms.
							int lat = System.BitConverter.ToInt32(data, i * 16);
							int Lng = System.BitConverter.ToInt32(data, i * 16 + 4);
							// Coordinates are stored as signed millionths of a degree. For
							// example, 22543210 becomes 22.543210 and -1234567 becomes -1.234567.
							double lat1 = ((double)lat) / (1000000);
							double Lng1 = ((double)Lng) / (1000000);
							// Values outside the range checked here are replaced with 0. This
							// keeps an unprogrammed or garbage record from showing an impossible
							// coordinate.
							if (lat1 > 180 || lat1 < -180)
								lat1 = 0;
							if (Lng1 > 90 || Lng1 < -90)
								Lng1 = 0;
							// The format strings always give six decimals with at least one digit
							// before the point. For example, 22.5 becomes "22.500000" and a value
							// cleared to 0 becomes "0.000000".
							string latstring = lat1.ToString("##0.000000");
							string Lngstring = Lng1.ToString("#0.000000");
							// The radius is unsigned and copied as it is, with no range check like
							// the one applied to the coordinates. For example, an all-0xFF field
							// gives 4294967295.
							UInt32 radius = System.BitConverter.ToUInt32(data, i * 16 + 8);
							// Byte 12 of each record is a bit field. Bit 0 is the alarm on
							// entering and bit 1 the alarm on leaving, so 0x03 turns both on.
							byte In = data[i * 16 + 12];
							// Convert.ToBoolean on the masked int is true for any nonzero result.
							// For example, the second mask yields 2 rather than 1 when bit 1 is
							// set, and that still counts as true.
							bool InAlarm = System.Convert.ToBoolean(In & 0x01);
							bool OutAlarm = System.Convert.ToBoolean(In & 0x02);
							bool isUnicodeName = System.Convert.ToBoolean(data[i * 16 + 13]);

							Program.g_GeoFence[i] = new DataStructure.ClsGeoFence();
							Program.g_GeoFence[i].Latitude = Lng1;
							Program.g_GeoFence[i].Longitude = lat1;
							Program.g_GeoFence[i].InAlarm = InAlarm;
							Program.g_GeoFence[i].OutAlarm = OutAlarm;
							Program.g_GeoFence[i].isUnicodeName = false;
							Program.g_GeoFence[i].Radius = radius;
							Program.g_GeoFence[i].GeoFenceName = "";

							// SetGeoFenceBy_g_GeoFence takes only the index, so the record must be
							// stored in the shared array before the call. Each row on the form is
							// refreshed as soon as its record is decoded, not after all eight.
							SetGeoFenceBy_g_GeoFence(i);
						}

						break;
					#endregion

					#region GPRS参数
					case DorriLia.SerialPort.EnumCommandType.READ_ALL_GPRS_SETTINGS:
						// This is the minimum size of the block: 7 header bytes, then 3 × 32 for
						// APN, user and password, 2 × 16 for IMEI and the first domain, 2 × 32 for
						// the two servers, and 2 × 5 for the ports. That is 7 + 96 + 32 + 64 + 10
						// = 209 bytes.
						if (data.Length < (7 + 32 * 3 + 16 * 2 + 32 * 2 + 5 * 2))
							break;
						// The seven header bytes are the link mode at 0, then three UInt16 values
						// at 1, 3 and 5. These are the report count, the engine-on interval and
						// the engine-off interval.
						Byte link_mod = data[0];
						UInt16 upload_num = System.BitConverter.ToUInt16(data, 1);
						UInt16 onengine_inter = System.BitConverter.ToUInt16(data, 3);
						UInt16 offengine_inter = System.BitConverter.ToUInt16(data, 5);
						// The field offsets are 7 for APN, 39 for user, 71 for password, 103 for
						// IMEI, 119 and 135 for the domains, 167 for port 1, 172 for server 2 and
						// 204 for port 2. Together they end exactly at byte 209.
						String apn = Program.bytesToStringEndWith0AndSharp(data, 7, 32);
						String user_name = Program.bytesToStringEndWith0AndSharp(data, 7 + 32, 32);
						String password = Program.bytesToStringEndWith0AndSharp(data, 7 + 32 + 32, 32);
						String IMEI = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 32, 16);
						String ip_domain = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 16 + 32, 16);
						String ip_domain1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 16 + 32 + 16, 32);
						String port1 = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 16 + 32 + 16 + 32, 5);
						String ip_domain2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 16 + 32 + 16 + 32 + 5, 32);
						String port2 = Program.bytesToStringEndWith0AndSharp(data, 7 + 64 + 16 + 32 + 16 + 32 + 5 + 32, 5);
						// A link mode of 0 means closed and 1 means TCP. Any other value,
						// including unexpected ones, selects UDP.
						if (link_mod == 0)
							this.radClose.Checked = true;
						else if (link_mod == 1)
							this.radTCP.Checked = true;
						else
							this.radUDP.Checked = true;
						// A count of 0 selects the first list entry and does not show "0". Any
						// other count is written as text, so values not in the list still appear.
						if (upload_num == 0)
							this.cmbGPRSReportTimes.SelectedIndex = 0;
						else
							this.cmbGPRSReportTimes.Text = upload_num.ToString();
						// Unlike the SMS time zone in the main-settings case, the two intervals
						// are not clamped here. A stored value outside a control's range makes the
						// Value setter throw and stops the decoding of this reply at that point.
						this.numGPRSInterval.Value = (decimal)onengine_inter;
						this.numEngineOffInterval.Value = (decimal)offengine_inter;
						this.txtAPN.Text = apn;
						this.txtAPNUsername.Text = user_name;
						this.txtAPNPassword.Text = password;
						// On T322 the IMEI box is left as it is. For that type the box keeps what
						// an earlier reply or the user put there, and the tracker-name cases later
						// save their name under that text.
						if (Program.g_devicetype != EnumDeviceTypeForMM.T322)
						{
							this.txtIMEI.Text = IMEI;
						}
						// Index 0 is selected first, and then the combo's text is replaced with
						// the primary server read at offset 135. A reply always shows its own
						// server even when it matches no list entry.
						this.cmbIPDomain.SelectedIndex = 0;
						this.cmbIPDomain.Text = ip_domain1;
						this.txtIPDomain2.Text = ip_domain2;
						// The ports are 5-byte text fields, so up to five characters fit. The
						// largest TCP or UDP port, 65535, just fits.
						this.numPort1.Text = port1;
						this.numPort2.Text = port2;

						break;
					#endregion

					#region GPRS上传间隔--漫游
					case DorriLia.SerialPort.EnumCommandType.READ_GTVT_GPRS_INTERVAL_SETTINGS:
						// This data is taken only when exactly 4 bytes arrive: two little-endian
						// UInt16 intervals, engine on then engine off. Any other length leaves the
						// roaming fields unchanged.
						if (data.Length == 4)
						{
							UInt16 gprs_onengine_inter = System.BitConverter.ToUInt16(data, 0);
							UInt16 gprs_offengine_inter = System.BitConverter.ToUInt16(data, 2);

							this.numGPRSIntervalForRoam.Value = (decimal)gprs_onengine_inter;
							this.numEngineOffIntervalForRoam.Value = (decimal)gprs_offengine_inter;
						}
						break;
					#endregion

					#region 与此相关的主功能设置参数 读取所有相关 设备参数
					case DorriLia.SerialPort.EnumCommandType.READ_ALL_MAIN_SETTINGS:
						// The main-settings block has no length check before these reads. A reply
						// too short for any offset makes BitConverter or the indexer throw, and
						// the controls set before that point keep their new values.
						Int32 smstimezone = System.BitConverter.ToInt32(data, 0);
						// NumericUpDown.Value throws when given a value outside Minimum..Maximum.
						// For that reason the time zone is clamped to the control's own range
						// first.
						if (smstimezone > numSMSTimeZone.Maximum)
							smstimezone = (int)numSMSTimeZone.Maximum;
						else if (smstimezone < numSMSTimeZone.Minimum)
							smstimezone = (int)numSMSTimeZone.Minimum;
						// The fields sit at fixed offsets. The distance is a UInt32 at 12.
						// Heading, speed, voltage, heartbeat and log interval are UInt16 values at
						// 16, 18, 20, 22 and 24. Single bytes hold the sleep mode at 36, LED at 38
						// and buzzer at 39. The GPRS time zone is an Int32 at 41.
						UInt32 dist = System.BitConverter.ToUInt32(data, 12);
						UInt16 heading = System.BitConverter.ToUInt16(data, 16);
						UInt16 speed = System.BitConverter.ToUInt16(data, 18);
						// The supply voltage is stored in tenths of a volt, so a raw 125 shows as
						// 12.5 V.
						Single vol = System.Convert.ToSingle(System.BitConverter.ToUInt16(data, 20)) / 10;
						UInt16 hb = System.BitConverter.ToUInt16(data, 22);
						UInt16 rInt = System.BitConverter.ToUInt16(data, 24);
						Byte sleeptype = data[36];
						Byte LEDOFF = data[38];
						Byte Buzzer = data[39];
						Int32 gprs_timezone = System.BitConverter.ToInt32(data, 41);
						Byte ProtocolType = data[45];


						// The tow time is the single byte at offset 30, so it ranges from 0 to
						// 255. It is written without clamping, unlike the heading and speed below.
						this._numTowSeconds.Value = (decimal)data[30];

						// The 3D wake-up byte at 116 is read for every device type. That makes 117
						// bytes the shortest main-settings block this case can decode completely.
						Byte bGsensor3Dwakeup = data[116];

						this.numSMSTimeZone.Value = (decimal)smstimezone;
						// The range is widened to the full UInt32 span, 0 to 4294967295, before
						// the value is assigned. That way no stored distance can fall outside the
						// range and throw.
						this._numDistanceInterval.Maximum = (decimal)4294967295;
						this._numDistanceInterval.Minimum = (decimal)0;
						this._numDistanceInterval.Value = (decimal)dist;
						// Heading and speed are capped at the control maximum for the same reason.
						// Only the upper end is checked, because these unsigned values cannot go
						// below 0.
						this._numHeadingChange.Value = (decimal)heading > this._numHeadingChange.Maximum ? this._numHeadingChange.Maximum : (decimal)heading;
						this._numMaxSpeed.Value = (decimal)speed > this._numMaxSpeed.Maximum ? this._numMaxSpeed.Maximum : (decimal)speed;
						this._numHeartbeatInterval.Value = (decimal)hb;
						// Only _numLowExtPower is null-checked in this case. The other numeric
						// controls are used directly and must exist whenever this reply arrives.
						if (this._numLowExtPower != null)
							this._numLowExtPower.Value = (decimal)vol > this._numLowExtPower.Maximum ? this._numLowExtPower.Maximum : (decimal)vol;
						this.numLogInterval.Value = (decimal)rInt;
						// Sleep modes 0, 1 and 2 each pick one radio. Any other value leaves all
						// three radios as they were, so a stale choice from an earlier read can
						// remain.
						if (sleeptype == 0)
							this.radNoSleep.Checked = true;
						else if (sleeptype == 1)
							this.radNormalSleep.Checked = true;
						else if (sleeptype == 2)
							this.radDeepSleep.Checked = true;
						// Convert.ToBoolean on a byte is true for any nonzero value. For example,
						// both 1 and 0xFF check the box.
						this.chkLEDOff.Checked = System.Convert.ToBoolean(LEDOFF);
						this.chkBuzzerOff.Checked = System.Convert.ToBoolean(Buzzer);
						// The GPRS time zone is signed. A zone of -5 arrives as the bytes FB FF FF
						// FF and is shown as -5. Unlike the SMS zone it is not clamped to the
						// control's range.
						this.numGPRSTimezone.Value = (decimal)gprs_timezone;
						// The protocol byte is used directly as the combo index. A value equal to
						// or above the item count makes the SelectedIndex setter throw.
						this.cmbProtocol.SelectedIndex = ProtocolType;

						if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
						{
							// These bytes are read only for the MVT800Zalrotro type. Any speed
							// source value above 1 is shown as 1, because the combo offers only
							// two entries.
							Byte SpeedometerEnable = data[88];
							if (SpeedometerEnable > 1)
								SpeedometerEnable = 1;

							this.cmbSpeedometer.SelectedIndex = SpeedometerEnable;
							UInt16 intVechTransfer = 0;
							// The transfer coefficient is a UInt16 at offsets 59 and 60 and is
							// read only for this device type. The ID protocol delivers the same
							// value as EEP2_TRANSFER_VALUE.
							intVechTransfer = System.BitConverter.ToUInt16(data, 59);
							this.numVehicleTransferCoefficient.Value = (decimal)intVechTransfer;
						}


						this.chk3DWakeUp.Checked = System.Convert.ToBoolean(bGsensor3Dwakeup);
						break;
					#endregion

					#region 读取相关的短信参数设置
					case DorriLia.SerialPort.EnumCommandType.READ_ALL_SMS_SETTINGS:
						if (data.Length < 36)
							break;
						// The SMS block layout is a 4-byte password at offset 0, a 16-byte
						// tracking number at 16, and two UInt16 values at 32 and 34. That makes 36
						// bytes, which is the minimum checked above.
						String usr_pws = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
						String sms_track_no = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
						UInt16 inter_time = System.BitConverter.ToUInt16(data, 32);
						UInt16 times = System.BitConverter.ToUInt16(data, 34);
						this.txtSMSPassword.Text = usr_pws;
						this.txtSMSTrackNO.Text = sms_track_no;
						this.numSMSInterval.Value = (decimal)inter_time;
						// Report counts of 0 and 1 both map to the first list entry. Other counts
						// are written as text.
						if (times == 0 || times == 1)
							this.cmbSMSReportTimes.SelectedIndex = 0;
						else
						{
							this.cmbSMSReportTimes.Text = times.ToString();
						}
						break;
					#endregion

					#region 与short等相关的0-115 GSensor报警/Push报警  等在此
					case DorriLia.SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART1:
						// For T322, T322A and T322X models whose sub-type is the CN variant, and
						// for ZD_VT1, the event texts are decoded by the device-type-aware helper.
						// All other devices use plain byte strings ending in 0 or '#'. The same
						// test is repeated in each of the four string parts.
						if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) || (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) || (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X) || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
						{
							// Both branches read the same offsets and widths, so they differ only
							// in how each 16-byte slot is decoded. A layout change must be made in
							// both branches and in the three later parts that repeat the device
							// test.
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);       //SOSAlarm or Emergency 
							var _str1 = GetUniCodeStringByDeviceType(data, 16, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 32, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 48, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 64, 16);
							// Each text slot is 16 bytes wide. Offsets 80 to 127 are not read in
							// this part, so the inactive-input texts start at 128.
							var _str5 = GetUniCodeStringByDeviceType(data, 128, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 144, 16);
							var _str7 = GetUniCodeStringByDeviceType(data, 160, 16);
							var _str8 = GetUniCodeStringByDeviceType(data, 176, 16);

							// Each text box is null-checked. A box that is not present just leaves
							// its decoded string unused, while the remaining boxes are still
							// filled.
							if (this._txtSOSAlarm != null)
								this._txtSOSAlarm.Text = _str0;
							if (this._txtInput2Active != null)
								this._txtInput2Active.Text = _str1;
							if (this._txtInput3Active != null)
								this._txtInput3Active.Text = _str2;
							if (this._txtInput4Active != null)
								this._txtInput4Active.Text = _str3;
							if (this._txtInput5Active != null)
								this._txtInput5Active.Text = _str4;
							if (this._txtInput1Inactive != null)
								this._txtInput1Inactive.Text = _str5;
							if (this._txtInput2Inactive != null)
								this._txtInput2Inactive.Text = _str6;
							if (this._txtInput3Inactive != null)
								this._txtInput3Inactive.Text = _str7;
							if (this._txtInput4Inactive != null)
								this._txtInput4Inactive.Text = _str8;

						}
						else
						{
							// The offsets and target boxes here match the branch above slot for
							// slot. Only the decoder changes to bytesToStringEndWith0AndSharp.
							var _str0 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);       //SOSAlarm or Emergency 
							var _str1 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
							var _str2 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
							var _str3 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
							var _str4 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
							var _str5 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
							var _str6 = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
							var _str7 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
							var _str8 = Program.bytesToStringEndWith0AndSharp(data, 176, 16);

							if (this._txtSOSAlarm != null)
								this._txtSOSAlarm.Text = _str0;
							if (this._txtInput2Active != null)
								this._txtInput2Active.Text = _str1;
							if (this._txtInput3Active != null)
								this._txtInput3Active.Text = _str2;
							if (this._txtInput4Active != null)
								this._txtInput4Active.Text = _str3;
							if (this._txtInput5Active != null)
								this._txtInput5Active.Text = _str4;
							if (this._txtInput1Inactive != null)
								this._txtInput1Inactive.Text = _str5;
							if (this._txtInput2Inactive != null)
								this._txtInput2Inactive.Text = _str6;
							if (this._txtInput3Inactive != null)
								this._txtInput3Inactive.Text = _str7;
							if (this._txtInput4Inactive != null)
								this._txtInput4Inactive.Text = _str8;
						}
						break;
					#endregion

					#region string_events2
					// Part 2 starts with the input 5 inactive text at offset 0, then jumps to 64,
					// so bytes 16 to 63 are not read. The other twelve slots follow every 16 bytes
					// up to 240, so 256 bytes cover the whole part.
					case DorriLia.SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART2:
						if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) || (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) || (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X) || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
						{
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);
							var _str1 = GetUniCodeStringByDeviceType(data, 64, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 80, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 96, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 112, 16);
							var _str5 = GetUniCodeStringByDeviceType(data, 128, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 144, 16);
							var _str7 = GetUniCodeStringByDeviceType(data, 160, 16);
							var _str8 = GetUniCodeStringByDeviceType(data, 176, 16);
							var _str9 = GetUniCodeStringByDeviceType(data, 192, 16);
							var _str10 = GetUniCodeStringByDeviceType(data, 208, 16);
							var _str11 = GetUniCodeStringByDeviceType(data, 224, 16);
							var _str12 = GetUniCodeStringByDeviceType(data, 240, 16);

							if (this._txtInput5Inactive != null)
								this._txtInput5Inactive.Text = _str0;
							if (this._txtLowBattery != null)
								this._txtLowBattery.Text = _str1;
							if (this._txtLowExtPower != null)
								this._txtLowExtPower.Text = _str2;
							if (this._txtSpeeding != null)
								this._txtSpeeding.Text = _str3;
							if (this._txtEnterGeoFence != null)
								this._txtEnterGeoFence.Text = _str4;
							if (this._txtExitGeoFence != null)
								this._txtExitGeoFence.Text = _str5;
							if (this._txtExtPowerOn != null)
								this._txtExtPowerOn.Text = _str6;
							if (this._txtExtPowerOff != null)
								this._txtExtPowerOff.Text = _str7;
							if (this._txtEnterGPSBlind != null)
								this._txtEnterGPSBlind.Text = _str8;
							if (this._txtExitGPSBlind != null)
								this._txtExitGPSBlind.Text = _str9;
							if (this._txtEnterSleep != null)
								this._txtEnterSleep.Text = _str10;
							if (this._txtExitSleep != null)
								this._txtExitSleep.Text = _str11;
							if (this._txtGPSAntennaCut != null)
								this._txtGPSAntennaCut.Text = _str12;
						}
						else
						{
							var _str0 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
							var _str1 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
							var _str2 = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
							var _str3 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
							var _str4 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
							var _str5 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
							var _str6 = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
							var _str7 = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
							var _str8 = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
							var _str9 = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
							var _str10 = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
							var _str11 = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
							var _str12 = Program.bytesToStringEndWith0AndSharp(data, 240, 16);

							if (this._txtInput5Inactive != null)
								this._txtInput5Inactive.Text = _str0;
							if (this._txtLowBattery != null)
								this._txtLowBattery.Text = _str1;
							if (this._txtLowExtPower != null)
								this._txtLowExtPower.Text = _str2;
							if (this._txtSpeeding != null)
								this._txtSpeeding.Text = _str3;
							if (this._txtEnterGeoFence != null)
								this._txtEnterGeoFence.Text = _str4;
							if (this._txtExitGeoFence != null)
								this._txtExitGeoFence.Text = _str5;
							if (this._txtExtPowerOn != null)
								this._txtExtPowerOn.Text = _str6;
							if (this._txtExtPowerOff != null)
								this._txtExtPowerOff.Text = _str7;
							if (this._txtEnterGPSBlind != null)
								this._txtEnterGPSBlind.Text = _str8;
							if (this._txtExitGPSBlind != null)
								this._txtExitGPSBlind.Text = _str9;
							if (this._txtEnterSleep != null)
								this._txtEnterSleep.Text = _str10;
							if (this._txtExitSleep != null)
								this._txtExitSleep.Text = _str11;
							if (this._txtGPSAntennaCut != null)
								this._txtGPSAntennaCut.Text = _str12;
						}


						break;
					#endregion

					#region string_events3
					case DorriLia.SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART3:
						if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) || (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) || (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X) || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
						{
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);
							var _str1 = GetUniCodeStringByDeviceType(data, 16, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 32, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 48, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 64, 16);
							var _str5 = GetUniCodeStringByDeviceType(data, 80, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 96, 16);
							var _str7 = GetUniCodeStringByDeviceType(data, 112, 16);
							var _str8 = GetUniCodeStringByDeviceType(data, 224, 16);

							// The strings are not assigned in slot order. Reboot is at 0, heading
							// change at 48, distance at 64, current location at 80, time interval
							// at 96, tow alarm at 112 and steal at 224.
							if (this._txtReboot != null)
								this._txtReboot.Text = _str0;
							if (this._txtDistance != null)
								this._txtDistance.Text = _str4;
							if (this._txtTowAlarm != null)
								this._txtTowAlarm.Text = _str7;
							if (this._txtHeadingChange != null)
								this._txtHeadingChange.Text = _str3;
							if (this._txtCurrentLocation != null)
								this._txtCurrentLocation.Text = _str5;
							if (this._txtTimeInterval != null)
								this._txtTimeInterval.Text = _str6;
							if (this._txtSteal != null)
								this._txtSteal.Text = _str8;
						}
						else
						{
							var _str0 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
							var _str1 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
							var _str2 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
							var _str3 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
							var _str4 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
							var _str5 = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
							var _str6 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
							var _str7 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
							var _str8 = Program.bytesToStringEndWith0AndSharp(data, 224, 16);

							if (this._txtReboot != null)
								this._txtReboot.Text = _str0;
							if (this._txtDistance != null)
								this._txtDistance.Text = _str4;
							if (this._txtTowAlarm != null)
								this._txtTowAlarm.Text = _str7;
							if (this._txtHeadingChange != null)
								this._txtHeadingChange.Text = _str3;
							if (this._txtCurrentLocation != null)
								this._txtCurrentLocation.Text = _str5;
							if (this._txtTimeInterval != null)
								this._txtTimeInterval.Text = _str6;
							if (this._txtSteal != null)
								this._txtSteal.Text = _str8;
						}

						break;
					#endregion

					#region string_events4
					case DorriLia.SerialPort.EnumCommandType.READ_STRING_SETTINGS_PART4:
						if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) || (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) || (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X) || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
						{
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);
							var _str1 = GetUniCodeStringByDeviceType(data, 16, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 32, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 48, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 64, 16);

							// The first five slots hold the temperature and fuel alarm texts. High
							// and low temperature are at 0 and 16, high and low fuel at 32 and 48,
							// and fuel theft at 64.
							if (this._txtHighTemperature != null)
								this._txtHighTemperature.Text = _str0;
							if (this._txtLowTemperature != null)
								this._txtLowTemperature.Text = _str1;
							if (this._txtHighFuel != null)
								this._txtHighFuel.Text = _str2;
							if (this._txtLowFuel != null)
								this._txtLowFuel.Text = _str3;
							if (this._txtOilSteal != null)
								this._txtOilSteal.Text = _str4;
						}
						else
						{
							var _str0 = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
							var _str1 = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
							var _str2 = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
							var _str3 = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
							var _str4 = Program.bytesToStringEndWith0AndSharp(data, 64, 16);

							if (this._txtHighTemperature != null)
								this._txtHighTemperature.Text = _str0;
							if (this._txtLowTemperature != null)
								this._txtLowTemperature.Text = _str1;
							if (this._txtHighFuel != null)
								this._txtHighFuel.Text = _str2;
							if (this._txtLowFuel != null)
								this._txtLowFuel.Text = _str3;
							if (this._txtOilSteal != null)
								this._txtOilSteal.Text = _str4;
						}

						// The arm, disarm and steal texts follow the first five slots. They are
						// read only when the reply is at least 144 bytes long.
						if (data.Length >= 144)
						{
							// The five extra strings are declared outside the branch. Either
							// decoder can then fill the same variables before the shared
							// assignments below.
							string _str5, _str6, _str7, _str8, _str9;
							if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) || (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) || (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X) || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
							{
								// The arm and disarm texts sit at 96 and 112. The steal text taken
								// from 128 here also goes into _txtSteal, which part 3 fills from
								// offset 224. Whichever part arrives later decides what that box
								// shows.
								_str5 = GetUniCodeStringByDeviceType(data, 96, 16);
								_str6 = GetUniCodeStringByDeviceType(data, 112, 16);
								_str7 = GetUniCodeStringByDeviceType(data, 128, 16);
								_str8 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
								_str9 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
							}
							else
							{
								_str5 = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
								_str6 = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
								_str7 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
								_str8 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
								_str9 = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
							}

							if (this._txtArm != null)
								this._txtArm.Text = _str5;
							if (this._txtDisarm != null)
								this._txtDisarm.Text = _str6;
							if (this._txtSteal != null)
								this._txtSteal.Text = _str7;
							if (this._txtInstall != null)
								this._txtInstall.Text = _str8;
							if (this._txtDropOff != null)
								this._txtDropOff.Text = _str9;
						}
						break;
					#endregion

					case DorriLia.SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART1:
						{
							// This Unicode part reads seven texts. Input 3 and 4 inactive, which
							// the byte-string part 1 carries at 160 and 176, arrive instead at the
							// start of the Unicode part 2.
							string _str0, _str1, _str2, _str3, _str4, _str5, _str6;
							// T322 stores these texts as little-endian UTF-16 (Encoding.Unicode).
							// Other devices store them big-endian. Each 16-byte slot holds 8
							// characters.
							if (Program.g_devicetype == EnumDeviceTypeForMM.T322)
							{

								// GetString does not stop at a zero character, so unused padding
								// in a slot stays in the string as '\0' characters. With
								// Encoding.Unicode the low byte comes first. For example, the
								// bytes 0x41 0x00 decode as 'A' here but as U+4100 in the
								// big-endian branch.
								_str0 = Encoding.Unicode.GetString(data, 0, 16);
								_str1 = Encoding.Unicode.GetString(data, 0+16, 16);
								_str2 = Encoding.Unicode.GetString(data, 0+32, 16);
								_str3 = Encoding.Unicode.GetString(data, 0+48, 16);
								_str4 = Encoding.Unicode.GetString(data, 0+64, 16);
								_str5 = Encoding.Unicode.GetString(data, 0+128, 16);
								_str6 = Encoding.Unicode.GetString(data, 0+144, 16);

							}
							else
							{

								_str0 = Encoding.BigEndianUnicode.GetString(data, 0, 16);
								_str1 = Encoding.BigEndianUnicode.GetString(data, 0 + 16, 16);
								_str2 = Encoding.BigEndianUnicode.GetString(data, 0 + 32, 16);
								_str3 = Encoding.BigEndianUnicode.GetString(data, 0 + 48, 16);
								_str4 = Encoding.BigEndianUnicode.GetString(data, 0 + 64, 16);
								_str5 = Encoding.BigEndianUnicode.GetString(data, 0 + 128, 16);
								_str6 = Encoding.BigEndianUnicode.GetString(data, 0 + 144, 16);

							}

							if (this._txtSOSAlarm != null)
								this._txtSOSAlarm.Text = _str0;
							if (this._txtInput2Active != null)
								this._txtInput2Active.Text = _str1;
							if (this._txtInput3Active != null)
								this._txtInput3Active.Text = _str2;
							if (this._txtInput4Active != null)
								this._txtInput4Active.Text = _str3;
							if (this._txtInput5Active != null)
								this._txtInput5Active.Text = _str4;
							if (this._txtInput1Inactive != null)
								this._txtInput1Inactive.Text = _str5;
							if (this._txtInput2Inactive != null)
								this._txtInput2Inactive.Text = _str6;
							break;
						}
					#region unicode_string2
					case DorriLia.SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART2:
						{
							// Compared with the byte-string parts, this layout is shifted. The
							// input 3, 4 and 5 inactive texts open this part at 0, 16 and 32, and
							// the low-battery text starts at 96 instead of 64.
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);
							var _str1 = GetUniCodeStringByDeviceType(data, 16, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 32, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 96, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 112, 16);
							var _str5 = GetUniCodeStringByDeviceType(data, 128, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 144, 16);
							var _str7 = GetUniCodeStringByDeviceType(data, 160, 16);
							var _str8 = GetUniCodeStringByDeviceType(data, 176, 16);
							var _str9 = GetUniCodeStringByDeviceType(data, 192, 16);
							var _str10 = GetUniCodeStringByDeviceType(data, 208, 16);
							var _str11 = GetUniCodeStringByDeviceType(data, 224, 16);
							var _str12 = GetUniCodeStringByDeviceType(data, 240, 16);

							if (this._txtInput3Inactive != null)
								this._txtInput3Inactive.Text = _str0;
							if (this._txtInput4Inactive != null)
								this._txtInput4Inactive.Text = _str1;
							if (this._txtInput5Inactive != null)
								this._txtInput5Inactive.Text = _str2;
							if (this._txtLowBattery != null)
								this._txtLowBattery.Text = _str3;
							if (this._txtLowExtPower != null)
								this._txtLowExtPower.Text = _str4;
							if (this._txtSpeeding != null)
								this._txtSpeeding.Text = _str5;
							if (this._txtEnterGeoFence != null)
								this._txtEnterGeoFence.Text = _str6;
							if (this._txtExitGeoFence != null)
								this._txtExitGeoFence.Text = _str7;
							if (this._txtExtPowerOn != null)
								this._txtExtPowerOn.Text = _str8;
							if (this._txtExtPowerOff != null)
								this._txtExtPowerOff.Text = _str9;
							if (this._txtEnterGPSBlind != null)
								this._txtEnterGPSBlind.Text = _str10;
							if (this._txtExitGPSBlind != null)
								this._txtExitGPSBlind.Text = _str11;
							if (this._txtEnterSleep != null)
								this._txtEnterSleep.Text = _str12;
						}
						break;
					#endregion

					#region unicode_string3
					case DorriLia.SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART3:
						{
							var _str0 = GetUniCodeStringByDeviceType(data, 0, 16);
							var _str1 = GetUniCodeStringByDeviceType(data, 16, 16);
							var _str2 = GetUniCodeStringByDeviceType(data, 32, 16);
							var _str3 = GetUniCodeStringByDeviceType(data, 48, 16);
							var _str4 = GetUniCodeStringByDeviceType(data, 64, 16);
							var _str5 = GetUniCodeStringByDeviceType(data, 80, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 96, 16);
							var _str7 = GetUniCodeStringByDeviceType(data, 112, 16);
							var _str8 = GetUniCodeStringByDeviceType(data, 128, 16);
							var _str9 = GetUniCodeStringByDeviceType(data, 144, 16);
							var _str10 = GetUniCodeStringByDeviceType(data, 256, 16);

							// Exit sleep is at 0, antenna cut at 16, reboot at 32, heading change
							// at 80, distance at 96, current location at 112, time interval at
							// 128, tow alarm at 144 and steal at 256. The reply must therefore
							// reach byte 271.
							if (this._txtExitSleep != null)
								this._txtExitSleep.Text = _str0;
							if (this._txtReboot != null)
								this._txtReboot.Text = _str2;
							if (this._txtHeadingChange != null)
								this._txtHeadingChange.Text = _str5;
							if (this._txtDistance != null)
								this._txtDistance.Text = _str6;
							if (this._txtTowAlarm != null)
								this._txtTowAlarm.Text = _str9;
							if (this._txtGPSAntennaCut != null)
								this._txtGPSAntennaCut.Text = _str1;
							if (this._txtCurrentLocation != null)
								this._txtCurrentLocation.Text = _str7;
							if (this._txtTimeInterval != null)
								this._txtTimeInterval.Text = _str8;
							if (this._txtSteal != null)
								this._txtSteal.Text = _str10;

						}
						break;
					#endregion

					#region unicode_string4
					case DorriLia.SerialPort.EnumCommandType.READ_UNICODE_STRING_SETTINGS_PART4:
						{
							// Only the two ignition texts at 112 and 128 are taken from this part,
							// so the reply must reach byte 143.
							var _str5 = GetUniCodeStringByDeviceType(data, 112, 16);
							var _str6 = GetUniCodeStringByDeviceType(data, 128, 16);

							if (this._txtIgnitionOn68S != null)
								this._txtIgnitionOn68S.Text = _str5;
							if (this._txtIgnitionOff68S != null)
								this._txtIgnitionOff68S.Text = _str6;

						}
						break;
					#endregion

					#region 读取设备GPRS认证参数
					// bytesToGPRSAuth builds a new object in the shared Program.g_GPRSAuth first.
					// loadGPRSAuth then shows it, so the two calls must stay in this order. The
					// OBD GPRS case later merges more flags into the same object.
					case DorriLia.SerialPort.EnumCommandType.READ_GPRS_AUTH_SETTINGS:
						Program.g_GPRSAuth = Program.bytesToGPRSAuth(data);
						this.loadGPRSAuth();
						break;
					#endregion

					#region 读取设备发图认证参数
					case DorriLia.SerialPort.EnumCommandType.READ_PHOTO_AUTH_SETTINGS:
						// The photo authorisation goes through the same converter as the GPRS one,
						// so both blocks are decoded with one layout. The result is kept apart in
						// g_PhotoAuth before loadPhotoAuth shows it.
						Program.g_PhotoAuth = Program.bytesToGPRSAuth(data);
						this.loadPhotoAuth();
						break;
					#endregion

					#region 车辆品牌
					case DorriLia.SerialPort.EnumCommandType.READ_EXT_TRACKER_NAME:
						// A reply shorter than 32 bytes leaves the current name box and the stored
						// record unchanged.
						if (data.Length < 32)
							break;
						String trackerName = "";
						// When the first two bytes are both 0 or both 0xFF, the name memory is
						// treated as unprogrammed and shown empty. Otherwise all 32 bytes are
						// decoded as UTF-16, giving up to 16 characters.
						if ((data[0] == 0 || data[0] == (byte)0xff) && (data[1] == data[0]))
							trackerName = "";
						else
							trackerName = Encoding.Unicode.GetString(data, 0, 32);
						this.txtTrackerName.Text = trackerName;
						// The name is saved under the IMEI currently in the text box. That box
						// must already hold this device's IMEI, which an earlier GPRS or IMEI
						// reply fills in.
						Program.g_DataBase.saveTrackerNameCarType(this.txtIMEI.Text, trackerName, this._vehicletype);
						break;
					#endregion

					#region 读取SMS认证参数
					case DorriLia.SerialPort.EnumCommandType.READ_SMS_AUTH_SETTINGS:
						if (data.Length < 128)
							break;
						// There are 4 records of 32 bytes. Bytes 0..15 hold the phone number and
						// bytes 16..27 the authorisation flags. Slots 0..2 feed the three
						// authorisation rows and slot 3 is the monitor number.
						for (int i = 0; i < 4; i++)
						{
							int authOffset = i * 32;
							// bytesToSMSAuth gets a 12-byte copy of the flags and returns a fresh
							// entry. The phone number is set on that entry only afterwards, so the
							// number must be assigned after the conversion or the new entry would
							// replace it.
							Program.g_SMSAuth[i] = Program.bytesToSMSAuth(Program.subBytes(data, authOffset + 16, 12));
							Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, authOffset + 0, 16);

						}
						for (int i = 0; i < 3; i++)
						{
							// loadSMSAuth is called only after the first loop has filled all four
							// slots of g_SMSAuth from this reply.
							this.loadSMSAuth(i);
						}
						//新的监听号码直接读
						this.txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
						break;
					#endregion

					#region SMS Listening/OBD监听号码
					case DorriLia.SerialPort.EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS:
						if (data.Length < 128)
							break;
						for (int i = 0; i < 4; i++)
						{
							// The listening numbers use the same 32-byte record layout but are
							// kept in slots 4..7. This keeps them from overwriting the
							// authorisation numbers read into 0..3.
							Program.g_SMSAuth[i + 4] = new DataStructure.ClsAuthConfig();
							int authOffset = i * 32;
							Program.g_SMSAuth[i + 4] = Program.bytesToSMSAuth(Program.subBytes(data, authOffset + 16, 12));
							Program.g_SMSAuth[i + 4].Phone_Number = Program.bytesToStringEndWith0AndSharp(data, authOffset + 0, 16);
							if (i == 0)
							{
								this.txtAuthPhone1.Text = Program.g_SMSAuth[i].Phone_Number;

							}
							else if (i == 1)
							{
								this.txtAuthPhone2.Text = Program.g_SMSAuth[i].Phone_Number;
							}
							else if (i == 2)
							{
								this.txtAuthPhone3.Text = Program.g_SMSAuth[i].Phone_Number;
							}
						}
						//新的监听号码直接读
						this.txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
						break;
					#endregion

					#region OBD实时数据
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_VIN:
						// Trailing '?' characters are removed. They may appear where the VIN bytes
						// cannot be decoded.
						string tmpvin = Program.bytesToStringEndWith0AndSharp(data, 0, 32).TrimEnd(new char[] { '?' });
						this.txtVIN.Text = tmpvin;
						break;
					#endregion

					#region OBD短信认证
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_SMS_AUTH:
						if (data.Length < 64)
							break;
						// There are 4 OBD authorisation records of 16 bytes each, applied in place
						// to the existing entries in g_SMSAuth.
						for (int i = 0; i < 4; i++)
						{
							int authOffset = i * 16;
							Program.bytesToOBDAuth(ref Program.g_SMSAuth[i], Program.subBytes(data, authOffset, 16));
						}
						for (int i = 0; i < 3; i++)
						{
							// The three rows are loaded again after the merge. They then show the
							// OBD flags together with the numbers already held in the same
							// entries.
							this.loadSMSAuth(i);
						}
						break;
					#endregion

					#region OBD GPRS认证
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_GPRS_AUTH:
						// The whole payload goes to bytesToOBDAuth by reference, with no length
						// check here. The merged g_GPRSAuth is then shown through the same loader
						// as the plain GPRS authorisation.
						Program.bytesToOBDAuth(ref Program.g_GPRSAuth, data);
						this.loadGPRSAuth();
						break;
					#endregion

					#region OBD蜂鸣器监听
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_BUZZER_AUTH:
						// The buzzer settings are kept in their own shared g_BuzzerAuth object. It
						// is filled in place before loadOBDBuzzerAuth shows it.
						Program.bytesToOBDBuzzerAuth(ref Program.g_BuzzerAuth, data);
						this.loadOBDBuzzerAuth();
						break;
					#endregion

					#region OBD参数
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_SETTINGS_PART1:
						// Both OBD parameter parts are handed raw to setOBDPart1 and setOBDPart2,
						// which do their own decoding.
						setOBDPart1(data);
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_SETTINGS_PART2:
						setOBDPart2(data);
						break;
					#endregion

					#region OBD短信参数表
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_SMS_STRING:
						// The OBD alarm texts are 16-byte slots from offset 0 to 288, so the block
						// must reach byte 303. Apart from _txtHighFuel, these text boxes are not
						// null-checked and must exist when this reply arrives.
						_txtSlowDownAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 16);
						_txtHardAcc.Text = Program.bytesToStringEndWith0AndSharp(data, 16, 16);
						_txtEngineOverRPM.Text = Program.bytesToStringEndWith0AndSharp(data, 32, 16);
						_txtEngineOverRPMBack.Text = Program.bytesToStringEndWith0AndSharp(data, 48, 16);
						_txtParkingNotTurnOff.Text = Program.bytesToStringEndWith0AndSharp(data, 64, 16);
						_txtParkingNotTurnOffBack.Text = Program.bytesToStringEndWith0AndSharp(data, 80, 16);
						_txtFatigueDriving.Text = Program.bytesToStringEndWith0AndSharp(data, 96, 16);
						_txtFatigueDrivingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 112, 16);
						_txtCoolantTemperature.Text = Program.bytesToStringEndWith0AndSharp(data, 128, 16);
						_txtSpeedingBack.Text = Program.bytesToStringEndWith0AndSharp(data, 144, 16);
						_txtMaintenanceReminder.Text = Program.bytesToStringEndWith0AndSharp(data, 160, 16);
						_txtFaultAlarm.Text = Program.bytesToStringEndWith0AndSharp(data, 176, 16);
						_txtReadyState.Text = Program.bytesToStringEndWith0AndSharp(data, 192, 16);
						_txtDiagnostic.Text = Program.bytesToStringEndWith0AndSharp(data, 208, 16);
						if (_txtHighFuel != null)
							_txtHighFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
						_txtLowFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
						_txtIgnitionOn.Text = Program.bytesToStringEndWith0AndSharp(data, 240, 16);
						_txtIgnitionOff.Text = Program.bytesToStringEndWith0AndSharp(data, 256, 16);
						_txtStarting.Text = Program.bytesToStringEndWith0AndSharp(data, 272, 16);
						_txtStop.Text = Program.bytesToStringEndWith0AndSharp(data, 288, 16);
						break;
					#endregion

					#region OBD双语短信参数表
					case DorriLia.SerialPort.EnumCommandType.READ_OBD_CN_SMS_STRING:
						// The bilingual table uses the same slot layout as the plain table above.
						// Its texts are decoded by the Unicode variant of the helper.
						_txtSlowDownAcc.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 0, 16);
						_txtHardAcc.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 16, 16);
						_txtEngineOverRPM.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 32, 16);
						_txtEngineOverRPMBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 48, 16);
						_txtParkingNotTurnOff.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 64, 16);
						_txtParkingNotTurnOffBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 80, 16);
						_txtFatigueDriving.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 96, 16);
						_txtFatigueDrivingBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 112, 16);
						_txtCoolantTemperature.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 128, 16);
						_txtSpeedingBack.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 144, 16);
						_txtMaintenanceReminder.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 160, 16);
						_txtFaultAlarm.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 176, 16);
						_txtReadyState.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 192, 16);
						_txtDiagnostic.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 208, 16);
						if (_txtHighFuel != null)
							_txtHighFuel.Text = Program.bytesToStringEndWith0AndSharp(data, 224, 16);
						_txtLowFuel.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 224, 16);
						_txtIgnitionOn.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 240, 16);
						_txtIgnitionOff.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 256, 16);
						_txtStarting.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 272, 16);
						_txtStop.Text = Program.bytesToStringEndWith0AndSharpByUniCode(data, 288, 16);
						break;
					#endregion

					#region 侦测点火参数
					case DorriLia.SerialPort.EnumCommandType.READ_IGNITION_CHECK:
						// Only byte 0 is read. It is used as a combo index on the listed trackers,
						// reduced to 0 or 1 on the MT90 types, and treated as a flag on all
						// others.
						int check_ignition_selection = data[0];
						if (Program.g_devicetype == EnumDeviceTypeForMM.T1
							|| Program.g_devicetype == EnumDeviceTypeForMM.MVT600
							|| Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
						|| Program.g_devicetype == EnumDeviceTypeForMM.T3
						|| Program.g_devicetype == EnumDeviceTypeForMM.T3S
						|| Program.g_devicetype == EnumDeviceTypeForMM.T333
						|| Program.g_devicetype == EnumDeviceTypeForMM.T1A
						|| Program.g_devicetype == EnumDeviceTypeForMM.T1B
						|| Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
						|| Program.g_devicetype == EnumDeviceTypeForMM.T3B)
						{
							if (cmbGprsMode.SelectedIndex == -1)
							{
								cmbGprsMode.SelectedIndex = 0;
							}
							// The stored index is applied only when the combo has that many
							// entries. If the combo had no selection, index 0 is selected first,
							// so it never stays blank.
							if (cmbGprsMode.Items.Count > check_ignition_selection)
								this.cmbGprsMode.SelectedIndex = check_ignition_selection;
						}
						else if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
						  Program.g_devicetype == EnumDeviceTypeForMM.MT90EN ||
						  Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
						  Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
						  Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH ||
						  Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
						{
							// On these models any nonzero value is treated as mode 1, because the
							// combo offers only two choices.
							if (check_ignition_selection > 0)
							{
								check_ignition_selection = 1;
							}
							if (cmbGprsMode.Items.Count > check_ignition_selection)
								this.cmbGprsMode.SelectedIndex = check_ignition_selection;
						}
						else
						{
							// On other models the byte is a plain flag. The checkbox shows its
							// inverse, so 0 means "disabled" is checked.
							this.chkEngineOffIntervalDisable.Checked = !System.Convert.ToBoolean(data[0]);
						}
						break;
					#endregion

					#region 侦测点火2
					case DorriLia.SerialPort.EnumCommandType.READ_ENGINECHECK:
						// Any nonzero byte checks the engine check box. The ID-protocol item
						// EEP2_MOVE_CHECK_IGNITION sets the same box.
						this.chkEngineCheck.Checked = System.Convert.ToBoolean(data[0]);
						break;
					#endregion

					#region RFID CTROUT_EN
					case DorriLia.SerialPort.EnumCommandType.EEP2_RFID_CTROUT_EN:
						// The first byte alone drives the RFID output box, and any nonzero value
						// checks it.
						this.chkRFIDControlOut1.Checked = System.Convert.ToBoolean(data[0]);
						break;
					#endregion

					#region 输入2、3触发模式2-bit
					case DorriLia.SerialPort.EnumCommandType.READ_INPUT_TRIGGER_MODEL:
						// Bit 1 sets the input 2 mode and bit 2 sets the input 3 mode. For
						// example, 0x06 gives index 1 for both and 0x02 gives 1 and 0.
						this.cmbInput2TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x02) >> 1);
						this.cmbInput3TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x04) >> 2);
						break;
					#endregion

					#region DORRILIA BUTTON 与GPS POWER参数
					case DorriLia.SerialPort.EnumCommandType.READ_EXT_SETTINGS:
						// Byte 0 of this block is not read, and the two button flags come from
						// bytes 1 and 2. The ID protocol delivers the same flags as
						// EEP2_VKEY_GPS_LOG_DIS and EEP2_VKEY_GPRS_DIS.
						this.chkDorriLiaButton.Checked = System.Convert.ToBoolean(data[1]);
						this.chkGPRSButton.Checked = System.Convert.ToBoolean(data[2]);
						break;
					#endregion

					#region 通过eep2可以修改mcu的buffers，要取小值方能正确通信
					case DorriLia.SerialPort.EnumCommandType.EEP2_MCU_TX_RX_BUFFER:
						// The transfer buffer size is capped at 512. An empty reply, or a 4-byte
						// reply starting with 0x30, keeps 512. A 4-byte reply otherwise gives the
						// size in bytes 0..1, and an 8-byte reply in bytes 4..5, each capped at
						// 512.
						if (data.Length == 0)
						{
							maxBufferSize = 512;
						}
						else if (data.Length == 4)
						{
							if (data[0] != 0x30)
							{
								maxBufferSize = System.BitConverter.ToUInt16(data, 0);
								if (maxBufferSize > 512)
								{
									maxBufferSize = 512;
								}
							}
							else
							{
								maxBufferSize = 512;
							}
						}
						else if (data.Length == 8)
						{
							maxBufferSize = System.BitConverter.ToUInt16(data, 4);
							if (maxBufferSize > 512)
							{
								maxBufferSize = 512;
							}
						}
						// A reply of any length other than 0, 4 or 8 leaves maxBufferSize as it
						// was. Every length still marks the first sync as done.
						if (!this.isFirstSys)
						{
							this.isFirstSys = true;
						}
						break;
					#endregion

					#region 支持多部件设置
					case DorriLia.SerialPort.EnumCommandType.READ_EEP2_ALLID:
						// The all-ID reply sets the ID protocol even if the version reply chose
						// the block protocol. The ID list itself arrives later as
						// READ_EEP2_IDLIST.
						Program.g_deviceEEPtype = EnumEEPType.EEP2ID;//新的EEP2_ID协议
						if (!this.isFirstSys)
						{
							this.isFirstSys = true;
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.READ_EEP2_IDLIST:
						// The ID map built by the serial layer is copied in first.
						// SetTextMaxLength and loadPartialControl size and show controls from it.
						this.IdDictionary = DorriLia.SerialPort.ClsDorriLiaCOM.myDictionary;
						this.SetTextMaxLength();
						this.loadPartialControl();
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_LINK_MODE:
						// A link mode of 0 means closed, 1 TCP and 2 UDP. All three radios are set
						// explicitly. Any other value leaves them as they were.
						UInt32 intGprsLinkMode = data[0];
						if (0 == intGprsLinkMode)
						{
							this.radClose.Checked = true;
							this.radTCP.Checked = false;
							this.radUDP.Checked = false;
						}
						else if (1 == intGprsLinkMode)
						{
							this.radClose.Checked = false;
							this.radTCP.Checked = true;
							this.radUDP.Checked = false;
						}
						else if (2 == intGprsLinkMode)
						{
							this.radClose.Checked = false;
							this.radTCP.Checked = false;
							this.radUDP.Checked = true;
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_APN:
						// Each string item is decoded over the whole payload, so its width is
						// whatever length the serial layer delivered for this item rather than a
						// fixed offset.
						this.txtAPN.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_APN_USER_NAME:
						this.txtAPNUsername.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_APN_USER_PASSWORD:
						this.txtAPNPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VAR_GPRS_UPLOAD_TIMES:
						// A count of 0 selects the first entry, as in the block-read case. Other
						// counts are written as text.
						int resend_counter = System.BitConverter.ToUInt16(data, 0);
						if (resend_counter == 0)
							this.cmbGPRSReportTimes.SelectedIndex = 0;
						else
							this.cmbGPRSReportTimes.Text = resend_counter.ToString();
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE:
						// These single-item intervals are UInt16 values at offset 0. As in the
						// block case, they go to the controls without clamping.
						this.numGPRSInterval.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE:
						this.numEngineOffInterval.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING:
						this.numGPRSIntervalForRoam.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING:
						this.numEngineOffIntervalForRoam.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_SERVER_DNS:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_SERVER_IP1:
						// As in the block case, index 0 is selected first and then the server text
						// replaces the combo's text.
						this.cmbIPDomain.SelectedIndex = 0;
						this.cmbIPDomain.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_SERVER_PORT1:
						this.numPort1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_SERVER_IP2:
						this.txtIPDomain2.Text =Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_SERVER_PORT2:
						this.numPort2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_TIMEZONE:
						this.numGPRSTimezone.Value = (decimal)System.BitConverter.ToInt32(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_EVENT_RELIABLE_EN:
						// The reliable-event byte is used as the protocol combo index. The block
						// read takes the same field from offset 45.
						this.cmbProtocol.SelectedIndex = (int)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_TRACKER_IMEI:
						// The IMEI is read from a fixed 16-byte window. The device-name and
						// vehicle-name replies save their names under this text, so the IMEI
						// should arrive before them.
						this.txtIMEI.Text =Program.bytesToStringEndWith0AndSharp(data, 0, 16); 
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_SERIAL_NO:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_DEVICE_NAME:
						// trackerName was declared in the READ_EXT_TRACKER_NAME case. In C# all
						// switch sections share one scope, so it is assigned here without a new
						// declaration. The unprogrammed-name test is the same as in that case.
						trackerName = "";
						if ((data[0] == 0 || data[0] == (byte)0xff) && (data[1] == data[0]))
							trackerName = "";
						else
							trackerName = Encoding.Unicode.GetString(data, 0, 32);
						this.txtTrackerName.Text = trackerName;
						// The name is saved by saveTrackerName, which takes no vehicle type. The
						// key is again the current text of the IMEI box.
						Program.g_DataBase.saveTrackerName(this.txtIMEI.Text, trackerName);
						this.txtTrackerName.Text = trackerName;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_DISTANCE_REPORT:
						// The single-item values are also kept in the m_ fields. They are stored
						// even when the matching control is null and nothing is shown.
						this.m_intDistanceInterval = System.BitConverter.ToUInt32(data, 0);
						if (this._numDistanceInterval != null)
							this._numDistanceInterval.Value = (decimal)m_intDistanceInterval;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_DIRECTION_REPORT:
						this.m_shtHeadingChange = System.BitConverter.ToUInt16(data, 0);
						if (this._numHeadingChange != null)
							this._numHeadingChange.Value = (decimal)m_shtHeadingChange;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_OVER_SPEED:
						this.m_shtMaxSpeed = System.BitConverter.ToUInt16(data, 0);
						if (this._numMaxSpeed != null)
							this._numMaxSpeed.Value = (decimal)m_shtMaxSpeed;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_TIRE_DRIVE_TIME:
						this.m_MaxDriveTime = System.BitConverter.ToUInt16(data, 0);
						if (this._numMaxOverTime != null)
							this._numMaxOverTime.Value = (decimal)m_MaxDriveTime;

						if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
							Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
							)
						{
							// TC68 devices show the same value a second time in the
							// fatigue-driving field.
							this.numFatigueDrivingTime.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_TIRE_REST_TIME:
						// The rest time follows the drive-time pattern. It is kept in
						// m_MaxDriveBackTime, shown if the control exists, and for the two TC68
						// types also copied to the fatigue parking control.
						this.m_MaxDriveBackTime = System.BitConverter.ToUInt16(data, 0);
						if (this._numMaxOverTimeBack != null)
							this._numMaxOverTimeBack.Value = (decimal)m_MaxDriveBackTime;
						if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
							Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
						{
							this.numFatigueDrivingParkingTime.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_EXT_DC_LOW_WARNING:
						// The value is in tenths of a volt here as well, so 118 shows as 11.8 V.
						this.m_fltLowExtPower = System.Convert.ToSingle(System.BitConverter.ToUInt16(data, 0)) / 10;
						if (this._numLowExtPower != null)
							this._numLowExtPower.Value = (decimal)m_fltLowExtPower;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_HEART_BEAT_INTERVAL:
						this.m_shtHeartbeatInterval = System.BitConverter.ToUInt16(data, 0);
						if (this._numHeartbeatInterval != null)
							this._numHeartbeatInterval.Value = (decimal)m_shtHeartbeatInterval;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_TRANSFER_VALUE:
						this.m_vechie_Transfer = System.BitConverter.ToUInt16(data, 0);
						if (this.numVehicleTransferCoefficient != null)
							this.numVehicleTransferCoefficient.Value = (decimal)m_vechie_Transfer;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPS_LOG_SECOND:
						this.numLogInterval.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_MAINTIAN_LEN:
						// Any length other than exactly 32 bytes leaves the eight distance boxes
						// and the interval box unchanged.
						if (data.Length == 32)
						{
							Byte[] lenbuf = new Byte[4];

							Array.Copy(data, 0, lenbuf, 0, 4);
							// The eight maintenance points are UInt32 values in metres, shown in
							// whole kilometres by integer division. For example, 5000000 becomes
							// "5000" and 1999 becomes "1".
							this.txtStone1.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 4, lenbuf, 0, 4);
							this.txtStone2.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 8, lenbuf, 0, 4);
							this.txtStone3.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 12, lenbuf, 0, 4);
							this.txtStone4.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 16, lenbuf, 0, 4);
							this.txtStone5.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 20, lenbuf, 0, 4);
							this.txtStone6.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 24, lenbuf, 0, 4);
							this.txtStone7.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();
							lenbuf = new Byte[4];
							Array.Copy(data, 28, lenbuf, 0, 4);
							this.txtStone8.Text = (System.BitConverter.ToUInt32(lenbuf, 0) / 1000).ToString();

							// The interval is the gap between the last two points. For example,
							// 40000 minus 35000 gives 5000.
							this.txtSecondInterval.Text = (Convert.ToInt32(txtStone8.Text) - Convert.ToInt32(txtStone7.Text)).ToString();

						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_MAINTIAN_TIME:
						// Only an exactly 16-byte reply, eight UInt16 day counts, is decoded. Any
						// other length leaves the pickers and the derived fields unchanged and
						// skips the event detach and reattach.
						if (data.Length == 16)
						{
							// Event handlers are detached while the dates are written and
							// reattached at the end. This way the eight pickers and the derived
							// fields are filled as one batch.
							DisRegeditEvent();
							DateTime zeroDatetime = new DateTime(1990, 1, 1);
							// One 2-byte buffer is reused for all eight dates, because each
							// Array.Copy overwrites both of its bytes before the next read.
							Byte[] lenbuf = new Byte[2];

							Array.Copy(data, 0, lenbuf, 0, 2);
							// Each date is a UInt16 count of days from 1 January 1990. A value of
							// 0 gives that base date itself.
							this.dateMainTime1.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 2, lenbuf, 0, 2);
							this.dateMainTime2.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 4, lenbuf, 0, 2);
							this.dateMainTime3.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 6, lenbuf, 0, 2);
							this.dateMainTime4.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 8, lenbuf, 0, 2);
							this.dateMainTime5.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 10, lenbuf, 0, 2);
							this.dateMainTime6.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 12, lenbuf, 0, 2);
							this.dateMainTime7.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							Array.Copy(data, 14, lenbuf, 0, 2);
							this.dateMainTime8.Value = zeroDatetime.AddDays(System.BitConverter.ToUInt16(lenbuf, 0));
							// If the eighth date is earlier than the seventh, the gap is negative.
							// It then skips the 28, 0 and 365 tests. For example, -58 days gives
							// -58 / 29 = -2 months, which the clamp below raises to the control's
							// minimum if that is higher.
							int iDays = (this.dateMainTime8.Value - this.dateMainTime7.Value).Days;
							int iMonth = 0;
							// The month interval is derived from the day gap between the last two
							// dates. Exactly 28 days counts as 1 month and 0 as 0. Otherwise each
							// full 365 days counts as 12 months, and the rest is divided by 29.
							// For example, 400 days gives 12 + 35 / 29 = 13.
							if (iDays == 28)
							{
								iMonth = 1;
							}
							else if (iDays == 0)
							{
								iMonth = 0;
							}
							else
							{
								if (iDays >= 365)
								{
									int iYear = iDays / 365;
									iMonth += 12 * iYear;
									iDays -= 365 * iYear;
								}
								iMonth += iDays / 29;
							}
							decimal dMonth = (decimal)iMonth;
							// The month count is clamped to the control's range before assigning,
							// because Value throws outside Minimum..Maximum.
							if (dMonth > this.numTimeMonthInterval.Maximum)
							{
								this.numTimeMonthInterval.Value = this.numTimeMonthInterval.Maximum;
							}
							else if (dMonth < this.numTimeMonthInterval.Minimum)
							{
								this.numTimeMonthInterval.Value = this.numTimeMonthInterval.Minimum;
							}
							else
							{
								this.numTimeMonthInterval.Value = dMonth;
							}
							// The last-maintenance date is the first planned date moved back by
							// the derived month interval.
							this.dateLastMaintiam.Value = this.dateMainTime1.Value.AddMonths(iMonth * (-1));
							// RegeditEvent reattaches the handlers that DisRegeditEvent removed.
							// This happens only after all eight pickers, the month interval and
							// the last date are set.
							RegeditEvent();
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_BUT_TIME:
						// This reply needs exactly 4 bytes, one signed Int32 distance in metres.
						// Any other length leaves the interval boxes unchanged.
						if (data.Length == 4)
						{
							int iDistance = System.BitConverter.ToInt32(data, 0);
							// Metres are converted to kilometres by integer division. This reply
							// relies on the maintenance-distance reply having already filled
							// txtStone1 and txtSecondInterval.
							iDistance /= 1000;
							int iSencondInterval = Convert.ToInt32(this.txtSecondInterval.Text);
							// For example, if txtStone1 holds 12000 and the interval is 5000, a
							// reply of 12000000 m gives 12000, equal to the first point, so "0" is
							// shown. A reply of 9000000 m gives 9000, so the last point becomes
							// 12000 - 5000 = 7000. Convert.ToInt32 needs both boxes to hold
							// digits.
							this.txtFirtInterval.Text = iDistance.ToString();
							// When the first planned point equals this distance, no maintenance
							// has happened yet and 0 is shown. Otherwise the last point is the
							// first point minus the regular interval.
							if (Convert.ToInt32(this.txtStone1.Text) == iDistance)
							{
								this.txtLastMaintiamStone.Text = "0";
							}
							else
							{
								this.txtLastMaintiamStone.Text = (Convert.ToInt32(this.txtStone1.Text) - iSencondInterval).ToString();
							}
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VIBRATE_SENSITIVITY_SLEEP:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VIBRATE_SENSITIVITY_nSLEEP:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VIBRATE_SENSITIVITY_TOW_SEC:
						// The tow seconds byte is kept in m_bytTowSeconds and shown in the same
						// control that the main-settings block fills from offset 30.
						this.m_bytTowSeconds = data[0];
						if (this._numTowSeconds != null)
							this._numTowSeconds.Value = (decimal)m_bytTowSeconds;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_SLEEP_MODE:
						// The mapping is the same as in the block read. The values 0, 1 and 2
						// select the three sleep radios, and any other value changes nothing.
						if (data[0] == 0)
							this.radNoSleep.Checked = true;
						else if (data[0] == 1)
							this.radNormalSleep.Checked = true;
						else if (data[0] == 2)
							this.radDeepSleep.Checked = true;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_LED_OFF_WORKING:
						// These single-byte items reuse the check boxes that the block read fills
						// from the main and extended settings, so either protocol ends with the
						// same boxes set. Any nonzero byte checks a box.
						this.chkLEDOff.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_MOVE_CHECK_IGNITION:
						this.chkEngineCheck.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_BZ_OFF_INCOMING:
						this.chkBuzzerOff.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_LSI35_SHAKE_WAKEUP_EN:
						this.chk3DWakeUp.Checked = System.Convert.ToBoolean(data[0]);
						break;

					case DorriLia.SerialPort.EnumCommandType.EEP2_VKEY_GPS_LOG_DIS:
						this.chkDorriLiaButton.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VKEY_GPRS_DIS:
						this.chkGPRSButton.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_AGPS_ON:
						this.chkAGPSOff.Checked = System.Convert.ToBoolean(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_TRACKER_USER_PASSWORD:
						// The password is read from a fixed 4-byte window, as in the SMS block at
						// offset 0.
						txtSMSPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, 4);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_TRACK_NO:
						this.txtSMSTrackNO.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_TRACK_INTERVAL_TIME:
						this.numSMSInterval.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_VAR_SMS_TRACK_TIMES:
						// A count of 0 selects the first entry and other counts are written as
						// text. Unlike the SMS block read, a count of 1 is written as text here
						// rather than selecting the first entry.
						int resend_counter2 = System.BitConverter.ToUInt16(data, 0);
						if (resend_counter2 == 0)
							this.cmbSMSReportTimes.SelectedIndex = 0;
						else
							this.cmbSMSReportTimes.Text = resend_counter2.ToString();
						break;
					#endregion

					#region GEO Fence
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_01:
						// Each geofence item carries its own row number, 0 to 7, which is passed
						// with the raw payload to AddGeoFenceAndSetData.
						this.AddGeoFenceAndSetData(0, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_02:
						this.AddGeoFenceAndSetData(1, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_03:
						this.AddGeoFenceAndSetData(2, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_04:
						this.AddGeoFenceAndSetData(3, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_05:
						this.AddGeoFenceAndSetData(4, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_06:
						this.AddGeoFenceAndSetData(5, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_07:
						this.AddGeoFenceAndSetData(6, data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GEO_FENCE_08:
						this.AddGeoFenceAndSetData(7, data);
						break;
					#endregion

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_MACHINE_CODE:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_LANGUAGE_CODE:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_APP_VER:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_BOOT_VER:

						break;
					#region event  02存储单元链表

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_DEFAULT:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN1_H:
						// bytesToEventCFG decodes one event configuration. EventCFGToControls then
						// spreads it over, in order, the event's text box, enable box, GPRS, photo
						// and buzzer boxes, the call box and a tip string. Every event case below
						// follows this pattern with its own controls.
						EVENTCFG eventIN1H = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN1H
							, this._txtSOSAlarm
							, this._chkSOSAlarm
							, this._chkGPRSSOSAlarm
							, this._chkPhotoSOSAlarm
							, this._chkBuzzerSOSAlarm
							, this._chkSOSAlarmCall
							, Resources.Tip.SOSinput1Active);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN2_H:
						EVENTCFG eventLocaculog = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLocaculog
							, this._txtInput2Active
							, this._chkInput2Active
							, this._chkGPRSInput2Active
							, this._chkPhotoInput2Active
							, this._chkBuzzerInput2Active
							, this._chkInput2ActiveCall
							, Resources.Tip.Buttoninput2Active);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN3_H:
						EVENTCFG eventLCDmessage = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLCDmessage
							, this._txtInput3Active
							, this._chkInput3Active
							, this._chkGPRSInput3Active
							, this._chkPhotoInput3Active
							, this._chkBuzzerInput3Active
							, this._chkInput3ActiveCall
							, Resources.Tip.Buttoninput3Active);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN4_H:
						EVENTCFG event4H = Program.bytesToEventCFG(data);
						EventCFGToControls(event4H
							, this._txtInput4Active
							, this._chkInput4Active
							, this._chkGPRSInput4Active
							, this._chkPhotoInput4Active
							, this._chkBuzzerInput4Active
							, this._chkInput4ActiveCall
							, Resources.Tip.Buttoninput4Active);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN5_H:
						EVENTCFG event5H = Program.bytesToEventCFG(data);
						EventCFGToControls(event5H
							, this._txtInput5Active
							, this._chkInput5Active
							, this._chkGPRSInput5Active
							, this._chkPhotoInput5Active
							, this._chkBuzzerInput5Active
							, this._chkInput5ActiveCall
							, Resources.Tip.Buttoninput5Active);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN1_L:
						EVENTCFG eventIN1L = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN1L
							, this._txtInput1Inactive
							, this._chkInput1Inactive
							, this._chkGPRSInput1Inactive
							, this._chkPhotoInput1Inactive
							, this._chkBuzzerInput1Inactive
							, this._chkInput1InactiveCall
							, Resources.Tip.SOSinput1inactive);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN2_L:
						EVENTCFG eventIN2L = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN2L
							, this._txtInput2Inactive
							, this._chkInput2Inactive
							, this._chkGPRSInput2Inactive
							, this._chkPhotoInput2Inactive
							, this._chkBuzzerInput2Inactive
							, this._chkInput2InactiveCall
							, Resources.Tip.SOSinput2inactive);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN3_L:
						EVENTCFG eventIN3L = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN3L
							, this._txtInput3Inactive
							, this._chkInput3Inactive
							, this._chkGPRSInput3Inactive
							, this._chkPhotoInput3Inactive
							, this._chkBuzzerInput3Inactive
							, this._chkInput3InactiveCall
							, Resources.Tip.SOSinput3inactive);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN4_L:
						EVENTCFG eventIN4L = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN4L
							, this._txtInput4Inactive
							, this._chkInput4Inactive
							, this._chkGPRSInput4Inactive
							, this._chkPhotoInput4Inactive
							, this._chkBuzzerInput4Inactive
							, this._chkInput4InactiveCall
							, Resources.Tip.SOSinput4inactive);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN5_L:
						EVENTCFG eventIN5L = Program.bytesToEventCFG(data);
						EventCFGToControls(eventIN5L
							, this._txtInput5Inactive
							, this._chkInput5Inactive
							, this._chkGPRSInput5Inactive
							, this._chkPhotoInput5Inactive
							, this._chkBuzzerInput5Inactive
							, this._chkInput5InactiveCall
							, Resources.Tip.SOSinput5inactive);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_LOW_BATT:
						EVENTCFG eventLowbatt = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLowbatt
							, this._txtLowBattery
							, this._chkLowBattery
							, this._chkGPRSLowBattery
							, this._chkPhotoLowBattery
							, this._chkBuzzerLowBattery
							, this._chkLowBatteryCall
							, Resources.Tip.LowBattery);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
						EVENTCFG eventLowExtPowe = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLowExtPowe
							, this._txtLowExtPower
							, this._chkLowExtPower
							, this._chkGPRSLowExtPower
							, this._chkPhotoLowExtPower
							, this._chkBuzzerLowExtPower
							, this._chkLowExtPowerCall
							, Resources.Tip.LowExternalPower);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_OVER_SPEED:
						EVENTCFG eventOverSpeed = Program.bytesToEventCFG(data);
						EventCFGToControls(eventOverSpeed
							, this._txtSpeeding
							, this._chkSpeeding
							, this._chkGPRSSpeeding
							, this._chkPhotoSpeeding
							, this._chkBuzzerSpeeding
							, this._chkSpeedingCall
							, Resources.Tip.Speeding);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_GEO:
						EVENTCFG eventEnterGeoFence = Program.bytesToEventCFG(data);
						EventCFGToControls(eventEnterGeoFence
							, this._txtEnterGeoFence
							, this._chkEnterGeoFence
							, this._chkGPRSEnterGeoFence
							, this._chkPhotoEnterGeoFence
							, this._chkBuzzerEnterGeoFence
							, this._chkEnterGeoFenceCall
							, Resources.Tip.EnterGeofence);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_GEO:
						EVENTCFG eventexitgeofence = Program.bytesToEventCFG(data);
						EventCFGToControls(eventexitgeofence
							, this._txtExitGeoFence
							, this._chkExitGeoFence
							, this._chkGPRSExitGeoFence
							, this._chkPhotoExitGeoFence
							, this._chkBuzzerExitGeoFence
							, this._chkExitGeoFenceCall
							, Resources.Tip.ExitGeofence);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
						EVENTCFG evetpowerone = Program.bytesToEventCFG(data);
						EventCFGToControls(evetpowerone
							, this._txtExtPowerOn
							, this._chkExtPowerOn
							, this._chkGPRSExtPowerOn
							, this._chkPhotoExtPowerOn
							, this._chkBuzzerExtPowerOn
							, this._chkExtPowerOnCall
							, Resources.Tip.ExtPowerOn);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
						EVENTCFG exteventpoweroff = Program.bytesToEventCFG(data);
						EventCFGToControls(exteventpoweroff
							, this._txtExtPowerOff
							, this._chkExtPowerOff
							, this._chkGPRSExtPowerOff
							, this._chkPhotoExtPowerOff
							, this._chkBuzzerExtPowerOff
							, this._chkExtPowerOffCall
							, Resources.Tip.ExtPowerOff);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
						EVENTCFG eventEnterGPSBlind = Program.bytesToEventCFG(data);
						EventCFGToControls(eventEnterGPSBlind
							, this._txtEnterGPSBlind
							, this._chkEnterGPSBlind
							, this._chkGPRSEnterGPSBlind
							, this._chkPhotoEnterGPSBlind
							, this._chkBuzzerEnterGPSBlind
							, this._chkEnterGPSBlindCall
							, Resources.Tip.EnterGPSBlind);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_GPS_FIX:
						EVENTCFG eventExitGPSBlind = Program.bytesToEventCFG(data);
						EventCFGToControls(eventExitGPSBlind
							, this._txtExitGPSBlind
							, this._chkExitGPSBlind
							, this._chkGPRSExitGPSBlind
							, this._chkPhotoExitGPSBlind
							, this._chkBuzzerExitGPSBlind
							, this._chkExitGPSBlindCall
							, Resources.Tip.ExitGPSBlindAlarm);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
						EVENTCFG eventEnterSleep = Program.bytesToEventCFG(data);
						EventCFGToControls(eventEnterSleep
							, this._txtEnterSleep
							, this._chkEnterSleep
							, this._chkGPRSEnterSleep
							, this._chkPhotoEnterSleep
							, this._chkBuzzerEnterSleep
							, this._chkEnterSleepCall
							, Resources.Tip.EnterSleep);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
						EVENTCFG eventExitSleep = Program.bytesToEventCFG(data);
						EventCFGToControls(eventExitSleep
							, this._txtExitSleep
							, this._chkExitSleep
							, this._chkGPRSExitSleep
							, this._chkPhotoExitSleep
							, this._chkBuzzerExitSleep
							, this._chkExitSleepCall
							, Resources.Tip.ExitSleep);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
						EVENTCFG eventGPSanntenaCut = Program.bytesToEventCFG(data);
						EventCFGToControls(eventGPSanntenaCut
							, this._txtGPSAntennaCut
							, this._chkGPSAntennaCut
							, this._chkGPRSGPSAntennaCut
							, this._chkPhotoGPSAntennaCut
							, this._chkBuzzerGPSAntennaCut
							, this._chkGPSAntennaCutCall
							, Resources.Tip.GPSAntennaCut);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_REBOOT:
						EVENTCFG eventReboot = Program.bytesToEventCFG(data);
						EventCFGToControls(eventReboot
							, this._txtReboot
							, this._chkReboot
							, this._chkGPRSReboot
							, this._chkPhotoReboot
							, this._chkBuzzerReboot
							, this._chkRebootCall
							, Resources.Tip.Reboot);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IMPACT:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
						EVENTCFG eventheartBeatReport = Program.bytesToEventCFG(data);
						EventCFGToControls(eventheartBeatReport
							, this._txtHeartbeat
							, this._chkHeartbeat
							, this._chkGPRSHeartbeat
							, this._chkPhotoHeartbeat
							, this._chkBuzzerHeartbeat
							, this._chkHeartbeatCall
							, Resources.Tip.HwaetbearReport);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
						EVENTCFG eventheadingchangereport = Program.bytesToEventCFG(data);
						EventCFGToControls(eventheadingchangereport
							, this._txtHeadingChange
							, this._chkHeadingChange
							, this._chkGPRSHeadingChange
							, this._chkPhotoHeadingChange
							, this._chkBuzzerHeadingChange
							, this._chkHeadingChangeCall
							, Resources.Tip.HeadingChangeReport);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
						EVENTCFG eventdistanceintervalreport = Program.bytesToEventCFG(data);
						EventCFGToControls(eventdistanceintervalreport
							, this._txtDistance
							, this._chkDistance
							, this._chkGPRSDistance
							, this._chkPhotoDistance
							, this._chkBuzzerDistance
							, this._chkDistanceCall
							, Resources.Tip.DistanceintervalReport);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
						EVENTCFG eventcurrentlocation = Program.bytesToEventCFG(data);
						EventCFGToControls(eventcurrentlocation
							, this._txtCurrentLocation
							, this._chkCurrentLocation
							, this._chkGPRSCurrentLocation
							, this._chkPhotoCurrentLocation
							, this._chkBuzzerCurrentLocation
							, this._chkCurrentLocationCall
							, Resources.Tip.CurrentLocation);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_TIME_TRACK:
						EVENTCFG eventtimeinterval = Program.bytesToEventCFG(data);
						EventCFGToControls(eventtimeinterval
							, this._txtTimeInterval
							, this._chkTimeInterval
							, this._chkGPRSTimeInterval
							, this._chkPhotoTimeInterval
							, this._chkBuzzerTimeInterval
							, this._chkTimeIntervalCall
							, Resources.Tip.TimeInterval);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_TOW_CAR:
						EVENTCFG eventTowalarm = Program.bytesToEventCFG(data);
						EventCFGToControls(eventTowalarm
							, this._txtTowAlarm
							, this._chkTowAlarm
							, this._chkGPRSTowAlarm
							, this._chkPhotoTowAlarm
							, this._chkBuzzerTowAlarm
							, this._chkTowAlarmCall
							, Resources.Tip.TowAlarm);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RFID:
						EVENTCFG eventRFID = Program.bytesToEventCFG(data);
						EventCFGToControls(eventRFID
							, this._txtRFID
							, this._chkRFID
							, this._chkGPRSRFID
							, this._chkPhotoRFID
							, this._chkBuzzerRFID
							, this._chkRFIDCall
							, Resources.Tip.RFID);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_GET_ADDR:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_PIC_NAME:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_POWER_OFF:
						EVENTCFG eventpoweringoff = Program.bytesToEventCFG(data);
						EventCFGToControls(eventpoweringoff
							, this._txtPowerOff
							, this._chkPowerOff
							, this._chkGPRSPowerOff
							, this._chkPhotoPowerOff
							, this._chkBuzzerPowerOff
							, this._chkPowerOffCall
							, Resources.Tip.PowerOff);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_INSTALL:
						EVENTCFG eventinstall = Program.bytesToEventCFG(data);
						EventCFGToControls(eventinstall
							, this._txtInstall
							, this._chkInstall
							, this._chkGPRSInstall
							, this._chkPhotoInstall
							, this._chkBuzzerInstall
							, this._chkInstallCall
							, Resources.Tip.Install);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_DROP_OFF:
						EVENTCFG eventdropOff = Program.bytesToEventCFG(data);
						EventCFGToControls(eventdropOff
							, this._txtDropOff
							, this._chkDropOff
							, this._chkGPRSDropOff
							, this._chkPhotoDropOff
							, this._chkBuzzerDropOff
							, this._chkDropOffCall
							, Resources.Tip.DropOff);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STILL:
						EVENTCFG eventStill = Program.bytesToEventCFG(data);
						EventCFGToControls(eventStill
							, this._txtStill
							, this._chkStill
							, this._chkGPRSStill
							, this._chkPhotoStill
							, this._chkBuzzerStill
							, this._chkStillCall
							, Resources.Tip.Still);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_MOVE:
						EVENTCFG eventMove = Program.bytesToEventCFG(data);
						EventCFGToControls(eventMove
							, this._txtMove
							, this._chkMove
							, this._chkGPRSMove
							, this._chkPhotoMove
							, this._chkBuzzerMove
							, this._chkMoveCall
							, Resources.Tip.Move);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STOP_TIMEOUT:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_GSM_JAMMED:
						EVENTCFG eventgsmjamming = Program.bytesToEventCFG(data);
						EventCFGToControls(eventgsmjamming
							, this._txtGSMJamming
							, this._chkGSMJamming
							, this._chkGPRSGSMJamming
							, this._chkPhotoGSMJamming
							, this._chkBuzzerGSMJamming
							, this._chkGSMJammingCall
							, Resources.Tip.GSMJamming);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_Custom2:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
						EVENTCFG eventFatigueDriving = Program.bytesToEventCFG(data);
						// The fatigue-driving event passes null in the photo position, as the OBD
						// events below do. Only the other five controls are given to the helper.
						EventCFGToControls(eventFatigueDriving
							, this._txtFatigueDriving
							, this._chkFatigueDriving
							, this._chkGPRSFatigueDriving
							, null
							, this._chkBuzzerFatigueDriving
							, this._chkFatigueDrivingCall
							, Resources.Tip.FatigueDriving);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_SPEEDING_30S:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
						EVENTCFG eventHighTemperature = Program.bytesToEventCFG(data);
						EventCFGToControls(eventHighTemperature
							, this._txtHighTemperature
							, this._chkHighTemperature
							, this._chkGPRSHighTemperature
							, this._chkPhotoHighTemperature
							, this._chkBuzzerHighTemperature
							, this._chkHighTemperatureCall
							, Resources.Tip.HighTemperature);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
						EVENTCFG eventLowTemperature = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLowTemperature
							, this._txtLowTemperature
							, this._chkLowTemperature
							, this._chkGPRSLowTemperature
							, this._chkPhotoLowTemperature
							, this._chkBuzzerLowTemperature
							, this._chkLowTemperatureCall
							, Resources.Tip.LowTemperature);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_HIGH_FUEL:
						EVENTCFG eventHighFuel = Program.bytesToEventCFG(data);
						EventCFGToControls(eventHighFuel
							, this._txtHighFuel
							, this._chkHighFuel
							, this._chkGPRSHighFuel
							, this._chkPhotoHighFuel
							, this._chkBuzzerHighFuel
							, this._chkHighFuelCall
							, Resources.Tip.HighFuel);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_LOW_FUEL:
						EVENTCFG eventLowFuel = Program.bytesToEventCFG(data);
						EventCFGToControls(eventLowFuel
							, this._txtLowFuel
							, this._chkLowFuel
							, this._chkGPRSLowFuel
							, this._chkPhotoLowFuel
							, this._chkBuzzerLowFuel
							, this._chkLowFuelCall
							, Resources.Tip.LowFuel);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STEALING_FUEL:
						EVENTCFG eventOilSteal = Program.bytesToEventCFG(data);
						EventCFGToControls(eventOilSteal
							, this._txtOilSteal
							, this._chkOilSteal
							, this._chkGPRSOilSteal
							, this._chkPhotoOilSteal
							, this._chkBuzzerOilSteal
							, this._chkOilStealCall
							, Resources.Tip.OilSteal);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_FILLING:
						EVENTCFG eventOilAdd = Program.bytesToEventCFG(data);
						EventCFGToControls(eventOilAdd
							, this._txtOilAdd
							, this._chkOilAdd
							, this._chkGPRSOilAdd
							, this._chkPhotoOilAdd
							, this._chkBuzzerOilAdd
							, this._chkOilAddCall
							, Resources.Tip.OilSteal);
						break;

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_FALL:
						EVENTCFG eventfalldown = Program.bytesToEventCFG(data);
						EventCFGToControls(eventfalldown
							, this._txtFallDown
							, this._chkFallDown
							, this._chkGPRSFallDown
							, this._chkPhotoFallDown
							, this._chkBuzzerFallDown
							, this._chkFallDownCall
							, Resources.Tip.FallDown);
						break;

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ARMED:
						EVENTCFG eventArm = Program.bytesToEventCFG(data);
						EventCFGToControls(eventArm
							, this._txtArm
							, this._chkArm
							, this._chkGPRSArm
							, this._chkPhotoArm
							, this._chkBuzzerArm
							, this._chkArmCall
							, Resources.Tip.Arm);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_DISARM:
						EVENTCFG eventdisarm = Program.bytesToEventCFG(data);
						EventCFGToControls(eventdisarm
							, this._txtDisarm
							, this._chkDisarm
							, this._chkGPRSDisarm
							, this._chkPhotoDisarm
							, this._chkBuzzerDisarm
							, this._chkDisarmCall
							, Resources.Tip.Disarm);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
						EVENTCFG eventSteal = Program.bytesToEventCFG(data);
						EventCFGToControls(eventSteal
							, this._txtSteal
							, this._chkSteal
							, this._chkGPRSSteal
							, this._chkPhotoSteal
							, this._chkBuzzerSteal
							, this._chkStealCall
							, Resources.Tip.Steal);
						break;

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RES59:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RES60:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RES61:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RES62:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING:
						EVENTCFG eventgsmnojamming = Program.bytesToEventCFG(data);
						EventCFGToControls(eventgsmnojamming
							, this._txtGSMNOJamming
							, this._chkGSMNOJamming
							, this._chkGPRSGSMNOJamming
							, this._chkPhotoGSMNOJamming
							, this._chkBuzzerGSMNOJamming
							, this._chkGSMNOJammingCall
							, Resources.Tip.GSMNOJamming);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RES64:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN1_CALL:
						EVENTCFG in1Call = Program.bytesToEventCFG(data);

						// The call events pass only an enable box and a tip string. The text,
						// GPRS, photo, buzzer and call arguments are all null.
						EventCFGToControls(in1Call
							, null, this._chkCallWhenSOS
							, null
							, null
							, null
							, null
							, Resources.Tip.Pressinput1SOStoCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN2_CALL:
						EVENTCFG i2call = Program.bytesToEventCFG(data);

						EventCFGToControls(i2call
							, null, this._chkPressInput2ToCall
							, null
							, null
							, null
							, null
							, Resources.Tip.Pressinput2toCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN3_CALL:
						EVENTCFG i3call = Program.bytesToEventCFG(data);

						EventCFGToControls(i3call
							, null, this._chkPressInput3ToCall
							, null
							, null
							, null
							, null
							, Resources.Tip.Pressinput3toCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN4_CALL:
						EVENTCFG i4call = Program.bytesToEventCFG(data);

						EventCFGToControls(i4call
							, null, this._chkPressInput4ToCall
							, null
							, null
							, null
							, null
							, Resources.Tip.Pressinput4toCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IN5_CALL:
						EVENTCFG i5call = Program.bytesToEventCFG(data);

						EventCFGToControls(i5call
							, null, this._chkPressInput5ToCall
							, null
							, null
							, null
							, null
							, Resources.Tip.Pressinput5toCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
						EVENTCFG refuseincomingcall = Program.bytesToEventCFG(data);

						// The reject and auto-answer events also pass a call box in the sixth
						// position, unlike the input call events above.
						EventCFGToControls(refuseincomingcall
							, null, this._chkRejectIncomingCall
							, null
							, null
							, null
							, this._chkRejectIncomingCallCall
							, Resources.Tip.ReportincomingCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_RING_REP_SMS:
						EVENTCFG locationCall = Program.bytesToEventCFG(data);

						EventCFGToControls(locationCall
							, null, this._chkCallForLocation
							, null
							, null
							, null
							, null
							, Resources.Tip.CallForLocation);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
						EVENTCFG autoscallcall = Program.bytesToEventCFG(data);

						EventCFGToControls(autoscallcall
							, null, this._chkAutoAnswerCall
							, null
							, null
							, null
							, this._chkAutoAnswerCallCall
							, Resources.Tip.AutoAnswerlncomingCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_MONITOR_RING:
						EVENTCFG autoremotecall = Program.bytesToEventCFG(data);

						EventCFGToControls(autoremotecall
							, null, this._chkAutoListen_In
							, null
							, null
							, null
							, this._chkAutoLinsten_InCall
							, Resources.Tip.AutoLinsten_In);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
						EVENTCFG othercallopengprs = Program.bytesToEventCFG(data);

						EventCFGToControls(othercallopengprs
							, null, this._chkOpenGprs
							, null
							, null
							, null
							, null
							, Resources.Tip.OpenGprs);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_DOWN:
						EVENTCFG slowdownacc = Program.bytesToEventCFG(data);

						// The OBD driving events pass null for the photo box. They use the same
						// text boxes that READ_OBD_SMS_STRING fills.
						EventCFGToControls(slowdownacc
							, this._txtSlowDownAcc
							, this._chkSlowDownAcc
							, this._chkGPRSSlowDownAcc
							, null
							, this._chkBuzzerSlowDownAcc
							, this._chkSlowDownAccCall
							, Resources.Tip.SlowDownAcc);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_SPEED_UP:
						EVENTCFG hardacc = Program.bytesToEventCFG(data);

						EventCFGToControls(hardacc
							, this._txtHardAcc
							, this._chkHardAcc
							, this._chkGPRSHardAcc
							, null
							, this._chkBuzzerHardAcc
							, this._chkHardAccCall
							, Resources.Tip.HardAccCall);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
						EVENTCFG engineoverrpm = Program.bytesToEventCFG(data);

						EventCFGToControls(engineoverrpm
							, this._txtEngineOverRPM
							, this._chkEngineOverRPM
							, this._chkGPRSEngineOverRPM
							, null
							, this._chkBuzzerEngineOverRPM
							, this._chkEngineOverRPMCall
							, Resources.Tip.EngineOverRPM);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
						EVENTCFG exitengineoverrpm = Program.bytesToEventCFG(data);

						EventCFGToControls(exitengineoverrpm
							, this._txtEngineOverRPMBack
							, this._chkEngineOverRPMBack
							, this._chkGPRSEngineOverRPMBack
							, null
							, this._chkBuzzerEngineOverRPMBack
							, this._chkEngineOverRPMBackCall
							, Resources.Tip.EngineOverRPMBack);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
						EVENTCFG parkingnotturnoff = Program.bytesToEventCFG(data);

						EventCFGToControls(parkingnotturnoff
							, this._txtParkingNotTurnOff
							, this._chkParkingNotTurnOff
							, this._chkGPRSParkingNotTurnOff
							, null
							, this._chkBuzzerParkingNotTurnOff
							, this._chkParkingNotTurnOffCall
							, Resources.Tip.ParkingNotTurnOff);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
						EVENTCFG exitparkingnotturnoff = Program.bytesToEventCFG(data);

						EventCFGToControls(exitparkingnotturnoff
							, this._txtParkingNotTurnOffBack
							, this._chkParkingNotTurnOffBack
							, this._chkGPRSParkingNotTurnOffBack
							, null
							, this._chkBuzzerParkingNotTurnOffBack
							, this._chkParkingNotTurnOffBackCall
							, Resources.Tip.ParkingNotTurnOffBack);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_TIED_DRIVING:
						EVENTCFG continuousdriving = Program.bytesToEventCFG(data);
						// The tied-driving event writes to the same fatigue-driving controls as
						// EEP2_SYSTEM_EVENT_DRIVER_FATIGUE, so whichever reply comes later decides
						// what they show.
						EventCFGToControls(continuousdriving
						, this._txtFatigueDriving
						, this._chkFatigueDriving
						, this._chkGPRSFatigueDriving
						, null
						, this._chkBuzzerFatigueDriving
						, this._chkFatigueDrivingCall
						, Resources.Tip.FatigueDriving);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
						EVENTCFG exitcontinuousdriving = Program.bytesToEventCFG(data);
						EventCFGToControls(exitcontinuousdriving
						, this._txtFatigueDrivingBack
						, this._chkFatigueDrivingBack
						, this._chkGPRSFatigueDrivingBack
						, null
						, this._chkBuzzerFatigueDrivingBack
						, this._chkFatigueDrivingBackCall
						, Resources.Tip.FatigueDrivingBack);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
						EVENTCFG engineovertemperature = Program.bytesToEventCFG(data);

						EventCFGToControls(engineovertemperature
							, this._txtCoolantTemperature
							, this._chkCoolantTemperature
							, this._chkGPRSCoolantTemperature
							, null
							, this._chkBuzzerCoolantTemperature
							, this._chkCoolantTemperatureCall
							, Resources.Tip.CoolantTemperature);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
						EVENTCFG exitoverspeed = Program.bytesToEventCFG(data);

						EventCFGToControls(exitoverspeed
							, this._txtSpeedingBack
							, this._chkSpeedingBack
							, this._chkGPRSSpeedingBack
							, null
							, this._chkBuzzerSpeedingBack
							, this._chkSpeedingBackCall
							, Resources.Tip.SpeedingBack);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_MAINTAIN:
						EVENTCFG maintenancereminder = Program.bytesToEventCFG(data);

						EventCFGToControls(maintenancereminder
							, this._txtMaintenanceReminder
							, this._chkMaintenanceReminder
							, this._chkGPRSMaintenanceReminder
							, null
							, this._chkBuzzerMaintenanceReminder
							, this._chkMaintenanceReminderCall
							, Resources.Tip.MaintenanceReminder);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_FAULT_CODE:
						EVENTCFG faultalarm = Program.bytesToEventCFG(data);

						EventCFGToControls(faultalarm
							, this._txtFaultAlarm
							, this._chkFaultAlarm
							, this._chkGPRSFaultAlarm
							, null
							, this._chkBuzzerFaultAlarm
							, this._chkFaultAlarmCall
							, Resources.Tip.FaultAlarm);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STATUS_Error:
						EVENTCFG readyState = Program.bytesToEventCFG(data);

						EventCFGToControls(readyState
							, this._txtReadyState
							, this._chkReadyState
							, this._chkGPRSReadyState
							, null
							, this._chkBuzzerReadyState
							, this._chkReadyStateCall
							, Resources.Tip.ReadyState);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
						EVENTCFG diagnostic = Program.bytesToEventCFG(data);

						EventCFGToControls(diagnostic
							, this._txtDiagnostic
							, this._chkDiagnostic
							, this._chkGPRSDiagnostic
							, null
							, this._chkBuzzerDiagnostic
							, this._chkDiagnosticCall
							, Resources.Tip.Diagnostic);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_FUEL_LOW:
						EVENTCFG _lowfuel = Program.bytesToEventCFG(data);

						// This case and EEP2_SYSTEM_EVENT_LOW_FUEL fill the same low-fuel controls
						// with the same tip, so the later reply decides what they show.
						EventCFGToControls(_lowfuel
							, this._txtLowFuel
							, this._chkLowFuel
							, this._chkGPRSLowFuel
							, this._chkPhotoLowFuel
							, this._chkBuzzerLowFuel
							, this._chkLowFuelCall
							, Resources.Tip.LowFuel);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_ON:
						EVENTCFG ignitionon = Program.bytesToEventCFG(data);

						EventCFGToControls(ignitionon
							, this._txtIgnitionOn
							, this._chkIgnitionOn
							, this._chkGPRSIgnitionOn
							, null
							, this._chkBuzzerIgnitionOn
							, this._chkIgnitionOnCall
							, Resources.Tip.IgnitionOn);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_IGNITION_OFF:
						EVENTCFG ignitionoff = Program.bytesToEventCFG(data);

						EventCFGToControls(ignitionoff
							, this._txtIgnitionOff
							, this._chkIgnitionOff
							, this._chkGPRSIgnitionOff
							, null
							, this._chkBuzzerIgnitionOff
							, this._chkIgnitionOffCall
							, Resources.Tip.IgnitionOff);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_START:
						EVENTCFG starting = Program.bytesToEventCFG(data);

						EventCFGToControls(starting
							, this._txtStarting
							, this._chkStarting
							, this._chkGPRSStarting
							, null
							, this._chkBuzzerStarting
							, this._chkStartingCall
							, Resources.Tip.Starting);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYSTEM_EVENT_STOP:
						EVENTCFG stop = Program.bytesToEventCFG(data);

						EventCFGToControls(stop
							, this._txtStop
							, this._chkStop
							, this._chkGPRSStop
							, null
							, this._chkBuzzerStop
							, this._chkStopCall
							, Resources.Tip.Stop);
						break;
					#endregion

					#region 当点火侦测模式时
					case DorriLia.SerialPort.EnumCommandType.EEP2_CHECK_IGNITION_EN:
						// A stored index at or beyond the list length clears the selection (-1)
						// instead of throwing.
						this.cmbGprsMode.SelectedIndex = data[0] < this.cmbGprsMode.Items.Count ? data[0] : -1;
						break;
					#endregion

					#region 待定参数
					case DorriLia.SerialPort.EnumCommandType.EEP2_SET_CAR_PARA:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_VIN_NO:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_LABLE:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_DRIVER_NAME:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_DRIVING_LICENSE_NO:

						break;
					#endregion

					#region 读取车型的变速器编码
					case DorriLia.SerialPort.EnumCommandType.EEP2_SPEEDD_SOURCE_SELECT:
						// The speed-source byte is used as the combo index without the cap to 1
						// that the MVT800Zalrotro block read applies. A value at or above the item
						// count makes the setter throw.
						this.cmbSpeedometer.SelectedIndex = System.Convert.ToInt32(data[0]);
						break;
					#endregion

					#region 读取车辆外设设备类型
					/* 当前设备类型
					 *  PS:外设类型及控制内容
					 *    (1)GPS TRACKING DEVICE 正常定位模式
					 *    (2)CAMERA DEVICE 定位+摄像头功能
					 *    (3)CONSUME MANGNET CARD DEVICE 定位+手持终端功能
					 *    (4)LED SCREEN DEVICE 定位+LED显示器功能
					 *    (5)JRXS-21 DEVICE JRXS-21设备功能
					 *    (6)RFID DEVICE 定位+RFID设备功能
					 *    (7)GPS LLS DEVICE 定位+GPS油位传感器设备功能
					 *    (8)GPS RFID LLS DEVICE 定位+GPS油位传感器设备功能+RFID读卡器功能
					 *    (9)GPS LLS DEVICE 定位+LLS双油箱油位分时采样
					 *    (10)加油断电2+油位传感器+RFID
					 */
					case DorriLia.SerialPort.EnumCommandType.EEP2_SET_EXT_DEVICE_TYPE:
						// The device type byte is 1-based in the stored data, while the combo is
						// 0-based. For example, 3 selects index 2. The second byte is already
						// 0-based.
						if (this.cmbDevicePara.Items.Count > data[0] - 1)
							this.cmbDevicePara.SelectedIndex = System.Convert.ToInt32((data[0] - 1));
						if (this.cmbDeviceType.Items.Count > data[1])
							this.cmbDeviceType.SelectedIndex = System.Convert.ToInt32(data[1]);
						break;
					#endregion

					#region 读取输入2、3触发模式2-bit
					case DorriLia.SerialPort.EnumCommandType.EEP2_TRIGGER_MODE:
						// The bit mapping is the same as READ_INPUT_TRIGGER_MODEL. Bit 0 and bits
						// 3 to 7 are masked off, so each index is 0 or 1.
						this.cmbInput2TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x02) >> 1);
						this.cmbInput3TriggerMode.SelectedIndex = System.Convert.ToInt32((data[0] & 0x04) >> 2);
						break;
					#endregion

					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_TIMEZONE:
						if (data.Length == 2)
						{
							// The time zone may arrive as a 2-byte or a 4-byte signed value. Other
							// lengths are ignored.
							this.numSMSTimeZone.Value = (decimal)System.BitConverter.ToInt16(data, 0);
						}
						if (data.Length == 4)
						{
							this.numSMSTimeZone.Value = (decimal)System.BitConverter.ToInt32(data, 0);
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO1:
						// The three authorisation numbers and two monitor numbers arrive as
						// separate items. They go straight to their text boxes without passing
						// through g_SMSAuth as in the block read.
						this.txtAuthPhone1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO2:
						this.txtAuthPhone2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO3:
						this.txtAuthPhone3.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO4:
						this.txtMonitorNO1.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO5:
						this.txtMonitorNO2.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO6:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO7:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SMS_NO8:

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CUSTOM_DEFAULT:

						break;
					#region OBD Real-time Data
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_VIN:
						// The VIN is decoded as ASCII over the whole payload. Unlike READ_OBD_VIN,
						// no end marker is looked for and no '?' is trimmed. Bytes above 127
						// appear as '?' and zero bytes stay in the text.
						this.txtVIN.Text = Encoding.ASCII.GetString(data);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Type:
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Inspect_Enable:
						// BitConverter.ToBoolean is true for any nonzero byte at offset 0.
						this.chkDiagnostic.Checked = System.BitConverter.ToBoolean(data, 0);
						break;
					#endregion

					#region OBD参数2
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Speed_Down:
						// Single bytes go straight into NumericUpDown.Value here and in the cases
						// below. Each of these controls must cover the byte's range, or a large
						// stored value makes the setter throw.
						this.numSlowDownValue.Value = data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Speed_Up:
						this.numHardAccelerationValue.Value = data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_Over_Speed:
						this.numMaxRPM.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_Over_Temp:
						this.numCoolantMaxTemperature.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Stop_Ignit_On_TM:
						// The stored time is in seconds and is shown in whole minutes. For
						// example, 150 gives 2.
						this.numParkingNotTurnOffTime.Value = (decimal)(System.BitConverter.ToUInt16(data, 0) / 60);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_Load_Hi:
						this.numIdentificationsHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_Load_Low:
						this.numIdentificationsLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Short_Trim_1_Hi:
						// The trim limits are single bytes converted to signed values by
						// getInt8ValueFromByte, so negative percentages can be shown.
						this.numShortBank1High.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Short_Trim_1_Low:
						this.numShortBank1Low.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Long_Trim_1_Hi:
						this.numLongBank1High.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Long_Trim_1_Low:
						this.numLongBank1Low.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Short_Trim_2_Hi:
						this.numShortBank2High.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Short_Trim_2_Low:
						this.numShortBank2Low.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Long_Trim_2_Hi:
						this.numLongBank2High.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Long_Trim_2_Low:
						this.numLongBank2Low.Value = (decimal)getInt8ValueFromByte(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Fuel_Pressure_Hi:
						// Fuel pressure is stored in tenths, so 455 shows as 45.5.
						this.numFuelPressureHigh.Value = (decimal)((double)(System.BitConverter.ToUInt16(data, 0)) / 10);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Fuel_Pressure_Low:
						this.numFuelPressureLow.Value = (decimal)((double)(System.BitConverter.ToUInt16(data, 0)) / 10);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Intake_Pressure_Hi:
						this.numInAirPressureHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Intake_Pressure_Low:
						this.numInAirPressureLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_RPM_Hi:
						this.numEngineRPMHigh.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Engine_RPM_Low:
						this.numEngineRPMLow.Value = (decimal)System.BitConverter.ToUInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Ignition_Advance_Hi:
						this.numIgnitionTimingAdvanceHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Ignition_Advance_Low:
						this.numIgnitionTimingAdvanceLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Intake_Temp_Hi:
						this.numIntakeAirTemperatureHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Intake_Temp_Low:
						this.numIntakeAirTemperatureLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Air_Flow_Rate_Hi:
						this.numAirFlowHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Air_Flow_Rate_Low:
						this.numAirFlowLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Absolute_Position_Hi:
						this.numThrottlePositionHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Absolute_Position_Low:
						this.numThrottlePositionLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Fuel_Level_Hi:
						this.numFuelLeftHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Fuel_Level_Low:
						this.numFuelLeftLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Vapor_Pressure_Hi:
						// Vapour pressure is a signed 16-bit value, so the bytes 0xFF 0xFF give -1
						// rather than 65535.
						this.numVaporPressureHigh.Value = (decimal)System.BitConverter.ToInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Vapor_Pressure_Low:
						this.numVaporPressureLow.Value = (decimal)System.BitConverter.ToInt16(data, 0);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Barometric_Pressure_Hi:
						this.numAirPressureHigh.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Barometric_Pressure_Low:
						this.numAirPressureLow.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Control_voltage_Hi:
						// The byte holds tenths of a volt, split into whole and fractional parts.
						// For example, 137 gives 13 + 0.7 = 13.7.
						this.numVoltageHigh.Value = (decimal)(data[0] / 10) + (decimal)((double)(data[0] % 10) / 10);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Control_voltage_Low:
						this.numVoltageLow.Value = (decimal)(data[0] / 10) + (decimal)((double)(data[0] % 10) / 10);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Fuel_Level:
						this.numLowFuel.Value = (decimal)data[0];
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_CAR_Displacement:
						// Displacement packs the whole litres in the high nibble and the tenths in
						// the low nibble. For example, 0x25 (37) gives 2 + 0.5 = 2.5.
						this.numAutoEmission.Value = (decimal)(data[0] / 16) + (decimal)((double)(data[0] % 16) / 10);
						break;
					#endregion

					#region 新增基本设置
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_MAX_MULTLIST:
						{
							// This item exists only in the ID protocol. Its arrival is what makes
							// the parameter table group and the table status label visible.
							this.grpParTable.Visible = true;
							this.toolStripStatusLabel2.Visible = true;
							// The low nibble of byte 1 is the active table number, where 0 means
							// local. The high nibble is the enable flag. For example, 0x13 means
							// table 3, enabled.
							byte readTableNo = Convert.ToByte((new List<byte>(data))[1] & 0x0F);
							// The table list is built only once. Byte 0 is the number of roaming
							// tables, and at most four are added after the general entry.
							if (this.cmbParTable.Items.Count == 0)
							{
								this.cmbParTable.Items.Add(WinFormResource.GeneralSettings);
								byte maxCount = data[0];
								if (maxCount > 0)
								{
									if (maxCount >= 1)
									{
										this.cmbParTable.Items.Add(WinFormResource.RoamSettings1);
									}
									if (maxCount >= 2)
									{
										this.cmbParTable.Items.Add(WinFormResource.RoamSettings2);
									}
									if (maxCount >= 3)
									{
										this.cmbParTable.Items.Add(WinFormResource.RoamSettings3);
									}
									if (maxCount >= 4)
									{
										this.cmbParTable.Items.Add(WinFormResource.RoamSettings4);
									}
								}
							}
							if (readTableNo == 0x00)
							{
								this.toolStripStatusLabel2.Text = WinFormResource.Local;
							}
							else
							{
								this.toolStripStatusLabel2.Text = WinFormResource.Roaming;
							}
							this.cmbParTable.Tag = readTableNo;
							// The high nibble of byte 1 must equal exactly 1 to check the enable
							// box. For example, 0x13 checks it but 0x23 does not.
							this.chkParTableEn.Checked = (((new List<byte>(data))[1] >> 4) == 0x01 ? true : false);
							// The device's active table is selected only on the first entry. After
							// that the user's own selection is kept and only the status text is
							// rebuilt.
							if (this.isFirstIn)
							{
								// On the first entry the table number is also stored in
								// ClsDorriLiaCOM.ReadTableNo. The combo index is taken straight
								// from the nibble, so it must be below the item count built above.
								DorriLia.SerialPort.ClsDorriLiaCOM.ReadTableNo = readTableNo;
								this.cmbParTable.SelectedIndex = Convert.ToInt32(readTableNo);
							}
							// The status text is rebuilt as the Local or Roaming prefix, then the
							// selected table's name, then " | ". For example, table 0 gives
							// WinFormResource.Local, WinFormResource.GeneralSettings and " | ". A
							// selection outside 0 to 4 leaves only the prefix.
							switch (this.cmbParTable.SelectedIndex)
							{
								case 0:
									this.toolStripStatusLabel2.Text = this.toolStripStatusLabel2.Text + WinFormResource.GeneralSettings + " | ";
									break;
								case 1:
									this.toolStripStatusLabel2.Text = this.toolStripStatusLabel2.Text + WinFormResource.RoamSettings1 + " | ";
									break;
								case 2:
									this.toolStripStatusLabel2.Text = this.toolStripStatusLabel2.Text + WinFormResource.RoamSettings2 + " | ";
									break;
								case 3:
									this.toolStripStatusLabel2.Text = this.toolStripStatusLabel2.Text + WinFormResource.RoamSettings3 + " | ";
									break;
								case 4:
									this.toolStripStatusLabel2.Text = this.toolStripStatusLabel2.Text + WinFormResource.RoamSettings4 + " | ";
									break;
							}
						}
						break;

					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_GPS_FILTERS:
						// Only a zero in byte 0 clears the filter box, and any other value checks
						// it.
						if (data[0] == 0x00)
						{
							this.chkGPSFilterOp.Checked = false;
						}
						else
						{
							this.chkGPSFilterOp.Checked = true;
						}
						// The filter speeds are signed 16-bit values at offsets 1 and 3, the point
						// count is a byte at 5, and the precision a signed 16-bit value at 6. The
						// block must therefore reach byte 7.
						this.numGPSFilterSpeed.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 1));
						this.numGPSFilterSpeedMax.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));
						this.numGPSFilterNum.Value = Convert.ToDecimal(data[5]);
						// GPS filter precision is stored in tenths and rounded to one decimal, so
						// 25 shows as 2.5.
						this.numGPSFilterPrecision.Value = Math.Round((Convert.ToDecimal(BitConverter.ToInt16(data, 6))) / 10, 1);

						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_OUT_SET:
						// Each output record is 14 bytes, starting at byte 1. Inside it, a 4-byte
						// trigger time is at +1, the mode at +5, the duty at +6 and a 4-byte
						// period at +7. The loop handles at most three outputs.
						for (int i = 0; i < Program.sys_output_number; i++)
						{
							switch (i)
							{
								case 0:
									this.gboxOutput1.Visible = true;
									this.chkAllOutput1.Visible = true;
									// The three trigger modes are added only when the combo is
									// empty, so repeated replies do not duplicate the list. The
									// mode byte then indexes it and must be 0, 1 or 2.
									if (cmbOp1TrigMode.Items.Count == 0)
									{
										this.cmbOp1TrigMode.Items.Add(WinFormResource.HighLevel);
										this.cmbOp1TrigMode.Items.Add(WinFormResource.LowLevel);
										this.cmbOp1TrigMode.Items.Add(WinFormResource.PWMWave);
									}
									// For output 2 the same fields sit 14 bytes later. Its trigger
									// time is at 15, mode at 19, duty at 20 and period at 21.
									this.numOp1TrigTime.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 1));
									this.cmbOp1TrigMode.SelectedIndex = Convert.ToInt32(data[i * 14 + 5]);
									this.numOp1DutyRt.Value = Convert.ToDecimal(data[i * 14 + 6]);
									this.numOp1Period.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 7));
									break;
								case 1:
									this.gboxOutput2.Visible = true;
									this.chkAllOutput2.Visible = true;
									if (cmbOp2TrigMode.Items.Count == 0)
									{
										this.cmbOp2TrigMode.Items.Add(WinFormResource.HighLevel);
										this.cmbOp2TrigMode.Items.Add(WinFormResource.LowLevel);
										this.cmbOp2TrigMode.Items.Add(WinFormResource.PWMWave);
									}
									this.numOp2TrigTime.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 1));
									this.cmbOp2TrigMode.SelectedIndex = Convert.ToInt32(data[i * 14 + 5]);
									this.numOp2DutyRt.Value = Convert.ToDecimal(data[i * 14 + 6]);
									this.numOp2Period.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 7));
									break;
								case 2:
									this.gboxOutput3.Visible = true;
									this.chkAllOutput3.Visible = true;
									if (cmbOp3TrigMode.Items.Count == 0)
									{
										this.cmbOp3TrigMode.Items.Add(WinFormResource.HighLevel);
										this.cmbOp3TrigMode.Items.Add(WinFormResource.LowLevel);
										this.cmbOp3TrigMode.Items.Add(WinFormResource.PWMWave);
									}
									this.numOp3TrigTime.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 1));
									this.cmbOp3TrigMode.SelectedIndex = Convert.ToInt32(data[i * 14 + 5]);
									this.numOp3DutyRt.Value = Convert.ToDecimal(data[i * 14 + 6]);
									this.numOp3Period.Value = Convert.ToDecimal(BitConverter.ToInt32(data, i * 14 + 7));
									break;
							}
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_GPRS_AND_DORRILIA_SPACE_ALLOCATION:
						// The storage split is a signed 16-bit value at offset 0 for takStorSp,
						// and bytes 4 to 7 give the storage size shown as text. Bytes 2 and 3 are
						// not read.
						takStorSp.Value = BitConverter.ToInt16(data, 0);
						this.lblStorageSpace.Text = Convert.ToInt32(BitConverter.ToInt32(data, 4)).ToString();
						this.btnWriteFlash.Visible = true;
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_INPUT_CONFIG:
						this.lblInputSelect.Visible = true;
						this.cmbInputSelect.Visible = true;
						this.cmbInputTriggerMode.Visible = true;
						// The four Int16 words are kept in the InputCfg field. Bit i of the ROM
						// and PC masks describes input port i + 1.
						this.InputCfg.ROM_Option = BitConverter.ToInt16(data, 0);
						this.InputCfg.PC_Option = BitConverter.ToInt16(data, 2);
						this.InputCfg.Input_Mode = BitConverter.ToInt16(data, 4);
						this.InputCfg.Reserved = BitConverter.ToInt16(data, 6);
						// The port list is cleared and rebuilt from the masks on every reply. The
						// first port is selected only when at least one port is listed.
						this.cmbInputSelect.Items.Clear();
						for (int i = 0; i < 16; i++)
						{
							// A port is listed when its ROM bit is set, whatever its PC bit is.
							// For example, a ROM mask of 0x0005 lists ports 1 and 3.
							if ((((this.InputCfg.ROM_Option >> i) & 0x01) == 0x01) && (((this.InputCfg.PC_Option >> i) & 0x01) == 0x00))
							{
								this.cmbInputSelect.Items.Add(WinFormResource.Port + (i + 1).ToString());
							}
							else if ((((this.InputCfg.ROM_Option >> i) & 0x01) == 0x01) && (((this.InputCfg.PC_Option >> i) & 0x01) == 0x01))
							{
								this.cmbInputSelect.Items.Add(WinFormResource.Port + (i + 1).ToString());
							}
						}
						if (this.cmbInputSelect.Items.Count > 0)
						{
							this.cmbInputSelect.SelectedIndex = 0;
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_USART_CONFIG:
						this.grpPeriSet.Visible = true;
						// The raw port count is kept in grpPeriSet.Tag and each port's type mask
						// in its type combo's Tag, so the values stay attached to the controls.
						this.grpPeriSet.Tag = data[0];
						// Serial data layout: byte 0 is the port count, bytes 1..4 the
						// supported-type mask for port 1, and byte 5 its current type. Then come
						// 10-byte property records from byte 6, one per supported type.
						if (data[0] >= 1)
						{
							this.cmbPort1Type.Visible = true;
							this.lblSerialPort1.Visible = true;
							this.cmbSerialPort1Set.Visible = true;
							this.cmbSerialPort1SetValue.Visible = true;
							// Bits 0 to 7 of the mask add the eight known peripheral types in a
							// fixed order. For example, a mask of 0x11 lists only the camera and
							// RFID entries.
							int portTypes1 = BitConverter.ToInt32(data, 1);
							this.cmbPort1Type.Tag = portTypes1;
							this.cmbPort1Type.Items.Clear();
							if ((portTypes1 & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.CAMERA);
							if (((portTypes1 >> 1) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.HANDSET);
							if (((portTypes1 >> 2) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.LEDSCREEN);
							if (((portTypes1 >> 3) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.A21);
							if (((portTypes1 >> 4) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.RFID);
							if (((portTypes1 >> 5) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.GARMIN);
							if (((portTypes1 >> 6) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.LLS);
							if (((portTypes1 >> 7) & 0x01) == 0x01)
								this.cmbPort1Type.Items.Add(WinFormResource.Reserve);
							this.Port1Set.Clear();
							// One property record is read per listed type, in list order. Record i
							// therefore belongs to the i-th entry of the combo, not to type bit i.
							for (int i = 0; i < this.cmbPort1Type.Items.Count; i++)
							{
								Struct_Usart_Property svalue = new Struct_Usart_Property();
								this.Port1Set.Add(svalue);
								svalue.ROM_Usart_Property = data[(i * 10) + 6];
								svalue.PC_Usart_Property = data[(i * 10) + 7];
								for (int j = 0; j < 5; j++)
								{
									// For each of the 5 property bits, 1 means available in ROM
									// only and 2 means available in ROM and set by the PC. Bits
									// not set in ROM stay at their default.
									if (((svalue.ROM_Usart_Property >> j) & 0x01) == 0x01 && ((svalue.PC_Usart_Property >> j) & 0x01) == 0x00)
									{
										svalue.Enabled[j] = 0X01;
									}
									else if (((svalue.ROM_Usart_Property >> j) & 0x01) == 0x01 && ((svalue.PC_Usart_Property >> j) & 0x01) == 0x01)
									{
										svalue.Enabled[j] = 0X02;
									}
								}
								// Within a record, the ROM and PC property bytes are at +6 and +7
								// and the baud rate is a 4-byte value at +8. Stop bits, parity,
								// byte size and flow control follow at +12 to +15.
								svalue.Baud = BitConverter.ToInt32(data, (i * 10) + 8);
								svalue.StopBit = data[(i * 10) + 12];
								svalue.Parity = data[(i * 10) + 13];
								svalue.ByteSize = data[(i * 10) + 14];
								svalue.FlowControl = data[(i * 10) + 15];
							}
							this.cmbSerialPort1Set.Tag = this.Port1Set;
							// The current type code is an index into the full type list, not into
							// the filtered combo. It is mapped back by matching the item text.
							switch (data[5])
							{
								case 0x00:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.CAMERA);
									break;
								case 0x01:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.HANDSET);
									break;
								case 0x02:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.LEDSCREEN);
									break;
								case 0x03:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.A21);
									break;
								case 0x04:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.RFID);
									break;
								case 0x05:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.GARMIN);
									break;
								case 0x06:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.LLS);
									break;
								case 0x07:
									this.cmbPort1Type.SelectedIndex = cmbPort1Type.FindString(WinFormResource.Reserve);
									break;

							}
						}
						if (data[0] >= 2)
						{
							// Port 2's block starts after port 1's records. For example, with 3
							// types for port 1 this is 3 × 10 + 5 = 35, so its mask is at 36, its
							// type at 40 and its records from 41.
							int length = this.cmbPort1Type.Items.Count * 10 + 5;
							this.cmbPort2Type.Visible = true;
							this.lblSerialPort2.Visible = true;
							this.cmbSerialPort2Set.Visible = true;
							this.cmbSerialPort2SetValue.Visible = true;
							int portTypes2 = BitConverter.ToInt32(data, length + 1);
							this.cmbPort2Type.Tag = portTypes2;
							this.cmbPort2Type.Items.Clear();
							if ((portTypes2 & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.CAMERA);
							if (((portTypes2 >> 1) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.HANDSET);
							if (((portTypes2 >> 2) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.LEDSCREEN);
							if (((portTypes2 >> 3) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.A21);
							if (((portTypes2 >> 4) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.RFID);
							if (((portTypes2 >> 5) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.GARMIN);
							if (((portTypes2 >> 6) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.LLS);
							if (((portTypes2 >> 7) & 0x01) == 0x01)
								this.cmbPort2Type.Items.Add(WinFormResource.Reserve);
							this.Port2Set.Clear();
							for (int i = 0; i < this.cmbPort2Type.Items.Count; i++)
							{
								Struct_Usart_Property svalue = new Struct_Usart_Property();
								this.Port2Set.Add(svalue);
								svalue.ROM_Usart_Property = data[length + (i * 10) + 6];
								svalue.PC_Usart_Property = data[length + (i * 10) + 7];
								for (int j = 0; j < 5; j++)
								{
									if (((svalue.ROM_Usart_Property >> j) & 0x01) == 0x01 && ((svalue.PC_Usart_Property >> j) & 0x01) == 0x00)
									{
										svalue.Enabled[j] = 0X01;
									}
									else if (((svalue.ROM_Usart_Property >> j) & 0x01) == 0x01 && ((svalue.PC_Usart_Property >> j) & 0x01) == 0x01)
									{
										svalue.Enabled[j] = 0X02;
									}
								}
								svalue.Baud = BitConverter.ToInt32(data, length + (i * 10) + 8);
								svalue.StopBit = data[length + (i * 10) + 12];
								svalue.Parity = data[length + (i * 10) + 13];
								svalue.ByteSize = data[length + (i * 10) + 14];
								svalue.FlowControl = data[length + (i * 10) + 15];

							}
							this.cmbSerialPort2Set.Tag = this.Port2Set;
							// Port 2 maps its current type the same way, reading the type byte at
							// length + 5. If that type is not among port 2's listed types,
							// FindString returns -1 and the combo is left with no selection. A
							// code above 7 leaves the selection unchanged.
							switch (data[length + 5])
							{
								case 0x00:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.CAMERA);
									break;
								case 0x01:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.HANDSET);
									break;
								case 0x02:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.LEDSCREEN);
									break;
								case 0x03:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.A21);
									break;
								case 0x04:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.RFID);
									break;
								case 0x05:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.GARMIN);
									break;
								case 0x06:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.LLS);
									break;
								case 0x07:
									this.cmbPort2Type.SelectedIndex = cmbPort2Type.FindString(WinFormResource.Reserve);
									break;
							}
						}
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_LLS_SET:
						this.grpOilSensor.Visible = true;
						// The sensor choice list is rebuilt with two entries on every reply, so
						// byte 0 must be 0 or 1. The full and low levels are signed 16-bit values
						// at offsets 1 and 3.
						this.cmbOilMassSensor.Items.Clear();
						this.cmbOilMassSensor.Items.Add(WinFormResource.UseADOilSensor);
						this.cmbOilMassSensor.Items.Add(WinFormResource.UseLLSOilSensor);
						this.cmbOilMassSensor.SelectedIndex = data[0];
						this.numFullOilValue.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 1));
						this.numLowOilValue.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_G_SENSOR_ALARM:
						this.grpAccDecAlarm.Visible = true;
						// Byte 0 is not read. The acceleration and deceleration values and
						// durations are four signed 16-bit words starting at offset 1.
						this.numAccArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 1));
						this.numAccArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 3));
						this.numDecArmVal.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 5));
						this.numDecArmDut.Value = Convert.ToDecimal(BitConverter.ToInt16(data, 7));
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_SYS_OIL_SENSOR_SET:
						this.grpOilSensorSet.Visible = true;
						// Option bits: bit 0 enables the C/R/V models, bit 1 LLS and bit 2
						// ultrasonic. The model list is built from these bits. Stored models 1..5
						// are selected by item text, so a model whose bit is off stays unselected.
						UInt16 option = BitConverter.ToUInt16(data, 1);
						this.chkCRV.Checked = Convert.ToBoolean(option & 0x01);
						this.chkLLS.Checked = Convert.ToBoolean((option >> 1) & 0x01);
						this.chkUltrasonic.Checked = Convert.ToBoolean((option >> 2) & 0x01);
						this.cmbUseModel.Items.Add("0-None");
						if (this.chkCRV.Checked)
						{
							this.cmbUseModel.Items.Add("1-Model C");
							this.cmbUseModel.Items.Add("2-Model R");
							this.cmbUseModel.Items.Add("3-Model V");
						}
						if (this.chkLLS.Checked)
						{
							this.cmbUseModel.Items.Add("4-" + this.chkLLS.Text);
						}
						if (this.chkUltrasonic.Checked)
						{
							this.cmbUseModel.Items.Add("5-" + this.chkUltrasonic.Text);
						}
						this.cmbUseModel.Tag = option;
						Byte bUserModel = data[3];
						if (bUserModel == 0)
						{
							this.cmbUseModel.SelectedIndex = 0;
						}
						else
						{
							switch (bUserModel)
							{
								case 1:
									this.cmbUseModel.SelectedItem = "1-Model C";
									break;
								case 2:
									this.cmbUseModel.SelectedItem = "2-Model R";
									break;
								case 3:
									this.cmbUseModel.SelectedItem = "3-Model V";
									break;
								case 4:
									this.cmbUseModel.SelectedItem = "4-" + this.chkLLS.Text;
									break;
								case 5:
									this.cmbUseModel.SelectedItem = "5-" + this.chkUltrasonic.Text;
									break;
							}
						}
						// The bits of this word show the filter, full, empty, high and low fields
						// and the add- and steal-oil groups, in order from bit 0 to bit 6. The
						// next word uses the same bit order to enable them.
						UInt16 options = BitConverter.ToUInt16(data, 4);
						this.grpAddOil.Tag = options;
						this.cmbOilFiltersLevel.Visible = Convert.ToBoolean(options & 0x01);
						this.lblOilFiltersLevel.Visible = this.cmbOilFiltersLevel.Visible;
						this.numFullOil.Visible = Convert.ToBoolean((options >> 1) & 0x01);
						this.lblFullOil.Visible = this.numFullOil.Visible;
						this.numEmptyOil.Visible = Convert.ToBoolean((options >> 2) & 0x01);
						this.lblEmptyOil.Visible = this.numEmptyOil.Visible;
						this.numHighOil.Visible = Convert.ToBoolean((options >> 3) & 0x01);
						this.numLowOil.Visible = Convert.ToBoolean((options >> 4) & 0x01);
						this.grpAddOil.Visible = Convert.ToBoolean((options >> 5) & 0x01);
						this.grpStealOil.Visible = Convert.ToBoolean((options >> 6) & 0x01);
						UInt16 options2 = BitConverter.ToUInt16(data, 6);
						this.grpStealOil.Tag = options2;
						this.cmbOilFiltersLevel.Enabled = Convert.ToBoolean(options2 & 0x01);
						this.lblOilFiltersLevel.Enabled = this.cmbOilFiltersLevel.Enabled;
						this.numFullOil.Enabled = Convert.ToBoolean((options2 >> 1) & 0x01);
						this.lblFullOil.Enabled = this.numFullOil.Enabled;
						this.numEmptyOil.Enabled = Convert.ToBoolean((options2 >> 2) & 0x01);
						this.lblEmptyOil.Enabled = this.numEmptyOil.Enabled;
						this.numHighOil.Enabled = Convert.ToBoolean((options2 >> 3) & 0x01);
						this.numLowOil.Enabled = Convert.ToBoolean((options2 >> 4) & 0x01);
						this.grpAddOil.Enabled = Convert.ToBoolean((options2 >> 5) & 0x01);
						this.grpStealOil.Enabled = Convert.ToBoolean((options2 >> 6) & 0x01);
						// From byte 8 the block holds the filter level index, then the UInt16
						// full, empty, high and low values at 11, 13, 15 and 17. Bytes 9 and 10
						// are not read.
						this.cmbOilFiltersLevel.SelectedIndex = Convert.ToInt32(data[8]);
						this.numFullOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 11));
						this.numEmptyOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 13));
						this.numHighOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 15));
						this.numLowOil.Value = Convert.ToDecimal(BitConverter.ToUInt16(data, 17));
						// Each oil-change rule is a one-byte range followed by a UInt16 value, the
						// add rule at 19 and 20 and the steal rule at 22 and 23. The block must
						// therefore reach byte 24.
						Byte bAddOilChgRange = data[19];
						UInt16 wAddOilChgValue = BitConverter.ToUInt16(data, 20);
						this.numAddOilChgRange.Value = Convert.ToDecimal(bAddOilChgRange);
						this.numAddOilChgValue.Value = Convert.ToDecimal(wAddOilChgValue);
						Byte bStealOilChgRange = data[22];
						UInt16 wStealOilChgValue = BitConverter.ToUInt16(data, 23);
						this.numStealOilChgRange.Value = Convert.ToDecimal(bStealOilChgRange);
						this.numStealOilChgValue.Value = Convert.ToDecimal(wStealOilChgValue);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_LOCATION_OFF:
						chkGPSOff.Visible = true;
						chkWIFIOff.Visible = true;
						// Any nonzero byte checks a box. Byte 0 is the GPS flag and byte 1 the
						// Wi-Fi flag.
						chkGPSOff.Checked = (data[0] == 0 ? false : true);
						chkWIFIOff.Checked = (data[1] == 0 ? false : true);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_GPRS_CONNECT_MODE:
						lblGPRSConnectMode.Visible = true;
						cmbGPRSConnectMode.Visible = true;
						// The connect-mode byte is used directly as the combo index, so it must be
						// below the combo's item count.
						cmbGPRSConnectMode.SelectedIndex = Convert.ToInt32(data[0]);
						break;
					case DorriLia.SerialPort.EnumCommandType.EEP2_BACKUP_SETTINGS:
						// Bytes 1..6 are read as hex digits giving the pattern YYMMDDhhmmss, and
						// the century prefix "20" is added. An all-zero value means no backup
						// exists, and the last time is left unchanged.
						string sTime = BitConverter.ToString(data, 1, 6).Replace("-", "");
						if (sTime != "000000000000")
						{
							// DateTime.Parse uses the current culture on the assembled
							// year-month-day text with a 24-hour time. A pair that is not valid
							// for its field, such as a month of 13, makes it throw.
							LastBackupTime = DateTime.Parse("20" + sTime.Substring(0, 2) + "-" + sTime.Substring(2, 2) + "-" + sTime.Substring(4, 2) + " " + sTime.Substring(6, 2) + ":" + sTime.Substring(8, 2) + ":" + sTime.Substring(10, 2));
						}
						// The backup and restore buttons are shown for every reply of this item,
						// including one where no backup time is stored.
						btnBackupSettings.Visible = true;
						btnRestoreBackup.Visible = true;
						break;
					#endregion
				}
				// The finished-sync message appears when exactly one command is still counted in
				// the serial queue. That is taken to mean this reply was the last one outstanding.
				// It also clears isSysByUser, so the next version reply starts no new full read
				// unless the device changed.
				if (Program.g_ClsDorriLiaCOM != null)
				{
					if (Program.g_ClsDorriLiaCOM.getCommandListCount() == 1)
					{
						this.showInfoInStatus(DorriLia.Resources.Message.SyncComplete);
						this.isSysByUser = false;
					}
				}
				}
				finally
				{
					_readingdata = false;
				}
			}
			else
			{
				// This runs when the call came from the serial thread. It re-enters the same
				// method on the thread that owns the form, with the same arguments, so every
				// control below is only touched from the UI thread.
				this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });
			}
		}

	}

}
