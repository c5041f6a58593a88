/*
 * Main OBD window: it watches serial ports being plugged in and removed, drives the
 * device-connection retry cycle, and fills lists, headers, limits and skins for the tracker and
 * fault data views. Device state lives in Program's static fields: g_strAllCOMNames holds the
 * known port names, g_intTestingIndex points at the port being tried, and g_ClsDorriLiaCOM is the
 * open connection. WndProc and TestDeviceConnectCallback both update these fields and start
 * Program.autoCheckDevice on a new thread. When the connected port goes away, or a retry fails,
 * backToWaitingForm hides this form. The progress methods accept calls from any thread and run
 * their work on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;
using System.Net.Sockets;
using System.Threading;

namespace DorriLia
{
    public partial class FrmMainOBD : Form
    {
        /// <summary>
        /// Three authorised phone slots. Each event checkbox array below also has three elements,
        /// and every element is null until a control is assigned to it.
        /// </summary>
        private TextBox[] _txtAuthPhone = new TextBox[3];
        private CheckBox[] _chkCallWhenSOS = new CheckBox[3];
        private CheckBox[] _chkRejectIncomingCall = new CheckBox[3];
        private CheckBox[] _chkAutoAnswerCall = new CheckBox[3];
        private CheckBox[] _chkCallForLocation = new CheckBox[3];
        private CheckBox[] _chkSOSAlarm = new CheckBox[3];
        private CheckBox[] _chkLowPower = new CheckBox[3];
        private CheckBox[] _chkSpeeding = new CheckBox[3];
        private CheckBox[] _chkEnterGPSBlind = new CheckBox[3];
        private CheckBox[] _chkExitGPSBlind = new CheckBox[3];
        private CheckBox[] _chkEnterSleep = new CheckBox[3];
        private CheckBox[] _chkExitSleep = new CheckBox[3];
        private CheckBox[] _chkDistance = new CheckBox[3];
        private CheckBox[] _chkReboot = new CheckBox[3];
        private CheckBox[] _chkEnterGeoFence = new CheckBox[3];
        private CheckBox[] _chkExitGeoFence = new CheckBox[3];
        private CheckBox[] _chkTowAlarm = new CheckBox[3];
        private CheckBox[] _chkLowExtPower = new CheckBox[3];
        private CheckBox[] _chkExtPowerOn = new CheckBox[3];
        private CheckBox[] _chkExtPowerOff = new CheckBox[3];
        private CheckBox[] _chkSlowDownAcc = new CheckBox[3];
        private CheckBox[] _chkHardAcc = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPM = new CheckBox[3];
        private CheckBox[] _chkEngineOverRPMBack = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOff = new CheckBox[3];
        private CheckBox[] _chkParkingNotTurnOffBack = new CheckBox[3];
        private CheckBox[] _chkFatigueDriving = new CheckBox[3];
        private CheckBox[] _chkFatigueDrivingBack = new CheckBox[3];
        private CheckBox[] _chkCoolantTemperature = new CheckBox[3];
        private CheckBox[] _chkSpeedingBack = new CheckBox[3];
        private CheckBox[] _chkMaintenanceReminder = new CheckBox[3];
        private CheckBox[] _chkFaultAlarm = new CheckBox[3];
        private CheckBox[] _chkDiagnostic = new CheckBox[3];
        private CheckBox[] _chkReadyState = new CheckBox[3];
        private CheckBox[] _chkLowFuel = new CheckBox[3];
        private CheckBox[] _chkIgnitionOn = new CheckBox[3];
        private CheckBox[] _chkIgnitionOff = new CheckBox[3];
        private CheckBox[] _chkStarting = new CheckBox[3];
        private CheckBox[] _chkStop = new CheckBox[3];

        /// <summary>
        /// Starts true; nothing shown here changes it.
        /// </summary>
        private bool _readingdata = true;
        /// <summary>
        /// Last read count passed to showProgress. It is stored before the progress bar is updated,
        /// so it holds the count even when setting the bar throws.
        /// </summary>
        public uint _uintReadedDorriLiaIndex = 0;
        /// <summary>
        /// Last read count passed to showFaultProgress, kept in the same way as the data index.
        /// </summary>
        public uint _uintReadedFaultIndex = 0;

        /// <summary>
        /// Auto-property with no extra logic. Its value starts at 0.
        /// </summary>
        private int CellColumnIndex
        {
            get;
            set;
        }

        private int CellRowIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Public tracker name, starting as an empty string.
        /// </summary>
        public string _trackername = "";

        /// <summary>
        /// Brush for the progress overlay text. It starts white, and loadSkin replaces it with blue
        /// for every skin value from 0 to 4.
        /// </summary>
        private SolidBrush _brush = new SolidBrush(Color.White);

        /// <summary>
        /// Denominators drawn after the slash in the data and fault progress text. Both start at 0.
        /// </summary>
        private uint _logbuffer = 0;
        private uint _faultbuffer = 0;

        /// <summary>
        /// Plain wrapper around _connected with no checks or side effects.
        /// </summary>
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
        private bool _connected = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the designer controls. Every control used below is null
        /// until it has run.
        /// </summary>
        public FrmMainOBD()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Turns a bool into the localized True or False resource string.
        /// </summary>
        private string getTrueFalseString(bool t)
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
        /// Handles device-change messages for port hot-plug before passing every message, handled
        /// or not, on to the base WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {
                    // A device arrived. Port names that are not in the stored list are new. If
                    // several are new, only the last one found stays in strIncNamoreThanEnum.
                    string[] strNames = Program.getPortsNameByOrder();
                    string strIncNamoreThanEnum = "";
                    for (int i = 0; i < strNames.Length; i++)
                    {
                        bool sameNameFlag = false;
                        for (int j = 0; j < Program.g_strAllCOMNames.Length; j++)
                        {
                            if (Program.g_strAllCOMNames[j] == strNames[i])
                            {
                                sameNameFlag = true;
                            }
                        }
                        if (!sameNameFlag)
                        {
                            strIncNamoreThanEnum = strNames[i];
                        }
                    }
                    // Replace the stored list before the search thread starts, so autoCheckDevice
                    // walks the current ports.
                    Program.g_strAllCOMNames = strNames;

                    // Resetting the index makes the new search begin at the first port in the new
                    // order.
                    Program.g_intTestingIndex = 0;
                    Thread thrAutoFindDevice = new Thread(new ThreadStart(Program.autoCheckDevice));
                    thrAutoFindDevice.Start();
                    iniCOMlist();
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    // A device was removed. Names in the old list that are missing from the new
                    // list are lost. With old [COM1,COM3] and new [COM1], strDecNamoreThanEnum
                    // becomes COM3.
                    string[] strNames = Program.getPortsNameByOrder();
                    string strDecNamoreThanEnum = "";
                    for (int i = 0; i < Program.g_strAllCOMNames.Length; i++)
                    {
                        bool loseFlag = true;
                        for (int j = 0; j < strNames.Length; j++)
                        {
                            if (strNames[j] == Program.g_strAllCOMNames[i])
                            {
                                loseFlag = false;
                                break;
                            }
                        }
                        if (loseFlag)
                        {
                            strDecNamoreThanEnum = Program.g_strAllCOMNames[i];
                        }
                    }
                    // Only disconnect when a connection object exists, it reports connected, and
                    // its port is the one that vanished. Removing some other port just refreshes
                    // the list.
                    if (Program.g_ClsDorriLiaCOM != null)
                    {
                        if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                        {
                            if (Program.g_ClsDorriLiaCOM.COMClass.PortName == strDecNamoreThanEnum)
                            {
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_intTestingIndex = 0;
                                backToWaitingForm();
                            }
                        }
                    }
                    // Store the new list after the comparison above, because that comparison needs
                    // the old list.
                    Program.g_strAllCOMNames = strNames;
                    iniCOMlist();
                }
            }
            base.WndProc(ref m);
        }

        private void drawDataPro()
        {
            // Paints straight onto the progress bar's surface, so the text lasts only until the
            // bar repaints. The Graphics object and Font are disposed at the end of each call.
            Graphics g = proReadingData.ProgressBar.CreateGraphics();
            Font font = new Font("Tahoma", 8, FontStyle.Regular);
            // Text is "current value / _logbuffer". For value 40 and _logbuffer 120 it reads "40 /
            // 120".
            string drawString = proReadingData.Value.ToString() + " / " + _logbuffer.ToString();
            SizeF sizef = g.MeasureString(drawString, font);
            // Fixed offsets from the centre: 40 pixels left and 6 pixels up, whatever the measured
            // text size.
            float x = proReadingData.Width / 2 - 40;
            float y = proReadingData.Height / 2 - 6;

            // Runs once, with i = 1. It draws a white copy one pixel left and one pixel down, and
            // the real text is then drawn on top with _brush.
            for (int i = 1; i > 0; i--)
            {
                g.DrawString(drawString, font, Brushes.White, x - i, y + i);
            }

            g.DrawString(drawString, font, _brush, x, y);
            g.Flush();
            font.Dispose();
            g.Dispose();
        }

        private void drawOBDDataPro()
        {
            // Same drawing as drawDataPro, but on the fault progress bar with _faultbuffer as the
            // denominator.
            Graphics g = proReadingFault.ProgressBar.CreateGraphics();
            Font font = new Font("Tahoma", 8, FontStyle.Regular);
            string drawString = proReadingFault.Value.ToString() + " / " + _faultbuffer.ToString();
            SizeF sizef = g.MeasureString(drawString, font);
            float x = proReadingFault.Width / 2 - 40;
            float y = proReadingFault.Height / 2 - 6;

            for (int i = 1; i > 0; i--)
            {
                g.DrawString(drawString, font, Brushes.White, x - i, y + i);
            }

            g.DrawString(drawString, font, _brush, x, y);
            g.Flush();
            font.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Can be called from any thread. When called off the UI thread it re-invokes itself
        /// through Invoke, which blocks the caller until the UI thread has run it.
        /// </summary>
        public void showProgress(int readed, uint left)
        {
            try
            {
                if (!InvokeRequired)
                {
                    _uintReadedDorriLiaIndex = (uint)readed;
                    // The maximum comes from left. Convert.ToInt32 throws OverflowException for a
                    // uint above int.MaxValue, and the catch below only writes that to the debug
                    // output.
                    proReadingData.Maximum = Convert.ToInt32(left);
                    // Value is set only while readed is below the maximum. For readed 100 and left
                    // 100 the bar keeps its previous value, but the overlay is still redrawn.
                    if (readed < proReadingData.Maximum)
                    {
                        proReadingData.Value = readed;
                    }
                    drawDataPro();
                }
                else
                {
                    SerialPort.DeleDataReceived deleFrm =
                         new SerialPort.DeleDataReceived(showProgress);
                    this.Invoke(deleFrm, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fault counterpart of showProgress, using the same marshaling, the same maximum rule and
        /// the same catch-all debug logging.
        /// </summary>
        public void showFaultProgress(int readed, uint left)
        {
            try
            {
                if (!InvokeRequired)
                {
                    _uintReadedFaultIndex = (uint)readed;
                    proReadingFault.Maximum = Convert.ToInt32(left);
                    if (readed < proReadingFault.Maximum)
                    {
                        proReadingFault.Value = readed;
                    }
                    drawOBDDataPro();
                }
                else
                {
                    SerialPort.DeleDataReceived deleFrm =
                         new SerialPort.DeleDataReceived(showFaultProgress);
                    this.Invoke(deleFrm, new object[] { readed, left });
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Creates the shared waiting form the first time it is needed and reuses it after that.
        /// The form is shown and its device search started before this window hides.
        /// </summary>
        private void backToWaitingForm()
        {
            if (Program.g_frmWaiting == null)
            {
                Program.g_frmWaiting = new FrmWaiting();
            }
            Program.g_frmWaiting.Show();
            Program.g_frmWaiting.autoCheckDevice();
            this.Hide();
        }

        /// <summary>
        /// Receives the result of a connection attempt and marshals it to the UI thread. On success
        /// it loads the settings and reports the port. On failure it may reset the port, then moves
        /// the index on and starts another search thread, so failed attempts keep retrying.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            if (!this.InvokeRequired)
            {
                if (success)
                {
                    Program.readAllSettings();
                    notifyIcon1.Text = Resources.WinFormResource.Connected;
                    notifyIcon1.Icon = Properties.Resources.connected;
                    // Status text names the port at g_intTestingIndex, so the index must still
                    // point at the port that just connected.
                    showInfoInStatus(Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + Resources.Message.ReadingData);
                }
                else
                {
                    // Extra handling runs only for interval tests. Other failures skip straight to
                    // moving the index on.
                    if (isIntervalTest)
                    {
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // With the index in range, mark the tray as disconnected, close the
                            // port, and try SerialPortFixer on that port name.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                                notifyIcon1.Icon = Properties.Resources.disconnected;
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    SerialPort.SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    // If the reset throws, that port name is removed from the
                                    // list. For [COM1,COM3,COM5] with index 1, the first copy
                                    // takes COM1 and the second takes COM5, giving [COM1,COM5].
                                    string[] strNew = new string[Program.g_strAllCOMNames.Length - 1];
                                    System.Array.Copy(Program.g_strAllCOMNames, strNew, Program.g_intTestingIndex);
                                    System.Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, strNew, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = strNew;
                                    Debug.WriteLine(ex.Message);
                                }
                                backToWaitingForm();
                            }
                            else
                            {
                                // An index at or past the end of the list is reset to the first
                                // port.
                                Program.g_intTestingIndex = 0;
                            }

                        }
                        else
                        {
                            notifyIcon1.Text = Resources.WinFormResource.Disconnected;
                            notifyIcon1.Icon = Properties.Resources.disconnected;
                        }
                    }

                    // Move on in a cycle. With three ports the index goes 0→1→2→0. An empty list
                    // gives Length - 1 = -1, so the index becomes 0.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                    {
                        Program.g_intTestingIndex = 0;
                    }

                    //尝试连接设备
                    Thread thrAutoFindDevice = new Thread(new ThreadStart(Program.autoCheckDevice));
                    thrAutoFindDevice.Start();

                }
            }
            else
            {
                // Off the UI thread, the same arguments are passed back through Invoke so all
                // control and tray updates happen on the UI thread.
                DeleTestDeviceConnectCallback dele = new DeleTestDeviceConnectCallback(TestDeviceConnectCallback);
                this.Invoke(dele, new object[] { success, isIntervalTest });
            }
        }

        /// <summary>
        /// Sets localized header text on four groups of grid columns. The plain group, the MaxSpeed
        /// group and the MaxHigh group reuse the same resource strings for their matching columns,
        /// and a fault group covers the PID and freeze-frame fields.
        /// </summary>
        private void translate()
        {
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

            // Fault grid columns: position and time, followed by the OBD readings.
            colGPSTimeFault.HeaderText = Resources.WinFormResource.GPSTime;
            colLatitudeFault.HeaderText = Resources.WinFormResource.Latitude;
            colLongitudeFault.HeaderText = Resources.WinFormResource.Longitude;
            colPID.HeaderText = Resources.WinFormResource.PID;
            colFreezeFrame.HeaderText = Resources.WinFormResource.FreezeFrame;
            colEngineRPM.HeaderText = Resources.WinFormResource.EngineRPM;
            colIdentifications.HeaderText = Resources.WinFormResource.Identifications;
            colCoolantTemperature.HeaderText = Resources.WinFormResource.Coolant_Temperature;
            colFuelConsumption.HeaderText = Resources.WinFormResource.Fuel_Consumption;
            colIntakeAirTemperature.HeaderText = Resources.WinFormResource.Intake_Air_Temperature;
            colFuelPressure.HeaderText = Resources.WinFormResource.Fuel_Pressure;
            colAirPressure.HeaderText = Resources.WinFormResource.Air_Pressure;
            colInAirPressure.HeaderText = Resources.WinFormResource.InAir_Pressure;
            colAirFlow.HeaderText = Resources.WinFormResource.Air_Flow;
            colThrottlePosition.HeaderText = Resources.WinFormResource.Throttle_Position;
            colSingleOdometers.HeaderText = Resources.WinFormResource.Single_Odometers;
            colFuelLeft.HeaderText = Resources.WinFormResource.Fuel_Left;

            colMaxSpeedEngineRPM.HeaderText = Resources.WinFormResource.EngineRPM;
            colMaxSpeedIdentifications.HeaderText = Resources.WinFormResource.Identifications;
            colMaxSpeedCoolantTemperature.HeaderText = Resources.WinFormResource.Coolant_Temperature;
            colMaxSpeedFuelConsumption.HeaderText = Resources.WinFormResource.Fuel_Consumption;
            colMaxSpeedIntakeAirTemperature.HeaderText = Resources.WinFormResource.Intake_Air_Temperature;
            colMaxSpeedFuelPressure.HeaderText = Resources.WinFormResource.Fuel_Pressure;
            colMaxSpeedAirPressure.HeaderText = Resources.WinFormResource.Air_Pressure;
            colMaxSpeedInAirPressure.HeaderText = Resources.WinFormResource.InAir_Pressure;
            colMaxSpeedAirFlow.HeaderText = Resources.WinFormResource.Air_Flow;
            colMaxSpeedThrottlePosition.HeaderText = Resources.WinFormResource.Throttle_Position;
            colMaxSpeedSingleOdometers.HeaderText = Resources.WinFormResource.Single_Odometers;
            colMaxSpeedFuelLeft.HeaderText = Resources.WinFormResource.Fuel_Left;

            colMaxHighEngineRPM.HeaderText = Resources.WinFormResource.EngineRPM;
            colMaxHighIdentifications.HeaderText = Resources.WinFormResource.Identifications;
            colMaxHighCoolantTemperature.HeaderText = Resources.WinFormResource.Coolant_Temperature;
            colMaxHighFuelConsumption.HeaderText = Resources.WinFormResource.Fuel_Consumption;
            colMaxHighIntakeAirTemperature.HeaderText = Resources.WinFormResource.Intake_Air_Temperature;
            colMaxHighFuelPressure.HeaderText = Resources.WinFormResource.Fuel_Pressure;
            colMaxHighAirPressure.HeaderText = Resources.WinFormResource.Air_Pressure;
            colMaxHighInAirPressure.HeaderText = Resources.WinFormResource.InAir_Pressure;
            colMaxHighAirFlow.HeaderText = Resources.WinFormResource.Air_Flow;
            colMaxHighThrottlePosition.HeaderText = Resources.WinFormResource.Throttle_Position;
            colMaxHighSingleOdometers.HeaderText = Resources.WinFormResource.Single_Odometers;
            colMaxHighFuelLeft.HeaderText = Resources.WinFormResource.Fuel_Left;
        }

        /// <summary>
        /// Gives all fifteen alarm text boxes a 16-character limit and makes them editable. It
        /// takes no input, so every call produces the same result.
        /// </summary>
        private void setLenByDeviceType()
        {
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
            txtTowAlarm.MaxLength = 16;
            txtLowExtPower.MaxLength = 16;
            txtExtPowerOn.MaxLength = 16;
            txtExtPowerOff.MaxLength = 16;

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
            txtTowAlarm.ReadOnly = false;
            txtLowExtPower.ReadOnly = false;
            txtExtPowerOn.ReadOnly = false;
            txtExtPowerOff.ReadOnly = false;
        }

        /// <summary>
        /// Picks a skin file and label colours from Program.g_intskin. Skins 0 and 3 use white
        /// labels, and 1, 2 and 4 use black. Value 4 turns the skin engine off. Any value outside
        /// 0–4 changes nothing, which leaves the brush white.
        /// </summary>
        private void loadSkin()
        {
            if (Program.g_intskin == 0)
            {
                skinEngine1.Active = true;
                // Relative path, resolved against the process's current directory.
                skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 1)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 2)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                skinEngine1.Active = true;
                skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                skinEngine1.Active = false;
                skinEngine1.SkinFile = "";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
        }

        /// <summary>
        /// Rebuilds the IMEI search list. Each item shows the tracker's stored name when it has one
        /// and the IMEI otherwise. The item's value is always the IMEI.
        /// </summary>
        private void inicmbIMEI()
        {
            //read imei list in database
            cmbSearchIMEI.Items.Clear();

            List<string> listIMEI = Program.g_DataBase.getAllIMEI();
           Dictionary<string, string> dicTrackerNames = Program.g_DataBase.getAllTrackerNames();
            foreach (string imei in listIMEI)
            {
                string trackerIMEI = imei;
                ComboBoxItem itemIMEI = new ComboBoxItem();
                if (dicTrackerNames.ContainsKey(imei))
                {

                    // A stored name counts only if something is left after trailing NUL characters
                    // are trimmed. "\0\0\0" falls back to the IMEI. "Van\0" passes the check, and
                    // the untrimmed name is shown.
                    if (dicTrackerNames[imei].TrimEnd('\0').Length > 0)
                    {

                        itemIMEI.Text = dicTrackerNames[imei];
                        itemIMEI.Value = imei;
                    }
                    else
                    {
                        itemIMEI.Text = imei;
                        itemIMEI.Value = imei;
                    }
                }
                else
                {
                    itemIMEI.Text = imei;
                    itemIMEI.Value = imei;
                }

                cmbSearchIMEI.Items.Add(itemIMEI);
            }
        }

        /// <summary>
        /// Same as inicmbIMEI, but the IMEIs come from the fault records and the items go into the
        /// fault search box.
        /// </summary>
        private void inicmbFaultIMEI()
        {
            //read imei list in database
            cmbFaultSearchIMEI.Items.Clear();

            List<string> listIMEI = Program.g_DataBase.getAllFaultIMEI();
            Dictionary<string, string> dicTrackerNames = Program.g_DataBase.getAllTrackerNames();
            foreach (string imei in listIMEI)
            {
                string trackerIMEI = imei;
                ComboBoxItem itemIMEI = new ComboBoxItem();
                if (dicTrackerNames.ContainsKey(imei))
                {

                    // Same NUL-trim check as the main IMEI list. A name made only of NUL
                    // characters shows the IMEI instead.
                    if (dicTrackerNames[imei].TrimEnd('\0').Length > 0)
                    {

                        itemIMEI.Text = dicTrackerNames[imei];
                        itemIMEI.Value = imei;
                    }
                    else
                    {
                        itemIMEI.Text = imei;
                        itemIMEI.Value = imei;
                    }
                }
                else
                {
                    itemIMEI.Text = imei;
                    itemIMEI.Value = imei;
                }

                cmbFaultSearchIMEI.Items.Add(itemIMEI);
            }
        }

        /// <summary>
        /// Vehicle makes filled by loadVehicleList. Each call appends entries, so calling it twice
        /// duplicates every make.
        /// </summary>
        private List<VehicleType> _vehiclelist = new List<VehicleType>();
        /// <summary>
        /// Starts at 0, the id that loadVehicleList gives the "OBD" entry.
        /// </summary>
        private int _vehicletype = 0;

        /// <summary>
        /// Eight maintenance slots each for odometer and time values. Every element is null until a
        /// control is assigned.
        /// </summary>
        private NumericUpDown[] _numMaintanceOdos = new NumericUpDown[8];
        private NumericUpDown[] _numMaintanceTimes = new NumericUpDown[8];

        /// <summary>
        /// Adds 29 entries with ids 0–23 and 25–29, with no entry for 24. The id is set explicitly
        /// for each entry, so it does not match the list position from 24 onward: id 25 sits at
        /// index 24.
        /// </summary>
        private void loadVehicleList()
        {
            // Entry 0 uses the literal "OBD" and is not localized. Every other make name comes
            // from the VehicleType resources.
            _vehiclelist.Add(new VehicleType(0, "OBD"));
            _vehiclelist.Add(new VehicleType(1, Resources.VehicleType.FORD));
            _vehiclelist.Add(new VehicleType(2, Resources.VehicleType.GM));
            _vehiclelist.Add(new VehicleType(3, Resources.VehicleType.CHRYSLER));
            _vehiclelist.Add(new VehicleType(4, Resources.VehicleType.BENZ));
            _vehiclelist.Add(new VehicleType(5, Resources.VehicleType.BMW));
            _vehiclelist.Add(new VehicleType(6, Resources.VehicleType.VW));
            _vehiclelist.Add(new VehicleType(7, Resources.VehicleType.PORSCHE));
            _vehiclelist.Add(new VehicleType(8, Resources.VehicleType.JAGUAR));
            _vehiclelist.Add(new VehicleType(9, Resources.VehicleType.VOLVO));
            _vehiclelist.Add(new VehicleType(10, Resources.VehicleType.OPEL));
            _vehiclelist.Add(new VehicleType(11, Resources.VehicleType.SAAB));
            _vehiclelist.Add(new VehicleType(12, Resources.VehicleType.TOYOTA));
            _vehiclelist.Add(new VehicleType(13, Resources.VehicleType.HONDA));
            _vehiclelist.Add(new VehicleType(14, Resources.VehicleType.NISSAN));
            _vehiclelist.Add(new VehicleType(15, Resources.VehicleType.MITSUBISHI));
            _vehiclelist.Add(new VehicleType(16, Resources.VehicleType.MAZDA));
            _vehiclelist.Add(new VehicleType(17, Resources.VehicleType.SUBARU));
            _vehiclelist.Add(new VehicleType(18, Resources.VehicleType.SUZUKI));
            _vehiclelist.Add(new VehicleType(19, Resources.VehicleType.ISUZU));
            _vehiclelist.Add(new VehicleType(20, Resources.VehicleType.HYUNDAI));
            _vehiclelist.Add(new VehicleType(21, Resources.VehicleType.KIA));
            _vehiclelist.Add(new VehicleType(22, Resources.VehicleType.LAND_ROVER));
            _vehiclelist.Add(new VehicleType(23, Resources.VehicleType.LEXUS));
            _vehiclelist.Add(new VehicleType(25, Resources.VehicleType.ROVER));
            _vehiclelist.Add(new VehicleType(26, Resources.VehicleType.CITROEN));
            _vehiclelist.Add(new VehicleType(27, Resources.VehicleType.DAEWOO));
            _vehiclelist.Add(new VehicleType(28, Resources.VehicleType.DAIHATSU));
            _vehiclelist.Add(new VehicleType(29, Resources.VehicleType.FIAT));
        }
    }
}
