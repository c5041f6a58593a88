/*
 * Runs the main window for the Jalneria protocol. On load it sets the skin, language, date filters
 * and port lists, then starts a background probe of the serial ports. TestDeviceConnectCallback
 * takes a connection result: on failure it moves Program.g_intTestingIndex around the port list
 * and starts another probe thread, or falls back to the waiting form. Windows device-change
 * messages refresh the shared list in Program.g_strAllCOMNames and either restart probing or drop
 * the connection. DeviceInfoResponsed parses a device-info reply, then either hands control to
 * FrmCommon or fills the power, SMS, buffer and flash gauges; calls from worker threads are moved
 * onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;

namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : Form
    {
        #region 成员定义-------
        /// <summary>
        /// Exposes _connected. autoCheckDevice reads it to choose between starting a new probe
        /// thread and re-reading settings from a device that is already connected.
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        #endregion

        /// <summary>
        /// Flag for whether a data read is in progress.
        /// </summary>
        private bool _readingdata = false;//当前是否正在读取数据;

        /// <summary>
        /// Count of records already saved to the database. DeviceInfoResponsed sets it back to 0
        /// when the reported IMEI differs from the one shown, so the count starts over for a
        /// different device.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;//在客户端存貯的已经保存到数据库中的数据记录数;
        
        public string _trackername = "";//设备名称;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as white. Every skin branch of loadSkin replaces it with a blue brush; a skin
        /// value outside 0–4 leaves it white.
        /// </summary>
        private System.Drawing.SolidBrush _brush = new SolidBrush(Color.White);
        /// <summary>
        /// Holds the "data contained" count read from offset 19 of the last device-info reply.
        /// </summary>
        private uint _logbuffer = 0; //GPS log buffer
        /// <summary>
        /// Backing field for Connected.
        /// </summary>
        private bool _connected = false;

        private bool isFirstLoad = true;
        private bool m_isMouseDown = false;
        private bool isFirstWriteIP = true;
        /// <summary>
        /// Tab type currently selected, starting at Device.
        /// </summary>
        public SelectTabTypeFor800 currentType = SelectTabTypeFor800.Device;

        #region 构造函数-----
        public FrmMainMVT800Jalneria()
        {
            // Creates the designer controls. The Load handler and the other methods use those
            // controls, so this must run before them.
            InitializeComponent();
        }
        #endregion

        #region 窗体初始化--
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

        }
        #endregion

        #region 屏蔽Alt+F4---
        /// <summary>
        /// Replaces the window's style bits instead of adding to them, so any style the base class
        /// set is dropped and only the three listed bits stay; the region title ties this to
        /// blocking Alt+F4.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = 0x2000000 | 0x20000 | 0x80000;
                cp.ClassStyle = 8;
                return cp;
            }
        }
        #endregion

        #region 转换语言
        /// <summary>
        /// Maps a bool to the localized true/false strings in the Common resources.
        /// </summary>
        private string getTrueFalseString(bool t)
        {
            if (t)
            {
                return Common.True;
            }
            else
            {
                return Common.False;
            }
        }
        #endregion

        #region 重载消息处理函数-U盘插入后的处理步骤  windows消息响应机制
        /// <summary>
        /// 在插入设备后，会触发“硬件设备状态改变“的消息，并向各应用程序下发此消息。
        /// 各应用程序收到该消息后，自行处理。
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Only device-change messages are handled here. Every message, handled or not, still
            // reaches base.WndProc at the end, so normal window processing goes on.
            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {                 
                    // Collects into sInserted the last port in the fresh list that was missing
                    // from the stored list.
                    string[] cs = Program.getPortsNameByOrder();
                    string sInserted = "";
                    for (int j = 0; j < cs.Length; j++)
                    {
                        bool isExist = false;
                        for (int k = 0; k < Program.g_strAllCOMNames.Length; k++)
                        {
                            if (Program.g_strAllCOMNames[k] == cs[j])
                                isExist = true;
                        }
                        if (!isExist)
                            sInserted = cs[j];
                    }
                    // The shared list is replaced before the probe thread starts, so the probe
                    // runs through the new ports from index 0.
                    Program.g_strAllCOMNames = cs;
                    Program.g_intTestingIndex = 0;
                    Thread m_thrTestDeviceConnectCallback;
                    m_thrTestDeviceConnectCallback = new Thread(Program.autoCheckDevice);
                    m_thrTestDeviceConnectCallback.Start();
                    iniCOMlist();
                }
                if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    // sRemoved ends up as the last name in the stored list that no longer appears
                    // in the fresh list; isExist is true exactly when no match was found.
                    string[] cs = Program.getPortsNameByOrder();
                    string sRemoved = "";
                    for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                    {
                        bool isExist = true;
                        for (int k = 0; k < cs.Length; k++)
                        {
                            if (cs[k] == Program.g_strAllCOMNames[j])
                            {
                                isExist = false;
                                break;
                            }
                        }
                        if (isExist)
                            sRemoved = Program.g_strAllCOMNames[j];
                    }
                    // The link is dropped only when the removed port is the one the connected
                    // device uses; pulling some other port just refreshes the list.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == sRemoved)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_intTestingIndex = 0;                               
                                backToWaitingForm();
                            }
                        }
                    }
                    Program.g_strAllCOMNames = cs;
                    iniCOMlist();
                    
                }

            }
            base.WndProc(ref m);

        }
        #endregion

        /// <summary>
        /// Creates the shared waiting form on first use and reuses it after that. It shows the
        /// form, restarts that form's device search and hides this window.
        /// </summary>
        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
        }
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);
        /// <summary>
        /// Handles the result of a connection probe, moving to the UI thread first when needed. On
        /// success it reads all settings and reports the port at the current index. On failure it
        /// may fall back to the waiting form, or it advances the index and starts a new probe
        /// thread.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    Program.readAllSettings();                    
                    notifyIcon1.Text = WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;
                    showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);
                }
                else
                {
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // Only an index that is still inside the list gives up here. An index
                            // past the end is reset to 0, and the ring step below then moves it
                            // on, so with 3 ports the next probe uses index 1.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();

                                try
                                {
                                    // fixes the problem of: The RFCOMM server channel 3 is already in use
                                    SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    // Removes the port that could not be fixed from the shared
                                    // list. With ["COM3","COM4","COM5"] and index 1, the first
                                    // copy takes "COM3" and the second takes "COM5", giving
                                    // ["COM3","COM5"].
                                    string[] temp = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, temp, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, temp, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = temp;
                                    Debug.WriteLine(ex.Message);
                                }
                                
                                backToWaitingForm();
                                return;
                            }
                            else
                                Program.g_intTestingIndex = 0;
                        }
                        else
                        {
                            notifyIcon1.Text = WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected;
                        }
                    }

                    // The index advances in a ring. With 3 ports it goes 0, 1, 2, 0, so after each
                    // other failure a new probe thread tries the next port.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                        Program.g_intTestingIndex = 0;
                    Thread m_thrTestDeviceConnectCallback;
                    m_thrTestDeviceConnectCallback = new Thread(new ThreadStart(Program.autoCheckDevice));
                    m_thrTestDeviceConnectCallback.Start();
                }
            }
            else
            {
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
            }
        }

        /// <summary>
        /// Chooses the look from Program.g_intskin. Values 0–3 turn on a skin file and pick white
        /// or black label text to suit it, and 4 turns skinning off. Any other value changes
        /// nothing.
        /// </summary>
        private void loadSkin()
        {
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\BlackBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;


                _brush = new System.Drawing.SolidBrush(Color.Blue);

            }

            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;

                _brush = new System.Drawing.SolidBrush(Color.Blue);

            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;


                _brush = new System.Drawing.SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\SteelBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;


                _brush = new System.Drawing.SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new System.Drawing.SolidBrush(Color.Blue);
            }
        }

        /// <summary>
        /// Refills the IMEI search box. Each item's Value is the IMEI. Its Text is the tracker name
        /// when that name still has characters after trailing NULs are trimmed, and the IMEI
        /// otherwise. For example, a name of "Truck\0\0" shows as stored, while "\0\0" falls back
        /// to the IMEI.
        /// </summary>
        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            List<string> allIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> dicTrackerName = Program.g_DataBase.getAllTrackerNames();
            foreach (string s in allIMEI)
            {
                string sIMEI = s;
                ComboBoxItem item = new ComboBoxItem();
                if (dicTrackerName.ContainsKey(s))
                {
                    if (dicTrackerName[s].TrimEnd(new char[] { '\0' }).Length > 0)
                    {
                        item.Text = dicTrackerName[s];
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

        private void FrmMainMVT800Jalneria_Load(object sender, EventArgs e)
        {

            //设置系统语言;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.g_strLanguage);

            skinEngine1.Active = true;

            //设置皮肤
            loadSkin();

            // Set after loadSkin so the skin engine's system-menu captions use the UI culture
            // chosen above.
            skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;

            skinEngine1.DisableTag = 123;

            notifyIcon1.Text = WinFormResource.Disconnected;

            //设置语言
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainMVT800Jalneria));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainMVT800Jalneria));

            translate();
            // The read button keeps its state in ToolTipText, which Mono leaves empty until set.
            butReadData.ToolTipText = Common.BeginReadData;

            // Fills the manual port list before the probe starts, so a saved port name can be
            // preselected.
            iniCOMlist();

            // The default search range runs from one month before today up to the start of
            // tomorrow, so every record from today is included.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);

            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            // Items.Insert shifts later items along. Index 7 is counted after the first picker is
            // in place, which leaves one item between the two pickers.
            toolStrip1.Items.Insert(5, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(7, _beforeDateTimePickerHost);

            lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            inicmbIMEI();

            cmbGPSSleepMode.SelectedIndex = 0;
           
            // Sets the manual-port radio and combo from the saved auto-check setting. This is
            // applied again after the device check and upgrade start below.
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

            cmbInput2TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
            cmbInput2TriggerMode.Items.Add(WinFormResource.PositiveTrigger);
            cmbInput3TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
            cmbInput3TriggerMode.Items.Add(WinFormResource.PositiveTrigger);

            cmbInput2TriggerMode.SelectedIndex = 0;
            cmbInput3TriggerMode.SelectedIndex = 0;

            //连接设备;
            autoCheckDevice();

            if (Program.g_bolAutoUpgradeSoftware)
            {
                // Starts the online upgrade through the delegate's BeginInvoke, so it runs off the
                // UI thread while loading continues. The IAsyncResult is never waited on.
                AsyncEventHandler newOnlineUpgrade = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult iar = newOnlineUpgrade.BeginInvoke(false, null, null);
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

            cmbSpeedometer.Items.Add(WinFormResource.UseGPS);
            cmbSpeedometer.Items.Add(WinFormResource.SpeedSensor);

            SetFirstLoadPictBox();
            if (!Program.g_bolShowLogo)
            {
                pctLogoImage.Hide();
                btnSwitchProtocol.Text = WinFormResource.SwitchProtocol;//"切换到原型界面";
            }
            else
            {

            }


        }

        /// <summary>
        /// Three grids share the same column set: plain records, max-altitude records and max-speed
        /// records. Each header is set from the same resource string.
        /// </summary>
        private void translate()
        {
            colAltitude.HeaderText = WinFormResource.Altitude;
            colDirection.HeaderText = WinFormResource.Direction;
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

            colOdometers1.HeaderText = WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = WinFormResource.Odometers;

            colEventCode.HeaderText = WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = WinFormResource.Event;
            colMaxHighEvent.HeaderText = WinFormResource.Event;
        }

        
        /// <summary>
        /// Reloads the shared port list first. When not connected, a background thread runs
        /// Program.autoCheckDevice so the UI is not blocked; when connected, it resets the port
        /// event and reads the settings again.
        /// </summary>
        public void autoCheckDevice()
        {
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();
            if (!_connected)
            {
                Thread m_thrTestDeviceConnectCallback = new Thread(new ThreadStart(Program.autoCheckDevice));
                m_thrTestDeviceConnectCallback.Start();
            }
            else
            {
                Program.ResetCOMEvent();
                Program.readAllSettings();
            }

        }

        /// <summary>
        /// Rebuilds the manual port combo on the UI thread, calling itself through Invoke when
        /// needed. If several entries match Program.g_strCOMName, the last one stays selected; if
        /// none match, this method selects nothing.
        /// </summary>
        private void iniCOMlist()
        {
            if (!this.InvokeRequired)
            {
                cmbManaulCOM.Items.Clear();
                String[] ports = Program.getPortsNameByOrder();
                for (int i = 0; i < ports.Length; i++)
                {
                    cmbManaulCOM.Items.Add(ports[i]);
                }

                for (int i = 0; i < cmbManaulCOM.Items.Count; i++)
                {
                    if (cmbManaulCOM.Items[i].ToString() == Program.g_strCOMName)
                    {
                        cmbManaulCOM.SelectedIndex = i;
                    }
                }
            }
            else
            {
                this.Invoke(new DeleNothing(iniCOMlist), new object[] { });
            }
        }

        private delegate void DeleNothing();

        /// <summary>
        /// Draws the title text on the top-left panel. It moves the origin to (50,45), or to
        /// (10,45) when the logo is hidden, and then lifts the text by its baseline offset.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush brShadow = System.Drawing.Brushes.DimGray;
            Brush brush = System.Drawing.Brushes.White;
            Font f1 = new Font("Tahoma", 16, FontStyle.Bold);
            Graphics g = panTopLeft.CreateGraphics();
            string t = Program.g_strTitleName;
            SizeF sizef = g.MeasureString(t, f1);
            int left = 50;
            int top = 45;
            if (!Program.g_bolShowLogo)
            {
                left = 10;
            }
            g.TranslateTransform(left, top);
            int nAscent = f1.FontFamily.GetCellAscent(f1.Style);
            int nSpace = f1.FontFamily.GetLineSpacing(f1.Style);
            int nHeight = Convert.ToInt16(f1.GetHeight(g));
            // This is the baseline offset in pixels, scaled from design units. For example, a
            // height of 26, an ascent of 1000 and a line spacing of 1250 give 26*1000/1250 = 20 by
            // integer division, so the text is drawn at y = -25 from the moved origin.
            int nShift = nHeight * nAscent / nSpace;
            GraphicsState gstate = g.Save();
            g.Restore(gstate);
            g.DrawString(t, f1, brush, 0, -nShift - 5);
            g.Dispose();
            f1.Dispose();
        }

        private delegate void DeleShowInfoInStatus(string info);
        /// <summary>
        /// Shows a status message on the UI thread. Stopping and starting timClearStatusInfo makes
        /// its interval count from this message, not from an earlier one.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), new object[] { info });
            }


        }

        /// <summary>
        /// Parses a device-info reply in this layout: bytes 0–1 device type, byte 2 power, then
        /// four 4-byte counts at 3, 7, 11 and 15 (SMS left, SMS max, buffer used, buffer max), two
        /// more at 19 and 23 (data contained, data count), then ASCII text from 27. Each multi-byte
        /// field goes through Program.reverseBytes before BitConverter reads it.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (!this.InvokeRequired)
            {
                UInt16 type = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                Program.g_devicetype = (EnumDeviceTypeForMM)type;
                // An MVT800Zalrotro answer hands control to FrmCommon. It is created once, and if
                // it already existed its device search is restarted.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                {
                    bool isLoadedAlready = false;
                    if (Program.g_frmCommon == null)
                        Program.g_frmCommon = new FrmCommon();
                    else
                        isLoadedAlready = true;
                    // This window hides before FrmCommon is shown. FrmCommon's device search is
                    // restarted only when FrmCommon already existed and was not visible.
                    this.Hide();
                    if (!Program.g_frmCommon.Visible)
                    {
                        Program.g_frmCommon.Show();
                        if (isLoadedAlready)
                            Program.g_frmCommon.autoCheckDevice();
                    }
                }
                else
                {
                    // Any device type other than MVT800Zalrotro is treated as Jalneria.
                    Program.g_ClsDorriLiaCOM.DeviceType = EnumProtocolType.Jalneria;
                    byte power = data[2];//电量
                    proPower.Maximum = 100;
                    // Each Maximum is set before its Value. The power bar is capped at 100, so a
                    // reading of 120 fills the bar but the label still shows "120%".
                    proPower.Value = power > proPower.Maximum ? proPower.Maximum : power;
                    lblPowerLeft.Text = power + "%";

                    uint remainedSMS = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                    uint maxSMS = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);
                    uint currentBuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                    uint maxBuffer = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                    
                    lblBuffer.Text = currentBuffer + "/" + maxBuffer;
                    proBuffer.Maximum = (int)maxBuffer;
                    proBuffer.Value = (int)currentBuffer;

                    lblSMSLeft.Text = remainedSMS + "/" + maxSMS;
                    proSMS.Maximum = (int)maxSMS;
                    proSMS.Value = (int)remainedSMS;

                    uint dataContain = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                    _logbuffer = dataContain;
                    uint dataCount = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                    lblFlash.Text = dataContain + "/" + dataCount;
                    proFlash.Maximum = (int)dataCount;
                    proFlash.Value = (int)dataContain;

                    //设备信息;

                    string sData = System.Text.Encoding.ASCII.GetString(data, 27, data.Length - 27);
                    // The text tail is comma-separated: firmware version, IMEI, then two serial
                    // fields. With fewer than four fields the version, IMEI and serial are left
                    // untouched.
                    string[] strs = sData.Split(new char[] { ',' });
                    if (strs.Length >= 4)
                    {
                        string sVersion = strs[0];
                        lblFirmwareVer.Text = sVersion;
                        string sIMEI = strs[1].TrimEnd(new char[] { '\0' });

                        if (sIMEI != txtIMEI.Text)
                        {
                            _uintReadedDorriLiaIndex = 0;
                        }

                        txtIMEI.Text = sIMEI;
                        string sSN = strs[2];

                        string SN = strs[3];

                        Program.g_ClsDorriLiaCOM.SN = sSN;

                        Program.g_ClsDorriLiaCOM.IMEI = sIMEI;

                        bool isExisted = false;
                        for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                        {
                            if (((ComboBoxItem)cmbSearchIMEI.Items[i]).Value.ToString() == sIMEI)
                                isExisted = true;
                        }
                        if (isFirstLoad)
                        {
                            inicmbIMEI();
                        }
                    }
                    // The flag is saved so the Jalneria form is chosen again at the next start.
                    Program.g_bolMVT800ShowJalneria = true;
                    Program.SaveModuleValueToXML();
                }
            }
            else
            {
                this.Invoke(new DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
            }
        }

        /// <summary>
        /// Uses Find with searchAllChildren, so matches inside nested containers are returned as
        /// well. Controls.Remove only detaches controls that are direct children of tpan.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            Control[] ctlss = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < ctlss.Length; i++)
            {
                tpan.Controls.Remove(ctlss[i]);
            }
            Control[] ctlssi = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < ctlssi.Length; i++)
            {
                tpan.Controls.Remove(ctlssi[i]);
            }
        }

        /// <summary>
        /// Decodes len bytes starting at from as ASCII and strips trailing NUL, '#' and 'ÿ'
        /// characters. For example, the bytes "AB#\0\0" become "AB".
        /// </summary>
        private string getTextFromBytes(byte[] data, int from, int len)
        {
            string text = System.Text.Encoding.ASCII.GetString(data, from, len);
            return text.TrimEnd(new char[] { '\0', '#', 'ÿ' });
        }
    }
}
