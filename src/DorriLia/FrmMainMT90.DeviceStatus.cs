/*
 * Sets up the main MT90 form when it loads and shows what the device reports. The load handler
 * fixes the cultures, applies skin and translations, fills the serial port list, groups each set
 * of per-phone checkboxes into arrays indexed 0 to 2, puts the date pickers into the toolbar,
 * records the fixed row counts of the two settings tables and starts device detection. Device
 * replies reach DeviceInfoResponsed, which reads binary fields at fixed offsets and then a
 * comma-separated ASCII tail into progress bars and labels. Methods that touch controls call
 * themselves again through Invoke when running off the UI thread. reloadGeoFence rebuilds the
 * dynamic geofence rows against the row counts saved at load, and loadSMSAuth and loadGPRSAuth
 * copy the shared Program settings into the checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorriLia.SerialPort;
using DorriLia.Properties;
using Microsoft.Win32;
using System.Reflection;

using WinClass;
using DorriLia.Resources;
 

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        #region Function

        private void FrmMainMT90S_Load(object sender, EventArgs e)
        {
            // The formatting culture is pinned to en-US whatever the machine settings are, while
            // only the UI culture follows the configured language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.g_strLanguage);

            skinEngine1.Active = true;
            loadSkin();
            skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
            skinEngine1.DisableTag = 123;

            // The tray tooltip starts in the disconnected state until a device reply updates the
            // form.
            notifyIcon1.Text = WinFormResource.Disconnected;            

            // A "no limit" entry is added to both report-times combos so it is available next to
            // the numeric choices.
            cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);


            // A ContextMenuStrip is not part of the form's Controls collection, so it is
            // translated by its own call.
            ChangLanguage.SetLang(Program.g_strLanguage,this,typeof(FrmMainMT90));
            ChangLanguage.SetLang(Program.g_strLanguage,contextMenuStrip1,typeof(FrmMainMT90));

            translate();

            // Shows the version of the executing assembly, not the device firmware, which goes to
            // lblFirmwareVer.
            lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

         
            iniCOMlist();
            // Index i refers to the same authorized phone in every array below, and loadSMSAuth(i)
            // depends on that. The arrays must already hold at least three slots.
            _txtAuthPhone[0] = txtAuthPhone1;
            _txtAuthPhone[1] = txtAuthPhone2;
            _txtAuthPhone[2] = txtAuthPhone3;
            _chkCallWhenSOS[0] = chkCallWhenSOS1;
            _chkCallWhenSOS[1] = chkCallWhenSOS2;
            _chkCallWhenSOS[2] = chkCallWhenSOS3;
            _chkRejectIncomingCall[0] = chkRejectCall1;
            _chkRejectIncomingCall[1] = chkRejectCall2;
            _chkRejectIncomingCall[2] = chkRejectCall3;
            _chkAutoAnswerCall[0] = chkAutoAnswer1;
            _chkAutoAnswerCall[1] = chkAutoAnswer2;
            _chkAutoAnswerCall[2] = chkAutoAnswer3;
            _chkCallForLocation[0] = chkCallForLocation1;
            _chkCallForLocation[1] = chkCallForLocation2;
            _chkCallForLocation[2] = chkCallForLocation3;
            _chkSOSAlarm[0] = chkSOSAlarm1;
            _chkSOSAlarm[1] = chkSOSAlarm2;
            _chkSOSAlarm[2] = chkSOSAlarm3;
            _chkLowPower[0] = chkLowPower1;
            _chkLowPower[1] = chkLowPower2;
            _chkLowPower[2] = chkLowPower3;
            _chkSpeeding[0] = chkSpeedAlarm1;
            _chkSpeeding[1] = chkSpeedAlarm2;
            _chkSpeeding[2] = chkSpeedAlarm3;
            _chkEnterGPSBlind[0] = chkEnterGPSBlind1;
            _chkEnterGPSBlind[1] = chkEnterGPSBlind2;
            _chkEnterGPSBlind[2] = chkEnterGPSBlind3;
            _chkExitGPSBlind[0] = chkExitGPSBlind1;
            _chkExitGPSBlind[1] = chkExitGPSBlind2;
            _chkExitGPSBlind[2] = chkExitGPSBlind3;
            _chkEnterSleep[0] = chkEnterSleepAlarm1;
            _chkEnterSleep[1] = chkEnterSleepAlarm2;
            _chkEnterSleep[2] = chkEnterSleepAlarm3;
            _chkExitSleep[0] = chkExitSleepAlarm1;
            _chkExitSleep[1] = chkExitSleepAlarm2;
            _chkExitSleep[2] = chkExitSleepAlarm3;
            _chkDistance[0] = chkDistanceInterval1;
            _chkDistance[1] = chkDistanceInterval2;
            _chkDistance[2] = chkDistanceInterval3;
            _chkReboot[0] = chkReboot1;
            _chkReboot[1] = chkReboot2;
            _chkReboot[2] = chkReboot3;
            _chkEnterGeoFence[0] = chkEnterGEOFence1;
            _chkEnterGeoFence[1] = chkEnterGEOFence2;
            _chkEnterGeoFence[2] = chkEnterGEOFence3;
            _chkExitGeoFence[0] = chkExitGEOFence1;
            _chkExitGeoFence[1] = chkExitGEOFence2;
            _chkExitGeoFence[2] = chkExitGEOFence3;
            _chkTowAlarm[0] = chkTowAlarm1;
            _chkTowAlarm[1] = chkTowAlarm2;
            _chkTowAlarm[2] = chkTowAlarm3;

            // The default search window runs from midnight one month back to midnight tomorrow, so
            // the whole of today is included.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            // After the first insert at 6, the items after it shift by one, so index 8 is counted
            // with the after-picker already in place.
            toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);

            inicmbIMEI();
            cmbSearchType.Items.Clear();
            cmbSearchType.Items.Add(WinFormResource.Data);
            cmbSearchType.Items.Add(WinFormResource.Route);
            // Index 0 is the data search and index 1 the route search, in the order the items are
            // added.
            cmbSearchType.SelectedIndex = 0;


            autoCheckDevice();

            //fix items count
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;
            
            if (Program.g_bolAutoUpgradeSoftware)
            {
                // The upgrade check runs on a pool thread with argument false, and loading does
                // not wait for it.
                AsyncEventHandler task = OnlineUpgrade;
                IAsyncResult result = task.BeginInvoke(false, null, null);
            }

            // The manual COM combo can be used only when automatic detection is off, and the radio
            // button shows which mode is active.
            if (Program.g_bolAutoCheckDeviceConnection)
            {
                radManualSetDevice.Checked = false;
                cmbManaulCOM.Enabled = false;
            }
            else
            {
                radManualSetDevice.Checked = true;
                cmbManaulCOM.Enabled = true;
            }

            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;

            // Wheel input is handled at the form level and sent to whichever settings table is
            // visible.
            MouseWheel += MouseWheelEvent;

            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();

            // The package controls stay visible only when all three package flags are true, and
            // any single false flag hides them.
            if (!Program.g_bolshowMT90PackageFunction || !Program.g_bolshowMT90APackageFunction || !Program.g_bolshowMT90SPackageFunction )
            {
                lblPackage.Visible = false;
                numPackage.Visible = false;
                lbls.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes the ordered port list first. When no device is connected, detection runs on a
        /// new thread so the UI does not block. Otherwise the COM event is reset and all settings
        /// are read again on the calling thread.
        /// </summary>
        public void autoCheckDevice()
        {
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();

            if (!_connected)
            {
                var t = new Thread(Program.autoCheckDevice);
                t.Start();
            }
            else
            {
                Program.ResetCOMEvent();
                Program.readAllSettings();
            }
        }


        /// <summary>
        /// AutoScrollPosition returns negative offsets but takes positive ones, so the current
        /// values are negated before the 50-pixel step. For example, a read of (0,-120) with the
        /// wheel turned down sets (0,170). Tabs other than SMS and GPRS ignore the wheel.
        /// </summary>
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (tabMain.SelectedTab == pagSMS)
            {
                if (e.Delta < 0)
                {
                    var position = new Point(-tabpanelSMSMain.AutoScrollPosition.X, -tabpanelSMSMain.AutoScrollPosition.Y + 50);
                    tabpanelSMSMain.AutoScrollPosition = position;
                    tabpanelSMSMain.AutoScrollPosition = position;

                }
                else
                {

                    var position = new Point(-tabpanelSMSMain.AutoScrollPosition.X, -tabpanelSMSMain.AutoScrollPosition.Y - 50);
                    tabpanelSMSMain.AutoScrollPosition = position;
                    tabpanelSMSMain.AutoScrollPosition = position;

                }

            }
            else if (tabMain.SelectedTab == pagGPRS)
            {

                if (e.Delta < 0)
                {
                    var position = new Point(-tabpanGPRSAuth.AutoScrollPosition.X, -tabpanGPRSAuth.AutoScrollPosition.Y + 50);
                    tabpanGPRSAuth.AutoScrollPosition = position;
                    tabpanGPRSAuth.AutoScrollPosition = position;

                }
                else
                {
                    var position = new Point(-tabpanGPRSAuth.AutoScrollPosition.X, -tabpanGPRSAuth.AutoScrollPosition.Y - 50);
                    tabpanGPRSAuth.AutoScrollPosition = position;
                    tabpanGPRSAuth.AutoScrollPosition = position;

                }



            }
        }

        /// <summary>
        /// Rebuilds the combo from the ordered port names and selects the entry that equals
        /// g_strCOMName. If two entries match, the later one wins. If none match, the combo is left
        /// with no selection after Clear.
        /// </summary>
        private void iniCOMlist()
        {
            if (InvokeRequired == false)
            {
                cmbManaulCOM.Items.Clear();

                string[] portnames = Program.getPortsNameByOrder();

                for (int i = 0; i < portnames.Length; i++)
                {
                    cmbManaulCOM.Items.Add(portnames[i]);
                }

                for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
            else
                Invoke(new DeleNothing(iniCOMlist));
        }

        /// <summary>
        /// Draws the title in white Tahoma 16 bold, with the baseline at (50,45), or at (10,45)
        /// when the logo is hidden.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush brush1;
            Brush brush2;

            brush1 = Brushes.DimGray;
            brush2 = Brushes.White;

            Font fnt = new Font("Tahoma", 16, FontStyle.Bold);

            Graphics g = panTopLeft.CreateGraphics();

            string start = Program.g_strTitleName;

            SizeF stringSize = g.MeasureString(start, fnt);

            int m_CellWidth = 50;

            int m_CellHeight = 45;

            if (!Program.g_bolShowLogo)
            {
                m_CellWidth = 10;
            }

            g.TranslateTransform(m_CellWidth, m_CellHeight);

            int ascent = fnt.FontFamily.GetCellAscent(fnt.Style);
            int spacing = fnt.FontFamily.GetLineSpacing(fnt.Style);

            int height = Convert.ToInt16(fnt.GetHeight(g));

            // Turns the font's design-unit ascent into pixels. Multiplying first keeps integer
            // division from truncating to zero. For example, height 26, ascent 2000 and spacing
            // 2400 give 21, so the text is drawn 26 pixels above the baseline origin.
            int ascentPixel = height * ascent / spacing;

            GraphicsState gstate = g.Save();

            g.Restore(gstate);

            g.DrawString(start, fnt, brush2, 0, -ascentPixel - 5);

            // The Graphics and Font are created here, so they are disposed here.
            g.Dispose();
            fnt.Dispose();
        }

        /// <summary>
        /// Stop followed by Start restarts timClearStatusInfo's countdown, so each new message gets
        /// a full interval from its own arrival.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (InvokeRequired == false)
            {
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                Invoke(new DeleShowInfoInStatus(showInfoInStatus), info);
                return;
            }
        }

        #region General Auth

        /// <summary>
        /// Programmatic Checked changes also raise this event, so the _readingdata guard keeps the
        /// form's own loading of device values from sending them back.
        /// </summary>
        void GPRSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doGPRSAuth();
        }

        void SMSAuthChanged(object b, EventArgs e)
        {
            if (!_readingdata)
                doSMSAuth();
          
        }



        #endregion

        /// <summary>
        /// Payload layout: bytes 0-1 device type, byte 2 battery percent, then four 4-byte counters
        /// at 3 (SMS left), 7 (SMS max), 11 (buffer used), 15 (buffer max), 19 (flash used) and 23
        /// (flash max). From byte 27 comes ASCII text. Each multi-byte field goes through
        /// Program.reverseBytes before BitConverter reads it.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (InvokeRequired == false)
            {
                var deviceType = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);

                Program.g_devicetype = (EnumDeviceTypeForMM)deviceType;

                // The protocol type is set to MT90T1 whatever device type was decoded above, and
                // setLenByDeviceType then applies its lengths.
                Program.g_ClsDorriLiaCOM.DeviceType = EnumProtocolType.MT90T1;
                setLenByDeviceType();

                var power = data[2];
                proPower.Maximum = 100;
                proPower.Value = power;
                lblPowerLeft.Text = power + "%";

                var smsleft = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                var smsMax = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                var bufferLog = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                var bufferMax = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);

                lblBuffer.Text = bufferLog + "/" + bufferMax;
                // Maximum is set before Value so each new Value is checked against the new range.
                // The uint counters are cast to int for the ProgressBar.
                proBuffer.Maximum = (int)bufferMax;
                proBuffer.Value = (int)bufferLog;

                lblSMSLeft.Text = smsleft + "/" + smsMax;
                proSMS.Maximum = (int)smsMax;
                proSMS.Value = (int)smsleft;


                var flashLog = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);

                // Keeps the flash log count for other parts of the form.
                _logbuffer = flashLog;

                var flashMax = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);

                lblFlash.Text = flashLog + "/" + flashMax;
                proFlash.Maximum = (int)flashMax;
                proFlash.Value = (int)flashLog;

                var fw = Encoding.ASCII.GetString(data, 27, data.Length - 27);

                var all = fw.Split(',');

                // With fewer than four comma fields the method returns early, so the counters
                // above are already updated but the IMEI, serial number and IMEI combo are not.
                if (all.Length < 4)
                    return;

                var appver = all[0];
                lblFirmwareVer.Text = appver;
                var devicetype = all[1];
                // The second field is used as the IMEI. When it differs from the one shown, the
                // read index goes back to 0 so record reading starts again for this device.
                if (devicetype != txtIMEI.Text)
                {
                    _uintReadedDorriLiaIndex = 0; //reset
                }
                txtIMEI.Text = devicetype;
                var sn = all[2];
                var msisdn = all[3];
                Program.g_ClsDorriLiaCOM.SN = sn;
                Program.g_ClsDorriLiaCOM.IMEI = devicetype;
                bool bolhave = false;
                for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                {
                    if (((ComboBoxItem) cmbSearchIMEI.Items[i]).Value.ToString() == devicetype)
                        bolhave = true;
                }
                // Rebuilds the search combo so it includes the device that just replied.
                inicmbIMEI();
            }
            else
                Invoke(new DorriLia.SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
        }

        /// <summary>
        /// Controls.Find searches nested controls by Name, but Remove on tpan.Controls detaches
        /// only controls that are direct children of tpan.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
           
            Control[] pans = tpan.Controls.Find("panGeoContainer", true);

            for (int i = 0; i < pans.Length; i++)
            {
                 tpan.Controls.Remove(pans[i] );
            }

            Control[] panAdd = tpan.Controls.Find("btnAddNew", true);

            for (int i = 0; i < panAdd.Length; i++)
            {
                tpan.Controls.Remove(panAdd[i]);
            }
        }

        /// <summary>
        /// Removes every geofence row and add button, then rebuilds them from Program.g_GeoFence
        /// entries 0 to 7. Each fence is added to both tables with its index, and the add button
        /// goes last in each table.
        /// </summary>
        private void reloadGeoFence()
        { 

            removeDynamicPan(tabpanelSMSMain);
            removeDynamicPan(tabpanGPRSAuth);

            // Resetting to the counts saved at load stops rows from earlier reloads from piling
            // up.
            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;

            for (int i = 0; i < 8; i++)
            {
                // An entry whose Longitude is 0 counts as empty and gets no row.
                if (Program.g_GeoFence[i].Longitude != 0 ||Program.g_GeoFence[i].Longitude != 0 )
                {
                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }
            addAddNewButtonToSMSTable(tabpanelSMSMain);
            addAddNewButtonToSMSTable(tabpanGPRSAuth);

        }

        /// <summary>
        /// Copies authorized phone i (0 to 2) from Program.g_SMSAuth into its textbox and
        /// checkboxes. Each assignment raises the change events, which SMSAuthChanged ignores only
        /// while _readingdata is true. The call-when-SOS box reflects In1_Call_Enable.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
                   _chkAutoAnswerCall[i].Checked =  Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
                   _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
                   _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
                   _chkDistance[i].Checked =  Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
                   _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
                   _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
                   _chkExitGPSBlind[i].Checked =  Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
                   _chkExitSleep[i].Checked =  Program.g_SMSAuth[i].Exit_Sleep_Enable;
                   _chkLowPower[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
                   _chkReboot[i].Checked =  Program.g_SMSAuth[i].Device_Reboot_Enable;
                   _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
                   _chkSOSAlarm[i].Checked =  Program.g_SMSAuth[i].SOS_Enable;
                   _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;
                   _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
                   _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;

                   _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
        }


        /// <summary>
        /// GPRS alarms use one shared settings object with no per-phone index, so each flag goes
        /// straight to its single checkbox.
        /// </summary>
        private void loadGPRSAuth()
        {
            chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            chkGPRSSpeedingAlarm.Checked = Program.g_GPRSAuth.Speeding_Enable;
            chkGPRSPowerLowAlarm.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            chkGPRSEnterBlindAlarm.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            chkGPRSExitBlindAlarm.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            chkGPRSEnterSleepAlarm.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            chkGPRSExitSleepAlarm.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;

            chkGPRSDistanceReport.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            chkGPRSRebootReport.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;

            chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;

            chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;


        }

       #endregion Function

        
    }
}
