/*
 * Start-up waiting form that scans serial ports for a device and then hands off to a
 * device-specific main form. Load stores the COM port list in Program.g_strAllCOMNames and starts
 * Program.autoCheckDevice on a worker thread. Results come back through TestDeviceConnectCallback
 * and DeviceInfoResponsed, which marshal onto the UI thread, step Program.g_intTestingIndex
 * through the port list and finally call showFormByDeviceType. WndProc and timerCheckCOM watch for
 * ports appearing or disappearing and restart the scan, while cmbType and btnGo let the user open
 * a model's form directly.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using DorriLia.SerialPort;
using System.Threading;
using System.IO;


namespace DorriLia
{
    public partial class FrmWaiting : Form
    {
        #region consts
        // constants for use with Windows messages
        const int WM_DEVICECHANGE = 0x0219;
        /// <summary>
        /// WParam codes of WM_DEVICECHANGE; WndProc tests for arrival and removal, and its literal
        /// 0x0007 is the same value as DBT_DEVNODES_CHANGED.
        /// </summary>
        const int DBT_DEVNODES_CHANGED = 0x0007;
        const int DBT_DEVICEARRIVAL = 0x8000;
        const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        const int SB_HORZ = 0x0;
        #endregion consts
        /// <summary>
        /// cmbType holds these entries, with a boxed byte device code as Value that btnGo_Click and
        /// cmbType_SelectedIndexChanged read back through Convert.ToByte.
        /// </summary>
        public class ComboBoxItem
        {
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }
            public object Value
            {
                get { return _value; }
                set { _value = value; }
            }
            public override string ToString() { return _text; }
            private string _text = null;
            private object _value = null;
            public ComboBoxItem(string text, object value) { _text = text; _value = value; }
            public ComboBoxItem() { _text = null; _value = null; }
        }

        /// <summary>
        /// Signature used to re-run TestDeviceConnectCallback on the UI thread through Invoke.
        /// </summary>
        private delegate void DeleTestDeviceConnectCallback(bool success, bool isIntervalTest);

        /// <summary>
        /// Counts timerCheckCOM ticks; it is reset to 0 on device arrival and on node-change
        /// messages, and the timer stops itself after five checks.
        /// </summary>
        private int checkCOMTimes = 0;//自动检测COM口是否发现目标设备的次数
        /// <summary>
        /// Number of trailing dots, from 0 to 3, drawn after the connecting message; timer1 cycles
        /// it and paintTitle reads it.
        /// </summary>
        private int m_ptcount = 0;

        public FrmWaiting()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Values 0 to 3 of Program.g_intskin activate one of four .ssk files, and 4 turns skinning
        /// off. Any other value leaves the engine as FrmWaiting_Load left it: active, with its
        /// existing SkinFile.
        /// </summary>
        private void loadSkin()
        {
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
            }
            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
            }
            else if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
            }
        }



        /// <summary>
        /// Order matters here. The COM list goes into Program.g_strAllCOMNames before
        /// autoCheckDevice starts the scan, so the callbacks, which index that list by
        /// Program.g_intTestingIndex, see the current ports. The designer's cmbType items are then
        /// cleared and replaced by entries filtered through the Program.g_bolShow flags.
        /// </summary>
        private void FrmWaiting_Load(object sender, EventArgs e)
        {
            this.notifyIcon1.Text = Resources.WinFormResource.Disconnected;
            En_DisablePctLogo();
            this.skinEngine1.Active = true;

            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmWaiting));
            loadSkin();


            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
            notifyIcon1.Icon = Properties.Resources.disconnected;
            //取各串口的名字
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();

            autoCheckDevice();

            cmbType.Items.Clear();
            // Code 255 means automatic detection; cmbType_SelectedIndexChanged hides btnGo for it,
            // leaving the background scan to decide which form opens.
            cmbType.Items.Add(new ComboBoxItem(Resources.WinFormResource.AutoChoose, (byte)255));
            // Each model is listed only when its flag is set. The byte codes are not in list order
            // and are matched in btnGo_Click, so any new entry needs a matching branch there.
            if (Program.g_bolShowTC68) cmbType.Items.Add(new ComboBoxItem(Program.g_strTC68Name, (byte)3));
            if (Program.g_bolShowMT90) cmbType.Items.Add(new ComboBoxItem(Program.g_strMT90Name, (byte)0));
            if (Program.g_bolShowMT90A) cmbType.Items.Add(new ComboBoxItem(Program.g_strMT90AName, (byte)21));
            if (Program.g_bolShowMT90S) cmbType.Items.Add(new ComboBoxItem(Program.g_strMT90SName, (byte)25));
            if (Program.g_bolShowMVT600A) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT600AName, (byte)22));
            if (Program.g_bolShowT1) cmbType.Items.Add(new ComboBoxItem(Program.g_strT1Name, (byte)1));
            if (Program.g_bolShowT3) cmbType.Items.Add(new ComboBoxItem(Program.g_strT3Name, (byte)11));
            if (Program.g_bolShowMVT100) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT100Name, (byte)10));
            if (Program.g_bolShowMVT600) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT600Name, (byte)4));
            if (Program.g_bolShowMVT800A) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT800AName, (byte)5));
            if (Program.g_bolShowMVT800B) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT800BName, (byte)6));
            // Code 2 is the entry that opens FrmMainT1TalriVio in btnGo_Click.
            if (Program.g_bolshowTalriVio) cmbType.Items.Add(new ComboBoxItem(Program.g_strT1Name + "-P", (byte)2));
            if (Program.g_bolShowTC68S) cmbType.Items.Add(new ComboBoxItem(Program.g_strTC68SName, (byte)7));
            if (Program.g_bolShowT322) cmbType.Items.Add(new ComboBoxItem(Program.g_strT322Name, (byte)8));
            if (Program.g_bolShowT322A) cmbType.Items.Add(new ComboBoxItem(Program.g_strT322AName, (byte)19));
            if (Program.g_bolShowT322X) cmbType.Items.Add(new ComboBoxItem(Program.g_strT322XName, (byte)20));
            if (Program.g_bolShowT1A) cmbType.Items.Add(new ComboBoxItem(Program.g_strT1AName, (byte)23));
            if (Program.g_bolShowT1B) cmbType.Items.Add(new ComboBoxItem(Program.g_strT1BName, (byte)26));
            if (Program.g_bolShowT311) cmbType.Items.Add(new ComboBoxItem(Program.g_strT311Name, (byte)9));
            if (Program.g_bolShowP10) cmbType.Items.Add(new ComboBoxItem(Program.g_strP10Name, (byte)12));
            if (Program.g_bolShowMVT380A) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT380AName, (byte)13));
            if (Program.g_bolShowMVT340A) cmbType.Items.Add(new ComboBoxItem(Program.g_strMVT340AName, (byte)24));
            if (Program.g_bolShowT333) cmbType.Items.Add(new ComboBoxItem(Program.g_strT333Name, (byte)14));
            if (Program.g_bolShowT3S) cmbType.Items.Add(new ComboBoxItem(Program.g_strT3SName, (byte)15));
            if (Program.g_bolShowT355) cmbType.Items.Add(new ComboBoxItem(Program.g_strT355Name, (byte)16));
            if (Program.g_bolShowT3B) cmbType.Items.Add(new ComboBoxItem(Program.g_strT3BName, (byte)17));
            if (Program.g_bolShowP66) cmbType.Items.Add(new ComboBoxItem(Program.g_strP66Name, (byte)18));
            if (Program.g_bolShowT622) cmbType.Items.Add(new ComboBoxItem(Program.g_strT622Name, (byte)27));
            if (Program.g_bolShowMT90G) cmbType.Items.Add(new ComboBoxItem(Program.g_strMT90GName, (byte)28));
            if (Program.g_bolShowT355G) cmbType.Items.Add(new ComboBoxItem(Program.g_strT355GName, (byte)29));
            if (Program.g_bolShowTelvora) cmbType.Items.Add(new ComboBoxItem(Program.g_strTelvoraName, (byte)30));
            if (Program.g_bolShowP99) cmbType.Items.Add(new ComboBoxItem(Program.g_strP99Name, (byte)31));
            // Clear reset the selection to -1, so choosing index 0 fires
            // cmbType_SelectedIndexChanged, which hides btnGo for the automatic entry.
            cmbType.SelectedIndex = 0;
        }
        /// <summary>
        /// When a user logo is enabled, Logo\UserLogo.png is loaded from the application folder if
        /// it exists. Otherwise the designer image stays, and visibility is left unchanged. When no
        /// user logo is enabled, Program.g_bolShowLogo alone decides whether the picture box shows.
        /// </summary>
        private void En_DisablePctLogo()
        {
            if (Program.g_bolShowUserLogo)
            {
                string fullpath = Application.StartupPath + "\\Logo\\UserLogo.png";
                if (System.IO.File.Exists(fullpath))
                {
                    pictureBox1.Image = Image.FromFile(fullpath);
                }
            }
            else
            {
                pictureBox1.Visible = Program.g_bolShowLogo;
            }
        }

        /// <summary>
        /// Every message, handled or not, still reaches base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {
                    // A definite arrival makes polling unnecessary, so the timer stops and its
                    // count resets.
                    timerCheckCOM.Stop();
                    checkCOMTimes = 0;
                    //取各串口的名字
                    String[] allCOMNames = Program.getPortsNameByOrder();
                    string strNew = "";
                    // If several names are new, strNew ends with the last one in allCOMNames
                    // order.
                    for (int i = 0; i < allCOMNames.Length; i++)
                    {
                        bool bol = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == allCOMNames[i])
                                bol = true;
                        }
                        if (!bol) strNew = allCOMNames[i];
                    }

                    // The list is replaced and the scan restarts from index 0 on a new thread, so
                    // the new ports are tried in order.
                    Program.g_strAllCOMNames = allCOMNames;
                    Program.g_intTestingIndex = 0;
                    Thread t = new Thread(new ThreadStart(Program.autoCheckDevice));
                    t.Start();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    //取各串口的名字
                    String[] allCOMNames = Program.getPortsNameByOrder();
                    // A name missing from the new list marks the removed port. With several
                    // removed, the last in the old list wins; with none, strRemove stays empty.
                    string strRemove = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool bol = true;
                        for (int j = 0; j < allCOMNames.Length; j++)
                        {
                            if (allCOMNames[j] == Program.g_strAllCOMNames[i])
                            {
                                bol = false;
                                break;
                            }
                        }
                        if (bol) strRemove = Program.g_strAllCOMNames[i];
                    }

                    // The port is closed, the tray icon set to disconnected and a fresh scan
                    // started only when the connected device was on the removed port; any other
                    // connection is kept.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == strRemove)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_intTestingIndex = 0;
                                Thread t = new Thread(new ThreadStart(Program.autoCheckDevice));
                                t.Start();
                            }
                        }
                    }
                    Program.g_strAllCOMNames = allCOMNames;
                }
                else if (m.WParam.ToInt32() == 0x0007)
                {
                    // A node change without an arrival or removal code starts timerCheckCOM to
                    // poll for port changes.
                    checkCOMTimes = 0;
                    timerCheckCOM.Start();
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Fires every 2000 ms, as set in the designer.
        /// </summary>
        private void timerCheckCOM_Tick(object sender, EventArgs e)
        {
            // Counts 0 to 4 pass this test, so five checks run; at 5 the else branch stops the
            // timer and resets the count.
            if (checkCOMTimes < 5)
            {
                checkCOMTimes++;
                //取各串口的名字
                String[] allCOMNames = Program.getPortsNameByOrder();
                // Only list lengths are compared. A longer list restarts the scan at index 0, a
                // shorter one just replaces the stored list, and an equal count changes nothing,
                // even if names differ.
                if (allCOMNames.Length > Program.g_strAllCOMNames.Length)
                {
                    string strNew = "";
                    for (int i = 0; i < allCOMNames.Length; i++)
                    {
                        bool bol = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == allCOMNames[i])
                                bol = true;
                        }
                        if (!bol) strNew = allCOMNames[i];
                    }

                    Program.g_strAllCOMNames = allCOMNames;
                    Program.g_intTestingIndex = 0;
                    Thread t = new Thread(new ThreadStart(Program.autoCheckDevice));
                    t.Start();
                }
                else if (allCOMNames.Length < Program.g_strAllCOMNames.Length)
                {
                    Program.g_strAllCOMNames = allCOMNames;
                }
            }
            else
            {
                timerCheckCOM.Stop();
                checkCOMTimes = 0;
            }
        }

        /// <summary>
        /// Starts Program.autoCheckDevice on a new thread and returns at once without waiting for
        /// the scan.
        /// </summary>
        public void autoCheckDevice()
        {
            Thread th = new Thread(new ThreadStart(Program.autoCheckDevice));
            th.Start();
        }

        /// <summary>
        /// Draws the title and the animated connecting line onto panTopLeft. The origin moves 50
        /// pixels down and 60 pixels right, or only 20 right when both logo flags are off; the text
        /// is then placed relative to the font's ascent.
        /// </summary>
        private void paintTitle(object sender, PaintEventArgs e)
        {
            System.Drawing.Brush b = System.Drawing.Brushes.DimGray;
            System.Drawing.Brush b2 = System.Drawing.Brushes.White;
            Font drawFont = new Font("Tahoma", 15, FontStyle.Bold);
            Font drawFont2 = new Font("Tahoma", 8, FontStyle.Regular);
            Graphics g = panTopLeft.CreateGraphics();



            string str1 = Program.g_strTitleName;
            string str2 = Resources.WinFormResource.WaitingConnecting + new string('.', m_ptcount);
            //取str2的长度
            SizeF str1Size = g.MeasureString(str2, drawFont);
            int xlast = 60;
            int ylast = 50;
            if (!Program.g_bolShowLogo && !Program.g_bolShowUserLogo)
            {
                xlast = 20;
            }
            g.TranslateTransform(xlast, ylast);

            // fHeight holds the cell ascent and fAsecent the line spacing, both in design units.
            // flast scales the pixel line height by their ratio, giving the ascent in pixels. The
            // arithmetic is all integer, so the result is truncated before it becomes a float; for
            // example, 24 * 3 / 4 gives 18.
            int fHeight = drawFont.FontFamily.GetCellAscent(drawFont.Style);
            int fAsecent = drawFont.FontFamily.GetLineSpacing(drawFont.Style);
            int fromTop = System.Convert.ToInt16(drawFont.GetHeight(g));
            float flast = fromTop * fHeight / fAsecent;


            GraphicsState gs = g.Save();
            g.Restore(gs);

            g.DrawString(str1, drawFont, b2, 20, -flast - 5);
            g.DrawString(str2, drawFont2, b2, 50, -flast + 20);
            g.Dispose();
            drawFont.Dispose();
            drawFont2.Dispose();
        }
        private void showInfoInStatus(string str)
        {
        }
        /// <summary>
        /// 根据设备类型指定显示相应的设备设置对话框。
        /// </summary>
        public void showFormByDeviceType(EnumDeviceTypeForMM ftype)
        {
            // MVT800Jalneria and T1TALRIVIO each have a dedicated form kept in Program, and every
            // other type shares Program.g_frmCommon. That FrmCommon is built with the ftype of the
            // call that creates it, and later calls reuse it as it is. bolHasClass records that
            // the form already existed, and only then is its autoCheckDevice called to restart
            // scanning.
            bool bolHasClass = false;
            if (ftype == EnumDeviceTypeForMM.MVT800Jalneria)
            {
                if (Program.g_frmMainMVT800Jalneria == null)
                {
                    Program.g_frmMainMVT800Jalneria = new FrmMainMVT800Jalneria();
                }
                else bolHasClass = true;
                // The waiting form hides first. The target is shown only if it is not already
                // visible, so a repeat call leaves a visible form untouched.
                this.Hide();
                if (!Program.g_frmMainMVT800Jalneria.Visible)
                {
                    Program.g_frmMainMVT800Jalneria.Show();
                    if (bolHasClass)
                    {
                        Program.g_frmMainMVT800Jalneria.autoCheckDevice();
                    }
                }
            }
            else if (ftype == EnumDeviceTypeForMM.T1TALRIVIO)
            {
                if (Program.g_frmMainT1TalriVio == null)
                {
                    Program.g_frmMainT1TalriVio = new FrmMainT1TalriVio();
                }
                else bolHasClass = true;
                this.Hide();
                if (!Program.g_frmMainT1TalriVio.Visible)
                {
                    Program.g_frmMainT1TalriVio.Show();
                    if (bolHasClass)
                    {
                        Program.g_frmMainT1TalriVio.autoCheckDevice();
                    }
                }
            }
            else
            {
                if (Program.g_frmCommon == null)
                {
                    Program.g_frmCommon = new FrmCommon(ftype);
                }
                else bolHasClass = true;
                this.Hide();
                if (!Program.g_frmCommon.Visible)
                {
                    Program.g_frmCommon.Show();
                    if (bolHasClass)
                    {
                        Program.g_frmCommon.autoCheckDevice();
                    }
                }
            }
        }
        /// <summary>
        /// Re-invokes itself through Invoke when called off the UI thread. The first two bytes of
        /// data pass through Program.reverseBytes and are read with BitConverter.ToUInt16. The
        /// result is cast to EnumDeviceTypeForMM and stored in Program.g_devicetype before the
        /// matching form opens.
        /// </summary>
        public void DeviceInfoResponsed(Byte[] data)
        {
            if (!this.InvokeRequired)
            {
                UInt16 edevicetype = System.BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                Program.g_devicetype = (EnumDeviceTypeForMM)edevicetype;
                showFormByDeviceType(Program.g_devicetype);
            }
            else this.Invoke(new DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
        }

        /// <summary>
        /// Handles each port test on the UI thread. On success it requests device info and flushes
        /// the command buffer. On failure it moves Program.g_intTestingIndex to the next port,
        /// wrapping to 0 after the last, and starts another scan thread, so scanning loops until a
        /// port answers.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    //成功找到可用端口，现在读取设备配置参数
                    Program.g_ClsDorriLiaCOM.sendReadDeviceInfo();
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                    showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                }
                else
                {
                    //指定时间未连通，尝试下一个COM口。
                    if (isIntervalTest)
                    {
                        //在没有正确打开设备时，进行自检
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // For a timed-out interval test with auto-check on, the current port
                            // is closed and SerialPortFixer runs on the name under test; an index
                            // already past the end is reset to 0 instead.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    // If SerialPortFixer throws, that name is cut from the list by
                                    // copying the parts before and after it. Example: [COM1, COM3,
                                    // COM4] at index 1 becomes [COM1, COM4]. The step below then
                                    // finds that 1 is not less than 1 and wraps the index to 0.
                                    string[] tm = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, tm, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, tm, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = tm;
                                    Debug.WriteLine(ex.Message);
                                }
                            }
                            else Program.g_intTestingIndex = 0;
                        }
                        else
                        {
                            //简单的进入循环，继续检测。
                        }
                    }
                    //进入下一次循环检测。
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        //继续循环查找
                        Program.g_intTestingIndex++;
                    }
                    else Program.g_intTestingIndex = 0; //到循环极限，则返回第1个COM再继续查找
                    // With three ports, the step above takes index 0 to 1, 1 to 2, and 2 back to
                    // 0; the next test then runs on this new thread.
                    Thread th = new Thread(new ThreadStart(Program.autoCheckDevice));
                    th.Start();
                }
            }
            else this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), new object[] { success, isIntervalTest });
        }


        /// <summary>
        /// Yes runs Program.BeforeExitProgram and then kills the current process, so the rest of
        /// the normal close never runs; No cancels the close.
        /// </summary>
        private void FrmWaiting_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MessageBoxShow(Resources.Message.SureToQuit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                Program.BeforeExitProgram();
                System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                p.Kill();
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Fires every 1000 ms as set in the designer. It cycles m_ptcount through 0, 1, 2, 3, 0
        /// and repaints panTopLeft so paintTitle redraws the dots.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_ptcount < 3) m_ptcount++; else m_ptcount = 0;
            panTopLeft.Refresh();
        }

        /// <summary>
        /// The tray icon follows the form's visibility, and each time the form reappears
        /// Program.g_strAllCOMNames is reloaded from the present ports.
        /// </summary>
        private void FrmWaiting_VisibleChanged(object sender, EventArgs e)
        {
            notifyIcon1.Visible = this.Visible;
            if (this.Visible) Program.g_strAllCOMNames = Program.getPortsNameByOrder(); //关闭COM口时，要更新COM口列表
        }

        /// <summary>
        /// Maps the selected byte code to a device type. Codes 0 to 4 open unconditionally; most
        /// others re-check their show flag first. Code 5 picks MVT800Jalneria or MVT800Zalrotro by
        /// Program.g_bolMVT800ShowJalneria, code 6 also opens MVT800Jalneria, and code 30 opens
        /// ZD_VT1. Code 255 matches no branch, so it does nothing.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            byte index = System.Convert.ToByte(((ComboBoxItem)cmbType.SelectedItem).Value);
            if (index == 0)
            {
                showFormByDeviceType(EnumDeviceTypeForMM.MT90EN);
            }
            else if (index == 21)
            {
                if (Program.g_bolShowMT90A) showFormByDeviceType(EnumDeviceTypeForMM.MT90A_CH);
            }
            else if (index == 25)
            {
                if (Program.g_bolShowMT90S) showFormByDeviceType(EnumDeviceTypeForMM.MT90S_CH);
            }
            else if (index == 22)
            {
                if (Program.g_bolShowMVT600A) showFormByDeviceType(EnumDeviceTypeForMM.MVT600A);
            }
            else if (index == 1) showFormByDeviceType(EnumDeviceTypeForMM.T1);
            else if (index == 4) showFormByDeviceType(EnumDeviceTypeForMM.MVT600);
            else if (index == 2) showFormByDeviceType(EnumDeviceTypeForMM.T1TALRIVIO);
            else if (index == 3) showFormByDeviceType(EnumDeviceTypeForMM.TC68EN);
            else if (index == 5)
            {
                if (Program.g_bolMVT800ShowJalneria) showFormByDeviceType(EnumDeviceTypeForMM.MVT800Jalneria);
                else showFormByDeviceType(EnumDeviceTypeForMM.MVT800Zalrotro);
            }
            else if (index == 6)
            {
                if (Program.g_bolShowMVT800B) showFormByDeviceType(EnumDeviceTypeForMM.MVT800Jalneria);
            }
            else if (index == 7)
            {
                if (Program.g_bolShowTC68S) showFormByDeviceType(EnumDeviceTypeForMM.TC68SEN);
            }
            else if (index == 8)
            {
                if (Program.g_bolShowT322) showFormByDeviceType(EnumDeviceTypeForMM.T322);
            }
            else if (index == 19)
            {
                if (Program.g_bolShowT322A) showFormByDeviceType(EnumDeviceTypeForMM.T322A);
            }
            else if (index == 20)
            {
                if (Program.g_bolShowT322X) showFormByDeviceType(EnumDeviceTypeForMM.T322X);
            }
            else if (index == 9)
            {
                if (Program.g_bolShowT311) showFormByDeviceType(EnumDeviceTypeForMM.T311);
            }
            else if (index == 10)
            {
                if (Program.g_bolShowMVT100) showFormByDeviceType(EnumDeviceTypeForMM.MVT100);
            }
            else if (index == 11)
            {
                if (Program.g_bolShowT3) showFormByDeviceType(EnumDeviceTypeForMM.T3);
            }
            else if (index == 12)
            {
                if (Program.g_bolShowP10) showFormByDeviceType(EnumDeviceTypeForMM.P10);
            }
            else if (index == 13)
            {
                if (Program.g_bolShowMVT380A) showFormByDeviceType(EnumDeviceTypeForMM.MVT380A);
            }
            else if (index == 24)
            {
                if (Program.g_bolShowMVT340A) showFormByDeviceType(EnumDeviceTypeForMM.MVT340A);
            }
            else if (index == 14)
            {
                if (Program.g_bolShowT333) showFormByDeviceType(EnumDeviceTypeForMM.T333);
            }
            else if (index == 23)
            {
                if (Program.g_bolShowT1A) showFormByDeviceType(EnumDeviceTypeForMM.T1A);
            }
            else if (index == 26)
            {
                if (Program.g_bolShowT1B) showFormByDeviceType(EnumDeviceTypeForMM.T1B);
            }
            else if (index == 15)
            {
                if (Program.g_bolShowT3S) showFormByDeviceType(EnumDeviceTypeForMM.T3S);
            }
            else if (index == 16)
            {
                if (Program.g_bolShowT355) showFormByDeviceType(EnumDeviceTypeForMM.T355);
            }
            else if (index == 17)
            {
                if (Program.g_bolShowT3B) showFormByDeviceType(EnumDeviceTypeForMM.T3B);
            }
            else if (index == 18)
            {
                if (Program.g_bolShowP66) showFormByDeviceType(EnumDeviceTypeForMM.P66);
            }
            else if (index == 27)
            {
                if (Program.g_bolShowT622) showFormByDeviceType(EnumDeviceTypeForMM.T622);
            }
            else if (index == 28)
            {
                if (Program.g_bolShowMT90G) showFormByDeviceType(EnumDeviceTypeForMM.MT90G);
            }
            else if (index == 29)
            {
                if (Program.g_bolShowT355G) showFormByDeviceType(EnumDeviceTypeForMM.T355G);
            }
            else if (index == 30)
            {
                if (Program.g_bolShowTelvora) showFormByDeviceType(EnumDeviceTypeForMM.ZD_VT1);
            }
            else if (index == 31)
            {
                if (Program.g_bolShowP99) showFormByDeviceType(EnumDeviceTypeForMM.P99);
            }
        }

        /// <summary>
        /// btnGo is hidden for the automatic entry, code 255, which btnGo_Click has no branch for,
        /// and shown for every model entry.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte index = System.Convert.ToByte(((ComboBoxItem)cmbType.SelectedItem).Value);
            if (index == 255)
            {
                btnGo.Visible = false;
            }
            else
            {
                btnGo.Visible = true;
            }
        }
    }
}
