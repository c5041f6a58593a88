/*
 * Prepares the main form when it loads. The steps, in order, are: fix the thread cultures, apply
 * the skin and translated text, fill combo boxes from resource strings, check for a device,
 * optionally start a background upgrade check, and then show or hide controls according to
 * Program.g_devicetype, Program.g_deviceEEPtype and the keys present in IdDictionary.
 * FrmCommon_Load drives the sequence and calls loadPartialControl, which uses hidePhotoEvent and
 * hideBuzzerEvent to collapse columns of the permission table. Visibility is set in several
 * passes, so a later pass wins for any control an earlier pass touched. The CreateParams override
 * fixes the native window styles used when the form's handle is created.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using DorriLia;
using DorriLia.Resources;
using DorriLia.SerialPort;
using DorriLia;
using Microsoft.Win32;
using WinClass;
using System.Globalization;
using System.Net.Sockets;



namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Runs once as the form loads. The order of steps matters: cultures are set before any
        /// resource string is read, combo boxes are filled before the device-specific passes adjust
        /// them, and the monitor-number block near the end overrides whatever loadPartialControl
        /// set for those three controls.
        /// </summary>
        private void FrmCommon_Load(object sender, EventArgs e)
        {
            ExperienceBetter();

            // The formatting culture is always en-US, whatever the machine locale is, so numbers
            // and dates are formatted and parsed with en-US rules (for example "." as the decimal
            // separator).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // The comparison is ordinal and case-sensitive, so only "zh-CN" or "ZH-CN" keeps the
            // current UI culture. Any other value, including "zh-cn", switches the UI to en-US
            // before resource strings are read.
            if (!Program.g_strLanguage.Equals("zh-CN") && !Program.g_strLanguage.Equals("ZH-CN"))
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            // The skin is activated before loadSkin runs and before the system-menu images below
            // are assigned.
            this.skinEngine1.Active = true;
            loadSkin();
            this.skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
            this.skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
            this.skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
            this.skinEngine1.DisableTag = 123;
            notifyIcon1.Text = WinFormResource.Disconnected;
            // "No limit" is appended after whatever items these two lists already hold, so its
            // index depends on the items that came before it.
            cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
            cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);
            // The context menu is passed separately because a ContextMenuStrip is a component, not
            // a child in the form's Controls tree. translate() runs after both SetLang calls.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCommon));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, contextMenuStrip1, typeof(FrmCommon));
            translate();

            this.lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // This is a static flag on ClsDorriLiaCOM, so raising it changes that class's shared
            // state before the COM port list is built.
            ClsDorriLiaCOM.isFirstAddControls = true;
            iniCOMlist();
            inicmbIMEI();
            // Clearing first means the list holds exactly Data at index 0 and Route at index 1,
            // and Data is preselected.
            cmbSearchType.Items.Clear();
            cmbSearchType.Items.Add(WinFormResource.Data);
            cmbSearchType.Items.Add(WinFormResource.Route);
            cmbSearchType.SelectedIndex = 0;
            #region 自动检查设备
            // The device check runs before the manual/automatic radio buttons below are set from
            // the configuration flags.
            autoCheckDevice();
            #endregion

            if (Program.g_bolAutoUpgradeSoftware)
            {
                // OnlineUpgrade runs on a thread-pool thread with the argument false, so the form
                // keeps loading while it works. Anything it changes on the form has to be
                // marshalled back to the UI thread.
                AsyncEventHandler asAutoClick = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult result = asAutoClick.BeginInvoke(false, null, null);
            }

            // With automatic detection on, the manual option is unchecked and the manual COM combo
            // is disabled. With it off, the manual option is checked and the combo is enabled. The
            // CheckedChanged handler added at the end of this method is not attached yet, so these
            // assignments do not reach radManualSetDevice_CheckedChanged through that
            // subscription.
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
            // The two radio buttons mirror one flag, so exactly one of them is checked.
            this.radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            this.radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(MouseWheelEvent);



            // This test uses the instance field m_trackertype, not Program.g_devicetype as the
            // later device checks do. The two maintenance arrays need at least eight slots:
            // indexes 0 to 7 hold controls 1 to 8 in order.
            if (m_trackertype == EnumDeviceTypeForMM.TC68CN || m_trackertype == EnumDeviceTypeForMM.TC68EN)
            {
                _numMaintanceOdos[0] = numMaintenanceOdo1;
                _numMaintanceOdos[1] = numMaintenanceOdo2;
                _numMaintanceOdos[2] = numMaintenanceOdo3;
                _numMaintanceOdos[3] = numMaintenanceOdo4;
                _numMaintanceOdos[4] = numMaintenanceOdo5;
                _numMaintanceOdos[5] = numMaintenanceOdo6;
                _numMaintanceOdos[6] = numMaintenanceOdo7;
                _numMaintanceOdos[7] = numMaintenanceOdo8;

                _numMaintanceTimes[0] = numMaintenanceTime1;
                _numMaintanceTimes[1] = numMaintenanceTime2;
                _numMaintanceTimes[2] = numMaintenanceTime3;
                _numMaintanceTimes[3] = numMaintenanceTime4;
                _numMaintanceTimes[4] = numMaintenanceTime5;
                _numMaintanceTimes[5] = numMaintenanceTime6;
                _numMaintanceTimes[6] = numMaintenanceTime7;
                _numMaintanceTimes[7] = numMaintenanceTime8;

                // loadVehicleList must run before the loop, because the loop reads _vehiclelist.
                // Each VehicleType becomes one combo item whose Text is its type and whose Value
                // is its typeid.
                inicmbFaultIMEI();
                loadVehicleList();
                foreach (VehicleType item in _vehiclelist)
                {
                    var camb = new ComboBoxItem();
                    camb.Text = item.type;
                    camb.Value = item.typeid;
                    cmbVehicleType.Items.Add(camb);
                }
            }

            // The switch-protocol button gets its resource caption only when the logo is not
            // shown. Otherwise it keeps its current text.
            if (!Program.g_bolShowLogo)
            {
                this.btnSwitchProtocol.Text = WinFormResource.SwitchProtocol;
            }

            // Speedometer index 0 means GPS and index 1 means the speed sensor. Every trigger-mode
            // combo uses index 0 for negative and index 1 for positive. Inputs 2 and 3 default to
            // negative, while cmbInputTriggerMode is filled but given no selection here.
            cmbSpeedometer.Items.Add(WinFormResource.UseGPS);
            cmbSpeedometer.Items.Add(WinFormResource.SpeedSensor);
            cmbInput2TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
            cmbInput2TriggerMode.Items.Add(WinFormResource.PositiveTrigger);
            cmbInput3TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
            cmbInput3TriggerMode.Items.Add(WinFormResource.PositiveTrigger);
            cmbInputTriggerMode.Items.Add(WinFormResource.NegativeTrigger);
            cmbInputTriggerMode.Items.Add(WinFormResource.PositiveTrigger);
            cmbInput2TriggerMode.SelectedIndex = 0;
            cmbInput3TriggerMode.SelectedIndex = 0;
            // Keys 0 to 4 map to the baud rate, stop bit, parity bit, data bit and flow control
            // captions, in that order.
            SerialPortSetInfo.Add(0, WinFormResource.BaudRate);
            SerialPortSetInfo.Add(1, WinFormResource.StopBit);
            SerialPortSetInfo.Add(2, WinFormResource.ParityBit);
            SerialPortSetInfo.Add(3, WinFormResource.DataBit);
            SerialPortSetInfo.Add(4, WinFormResource.FlowControl);

            // loadPartialControl runs after hideControlByDeviceType, so its visibility choices win
            // for any control both of them touch.
            hideControlByDeviceType();
            loadPartialControl();
            SetFirstLoadPictBox();

            LoadServerCombox();
            En_DisablePctLogo();
            // This writes the shared Program.g_bolUseMonitor, so any later reader sees the result.
            // The two device lists do not overlap. For example, MT90G sets the flag to true, T355
            // sets it to false, and T622 (in neither list) keeps whatever value the flag already
            // held.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MT90EN ||
                   Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                 || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                 || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                 || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                 || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                 || Program.g_devicetype == EnumDeviceTypeForMM.MT90G
                )
            {
                Program.g_bolUseMonitor = true;
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.T322X ||
                Program.g_devicetype == EnumDeviceTypeForMM.P66 ||
                Program.g_devicetype == EnumDeviceTypeForMM.T355 ||
                Program.g_devicetype == EnumDeviceTypeForMM.T355G ||
                Program.g_devicetype == EnumDeviceTypeForMM.T311 ||
                Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1
               )
            {
                Program.g_bolUseMonitor = false;
            }

            // These assignments override loadPartialControl, which hides the same three controls
            // for T622. A T622 therefore shows them whenever g_bolUseMonitor was already true.
            if (Program.g_bolUseMonitor)
            {
                lblMonitorNumber.Visible = true;
                txtMonitorNO1.Visible = true;
                txtMonitorNO2.Visible = true;
            }
            else
            {
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;

            }

            grvTrip.Dock = DockStyle.Fill;
            grvDataInfo.Dock = DockStyle.Fill;

            this.Text = Program.g_strTitleName;


            btnReadOBDProblem.Text = DorriLia.Resources.Common.BeginReadData;
            // Both read buttons keep their state in ToolTipText, which Mono leaves empty until set.
            butReadData.ToolTipText = btnReadOBDProblem.ToolTipText = DorriLia.Resources.Common.BeginReadData;
            // The default range runs from midnight one month ago to midnight tomorrow, so records
            // from earlier today fall inside it. AddMonths clamps to the end of the month: on the
            // 31st, "one month ago" becomes the last day of a shorter month.
            dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpBefore.Value = DateTime.Now.Date.AddDays(1);
            dtpFaultAfter.Value = DateTime.Now.Date.AddMonths(-1);
            dtpFaultBefore.Value = DateTime.Now.Date.AddDays(1);

            // ToolStripControlHost lets the DateTimePickers sit inside the tool strips as ordinary
            // strip items.
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            _afterFaultDateTimePickerHost = new ToolStripControlHost(dtpFaultAfter);
            _beforeFaultDateTimePickerHost = new ToolStripControlHost(dtpFaultBefore);

            // Inserting at 6 shifts the item previously at 6 to 7, so the second insert at 8
            // leaves exactly one existing item between the two pickers. Insert throws if the index
            // exceeds Count, so toolStrip1 needs at least 7 items beforehand. By the same
            // arithmetic, toolStrip2 needs at least 6.
            toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);

            toolStrip2.Items.Insert(5, _afterFaultDateTimePickerHost);
            toolStrip2.Items.Insert(7, _beforeFaultDateTimePickerHost);

            // The handler is attached only after every assignment to radManualSetDevice.Checked in
            // this method.
            radManualSetDevice.CheckedChanged += new EventHandler(radManualSetDevice_CheckedChanged);
            // Index 0 is the long-connection mode and index 1 is the short-connection mode.
            cmbGPRSConnectMode.Items.Add(WinFormResource.GPRSLongConnect);
            cmbGPRSConnectMode.Items.Add(WinFormResource.GPRSShortConnect);
        }

        /// <summary>
        /// A null argument is ignored, so callers can pass a field without first checking whether
        /// it holds a control.
        /// </summary>
        private void HideValidCheckBox(CheckBox chk)
        {
            if (chk != null)
                chk.Visible = false;
        }

        /// <summary>
        /// A null argument is ignored, so disableSMSHeaderByDeviceType can pass every SMS header
        /// field without checking each one.
        /// </summary>
        private void disableSMSHeader(TextBox txtbox)
        {
            if (txtbox != null)
                txtbox.Enabled = false;
        }

        /// <summary>
        /// The style is assigned, not combined with OR, so every style bit the base class set is
        /// dropped. The window keeps only clip-children, system menu and minimize box. It has no
        /// maximize-box or sizing-frame bit, and the class style is replaced so the window receives
        /// double-click messages.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_CLIPCHILDREN = 0x02000000;
                const int WS_SYSMENU = 0x00080000;
                const int WS_MINIMIZEBOX = 0x00020000;
                const int CS_DBLCLKS = 0x0008;
                CreateParams createParams = base.CreateParams;
                createParams.Style = WS_CLIPCHILDREN | WS_SYSMENU | WS_MINIMIZEBOX;
                createParams.ClassStyle = CS_DBLCLKS;
                return createParams;
            }
        }


        /// <summary>
        /// Only the five listed device types disable the SMS header boxes. Any other type changes
        /// nothing, and nothing here re-enables a box, so a box disabled earlier stays disabled.
        /// </summary>
        public void disableSMSHeaderByDeviceType(EnumDeviceTypeForMM devicetype)
        {
            switch (devicetype)
            {
                case EnumDeviceTypeForMM.MT90CH:
                case EnumDeviceTypeForMM.MT90A_CH:
                case EnumDeviceTypeForMM.MT90S_CH:
                case EnumDeviceTypeForMM.TC68CN:
                case EnumDeviceTypeForMM.TC68SCN:
                    {
                        disableSMSHeader(_txtArm);
                        disableSMSHeader(_txtDisarm);
                        disableSMSHeader(_txtDistance);
                        disableSMSHeader(_txtCurrentLocation);
                        disableSMSHeader(_txtTimeInterval);
                        disableSMSHeader(_txtEnterGeoFence);
                        disableSMSHeader(_txtEnterGPSBlind);
                        disableSMSHeader(_txtEnterSleep);
                        disableSMSHeader(_txtExitGeoFence);
                        disableSMSHeader(_txtExitGPSBlind);
                        disableSMSHeader(_txtExitSleep);
                        disableSMSHeader(_txtExtPowerOff);
                        disableSMSHeader(_txtExtPowerOn);
                        disableSMSHeader(_txtGPSAntennaCut);
                        disableSMSHeader(_txtHeadingChange);
                        disableSMSHeader(_txtHeartbeat);
                        disableSMSHeader(_txtHighFuel);
                        disableSMSHeader(_txtHighTemperature);
                        disableSMSHeader(_txtIgnitionOff68S);
                        disableSMSHeader(_txtIgnitionOn68S);
                        disableSMSHeader(_txtInput1Inactive);
                        disableSMSHeader(_txtInput2Active);
                        disableSMSHeader(_txtInput2Inactive);
                        disableSMSHeader(_txtInput3Active);
                        disableSMSHeader(_txtInput3Inactive);
                        disableSMSHeader(_txtInput4Active);
                        disableSMSHeader(_txtInput4Inactive);
                        disableSMSHeader(_txtInput5Active);
                        disableSMSHeader(_txtInput5Inactive);
                        disableSMSHeader(_txtLowBattery);
                        disableSMSHeader(_txtLowExtPower);
                        disableSMSHeader(_txtLowFuel);
                        disableSMSHeader(_txtHighFuel);
                        disableSMSHeader(_txtLowTemperature);
                        disableSMSHeader(_txtOilSteal);
                        disableSMSHeader(_txtOilAdd);
                        disableSMSHeader(_txtInstall);
                        disableSMSHeader(_txtDropOff);
                        disableSMSHeader(_txtReboot);
                        disableSMSHeader(_txtRFID);
                        disableSMSHeader(_txtSOSAlarm);
                        disableSMSHeader(_txtSpeeding);
                        disableSMSHeader(_txtSteal);
                        disableSMSHeader(_txtTowAlarm);
                    }
                    break;
            }
        }

        /// <summary>
        /// Collapses column 5 in both the header and body tables, which requires each table to
        /// define at least six column styles. Width 0 takes effect only when the column's SizeType
        /// uses Width. Only direct children of tabpanAuth are scanned. The name match is
        /// case-sensitive, so only CheckBoxes whose Name contains "Photo" exactly are hidden.
        /// </summary>
        public void hidePhotoEvent()
        {
            lblPhoto.Visible = false;
            tabpanAuthHeader.ColumnStyles[5].Width = 0;
            tabpanAuth.ColumnStyles[5].Width = 0;
            chkAllCheckPhoto.Visible = false;
            foreach (Control c in tabpanAuth.Controls)
            {
                if (c is CheckBox)                      //遍历控件容器中的 CheckBox
                {
                    CheckBox pcf = c as CheckBox;
                    if (c.Name.Contains("Photo"))
                    {
                        pcf.Visible = false;
                    }

                }
            }
        }

        /// <summary>
        /// Does the same for column 6 and for CheckBoxes whose Name contains "Buzzer". Each table
        /// needs at least seven column styles, and only direct children of tabpanAuth are checked.
        /// </summary>
        public void hideBuzzerEvent()
        {
            lblBuzzer.Visible = false;
            tabpanAuthHeader.ColumnStyles[6].Width = 0;
            tabpanAuth.ColumnStyles[6].Width = 0;
            chkAllCheckBuzzer.Visible = false;
            foreach (Control c in tabpanAuth.Controls)
            {
                if (c is CheckBox)                      //遍历控件容器中的 CheckBox
                {
                    CheckBox pcf = c as CheckBox;
                    if (c.Name.Contains("Buzzer"))
                    {
                        pcf.Visible = false;
                    }

                }
            }
        }

        /// <summary>
        /// Hides the external-power column in each of its three places: the plain set, the max-high
        /// set and the max-speed set.
        /// </summary>
        public void hideTC68SExternalPowerColumn()
        {
            colExtPower.Visible = false;
            colMaxHighExtPower.Visible = false;
            colMaxSpeedExtPower.Visible = false;
        }

        /// <summary>
        /// Hides the same twelve freeze-frame fields in the plain, max-speed and max-high sets, 36
        /// columns in total.
        /// </summary>
        public void hideTC68FreezeFrameColumn()
        {
            colEngineRPM.Visible = false;
            colIdentifications.Visible = false;
            colCoolantTemperature.Visible = false;
            colFuelConsumption.Visible = false;
            colIntakeAirTemperature.Visible = false;
            colFuelPressure.Visible = false;
            colAirPressure.Visible = false;
            colInAirPressure.Visible = false;
            colAirFlow.Visible = false;
            colThrottlePosition.Visible = false;
            colSingleOdometers.Visible = false;
            colFuelLeft.Visible = false;

            colMaxSpeedEngineRPM.Visible = false;
            colMaxSpeedIdentifications.Visible = false;
            colMaxSpeedCoolantTemperature.Visible = false;
            colMaxSpeedFuelConsumption.Visible = false;
            colMaxSpeedIntakeAirTemperature.Visible = false;
            colMaxSpeedFuelPressure.Visible = false;
            colMaxSpeedAirPressure.Visible = false;
            colMaxSpeedInAirPressure.Visible = false;
            colMaxSpeedAirFlow.Visible = false;
            colMaxSpeedThrottlePosition.Visible = false;
            colMaxSpeedSingleOdometers.Visible = false;
            colMaxSpeedFuelLeft.Visible = false;

            colMaxHighEngineRPM.Visible = false;
            colMaxHighIdentifications.Visible = false;
            colMaxHighCoolantTemperature.Visible = false;
            colMaxHighFuelConsumption.Visible = false;
            colMaxHighIntakeAirTemperature.Visible = false;
            colMaxHighFuelPressure.Visible = false;
            colMaxHighAirPressure.Visible = false;
            colMaxHighInAirPressure.Visible = false;
            colMaxHighAirFlow.Visible = false;
            colMaxHighThrottlePosition.Visible = false;
            colMaxHighSingleOdometers.Visible = false;
            colMaxHighFuelLeft.Visible = false;
        }

        /// <summary>
        /// Takes one of two paths. For EEP2ID devices, visibility is driven first by which keys
        /// IdDictionary holds and then by device-type overrides. For all other devices, it is
        /// driven by the device type. Within each path, later blocks overwrite earlier ones. For
        /// example, a T622 ends with two GPRS modes whatever list the key checks built.
        /// </summary>
        private void loadPartialControl()
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                // On this path, key 24582 shows the device-type group but keeps lblSerialType and
                // cmbDevicePara hidden. cmbDevicePara still gets its two entries and is preset to
                // index 1, UART.
                if (IdDictionary.ContainsKey((ushort)24582))
                {
                    this.lblSerialType.Visible = false;
                    this.lblSerialDevice.Visible = true;
                    this.cmbDevicePara.Visible = false;
                    this.cmbDeviceType.Visible = true;
                    this.gboxDeviceType.Visible = true;
                    this.cmbDevicePara.Items.Clear();
                    this.cmbDevicePara.Items.Add(WinFormResource.DEBUG);
                    this.cmbDevicePara.Items.Add(WinFormResource.UART);
                    this.cmbDevicePara.SelectedIndex = 1;
                    this.cmbDeviceType.Items.Clear();
                    this.cmbDeviceType.Items.Add(WinFormResource.CAMERA);
                    this.cmbDeviceType.Items.Add(WinFormResource.HANDSET);
                    this.cmbDeviceType.Items.Add(WinFormResource.LEDSCREEN);
                    this.cmbDeviceType.Items.Add(WinFormResource.A21);
                    this.cmbDeviceType.Items.Add(WinFormResource.RFID);
                }
                else
                {
                    this.gboxDeviceType.Visible = false;
                    this.lblSerialType.Visible = false;
                    this.lblSerialDevice.Visible = false;
                    this.cmbDevicePara.Visible = false;
                    this.cmbDeviceType.Visible = false;
                }

                // The GPRS mode controls are shown if either key 20481 or key 10253 is present.
                if (IdDictionary.ContainsKey((ushort)20481) || IdDictionary.ContainsKey((ushort)10253))
                {
                    this.lblGprsMode.Visible = true;
                    this.cmbGprsMode.Visible = true;
                }
                else
                {
                    this.lblGprsMode.Visible = false;
                    this.cmbGprsMode.Visible = false;
                }

                // If both 10253 and 10254 are present, the list gets modes 0 to 4. Otherwise, if
                // 10245 is present, it gets modes 0 and 1. If neither holds, the list is left as
                // it was.
                if (IdDictionary.ContainsKey((ushort)10253) && IdDictionary.ContainsKey((ushort)10254))
                {
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);
                }
                else if (IdDictionary.ContainsKey((ushort)10245))
                {
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                }
                // These three key checks only turn controls on. A missing key leaves their
                // visibility as it already was.
                if (IdDictionary.ContainsKey((ushort)12345))
                {
                    chkGPSFilterOp.Visible = true;
                    grpGpsFilter.Visible = true;

                }
                if (IdDictionary.ContainsKey((ushort)12346))
                {
                    gboxSysOutput.Visible = true;
                    lblAllOutput.Visible = true;
                }
                if (IdDictionary.ContainsKey((ushort)12349))
                {
                    lblGPSStorSpace.Visible = true;
                    lblLogStorSpace.Visible = true;
                    lblGPSStorSp.Visible = true;
                    lblLogStorSp.Visible = true;
                    takStorSp.Visible = true;
                    lblStorageSpace.Visible = true;
                    lblAllSpace.Visible = true;
                }
                // The extended picture box takes the position of a hidden fault or OBD box. If
                // both are hidden, the OBD position wins because it is checked second.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T622)
                {
                    pctExtended.Visible = true;
                    if (!pctFault.Visible)
                    {
                        pctExtended.Location = pctFault.Location;
                    }
                    if (!pctOBD.Visible)
                    {
                        pctExtended.Location = pctOBD.Location;
                    }
                    chkRFIDControlOut1.Visible = false;
                    this.lblMonitorNumber.Visible = false;
                    this.txtMonitorNO1.Visible = false;
                    this.txtMonitorNO2.Visible = false;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    lblGeofenceTips.Visible = true;
                }
                // Setting a page's Parent to null removes that page from its tab control, so the
                // OBD and fault tabs disappear along with their picture boxes. Buzzer permissions
                // are collapsed as well.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T333)
                {
                    this.chkGPRSButton.Visible = false;
                    this.chkDorriLiaButton.Visible = false;
                    this.chk3DWakeUp.Visible = false;
                    this.lblFault.Visible = false;
                    this.proOBDFault.Visible = false;
                    this.btnClearFault.Visible = false;
                    this.lblFaultCount.Visible = false;

                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    this.pctOBD.Visible = false;
                    this.pctFault.Visible = false;
                    this.lblVehicleType.Visible = false;
                    this.cmbVehicleType.Visible = false;
                    this.lblSpeedometer.Visible = false;
                    this.cmbSpeedometer.Visible = false;
                    this.lblVehicleTransferCoefficient.Visible = false;
                    this.numVehicleTransferCoefficient.Visible = false;
                    this.lblInput2TriggerMode.Visible = false;
                    this.cmbInput2TriggerMode.Visible = false;
                    this.lblInput3TriggerMode.Visible = false;
                    this.cmbInput3TriggerMode.Visible = false;
                    this.btnSwitchProtocol.Visible = false;
                    this.lblBuzzer.Visible = false;
                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    this.pctOBD.Visible = false;
                    this.pctFault.Visible = false;
                    this.hideBuzzerEvent();
                }

                // This second call comes after the T622 and T333 adjustments and before the
                // T1-family ones, so the T1 blocks below can override anything it sets.
                this.ExperienceBetter();

                // T1A, T1B and T1RFID get the same removals as T333, but the engine-check and RFID
                // output 1 boxes are shown. T1RFID additionally collapses the photo permission
                // column.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                   Program.g_devicetype == EnumDeviceTypeForMM.T1B ||
                   Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                {
                    this.chkEngineCheck.Visible = true;
                    this.chkRFIDControlOut1.Visible = true;
                    this.chkGPRSButton.Visible = false;
                    this.chkDorriLiaButton.Visible = false;
                    this.chk3DWakeUp.Visible = false;
                    this.lblFault.Visible = false;
                    this.proOBDFault.Visible = false;
                    this.btnClearFault.Visible = false;
                    this.lblFaultCount.Visible = false;

                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    this.pctOBD.Visible = false;
                    this.pctFault.Visible = false;
                    this.lblVehicleType.Visible = false;
                    this.cmbVehicleType.Visible = false;
                    this.lblSpeedometer.Visible = false;
                    this.cmbSpeedometer.Visible = false;
                    this.lblVehicleTransferCoefficient.Visible = false;
                    this.numVehicleTransferCoefficient.Visible = false;
                    this.lblInput2TriggerMode.Visible = false;
                    this.cmbInput2TriggerMode.Visible = false;
                    this.lblInput3TriggerMode.Visible = false;
                    this.cmbInput3TriggerMode.Visible = false;
                    this.btnSwitchProtocol.Visible = false;
                    this.lblBuzzer.Visible = false;
                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    this.pctOBD.Visible = false;
                    this.pctFault.Visible = false;

                    this.hideBuzzerEvent();
                    if (Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                    {
                        chkRFIDControlOut1.Visible = true;
                        this.lblPhoto.Visible = false;
                        this.chkAllCheckPhoto.Visible = false;
                        hidePhotoEvent();
                    }
                }

                if (Program.g_devicetype == EnumDeviceTypeForMM.T355||Program.g_devicetype == EnumDeviceTypeForMM.T355G)
                {
                    this.chkAGPSOff.Visible = false;
                }
                else
                {
                    this.chkAGPSOff.Visible = false;
                }

                // For the MT90 family, this overrides the key-based list with modes 0 and 2 only.
                // Combo index 1 therefore means mode 2, not mode 1.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90G
                   )
                {
                    this.lblGprsMode.Visible = true;
                    this.cmbGprsMode.Visible = true;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                }
            } 
            else
            {
                // Unlike the EEP2ID path, key 24582 here also shows lblSerialType and
                // cmbDevicePara, and no default entry is selected in cmbDevicePara.
                if (IdDictionary.ContainsKey((ushort)24582))
                {
                    this.lblSerialType.Visible = true;
                    this.lblSerialDevice.Visible = true;
                    this.cmbDevicePara.Visible = true;
                    this.cmbDeviceType.Visible = true;
                    this.gboxDeviceType.Visible = true;
                    this.cmbDevicePara.Items.Clear();
                    this.cmbDevicePara.Items.Add(WinFormResource.DEBUG);
                    this.cmbDevicePara.Items.Add(WinFormResource.UART);
                    this.cmbDeviceType.Items.Clear();
                    this.cmbDeviceType.Items.Add(WinFormResource.CAMERA);
                    this.cmbDeviceType.Items.Add(WinFormResource.HANDSET);
                    this.cmbDeviceType.Items.Add(WinFormResource.LEDSCREEN);
                    this.cmbDeviceType.Items.Add(WinFormResource.A21);
                    this.cmbDeviceType.Items.Add(WinFormResource.RFID);
                }
                else
                {
                    this.gboxDeviceType.Visible = false;
                    this.lblSerialType.Visible = false;
                    this.lblSerialDevice.Visible = false;
                    this.cmbDevicePara.Visible = false;
                    this.cmbDeviceType.Visible = false;
                }

                if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90G
                   )
                {

                    this.chkAGPSOff.Visible = false;
                }

                // The MT90A and MT90S variants lose engine check, RFID output, the fault widgets
                // and both the photo and buzzer permission columns.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                   )
                {
                    this.chkEngineCheck.Visible = false;
                    this.chkRFIDControlOut1.Visible = false;
                    this.chkAGPSOff.Visible = false;
                    this.lblFault.Visible = false;
                    this.proOBDFault.Visible = false;
                    this.btnClearFault.Visible = false;
                    this.lblFaultCount.Visible = false;
                    this.hidePhotoEvent();
                    this.hideBuzzerEvent();
                }

                // Only TC68CN and TC68EN keep the OBD and fault tabs. Every other device type on
                // this path has both tabs removed.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    this.pctOBD.Visible = true;
                    this.pctFault.Visible = true;
                }
                else
                {
                    pagOBD.Parent = null;
                    pagFault.Parent = null;
                    this.pctOBD.Visible = false;
                    this.pctFault.Visible = false;
                }

                // These types get all five GPRS modes. Only T333 and T1A also hide the
                // vehicle-type, button, wake-up and fault controls, so T1B and T1RFID keep them on
                // this path.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3S ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3B ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T333 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1B ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                   )
                {
                    if (Program.g_devicetype == EnumDeviceTypeForMM.T333 || 
                        Program.g_devicetype == EnumDeviceTypeForMM.T1A)
                    {
                        this.lblVehicleType.Visible = false;
                        this.cmbVehicleType.Visible = false;
                        this.chkGPRSButton.Visible = false;
                        this.chk3DWakeUp.Visible = false;
                        this.chkDorriLiaButton.Visible = false;
                        this.lblFault.Visible = false;
                        this.proOBDFault.Visible = false;
                        this.btnClearFault.Visible = false;
                    }

                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    this.chkAGPSOff.Visible = false;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                    || Program.g_devicetype == EnumDeviceTypeForMM.MT90G
                   )
                {
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                }
                else
                {
                    // Any device type not matched above has the GPRS mode controls hidden,
                    // whatever their earlier state.
                    lblGprsMode.Visible = false;
                    cmbGprsMode.Visible = false;
                }
            }

            


        }
    }
}
