/*
 * Fills this form's controls from device replies and sets the form up when it loads. A device-info
 * reply is split into gauges for power, SMS, buffer and flash, plus a comma-separated text tail
 * that carries the firmware version, IMEI, SN and model. Geofence records fill Program.g_GeoFence
 * and add a row to both the SMS and the GPRS table, and auth records fill the per-slot controls.
 * Calls made from other threads are sent again to the UI thread with Invoke. Load saves the
 * designer row counts that later geofence reloads cut back to, and the port-probe callback either
 * reads all settings or moves g_intTestingIndex on and starts a new search thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmMainTC68S : Form
    {
        /// <summary>
        /// Parses a device-info reply. Each numeric field goes through Program.reverseBytes before
        /// BitConverter reads it. The offsets used are: 0 for two bytes of device type, 2 for the
        /// power byte, 3 and 7 for remaining and total SMS, 11 and 15 for the two buffer fields, 19
        /// and 23 for the two flash fields, and 27 to the end for ASCII text.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            // On a worker thread the same call is repeated on the UI thread through Invoke, which
            // waits until the parse is done.
            if (!this.InvokeRequired)
            {
                UInt16 ver = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                Program.g_devicetype = (EnumDeviceTypeForMM)ver;
                // The protocol type is set to MT90T1 whatever device type value was read.
                Program.g_ClsDorriLiaCOM.DeviceType = DorriLia.SerialPort.EnumProtocolType.MT90T1;
                this.setLenByDeviceType();
                // 第三个字节是电源
                byte power = data[2];
                // Maximum is set before Value. ProgressBar accepts Value only between Minimum and
                // Maximum, so the power byte must be a percentage from 0 to 100.
                this.proPower.Maximum = 100;
                this.proPower.Value = power;
                lblPowerLeft.Text = power.ToString() + "%";


                // 4-8 是短息剩余 8-12 总的短信
                uint surplussms = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                uint totalsms = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                // 12-16 是缓冲剩余 16-20 总的缓冲
                uint surplusbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                uint totalbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                lblBuffer.Text = surplusbuffer.ToString() + "/" + totalbuffer.ToString();
                // Maximum is set before Value so that a remaining count up to the total fits. For
                // example, 300 remaining of 500 shows "300/500" and fills the bar to 60%.
                proBuffer.Maximum = (int)totalbuffer;
                proBuffer.Value = (int)surplusbuffer;

                lblSMSLeft.Text = surplussms.ToString() + "/" + totalsms.ToString();
                proSMS.Maximum = (int)totalsms;
                proSMS.Value = (int)surplussms;

                // 20-24 剩余小容量存储  24-28 总存储
                uint logbuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                _logbuffer = logbuffer;
                uint logbufferremain = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                // The label shows the field at offset 19 over the one at 23, and the bar measures
                // the first against the second.
                lblFlash.Text = logbuffer.ToString() + "/" + logbufferremain.ToString();
                proFlash.Maximum = (int)logbufferremain;
                proFlash.Value = (int)logbuffer;
                // 28-end 是版本号 IMEI 和SN
                string verstring = System.Text.Encoding.ASCII.GetString(data, 27, data.Length - 27);
                string[] splitstrings = verstring.Split(new char[] { ',' });
                // With fewer than four comma-separated fields, the firmware, IMEI and SN are left
                // as they were. For example, "1.0,A,B,C" gives firmware "1.0", IMEI "A", SN "B"
                // and model "C".
                if (splitstrings.Length >= 4)
                {
                    lblFirmwareVer.Text = splitstrings[0];

                    string newIMEI = splitstrings[1];
                    // The IMEI is compared before txtIMEI is overwritten. A different device
                    // restarts the read index at 0.
                    if (newIMEI != txtIMEI.Text)
                    {
                        this._uintReadedDorriLiaIndex = 0;
                    }

                    txtIMEI.Text = newIMEI;
                    string sn = splitstrings[2];
                    string modelname = splitstrings[3];
                    Program.g_ClsDorriLiaCOM.SN = sn;
                    Program.g_ClsDorriLiaCOM.IMEI = newIMEI;
                    bool exist=false;
                    for(int i =0;i<this.cmbSearchIMEI.Items.Count;i++)
                    {
                        if (((ComboBoxItem)this.cmbSearchIMEI.Items[i]).Value.ToString() == newIMEI)
                            exist = true;
                    }

                    // The search list is rebuilt from the database after every reply with at least
                    // four fields.
                    inicmbIMEI();
                }
            }
            else
            {
                this.Invoke(new DorriLia.SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
            }
        }

        /// <summary>
        /// Removes the geofence row panels and the add-new button, found by their control names at
        /// any depth under tpan. The designer rows are left in place.
        /// </summary>
        public void removeDynamicPan(System.Windows.Forms.TableLayoutPanel tpan)
        {
            //查找动态增加的查询条件输入框
            Control[] cols = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < cols.Length; i++)
            {
                tpan.Controls.Remove(cols[i]);
            }
            Control[] cols1 = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < cols1.Length; i++)
            {
                tpan.Controls.Remove(cols1[i]);
            }
        }

        /// <summary>
        /// Rebuilds the geofence rows in both tables. It removes the dynamic rows, sets RowCount
        /// back to the counts saved in FrmMainTC68S_Load, adds one row for each non-empty slot
        /// among the first eight, and adds the add-new button last so it stays below the rows.
        /// </summary>
        private void reloadGeoFence()
        {
            removeDynamicPan(this.tabpanelSMSMain);
            removeDynamicPan(this.tabpanGPRSAuth);
            tabpanelSMSMain.RowCount = this._fixSMSTableRowCount;
            tabpanGPRSAuth.RowCount = this._fixGPRSTableRowCount;

            for (int i = 0; i < 8; i++)
            {
                // A slot is empty when both coordinates are zero, the same rule addGeoFence uses.
                if ((Program.g_GeoFence[i].Longitude != 0 || Program.g_GeoFence[i].Latitude != 0))
                {
                    autoAddGeoFence(this.tabpanelSMSMain, Program.g_GeoFence[i],i);
                    autoAddGeoFence(this.tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }

            addAddNewButtonToSMSTable(this.tabpanelSMSMain);
            addAddNewButtonToSMSTable(this.tabpanGPRSAuth);
        }
        /// <summary>
        /// Copies the flags of authorised phone slot i into that slot's controls. The control
        /// arrays are built in FrmMainTC68S_Load, so this must run after load, with i from 0 to 2.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            this._txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            this._chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            this._chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
            this._chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
            this._chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
            this._chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
            this._chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
            this._chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
            this._chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;
            this._chkLowPower[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
            this._chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;
            this._chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
            this._chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
            this._chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;
            this._chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
            this._chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;
            this._chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
        }
        /// <summary>
        /// GPRS reporting has one shared record, so the controls are plain fields and not arrays.
        /// </summary>
        private void loadGPRSAuth()
        {
            this.chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            this.chkGPRSSpeedingAlarm.Checked = Program.g_GPRSAuth.Speeding_Enable;
            this.chkGPRSPowerLowAlarm.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            this.chkGPRSEnterBlindAlarm.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            this.chkGPRSExitBlindAlarm.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            this.chkGPRSEnterSleepAlarm.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            this.chkGPRSExitSleepAlarm.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            this.chkGPRSDistanceReport.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            this.chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            this.chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            this.chkGPRSRebootReport.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            this.chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            this.chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            this.chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
        }

        /// <summary>
        /// Reads one geofence record into slot geoindex. Bytes 0-3 hold longitude and 4-7 latitude,
        /// both as Int32 in millionths of a degree and read without reversal. Bytes 8-11 hold the
        /// radius, byte 12 the status bits (bit 0 enter alarm, bit 1 exit alarm), and byte 13 the
        /// name flag. For example, x = 113500000 gives 113.5.
        /// </summary>
        public void addGeoFence(byte[] data, int geoindex)
        {
            int x = BitConverter.ToInt32(data, 0);
            int y = BitConverter.ToInt32(data, 4);

            double _x = x == -1 ? 0 : x / 1000000.0;
            double _y = y == -1 ? 0 : y / 1000000.0;

            // An erased (0xFFFFFFFF, read as -1) or out-of-range coordinate is set to zero, so
            // both zero marks the slot as empty below.
            if (_x > 180 || _x < -180)
                _x = 0;
            if (_y > 90 || _y < -90)
                _y = 0;

            string strGPSlatidudeX = _x.ToString("##0.000000");
            string strGPSlatitudeY = _y.ToString("#0.000000");
            uint radius = BitConverter.ToUInt32(data, 8);
            byte status = data[12];
            bool inenabled = Convert.ToBoolean(status & 0x01);
            bool outenabled = Convert.ToBoolean(status & 0x02);

            bool geoNameIsUnicode = Convert.ToBoolean(data[13]);

            // A new object replaces whatever the slot held before, with an empty name.
            Program.g_GeoFence[geoindex] = new DataStructure.ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = _y;
            Program.g_GeoFence[geoindex].Longitude = _x;
            Program.g_GeoFence[geoindex].InAlarm = inenabled;
            Program.g_GeoFence[geoindex].OutAlarm = outenabled;
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";
            // Only a non-empty slot gets a row in each table and is marked as set in both the SMS
            // and the GPRS views.
            if (_x != 0 || _y != 0)
            {
                autoAddGeoFence(this.tabpanelSMSMain, Program.g_GeoFence[geoindex], geoindex);
                autoAddGeoFence(this.tabpanGPRSAuth, Program.g_GeoFence[geoindex], geoindex);
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            else
            {
                Program.g_GeoFence[geoindex].inSetSMS = false;
                Program.g_GeoFence[geoindex].inSetGPRS = false;
            }
        }

        /// <summary>
        /// Copies one event config into whichever controls are given, skipping any that are null.
        /// Bits 0x01, 0x02 and 0x04 of EVENT_SMS and EVENT_CALL map to phones 1, 2 and 3. For
        /// example, EVENT_SMS = 5 checks chkSMS1 and chkSMS3 only.
        /// </summary>
        public void EventCFGToControls(SerialPort.EVENTCFG cfg, TextBox txtSMS, CheckBox chkSMS1, CheckBox chkSMS2, CheckBox chkSMS3, CheckBox chkGPRS, CheckBox chkPhoto, CheckBox chkBuzzer, CheckBox chkCall1 = null, CheckBox chkCall2 = null, CheckBox chkCall3 = null)
        {
            if (txtSMS != null) txtSMS.Text = cfg.SMS_HEADER;
            if (chkSMS1 != null) chkSMS1.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x01);
            if (chkSMS2 != null) chkSMS2.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x02);
            if (chkSMS3 != null) chkSMS3.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x04);
            if (chkGPRS != null) chkGPRS.Checked = cfg.PC_OPTION_EVENT.EVENT_GPRS;
            if (chkPhoto != null) chkPhoto.Checked = cfg.PC_OPTION_EVENT.EVENT_CAMERA;
            if (chkBuzzer != null) chkBuzzer.Checked = cfg.PC_OPTION_EVENT.EVENT_ALARM_BP;
            if (chkCall1 != null) chkCall1.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x01);
            if (chkCall2 != null) chkCall2.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x02);
            if (chkCall3 != null) chkCall3.Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x04);
        }
        private void FrmMainTC68S_Load(object sender, EventArgs e)
        {
            // Number and date formatting stays en-US; only resource lookup follows the chosen
            // language. Both are set before any resource text below is read.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            // Skinning is switched on first, and loadSkin may switch it off again when g_intskin
            // is 4.
            skinEngine1.Active = true;
            loadSkin();
            skinEngine1.ResSysMenuClose = DorriLia.Resources.WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = DorriLia.Resources.WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = DorriLia.Resources.WinFormResource.WindowMin;
            skinEngine1.DisableTag = 123;

            notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
            // The "no limit" entry is added to the report-count combos before the language texts
            // are applied.
            cmbSMSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainTC68S));
            // The context menu is passed to SetLang on its own, in addition to the form.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this.contextMenuStrip1, typeof(FrmMainTC68S));
            // Shows the running assembly's version number.
            lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Index i of every array is authorised phone slot i (0..2), the index loadSMSAuth and
            // doSMSAuth use into Program.g_SMSAuth.
            _txtAuthPhone = new TextBox[] { txtAuthPhone1, txtAuthPhone2, txtAuthPhone3 };
            _chkCallWhenSOS = new CheckBox[] { chkCallWhenSOS1, chkCallWhenSOS2, chkCallWhenSOS3 };
            _chkRejectIncomingCall = new CheckBox[] { chkRejectCall1, chkRejectCall2, chkRejectCall3 };
            _chkAutoAnswerCall = new CheckBox[] { chkAutoAnswer1, chkAutoAnswer2, chkAutoAnswer3 };
            _chkCallForLocation = new CheckBox[] { chkCallForLocation1, chkCallForLocation2, chkCallForLocation3 };
            _chkSOSAlarm = new CheckBox[] { chkSOSAlarm1, chkSOSAlarm2, chkSOSAlarm3 };
            _chkLowPower = new CheckBox[] { chkLowPower1, chkLowPower2, chkLowPower3 };
            _chkSpeeding = new CheckBox[] { chkSpeedAlarm1, chkSpeedAlarm2, chkSpeedAlarm3 };
            _chkEnterGPSBlind = new CheckBox[] { chkEnterGPSBlind1, chkEnterGPSBlind2, chkEnterGPSBlind3 };
            _chkExitGPSBlind = new CheckBox[] { chkExitGPSBlind1, chkExitGPSBlind2, chkExitGPSBlind3 };
            _chkEnterSleep = new CheckBox[] { chkEnterSleepAlarm1, chkEnterSleepAlarm2, chkEnterSleepAlarm3 };
            _chkExitSleep = new CheckBox[] { chkExitSleepAlarm1, chkExitSleepAlarm2, chkExitSleepAlarm3 };
            _chkDistance = new CheckBox[] { chkDistanceInterval1, chkDistanceInterval2, chkDistanceInterval3 };
            _chkReboot = new CheckBox[] { chkReboot1, chkReboot2, chkReboot3 };
            _chkEnterGeoFence = new CheckBox[] { chkEnterGEOFence1, chkEnterGEOFence2, chkEnterGEOFence3 };
            _chkExitGeoFence = new CheckBox[] { chkExitGEOFence1, chkExitGEOFence2, chkExitGEOFence3 };
            _chkTowAlarm = new CheckBox[] { chkTowAlarm1, chkTowAlarm2, chkTowAlarm3 };

            // The search range runs from one month back to midnight tomorrow. The pickers are
            // hosted in the toolbar after lblFrom and lblTo; the second insert counts the first.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);
            // Fills the IMEI search list before the search type is chosen.
            inicmbIMEI();
            cmbSearchType.Items.Clear();
            cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Data);
            cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Route);
            // Index 0 is the Data entry, added first.
            cmbSearchType.SelectedIndex = 0;

            // The designer row counts are kept before any geofence row is added; reloadGeoFence
            // and the geofence reads cut the tables back to them.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;
            if (Program.g_bolAutoUpgradeSoftware)
            {
                // The upgrade check runs on a pool thread so loading is not blocked.
                AsyncEventHandler tmpAsync = new AsyncEventHandler(OnlineUpgrade);
                tmpAsync.BeginInvoke(false, null, null);
            }
            // The manual port choice can be used only when the automatic connection check is off.
            radManualSetDevice.Checked = !Program.g_bolAutoCheckDeviceConnection;
            cmbManaulCOM.Enabled = !Program.g_bolAutoCheckDeviceConnection;
            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
            // With the logo hidden, panTopLeft_Paint also moves the title left.
            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();
        }

        /// <summary>
        /// Draws the title in the top-left panel, after the logo unless the logo is hidden.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush shbr = Brushes.White;
            Font f = new Font("Tahoma", 16, FontStyle.Bold);
            // Draws through the panel's own Graphics, which is disposed at the end together with
            // the font.
            Graphics g = this.panTopLeft.CreateGraphics();
            String s = Program.g_strTitleName;
            // An x of 50 leaves room for the logo; with no logo the title starts at 10.
            int cx = 50;
            int cy = 45;
            if (!Program.g_bolShowLogo)
            {
                cx = 10;
            }
            g.TranslateTransform(cx, cy);
            // The text is raised by the ascent share of the font height so that it sits above cy.
            int Ascent = f.FontFamily.GetCellAscent(f.Style);
            int LineSpace = f.FontFamily.GetLineSpacing(f.Style);
            // The font height in pixels, rounded to a whole number by Convert.ToInt16.
            int Fontsize = Convert.ToInt16(f.GetHeight(g));
            // For example, with a height of 26, an ascent of 1800 and a line spacing of 2300,
            // integer arithmetic gives 20. The string is then drawn at y = -25, which is 20 pixels
            // from the panel top when cy is 45.
            int AddedSpace = Fontsize * Ascent / LineSpace;
            g.DrawString(s, f, shbr, 0, -AddedSpace - 5);
            g.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// Shows a status text; each new text restarts the timer that clears it.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
                // Stopping before starting resets the elapsed time, so the full interval counts
                // from the newest text.
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                // Re-run on the UI thread with the same text.
                this.Invoke(new SerialPort.DeleInfo(showInfoInStatus), info);
            }
        }

        private void GPRSAuthChanged(object b, EventArgs e)
        {
            // While the form is filled from the device, control changes are not copied back.
            if (!_readingdata)
                doGPRSAuth();
        }

        private void SMSAuthChanged(object b, EventArgs e)
        {
            // Uses the same _readingdata guard as the GPRS handler.
            if (!_readingdata)
                doSMSAuth();
        }

        /// <summary>
        /// Every alarm text box takes 16 characters and is editable.
        /// </summary>
        private void setLenByDeviceType()
        {
            // The fifteen alarm text boxes are set again on every device-info reply.
            TextBox[] boxes = { txtSOSAlarm, txtPowerLow, txtSpeedAlarm, txtDistance, txtEnterGeoFence,
                txtEnterGPSBlind, txtEnterSleep, txtExitGeoFence, txtExitGPSBlind, txtExitSleep, txtReboot,
                txtTowAlarm, txtLowExtPower, txtExtPowerOn, txtExtPowerOff };
            foreach (TextBox t in boxes)
            {
                t.MaxLength = 16;
                t.ReadOnly = false;
            }
        }

        /// <summary>
        /// g_intskin 0 to 3 load a skin file and set the toolbar label colour readable on it; 4
        /// turns skinning off. Any other value changes nothing.
        /// </summary>
        private void loadSkin()
        {
            Color labelColor;
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
                labelColor = Color.White;
            }
            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
                labelColor = Color.Black;
            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
                labelColor = Color.Black;
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
                labelColor = Color.White;
            }
            else if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
                labelColor = Color.Black;
            }
            else
                return;
            lblSearch.ForeColor = labelColor;
            lblFrom.ForeColor = labelColor;
            lblTo.ForeColor = labelColor;
        }

        /// <summary>
        /// Fills the log search box with every IMEI that has position logs; the text is the
        /// tracker name when one is stored, the value is always the IMEI.
        /// </summary>
        private void inicmbIMEI()
        {
            // Cleared first so that repeated calls from load and from device replies do not add
            // duplicates.
            cmbSearchIMEI.Items.Clear();
            List<string> listIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> dicTrackerNames = Program.g_DataBase.getAllTrackerNames();
            foreach (string imei in listIMEI)
            {
                ComboBoxItem itemIMEI = new ComboBoxItem();
                itemIMEI.Value = imei;
                // A name made only of NUL padding counts as empty, so the IMEI is shown instead.
                if (dicTrackerNames.ContainsKey(imei) && dicTrackerNames[imei].TrimEnd('\0').Length > 0)
                    itemIMEI.Text = dicTrackerNames[imei];
                else
                    itemIMEI.Text = imei;
                cmbSearchIMEI.Items.Add(itemIMEI);
            }
        }

        /// <summary>
        /// Result of one port probe. Success reads all settings from the port at
        /// g_intTestingIndex; a failed interval check closes that port (dropping it from the list
        /// if it cannot be reset) and goes back to the waiting form. After any failure the search
        /// moves on to the next port.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            // On a worker thread the call is repeated on the UI thread, and this pass returns so
            // the body runs only once.
            if (this.InvokeRequired)
            {
                this.Invoke(new SerialPort.DeleTestDeviceConnected(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
                return;
            }
            if (success)
            {
                // On success the method returns here, so no new search thread is started.
                Program.readAllSettings();
                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
                notifyIcon1.Icon = Properties.Resources.connected;
                showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);
                return;
            }
            if (isIntervalTest)
            {
                if (Program.g_bolAutoCheckDeviceConnection)
                {
                    // When the index has run past the list, it is set to 0 here, and the step
                    // below then moves it on to 1 if there is more than one port.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                    {
                        notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                        notifyIcon1.Icon = Properties.Resources.disconnected;
                        Program.g_ClsDorriLiaCOM.CloseCOMPort();
                        try
                        {
                            SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                        }
                        catch (Exception ex)
                        {
                            // Removes the port at the testing index. For example, [A, B, C] at
                            // index 1 becomes [A, C], and index 1 then names C.
                            string[] strNew = new string[Program.g_strAllCOMNames.Length - 1];
                            Array.Copy(Program.g_strAllCOMNames, strNew, Program.g_intTestingIndex);
                            Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, strNew, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                            Program.g_strAllCOMNames = strNew;
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }
                        // Back to the single waiting form, which searches again; this form hides.
                        if (Program.g_frmWaiting == null)
                            Program.g_frmWaiting = new FrmWaiting();
                        Program.g_frmWaiting.Show();
                        Program.g_frmWaiting.autoCheckDevice();
                        this.Hide();
                    }
                    else
                        Program.g_intTestingIndex = 0;
                }
                else
                {
                    notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                    notifyIcon1.Icon = Properties.Resources.disconnected;
                }
            }
            // Moves to the next port and wraps to 0 after the last. For example, with three ports,
            // index 2 goes back to 0.
            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                Program.g_intTestingIndex++;
            else
                Program.g_intTestingIndex = 0;
            // Each failed probe starts a fresh search thread for the port now selected.
            Thread thrAutoFindDevice = new Thread(new ThreadStart(Program.autoCheckDevice));
            thrAutoFindDevice.Start();
        }

        /// <summary>
        /// Pairs a display text with a value for a combo box; the list shows Text.
        /// </summary>
        private class ComboBoxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            /// <summary>
            /// The combo box shows what ToString returns, so the list displays Text.
            /// DeviceInfoResponsed compares Value.ToString() with the IMEI.
            /// </summary>
            public override string ToString() { return Text; }
        }
    }
}
