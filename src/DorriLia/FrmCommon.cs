using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        #region field definition
        public bool isFirstWriteIP = true;

        private int CellColumnIndex
        {
            get { return bm; }
            set { bm = value; }
        }
        private int CellRowIndex
        {
            get { return bn; }
            set { bn = value; }
        }
        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        private bool isSysByUser = false;
        private bool isFirstSys = true;
        private bool isFirstReadDeviceInfo = true;
        public uint _uintReadedDorriLiaIndex = 0;
        public uint _uintReadedFaultIndex = 0;
        public string _trackername = string.Empty;

        private SolidBrush _brush = new SolidBrush(Color.White);
        private uint _logbuffer = 0;
        private uint _faultbuffer = 0;
        private bool _connected = false;
        private List<VehicleType> _vehiclelist = new List<VehicleType>();
        private int _vehicletype = 0;

        private bool isFirstLoad = true;
        private bool isFirstIn = true;

        private bool m_bIgnoreSelectedIndexChanged = false;
        private int m_OldTable;

        private List<Struct_Usart_Property> Port1Set = new List<Struct_Usart_Property>();
        private List<Struct_Usart_Property> Port2Set = new List<Struct_Usart_Property>();

        private Dictionary<int, string> SerialPortSetInfo = new Dictionary<int, string>();
        private Sys_Input_Config InputCfg = new Sys_Input_Config();

        private System.ComponentModel.IContainer components = null;

        private int bm;
        private int bn;

        /// <summary>
        /// Largest command size the queue is told to use. The device's MCU buffer reply lowers it,
        /// capped at 512; ClsDorriLiaCOM reads it when it queues the ID reads.
        /// </summary>
        public static int maxBufferSize = 512;
        /// <summary>
        /// Field ids the device reported (READ_EEP2_IDLIST), each with its length.
        /// </summary>
        private Hashtable IdDictionary = new Hashtable();

        // Paging of the GPS log grid, 1-based.
        private int CurrentPageIndex = 1;
        private int TotalSize = 0;
        private int PageSize = 1000;
        private int TotalPageCount = 0;
        private List<DataStructure.ClsLocationInfo> linfolist;

        // Row counts of tabpanAuth before the geofence rows are appended.
        private static int _fixSMSTableRowCount;
        private static int currentTalRowCount = 0;

        private bool isModifyIMEI = false;
        private bool isDeviceChanged = true;
        private string IMEIRecord = string.Empty;
        private DateTime currentTime;
        private int _settingGeoFenceIndex;

        // Used and total sizes of the device's memories, from the device-info reply.
        private uint gpslogbuffer = 0;
        private uint gpslogmax = 0;
        private uint gprsbuffer = 0;
        private uint gprsmax = 0;
        private uint smsbuffer = 0;
        private uint smsmax = 0;
        private uint obdfaultbuffer = 0;
        private uint obdfaultmax = 0;

        private DateTime LastBackupTime;
        private bool bRestore = false;

        // tabpanAuth row to event name, and row to "any box checked".
        private Hashtable eventDictional;
        private Hashtable eventNameDictional;

        //WM_DEVICECHANGE系统消息定义
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int WM_NCLBUTTONDOWN = 0xA1;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        private class VehicleType
        {
            public int typeid;
            public string type;
            public VehicleType(int id, string t)
            {
                typeid = id;
                type = t;
            }
        }

        private class ComboBoxItem
        {
            private string _text = null;
            private object _value = null;
            public string Text { get { return _text; } set { _text = value; } }
            public object Value { get { return _value; } set { _value = value; } }
            public override string ToString()
            {
                return _text;
            }
        }

        private delegate void DeleNothing();
        private delegate void DeleShowInfoInStatus(string info);
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);

        #endregion

        private EnumDeviceTypeForMM m_trackertype = EnumDeviceTypeForMM.MT90EN;
        private EnumDeviceTypeForMM m_trackertype_A = EnumDeviceTypeForMM.MT90A_CH;
        private EnumDeviceTypeForMM m_trackertype_S = EnumDeviceTypeForMM.MT90S_CH;


        #region constructor
        public FrmCommon()
        {
            InitializeComponent();
        }
        public FrmCommon(EnumDeviceTypeForMM trackertype)
            : this()
        {
            m_trackertype = trackertype;
            Program.g_devicetype = trackertype;
        }
        #endregion

        #region OnShow FormClosing

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        private string getTrueFalseString(bool t)
        {
            if (t)
                return DorriLia.Resources.Common.True;
            return DorriLia.Resources.Common.False;
        }

        /// <summary>
        /// Watches Windows device-change messages so the port list follows USB plug and unplug
        /// events. Any message, handled or not, still goes on to base.WndProc afterwards, so
        /// default processing is never skipped.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //截获串口相关消息
            if (m.Msg == WM_DEVICECHANGE)
            {
                // On arrival, the ports now present are compared with the snapshot in
                // Program.g_strAllCOMNames. A port missing from the snapshot counts as new; when
                // several appear at once, only the last one found is kept in newComName.
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL) //USB设备插入
                {
                    string[] coms = Program.getPortsNameByOrder();
                    string newComName = "";
                    for (int i = 0; i < coms.Length; i++)
                    {
                        bool isin = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == coms[i])
                                isin = true;

                        }
                        if (!isin)
                            newComName = coms[i];

                    }
                    // The snapshot has to be replaced before device detection starts, so the
                    // detection thread sees the port that was just added.
                    Program.g_strAllCOMNames = coms;
                    // Detection restarts from the first port. It runs on its own thread so the
                    // message loop is not blocked while ports are probed.
                    Program.g_intTestingIndex = 0;
                    Thread thrd = new Thread(new ThreadStart(Program.autoCheckDevice));
                    thrd.Start();
                    // iniCOMlist is called right after the thread starts, so the combo list may be
                    // rebuilt while detection is still running.
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE) //USB设备卸载
                {
                    // On removal, the old snapshot is compared with the current ports. If several
                    // ports vanish together, only the last missing one is kept in removeCom, and
                    // only that one is checked against the open connection.
                    string[] coms = Program.getPortsNameByOrder();

                    string removeCom = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool isRemoved = true;
                        for (int j = 0; j < coms.Length; j++)
                        {
                            if (coms[j] == Program.g_strAllCOMNames[i])
                            {
                                isRemoved = false;
                                break;
                            }
                        }
                        if (isRemoved)
                            removeCom = Program.g_strAllCOMNames[i];
                    }
                    //关闭串口
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == removeCom)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                // The detection index is reset so the waiting form starts scanning
                                // again from the first port.
                                Program.g_intTestingIndex = 0;
                                // This hides this form and clears Program.g_frmCommon, so after
                                // this call the form must not be treated as the active main
                                // window.
                                backToWaitingForm();
                            }
                        }
                    }


                    // The snapshot is refreshed whether or not a port was closed. Otherwise the
                    // same port would be reported as removed again on the next message.
                    Program.g_strAllCOMNames = coms;
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == 0X7)  //来自设备或网络的配置改变
                {
                }

            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Returns to the waiting screen, which is created once and then reused, and sets it
        /// scanning for devices again. Program.g_frmCommon is set to null so other code stops
        /// sending updates to this form.
        /// </summary>
        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
            Program.g_frmCommon = null;
        }

        #endregion

        #region draw Progress

        /// <summary>
        /// Paints the "read / total" text over the track-log progress bar. The bar's own value is
        /// capped below its maximum, so the text can show the true count even when the bar cannot.
        /// </summary>
        private void drawDataPro()
        {
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            Font font = new Font("Tahoma", 8, FontStyle.Regular);
            string s;
            s = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF sizef = g.MeasureString(s, font);
            float px, py;
            // The text is placed at a fixed offset from the centre, not centred using the measured
            // size. For a bar 200 pixels wide, px = 200/2 - 40 = 60. Integer division happens
            // before the value is converted to float.
            px = proReadingData.Width / 2 - 40;
            py = proReadingData.Height / 2 - 6;
            int k;
            // The loop runs just once (k = 1) and draws a white copy shifted one pixel left and
            // down, underneath the main text drawn with _brush.
            for (k = 1; k > 0; k--)
            {
                g.DrawString(s, font, Brushes.White, px - k, py + k);
            }
            // This draws straight onto the control's surface, so the next time the bar repaints
            // itself the text is wiped. The text reappears only when this method is called again.
            g.DrawString(s, font, _brush, px, py);
            g.Flush();
            font.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Here the bar is created inside the method and its name is set to "proFlash" just above,
        /// so only the first branch is ever taken. The other branches can never run.
        /// </summary>
        private void drawDataPro(object sender, PaintEventArgs e)
        {
            ProgressBar _proro = new ProgressBar();
            _proro.Name = "proFlash";
            Graphics g = _proro.CreateGraphics();

            uint dataleft = 0;
            uint total = 0;
            if (_proro.Name == "proFlash")
            {
                dataleft = gpslogbuffer;
                total = gpslogmax;
            }
            else if (_proro.Name == "proBuffer")
            {
                dataleft = gprsbuffer;
                total = gprsmax;
            }
            else if (_proro.Name == "proSMS")
            {
                dataleft = smsbuffer;
                total = smsmax;
            }
            else if (_proro.Name == "proOBDFault")
            {
                dataleft = obdfaultbuffer;
                total = obdfaultmax;
            }
            Font font = new Font("Tahoma", 8, FontStyle.Regular);
            string s;
            s = dataleft.ToString() + " / " + total.ToString();
            SizeF sizef = g.MeasureString(s, font);

            int px = _proro.Location.X / 2 - 10;
            int py = _proro.Location.Y - 3;
            int k;
            for (k = 1; k > 0; k--)
            {
                g.DrawString(s, font, new SolidBrush(Color.White), px - k, py + k);
            }
            g.DrawString(s, font, _brush, px, py);
            g.Flush();
        }

        /// <summary>
        /// This is the same as drawDataPro, but for the fault-record bar and its _faultbuffer
        /// total.
        /// </summary>
        private void drawOBDDataPro()
        {
            Graphics g = proReadingFault.ProgressBar.CreateGraphics();
            Font font = new Font("Tahoma", 8, FontStyle.Regular);
            string s;
            s = proReadingFault.Value.ToString() + " / " + _faultbuffer.ToString();
            SizeF sizef = g.MeasureString(s, font);
            float px, py;
            px = proReadingFault.Width / 2 - 40;
            py = proReadingFault.Height / 2 - 6;
            int k;
            for (k = 1; k > 0; k--)
            {
                g.DrawString(s, font, Brushes.White, px - k, py + k);
            }
            g.DrawString(s, font, _brush, px, py);
            g.Flush();
            font.Dispose();
            g.Dispose();
        }

        /// <param name="readed">已读</param>
        /// <param name="left">量程</param>
        public void showProgress(int readed, uint left)
        {
            try
            {
                // Work from a non-UI thread is passed back through Invoke, which waits until the
                // UI thread has applied it. The control is only touched on the thread that owns
                // it.
                if (!InvokeRequired)
                {
                    // This records the last count reported, so later reads can tell how far the
                    // log has got.
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // Convert.ToInt32 throws an OverflowException when left is above int.MaxValue.
                    // The catch below writes it to debug output only, so the bar simply does not
                    // update.
                    proReadingData.Maximum = Convert.ToInt32(left);
                    // The value is set only while it is strictly below the maximum. The final
                    // update, where readed equals left, therefore leaves the bar one step short;
                    // only the drawn text shows the full count.
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;
                    drawDataPro();
                }
                else
                {
                    // The delegate type SerialPort.DeleDataReceived is reused because its (int,
                    // uint) signature matches this method's.
                    SerialPort.DeleDataReceived d = new SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Reports fault-record reading progress on proReadingFault, using the same thread and
        /// range rules as showProgress.
        /// </summary>
        public void showFaultProgress(int readed, uint left)
        {
            try
            {
                if (!InvokeRequired)
                {
                    // The fault progress is kept apart from the track log's, as the next fault
                    // read goes on from it.
                    _uintReadedFaultIndex = (uint)readed;
                    proReadingFault.Maximum = Convert.ToInt32(left);
                    if (readed < proReadingFault.Maximum)
                        proReadingFault.Value = readed;
                    drawOBDDataPro();
                }
                else
                {
                    SerialPort.DeleDataReceived d = new SerialPort.DeleDataReceived(showFaultProgress);
                    this.Invoke(d, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        #endregion

        #region event control
        private ArrayList currentEventControlProperty = new ArrayList();
        private ArrayList allEventControlProperty = new ArrayList();
        private ArrayList BackupEventControlProperty = new ArrayList();
        private bool isHasClearCurrentEventControlProperty = false;
        private bool m_bolInStopLayout = false;
        private string errorMessage = string.Empty;
        public SelectTabType currentType = SelectTabType.Device;

        private bool _readingdata = true;
        /// <summary>
        /// This holds eight maintenance slots, each with an odometer value and a time value at the
        /// same index.
        /// </summary>
        private NumericUpDown[] _numMaintanceOdos = new NumericUpDown[8];
        private NumericUpDown[] _numMaintanceTimes = new NumericUpDown[8];
        private uint m_intDistanceInterval = 0;
        private ushort m_shtHeadingChange = 0;
        private ushort m_shtMaxSpeed = 0;
        private ushort m_MaxDriveTime = 0;
        private ushort m_MaxDriveBackTime = 0;
        private ushort m_shtHeartbeatInterval = 0;
        private byte m_bytTowSeconds = 0;
        private float m_fltLowExtPower = 0f;
        private ushort m_vechie_Transfer = 0;
        private Point m_mousePos = default(Point);
        private bool m_isMouseDown = false;

        //可能与事件冲突的报警方式
        private TextBox[] _txtAuthPhone = new TextBox[3];
        private CheckBox[] _chkSOSAlarmCall = new CheckBox[3];
        private CheckBox[] _chkSOSAlarm = new CheckBox[3];
        private CheckBox[] _chkInput2ActiveCall = new CheckBox[3];
        private CheckBox[] _chkInput2Active = new CheckBox[3];
        private CheckBox[] _chkInput3ActiveCall = new CheckBox[3];
        private CheckBox[] _chkInput3Active = new CheckBox[3];
        private CheckBox[] _chkInput4ActiveCall = new CheckBox[3];
        private CheckBox[] _chkInput4Active = new CheckBox[3];
        private CheckBox[] _chkInput5ActiveCall = new CheckBox[3];
        private CheckBox[] _chkInput5Active = new CheckBox[3];
        private CheckBox[] _chkInput1InactiveCall = new CheckBox[3];
        private CheckBox[] _chkInput1Inactive = new CheckBox[3];
        private CheckBox[] _chkInput2InactiveCall = new CheckBox[3];
        private CheckBox[] _chkInput2Inactive = new CheckBox[3];
        private CheckBox[] _chkInput3InactiveCall = new CheckBox[3];
        private CheckBox[] _chkInput3Inactive = new CheckBox[3];
        private CheckBox[] _chkInput4InactiveCall = new CheckBox[3];
        private CheckBox[] _chkInput4Inactive = new CheckBox[3];
        private CheckBox[] _chkInput5InactiveCall = new CheckBox[3];
        private CheckBox[] _chkInput5Inactive = new CheckBox[3];
        private CheckBox[] _chkLowBatteryCall = new CheckBox[3];
        private CheckBox[] _chkLowBattery = new CheckBox[3];
        private CheckBox[] _chkLowExtPowerCall = new CheckBox[3];
        private CheckBox[] _chkLowExtPower = new CheckBox[3];
        private CheckBox[] _chkSpeedingCall = new CheckBox[3];
        private CheckBox[] _chkSpeeding = new CheckBox[3];
        private CheckBox[] _chkEnterGeoFenceCall = new CheckBox[3];
        private CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        private CheckBox[] _chkExitGeoFenceCall = new CheckBox[3];
        private CheckBox[] _chkExitGeoFence = new CheckBox[3];
        private CheckBox[] _chkExtPowerOnCall = new CheckBox[3];
        private CheckBox[] _chkExtPowerOn = new CheckBox[3];
        private CheckBox[] _chkExtPowerOffCall = new CheckBox[3];
        private CheckBox[] _chkExtPowerOff = new CheckBox[3];
        private CheckBox[] _chkPowerOffCall = new CheckBox[3];
        private CheckBox[] _chkPowerOff = new CheckBox[3];
        private CheckBox[] _chkInstallCall = new CheckBox[3];
        private CheckBox[] _chkInstall = new CheckBox[3];
        private CheckBox[] _chkDropOffCall = new CheckBox[3];
        private CheckBox[] _chkDropOff = new CheckBox[3];
        private CheckBox[] _chkStillCall = new CheckBox[3];
        private CheckBox[] _chkStill = new CheckBox[3];
        private CheckBox[] _chkMoveCall = new CheckBox[3];
        private CheckBox[] _chkMove = new CheckBox[3];
        private CheckBox[] _chkEnterGPSBlindCall = new CheckBox[3];
        private CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        private CheckBox[] _chkExitGPSBlindCall = new CheckBox[3];
        private CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        private CheckBox[] _chkEnterSleepCall = new CheckBox[3];
        private CheckBox[] _chkEnterSleep = new CheckBox[3];
        private CheckBox[] _chkExitSleepCall = new CheckBox[3];
        private CheckBox[] _chkExitSleep = new CheckBox[3];
        private CheckBox[] _chkGPSAntennaCutCall = new CheckBox[3];
        private CheckBox[] _chkGPSAntennaCut = new CheckBox[3];
        private CheckBox[] _chkRebootCall = new CheckBox[3];
        private CheckBox[] _chkReboot = new CheckBox[3];
        private CheckBox[] _chkCurrentLocationCall = new CheckBox[3];
        private CheckBox[] _chkCurrentLocation = new CheckBox[3];
        private CheckBox[] _chkTimeIntervalCall = new CheckBox[3];
        private CheckBox[] _chkTimeInterval = new CheckBox[3];
        private CheckBox[] _chkHeartbeatCall = new CheckBox[3];
        private CheckBox[] _chkHeartbeat = new CheckBox[3];
        private CheckBox[] _chkHeadingChangeCall = new CheckBox[3];
        private CheckBox[] _chkHeadingChange = new CheckBox[3];
        private CheckBox[] _chkDistanceCall = new CheckBox[3];
        private CheckBox[] _chkDistance = new CheckBox[3];
        private CheckBox[] _chkTowAlarmCall = new CheckBox[3];
        private CheckBox[] _chkTowAlarm = new CheckBox[3];
        private CheckBox[] _chkRFIDCall = new CheckBox[3];
        private CheckBox[] _chkRFID = new CheckBox[3];
        private CheckBox[] _chkHighTemperatureCall = new CheckBox[3];
        private CheckBox[] _chkHighTemperature = new CheckBox[3];
        private CheckBox[] _chkLowTemperatureCall = new CheckBox[3];
        private CheckBox[] _chkLowTemperature = new CheckBox[3];
        private CheckBox[] _chkLowFuelCall = new CheckBox[3];
        private CheckBox[] _chkLowFuel = new CheckBox[3];
        private CheckBox[] _chkHighFuelCall = new CheckBox[3];
        private CheckBox[] _chkHighFuel = new CheckBox[3];
        private CheckBox[] _chkOilStealCall = new CheckBox[3];
        private CheckBox[] _chkOilSteal = new CheckBox[3];
        private CheckBox[] _chkOilAddCall = new CheckBox[3];
        private CheckBox[] _chkOilAdd = new CheckBox[3];
        private CheckBox[] _chkFallDownCall = new CheckBox[3];
        private CheckBox[] _chkFallDown = new CheckBox[3];
        private CheckBox[] _chkArmCall = new CheckBox[3];
        private CheckBox[] _chkArm = new CheckBox[3];
        private CheckBox[] _chkDisarmCall = new CheckBox[3];
        private CheckBox[] _chkDisarm = new CheckBox[3];
        private CheckBox[] _chkStealCall = new CheckBox[3];
        private CheckBox[] _chkSteal = new CheckBox[3];
        private CheckBox[] _chkIgnitionOn68SCall = new CheckBox[3];
        private CheckBox[] _chkIgnitionOn68S = new CheckBox[3];
        private CheckBox[] _chkIgnitionOff68SCall = new CheckBox[3];
        private CheckBox[] _chkIgnitionOff68S = new CheckBox[3];
        private CheckBox[] _chkTotalDrive10HCall = new CheckBox[3];
        private CheckBox[] _chkTotalDrive10H = new CheckBox[3];
        private CheckBox[] _chkSpeeding30SCall = new CheckBox[3];
        private CheckBox[] _chkSpeeding30S = new CheckBox[3];
        private CheckBox[] _chkSlowDownAccCall = new CheckBox[3];
        private CheckBox[] _chkSlowDownAcc = new CheckBox[3];
        private CheckBox[] _chkHardAccCall = new CheckBox[3];
        private CheckBox[] _chkHardAcc = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPMCall = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPM = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPMBackCall = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPMBack = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOffCall = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOff = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOffBackCall = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOffBack = new CheckBox[3];
        private CheckBox[] _chkFatigueDrivingCall = new CheckBox[3];
        private CheckBox[] _chkFatigueDriving = new CheckBox[3];
        private CheckBox[] _chkFatigueDrivingBackCall = new CheckBox[3];
        private CheckBox[] _chkFatigueDrivingBack = new CheckBox[3];
        private CheckBox[] _chkCoolantTemperatureCall = new CheckBox[3];
        private CheckBox[] _chkCoolantTemperature = new CheckBox[3];
        private CheckBox[] _chkSpeedingBackCall = new CheckBox[3];
        private CheckBox[] _chkSpeedingBack = new CheckBox[3];
        private CheckBox[] _chkMaintenanceReminderCall = new CheckBox[3];
        private CheckBox[] _chkMaintenanceReminder = new CheckBox[3];
        private CheckBox[] _chkFaultAlarmCall = new CheckBox[3];
        private CheckBox[] _chkFaultAlarm = new CheckBox[3];
        private CheckBox[] _chkDiagnosticCall = new CheckBox[3];
        private CheckBox[] _chkDiagnostic = new CheckBox[3];
        private CheckBox[] _chkReadyStateCall = new CheckBox[3];
        private CheckBox[] _chkReadyState = new CheckBox[3];
        private CheckBox[] _chkHighFuelTC68Call = new CheckBox[3];
        private CheckBox[] _chkHighFuelTC68 = new CheckBox[3];
        private CheckBox[] _chkLowFuelTC68Call = new CheckBox[3];
        private CheckBox[] _chkLowFuelTC68 = new CheckBox[3];
        private CheckBox[] _chkIgnitionOnCall = new CheckBox[3];
        private CheckBox[] _chkIgnitionOn = new CheckBox[3];
        private CheckBox[] _chkIgnitionOffCall = new CheckBox[3];
        private CheckBox[] _chkIgnitionOff = new CheckBox[3];
        private CheckBox[] _chkStartingCall = new CheckBox[3];
        private CheckBox[] _chkStarting = new CheckBox[3];
        private CheckBox[] _chkStopCall = new CheckBox[3];
        private CheckBox[] _chkStop = new CheckBox[3];
        //--------------------------------------MT90_FEATURE

        //电话设置
        private CheckBox[] _chkCallWhenSOSCall = new CheckBox[3];
        private CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        private CheckBox[] _chkPressInput2ToCallCall = new CheckBox[3];
        private CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        private CheckBox[] _chkPressInput3ToCallCall = new CheckBox[3];
        private CheckBox[] _chkPressInput3ToCall = new CheckBox[3];
        private CheckBox[] _chkPressInput4ToCallCall = new CheckBox[3];
        private CheckBox[] _chkPressInput4ToCall = new CheckBox[3];
        private CheckBox[] _chkPressInput5ToCallCall = new CheckBox[3];
        private CheckBox[] _chkPressInput5ToCall = new CheckBox[3];
        private CheckBox[] _chkRejectIncomingCallCall = new CheckBox[3];
        private CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        private CheckBox[] _chkCallForLocationCall = new CheckBox[3];
        private CheckBox[] _chkCallForLocation = new CheckBox[3];
        private CheckBox[] _chkAutoAnswerCallCall = new CheckBox[3];
        private CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        private CheckBox[] _chkAutoLinsten_InCall = new CheckBox[3];
        private CheckBox[] _chkAutoListen_In = new CheckBox[3];

        //GPRS开关
        private CheckBox[] _chkOpenGprsCall = new CheckBox[3];
        private CheckBox[] _chkOpenGprs = new CheckBox[3];

        //封锁解封锁
        private CheckBox[] _chkGSMJammingCall = new CheckBox[3];
        private CheckBox[] _chkGSMJamming = new CheckBox[3];
        private CheckBox[] _chkGSMNOJammingCall = new CheckBox[3];
        private CheckBox[] _chkGSMNOJamming = new CheckBox[3];

        //--------------------------------------MT90_FEATURE
        #endregion
    }
}
