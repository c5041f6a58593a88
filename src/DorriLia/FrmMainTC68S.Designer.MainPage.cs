/*
 * Builds the main form's device, SMS, GPRS and log tabs, wiring event handlers.
 */
namespace DorriLia
{
    partial class FrmMainTC68S
    {
        /// <summary>
        /// Container passed to the timer, tray icon, context menu and both custom combo boxes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates all controls and suspends their layout before setting properties, then continues
        /// setup through the four part methods.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.panMain = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pagMain = new System.Windows.Forms.TabPage();
            this.panel36 = new System.Windows.Forms.Panel();
            this.btnSyncParam = new System.Windows.Forms.Button();
            this.btnLoadSettings = new System.Windows.Forms.Button();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnFactory = new System.Windows.Forms.Button();
            this.panel31 = new System.Windows.Forms.Panel();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.radNoNeedAutoUpdate = new System.Windows.Forms.RadioButton();
            this.radAutoUpdate = new System.Windows.Forms.RadioButton();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.panel30 = new System.Windows.Forms.Panel();
            this.cmbManaulCOM = new System.Windows.Forms.ComboBox();
            this.radManualSetDevice = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.radAutoCheckDevice = new System.Windows.Forms.RadioButton();
            this.panel29 = new System.Windows.Forms.Panel();
            this.numTowSeconds = new System.Windows.Forms.NumericUpDown();
            this.lblTowSeconds = new System.Windows.Forms.Label();
            this.lbls5 = new System.Windows.Forms.Label();
            this.btnWriteLog = new System.Windows.Forms.Button();
            this.numLogInterval = new System.Windows.Forms.NumericUpDown();
            this.lblLogInterval = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.btnClearSMS = new System.Windows.Forms.Button();
            this.btnClearBuffer = new System.Windows.Forms.Button();
            this.btnClearFlash = new System.Windows.Forms.Button();
            this.lblSMS = new System.Windows.Forms.Label();
            this.lblBuffer = new System.Windows.Forms.Label();
            this.lblBufferCap = new System.Windows.Forms.Label();
            this.lblSMSLeft = new System.Windows.Forms.Label();
            this.proSMS = new System.Windows.Forms.ProgressBar();
            this.proBuffer = new System.Windows.Forms.ProgressBar();
            this.lblFlash = new System.Windows.Forms.Label();
            this.lblFlashCap = new System.Windows.Forms.Label();
            this.proFlash = new System.Windows.Forms.ProgressBar();
            this.panel27 = new System.Windows.Forms.Panel();
            this.radDeepSleep = new System.Windows.Forms.RadioButton();
            this.radNormalSleep = new System.Windows.Forms.RadioButton();
            this.radNoSleep = new System.Windows.Forms.RadioButton();
            this.proPower = new System.Windows.Forms.ProgressBar();
            this.lblSleepMode = new System.Windows.Forms.Label();
            this.lblPowerLeft = new System.Windows.Forms.Label();
            this.lblPowerCap = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.chkBuzzerOff = new System.Windows.Forms.CheckBox();
            this.chkLEDOff = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.btnWriteName = new System.Windows.Forms.Button();
            this.lblTrackerIMEI = new System.Windows.Forms.Label();
            this.lblFirmwareVerCap = new System.Windows.Forms.Label();
            this.lblTrackerName = new System.Windows.Forms.Label();
            this.lblFirmwareVer = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.txtTrackerName = new System.Windows.Forms.TextBox();
            this.pagSMS = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtMonitorNO2 = new System.Windows.Forms.TextBox();
            this.btnWriteMonitor = new System.Windows.Forms.Button();
            this.lblMonitorNumber = new System.Windows.Forms.Label();
            this.txtMonitorNO1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbSMSReportTimes = new DorriLia.MyComboBox(this.components);
            this.btnWriteSMSTrack = new System.Windows.Forms.Button();
            this.lblSMSTrackNO = new System.Windows.Forms.Label();
            this.lblminutes2 = new System.Windows.Forms.Label();
            this.numSMSInterval = new System.Windows.Forms.NumericUpDown();
            this.txtSMSTrackNO = new System.Windows.Forms.TextBox();
            this.lblSMSTrackInterval = new System.Windows.Forms.Label();
            this.lblSMSReportTimes = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAuthPhone = new System.Windows.Forms.Label();
            this.txtAuthPhone1 = new System.Windows.Forms.TextBox();
            this.txtAuthPhone2 = new System.Windows.Forms.TextBox();
            this.txtAuthPhone3 = new System.Windows.Forms.TextBox();
            this.panSMSAuthMain = new System.Windows.Forms.Panel();
            this.tabpanelSMSMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterSleepAlarm3 = new System.Windows.Forms.CheckBox();
            this.chkExitSleepAlarm3 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterSleepAlarm2 = new System.Windows.Forms.CheckBox();
            this.chkExitSleepAlarm2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterSleepAlarm1 = new System.Windows.Forms.CheckBox();
            this.chkExitSleepAlarm1 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblExitSleepAlarm = new System.Windows.Forms.Label();
            this.lblEnterSleepAlarm = new System.Windows.Forms.Label();
            this.txtExitSleep = new System.Windows.Forms.TextBox();
            this.txtEnterSleep = new System.Windows.Forms.TextBox();
            this.lblSleepAlarm = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.numSMSMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblKm = new System.Windows.Forms.Label();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.txtSpeedAlarm = new System.Windows.Forms.TextBox();
            this.lblSpeedAlarm = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtPowerLow = new System.Windows.Forms.TextBox();
            this.lblLowPower = new System.Windows.Forms.Label();
            this.lblSOS = new System.Windows.Forms.Label();
            this.chkCallWhenSOS1 = new System.Windows.Forms.CheckBox();
            this.chkCallWhenSOS2 = new System.Windows.Forms.CheckBox();
            this.chkCallWhenSOS3 = new System.Windows.Forms.CheckBox();
            this.lblRejectPhoneCall = new System.Windows.Forms.Label();
            this.chkRejectCall1 = new System.Windows.Forms.CheckBox();
            this.chkRejectCall2 = new System.Windows.Forms.CheckBox();
            this.chkRejectCall3 = new System.Windows.Forms.CheckBox();
            this.lblAutoPhoneCall = new System.Windows.Forms.Label();
            this.chkAutoAnswer1 = new System.Windows.Forms.CheckBox();
            this.chkAutoAnswer2 = new System.Windows.Forms.CheckBox();
            this.chkAutoAnswer3 = new System.Windows.Forms.CheckBox();
            this.lblCallForLocation = new System.Windows.Forms.Label();
            this.chkCallForLocation1 = new System.Windows.Forms.CheckBox();
            this.chkCallForLocation2 = new System.Windows.Forms.CheckBox();
            this.chkCallForLocation3 = new System.Windows.Forms.CheckBox();
            this.chkSOSAlarm1 = new System.Windows.Forms.CheckBox();
            this.chkSOSAlarm2 = new System.Windows.Forms.CheckBox();
            this.chkSOSAlarm3 = new System.Windows.Forms.CheckBox();
            this.chkLowPower2 = new System.Windows.Forms.CheckBox();
            this.chkLowPower1 = new System.Windows.Forms.CheckBox();
            this.chkSpeedAlarm2 = new System.Windows.Forms.CheckBox();
            this.chkSpeedAlarm3 = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblExitGPSBlind = new System.Windows.Forms.Label();
            this.lblEnterGPSBlind = new System.Windows.Forms.Label();
            this.txtExitGPSBlind = new System.Windows.Forms.TextBox();
            this.txtEnterGPSBlind = new System.Windows.Forms.TextBox();
            this.lblGPSBlind = new System.Windows.Forms.Label();
            this.chkSpeedAlarm1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterGPSBlind1 = new System.Windows.Forms.CheckBox();
            this.chkExitGPSBlind1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterGPSBlind2 = new System.Windows.Forms.CheckBox();
            this.chkExitGPSBlind2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnterGPSBlind3 = new System.Windows.Forms.CheckBox();
            this.chkExitGPSBlind3 = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.numSMSDistanceInterval = new System.Windows.Forms.NumericUpDown();
            this.lblDistanceShow = new System.Windows.Forms.Label();
            this.lblmeter = new System.Windows.Forms.Label();
            this.lblDiatance = new System.Windows.Forms.Label();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.lblDistanceCap = new System.Windows.Forms.Label();
            this.chkDistanceInterval1 = new System.Windows.Forms.CheckBox();
            this.chkDistanceInterval2 = new System.Windows.Forms.CheckBox();
            this.chkDistanceInterval3 = new System.Windows.Forms.CheckBox();
            this.chkReboot1 = new System.Windows.Forms.CheckBox();
            this.chkReboot2 = new System.Windows.Forms.CheckBox();
            this.chkReboot3 = new System.Windows.Forms.CheckBox();
            this.panSOSAlarm = new System.Windows.Forms.Panel();
            this.txtSOSAlarm = new System.Windows.Forms.TextBox();
            this.lblSOSAlarm = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.txtReboot = new System.Windows.Forms.TextBox();
            this.lblReboot = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lblExitGeoFenceAlarm = new System.Windows.Forms.Label();
            this.lblEnterGeoFence = new System.Windows.Forms.Label();
            this.lblGeoFenceAlarm = new System.Windows.Forms.Label();
            this.txtExitGeoFence = new System.Windows.Forms.TextBox();
            this.txtEnterGeoFence = new System.Windows.Forms.TextBox();
            this.chkLowPower3 = new System.Windows.Forms.CheckBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.chkExitGEOFence1 = new System.Windows.Forms.CheckBox();
            this.chkEnterGEOFence1 = new System.Windows.Forms.CheckBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.chkExitGEOFence2 = new System.Windows.Forms.CheckBox();
            this.chkEnterGEOFence2 = new System.Windows.Forms.CheckBox();
            this.panel35 = new System.Windows.Forms.Panel();
            this.chkExitGEOFence3 = new System.Windows.Forms.CheckBox();
            this.chkEnterGEOFence3 = new System.Windows.Forms.CheckBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.txtTowAlarm = new System.Windows.Forms.TextBox();
            this.lblTowAlarm = new System.Windows.Forms.Label();
            this.chkTowAlarm1 = new System.Windows.Forms.CheckBox();
            this.chkTowAlarm2 = new System.Windows.Forms.CheckBox();
            this.chkTowAlarm3 = new System.Windows.Forms.CheckBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.txtIgnitionOn = new System.Windows.Forms.TextBox();
            this.lblIgnitionOn = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.txtIgnitionOff = new System.Windows.Forms.TextBox();
            this.lblIgnitionOff = new System.Windows.Forms.Label();
            this.chkIgnitionOn1 = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOn2 = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOn3 = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOff1 = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOff2 = new System.Windows.Forms.CheckBox();
            this.chkIgnitionOff3 = new System.Windows.Forms.CheckBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.txtExtPowerOn = new System.Windows.Forms.TextBox();
            this.lblExtPowerOn = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.txtExtPowerOff = new System.Windows.Forms.TextBox();
            this.lblExtPowerOff = new System.Windows.Forms.Label();
            this.chkExtPowerOn1 = new System.Windows.Forms.CheckBox();
            this.chkExtPowerOn2 = new System.Windows.Forms.CheckBox();
            this.chkExtPowerOn3 = new System.Windows.Forms.CheckBox();
            this.chkExtPowerOff3 = new System.Windows.Forms.CheckBox();
            this.chkExtPowerOff2 = new System.Windows.Forms.CheckBox();
            this.chkExtPowerOff1 = new System.Windows.Forms.CheckBox();
            this.chkLowExtPower3 = new System.Windows.Forms.CheckBox();
            this.chkLowExtPower2 = new System.Windows.Forms.CheckBox();
            this.chkLowExtPower1 = new System.Windows.Forms.CheckBox();
            this.panel50 = new System.Windows.Forms.Panel();
            this.txtLowExtPower = new System.Windows.Forms.TextBox();
            this.lblLowExtPower = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteAuth = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnWriteSMS = new System.Windows.Forms.Button();
            this.numSMSTimeZone = new System.Windows.Forms.NumericUpDown();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblSMSTimeZone = new System.Windows.Forms.Label();
            this.lblSMSPassword = new System.Windows.Forms.Label();
            this.pagGPRS = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAuthGPRS = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tabpanGPRSAuth = new System.Windows.Forms.TableLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblExitSleepGPRS = new System.Windows.Forms.Label();
            this.lblEnterSleepGPRS = new System.Windows.Forms.Label();
            this.lblSleepAlarmGPRS = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblSpeedingGPRS = new System.Windows.Forms.Label();
            this.numGPRSMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblKmh3 = new System.Windows.Forms.Label();
            this.lblMaxSpeedGPRS = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblPowerLowGPRS = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblExitGPSGPRS = new System.Windows.Forms.Label();
            this.lblEnterGPSGPRS = new System.Windows.Forms.Label();
            this.lblGPSBlindGPRS = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.numGPRSDistance = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.lblm = new System.Windows.Forms.Label();
            this.lblDistanceCapGPRS = new System.Windows.Forms.Label();
            this.lblDistanceGPRS = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblSOSGPRS = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblRebootGPRS = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lblExitGeofenceGPRS = new System.Windows.Forms.Label();
            this.lblEnterGeoFenceGPRS = new System.Windows.Forms.Label();
            this.lblGeoFenceGPRS = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.numGPRSHeartbeatInterval = new System.Windows.Forms.NumericUpDown();
            this.lblHeartbeatGPRS = new System.Windows.Forms.Label();
            this.lblMinutes4 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.numGPRSHeadingChange = new System.Windows.Forms.NumericUpDown();
            this.lblHeadingChangeGPRS = new System.Windows.Forms.Label();
            this.lblDegree = new System.Windows.Forms.Label();
            this.chkGPRSSOSAlarm = new System.Windows.Forms.CheckBox();
            this.chkGPRSPowerLowAlarm = new System.Windows.Forms.CheckBox();
            this.chkGPRSSpeedingAlarm = new System.Windows.Forms.CheckBox();
            this.chkGPRSRebootReport = new System.Windows.Forms.CheckBox();
            this.chkGPRSHeartbeat = new System.Windows.Forms.CheckBox();
            this.chkGPRSHeadingChange = new System.Windows.Forms.CheckBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.chkGPRSEnterBlindAlarm = new System.Windows.Forms.CheckBox();
            this.chkGPRSExitBlindAlarm = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.chkGPRSExitSleepAlarm = new System.Windows.Forms.CheckBox();
            this.chkGPRSEnterSleepAlarm = new System.Windows.Forms.CheckBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.chkGPRSExitGeoFence = new System.Windows.Forms.CheckBox();
            this.chkGPRSEnterGeoFence = new System.Windows.Forms.CheckBox();
            this.chkGPRSDistanceReport = new System.Windows.Forms.CheckBox();
            this.panel38 = new System.Windows.Forms.Panel();
            this.lblGPRSTowAlarm = new System.Windows.Forms.Label();
            this.chkGPRSTowAlarm = new System.Windows.Forms.CheckBox();
            this.chkBuzzerSOSAlarm = new System.Windows.Forms.CheckBox();
            this.chkBuzzerPowerLowAlarm = new System.Windows.Forms.CheckBox();
            this.panel47 = new System.Windows.Forms.Panel();
            this.chkBuzzerEnterBlindAlarm = new System.Windows.Forms.CheckBox();
            this.chkBuzzerExitBlindAlarm = new System.Windows.Forms.CheckBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.chkBuzzerEnterSleepAlarm = new System.Windows.Forms.CheckBox();
            this.chkBuzzerExitSleepAlarm = new System.Windows.Forms.CheckBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.lblGPRSIgnitionOn = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.lblGPRSIgnitionOff = new System.Windows.Forms.Label();
            this.chkBuzzerHeartbeat = new System.Windows.Forms.CheckBox();
            this.chkGPRSIgnitionOn = new System.Windows.Forms.CheckBox();
            this.chkBuzzerHeadingChange = new System.Windows.Forms.CheckBox();
            this.chkGPRSIgnitionOff = new System.Windows.Forms.CheckBox();
            this.panel45 = new System.Windows.Forms.Panel();
            this.lblGPRSLowExtPower = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.lblGPRSExtPowerOff = new System.Windows.Forms.Label();
            this.chkGPRSExtPowerOff = new System.Windows.Forms.CheckBox();
            this.panel49 = new System.Windows.Forms.Panel();
            this.chkBuzzerExitGeoFence = new System.Windows.Forms.CheckBox();
            this.chkBuzzerEnterGeoFence = new System.Windows.Forms.CheckBox();
            this.chkBuzzerRebootReport = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.chkBuzzerDistanceReport = new System.Windows.Forms.CheckBox();
            this.panel51 = new System.Windows.Forms.Panel();
            this.lblGPRSExtPowerOn = new System.Windows.Forms.Label();
            this.chkBuzzerExtPowerOn = new System.Windows.Forms.CheckBox();
            this.chkBuzzerSpeedingAlarm = new System.Windows.Forms.CheckBox();
            this.chkBuzzerLowExtPower = new System.Windows.Forms.CheckBox();
            this.chkGPRSExtPowerOn = new System.Windows.Forms.CheckBox();
            this.chkGPRSLowExtPower = new System.Windows.Forms.CheckBox();
            this.chkBuzzerExtPowerOff = new System.Windows.Forms.CheckBox();
            this.chkBuzzerIgnitionOn = new System.Windows.Forms.CheckBox();
            this.chkBuzzerIgnitionOff = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteGPRSAuth = new System.Windows.Forms.Button();
            this.gboxGPRS = new System.Windows.Forms.GroupBox();
            this.numPort2 = new System.Windows.Forms.TextBox();
            this.numPort1 = new System.Windows.Forms.TextBox();
            this.btnWriteGPRSBasic = new System.Windows.Forms.Button();
            this.cmbGPRSReportTimes = new DorriLia.MyComboBox(this.components);
            this.numGPRSTimezone = new System.Windows.Forms.NumericUpDown();
            this.numPackage = new System.Windows.Forms.NumericUpDown();
            this.numGPRSInterval = new System.Windows.Forms.NumericUpDown();
            this.txtAPNPassword = new System.Windows.Forms.TextBox();
            this.txtAPNUsername = new System.Windows.Forms.TextBox();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.txtIPDomain2 = new System.Windows.Forms.TextBox();
            this.txtIPDomain1 = new System.Windows.Forms.TextBox();
            this.lblAPN = new System.Windows.Forms.Label();
            this.lblIPDomain2 = new System.Windows.Forms.Label();
            this.lblAPNPassword = new System.Windows.Forms.Label();
            this.lblAPNUsername = new System.Windows.Forms.Label();
            this.lblPort2 = new System.Windows.Forms.Label();
            this.lblPort1 = new System.Windows.Forms.Label();
            this.lblIPDomain1 = new System.Windows.Forms.Label();
            this.radUDP = new System.Windows.Forms.RadioButton();
            this.radTCP = new System.Windows.Forms.RadioButton();
            this.radClose = new System.Windows.Forms.RadioButton();
            this.lblTimezone = new System.Windows.Forms.Label();
            this.lblReportTimes = new System.Windows.Forms.Label();
            this.lblPackage = new System.Windows.Forms.Label();
            this.lblGPRSTimeInterval = new System.Windows.Forms.Label();
            this.lblMinutes3 = new System.Windows.Forms.Label();
            this.lbls = new System.Windows.Forms.Label();
            this.lbl10Seconds = new System.Windows.Forms.Label();
            this.lblGPRS = new System.Windows.Forms.Label();
            this.pagLog = new System.Windows.Forms.TabPage();
            this.panGrid = new System.Windows.Forms.Panel();
            this.grvTrip = new System.Windows.Forms.DataGridView();
            this.colTripIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverageSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvDataInfo = new System.Windows.Forms.DataGridView();
            this.colGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdometers1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenalPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panMaxSpeedAltitude = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalOdometers = new System.Windows.Forms.Label();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.txtAverageSpeed = new System.Windows.Forms.TextBox();
            this.gBoxMaxSpeed = new System.Windows.Forms.GroupBox();
            this.grvMaxSpeed = new System.Windows.Forms.DataGridView();
            this.colMaxSpeedGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedEventCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedExtenalPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gboxMaxHigh = new System.Windows.Forms.GroupBox();
            this.grvMaxHigh = new System.Windows.Forms.DataGridView();
            this.colMaxHighGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighDiretcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighExtenalPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAverageSpeed = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.txtOdometers = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butReadData = new System.Windows.Forms.ToolStripButton();
            this.proReadingData = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.cmbSearchIMEI = new System.Windows.Forms.ToolStripComboBox();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.butSearch = new System.Windows.Forms.ToolStripButton();
            this.butExportToKML = new System.Windows.Forms.ToolStripButton();
            this.butExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.butExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.proCommandProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.lblCommandLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblver = new System.Windows.Forms.ToolStripStatusLabel();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(this);
            this.panTop = new System.Windows.Forms.Panel();
            this.panCenter = new System.Windows.Forms.Panel();
            this.panTopLeft = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.timClearStatusInfo = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.panMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pagMain.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTowSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).BeginInit();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel25.SuspendLayout();
            this.pagSMS.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSInterval)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panSMSAuthMain.SuspendLayout();
            this.tabpanelSMSMain.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSMaxSpeed)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSDistanceInterval)).BeginInit();
            this.panSOSAlarm.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel50.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).BeginInit();
            this.pagGPRS.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabpanGPRSAuth.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSMaxSpeed)).BeginInit();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSDistance)).BeginInit();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSHeartbeatInterval)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSHeadingChange)).BeginInit();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel51.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.gboxGPRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).BeginInit();
            this.pagLog.SuspendLayout();
            this.panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).BeginInit();
            this.panMaxSpeedAltitude.SuspendLayout();
            this.gBoxMaxSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).BeginInit();
            this.gboxMaxHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panTop.SuspendLayout();
            this.panTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.tabMain);
            this.panMain.Controls.Add(this.statusStrip1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 60);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(954, 632);
            this.panMain.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.pagMain);
            this.tabMain.Controls.Add(this.pagSMS);
            this.tabMain.Controls.Add(this.pagGPRS);
            this.tabMain.Controls.Add(this.pagLog);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.ShowToolTips = true;
            this.tabMain.Size = new System.Drawing.Size(954, 610);
            this.tabMain.TabIndex = 3;
            // 
            // pagMain
            // 
            this.pagMain.Controls.Add(this.panel36);
            this.pagMain.Controls.Add(this.panel31);
            this.pagMain.Controls.Add(this.panel30);
            this.pagMain.Controls.Add(this.panel29);
            this.pagMain.Controls.Add(this.panel28);
            this.pagMain.Controls.Add(this.panel27);
            this.pagMain.Controls.Add(this.panel26);
            this.pagMain.Controls.Add(this.panel25);
            this.pagMain.Location = new System.Drawing.Point(4, 27);
            this.pagMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMain.Name = "pagMain";
            this.pagMain.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMain.Size = new System.Drawing.Size(946, 579);
            this.pagMain.TabIndex = 0;
            this.pagMain.Text = "Device";
            this.pagMain.UseVisualStyleBackColor = true;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.btnSyncParam);
            this.panel36.Controls.Add(this.btnLoadSettings);
            this.panel36.Controls.Add(this.btnSaveSettings);
            this.panel36.Controls.Add(this.btnFactory);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(3, 513);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(940, 55);
            this.panel36.TabIndex = 15;
            // 
            // btnSyncParam
            // 
            this.btnSyncParam.Location = new System.Drawing.Point(33, 19);
            this.btnSyncParam.Name = "btnSyncParam";
            this.btnSyncParam.Size = new System.Drawing.Size(166, 23);
            this.btnSyncParam.TabIndex = 21;
            this.btnSyncParam.Text = "Syncornize Parameters";
            this.btnSyncParam.UseVisualStyleBackColor = true;
            this.btnSyncParam.Click += new System.EventHandler(this.btnSyncParam_Click);
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Location = new System.Drawing.Point(678, 19);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(166, 23);
            this.btnLoadSettings.TabIndex = 24;
            this.btnLoadSettings.Text = "Load Settings";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(470, 19);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(166, 23);
            this.btnSaveSettings.TabIndex = 23;
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnFactory
            // 
            this.btnFactory.Location = new System.Drawing.Point(253, 19);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(166, 23);
            this.btnFactory.TabIndex = 22;
            this.btnFactory.Text = "Factory";
            this.btnFactory.UseVisualStyleBackColor = true;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.lblUpdateInfo);
            this.panel31.Controls.Add(this.radNoNeedAutoUpdate);
            this.panel31.Controls.Add(this.radAutoUpdate);
            this.panel31.Controls.Add(this.btnUpgrade);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(3, 437);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(940, 76);
            this.panel31.TabIndex = 14;
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Location = new System.Drawing.Point(30, 6);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(331, 15);
            this.lblUpdateInfo.TabIndex = 15;
            this.lblUpdateInfo.Text = "Do you want to upgrade?";
            // 
            // radNoNeedAutoUpdate
            // 
            this.radNoNeedAutoUpdate.Location = new System.Drawing.Point(33, 47);
            this.radNoNeedAutoUpdate.Name = "radNoNeedAutoUpdate";
            this.radNoNeedAutoUpdate.Size = new System.Drawing.Size(372, 19);
            this.radNoNeedAutoUpdate.TabIndex = 19;
            this.radNoNeedAutoUpdate.TabStop = true;
            this.radNoNeedAutoUpdate.Text = "No. i don\'t need it.";
            this.radNoNeedAutoUpdate.UseVisualStyleBackColor = true;
            this.radNoNeedAutoUpdate.CheckedChanged += new System.EventHandler(this.radNoNeedAutoUpdate_CheckedChanged);
            // 
            // radAutoUpdate
            // 
            this.radAutoUpdate.Location = new System.Drawing.Point(33, 26);
            this.radAutoUpdate.Name = "radAutoUpdate";
            this.radAutoUpdate.Size = new System.Drawing.Size(388, 19);
            this.radAutoUpdate.TabIndex = 18;
            this.radAutoUpdate.TabStop = true;
            this.radAutoUpdate.Text = "Yes, i would like to receive automatic updates about new features.";
            this.radAutoUpdate.UseVisualStyleBackColor = true;
            this.radAutoUpdate.Click += new System.EventHandler(this.radAutoUpdate_CheckedChanged);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(494, 46);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(125, 23);
            this.btnUpgrade.TabIndex = 20;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.cmbManaulCOM);
            this.panel30.Controls.Add(this.radManualSetDevice);
            this.panel30.Controls.Add(this.btnSave);
            this.panel30.Controls.Add(this.radAutoCheckDevice);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 387);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(940, 50);
            this.panel30.TabIndex = 13;
            // 
            // cmbManaulCOM
            // 
            this.cmbManaulCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManaulCOM.FormattingEnabled = true;
            this.cmbManaulCOM.Location = new System.Drawing.Point(367, 14);
            this.cmbManaulCOM.Name = "cmbManaulCOM";
            this.cmbManaulCOM.Size = new System.Drawing.Size(121, 23);
            this.cmbManaulCOM.TabIndex = 16;
            // 
            // radManualSetDevice
            // 
            this.radManualSetDevice.Location = new System.Drawing.Point(212, 16);
            this.radManualSetDevice.Name = "radManualSetDevice";
            this.radManualSetDevice.Size = new System.Drawing.Size(149, 22);
            this.radManualSetDevice.TabIndex = 15;
            this.radManualSetDevice.Text = "Set Device Connection";
            this.radManualSetDevice.UseVisualStyleBackColor = true;
            this.radManualSetDevice.CheckedChanged += new System.EventHandler(this.radManualSetDevice_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(494, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Confirm";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radAutoCheckDevice
            // 
            this.radAutoCheckDevice.Checked = true;
            this.radAutoCheckDevice.Location = new System.Drawing.Point(33, 15);
            this.radAutoCheckDevice.Name = "radAutoCheckDevice";
            this.radAutoCheckDevice.Size = new System.Drawing.Size(173, 23);
            this.radAutoCheckDevice.TabIndex = 14;
            this.radAutoCheckDevice.TabStop = true;
            this.radAutoCheckDevice.Text = "Check Device Automaticlly";
            this.radAutoCheckDevice.UseVisualStyleBackColor = true;
            this.radAutoCheckDevice.CheckedChanged += new System.EventHandler(this.radAutoCheckDevice_CheckedChanged);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.numTowSeconds);
            this.panel29.Controls.Add(this.lblTowSeconds);
            this.panel29.Controls.Add(this.lbls5);
            this.panel29.Controls.Add(this.btnWriteLog);
            this.panel29.Controls.Add(this.numLogInterval);
            this.panel29.Controls.Add(this.lblLogInterval);
            this.panel29.Controls.Add(this.lblSeconds);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 332);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(940, 55);
            this.panel29.TabIndex = 12;
            // 
            // numTowSeconds
            // 
            this.numTowSeconds.Location = new System.Drawing.Point(630, 22);
            this.numTowSeconds.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTowSeconds.Name = "numTowSeconds";
            this.numTowSeconds.Size = new System.Drawing.Size(84, 21);
            this.numTowSeconds.TabIndex = 18;
            // 
            // lblTowSeconds
            // 
            this.lblTowSeconds.Location = new System.Drawing.Point(472, 24);
            this.lblTowSeconds.Name = "lblTowSeconds";
            this.lblTowSeconds.Size = new System.Drawing.Size(152, 15);
            this.lblTowSeconds.TabIndex = 19;
            this.lblTowSeconds.Text = "Tow Alarm";
            // 
            // lbls5
            // 
            this.lbls5.AutoSize = true;
            this.lbls5.Location = new System.Drawing.Point(726, 26);
            this.lbls5.Name = "lbls5";
            this.lbls5.Size = new System.Drawing.Size(53, 15);
            this.lbls5.TabIndex = 20;
            this.lbls5.Text = "seconds";
            // 
            // btnWriteLog
            // 
            this.btnWriteLog.Location = new System.Drawing.Point(785, 20);
            this.btnWriteLog.Name = "btnWriteLog";
            this.btnWriteLog.Size = new System.Drawing.Size(134, 23);
            this.btnWriteLog.TabIndex = 13;
            this.btnWriteLog.Text = "Write";
            this.btnWriteLog.UseVisualStyleBackColor = true;
            this.btnWriteLog.Click += new System.EventHandler(this.btnWriteLog_Click);
            // 
            // numLogInterval
            // 
            this.numLogInterval.Location = new System.Drawing.Point(159, 20);
            this.numLogInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numLogInterval.Name = "numLogInterval";
            this.numLogInterval.Size = new System.Drawing.Size(84, 21);
            this.numLogInterval.TabIndex = 12;
            // 
            // lblLogInterval
            // 
            this.lblLogInterval.AutoSize = true;
            this.lblLogInterval.Location = new System.Drawing.Point(30, 25);
            this.lblLogInterval.Name = "lblLogInterval";
            this.lblLogInterval.Size = new System.Drawing.Size(70, 15);
            this.lblLogInterval.TabIndex = 13;
            this.lblLogInterval.Text = "Log Interval";
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(249, 24);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(53, 15);
            this.lblSeconds.TabIndex = 14;
            this.lblSeconds.Text = "seconds";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.btnClearSMS);
            this.panel28.Controls.Add(this.btnClearBuffer);
            this.panel28.Controls.Add(this.btnClearFlash);
            this.panel28.Controls.Add(this.lblSMS);
            this.panel28.Controls.Add(this.lblBuffer);
            this.panel28.Controls.Add(this.lblBufferCap);
            this.panel28.Controls.Add(this.lblSMSLeft);
            this.panel28.Controls.Add(this.proSMS);
            this.panel28.Controls.Add(this.proBuffer);
            this.panel28.Controls.Add(this.lblFlash);
            this.panel28.Controls.Add(this.lblFlashCap);
            this.panel28.Controls.Add(this.proFlash);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 228);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(940, 104);
            this.panel28.TabIndex = 11;
            // 
            // btnClearSMS
            // 
            this.btnClearSMS.Location = new System.Drawing.Point(470, 69);
            this.btnClearSMS.Name = "btnClearSMS";
            this.btnClearSMS.Size = new System.Drawing.Size(125, 23);
            this.btnClearSMS.TabIndex = 11;
            this.btnClearSMS.Text = "Clear SMS";
            this.btnClearSMS.UseVisualStyleBackColor = true;
            this.btnClearSMS.Click += new System.EventHandler(this.btnClearSMS_Click);
            // 
            // btnClearBuffer
            // 
            this.btnClearBuffer.Location = new System.Drawing.Point(470, 40);
            this.btnClearBuffer.Name = "btnClearBuffer";
            this.btnClearBuffer.Size = new System.Drawing.Size(125, 23);
            this.btnClearBuffer.TabIndex = 10;
            this.btnClearBuffer.Text = "Clear Buffer";
            this.btnClearBuffer.UseVisualStyleBackColor = true;
            this.btnClearBuffer.Click += new System.EventHandler(this.btnClearBuffer_Click);
            // 
            // btnClearFlash
            // 
            this.btnClearFlash.Location = new System.Drawing.Point(470, 11);
            this.btnClearFlash.Name = "btnClearFlash";
            this.btnClearFlash.Size = new System.Drawing.Size(125, 23);
            this.btnClearFlash.TabIndex = 9;
            this.btnClearFlash.Text = "Clear Flash";
            this.btnClearFlash.UseVisualStyleBackColor = true;
            this.btnClearFlash.Click += new System.EventHandler(this.btnClearFlash_Click);
            // 
            // lblSMS
            // 
            this.lblSMS.AutoSize = true;
            this.lblSMS.Location = new System.Drawing.Point(30, 73);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new System.Drawing.Size(34, 15);
            this.lblSMS.TabIndex = 9;
            this.lblSMS.Text = "SMS";
            // 
            // lblBuffer
            // 
            this.lblBuffer.AutoSize = true;
            this.lblBuffer.Location = new System.Drawing.Point(354, 48);
            this.lblBuffer.Name = "lblBuffer";
            this.lblBuffer.Size = new System.Drawing.Size(0, 15);
            this.lblBuffer.TabIndex = 11;
            // 
            // lblBufferCap
            // 
            this.lblBufferCap.AutoSize = true;
            this.lblBufferCap.Location = new System.Drawing.Point(30, 40);
            this.lblBufferCap.Name = "lblBufferCap";
            this.lblBufferCap.Size = new System.Drawing.Size(39, 15);
            this.lblBufferCap.TabIndex = 11;
            this.lblBufferCap.Text = "Buffer";
            // 
            // lblSMSLeft
            // 
            this.lblSMSLeft.AutoSize = true;
            this.lblSMSLeft.Location = new System.Drawing.Point(354, 75);
            this.lblSMSLeft.Name = "lblSMSLeft";
            this.lblSMSLeft.Size = new System.Drawing.Size(0, 15);
            this.lblSMSLeft.TabIndex = 7;
            // 
            // proSMS
            // 
            this.proSMS.Location = new System.Drawing.Point(159, 69);
            this.proSMS.Name = "proSMS";
            this.proSMS.Size = new System.Drawing.Size(189, 23);
            this.proSMS.TabIndex = 12;
            // 
            // proBuffer
            // 
            this.proBuffer.Location = new System.Drawing.Point(159, 40);
            this.proBuffer.Name = "proBuffer";
            this.proBuffer.Size = new System.Drawing.Size(189, 23);
            this.proBuffer.TabIndex = 13;
            // 
            // lblFlash
            // 
            this.lblFlash.AutoSize = true;
            this.lblFlash.Location = new System.Drawing.Point(354, 19);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Size = new System.Drawing.Size(0, 15);
            this.lblFlash.TabIndex = 10;
            // 
            // lblFlashCap
            // 
            this.lblFlashCap.AutoSize = true;
            this.lblFlashCap.Location = new System.Drawing.Point(30, 11);
            this.lblFlashCap.Name = "lblFlashCap";
            this.lblFlashCap.Size = new System.Drawing.Size(37, 15);
            this.lblFlashCap.TabIndex = 10;
            this.lblFlashCap.Text = "Flash";
            // 
            // proFlash
            // 
            this.proFlash.Location = new System.Drawing.Point(159, 11);
            this.proFlash.Name = "proFlash";
            this.proFlash.Size = new System.Drawing.Size(189, 23);
            this.proFlash.TabIndex = 14;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.radDeepSleep);
            this.panel27.Controls.Add(this.radNormalSleep);
            this.panel27.Controls.Add(this.radNoSleep);
            this.panel27.Controls.Add(this.proPower);
            this.panel27.Controls.Add(this.lblSleepMode);
            this.panel27.Controls.Add(this.lblPowerLeft);
            this.panel27.Controls.Add(this.lblPowerCap);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(3, 153);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(940, 75);
            this.panel27.TabIndex = 10;
            // 
            // radDeepSleep
            // 
            this.radDeepSleep.AutoSize = true;
            this.radDeepSleep.Location = new System.Drawing.Point(500, 51);
            this.radDeepSleep.Name = "radDeepSleep";
            this.radDeepSleep.Size = new System.Drawing.Size(90, 19);
            this.radDeepSleep.TabIndex = 8;
            this.radDeepSleep.Text = "Deep Sleep";
            this.radDeepSleep.UseVisualStyleBackColor = true;
            this.radDeepSleep.CheckedChanged += new System.EventHandler(this.radDeepSleep_CheckedChanged);
            // 
            // radNormalSleep
            // 
            this.radNormalSleep.AutoSize = true;
            this.radNormalSleep.Location = new System.Drawing.Point(320, 51);
            this.radNormalSleep.Name = "radNormalSleep";
            this.radNormalSleep.Size = new System.Drawing.Size(101, 19);
            this.radNormalSleep.TabIndex = 7;
            this.radNormalSleep.Text = "Normal Sleep";
            this.radNormalSleep.UseVisualStyleBackColor = true;
            this.radNormalSleep.CheckedChanged += new System.EventHandler(this.radNormalSleep_CheckedChanged);
            // 
            // radNoSleep
            // 
            this.radNoSleep.AutoSize = true;
            this.radNoSleep.Checked = true;
            this.radNoSleep.Location = new System.Drawing.Point(159, 51);
            this.radNoSleep.Name = "radNoSleep";
            this.radNoSleep.Size = new System.Drawing.Size(76, 19);
            this.radNoSleep.TabIndex = 6;
            this.radNoSleep.TabStop = true;
            this.radNoSleep.Text = "No Sleep";
            this.radNoSleep.UseVisualStyleBackColor = true;
            this.radNoSleep.CheckedChanged += new System.EventHandler(this.radNoSleep_CheckedChanged);
            // 
            // proPower
            // 
            this.proPower.Location = new System.Drawing.Point(159, 16);
            this.proPower.Name = "proPower";
            this.proPower.Size = new System.Drawing.Size(189, 23);
            this.proPower.TabIndex = 8;
            // 
            // lblSleepMode
            // 
            this.lblSleepMode.AutoSize = true;
            this.lblSleepMode.Location = new System.Drawing.Point(30, 53);
            this.lblSleepMode.Name = "lblSleepMode";
            this.lblSleepMode.Size = new System.Drawing.Size(74, 15);
            this.lblSleepMode.TabIndex = 6;
            this.lblSleepMode.Text = "Sleep Mode";
            // 
            // lblPowerLeft
            // 
            this.lblPowerLeft.AutoSize = true;
            this.lblPowerLeft.Location = new System.Drawing.Point(354, 24);
            this.lblPowerLeft.Name = "lblPowerLeft";
            this.lblPowerLeft.Size = new System.Drawing.Size(0, 15);
            this.lblPowerLeft.TabIndex = 7;
            // 
            // lblPowerCap
            // 
            this.lblPowerCap.AutoSize = true;
            this.lblPowerCap.Location = new System.Drawing.Point(30, 18);
            this.lblPowerCap.Name = "lblPowerCap";
            this.lblPowerCap.Size = new System.Drawing.Size(42, 15);
            this.lblPowerCap.TabIndex = 7;
            this.lblPowerCap.Text = "Power";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.chkBuzzerOff);
            this.panel26.Controls.Add(this.chkLEDOff);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(3, 78);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(940, 75);
            this.panel26.TabIndex = 9;
            // 
            // chkBuzzerOff
            // 
            this.chkBuzzerOff.Location = new System.Drawing.Point(33, 45);
            this.chkBuzzerOff.Name = "chkBuzzerOff";
            this.chkBuzzerOff.Size = new System.Drawing.Size(269, 19);
            this.chkBuzzerOff.TabIndex = 5;
            this.chkBuzzerOff.Text = "Buzzer Off";
            this.chkBuzzerOff.UseVisualStyleBackColor = true;
            this.chkBuzzerOff.CheckedChanged += new System.EventHandler(this.chkBuzzerOff_CheckedChanged);
            // 
            // chkLEDOff
            // 
            this.chkLEDOff.Location = new System.Drawing.Point(33, 20);
            this.chkLEDOff.Name = "chkLEDOff";
            this.chkLEDOff.Size = new System.Drawing.Size(210, 19);
            this.chkLEDOff.TabIndex = 4;
            this.chkLEDOff.Text = "LED Off";
            this.chkLEDOff.UseVisualStyleBackColor = true;
            this.chkLEDOff.CheckedChanged += new System.EventHandler(this.chkLEDOff_CheckedChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.btnWriteName);
            this.panel25.Controls.Add(this.lblTrackerIMEI);
            this.panel25.Controls.Add(this.lblFirmwareVerCap);
            this.panel25.Controls.Add(this.lblTrackerName);
            this.panel25.Controls.Add(this.lblFirmwareVer);
            this.panel25.Controls.Add(this.txtIMEI);
            this.panel25.Controls.Add(this.txtTrackerName);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(3, 4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(940, 74);
            this.panel25.TabIndex = 8;
            // 
            // btnWriteName
            // 
            this.btnWriteName.Location = new System.Drawing.Point(725, 16);
            this.btnWriteName.Name = "btnWriteName";
            this.btnWriteName.Size = new System.Drawing.Size(134, 23);
            this.btnWriteName.TabIndex = 3;
            this.btnWriteName.Text = "Write";
            this.btnWriteName.UseVisualStyleBackColor = true;
            this.btnWriteName.Click += new System.EventHandler(this.btnWriteName_Click);
            // 
            // lblTrackerIMEI
            // 
            this.lblTrackerIMEI.AutoSize = true;
            this.lblTrackerIMEI.Location = new System.Drawing.Point(30, 19);
            this.lblTrackerIMEI.Name = "lblTrackerIMEI";
            this.lblTrackerIMEI.Size = new System.Drawing.Size(76, 15);
            this.lblTrackerIMEI.TabIndex = 12;
            this.lblTrackerIMEI.Text = "Tracker IMEI";
            // 
            // lblFirmwareVerCap
            // 
            this.lblFirmwareVerCap.AutoSize = true;
            this.lblFirmwareVerCap.Location = new System.Drawing.Point(30, 43);
            this.lblFirmwareVerCap.Name = "lblFirmwareVerCap";
            this.lblFirmwareVerCap.Size = new System.Drawing.Size(103, 15);
            this.lblFirmwareVerCap.TabIndex = 13;
            this.lblFirmwareVerCap.Text = "Firmware Version";
            // 
            // lblTrackerName
            // 
            this.lblTrackerName.AutoSize = true;
            this.lblTrackerName.Location = new System.Drawing.Point(408, 22);
            this.lblTrackerName.Name = "lblTrackerName";
            this.lblTrackerName.Size = new System.Drawing.Size(85, 15);
            this.lblTrackerName.TabIndex = 11;
            this.lblTrackerName.Text = "Tracker Name";
            // 
            // lblFirmwareVer
            // 
            this.lblFirmwareVer.AutoSize = true;
            this.lblFirmwareVer.Location = new System.Drawing.Point(156, 43);
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            this.lblFirmwareVer.Size = new System.Drawing.Size(11, 15);
            this.lblFirmwareVer.TabIndex = 10;
            this.lblFirmwareVer.Text = "-";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(159, 16);
            this.txtIMEI.MaxLength = 15;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(189, 21);
            this.txtIMEI.TabIndex = 1;
            // 
            // txtTrackerName
            // 
            this.txtTrackerName.Location = new System.Drawing.Point(516, 16);
            this.txtTrackerName.MaxLength = 16;
            this.txtTrackerName.Name = "txtTrackerName";
            this.txtTrackerName.Size = new System.Drawing.Size(189, 21);
            this.txtTrackerName.TabIndex = 2;
            // 
            // pagSMS
            // 
            this.pagSMS.Controls.Add(this.panel4);
            this.pagSMS.Controls.Add(this.panel3);
            this.pagSMS.Controls.Add(this.panel2);
            this.pagSMS.Controls.Add(this.panel1);
            this.pagSMS.Location = new System.Drawing.Point(4, 27);
            this.pagSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagSMS.Name = "pagSMS";
            this.pagSMS.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagSMS.Size = new System.Drawing.Size(946, 579);
            this.pagSMS.TabIndex = 1;
            this.pagSMS.Text = "SMS";
            this.pagSMS.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtMonitorNO2);
            this.panel4.Controls.Add(this.btnWriteMonitor);
            this.panel4.Controls.Add(this.lblMonitorNumber);
            this.panel4.Controls.Add(this.txtMonitorNO1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
