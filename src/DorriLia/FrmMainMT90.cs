/*
 * Shows the main window for a tracker device and reacts to Windows device-change messages by
 * comparing the current serial port names with the list kept in Program.g_strAllCOMNames. When a
 * port appears, the form stores the new list, resets Program.g_intTestingIndex and starts
 * Program.autoCheckDevice on a new thread. When the connected port disappears, it closes the
 * connection, switches the tray icon to its disconnected state and returns to the waiting form.
 * Progress from reading device data can be reported from any thread through showProgress. That
 * method moves the call onto the UI thread, then updates the toolbar progress bar and paints a
 * "read / total" label over it.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.ComponentModel;
using Facebook;
using System.Runtime.InteropServices;

namespace DorriLia
{
    public partial class FrmMainMT90 : Form
    {
        #region System_Variables
        /// <summary>
        /// Windows message sent when device hardware changes; WndProc checks every incoming message
        /// against this value before looking at wParam.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x219;
        /// <summary>
        /// wParam value of a device-change message that means a device has arrived; WndProc then
        /// looks for ports that were not in the stored list.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;
        /// <summary>
        /// wParam value of a device-change message that means a device has been removed; WndProc
        /// then looks for stored ports that are no longer reported.
        /// </summary>
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// Identifies the horizontal scroll bar when passed as the wBar argument of ShowScrollBar.
        /// </summary>
        private const int SB_HORZ = 0;
        #endregion

        #region TableTerminalSuppot
        /// <summary>
        /// Each of these arrays has three slots, one per authorized phone number, so indexes run 0
        /// to 2. The slots start as null references until controls are placed into them.
        /// </summary>
        private TextBox[] _txtAuthPhone = new TextBox[3];
        /// <summary>
        /// Same three-slot layout as _txtAuthPhone, so index i in any of these arrays refers to the
        /// same phone number as index i in the text box array.
        /// </summary>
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
        private CheckBox[] _chkTowAlarm = new CheckBox[3];
        #endregion

        #region ToolStripControlHost
        /// <summary>
        /// A ToolStripControlHost lets an ordinary control sit inside a ToolStrip. These fields are
        /// null until assigned.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        #endregion

        #region Controls
        /// <summary>
        /// Container for designer-created components; null until InitializeComponent runs.
        /// </summary>
        private IContainer components = null;
        private PictureBox picLogo;
        private Panel panTop;
        private Panel panMain;
        /// <summary>
        /// Skin engine from the IrisSkin library, which restyles the form's controls.
        /// </summary>
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private Panel panCenter;
        private Panel panTopLeft;
        private PictureBox pictureBox1;
        private TabControl tabMain;
        private TabPage pagMain;
        private TabPage pagSMS;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblInfo;
        private TabPage pagGPRS;
        private GroupBox gboxGPRS;
        private RadioButton radTCP;
        private RadioButton radClose;
        private Label lblGPRS;
        private Label lblMinutes3;
        private TabPage pagLog;
        private GroupBox gboxMaxHigh;
        private DataGridView grvMaxHigh;
        private DataGridView grvDataInfo;
        private ToolStripProgressBar proCommandProcess;
        private ToolStripStatusLabel lblCommandLeft;
        private GroupBox groupBox1;
        private Button btnWriteGPRSBasic;
        private NumericUpDown numGPRSTimezone;
        private NumericUpDown numGPRSInterval;
        private TextBox txtAPNPassword;
        private TextBox txtAPNUsername;
        private TextBox txtAPN;
        private TextBox txtIPDomain2;
        private TextBox txtIPDomain1;
        private Label lblAPN;
        private Label lblIPDomain2;
        private Label lblAPNPassword;
        private Label lblAPNUsername;
        private Label lblPort2;
        private Label lblPort1;
        private Label lblIPDomain1;
        private RadioButton radUDP;
        private Label lblTimezone;
        private Label lblReportTimes;
        private Label lblGPRSTimeInterval;
        private Label lbl10Seconds;
        /// <summary>
        /// Fully qualified because System.Threading is also imported, and that namespace has its
        /// own Timer class, which would make the short name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer timClearStatusInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private ToolStrip toolStrip1;
        private ToolStripButton butReadData;
        /// <summary>
        /// Toolbar progress bar for data reading; showProgress sets its range and value, and
        /// drawDataPro paints the count text onto it.
        /// </summary>
        private ToolStripProgressBar proReadingData;
        private ToolStripButton butSearch;
        private GroupBox gBoxMaxSpeed;
        private DataGridView grvMaxSpeed;
        private ToolStripLabel lblSearch;
        private ToolStripComboBox cmbSearchIMEI;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        private TextBox txtOdometers;
        private Label lblTotalTime;
        private Label lblTotalOdometers;
        private TextBox txtTotalTime;
        private TextBox txtAverageSpeed;
        private Label lblAverageSpeed;
        private ToolStripButton butExportToKML;
        private ToolStripButton butExportToExcel;
        private ToolStripButton butExportToCSV;
        private ToolStripComboBox cmbSearchType;
        private DataGridView grvTrip;
        private Panel panMaxSpeedAltitude;
        private Panel panGrid;
        private Panel panel25;
        private Panel panel30;
        private Panel panel29;
        private Panel panel28;
        private Panel panel27;
        private Panel panel26;
        private Button btnWriteName;
        private Label lblTrackerIMEI;
        private Label lblFirmwareVerCap;
        private Label lblTrackerName;
        private Label lblFirmwareVer;
        private TextBox txtIMEI;
        private TextBox txtTrackerName;
        private CheckBox chkBuzzerOff;
        private CheckBox chkLEDOff;
        private RadioButton radDeepSleep;
        private RadioButton radNormalSleep;
        private RadioButton radNoSleep;
        private ProgressBar proPower;
        private Label lblSleepMode;
        private Label lblPowerCap;
        private Button btnClearSMS;
        private Button btnClearBuffer;
        private Button btnClearFlash;
        private Label lblSMS;
        private Label lblBufferCap;
        private ProgressBar proSMS;
        private ProgressBar proBuffer;
        private Label lblFlashCap;
        private ProgressBar proFlash;
        private Button btnWriteLog;
        private NumericUpDown numLogInterval;
        private Label lblLogInterval;
        private Label lblSeconds;
        private Panel panel31;
        private ComboBox cmbManaulCOM;
        private RadioButton radManualSetDevice;
        private Button btnSave;
        private RadioButton radAutoCheckDevice;
        private Label lblUpdateInfo;
        private RadioButton radNoNeedAutoUpdate;
        private RadioButton radAutoUpdate;
        private Button btnUpgrade;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Button btnWriteSMS;
        private NumericUpDown numSMSTimeZone;
        private TextBox txtSMSPassword;
        private Label lblMinutes;
        private Label lblSMSTimeZone;
        private Label lblSMSPassword;
        private TextBox txtMonitorNO2;
        private Button btnWriteMonitor;
        private Label lblMonitorNumber;
        private TextBox txtMonitorNO1;
        private Button btnWriteSMSTrack;
        private Label lblSMSTrackNO;
        private Label lblminutes2;
        private NumericUpDown numSMSInterval;
        private TextBox txtSMSTrackNO;
        private Label lblSMSTrackInterval;
        private Label lblSMSReportTimes;
        private Panel panel36;
        private Button btnSyncParam;
        private Button btnFactory;
        private Button btnLoadSettings;
        private Button btnSaveSettings;
        /// <summary>
        /// Tray icon whose text and image WndProc switches to the disconnected state when the
        /// connected port is removed.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private Label lblBuffer;
        private Label lblSMSLeft;
        private Label lblFlash;
        private Label lblPowerLeft;
        private Label lblTotal;
        private TextBox txtTotal;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuExit;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblver;
        private DataGridViewTextBoxColumn colMaxSpeedGPSTime;
        private DataGridViewTextBoxColumn colMaxSpeedIMEI;
        private DataGridViewTextBoxColumn colMaxSpeedLatitude;
        private DataGridViewTextBoxColumn colMaxSpeedLongitude;
        private DataGridViewTextBoxColumn colMaxSpeedSpeed;
        private DataGridViewTextBoxColumn colMaxSpeedAltitude;
        private DataGridViewTextBoxColumn colMaxSpeedDirection;
        private DataGridViewTextBoxColumn colMaxSpeedEventCode;
        private DataGridViewTextBoxColumn colMaxSpeedOdometers;
        private DataGridViewTextBoxColumn colMaxHighGPSTime;
        private DataGridViewTextBoxColumn colMaxHighIMEI;
        private DataGridViewTextBoxColumn colMaxHighLatitude;
        private DataGridViewTextBoxColumn colMaxHighLongitude;
        private DataGridViewTextBoxColumn colMaxHighSpeed;
        private DataGridViewTextBoxColumn colMaxHighAltitude;
        private DataGridViewTextBoxColumn colMaxHighDiretcion;
        private DataGridViewTextBoxColumn colMaxHighEvent;
        private DataGridViewTextBoxColumn colMaxHighOdometers;
        private DataGridViewTextBoxColumn colTripIMEI;
        private DataGridViewTextBoxColumn colBeginTime;
        private DataGridViewTextBoxColumn colEndTime;
        private DataGridViewTextBoxColumn colTimeSpan;
        private DataGridViewTextBoxColumn colOdometers;
        private DataGridViewTextBoxColumn colAverageSpeed;
        private DataGridViewTextBoxColumn colGPSTime;
        private DataGridViewTextBoxColumn IMEI;
        private DataGridViewTextBoxColumn colLatitude;
        private DataGridViewTextBoxColumn colLongitude;
        private DataGridViewTextBoxColumn colSpeed;
        private DataGridViewTextBoxColumn colAltitude;
        private DataGridViewTextBoxColumn colDirection;
        private DataGridViewTextBoxColumn colEventCode;
        private DataGridViewTextBoxColumn colOdometers1;
        private DataGridViewTextBoxColumn colDataID;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAuthPhone;
        /// <summary>
        /// Unlike most controls here these are public fields, so code outside the form can read and
        /// set them directly.
        /// </summary>
        public TextBox txtAuthPhone1;
        public TextBox txtAuthPhone2;
        public TextBox txtAuthPhone3;
        private Panel panSMSAuthMain;
        public TableLayoutPanel tabpanelSMSMain;
        private TableLayoutPanel tableLayoutPanel7;
        public CheckBox chkEnterSleepAlarm3;
        public CheckBox chkExitSleepAlarm3;
        private TableLayoutPanel tableLayoutPanel6;
        public CheckBox chkEnterSleepAlarm2;
        public CheckBox chkExitSleepAlarm2;
        private TableLayoutPanel tableLayoutPanel5;
        public CheckBox chkEnterSleepAlarm1;
        public CheckBox chkExitSleepAlarm1;
        private Panel panel5;
        private Label lblExitSleepAlarm;
        private Label lblEnterSleepAlarm;
        public TextBox txtExitSleep;
        public TextBox txtEnterSleep;
        private Label lblSleepAlarm;
        private Panel panel6;
        public NumericUpDown numSMSMaxSpeed;
        private Label lblKm;
        private Label lblMaxSpeed;
        public TextBox txtSpeedAlarm;
        private Label lblSpeedAlarm;
        private Panel panel7;
        public TextBox txtPowerLow;
        private Label lblLowPower;
        private Label lblSOS;
        public CheckBox chkCallWhenSOS1;
        public CheckBox chkCallWhenSOS2;
        public CheckBox chkCallWhenSOS3;
        private Label lblRejectPhoneCall;
        public CheckBox chkRejectCall1;
        public CheckBox chkRejectCall2;
        public CheckBox chkRejectCall3;
        private Label lblAutoPhoneCall;
        public CheckBox chkAutoAnswer1;
        public CheckBox chkAutoAnswer2;
        public CheckBox chkAutoAnswer3;
        private Label lblCallForLocation;
        public CheckBox chkCallForLocation1;
        public CheckBox chkCallForLocation2;
        public CheckBox chkCallForLocation3;
        public CheckBox chkSOSAlarm1;
        public CheckBox chkSOSAlarm2;
        public CheckBox chkSOSAlarm3;
        public CheckBox chkLowPower2;
        public CheckBox chkLowPower1;
        public CheckBox chkSpeedAlarm2;
        public CheckBox chkSpeedAlarm3;
        private Panel panel8;
        private Label lblExitGPSBlind;
        private Label lblEnterGPSBlind;
        public TextBox txtExitGPSBlind;
        public TextBox txtEnterGPSBlind;
        private Label lblGPSBlind;
        public CheckBox chkSpeedAlarm1;
        private TableLayoutPanel tableLayoutPanel4;
        public CheckBox chkEnterGPSBlind1;
        public CheckBox chkExitGPSBlind1;
        private TableLayoutPanel tableLayoutPanel8;
        public CheckBox chkEnterGPSBlind2;
        public CheckBox chkExitGPSBlind2;
        private TableLayoutPanel tableLayoutPanel9;
        public CheckBox chkEnterGPSBlind3;
        public CheckBox chkExitGPSBlind3;
        private Panel panel9;
        public NumericUpDown numSMSDistanceInterval;
        private Label lblDistanceShow;
        private Label lblmeter;
        private Label lblDiatance;
        public TextBox txtDistance;
        private Label lblDistanceCap;
        public CheckBox chkDistanceInterval1;
        public CheckBox chkDistanceInterval2;
        public CheckBox chkDistanceInterval3;
        public CheckBox chkReboot1;
        public CheckBox chkReboot2;
        public CheckBox chkReboot3;
        private Panel panSOSAlarm;
        public TextBox txtSOSAlarm;
        private Label lblSOSAlarm;
        private Panel panel23;
        public TextBox txtReboot;
        private Label lblReboot;
        private Panel panel32;
        private Label lblExitGeoFenceAlarm;
        private Label lblEnterGeoFence;
        private Label lblGeoFenceAlarm;
        public TextBox txtExitGeoFence;
        public TextBox txtEnterGeoFence;
        public CheckBox chkLowPower3;
        private Panel panel33;
        public CheckBox chkExitGEOFence1;
        public CheckBox chkEnterGEOFence1;
        private Panel panel34;
        public CheckBox chkExitGEOFence2;
        public CheckBox chkEnterGEOFence2;
        private Panel panel35;
        public CheckBox chkExitGEOFence3;
        public CheckBox chkEnterGEOFence3;
        private TableLayoutPanel tableLayoutPanel3;
        public Button btnWriteAuth;
        private FlowLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblAuthGPRS;
        private Label label4;
        private Panel panel10;
        public TableLayoutPanel tabpanGPRSAuth;
        private Panel panel11;
        private Label lblExitSleepGPRS;
        private Label lblEnterSleepGPRS;
        private Label lblSleepAlarmGPRS;
        private Panel panel12;
        public NumericUpDown numGPRSMaxSpeed;
        private Label lblKmh3;
        private Label lblMaxSpeedGPRS;
        private Label lblSpeedingGPRS;
        private Panel panel13;
        private Label lblPowerLowGPRS;
        private Panel panel14;
        private Label lblExitGPSGPRS;
        private Label lblEnterGPSGPRS;
        private Label lblGPSBlindGPRS;
        private Panel panel15;
        public NumericUpDown numGPRSDistance;
        private Label label20;
        private Label lblm;
        private Label lblDistanceCapGPRS;
        private Label lblDistanceGPRS;
        private Panel panel16;
        private Label lblSOSGPRS;
        private Panel panel17;
        private Label lblRebootGPRS;
        private Panel panel18;
        private Label lblExitGeofenceGPRS;
        private Label lblEnterGeoFenceGPRS;
        private Label lblGeoFenceGPRS;
        private Panel panel19;
        public NumericUpDown numGPRSHeartbeatInterval;
        private Label lblHeartbeatGPRS;
        private Label lblMinutes4;
        private Panel panel20;
        public NumericUpDown numGPRSHeadingChange;
        private Label lblHeadingChangeGPRS;
        private Label lblDegree;
        public CheckBox chkGPRSSOSAlarm;
        public CheckBox chkGPRSPowerLowAlarm;
        public CheckBox chkGPRSSpeedingAlarm;
        public CheckBox chkGPRSRebootReport;
        public CheckBox chkGPRSHeartbeat;
        public CheckBox chkGPRSHeadingChange;
        private Panel panel21;
        public CheckBox chkGPRSEnterBlindAlarm;
        public CheckBox chkGPRSExitBlindAlarm;
        private Panel panel22;
        public CheckBox chkGPRSExitSleepAlarm;
        public CheckBox chkGPRSEnterSleepAlarm;
        private Panel panel24;
        public CheckBox chkGPRSExitGeoFence;
        public CheckBox chkGPRSEnterGeoFence;
        public CheckBox chkGPRSDistanceReport;
        private TableLayoutPanel tableLayoutPanel21;
        private Button btnWriteGPRSAuth;
        private CheckBox chkDorriLiaButton;
        private CheckBox chkGPRSButton;
        private NumericUpDown numPackage;
        private Label lblPackage;
        private Label lbls;
        private TextBox numPort2;
        private TextBox numPort1;
        private CheckBox chk3DWakeUp;
        private NumericUpDown numTowSeconds;
        private Label lblTowSeconds;
        private Label lbls5;
        private Panel panel37;
        public TextBox txtTowAlarm;
        private Label lblTowAlarm;
        public CheckBox chkTowAlarm1;
        public CheckBox chkTowAlarm2;
        public CheckBox chkTowAlarm3;
        private Panel panel38;
        private Label lblGPRSTowAlarm;
        public CheckBox chkGPRSTowAlarm;
        private MyComboBox cmbSMSReportTimes;
        private MyComboBox cmbGPRSReportTimes;
        #endregion

        #region Variables
        /// <summary>
        /// Plain wrapper over _connected with no side effects and no thread marshalling; a write
        /// does not change any control.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        /// <summary>
        /// Starts as true when the form is created.
        /// </summary>
        private bool _readingdata = true;
        /// <summary>
        /// Count of records read so far, written by showProgress on the UI thread; public, so other
        /// classes can read it directly.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        public string _trackername = "";
        /// <summary>
        /// White brush created once with the form and reused by every drawDataPro call for the
        /// foreground text, so it must not be disposed there.
        /// </summary>
        private SolidBrush _brush = new SolidBrush(Color.White);
        private int _fixSMSTableRowCount;
        private int _fixGPRSTableRowCount;
        /// <summary>
        /// Total shown as the right-hand number in the progress text; while it stays 0 the label
        /// reads as, for example, "12 / 0".
        /// </summary>
        private uint _logbuffer = 0;
        private bool _connected = false;
        private int _settingGeoFenceIndex;
        #endregion

        #region Constructor
        /// <summary>
        /// The designer-generated setup must run before any control field above is used; until then
        /// they are all null.
        /// </summary>
        public FrmMainMT90()
        {
            InitializeComponent();
        }

        #endregion

        #region MyProtpertry
        /// <summary>
        /// Win32 call that shows or hides a window's scroll bar; it returns false when it fails.
        /// </summary>
        [DllImport("User32")]
        private extern static bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        #endregion

        #region Method
        /// <summary>
        /// Only forwards to the base class, so the Shown event still reaches its subscribers.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Only forwards to the base class, so MouseWheel subscribers and default wheel handling
        /// still run.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Maps a flag to the localized True or False text from the Common resources, so displayed
        /// values follow the UI language instead of Boolean.ToString.
        /// </summary>
        private string getTrueFalseString(bool t)
        {
            if (t)
                return DorriLia.Resources.Common.True;
            else
                return DorriLia.Resources.Common.False;
        }

        /// <summary>
        /// Hooks every window message; only WM_DEVICECHANGE with an arrival or removal wParam gets
        /// extra handling, and every message still reaches the base class at the end.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                // Arrival path: a port counts as new when its name is absent from the stored list.
                // The outer loop keeps going, so if several ports appear at once newPort ends up
                // holding the last one found.
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {
                    string[] strCOMNames = Program.getPortsNameByOrder();
                    string newPort = "";
                    for (int i = 0; i < strCOMNames.Length; i++)
                    {
                        bool bNewPort = false;
                        // This inner loop does not break, so it scans the whole stored list; the
                        // flag only records whether the name was seen anywhere in it.
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == strCOMNames[i])
                                bNewPort = true;
                        }
                        // Example: stored {COM1, COM3} and current {COM1, COM3, COM5}. COM1 and
                        // COM3 are found, so they are skipped. COM5 is not found, so newPort
                        // becomes "COM5".
                        if (!bNewPort)
                            newPort = strCOMNames[i];
                    }
                    // The stored list and testing index are replaced before the detection thread
                    // starts, so that anything the thread reads from these globals already
                    // reflects the new port set.
                    Program.g_strAllCOMNames = strCOMNames;
                    Program.g_intTestingIndex = 0;
                    // Detection runs on its own thread so the window's message loop is not held
                    // up. A Thread created this way is a foreground thread by default, which can
                    // keep the process alive until it ends.
                    Thread thrTest = new Thread(new ThreadStart(Program.autoCheckDevice));
                    thrTest.Start();
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    // Removal path runs the reverse comparison: a stored port counts as removed
                    // when no current name matches it. The inner loop breaks on the first match,
                    // and the last removed port found wins.
                    string[] strCOMNames = Program.getPortsNameByOrder();
                    string removePort = "";
                    // Example: stored {COM1, COM4} and current {COM1}. COM1 matches, so it stays.
                    // COM4 has no match, so removePort becomes "COM4".
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool IsRemove = true;
                        for (int j = 0; j < strCOMNames.Length; j++)
                        {
                            if (strCOMNames[j] == Program.g_strAllCOMNames[i])
                            {
                                IsRemove = false;
                                break;
                            }
                        }
                        if (IsRemove)
                            removePort = Program.g_strAllCOMNames[i];
                    }
                    // The connection is closed only when all three checks pass: a connection
                    // object exists, it reports a connected device, and its port name equals the
                    // removed port. Removing any other port only updates the stored list.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == removePort)
                            {
                                // Closes the port first, then updates the tray icon, resets the
                                // testing index and returns to the waiting form, so the UI never
                                // shows a connection that is already closed.
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                Program.g_intTestingIndex = 0;
                                backToWaitingForm();
                            }
                        }
                    }
                    // The stored list is overwritten only after the comparison above, because
                    // finding removePort needs the old names; doing this earlier would leave
                    // nothing to detect as removed.
                    Program.g_strAllCOMNames = strCOMNames;
                    iniCOMlist();
                }
            }
            // Called for every message, including handled device changes, so the form's default
            // processing is never skipped.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Paints the text "value / _logbuffer" straight onto the progress bar's surface with
        /// CreateGraphics. This painting is not kept when the bar repaints, so it is drawn again
        /// after each progress update.
        /// </summary>
        private void drawDataPro()
        {
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            Font f = new Font("Tahoma", 8, FontStyle.Regular);
            string str = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF sf = g.MeasureString(str, f);
            // Integer division places the text from the centre. For a bar 200 pixels wide and 17
            // high, x = 100 - 40 = 60 and y = 8 - 6 = 2.
            float x = proReadingData.Width / 2 - 40;
            float y = proReadingData.Height / 2 - 6;
            // The loop body runs once, with i = 1. It draws a copy offset one pixel left and one
            // pixel down before the main text is drawn on top at (x, y).
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(str, f, Brushes.White, x - i, y + i);
            }
            g.DrawString(str, f, _brush, x, y);
            // The Font and Graphics are created on every call and released here, so repeated
            // progress updates do not build up GDI objects.
            g.Flush();
            f.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it calls itself again through Invoke,
        /// which blocks the caller until the UI update has finished. Any exception is caught and
        /// only written to debug output, so a failed update never reaches the caller.
        /// </summary>
        public void showProgress(int readed, uint left)
        {
            try
            {
                if (!this.InvokeRequired)
                {
                    // The count is stored before the bar is updated, so other code reading
                    // _uintReadedDorriLiaIndex sees how far reading has got even if the drawing
                    // below fails.
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // Convert.ToInt32 throws OverflowException for a value above int.MaxValue.
                    // That exception, like one raised by Invoke when the form has no window
                    // handle, ends up in the catch below.
                    proReadingData.Maximum = Convert.ToInt32(left);
                    // The value is set only while readed is below the maximum. With left = 500,
                    // readed = 499 moves the bar, but readed = 500 leaves it at its previous
                    // value, even though the text still shows the new count.
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;
                    // Redrawn after the bar changes, because updating the value repaints the bar
                    // and erases the earlier text.
                    drawDataPro();
                }
                else
                {
                    // Wraps this same method in a delegate taking (int, uint), so the arguments
                    // are passed through unchanged when it runs again on the UI thread.
                    SerialPort.DeleDataReceived d = new SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                // Failures are logged to the debugger output only; the bar and
                // _uintReadedDorriLiaIndex keep whatever state they reached before the exception.
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
