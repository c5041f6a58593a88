/*
 * Declares a main window form's controls as fields, together with Win32 constants and user32.dll
 * imports used for work at the window level. The fields cover a tab control with tracking,
 * parameter, SMS-header and DorriLia pages, result grids, a status strip and a tray icon.
 * SendMessage and ReleaseCapture are the Win32 pair used to start a title-bar drag from any point:
 * mouse capture is released, then a non-client left-button-down on the caption is sent to the
 * form. Dispose frees the component container before the base Form destroys the window and its
 * child controls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Sunisoft.IrisSkin;
using System.IO.Ports;

namespace DorriLia {
    public partial class FrmMainMVT800Jalneria : Form {

        #region Fields

        /// <summary>
        /// Win32 window style bits, each a single bit, so they combine with bitwise OR; for example
        /// WS_MINIMIZEBOX | WS_MAXIMIZEBOX | WS_SYSMENU is 0x20000 + 0x10000 + 0x80000 = 0xB0000.
        /// WS_CLIPCHILDREN stops the parent from painting over the areas its child controls cover.
        /// </summary>
        public const int WS_CLIPCHILDREN = 0x2000000;
        public const int WS_MINIMIZEBOX = 0x20000;
        public const int WS_MAXIMIZEBOX = 0x10000;
        public const int WS_SYSMENU = 0x80000;

        /// <summary>
        /// CS_DBLCLKS is a window class style rather than a window style, so it belongs in
        /// CreateParams.ClassStyle and not in Style. Without it, a window gets two single clicks
        /// instead of a double-click message.
        /// </summary>
        public const int CS_DBLCLKS = 0x8;
        /// <summary>
        /// WM_NCLBUTTONDOWN reports a left button press outside the client area, and HT_CAPTION is
        /// the hit-test code for the title bar. Sending both makes Windows run its own move loop as
        /// if the caption had been grabbed.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Windows sends WM_DEVICECHANGE to top-level windows when hardware changes, with the kind
        /// of event in wParam. DBT_DEVICEARRIVAL means a device was inserted, and
        /// DBT_DEVICEREMOVECOMPLETE means one has been fully removed.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>
        /// Passed as the wBar argument of ShowScrollBar to pick the horizontal scroll bar of the
        /// target window.
        /// </summary>
        private const int SB_HORZ = 0;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panMain;
        private SkinEngine skinEngine1;
        private Panel panCenter;
        private Panel panTopLeft;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblInfo;
        private ToolStripProgressBar proCommandProcess;
        private ToolStripStatusLabel lblCommandLeft;
        /// <summary>
        /// Because this resolves to the Windows Forms Timer, its Tick event runs on the UI thread,
        /// so a handler can set status strip labels directly without Invoke.
        /// </summary>
        private Timer timClearStatusInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuExit;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblver;
        private TabControl tabMain;
        private TabPage pagTracking;
        private TabPage pagParameter;
        private TabPage pagDorriLia;
        private ToolStrip toolStrip1;
        private ToolStripButton butReadData;
        private ToolStripProgressBar proReadingData;
        private ToolStripLabel lblSearch;
        private ToolStripComboBox cmbSearchIMEI;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        private ToolStripButton butSearch;
        private ToolStripButton butExportToKML;
        private ToolStripButton butExportToExcel;
        private ToolStripButton butExportToCSV;
        private DataGridView grvDataInfo;
        private Panel panMaxSpeedAltitude;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalOdometers;
        private System.Windows.Forms.Label lblTotalTime;
        private TextBox txtAverageSpeed;
        private GroupBox gBoxMaxSpeed;
        private DataGridView grvMaxSpeed;
        private GroupBox gboxMaxHigh;
        private DataGridView grvMaxHigh;
        private Label lblAverageSpeed;
        private TextBox txtTotal;
        private TextBox txtTotalTime;
        private TextBox txtOdometers;

        /// <summary>
        /// Despite its prefix this is a TextBox, so the port arrives as free text, and the control
        /// itself puts no numeric range on it.
        /// </summary>
        private TextBox numPort1;
        private Button btnWriteSMSTracking;
        private NumericUpDown numGPRSInterval;
        private TextBox txtAPNPassword;
        private TextBox txtAPNUsername;
        private TextBox txtAPN;
        private TextBox txtIPDomain1;
        private Label lblAPN;
        private Label lblAPNPassword;
        private Label lblAPNUsername;
        private Label lblPort1;
        private Label lblIPDomain1;
        private RadioButton radUDP;
        private RadioButton radTCP;
        private RadioButton radClose;
        private Label lblGPRSTimeInterval;
        private Label lbl10Seconds;
        private Label lblGPRS;
        private Button btnWriteGPRSTracking;
        private NumericUpDown numSMSTimeZone;
        private TextBox txtSMSPassword;
        private Label lblMinutes;
        private Label lblSMSTimeZone;
        private Label lblSMSPassword;
        private TextBox txtCountryCode;
        private Label lblCountryCode;
        private Label lblIfRequest;
        private NumericUpDown numLogInterval;
        private NumericUpDown numSpeedingAlarm;
        private TextBox txtListenIn;
        private ComboBox cmbGPSSleepMode;
        private Label lblListenIn;
        private Label lblLogInterval;
        private Label lblGPSSleepMode;
        private Label lblSpeedingAlarm;
        private NumericUpDown numCourse;
        private Label lblHeadingChange;
        private Button btnWriteMainSettings;
        private CheckBox chkCallforSMS;
        private CheckBox chkGPSBinding;
        private CheckBox chkTrackerOn;
        private CheckBox chkLEDOff;
        private CheckBox chkExtPowerCut;
        private CheckBox chkRejectCall;
        private CheckBox chkSMSFormat;
        private Button btnWriteAuth;
        private Label lblSMSTrackingNO;
        private NumericUpDown numSMSTrackingInterval;
        private Label lblSMSInterval;
        private TextBox txtSMSTrackingNO;
        private TextBox txtTrackerID;
        private Label lblTrackerID;
        private NumericUpDown numDistance;
        private Label lblDistance;
        /// <summary>
        /// Three column sets share one field order: GPS time, IMEI, latitude, longitude, speed,
        /// altitude, direction, event code and odometers. The colMaxSpeed and colMaxHigh sets have
        /// nine columns each; the unprefixed set adds colDataID as a tenth. Any code that reads
        /// cells by index depends on this order.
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
        private Button btnSyncParam;
        private Button btnLoadSettings;
        private Button btnSaveSettings;
        private Button btnFactory;
        private Label lblUpdateInfo;
        private RadioButton radNoNeedAutoUpdate;
        private RadioButton radAutoUpdate;
        private Button btnUpgrade;
        private Button btnSwitchProtocol;
        private ComboBox cmbManaulCOM;
        private RadioButton radManualSetDevice;
        private Button btnSave;
        private RadioButton radAutoCheckDevice;
        private Button btnWriteGeoFence;
        private Label lblRadius;
        private CheckBox chkOutAlarm;
        private CheckBox chkInAlarm;
        private Label lblLongitude;
        private Label lblLatitude;
        private NumericUpDown numRadius;
        private NumericUpDown numLatitude;
        private NumericUpDown numLongitude;
        private NumericUpDown numVehicleTransferCoefficient;
        private ComboBox cmbSpeedometer;
        private Label lblVehicleTransferCoefficient;
        private Label lblSpeedometer;
        private Label lblInput3TriggerMode;
        private Label lblInput2TriggerMode;
        private ComboBox cmbInput3TriggerMode;
        private ComboBox cmbInput2TriggerMode;
        private TabPage pagSMSHeader;
        private Button btnClearSMS;
        private Button btnClearBuffer;
        private Button btnClearFlash;
        private Label lblSMS;
        private Label lblBuffer;
        private Label lblBufferCap;
        private Label lblSMSLeft;
        private ProgressBar proSMS;
        private ProgressBar proBuffer;
        private Label lblFlash;
        private Label lblFlashCap;
        private ProgressBar proFlash;
        private ProgressBar proPower;
        private Label lblPowerCap;
        private Button btnWriteInputSettings;
        private TextBox txtInput3Header;
        private TextBox txtInput3SMS;
        private TextBox txtInput3Call;
        private Label lblInput3Header;
        private Label lblInput3SMS;
        private Label lblInput3Call;
        private TextBox txtInput2Header;
        private TextBox txtInput2SMS;
        private TextBox txtInput2Call;
        private Label lblInput2Header;
        private Label lblInput2SMS;
        private Label lblInput2Call;
        private TextBox txtInput1Header;
        private Label lblInput1Header;
        private TextBox txtInput1SMS;
        private Label lblInput1SMS;
        private TextBox txtInput1Call;
        private Label lblInput1Call;
        private Label lblPowerDown;
        private NumericUpDown numPowerDown;
        private Label lblPowerLeft;
        private GroupBox gboxFlashData;
        private GroupBox gboxAutoUpgrade;
        private GroupBox gboxAutoConnect;
        private GroupBox gbxGeoFence;
        private GroupBox gboxQuickSetting;
        private GroupBox gboxOtherSetting;
        private GroupBox gboxDeviceInfo;
        private Label lblTrackerIMEI;
        private Label lblFirmwareVerCap;
        private TextBox txtIMEI;
        private Label lblFirmwareVer;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private GroupBox groupBox1;
        private Button btnShowMap;
        private PictureBox pctDorriLia;
        private PictureBox pctDevice;
        private PictureBox pctAuthorize;
        private PictureBox pctTracking;
        private PictureBox pctLogoImage;
        private PictureBox pctClose;
        private PictureBox pctMax;
        private PictureBox pctMin;
        private Panel pnlTopCenter;
        /// <summary>
        /// A ToolStrip only holds ToolStripItems, so a standard control such as a DateTimePicker
        /// has to be wrapped in a ToolStripControlHost to appear there. The host then owns the
        /// placement of the wrapped control within the strip.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        private int _fixSMSTableRowCount;
        private int _fixGPRSTableRowCount;
        private int _settingGeoFenceIndex;

        #endregion Fields

        #region Methods

        /// <summary>
        /// SendMessage is synchronous: it returns only after the target window procedure has
        /// handled the message. With WM_NCLBUTTONDOWN and HT_CAPTION, that means the call blocks
        /// until the user lets go and the drag ends.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// The control that received a MouseDown holds the mouse capture. Capture has to be
        /// released first, or the caption message sent next would not start a window move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// disposing is true when called through Dispose() and false when called from the
        /// finalizer, where other managed objects may already be finalized and must not be touched.
        /// The null check covers a form whose component container was never created. base.Dispose
        /// runs last so that the window handle and child controls outlive the components released
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns false when the call fails, for example on an invalid handle. CharSet.Auto has no
        /// effect on this signature because it passes no strings.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);        

        #endregion Methods
    }
}
