/*
 * Declares the controls of a Windows Forms window, plus three device-change message constants, a
 * scroll-bar constant and one user32 import. Every control field stays null until something
 * creates and assigns it, so any code that touches a control assumes the form's initialization has
 * already run. The controls include four tab pages, a search toolbar with date pickers, several
 * DataGridViews with their columns, and many text box and checkbox options. Many of the option
 * controls are public, so other classes can read and set them directly. Three int fields hold form
 * state that starts at zero.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace DorriLia
{
	public partial class FrmMainMVT800Zalrotro : System.Windows.Forms.Form
	{
		#region Fields (208)

		#region Zalrotro Button

		/// <summary>
		/// Each control reference here is null until assigned, so an event handler that fires
		/// before the form's initialization would throw NullReferenceException on any of them.
		/// </summary>
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.Panel panTop;
		private System.Windows.Forms.Panel panMain;
		private Sunisoft.IrisSkin.SkinEngine skinEngine1;
		private System.Windows.Forms.Panel panCenter;
		private System.Windows.Forms.Panel panTopLeft;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// 537 is 0x0219, the Win32 WM_DEVICECHANGE message that Windows sends to top-level windows
		/// when attached devices change; the message alone only says that something changed, and
		/// its WParam carries the kind of event.
		/// </summary>
		private const int WM_DEVICECHANGE = 537;
		/// <summary>
		/// 32768 is 0x8000, DBT_DEVICEARRIVAL, the WParam of a WM_DEVICECHANGE message when a
		/// device has been inserted and is ready; it is meaningful only once the message number has
		/// matched WM_DEVICECHANGE.
		/// </summary>
		private const int DBT_DEVICEARRIVAL = 32768;
		/// <summary>
		/// 32772 is 0x8004, DBT_DEVICEREMOVECOMPLETE, sent once a device has been removed; both
		/// codes share the 0x8000 bit, so a test must compare the exact value, because masking with
		/// 0x8000 would match removals as well as arrivals.
		/// </summary>
		private const int DBT_DEVICEREMOVECOMPLETE = 32772;
		/// <summary>
		/// Passed as wBar to ShowScrollBar, 0 selects only the horizontal bar; the Win32 API uses 1
		/// for the vertical bar and 3 for both, so this value leaves any vertical bar as it is.
		/// </summary>
		private const int SB_HORZ = 0;
		/// <summary>
		/// A TabControl shows only the pages in its TabPages collection; removing a page hides it,
		/// but its controls still exist and keep their values, so code reading them keeps working.
		/// </summary>
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage pagMain;
		private System.Windows.Forms.TabPage pagSMS;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblInfo;
		private System.Windows.Forms.TabPage pagGPRS;
		private System.Windows.Forms.GroupBox gboxGPRS;
		/// <summary>
		/// Radio buttons clear one another automatically only when they share the same parent
		/// container, so these act as a single choice only if they are placed in the same group box
		/// or panel.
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
		/// A ToolStripProgressBar throws ArgumentOutOfRangeException when Value is set outside
		/// Minimum..Maximum, which is 0 to 100 by default; with the defaults, setting 101 fails, so
		/// progress counts have to be scaled or clamped before they are assigned.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar proCommandProcess;
		private System.Windows.Forms.ToolStripStatusLabel lblCommandLeft;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnWriteGPRSBasic;
		/// <summary>
		/// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Typed input outside
		/// that range is clamped when the control validates, but assigning Value out of range in
		/// code throws ArgumentOutOfRangeException, so values loaded from a device or a file need
		/// checking first.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numGPRSTimezone;
		private System.Windows.Forms.NumericUpDown numGPRSInterval;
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
		/// A Windows Forms Timer raises Tick on the UI thread, so its handler can update labels
		/// such as lblInfo without Invoke; it fires only while Enabled is true and the message loop
		/// is running.
		/// </summary>
		private System.Windows.Forms.Timer timClearStatusInfo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.ToolStrip toolStrip1;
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
		/// A DateTimePicker keeps Value between MinDate and MaxDate and throws
		/// ArgumentOutOfRangeException when it is set outside them, so a date read from stored data
		/// has to fall in that window before it is assigned.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpBefore;
		private System.Windows.Forms.DateTimePicker dtpAfter;
		/// <summary>
		/// Text boxes hold only strings, so totals shown here are formatted text; code that reads
		/// them back as numbers has to parse them and cope with empty or non-numeric input.
		/// </summary>
		private System.Windows.Forms.TextBox txtOdometers;
		private System.Windows.Forms.Label lblTotalTime;
		private System.Windows.Forms.Label lblTotalOdometers;
		private System.Windows.Forms.TextBox txtTotalTime;
		private System.Windows.Forms.TextBox txtAverageSpeed;
		private System.Windows.Forms.Label lblAverageSpeed;
		private System.Windows.Forms.ToolStripButton butExportToKML;
		private System.Windows.Forms.ToolStripButton butExportToExcel;
		private System.Windows.Forms.ToolStripButton butExportToCSV;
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
		/// <summary>
		/// Like its ToolStrip counterpart, a ProgressBar rejects a Value outside Minimum..Maximum;
		/// with the default 0..100 range, 100 fills the bar and 120 throws instead of showing as
		/// full.
		/// </summary>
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
		/// <summary>
		/// While nothing is chosen, including when the list is empty, SelectedIndex is -1 and
		/// SelectedItem is null, so code that reads a choice from this box has to handle that case.
		/// </summary>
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
		/// A NotifyIcon appears only while Visible is true; if the form closes without hiding or
		/// disposing it, Windows can leave a stale icon in the notification area until the pointer
		/// passes over it.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.Label lblBuffer;
		private System.Windows.Forms.Label lblSMSLeft;
		private System.Windows.Forms.Label lblFlash;
		private System.Windows.Forms.Label lblPowerLeft;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.TextBox txtTotal;
		/// <summary>
		/// A ContextMenuStrip opens only when it is assigned to a control's ContextMenuStrip
		/// property or shown explicitly; declaring it does not attach it to any control.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel lblver;

		/// <summary>
		/// Text box columns show each cell's value as text and edit it with a TextBox; the field
		/// prefix groups them by grid, but where a column appears is set by its DisplayIndex, not
		/// by the order of declaration.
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
		/// This group has six columns, against nine in each of the two groups above and ten in the
		/// group below; values passed to Rows.Add fill columns by position, so their number and
		/// order must match the target grid's columns.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colTripIMEI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBeginTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpan;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOdometers;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAverageSpeed;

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
		/// These text boxes and most option controls after them are public, unlike the earlier
		/// fields, so code outside the form can read or set them directly; making one private or
		/// renaming it breaks any such caller at compile time.
		/// </summary>
		public System.Windows.Forms.TextBox txtAuthPhone1;
		public System.Windows.Forms.TextBox txtAuthPhone2;
		public System.Windows.Forms.TextBox txtAuthPhone3;
		private System.Windows.Forms.Panel panSMSAuthMain;
		/// <summary>
		/// A TableLayoutPanel places each child in a cell by row and column; RowCount and RowStyles
		/// are set separately, and rows beyond the number of RowStyles entries are auto-sized.
		/// </summary>
		public System.Windows.Forms.TableLayoutPanel tabpanelSMSMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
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
		/// <summary>
		/// Checked is a plain bool unless ThreeState is enabled; with ThreeState, CheckState can
		/// also be Indeterminate, and Checked still reports true in that state.
		/// </summary>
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
		/// <summary>
		/// Value is a decimal, so converting it for a device setting matters: a cast truncates
		/// toward zero and turns 150.7 into 150, while Convert.ToInt32 rounds half to even and
		/// gives 151.
		/// </summary>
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
		public System.Windows.Forms.CheckBox chkExitGEOFence1;
		public System.Windows.Forms.CheckBox chkEnterGEOFence1;
		private System.Windows.Forms.Panel panel34;
		public System.Windows.Forms.CheckBox chkExitGEOFence2;
		public System.Windows.Forms.CheckBox chkEnterGEOFence2;
		private System.Windows.Forms.Panel panel35;
		public System.Windows.Forms.CheckBox chkExitGEOFence3;
		public System.Windows.Forms.CheckBox chkEnterGEOFence3;
		/// <summary>
		/// Starts at 0 in every new form instance, as every int field does, so code that treats it
		/// as a row count sees an empty table until it is set.
		/// </summary>
		private int _fixSMSTableRowCount;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		public System.Windows.Forms.Button btnWriteAuth;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private System.Windows.Forms.Label lblAuthGPRS;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel10;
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
		private System.Windows.Forms.Panel panel50;
		private System.Windows.Forms.Panel panel53;
		private System.Windows.Forms.Panel panel54;
		private System.Windows.Forms.Panel panel55;
		private System.Windows.Forms.Panel panel56;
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
		/// <summary>
		/// Like the other alarm options, each input event has one text box and three checkboxes
		/// whose suffixes 1 to 3 match the numbering of txtAuthPhone1 to txtAuthPhone3.
		/// </summary>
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
		private System.Windows.Forms.Panel panel63;
		public System.Windows.Forms.TextBox txtTowAlarm;
		private System.Windows.Forms.Label lblTowAlarm;
		public System.Windows.Forms.CheckBox chkTowAlarm1;
		public System.Windows.Forms.CheckBox chkTowAlarm2;
		public System.Windows.Forms.CheckBox chkTowAlarm3;
		private System.Windows.Forms.Label lblGPRSReboot;
		public System.Windows.Forms.CheckBox chkGPRSTowAlarm;
		private System.Windows.Forms.Panel panel64;
		private System.Windows.Forms.Label lblInput2Call;
		private System.Windows.Forms.Label lblInput3Call;
		public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed1;
		public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed1;
		public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed2;
		public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed2;
		public System.Windows.Forms.CheckBox chkCallWhenInput2Pressed3;
		public System.Windows.Forms.CheckBox chkCallWhenInput3Pressed3;
		private System.Windows.Forms.Label lblGPRSImpact;
		public System.Windows.Forms.CheckBox chkGPRSImpact;
		public System.Windows.Forms.TextBox txtImpact;
		private System.Windows.Forms.Label lblImpact;
		public System.Windows.Forms.CheckBox chkImpact1;
		public System.Windows.Forms.CheckBox chkImpact2;
		public System.Windows.Forms.CheckBox chkImpact3;
		/// <summary>
		/// This value control is private while the checkbox beside it is public, so code outside
		/// the form can toggle chkEngineOffIntervalDisable but cannot change this interval.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numEngineOffInterval;
		public System.Windows.Forms.CheckBox chkEngineOffIntervalDisable;
		private System.Windows.Forms.Label lblEngineOffInterval;
		private System.Windows.Forms.Label lbl10Seconds2;
		/// <summary>
		/// Despite the num prefix these are TextBoxes, so each port arrives as a free string;
		/// converting it needs int.TryParse or similar, and a valid TCP or UDP port lies in 0 to
		/// 65535.
		/// </summary>
		private System.Windows.Forms.TextBox numPort2;
		private System.Windows.Forms.TextBox numPort1;
		private System.Windows.Forms.CheckBox chkEngineCheck;
		private MyComboBox cmbGPRSReportTimes;
		private MyComboBox cmbSMSReportTimes;
		private System.Windows.Forms.NumericUpDown numTowSeconds;
		private System.Windows.Forms.Label lblTowSeconds;
		private System.Windows.Forms.Label lbls2;
		public System.Windows.Forms.CheckBox chkGPRSExtPowerLow;
		public System.Windows.Forms.CheckBox chkGPRSExtPowerOn;
		public System.Windows.Forms.CheckBox chkGPRSExtPowerOff;
		public System.Windows.Forms.CheckBox chkGPRSGPSAntennaCut;
		private System.Windows.Forms.Panel panel65;
		private System.Windows.Forms.Label lblGPRSGPSAntennaCut;
		private System.Windows.Forms.Panel panel66;
		private System.Windows.Forms.Label lblGPRSExtPowerOff;
		private System.Windows.Forms.Panel panel67;
		private System.Windows.Forms.Label lblGPRSExtPowerOn;
		private System.Windows.Forms.Panel panel68;
		private System.Windows.Forms.Label lblGPRSLowExtPower;
		private System.Windows.Forms.Panel panel69;
		private System.Windows.Forms.Panel panel70;
		private System.Windows.Forms.Panel panel71;
		private System.Windows.Forms.Panel panel72;
		public System.Windows.Forms.TextBox txtLowExtPower;
		private System.Windows.Forms.Label lblLowExtPower;
		public System.Windows.Forms.TextBox txtExtPowerOn;
		private System.Windows.Forms.Label lblExtPowerOn;
		public System.Windows.Forms.TextBox txtExtPowerOff;
		private System.Windows.Forms.Label lblExtPowerOff;
		public System.Windows.Forms.TextBox txtGPSAntennaCut;
		private System.Windows.Forms.Label lblGPSAntennaCut;
		public System.Windows.Forms.CheckBox chkLowExtPower1;
		public System.Windows.Forms.CheckBox chkLowExtPower2;
		public System.Windows.Forms.CheckBox chkLowExtPower3;
		public System.Windows.Forms.CheckBox chkExtPowerOn3;
		public System.Windows.Forms.CheckBox chkExtPowerOn2;
		public System.Windows.Forms.CheckBox chkExtPowerOn1;
		public System.Windows.Forms.CheckBox chkExtPowerOff1;
		public System.Windows.Forms.CheckBox chkExtPowerOff2;
		public System.Windows.Forms.CheckBox chkExtPowerOff3;
		public System.Windows.Forms.CheckBox chkGPSAntennaCut3;
		public System.Windows.Forms.CheckBox chkGPSAntennaCut2;
		public System.Windows.Forms.CheckBox chkGPSAntennaCut1;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label lblPowerLowGPRS;
		public System.Windows.Forms.CheckBox chkGPRSPowerLowAlarm;

        private Button btnSwitchProtocol;
        /// <summary>
        /// DecimalPlaces changes only how Value is displayed: with 0 decimal places, a Value of 2.5
        /// assigned in code still holds 2.5 even though the box shows a rounded whole number.
        /// </summary>
        private NumericUpDown numVehicleTransferCoefficient;
        private ComboBox cmbSpeedometer;
        private Label lblVehicleTransferCoefficient;
        private Label lblSpeedometer;
		public System.Windows.Forms.CheckBox chkInput4Inactive1;
		public System.Windows.Forms.CheckBox chkInput4Inactive2;
		public System.Windows.Forms.CheckBox chkInput4Inactive3;
		private System.Windows.Forms.Panel panel73;
		private System.Windows.Forms.Panel panel75;
		public System.Windows.Forms.CheckBox chkInput4Active1;
		public System.Windows.Forms.CheckBox chkInput4Active2;
		public System.Windows.Forms.CheckBox chkInput4Active3;
		public System.Windows.Forms.TextBox txtInput4Inactive;
		private System.Windows.Forms.Label lblInput4Inactive;
		public System.Windows.Forms.TextBox txtInput4Active;
		private System.Windows.Forms.Label lblInput4Active;
		private System.Windows.Forms.Panel panel77;
		private System.Windows.Forms.Panel panel79;
		private System.Windows.Forms.Label lblGPRSInput4Active;
		private System.Windows.Forms.Label lblGPRSInput4Inactive;
		public System.Windows.Forms.CheckBox chkGPRSInput4Active;
		public System.Windows.Forms.CheckBox chkGPRSInput4Inctive;
		public System.Windows.Forms.CheckBox chkCallWhenInput4Pressed1;
		public System.Windows.Forms.CheckBox chkCallWhenInput4Pressed2;
		public System.Windows.Forms.CheckBox chkCallWhenInput4Pressed3;
		public System.Windows.Forms.CheckBox chkCallWhenInput5Pressed1;
		public System.Windows.Forms.CheckBox chkCallWhenInput5Pressed2;
		public System.Windows.Forms.CheckBox chkCallWhenInput5Pressed3;
		private System.Windows.Forms.Label lblInput4Call;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel38;
		public System.Windows.Forms.CheckBox chkArm1;
		public System.Windows.Forms.CheckBox chkArm2;
		public System.Windows.Forms.CheckBox chkArm3;
		public System.Windows.Forms.CheckBox chkDisarm1;
		public System.Windows.Forms.CheckBox chkDisarm2;
		public System.Windows.Forms.CheckBox chkDisarm3;
		public System.Windows.Forms.TextBox txtArm;
		public System.Windows.Forms.TextBox txtDisarm;
		private System.Windows.Forms.Label lblArm;
		private System.Windows.Forms.Label lblDisarm;
		private System.Windows.Forms.Panel panel39;
		private System.Windows.Forms.Label lblGPRSArm;
		private System.Windows.Forms.Panel panel40;
		private System.Windows.Forms.Label lblGPRSDisarm;
		public System.Windows.Forms.CheckBox chkGPRSArm;
		public System.Windows.Forms.CheckBox chkGPRSDisarm;
		private System.Windows.Forms.Label lblInput3TriggerMode;
		private System.Windows.Forms.Label lblInput2TriggerMode;		
		/// <summary>
		/// With the default DropDown style, users can type text that is not in Items; SelectedIndex
		/// then stays -1 even though Text is not empty, so reading by index and reading by text can
		/// disagree.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbInput3TriggerMode;
		private System.Windows.Forms.ComboBox cmbInput2TriggerMode;
		private System.Windows.Forms.Panel panel41;
		public System.Windows.Forms.TextBox txtStealing;
		private System.Windows.Forms.Label lblStealing;
		public System.Windows.Forms.CheckBox chkStealing1;
		public System.Windows.Forms.CheckBox chkStealing2;
		public System.Windows.Forms.CheckBox chkStealing3;
		private System.Windows.Forms.Panel panel42;
		public System.Windows.Forms.CheckBox chkGPRSStealing;
		private System.Windows.Forms.Label lblGPRSStealing;
		private System.Windows.Forms.Panel panel43;
		public System.Windows.Forms.CheckBox chkGPRSOilSteal;
		private System.Windows.Forms.Label lblGPRSOilSteal;
		private System.Windows.Forms.Panel panel44;
		public System.Windows.Forms.TextBox txtOilSteal;
		private System.Windows.Forms.Label lblOilSteal;
		public System.Windows.Forms.CheckBox chkOilSteal1;
		public System.Windows.Forms.CheckBox chkOilSteal2;
		public System.Windows.Forms.CheckBox chkOilSteal3;
		private Label lblInput5Call;

		/// <summary>
		/// These are declared without the namespace prefix because of the using directive; they are
		/// the same CheckBox, TextBox and Panel types as the fully qualified fields above.
		/// </summary>
		public CheckBox chkHighTemperature1;
		public CheckBox chkLowTemperature1;
		public CheckBox chkHighFuel1;
		public CheckBox chkLowFuel1;
		public CheckBox chkHighTemperature2;
		public CheckBox chkLowTemperature2;
		public CheckBox chkHighFuel2;
		public CheckBox chkLowFuel2;
		public CheckBox chkHighTemperature3;
		public CheckBox chkLowTemperature3;
		public CheckBox chkHighFuel3;
		public CheckBox chkLowFuel3;
		private Panel panel45;
		private Panel panel46;
		private Panel panel47;
		private Panel panel48;
		private Label lblHighTemperature;
		private Label lblLowTemperature;
		private Label lblHighFuel;
		private Label lblLowFuel;
		public TextBox txtHighFuel;
		public TextBox txtLowFuel;
		public TextBox txtHighTemperature;
		public TextBox txtLowTemperature;
		private Panel panel49;
		private Panel panel51;
		private Panel panel52;
		private Panel panel62;
		/// <summary>
		/// Access differs within this group: the high-temperature and low-fuel checkboxes are
		/// private, while the low-temperature and high-fuel ones are public, so outside code can
		/// reach only the latter two.
		/// </summary>
		private CheckBox chkGPRSHighTemperature;
		public CheckBox chkGPRSLowTemperature;
		public CheckBox chkGPRSHighFuel;
		private CheckBox chkGPRSLowFuel;
		private Label lblGPRSHighTemperature;
		private Label lblGPRSLowTemperature;
		private Label lblGPRSHighFuel;
		private Label lblGPRSLowFuel;
		/// <summary>
		/// A ToolStrip accepts only ToolStripItem objects, so an ordinary control such as a
		/// DateTimePicker has to be wrapped in a ToolStripControlHost to sit on it; these two hosts
		/// are declared alongside dtpAfter and dtpBefore.
		/// </summary>
		private ToolStripControlHost _afterDateTimePickerHost;
		private ToolStripControlHost _beforeDateTimePickerHost;

        /// <summary>
        /// Starts at 0 in every new form instance, like the SMS counterpart above, so it reads as
        /// zero rows until code assigns it.
        /// </summary>
        private int _fixGPRSTableRowCount;
        

        #endregion Zalrotro Button

        #region OVT150 and Sollania002 Button

        /// <summary>
        /// Starts at 0, which is also the first valid position in any zero-based collection, so the
        /// value 0 on its own cannot signal that no fence is being edited.
        /// </summary>
        private int _settingGeoFenceIndex;

        #endregion OVT150 and Sollania002 Button

        #endregion Fields
        /// <summary>
        /// Imports the user32 ShowScrollBar function: hWnd is a control's Handle, and reading
        /// Handle creates the window if it does not exist yet. wBar picks the bar, SB_HORZ for
        /// horizontal, and bShow false hides it. The function returns false on failure, but the
        /// attribute does not set SetLastError, so Marshal.GetLastWin32Error gives no reliable
        /// reason.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern bool ShowScrollBar(IntPtr hWnd,int wBar, bool bShow);
	}
}
