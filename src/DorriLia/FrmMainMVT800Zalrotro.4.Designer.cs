#region Namespaces.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DorriLia.Resources;

#endregion

namespace DorriLia
{
    public partial class FrmMainMVT800Zalrotro
    {
        #region Fields.

        private System.ComponentModel.IContainer components = null;

        TextBox[] _txtAuthPhone = new TextBox[3];
        CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        CheckBox[] _chkCallForLocation = new CheckBox[3];
        CheckBox[] _chkSOSAlarm = new CheckBox[3];
        CheckBox[] _chkLowPower = new CheckBox[3];
        CheckBox[] _chkSpeeding = new CheckBox[3];

        CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        CheckBox[] _chkEnterSleep = new CheckBox[3];
        CheckBox[] _chkExitSleep = new CheckBox[3];
        CheckBox[] _chkDistance = new CheckBox[3];
        CheckBox[] _chkReboot = new CheckBox[3];
        CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        CheckBox[] _chkExitGeoFence = new CheckBox[3];

        CheckBox[] _chkInput2Active = new CheckBox[3];
        CheckBox[] _chkInput3Active = new CheckBox[3];
        CheckBox[] _chkInput4Active = new CheckBox[3];
        CheckBox[] _chkInput5Active = new CheckBox[3];

        CheckBox[] _chkInput1Inactive = new CheckBox[3];
        CheckBox[] _chkInput2Inactive = new CheckBox[3];
        CheckBox[] _chkInput3Inactive = new CheckBox[3];
        CheckBox[] _chkInput4Inactive = new CheckBox[3];
        CheckBox[] _chkInput5Inactive = new CheckBox[3];

        CheckBox[] _chkLowExtPower = new CheckBox[3];
        CheckBox[] _chkExtPowerOn = new CheckBox[3];
        CheckBox[] _chkExtPowerOff = new CheckBox[3];
        CheckBox[] _chkGPSAntennaCut = new CheckBox[3];
        CheckBox[] _chkImpact = new CheckBox[3];
        CheckBox[] _chkTowAlarm = new CheckBox[3];

        CheckBox[] _chkPressInput2ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput3ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput4ToCall = new CheckBox[3];
        CheckBox[] _chkPressInput5ToCall = new CheckBox[3];

        CheckBox[] _chkHighTemperature = new CheckBox[3];
        CheckBox[] _chkLowTemperature = new CheckBox[3];
        CheckBox[] _chkLowFuel = new CheckBox[3];
        CheckBox[] _chkHighFuel = new CheckBox[3];
        CheckBox[] _chkOilSteal = new CheckBox[3];

        CheckBox[] _chkArm = new CheckBox[3];
        CheckBox[] _chkDisarm = new CheckBox[3];
        CheckBox[] _chkSteal = new CheckBox[3];


        private bool _readingdata = true;
        public uint _uintReadedDorriLiaIndex = 0;
        public string _trackername = "";
        private System.Drawing.SolidBrush _brush = new SolidBrush(Color.White);
        private uint _logbuffer = 0;
        private bool _connected = false;

        #endregion

        #region Properties

        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
            }
        }

        #endregion

        #region void FrmMain()

        /// <summary>
        /// Initialize the FrmMain
        /// </summary>
        public FrmMainMVT800Zalrotro()
        {
            //Initialize the form.
            InitializeComponent();
        }        

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        #endregion

        #region string getTrueFalseString(bool t)

        private string getTrueFalseString(bool t)
        {
            if (t)
                return Common.True;
            else
                return Common.False;
        }

        #endregion

        #region void WndProc(ref Message m)

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)//USB is plugged
                {
                    string[] tempCOM = Program.getPortsNameByOrder();
                    string newCOM = "";
                    for (int i = 0; i < tempCOM.Length; i++)
                    {
                        bool alreadytested = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == tempCOM[i])
                                alreadytested = true;
                        }
                        if (!alreadytested)
                            newCOM = tempCOM[i];
                    }
                    Program.g_strAllCOMNames = tempCOM;
                    Program.g_intTestingIndex = 0;
                    Thread AutoCheckDeviceThread = new Thread(new ThreadStart(Program.autoCheckDevice));
                    AutoCheckDeviceThread.Start();
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)//USB is removed
                {
                    string[] tempCOM = Program.getPortsNameByOrder();
                    string removedCOM = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool plugged = true;
                        for (int j = 0; j < tempCOM.Length; j++)
                        {
                            if (tempCOM[j] == Program.g_strAllCOMNames[i])
                            {
                                plugged = false;
                                break;
                            }
                        }
                        if (plugged)
                            removedCOM = Program.g_strAllCOMNames[i];
                    }

                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == removedCOM)
                            {
                                //The connected device has been removed.
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();

                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;

                                //Restart the testing process
                                Program.g_intTestingIndex = 0;
                                backToWaitingForm();
                            }
                        }
                    }

                    Program.g_strAllCOMNames = tempCOM;
                    iniCOMlist();
                }
            }

            base.WndProc(ref m);
        }

        #endregion

        #region void drawDataPro()

        private void drawDataPro()
        {
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            System.Drawing.Font _font = new Font("Tahoma", Convert.ToSingle(8), FontStyle.Regular);
            string str = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF sizef = g.MeasureString(str, _font);
            float x = proReadingData.Width / 2 - 40;
            float y = proReadingData.Height / 2 - 6;
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(str, _font, new SolidBrush(Color.White), x - i, y + i); 
            }
            g.DrawString(str, _font, _brush, x, y);
            g.Flush();
        }

        #endregion

        #region void showProgress(int readed, uint left)

        public void showProgress(int readed, uint left)
        {
            try
            {
                if (!this.InvokeRequired)
                {
                    _uintReadedDorriLiaIndex = (uint)readed;
                    proReadingData.Maximum = Convert.ToInt32(left);
                    if (readed < proReadingData.Maximum)
                        proReadingData.Value = readed;
                 
                    drawDataPro();
                }
                else
                {
                    DorriLia.SerialPort.DeleDataReceived l = new DorriLia.SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(l, readed, left);
                }
            }
            catch (System.Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
            }
        }

        #endregion

        #region void backToWaitingForm()

        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
                Program.g_frmWaiting = new FrmWaiting();
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
        }

        #endregion

        #region void TestDeviceConnectCallback(bool success, bool isIntervalTest)

        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    Program.readAllSettings();

                    notifyIcon1.Text = WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;
                    this.showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);
                }
                else
                {
                    if (isIntervalTest)//only in interval check mode, we go back to waiting form
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;

                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    DorriLia.SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    string[] temp = new string[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, temp, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, temp, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = temp;
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                }
                                backToWaitingForm();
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

                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                        Program.g_intTestingIndex = 0;
                    
                    Thread AutoCheckDeviceThread = new Thread(new ThreadStart(Program.autoCheckDevice));
                    AutoCheckDeviceThread.Start();
                }
            }
            else
                this.Invoke(new DeleTestDeviceConnectCallback(TestDeviceConnectCallback), success, isIntervalTest);
        }

        #endregion

        #region void translate()

        private void translate()
        {
            colAltitude.HeaderText = WinFormResource.Altitude;
            colAverageSpeed.HeaderText = WinFormResource.AverageSpeed;
            colBeginTime.HeaderText = WinFormResource.BeginTime;
            colDirection.HeaderText = WinFormResource.Direction;
            colEndTime.HeaderText = WinFormResource.EndTime;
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
            colOdometers.HeaderText = WinFormResource.Odometers;
            colTimeSpan.HeaderText = WinFormResource.TimeSpan;
            colOdometers1.HeaderText = WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = WinFormResource.Odometers;

            colEventCode.HeaderText = WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = WinFormResource.Event;
            colMaxHighEvent.HeaderText = WinFormResource.Event;
        }

        #endregion

        #region void setLenByDeviceType()

        private void setLenByDeviceType()
        {
            txtSOSAlarm.MaxLength = 16;
            txtInput2Active.MaxLength = 16;
            txtInput3Active.MaxLength = 16;
            txtInput1Inactive.MaxLength = 16;
            txtInput2Inactive.MaxLength = 16;
            txtInput3Inactive.MaxLength = 16;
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


        /// <summary>
        /// Load skin of software associated with current setting in version settings.
        /// </summary>
        private void loadSkin()
        {
            if (Program.g_intskin == 0)
            {
                //blackblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\BlackBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 1)
            {
                //diamondgreen
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 2)
            {
                //diamondblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                //steelblue
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\SteelBlue.ssk";

                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                //system
                this.skinEngine1.Active = false;
                this.skinEngine1.SkinFile = "";

                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
        }

        #endregion

        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            List<string> tempIMEI = Program.g_DataBase.getAllIMEI();
            Dictionary<string, string> tempIMEIName = Program.g_DataBase.getAllTrackerNames();
            foreach (string str in tempIMEI)
            {
                ComboBoxItem item = new ComboBoxItem();
                if (tempIMEIName.ContainsKey(str))
                {
                    if (tempIMEIName[str].TrimEnd('\0').Length > 0)
                    {
                        item.Text = tempIMEIName[str];
                        item.Value = str;
                    }
                    else
                    {
                        item.Text = str;
                        item.Value = str;
                    }
                }
                else
                {
                    item.Text = str;
                    item.Value = str;
                }
                cmbSearchIMEI.Items.Add(item);
            }
            
        }

    }
}
