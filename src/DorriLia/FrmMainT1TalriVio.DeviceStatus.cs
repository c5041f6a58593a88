/*
 * Builds and fills the main configuration window for a serial-connected tracker device, and
 * carries the handlers that keep it in step with the device. The Load handler sets culture and
 * skin, fills per-recipient control arrays and date pickers, records the fixed row counts of the
 * SMS and GPRS panels, and starts device detection. Device-info responses are parsed into capacity
 * bars, firmware and IMEI fields. The load methods copy settings held in Program's shared fields
 * into the check boxes. Any method that can be called off the UI thread re-enters itself through
 * Invoke before touching controls. The arrays and row counts set in Load must exist before
 * loadSMSAuth or reloadGeoFence runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DorriLia.SerialPort;
using System.Media;
using DorriLia.Resources;
using WinClass;
using System.Threading;
namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        #region 載入窗體

        /// <summary>
        /// Runs once when the form loads; the order of the steps below matters, because later steps
        /// read resources, arrays and row counts that earlier steps set up.
        /// </summary>
        private void FrmMainT1TalriVio_Load(object sender, EventArgs e)
        {

            // Both cultures are set on the UI thread before any resource string is read below, so
            // those reads and date formatting use the vi-VN culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("vi-VN");
            // The skin engine is switched on before loadSkin applies a skin to it.
            this.skinEngine1.Active = true;
            this.loadSkin();

            this.skinEngine1.ResSysMenuClose = DorriLia.Resources.WinFormResource.WindowClose;
            this.skinEngine1.ResSysMenuMax = DorriLia.Resources.WinFormResource.WindowMax;
            this.skinEngine1.ResSysMenuMin = DorriLia.Resources.WinFormResource.WindowMin;
            this.skinEngine1.DisableTag = 123;
            
            // The tray icon starts in the disconnected state; detection started by autoCheckDevice
            // further down runs after this.
            this.notifyIcon1.Text = DorriLia.Resources.WinFormResource.Disconnected;
            
            // NoLimit is added after whatever items the designer put in, so it becomes the last
            // entry of each report-times combo.
            this.cmbSMSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);
            this.cmbGPRSReportTimes.Items.Add(DorriLia.Resources.WinFormResource.NoLimit);
            WinClass.ChangLanguage.SetLang("vi-VN", this, typeof(FrmMainT1TalriVio));
            // The context menu gets its own SetLang call because a ContextMenuStrip is a
            // component, not a child in the form's Controls collection.
            WinClass.ChangLanguage.SetLang("vi-VN", this.contextMenuStrip1, typeof(FrmMainT1TalriVio));
            this.translate();
            // Both read buttons keep their state in ToolTipText, which Mono leaves empty until set.
            this.butReadData.ToolTipText = this.butReadSpeedLog.ToolTipText = DorriLia.Resources.Common.BeginReadData;
            this.lblver.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Called here on the UI thread, so iniCOMlist fills the combo directly without Invoke.
            iniCOMlist();
            // Each array maps recipient rows 1 to 3 onto indexes 0 to 2; loadSMSAuth(i) indexes
            // these arrays, so they must be filled before any settings are loaded.
            _txtAuthPhone[0] = this.txtAuthPhone1;
            _txtAuthPhone[1] = this.txtAuthPhone2;
            _txtAuthPhone[2] = this.txtAuthPhone3;
            _chkCallWhenSOS[0] = this.chkCallWhenSOS1;
            _chkCallWhenSOS[1] = this.chkCallWhenSOS2;
            _chkCallWhenSOS[2] = this.chkCallWhenSOS3;
            _chkRejectIncomingCall[0] = this.chkRejectCall1;
            _chkRejectIncomingCall[1] = this.chkRejectCall2;
            _chkRejectIncomingCall[2] = this.chkRejectCall3;
            _chkAutoAnswerCall[0] = this.chkAutoAnswer1;
            _chkAutoAnswerCall[1] = this.chkAutoAnswer2;
            _chkAutoAnswerCall[2] = this.chkAutoAnswer3;
            _chkCallForLocation[0] = this.chkCallForLocation1;
            _chkCallForLocation[1] = this.chkCallForLocation2;
            _chkCallForLocation[2] = this.chkCallForLocation3;
            _chkSOSAlarm[0] = this.chkSOSAlarm1;
            _chkSOSAlarm[1] = this.chkSOSAlarm2;
            _chkSOSAlarm[2] = this.chkSOSAlarm3;
            _chkLowPower[0] = this.chkLowPower1;
            _chkLowPower[1] = this.chkLowPower2;
            _chkLowPower[2] = this.chkLowPower3;
            _chkSpeeding[0] = this.chkSpeedAlarm1;
            _chkSpeeding[1] = this.chkSpeedAlarm2;
            _chkSpeeding[2] = this.chkSpeedAlarm3;
            _chkEnterGPSBlind[0] = this.chkEnterGPSBlind1;
            _chkEnterGPSBlind[1] = this.chkEnterGPSBlind2;
            _chkEnterGPSBlind[2] = this.chkEnterGPSBlind3;
            _chkExitGPSBlind[0] = this.chkExitGPSBlind1;
            _chkExitGPSBlind[1] = this.chkExitGPSBlind2;
            _chkExitGPSBlind[2] = this.chkExitGPSBlind3;
            _chkEnterSleep[0] = this.chkEnterSleepAlarm1;
            _chkEnterSleep[1] = this.chkEnterSleepAlarm2;
            _chkEnterSleep[2] = this.chkEnterSleepAlarm3;
            _chkExitSleep[0] = this.chkExitSleepAlarm1;
            _chkExitSleep[1] = this.chkExitSleepAlarm2;
            _chkExitSleep[2] = this.chkExitSleepAlarm3;
            _chkDistance[0] = this.chkDistanceInterval1;
            _chkDistance[1] = this.chkDistanceInterval2;
            _chkDistance[2] = this.chkDistanceInterval3;
            _chkReboot[0] = this.chkReboot1;
            _chkReboot[1] = this.chkReboot2;
            _chkReboot[2] = this.chkReboot3;
            _chkEnterGeoFence[0] = this.chkEnterGEOFence1;
            _chkEnterGeoFence[1] = this.chkEnterGEOFence2;
            _chkEnterGeoFence[2] = this.chkEnterGEOFence3;
            _chkExitGeoFence[0] = this.chkExitGEOFence1;
            _chkExitGeoFence[1] = this.chkExitGEOFence2;
            _chkExitGeoFence[2] = this.chkExitGEOFence3;
            _chkInput2Active[0] = this.chkInput2Active1;
            _chkInput2Active[1] = this.chkInput2Active2;
            _chkInput2Active[2] = this.chkInput2Active3;
            _chkInput3Active[0] = this.chkInput3Active1;
            _chkInput3Active[1] = this.chkInput3Active2;
            _chkInput3Active[2] = this.chkInput3Active3;
            _chkInput1Inactive[0] = this.chkInput1Inactive1;
            _chkInput1Inactive[1] = this.chkInput1Inactive2;
            _chkInput1Inactive[2] = this.chkInput1Inactive3;
            _chkInput2Inactive[0] = this.chkInput2Inactive1;
            _chkInput2Inactive[1] = this.chkInput2Inactive2;
            _chkInput2Inactive[2] = this.chkInput2Inactive3;
            _chkInput3Inactive[0] = this.chkInput3Inactive1;
            _chkInput3Inactive[1] = this.chkInput3Inactive2;
            _chkInput3Inactive[2] = this.chkInput3Inactive3;
            _chkImpact[0] = this.chkImpact1;
            _chkImpact[1] = this.chkImpact2;
            _chkImpact[2] = this.chkImpact3;
            _chkTowAlarm[0] = this.chkTowAlarm1;
            _chkTowAlarm[1] = this.chkTowAlarm2;
            _chkTowAlarm[2] = this.chkTowAlarm3;
            _chkPressInput2ToCall[0] = this.chkCallWhenInput2Pressed1;
            _chkPressInput2ToCall[1] = this.chkCallWhenInput2Pressed2;
            _chkPressInput2ToCall[2] = this.chkCallWhenInput2Pressed3;
            _chkPressInput3ToCall[0] = this.chkCallWhenInput3Pressed1;
            _chkPressInput3ToCall[1] = this.chkCallWhenInput3Pressed2;
            _chkPressInput3ToCall[2] = this.chkCallWhenInput3Pressed3;
            // Default search window, for example on 15 March: after = 15 February 00:00, before =
            // 16 March 00:00, so the whole current day is included.
            this.dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
            this.dtpBefore.Value =DateTime.Now.Date.AddDays(1);
            // Wrapping a DateTimePicker in a ToolStripControlHost lets it sit on a tool strip; the
            // picker moves out of its designer parent into the host.
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            this.dtpFaultAfter.Value = DateTime.Now.Date.AddMonths(-1);
            this.dtpFaultBefore.Value = DateTime.Now.Date.AddDays(1);
            _afterDateTimePickerFaultHost = new ToolStripControlHost(dtpFaultAfter);
            _beforeDateTimePickerFaultHost = new ToolStripControlHost(dtpFaultBefore);
            // Insert positions are counted on the strip after the earlier insert. The 8 assumes
            // the host placed at 6 already shifted later items, and the same applies to 6 then 8
            // on toolStrip2.
            this.toolStrip1.Items.Insert(6, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(8, _beforeDateTimePickerHost);
            this.toolStrip2.Items.Insert(6, _afterDateTimePickerFaultHost);
            this.toolStrip2.Items.Insert(8, _beforeDateTimePickerFaultHost);
            // Fill the IMEI pickers for the data and fault searches, which now have their date
            // hosts in place.
            inicmbIMEI();
            inicmbFaultIMEI();

            // Clearing first fixes the item order, so index 0 is always Data and the selection
            // starts there.
            this.cmbSearchType.Items.Clear();
            this.cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Data);
            this.cmbSearchType.Items.Add(DorriLia.Resources.WinFormResource.Route);
            this.cmbSearchType.SelectedIndex = 0;
            this.cmbTrackerLogSearchType.Items.Clear();
            this.cmbTrackerLogSearchType.Items.Add(DorriLia.Resources.WinFormResource.Data);
            this.cmbTrackerLogSearchType.Items.Add(DorriLia.Resources.WinFormResource.DateReport);
            this.cmbTrackerLogSearchType.SelectedIndex = 0;
            // Starts detection; when not connected the scan runs on its own thread, so Load
            // continues straight on.
            autoCheckDevice();
            // Captures the designer row counts as the baseline that reloadGeoFence restores before
            // adding geofence rows; this must happen before any geofence row is added.
            _fixSMSTableRowCount = tabpanelSMSMain.RowCount;
            _fixGPRSTableRowCount = tabpanGPRSAuth.RowCount;
            if (Program.g_bolAutoUpgradeSoftware)
            {
                // The upgrade check runs on a thread-pool thread through the delegate's
                // BeginInvoke, with false as its argument, so Load does not wait for it.
                AsyncEventHandler handler = new AsyncEventHandler(OnlineUpgrade);
                IAsyncResult result = handler.BeginInvoke(false, null, null);
            }
            // The radio buttons mirror the stored setting, and the manual COM combo is enabled
            // only in manual mode.
            if (Program.g_bolAutoCheckDeviceConnection)
            {
                this.radManualSetDevice.Checked = false; this.cmbManaulCOM.Enabled = false;
            }
            else
            {
                this.radManualSetDevice.Checked = true; this.cmbManaulCOM.Enabled = true;
            }
            this.radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
            this.radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
            // Wheel events on the form are routed to MouseWheelEvent, which scrolls the SMS or
            // GPRS panel.
            this.MouseWheel += new MouseEventHandler(MouseWheelEvent);
            // Hiding the logo also shifts the title drawn in panTopLeft_Paint from x = 50 to x =
            // 10.
            if(!Program.g_bolShowLogo)
                this.pictureBox1.Hide();
            this.grvSpeedLog.Dock = DockStyle.Fill;
            this.grvTrackerLogReport.Dock = DockStyle.Fill;
            this.grvDataInfo.Dock = DockStyle.Fill;
            this.grvTrip.Dock = DockStyle.Fill;
        }

        #endregion
        #region 底層代碼
        /// <summary>
        /// With no connection, Program.autoCheckDevice scans the ports on a new thread; such a
        /// thread is foreground by default, so the process waits for it on exit. When already
        /// connected, the COM event is reset and all settings are read again on the calling thread.
        /// </summary>
        public void autoCheckDevice()
        {
            // The ordered port list is refreshed first, so both branches work from the current
            // ports.
            Program.g_strAllCOMNames = Program.getPortsNameByOrder();
            if (!_connected)
            {
                Thread thread = new Thread(new ThreadStart(Program.autoCheckDevice));
                thread.Start();
            }
            else
            {
                Program.ResetCOMEvent();
                Program.readAllSettings();
            }
        }
        /// <summary>
        /// Scrolls the visible settings panel by a fixed 50 pixels per wheel event, whatever the
        /// size of Delta; other tabs ignore the wheel.
        /// </summary>
        private void MouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (tabMain.SelectedTab == pagSMS)
            {
                if (e.Delta < 0)
                {
                    Point p = new Point();
                    // The AutoScrollPosition getter returns negative offsets but the setter takes
                    // positive ones, hence the negation: a panel scrolled 200 px down reads (0,
                    // -200), and scrolling down sets (0, 250).
                    p.X = -tabpanelSMSMain.AutoScrollPosition.X;
                    p.Y = -tabpanelSMSMain.AutoScrollPosition.Y + 50;
                    tabpanelSMSMain.AutoScrollPosition = p;
                    tabpanelSMSMain.AutoScrollPosition = p;
                }
                else
                {
                    // Scrolling up subtracts 50 from the current offset, for example from 250 back
                    // to 200.
                    Point p = new Point();
                    p.X = -tabpanelSMSMain.AutoScrollPosition.X;
                    p.Y = -tabpanelSMSMain.AutoScrollPosition.Y - 50;
                    tabpanelSMSMain.AutoScrollPosition = p;
                    tabpanelSMSMain.AutoScrollPosition = p;
                }
            }
            else if (tabMain.SelectedTab == pagGPRS)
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
        /// <summary>
        /// Lists the ports in Program's order and selects the one named in Program.g_strCOMName;
        /// when called off the UI thread it re-runs itself there through Invoke.
        /// </summary>
        private void iniCOMlist()
        {
            if (!this.InvokeRequired)
            {
                // Clear also resets SelectedIndex to -1, so the combo shows no selection when no
                // port matches.
                cmbManaulCOM.Items.Clear();
                string[] ports = Program.getPortsNameByOrder();
                for (int i = 0; i < ports.Length; i++)
                {
                    cmbManaulCOM.Items.Add(ports[i]);
                }
                // The loop does not stop at the first match, so with duplicate names the last
                // match is selected.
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
        /// Draws the title text on the top-left panel: x = 50, or 10 without the logo, with the
        /// text baseline placed just above y = 45.
        /// </summary>
        private void panTopLeft_Paint(object sender, PaintEventArgs e)
        {
			System.Drawing.Brush myBrush = System.Drawing.Brushes.DimGray;
			System.Drawing.Brush LabelBrush = System.Drawing.Brushes.White;
            // The font and the Graphics are disposed at the end; the brushes come from the shared
            // Brushes set and are not disposed.
            System.Drawing.Font myFont1 = new Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
            System.Drawing.Graphics ReturnedGraph = this.panTopLeft.CreateGraphics();
            string s = Program.g_strTitleName;
            System.Drawing.SizeF stringSize = new System.Drawing.SizeF();
            stringSize = ReturnedGraph.MeasureString(s, myFont1);
            int rightAlign = 50;
            int yCoord = 45;
            if (!Program.g_bolShowLogo)
            {
                rightAlign = 10;
            }
            ReturnedGraph.TranslateTransform(rightAlign, yCoord);
            int ascent = myFont1.FontFamily.GetCellAscent(myFont1.Style);
            int spacing = myFont1.FontFamily.GetLineSpacing(myFont1.Style);
            // The font height is rounded to a whole pixel count.
            int fontHeight = Convert.ToInt16(myFont1.GetHeight(ReturnedGraph));
            // yOffset is the ascent part of the line height. With height 26, ascent 2000 and
            // spacing 2500: 26 * 2000 / 2500 = 20 in integer division. Multiplying first keeps
            // precision that dividing first would lose.
            int yOffset = fontHeight * ascent / spacing;
			
			System.Drawing.Drawing2D.GraphicsState nest = ReturnedGraph.Save();
            ReturnedGraph.Restore(nest);
            // With yOffset = 20, the text top lands at 45 - 20 - 5 = 20 in panel coordinates, so
            // the baseline sits near y = 40.
            ReturnedGraph.DrawString(s, myFont1, LabelBrush, 0, -yOffset - 5);
            ReturnedGraph.Dispose();
            myFont1.Dispose();
        }
        /// <summary>
        /// Shows a status message. Restarting the timer gives each new message a full interval
        /// before it is cleared. Off the UI thread, Invoke blocks the caller until the UI thread
        /// has shown the text.
        /// </summary>
        public void showInfoInStatus(string info)
        {
            if (!this.InvokeRequired)
            {
                timClearStatusInfo.Stop(); timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), new object[] { info });
            }
        }
        /// <summary>
        /// Parses a device-info payload. Bytes 0-1 hold the device type and byte 2 the battery
        /// percent. Bytes 3-26 hold six 4-byte counters: SMS used/capacity, buffer used/capacity,
        /// log used/capacity. From byte 27 comes an ASCII list: firmware,IMEI,serial,platform. Each
        /// multi-byte field is passed through Program.reverseBytes before BitConverter reads it.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (!this.InvokeRequired)
            {
                UInt16 t= BitConverter.ToUInt16(Program.reverseBytes(data,0,2),0);
                Program.g_devicetype = (EnumDeviceTypeForMM)t;
                // The protocol type is set to MT90T1 whatever type code was read;
                // setLenByDeviceType runs after g_devicetype is assigned.
                Program.g_ClsDorriLiaCOM.DeviceType = EnumProtocolType.MT90T1;
                setLenByDeviceType();
                byte power = data[2];
                // A ProgressBar throws when Value is outside Minimum..Maximum, so a battery byte
                // above 100 throws here.
                proPower.Maximum =100;
                proPower.Value=(int)power;
                lblPowerLeft.Text = power.ToString() + "%";
                UInt32 smsrecord = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                UInt32 smscap = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);
                UInt32 bufferrecord = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                UInt32 buffercap = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                lblBuffer.Text = bufferrecord + "/" + buffercap;
                // Maximum is set before Value so that a count within the new capacity is accepted;
                // a count above its capacity throws.
                proBuffer.Maximum = (int)buffercap;
                proBuffer.Value = (int)bufferrecord;
                lblSMSLeft.Text = smsrecord + "/" + smscap;
                proSMS.Maximum = (int)smscap;
                proSMS.Value = (int)smsrecord;
                UInt32 logrecord = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                // The raw log record count is kept in _logbuffer for other code to read later.
                _logbuffer = logrecord;
                UInt32 logcap = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                lblFlash.Text = logrecord + "/" + logcap;
                proFlash.Maximum = (int)logcap;
                proFlash.Value = (int)logrecord;
                // A payload shorter than 27 bytes gives GetString a negative count, and it throws.
                string sn_imei_firmware = Encoding.ASCII.GetString(data, 27, data.Length - 27);
                string[] arrInfo = sn_imei_firmware.Split(',');
                // With fewer than four fields, the text part is ignored, but the counters above
                // have already been applied.
                if (arrInfo.Length >= 4)
                {
                    string fm_ver = arrInfo[0];
                    lblFirmwareVer.Text = fm_ver;
                    string imei = arrInfo[1];
                    // The new IMEI is compared with the one still shown before the text box is
                    // overwritten. On a different device both read indexes go back to 0, so the
                    // next data and speed-log reads start from the first record.
                    if (imei != txtIMEI.Text)
                    {
                        _uintReadedDorriLiaIndex = 0;
                        _uintReadedSpeedLogIndex = 0;
                    }
                    txtIMEI.Text = imei;
                    string sn = arrInfo[2];
                    string primaryPlatform = arrInfo[3];
                    Program.g_ClsDorriLiaCOM.SN =sn;
                    Program.g_ClsDorriLiaCOM.IMEI = imei;
                    bool _existIMEI = false;
                    for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                    {
                        if (((ComboBoxItem)(cmbSearchIMEI.Items[i])).Value.ToString() == imei)
                            _existIMEI = true;
                    }
                    // On the first load the IMEI search list is rebuilt so it includes the
                    // connected device.
                    if (isFirstLoad)
                    {
                        inicmbIMEI();
                    }
                }
            }
            else
                this.Invoke(new DorriLia.SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
        }
        #endregion
        #region 功能代碼
        /// <summary>
        /// Find with searchAllChildren = true matches by Name at any depth. Remove only detaches
        /// direct children of tpan, and removing a control that is not in the collection does
        /// nothing.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            Control[] ctrGeoContainer = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < ctrGeoContainer.Length; i++)
            {
                tpan.Controls.Remove(ctrGeoContainer[i]);
            }
            Control[] ctrAddNew = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < ctrAddNew.Length; i++)
            {
                tpan.Controls.Remove(ctrAddNew[i]);
            }
        }
        /// <summary>
        /// Rebuilds the geofence rows in both panels. It removes the dynamic rows, restores the
        /// designer row counts captured in Load, and adds a row for each of the 8 slots with a
        /// non-zero longitude, passing the slot index along. The add-new button goes last. For
        /// example, with only slots 0 and 3 set, each panel gets two rows and then the button.
        /// </summary>
        private void reloadGeoFence()
        {
            removeDynamicPan(this.tabpanelSMSMain);
            removeDynamicPan(this.tabpanGPRSAuth);
            this.tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
            this.tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;
            // Assumes Program.g_GeoFence holds at least 8 entries.
            for (int i = 0; i < 8; i++)
            {
                if (Program.g_GeoFence[i].Longitude != 0 || Program.g_GeoFence[i].Longitude!=0)
                {
                    autoAddGeoFence(this.tabpanelSMSMain,Program.g_GeoFence[i],i);
                    autoAddGeoFence(this.tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }
            addAddNewButtonToSMSTable(this.tabpanelSMSMain);
            addAddNewButtonToSMSTable(this.tabpanGPRSAuth);
        }
        /// <summary>
        /// Copies the settings of recipient i (0 to 2) into that recipient's row of controls; the
        /// arrays must already be filled by Load. Setting Checked raises CheckedChanged wherever
        /// the value changes.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
            // The SOS-call check box is driven by In1_Call_Enable.
            _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
            _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
            _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
            _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
            _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
            _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;
            _chkLowPower[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
            _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;
            _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
            _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
            _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;
            _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
            _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;            
            _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
            _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
            _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
            _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
            _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;
            _chkImpact[i].Checked = Program.g_SMSAuth[i].Impact_Enable;
            _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
            _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
            _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;            
        }
        /// <summary>
        /// Copies the single GPRS setting set into the GPRS tab's check boxes, one field per box.
        /// </summary>
        private void loadGPRSAuth()
        {
            this.chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            this.chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            this.chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            this.chkGPRSInput1Inctive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            this.chkGPRSInput2Inctive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            this.chkGPRSInput3Inctive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;
            this.chkGPRSSpeedingAlarm.Checked = Program.g_GPRSAuth.Speeding_Enable;
            this.chkGPRSPowerLowAlarm.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            this.chkGPRSEnterBlindAlarm.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            this.chkGPRSExitBlindAlarm.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            this.chkGPRSEnterSleepAlarm.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            this.chkGPRSExitSleepAlarm.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            this.chkGPRSDistanceReport.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            this.chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            this.chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;            
            this.chkGPRSRebootReport.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            this.chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            this.chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            this.chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            this.chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
        }
        /// <summary>
        /// Copies the photo-trigger settings into the photo tab; the Input 1 active box is driven
        /// by SOS_Enable.
        /// </summary>
        private void loadPhotoAuth()
        {
            this.chkPhotoSpeedingAlarm.Checked = Program.g_PhotoAuth.Speeding_Enable; 
            this.chkPhotoInput1Active.Checked = Program.g_PhotoAuth.SOS_Enable;
            this.chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            this.chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            this.chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            this.chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            this.chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;
            this.chkPhotoExternalPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;
            this.chkPhotoEnterAlarm.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            this.chkPhotoExitAlarm.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;
            this.chkPhotoGPSCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            this.chkPhotoImpact.Checked = Program.g_PhotoAuth.Impact_Enable;
            this.chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            this.chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
        }
        #endregion
    }
}
