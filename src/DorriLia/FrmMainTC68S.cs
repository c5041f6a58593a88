/*
 * Holds the fields of one part of a partial Windows Forms class: the form's working state, the
 * controls on its main, SMS, GPRS and log tab pages, a user32 import for showing or hiding a
 * scroll bar, Win32 device-change constants, and a Connected flag. The state fields, control
 * arrays and the public controls are shared by every member of the class, and the public controls
 * can also be reached from outside it. Every array and host field starts null and every counter 0
 * or false, except _readingdata, which starts true.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DorriLia;
using System.Web.Services;
using System.Resources;
using System.Runtime.InteropServices;


namespace DorriLia
{
    public partial class FrmMainTC68S : Form
    {
        #region Member Fields
        /// <summary>
        /// A ToolStripControlHost lets an ordinary control sit inside a ToolStrip. Both host fields
        /// start null, so any code that touches them must run after they are assigned.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// Plain int counters that start at 0. One is kept for the SMS side and one for the GPRS
        /// side.
        /// </summary>
        private int _fixSMSTableRowCount;
        private int _fixGPRSTableRowCount;
        /// <summary>
        /// Set to 0 explicitly, which is the same as the int default.
        /// </summary>
        private int _settingGeoFenceIndex = 0;
        /// <summary>
        /// Set while device data or a settings file is being put into the controls, so their
        /// change handlers do not send it back. It starts set until the first read has run.
        /// </summary>
        private bool _readingdata = true;
        /// <summary>
        /// Backing store for Connected. It starts false, and the property reads and writes it with
        /// no extra logic.
        /// </summary>
        private bool _connected = false;
        /// <summary>
        /// Nothing in this form sets it, so the LED setting is written at its EEP address 678.
        /// </summary>
        private bool _iseep2id = false;
        /// <summary>
        /// Log read position; restarts at 0 when a different IMEI is reported.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        /// <summary>
        /// Unsigned, so it cannot hold a negative count. Under C#'s default unchecked arithmetic,
        /// subtracting past 0 wraps to 4294967295 instead of throwing.
        /// </summary>
        private uint _logbuffer = 0;
        /// <summary>
        /// Each control array from here down is only declared. It stays null until it is created
        /// and filled, so indexing it first throws NullReferenceException. Once it is filled, its
        /// length sets how many entries any loop over it visits.
        /// </summary>
        private TextBox[] _txtAuthPhone;
        /// <summary>
        /// Element types match the numbered per-phone controls further down, such as
        /// chkCallWhenSOS1 to chkCallWhenSOS3, which lets a loop treat each event's boxes by index.
        /// </summary>
        private CheckBox[] _chkCallWhenSOS;
        private CheckBox[] _chkRejectIncomingCall;
        private CheckBox[] _chkAutoAnswerCall;
        private CheckBox[] _chkCallForLocation;
        private CheckBox[] _chkSOSAlarm;
        private CheckBox[] _chkLowPower;
        private CheckBox[] _chkSpeeding;
        private CheckBox[] _chkEnterGPSBlind;
        private CheckBox[] _chkExitGPSBlind;
        private CheckBox[] _chkEnterSleep;
        private CheckBox[] _chkExitSleep;
        private CheckBox[] _chkDistance;
        private CheckBox[] _chkReboot;
        private CheckBox[] _chkEnterGeoFence;
        private CheckBox[] _chkExitGeoFence;
        private CheckBox[] _chkTowAlarm;
        #endregion

        private PictureBox picLogo;
        private Panel panTop;
        private Panel panMain;
        /// <summary>
        /// Skin component from the Sunisoft.IrisSkin library, held as a field like the designer
        /// controls.
        /// </summary>
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private Panel panCenter;
        private Panel panTopLeft;
        private PictureBox pictureBox1;
        /// <summary>
        /// Four TabPage fields follow for the main, SMS, GPRS and log pages.
        /// </summary>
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
        /// <summary>
        /// A ToolStripProgressBar reports only within its Minimum to Maximum range, 0 to 100 unless
        /// changed. Setting Value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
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
        /// Fully qualified because both System.Windows.Forms and System.Threading are imported and
        /// each defines a Timer class, so a bare Timer would not compile as an ambiguous reference.
        /// This Forms timer raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timClearStatusInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Toolbar button for reading data, with a progress bar for that read beside it.
        /// </summary>
        private ToolStripButton butReadData;
        private ToolStripProgressBar proReadingData;
        /// <summary>
        /// Search controls come next. cmbSearchIMEI picks the IMEI, cmbSearchType the kind of
        /// search, and the two date pickers give the time span.
        /// </summary>
        private ToolStripButton butSearch;
        private GroupBox gBoxMaxSpeed;
        private DataGridView grvMaxSpeed;
        private ToolStripLabel lblSearch;
        private ToolStripComboBox cmbSearchIMEI;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        /// <summary>
        /// dtpBefore and dtpAfter are plain DateTimePicker controls. Unlike the ToolStripLabel and
        /// ToolStripComboBox items around them, a DateTimePicker can enter a ToolStrip only through
        /// a ToolStripControlHost, such as the two host fields at the top.
        /// </summary>
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        /// <summary>
        /// Summary text boxes for distance, total time, average speed and a total, shown beside the
        /// trip grid.
        /// </summary>
        private TextBox txtOdometers;
        private Label lblTotalTime;
        private Label lblTotalOdometers;
        private TextBox txtTotalTime;
        private TextBox txtAverageSpeed;
        private Label lblAverageSpeed;
        /// <summary>
        /// Export buttons for KML, Excel and CSV output of the search results.
        /// </summary>
        private ToolStripButton butExportToKML;
        private ToolStripButton butExportToExcel;
        private ToolStripButton butExportToCSV;
        private ToolStripComboBox cmbSearchType;
        /// <summary>
        /// Its columns are the colTripIMEI to colAverageSpeed fields declared further down.
        /// </summary>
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
        /// <summary>
        /// Text boxes for the IMEI and the tracker name, with btnWriteName and the firmware version
        /// label nearby.
        /// </summary>
        private TextBox txtIMEI;
        private TextBox txtTrackerName;
        private CheckBox chkBuzzerOff;
        private CheckBox chkLEDOff;
        /// <summary>
        /// Radio buttons in the same parent container uncheck each other automatically. If the
        /// three sleep modes share a parent, at most one of them shows as selected.
        /// </summary>
        private RadioButton radDeepSleep;
        private RadioButton radNormalSleep;
        private RadioButton radNoSleep;
        /// <summary>
        /// Progress bars for power, SMS, buffer and flash. The clear buttons and the "Left" labels
        /// sit beside them.
        /// </summary>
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
        /// <summary>
        /// The COM port combo goes with radManualSetDevice, while radAutoCheckDevice is the other
        /// choice in the same group.
        /// </summary>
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
        /// <summary>
        /// NumericUpDown holds a decimal Value clamped to Minimum to Maximum, which is 0 to 100
        /// unless changed. Assigning Value outside that range in code throws
        /// ArgumentOutOfRangeException, so device values need range checks before they are loaded.
        /// </summary>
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
        /// <summary>
        /// Same NumericUpDown range rules as numSMSTimeZone apply to the SMS track interval.
        /// </summary>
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
        /// A NotifyIcon puts an icon in the notification area. It stays there while Visible is
        /// true, until it is disposed.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private Label lblBuffer;
        private Label lblSMSLeft;
        private Label lblFlash;
        private Label lblPowerLeft;
        private Label lblTotal;
        private TextBox txtTotal;
        /// <summary>
        /// Context menu whose mnuExit item is declared on the next line.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuExit;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblver;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAuthPhone;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or set the
        /// authorized phone numbers directly.
        /// </summary>
        public TextBox txtAuthPhone1;
        public TextBox txtAuthPhone2;
        public TextBox txtAuthPhone3;
        private Panel panSMSAuthMain;
        /// <summary>
        /// Public layout panel for the SMS settings grid. Outside code can reach its child controls
        /// through it.
        /// </summary>
        public TableLayoutPanel tabpanelSMSMain;
        private TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Each of tableLayoutPanel5 to tableLayoutPanel7 pairs one phone's enter-sleep and
        /// exit-sleep boxes. The number at the end of each name is the phone row.
        /// </summary>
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
        /// <summary>
        /// Maximum speed for the SMS speeding alarm, with the km label beside it.
        /// </summary>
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
        /// <summary>
        /// Distance interval for the SMS distance report, shown with a meter label.
        /// </summary>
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
        /// <summary>
        /// Public write button for the SMS authorization section.
        /// </summary>
        public Button btnWriteAuth;
        private FlowLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblAuthGPRS;
        private Label label4;
        private Panel panel10;
        /// <summary>
        /// The GPRS side has a single check box for each event rather than one for each phone, so
        /// its controls have no 1 to 3 suffix.
        /// </summary>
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
        /// <summary>
        /// Heartbeat interval in the GPRS event group, with a minutes label beside it.
        /// </summary>
        public NumericUpDown numGPRSHeartbeatInterval;
        private Label lblHeartbeatGPRS;
        private Label lblMinutes4;
        private Panel panel20;
        /// <summary>
        /// Heading change threshold, with a degree label beside it.
        /// </summary>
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
        private NumericUpDown numPackage;
        private Label lblPackage;
        private Label lbls;
        /// <summary>
        /// Declared as TextBox despite the num prefix. The ports are free text, and nothing in the
        /// control limits them to digits or a range.
        /// </summary>
        private TextBox numPort2;
        private TextBox numPort1;
        /// <summary>
        /// Tow seconds value, with its seconds label next to it.
        /// </summary>
        private NumericUpDown numTowSeconds;
        private Label lblTowSeconds;
        private Label lbls5;
        private Panel panel37;
        public TextBox txtTowAlarm;
        private Label lblTowAlarm;
        /// <summary>
        /// Tow alarm check boxes, one for each authorized phone, like the other SMS event rows.
        /// </summary>
        public CheckBox chkTowAlarm1;
        public CheckBox chkTowAlarm2;
        public CheckBox chkTowAlarm3;
        private Panel panel38;
        private Label lblGPRSTowAlarm;
        public CheckBox chkGPRSTowAlarm;
        private MyComboBox cmbSMSReportTimes;
        private MyComboBox cmbGPRSReportTimes;
        private Panel panel39;
        /// <summary>
        /// Ignition on and ignition off rows, with one check box for each phone. The GPRS pair
        /// appears a few lines below.
        /// </summary>
        public TextBox txtIgnitionOn;
        private Label lblIgnitionOn;
        private Panel panel40;
        public TextBox txtIgnitionOff;
        private Label lblIgnitionOff;
        public CheckBox chkIgnitionOn1;
        public CheckBox chkIgnitionOn2;
        public CheckBox chkIgnitionOn3;
        public CheckBox chkIgnitionOff1;
        public CheckBox chkIgnitionOff2;
        public CheckBox chkIgnitionOff3;
        private Panel panel41;
        private Label lblGPRSIgnitionOn;
        private Panel panel42;
        private Label lblGPRSIgnitionOff;
        public CheckBox chkGPRSIgnitionOn;
        public CheckBox chkGPRSIgnitionOff;
        /// <summary>
        /// Trip grid columns: IMEI, begin time, end time, time span, distance and average speed.
        /// </summary>
        private DataGridViewTextBoxColumn colTripIMEI;
        private DataGridViewTextBoxColumn colBeginTime;
        private DataGridViewTextBoxColumn colEndTime;
        private DataGridViewTextBoxColumn colTimeSpan;
        private DataGridViewTextBoxColumn colOdometers;
        private DataGridViewTextBoxColumn colAverageSpeed;
        /// <summary>
        /// The max-speed and max-altitude grids share one column layout: GPS time, IMEI, position,
        /// speed, altitude, direction, event code, odometer and external power.
        /// </summary>
        private DataGridViewTextBoxColumn colMaxSpeedGPSTime;
        private DataGridViewTextBoxColumn colMaxSpeedIMEI;
        private DataGridViewTextBoxColumn colMaxSpeedLatitude;
        private DataGridViewTextBoxColumn colMaxSpeedLongitude;
        private DataGridViewTextBoxColumn colMaxSpeedSpeed;
        private DataGridViewTextBoxColumn colMaxSpeedAltitude;
        private DataGridViewTextBoxColumn colMaxSpeedDirection;
        private DataGridViewTextBoxColumn colMaxSpeedEventCode;
        private DataGridViewTextBoxColumn colMaxSpeedOdometers;
        private DataGridViewTextBoxColumn colMaxSpeedExtenalPower;
        private DataGridViewTextBoxColumn colMaxHighGPSTime;
        private DataGridViewTextBoxColumn colMaxHighIMEI;
        private DataGridViewTextBoxColumn colMaxHighLatitude;
        private DataGridViewTextBoxColumn colMaxHighLongitude;
        private DataGridViewTextBoxColumn colMaxHighSpeed;
        private DataGridViewTextBoxColumn colMaxHighAltitude;
        private DataGridViewTextBoxColumn colMaxHighDiretcion;
        private DataGridViewTextBoxColumn colMaxHighEvent;
        private DataGridViewTextBoxColumn colMaxHighOdometers;
        private DataGridViewTextBoxColumn colMaxHighExtenalPower;
        private DataGridViewTextBoxColumn colGPSTime;
        /// <summary>
        /// This column field is named IMEI without the col prefix. Inside this class, the bare name
        /// IMEI refers to this column object.
        /// </summary>
        private DataGridViewTextBoxColumn IMEI;
        private DataGridViewTextBoxColumn colLatitude;
        private DataGridViewTextBoxColumn colLongitude;
        private DataGridViewTextBoxColumn colSpeed;
        private DataGridViewTextBoxColumn colAltitude;
        private DataGridViewTextBoxColumn colDirection;
        private DataGridViewTextBoxColumn colEventCode;
        private DataGridViewTextBoxColumn colOdometers1;
        private DataGridViewTextBoxColumn colExtenalPower;
        /// <summary>
        /// Data ID column, the last of the log data grid's columns.
        /// </summary>
        private DataGridViewTextBoxColumn colDataID;
        private Label label1;
        /// <summary>
        /// Buzzer check boxes form a third set for each event, beside the SMS per-phone boxes and
        /// the GPRS single boxes.
        /// </summary>
        public CheckBox chkBuzzerSOSAlarm;
        public CheckBox chkBuzzerPowerLowAlarm;
        public CheckBox chkBuzzerLowExtPower;
        private Panel panel43;
        private Panel panel44;
        private Panel panel45;
        private Panel panel46;
        public CheckBox chkGPRSExtPowerOn;
        public CheckBox chkGPRSExtPowerOff;
        public CheckBox chkBuzzerExtPowerOn;
        public CheckBox chkBuzzerSpeedingAlarm;
        private Panel panel47;
        /// <summary>
        /// These buzzer boxes are private, unlike most of the buzzer set, so only code inside this
        /// class can reach them.
        /// </summary>
        private CheckBox chkBuzzerEnterBlindAlarm;
        private CheckBox chkBuzzerExitBlindAlarm;
        private Panel panel48;
        private CheckBox chkBuzzerEnterSleepAlarm;
        private CheckBox chkBuzzerExitSleepAlarm;
        public CheckBox chkBuzzerDistanceReport;
        private CheckBox chkBuzzerRebootReport;
        private Panel panel49;
        public CheckBox chkBuzzerExitGeoFence;
        public CheckBox chkBuzzerEnterGeoFence;
        public CheckBox chkBuzzerHeadingChange;
        public CheckBox chkBuzzerHeartbeat;
        private CheckBox checkBox4;
        /// <summary>
        /// External power on, off and low rows, with one check box for each phone. Their GPRS
        /// counterparts are chkGPRSExtPowerOn, chkGPRSExtPowerOff and chkGPRSLowExtPower.
        /// </summary>
        public CheckBox chkExtPowerOn1;
        public CheckBox chkExtPowerOn2;
        public CheckBox chkExtPowerOn3;
        public CheckBox chkExtPowerOff3;
        public CheckBox chkExtPowerOff2;
        public CheckBox chkExtPowerOff1;
        public TextBox txtExtPowerOn;
        private Label lblExtPowerOff;
        public TextBox txtExtPowerOff;
        private Label lblLowExtPower;
        public CheckBox chkLowExtPower3;
        public CheckBox chkLowExtPower2;
        public CheckBox chkLowExtPower1;
        private Panel panel50;
        public TextBox txtLowExtPower;
        private Label lblExtPowerOn;
        private Label lblGPRSLowExtPower;
        private Panel panel51;
        private Label lblGPRSExtPowerOff;
        private Label lblGPRSExtPowerOn;
        public CheckBox chkGPRSLowExtPower;
        /// <summary>
        /// The last buzzer boxes cover external power off and the two ignition events.
        /// </summary>
        public CheckBox chkBuzzerExtPowerOff;
        public CheckBox chkBuzzerIgnitionOn;
        public CheckBox chkBuzzerIgnitionOff;

        /// <summary>
        /// Imports the user32 ShowScrollBar function, which shows or hides a window's scroll bar.
        /// wBar picks which bar, and it returns true on success. hWnd must be a live window handle.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        /// <summary>
        /// Standard Win32 value of the message sent to top-level windows when the device
        /// configuration changes. Its wParam carries an event code such as the two below.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;//设备更改消息
        /// <summary>
        /// wParam code for a device that has just been added.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;//插入
        /// <summary>
        /// wParam code for a device whose removal has completed.
        /// </summary>
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;//拔出
        /// <summary>
        /// Win32 value that selects the horizontal scroll bar when passed as wBar to ShowScrollBar.
        /// </summary>
        private const int SB_HORZ = 0;

        /// <summary>
        /// Public access to _connected. It has no change event and no locking, so callers see only
        /// the last value written.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            // Stores any value as given, with no check and no notification.
            set { _connected = value; }
        }
    }
}
