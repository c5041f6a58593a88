/*
 * Loads a saved settings file into the form's controls and can then send every setting to the
 * device; the file also holds small event handlers for the form. The load runs with _readingdata
 * set, so CheckedChanged handlers that would otherwise send single write commands stay quiet while
 * the controls are filled. Each write helper queues a command through checkAndSendCommand. The
 * buffer of Program.g_ClsDorriLiaCOM is flushed either straight away or, in writeAllData, once
 * after all writes are queued.
 */
using System;
using System.Windows.Forms;
using DorriLia;
using DorriLia.SerialPort;
using Facebook;

namespace DorriLia
{
	/// <summary>
	/// Description of FrmMainMT90.
	/// </summary>
	public partial class FrmMainMT90 : Form
	{
		/// <summary>
		/// Nothing happens if the dialog is cancelled, because FileName stays empty. A failure
		/// while reading stops the load: for example, a non-numeric value in Convert.ToInt32 or a
		/// value outside a NumericUpDown's range. The remaining controls then keep their old
		/// values, finally resets the flags, and the exception propagates, so the write prompt is
		/// not shown.
		/// </summary>
		private void btnLoadSettings_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = DorriLia.Resources.WinFormResource.SettingsFile+"|*.mms";
			openFileDialog1.ShowDialog();
			if(openFileDialog1.FileName != "")
			{
				// Set before any control changes, so handlers such as chkGPRSButton_CheckedChanged
				// do not send commands for values that come from the file.
				this._readingdata = true;
				try
				{
				Program.g_bolHasModalForm = false;
				System.Configuration.MyConfig.ClsConfig myconfig = new System.Configuration.MyConfig.ClsConfig(openFileDialog1.FileName);
				
				// "2" selects deep sleep and "1" normal sleep; anything else, including the
				// default "0" for a missing key, selects no sleep.
				string strSleepMode = myconfig.Read("SleepMode","0");
				if(strSleepMode == "2")
				{
					this.radDeepSleep.Checked = true;
				}
				else if(strSleepMode == "1")
				{
					this.radNormalSleep.Checked = true;
				}
				else
				{
					this.radNoSleep.Checked = true;
				}
				this.numLogInterval.Value = Convert.ToInt32(myconfig.Read("LogInterval","0"));
				this.txtSMSPassword.Text = myconfig.Read("SMSPassword","");
				this.numSMSTimeZone.Value = Convert.ToInt32(myconfig.Read("SMSTimezone","0"));
				// Five SMS authorisation entries are read, but loadSMSAuth is called only for the
				// first three. Entries 3 and 4 of Program.g_SMSAuth fill the two monitor number
				// boxes below.
				for(int i=0;i<5;i++)
				{
					this.readSMSAuth(i,myconfig);
				}
				for(int i=0;i<3;i++)
				{
					this.loadSMSAuth(i);
				}
				this.txtSMSTrackNO.Text = myconfig.Read("SMSTrackerNO","");
				this.numSMSInterval.Value = Convert.ToInt32(myconfig.Read("SMSReportInterval","0"));
				this.numSMSMaxSpeed.Value = Convert.ToInt32(myconfig.Read("MaxSpeed","0"));
				this.numSMSDistanceInterval.Value = Convert.ToInt32(myconfig.Read("DistanceInterval","0"));
				// The SMS and GPRS controls read the same MaxSpeed and DistanceInterval keys, so
				// both pairs get identical values.
				numGPRSMaxSpeed.Value = Convert.ToInt32(myconfig.Read("MaxSpeed","0"));
				numGPRSDistance.Value = Convert.ToInt32(myconfig.Read("DistanceInterval","0"));
				this.txtMonitorNO1.Text = Program.g_SMSAuth[3].Phone_Number;
				this.txtMonitorNO2.Text = Program.g_SMSAuth[4].Phone_Number;
				//LED/Buzzer
				this.chkLEDOff.Checked = Convert.ToBoolean( myconfig.Read("LEDOff","False"));
				this.chkBuzzerOff.Checked = Convert.ToBoolean( myconfig.Read("BuzzerOff","False"));
				this.chkDorriLiaButton.Checked = Convert.ToBoolean( myconfig.Read("DorriLiaButton","False"));
				this.chk3DWakeUp.Checked = Convert.ToBoolean( myconfig.Read("Wakeup3D","False"));
				this.chkGPRSButton.Checked = Convert.ToBoolean( myconfig.Read("GPRSButton","False"));
				// "0", which is also the default for an absent key, selects the first list entry.
				// Any other value, for example "5", is assigned to the combo box's Text.
				string strSMSReportTimes = myconfig.Read("SMSReportTimes","0");
				if(strSMSReportTimes == "0")
					this.cmbSMSReportTimes.SelectedIndex = 0;
				else
					cmbSMSReportTimes.Text = strSMSReportTimes;
				//GPRS -Setting
				string strGPRSType = myconfig.Read("GPRSType","0");
				// Same mapping as sleep mode: "2" selects UDP, "1" selects TCP, and anything else
				// selects closed.
				if(strGPRSType == "2")
				{
					this.radUDP.Checked = true;
				}
				else if(strGPRSType == "1")
				{
					this.radTCP.Checked = true;
				}
				else
				{
					this.radClose.Checked = true;
				}
				this.txtIPDomain1.Text = myconfig.Read("IP1","");
				this.txtIPDomain2.Text = myconfig.Read("IP2","");
				this.numPort1.Text = myconfig.Read("Port1","");
				this.numPort2.Text = myconfig.Read("Port2","");
				this.txtAPN.Text = myconfig.Read("APN","");
				this.txtAPNUsername.Text = myconfig.Read("APNUsername","");
				this.txtAPNPassword.Text = myconfig.Read("APNPassword","");
				this.numGPRSInterval.Value = Convert.ToInt32(myconfig.Read("GPRSInterval","0"));
				string strGPRSReportTimes =  myconfig.Read("GPRSReportTimes","0") ;
				if(strGPRSReportTimes == "0")
					this.cmbGPRSReportTimes.SelectedIndex = 0;
				else
					cmbGPRSReportTimes.Text = strGPRSReportTimes;
				this.numGPRSTimezone.Value = Convert.ToInt32(myconfig.Read("GPRSTimezone","0"));
				this.numGPRSHeartbeatInterval.Value = Convert.ToInt32(myconfig.Read("Heartbeat","0"));
				this.numGPRSHeadingChange.Value = Convert.ToInt32(myconfig.Read("HeadingChange","0"));
				this.readGPRSAuth(myconfig);
				this.loadGPRSAuth();
				// All eight geofence entries are read before reloadGeoFence is called once.
				for(int i=0;i<8;i++)
				{
					this.readGeoFence(i,myconfig);
				}
				reloadGeoFence();
				this.txtSOSAlarm.Text = myconfig.Read("SOSHeader","");
				this.txtPowerLow.Text = myconfig.Read("PowerLowHeader","");
				this.txtSpeedAlarm.Text = myconfig.Read("SpeedAlarmHeader","");
				this.txtEnterGPSBlind.Text = myconfig.Read("EnterGPSBlindHeader","");
				this.txtExitGPSBlind.Text = myconfig.Read("ExitGPSBlindHeader","");
				this.txtEnterSleep.Text = myconfig.Read("EnterSleepHeader","");
				this.txtExitSleep.Text = myconfig.Read("ExitSleepHeader","");
				this.txtDistance.Text = myconfig.Read("DistanceHeader","");
				this.txtTowAlarm.Text = myconfig.Read("TowAlarmHeader","");
				this.txtReboot.Text = myconfig.Read("RebootHeader","");
				this.txtEnterGeoFence.Text = myconfig.Read("EnterGeoFenceHeader","");
				this.txtExitGeoFence.Text = myconfig.Read("ExitGeoFenceHeader","");
				}
				finally
				{
				Program.g_bolHasModalForm = false;
				this._readingdata = false;
				}
				// Asked only after finally has cleared _readingdata; writeAllData does nothing
				// while that flag is set, so asking inside the try would send nothing.
				if(Program.MessageBoxShow(DorriLia.Resources.Message.WriteDataToDevice,Program.g_strTitleName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					writeAllData();
				}
			}
		}
		
		private void proReadingData_Paint(object sender, PaintEventArgs e)
		{
			
		}
		private void mnuExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void tabpanel_MouseMove(object sender, MouseEventArgs e)
		{
			TableLayoutPanel panel = sender as TableLayoutPanel;
			for (int i = 0; i < panel.RowCount; i++)
			{
				
			}
		}
		
		
		private void cmbSearchIMEI_Click(object sender, EventArgs e)
		{
			inicmbIMEI();
		}
		
		void FrmMainMT90_VisibleChanged(object sender, EventArgs e)
		{
			// Shows the tray icon only while the form is visible, and rebuilds the ordered COM
			// port name list each time the form appears. The two handlers below are identical.
			this.notifyIcon1.Visible = this.Visible;
			if(this.Visible)
				Program.g_strAllCOMNames = Program.getPortsNameByOrder();
		}
		void FrmMainMT90A_VisibleChanged(object sender, EventArgs e)
		{
			this.notifyIcon1.Visible = this.Visible;
			if(this.Visible)
				Program.g_strAllCOMNames = Program.getPortsNameByOrder();
		}
		void FrmMainMT90S_VisibleChanged(object sender, EventArgs e)
		{
			this.notifyIcon1.Visible = this.Visible;
			if(this.Visible)
				Program.g_strAllCOMNames = Program.getPortsNameByOrder();
		}
		#region General Settings
		//GPRS Buttont
		private void sendWriteGPRSButton()
		{
			// Convert.ToByte on a bool gives 1 when checked and 0 when not. The byte is queued
			// with 703 as a write-settings command and flushed at once when a connection object
			// exists.
			byte dataValue = Convert.ToByte(this.chkGPRSButton.Checked);
			this.checkAndSendCommand(703,new byte[]{dataValue},1,EnumReadWrite.Write,EnumCommandType.WRITE_SETTINGS);
			if(Program.g_ClsDorriLiaCOM != null)
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		private void chkGPRSButton_CheckedChanged(object sender, EventArgs e)
		{
			// Skips sending while values are being loaded from a file.
			if(!this._readingdata)
			{
				sendWriteGPRSButton();
			}
		}
		//GPSLo Buttont
		private void sendWriteDorriLiaButton()
		{
			byte dataValue = Convert.ToByte(this.chkDorriLiaButton.Checked);
			this.checkAndSendCommand(702,new byte[]{dataValue},1,EnumReadWrite.Write,EnumCommandType.WRITE_SETTINGS);
			if(Program.g_ClsDorriLiaCOM != null)
				Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		
		//3DWakeUp Buttont
		private void sendWrite3DWakeUp(bool sendnow)
		{
			byte dataValue = Convert.ToByte(this.chk3DWakeUp.Checked);
			this.checkAndSendCommand(756,new byte[]{dataValue},1,EnumReadWrite.Write,EnumCommandType.WRITE_SETTINGS);
			// writeAllData passes false, so this command stays queued with the others and goes out
			// in their single flush.
			if(sendnow && Program.g_ClsDorriLiaCOM != null)
			Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
		}
		
		private void chk3DWakeUp_CheckedChanged(object sender, EventArgs e)
		{
			if(!this._readingdata)
			{
				sendWrite3DWakeUp(true);
			}
		}
		#endregion
		
		
		
		#region General-GPRS Event
		
		void chkDorriLia_CheckedChanged(object sender, EventArgs e)
		{
			if(!this._readingdata)
			{
				sendWriteDorriLiaButton();
			}
		}
		#endregion
		void cmbSMSReportTimes_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		private void writeAllData()
		{
			// Queues nothing while a settings file is being loaded.
			if(!_readingdata)
			{
				// Each helper gets false, so it only queues its command. The one
				// sendCommandInBuffer call at the end sends them all, and it is skipped when no
				// connection object exists.
				this.sendWriteName(false);
				
				this.sendWriteLED(false);
				this.sendWriteBuzzer(false);
				this.sendWriteSleep(false);
				this.sendWriteLog(false);
				this.sendWrite3DWakeUp(false);
				this.sendWriteSMSAuth(false);
				this.sendWriteSMSMonitorNO(false);
				this.sendWriteSMSTrack(false);
				this.sendWriteSMSSettings(false);
				this.sendWriteGPRSSettings(false);
				this.sendWriteGPRSAuth(false);
				if(Program.g_ClsDorriLiaCOM != null)
					Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose call, not from a
			// finalizer.
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
