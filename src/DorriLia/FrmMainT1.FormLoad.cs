/*
 * Sets up and refreshes the main window of a desktop tool that talks to a GPS tracking device over
 * a serial port. FrmMainT1_Load runs first: it fixes the cultures, applies the skin and language,
 * fills the port list, and builds the per-phone control arrays that loadSMSAuth indexes. It also
 * hosts the date pickers, fills the IMEI search box and stores the designer row counts that
 * reloadGeoFence restores. The serial layer reports back through DeviceInfoResponsed and
 * TestDeviceConnectCallback; both re-run themselves on the UI thread with Invoke before touching
 * controls. The load methods copy Program's shared settings records into checkboxes, so those
 * records must be filled before the methods are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmMainT1 : Form
    {
        /// <summary>
        /// Rebuilds the manual port list from Program.getPortsNameByOrder and selects the entry
        /// whose text equals Program.g_strCOMName; when no entry matches, nothing is selected.
        /// </summary>
        private void iniCOMlist()
        {
            // Callers on other threads are handed to the UI thread; Invoke blocks the caller until
            // the UI thread has run the method.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleNothing(iniCOMlist));
                return;
            }
            else
            {
                cmbManaulCOM.Items.Clear();
                string[] s = Program.getPortsNameByOrder();
                for (int i = 0; i < s.Length; i++)
                {
                    cmbManaulCOM.Items.Add(s[i]);
                }
                // The loop does not stop at a match, so if the saved name appears twice the later
                // entry ends up selected.
                for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
        }
        /// <summary>
        /// Shows a status message on any thread. Stopping and starting timClearStatusInfo restarts
        /// its interval, so the timer's next tick is counted from the latest message rather than
        /// from an earlier one.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), info);
                return;
            }
            else
            {
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
        }

        /// <summary>
        /// Draws Program.g_strTitleName in 16 pt bold white on the top-left panel, 50 pixels from
        /// the left edge while the logo is shown and 10 when it is hidden.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush brSolidBrush1 = Brushes.DimGray;
            System.Drawing.Brush brSolidBrush2 = Brushes.White;
            Font fntSegoe = new Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
            // Drawing goes through a Graphics made here by CreateGraphics rather than e.Graphics,
            // which is why both it and the font are disposed at the end.
            Graphics grfx = panTopLeft.CreateGraphics();
            String strText = Program.g_strTitleName;
            SizeF size = grfx.MeasureString(strText, fntSegoe);
            int x = 50;
            int y = 45;
            if (!Program.g_bolShowLogo)
            {
                x = 10;
            }
            grfx.TranslateTransform(x, y);
            int f1 = fntSegoe.FontFamily.GetCellAscent(fntSegoe.Style);  // 以字体大小为基准，字体自身的高度,排除空距
            int f2 = fntSegoe.FontFamily.GetLineSpacing(fntSegoe.Style); // 字体构图尺寸

            // The font height in pixels is rounded to a whole number; descent is that height
            // scaled by cell ascent over line spacing. The multiply comes before the integer
            // divide, so with height 26 and a ratio of 4 to 5 the result is 26*4/5 = 20, where
            // dividing first would give 0.
            int ascent = Convert.ToInt16(fntSegoe.GetHeight(grfx));    // 字体的磅值高度,内含空距
            int descent = ascent * f1 / f2;
            System.Drawing.Drawing2D.GraphicsState state = grfx.Save();
            grfx.Restore(state);
            // The text's top-left corner lands at 45 - descent - 5 on the panel, so with descent
            // 20 the string starts 20 pixels from the top.
            grfx.DrawString(strText, fntSegoe, brSolidBrush2, 0, -descent - 5);
            grfx.Dispose();
            fntSegoe.Dispose();
        }

        /// <summary>
        /// Decodes a device info packet. Bytes 0-1 hold the model and byte 2 the battery percent.
        /// Three pairs of 4-byte left/total counts follow at 3, 11 and 19, for SMS, buffer and
        /// flash. Each multi-byte field goes through Program.reverseBytes before BitConverter. From
        /// byte 27 the rest is ASCII text split at commas.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), data);
                return;
            }
            else
            {
                // The model is set before setLenByDeviceType below, which reads
                // Program.g_devicetype.
                ushort devicetype = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                Program.g_devicetype = (EnumDeviceTypeForMM)devicetype;
                // Only the MVT800Zalrotro model shows the protocol switch and speedometer
                // controls, and it loses the photo tab, which is detached by clearing its Parent.
                // Nothing here hides them again, so they stay visible if another model answers
                // later.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                {
                    btnSwitchProtocol.Visible = true;
                    lblSpeedometer.Visible = true;
                    cmbSpeedometer.Visible = true;
                    lblVehicleTransferCoefficient.Visible = true;
                    numVehicleTransferCoefficient.Visible = true;
                    pagPhoto.Parent = null;
                }
                // Whatever model answered, the port object is set to the MT90T1 protocol.
                Program.g_ClsDorriLiaCOM.DeviceType = SerialPort.EnumProtocolType.MT90T1;
                setLenByDeviceType();
                { //power level
                    // The percentage is capped only for the bar: a byte of 120 fills the bar while
                    // the label still reads 120%.
                    byte i8 = data[2];
                    proPower.Maximum = 100;
                    proPower.Value = i8 > proPower.Maximum ? proPower.Maximum : i8;
                    lblPowerLeft.Text = i8.ToString() + "%";
                }
                UInt32 i32Left = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                UInt32 i32Total = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                UInt32 i32BufferLeft = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                UInt32 i32BufferTotal = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                lblBuffer.Text = i32BufferLeft.ToString() + "/" + i32BufferTotal.ToString();
                // Maximum is assigned before Value, so each value is checked against this packet's
                // total rather than the previous one.
                proBuffer.Maximum = (int)i32BufferTotal;
                proBuffer.Value = (int)i32BufferLeft;

                lblSMSLeft.Text = i32Left.ToString() + "/" + i32Total.ToString();
                proSMS.Maximum = (int)i32Total;
                proSMS.Value = (int)i32Left;

                UInt32 i32FlashLeft = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                // _logbuffer keeps the flash "left" count of the latest packet.
                _logbuffer = i32FlashLeft;
                UInt32 i32FlashTotal = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                lblFlash.Text = i32FlashLeft.ToString() + "/" + i32FlashTotal.ToString();
                proFlash.Maximum = (int)i32FlashTotal;
                proFlash.Value = (int)i32FlashLeft;

                // The packet must hold at least 27 bytes. With exactly 27 the text is empty, the
                // split gives one field, and the block below is skipped.
                string strChars = System.Text.Encoding.ASCII.GetString(data, 27, data.Length-27);
                string[] strs = strChars.Split(',');
                // With fewer than four fields the firmware label, IMEI box and port object's SN
                // and IMEI keep their previous values.
                if (strs.Length >= 4)
                {
                    string fwv = strs[0];
                    lblFirmwareVer.Text = fwv;
                    // Trailing NUL padding is removed so the IMEI compares equal to what the text
                    // box and search list hold.
                    string imei = strs[1].TrimEnd('\0');
                    // The comparison runs before the box is overwritten. A different IMEI means
                    // another device answered, so _uintReadedDorriLiaIndex starts again at 0; the
                    // same IMEI leaves it as it was.
                    if (imei != txtIMEI.Text) _uintReadedDorriLiaIndex = 0;
                    txtIMEI.Text = imei;
                    string hwv = strs[2];
                    string sn = strs[3];
                    // The port object takes the third text field as its SN, together with the
                    // trimmed IMEI.
                    Program.g_ClsDorriLiaCOM.SN = hwv;
                    Program.g_ClsDorriLiaCOM.IMEI = imei;
                    bool boladdImei = false;
                    for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                    {
                        if (((ComboBoxItem)cmbSearchIMEI.Items[i]).Value.ToString() == imei)
                            boladdImei = true;
                    }
                    // The search list is rebuilt from the database after every packet that reaches
                    // this point.
                    inicmbIMEI();
                }
            }

        }
        /// <summary>
        /// Finds the dynamic geofence containers and add buttons by name at any depth. Remove on
        /// tpan.Controls has no effect on a match that is not a direct child of tpan.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            Control[] containers = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < containers.Length; i++)
            {
                tpan.Controls.Remove(containers[i]);
            }
            Control[] buttons = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < buttons.Length; i++)
            {
                tpan.Controls.Remove(buttons[i]);
            }
        }
        /// <summary>
        /// Rebuilds the geofence rows in both the SMS and GPRS tables from Program.g_GeoFence. It
        /// removes the old rows, restores the row counts saved in FrmMainT1_Load, adds one row per
        /// used slot to each table, and ends each table with an add button.
        /// </summary>
        private void reloadGeoFence()
        {
            removeDynamicPan(tabpanelSMSMain);
            removeDynamicPan(tabpanGPRSAuth);
            // Must come after the removals and before the additions. The saved counts hold real
            // values only once FrmMainT1_Load has run.
            tabpanelSMSMain.RowCount = _fixSMSTableRowCount; //强行删除返回的控件在表格内的占位
            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
            // The 8 slots match GeoFenceCount.
            for (int i = 0; i < 8; i++)
            {
                // A slot is empty only when both coordinates are 0; a slot at longitude 0 and
                // latitude 12.5 still gets a row. The slot index is passed along with the record.
                if (Program.g_GeoFence[i].Longitude != 0 || Program.g_GeoFence[i].Latitude != 0)
                {
                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }
            addAddNewButtonToSMSTable(tabpanelSMSMain);
            addAddNewButtonToSMSTable(tabpanGPRSAuth);
        }
        /// <summary>
        /// Copies phone slot i of Program.g_SMSAuth into that slot's text box and checkboxes. The
        /// arrays are built in FrmMainT1_Load, so a call before it throws NullReferenceException,
        /// and i beyond 2 is out of range.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
            // The SOS call box is bound to the input 1 call flag, In1_Call_Enable.
            _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
            _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
            _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
            _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
            _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
            _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;
            _chkLowPower[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
            _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;
            _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
            _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
            _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;
            _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
            _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;

            // Input 1 has no active box in this group; the SOS alarm box above stands in that
            // place.
            _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
            _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
            _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
            _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
            _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;

            _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
            _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
            _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;
            _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;
            _chkImpact[i].Checked = Program.g_SMSAuth[i].Impact_Enable;
            _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;

            _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
            _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;
            _chkHighTemperature[i].Checked = Program.g_SMSAuth[i].HighTemperature;
            _chkLowTemperature[i].Checked = Program.g_SMSAuth[i].LowTemperature;
            _chkHighFuel[i].Checked = Program.g_SMSAuth[i].HighFuel;
            _chkLowFuel[i].Checked = Program.g_SMSAuth[i].LowFuel;
        }
        /// <summary>
        /// Copies the single Program.g_GPRSAuth record into the GPRS report checkboxes. There is
        /// one record, not one per phone, and it adds heartbeat, heading change and RFID flags that
        /// the SMS slots do not show.
        /// </summary>
        private void loadGPRSAuth()
        {
            // As with the SMS slots, no separate box reads input 1 active; the SOS box takes
            // SOS_Enable.
            chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            chkGPRSInput1Inctive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            chkGPRSInput2Inctive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            chkGPRSInput3Inctive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;

            chkGPRSExtPowerLow.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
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
            chkGPRSImpact.Checked = Program.g_GPRSAuth.Impact_Enable;
            chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
            chkGPRSHighTemperature.Checked = Program.g_GPRSAuth.HighTemperature;
            chkGPRSLowTemperature.Checked = Program.g_GPRSAuth.LowTemperature;
            chkGPRSHighFuel.Checked = Program.g_GPRSAuth.HighFuel;
            chkGPRSLowFuel.Checked = Program.g_GPRSAuth.LowFuel;
        }
        /// <summary>
        /// Copies Program.g_PhotoAuth into the photo trigger boxes, a smaller set with no external
        /// power off, low battery, sleep or GPS signal flags.
        /// </summary>
        private void loadPhotoAuth()
        {
            chkPhotoSpeedingAlarm.Checked = Program.g_PhotoAuth.Speeding_Enable;

            // The input 1 active box shows SOS_Enable, the flag the SMS and GPRS groups label as
            // the SOS alarm.
            chkPhotoInput1Active.Checked = Program.g_PhotoAuth.SOS_Enable;
            chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;

            chkPhotoExternalPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;

            chkPhotoEnterAlarm.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            chkPhotoExitAlarm.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;

            chkPhotoGPSCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            chkPhotoImpact.Checked = Program.g_PhotoAuth.Impact_Enable;
            chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
        }

        private void FrmMainT1_Load(object sender, EventArgs e)
        {
            // The number and date culture stays en-US; only the UI culture follows the chosen
            // language, before any resource string below is read.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            // The skin engine is switched on before loadSkin, which turns it off again when
            // Program.g_intskin is 4.
            this.skinEngine1.Active = true;
            loadSkin();
            this.skinEngine1.ResSysMenuClose = Resources.WinFormResource.WindowClose;
            this.skinEngine1.ResSysMenuMax = Resources.WinFormResource.WindowMax;
            this.skinEngine1.ResSysMenuMin = Resources.WinFormResource.WindowMin;
            this.skinEngine1.DisableTag = 123;

            // These strings come from the UI culture set above, so they follow the chosen
            // language.
            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
            // A no-limit entry is appended to each report-times list; it is added after any
            // designer items.
            cmbSMSReportTimes.Items.Add(Resources.WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(Resources.WinFormResource.NoLimit);
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainT1));
            // contextMenuStrip1 is passed on its own because a context menu strip is a component,
            // not one of the form's Controls.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainT1));
            // The label shows the running assembly's four-part version number.
            this.lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Runs on the UI thread here, so iniCOMlist does not need its Invoke path.
            iniCOMlist();
            // Index i of every array is authorised phone slot i (0..2), the same index that
            // loadSMSAuth and doSMSAuth use into Program.g_SMSAuth.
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
            _chkInput2Active = new CheckBox[] { chkInput2Active1, chkInput2Active2, chkInput2Active3 };
            _chkInput3Active = new CheckBox[] { chkInput3Active1, chkInput3Active2, chkInput3Active3 };
            _chkInput1Inactive = new CheckBox[] { chkInput1Inactive1, chkInput1Inactive2, chkInput1Inactive3 };
            _chkInput2Inactive = new CheckBox[] { chkInput2Inactive1, chkInput2Inactive2, chkInput2Inactive3 };
            _chkInput3Inactive = new CheckBox[] { chkInput3Inactive1, chkInput3Inactive2, chkInput3Inactive3 };
            _chkLowExtPower = new CheckBox[] { chkLowExtPower1, chkLowExtPower2, chkLowExtPower3 };
            _chkExtPowerOn = new CheckBox[] { chkExtPowerOn1, chkExtPowerOn2, chkExtPowerOn3 };
            _chkExtPowerOff = new CheckBox[] { chkExtPowerOff1, chkExtPowerOff2, chkExtPowerOff3 };
            _chkGPSAntennaCut = new CheckBox[] { chkGPSAntennaCut1, chkGPSAntennaCut2, chkGPSAntennaCut3 };
            _chkImpact = new CheckBox[] { chkImpact1, chkImpact2, chkImpact3 };
            _chkTowAlarm = new CheckBox[] { chkTowAlarm1, chkTowAlarm2, chkTowAlarm3 };
            _chkPressInput2ToCall = new CheckBox[] { chkCallWhenInput2Pressed1, chkCallWhenInput2Pressed2, chkCallWhenInput2Pressed3 };
            _chkPressInput3ToCall = new CheckBox[] { chkCallWhenInput3Pressed1, chkCallWhenInput3Pressed2, chkCallWhenInput3Pressed3 };
            _chkHighTemperature = new CheckBox[] { chkHighTemperature1, chkHighTemperature2, chkHighTemperature3 };
            _chkLowTemperature = new CheckBox[] { chkLowTemperature1, chkLowTemperature2, chkLowTemperature3 };
            _chkHighFuel = new CheckBox[] { chkHighFuel1, chkHighFuel2, chkHighFuel3 };
            _chkLowFuel = new CheckBox[] { chkLowFuel1, chkLowFuel2, chkLowFuel3 };

            // The search range runs from one month ago up to the start of tomorrow. The pickers
            // are hosted in the toolbar after lblFrom and lblTo; the second insert counts the first.
            this.dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            this.dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            this.toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);
            // The IMEI list needs Program.g_DataBase to be ready when the form loads.
            inicmbIMEI();
            this.cmbSearchType.Items.Clear();
            this.cmbSearchType.Items.Add(Resources.WinFormResource.Data);
            this.cmbSearchType.Items.Add(Resources.WinFormResource.Route);
            // Index 0 makes Data the default search type.
            this.cmbSearchType.SelectedIndex = 0;

            // The designer row counts are kept before any geofence row is added; reloadGeoFence
            // and the geofence read reset the tables to them.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;
            if (Program.g_bolAutoUpgradeSoftware)
            {
                // The update check runs on a pool thread so loading is not blocked.
                AsyncEventHandler handler = new AsyncEventHandler(OnlineUpgrade);
                handler.BeginInvoke(false, null, null);
            }
            // The manual port box can be used only while automatic detection is off.
            radManualSetDevice.Checked = !Program.g_bolAutoCheckDeviceConnection;
            cmbManaulCOM.Enabled = !Program.g_bolAutoCheckDeviceConnection;
            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
            // panTopLeft_Paint moves the title to x 10 in the same case, so the text takes the
            // space the logo leaves.
            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();
        }

        /// <summary>
        /// g_intskin 0 to 3 pick a skin file and the toolbar label colour readable on it; 4 turns
        /// skinning off. Any other value changes nothing.
        /// </summary>
        private void loadSkin()
        {
            Color labelColor;
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\BlackBlue.ssk";
                labelColor = Color.White;
            }
            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\DiamondGreen.ssk";
                labelColor = Color.Black;
            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\DiamondBlue.ssk";
                labelColor = Color.Black;
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\SteelBlue.ssk";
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
            // Only values 0 to 4 get here. Each of those branches assigns labelColor, and the
            // final else returns, so the colour is always set before use.
            lblSearch.ForeColor = labelColor;
            lblFrom.ForeColor = labelColor;
            lblTo.ForeColor = labelColor;
        }

        /// <summary>
        /// The MT90CH takes alarm numbers of at most 8 characters and they are read-only for it;
        /// other models take 16 characters and may edit the input, tow and impact fields too.
        /// </summary>
        private void setLenByDeviceType()
        {
            TextBox[] common = { txtSOSAlarm, txtPowerLow, txtSpeedAlarm, txtDistance, txtEnterGeoFence,
                txtEnterGPSBlind, txtEnterSleep, txtExitGeoFence, txtExitGPSBlind, txtExitSleep, txtReboot };
            TextBox[] extra = { txtInput2Active, txtInput3Active, txtInput1Inactive, txtInput2Inactive,
                txtInput3Inactive, txtTowAlarm, txtImpact };
            // For the MT90CH the common boxes get MaxLength 8 and become read-only; for every
            // other model they get 16 and stay editable.
            bool mt90ch = Program.g_devicetype == EnumDeviceTypeForMM.MT90CH;
            foreach (TextBox t in common)
            {
                t.MaxLength = mt90ch ? 8 : 16;
                t.ReadOnly = mt90ch;
            }
            // For the MT90CH the extra boxes are not touched, so they keep the length and
            // read-only state they already had.
            if (!mt90ch)
            {
                foreach (TextBox t in extra)
                {
                    t.MaxLength = 16;
                    t.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Fills the log search box with every IMEI that has position logs; the text is the
        /// tracker name when one is stored, the value is always the IMEI.
        /// </summary>
        private void inicmbIMEI()
        {
            // Clearing the items also clears the current selection, so each rebuild leaves nothing
            // selected.
            cmbSearchIMEI.Items.Clear();

            List<string> listIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> Trackers = Program.g_DataBase.getAllTrackerNames();
            // Only IMEIs returned by getAllIMEI are listed; a tracker name without a matching IMEI
            // is ignored.
            foreach (string s in listIMEI)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Value = s;
                // A name made only of NUL padding counts as empty, so the IMEI is shown instead.
                if (Trackers.ContainsKey(s) && Trackers[s].TrimEnd('\0').Length > 0)
                    item.Text = Trackers[s];
                else
                    item.Text = s;
                cmbSearchIMEI.Items.Add(item);
            }
        }

        /// <summary>
        /// Reuses the single waiting form, restarts its device search and hides this form.
        /// </summary>
        private void backToWaitingForm()
        {
            // A single waiting form is kept in Program.g_frmWaiting; it is created only on the
            // first return.
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();

            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();

            // This form is hidden, not closed, so its controls and fields stay as they were.
            this.Hide();
        }

        /// <summary>
        /// Result of one port probe. Success reads all settings from the port at
        /// g_intTestingIndex; a failed interval check closes that port (dropping it from the list
        /// if it cannot be reset) and goes back to the waiting form. After any failure the search
        /// moves on to the next port.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (this.InvokeRequired)
            {
                // Both flags are boxed into one argument array for Invoke.
                this.Invoke(new SerialPort.DeleTestDeviceConnected(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
                return;
            }
            if (success)
            {
                // The index is not advanced on success, so Program.g_intTestingIndex keeps naming
                // the connected port. The status text shows it between the two messages, for
                // example ".COM3.".
                Program.readAllSettings();
                notifyIcon1.Text = Resources.WinFormResource.Connected;
                notifyIcon1.Icon = global::DorriLia.Properties.Resources.connected;
                showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                return;
            }
            // Only a failed interval check, which is a lost connection, closes anything. A failed
            // first probe of a port just falls through to the step to the next port.
            if (isIntervalTest)
            {
                if (Program.g_bolAutoCheckDeviceConnection)
                {
                    // If the index is past the end of the list, because the list shrank, it is set
                    // to 0 without closing the port or returning to the waiting form.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                    {
                        notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                        notifyIcon1.Icon = global::DorriLia.Properties.Resources.disconnected;
                        Program.g_ClsDorriLiaCOM.CloseCOMPort();
                        try
                        {
                            SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                        }
                        catch (Exception ee)
                        {
                            // Drops the port that could not be reset. For the ports {COM1, COM3,
                            // COM4} at index 1, the first copy takes COM1 and the second takes
                            // COM4 into position 1, giving {COM1, COM4}.
                            string[] arrTmpPortNames = new string[Program.g_strAllCOMNames.Length - 1];
                            Array.Copy(Program.g_strAllCOMNames, arrTmpPortNames, Program.g_intTestingIndex);
                            Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, arrTmpPortNames, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                            Program.g_strAllCOMNames = arrTmpPortNames;
                            System.Diagnostics.Debug.WriteLine(ee.Message);
                        }
                        backToWaitingForm();
                    }
                    else
                        Program.g_intTestingIndex = 0;
                }
                else
                {
                    // In manual mode a lost connection only changes the tray icon and text; no
                    // port is closed or removed.
                    notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                    notifyIcon1.Icon = global::DorriLia.Properties.Resources.disconnected;
                }
            }
            // Runs after every failure, including the path that went back to the waiting form.
            // With 3 ports, index 2 wraps to 0. In the example above index 1 meets the shorter
            // length 2 (1 < 1 is false), so it also wraps to 0.
            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                Program.g_intTestingIndex++;
            else
                Program.g_intTestingIndex = 0;
            // The next probe runs Program.autoCheckDevice on a new thread, so this callback
            // returns to the UI thread at once.
            Thread t1 = new Thread(Program.autoCheckDevice);
            t1.Start();
        }

        /// <summary>
        /// These arrays are null until FrmMainT1_Load fills them.
        /// </summary>
        private System.Windows.Forms.TextBox[] _txtAuthPhone;
        private System.Windows.Forms.CheckBox[] _chkCallWhenSOS;
        private System.Windows.Forms.CheckBox[] _chkRejectIncomingCall;
        private System.Windows.Forms.CheckBox[] _chkAutoAnswerCall;
        private System.Windows.Forms.CheckBox[] _chkCallForLocation;
        private System.Windows.Forms.CheckBox[] _chkSOSAlarm;
        private System.Windows.Forms.CheckBox[] _chkLowPower;
        private System.Windows.Forms.CheckBox[] _chkSpeeding;
        private System.Windows.Forms.CheckBox[] _chkEnterGPSBlind;
        private System.Windows.Forms.CheckBox[] _chkExitGPSBlind;
        private System.Windows.Forms.CheckBox[] _chkEnterSleep;
        private System.Windows.Forms.CheckBox[] _chkExitSleep;
        private System.Windows.Forms.CheckBox[] _chkDistance;
        private System.Windows.Forms.CheckBox[] _chkReboot;
        private System.Windows.Forms.CheckBox[] _chkEnterGeoFence;
        private System.Windows.Forms.CheckBox[] _chkExitGeoFence;
        private System.Windows.Forms.CheckBox[] _chkInput2Active;
        private System.Windows.Forms.CheckBox[] _chkInput3Active;
        private System.Windows.Forms.CheckBox[] _chkInput1Inactive;
        private System.Windows.Forms.CheckBox[] _chkInput2Inactive;
        private System.Windows.Forms.CheckBox[] _chkInput3Inactive;
        private System.Windows.Forms.CheckBox[] _chkLowExtPower;
        private System.Windows.Forms.CheckBox[] _chkExtPowerOn;
        private System.Windows.Forms.CheckBox[] _chkExtPowerOff;
        private System.Windows.Forms.CheckBox[] _chkGPSAntennaCut;
        private System.Windows.Forms.CheckBox[] _chkImpact;
        private System.Windows.Forms.CheckBox[] _chkTowAlarm;
        private System.Windows.Forms.CheckBox[] _chkPressInput2ToCall;
        private System.Windows.Forms.CheckBox[] _chkPressInput3ToCall;
        private System.Windows.Forms.CheckBox[] _chkHighTemperature;
        private System.Windows.Forms.CheckBox[] _chkLowTemperature;
        private System.Windows.Forms.CheckBox[] _chkLowFuel;
        private System.Windows.Forms.CheckBox[] _chkHighFuel;

        /// <summary>
        /// Reset to 0 by DeviceInfoResponsed whenever a different IMEI is reported.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        /// <summary>
        /// Holds the flash "left" count from the latest device info packet.
        /// </summary>
        private UInt32 _logbuffer = 0;

        /// <summary>
        /// Pairs a display text with a value for a combo box; the list shows Text.
        /// </summary>
        private class ComboBoxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// Used to re-run iniCOMlist and showInfoInStatus on the UI thread through Invoke.
        /// </summary>
        private delegate void DeleNothing();
        private delegate void DeleShowInfoInStatus(string txt);

        /// <summary>
        /// Geofence records are 16 bytes each and the device keeps 8 of them from address 256.
        /// </summary>
        private const int GeoFenceDataLength = 16;
        /// <summary>
        /// Matches the 8 slots reloadGeoFence walks in Program.g_GeoFence.
        /// </summary>
        private const int GeoFenceCount = 8;
    }
}
