/*
 * Main-form startup and device-connection code. The constructor builds the designer controls, and
 * FrmMainT311_Load sets the cultures, skin, translated texts, the three-slot control arrays for
 * the authorised numbers, the search toolbar and the first port scan. Port state lives in
 * Program's shared fields: g_strAllCOMNames is the cached list of port names, g_intTestingIndex is
 * the port now being tried, and g_ClsDorriLiaCOM is the open connection. WndProc refreshes that
 * list when a USB device arrives or is removed. TestDeviceConnectCallback takes each test result
 * and, on failure, moves the index on and starts Program.autoCheckDevice on a new thread, so ports
 * are tried one after another. UI work coming from other threads is marshalled back with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Media;
using System.Timers;
using System.ComponentModel;
using System.Drawing.Design;

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {  
        /// <summary>
        /// 用户认证号码一
        /// </summary>
        TextBox[] _txtAuthPhone = new TextBox[3];
        /// <summary>
        /// 报警时回呼
        /// </summary>
        CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        /// <summary>
        /// 拒接来电
        /// </summary>
        CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        /// <summary>
        /// 自动应答来电
        /// </summary>
        CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        /// <summary>
        /// 定位时回呼
        /// </summary>
        CheckBox[] _chkCallForLocation = new CheckBox[3];
        /// <summary>
        /// 报警SMS
        /// </summary>
        CheckBox[] _chkSOSAlarm = new CheckBox[3];
        /// <summary>
        /// 低电SMS
        /// </summary>
        CheckBox[] _chkLowPower = new CheckBox[3];
        /// <summary>
        /// 超速SMS
        /// </summary>
        CheckBox[] _chkSpeeding = new CheckBox[3];
        /// <summary>
        /// 静默SMS
        /// </summary>
        CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        /// <summary>
        /// 恢复SMS
        /// </summary>
        CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        /// <summary>
        /// 睡眠SMS
        /// </summary>
        CheckBox[] _chkEnterSleep = new CheckBox[3];
        /// <summary>
        /// 进入正常工作模式SMS
        /// </summary>
        CheckBox[] _chkExitSleep = new CheckBox[3];
        /// <summary>
        /// 行驶里程达到预设值SMS
        /// </summary>
        CheckBox[] _chkDistance = new CheckBox[3];
        /// <summary>
        /// 重启SMS
        /// </summary>
        CheckBox[] _chkReboot = new CheckBox[3];
        /// <summary>
        /// 进入电子围栏SMS
        /// </summary>
        CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        /// <summary>
        /// 离开电子围栏SMS
        /// </summary>
        CheckBox[] _chkExitGeoFence = new CheckBox[3];
        /// <summary>
        ///  INPUT2有效后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkInput2Active = new CheckBox[3];
        /// <summary>
        ///  INPUT3有效后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkInput3Active = new CheckBox[3];
        /// <summary>
        ///   INPUT1无效后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkInput1Inactive = new CheckBox[3];
        /// <summary>
        ///  INPUT2无效后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkInput2Inactive = new CheckBox[3];
        /// <summary>
        ///  INPUT3无效后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkInput3Inactive = new CheckBox[3];
        /// <summary>
        /// 外部供电低后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkLowExtPower = new CheckBox[3];
        /// <summary>
        /// 外部供电打开后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkExtPowerOn = new CheckBox[3];
        /// <summary>
        /// 外部供电关闭后向本机发送报警短信
        /// </summary>
        CheckBox[] _chkExtPowerOff = new CheckBox[3];
        /// <summary>
        /// GPS天线被切短信
        /// </summary>
        CheckBox[] _chkGPSAntennaCut = new CheckBox[3];
        /// <summary>
        /// 碰撞报警短信
        /// </summary>
        CheckBox[] _chkImpact = new CheckBox[3];
        /// <summary>
        /// 拖吊报警SMS
        /// </summary>
        CheckBox[] _chkTowAlarm = new CheckBox[3];
        /// <summary>
        ///  INPUT2按下有效电话指令
        /// </summary>
        CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        /// <summary>
        ///  INPUT3按下有效电话指令
        /// </summary>
        CheckBox[] _chkPressInput3ToCall = new CheckBox[3];

        /// <summary>
        /// whether the form is connected to a device
        /// </summary>
        public bool Connected
        {
            get { return _connected; }
            // The setter only stores the flag and does not open or close any port. autoCheckDevice
            // reads the backing field to choose between starting a scan thread and re-reading
            // settings.
            set { _connected = value; }
        }

        bool _readingdata = true;
        /// <summary>
        /// the Log object index that has been readed
        /// </summary>
        /// 
        public uint _uintReadedDorriLiaIndex = 0;
        /// <summary>
        /// the name of the tracker
        /// </summary>
        public string _trackername = "";

        /// <summary>
        /// Brush for the front layer of the progress text drawn by drawDataPro. Every loadSkin case
        /// from 0 to 4 replaces it with blue, so white remains only if g_intskin holds some other
        /// value.
        /// </summary>
        SolidBrush _brush = new SolidBrush(Color.White);
        /// <summary>
        /// Total shown after the slash in the progress text. For example, a bar value of 120 with
        /// this at 500 is drawn as "120 / 500".
        /// </summary>
        uint _logbuffer = 0;

        /// <summary>
        /// Starts false, so the first autoCheckDevice call from Load starts a scan thread instead
        /// of re-reading settings.
        /// </summary>
        bool _connected = false;

        private System.ComponentModel.IContainer components = null;

        public FrmMainT311()
        {
            // Only creates the designer controls. The control arrays, language, skin and port scan
            // are set up later in FrmMainT311_Load, so none of them can be used before the form
            // loads.
            InitializeComponent();
        }


        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseWheel"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"></see> that contains the event data.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Extra wheel handling is in MouseWheelEvent, which Load attaches to the MouseWheel
            // event. This override only forwards to the base.
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Maps a flag to the localised True or False resource text, so the words shown follow the
        /// UI culture set in Load.
        /// </summary>
        private String getTrueFalseString(bool t)
        {
            if (t)
            {
                return Resources.Common.True;
            }
            else
            {
                return Resources.Common.False;
            }
        }


        /// <summary>
        /// Handles the windows message to monitor the insert and remove event of the USB device
        /// </summary>
        /// <param name="m">The windows message of Windows system</param>
        protected override void WndProc(ref Message m)
        {

            #region 监控USB口的插拔
            // Only device-change messages are inspected. Every message, these included, still goes
            // to base.WndProc at the end.
            if (m.Msg == WM_DEVICECHANGE)//收到系统USB插入或被拔除的消息
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)//设备插入
                {
                    // On arrival the port list is re-read and cached, and scanning restarts on a
                    // new thread. iniCOMlist then refreshes the manual port combo.
                    string[] strCOMNames = Program.getPortsNameByOrder();
                    string strAddedCOM = "";
                    for (int i = 0; i < strCOMNames.Length; i++)
                    {
                        bool bhave = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            
                            if (Program.g_strAllCOMNames[j] == strCOMNames[i])
                            {
                                bhave = true;
                            }
                        }
                        if (! bhave)
                        {
                            strAddedCOM = strCOMNames[i];
                        }
                    }
                    Program.g_strAllCOMNames = strCOMNames;
                    // The test index restarts at the first entry of the newly stored list before
                    // the scan thread starts.
                    Program.g_intTestingIndex = 0;
                    Thread trdTest = new Thread(new ThreadStart(Program.autoCheckDevice));
                    trdTest.Start();
                    iniCOMlist();

                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    // 检查当前设备是否已经被拔出
                    string[] strCOMNames = Program.getPortsNameByOrder();

                    string strRemovedCOM = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        // Here bhave means "missing". It starts true and is cleared when the
                        // cached name is still present. For example, cached {COM3, COM4} against
                        // current {COM3} gives COM4. If several ports vanish, the last one wins.
                        // If none vanish, the name stays empty.
                        bool bhave = true;
                        for (int j = 0; j < strCOMNames.Length; j++)
                        {
                            if (strCOMNames[j] == Program.g_strAllCOMNames[i])
                            {
                                bhave = false;
                                break;
                            }
                        }
                        if (bhave)
                        {
                            strRemovedCOM = Program.g_strAllCOMNames[i];
                        }
                    }

                    // The open connection is closed only when it is live and sits on the removed
                    // port. Unplugging any other device just refreshes the list.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == strRemovedCOM)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                // The index is reset so that the waiting form's scan starts from
                                // the first port again.
                                Program.g_intTestingIndex = 0;
                                // Hides this form and shows the waiting form, which starts its own
                                // device check.
                                backToWaitingForm();
                            }
                        }
                    }
                    // The cache is replaced only after the removed name has been worked out from
                    // the old list.
                    Program.g_strAllCOMNames = strCOMNames;

                    iniCOMlist();
                }
            }
            #endregion
            base.WndProc(ref m);
        }


        private void drawDataPro()
        {
            
            // Draws straight onto the progress bar's surface through CreateGraphics, outside any
            // Paint event, so the text lasts until the bar repaints. showProgress calls this again
            // after each value change.
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            Font fontTitle = new Font("Tahoma", 8, FontStyle.Regular);

            String strData = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF saText = g.MeasureString(strData, fontTitle);
            // The position uses fixed offsets from the centre, not the measured text size. For a
            // 200×20 bar, integer division gives x = 100 − 40 = 60 and y = 10 − 6 = 4.
            float floatX = proReadingData.Width / 2 - 40;
            float floatY = proReadingData.Height / 2 - 6;


            // The loop runs once (i = 1). It draws a white copy one pixel left and one pixel down,
            // at (59, 5) in the example, before the _brush layer goes on top at (60, 4).
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(strData, fontTitle, Brushes.White, floatX - i, floatY + i);
            }
            g.DrawString(strData, fontTitle, _brush, floatX, floatY);
            g.Flush();
            // The font and Graphics are created on each call and disposed here, so repeated
            // progress updates do not keep GDI objects alive.
            fontTitle.Dispose();
            g.Dispose();
            
        }

        /// <summary>
        /// Show the reading process
        /// </summary>
        /// <param name="readed">the object index has been readed</param>
        /// <param name="left">the object count in the device</param>
        public void showProgress(int readed, uint left)
        {
            try
            {
                // Calls from a reader thread are re-sent to the UI thread through Invoke with the
                // same arguments. Only the UI-thread branch touches the bar.
                if(!InvokeRequired)
                {
                    // Keeps the count already read in a public field, so other code can see how
                    // far the read has got.
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // Convert.ToInt32 throws for a total above int.MaxValue. A negative count
                    // makes the Value setter throw. Both are caught below and only written to the
                    // debug output.
                    proReadingData.Maximum = Convert.ToInt32(left);
                    // The value is set only while readed is below the total. For example, 499 of
                    // 500 is shown, while 500 of 500 leaves the bar at its previous value,
                    // although the text is still redrawn.
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;

                    drawDataPro();
                }
                else
                {
                    SerialPort.DeleDataReceived d = showProgress;
                    this.Invoke(d, new object[] { readed, left });
                }
                
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }





        private void backToWaitingForm()
        {
            // The waiting form is created once and reused, so it keeps its state between
            // disconnections.
            if (Program.g_frmWaiting == null)
            {
                Program.g_frmWaiting = new FrmWaiting();
            }
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();

            // Hidden, not closed, so this form and its controls survive until a device connects
            // again.
            this.Hide();
        }



        /// <summary>
        /// test the connection
        /// </summary>
        /// <param name="success">result</param>
        /// <param name="isIntervalTest">Is th test running in a loop</param>
        public void TestDeviceConnectCallback(bool success,bool isIntervalTest)
        {

            // 每mInterval检查一次设备连接情况，设备如果已经被拔出或者电源关掉，立刻切换到其他设备的监控上。

            if (!InvokeRequired)
            {
                // On success all settings are read from the device. The status text joins the
                // success message, the port at g_intTestingIndex and the reading message, for
                // example "Connected.COM4.Reading". The index must therefore still point inside
                // the port list.
                if (success)
                {
                    Program.readAllSettings();
                    notifyIcon1.Text = Resources.WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;
                    showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                    
                }else
                {

                    // Disconnection handling runs only for interval tests. One-off test failures
                    // go straight to moving the index on below.
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // While the index is inside the list, the current device counts as
                            // lost. Once the index has run past the end, only the index is reset
                            // to 0.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                // 切换到等待界面
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected; 
                               // Closes the port before SerialPortFixer touches the same port
                               // name.
                               Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                // 检测端口是否为底座上的虚拟端口
                               try
                               {
                                   // An exception here drops the port from the cached list so that
                                   // later scans skip it.
                                   SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                               }
                               catch (Exception ex)
                               {
                                    // 该端口可能被其他程序打开，在该端口查询会出现异常，将当前端口从数组列表中删除
                                   string[] strCOM = new string[Program.g_strAllCOMNames.Length - 1];
                                   // The two copies rebuild the list without the entry at the
                                   // index. For {COM1, COM3, COM5} with index 1, the first copy
                                   // takes COM1 and the second takes COM5, giving {COM1, COM5}.
                                   Array.Copy(Program.g_strAllCOMNames, strCOM, Program.g_intTestingIndex);
                                   Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, strCOM, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                   Program.g_strAllCOMNames = strCOM;
                                   System.Diagnostics.Debug.WriteLine(ex.Message);
                               }
                               
                                // Runs whether or not the port was dropped, handing control back
                                // to the waiting form.
                                backToWaitingForm();
                                   // 循环模式运行结束
                                }
                            else
                            {
                                // 结束一次的所有监控，重新开始
                                Program.g_intTestingIndex = 0;
                            }
                            

                        }else
                        {
                            // With automatic checking off, the tray icon only shows the lost
                            // connection. The port stays as it was and the form does not switch.
                            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected; 

                        }

                    }

                    // 继续连续扫描剩余的COM口，如果扫描完毕的话，从第一个Com口从新开始扫描
                    if (Program.g_intTestingIndex < (Program.g_strAllCOMNames.Length - 1))
                    {
                        // The index wraps round the list. With three ports it goes 0→1→2→0. After
                        // the removal example (two ports, index 1), it goes back to 0. An empty
                        // list also gives 0.
                        Program.g_intTestingIndex++;
                    }else
                    {
                        
                        Program.g_intTestingIndex = 0;
                    }
                    // Each failure starts a fresh test thread, so testing keeps going until a test
                    // succeeds or the form stops being called back.
                    Thread trdTest = new Thread(new ThreadStart(Program.autoCheckDevice));
                    trdTest.Start();
                }
            }
            else
            {
                // Worker threads land here, and the same arguments are replayed on the UI thread,
                // because the tray icon and status must be changed there.
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), new object[] { success,isIntervalTest });
            }


        }



        private void translate()
        {
            // Sets the grid column headers from resource strings in the current UI culture.
            // Matching columns in several grids share the same string, for example Altitude for
            // colAltitude, colMaxHighAltitude and colMaxSpeedAltitude.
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
        }


        private void setLenByDeviceType()
        {
            // Each SMS text box gets the same 16-character limit and becomes editable, with no
            // condition, so every box here behaves alike.
            txtSOSAlarm.MaxLength = 16;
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
            txtInput2Active.MaxLength = 16;
            txtInput3Active.MaxLength = 16;
            txtInput1Inactive.MaxLength = 16;
            txtInput2Inactive.MaxLength = 16;
            txtInput3Inactive.MaxLength = 16;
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


        private void loadSkin()
        {
            
            // Cases 0 to 3 load a skin file from the skin folder, and case 4 turns skinning off.
            // Label text is white on the BlackBlue and SteelBlue skins and black otherwise. Any
            // other value changes nothing, so the engine stays as Load left it.
            switch (Program.g_intskin)
            {
                case 0:
                    skinEngine1.Active = true;
                    skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
                    lblSearch.ForeColor = Color.White;
                    lblFrom.ForeColor = Color.White;
                    lblTo.ForeColor = Color.White;
                    _brush = new SolidBrush(Color.Blue);
                    break;

                case 1:

                    skinEngine1.Active = true;
                    skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
                    lblSearch.ForeColor = Color.Black;
                    lblFrom.ForeColor = Color.Black;
                    lblTo.ForeColor = Color.Black;
                    _brush = new SolidBrush(Color.Blue);
                    break;

                case 2:

                    skinEngine1.Active = true;
                    skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
                    lblSearch.ForeColor = Color.Black;
                    lblFrom.ForeColor = Color.Black;
                    lblTo.ForeColor = Color.Black;
                    _brush = new SolidBrush(Color.Blue);
                    break;


                case 3:

                    skinEngine1.Active = true;
                    skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
                    lblSearch.ForeColor = Color.White;
                    lblFrom.ForeColor = Color.White;
                    lblTo.ForeColor = Color.White;
                    _brush = new SolidBrush(Color.Blue);
                    break;

                case 4:

                    skinEngine1.Active = false;
                    skinEngine1.SkinFile = "";
                    lblSearch.ForeColor = Color.Black;
                    lblFrom.ForeColor = Color.Black;
                    lblTo.ForeColor = Color.Black;
                    _brush = new SolidBrush(Color.Blue);
                    break;




            }





        }

        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            // Builds one combo item per stored IMEI, with the IMEI always as the Value.
            List<string> IMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> names = Program.g_DataBase.getAllTrackerNames();
            foreach (string s in IMEI)
            {
                string strIMEI = s;
                ComboBoxItem item = new ComboBoxItem();
                if (names.ContainsKey(s))
                {
                    // A stored name counts only if something remains after trailing NUL characters
                    // are trimmed. The untrimmed name is then used as the Text. For example, a
                    // name of three NULs shows the IMEI instead. An IMEI with no entry in the
                    // dictionary also shows itself.
                    if (names[s].TrimEnd('\0').Length > 0)
                    {
                        item.Text = names[s];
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



        private void FrmMainT311_Load(object sender, EventArgs e)
        {
            // Formatting and parsing use en-US conventions (for example "." as the decimal point),
            // while resource lookups on this thread use the chosen language. Both are set before
            // any resource text is read below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.g_strLanguage);


            // The engine is switched on before loadSkin, and case 4 there switches it off again.
            skinEngine1.Active = true;
            loadSkin();
            skinEngine1.ResSysMenuClose = DorriLia.Resources.WinFormResource.WindowClose;
            skinEngine1.ResSysMenuMax = DorriLia.Resources.WinFormResource.WindowMax;
            skinEngine1.ResSysMenuMin = DorriLia.Resources.WinFormResource.WindowMin;
            skinEngine1.DisableTag = 123;
            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
            cmbSMSReportTimes.Items.Add(Resources.WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(Resources.WinFormResource.NoLimit);

            // Applies the chosen language to the form and separately to the context menu, which is
            // not a child control of the form.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMainT311));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmMainT311));

           
            translate();
            // Shows the version of the running assembly.
            lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            iniCOMlist();


            // Each array holds the controls for authorised numbers 1 to 3 at indexes 0 to 2. They
            // must be filled before any code loops over the three slots by index.
            _txtAuthPhone[0] = txtAuthPhone1;
            _txtAuthPhone[1] = txtAuthPhone2;
            _txtAuthPhone[2] = txtAuthPhone3;
            _chkCallWhenSOS[0] = chkCallWhenSOS1;
            _chkCallWhenSOS[1] = chkCallWhenSOS2;
            _chkCallWhenSOS[2] = chkCallWhenSOS3;
            _chkRejectIncomingCall[0] = chkRejectCall1;
            _chkRejectIncomingCall[1] = chkRejectCall2;
            _chkRejectIncomingCall[2] = chkRejectCall3;
            _chkAutoAnswerCall[0] = chkAutoAnswer1;
            _chkAutoAnswerCall[1] = chkAutoAnswer2;
            _chkAutoAnswerCall[2] = chkAutoAnswer3;
            _chkCallForLocation[0] = chkCallForLocation1;
            _chkCallForLocation[1] = chkCallForLocation2;
            _chkCallForLocation[2] = chkCallForLocation3;
            _chkSOSAlarm[0] = chkSOSAlarm1;
            _chkSOSAlarm[1] = chkSOSAlarm2;
            _chkSOSAlarm[2] = chkSOSAlarm3;
            _chkLowPower[0] = chkLowPower1;
            _chkLowPower[1] = chkLowPower2;
            _chkLowPower[2] = chkLowPower3;
            _chkSpeeding[0] = chkSpeedAlarm1;
            _chkSpeeding[1] = chkSpeedAlarm2;
            _chkSpeeding[2] = chkSpeedAlarm3;
            _chkEnterGPSBlind[0] = chkEnterGPSBlind1;
            _chkEnterGPSBlind[1] = chkEnterGPSBlind2;
            _chkEnterGPSBlind[2] = chkEnterGPSBlind3;
            _chkExitGPSBlind[0] = chkExitGPSBlind1;
            _chkExitGPSBlind[1] = chkExitGPSBlind2;
            _chkExitGPSBlind[2] = chkExitGPSBlind3;
            _chkEnterSleep[0] = chkEnterSleepAlarm1;
            _chkEnterSleep[1] = chkEnterSleepAlarm2;
            _chkEnterSleep[2] = chkEnterSleepAlarm3;
            _chkExitSleep[0] = chkExitSleepAlarm1;
            _chkExitSleep[1] = chkExitSleepAlarm2;
            _chkExitSleep[2] = chkExitSleepAlarm3;
            _chkDistance[0] = chkDistanceInterval1;
            _chkDistance[1] = chkDistanceInterval2;
            _chkDistance[2] = chkDistanceInterval3;
            _chkReboot[0] = chkReboot1;
            _chkReboot[1] = chkReboot2;
            _chkReboot[2] = chkReboot3;
            _chkEnterGeoFence[0] = chkEnterGEOFence1;
            _chkEnterGeoFence[1] = chkEnterGEOFence2;
            _chkEnterGeoFence[2] = chkEnterGEOFence3;
            _chkExitGeoFence[0] = chkExitGEOFence1;
            _chkExitGeoFence[1] = chkExitGEOFence2;
            _chkExitGeoFence[2] = chkExitGEOFence3;
            _chkInput2Active[0] = chkInput2Active1;
            _chkInput2Active[1] = chkInput2Active2;
            _chkInput2Active[2] = chkInput2Active3;
            _chkInput3Active[0] = chkInput3Active1;
            _chkInput3Active[1] = chkInput3Active2;
            _chkInput3Active[2] = chkInput3Active3;
            _chkInput1Inactive[0] = chkInput1Inactive1;
            _chkInput1Inactive[1] = chkInput1Inactive2;
            _chkInput1Inactive[2] = chkInput1Inactive3;
            _chkInput2Inactive[0] = chkInput2Inactive1;
            _chkInput2Inactive[1] = chkInput2Inactive2;
            _chkInput2Inactive[2] = chkInput2Inactive3;
            _chkInput3Inactive[0] = chkInput3Inactive1;
            _chkInput3Inactive[1] = chkInput3Inactive2;
            _chkInput3Inactive[2] = chkInput3Inactive3;
            _chkLowExtPower[0] = chkLowExtPower1;
            _chkLowExtPower[1] = chkLowExtPower2;
            _chkLowExtPower[2] = chkLowExtPower3;
            _chkExtPowerOn[0] = chkExtPowerOn1;
            _chkExtPowerOn[1] = chkExtPowerOn2;
            _chkExtPowerOn[2] = chkExtPowerOn3;
            _chkExtPowerOff[0] = chkExtPowerOff1;
            _chkExtPowerOff[1] = chkExtPowerOff2;
            _chkExtPowerOff[2] = chkExtPowerOff3;
            _chkGPSAntennaCut[0] = chkGPSAntennaCut1;
            _chkGPSAntennaCut[1] = chkGPSAntennaCut2;
            _chkGPSAntennaCut[2] = chkGPSAntennaCut3;
            _chkImpact[0] = chkImpact1;
            _chkImpact[1] = chkImpact2;
            _chkImpact[2] = chkImpact3;
            _chkTowAlarm[0] = chkTowAlarm1;
            _chkTowAlarm[1] = chkTowAlarm2;
            _chkTowAlarm[2] = chkTowAlarm3;
            _chkPressInput2ToCall[0] = chkCallWhenInput2Pressed1;
            _chkPressInput2ToCall[1] = chkCallWhenInput2Pressed2;
            _chkPressInput2ToCall[2] = chkCallWhenInput2Pressed3;
            _chkPressInput3ToCall[0] = chkCallWhenInput3Pressed1;
            _chkPressInput3ToCall[1] = chkCallWhenInput3Pressed2;
            _chkPressInput3ToCall[2] = chkCallWhenInput3Pressed3;


            // The default search range runs from the start of the same day one month ago to the
            // start of tomorrow, so all of today falls inside.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            this._afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            this._beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            // Inserting at 6 first shifts the items after it, so inserting at 8 leaves exactly one
            // existing item between the two pickers. Swapping the two calls would change where
            // they end up.
            this.toolStrip1.Items.Insert(6, this._afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(8, this._beforeDateTimePickerHost);
            inicmbIMEI();
            cmbSearchType.Items.Clear();
            cmbSearchType.Items.Add(Resources.WinFormResource.Data);
            cmbSearchType.Items.Add(Resources.WinFormResource.Route);
            // Selects the first entry added above, the Data search type.
            cmbSearchType.SelectedIndex = 0;
            // Refreshes the port list and starts the first device check. _connected is still false
            // here, so this starts a scan thread.
            autoCheckDevice();
            // Stores the row counts the SMS and GPRS table panels have at this point in loading.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;

            if (Program.g_bolAutoUpgradeSoftware)
            {
                AsyncEventHandler upgrad = new AsyncEventHandler(OnlineUpgrade);
                // BeginInvoke runs OnlineUpgrade on a thread-pool thread with false as its
                // argument, so loading does not wait for the upgrade check.
                IAsyncResult res = upgrad.BeginInvoke(false, null, null);
            }

            // The radio buttons mirror the saved setting. The manual port combo is enabled only
            // when automatic checking is off.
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
            radNoNeedAutoUpdate.Checked = ! Program.g_bolAutoUpgradeSoftware;
            // Attaches the handler that scrolls the SMS and GPRS panels, which the base
            // OnMouseWheel does not do.
            this.MouseWheel += new MouseEventHandler(MouseWheelEvent);

            cmbSpeedometer.Items.Add(Resources.WinFormResource.UseGPS);
            cmbSpeedometer.Items.Add(Resources.WinFormResource.SpeedSensor);

            // When the logo is hidden, panTopLeft_Paint also moves the title left to fill the gap.
            if (!Program.g_bolShowLogo)
                pictureBox1.Hide();
            
        }

        public void autoCheckDevice()
        {
            // The cached port list is refreshed on both branches, so a scan or a later removal
            // check compares against the current ports.
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();

            if (!_connected)
            {
                // With no device, the check runs on its own thread, and its result comes back
                // through TestDeviceConnectCallback. With a device, the COM event is reset and all
                // settings are read again on this thread.
                Thread trd = new Thread(new ThreadStart(Program.autoCheckDevice));
                trd.Start();
            }else
            { 
                Program.ResetCOMEvent();
                Program.readAllSettings();
            }
        }
        /// <summary>
        /// Handle the mouse wheel event
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">detail of the event</param>
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            
            // Each wheel event moves the active panel by a fixed 50 pixels, whatever e.Delta's
            // size. A negative delta scrolls down and a positive one scrolls up. Other tabs are
            // not scrolled here.
            if (tabMain.SelectedTab == this.pagSMS)
            {
                //  垂直滚动幅度调整

                if (e.Delta < 0)
                {
                    Point p = new Point();
                    // The AutoScrollPosition getter returns negative offsets, while the setter
                    // takes positive ones, so the values are negated. For example, a getter Y of
                    // −100 becomes 150 when scrolling down.
                    p.X = -tabpanelSMSMain.AutoScrollPosition.X;
                    p.Y = -tabpanelSMSMain.AutoScrollPosition.Y + 50;
                    tabpanelSMSMain.AutoScrollPosition = p;
                    tabpanelSMSMain.AutoScrollPosition = p;
                }
                else
                {
                    Point p = new Point();
                    p.X = -tabpanelSMSMain.AutoScrollPosition.X;
                    p.Y = -tabpanelSMSMain.AutoScrollPosition.Y - 50;
                    tabpanelSMSMain.AutoScrollPosition = p;
                    tabpanelSMSMain.AutoScrollPosition = p;
                }

            }
            else if (tabMain.SelectedTab == this.pagGPRS)
            {
            
                if (e.Delta < 0)
                {
                    Point p = new Point();
                    p.X = -tabpanGPRSAuth.AutoScrollPosition.X;
                    p.Y = -tabpanGPRSAuth.AutoScrollPosition.Y + 50;
                    tabpanGPRSAuth.AutoScrollPosition = p;
                    tabpanGPRSAuth.AutoScrollPosition = p;
                    
                }
                else
                {
                    Point p = new Point();
                    p.X = -tabpanGPRSAuth.AutoScrollPosition.X;
                    p.Y = -tabpanGPRSAuth.AutoScrollPosition.Y - 50;
                    tabpanGPRSAuth.AutoScrollPosition = p;
                    tabpanGPRSAuth.AutoScrollPosition = p;
                    
                }

            }

        }

        private void iniCOMlist()
        {
            // Callers from other threads are sent back to the UI thread through the DeleNothing
            // delegate before the combo is touched.
            if (!this.InvokeRequired)
            {
                cmbManaulCOM.Items.Clear();

                // The list is read fresh from Program.getPortsNameByOrder, not from the cached
                // g_strAllCOMNames.
                string[] coms = Program.getPortsNameByOrder();



                for (int i = 0; i < coms.Length; i++)
                {
                    cmbManaulCOM.Items.Add(coms[i]);
                }

                // Selects the entry that equals the saved port name. If there are duplicates, the
                // last match wins. If nothing matches, no entry is selected, because Clear has
                // already reset the selection.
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

        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
            Brush b;
            Brush brushWhite;

            brushWhite = Brushes.White;
            b = Brushes.DimGray;


            Font fontTitle = new Font("Tahoma", 16, FontStyle.Bold);
            Graphics g = panTopLeft.CreateGraphics();
            String strText = Program.g_strTitleName;
            SizeF saText = g.MeasureString(strText, fontTitle);
            int offx, offy;
            // A 50-pixel indent leaves room for the logo. It drops to 10 pixels when the logo is
            // hidden.
            offx = 50;
            offy = 45;
            if (!Program.g_bolShowLogo)
            {
                offx = 10;
            }

            g.TranslateTransform(offx, offy);
            int ascent = fontTitle.FontFamily.GetCellAscent(fontTitle.Style);
            int emHeight = fontTitle.FontFamily.GetLineSpacing(fontTitle.Style);
            int fontHeight = Convert.ToInt16(fontTitle.GetHeight(g));

            // Converts the font's cell ascent from design units to pixels by scaling with the line
            // spacing. For example, a height of 26 px, an ascent of 2049 and a line spacing of
            // 2472 give 53274 / 2472 = 21 by integer division.
            int ascentInPixel = (fontHeight * ascent) / emHeight;
            GraphicsState original = g.Save();
            g.Restore(original);
            // With y = −ascentInPixel − 5 from the translated origin (−26 in the example), the
            // text's top sits above the 45-pixel offset, so the title appears about 19 pixels from
            // the panel top.
            g.DrawString(strText, fontTitle, brushWhite, 0f, -ascentInPixel - 5);
            g.Dispose();
            fontTitle.Dispose();
        }




    }
}
