/*
 * Declares the state behind a Windows Forms main window: a few integer counters, two tool-strip
 * control hosts and a long list of controls, namely tabs, grids and their columns, progress bars,
 * numeric inputs, text boxes, combo boxes and check boxes. Win32 constants cover device-change
 * notifications and the horizontal scroll bar. ShowScrollBar is the one native call, reached
 * through P/Invoke into user32.dll, and SB_HORZ is the value that selects the horizontal bar for
 * it. No method has a body, so the code sets no order of calls; the fields are the shared state,
 * and every reference field stays null until something assigns it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        /// <summary>
        /// Win32 message number 0x0219, which Windows sends to top-level windows when the device
        /// configuration changes. A window procedure compares this with Message.Msg and then reads
        /// WParam to find out which kind of change happened.
        /// </summary>
        const int WM_DEVICECHANGE = 537;
        /// <summary>
        /// WParam value 0x8000 of WM_DEVICECHANGE, meaning a device was inserted and is ready to
        /// use. A message only counts as an arrival when Msg is 537 and WParam is 32768; the same
        /// WParam under any other message number means something else.
        /// </summary>
        const int DBT_DEVICEARRIVAL = 32768;
        /// <summary>
        /// WParam value 0x8004 of WM_DEVICECHANGE, meaning a device has been removed. It differs
        /// from DBT_DEVICEARRIVAL only in the low bits (32772 against 32768), so a test for either
        /// value must compare exactly and not by mask.
        /// </summary>
        const int DBT_DEVICEREMOVECOMPLETE = 32772;
        /// <summary>
        /// Selects the window's standard horizontal scroll bar when passed as wBar to
        /// ShowScrollBar. The other standard values are 1 for the vertical bar, 2 for a scroll-bar
        /// control and 3 for both bars, so changing this number changes which bar is shown or
        /// hidden.
        /// </summary>
        const int SB_HORZ = 0;

        /// <summary>
        /// A ToolStripControlHost lets an ordinary Control sit inside a ToolStrip. Neither host
        /// field has an initializer, so both are null until assigned, and reading the hosted
        /// Control or adding a host to a ToolStrip before then throws NullReferenceException.
        /// </summary>
        ToolStripControlHost _afterDateTimePickerHost;
        ToolStripControlHost _beforeDateTimePickerHost;

        /// <summary>
        /// Both table row counters start at zero. As plain int fields they would be zero even
        /// without the initializer. Arithmetic on them wraps past int.MaxValue unless it runs in a
        /// checked context, and nothing in their declaration keeps them from going negative.
        /// </summary>
        int _fixSMSTableRowCount = 0;
        int _fixGPRSTableRowCount = 0;
        /// <summary>
        /// Starts at zero and, like the counters above it, is a plain int with no range enforced by
        /// its declaration. Any code that uses it as a list or array index has to check it against
        /// the collection's bounds itself.
        /// </summary>
        int _settingGeoFenceIndex = 0;  

        /// <summary>
        /// Has no access modifier, so it is private by the C# default for class members, the same
        /// as the fields declared with private below it.
        /// </summary>
        PictureBox picLogo;
        private Panel panTop;
        private Panel panMain;
        /// <summary>
        /// Typed by its full namespace-qualified name, so the file needs no using directive for
        /// that namespace. The field is null until assigned, as with every control field here.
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
        /// <summary>
        /// A ToolStripProgressBar's Value must stay between its Minimum and Maximum, which default
        /// to 0 and 100. Setting a value outside that range throws ArgumentOutOfRangeException, so
        /// a percentage computed from counts has to be clamped first. For example, 7 of 5 commands
        /// done gives 140, which is too large.
        /// </summary>
        private ToolStripProgressBar proCommandProcess;
        private ToolStripStatusLabel lblCommandLeft;
        private GroupBox groupBox1;
        private Button btnWriteGPRSBasic;
        /// <summary>
        /// A NumericUpDown holds a decimal Value limited to Minimum..Maximum, which default to
        /// 0..100. Assigning Value outside that range throws ArgumentOutOfRangeException, so any
        /// negative or larger value must be within bounds set on the control beforehand. The same
        /// rule holds for every NumericUpDown field in this class.
        /// </summary>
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
        /// each defines a Timer type, so an unqualified Timer would not compile as ambiguous. This
        /// one raises Tick on the UI thread, so its handler may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timClearStatusInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private ToolStrip toolStrip1;
        private ToolStripButton butReadData;
        private ToolStripProgressBar proReadingData;
        private ToolStripButton butSearch;
        private GroupBox gBoxMaxSpeed;
        private DataGridView grvMaxSpeed;
        private ToolStripLabel lblSearch;
        /// <summary>
        /// A ToolStripComboBox wraps a ComboBox for use in a ToolStrip. Its Text can hold typed
        /// input that matches no item, so code reading it cannot assume the value is one of Items.
        /// </summary>
        private ToolStripComboBox cmbSearchIMEI;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        /// <summary>
        /// Assigning a DateTimePicker Value earlier than MinDate or later than MaxDate throws
        /// ArgumentOutOfRangeException. When two pickers bound a range, nothing in the controls
        /// themselves keeps the first before the second, so code that queries a range must order or
        /// check the two values.
        /// </summary>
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
        /// <summary>
        /// A ProgressBar has the same range rule as the strip progress bars: Value must lie within
        /// Minimum..Maximum, 0..100 by default, or the assignment throws
        /// ArgumentOutOfRangeException.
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
        /// A NotifyIcon appears in the notification area only while its Icon is set and Visible is
        /// true. If it is not hidden or disposed before the process exits, the icon can stay on
        /// screen until the pointer passes over it.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private Label lblBuffer;
        private Label lblSMSLeft;
        private Label lblFlash;
        private Label lblPowerLeft;
        private Label lblTotal;
        private TextBox txtTotal;
        /// <summary>
        /// A ContextMenuStrip appears only once it is attached to a control or icon, or shown
        /// explicitly. mnuExit is declared alongside it as a ToolStripMenuItem, but the field alone
        /// does not place it in any menu.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuExit;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblver;
        /// <summary>
        /// DataGridViewTextBoxColumn fields are held individually so that code can reach a column
        /// directly rather than through the grid's Columns collection by name or index. A column
        /// belongs to at most one DataGridView at a time, so the same instance cannot be added to
        /// two grids.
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
        /// <summary>
        /// Declared like the other text-box columns. A column whose Visible is false still holds
        /// its cell values, so it can carry data that the user does not see.
        /// </summary>
        private DataGridViewTextBoxColumn colDataID;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAuthPhone;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or change the
        /// control directly. Such access must happen on the UI thread, because Windows Forms
        /// controls may only be touched by the thread that created their handle.
        /// </summary>
        public TextBox txtAuthPhone1;
        public TextBox txtAuthPhone2;
        public TextBox txtAuthPhone3;
        private Panel panSMSAuthMain;
        /// <summary>
        /// Public as well. A TableLayoutPanel places each child in a cell by column and row, so
        /// adding, removing or reordering children changes the layout positions of the ones after
        /// them.
        /// </summary>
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
        /// <summary>
        /// Public numeric input whose Value is a decimal. Code outside the form that assigns to it
        /// directly is still bound by the Minimum..Maximum range and gets
        /// ArgumentOutOfRangeException when it goes past those bounds.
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
        private TabPage pagPhoto;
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
        private Label lblGPRSTowAlarm;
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
        private FlowLayoutPanel flowLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel10;
        private Label lblPhotoAuth;
        private Label lblPhoto;
        private Panel panel37;
        public TableLayoutPanel tableLayoutPanel12;
        private Panel panel39;
        private Label lblPhotoSpeedingAlarm;
        private Panel panel43;
        private Label lblPhotoInput1Active;
        private Panel panel44;
        private Label lblPhotoExternalPowerOn;
        private Panel panel46;
        private Label lblPhotoGPSCut;
        private Panel panel47;
        private Label lblPhotoTowAlarm;
        public CheckBox chkPhotoInput1Active;
        public CheckBox chkPhotoSpeedingAlarm;
        public CheckBox chkPhotoExternalPowerOn;
        public CheckBox chkPhotoGPSCut;
        public CheckBox chkPhotoTowAlarm;
        private TableLayoutPanel tableLayoutPanel13;
        private Button btnWritePhotoAuth;
        private Label lblPhotoGeoExitAlarm;
        private Label lblPhotoGeoEnterAlarm;
        private Label lblPhotoGeoFenceAlarm;
        public CheckBox chkPhotoExitAlarm;
        public CheckBox chkPhotoEnterAlarm;
        private Panel panel51;
        private Label lblPhotoInput3Active;
        public CheckBox chkPhotoInput3Active;
        private Panel panel52;
        private Label lblPhotoInput2Active;
        public CheckBox chkPhotoInput2Active;
        private Panel panel38;
        private Label lblPhotoInput1Inactive;
        private Panel panel40;
        private Label lblPhotoInput2Inactive;
        private Panel panel41;
        private Label lblPhotoInput3Inactive;
        public CheckBox chkPhotoInput1Inactive;
        public CheckBox chkPhotoInput2Inactive;
        public CheckBox chkPhotoInput3Inactive;
        private Panel panel42;
        public CheckBox chkPhotoImpact;
        private Label lblPhotoImpact;
        private Panel panel48;
        private Panel panel49;
        private Panel panel45;
        private Label lblPhotoRFID;
        public CheckBox chkPhotoRFID;
        private Panel panel50;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        public TextBox txtInput2Active;
        private Label lblInput2Active;
        public TextBox txtInput3Active;
        private Label lblInput3Active;
        public TextBox txtInput1Inactive;
        private Label lblInput1Inactive;
        public TextBox txtInput2Inactive;
        private Label lblInput2Inactive;
        public TextBox txtInput3Inactive;
        private Label lblInput3Inactive;
        public CheckBox chkInput2Active1;
        public CheckBox chkInput3Active1;
        public CheckBox chkInput1Inactive1;
        public CheckBox chkInput2Inactive1;
        public CheckBox chkInput3Inactive1;
        public CheckBox chkInput2Active2;
        public CheckBox chkInput3Active2;
        public CheckBox chkInput1Inactive2;
        public CheckBox chkInput2Inactive2;
        public CheckBox chkInput3Inactive2;
        public CheckBox chkInput2Active3;
        public CheckBox chkInput3Active3;
        public CheckBox chkInput1Inactive3;
        public CheckBox chkInput2Inactive3;
        public CheckBox chkInput3Inactive3;
        public CheckBox chkGPRSInput2Active;
        public CheckBox chkGPRSInput3Active;
        public CheckBox chkGPRSInput1Inctive;
        public CheckBox chkGPRSInput2Inctive;
        public CheckBox chkGPRSInput3Inctive;
        private Panel panel57;
        private Label lblGPRSInput2Active;
        private Panel panel58;
        private Label lblGPRSInput3Active;
        private Panel panel59;
        private Label lblGPRSInput1Inactive;
        private Panel panel60;
        private Label lblGPRSInput2Inactive;
        private Panel panel61;
        private Label lblGPRSInput3Inactive;
        private Panel panel62;
        private Panel panel63;
        public TextBox txtTowAlarm;
        private Label lblTowAlarm;
        public CheckBox chkTowAlarm1;
        public CheckBox chkTowAlarm2;
        public CheckBox chkTowAlarm3;
        private Label lblGPRSReboot;
        public CheckBox chkGPRSTowAlarm;
        public CheckBox chkGPRSRFID;
        private Panel panel64;
        private Label lblGPRSRFID;
        private Label lblInput2Call;
        private Label lblInput3Call;
        public CheckBox chkCallWhenInput2Pressed1;
        public CheckBox chkCallWhenInput3Pressed1;
        public CheckBox chkCallWhenInput2Pressed2;
        public CheckBox chkCallWhenInput3Pressed2;
        public CheckBox chkCallWhenInput2Pressed3;
        public CheckBox chkCallWhenInput3Pressed3;
        private Label lblGPRSImpact;
        public CheckBox chkGPRSImpact;
        public TextBox txtImpact;
        private Label lblImpact;
        public CheckBox chkImpact1;
        public CheckBox chkImpact2;
        public CheckBox chkImpact3;
        private NumericUpDown numEngineOffInterval;
        public CheckBox chkEngineOffIntervalDisable;
        private Label lblEngineOffInterval;
        private Label lbl10Seconds2;
        /// <summary>
        /// Both port fields are TextBox controls, so unlike a NumericUpDown they accept any text,
        /// including empty or non-numeric input. A port number read from them must be parsed, for
        /// example with int.TryParse, and range-checked against 0..65535 before it is used.
        /// </summary>
        private TextBox numPort2;
        private TextBox numPort1;
        private CheckBox chkEngineCheck;
        private CheckBox chkRFIDControlOut1;
        private NumericUpDown numTowSeconds;
        private Label lblTowSeconds;
        private Label lbls2;
        public CheckBox chkGPRSExtPowerLow;
        public CheckBox chkGPRSExtPowerOn;
        public CheckBox chkGPRSExtPowerOff;
        public CheckBox chkGPRSGPSAntennaCut;
        private Panel panel65;
        private Label lblGPRSGPSAntennaCut;
        private Panel panel66;
        private Label lblGPRSExtPowerOff;
        private Panel panel67;
        private Label lblGPRSExtPowerOn;
        private Panel panel68;
        private Label lblGPRSLowExtPower;
        private Panel panel69;
        private Panel panel70;
        private Panel panel71;
        private Panel panel72;
        public TextBox txtLowExtPower;
        private Label lblLowExtPower;
        public TextBox txtExtPowerOn;
        private Label lblExtPowerOn;
        public TextBox txtExtPowerOff;
        private Label lblExtPowerOff;
        public TextBox txtGPSAntennaCut;
        private Label lblGPSAntennaCut;
        public CheckBox chkLowExtPower1;
        public CheckBox chkLowExtPower2;
        public CheckBox chkLowExtPower3;
        public CheckBox chkExtPowerOn3;
        public CheckBox chkExtPowerOn2;
        public CheckBox chkExtPowerOn1;
        public CheckBox chkExtPowerOff1;
        public CheckBox chkExtPowerOff2;
        public CheckBox chkExtPowerOff3;
        public CheckBox chkGPSAntennaCut3;
        public CheckBox chkGPSAntennaCut2;
        public CheckBox chkGPSAntennaCut1;
        private Panel panel13;
        private Label lblPowerLowGPRS;
        public CheckBox chkGPRSPowerLowAlarm;
        /// <summary>
        /// Both report-count fields are declared as MyComboBox instead of ComboBox, so whatever
        /// members or behaviour that type adds is available through these two fields only.
        /// </summary>
        private MyComboBox cmbGPRSReportTimes;
        private MyComboBox cmbSMSReportTimes;
        /// <summary>
        /// A NumericUpDown shows DecimalPlaces digits, zero by default, so a fractional coefficient
        /// such as 1.25 is displayed rounded until DecimalPlaces is raised. Value still holds the
        /// full decimal, and Increment sets the step used by the arrow buttons.
        /// </summary>
        private NumericUpDown numVehicleTransferCoefficient;
        private ComboBox cmbSpeedometer;
        private Label lblVehicleTransferCoefficient;
        private Label lblSpeedometer;

        /// <summary>
        /// P/Invoke into user32.dll. hWnd must be a live window handle, and reading a control's
        /// Handle creates one if the control has none yet. wBar takes SB_HORZ or another scroll-bar
        /// selector, and bShow true shows the bar while false hides it. The bool return is
        /// marshalled from the 4-byte Win32 BOOL and is false on failure. For example,
        /// ShowScrollBar(grid.Handle, SB_HORZ, false) hides the horizontal bar of that grid, but
        /// the control can show the bar again whenever it lays itself out afresh.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);

    }
}
