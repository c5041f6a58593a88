/*
 * Main window code for a serial-port tracking device: it watches Windows device-change messages to
 * keep the global list of COM port names current, and drives a probe loop over those ports until
 * one answers. A background thread from Program.autoCheckDevice reports each attempt through
 * TestDeviceConnectCallback, which either loads settings or moves Program.g_intTestingIndex to the
 * next port and starts a new thread. When the connected port disappears or an interval check
 * fails, the form hides itself and hands control back to the shared waiting form. Other helpers
 * paint read progress on the progress bars, localize grid headers, apply skins and input limits,
 * and fill the IMEI search boxes from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DorriLia.Properties;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        /// <summary>
        /// Exposes _connected with no side effects; setting it changes nothing else on the form.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        /// <summary>
        /// Starts as true for each new form instance.
        /// </summary>
        private bool _readingdata = true;
        /// <summary>
        /// Last read position reported through showProgress; it is overwritten on every call, not
        /// accumulated.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        /// <summary>
        /// Last read position reported through showSpeedLogProgress, overwritten on every call like
        /// the field above.
        /// </summary>
        public uint _uintReadedSpeedLogIndex = 0;
        /// <summary>
        /// Each array here has three slots, one control per index 0 to 2. The initializers create
        /// only the arrays, so every element is null until code elsewhere assigns the controls.
        /// </summary>
        private TextBox[] _txtAuthPhone = new TextBox[3];
        private CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        private CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        private CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        private CheckBox[] _chkCallForLocation = new CheckBox[3];
        private CheckBox[] _chkSOSAlarm = new CheckBox[3];
        private CheckBox[] _chkLowPower = new CheckBox[3];
        private CheckBox[] _chkSpeeding = new CheckBox[3];
        private CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        private CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        private CheckBox[] _chkEnterSleep = new CheckBox[3];
        private CheckBox[] _chkExitSleep = new CheckBox[3];
        private CheckBox[] _chkDistance = new CheckBox[3];
        private CheckBox[] _chkReboot = new CheckBox[3];
        private CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        private CheckBox[] _chkExitGeoFence = new CheckBox[3];
        private CheckBox[] _chkInput2Active = new CheckBox[3];
        private CheckBox[] _chkInput3Active = new CheckBox[3];
        private CheckBox[] _chkInput1Inactive = new CheckBox[3];
        private CheckBox[] _chkInput2Inactive = new CheckBox[3];
        private CheckBox[] _chkInput3Inactive = new CheckBox[3];
        private CheckBox[] _chkImpact = new CheckBox[3];
        private CheckBox[] _chkTowAlarm = new CheckBox[3];
        private CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        private CheckBox[] _chkPressInput3ToCall = new CheckBox[3];
        public string _trackername = "";
        /// <summary>
        /// Brush for the main progress text. loadSkin replaces it; every skin branch there picks
        /// blue.
        /// </summary>
        private System.Drawing.SolidBrush _brush = new System.Drawing.SolidBrush(Color.White);
        /// <summary>
        /// Total shown after the slash in the main progress text; drawDataPro reads it but nothing
        /// in this file sets it.
        /// </summary>
        private uint _logbuffer = 0;
        /// <summary>
        /// Total shown after the slash in the speed log progress text; set once by
        /// showSpeedLogProgress while it is still zero.
        /// </summary>
        private uint _speedlogbuffer = 0;
        private bool _connected = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent creates the designer controls, so it must run before any method here
        /// touches a control.
        /// </summary>
        public FrmMainT1TalriVio()
        {
            InitializeComponent();
        }
        #region Window Messages
 
        private bool isFirstLoad = false;
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        #endregion

        /// <summary>
        /// Returns the localized word for true or false so the text follows the resource language.
        /// </summary>
        private string getTrueFalseString(bool t)
        {
            if (t)
                return Resources.Common.True;
            else
                return Resources.Common.False;
        }
        /// <summary>
        /// Handles device-change messages to keep Program.g_strAllCOMNames in step with the ports
        /// Windows reports. Both branches compare the old list with a fresh one from
        /// Program.getPortsNameByOrder before replacing it, so the old list must still be in place
        /// when the comparison runs. base.WndProc is called at the end for every message, so
        /// default handling still happens.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {
                    // On arrival, this finds the last port in the new list that was not in the old
                    // one. For example, old COM3,COM4 and new COM3,COM4,COM7 leave COM7.
                    string[] strCOM = Program.getPortsNameByOrder();
                    string strNewDeviceComName = "";
                    for (int i = 0; i < strCOM.Length; ++i)
                    {
                        bool boolExisted = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == strCOM[i])
                                boolExisted = true;
                        }
                        if (!boolExisted)
                            strNewDeviceComName = strCOM[i];
                    }

                    // Replaces the list and restarts probing from index 0 on a new thread, so
                    // every port, including the new one, is tried again in order.
                    Program.g_strAllCOMNames = strCOM;
                    Program.g_intTestingIndex = 0;
                    System.Threading.Thread t1 = new System.Threading.Thread(Program.autoCheckDevice);
                    t1.Start();

                    iniCOMlist();
                }

                //add support to detect usb device remove
                if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    // On removal, this finds the last old port that no longer appears in the fresh
                    // list. For example, old COM3,COM7 and new COM3 leave COM7; if nothing
                    // vanished the name stays empty.
                    string[] strCOM = Program.getPortsNameByOrder();
                    string strDeviceComName = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool boolExisted = true;
                        for (int j = 0; j < strCOM.Length; ++j)
                        {
                            if (strCOM[j] == Program.g_strAllCOMNames[i])
                            {
                                boolExisted = false;
                                break;
                            }
                        }
                        if (boolExisted)
                            strDeviceComName = Program.g_strAllCOMNames[i];
                    }
                    // Only when the open connection is on the removed port is it closed, the tray
                    // icon switched to disconnected, the probe index reset and the waiting form
                    // shown. Removing some other port changes only the list.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == strDeviceComName)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_intTestingIndex = 0;
                                backToWaitingForm();
                            }
                        }
                    }
                    // The list is replaced after the check above, because that check must compare
                    // against the port that was open.
                    Program.g_strAllCOMNames = strCOM;
                    iniCOMlist();

                }
            }


            base.WndProc(ref m);
        }
        /// <summary>
        /// Draws "value / total" over the main progress bar through a Graphics object taken from
        /// the bar itself. Other painting clears the text, so callers redraw it after each update.
        /// </summary>
        private void drawDataPro()
        {
            System.Drawing.Graphics g = proReadingData.ProgressBar.CreateGraphics();
            System.Drawing.Font FontDraw = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
            string strData = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();

            SizeF si = g.MeasureString(strData, FontDraw);
            // Places the text 40 pixels left and 6 pixels up from the bar's centre; it does not
            // use the measured text size.
            float poX = proReadingData.Width / 2 - 40;
            float poY = proReadingData.Height / 2-6;


            // The loop runs once, with i = 1, drawing a white copy one pixel left and one pixel
            // down as a shadow before the coloured text.
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(strData, FontDraw, System.Drawing.Brushes.White, poX - i, poY + i);
            }
            g.DrawString(strData, FontDraw, _brush, poX, poY);
            g.Flush();
            // The font and Graphics are created on every call and disposed here, so nothing is
            // kept between redraws.
            FontDraw.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Same drawing as drawDataPro, but for the speed log bar and with _speedlogbuffer as the
        /// total.
        /// </summary>
        private void drawDataProSpeedLog()
        {
            System.Drawing.Graphics g = proReadingSpeedLog.ProgressBar.CreateGraphics();
            System.Drawing.Font FontDraw = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
            string strData = proReadingSpeedLog.Value.ToString() + " / " + _speedlogbuffer.ToString();

            SizeF si = g.MeasureString(strData, FontDraw);
            float poX = proReadingSpeedLog.Width / 2 - 40;
            float poY = proReadingSpeedLog.Height / 2 - 6;


            for (int i = 1; i > 0; i--)
            {
                g.DrawString(strData, FontDraw, System.Drawing.Brushes.White, poX - i, poY + i);
            }
            g.DrawString(strData, FontDraw, _brush, poX, poY);
            g.Flush();
            FontDraw.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Progress callback for the main data read; it may be called from the serial reading
        /// thread. Off the UI thread it re-enters itself through Invoke, which blocks the caller
        /// until the UI update ends.
        /// </summary>
        public void showProgress(int readed, uint left)
        {
            try
            {
                if (!this.InvokeRequired)
                {
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // The second argument becomes the bar maximum. Value is set only while readed
                    // is below it: with readed 50 and left 200 the bar shows 50, but with readed
                    // 200 and left 200 the old value stays.
                    proReadingData.Maximum = System.Convert.ToInt32(left);
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;
                    drawDataPro();
                }
                else
                {
                    SerialPort.DeleDataReceived d = new SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ee)
            {
                // Any exception, including a too-large left in Convert.ToInt32 or an Invoke
                // failure, is written to debug output and not passed on.
                System.Diagnostics.Debug.WriteLine(ee.Message);
            }
        }
        /// <summary>
        /// Speed log version of showProgress, with the same thread handling and the same rule for
        /// setting Value.
        /// </summary>
        public void showSpeedLogProgress(int readed, uint left)
        {
            try
            {
                if (!this.InvokeRequired)
                {
                    _uintReadedSpeedLogIndex = (uint)readed;
                    proReadingSpeedLog.Maximum = System.Convert.ToInt32(left);
                    if (readed < proReadingSpeedLog.Maximum)
                        proReadingSpeedLog.Value = readed;
                    // The total is fixed on the first call while it is zero. For example, readed 0
                    // and left 120 give 120, and later calls keep 120 whatever they pass.
                    if (_speedlogbuffer == 0)
                    {
                        _speedlogbuffer = (uint)readed + left;
                    }
                    drawDataProSpeedLog();
                }
                else
                {
                    SerialPort.DeleDataReceived d = new SerialPort.DeleDataReceived(showSpeedLogProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ee)
            {
                System.Diagnostics.Debug.WriteLine(ee.Message);
            }

        }
        /// <summary>
        /// Creates the shared waiting form only the first time and reuses it afterwards. It starts
        /// that form's device check, then hides this form instead of closing it, so its state stays
        /// in memory.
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
        /// Receives the result of each probe thread; it may be called from that thread, so it
        /// re-invokes itself on the UI thread. It relies on Program.g_intTestingIndex still
        /// pointing at the port just tried.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    // On success, settings are read from the device before the status line shows
                    // the port, taken from the current probe index.
                    Program.readAllSettings();
                    notifyIcon1.Text = Resources.WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;

                    showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                }
                else
                {
                    // An interval check failing while auto-checking is on, with the index still
                    // inside the list, ends the connection. The port is closed and reset, the
                    // waiting form takes over, and the return skips the retry below.
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ee)
                                {
                                    // If the port reset throws, that port is removed from the list
                                    // by copying the entries before and after it. For example,
                                    // COM3,COM4,COM5 at index 1 becomes COM3,COM5.
                                    string[] arrTmpPortNames = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, arrTmpPortNames, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, arrTmpPortNames, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = arrTmpPortNames;
                                    System.Diagnostics.Debug.WriteLine(ee.Message);
                                }

                                backToWaitingForm();
                                return;
                            }
                            else
                            {
                                // With the index past the end, it is reset to 0 and then goes
                                // through the step below, so with three ports an index of 3
                                // becomes 0 and then 1.
                                Program.g_intTestingIndex = 0;
                            }
                        }
                        else
                        {
                            // With auto-checking off, only the tray icon and text change before
                            // the retry below.
                            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected;
                        }
                    }

                    // After any other failure the search moves to the next port, or back to 0
                    // after the last one, and starts a new probe thread. This continues until some
                    // port answers.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        // Indexes cycle through the list. With three ports they go 0, 1, 2 and
                        // back to 0.
                        Program.g_intTestingIndex++;

                    }
                    else
                        Program.g_intTestingIndex = 0;
                    System.Threading.Thread t1 = new System.Threading.Thread(Program.autoCheckDevice);
                    t1.Start();
                }
            }
            else
            {
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
            }
        }
        /// <summary>
        /// Sets every grid column header from the localized resources; the IMEI header is a fixed
        /// literal.
        /// </summary>
        private void translate()
        {
            colAltitude.HeaderText = Resources.WinFormResource.Altitude;
            colAverageSpeed.HeaderText = Resources.WinFormResource.AverageSpeed;
            colBeginTime.HeaderText = Resources.WinFormResource.BeginTime;
            colDirection.HeaderText = Resources.WinFormResource.Direction;
            colEndTime.HeaderText = Resources.WinFormResource.EndTime;
            colGPSTime.HeaderText = Resources.WinFormResource.GPSTime;
            colLatitude.HeaderText = Resources.WinFormResource.Latitude;
            colSpeed.HeaderText = Resources.WinFormResource.Speed;
            colLongitude.HeaderText = Resources.WinFormResource.Longitude;
            colMaxHighAltitude.HeaderText = Resources.WinFormResource.Altitude;
            colMaxHighDiretcion.HeaderText = Resources.WinFormResource.Direction;
            colMaxHighGPSTime.HeaderText = Resources.WinFormResource.GPSTime;
            colMaxHighLatitude.HeaderText = Resources.WinFormResource.Latitude;
            colMaxHighLongitude.HeaderText = Resources.WinFormResource.Longitude;
            colMaxHighSpeed.HeaderText = Resources.WinFormResource.Speed;
            colMaxSpeedAltitude.HeaderText = Resources.WinFormResource.Altitude;
            colMaxSpeedDirection.HeaderText = Resources.WinFormResource.Direction;
            colMaxSpeedGPSTime.HeaderText = Resources.WinFormResource.GPSTime;
            colMaxSpeedLatitude.HeaderText = Resources.WinFormResource.Latitude;
            colMaxSpeedLongitude.HeaderText = Resources.WinFormResource.Longitude;
            colMaxSpeedSpeed.HeaderText = Resources.WinFormResource.Speed;
            colOdometers.HeaderText = Resources.WinFormResource.Odometers;
            colTimeSpan.HeaderText = Resources.WinFormResource.TimeSpan;

            colOdometers1.HeaderText = Resources.WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = Resources.WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = Resources.WinFormResource.Odometers;

            colEventCode.HeaderText = Resources.WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = Resources.WinFormResource.Event;
            colMaxHighEvent.HeaderText = Resources.WinFormResource.Event;

            colTimeSpeedLog.HeaderText = Resources.WinFormResource.GPSTime;
            colCarnumberSpeedLog.HeaderText = Resources.WinFormResource.CarNumber;
            colDriverNameSpeedLog.HeaderText = Resources.WinFormResource.DriverName;
            colVINSpeedLog.HeaderText = Resources.WinFormResource.VIN;
            colDriverLicenseSpeedLog.HeaderText = Resources.WinFormResource.driverlicense;
            colTimeSpeedLog.HeaderText = Resources.WinFormResource.GPSTime;
            colLatitudeSpeedLog.HeaderText = Resources.WinFormResource.Latitude;
            colLongitudeSpeedLog.HeaderText = Resources.WinFormResource.Longitude;
            colIsPulseSpeedLog.HeaderText = Resources.WinFormResource.ispulsespeed;
            colSpeedSpeedLog.HeaderText = Resources.WinFormResource.Speed;

            colReportCarNumber.HeaderText = Resources.WinFormResource.CarNumber;
            colReportDate.HeaderText = Resources.WinFormResource.Date;
            colReportDriverLicense.HeaderText = Resources.WinFormResource.driverlicense;
            colReportDriverName.HeaderText = Resources.WinFormResource.DriverName;
            colReportVIN.HeaderText = Resources.WinFormResource.VIN;
            colReportIlligalDoorOpenTimes.HeaderText = Resources.WinFormResource.IllegalDoorOpen;
            colReportIMEI.HeaderText = "IMEI";
            colReportParkingTimes.HeaderText = Resources.WinFormResource.Parking;
            colReportSpeedingTimes.HeaderText = Resources.WinFormResource.Speeding;
            colReportStartCarTime.HeaderText = Resources.WinFormResource.StartTime;
            colReportStopTime.HeaderText = Resources.WinFormResource.StopTime;
            colReportRunTime.HeaderText = Resources.WinFormResource.RunTime;
        }

        /// <summary>
        /// Sets input limits on the event text boxes by device type. MT90CH gets 8 characters and
        /// read-only boxes; other types get 16 and editable boxes.
        /// </summary>
        private void setLenByDeviceType()
        {
            if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH)
            {
                // This branch changes only eleven boxes, so the input, tow and impact boxes keep
                // whatever length and read-only state they had before.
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
            }
            else
            {
                txtSOSAlarm.MaxLength = 16;
                txtInput2Active.MaxLength = 16;
                txtInput3Active.MaxLength = 16;
                txtInput1Inactive.MaxLength = 16;
                txtInput2Inactive.MaxLength = 16;
                txtInput3Inactive.MaxLength = 16;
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
                txtImpact.MaxLength = 16;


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
                txtInput2Active.ReadOnly = false;
                txtInput3Active.ReadOnly = false;
                txtInput1Inactive.ReadOnly = false;
                txtInput2Inactive.ReadOnly = false;
                txtInput3Inactive.ReadOnly = false;
                txtTowAlarm.ReadOnly = false;
                txtImpact.ReadOnly = false;
            }
        }

        /// <summary>
        /// Applies the skin chosen by Program.g_intskin. Values 0 to 3 turn the skin engine on with
        /// a file path relative to the working directory; 4 turns it off. Any other value leaves
        /// the current skin, label colours and brush unchanged.
        /// </summary>
        private void loadSkin()
        {
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\BlackBlue.ssk";
                // Label colours are set to white or black for each skin.
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }
            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\DiamondGreen.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\DiamondBlue.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = @"skin\SteelBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }
        }
        /// <summary>
        /// Fills the speed log IMEI search box from the IMEIs that have speed log records. The list
        /// is cleared first, so calling it again gives no duplicates.
        /// </summary>
        private void inicmbFaultIMEI()
        {
            cmbSearchIMEISpeed.Items.Clear();

            List<string> listIMEI = Program.g_DataBase.getAllSpeedLogIMEI();
            Dictionary<string, string> Trackers = Program.g_DataBase.getAllTrackerNames();
            foreach (string s in listIMEI)
            {
                string strIMEI = s;
                ComboBoxItem item = new ComboBoxItem();
                // Each item shows the tracker name when one exists and is not empty once trailing
                // NUL characters are trimmed; otherwise it shows the IMEI. For example, a name
                // made only of NULs shows the IMEI. The untrimmed name is used as the text, and
                // Value is always the IMEI.
                if (Trackers.ContainsKey(s))
                {
                    if (Trackers[s].TrimEnd('\0').Length > 0)
                    {
                        item.Text = Trackers[s];
                        item.Value = s;
                    }
                    else
                    {
                        item.Text = s;
                        item.Value = s;
                    }
                }
                else
                {
                    item.Text = s;
                    item.Value = s;
                }

                cmbSearchIMEISpeed.Items.Add(item);
            }

        }
        /// <summary>
        /// Same filling as inicmbFaultIMEI, but for the main search box and built from every IMEI
        /// the database returns, not only speed log ones.
        /// </summary>
        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();

            List<string> listIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> Trackers = Program.g_DataBase.getAllTrackerNames();
            foreach (string s in listIMEI)
            {
                string strIMEI = s;
                ComboBoxItem item = new ComboBoxItem();
                // Items use the same naming rule as the speed log box: a non-empty name after
                // trimming NULs, else the IMEI, with the IMEI as Value.
                if (Trackers.ContainsKey(s))
                {
                    if (Trackers[s].TrimEnd('\0').Length > 0)
                    {
                        item.Text = Trackers[s];
                        item.Value = s;
                    }
                    else
                    {
                        item.Text = s;
                        item.Value = s;
                    }
                }
                else
                {
                    item.Text = s;
                    item.Value = s;
                }

                cmbSearchIMEI.Items.Add(item);
            }

        }

    }
}
