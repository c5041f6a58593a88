namespace DorriLia {
    using System;
    
    
    public partial class FrmMainMVT800Jalneria {
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainMVT800Jalneria));
            this.panMain = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pagParameter = new System.Windows.Forms.TabPage();
            this.gbxGeoFence = new System.Windows.Forms.GroupBox();
            this.btnShowMap = new System.Windows.Forms.Button();
            this.btnWriteGeoFence = new System.Windows.Forms.Button();
            this.numLatitude = new System.Windows.Forms.NumericUpDown();
            this.lblRadius = new System.Windows.Forms.Label();
            this.numLongitude = new System.Windows.Forms.NumericUpDown();
            this.chkOutAlarm = new System.Windows.Forms.CheckBox();
            this.numRadius = new System.Windows.Forms.NumericUpDown();
            this.chkInAlarm = new System.Windows.Forms.CheckBox();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.gboxOtherSetting = new System.Windows.Forms.GroupBox();
            this.lblVehicleTransferCoefficient = new System.Windows.Forms.Label();
            this.btnWriteMainSettings = new System.Windows.Forms.Button();
            this.lblPowerDown = new System.Windows.Forms.Label();
            this.lblSpeedometer = new System.Windows.Forms.Label();
            this.lblInput3TriggerMode = new System.Windows.Forms.Label();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.lblInput2TriggerMode = new System.Windows.Forms.Label();
            this.lblSpeedingAlarm = new System.Windows.Forms.Label();
            this.cmbInput3TriggerMode = new System.Windows.Forms.ComboBox();
            this.lblGPSSleepMode = new System.Windows.Forms.Label();
            this.cmbInput2TriggerMode = new System.Windows.Forms.ComboBox();
            this.lblLogInterval = new System.Windows.Forms.Label();
            this.lblHeadingChange = new System.Windows.Forms.Label();
            this.numCourse = new System.Windows.Forms.NumericUpDown();
            this.lblIfRequest = new System.Windows.Forms.Label();
            this.numPowerDown = new System.Windows.Forms.NumericUpDown();
            this.lblListenIn = new System.Windows.Forms.Label();
            this.numVehicleTransferCoefficient = new System.Windows.Forms.NumericUpDown();
            this.cmbSpeedometer = new System.Windows.Forms.ComboBox();
            this.numLogInterval = new System.Windows.Forms.NumericUpDown();
            this.cmbGPSSleepMode = new System.Windows.Forms.ComboBox();
            this.numSpeedingAlarm = new System.Windows.Forms.NumericUpDown();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.txtListenIn = new System.Windows.Forms.TextBox();
            this.gboxAutoUpgrade = new System.Windows.Forms.GroupBox();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.radNoNeedAutoUpdate = new System.Windows.Forms.RadioButton();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.radAutoUpdate = new System.Windows.Forms.RadioButton();
            this.gboxAutoConnect = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.radAutoCheckDevice = new System.Windows.Forms.RadioButton();
            this.cmbManaulCOM = new System.Windows.Forms.ComboBox();
            this.radManualSetDevice = new System.Windows.Forms.RadioButton();
            this.gboxQuickSetting = new System.Windows.Forms.GroupBox();
            this.chkRejectCall = new System.Windows.Forms.CheckBox();
            this.btnWriteAuth = new System.Windows.Forms.Button();
            this.chkCallforSMS = new System.Windows.Forms.CheckBox();
            this.chkGPSBinding = new System.Windows.Forms.CheckBox();
            this.chkSMSFormat = new System.Windows.Forms.CheckBox();
            this.chkTrackerOn = new System.Windows.Forms.CheckBox();
            this.chkExtPowerCut = new System.Windows.Forms.CheckBox();
            this.chkLEDOff = new System.Windows.Forms.CheckBox();
            this.gboxFlashData = new System.Windows.Forms.GroupBox();
            this.lblPowerLeft = new System.Windows.Forms.Label();
            this.proPower = new System.Windows.Forms.ProgressBar();
            this.proFlash = new System.Windows.Forms.ProgressBar();
            this.btnClearSMS = new System.Windows.Forms.Button();
            this.lblFlashCap = new System.Windows.Forms.Label();
            this.lblPowerCap = new System.Windows.Forms.Label();
            this.lblFlash = new System.Windows.Forms.Label();
            this.btnClearBuffer = new System.Windows.Forms.Button();
            this.proBuffer = new System.Windows.Forms.ProgressBar();
            this.btnClearFlash = new System.Windows.Forms.Button();
            this.proSMS = new System.Windows.Forms.ProgressBar();
            this.lblSMS = new System.Windows.Forms.Label();
            this.lblSMSLeft = new System.Windows.Forms.Label();
            this.lblBuffer = new System.Windows.Forms.Label();
            this.lblBufferCap = new System.Windows.Forms.Label();
            this.gboxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.lblTrackerIMEI = new System.Windows.Forms.Label();
            this.btnSwitchProtocol = new System.Windows.Forms.Button();
            this.lblFirmwareVerCap = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.lblFirmwareVer = new System.Windows.Forms.Label();
            this.btnSyncParam = new System.Windows.Forms.Button();
            this.btnLoadSettings = new System.Windows.Forms.Button();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnFactory = new System.Windows.Forms.Button();
            this.pagTracking = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnWriteSMSTracking = new System.Windows.Forms.Button();
            this.lblSMSTimeZone = new System.Windows.Forms.Label();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.numSMSTrackingInterval = new System.Windows.Forms.NumericUpDown();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblSMSInterval = new System.Windows.Forms.Label();
            this.txtSMSTrackingNO = new System.Windows.Forms.TextBox();
            this.lblSMSPassword = new System.Windows.Forms.Label();
            this.numSMSTimeZone = new System.Windows.Forms.NumericUpDown();
            this.lblSMSTrackingNO = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numDistance = new System.Windows.Forms.NumericUpDown();
            this.lblTrackerID = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblGPRS = new System.Windows.Forms.Label();
            this.btnWriteGPRSTracking = new System.Windows.Forms.Button();
            this.lbl10Seconds = new System.Windows.Forms.Label();
            this.numPort1 = new System.Windows.Forms.TextBox();
            this.lblGPRSTimeInterval = new System.Windows.Forms.Label();
            this.numGPRSInterval = new System.Windows.Forms.NumericUpDown();
            this.radClose = new System.Windows.Forms.RadioButton();
            this.txtAPNPassword = new System.Windows.Forms.TextBox();
            this.radTCP = new System.Windows.Forms.RadioButton();
            this.txtAPNUsername = new System.Windows.Forms.TextBox();
            this.radUDP = new System.Windows.Forms.RadioButton();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.lblIPDomain1 = new System.Windows.Forms.Label();
            this.txtTrackerID = new System.Windows.Forms.TextBox();
            this.lblPort1 = new System.Windows.Forms.Label();
            this.txtIPDomain1 = new System.Windows.Forms.TextBox();
            this.lblAPNUsername = new System.Windows.Forms.Label();
            this.lblAPN = new System.Windows.Forms.Label();
            this.lblAPNPassword = new System.Windows.Forms.Label();
            this.pagSMSHeader = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWriteInputSettings = new System.Windows.Forms.Button();
            this.txtInput2SMS = new System.Windows.Forms.TextBox();
            this.txtInput3Header = new System.Windows.Forms.TextBox();
            this.lblInput1Call = new System.Windows.Forms.Label();
            this.txtInput3SMS = new System.Windows.Forms.TextBox();
            this.txtInput1Call = new System.Windows.Forms.TextBox();
            this.txtInput3Call = new System.Windows.Forms.TextBox();
            this.lblInput1SMS = new System.Windows.Forms.Label();
            this.lblInput3Header = new System.Windows.Forms.Label();
            this.txtInput1SMS = new System.Windows.Forms.TextBox();
            this.lblInput3SMS = new System.Windows.Forms.Label();
            this.lblInput1Header = new System.Windows.Forms.Label();
            this.lblInput3Call = new System.Windows.Forms.Label();
            this.txtInput1Header = new System.Windows.Forms.TextBox();
            this.txtInput2Header = new System.Windows.Forms.TextBox();
            this.lblInput2Call = new System.Windows.Forms.Label();
            this.lblInput2SMS = new System.Windows.Forms.Label();
            this.txtInput2Call = new System.Windows.Forms.TextBox();
            this.lblInput2Header = new System.Windows.Forms.Label();
            this.pagDorriLia = new System.Windows.Forms.TabPage();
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
            this.lblAverageSpeed = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.txtOdometers = new System.Windows.Forms.TextBox();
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
            this.colDataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butReadData = new System.Windows.Forms.ToolStripButton();
            this.proReadingData = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.cmbSearchIMEI = new System.Windows.Forms.ToolStripComboBox();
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
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.panTop = new System.Windows.Forms.Panel();
            this.pnlTopCenter = new System.Windows.Forms.Panel();
            this.panCenter = new System.Windows.Forms.Panel();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.pctLogoImage = new System.Windows.Forms.PictureBox();
            this.pctMin = new System.Windows.Forms.PictureBox();
            this.pctMax = new System.Windows.Forms.PictureBox();
            this.panTopLeft = new System.Windows.Forms.Panel();
            this.pctDorriLia = new System.Windows.Forms.PictureBox();
            this.pctDevice = new System.Windows.Forms.PictureBox();
            this.pctAuthorize = new System.Windows.Forms.PictureBox();
            this.pctTracking = new System.Windows.Forms.PictureBox();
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
            this.pagParameter.SuspendLayout();
            this.gbxGeoFence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).BeginInit();
            this.gboxOtherSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeedingAlarm)).BeginInit();
            this.gboxAutoUpgrade.SuspendLayout();
            this.gboxAutoConnect.SuspendLayout();
            this.gboxQuickSetting.SuspendLayout();
            this.gboxFlashData.SuspendLayout();
            this.gboxDeviceInfo.SuspendLayout();
            this.pagTracking.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTrackingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).BeginInit();
            this.pagSMSHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pagDorriLia.SuspendLayout();
            this.panMaxSpeedAltitude.SuspendLayout();
            this.gBoxMaxSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).BeginInit();
            this.gboxMaxHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panTop.SuspendLayout();
            this.panCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMax)).BeginInit();
            this.panTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDorriLia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAuthorize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTracking)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.tabMain);
            this.panMain.Controls.Add(this.statusStrip1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(1, 100);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1198, 602);
            this.panMain.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.pagParameter);
            this.tabMain.Controls.Add(this.pagTracking);
            this.tabMain.Controls.Add(this.pagSMSHeader);
            this.tabMain.Controls.Add(this.pagDorriLia);
            this.tabMain.Location = new System.Drawing.Point(0, -24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1200, 604);
            this.tabMain.TabIndex = 3;
            // 
            // pagParameter
            // 
            this.pagParameter.Controls.Add(this.gbxGeoFence);
            this.pagParameter.Controls.Add(this.gboxOtherSetting);
            this.pagParameter.Controls.Add(this.gboxAutoUpgrade);
            this.pagParameter.Controls.Add(this.gboxAutoConnect);
            this.pagParameter.Controls.Add(this.gboxQuickSetting);
            this.pagParameter.Controls.Add(this.gboxFlashData);
            this.pagParameter.Controls.Add(this.gboxDeviceInfo);
            this.pagParameter.Controls.Add(this.btnSyncParam);
            this.pagParameter.Controls.Add(this.btnLoadSettings);
            this.pagParameter.Controls.Add(this.btnSaveSettings);
            this.pagParameter.Controls.Add(this.btnFactory);
            this.pagParameter.Location = new System.Drawing.Point(4, 27);
            this.pagParameter.Name = "pagParameter";
            this.pagParameter.Padding = new System.Windows.Forms.Padding(3);
            this.pagParameter.Size = new System.Drawing.Size(1192, 573);
            this.pagParameter.TabIndex = 1;
            this.pagParameter.Text = "Main";
            this.pagParameter.UseVisualStyleBackColor = true;
            // 
            // gbxGeoFence
            // 
            this.gbxGeoFence.Controls.Add(this.btnShowMap);
            this.gbxGeoFence.Controls.Add(this.btnWriteGeoFence);
            this.gbxGeoFence.Controls.Add(this.numLatitude);
            this.gbxGeoFence.Controls.Add(this.lblRadius);
            this.gbxGeoFence.Controls.Add(this.numLongitude);
            this.gbxGeoFence.Controls.Add(this.chkOutAlarm);
            this.gbxGeoFence.Controls.Add(this.numRadius);
            this.gbxGeoFence.Controls.Add(this.chkInAlarm);
            this.gbxGeoFence.Controls.Add(this.lblLatitude);
            this.gbxGeoFence.Controls.Add(this.lblLongitude);
            this.gbxGeoFence.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxGeoFence.Location = new System.Drawing.Point(3, 338);
            this.gbxGeoFence.Name = "gbxGeoFence";
            this.gbxGeoFence.Size = new System.Drawing.Size(1186, 75);
            this.gbxGeoFence.TabIndex = 36;
            this.gbxGeoFence.TabStop = false;
            this.gbxGeoFence.Text = "groupBox6";
            // 
            // btnShowMap
            // 
            this.btnShowMap.Location = new System.Drawing.Point(556, 36);
            this.btnShowMap.Name = "btnShowMap";
            this.btnShowMap.Size = new System.Drawing.Size(75, 23);
            this.btnShowMap.TabIndex = 30;
            this.btnShowMap.Text = "Map";
            this.btnShowMap.UseVisualStyleBackColor = true;
            this.btnShowMap.Click += new System.EventHandler(this.btnShowMap_Click);
            // 
            // btnWriteGeoFence
            // 
            this.btnWriteGeoFence.Location = new System.Drawing.Point(1013, 43);
            this.btnWriteGeoFence.Name = "btnWriteGeoFence";
            this.btnWriteGeoFence.Size = new System.Drawing.Size(134, 23);
            this.btnWriteGeoFence.TabIndex = 29;
            this.btnWriteGeoFence.Text = "Write";
            this.btnWriteGeoFence.UseVisualStyleBackColor = true;
            this.btnWriteGeoFence.Click += new System.EventHandler(this.btnWriteGeoFence_Click);
            // 
            // numLatitude
            // 
            this.numLatitude.DecimalPlaces = 6;
            this.numLatitude.Location = new System.Drawing.Point(101, 40);
            this.numLatitude.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numLatitude.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.numLatitude.Name = "numLatitude";
            this.numLatitude.Size = new System.Drawing.Size(85, 21);
            this.numLatitude.TabIndex = 3;
            this.numLatitude.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblRadius
            // 
            this.lblRadius.Location = new System.Drawing.Point(377, 43);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(80, 15);
            this.lblRadius.TabIndex = 0;
            this.lblRadius.Text = "Radius";
            // 
            // numLongitude
            // 
            this.numLongitude.DecimalPlaces = 6;
            this.numLongitude.Location = new System.Drawing.Point(279, 39);
            this.numLongitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numLongitude.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numLongitude.Name = "numLongitude";
            this.numLongitude.Size = new System.Drawing.Size(85, 21);
            this.numLongitude.TabIndex = 3;
            this.numLongitude.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // chkOutAlarm
            // 
            this.chkOutAlarm.Location = new System.Drawing.Point(764, 41);
            this.chkOutAlarm.Name = "chkOutAlarm";
            this.chkOutAlarm.Size = new System.Drawing.Size(100, 19);
            this.chkOutAlarm.TabIndex = 0;
            this.chkOutAlarm.Text = "Out Alarm";
            this.chkOutAlarm.UseVisualStyleBackColor = true;
            // 
            // numRadius
            // 
            this.numRadius.Location = new System.Drawing.Point(463, 39);
            this.numRadius.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numRadius.Name = "numRadius";
            this.numRadius.Size = new System.Drawing.Size(85, 21);
            this.numRadius.TabIndex = 3;
            this.numRadius.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // chkInAlarm
            // 
            this.chkInAlarm.Location = new System.Drawing.Point(655, 40);
            this.chkInAlarm.Name = "chkInAlarm";
            this.chkInAlarm.Size = new System.Drawing.Size(100, 19);
            this.chkInAlarm.TabIndex = 0;
            this.chkInAlarm.Text = "In Alarm";
            this.chkInAlarm.UseVisualStyleBackColor = true;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(18, 41);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(80, 15);
            this.lblLatitude.TabIndex = 0;
            this.lblLatitude.Text = "Latitude";
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(204, 42);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(69, 15);
            this.lblLongitude.TabIndex = 0;
            this.lblLongitude.Text = "Longitude";
            // 
            // gboxOtherSetting
            // 
            this.gboxOtherSetting.Controls.Add(this.lblVehicleTransferCoefficient);
            this.gboxOtherSetting.Controls.Add(this.btnWriteMainSettings);
            this.gboxOtherSetting.Controls.Add(this.lblPowerDown);
            this.gboxOtherSetting.Controls.Add(this.lblSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.lblInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblCountryCode);
            this.gboxOtherSetting.Controls.Add(this.lblInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblSpeedingAlarm);
            this.gboxOtherSetting.Controls.Add(this.cmbInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblGPSSleepMode);
            this.gboxOtherSetting.Controls.Add(this.cmbInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblLogInterval);
            this.gboxOtherSetting.Controls.Add(this.lblHeadingChange);
            this.gboxOtherSetting.Controls.Add(this.numCourse);
            this.gboxOtherSetting.Controls.Add(this.lblIfRequest);
            this.gboxOtherSetting.Controls.Add(this.numPowerDown);
            this.gboxOtherSetting.Controls.Add(this.lblListenIn);
            this.gboxOtherSetting.Controls.Add(this.numVehicleTransferCoefficient);
            this.gboxOtherSetting.Controls.Add(this.cmbSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.numLogInterval);
            this.gboxOtherSetting.Controls.Add(this.cmbGPSSleepMode);
            this.gboxOtherSetting.Controls.Add(this.numSpeedingAlarm);
            this.gboxOtherSetting.Controls.Add(this.txtCountryCode);
            this.gboxOtherSetting.Controls.Add(this.txtListenIn);
            this.gboxOtherSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxOtherSetting.Location = new System.Drawing.Point(3, 205);
            this.gboxOtherSetting.Name = "gboxOtherSetting";
            this.gboxOtherSetting.Size = new System.Drawing.Size(1186, 133);
            this.gboxOtherSetting.TabIndex = 33;
            this.gboxOtherSetting.TabStop = false;
            this.gboxOtherSetting.Text = "groupBox4";
            // 
            // lblVehicleTransferCoefficient
            // 
            this.lblVehicleTransferCoefficient.Location = new System.Drawing.Point(326, 67);
            this.lblVehicleTransferCoefficient.Name = "lblVehicleTransferCoefficient";
            this.lblVehicleTransferCoefficient.Size = new System.Drawing.Size(151, 33);
            this.lblVehicleTransferCoefficient.TabIndex = 0;
            this.lblVehicleTransferCoefficient.Text = "Vehicle transfer coefficient";
            // 
            // btnWriteMainSettings
            // 
            this.btnWriteMainSettings.Location = new System.Drawing.Point(1013, 102);
            this.btnWriteMainSettings.Name = "btnWriteMainSettings";
            this.btnWriteMainSettings.Size = new System.Drawing.Size(134, 23);
            this.btnWriteMainSettings.TabIndex = 28;
            this.btnWriteMainSettings.Text = "Write";
            this.btnWriteMainSettings.UseVisualStyleBackColor = true;
            this.btnWriteMainSettings.Click += new System.EventHandler(this.btnWriteMainSettings_Click);
            // 
            // lblPowerDown
            // 
            this.lblPowerDown.Location = new System.Drawing.Point(617, 70);
            this.lblPowerDown.Name = "lblPowerDown";
            this.lblPowerDown.Size = new System.Drawing.Size(138, 34);
            this.lblPowerDown.TabIndex = 31;
            this.lblPowerDown.Text = "Time Remain Awake for Before Power Saving";
            // 
            // lblSpeedometer
            // 
            this.lblSpeedometer.Location = new System.Drawing.Point(39, 70);
            this.lblSpeedometer.Name = "lblSpeedometer";
            this.lblSpeedometer.Size = new System.Drawing.Size(112, 18);
            this.lblSpeedometer.TabIndex = 0;
            this.lblSpeedometer.Text = "Speedometer";
            // 
            // lblInput3TriggerMode
            // 
            this.lblInput3TriggerMode.AutoSize = true;
            this.lblInput3TriggerMode.Location = new System.Drawing.Point(882, 18);
            this.lblInput3TriggerMode.Name = "lblInput3TriggerMode";
            this.lblInput3TriggerMode.Size = new System.Drawing.Size(118, 15);
            this.lblInput3TriggerMode.TabIndex = 31;
            this.lblInput3TriggerMode.Text = "Input3 Trigger Mode";
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Location = new System.Drawing.Point(39, 17);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(110, 20);
            this.lblCountryCode.TabIndex = 0;
            this.lblCountryCode.Text = "Country Code";
            // 
            // lblInput2TriggerMode
            // 
            this.lblInput2TriggerMode.AutoSize = true;
            this.lblInput2TriggerMode.Location = new System.Drawing.Point(882, 50);
            this.lblInput2TriggerMode.Name = "lblInput2TriggerMode";
            this.lblInput2TriggerMode.Size = new System.Drawing.Size(118, 15);
            this.lblInput2TriggerMode.TabIndex = 32;
            this.lblInput2TriggerMode.Text = "Input2 Trigger Mode";
            // 
            // lblSpeedingAlarm
            // 
            this.lblSpeedingAlarm.Location = new System.Drawing.Point(635, 13);
            this.lblSpeedingAlarm.Name = "lblSpeedingAlarm";
            this.lblSpeedingAlarm.Size = new System.Drawing.Size(110, 19);
            this.lblSpeedingAlarm.TabIndex = 0;
            this.lblSpeedingAlarm.Text = "Speeding Alarm";
            // 
            // cmbInput3TriggerMode
            // 
            this.cmbInput3TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3TriggerMode.FormattingEnabled = true;
            this.cmbInput3TriggerMode.Location = new System.Drawing.Point(1037, 15);
            this.cmbInput3TriggerMode.Name = "cmbInput3TriggerMode";
            this.cmbInput3TriggerMode.Size = new System.Drawing.Size(94, 23);
            this.cmbInput3TriggerMode.TabIndex = 29;
            // 
            // lblGPSSleepMode
            // 
            this.lblGPSSleepMode.Location = new System.Drawing.Point(39, 44);
            this.lblGPSSleepMode.Name = "lblGPSSleepMode";
            this.lblGPSSleepMode.Size = new System.Drawing.Size(112, 20);
            this.lblGPSSleepMode.TabIndex = 0;
            this.lblGPSSleepMode.Text = "GPS Sleep Mode";
            // 
            // cmbInput2TriggerMode
            // 
            this.cmbInput2TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2TriggerMode.FormattingEnabled = true;
            this.cmbInput2TriggerMode.Location = new System.Drawing.Point(1037, 47);
            this.cmbInput2TriggerMode.Name = "cmbInput2TriggerMode";
            this.cmbInput2TriggerMode.Size = new System.Drawing.Size(94, 23);
            this.cmbInput2TriggerMode.TabIndex = 30;
            // 
            // lblLogInterval
            // 
            this.lblLogInterval.Location = new System.Drawing.Point(326, 44);
            this.lblLogInterval.Name = "lblLogInterval";
            this.lblLogInterval.Size = new System.Drawing.Size(102, 18);
            this.lblLogInterval.TabIndex = 0;
            this.lblLogInterval.Text = "Log Interval";
            // 
            // lblHeadingChange
            // 
            this.lblHeadingChange.Location = new System.Drawing.Point(635, 45);
            this.lblHeadingChange.Name = "lblHeadingChange";
            this.lblHeadingChange.Size = new System.Drawing.Size(102, 17);
            this.lblHeadingChange.TabIndex = 0;
            this.lblHeadingChange.Text = "Heading Change";
            // 
            // numCourse
            // 
            this.numCourse.Location = new System.Drawing.Point(769, 41);
            this.numCourse.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numCourse.Name = "numCourse";
            this.numCourse.Size = new System.Drawing.Size(100, 21);
            this.numCourse.TabIndex = 3;
            this.numCourse.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblIfRequest
            // 
            this.lblIfRequest.AutoSize = true;
            this.lblIfRequest.Location = new System.Drawing.Point(238, 17);
            this.lblIfRequest.Name = "lblIfRequest";
            this.lblIfRequest.Size = new System.Drawing.Size(70, 15);
            this.lblIfRequest.TabIndex = 0;
            this.lblIfRequest.Text = "(If Request)";
            // 
            // numPowerDown
            // 
            this.numPowerDown.Location = new System.Drawing.Point(769, 70);
            this.numPowerDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numPowerDown.Name = "numPowerDown";
            this.numPowerDown.Size = new System.Drawing.Size(100, 21);
            this.numPowerDown.TabIndex = 3;
            this.numPowerDown.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblListenIn
            // 
            this.lblListenIn.Location = new System.Drawing.Point(326, 14);
            this.lblListenIn.Name = "lblListenIn";
            this.lblListenIn.Size = new System.Drawing.Size(102, 18);
            this.lblListenIn.TabIndex = 0;
            this.lblListenIn.Text = "Listen-in";
            // 
            // numVehicleTransferCoefficient
            // 
            this.numVehicleTransferCoefficient.Location = new System.Drawing.Point(481, 70);
            this.numVehicleTransferCoefficient.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numVehicleTransferCoefficient.Name = "numVehicleTransferCoefficient";
            this.numVehicleTransferCoefficient.Size = new System.Drawing.Size(100, 21);
            this.numVehicleTransferCoefficient.TabIndex = 3;
            this.numVehicleTransferCoefficient.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // cmbSpeedometer
            // 
            this.cmbSpeedometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedometer.FormattingEnabled = true;
            this.cmbSpeedometer.Location = new System.Drawing.Point(151, 67);
            this.cmbSpeedometer.Name = "cmbSpeedometer";
            this.cmbSpeedometer.Size = new System.Drawing.Size(160, 23);
            this.cmbSpeedometer.TabIndex = 1;
            // 
            // numLogInterval
            // 
            this.numLogInterval.Location = new System.Drawing.Point(481, 44);
            this.numLogInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numLogInterval.Name = "numLogInterval";
            this.numLogInterval.Size = new System.Drawing.Size(100, 21);
            this.numLogInterval.TabIndex = 3;
            this.numLogInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // cmbGPSSleepMode
            // 
            this.cmbGPSSleepMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPSSleepMode.FormattingEnabled = true;
            this.cmbGPSSleepMode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbGPSSleepMode.Location = new System.Drawing.Point(151, 41);
            this.cmbGPSSleepMode.Name = "cmbGPSSleepMode";
            this.cmbGPSSleepMode.Size = new System.Drawing.Size(160, 23);
            this.cmbGPSSleepMode.TabIndex = 1;
            // 
            // numSpeedingAlarm
            // 
            this.numSpeedingAlarm.Location = new System.Drawing.Point(769, 13);
            this.numSpeedingAlarm.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSpeedingAlarm.Name = "numSpeedingAlarm";
            this.numSpeedingAlarm.Size = new System.Drawing.Size(100, 21);
            this.numSpeedingAlarm.TabIndex = 3;
            this.numSpeedingAlarm.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Location = new System.Drawing.Point(151, 14);
            this.txtCountryCode.MaxLength = 8;
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(82, 21);
            this.txtCountryCode.TabIndex = 2;
            // 
            // txtListenIn
            // 
            this.txtListenIn.Location = new System.Drawing.Point(481, 14);
            this.txtListenIn.MaxLength = 16;
            this.txtListenIn.Name = "txtListenIn";
            this.txtListenIn.Size = new System.Drawing.Size(118, 21);
            this.txtListenIn.TabIndex = 2;
            this.txtListenIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtListenIn_KeyPress);
            // 
            // gboxAutoUpgrade
            // 
            this.gboxAutoUpgrade.Controls.Add(this.lblUpdateInfo);
            this.gboxAutoUpgrade.Controls.Add(this.radNoNeedAutoUpdate);
            this.gboxAutoUpgrade.Controls.Add(this.btnUpgrade);
            this.gboxAutoUpgrade.Controls.Add(this.radAutoUpdate);
            this.gboxAutoUpgrade.Location = new System.Drawing.Point(553, 420);
            this.gboxAutoUpgrade.Name = "gboxAutoUpgrade";
            this.gboxAutoUpgrade.Size = new System.Drawing.Size(622, 109);
            this.gboxAutoUpgrade.TabIndex = 35;
            this.gboxAutoUpgrade.TabStop = false;
            this.gboxAutoUpgrade.Text = "groupBox8";
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Location = new System.Drawing.Point(18, 30);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(331, 15);
            this.lblUpdateInfo.TabIndex = 15;
            this.lblUpdateInfo.Text = "Do you want to upgrade?";
            // 
            // radNoNeedAutoUpdate
            // 
            this.radNoNeedAutoUpdate.Location = new System.Drawing.Point(23, 75);
            this.radNoNeedAutoUpdate.Name = "radNoNeedAutoUpdate";
            this.radNoNeedAutoUpdate.Size = new System.Drawing.Size(304, 19);
            this.radNoNeedAutoUpdate.TabIndex = 19;
            this.radNoNeedAutoUpdate.TabStop = true;
            this.radNoNeedAutoUpdate.Text = "No. i don\'t need it.";
            this.radNoNeedAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(463, 75);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(125, 23);
            this.btnUpgrade.TabIndex = 20;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // radAutoUpdate
            // 
            this.radAutoUpdate.Location = new System.Drawing.Point(21, 50);
            this.radAutoUpdate.Name = "radAutoUpdate";
            this.radAutoUpdate.Size = new System.Drawing.Size(388, 19);
            this.radAutoUpdate.TabIndex = 18;
            this.radAutoUpdate.TabStop = true;
            this.radAutoUpdate.Text = "Yes, i would like to receive automatic updates about new features.";
            this.radAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // gboxAutoConnect
            // 
            this.gboxAutoConnect.Controls.Add(this.btnSave);
            this.gboxAutoConnect.Controls.Add(this.radAutoCheckDevice);
            this.gboxAutoConnect.Controls.Add(this.cmbManaulCOM);
            this.gboxAutoConnect.Controls.Add(this.radManualSetDevice);
            this.gboxAutoConnect.Location = new System.Drawing.Point(3, 420);
            this.gboxAutoConnect.Name = "gboxAutoConnect";
            this.gboxAutoConnect.Size = new System.Drawing.Size(544, 109);
            this.gboxAutoConnect.TabIndex = 34;
            this.gboxAutoConnect.TabStop = false;
            this.gboxAutoConnect.Text = "groupBox7";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(401, 80);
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
            this.radAutoCheckDevice.Location = new System.Drawing.Point(19, 20);
            this.radAutoCheckDevice.Name = "radAutoCheckDevice";
            this.radAutoCheckDevice.Size = new System.Drawing.Size(173, 23);
            this.radAutoCheckDevice.TabIndex = 14;
            this.radAutoCheckDevice.TabStop = true;
            this.radAutoCheckDevice.Text = "Check Device Automaticlly";
            this.radAutoCheckDevice.UseVisualStyleBackColor = true;
            this.radAutoCheckDevice.CheckedChanged += new System.EventHandler(this.radAutoCheckDevice_CheckedChanged);
            // 
            // cmbManaulCOM
            // 
            this.cmbManaulCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManaulCOM.FormattingEnabled = true;
            this.cmbManaulCOM.Location = new System.Drawing.Point(203, 48);
            this.cmbManaulCOM.Name = "cmbManaulCOM";
            this.cmbManaulCOM.Size = new System.Drawing.Size(121, 23);
            this.cmbManaulCOM.TabIndex = 16;
            // 
            // radManualSetDevice
            // 
            this.radManualSetDevice.Location = new System.Drawing.Point(19, 49);
            this.radManualSetDevice.Name = "radManualSetDevice";
            this.radManualSetDevice.Size = new System.Drawing.Size(149, 22);
            this.radManualSetDevice.TabIndex = 15;
            this.radManualSetDevice.Text = "Set Device Connection";
            this.radManualSetDevice.UseVisualStyleBackColor = true;
            this.radManualSetDevice.CheckedChanged += new System.EventHandler(this.radManualSetDevice_CheckedChanged);
            // 
            // gboxQuickSetting
            // 
            this.gboxQuickSetting.Controls.Add(this.chkRejectCall);
            this.gboxQuickSetting.Controls.Add(this.btnWriteAuth);
            this.gboxQuickSetting.Controls.Add(this.chkCallforSMS);
            this.gboxQuickSetting.Controls.Add(this.chkGPSBinding);
            this.gboxQuickSetting.Controls.Add(this.chkSMSFormat);
            this.gboxQuickSetting.Controls.Add(this.chkTrackerOn);
            this.gboxQuickSetting.Controls.Add(this.chkExtPowerCut);
            this.gboxQuickSetting.Controls.Add(this.chkLEDOff);
            this.gboxQuickSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxQuickSetting.Location = new System.Drawing.Point(3, 125);
            this.gboxQuickSetting.Name = "gboxQuickSetting";
            this.gboxQuickSetting.Size = new System.Drawing.Size(1186, 80);
            this.gboxQuickSetting.TabIndex = 34;
            this.gboxQuickSetting.TabStop = false;
            this.gboxQuickSetting.Text = "groupBox5";
            // 
            // chkRejectCall
            // 
            this.chkRejectCall.Location = new System.Drawing.Point(461, 20);
            this.chkRejectCall.Name = "chkRejectCall";
            this.chkRejectCall.Size = new System.Drawing.Size(222, 19);
            this.chkRejectCall.TabIndex = 0;
            this.chkRejectCall.Text = "Reject Incomming Call";
            this.chkRejectCall.UseVisualStyleBackColor = true;
            // 
            // btnWriteAuth
            // 
            this.btnWriteAuth.Location = new System.Drawing.Point(1013, 45);
            this.btnWriteAuth.Name = "btnWriteAuth";
            this.btnWriteAuth.Size = new System.Drawing.Size(134, 23);
            this.btnWriteAuth.TabIndex = 29;
            this.btnWriteAuth.Text = "Write";
            this.btnWriteAuth.UseVisualStyleBackColor = true;
            this.btnWriteAuth.Click += new System.EventHandler(this.btnWriteAuth_Click);
            // 
            // chkCallforSMS
            // 
            this.chkCallforSMS.Location = new System.Drawing.Point(41, 20);
            this.chkCallforSMS.Name = "chkCallforSMS";
            this.chkCallforSMS.Size = new System.Drawing.Size(173, 19);
            this.chkCallforSMS.TabIndex = 0;
            this.chkCallforSMS.Text = "Call for SMS";
            this.chkCallforSMS.UseVisualStyleBackColor = true;
            // 
            // chkGPSBinding
            // 
            this.chkGPSBinding.Location = new System.Drawing.Point(227, 45);
            this.chkGPSBinding.Name = "chkGPSBinding";
            this.chkGPSBinding.Size = new System.Drawing.Size(228, 19);
            this.chkGPSBinding.TabIndex = 0;
            this.chkGPSBinding.Text = "GPS Binding Area";
            this.chkGPSBinding.UseVisualStyleBackColor = true;
            // 
            // chkSMSFormat
            // 
            this.chkSMSFormat.Location = new System.Drawing.Point(227, 20);
            this.chkSMSFormat.Name = "chkSMSFormat";
            this.chkSMSFormat.Size = new System.Drawing.Size(228, 19);
            this.chkSMSFormat.TabIndex = 0;
            this.chkSMSFormat.Text = "SMS Format(NMEA 0183)";
            this.chkSMSFormat.UseVisualStyleBackColor = true;
            // 
            // chkTrackerOn
            // 
            this.chkTrackerOn.Location = new System.Drawing.Point(41, 45);
            this.chkTrackerOn.Name = "chkTrackerOn";
            this.chkTrackerOn.Size = new System.Drawing.Size(173, 19);
            this.chkTrackerOn.TabIndex = 0;
            this.chkTrackerOn.Text = "Tracker-on";
            this.chkTrackerOn.UseVisualStyleBackColor = true;
            // 
            // chkExtPowerCut
            // 
            this.chkExtPowerCut.Location = new System.Drawing.Point(461, 45);
            this.chkExtPowerCut.Name = "chkExtPowerCut";
            this.chkExtPowerCut.Size = new System.Drawing.Size(223, 19);
            this.chkExtPowerCut.TabIndex = 0;
            this.chkExtPowerCut.Text = "External Power Cut Alarm";
            this.chkExtPowerCut.UseVisualStyleBackColor = true;
            // 
            // chkLEDOff
            // 
            this.chkLEDOff.Location = new System.Drawing.Point(689, 20);
            this.chkLEDOff.Name = "chkLEDOff";
            this.chkLEDOff.Size = new System.Drawing.Size(226, 19);
            this.chkLEDOff.TabIndex = 0;
            this.chkLEDOff.Text = "LED Off";
            this.chkLEDOff.UseVisualStyleBackColor = true;
            // 
            // gboxFlashData
            // 
            this.gboxFlashData.Controls.Add(this.lblPowerLeft);
            this.gboxFlashData.Controls.Add(this.proPower);
            this.gboxFlashData.Controls.Add(this.proFlash);
            this.gboxFlashData.Controls.Add(this.btnClearSMS);
            this.gboxFlashData.Controls.Add(this.lblFlashCap);
            this.gboxFlashData.Controls.Add(this.lblPowerCap);
            this.gboxFlashData.Controls.Add(this.lblFlash);
            this.gboxFlashData.Controls.Add(this.btnClearBuffer);
            this.gboxFlashData.Controls.Add(this.proBuffer);
            this.gboxFlashData.Controls.Add(this.btnClearFlash);
            this.gboxFlashData.Controls.Add(this.proSMS);
            this.gboxFlashData.Controls.Add(this.lblSMS);
            this.gboxFlashData.Controls.Add(this.lblSMSLeft);
            this.gboxFlashData.Controls.Add(this.lblBuffer);
            this.gboxFlashData.Controls.Add(this.lblBufferCap);
            this.gboxFlashData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxFlashData.Location = new System.Drawing.Point(3, 47);
            this.gboxFlashData.Name = "gboxFlashData";
            this.gboxFlashData.Size = new System.Drawing.Size(1186, 78);
            this.gboxFlashData.TabIndex = 19;
            this.gboxFlashData.TabStop = false;
            this.gboxFlashData.Text = "groupBox3";
            // 
            // lblPowerLeft
            // 
            this.lblPowerLeft.AutoSize = true;
            this.lblPowerLeft.Location = new System.Drawing.Point(354, 26);
            this.lblPowerLeft.Name = "lblPowerLeft";
            this.lblPowerLeft.Size = new System.Drawing.Size(0, 15);
            this.lblPowerLeft.TabIndex = 15;
            // 
            // proPower
            // 
            this.proPower.Location = new System.Drawing.Point(151, 20);
            this.proPower.Name = "proPower";
            this.proPower.Size = new System.Drawing.Size(189, 23);
            this.proPower.TabIndex = 8;
            // 
            // proFlash
            // 
            this.proFlash.Location = new System.Drawing.Point(151, 47);
            this.proFlash.Name = "proFlash";
            this.proFlash.Size = new System.Drawing.Size(189, 23);
            this.proFlash.TabIndex = 14;
            // 
            // btnClearSMS
            // 
            this.btnClearSMS.Location = new System.Drawing.Point(1013, 50);
            this.btnClearSMS.Name = "btnClearSMS";
            this.btnClearSMS.Size = new System.Drawing.Size(125, 23);
            this.btnClearSMS.TabIndex = 11;
            this.btnClearSMS.Text = "Clear SMS";
            this.btnClearSMS.UseVisualStyleBackColor = true;
            this.btnClearSMS.Click += new System.EventHandler(this.btnClearSMS_Click);
            // 
            // lblFlashCap
            // 
            this.lblFlashCap.AutoSize = true;
            this.lblFlashCap.Location = new System.Drawing.Point(39, 47);
            this.lblFlashCap.Name = "lblFlashCap";
            this.lblFlashCap.Size = new System.Drawing.Size(37, 15);
            this.lblFlashCap.TabIndex = 10;
            this.lblFlashCap.Text = "Flash";
            // 
            // lblPowerCap
            // 
            this.lblPowerCap.AutoSize = true;
            this.lblPowerCap.Location = new System.Drawing.Point(39, 22);
            this.lblPowerCap.Name = "lblPowerCap";
            this.lblPowerCap.Size = new System.Drawing.Size(42, 15);
            this.lblPowerCap.TabIndex = 7;
            this.lblPowerCap.Text = "Power";
            // 
            // lblFlash
            // 
            this.lblFlash.AutoSize = true;
            this.lblFlash.Location = new System.Drawing.Point(353, 51);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Size = new System.Drawing.Size(0, 15);
            this.lblFlash.TabIndex = 10;
            // 
            // btnClearBuffer
            // 
            this.btnClearBuffer.Location = new System.Drawing.Point(1013, 20);
            this.btnClearBuffer.Name = "btnClearBuffer";
            this.btnClearBuffer.Size = new System.Drawing.Size(125, 23);
            this.btnClearBuffer.TabIndex = 10;
            this.btnClearBuffer.Text = "Clear Buffer";
            this.btnClearBuffer.UseVisualStyleBackColor = true;
            this.btnClearBuffer.Click += new System.EventHandler(this.btnClearBuffer_Click);
            // 
            // proBuffer
            // 
            this.proBuffer.Location = new System.Drawing.Point(726, 21);
            this.proBuffer.Name = "proBuffer";
            this.proBuffer.Size = new System.Drawing.Size(189, 23);
            this.proBuffer.TabIndex = 13;
            // 
            // btnClearFlash
            // 
            this.btnClearFlash.Location = new System.Drawing.Point(456, 46);
            this.btnClearFlash.Name = "btnClearFlash";
            this.btnClearFlash.Size = new System.Drawing.Size(125, 23);
            this.btnClearFlash.TabIndex = 9;
            this.btnClearFlash.Text = "Clear Flash";
            this.btnClearFlash.UseVisualStyleBackColor = true;
            this.btnClearFlash.Click += new System.EventHandler(this.btnClearFlash_Click);
            // 
            // proSMS
            // 
            this.proSMS.Location = new System.Drawing.Point(726, 50);
            this.proSMS.Name = "proSMS";
            this.proSMS.Size = new System.Drawing.Size(189, 23);
            this.proSMS.TabIndex = 12;
            // 
            // lblSMS
            // 
            this.lblSMS.AutoSize = true;
            this.lblSMS.Location = new System.Drawing.Point(635, 58);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new System.Drawing.Size(34, 15);
            this.lblSMS.TabIndex = 9;
            this.lblSMS.Text = "SMS";
            // 
            // lblSMSLeft
            // 
            this.lblSMSLeft.AutoSize = true;
            this.lblSMSLeft.Location = new System.Drawing.Point(938, 54);
            this.lblSMSLeft.Name = "lblSMSLeft";
            this.lblSMSLeft.Size = new System.Drawing.Size(0, 15);
            this.lblSMSLeft.TabIndex = 7;
            // 
            // lblBuffer
            // 
            this.lblBuffer.AutoSize = true;
            this.lblBuffer.Location = new System.Drawing.Point(938, 26);
            this.lblBuffer.Name = "lblBuffer";
            this.lblBuffer.Size = new System.Drawing.Size(0, 15);
            this.lblBuffer.TabIndex = 11;
            // 
            // lblBufferCap
            // 
            this.lblBufferCap.AutoSize = true;
            this.lblBufferCap.Location = new System.Drawing.Point(635, 26);
            this.lblBufferCap.Name = "lblBufferCap";
            this.lblBufferCap.Size = new System.Drawing.Size(39, 15);
            this.lblBufferCap.TabIndex = 11;
            this.lblBufferCap.Text = "Buffer";
            // 
            // gboxDeviceInfo
            // 
            this.gboxDeviceInfo.Controls.Add(this.lblTrackerIMEI);
            this.gboxDeviceInfo.Controls.Add(this.btnSwitchProtocol);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVerCap);
            this.gboxDeviceInfo.Controls.Add(this.txtIMEI);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVer);
            this.gboxDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxDeviceInfo.Location = new System.Drawing.Point(3, 3);
            this.gboxDeviceInfo.Name = "gboxDeviceInfo";
            this.gboxDeviceInfo.Size = new System.Drawing.Size(1186, 44);
            this.gboxDeviceInfo.TabIndex = 100;
            this.gboxDeviceInfo.TabStop = false;
            this.gboxDeviceInfo.Text = "groupBox2";
            // 
            // lblTrackerIMEI
            // 
            this.lblTrackerIMEI.AutoSize = true;
            this.lblTrackerIMEI.Location = new System.Drawing.Point(38, 23);
            this.lblTrackerIMEI.Name = "lblTrackerIMEI";
            this.lblTrackerIMEI.Size = new System.Drawing.Size(76, 15);
            this.lblTrackerIMEI.TabIndex = 12;
            this.lblTrackerIMEI.Text = "Tracker IMEI";
            // 
            // btnSwitchProtocol
            // 
            this.btnSwitchProtocol.Location = new System.Drawing.Point(860, 15);
            this.btnSwitchProtocol.Name = "btnSwitchProtocol";
            this.btnSwitchProtocol.Size = new System.Drawing.Size(175, 23);
            this.btnSwitchProtocol.TabIndex = 18;
            this.btnSwitchProtocol.Text = "Switch Protocol";
            this.btnSwitchProtocol.UseVisualStyleBackColor = true;
            this.btnSwitchProtocol.Click += new System.EventHandler(this.btnSwitchProtocol_Click);
            // 
            // lblFirmwareVerCap
            // 
            this.lblFirmwareVerCap.AutoSize = true;
            this.lblFirmwareVerCap.Location = new System.Drawing.Point(459, 23);
            this.lblFirmwareVerCap.Name = "lblFirmwareVerCap";
            this.lblFirmwareVerCap.Size = new System.Drawing.Size(103, 15);
            this.lblFirmwareVerCap.TabIndex = 13;
            this.lblFirmwareVerCap.Text = "Firmware Version";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(167, 20);
            this.txtIMEI.MaxLength = 15;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(189, 21);
            this.txtIMEI.TabIndex = 1;
            // 
            // lblFirmwareVer
            // 
            this.lblFirmwareVer.AutoSize = true;
            this.lblFirmwareVer.Location = new System.Drawing.Point(585, 26);
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            this.lblFirmwareVer.Size = new System.Drawing.Size(11, 15);
            this.lblFirmwareVer.TabIndex = 10;
            this.lblFirmwareVer.Text = "-";
            // 
            // btnSyncParam
            // 
            this.btnSyncParam.Location = new System.Drawing.Point(122, 550);
            this.btnSyncParam.Name = "btnSyncParam";
            this.btnSyncParam.Size = new System.Drawing.Size(166, 23);
            this.btnSyncParam.TabIndex = 21;
            this.btnSyncParam.Text = "Syncornize Parameters";
            this.btnSyncParam.UseVisualStyleBackColor = true;
            this.btnSyncParam.Click += new System.EventHandler(this.btnSyncParam_Click);
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Location = new System.Drawing.Point(767, 550);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(166, 23);
            this.btnLoadSettings.TabIndex = 24;
            this.btnLoadSettings.Text = "Load Settings";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(559, 550);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(166, 23);
            this.btnSaveSettings.TabIndex = 23;
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnFactory
            // 
            this.btnFactory.Location = new System.Drawing.Point(342, 550);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(166, 23);
            this.btnFactory.TabIndex = 22;
            this.btnFactory.Text = "Factory";
            this.btnFactory.UseVisualStyleBackColor = true;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // pagTracking
            // 
            this.pagTracking.Controls.Add(this.groupBox10);
            this.pagTracking.Controls.Add(this.groupBox9);
            this.pagTracking.Location = new System.Drawing.Point(4, 27);
            this.pagTracking.Name = "pagTracking";
            this.pagTracking.Padding = new System.Windows.Forms.Padding(3);
            this.pagTracking.Size = new System.Drawing.Size(1192, 582);
            this.pagTracking.TabIndex = 0;
            this.pagTracking.Text = "Tracking";
            this.pagTracking.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnWriteSMSTracking);
            this.groupBox10.Controls.Add(this.lblSMSTimeZone);
            this.groupBox10.Controls.Add(this.txtSMSPassword);
            this.groupBox10.Controls.Add(this.numSMSTrackingInterval);
            this.groupBox10.Controls.Add(this.lblMinutes);
            this.groupBox10.Controls.Add(this.lblSMSInterval);
            this.groupBox10.Controls.Add(this.txtSMSTrackingNO);
            this.groupBox10.Controls.Add(this.lblSMSPassword);
            this.groupBox10.Controls.Add(this.numSMSTimeZone);
            this.groupBox10.Controls.Add(this.lblSMSTrackingNO);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(3, 196);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1186, 132);
            this.groupBox10.TabIndex = 88;
            this.groupBox10.TabStop = false;
            // 
            // btnWriteSMSTracking
            // 
            this.btnWriteSMSTracking.Location = new System.Drawing.Point(994, 109);
            this.btnWriteSMSTracking.Name = "btnWriteSMSTracking";
            this.btnWriteSMSTracking.Size = new System.Drawing.Size(134, 23);
            this.btnWriteSMSTracking.TabIndex = 85;
            this.btnWriteSMSTracking.Text = "Write";
            this.btnWriteSMSTracking.UseVisualStyleBackColor = true;
            this.btnWriteSMSTracking.Click += new System.EventHandler(this.btnWriteSMSTracking_Click);
            // 
            // lblSMSTimeZone
            // 
            this.lblSMSTimeZone.AutoSize = true;
            this.lblSMSTimeZone.Location = new System.Drawing.Point(495, 50);
            this.lblSMSTimeZone.Name = "lblSMSTimeZone";
            this.lblSMSTimeZone.Size = new System.Drawing.Size(93, 15);
            this.lblSMSTimeZone.TabIndex = 5;
            this.lblSMSTimeZone.Text = "SMS TimeZone";
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(203, 44);
            this.txtSMSPassword.MaxLength = 6;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtSMSPassword.TabIndex = 25;
            this.txtSMSPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // numSMSTrackingInterval
            // 
            this.numSMSTrackingInterval.Location = new System.Drawing.Point(632, 72);
            this.numSMSTrackingInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSMSTrackingInterval.Name = "numSMSTrackingInterval";
            this.numSMSTrackingInterval.Size = new System.Drawing.Size(81, 21);
            this.numSMSTrackingInterval.TabIndex = 26;
            this.numSMSTrackingInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(723, 46);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes.TabIndex = 4;
            this.lblMinutes.Text = "minutes";
            // 
            // lblSMSInterval
            // 
            this.lblSMSInterval.AutoSize = true;
            this.lblSMSInterval.Location = new System.Drawing.Point(495, 77);
            this.lblSMSInterval.Name = "lblSMSInterval";
            this.lblSMSInterval.Size = new System.Drawing.Size(126, 15);
            this.lblSMSInterval.TabIndex = 5;
            this.lblSMSInterval.Text = "SMS Tracking Interval";
            // 
            // txtSMSTrackingNO
            // 
            this.txtSMSTrackingNO.Location = new System.Drawing.Point(202, 70);
            this.txtSMSTrackingNO.MaxLength = 16;
            this.txtSMSTrackingNO.Name = "txtSMSTrackingNO";
            this.txtSMSTrackingNO.Size = new System.Drawing.Size(WM_NCLBUTTONDOWN, 21);
            this.txtSMSTrackingNO.TabIndex = 25;
            this.txtSMSTrackingNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblSMSPassword
            // 
            this.lblSMSPassword.AutoSize = true;
            this.lblSMSPassword.Location = new System.Drawing.Point(75, 46);
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
            // 
            // numSMSTimeZone
            // 
            this.numSMSTimeZone.Location = new System.Drawing.Point(632, 45);
            this.numSMSTimeZone.Maximum = new decimal(new int[] {
            780,
            0,
            0,
            0});
            this.numSMSTimeZone.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numSMSTimeZone.Name = "numSMSTimeZone";
            this.numSMSTimeZone.Size = new System.Drawing.Size(81, 21);
            this.numSMSTimeZone.TabIndex = 26;
            this.numSMSTimeZone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblSMSTrackingNO
            // 
            this.lblSMSTrackingNO.AutoSize = true;
            this.lblSMSTrackingNO.Location = new System.Drawing.Point(74, 72);
            this.lblSMSTrackingNO.Name = "lblSMSTrackingNO";
            this.lblSMSTrackingNO.Size = new System.Drawing.Size(132, 15);
            this.lblSMSTrackingNO.TabIndex = 6;
            this.lblSMSTrackingNO.Text = "SMS Tracking Number";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.numDistance);
            this.groupBox9.Controls.Add(this.lblTrackerID);
            this.groupBox9.Controls.Add(this.lblDistance);
            this.groupBox9.Controls.Add(this.lblGPRS);
            this.groupBox9.Controls.Add(this.btnWriteGPRSTracking);
            this.groupBox9.Controls.Add(this.lbl10Seconds);
            this.groupBox9.Controls.Add(this.numPort1);
            this.groupBox9.Controls.Add(this.lblGPRSTimeInterval);
            this.groupBox9.Controls.Add(this.numGPRSInterval);
            this.groupBox9.Controls.Add(this.radClose);
            this.groupBox9.Controls.Add(this.txtAPNPassword);
            this.groupBox9.Controls.Add(this.radTCP);
            this.groupBox9.Controls.Add(this.txtAPNUsername);
            this.groupBox9.Controls.Add(this.radUDP);
            this.groupBox9.Controls.Add(this.txtAPN);
            this.groupBox9.Controls.Add(this.lblIPDomain1);
            this.groupBox9.Controls.Add(this.txtTrackerID);
            this.groupBox9.Controls.Add(this.lblPort1);
            this.groupBox9.Controls.Add(this.txtIPDomain1);
            this.groupBox9.Controls.Add(this.lblAPNUsername);
            this.groupBox9.Controls.Add(this.lblAPN);
            this.groupBox9.Controls.Add(this.lblAPNPassword);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1186, 193);
            this.groupBox9.TabIndex = 87;
            this.groupBox9.TabStop = false;
            // 
            // numDistance
            // 
            this.numDistance.Location = new System.Drawing.Point(500, 147);
            this.numDistance.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDistance.Name = "numDistance";
            this.numDistance.Size = new System.Drawing.Size(85, 21);
            this.numDistance.TabIndex = 91;
            this.numDistance.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblTrackerID
            // 
            this.lblTrackerID.AutoSize = true;
            this.lblTrackerID.Location = new System.Drawing.Point(75, 34);
            this.lblTrackerID.Name = "lblTrackerID";
            this.lblTrackerID.Size = new System.Drawing.Size(63, 15);
            this.lblTrackerID.TabIndex = 0;
            this.lblTrackerID.Text = "Tracker ID";
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(378, 151);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(97, 15);
            this.lblDistance.TabIndex = 90;
            this.lblDistance.Text = "Distance Interval";
            // 
            // lblGPRS
            // 
            this.lblGPRS.AutoSize = true;
            this.lblGPRS.Location = new System.Drawing.Point(75, 65);
            this.lblGPRS.Name = "lblGPRS";
            this.lblGPRS.Size = new System.Drawing.Size(41, 15);
            this.lblGPRS.TabIndex = 0;
            this.lblGPRS.Text = "GPRS";
            // 
            // btnWriteGPRSTracking
            // 
            this.btnWriteGPRSTracking.Location = new System.Drawing.Point(994, 170);
            this.btnWriteGPRSTracking.Name = "btnWriteGPRSTracking";
            this.btnWriteGPRSTracking.Size = new System.Drawing.Size(134, 23);
            this.btnWriteGPRSTracking.TabIndex = 27;
            this.btnWriteGPRSTracking.Text = "Write";
            this.btnWriteGPRSTracking.UseVisualStyleBackColor = true;
            this.btnWriteGPRSTracking.Click += new System.EventHandler(this.btnWriteGPRSTracking_Click);
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(283, 151);
            this.lbl10Seconds.Name = "lbl10Seconds";
            this.lbl10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds.TabIndex = 0;
            this.lbl10Seconds.Text = "X10 seconds";
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(500, 90);
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(100, 21);
            this.numPort1.TabIndex = 89;
            this.numPort1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point(75, 147);
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size(114, 15);
            this.lblGPRSTimeInterval.TabIndex = 0;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(200, 145);
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 82;
            this.numGPRSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(199, 63);
            this.radClose.Name = "radClose";
            this.radClose.Size = new System.Drawing.Size(75, 19);
            this.radClose.TabIndex = 72;
            this.radClose.TabStop = true;
            this.radClose.Text = "Close";
            this.radClose.UseVisualStyleBackColor = true;
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(780, 117);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(154, 21);
            this.txtAPNPassword.TabIndex = 81;
            this.txtAPNPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(296, 65);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(500, 117);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 80;
            this.txtAPNUsername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // radUDP
            // 
            this.radUDP.Location = new System.Drawing.Point(381, 65);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(199, 114);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(145, 21);
            this.txtAPN.TabIndex = 79;
            this.txtAPN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblIPDomain1
            // 
            this.lblIPDomain1.AutoSize = true;
            this.lblIPDomain1.Location = new System.Drawing.Point(75, 93);
            this.lblIPDomain1.Name = "lblIPDomain1";
            this.lblIPDomain1.Size = new System.Drawing.Size(65, 15);
            this.lblIPDomain1.TabIndex = 2;
            this.lblIPDomain1.Text = "IP/Domain";
            // 
            // txtTrackerID
            // 
            this.txtTrackerID.Location = new System.Drawing.Point(199, 31);
            this.txtTrackerID.MaxLength = 11;
            this.txtTrackerID.Name = "txtTrackerID";
            this.txtTrackerID.Size = new System.Drawing.Size(145, 21);
            this.txtTrackerID.TabIndex = 75;
            this.txtTrackerID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(378, 90);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(29, 15);
            this.lblPort1.TabIndex = 2;
            this.lblPort1.Text = "Port";
            // 
            // txtIPDomain1
            // 
            this.txtIPDomain1.Location = new System.Drawing.Point(199, 90);
            this.txtIPDomain1.MaxLength = 32;
            this.txtIPDomain1.Name = "txtIPDomain1";
            this.txtIPDomain1.Size = new System.Drawing.Size(145, 21);
            this.txtIPDomain1.TabIndex = 75;
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(378, 123);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(75, 117);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(31, 15);
            this.lblAPN.TabIndex = 2;
            this.lblAPN.Text = "APN";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(672, 123);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // pagSMSHeader
            // 
            this.pagSMSHeader.Controls.Add(this.groupBox1);
            this.pagSMSHeader.Location = new System.Drawing.Point(4, 27);
            this.pagSMSHeader.Name = "pagSMSHeader";
            this.pagSMSHeader.Size = new System.Drawing.Size(1192, 582);
            this.pagSMSHeader.TabIndex = 3;
            this.pagSMSHeader.Text = "SMS Header";
            this.pagSMSHeader.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWriteInputSettings);
            this.groupBox1.Controls.Add(this.txtInput2SMS);
            this.groupBox1.Controls.Add(this.txtInput3Header);
            this.groupBox1.Controls.Add(this.lblInput1Call);
            this.groupBox1.Controls.Add(this.txtInput3SMS);
            this.groupBox1.Controls.Add(this.txtInput1Call);
            this.groupBox1.Controls.Add(this.txtInput3Call);
            this.groupBox1.Controls.Add(this.lblInput1SMS);
            this.groupBox1.Controls.Add(this.lblInput3Header);
            this.groupBox1.Controls.Add(this.txtInput1SMS);
            this.groupBox1.Controls.Add(this.lblInput3SMS);
            this.groupBox1.Controls.Add(this.lblInput1Header);
            this.groupBox1.Controls.Add(this.lblInput3Call);
            this.groupBox1.Controls.Add(this.txtInput1Header);
            this.groupBox1.Controls.Add(this.txtInput2Header);
            this.groupBox1.Controls.Add(this.lblInput2Call);
            this.groupBox1.Controls.Add(this.lblInput2SMS);
            this.groupBox1.Controls.Add(this.txtInput2Call);
            this.groupBox1.Controls.Add(this.lblInput2Header);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1192, 173);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            // 
            // btnWriteInputSettings
            // 
            this.btnWriteInputSettings.Location = new System.Drawing.Point(979, 143);
            this.btnWriteInputSettings.Name = "btnWriteInputSettings";
            this.btnWriteInputSettings.Size = new System.Drawing.Size(134, 23);
            this.btnWriteInputSettings.TabIndex = 29;
            this.btnWriteInputSettings.Text = "Write";
            this.btnWriteInputSettings.UseVisualStyleBackColor = true;
            this.btnWriteInputSettings.Click += new System.EventHandler(this.btnWriteInputSettings_Click);
            // 
            // txtInput2SMS
            // 
            this.txtInput2SMS.Location = new System.Drawing.Point(548, 66);
            this.txtInput2SMS.MaxLength = 16;
            this.txtInput2SMS.Name = "txtInput2SMS";
            this.txtInput2SMS.Size = new System.Drawing.Size(134, 21);
            this.txtInput2SMS.TabIndex = 4;
            this.txtInput2SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // txtInput3Header
            // 
            this.txtInput3Header.Location = new System.Drawing.Point(906, 90);
            this.txtInput3Header.MaxLength = 16;
            this.txtInput3Header.Name = "txtInput3Header";
            this.txtInput3Header.Size = new System.Drawing.Size(134, 21);
            this.txtInput3Header.TabIndex = 4;
            this.txtInput3Header.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblInput1Call
            // 
            this.lblInput1Call.Location = new System.Drawing.Point(34, 36);
            this.lblInput1Call.Name = "lblInput1Call";
            this.lblInput1Call.Size = new System.Drawing.Size(168, 18);
            this.lblInput1Call.TabIndex = 3;
            this.lblInput1Call.Text = "SOS Button/Input1(Call)";
            // 
            // txtInput3SMS
            // 
            this.txtInput3SMS.Location = new System.Drawing.Point(548, 93);
            this.txtInput3SMS.MaxLength = 16;
            this.txtInput3SMS.Name = "txtInput3SMS";
            this.txtInput3SMS.Size = new System.Drawing.Size(134, 21);
            this.txtInput3SMS.TabIndex = 4;
            this.txtInput3SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // txtInput1Call
            // 
            this.txtInput1Call.Location = new System.Drawing.Point(208, 36);
            this.txtInput1Call.MaxLength = 16;
            this.txtInput1Call.Name = "txtInput1Call";
            this.txtInput1Call.Size = new System.Drawing.Size(134, 21);
            this.txtInput1Call.TabIndex = 4;
            this.txtInput1Call.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // txtInput3Call
            // 
            this.txtInput3Call.Location = new System.Drawing.Point(208, 90);
            this.txtInput3Call.MaxLength = 16;
            this.txtInput3Call.Name = "txtInput3Call";
            this.txtInput3Call.Size = new System.Drawing.Size(134, 21);
            this.txtInput3Call.TabIndex = 4;
            this.txtInput3Call.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblInput1SMS
            // 
            this.lblInput1SMS.Location = new System.Drawing.Point(362, 36);
            this.lblInput1SMS.Name = "lblInput1SMS";
            this.lblInput1SMS.Size = new System.Drawing.Size(168, 18);
            this.lblInput1SMS.TabIndex = 3;
            this.lblInput1SMS.Text = "SOS Button/Input1(SMS)";
            // 
            // lblInput3Header
            // 
            this.lblInput3Header.Location = new System.Drawing.Point(713, 93);
            this.lblInput3Header.Name = "lblInput3Header";
            this.lblInput3Header.Size = new System.Drawing.Size(168, 18);
            this.lblInput3Header.TabIndex = 3;
            this.lblInput3Header.Text = "C Button/Input3(Header)";
            // 
            // txtInput1SMS
            // 
            this.txtInput1SMS.Location = new System.Drawing.Point(548, 39);
            this.txtInput1SMS.MaxLength = 16;
            this.txtInput1SMS.Name = "txtInput1SMS";
            this.txtInput1SMS.Size = new System.Drawing.Size(134, 21);
            this.txtInput1SMS.TabIndex = 4;
            this.txtInput1SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblInput3SMS
            // 
            this.lblInput3SMS.Location = new System.Drawing.Point(362, 90);
            this.lblInput3SMS.Name = "lblInput3SMS";
            this.lblInput3SMS.Size = new System.Drawing.Size(168, 18);
            this.lblInput3SMS.TabIndex = 3;
            this.lblInput3SMS.Text = "C Button/Input3(SMS)";
            // 
            // lblInput1Header
            // 
            this.lblInput1Header.Location = new System.Drawing.Point(713, 39);
            this.lblInput1Header.Name = "lblInput1Header";
            this.lblInput1Header.Size = new System.Drawing.Size(168, 18);
            this.lblInput1Header.TabIndex = 3;
            this.lblInput1Header.Text = "SOS Button/Input1(Header)";
            // 
            // lblInput3Call
            // 
            this.lblInput3Call.Location = new System.Drawing.Point(34, 90);
            this.lblInput3Call.Name = "lblInput3Call";
            this.lblInput3Call.Size = new System.Drawing.Size(168, 18);
            this.lblInput3Call.TabIndex = 3;
            this.lblInput3Call.Text = "C Button/Input3(Call)";
            // 
            // txtInput1Header
            // 
            this.txtInput1Header.Location = new System.Drawing.Point(906, 33);
            this.txtInput1Header.MaxLength = 16;
            this.txtInput1Header.Name = "txtInput1Header";
            this.txtInput1Header.Size = new System.Drawing.Size(134, 21);
            this.txtInput1Header.TabIndex = 4;
            this.txtInput1Header.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // txtInput2Header
            // 
            this.txtInput2Header.Location = new System.Drawing.Point(906, 63);
            this.txtInput2Header.MaxLength = 16;
            this.txtInput2Header.Name = "txtInput2Header";
            this.txtInput2Header.Size = new System.Drawing.Size(134, 21);
            this.txtInput2Header.TabIndex = 4;
            this.txtInput2Header.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblInput2Call
            // 
            this.lblInput2Call.Location = new System.Drawing.Point(34, 63);
            this.lblInput2Call.Name = "lblInput2Call";
            this.lblInput2Call.Size = new System.Drawing.Size(168, 18);
            this.lblInput2Call.TabIndex = 3;
            this.lblInput2Call.Text = "B Button/Input2(Call)";
            // 
            // lblInput2SMS
            // 
            this.lblInput2SMS.Location = new System.Drawing.Point(362, 63);
            this.lblInput2SMS.Name = "lblInput2SMS";
            this.lblInput2SMS.Size = new System.Drawing.Size(168, 18);
            this.lblInput2SMS.TabIndex = 3;
            this.lblInput2SMS.Text = "B Button/Input2(SMS)";
            // 
            // txtInput2Call
            // 
            this.txtInput2Call.Location = new System.Drawing.Point(208, 63);
            this.txtInput2Call.MaxLength = 16;
            this.txtInput2Call.Name = "txtInput2Call";
            this.txtInput2Call.Size = new System.Drawing.Size(134, 21);
            this.txtInput2Call.TabIndex = 4;
            this.txtInput2Call.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ASCOnlyTextBox_KeyPress);
            // 
            // lblInput2Header
            // 
            this.lblInput2Header.Location = new System.Drawing.Point(713, 66);
            this.lblInput2Header.Name = "lblInput2Header";
            this.lblInput2Header.Size = new System.Drawing.Size(168, 18);
            this.lblInput2Header.TabIndex = 3;
            this.lblInput2Header.Text = "B Button/Input2(Header)";
            // 
            // pagDorriLia
            // 
            this.pagDorriLia.Controls.Add(this.panMaxSpeedAltitude);
            this.pagDorriLia.Controls.Add(this.grvDataInfo);
            this.pagDorriLia.Controls.Add(this.toolStrip1);
            this.pagDorriLia.Location = new System.Drawing.Point(4, 27);
            this.pagDorriLia.Name = "pagDorriLia";
            this.pagDorriLia.Size = new System.Drawing.Size(1192, 573);
            this.pagDorriLia.TabIndex = 2;
            this.pagDorriLia.Text = "DorriLia";
            this.pagDorriLia.UseVisualStyleBackColor = true;
            // 
            // panMaxSpeedAltitude
            // 
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalOdometers);
            this.panMaxSpeedAltitude.Controls.Add(this.lblTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gBoxMaxSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.gboxMaxHigh);
            this.panMaxSpeedAltitude.Controls.Add(this.lblAverageSpeed);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotal);
            this.panMaxSpeedAltitude.Controls.Add(this.txtTotalTime);
            this.panMaxSpeedAltitude.Controls.Add(this.txtOdometers);
            this.panMaxSpeedAltitude.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMaxSpeedAltitude.Location = new System.Drawing.Point(0, 407);
            this.panMaxSpeedAltitude.Name = "panMaxSpeedAltitude";
            this.panMaxSpeedAltitude.Size = new System.Drawing.Size(1192, 166);
            this.panMaxSpeedAltitude.TabIndex = 25;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(8, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(76, 15);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total";
            // 
            // lblTotalOdometers
            // 
            this.lblTotalOdometers.Location = new System.Drawing.Point(217, 14);
            this.lblTotalOdometers.Name = "lblTotalOdometers";
            this.lblTotalOdometers.Size = new System.Drawing.Size(117, 15);
            this.lblTotalOdometers.TabIndex = 21;
            this.lblTotalOdometers.Text = "Total Odometers(m)";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(452, 14);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(65, 15);
            this.lblTotalTime.TabIndex = 21;
            this.lblTotalTime.Text = "Total Time";
            // 
            // txtAverageSpeed
            // 
            this.txtAverageSpeed.Location = new System.Drawing.Point(780, 9);
            this.txtAverageSpeed.Name = "txtAverageSpeed";
            this.txtAverageSpeed.ReadOnly = true;
            this.txtAverageSpeed.Size = new System.Drawing.Size(91, 21);
            this.txtAverageSpeed.TabIndex = 22;
            // 
            // gBoxMaxSpeed
            // 
            this.gBoxMaxSpeed.Controls.Add(this.grvMaxSpeed);
            this.gBoxMaxSpeed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gBoxMaxSpeed.Location = new System.Drawing.Point(0, 35);
            this.gBoxMaxSpeed.Name = "gBoxMaxSpeed";
            this.gBoxMaxSpeed.Size = new System.Drawing.Size(1192, 66);
            this.gBoxMaxSpeed.TabIndex = 20;
            this.gBoxMaxSpeed.TabStop = false;
            this.gBoxMaxSpeed.Text = "Max Speed";
            // 
            // grvMaxSpeed
            // 
            this.grvMaxSpeed.AllowUserToAddRows = false;
            this.grvMaxSpeed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxSpeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grvMaxSpeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxSpeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxSpeedGPSTime,
            this.colMaxSpeedIMEI,
            this.colMaxSpeedLatitude,
            this.colMaxSpeedLongitude,
            this.colMaxSpeedSpeed,
            this.colMaxSpeedAltitude,
            this.colMaxSpeedDirection,
            this.colMaxSpeedEventCode,
            this.colMaxSpeedOdometers});
            this.grvMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxSpeed.Location = new System.Drawing.Point(3, 17);
            this.grvMaxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxSpeed.Name = "grvMaxSpeed";
            this.grvMaxSpeed.ReadOnly = true;
            this.grvMaxSpeed.RowHeadersVisible = false;
            this.grvMaxSpeed.RowTemplate.Height = 23;
            this.grvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grvMaxSpeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxSpeed.Size = new System.Drawing.Size(1186, 46);
            this.grvMaxSpeed.TabIndex = 18;
            this.grvMaxSpeed.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxSpeedGPSTime
            // 
            this.colMaxSpeedGPSTime.HeaderText = "GPSTime";
            this.colMaxSpeedGPSTime.Name = "colMaxSpeedGPSTime";
            this.colMaxSpeedGPSTime.ReadOnly = true;
            this.colMaxSpeedGPSTime.Width = 130;
            // 
            // colMaxSpeedIMEI
            // 
            this.colMaxSpeedIMEI.HeaderText = "SN";
            this.colMaxSpeedIMEI.Name = "colMaxSpeedIMEI";
            this.colMaxSpeedIMEI.ReadOnly = true;
            this.colMaxSpeedIMEI.Width = 130;
            // 
            // colMaxSpeedLatitude
            // 
            this.colMaxSpeedLatitude.HeaderText = "Latitude";
            this.colMaxSpeedLatitude.Name = "colMaxSpeedLatitude";
            this.colMaxSpeedLatitude.ReadOnly = true;
            this.colMaxSpeedLatitude.Width = 80;
            // 
            // colMaxSpeedLongitude
            // 
            this.colMaxSpeedLongitude.HeaderText = "Longitude";
            this.colMaxSpeedLongitude.Name = "colMaxSpeedLongitude";
            this.colMaxSpeedLongitude.ReadOnly = true;
            this.colMaxSpeedLongitude.Width = 80;
            // 
            // colMaxSpeedSpeed
            // 
            this.colMaxSpeedSpeed.HeaderText = "Speed";
            this.colMaxSpeedSpeed.Name = "colMaxSpeedSpeed";
            this.colMaxSpeedSpeed.ReadOnly = true;
            this.colMaxSpeedSpeed.Width = 60;
            // 
            // colMaxSpeedAltitude
            // 
            this.colMaxSpeedAltitude.HeaderText = "Altitude";
            this.colMaxSpeedAltitude.Name = "colMaxSpeedAltitude";
            this.colMaxSpeedAltitude.ReadOnly = true;
            this.colMaxSpeedAltitude.Width = 90;
            // 
            // colMaxSpeedDirection
            // 
            this.colMaxSpeedDirection.HeaderText = "Direction";
            this.colMaxSpeedDirection.Name = "colMaxSpeedDirection";
            this.colMaxSpeedDirection.ReadOnly = true;
            this.colMaxSpeedDirection.Visible = false;
            this.colMaxSpeedDirection.Width = 70;
            // 
            // colMaxSpeedEventCode
            // 
            this.colMaxSpeedEventCode.HeaderText = "Event Code";
            this.colMaxSpeedEventCode.Name = "colMaxSpeedEventCode";
            this.colMaxSpeedEventCode.ReadOnly = true;
            // 
            // colMaxSpeedOdometers
            // 
            this.colMaxSpeedOdometers.HeaderText = "Odometers";
            this.colMaxSpeedOdometers.Name = "colMaxSpeedOdometers";
            this.colMaxSpeedOdometers.ReadOnly = true;
            this.colMaxSpeedOdometers.Width = 150;
            // 
            // gboxMaxHigh
            // 
            this.gboxMaxHigh.Controls.Add(this.grvMaxHigh);
            this.gboxMaxHigh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxMaxHigh.Location = new System.Drawing.Point(0, 101);
            this.gboxMaxHigh.Name = "gboxMaxHigh";
            this.gboxMaxHigh.Size = new System.Drawing.Size(1192, 65);
            this.gboxMaxHigh.TabIndex = 18;
            this.gboxMaxHigh.TabStop = false;
            this.gboxMaxHigh.Text = "Max Altitude";
            // 
            // grvMaxHigh
            // 
            this.grvMaxHigh.AllowUserToAddRows = false;
            this.grvMaxHigh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvMaxHigh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grvMaxHigh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvMaxHigh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaxHighGPSTime,
            this.colMaxHighIMEI,
            this.colMaxHighLatitude,
            this.colMaxHighLongitude,
            this.colMaxHighSpeed,
            this.colMaxHighAltitude,
            this.colMaxHighDiretcion,
            this.colMaxHighEvent,
            this.colMaxHighOdometers});
            this.grvMaxHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMaxHigh.Location = new System.Drawing.Point(3, 17);
            this.grvMaxHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvMaxHigh.Name = "grvMaxHigh";
            this.grvMaxHigh.ReadOnly = true;
            this.grvMaxHigh.RowHeadersVisible = false;
            this.grvMaxHigh.RowTemplate.Height = 23;
            this.grvMaxHigh.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grvMaxHigh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMaxHigh.Size = new System.Drawing.Size(1186, 45);
            this.grvMaxHigh.TabIndex = 18;
            this.grvMaxHigh.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaxHighGPSTime
            // 
            this.colMaxHighGPSTime.HeaderText = "GPSTime";
            this.colMaxHighGPSTime.Name = "colMaxHighGPSTime";
            this.colMaxHighGPSTime.ReadOnly = true;
            this.colMaxHighGPSTime.Width = 130;
            // 
            // colMaxHighIMEI
            // 
            this.colMaxHighIMEI.HeaderText = "SN";
            this.colMaxHighIMEI.Name = "colMaxHighIMEI";
            this.colMaxHighIMEI.ReadOnly = true;
            this.colMaxHighIMEI.Width = 130;
            // 
            // colMaxHighLatitude
            // 
            this.colMaxHighLatitude.HeaderText = "Latitude";
            this.colMaxHighLatitude.Name = "colMaxHighLatitude";
            this.colMaxHighLatitude.ReadOnly = true;
            this.colMaxHighLatitude.Width = 80;
            // 
            // colMaxHighLongitude
            // 
            this.colMaxHighLongitude.HeaderText = "Longitude";
            this.colMaxHighLongitude.Name = "colMaxHighLongitude";
            this.colMaxHighLongitude.ReadOnly = true;
            this.colMaxHighLongitude.Width = 80;
            // 
            // colMaxHighSpeed
            // 
            this.colMaxHighSpeed.HeaderText = "Speed";
            this.colMaxHighSpeed.Name = "colMaxHighSpeed";
            this.colMaxHighSpeed.ReadOnly = true;
            this.colMaxHighSpeed.Width = 60;
            // 
            // colMaxHighAltitude
            // 
            this.colMaxHighAltitude.HeaderText = "Altitude";
            this.colMaxHighAltitude.Name = "colMaxHighAltitude";
            this.colMaxHighAltitude.ReadOnly = true;
            this.colMaxHighAltitude.Width = 90;
            // 
            // colMaxHighDiretcion
            // 
            this.colMaxHighDiretcion.HeaderText = "Direction";
            this.colMaxHighDiretcion.Name = "colMaxHighDiretcion";
            this.colMaxHighDiretcion.ReadOnly = true;
            this.colMaxHighDiretcion.Visible = false;
            this.colMaxHighDiretcion.Width = 70;
            // 
            // colMaxHighEvent
            // 
            this.colMaxHighEvent.HeaderText = "Event Code";
            this.colMaxHighEvent.Name = "colMaxHighEvent";
            this.colMaxHighEvent.ReadOnly = true;
            // 
            // colMaxHighOdometers
            // 
            this.colMaxHighOdometers.HeaderText = "Odometers";
            this.colMaxHighOdometers.Name = "colMaxHighOdometers";
            this.colMaxHighOdometers.ReadOnly = true;
            this.colMaxHighOdometers.Width = 150;
            // 
            // lblAverageSpeed
            // 
            this.lblAverageSpeed.AutoSize = true;
            this.lblAverageSpeed.Location = new System.Drawing.Point(650, 12);
            this.lblAverageSpeed.Name = "lblAverageSpeed";
            this.lblAverageSpeed.Size = new System.Drawing.Size(125, 15);
            this.lblAverageSpeed.TabIndex = 21;
            this.lblAverageSpeed.Text = "Average Speed(km/h)";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(90, 11);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(91, 21);
            this.txtTotal.TabIndex = 22;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Location = new System.Drawing.Point(539, 11);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.ReadOnly = true;
            this.txtTotalTime.Size = new System.Drawing.Size(91, 21);
            this.txtTotalTime.TabIndex = 22;
            // 
            // txtOdometers
            // 
            this.txtOdometers.Location = new System.Drawing.Point(340, 11);
            this.txtOdometers.Name = "txtOdometers";
            this.txtOdometers.ReadOnly = true;
            this.txtOdometers.Size = new System.Drawing.Size(91, 21);
            this.txtOdometers.TabIndex = 22;
            // 
            // grvDataInfo
            // 
            this.grvDataInfo.AllowUserToAddRows = false;
            this.grvDataInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvDataInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grvDataInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvDataInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGPSTime,
            this.IMEI,
            this.colLatitude,
            this.colLongitude,
            this.colSpeed,
            this.colAltitude,
            this.colDirection,
            this.colEventCode,
            this.colOdometers1,
            this.colDataID});
            this.grvDataInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvDataInfo.Location = new System.Drawing.Point(0, 31);
            this.grvDataInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvDataInfo.Name = "grvDataInfo";
            this.grvDataInfo.ReadOnly = true;
            this.grvDataInfo.RowHeadersVisible = false;
            this.grvDataInfo.RowTemplate.Height = 23;
            this.grvDataInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvDataInfo.Size = new System.Drawing.Size(1192, 542);
            this.grvDataInfo.TabIndex = 21;
            this.grvDataInfo.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colGPSTime
            // 
            this.colGPSTime.HeaderText = "GPSTime";
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            this.colGPSTime.Width = 130;
            // 
            // IMEI
            // 
            this.IMEI.HeaderText = "SN";
            this.IMEI.Name = "IMEI";
            this.IMEI.ReadOnly = true;
            this.IMEI.Width = 130;
            // 
            // colLatitude
            // 
            this.colLatitude.HeaderText = "Latitude";
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            this.colLatitude.Width = 80;
            // 
            // colLongitude
            // 
            this.colLongitude.HeaderText = "Longitude";
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            this.colLongitude.Width = 80;
            // 
            // colSpeed
            // 
            this.colSpeed.HeaderText = "Speed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.ReadOnly = true;
            this.colSpeed.Width = 60;
            // 
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 90;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.ReadOnly = true;
            this.colDirection.Visible = false;
            this.colDirection.Width = 70;
            // 
            // colEventCode
            // 
            this.colEventCode.HeaderText = "Event Code";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.ReadOnly = true;
            // 
            // colOdometers1
            // 
            this.colOdometers1.HeaderText = "Odometers";
            this.colOdometers1.Name = "colOdometers1";
            this.colOdometers1.ReadOnly = true;
            this.colOdometers1.Width = 150;
            // 
            // colDataID
            // 
            this.colDataID.HeaderText = "dataID";
            this.colDataID.Name = "colDataID";
            this.colDataID.ReadOnly = true;
            this.colDataID.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::DorriLia.Properties.Resources.Button_DORRILIA_BG;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butReadData,
            this.proReadingData,
            this.lblSearch,
            this.cmbSearchIMEI,
            this.lblFrom,
            this.lblTo,
            this.butSearch,
            this.butExportToKML,
            this.butExportToExcel,
            this.butExportToCSV});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1192, 31);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Tag = "";
            this.toolStrip1.Text = "toolStrip1";
            // 
            // butReadData
            // 
            this.butReadData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReadData.Image = global::DorriLia.Properties.Resources.start;
            this.butReadData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReadData.Name = "butReadData";
            this.butReadData.Size = new System.Drawing.Size(23, 28);
            this.butReadData.Text = "Start Reading Data";
            this.butReadData.Click += new System.EventHandler(this.butReadData_Click);
            // 
            // proReadingData
            // 
            this.proReadingData.Name = "proReadingData";
            this.proReadingData.Size = new System.Drawing.Size(150, 28);
            this.proReadingData.Step = 1;
            this.proReadingData.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proReadingData.Tag = "";
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.White;
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 28);
            this.lblSearch.Text = "Search";
            // 
            // cmbSearchIMEI
            // 
            this.cmbSearchIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchIMEI.Name = "cmbSearchIMEI";
            this.cmbSearchIMEI.Size = new System.Drawing.Size(130, 31);
            this.cmbSearchIMEI.Click += new System.EventHandler(this.cmbSearchIMEI_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.White;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(29, 28);
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 28);
            this.lblTo.Text = "To";
            // 
            // butSearch
            // 
            this.butSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSearch.Image = global::DorriLia.Properties.Resources.search;
            this.butSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(23, 28);
            this.butSearch.Text = "Search";
            this.butSearch.ToolTipText = "Search";
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butExportToKML
            // 
            this.butExportToKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToKML.Image = global::DorriLia.Properties.Resources.kml;
            this.butExportToKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToKML.Name = "butExportToKML";
            this.butExportToKML.Size = new System.Drawing.Size(23, 28);
            this.butExportToKML.Text = "Export to KML";
            this.butExportToKML.Click += new System.EventHandler(this.butExportToKML_Click);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = global::DorriLia.Properties.Resources.excel_snap;
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportToExcel.Text = "Export to Excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // butExportToCSV
            // 
            this.butExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToCSV.Image = global::DorriLia.Properties.Resources.icon_csv;
            this.butExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToCSV.Name = "butExportToCSV";
            this.butExportToCSV.Size = new System.Drawing.Size(23, 28);
            this.butExportToCSV.Text = "Export to CSV";
            this.butExportToCSV.Click += new System.EventHandler(this.butExportToCSV_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.proCommandProcess,
            this.lblCommandLeft,
            this.lblInfo,
            this.toolStripStatusLabel1,
            this.lblver});
            this.statusStrip1.Location = new System.Drawing.Point(0, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1198, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // proCommandProcess
            // 
            this.proCommandProcess.Maximum = 65535;
            this.proCommandProcess.Name = "proCommandProcess";
            this.proCommandProcess.Size = new System.Drawing.Size(100, 16);
            // 
            // lblCommandLeft
            // 
            this.lblCommandLeft.Name = "lblCommandLeft";
            this.lblCommandLeft.Size = new System.Drawing.Size(23, 17);
            this.lblCommandLeft.Text = "0/0";
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(23, 17);
            this.lblInfo.Text = "...";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(1035, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // lblver
            // 
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(0, 17);
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // panTop
            // 
            this.panTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panTop.Controls.Add(this.pnlTopCenter);
            this.panTop.Controls.Add(this.panCenter);
            this.panTop.Controls.Add(this.panTopLeft);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(1, 0);
            this.panTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1198, 100);
            this.panTop.TabIndex = 2;
            // 
            // pnlTopCenter
            // 
            this.pnlTopCenter.BackgroundImage = global::DorriLia.Properties.Resources.Banner;
            this.pnlTopCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopCenter.Location = new System.Drawing.Point(871, 0);
            this.pnlTopCenter.Name = "pnlTopCenter";
            this.pnlTopCenter.Size = new System.Drawing.Size(83, 100);
            this.pnlTopCenter.TabIndex = 3;
            this.pnlTopCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlTopCenter_MouseDoubleClick);
            this.pnlTopCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTopCenter_MouseDown);
            this.pnlTopCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTopCenter_MouseMove);
            this.pnlTopCenter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTopCenter_MouseUp);
            // 
            // panCenter
            // 
            this.panCenter.BackgroundImage = global::DorriLia.Properties.Resources.Banner;
            this.panCenter.Controls.Add(this.pctClose);
            this.panCenter.Controls.Add(this.pctLogoImage);
            this.panCenter.Controls.Add(this.pctMin);
            this.panCenter.Controls.Add(this.pctMax);
            this.panCenter.Dock = System.Windows.Forms.DockStyle.Right;
            this.panCenter.Location = new System.Drawing.Point(954, 0);
            this.panCenter.Name = "panCenter";
            this.panCenter.Size = new System.Drawing.Size(244, 100);
            this.panCenter.TabIndex = 2;
            this.panCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panCenter_MouseDoubleClick);
            // 
            // pctClose
            // 
            this.pctClose.Image = global::DorriLia.Properties.Resources.Close;
            this.pctClose.Location = new System.Drawing.Point(216, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(27, 27);
            this.pctClose.TabIndex = 8;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            this.pctClose.MouseEnter += new System.EventHandler(this.pctClose_MouseEnter);
            this.pctClose.MouseLeave += new System.EventHandler(this.pctClose_MouseLeave);
            // 
            // pctLogoImage
            // 
            this.pctLogoImage.Image = global::DorriLia.Properties.Resources.Banner_LOGO_EN;
            this.pctLogoImage.Location = new System.Drawing.Point(72, 26);
            this.pctLogoImage.Name = "pctLogoImage";
            this.pctLogoImage.Size = new System.Drawing.Size(172, 74);
            this.pctLogoImage.TabIndex = 3;
            this.pctLogoImage.TabStop = false;
            // 
            // pctMin
            // 
            this.pctMin.Image = global::DorriLia.Properties.Resources.Mini;
            this.pctMin.Location = new System.Drawing.Point(160, 0);
            this.pctMin.Name = "pctMin";
            this.pctMin.Size = new System.Drawing.Size(27, 27);
            this.pctMin.TabIndex = 6;
            this.pctMin.TabStop = false;
            this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
            this.pctMin.MouseEnter += new System.EventHandler(this.pctMin_MouseEnter);
            this.pctMin.MouseLeave += new System.EventHandler(this.pctMin_MouseLeave);
            // 
            // pctMax
            // 
            this.pctMax.Image = global::DorriLia.Properties.Resources.Max;
            this.pctMax.Location = new System.Drawing.Point(188, 0);
            this.pctMax.Name = "pctMax";
            this.pctMax.Size = new System.Drawing.Size(27, 27);
            this.pctMax.TabIndex = 7;
            this.pctMax.TabStop = false;
            this.pctMax.Click += new System.EventHandler(this.pctMax_Click);
            this.pctMax.MouseEnter += new System.EventHandler(this.pctMax_MouseEnter);
            this.pctMax.MouseLeave += new System.EventHandler(this.pctMax_MouseLeave);
            // 
            // panTopLeft
            // 
            this.panTopLeft.BackgroundImage = global::DorriLia.Properties.Resources.Banner;
            this.panTopLeft.Controls.Add(this.pctDorriLia);
            this.panTopLeft.Controls.Add(this.pctDevice);
            this.panTopLeft.Controls.Add(this.pctAuthorize);
            this.panTopLeft.Controls.Add(this.pctTracking);
            this.panTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panTopLeft.Location = new System.Drawing.Point(0, 0);
            this.panTopLeft.Name = "panTopLeft";
            this.panTopLeft.Size = new System.Drawing.Size(871, 100);
            this.panTopLeft.TabIndex = 1;
            this.panTopLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panTopLeft_MouseDoubleClick);
            this.panTopLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTopLeft_MouseDown);
            this.panTopLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTopLeft_MouseMove);
            this.panTopLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTopLeft_MouseUp);
            this.panTopLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.panTopLeft_Paint);
            // 
            // pctDorriLia
            // 
            this.pctDorriLia.BackgroundImage = global::DorriLia.Properties.Resources.Banner_MenuBG;
            this.pctDorriLia.Image = ((System.Drawing.Image)(resources.GetObject("pctDorriLia.Image")));
            this.pctDorriLia.Location = new System.Drawing.Point(302, 21);
            this.pctDorriLia.Name = "pctDorriLia";
            this.pctDorriLia.Size = new System.Drawing.Size(70, 74);
            this.pctDorriLia.TabIndex = 4;
            this.pctDorriLia.TabStop = false;
            this.pctDorriLia.Click += new System.EventHandler(this.pctDorriLia_Click);
            this.pctDorriLia.MouseEnter += new System.EventHandler(this.pctDorriLia_MouseEnter);
            this.pctDorriLia.MouseLeave += new System.EventHandler(this.pctDorriLia_MouseLeave);
            // 
            // pctDevice
            // 
            this.pctDevice.BackgroundImage = global::DorriLia.Properties.Resources.Banner_MenuBG;
            this.pctDevice.Image = ((System.Drawing.Image)(resources.GetObject("pctDevice.Image")));
            this.pctDevice.Location = new System.Drawing.Point(32, 21);
            this.pctDevice.Name = "pctDevice";
            this.pctDevice.Size = new System.Drawing.Size(70, 74);
            this.pctDevice.TabIndex = 5;
            this.pctDevice.TabStop = false;
            this.pctDevice.Click += new System.EventHandler(this.pctDevice_Click);
            this.pctDevice.MouseEnter += new System.EventHandler(this.pctDevice_MouseEnter);
            this.pctDevice.MouseLeave += new System.EventHandler(this.pctDevice_MouseLeave);
            // 
            // pctAuthorize
            // 
            this.pctAuthorize.BackgroundImage = global::DorriLia.Properties.Resources.Banner_MenuBG;
            this.pctAuthorize.Image = ((System.Drawing.Image)(resources.GetObject("pctAuthorize.Image")));
            this.pctAuthorize.Location = new System.Drawing.Point(212, 21);
            this.pctAuthorize.Name = "pctAuthorize";
            this.pctAuthorize.Size = new System.Drawing.Size(70, 74);
            this.pctAuthorize.TabIndex = 2;
            this.pctAuthorize.TabStop = false;
            this.pctAuthorize.Click += new System.EventHandler(this.pctAuthorize_Click);
            this.pctAuthorize.MouseEnter += new System.EventHandler(this.pctAuthorize_MouseEnter);
            this.pctAuthorize.MouseLeave += new System.EventHandler(this.pctAuthorize_MouseLeave);
            // 
            // pctTracking
            // 
            this.pctTracking.BackgroundImage = global::DorriLia.Properties.Resources.Banner_MenuBG;
            this.pctTracking.Image = ((System.Drawing.Image)(resources.GetObject("pctTracking.Image")));
            this.pctTracking.Location = new System.Drawing.Point(122, 21);
            this.pctTracking.Name = "pctTracking";
            this.pctTracking.Size = new System.Drawing.Size(70, 74);
            this.pctTracking.TabIndex = 3;
            this.pctTracking.TabStop = false;
            this.pctTracking.Click += new System.EventHandler(this.pctTracking_Click);
            this.pctTracking.MouseEnter += new System.EventHandler(this.pctTracking_MouseEnter);
            this.pctTracking.MouseLeave += new System.EventHandler(this.pctTracking_MouseLeave);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.checkBox1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(92, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(139, 15);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 8);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // dtpBefore
            // 
            this.dtpBefore.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new System.Drawing.Point(332, 344);
            this.dtpBefore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.ShowUpDown = true;
            this.dtpBefore.Size = new System.Drawing.Size(150, 21);
            this.dtpBefore.TabIndex = 14;
            // 
            // dtpAfter
            // 
            this.dtpAfter.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(387, 381);
            this.dtpAfter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.ShowUpDown = true;
            this.dtpAfter.Size = new System.Drawing.Size(150, 21);
            this.dtpAfter.TabIndex = 13;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(94, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // FrmMainMVT800Jalneria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 703);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMainMVT800Jalneria";
            this.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainMVT800Jalneria_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainMVT800Jalneria_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmMainMVT800Jalneria_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainMVT800Jalneria_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMainMVT800Jalneria_KeyPress);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.pagParameter.ResumeLayout(false);
            this.gbxGeoFence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLatitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).EndInit();
            this.gboxOtherSetting.ResumeLayout(false);
            this.gboxOtherSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeedingAlarm)).EndInit();
            this.gboxAutoUpgrade.ResumeLayout(false);
            this.gboxAutoConnect.ResumeLayout(false);
            this.gboxQuickSetting.ResumeLayout(false);
            this.gboxFlashData.ResumeLayout(false);
            this.gboxFlashData.PerformLayout();
            this.gboxDeviceInfo.ResumeLayout(false);
            this.gboxDeviceInfo.PerformLayout();
            this.pagTracking.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTrackingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).EndInit();
            this.pagSMSHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pagDorriLia.ResumeLayout(false);
            this.pagDorriLia.PerformLayout();
            this.panMaxSpeedAltitude.ResumeLayout(false);
            this.panMaxSpeedAltitude.PerformLayout();
            this.gBoxMaxSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).EndInit();
            this.gboxMaxHigh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMax)).EndInit();
            this.panTopLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctDorriLia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAuthorize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTracking)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
