/*
 * Lets the user pick a serial port, open or close it, and read or write three text settings on the
 * connected device, each addressed by a numeric id (10241, 10242, 10243). Clicks queue commands on
 * the shared link object Program.g_ClsDorriLiaCOM, and answers come back through public callbacks
 * such as ReadDataResponsed. Each callback may be called from a worker thread; if so, it re-calls
 * itself on the UI thread through Invoke. Reading and writing need the port opened first with
 * btnSave, because both paths check that the button text is "Close" or "关闭", which
 * PortStatusChanged sets. WndProc also reacts to USB plug and unplug messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using DorriLia.SerialPort;
using DorriLia;
using System.Security.Cryptography;
using WinClass;
using DataStructure;
namespace DorriLia
{
    public partial class FrmCustomer1 : Form
    {
        /// <summary>
        /// Only the wParam of WM_DEVICECHANGE is checked in WndProc, against DBT_DEVICEARRIVAL and
        /// DBT_DEVICEREMOVECOMPLETE.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219; // USB设备状态发生变化
        private const int DBT_DEVNODES_CHANGED = 0x0007;//删除或添加设备
        private const int DBT_DEVICEARRIVAL = 0x8000; // 插入
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;//删除，
        private const int SB_HORZ = 0x0;
        private List<ClsLocationInfo> linfolist;
        private static int _fixSMSTableRowCount;
        #region 属性
        private int CellColumnIndex { get; set; }
        private int CellRowIndex { get; set; }
        #endregion
        public bool isFirstWriteIP = true;
        private bool isSysByUser = false;
        private bool isFirstSys = true;
        private bool isFirstReadDeviceInfo = true;
        private int _settingGeoFenceIndex;
        private byte[] data;

        /// <summary>
        /// showProgress sets this on the UI thread to the count it is given.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        public uint _uintReadedFaultIndex = 0;
        public string _trackername = "";
        private SolidBrush _brush = new SolidBrush(Color.White);
        private uint _logbuffer = 0;
        private uint _faultbuffer = 0;
        /// <summary>
        /// Only builds the controls; the port list is filled later, in FrmCustomer1_Load.
        /// </summary>
        public FrmCustomer1()
        {
            InitializeComponent();


        }
        //porgress
        public void showProgress(int readed, uint left)
        {
            // If the call comes from another thread, this re-calls itself synchronously on the UI
            // thread, passing both arguments. Only readed is stored. Any exception, including one
            // thrown by Invoke, is caught and only written to debug output.
            try
            {
                if (!InvokeRequired)
                {
                    this._uintReadedDorriLiaIndex = (uint)readed;
                }
                else
                {
                    DeleDataReceived de = new DeleDataReceived(showProgress);
                    Invoke(de, new object[] { readed, left });
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// On the UI thread this does nothing; the other branch only moves the call onto the UI
        /// thread.
        /// </summary>
        public void dataPaused()
        {
            if (!InvokeRequired)
            {

            }
            else
            {
                DeleReadPaused de = new DeleReadPaused(dataPaused);
                Invoke(de);
            }
        }

        /// <summary>
        /// Same pattern as dataPaused: nothing happens once the call is on the UI thread.
        /// </summary>
        public void readCompleted()
        {
            if (!InvokeRequired)
            {

            }
            else
            {
                DeleReadDataCompleted de = new DeleReadDataCompleted(readCompleted);
                Invoke(de);
            }
        }

        /// <summary>
        /// On the UI thread, this clears the link's pending commands before showing the message and
        /// then re-reading every setting through Program.readAllSettings.
        /// </summary>
        public void DeleteDataResponsed(bool success)
        {
            if (!InvokeRequired)
            {
                Program.g_ClsDorriLiaCOM.clearCommandList();
                Program.MessageBoxShow(DorriLia.Resources.Message.ClearDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Program.readAllSettings();
            }
            else
            {
                this.Invoke(new DeleDeleteDataResponsed(DeleteDataResponsed), new object[] { success });
            }

        }

        /// <summary>
        /// Status text from callers such as WriteDataResponsed and TestDeviceConnectCallback passes
        /// through here. Once on the UI thread, the info string is not shown anywhere on this form.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
            }
            else
            {
                this.Invoke(new DeleShowInfoInStatus(this.showInfoInStatus), new object[] { info });
            }
        }

        private void backToWaitingForm()
        {
        }

        private bool _connected = false;
        private int _vehicletype = 0;
        private bool isFirstLoad = true;

        /// <summary>
        /// Handles the result of a connection test for the port at Program.g_intTestingIndex in
        /// Program.g_strAllCOMNames. On success, settings are re-read only on first load, or after
        /// the user opened a port with btnSave (isSysByUser).
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    Debug.WriteLine("成功连接:" + Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                    if (isFirstLoad || isSysByUser)
                    {
                        Program.readAllSettings();
                    }
                    notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
                    notifyIcon1.Icon = DorriLia.Properties.Resources.connected;
                    showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);


                }
                else
                {
                    // When an interval test fails and automatic checking is on, the port under
                    // test is treated as lost. When automatic checking is off, the user is only
                    // warned about Program.g_strCOMName.
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // For an index inside the list, this warns the user, closes the port
                            // and runs SerialPortFixer on that port name.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                Program.MessageBoxShow(DorriLia.Resources.Message.Disconnected + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex], Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    DorriLia.SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception e)
                                {
                                    // If the fixer throws, the failing name is cut out of the
                                    // list. Example: {COM1, COM3, COM4} with index 1 becomes
                                    // {COM1, COM4}: the first copy takes COM1, and the second
                                    // moves COM4 into slot 1.
                                    string[] newsCOMNames = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, newsCOMNames, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, newsCOMNames, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = newsCOMNames;
                                    Debug.WriteLine(e.Message);
                                }
                                backToWaitingForm();
                            }
                            else
                            {
                                // With an index past the end, an empty list only marks the tray
                                // icon as disconnected. Any other list restarts from index 0.
                                if (Program.g_strAllCOMNames.Length == 0)
                                {
                                    try
                                    {
                                        notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                                        notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                        backToWaitingForm();
                                    }
                                    catch { }

                                }
                                else
                                    Program.g_intTestingIndex = 0;
                            }
                        }
                        else
                        {
                            notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
                            notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                            Program.MessageBoxShow(DorriLia.Resources.Message.Disconnected + "." + Program.g_strCOMName, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        }
                    }
                    // Every failure moves the index to the next port, wrapping around. With 3
                    // names, index 2 becomes 0. With an empty list, Length - 1 is -1, so the index
                    // is set to 0. A new thread then runs Program.autoCheckDevice.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                        Program.g_intTestingIndex++;
                    else
                        Program.g_intTestingIndex = 0;
                    Thread t = new Thread(new ThreadStart(Program.autoCheckDevice));
                    t.Start();
                }
            }
            else
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
        }


        /// <summary>
        /// Only turns the result into a status message through showInfoInStatus, on the UI thread.
        /// </summary>
        public void WriteDataResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {

                if (success)
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataSuccess);
                }
                else
                {
                    showInfoInStatus(DorriLia.Resources.Message.WriteDataFailed);
                }
            }
            else
            {
                this.Invoke(new DeleWriteDataResponsed(WriteDataResponsed), new object[] { success });
            }
        }

        /// <summary>
        /// Only moves the call onto the UI thread; both counts are not used there.
        /// </summary>
        public void CommandStatus(int commandleft, int total)
        {
            if (!this.InvokeRequired)
            {
            }
            else
            {
                this.Invoke(new DeleCommandStatus(CommandStatus), new object[] { commandleft, total });
            }
        }

        public void DeviceInfoResponsed(byte[] data)
        {
        }

        /// <summary>
        /// On success, Thread.Sleep holds the UI thread for 2 seconds after the message box, before
        /// backToWaitingForm runs.
        /// </summary>
        public void SwitchProtocolResponsed(bool success)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolOK, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    Thread.Sleep(2000);
                    backToWaitingForm();
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolErr, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);


            }
            else
                this.Invoke(new DeleSwitchProtocol(SwitchProtocolResponsed), new object[] { success });



        }

        /// <summary>
        /// The length limits are applied before the three values are queued and sent at once.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            SetTextMaxLength();
            SendWriteOBDAlarm(true);
        }
        /// <summary>
        /// Takes the limit for each text box from IdDictionary, under the same id used to write
        /// that box. Example: an entry 10241 → 20 sets txtAPN.MaxLength to 20. A missing key leaves
        /// the limit of 32 set for the boxes at design time.
        /// </summary>
        private void SetTextMaxLength()
        {
            if (IdDictionary.ContainsKey(10241))
            {
                txtAPN.MaxLength = int.Parse(IdDictionary[10241].ToString());
            }
            if (IdDictionary.ContainsKey(10242))
            {
                txtAPNUsername.MaxLength = int.Parse(IdDictionary[10242].ToString());
            }
            if (IdDictionary.ContainsKey(10243))
            {
                txtAPNPassword.MaxLength = int.Parse(IdDictionary[10243].ToString());
            }
        }

        /// <summary>
        /// Queues one command but does not send it. Program.g_deviceEEPtype picks the address:
        /// offsetEEP when it is EEP, otherwise offsetEEP2ID. A missing link, no device, or
        /// ReadingPlused being false each produce their own message, and nothing is queued.
        /// </summary>
        private void checkAndSendCommand(uint offsetEEP,uint offsetEEP2ID, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_ClsDorriLiaCOM != null)
            {
                if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                {
                    if (Program.g_ClsDorriLiaCOM.ReadingPlused)
                    {
                        if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                            Program.g_ClsDorriLiaCOM.addCommandToBuffer(offsetEEP, data, len, readwrite, cmdtype);
                        else
                            Program.g_ClsDorriLiaCOM.addCommandToBuffer(offsetEEP2ID, data, len, readwrite, cmdtype);

                    }
                    else
                    {
                        Program.MessageBoxShow(DorriLia.Resources.Message.ReadingLogNow, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    }
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            else
            {
                Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The check compares literal button texts in both languages, so it depends on the resource
        /// strings that PortStatusChanged puts on btnSave.
        /// </summary>
        private void SendWriteOBDAlarm(bool isSendNow)
        {
            if (btnSave.Text == "Close" || btnSave.Text == "关闭")
            {
                ArrayList list = new ArrayList();
                if (Program.g_ClsDorriLiaCOM != null && Program.g_ClsDorriLiaCOM.IsPortOpen)
                {
                    // Encoding.ASCII turns each non-ASCII character into '?'. Each of the three
                    // fields is queued with length 32 under its id.
                    byte[] bytesIP2 = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
                    ClsEEP2WriteStruct cmd_p1 = new ClsEEP2WriteStruct(10241, 32, bytesIP2);
                    list.Add(cmd_p1);
                    bytesIP2 = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
                    cmd_p1 = new ClsEEP2WriteStruct(10242, 32, bytesIP2);
                    list.Add(cmd_p1);
                    bytesIP2 = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
                    cmd_p1 = new ClsEEP2WriteStruct(10243, 32, bytesIP2);
                    list.Add(cmd_p1);

                    // All three writes go into the buffer as one list, split by maxBufferSize.
                    // They are sent now only when isSendNow is true.
                    Program.g_ClsDorriLiaCOM.addCommandListToBuffer(list, EnumReadWrite.Write, maxBufferSize);
                    if (isSendNow)
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                    // This message follows the queueing. The device's own answer arrives later
                    // through WriteDataResponsed.
                    MessageBox.Show(DorriLia.Resources.Message.WriteDataSuccess, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(DorriLia.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show( DorriLia.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Every answer, whatever its id, marks the tray icon as connected. _readingdata is true
        /// only while the switch runs.
        /// </summary>
        public void ReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            if (!this.InvokeRequired)
            {
                notifyIcon1.Text = DorriLia.Resources.WinFormResource.Connected;
                notifyIcon1.Icon = DorriLia.Properties.Resources.connected;

                if (_readingdata)
                {
                }

                _readingdata = true;
                // The link passes the EEP2 id as the offset (10241 = 0x2801 is the APN field) and
                // the id's value alone as data.
                int id = offset;
                #region MyRegion

                switch (id)
                {


                    // Ids other than these three are ignored.
                    case 10241:
                        // The text is cut at the first 0 or '#' terminator.
                        txtAPN.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                        break;

                    case 10242:
                        txtAPNUsername.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                        break;

                    // The completion message appears on the password answer because
                    // readAPNSettings queues it last of the three reads.
                    case 10243:
                        txtAPNPassword.Text = Program.bytesToStringEndWith0AndSharp(data, 0, data.Length);
                        MessageBox.Show(Resources.Message.ReadingDataComplete);
                        break;


                }
                #endregion


                _readingdata = false;


            }
            else
            {
                this.Invoke(new DeleReadDataResponsed(ReadDataResponsed), new object[] { cmdtype, offset, data });

            }
        }


        /// <summary>
        /// Queues three reads with empty data and length 32, in the order 10241, 10242, 10243.
        /// ReadDataResponsed relies on this order for its completion message. stopCheck is called
        /// on the link before the buffer is sent.
        /// </summary>
        private void readAPNSettings()
        {
            if (btnSave.Text == "Close" || btnSave.Text == "关闭")
            {
                Program.g_ClsDorriLiaCOM.addCommandToBuffer(10241u, new byte[0], 32, EnumReadWrite.Read, EnumCommandType.EEP2_GPRS_APN);
                Program.g_ClsDorriLiaCOM.addCommandToBuffer(10242u, new byte[0], 32, EnumReadWrite.Read, EnumCommandType.EEP2_GPRS_APN_USER_NAME);
                Program.g_ClsDorriLiaCOM.addCommandToBuffer(10243u, new byte[0], 32, EnumReadWrite.Read, EnumCommandType.EEP2_GPRS_APN_USER_PASSWORD);

                Program.g_ClsDorriLiaCOM.stopCheck();
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();


            }
            else
            {
                MessageBox.Show(Resources.Message.PortNotOpen, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            }
        }

        /// <summary>
        /// The link and port are checked here, and readAPNSettings then also checks the button
        /// text.
        /// </summary>
        private void btnReadGPRSBasic_Click(object sender, EventArgs e)
        {
            if (Program.g_ClsDorriLiaCOM != null && Program.g_ClsDorriLiaCOM.IsPortOpen)
            {
                readAPNSettings();
            }
            else
            {
                MessageBox.Show(DorriLia.Resources.Message.PortNotOpen, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
        }

        private static int CurrentPageIndex = 1;
        private static int TotalSize = 0;
        private static int PageSize = 1000;
        private static int TotalPageCount = 0;
        private static bool isMaintian = false;
        private static bool isModifyIMEI = false;
        private static int currentTalRowCount = 0;
        public static bool isDeviceChanged = true;
        private static string IMEIRecord = string.Empty;
        /// <summary>
        /// Set to true before and false after each answer is handled in ReadDataResponsed.
        /// </summary>
        private bool _readingdata = true;
        private static DateTime currentTime;
        private static uint gpslogbuffer = 0;
        private static uint gpslogmax = 0;
        private static uint gprsbuffer = 0;
        private static uint gprsmax = 0;
        private static uint smsbuffer = 0;
        private static uint smsmax = 0;
        private static uint obdfaultbuffer = 0;
        private static uint obdfaultmax = 0;
        /// <summary>
        /// Passed as the buffer size when SendWriteOBDAlarm queues its write list.
        /// </summary>
        public static int maxBufferSize = 512;
        /// <summary>
        /// Static, so shared by every instance of this form. Maps an id to a text length, and is
        /// read by SetTextMaxLength.
        /// </summary>
        public static Dictionary<ushort, ushort> IdDictionary = new Dictionary<ushort, ushort>();



        private delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);

        /// <summary>
        /// Any language other than exactly "zh-CN" or "ZH-CN" switches the UI culture to en-US
        /// before ChangLanguage.SetLang applies the texts. The port list is filled afterwards.
        /// </summary>
        private void FrmCustomer1_Load(object sender, EventArgs e)
        {
            #region Language

            if (Program.g_strLanguage.Equals("zh-CN") || Program.g_strLanguage.Equals("ZH-CN"))
            {

            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }

            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCustomer1));
            #endregion
            iniCOMlist();
        }

        #region 端口列表
        private delegate void DeleNothing();
        /// <summary>
        /// Rebuilds the combo from Program.getPortsNameByOrder and selects the entry equal to
        /// Program.g_strCOMName. Items.Clear removes the old selection, so with no match nothing is
        /// selected; with duplicate names the last match wins. Calls from other threads are moved
        /// onto the UI thread.
        /// </summary>
        private void iniCOMlist()
        {
            if (!this.InvokeRequired)
            {
                cmbManaulCOM.Items.Clear();
                string[] sourstr = Program.getPortsNameByOrder();
                for (int i = 0; i < sourstr.Length; i++)
                {
                    cmbManaulCOM.Items.Add(sourstr[i]);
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
                this.Invoke(new DeleNothing(iniCOMlist));
        }

        /// <summary>
        /// Closing this form ends the whole process.
        /// </summary>
        private void FrmCustomer1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
            Application.Exit();
        }
        #endregion

        private delegate void DeleShowInfoInStatus(string txt);

        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);




        /// <summary>
        /// The button shows Open when the port is closed or no port is selected, and Close
        /// otherwise. SendWriteOBDAlarm and readAPNSettings test this text.
        /// </summary>
        public void PortStatusChanged(bool portstatus)
        {
            if (!portstatus || cmbManaulCOM.SelectedItem == null)
            {
                btnSave.Text = DorriLia.Resources.WinFormResource.Open;
            }
            else if (portstatus || cmbManaulCOM.SelectedItem != null)
            {
                btnSave.Text = DorriLia.Resources.WinFormResource.Close;
            }



        }

        /// <summary>
        /// Opens the selected port when no open link exists, and closes it otherwise.
        /// Program.SaveModuleValueToXML runs after either branch, even when opening failed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (Program.g_ClsDorriLiaCOM == null || !Program.g_ClsDorriLiaCOM.IsPortOpen)
            {
                // The port is always opened at 115200 baud. The chosen name is stored, and the
                // settings (with the EEP version that sets the link's protocol) are read, only when
                // opening succeeds.
                if (Program.IniDorriLiaCOM(cmbManaulCOM.Text, 115200))
                {
                    Program.g_strCOMName = cmbManaulCOM.Text;
                    isSysByUser = true;
                    Program.readAllSettings();
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                Program.g_ClsDorriLiaCOM.CloseCOMPort();


            }

            Program.SaveModuleValueToXML();
        }
        /// <summary>
        /// On device arrival, the port list is rebuilt. On removal, the list is rebuilt and the
        /// application exits. base.WndProc runs for every message, so default handling is kept.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE) // 捕获USB设备的拔出消息WM_DEVICECHANGE   
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)     //usb插入 
                {
                    iniCOMlist();
                    lblMessage.Text = "USB插入";
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)//usb拔出  
                {
                    iniCOMlist();
                    FrmWaiting frewait = new FrmWaiting();
                    frewait.Hide();
                    lblMessage.Text = "USB拔出";
                    Application.Exit();
                }

            }
            base.WndProc(ref m);     //将系统消息传递给父类的WndProc   
        }


        /// <summary>
        /// Works only when Program.g_bolUseChinese is set. "en-US" becomes "zh-CN", and any other
        /// value becomes "en-US". The thread's UI culture is changed before ChangLanguage.SetLang
        /// re-applies the texts.
        /// </summary>
        private void btnTranslate_Click(object sender, EventArgs e)
        {
            if (Program.g_bolUseChinese)
            {
                if (Program.g_strLanguage == "en-US")
                {
                    Program.g_strLanguage = "zh-CN";
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
                    ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCustomer1));
                }
                else
                {
                    Program.g_strLanguage = "en-US";
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
                    ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCustomer1));
                }
            }
        }
    }
}
