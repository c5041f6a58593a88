/*
 * Declares the fields of one part of a partial main form class: Win32 device-change message
 * constants, a user32 import that shows or hides a window's scroll bar, a few plain counters and
 * an index, and references to the form's tab pages, grids and their columns, tool strips, settings
 * inputs and status widgets. Every member here is a constant, a field or an extern declaration,
 * and there are no methods. All parts of a partial class compile into one type, so any part can
 * set and read these fields. Public controls can also be read and changed from outside the class,
 * while private ones are reachable only from within it.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;

using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;


namespace DorriLia {
    /// <summary>
    /// Main Form
    /// </summary>
    public partial class FrmMainT1TalriVio : Form {
        /// <summary>
        /// WM_DEVICECHANGE (0x0219, which is 537 in decimal) is the Win32 message a top-level
        /// window receives when the device configuration changes. The message's WParam carries an
        /// event code, and the two DBT constants below are values of that WParam as Win32 defines
        /// them, not message numbers of their own.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        /// <summary>
        /// Other WParam codes of the same message, such as a query before removal or a custom
        /// event, use different values, so a comparison against these two constants ignores them.
        /// 0x8000 marks an arrival and 0x8004 marks a completed removal.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;  // system detected a new device        
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;  // device is gone      

        /// <summary>
        /// The user32 ShowScrollBar function shows or hides one scroll bar of the window whose
        /// handle is passed. With default marshalling, its Win32 BOOL result becomes a C# bool,
        /// where true means the call succeeded. Passing a control's Handle forces the native window
        /// to be created if it does not exist yet, so calling this early in a control's life can
        /// create its handle sooner than usual.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        /// <summary>
        /// SB_HORZ (0) selects only the horizontal bar. The Win32 API uses 1 for the vertical bar
        /// and 3 for both, so a call with this constant and bShow set to false leaves any vertical
        /// bar untouched.
        /// </summary>
        private const int SB_HORZ = 0x0;

        /// <summary>
        /// These are four ToolStripControlHost references, and each starts as null. A
        /// ToolStripControlHost is the WinForms item that wraps an ordinary Control, such as a
        /// DateTimePicker, so that it can sit among ToolStrip items. Until one is built and
        /// assigned, any code that uses these fields has to allow for null.
        /// </summary>
        private System.Windows.Forms.ToolStripControlHost _afterDateTimePickerHost = null;
        private System.Windows.Forms.ToolStripControlHost _beforeDateTimePickerHost = null;
        /// <summary>
        /// The two Fault hosts are separate objects from the two hosts above. A Control has at most
        /// one parent at a time, so one picker cannot appear in two tool strips through two hosts
        /// at once.
        /// </summary>
        private System.Windows.Forms.ToolStripControlHost _afterDateTimePickerFaultHost = null;
        private System.Windows.Forms.ToolStripControlHost _beforeDateTimePickerFaultHost = null;
        /// <summary>
        /// Both counts start at zero. They are plain ints with no link to any grid, so code that
        /// compares them with a DataGridView's Rows.Count has to keep the two values in step
        /// itself. Nothing here stops them from going negative.
        /// </summary>
        private int _fixSMSTableRowCount = 0;
        private int _fixGPRSTableRowCount = 0;
        /// <summary>
        /// This field has no initializer, so C# gives it the default value 0 until something
        /// assigns it. As an index, it means something only once it points at a position that
        /// actually exists.
        /// </summary>
        private int _settingGeoFenceIndex;

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panMain;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.Panel panCenter;
        private System.Windows.Forms.Panel panTopLeft;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// tabMain is the TabControl. A TabPage shows only after it is added to a TabControl's
        /// TabPages collection, and its position in that collection decides the tab order, not the
        /// order of these declarations. The same applies to the photo, speed log and extend pages
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage pagMain;
        private System.Windows.Forms.TabPage pagSMS;
        /// <summary>
        /// A StatusStrip hosts ToolStripItems. lblInfo, proCommandProcess, lblCommandLeft,
        /// toolStripStatusLabel1 and lblver are ToolStrip item types, so they can be shown only
        /// inside a strip like this one and cannot be placed on a panel directly.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblInfo;
        private System.Windows.Forms.TabPage pagGPRS;
        private System.Windows.Forms.GroupBox gboxGPRS;
        /// <summary>
        /// A RadioButton with AutoCheck on unchecks its siblings in the same parent container.
        /// radTCP, radClose and radUDP therefore behave as one exclusive choice only while they
        /// share a parent. If one of them moves into another panel, two of them can end up checked
        /// at once.
        /// </summary>
        private System.Windows.Forms.RadioButton radTCP;
        private System.Windows.Forms.RadioButton radClose;
        private System.Windows.Forms.Label lblGPRS;

        private System.Windows.Forms.Label lblMinutes3;
        private System.Windows.Forms.TabPage pagLog;
        private System.Windows.Forms.GroupBox gboxMaxHigh;
        private System.Windows.Forms.DataGridView grvMaxHigh;
        private System.Windows.Forms.DataGridView grvDataInfo;
        /// <summary>
        /// ToolStripProgressBar.Value must stay between Minimum and Maximum. Assigning a value
        /// outside that range throws ArgumentOutOfRangeException. For example, with Maximum at 10,
        /// a computed step of 11 has to be clamped to 10 before it is assigned.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar proCommandProcess;
        private System.Windows.Forms.ToolStripStatusLabel lblCommandLeft;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnWriteGPRSBasic;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum. Setting it in code to a
        /// number outside that range throws ArgumentOutOfRangeException, so a value read back from
        /// elsewhere has to be range-checked before it is assigned. Typed text is handled
        /// differently: it is clamped when it is validated, so typing 500 into a box whose Maximum
        /// is 300 leaves Value at 300.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numGPRSTimezone;
        private System.Windows.Forms.NumericUpDown numPort2;
        private System.Windows.Forms.NumericUpDown numGPRSInterval;
        private System.Windows.Forms.NumericUpDown numPort1;
        private System.Windows.Forms.TextBox txtAPNPassword;
        private System.Windows.Forms.TextBox txtAPNUsername;
        private System.Windows.Forms.TextBox txtAPN;
        private System.Windows.Forms.TextBox txtIPDomain2;
        private System.Windows.Forms.TextBox txtIPDomain1;
        private System.Windows.Forms.Label lblAPN;
        private System.Windows.Forms.Label lblIPDomain2;
        private System.Windows.Forms.Label lblAPNPassword;
        private System.Windows.Forms.Label lblAPNUsername;
        private System.Windows.Forms.Label lblPort2;
        private System.Windows.Forms.Label lblPort1;
        private System.Windows.Forms.Label lblIPDomain1;
        private System.Windows.Forms.RadioButton radUDP;
        private System.Windows.Forms.Label lblTimezone;
        private System.Windows.Forms.Label lblReportTimes;
        private System.Windows.Forms.Label lblGPRSTimeInterval;
        private System.Windows.Forms.Label lbl10Seconds;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, and only while Enabled is
        /// true. Its handler can therefore update controls such as lblInfo without Invoke. Interval
        /// is in milliseconds, and setting it below 1 throws.
        /// </summary>
        private System.Windows.Forms.Timer timClearStatusInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// These ToolStrip items belong to toolStrip1. A ToolStripComboBox wraps a real ComboBox,
        /// which is reached through its ComboBox property, and members that exist only on ComboBox
        /// must be used through that property.
        /// </summary>
        private System.Windows.Forms.ToolStripButton butReadData;
        private System.Windows.Forms.ToolStripProgressBar proReadingData;
        private System.Windows.Forms.ToolStripButton butSearch;
        private System.Windows.Forms.GroupBox gBoxMaxSpeed;
        private System.Windows.Forms.DataGridView grvMaxSpeed;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripComboBox cmbSearchIMEI;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        /// <summary>
        /// DateTimePicker.Value must lie between MinDate and MaxDate, and setting it outside that
        /// range throws ArgumentOutOfRangeException. These pickers are Controls, not ToolStrip
        /// items, so showing one inside a ToolStrip means wrapping it in a ToolStripControlHost
        /// such as the fields declared at the top of the class.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpBefore;
        private System.Windows.Forms.DateTimePicker dtpAfter;
        private System.Windows.Forms.TextBox txtOdometers;
        private System.Windows.Forms.Label lblTotalTime;
        private System.Windows.Forms.Label lblTotalOdometers;
        private System.Windows.Forms.TextBox txtTotalTime;
        private System.Windows.Forms.TextBox txtAverageSpeed;
        private System.Windows.Forms.Label lblAverageSpeed;
        private System.Windows.Forms.ToolStripButton butExportToKML;
        private System.Windows.Forms.ToolStripButton butExportToExcel;
        private System.Windows.Forms.ToolStripButton butExportToCSV;
        /// <summary>
        /// ToolStripComboBox.SelectedIndex is -1 when nothing is selected. Code that maps the
        /// selected index to a search mode has to handle -1 before using the index as a position in
        /// a list or array.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmbSearchType;
        private System.Windows.Forms.DataGridView grvTrip;
        private System.Windows.Forms.Panel panMaxSpeedAltitude;
        private System.Windows.Forms.Panel panGrid;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Button btnWriteName;
        private System.Windows.Forms.Label lblTrackerIMEI;
        private System.Windows.Forms.Label lblFirmwareVerCap;
        private System.Windows.Forms.Label lblTrackerName;
        private System.Windows.Forms.Label lblFirmwareVer;
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.TextBox txtTrackerName;
        private System.Windows.Forms.CheckBox chkBuzzerOff;
        private System.Windows.Forms.CheckBox chkLEDOff;
        private System.Windows.Forms.RadioButton radDeepSleep;
        private System.Windows.Forms.RadioButton radNormalSleep;
        private System.Windows.Forms.RadioButton radNoSleep;
        private System.Windows.Forms.ProgressBar proPower;
        private System.Windows.Forms.Label lblSleepMode;
        private System.Windows.Forms.Label lblPowerCap;
        private System.Windows.Forms.Button btnClearSMS;
        private System.Windows.Forms.Button btnClearBuffer;
        private System.Windows.Forms.Button btnClearFlash;
        private System.Windows.Forms.Label lblSMS;
        private System.Windows.Forms.Label lblBufferCap;
        private System.Windows.Forms.ProgressBar proSMS;
        private System.Windows.Forms.ProgressBar proBuffer;
        private System.Windows.Forms.Label lblFlashCap;
        private System.Windows.Forms.ProgressBar proFlash;
        private System.Windows.Forms.Button btnWriteLog;
        private System.Windows.Forms.NumericUpDown numLogInterval;
        private System.Windows.Forms.Label lblLogInterval;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.ComboBox cmbManaulCOM;
        private System.Windows.Forms.RadioButton radManualSetDevice;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.RadioButton radAutoCheckDevice;
        private System.Windows.Forms.Label lblUpdateInfo;
        private System.Windows.Forms.RadioButton radNoNeedAutoUpdate;
        private System.Windows.Forms.RadioButton radAutoUpdate;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnWriteSMS;
        private System.Windows.Forms.NumericUpDown numSMSTimeZone;
        private System.Windows.Forms.TextBox txtSMSPassword;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Label lblSMSTimeZone;
        private System.Windows.Forms.Label lblSMSPassword;
        private System.Windows.Forms.TextBox txtMonitorNO2;
        private System.Windows.Forms.Button btnWriteMonitor;
        private System.Windows.Forms.Label lblMonitorNumber;
        private System.Windows.Forms.TextBox txtMonitorNO1;
        private System.Windows.Forms.ComboBox cmbSMSReportTimes;
        private System.Windows.Forms.Button btnWriteSMSTrack;
        private System.Windows.Forms.Label lblSMSTrackNO;
        private System.Windows.Forms.Label lblminutes2;
        private System.Windows.Forms.NumericUpDown numSMSInterval;
        private System.Windows.Forms.TextBox txtSMSTrackNO;
        private System.Windows.Forms.Label lblSMSTrackInterval;
        private System.Windows.Forms.Label lblSMSReportTimes;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Button btnSyncParam;
        private System.Windows.Forms.Button btnFactory;
        private System.Windows.Forms.Button btnLoadSettings;
        private System.Windows.Forms.Button btnSaveSettings;
        /// <summary>
        /// A NotifyIcon shows in the tray only while its Icon is set and Visible is true. If the
        /// process ends while it is still visible and not disposed, Windows can leave a stale icon
        /// until the mouse passes over it. Hiding it or disposing it on close avoids that.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lblBuffer;
        private System.Windows.Forms.Label lblSMSLeft;
        private System.Windows.Forms.Label lblFlash;
        private System.Windows.Forms.Label lblPowerLeft;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        /// <summary>
        /// A ContextMenuStrip appears only where it is assigned to a ContextMenuStrip property,
        /// such as a control's property or notifyIcon1's. mnuExit is one of its items, and it does
        /// nothing until a Click handler is attached.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblver;
        /// <summary>
        /// A DataGridViewTextBoxColumn field only holds a reference to a column. A column's place
        /// in its grid comes from the Columns collection it was added to and from its DisplayIndex,
        /// not from the order of these declarations. The colMaxSpeed set has nine columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedGPSTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedLongitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedAltitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedEventCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSpeedOdometers;
        /// <summary>
        /// The colMaxHigh set matches the colMaxSpeed set by name, column for column, nine each:
        /// GPS time, IMEI, latitude, longitude, speed, altitude, direction, event and odometers. A
        /// column can belong to only one DataGridView, and adding it to a second grid throws
        /// InvalidOperationException. That is why two grids showing the same fields need separate
        /// column objects.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighGPSTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighLongitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighAltitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighDiretcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxHighOdometers;
        /// <summary>
        /// There are six columns here, named for IMEI, begin time, end time, time span, odometers
        /// and average speed. A text box column shows each cell value through its formatting and
        /// ToString, so a number's displayed precision comes from the column's
        /// DefaultCellStyle.Format, not from the stored value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTripIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdometers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAverageSpeed;
        /// <summary>
        /// The field named IMEI has no col prefix, unlike its neighbours. A lookup through
        /// grid.Columns[name] matches the column's Name property, which can differ from the field
        /// name. Code that looks up columns by string has to use Name, not assume it equals the
        /// field name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colGPSTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLongitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAltitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdometers1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataID;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAuthPhone;
        /// <summary>
        /// txtAuthPhone1 to txtAuthPhone3 are public, so code outside the class can read or change
        /// them directly. The checkboxes that follow end in the same digits, 1 to 3. That matching
        /// suffix is the only thing pairing each option's boxes with a phone box, and nothing in
        /// these declarations enforces it.
        /// </summary>
        public System.Windows.Forms.TextBox txtAuthPhone1;
        public System.Windows.Forms.TextBox txtAuthPhone2;
        public System.Windows.Forms.TextBox txtAuthPhone3;
        private System.Windows.Forms.Panel panSMSAuthMain;
        /// <summary>
        /// tabpanelSMSMain is a TableLayoutPanel. Each child takes its cell from the row and column
        /// given through SetRow and SetColumn, or through Controls.Add(control, column, row).
        /// Adding a new alarm row therefore means raising RowCount and adding a matching RowStyle;
        /// otherwise the new controls land in an auto-added row with default sizing.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tabpanelSMSMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Each enter/exit sleep-alarm pair has its own TableLayoutPanel field. If ThreeState is
        /// turned on, Checked reads true for both the Checked and the Indeterminate state, so code
        /// that needs to tell those apart must read CheckState instead.
        /// </summary>
        public System.Windows.Forms.CheckBox chkEnterSleepAlarm3;
        public System.Windows.Forms.CheckBox chkExitSleepAlarm3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        public System.Windows.Forms.CheckBox chkEnterSleepAlarm2;
        public System.Windows.Forms.CheckBox chkExitSleepAlarm2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public System.Windows.Forms.CheckBox chkEnterSleepAlarm1;
        public System.Windows.Forms.CheckBox chkExitSleepAlarm1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblExitSleepAlarm;
        private System.Windows.Forms.Label lblEnterSleepAlarm;
        public System.Windows.Forms.TextBox txtExitSleep;
        public System.Windows.Forms.TextBox txtEnterSleep;
        private System.Windows.Forms.Label lblSleepAlarm;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.NumericUpDown numSMSMaxSpeed;
        private System.Windows.Forms.Label lblKm;
        private System.Windows.Forms.Label lblMaxSpeed;
        public System.Windows.Forms.TextBox txtSpeedAlarm;
        private System.Windows.Forms.Label lblSpeedAlarm;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.TextBox txtPowerLow;
        private System.Windows.Forms.Label lblLowPower;
        private System.Windows.Forms.Label lblSOS;
        /// <summary>
        /// The SOS call, reject, auto-answer and call-for-location options each come as three
        /// public boxes suffixed 1 to 3. Changing Checked from another class raises CheckedChanged
        /// in the same way a user click does. Any handler therefore runs on programmatic changes
        /// too, including while settings are being loaded into the form.
        /// </summary>
        public System.Windows.Forms.CheckBox chkCallWhenSOS1;
        public System.Windows.Forms.CheckBox chkCallWhenSOS2;
        public System.Windows.Forms.CheckBox chkCallWhenSOS3;
        private System.Windows.Forms.Label lblRejectPhoneCall;
        public System.Windows.Forms.CheckBox chkRejectCall1;
        public System.Windows.Forms.CheckBox chkRejectCall2;
        public System.Windows.Forms.CheckBox chkRejectCall3;
        private System.Windows.Forms.Label lblAutoPhoneCall;
        public System.Windows.Forms.CheckBox chkAutoAnswer1;
        public System.Windows.Forms.CheckBox chkAutoAnswer2;
        public System.Windows.Forms.CheckBox chkAutoAnswer3;
        private System.Windows.Forms.Label lblCallForLocation;
        public System.Windows.Forms.CheckBox chkCallForLocation1;
        public System.Windows.Forms.CheckBox chkCallForLocation2;
        public System.Windows.Forms.CheckBox chkCallForLocation3;
        public System.Windows.Forms.CheckBox chkSOSAlarm1;
        public System.Windows.Forms.CheckBox chkSOSAlarm2;
        public System.Windows.Forms.CheckBox chkSOSAlarm3;
        public System.Windows.Forms.CheckBox chkLowPower2;
        public System.Windows.Forms.CheckBox chkLowPower1;
        public System.Windows.Forms.CheckBox chkSpeedAlarm2;
        public System.Windows.Forms.CheckBox chkSpeedAlarm3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblExitGPSBlind;
        private System.Windows.Forms.Label lblEnterGPSBlind;
        public System.Windows.Forms.TextBox txtExitGPSBlind;
        public System.Windows.Forms.TextBox txtEnterGPSBlind;
        private System.Windows.Forms.Label lblGPSBlind;
        /// <summary>
        /// chkSpeedAlarm1 is declared apart from chkSpeedAlarm2 and chkSpeedAlarm3. Field order has
        /// no effect on what the user sees: layout and tab order come from Location, Dock, cell
        /// position and TabIndex.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSpeedAlarm1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.CheckBox chkEnterGPSBlind1;
        public System.Windows.Forms.CheckBox chkExitGPSBlind1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        public System.Windows.Forms.CheckBox chkEnterGPSBlind2;
        public System.Windows.Forms.CheckBox chkExitGPSBlind2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        public System.Windows.Forms.CheckBox chkEnterGPSBlind3;
        public System.Windows.Forms.CheckBox chkExitGPSBlind3;
        private System.Windows.Forms.Panel panel9;
        public System.Windows.Forms.NumericUpDown numSMSDistanceInterval;
        private System.Windows.Forms.Label lblDistanceShow;
        private System.Windows.Forms.Label lblmeter;
        private System.Windows.Forms.Label lblDiatance;
        public System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.Label lblDistanceCap;
        public System.Windows.Forms.CheckBox chkDistanceInterval1;
        public System.Windows.Forms.CheckBox chkDistanceInterval2;
        public System.Windows.Forms.CheckBox chkDistanceInterval3;
        public System.Windows.Forms.CheckBox chkReboot1;
        public System.Windows.Forms.CheckBox chkReboot2;
        public System.Windows.Forms.CheckBox chkReboot3;
        private System.Windows.Forms.Panel panSOSAlarm;
        public System.Windows.Forms.TextBox txtSOSAlarm;
        private System.Windows.Forms.Label lblSOSAlarm;
        private System.Windows.Forms.Panel panel23;
        public System.Windows.Forms.TextBox txtReboot;
        private System.Windows.Forms.Label lblReboot;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label lblExitGeoFenceAlarm;
        private System.Windows.Forms.Label lblEnterGeoFence;
        private System.Windows.Forms.Label lblGeoFenceAlarm;
        public System.Windows.Forms.TextBox txtExitGeoFence;
        public System.Windows.Forms.TextBox txtEnterGeoFence;
        public System.Windows.Forms.CheckBox chkLowPower3;
        private System.Windows.Forms.Panel panel33;
        /// <summary>
        /// Each enter/exit geofence pair sits in its own Panel. A shared panel makes radio buttons
        /// exclusive, but it has no such effect on checkboxes, so both boxes of a pair can be
        /// checked together.
        /// </summary>
        public System.Windows.Forms.CheckBox chkExitGEOFence1;
        public System.Windows.Forms.CheckBox chkEnterGEOFence1;
        private System.Windows.Forms.Panel panel34;
        public System.Windows.Forms.CheckBox chkExitGEOFence2;
        public System.Windows.Forms.CheckBox chkEnterGEOFence2;
        private System.Windows.Forms.Panel panel35;
        public System.Windows.Forms.CheckBox chkExitGEOFence3;
        public System.Windows.Forms.CheckBox chkEnterGEOFence3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// btnWriteAuth is public, so outside callers can trigger it through PerformClick.
        /// PerformClick raises Click only when the button can be selected, so it does nothing while
        /// the button is disabled or hidden.
        /// </summary>
        public System.Windows.Forms.Button btnWriteAuth;
        private System.Windows.Forms.TabPage pagPhoto;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label lblAuthGPRS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// Unlike the SMS group, the checkbox fields for this table carry no 1 to 3 suffix, so each
        /// option has a single box rather than one per phone number.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tabpanGPRSAuth;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblExitSleepGPRS;
        private System.Windows.Forms.Label lblEnterSleepGPRS;
        private System.Windows.Forms.Label lblSleepAlarmGPRS;
        private System.Windows.Forms.Panel panel12;
        public System.Windows.Forms.NumericUpDown numGPRSMaxSpeed;
        private System.Windows.Forms.Label lblKmh3;
        private System.Windows.Forms.Label lblMaxSpeedGPRS;
        private System.Windows.Forms.Label lblSpeedingGPRS;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblPowerLowGPRS;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblExitGPSGPRS;
        private System.Windows.Forms.Label lblEnterGPSGPRS;
        private System.Windows.Forms.Label lblGPSBlindGPRS;
        private System.Windows.Forms.Panel panel15;
        public System.Windows.Forms.NumericUpDown numGPRSDistance;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblm;
        private System.Windows.Forms.Label lblDistanceCapGPRS;
        private System.Windows.Forms.Label lblDistanceGPRS;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblSOSGPRS;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lblGPRSTowAlarm;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblExitGeofenceGPRS;
        private System.Windows.Forms.Label lblEnterGeoFenceGPRS;
        private System.Windows.Forms.Label lblGeoFenceGPRS;
        private System.Windows.Forms.Panel panel19;
        public System.Windows.Forms.NumericUpDown numGPRSHeartbeatInterval;
        private System.Windows.Forms.Label lblHeartbeatGPRS;
        private System.Windows.Forms.Label lblMinutes4;
        private System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.NumericUpDown numGPRSHeadingChange;
        private System.Windows.Forms.Label lblHeadingChangeGPRS;
        private System.Windows.Forms.Label lblDegree;
        public System.Windows.Forms.CheckBox chkGPRSSOSAlarm;
        public System.Windows.Forms.CheckBox chkGPRSPowerLowAlarm;
        public System.Windows.Forms.CheckBox chkGPRSSpeedingAlarm;
        public System.Windows.Forms.CheckBox chkGPRSRebootReport;
        public System.Windows.Forms.CheckBox chkGPRSHeartbeat;
        public System.Windows.Forms.CheckBox chkGPRSHeadingChange;
        private System.Windows.Forms.Panel panel21;
        public System.Windows.Forms.CheckBox chkGPRSEnterBlindAlarm;
        public System.Windows.Forms.CheckBox chkGPRSExitBlindAlarm;
        private System.Windows.Forms.Panel panel22;
        public System.Windows.Forms.CheckBox chkGPRSExitSleepAlarm;
        public System.Windows.Forms.CheckBox chkGPRSEnterSleepAlarm;
        private System.Windows.Forms.Panel panel24;
        public System.Windows.Forms.CheckBox chkGPRSExitGeoFence;
        public System.Windows.Forms.CheckBox chkGPRSEnterGeoFence;
        public System.Windows.Forms.CheckBox chkGPRSDistanceReport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Button btnWriteGPRSAuth;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblPhotoAuth;
        private System.Windows.Forms.Label lblPhoto;
        private System.Windows.Forms.Panel panel37;
        /// <summary>
        /// This is the photo tab's TableLayoutPanel. Like the SMS and GPRS tables above, each row's
        /// label sits in its own Panel field, and the matching checkbox is a separate public field.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label lblPhotoSpeedingAlarm;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label lblPhotoInput1Active;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label lblPhotoExternalPowerOn;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label lblPhotoGPSCut;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label lblPhotoTowAlarm;
        public System.Windows.Forms.CheckBox chkPhotoInput1Active;
        public System.Windows.Forms.CheckBox chkPhotoSpeedingAlarm;
        public System.Windows.Forms.CheckBox chkPhotoExternalPowerOn;
        public System.Windows.Forms.CheckBox chkPhotoGPSCut;
        public System.Windows.Forms.CheckBox chkPhotoTowAlarm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Button btnWritePhotoAuth;
        private System.Windows.Forms.Label lblPhotoGeoExitAlarm;
        private System.Windows.Forms.Label lblPhotoGeoEnterAlarm;
        private System.Windows.Forms.Label lblPhotoGeoFenceAlarm;
        public System.Windows.Forms.CheckBox chkPhotoExitAlarm;
        public System.Windows.Forms.CheckBox chkPhotoEnterAlarm;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Label lblPhotoInput3Active;
        public System.Windows.Forms.CheckBox chkPhotoInput3Active;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Label lblPhotoInput2Active;
        public System.Windows.Forms.CheckBox chkPhotoInput2Active;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label lblPhotoInput1Inactive;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label lblPhotoInput2Inactive;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label lblPhotoInput3Inactive;
        public System.Windows.Forms.CheckBox chkPhotoInput1Inactive;
        public System.Windows.Forms.CheckBox chkPhotoInput2Inactive;
        public System.Windows.Forms.CheckBox chkPhotoInput3Inactive;
        private System.Windows.Forms.Panel panel42;
        public System.Windows.Forms.CheckBox chkPhotoImpact;
        private System.Windows.Forms.Label lblPhotoImpact;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label lblPhotoRFID;
        public System.Windows.Forms.CheckBox chkPhotoRFID;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel56;
        /// <summary>
        /// The Input text boxes and their checkbox triples follow. There are five text boxes, and
        /// chkInput2Active1 through chkInput3Inactive3 give fifteen boxes: five messages times
        /// three suffixes. The digit after the message name is the suffix that lines up with the
        /// three phone boxes.
        /// </summary>
        public System.Windows.Forms.TextBox txtInput2Active;
        private System.Windows.Forms.Label lblInput2Active;
        public System.Windows.Forms.TextBox txtInput3Active;
        private System.Windows.Forms.Label lblInput3Active;
        public System.Windows.Forms.TextBox txtInput1Inactive;
        private System.Windows.Forms.Label lblInput1Inactive;
        public System.Windows.Forms.TextBox txtInput2Inactive;
        private System.Windows.Forms.Label lblInput2Inactive;
        public System.Windows.Forms.TextBox txtInput3Inactive;
        private System.Windows.Forms.Label lblInput3Inactive;
        public System.Windows.Forms.CheckBox chkInput2Active1;
        public System.Windows.Forms.CheckBox chkInput3Active1;
        public System.Windows.Forms.CheckBox chkInput1Inactive1;
        public System.Windows.Forms.CheckBox chkInput2Inactive1;
        public System.Windows.Forms.CheckBox chkInput3Inactive1;
        public System.Windows.Forms.CheckBox chkInput2Active2;
        public System.Windows.Forms.CheckBox chkInput3Active2;
        public System.Windows.Forms.CheckBox chkInput1Inactive2;
        public System.Windows.Forms.CheckBox chkInput2Inactive2;
        public System.Windows.Forms.CheckBox chkInput3Inactive2;
        public System.Windows.Forms.CheckBox chkInput2Active3;
        public System.Windows.Forms.CheckBox chkInput3Active3;
        public System.Windows.Forms.CheckBox chkInput1Inactive3;
        public System.Windows.Forms.CheckBox chkInput2Inactive3;
        public System.Windows.Forms.CheckBox chkInput3Inactive3;
        /// <summary>
        /// These GPRS input checkboxes keep their names exactly as declared, including the Inctive
        /// spelling. Any reference from another part of the class or from another class has to use
        /// these exact names.
        /// </summary>
        public System.Windows.Forms.CheckBox chkGPRSInput2Active;
        public System.Windows.Forms.CheckBox chkGPRSInput3Active;
        public System.Windows.Forms.CheckBox chkGPRSInput1Inctive;
        public System.Windows.Forms.CheckBox chkGPRSInput2Inctive;
        public System.Windows.Forms.CheckBox chkGPRSInput3Inctive;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Label lblGPRSInput2Active;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Label lblGPRSInput3Active;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Label lblGPRSInput1Inactive;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Label lblGPRSInput2Inactive;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label lblGPRSInput3Inactive;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panel63;
        public System.Windows.Forms.TextBox txtTowAlarm;
        private System.Windows.Forms.Label lblTowAlarm;
        /// <summary>
        /// There are three tow-alarm boxes plus the txtTowAlarm text box, following the same 1 to 3
        /// suffix pattern as the other SMS alarm rows.
        /// </summary>
        public System.Windows.Forms.CheckBox chkTowAlarm1;
        public System.Windows.Forms.CheckBox chkTowAlarm2;
        public System.Windows.Forms.CheckBox chkTowAlarm3;
        private System.Windows.Forms.Label lblGPRSReboot;
        public System.Windows.Forms.CheckBox chkGPRSTowAlarm;
        public System.Windows.Forms.CheckBox chkGPRSRFID;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Label lblGPRSRFID;
        private System.Windows.Forms.Label lblInput2Call;
        private System.Windows.Forms.Label lblInput3Call;
        /// <summary>
        /// These six boxes cover two inputs times three suffixes. The first digit in each name is
        /// the input, and the trailing digit is the suffix that matches the phone boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed1;
        public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed1;
        public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed2;
        public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed2;
        public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed3;
        public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed3;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Label lblGPRSImpact;
        public System.Windows.Forms.CheckBox chkGPRSImpact;
        private System.Windows.Forms.Panel panel66;
        public System.Windows.Forms.TextBox txtImpact;
        private System.Windows.Forms.Label lblImpact;
        public System.Windows.Forms.CheckBox chkImpact1;
        public System.Windows.Forms.CheckBox chkImpact2;
        public System.Windows.Forms.CheckBox chkImpact3;
        /// <summary>
        /// These two tab pages show only once they are added to tabMain.TabPages, and their
        /// position in that collection decides where their tabs appear.
        /// </summary>
        private System.Windows.Forms.TabPage pagSpeedLog;
        private System.Windows.Forms.TabPage pagExtend;
        /// <summary>
        /// A NumericUpDown returns a decimal even when DecimalPlaces is 0. An (int) cast truncates,
        /// while Convert.ToInt32 rounds half to even. For example, 2.5 becomes 2 either way, but
        /// 3.5 becomes 3 with the cast and 4 with Convert.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPulseFlag;
        private System.Windows.Forms.Label lblPulseFlag;
        private System.Windows.Forms.NumericUpDown numPulseFactor;
        private System.Windows.Forms.Label lblPulsefactor;
        /// <summary>
        /// TextBox.Text is limited by MaxLength, which defaults to 32767 characters. Any tighter
        /// length a value must respect has to be set on the control or checked in code.
        /// </summary>
        private System.Windows.Forms.TextBox txtDrivingLicenseNo;
        private System.Windows.Forms.Label lblDrivingLicenseNo;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.TextBox txtCarLabel;
        private System.Windows.Forms.Label lblCarLabel;
        private System.Windows.Forms.TextBox txtVINNo;
        private System.Windows.Forms.Label lblVINNo;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtTrackingReport;
        private System.Windows.Forms.Label lblTrackingReport;
        private System.Windows.Forms.Button btnWriteExt;
        /// <summary>
        /// The speed-log tab has its own grid, tool strip, progress bar, IMEI combo, date labels
        /// and export buttons, separate from the log tab's toolbar. Changes made to one toolbar do
        /// not carry over to the other.
        /// </summary>
        private System.Windows.Forms.DataGridView grvSpeedLog;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton butReadSpeedLog;
        private System.Windows.Forms.ToolStripProgressBar proReadingSpeedLog;
        private System.Windows.Forms.ToolStripLabel lblSearchSpeedLog;
        private System.Windows.Forms.ToolStripComboBox cmbSearchIMEISpeed;
        private System.Windows.Forms.ToolStripLabel lblFromSpeedLog;
        private System.Windows.Forms.ToolStripLabel lblToSpeedLog;
        private System.Windows.Forms.ToolStripButton butSearchSpeedLog;
        private System.Windows.Forms.ToolStripButton butExportExcelSpeedLog;
        private System.Windows.Forms.ToolStripButton butExportCSVSpeedLog;
        /// <summary>
        /// These are the Fault pickers. Their only link to _beforeDateTimePickerFaultHost and
        /// _afterDateTimePickerFaultHost is the shared naming. Hosting a picker in a strip
        /// reparents it, because a Control has at most one parent.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpFaultBefore;
        private System.Windows.Forms.DateTimePicker dtpFaultAfter;
        /// <summary>
        /// chkEngineOffIntervalDisable is a separate, public control. Nothing in these declarations
        /// ties it to numEngineOffInterval, so any link between the two comes only from code that
        /// handles their events.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numEngineOffInterval;
        public System.Windows.Forms.CheckBox chkEngineOffIntervalDisable;
        private System.Windows.Forms.Label lblEngineOffInterval;
        private System.Windows.Forms.Label lbl10Seconds2;
        private System.Windows.Forms.Label lblFatiguetime;
        private System.Windows.Forms.NumericUpDown numResttime;
        private System.Windows.Forms.NumericUpDown numFatiguetime;
        private System.Windows.Forms.Label lblMin2;
        private System.Windows.Forms.Label lblResttime;
        private System.Windows.Forms.Label lblMin;
        /// <summary>
        /// The speed-log grid has nineteen columns here, running from IMEI to event ID by name. As
        /// with the other grids, their on-screen order follows Columns and DisplayIndex, not this
        /// list.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colIMEISpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarnumberSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVINSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriverLicenseSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriverNameSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLatitudeSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLongitudeSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsPulseSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAltitudeSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirectionSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdometersSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSatellitenumberSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInputoutputSpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAD1SpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAD2SpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAD3SpeedLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventIDSpeedLog;
        /// <summary>
        /// cmbGPRSReportTimes is declared as MyComboBox, while cmbSMSReportTimes is a plain
        /// ComboBox. Any members MyComboBox adds or overrides therefore apply only to the GPRS
        /// report-times box.
        /// </summary>
        private MyComboBox cmbGPRSReportTimes;
        private System.Windows.Forms.ToolStripComboBox cmbTrackerLogSearchType;
        /// <summary>
        /// grvTrackerLogReport has twelve columns, declared below it. A column object cannot also
        /// sit in another grid, so this report cannot reuse the speed-log grid's columns.
        /// </summary>
        private System.Windows.Forms.DataGridView grvTrackerLogReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportCarNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportVIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportDriverLicense;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportDriverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportStartCarTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportStopTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportRunTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportSpeedingTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportIlligalDoorOpenTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportParkingTimes;
        /// <summary>
        /// btnTrackLine is declared last. Its position within a ToolStrip comes from that strip's
        /// Items collection order.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnTrackLine;
    }
}
