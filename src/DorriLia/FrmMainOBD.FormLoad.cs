/*
 * Runs the OBD main form's startup and turns device replies into screen state. The load handler
 * fixes the thread cultures, applies the skin and translated text, and fills the COM port list. It
 * gathers the per-phone checkboxes into arrays, puts the date pickers into the tool strips, and
 * starts device detection and, when enabled, an online upgrade. It then builds the OBD alarm rows.
 * DeviceInfoResponsed decodes a device-info packet into progress bars, labels and the IMEI. The
 * load* methods copy the authorization records held in Program into those controls, and
 * reloadGeoFence rebuilds the geofence rows. Methods reached from other threads first hop onto the
 * UI thread through Invoke.
 */
#define DYNAMITCGEOFENCE
#define SMSOVERGPRS
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Data.OleDb;
using System.Globalization;
using DorriLia.SerialPort;
using DorriLia.Properties;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        private void FrmMainOBD_Load(object sender, EventArgs e)
        {
            // Number and date formatting stays fixed to en-US whatever language is chosen, while
            // the UI culture follows the configured language. Both are set before any resource
            // string is read, so every WinFormResource value below comes from the chosen language.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.g_strLanguage);


            //system skin
            skinEngine1.Active = true;
            loadSkin();
            skinEngine1.ResSysMenuClose = DorriLia.Resources.WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = DorriLia.Resources.WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = DorriLia.Resources.WinFormResource.WindowMin;
            skinEngine1.DisableTag = 123;

            // The tray icon starts in the disconnected state; nothing here checks the connection
            // first.
            notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;


            // The localized no-limit entry is added to the end of each report-count combo's
            // current item list.
            cmbSMSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);

            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainOBD));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this.contextMenuStrip1, typeof(FrmMainOBD));

            // lblver shows the running assembly's version, so it changes with each build and not
            // with any setting.
            translate();
            lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // iniCOMlist also selects the saved port name if it is among the detected ports.
            iniCOMlist();

            // Each index 0 to 2 in these parallel arrays is one authorized phone slot.
            // loadSMSAuth(i) uses the same index into Program.g_SMSAuth, so the arrays must
            // already hold at least three elements.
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

            _chkLowExtPower[0] = chkLowExtPower1;
            _chkLowExtPower[1] = chkLowExtPower2;
            _chkLowExtPower[2] = chkLowExtPower3;

            _chkExtPowerOn[0] = chkExtPowerOn1;
            _chkExtPowerOn[1] = chkExtPowerOn2;
            _chkExtPowerOn[2] = chkExtPowerOn3;

            _chkExtPowerOff[0] = chkExtPowerOff1;
            _chkExtPowerOff[1] = chkExtPowerOff2;
            _chkExtPowerOff[2] = chkExtPowerOff3;

            // The maintenance arrays pair by index: odometer entry k and time entry k fill slot k
            // of eight, so both arrays need at least eight elements.
            _numMaintanceOdos[0] = numMaintenanceOdo1;
            _numMaintanceOdos[1] = numMaintenanceOdo2;
            _numMaintanceOdos[2] = numMaintenanceOdo3;
            _numMaintanceOdos[3] = numMaintenanceOdo4;
            _numMaintanceOdos[4] = numMaintenanceOdo5;
            _numMaintanceOdos[5] = numMaintenanceOdo6;
            _numMaintanceOdos[6] = numMaintenanceOdo7;
            _numMaintanceOdos[7] = numMaintenanceOdo8;

            _numMaintanceTimes[0] = numMaintenanceTime1;
            _numMaintanceTimes[1] = numMaintenanceTime2;
            _numMaintanceTimes[2] = numMaintenanceTime3;
            _numMaintanceTimes[3] = numMaintenanceTime4;
            _numMaintanceTimes[4] = numMaintenanceTime5;
            _numMaintanceTimes[5] = numMaintenanceTime6;
            _numMaintanceTimes[6] = numMaintenanceTime7;
            _numMaintanceTimes[7] = numMaintenanceTime8;

            // The default search window runs from midnight one month before today to midnight
            // tomorrow. For a day D it covers D minus one month at 00:00 up to D+1 at 00:00, so
            // all of today's records fall inside it.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);

            dtpFaultAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpFaultBefore.Value = DateTime.Now.Date.AddDays(1);
            // Wrapping each picker in a ToolStripControlHost lets an ordinary DateTimePicker sit
            // among tool strip items.
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            _afterFaultDateTimePickerHost = new ToolStripControlHost(dtpFaultAfter);
            _beforeFaultDateTimePickerHost = new ToolStripControlHost(dtpFaultBefore);
            // The after host goes in first. Inserting it at 6 shifts the old item 6 to index 7, so
            // the before host at 8 lands just after that item. Swapping the two inserts would move
            // both pickers by one position. The same holds for indexes 5 and 7 on toolStrip2.
            toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);

            toolStrip2.Items.Insert(5, _afterFaultDateTimePickerHost);
            toolStrip2.Items.Insert(7, _beforeFaultDateTimePickerHost);


            // Both IMEI combos are filled before the search type is chosen; DeviceInfoResponsed
            // refills them later when a device reports in.
            inicmbIMEI();
            inicmbFaultIMEI();
            cmbSearchType.Items.Clear();
            cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Data);
            cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Route);
            // Index 0 is the Data entry added just above, so searches default to data rather than
            // route.
            cmbSearchType.SelectedIndex = 0;

            // Detection starts here, after the COM list is built, because autoCheckDevice reads
            // the port order again itself.
            autoCheckDevice();

            if (Program.g_bolAutoUpgradeSoftware)
            {
                // BeginInvoke runs OnlineUpgrade with the argument false on a thread-pool thread.
                // The load handler goes on without waiting, and the IAsyncResult is kept only in a
                // local.
                AsyncEventHandler tmpAsync = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult iar = tmpAsync.BeginInvoke(false, null, null);
            }
            // When auto-detection is on, the manual port combo is disabled, so the user cannot
            // choose a port that detection will override.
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

            // The wheel handler is attached to the form itself, so it fires whichever child has
            // focus and then picks a panel from the selected tab.
            this.MouseWheel += MouseWheelEvent;

            // loadVehicleList fills _vehiclelist, which the loop below needs, so it must run
            // first.
            loadVehicleList();

            foreach (VehicleType t in _vehiclelist)
            {
                // Each item keeps the display name and the type id. DeviceInfoResponsed later
                // finds the reported vehicle type by comparing Value.
                ComboBoxItem i = new ComboBoxItem();
                i.Text = t.type;
                i.Value = t.typeid;
                cmbVehicleType.Items.Add(i);
            }
            // Each call passes the alarm's localized label and its per-phone checkbox array, plus
            // a field passed by ref that the call can replace. loadOBDSMSAuth later reads the same
            // checkbox arrays by phone index.
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.SlowDownAccelerationAlarm, _chkSlowDownAcc, ref _txtSlowDownAcc);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.HardAccelerationAlarm, _chkHardAcc, ref _txtHardAcc);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.EngineOverMaxRPM, _chkEngineOverRPM, ref _txtEngineOverRPM);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.EngineOverMaxRPMBack, _chkEngineOverRPMBack, ref _txtEngineOverRPMBack);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarm, _chkParkingNotTurnOff, ref _txtParkingNotTurnOff);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarmBack, _chkParkingNotTurnOffBack, ref _txtParkingNotTurnOffBack);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.FatigueDrivingAlarm, _chkFatigueDriving, ref _txtFatigueDriving);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.FatigueDrivingAlarmBack, _chkFatigueDrivingBack, ref _txtFatigueDrivingBack);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.CoolantTemperatureAlarm, _chkCoolantTemperature, ref _txtCoolantTemperature);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.SpeedingBack, _chkSpeedingBack, ref _txtSpeedingBack);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.MaintenanceReminder, _chkMaintenanceReminder, ref _txtMaintenanceReminder);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.FaultAlarm, _chkFaultAlarm, ref _txtFaultAlarm);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.ReadyStateAlarm, _chkReadyState, ref _txtReadyState);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.DiagnosticAlarm, _chkDiagnostic, ref _txtDiagnostic);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.FuelLowAlarm, _chkLowFuel, ref _txtLowFuel);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.IgnitionOnAlarm, _chkIgnitionOn, ref _txtIgnitionOn);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.IgnitionOffAlarm, _chkIgnitionOff, ref _txtIgnitionOff);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.Starting, _chkStarting, ref _txtStarting);
            addOBDSMSAlarm(DorriLia.Resources.AlarmResource.Parking, _chkStop, ref _txtStop);

            // The GPRS rows pass both the report checkbox field and the buzzer checkbox field by
            // ref, so the call can create and store both controls.
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.SlowDownAccelerationAlarm, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.HardAccelerationAlarm, ref _chkGPRSHardAcc, ref _chkBuzzerHardAcc);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.EngineOverMaxRPM, ref _chkGPRSEngineOverRPM, ref _chkBuzzerEngineOverRPM);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.EngineOverMaxRPMBack, ref _chkGPRSEngineOverRPMBack, ref _chkBuzzerEngineOverRPMBack);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarm, ref _chkGPRSParkingNotTurnOff, ref _chkBuzzerParkingNotTurnOff);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarmBack, ref _chkGPRSParkingNotTurnOffBack, ref _chkBuzzerParkingNotTurnOffBack);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.FatigueDrivingAlarm, ref _chkGPRSFatigueDriving, ref _chkBuzzerFatigueDriving);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.FatigueDrivingAlarmBack, ref _chkGPRSFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.CoolantTemperatureAlarm, ref _chkGPRSCoolantTemperature, ref _chkBuzzerCoolantTemperature);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.SpeedingBack, ref _chkGPRSSpeedingBack, ref _chkBuzzerSpeedingAlarmBack);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.MaintenanceReminder, ref _chkGPRSMaintenanceReminder, ref _chkBuzzerMaintenanceReminder);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.FaultAlarm, ref _chkGPRSFaultAlarm, ref _chkBuzzerFaultAlarm);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.DiagnosticAlarm, ref _chkGPRSDiagnostic, ref _chkBuzzerDiagnostic);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.ReadyStateAlarm, ref _chkGPRSReadyState, ref _chkBuzzerReadyState);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.FuelLowAlarm, ref _chkGPRSLowFuel, ref _chkBuzzerLowFuel);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.IgnitionOnAlarm, ref _chkGPRSIgnitionOn, ref _chkBuzzerIgnitionOn);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.IgnitionOffAlarm, ref _chkGPRSIgnitionOff, ref _chkBuzzerIgnitionOff);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.Starting, ref _chkGPRSStarting, ref _chkBuzzerStarting);
            addOBDGPRSAlarm(DorriLia.Resources.AlarmResource.Parking, ref _chkGPRSStop, ref _chkBuzzerStop);

            // The row counts are captured only after every fixed alarm row has been added.
            // reloadGeoFence cuts both tables back to these counts before adding geofence rows, so
            // moving this line earlier would make it drop fixed rows.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;
            // Without the logo, panTopLeft_Paint also moves the title from x = 50 to x = 10 to
            // fill the space.
            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();
        }
        /// <summary>
        /// Refreshes the ordered port list, then either starts detection on a new thread when no
        /// device is connected, or, when one is connected, resets the COM event and reads all
        /// settings again. It returns at once in both cases; detection results arrive through other
        /// callbacks.
        /// </summary>
        public void autoCheckDevice()
        {
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();
            if (!_connected)
            {
                Thread t1 = new Thread(new ThreadStart(Program.autoCheckDevice));
                t1.Start();
            }
            else
            {
                Program.ResetCOMEvent();
                Program.readAllSettings();
            }
        }
        /// <summary>
        /// Scrolls the SMS or GPRS table 50 pixels per wheel notch, and only while that tab is
        /// selected. The AutoScrollPosition getter returns negative offsets and the setter takes
        /// positive ones, hence the negation. At 200 px scrolled the getter gives Y = -200, so
        /// scrolling down (Delta &lt; 0) sets Y = 250 and scrolling up sets Y = 150.
        /// </summary>
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (tabMain.SelectedTab == pagSMS)
            {
                Point point = new Point();
                if (e.Delta < 0)
                {
                    point.X = -this.tabpanelSMSMain.AutoScrollPosition.X;
                    point.Y = -this.tabpanelSMSMain.AutoScrollPosition.Y + 50;
                    this.tabpanelSMSMain.AutoScrollPosition = point;
                    this.tabpanelSMSMain.AutoScrollPosition = point;
                }
                else
                {
                    point.X = -this.tabpanelSMSMain.AutoScrollPosition.X;
                    point.Y = -this.tabpanelSMSMain.AutoScrollPosition.Y - 50;
                    this.tabpanelSMSMain.AutoScrollPosition = point;
                    this.tabpanelSMSMain.AutoScrollPosition = point;
                }
            }
            else if (tabMain.SelectedTab == pagGPRS)
            {
                Point point = new Point();
                if (e.Delta < 0)
                {
                    point.X = -this.tabpanGPRSAuth.AutoScrollPosition.X;
                    point.Y = -this.tabpanGPRSAuth.AutoScrollPosition.Y + 50;
                    this.tabpanGPRSAuth.AutoScrollPosition = point;
                    this.tabpanGPRSAuth.AutoScrollPosition = point;
                }
                else
                {
                    point.X = -this.tabpanGPRSAuth.AutoScrollPosition.X;
                    point.Y = -this.tabpanGPRSAuth.AutoScrollPosition.Y - 50;
                    this.tabpanGPRSAuth.AutoScrollPosition = point;
                    this.tabpanGPRSAuth.AutoScrollPosition = point;
                }
            }
        }
        /// <summary>
        /// Rebuilds the manual COM combo from the ordered port names and selects the entry equal to
        /// Program.g_strCOMName. If no entry matches, the combo is left with no selection. Calls
        /// from other threads are re-run on the UI thread through Invoke.
        /// </summary>
        private void iniCOMlist()
        {
            if (!this.InvokeRequired)
            {
                cmbManaulCOM.Items.Clear();
                string[] allports = Program.getPortsNameByOrder();
                for (int i = 0; i < allports.Length; i++)
                {
                    cmbManaulCOM.Items.Add(allports[i]);
                }
                // The loop does not stop at the first match, so with duplicate names the last
                // match is the one selected.
                for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
            else
            {
                this.Invoke(new DeleNothing(iniCOMlist));
            }
        }

        /// <summary>
        /// Draws Program.g_strTitleName in white 16 pt bold Tahoma at an origin of (50, 45), or
        /// (10, 45) without the logo, and lifts it so the text sits above that origin.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush b = Brushes.DimGray;
            Brush shbr = Brushes.White;
            Font f = new Font("Tahoma", 16, FontStyle.Bold);
            Graphics g = this.panTopLeft.CreateGraphics();
            String s = Program.g_strTitleName;
            SizeF size = g.MeasureString(s, f);
            int cx = 50;
            int cy = 45;
            if (!Program.g_bolShowLogo)
            {
                cx = 10;
            }
            // After the translation, drawing at (0, y) means (cx, cy + y) in panel pixels.
            g.TranslateTransform(cx, cy);


            //计算增加的行距，在头顶上面画字用
            System.Drawing.FontFamily fontfam = f.FontFamily;
            // Ascent and line spacing are in font design units, so only their ratio matters.
            int Ascent = fontfam.GetCellAscent(f.Style);
            int LineSpace = fontfam.GetLineSpacing(f.Style);
            int Fontsize = Convert.ToInt16(f.GetHeight(g));
            // The multiplication comes before the division because ascent/line spacing alone is
            // below 1 and would truncate to 0 in integer math. With a height of 26 px, ascent 1800
            // and spacing 2400, AddedSpace = 46800 / 2400 = 19, and the text is drawn at y = -24
            // (panel y = 21).
            int AddedSpace = Fontsize * Ascent / LineSpace;

            GraphicsState gs = g.Save();   //保存这个状态
            g.Restore(gs);   //恢复这个状态
            g.DrawString(s, f, shbr, 0, -AddedSpace - 5);
            // The Graphics object and the font are both created in this method, so it disposes of
            // them itself.
            g.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// Shows a status message and restarts timClearStatusInfo, so the timer's interval counts
        /// from the latest message rather than from an earlier one. Off-thread callers go through
        /// Invoke, which blocks until the UI thread has run it.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), info);
            }
        }


        /// <summary>
        /// Decodes the device-info packet. Fixed fields come first, each passed through
        /// Program.reverseBytes before conversion: type at 0-1, battery at 2, SMS left/total at 3
        /// and 7, buffer left/total at 11 and 15, flash index/total at 19 and 23. Comma-separated
        /// ASCII text starts at 27. The vehicle type and fault count are read counting back from
        /// the end of the packet.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (!this.InvokeRequired)
            {
                ushort type = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                // The raw number is cast straight to the enum; C# keeps values that have no named
                // member.
                Program.g_devicetype = (DorriLia.EnumDeviceTypeForMM)type;
                Program.g_ClsDorriLiaCOM.DeviceType = DorriLia.SerialPort.EnumProtocolType.OBD;
                // setLenByDeviceType runs only after both the device type and the OBD protocol are
                // set, since it works from the device type.
                setLenByDeviceType();


                byte power = data[2];
                proPower.Maximum = 100;
                // ProgressBar.Value throws outside Minimum..Maximum, so this line needs the
                // battery byte to be 0-100. The same applies below: each left value must not
                // exceed its total, and each total must fit in an int.
                proPower.Value = power;
                lblPowerLeft.Text = power.ToString() + "%";

                uint smsleft = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                uint smstotal = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);

                uint bufferleft = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                uint buffertotal = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                lblBuffer.Text = bufferleft.ToString() + "/" + buffertotal.ToString();
                proBuffer.Maximum = (int)buffertotal;
                proBuffer.Value = (int)bufferleft;

                lblSMSLeft.Text = smsleft.ToString() + "/" + smstotal.ToString();
                proSMS.Maximum = (int)smstotal;
                proSMS.Value = (int)smsleft;

                uint flashIndex = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                // The flash index is kept in _logbuffer for use outside this method.
                _logbuffer = flashIndex;
                uint flashTotal = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                lblFlash.Text = flashIndex.ToString() + "/" + flashTotal.ToString();
                proFlash.Maximum = (int)flashTotal;
                proFlash.Value = (int)flashIndex;

                // The decoded text runs to the end of the packet, so it also spans the trailing
                // bytes read below. Only the first four comma fields are used.
                string strFirmwareVersionIMEISN = Encoding.ASCII.GetString(data, 27, data.Length - 27);
                string[] strInfo = strFirmwareVersionIMEISN.Split(',');
                if (strInfo.Length >= 4)
                {
                    string fwVersion = strInfo[0];
                    lblFirmwareVer.Text = fwVersion;

                    string imei = strInfo[1];
                    // The IMEI is compared before txtIMEI is overwritten. A different device
                    // resets _uintReadedDorriLiaIndex to 0, so reading starts from the beginning
                    // for the new IMEI.
                    if (imei != txtIMEI.Text)
                    {
                        _uintReadedDorriLiaIndex = 0;
                    }
                    txtIMEI.Text = imei;
                    string strsn = strInfo[2];
                    string strc8 = strInfo[3];
                    Program.g_ClsDorriLiaCOM.SN = strsn;

                    Program.g_ClsDorriLiaCOM.IMEI = imei;
                    bool bolIMEIExsit = false;
                    for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                    {
                        if (((ComboBoxItem)cmbSearchIMEI.Items[i]).Value.ToString() == imei)
                            bolIMEIExsit = true;

                    }
                    {
                        // Both IMEI search lists are rebuilt on every reply that has at least four
                        // fields.
                        inicmbIMEI();
                        inicmbFaultIMEI();
                    }
                }
                int vehicletype = data[data.Length - 3];
                _vehicletype = vehicletype;
                // The fault count is two bytes with the high byte first, read just before the
                // vehicle-type byte. For example, 0x01 then 0x2C gives 1*256 + 44 = 300.
                ushort faultbuffer = (ushort)(data[data.Length - 5] * 256 + data[data.Length - 4]);
                _faultbuffer = faultbuffer;
                for (int i = 0; i < cmbVehicleType.Items.Count; i++)
                {
                    // The cast unboxes Value, so each item must hold a boxed int. When several
                    // items match, the last one wins.
                    if ((int)((ComboBoxItem)cmbVehicleType.Items[i]).Value == vehicletype)
                        cmbVehicleType.SelectedIndex = i;

                }
                proOBDFault.Maximum = 128;
                // The bar is capped at 128, but the label shows the raw count. A count of 300
                // fills the bar and reads "300/128".
                proOBDFault.Value = faultbuffer > proOBDFault.Maximum ? proOBDFault.Maximum : faultbuffer;
                lblFaultCount.Text = faultbuffer.ToString() + "/128";
            }
            else
            {
                this.Invoke(new DeleDeviceInfoResponsed(DeviceInfoResponsed), data);
            }
        }
        #region dynamic geofence

        /// <summary>
        /// Removes the dynamic geofence containers and the add-new buttons by control Name. Find
        /// with true searches nested children, and each match is then removed from tpan's own
        /// Controls collection.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            Control[] pancts = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < pancts.Length; i++)
            {
                tpan.Controls.Remove(pancts[i]);
            }

            Control[] btnaddcts = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < btnaddcts.Length; i++)
            {
                tpan.Controls.Remove(btnaddcts[i]);
            }
        }
        /// <summary>
        /// Rebuilds the geofence rows in both the SMS and GPRS tables. It strips the dynamic
        /// controls, truncates the rows to the counts saved at load, and adds a row for each of the
        /// 8 slots whose Longitude is nonzero. The add-new button goes last. The slot index goes
        /// with each row so it maps back to Program.g_GeoFence.
        /// </summary>
        private void reloadGeoFence()
        {
            removeDynamicPan(tabpanelSMSMain);
            removeDynamicPan(tabpanGPRSAuth);
            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
            for (int i = 0; i < 8; i++)
            {
                if (Program.g_GeoFence[i].Longitude != 0 || Program.g_GeoFence[i].Longitude != 0)
                {
                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
                else
                {
                }
            }
            addAddNewButtonToSMSTable(tabpanelSMSMain);
            addAddNewButtonToSMSTable(tabpanGPRSAuth);
        }
        #endregion

        /// <summary>
        /// Copies authorized phone slot i from Program.g_SMSAuth into that slot's text box and
        /// checkboxes. i must be 0-2 to match the three-element arrays filled at load.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;

            _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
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
            _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
            _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
            _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
            _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;


        }
        /// <summary>
        /// Copies slot i's OBD alarm flags into the checkbox arrays that the load handler's
        /// addOBDSMSAlarm calls built, so it must run after those calls.
        /// </summary>
        private void loadOBDSMSAuth(int i)
        {
            _chkSlowDownAcc[i].Checked = Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm;

            _chkHardAcc[i].Checked = Program.g_SMSAuth[i].Hard_Acceleration_Alarm;

            _chkEngineOverRPM[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM;

            _chkEngineOverRPMBack[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back;


            _chkParkingNotTurnOff[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm;


            _chkParkingNotTurnOffBack[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back;

            _chkFatigueDriving[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm;

            _chkFatigueDrivingBack[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back;

            _chkCoolantTemperature[i].Checked = Program.g_SMSAuth[i].Coolant_Temperature_Alarm;

            _chkSpeedingBack[i].Checked = Program.g_SMSAuth[i].Speeding_Alarm_Back;

            _chkMaintenanceReminder[i].Checked = Program.g_SMSAuth[i].Maintenance_Reminder;

            _chkFaultAlarm[i].Checked = Program.g_SMSAuth[i].Fault_Alarm;

            _chkDiagnostic[i].Checked = Program.g_SMSAuth[i].Diagnostic_Alarm;

            _chkReadyState[i].Checked = Program.g_SMSAuth[i].Ready_State_Alarm;

            _chkLowFuel[i].Checked = Program.g_SMSAuth[i].Low_Fuel_Alarm;

            _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;

            _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;

            _chkStarting[i].Checked = Program.g_SMSAuth[i].Starting;


            _chkStop[i].Checked = Program.g_SMSAuth[i].Parking;

        }

        /// <summary>
        /// Copies the single GPRS authorization record into the fixed GPRS checkboxes. Unlike the
        /// SMS version, it takes no index because there is one GPRS record.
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

            chkGPRSLowExtPower.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;


        }
    }
}
