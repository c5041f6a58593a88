/*
 * Prepares the tracker configuration form and runs the serial-port connection test loop. The load
 * handlers fix the thread cultures first, then apply the skin, localized text, grid headers and
 * version label. They group the three per-slot controls into arrays, seed the date-range and
 * search combos and start device detection. TestDeviceConnectCallback takes each test result and
 * marshals itself onto the UI thread. On success it reads settings; on failure it walks
 * Program.g_intTestingIndex round-robin through Program.g_strAllCOMNames and starts another
 * Program.autoCheckDevice thread. All cross-thread state lives in static Program fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using DorriLia.Resources;
using DorriLia.Properties;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        /// <summary>
        /// Creates the shared waiting form only when none exists, so later calls reuse the same
        /// instance. It shows that form, starts its own device check and then hides this form,
        /// leaving the waiting form in front.
        /// </summary>
        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
        }


        /// <summary>
        /// Handles the outcome of one connection test on the port at Program.g_intTestingIndex.
        /// Success reads the device settings and reports the port in the status bar. A failed
        /// interval test with auto-check on closes and resets the port, then returns to the waiting
        /// form without retrying. Every other failure advances to the next port and launches a new
        /// test thread.
        /// </summary>
        public void TestDeviceConnectCallback(bool success,bool isIntervalTest)
        {
            // When called from a worker thread, the else branch re-enters this method through
            // Invoke with the same arguments, so all control updates below run on the UI thread.
            if (!this.InvokeRequired)
            {
                if (success)
                {

                    // Settings are read only after a successful connection, before the tray icon
                    // and status text change.
                    Program.readAllSettings();
                    notifyIcon1.Text = WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;

                    // The status text names the port at g_intTestingIndex, so the index must still
                    // point at the port that was just tested.
                    showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                }
                else
                {
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // Guards the array access below. When the index is at or past the end,
                            // for example after the list has shrunk, it is reset to 0 and control
                            // falls through to the round-robin retry instead of returning.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {

                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                // The port is closed before SerialPortFixer.Execute is run on the
                                // same port name.
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                // Any exception from the fixer drops that name from the list.
                                // Example: {COM1, COM3, COM4} at index 1 copies COM1, then 3-1-1 =
                                // 1 element from index 2 into temp[1], giving {COM1, COM4}. The
                                // index is not changed, so it now names COM4, or lies past the end
                                // if the last port was removed.
                                try
                                {
                                    DorriLia.SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    //remove this comport from the list
                                    string[] temp = new string[Program.g_strAllCOMNames.Length - 1];
                                    //copy the array's content before the comport
                                    Array.Copy(Program.g_strAllCOMNames, temp, Program.g_intTestingIndex);                              
                                    //copy the array's content after the comport
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, temp, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    //assign the var to the new string array temp 
                                    Program.g_strAllCOMNames = temp;
                                    // The exception is only written to debug output; the user sees
                                    // no message.
                                    Debug.WriteLine(ex.Message);
                                }

                                // This path ends the test cycle here: control passes to the
                                // waiting form and no retry thread is started.
                                backToWaitingForm();
                                return;
                            }
                            else
                                Program.g_intTestingIndex = 0;
                        }
                        else
                        {
                            // With auto-check off, only the tray icon changes; execution continues
                            // to the round-robin step below.
                            notifyIcon1.Text = WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected;
                        }
                    }
                    // Cycles the index through the list. With 3 ports it goes 0, 1, 2, 0. With an
                    // empty list Length - 1 is -1, so the else branch keeps the index at 0.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                        Program.g_intTestingIndex = 0;

                    // Each failure that reaches this point starts another thread running
                    // Program.autoCheckDevice, so the next port is tested without blocking the UI.
                    Thread threadAutoCkdevice = new Thread(new ThreadStart(Program.autoCheckDevice));
                    threadAutoCkdevice.Start();
                }
            }
            else
                this.Invoke(new DeleTestDeviceConnectCallback(this.TestDeviceConnectCallback), new object[] { success, isIntervalTest });

        }

        /// <summary>
        /// Sets the grid column headers from WinFormResource. It is called after the load handler
        /// sets CurrentUICulture, so the headers follow the chosen language. Several grids reuse
        /// the same strings for their matching columns.
        /// </summary>
        private void translate()
        {
            colAltitude.HeaderText = WinFormResource.Altitude;
            colAverageSpeed.HeaderText = WinFormResource.AverageSpeed;
            colBeginTime.HeaderText = WinFormResource.BeginTime;
            colDirection.HeaderText = WinFormResource.Direction;
            colEndTime.HeaderText = WinFormResource.EndTime;
            colGPSTime.HeaderText = WinFormResource.GPSTime;
            colLatitude.HeaderText = WinFormResource.Latitude;
            colSpeed.HeaderText = WinFormResource.Speed;
            colLongitude.HeaderText = WinFormResource.Longitude;

            colMaxHighAltitude.HeaderText = WinFormResource.Altitude;
            colMaxHighDiretcion.HeaderText = WinFormResource.Direction;
            colMaxHighGPSTime.HeaderText = WinFormResource.GPSTime;
            colMaxHighLatitude.HeaderText = WinFormResource.Latitude;
            colMaxHighLongitude.HeaderText = WinFormResource.Longitude;
            colMaxHighSpeed.HeaderText = WinFormResource.Speed;

            colMaxSpeedAltitude.HeaderText = WinFormResource.Altitude;
            colMaxSpeedDirection.HeaderText = WinFormResource.Direction;
            colMaxSpeedGPSTime.HeaderText = WinFormResource.GPSTime;
            colMaxSpeedLatitude.HeaderText = WinFormResource.Latitude;
            colMaxSpeedLongitude.HeaderText = WinFormResource.Longitude;
            colMaxSpeedSpeed.HeaderText = WinFormResource.Speed;
            colOdometers.HeaderText =WinFormResource.Odometers;
            colTimeSpan.HeaderText = WinFormResource.TimeSpan;

            colOdometers1.HeaderText = WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = WinFormResource.Odometers;
            colEventCode.HeaderText = WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = WinFormResource.Event;
            colMaxHighEvent.HeaderText = WinFormResource.Event;
            
        }

        /// <summary>
        /// For the three CH device types, the twelve event text boxes are limited to 8 characters
        /// and made read-only; for every other type they allow 16 characters and can be edited.
        /// Both branches set both properties on all twelve boxes, so calling this again after the
        /// device type changes fully resets them. MaxLength limits only typing, not text assigned
        /// in code.
        /// </summary>
        private void setLenByDeviceType()
        {
            if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
         Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
            {
                txtSOSAlarm.MaxLength = 8;
                txtPowerLow.MaxLength = 8;
                txtSpeedAlarm.MaxLength = 8;
                txtDistance.MaxLength = 8;
                txtEnterGeoFence.MaxLength = 8;
                txtEnterGPSBlind.MaxLength = 8;
                txtEnterSleep.MaxLength = 8;
                txtExitGeoFence.MaxLength = 8;
                txtExitGPSBlind.MaxLength = 8;
                txtExitSleep.MaxLength = 8;
                txtReboot.MaxLength = 8;
                txtTowAlarm.MaxLength = 8;

                txtSOSAlarm.ReadOnly = true;
                txtPowerLow.ReadOnly = true;
                txtSpeedAlarm.ReadOnly = true;
                txtDistance.ReadOnly = true;
                txtEnterGeoFence.ReadOnly = true;
                txtEnterGPSBlind.ReadOnly = true;
                txtEnterSleep.ReadOnly = true;
                txtExitGeoFence.ReadOnly = true;
                txtExitGPSBlind.ReadOnly = true;
                txtExitSleep.ReadOnly = true;
                txtReboot.ReadOnly = true;
                txtTowAlarm.ReadOnly = true;

            }
            else
            {
                txtSOSAlarm.MaxLength = 16;
                txtPowerLow.MaxLength = 16;
                txtSpeedAlarm.MaxLength = 16;
                txtDistance.MaxLength = 16;
                txtEnterGeoFence.MaxLength = 16;
                txtEnterGPSBlind.MaxLength = 16;
                txtEnterSleep.MaxLength = 16;
                txtExitGeoFence.MaxLength = 16;
                txtExitGPSBlind.MaxLength = 16;
                txtExitSleep.MaxLength = 16;
                txtReboot.MaxLength = 16;
                txtTowAlarm.MaxLength = 16;

                txtSOSAlarm.ReadOnly = false;
                txtPowerLow.ReadOnly = false;
                txtSpeedAlarm.ReadOnly = false;
                txtDistance.ReadOnly = false;
                txtEnterGeoFence.ReadOnly = false;
                txtEnterGPSBlind.ReadOnly = false;
                txtEnterSleep.ReadOnly = false;
                txtExitGeoFence.ReadOnly = false;
                txtExitGPSBlind.ReadOnly = false;
                txtExitSleep.ReadOnly = false;
                txtReboot.ReadOnly = false;
                txtTowAlarm.ReadOnly = false;
            }
        }

        /// <summary>
        /// Maps Program.g_intskin to a skin. Values 0 to 3 turn on the engine with a skin file
        /// under the relative skin folder, and 4 turns it off. The search labels are white for 0
        /// and 3 and black otherwise. Any other value leaves the skin, label colours and _brush as
        /// they were; every handled case sets _brush to blue.
        /// </summary>
        private void loadSkin()
        {
            
            // The checks are separate ifs, but only one can match because each compares g_intskin
            // to a different constant.
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;

                _brush = new SolidBrush(Color.Blue);
            }

            if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;

                _brush = new SolidBrush(Color.Blue);
            }

            if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;

                _brush = new SolidBrush(Color.Blue);
            }

            if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;

                _brush = new SolidBrush(Color.Blue);
            }

            if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;

                _brush = new SolidBrush(Color.Blue);
            }

        }

        /// <summary>
        /// Rebuilds the IMEI search list from the database, one item per IMEI. Value always holds
        /// the IMEI. Text shows the tracker name when one exists and is not empty after trailing
        /// NUL characters are trimmed; otherwise it shows the IMEI. The trim is used only for the
        /// test, and the name is stored as read.
        /// </summary>
        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            List<string> allimeis = Program.g_DataBase.getAllIMEI();
            Dictionary<string ,string> allTrackerName = Program.g_DataBase.getAllTrackerNames();
            foreach (string imei in allimeis)
            {
                ComboBoxItem i = new ComboBoxItem();
                if (allTrackerName.ContainsKey(imei))
                {
                    if (allTrackerName[imei].TrimEnd('\0').Length > 0)
                    {
                        i.Text = allTrackerName[imei];
                        i.Value = imei;
                    }
                    else
                    {
                        i.Text = imei;
                        i.Value = imei;
                    }
                }
                else
                {
                    i.Text = imei;
                    i.Value = imei;
                }
                cmbSearchIMEI.Items.Add(i);
            }
        }



        /// <summary>
        /// Order matters here. The cultures are set first, so resource lookups and the language
        /// switch see the chosen UI language, while CurrentCulture stays en-US so number and date
        /// formatting do not change with the language. After the controls are grouped and seeded,
        /// device detection, the optional upgrade and the settings-driven radio buttons follow.
        /// </summary>
        private void FrmMainMT90_Load(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            // The engine is turned on before loadSkin, which turns it off again when g_intskin is
            // 4.
            this.skinEngine1.Active = true;
            loadSkin();
            this.skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            this.skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            this.skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
            this.skinEngine1.DisableTag = 123;


            notifyIcon1.Text = WinFormResource.Disconnected;
            // Each load appends a NoLimit entry to both report-count combos; nothing clears them
            // first.
            cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainMT90));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainMT90));
            this.translate();
            // The label shows the version of the executing assembly, not of the device.
            this.lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            iniCOMlist();
            // Each array holds the three slot controls for one setting, so index i addresses slot
            // i+1 and other code can loop over slots. The arrays must already be allocated with at
            // least three elements.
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

            _chkTowAlarm[0]= chkTowAlarm1;
            _chkTowAlarm[1]= chkTowAlarm2;
            _chkTowAlarm[2]= chkTowAlarm3;

            // The default search range starts at midnight one month before today and ends at
            // midnight tomorrow, so records from all of today are included.
            this.dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            this.dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            // The pickers are wrapped in ToolStripControlHost so they can sit in the tool strip.
            // Inserting at 6 shifts the item that was at 6 to 7, so the second insert at 8 places
            // one existing item between the two pickers.
            this.toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);


            // The IMEI list must be filled before any search; the search type defaults to index 0,
            // the Data entry.
            inicmbIMEI();
            this.cmbSearchType.Items.Clear();
            this.cmbSearchType.Items.Add(WinFormResource.Data);
            this.cmbSearchType.Items.Add(WinFormResource.Route);
            this.cmbSearchType.SelectedIndex = 0;
            autoCheckDevice();

            // Captures the designer row counts of the SMS and GPRS layout tables as fixed
            // baselines, after the form layout is loaded.
            _fixSMSTableRowCount = this.tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = this.tabpanGPRSAuth.RowCount;

            if (Program.g_bolAutoUpgradeSoftware)
            {
                // BeginInvoke runs OnlineUpgrade on a thread-pool thread with false, and its
                // result is never collected, so loading continues without waiting.
                AsyncEventHandler OnlineUpgradeDelegate = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult OnlineUpgradeAsync = OnlineUpgradeDelegate.BeginInvoke(false, null, null);
            }

            // The radio button and the manual COM combo mirror the saved setting; the combo is
            // editable only in manual mode.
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

            // The two update radio buttons are set as exact opposites from the same flag.
            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
            // MouseWheelEvent is attached here, so each extra run of a load handler would add
            // another subscription.
            this.MouseWheel += new MouseEventHandler(MouseWheelEvent);
            if (!Program.g_bolShowLogo) pictureBox1.Hide();
            // The package controls are hidden when any one of the three flags is false; they show
            // only when all three are true.
            if (!Program.g_bolshowMT90PackageFunction ||!Program.g_bolshowMT90APackageFunction || !Program.g_bolshowMT90SPackageFunction)
            {
                lblPackage.Visible = false;
                numPackage.Visible = false;
                lbls.Visible = false;
            }

        }

        /// <summary>
        /// Runs the same steps in the same order as FrmMainMT90_Load, with the same cultures, skin,
        /// control arrays, date range, searches and settings.
        /// </summary>
        private void FrmMainMT90A_Load(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            this.skinEngine1.Active = true;
            loadSkin();
            this.skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            this.skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            this.skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
            this.skinEngine1.DisableTag = 123;


            notifyIcon1.Text = WinFormResource.Disconnected;
            cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);
            // Language text is looked up under typeof(FrmMainMT90), the same key the other load
            // handler uses.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainMT90));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainMT90));
            this.translate();
            this.lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            iniCOMlist();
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

            _chkTowAlarm[0]= chkTowAlarm1;
            _chkTowAlarm[1]= chkTowAlarm2;
            _chkTowAlarm[2]= chkTowAlarm3;

            this.dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            this.dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            // The same insert positions as the other handler apply, so the tool strip must have
            // the same items in front for the pickers to land in place.
            this.toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);


            inicmbIMEI();
            this.cmbSearchType.Items.Clear();
            this.cmbSearchType.Items.Add(WinFormResource.Data);
            this.cmbSearchType.Items.Add(WinFormResource.Route);
            this.cmbSearchType.SelectedIndex = 0;
            // Device detection starts before the table row counts are captured, as in the other
            // load handler.
            autoCheckDevice();

            _fixSMSTableRowCount = this.tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = this.tabpanGPRSAuth.RowCount;

            if (Program.g_bolAutoUpgradeSoftware)
            {
                AsyncEventHandler OnlineUpgradeDelegate = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult OnlineUpgradeAsync = OnlineUpgradeDelegate.BeginInvoke(false, null, null);
            }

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
            this.MouseWheel += new MouseEventHandler(MouseWheelEvent);
            if (!Program.g_bolShowLogo) pictureBox1.Hide();
            // The visibility rule matches the other handler: any false flag hides all three
            // package controls.
            if (!Program.g_bolshowMT90PackageFunction ||!Program.g_bolshowMT90APackageFunction || !Program.g_bolshowMT90SPackageFunction)
            {
                lblPackage.Visible = false;
                numPackage.Visible = false;
                lbls.Visible = false;
            }

        }


    }
}
