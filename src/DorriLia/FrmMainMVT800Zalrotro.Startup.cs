/*
 * Handles start-up and the shared UI plumbing for the main device form. Load sets the culture and
 * skin, applies localised texts, fills the per-slot control arrays, sets the search dates and
 * toolbar hosts, then fills the port and IMEI lists. WndProc watches USB arrival and removal and
 * refreshes Program.g_strAllCOMNames. It either starts Program.autoCheckDevice on a new thread or,
 * when the open port vanished, closes it and falls back to the waiting form. The probe result
 * returns through TestDeviceConnectCallback: success reads all settings, and failure advances
 * Program.g_intTestingIndex round-robin and starts another probe. Worker threads reach the
 * controls only through the Invoke-marshalling helpers, while loadSMSAuth, loadGPRSAuth and
 * reloadGeoFence copy the shared Program records into the controls.
 */
#region Namespaces.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DorriLia.Resources;

#endregion

namespace DorriLia
{
    public partial class FrmMainMVT800Zalrotro
    {
        #region Fields.

        /// <summary>
        /// Designer component container; it starts out null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each array holds one entry per authorised phone slot, 0 to 2. These initial arrays
        /// contain only nulls until FrmMainMVT800Zalrotro_Load replaces them with the real
        /// controls, so loadSMSAuth must not run before Load.
        /// </summary>
        TextBox[] _txtAuthPhone = new TextBox[3];
        /// <summary>
        /// One check box per slot for each SMS event, indexed the same way as _txtAuthPhone so row
        /// i of the grid always belongs to phone i.
        /// </summary>
        CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        CheckBox[] _chkCallForLocation = new CheckBox[3];
        CheckBox[] _chkSOSAlarm = new CheckBox[3];
        CheckBox[] _chkLowPower = new CheckBox[3];
        CheckBox[] _chkSpeeding = new CheckBox[3];

        CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        CheckBox[] _chkEnterSleep = new CheckBox[3];
        CheckBox[] _chkExitSleep = new CheckBox[3];
        CheckBox[] _chkDistance = new CheckBox[3];
        CheckBox[] _chkReboot = new CheckBox[3];
        CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        CheckBox[] _chkExitGeoFence = new CheckBox[3];

        CheckBox[] _chkInput2Active = new CheckBox[3];
        CheckBox[] _chkInput3Active = new CheckBox[3];
        CheckBox[] _chkInput4Active = new CheckBox[3];
        CheckBox[] _chkInput5Active = new CheckBox[3];

        CheckBox[] _chkInput1Inactive = new CheckBox[3];
        CheckBox[] _chkInput2Inactive = new CheckBox[3];
        CheckBox[] _chkInput3Inactive = new CheckBox[3];
        CheckBox[] _chkInput4Inactive = new CheckBox[3];
        CheckBox[] _chkInput5Inactive = new CheckBox[3];

        CheckBox[] _chkLowExtPower = new CheckBox[3];
        CheckBox[] _chkExtPowerOn = new CheckBox[3];
        CheckBox[] _chkExtPowerOff = new CheckBox[3];
        CheckBox[] _chkGPSAntennaCut = new CheckBox[3];
        CheckBox[] _chkImpact = new CheckBox[3];
        CheckBox[] _chkTowAlarm = new CheckBox[3];

        CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput3ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput4ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput5ToCall = new CheckBox[3];

        CheckBox[] _chkHighTemperature = new CheckBox[3];
        CheckBox[] _chkLowTemperature = new CheckBox[3];
        CheckBox[] _chkLowFuel = new CheckBox[3];
        CheckBox[] _chkHighFuel = new CheckBox[3];
        CheckBox[] _chkOilSteal = new CheckBox[3];

        CheckBox[] _chkArm = new CheckBox[3];
        CheckBox[] _chkDisarm = new CheckBox[3];
        CheckBox[] _chkSteal = new CheckBox[3];


        private bool _readingdata = true;
        /// <summary>
        /// Set by showProgress to the number of records read so far, on the UI thread.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        public string _trackername = "";
        /// <summary>
        /// Colour of the progress text drawn in drawDataPro; loadSkin replaces it for every known
        /// skin value.
        /// </summary>
        private System.Drawing.SolidBrush _brush = new SolidBrush(Color.White);
        /// <summary>
        /// Total shown after the slash in the progress text; this file only reads it.
        /// </summary>
        private uint _logbuffer = 0;
        private bool _connected = false;

        #endregion

        #region Properties

        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
            }
        }

        #endregion

        #region void FrmMain()

        /// <summary>
        /// Initialize the FrmMain
        /// </summary>
        public FrmMainMVT800Zalrotro()
        {
            //Initialize the form.
            InitializeComponent();
        }        

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        #endregion

        #region string getTrueFalseString(bool t)

        /// <summary>
        /// Maps a flag to the Common.True or Common.False text, so callers get the shared wording
        /// instead of bool.ToString.
        /// </summary>
        private string getTrueFalseString(bool t)
        {
            if (t)
                return Common.True;
            else
                return Common.False;
        }

        #endregion

        #region void WndProc(ref Message m)

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Windows sends WM_DEVICECHANGE when hardware comes or goes, and WParam tells which
            // event it is; every message, handled or not, still reaches base.WndProc at the end.
            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)//USB is plugged
                {
                    // Ports are matched by name against the last known list, and a name missing
                    // from that list counts as newly plugged.
                    string[] tempCOM = Program.getPortsNameByOrder();
                    string newCOM = "";
                    for (int i = 0; i < tempCOM.Length; i++)
                    {
                        bool alreadytested = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == tempCOM[i])
                                alreadytested = true;
                        }
                        if (!alreadytested)
                            newCOM = tempCOM[i];
                    }
                    // The stored list is replaced and probing restarts at index 0 on a fresh
                    // thread, so every current port is tried again; iniCOMlist then refreshes the
                    // manual combo.
                    Program.g_strAllCOMNames = tempCOM;
                    Program.g_intTestingIndex = 0;
                    // A Thread created this way is a foreground thread by default, so it can keep
                    // the process alive until autoCheckDevice returns.
                    Thread AutoCheckDeviceThread = new Thread(new ThreadStart(Program.autoCheckDevice));
                    AutoCheckDeviceThread.Start();
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)//USB is removed
                {
                    // Any previous name absent from the current list is taken as the removed port;
                    // the flag named plugged turns true only when no match is found. Example: old
                    // [COM3, COM5] and new [COM3] give removedCOM = COM5. If several ports vanish
                    // at once, the last one in the old list wins.
                    string[] tempCOM = Program.getPortsNameByOrder();
                    string removedCOM = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool plugged = true;
                        for (int j = 0; j < tempCOM.Length; j++)
                        {
                            if (tempCOM[j] == Program.g_strAllCOMNames[i])
                            {
                                plugged = false;
                                break;
                            }
                        }
                        if (plugged)
                            removedCOM = Program.g_strAllCOMNames[i];
                    }

                    // The connection is closed and the form returns to waiting only when the open
                    // port is the removed one; removing any other port just refreshes the list
                    // below.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == removedCOM)
                            {
                                //The connected device has been removed.
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();

                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;

                                //Restart the testing process
                                Program.g_intTestingIndex = 0;
                                backToWaitingForm();
                            }
                        }
                    }

                    // The list is stored after the comparison, because the loop above needs the
                    // old names to find the removed one.
                    Program.g_strAllCOMNames = tempCOM;
                    iniCOMlist();
                }
            }

            base.WndProc(ref m);
        }

        #endregion

        #region void drawDataPro()

        /// <summary>
        /// Draws "value / total" straight onto the progress bar's surface. Drawing through
        /// CreateGraphics is not kept by the control, so it is lost at the bar's next repaint,
        /// which is why showProgress redraws it after each update.
        /// </summary>
        private void drawDataPro()
        {
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            System.Drawing.Font _font = new Font("Tahoma", 8, FontStyle.Regular);
            string str = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF sizef = g.MeasureString(str, _font);
            // The text sits at a fixed offset from the bar's centre: on a 300 by 20 bar it starts
            // at x = 110 and y = 4.
            float x = proReadingData.Width / 2 - 40;
            float y = proReadingData.Height / 2 - 6;
            // The loop runs once with i = 1, drawing a white copy one pixel left and one pixel
            // down as a shadow beneath the text drawn with _brush.
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(str, _font, Brushes.White, x - i, y + i); 
            }
            g.DrawString(str, _font, _brush, x, y);
            g.Flush();
            // The font and the Graphics are created on every call, so both are disposed here to
            // avoid leaking GDI handles.
            _font.Dispose();
            g.Dispose();
        }

        #endregion

        #region void showProgress(int readed, uint left)

        public void showProgress(int readed, uint left)
        {
            try
            {
                // On the UI thread the values are applied directly; from any other thread the call
                // is marshalled with Invoke and then runs this branch.
                if (!this.InvokeRequired)
                {
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // left becomes the bar's maximum. Convert.ToInt32 throws for a value above
                    // int.MaxValue, and the catch below only writes that to the debug output.
                    proReadingData.Maximum = Convert.ToInt32(left);
                    // Value is set only while it stays below Maximum, because ProgressBar throws
                    // on values above it. Example: Maximum 500 and readed 120 set Value to 120,
                    // while readed 500 leaves the previous value in place.
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;
                 
                    drawDataPro();
                }
                else
                {
                    // DeleDataReceived can wrap showProgress because its parameters match (int,
                    // uint); Invoke blocks until the UI thread has run it.
                    DorriLia.SerialPort.DeleDataReceived l = new DorriLia.SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(l, readed, left);
                }
            }
            catch (System.Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
            }
        }

        #endregion

        #region void backToWaitingForm()

        /// <summary>
        /// The waiting form is created once and reused. It is shown and starts its own device check
        /// before this form hides, so one of the two windows stays visible.
        /// </summary>
        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
        }

        #endregion

        #region void TestDeviceConnectCallback(bool success, bool isIntervalTest)

        /// <summary>
        /// Receives the result of probing Program.g_strAllCOMNames[Program.g_intTestingIndex]. It
        /// may arrive on a worker thread, so it re-enters itself on the UI thread through Invoke.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    // On success the settings are read and the status line shows the port at the
                    // current index; no further probe is started from here.
                    Program.readAllSettings();

                    notifyIcon1.Text = WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;
                    // The status text is the success message, the port name and the reading
                    // notice, joined by dots.
                    this.showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);
                }
                else
                {
                    if (isIntervalTest)//only in interval check mode, we go back to waiting form
                    {
                        // When automatic checking is on and the index is inside the list, the port
                        // is closed, SerialPortFixer is run on it and the form returns to waiting.
                        // This path returns before a new probe thread is started here.
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;

                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    DorriLia.SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    // If SerialPortFixer throws, the port at the current index is
                                    // dropped from the list. Example: [COM1, COM3, COM4] with
                                    // index 1 becomes [COM1, COM4]; the first copy takes the
                                    // entries before the index and the second the entries after
                                    // it.
                                    string[] temp = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, temp, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, temp, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = temp;
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                }
                                backToWaitingForm();
                                return;
                            }
                            else
                                Program.g_intTestingIndex = 0;
                        }
                        else
                        {
                            // With automatic checking off, a failed interval test only switches
                            // the tray icon to disconnected; probing continues below.
                            notifyIcon1.Text = WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected;
                        }                        
                    }

                    // The index moves to the next port and wraps around. With 3 ports, index 2
                    // goes back to 0, so ports are probed round-robin, each on a new thread.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                        Program.g_intTestingIndex = 0;
                    
                    Thread AutoCheckDeviceThread = new Thread(new ThreadStart(Program.autoCheckDevice));
                    AutoCheckDeviceThread.Start();
                }
            }
            else
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), success, isIntervalTest);
        }

        #endregion

        #region void translate()

        /// <summary>
        /// Sets every grid column header from WinFormResource, so it must run after
        /// CurrentUICulture is set. The max-speed and max-altitude grids reuse the same texts as
        /// the main grid.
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
            colOdometers.HeaderText = WinFormResource.Odometers;
            colTimeSpan.HeaderText = WinFormResource.TimeSpan;
            colOdometers1.HeaderText = WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = WinFormResource.Odometers;

            colEventCode.HeaderText = WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = WinFormResource.Event;
            colMaxHighEvent.HeaderText = WinFormResource.Event;
        }

        #endregion

        #region void setLenByDeviceType()

        /// <summary>
        /// Gives every event text box the same 16-character limit and makes it editable; the values
        /// do not depend on which device is attached.
        /// </summary>
        private void setLenByDeviceType()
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

            txtLowExtPower.MaxLength = 16;
            txtExtPowerOn.MaxLength = 16;
            txtExtPowerOff.MaxLength = 16;
            txtGPSAntennaCut.MaxLength = 16;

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

            txtLowExtPower.ReadOnly = false;
            txtExtPowerOn.ReadOnly = false;
            txtExtPowerOff.ReadOnly = false;
            txtGPSAntennaCut.ReadOnly = false;
        }


        /// <summary>
        /// Load skin of software associated with current setting in version settings.
        /// </summary>
        private void loadSkin()
        {
            // Skins 0 to 3 load a file from the skin folder, and 4 turns skinning off for the
            // system look. Any other value leaves the skin and the brush unchanged. The label
            // colours follow each skin's background, white on the dark skins and black otherwise.
            if (Program.g_intskin == 0)
            {
                //blackblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\BlackBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 1)
            {
                //diamondgreen
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 2)
            {
                //diamondblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                //steelblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\SteelBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                //system
                this.skinEngine1.Active = false;
                this.skinEngine1.SkinFile = "";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
        }

        #endregion

        /// <summary>
        /// Fills the IMEI search combo. Each item's Value is always the IMEI, while its Text is the
        /// stored tracker name when one exists and is more than NUL padding, otherwise the IMEI.
        /// Example: a name of only '\0' shows the IMEI, and a real name is shown exactly as stored.
        /// </summary>
        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            List<string> tempIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> tempIMEIName = Program.g_DataBase.getAllTrackerNames();
            foreach (string str in tempIMEI)
            {
                ComboBoxItem item = new ComboBoxItem();
                if (tempIMEIName.ContainsKey(str))
                {
                    if (tempIMEIName[str].TrimEnd('\0').Length > 0)
                    {
                        item.Text = tempIMEIName[str];
                        item.Value = str;
                    }
                    else
                    {
                        item.Text = str;
                        item.Value = str;
                    }
                }
                else
                {
                    item.Text = str;
                    item.Value = str;
                }
                cmbSearchIMEI.Items.Add(item);
            }
            
        }

        #region Load

        /// <summary>
        /// Runs once when the form loads, and the order matters: culture first, then the skin and
        /// resource texts, then the control arrays that the auth loaders index, then the toolbar
        /// and lists.
        /// </summary>
        private void FrmMainMVT800Zalrotro_Load(object sender, EventArgs e)
        {
            // Number and date formatting stays en-US; only resource lookup follows the chosen
            // language. Both are set before any resource text below is read.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            // loadSkin then picks the actual skin file and sets Active back to false for skin 4.
            skinEngine1.Active = true;
            loadSkin();
            skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
            skinEngine1.DisableTag = 123;
            notifyIcon1.Text = WinFormResource.Disconnected;
            // Both report-count combos start with a localised "no limit" entry.
            cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);

            // The context menu is a component rather than a child of the form, so its texts are
            // applied in a separate call.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainMVT800Zalrotro));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainMVT800Zalrotro));
            translate();
            lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            iniCOMlist();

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
            _chkInput2Active = new CheckBox[] { chkInput2Active1, chkInput2Active2, chkInput2Active3 };
            _chkInput3Active = new CheckBox[] { chkInput3Active1, chkInput3Active2, chkInput3Active3 };
            _chkInput4Active = new CheckBox[] { chkInput4Active1, chkInput4Active2, chkInput4Active3 };
            _chkInput1Inactive = new CheckBox[] { chkInput1Inactive1, chkInput1Inactive2, chkInput1Inactive3 };
            _chkInput2Inactive = new CheckBox[] { chkInput2Inactive1, chkInput2Inactive2, chkInput2Inactive3 };
            _chkInput3Inactive = new CheckBox[] { chkInput3Inactive1, chkInput3Inactive2, chkInput3Inactive3 };
            _chkInput4Inactive = new CheckBox[] { chkInput4Inactive1, chkInput4Inactive2, chkInput4Inactive3 };
            _chkLowExtPower = new CheckBox[] { chkLowExtPower1, chkLowExtPower2, chkLowExtPower3 };
            _chkExtPowerOn = new CheckBox[] { chkExtPowerOn1, chkExtPowerOn2, chkExtPowerOn3 };
            _chkExtPowerOff = new CheckBox[] { chkExtPowerOff1, chkExtPowerOff2, chkExtPowerOff3 };
            _chkGPSAntennaCut = new CheckBox[] { chkGPSAntennaCut1, chkGPSAntennaCut2, chkGPSAntennaCut3 };
            _chkImpact = new CheckBox[] { chkImpact1, chkImpact2, chkImpact3 };
            _chkTowAlarm = new CheckBox[] { chkTowAlarm1, chkTowAlarm2, chkTowAlarm3 };
            _chkPressInput2ToCall = new CheckBox[] { chkCallWhenInput2Pressed1, chkCallWhenInput2Pressed2, chkCallWhenInput2Pressed3 };
            _chkPressInput3ToCall = new CheckBox[] { chkCallWhenInput3Pressed1, chkCallWhenInput3Pressed2, chkCallWhenInput3Pressed3 };
            _chkPressInput4ToCall = new CheckBox[] { chkCallWhenInput4Pressed1, chkCallWhenInput4Pressed2, chkCallWhenInput4Pressed3 };
            _chkPressInput5ToCall = new CheckBox[] { chkCallWhenInput5Pressed1, chkCallWhenInput5Pressed2, chkCallWhenInput5Pressed3 };
            _chkHighTemperature = new CheckBox[] { chkHighTemperature1, chkHighTemperature2, chkHighTemperature3 };
            _chkLowTemperature = new CheckBox[] { chkLowTemperature1, chkLowTemperature2, chkLowTemperature3 };
            _chkLowFuel = new CheckBox[] { chkLowFuel1, chkLowFuel2, chkLowFuel3 };
            _chkHighFuel = new CheckBox[] { chkHighFuel1, chkHighFuel2, chkHighFuel3 };
            _chkOilSteal = new CheckBox[] { chkOilSteal1, chkOilSteal2, chkOilSteal3 };
            _chkArm = new CheckBox[] { chkArm1, chkArm2, chkArm3 };
            _chkDisarm = new CheckBox[] { chkDisarm1, chkDisarm2, chkDisarm3 };
            _chkSteal = new CheckBox[] { chkStealing1, chkStealing2, chkStealing3 };

            // The search range runs from one month ago up to midnight tomorrow. The pickers are
            // hosted in the toolbar after lblFrom and lblTo; the second insert counts the first.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            this._afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            this._beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            this.toolStrip1.Items.Insert(5, this._afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(7, this._beforeDateTimePickerHost);
            inicmbIMEI();
            // The designer row counts are kept before any geofence row is added; reloadGeoFence
            // and the geofence read cut the tables back to them.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;

            if (Program.g_bolAutoUpgradeSoftware)
            {
                // The upgrade check runs on a pool thread so loading is not blocked.
                AsyncEventHandler upgrad = new AsyncEventHandler(OnlineUpgrade);
                upgrad.BeginInvoke(false, null, null);
            }
            // The manual port radio and combo are enabled only when automatic checking is off, and
            // the two upgrade radios mirror the auto-upgrade flag.
            radManualSetDevice.Checked = !Program.g_bolAutoCheckDeviceConnection;
            cmbManaulCOM.Enabled = !Program.g_bolAutoCheckDeviceConnection;
            radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;

            // Index 0 is the GPS speed and 1 the speed sensor, the byte the device stores.
            cmbSpeedometer.Items.Add(WinFormResource.UseGPS);
            cmbSpeedometer.Items.Add(WinFormResource.SpeedSensor);
            // When the logo is hidden, panTopLeft_Paint also moves the title left to x = 10.
            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();
        }

        #endregion

        #region UI helpers

        private void iniCOMlist()
        {
            // Called from the device-change path and worker threads, so it re-enters on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleNothing(iniCOMlist));
                return;
            }
            cmbManaulCOM.Items.Clear();
            string[] coms = Program.getPortsNameByOrder();
            for (int i = 0; i < coms.Length; i++)
                cmbManaulCOM.Items.Add(coms[i]);
            // The saved port is selected again if it is still in the list.
            for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
            {
                // If the saved port name is not found, no item is selected and the combo stays
                // empty.
                if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    cmbManaulCOM.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Paints the title by hand on the top-left panel. The origin moves right by 50 px when the
        /// logo is shown, or 10 px otherwise, and down to y = 45.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Font fontTitle = new Font("Tahoma", 16, FontStyle.Bold);
            Graphics g = panTopLeft.CreateGraphics();
            int offx = Program.g_bolShowLogo ? 50 : 10;
            g.TranslateTransform(offx, 45);
            // The font's design-unit ascent is turned into pixels so the text sits above y = 45.
            int ascent = fontTitle.FontFamily.GetCellAscent(fontTitle.Style);
            int emHeight = fontTitle.FontFamily.GetLineSpacing(fontTitle.Style);
            int fontHeight = Convert.ToInt16(fontTitle.GetHeight(g));
            // Example: a 26 px font whose ascent is 80% of its line spacing gives ascentInPixel =
            // 20, so the text is drawn from y = -25 and its baseline sits 5 px above the
            // translated origin.
            int ascentInPixel = (fontHeight * ascent) / emHeight;
            g.DrawString(Program.g_strTitleName, fontTitle, Brushes.White, 0f, -ascentInPixel - 5);
            // The Graphics comes from CreateGraphics rather than e.Graphics, so both it and the
            // font are disposed here.
            g.Dispose();
            fontTitle.Dispose();
        }

        public void showInfoInStatus(string info)
        {
            // Callable from any thread; off the UI thread it re-enters through Invoke and returns
            // without touching the controls.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), new object[] { info });
                return;
            }
            // Restarting the timer gives each new text its full display time before it is cleared.
            timClearStatusInfo.Stop();
            timClearStatusInfo.Start();
            lblInfo.Text = info;
        }

        #endregion

        #region Geofence and authorisation display

        /// <summary>
        /// Removes the geofence rows and "Add new" buttons added at run time; the designer rows stay.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            // Controls are matched by their Name, and Find also searches nested children.
            foreach (Control c in tpan.Controls.Find("panGeoContainer", true))
                tpan.Controls.Remove(c);
            foreach (Control c in tpan.Controls.Find("btnAddNew", true))
                tpan.Controls.Remove(c);
        }

        /// <summary>
        /// Rebuilds the geofence rows of both tables from Program.g_GeoFence; a slot whose
        /// coordinates are both 0 is empty and gets no row.
        /// </summary>
        private void reloadGeoFence()
        {
            // Rows are removed and RowCount is cut back to the designer counts saved in Load, so
            // repeated reloads do not keep adding rows.
            removeDynamicPan(tabpanelSMSMain);
            removeDynamicPan(tabpanGPRSAuth);
            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
            // Eight slots are scanned, and each non-empty slot gets a row in both the SMS and GPRS
            // tables with i as its slot number. Example: longitude 0 with latitude 12.5 still gets
            // a row; only 0,0 is skipped.
            for (int i = 0; i < 8; i++)
            {
                if (Program.g_GeoFence[i].Longitude != 0 || Program.g_GeoFence[i].Latitude != 0)
                {
                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }
            // The "Add new" button goes last so it stays below every geofence row.
            addAddNewButtonToSMSTable(tabpanelSMSMain);
            addAddNewButtonToSMSTable(tabpanGPRSAuth);
        }

        /// <summary>
        /// Shows SMS permission slot i in row i of the controls; the reverse of doSMSAuth.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            // i must be 0 to 2, and Load must already have filled the arrays; otherwise the
            // indexing or a null control throws.
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
            // The SOS call box shows In1_Call_Enable, and the input-press call boxes below show
            // In2 to In5_Call_Enable.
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
            // Active boxes cover inputs 2 to 4 and inactive boxes inputs 1 to 4, each mapped to
            // the flag of the same input number.
            _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
            _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
            _chkInput4Active[i].Checked = Program.g_SMSAuth[i].In4_Enable;
            _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
            _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
            _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;
            _chkInput4Inactive[i].Checked = Program.g_SMSAuth[i].In4_Inac_Enable;
            _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
            _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
            _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;
            _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;
            _chkImpact[i].Checked = Program.g_SMSAuth[i].Impact_Enable;
            _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
            // The sensor and alarm-state flags use plain names without the _Enable suffix but are
            // copied the same way.
            _chkHighTemperature[i].Checked = Program.g_SMSAuth[i].HighTemperature;
            _chkLowTemperature[i].Checked = Program.g_SMSAuth[i].LowTemperature;
            _chkHighFuel[i].Checked = Program.g_SMSAuth[i].HighFuel;
            _chkLowFuel[i].Checked = Program.g_SMSAuth[i].LowFuel;
            _chkOilSteal[i].Checked = Program.g_SMSAuth[i].OilSteal;
            _chkArm[i].Checked = Program.g_SMSAuth[i].Arm;
            _chkDisarm[i].Checked = Program.g_SMSAuth[i].Disarm;
            _chkSteal[i].Checked = Program.g_SMSAuth[i].Stealing;
            _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
            _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;
            _chkPressInput4ToCall[i].Checked = Program.g_SMSAuth[i].In4_Call_Enable;
            _chkPressInput5ToCall[i].Checked = Program.g_SMSAuth[i].In5_Call_Enable;
        }

        /// <summary>
        /// Shows Program.g_GPRSAuth in the GPRS report boxes; the reverse of doGPRSAuth.
        /// </summary>
        private void loadGPRSAuth()
        {
            // Every box is overwritten from the single shared GPRS record, so any unsaved edits in
            // these boxes are replaced.
            chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            chkGPRSPowerLowAlarm.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            chkGPRSSpeedingAlarm.Checked = Program.g_GPRSAuth.Speeding_Enable;
            chkGPRSEnterBlindAlarm.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            chkGPRSExitBlindAlarm.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            chkGPRSEnterSleepAlarm.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            chkGPRSExitSleepAlarm.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            chkGPRSDistanceReport.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            chkGPRSRebootReport.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            // Heartbeat and heading-change reports appear only on the GPRS side; loadSMSAuth has
            // no matching boxes for them.
            chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            chkGPRSInput4Active.Checked = Program.g_GPRSAuth.In4_Enable;
            chkGPRSInput1Inctive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            chkGPRSInput2Inctive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            chkGPRSInput3Inctive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;
            chkGPRSInput4Inctive.Checked = Program.g_GPRSAuth.In4_Inac_Enable;
            chkGPRSExtPowerLow.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
            chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            chkGPRSImpact.Checked = Program.g_GPRSAuth.Impact_Enable;
            chkGPRSHighTemperature.Checked = Program.g_GPRSAuth.HighTemperature;
            chkGPRSLowTemperature.Checked = Program.g_GPRSAuth.LowTemperature;
            chkGPRSHighFuel.Checked = Program.g_GPRSAuth.HighFuel;
            chkGPRSLowFuel.Checked = Program.g_GPRSAuth.LowFuel;
            chkGPRSOilSteal.Checked = Program.g_GPRSAuth.OilSteal;
            chkGPRSArm.Checked = Program.g_GPRSAuth.Arm;
            chkGPRSDisarm.Checked = Program.g_GPRSAuth.Disarm;
            chkGPRSStealing.Checked = Program.g_GPRSAuth.Stealing;
        }

        #endregion
    }
}
