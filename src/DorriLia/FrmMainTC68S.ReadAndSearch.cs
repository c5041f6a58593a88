/*
 * Moves tracker settings between this form's controls and the device, runs bulk log reading, and
 * searches stored records for display and mapping. Write methods turn checkbox, text and number
 * controls into payloads and queue each one with checkAndSendCommand under a numeric address. They
 * flush the queue with sendCommandInBuffer only when their sendnow flag is true, and the button
 * handlers pass true. Log reading is toggled by the read button, whose tooltip text doubles as the
 * mode flag; the serial side reports back through readCompleted and dataPaused, which move onto
 * the UI thread. Search results fill grids, and selected grid rows are parsed back into location
 * objects for FrmHistoryMap.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources ;
using DataStructure;
using DorriLia.SerialPort;
using DorriLia.Resources;

namespace DorriLia
{
	public partial class FrmMainTC68S : System.Windows.Forms.Form
	{
		#region 报警设置函数
		// 为报警类型设置控制状态
		private void loadOBDBuzzerAuth() {
			// Copies the shared Program.g_BuzzerAuth flags one to one onto the sixteen buzzer
			// checkboxes; it only reads that global state, so the boxes reflect whatever it held
			// at the moment of the call.
			chkBuzzerSOSAlarm.Checked = Program.g_BuzzerAuth.SOS_Enable;
			chkBuzzerPowerLowAlarm.Checked = Program.g_BuzzerAuth.Low_Battery_Enable;
			chkBuzzerSpeedingAlarm.Checked = Program.g_BuzzerAuth.Speeding_Enable;
			chkBuzzerEnterBlindAlarm.Checked = Program.g_BuzzerAuth.No_GPS_Signal_Enable;
			chkBuzzerExitBlindAlarm.Checked = Program.g_BuzzerAuth.Get_GPS_Signal_Enable;
			chkBuzzerEnterSleepAlarm.Checked = Program.g_BuzzerAuth.Enter_Sleep_Enable;
			chkBuzzerExitSleepAlarm.Checked = Program.g_BuzzerAuth.Exit_Sleep_Enable;
			chkBuzzerDistanceReport.Checked = Program.g_BuzzerAuth.Distance_Interval_Report_Enable;
			chkBuzzerRebootReport.Checked = Program.g_BuzzerAuth.Device_Reboot_Enable;
			chkBuzzerHeartbeat.Checked = Program.g_BuzzerAuth.Heartbeat_Report_Enable;
			chkBuzzerHeadingChange.Checked = Program.g_BuzzerAuth.Heading_Change_Report_Enable;
			chkBuzzerEnterGeoFence.Checked = Program.g_BuzzerAuth.Enter_Geo_Fence_Enable;
			chkBuzzerExitGeoFence.Checked = Program.g_BuzzerAuth.Exit_Geo_Fence_Enable;
			chkBuzzerLowExtPower.Checked = Program.g_BuzzerAuth.Low_External_Power_Enable;
			chkBuzzerExtPowerOn.Checked = Program.g_BuzzerAuth.External_Power_On_Enable;
			chkBuzzerExtPowerOff.Checked = Program.g_BuzzerAuth.External_Power_Off_Enable;
		}

		// 从界面控件中获取报警设置
		private EVENTCFG getEventCFGFormControl(TextBox txt,CheckBox chk1,CheckBox chk2,CheckBox chk3,CheckBox chkgprs,CheckBox chkbuzzer,CheckBox chkcall1 = null,CheckBox chkcall2 = null,CheckBox chkcall3 = null)
		{
			// Builds one event configuration from optional controls: a null argument leaves the
			// matching field as the new EVENTCFG and EVENTPARA set it, which lets the method serve
			// events that have no SMS header, GPRS or buzzer option.
			EVENTCFG EventCFG			= new EVENTCFG();
			EventCFG.PC_OPTION_EVENT	= new EVENTPARA();
			// The three SMS checkboxes pack into the low three bits: chk1 is bit 0, chk2 bit 1 and
			// chk3 bit 2, so chk1 and chk3 checked gives 1 + 4 = 5; when chk1 is given, chk2 and
			// chk3 must be given too, or their access throws.
			if(chk1!=null)
				EventCFG.PC_OPTION_EVENT.EVENT_SMS	= Convert.ToByte(Convert.ToByte(chk1.Checked)+(Convert.ToByte(chk2.Checked)<<1)+(Convert.ToByte(chk3.Checked)<<2));
			if(txt!=null)
				EventCFG.SMS_HEADER					= txt.Text;
			if(chkgprs!=null)
				EventCFG.PC_OPTION_EVENT.EVENT_GPRS	= chkgprs.Checked;
			if(chkbuzzer!=null)
				EventCFG.PC_OPTION_EVENT.EVENT_ALARM_BP=chkbuzzer.Checked;
			// Call flags use the same three-bit packing as the SMS flags and likewise need all
			// three call checkboxes once the first is supplied; only the SOS write passes them.
			if (chkcall1 != null)
				EventCFG.PC_OPTION_EVENT.EVENT_CALL = Convert.ToByte(Convert.ToByte(chkcall1.Checked) + (Convert.ToByte(chkcall2.Checked) << 1) + (Convert.ToByte(chkcall3.Checked) << 2));
			return EventCFG;
		}
		#endregion

		#region 写认证号
		/// <summary>
		/// Queues the full authorisation and alarm configuration in a fixed order: the three
		/// do...Auth helpers, the three authorised numbers, the per-number call options, one event
		/// block per alarm type, every geofence panel, and finally eight geofence read requests.
		/// </summary>
		private void sendWriteAuth(bool sendnow) {
			// 认证号码
			doSMSAuth();
			doGPRSAuth();
			doBuzzerAuth();
			// Phone numbers go out as ASCII bytes, so any non-ASCII character becomes '?'; the
			// length argument is a fixed 16 for each number whatever the text length.
			byte[] Values	= Encoding.ASCII.GetBytes(txtAuthPhone1.Text);
			checkAndSendCommand(0x7001u, Values, (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			Values			= Encoding.ASCII.GetBytes(txtAuthPhone2.Text);
			checkAndSendCommand(0x7002u, Values, (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			Values			= Encoding.ASCII.GetBytes(txtAuthPhone3.Text);
			checkAndSendCommand(0x7003u, Values, (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// Reject-call, auto-answer and call-for-location settings use only the three
			// per-number bits, so the header, GPRS and buzzer arguments are null.
			checkAndSendCommand(0x4046u,getEventCFGFormControl(null,chkRejectCall1,chkRejectCall2,chkRejectCall3,null,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			checkAndSendCommand(0x4048u,getEventCFGFormControl(null,chkAutoAnswer1,chkAutoAnswer2,chkAutoAnswer3,null,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			checkAndSendCommand(0x4047u,getEventCFGFormControl(null,chkCallForLocation1,chkCallForLocation2,chkCallForLocation3,null,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// SOS报警
			checkAndSendCommand(0x4001u, getEventCFGFormControl(txtSOSAlarm,chkSOSAlarm1,chkSOSAlarm2,chkSOSAlarm3,chkGPRSSOSAlarm,chkBuzzerSOSAlarm,chkCallWhenSOS1,chkCallWhenSOS2,chkCallWhenSOS3), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 低电压报警
			checkAndSendCommand(0x4011u, getEventCFGFormControl(txtPowerLow,chkLowPower1,chkLowPower2,chkLowPower3,chkGPRSPowerLowAlarm,chkBuzzerPowerLowAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 外部电池跌落
			checkAndSendCommand(0x4012u, getEventCFGFormControl(txtLowExtPower,chkLowExtPower1,chkLowExtPower2,chkLowExtPower3,chkGPRSLowExtPower,chkBuzzerLowExtPower), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 外部电池连接
			checkAndSendCommand(0x4016u, getEventCFGFormControl(txtExtPowerOn,chkExtPowerOn1,chkExtPowerOn2,chkExtPowerOn3,chkGPRSExtPowerOn,chkBuzzerExtPowerOn), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 外部电池断开
			checkAndSendCommand(0x4017u, getEventCFGFormControl(txtExtPowerOff,chkExtPowerOff1,chkExtPowerOff2,chkExtPowerOff3,chkGPRSExtPowerOff,chkBuzzerExtPowerOff), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 超速报警
			checkAndSendCommand(0x4013u, getEventCFGFormControl(txtSpeedAlarm,chkSpeedAlarm1,chkSpeedAlarm2,chkSpeedAlarm3,chkGPRSSpeedingAlarm,chkBuzzerSpeedingAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 进入GPS盲区
			checkAndSendCommand(0x4018u, getEventCFGFormControl(txtEnterGPSBlind,chkEnterGPSBlind1,chkEnterGPSBlind2,chkEnterGPSBlind3,chkGPRSEnterBlindAlarm,chkBuzzerEnterBlindAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 离开GPS盲区
			checkAndSendCommand(0x4019u, getEventCFGFormControl(txtExitGPSBlind,chkExitGPSBlind1,chkExitGPSBlind2,chkExitGPSBlind3,chkGPRSExitBlindAlarm,chkBuzzerExitBlindAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 进入睡眠
			checkAndSendCommand(0x401Au, getEventCFGFormControl(txtEnterSleep,chkEnterSleepAlarm1,chkEnterSleepAlarm2,chkEnterSleepAlarm3,chkGPRSEnterSleepAlarm,chkBuzzerEnterSleepAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 离开睡眠
			checkAndSendCommand(0x401Bu, getEventCFGFormControl(txtExitSleep,chkExitSleepAlarm1,chkExitSleepAlarm2,chkExitSleepAlarm3,chkGPRSExitSleepAlarm,chkBuzzerExitSleepAlarm), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 距离报告
			checkAndSendCommand(0x4021u, getEventCFGFormControl(txtDistance,chkDistanceInterval1,chkDistanceInterval2,chkDistanceInterval3,chkGPRSDistanceReport,chkBuzzerDistanceReport), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 拖车报警
			checkAndSendCommand(0x4024u,getEventCFGFormControl(txtTowAlarm,chkTowAlarm1,chkTowAlarm2,chkTowAlarm3,chkGPRSTowAlarm,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 复位报警
			checkAndSendCommand(0x401Du, getEventCFGFormControl(txtReboot,chkReboot1,chkReboot2,chkReboot3,chkGPRSRebootReport,chkBuzzerRebootReport), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 进入地理围栏
			checkAndSendCommand(0x4014u, getEventCFGFormControl(txtEnterGeoFence,chkEnterGEOFence1,chkEnterGEOFence2,chkEnterGEOFence3,chkGPRSEnterGeoFence,chkBuzzerEnterGeoFence), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 离开地理围栏
			checkAndSendCommand(0x4015u, getEventCFGFormControl(txtExitGeoFence,chkExitGEOFence1,chkExitGEOFence2,chkExitGEOFence3,chkGPRSExitGeoFence,chkBuzzerExitGeoFence), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 心跳
			checkAndSendCommand(0x401Fu, getEventCFGFormControl(null,null,null,null,chkGPRSHeartbeat,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 航向改变
			checkAndSendCommand(0x4020u, getEventCFGFormControl(null,null,null,null,chkGPRSHeadingChange,null), (ushort)16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

			// 地理围栏
			Control[] GeoContainer = this.tabpanelSMSMain.Controls.Find("panGeoContainer", true);
			// Each control named panGeoContainer anywhere under the SMS tab is one geofence
			// editor; Find searches recursively, and each panel must hold the six named child
			// controls or the [0] lookups throw.
			for (int i = 0; i < GeoContainer.Length; ++i)
			{
				Panel gPanel = GeoContainer[i] as Panel;
				Control[] numRadius = gPanel.Controls.Find("numRadius", true);
				Control[] lblIndex = gPanel.Controls.Find("lblIndex", true);
				Control[] txtLatitude = gPanel.Controls.Find("txtLatitude", true);
				Control[] txtLongitude = gPanel.Controls.Find("txtLongitude", true);
				Control[] chkEnter = gPanel.Controls.Find("chkEnter", true);
				Control[] chkExit = gPanel.Controls.Find("chkExit", true);
				// The label shows a 1-based fence number that becomes the 0-based slot in
				// Program.g_GeoFence, so label "3" writes slot 2; non-numeric text throws
				// FormatException.
				int geoindex = Convert.ToInt32(lblIndex[0].Text) - 1;
				// Convert.ToUInt32 rounds the decimal radius to a whole number and throws
				// OverflowException for a negative value.
				uint rds = Convert.ToUInt32((numRadius[0] as NumericUpDown).Value);
				// Latitude and longitude text is parsed with the current culture's number format,
				// and empty or malformed text throws FormatException before anything for this
				// panel is stored.
				double lat = Convert.ToDouble((txtLatitude[0] as TextBox).Text);
				double lng = Convert.ToDouble((txtLongitude[0] as TextBox).Text);
				bool enter = (chkEnter[0] as CheckBox).Checked;
				bool exit = (chkExit[0] as CheckBox).Checked;
				// The shared fence entry is updated before the send, so the in-memory copy matches
				// what was queued for that slot.
				Program.g_GeoFence[geoindex].Radius = rds;
				Program.g_GeoFence[geoindex].Latitude = lat;
				Program.g_GeoFence[geoindex].Longitude = lng;
				Program.g_GeoFence[geoindex].InAlarm = enter;
				Program.g_GeoFence[geoindex].OutAlarm = exit;
				checkAndSendGeofence(Program.g_GeoFence[geoindex], geoindex);
			}
			// 地理围栏读取
			// READ_ALL_GEOFENCE_SETTINGS
			checkAndSendCommand(0x3100u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			// Together with the request above, these read the eight consecutive addresses 0x3100
			// to 0x3107 with empty payloads, queued after all geofence writes.
			checkAndSendCommand(0x3101u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3102u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3103u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3104u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3105u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3106u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
			checkAndSendCommand(0x3107u, new byte[0], (ushort)16, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

			// The queued batch is flushed here only when sendnow is true.
			if(sendnow)
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}

		private void btnWriteAuth_Click(object sender, System.EventArgs e)
		{
			sendWriteAuth(true);
		}
		#endregion

		#region 写记录参数
		/// <summary>
		/// Queues the log interval and the tow trigger time, sizing each payload by its own byte
		/// count.
		/// </summary>
		private void sendWriteLog(bool sendnow) {
			// 记录时间间隔
			byte[] Values				= BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value));
			checkAndSendCommand(0x3008u, Values, (ushort)Values.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
			// 记录触发时间
			Values			= new byte[1] { (byte)numTowSeconds.Value };
			checkAndSendCommand(0x300Bu, Values, (ushort)Values.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

			if(sendnow)
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}

		private void btnWriteLog_Click(object sender, System.EventArgs e)
		{
			sendWriteLog(true);
		}
		#endregion

		#region 清楚flash及记录
		/// <summary>
		/// After confirmation, sends the data-less command 0xC6 and flushes at once; the other two
		/// clear buttons follow the same pattern with 0xC5 and 0xC4.
		/// </summary>
		private void btnClearFlash_Click(object sender, System.EventArgs e)
		{
			if(Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData,Program.g_strTitleName,MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes)
			{
				checkAndSendCommand(0xC6u,new byte[0], (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}

		private void btnClearBuffer_Click(object sender, System.EventArgs e)
		{
			if(Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData,Program.g_strTitleName,MessageBoxButtons.YesNo,MessageBoxIcon.Information)==DialogResult.Yes)
			{
				checkAndSendCommand(0xC5u,new byte[0], (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}
		#endregion

		/// <summary>
		/// Confirming quit hides the tray icon, runs Program.BeforeExitProgram, then kills the
		/// current process, so nothing later in the close sequence runs; declining sets e.Cancel to
		/// keep the form open.
		/// </summary>
		private void FrmMainTC68S_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(Program.MessageBoxShow(DorriLia.Resources.Message.SureToQuit,Program.g_strTitleName,MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes)
			{
				this.notifyIcon1.Visible=false;
				Program.BeforeExitProgram();
				Process.GetCurrentProcess().Kill();
			}
			else
				e.Cancel=true;
		}

		private void btnClearSMS_Click(object sender, System.EventArgs e)
		{
			if(Program.MessageBoxShow(DorriLia.Resources.Message.SureClearData,Program.g_strTitleName,MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes)
			{
				checkAndSendCommand(0xC4u,new byte[0], (ushort)0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}

		private void butReadData_Click(object sender, System.EventArgs e)
		{			
			// The tooltip text is the mode flag: while it equals BeginReadData the click starts
			// reading, otherwise it pauses, and each branch swaps text, tooltip and image to the
			// opposite mode.
			if( butReadData.ToolTipText == DorriLia.Resources.Common.BeginReadData)
			{
				if(Program.g_ClsDorriLiaCOM!=null)
				{
					if(Program.g_ClsDorriLiaCOM.IsPortOpen)
					{
						// 获取记录
						checkAndSendCommand(_uintReadedDorriLiaIndex,new byte[0], (ushort)0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG);
						Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
						butReadData.ToolTipText	= DorriLia.Resources.Common.StopReadData;
						butReadData.Text		= DorriLia.Resources.Common.StopReadData;
						butReadData.Image		= DorriLia.Properties.Resources.Pause;
						showInfoInStatus(DorriLia.Resources.Message.StartReadingData);
					}
					else
					{
						Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen,DorriLia.Resources.Common.ProgramName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen,DorriLia.Resources.Common.ProgramName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				// In stop mode sendPause is sent only while the port is open; with a missing or
				// closed port the button keeps its stop state and no message is shown.
				if(Program.g_ClsDorriLiaCOM!=null)
				{
					if(Program.g_ClsDorriLiaCOM.IsPortOpen)
					{
						Program.g_ClsDorriLiaCOM.sendPause();
						butReadData.ToolTipText	= DorriLia.Resources.Common.BeginReadData;
						butReadData.Text		= DorriLia.Resources.Common.BeginReadData;
						butReadData.Image		= DorriLia.Properties.Resources.start;
						showInfoInStatus(DorriLia.Resources.Message.StopReadingData);
					}
				}
			}
		}

		/// <summary>
		/// May be called from outside the UI thread; Invoke runs this same method synchronously on
		/// the UI thread, where InvokeRequired is false, so the control updates only happen there.
		/// </summary>
		public void readCompleted()
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (this.InvokeRequired)
			{	
				DeleReadDataCompleted reader = new DeleReadDataCompleted(readCompleted);
				this.Invoke(reader);
			}
			else
			{
				// Returns the read button to start mode and clears the progress bar, so the next
				// click begins a new read.
				butReadData.ToolTipText	= DorriLia.Resources.Common.BeginReadData;
				butReadData.Text		= DorriLia.Resources.Common.BeginReadData;
				butReadData.Image		= DorriLia.Properties.Resources.start;

				proReadingData.Value	= 0;

				showInfoInStatus(DorriLia.Resources.Message.ReadingDataComplete);
				Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataComplete,DorriLia.Resources.Common.ProgramName,MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		public void dataPaused()
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (this.InvokeRequired)
			{	
				// Same thread hop as readCompleted; on the UI thread it clears progress and sets
				// ReadingPlused on the shared port object before showing the stopped message.
				DeleReadPaused reader = new DeleReadPaused(dataPaused);
				this.Invoke(reader);
			}
			else
			{
				proReadingData.Value	= 0;
				Program.g_ClsDorriLiaCOM.ReadingPlused = true;
				Program.MessageBoxShow(DorriLia.Resources.Message.ReadingDataStopped,DorriLia.Resources.Common.ProgramName,MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void grvAddLocationInfo(DataGridView grv,ClsLocationInfo linfo)
		{
			// Cells are filled by position, so the grid needs at least ten columns in this order:
			// time, IMEI, latitude, longitude, speed, altitude, direction, alarm, odometer,
			// voltage; getTrackerInfoFromDataGridView reads the first seven back by the same
			// positions.
			DataGridViewRow dr = new DataGridViewRow();
			dr.CreateCells(grv );
			dr.Cells[0].Value	= linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
			dr.Cells[1].Value	= linfo.IMEIID;
			// Coordinates keep six decimals in the grid text and speed keeps two, so any value
			// read back from the grid carries that rounding.
			dr.Cells[2].Value	= linfo.GpsInfo.Latitude.ToString("###0.000000");
			dr.Cells[3].Value	= linfo.GpsInfo.Longitude.ToString("####0.000000");
			dr.Cells[4].Value	= linfo.GpsInfo.Speed.ToString("#0.00");
			dr.Cells[5].Value	= linfo.GpsInfo.Alititude.ToString();
			dr.Cells[6].Value	= linfo.GpsInfo.Direction.ToString();			
			dr.Cells[7].Value	= Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
			// The float cast makes the divide by 1000 fractional, so an Odometers value of 12345
			// shows as "12.345".
			dr.Cells[8].Value	= ((float)linfo.Odometers / 1000).ToString("0.000");
			dr.Cells[9].Value	= linfo.DeviceState.Voltage1.ToString("0.00");
			grv.Rows.Add(dr);
		}

		private void grvAddTripInfo(DataGridView grv,ClsTripInfo tripinfo)
		{
			DataGridViewRow dr = new DataGridViewRow();
			dr.CreateCells(grv );
			dr.Cells[0].Value	= tripinfo.IMEI;
			dr.Cells[1].Value	= tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
			dr.Cells[2].Value	= tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
			// The duration is the TimeSpan text, so a 90-minute trip shows as 01:30:00; distance
			// uses the same divide-by-1000 as the location grid.
			dr.Cells[3].Value	= (tripinfo.EndTime - tripinfo.BeginTime).ToString();
			dr.Cells[4].Value	= ((float)(tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000).ToString("0.000");
			dr.Cells[5].Value	= tripinfo.AverageSpeed.ToString("0.0000");
			grv.Rows.Add(dr);
		}

		/// <summary>
		/// Clears all four grids, then branches on the search type: index 0 lists location records
		/// with summary totals, and any other index lists trips.
		/// </summary>
		private void butSearch_Click(object sender, System.EventArgs e)
		{
			grvTrip.Rows.Clear();
			grvDataInfo.Rows.Clear();
			grvMaxHigh.Rows.Clear();
			grvMaxSpeed.Rows.Clear();
			DateTime _after	= dtpAfter.Value;
			DateTime _before	= dtpBefore.Value;
			{
				if(cmbSearchType.SelectedIndex==0)
				{
					grvDataInfo.Visible = true;
					grvTrip.Visible = false;
					panMaxSpeedAltitude.Visible = true;
					string imei = "";
					if(cmbSearchIMEI.SelectedItem!=null)
						imei	= (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
					else
						imei	= cmbSearchIMEI.Text;
					// The IMEI comes from the selected item's Value, or from the typed text when
					// nothing is selected; in this branch an empty IMEI is still passed to the
					// query.
					List<ClsLocationInfo> li = Program.g_DataBase.getLocationInfoRecord(_after, _before, 1, imei, -1);
					if(li.Count > 0)
					{
						double maxspeed = 0D;
						int maxspeedpoi = 0;
						int maxaltitude = 0;
						int maxaltitudepoi = 0;
						double averagespeed = 0D;
						int i = 0;
						foreach(ClsLocationInfo _li in li)
						{
							grvAddLocationInfo(grvDataInfo,_li);
							// Strict greater-than keeps the first record on ties, and if no speed
							// or altitude exceeds zero, position 0 stays chosen, so both summary
							// grids always get one row.
							if(_li.GpsInfo.Speed > maxspeed)
							{
								maxspeed = _li.GpsInfo.Speed;
								maxspeedpoi = i;
							}
							if(_li.GpsInfo.Alititude > maxaltitude)
							{
								maxaltitude = _li.GpsInfo.Alititude;
								maxaltitudepoi = i;
							}
							averagespeed += _li.GpsInfo.Speed;
							i++;
						}
						grvAddLocationInfo(grvMaxSpeed,li[maxspeedpoi]);
						grvAddLocationInfo(grvMaxHigh,li[maxaltitudepoi]);
						txtTotal.Text	= li.Count.ToString();
						// Distance and elapsed time are the first record minus the last, so
						// odometers 5000, 3000, 1000 in that order show 4.000; the sign follows
						// the order the query returns.
						txtOdometers.Text= ((float)(li[0].Odometers - li[li.Count - 1].Odometers) / 1000).ToString("0.000");
						txtTotalTime.Text= (li[0].GpsInfo.GPSTime - li[li.Count - 1].GpsInfo.GPSTime).ToString();
						// The average is the plain mean of the per-record speeds, so 10, 20 and 30
						// give 20.0, not total distance over total time.
						txtAverageSpeed.Text = (averagespeed / li.Count).ToString("0.0");
					}
					else
						Program.MessageBoxShow(DorriLia.Resources.Message.NoData,Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					grvDataInfo.Visible = false;
					grvTrip.Visible = true;
					panMaxSpeedAltitude.Visible = false;
					string imei = "";
					if(cmbSearchIMEI.SelectedItem!=null)
						imei = (cmbSearchIMEI.SelectedItem as ComboBoxItem).Value.ToString();
					else
						imei = cmbSearchIMEI.Text;
					if(imei != "")
					{
						// Search type 1 maps to query flag 0 and every later type to 1; the trip
						// query runs only with a non-empty IMEI, and a null result leaves the grid
						// empty.
						List<ClsTripInfo> tripli = Program.g_DataBase.getTripInfo(_after,_before,(cmbSearchType.SelectedIndex == 1 ? 0 : 1),imei);
						if(tripli != null)
						{
							foreach(ClsTripInfo tripitem in tripli)
							{
								grvAddTripInfo(grvTrip,tripitem);
							}
						}
					}
					else
						Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void sendWriteName(bool sendnow)
		{
			// The name is encoded as UTF-16 little-endian, two bytes per character, and queued
			// with a fixed length of 32, the size of a 16-character name.
			byte[] Values				= Encoding.Unicode.GetBytes(txtTrackerName.Text);
			checkAndSendCommand(0x3002u, Values, (ushort)32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

			if(sendnow)
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		private void btnWriteName_Click(object sender, System.EventArgs e)
		{
			// While _readingdata is set, the click is ignored, so the name write cannot be queued
			// during a log read.
			if(!_readingdata)
			{
				sendWriteName(true);
			}
		}

		/// <summary>
		/// Rebuilds location objects from the selected rows' displayed text, the reverse of
		/// grvAddLocationInfo's first seven cells; values carry the display rounding, GPSValid is
		/// set true for each row, and alarm, odometer and voltage are not restored.
		/// </summary>
		private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
		{
			List<ClsLocationInfo> li = new List<ClsLocationInfo>();
			foreach (DataGridViewRow dr in drv.SelectedRows)
			{
				// The new-row placeholder has empty cells that would fail conversion, so it is
				// skipped.
				if(!dr.IsNewRow)
				{
					ClsLocationInfo l	= new ClsLocationInfo();
					l.GpsInfo = new ClsGPSInfo();
					l.GpsInfo.GPSTime = Convert.ToDateTime(dr.Cells[0].Value);
					l.IMEIID = dr.Cells[1].Value.ToString();
					l.GpsInfo.GPSValid = true;
					l.GpsInfo.Latitude = Convert.ToDouble(dr.Cells[2].Value);
					l.GpsInfo.Longitude = Convert.ToDouble(dr.Cells[3].Value);
					l.GpsInfo.Speed = Convert.ToDouble(dr.Cells[4].Value);
					l.GpsInfo.Alititude = Convert.ToInt32(dr.Cells[5].Value);
					l.GpsInfo.Direction = Convert.ToInt16(dr.Cells[6].Value);
					li.Add(l);
				}
			}
			return li;
		}

		private void showHistoryOnMap(DataGridView drv)
		{
			// A selection of 1 to 499 rows opens a FrmHistoryMap owned by the main form with those
			// points in TrackerInfoAL.
			List<ClsLocationInfo> li = getTrackerInfoFromDataGridView(drv);
			if(li.Count > 0)
			{
				if(li.Count < 500)
				{
					FrmHistoryMap fhm = new FrmHistoryMap();
					fhm.TrackerInfoAL = li;
					fhm.Show(Program.g_frmMainTC68S);
				}
				else
				{
				}
			}
		}

		private void showTripOnMap()
		{
			// Only the first selected trip row is used; its IMEI and time range query the stored
			// records again, and a non-empty result goes to the map through LineAL.
			if(grvTrip.SelectedRows.Count > 0)
			{
				string imei = grvTrip.SelectedRows[0].Cells[0].Value.ToString();
				DateTime beginTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[1].Value);
				DateTime endTime = Convert.ToDateTime(grvTrip.SelectedRows[0].Cells[2].Value);
				List<ClsLocationInfo> li = Program.g_DataBase.getLocationInfoRecord(beginTime,endTime,1,imei,3);
				if(li != null)
				{
					if(li.Count > 0)
					{
						FrmHistoryMap fhm = new FrmHistoryMap();
						fhm.LineAL = li;
						fhm.Show(Program.g_frmMainTC68S);
					}
				}
			}
		}

		private void grv_DoubleClick(object sender, System.EventArgs e)
		{
			// Shared double-click handler: the sender must be a DataGridView, and only its
			// selected rows reach the map.
			showHistoryOnMap(sender as DataGridView);
		}
	}
}
