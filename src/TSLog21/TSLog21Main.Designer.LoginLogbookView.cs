/*
 * Creates the main form's tabbed controls, applies localized resources and handlers, then
 * continues setup in three later parts.
 */
using System.Windows.Forms;
























namespace TSLog21
{
    public partial class TSLog21Main : Form
    {
        
        /// <summary>
        /// All controls are created before any is configured, so properties can reference each
        /// other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSLog21Main));
            this.tSD = new System.Windows.Forms.Timer(this.components);
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpLogin = new System.Windows.Forms.TabPage();
            this.lConnection = new System.Windows.Forms.Label();
            this.bManual = new System.Windows.Forms.Button();
            this.llEMail = new System.Windows.Forms.LinkLabel();
            this.llUrl = new System.Windows.Forms.LinkLabel();
            this.lZalnotec = new System.Windows.Forms.Label();
            this.lTAddress1 = new System.Windows.Forms.Label();
            this.gbAlarm = new System.Windows.Forms.GroupBox();
            this.lvAlarm = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.lLTitle = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbLogin = new System.Windows.Forms.GroupBox();
            this.bShowHide = new System.Windows.Forms.Button();
            this.ilShowHide = new System.Windows.Forms.ImageList(this.components);
            this.lWorkstation = new System.Windows.Forms.Label();
            this.tbWorkstation = new System.Windows.Forms.TextBox();
            this.bExit = new System.Windows.Forms.Button();
            this.bEnter = new System.Windows.Forms.Button();
            this.lLPassword = new System.Windows.Forms.Label();
            this.lLUser = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.tpLogbook = new System.Windows.Forms.TabPage();
            this.bVerify = new System.Windows.Forms.Button();
            this.lLBLegendAudited = new System.Windows.Forms.Label();
            this.pLBLegendAudited = new System.Windows.Forms.Panel();
            this.bLBPrint = new System.Windows.Forms.Button();
            this.lvLogBook = new System.Windows.Forms.ListView();
            this.chLBWhen = new System.Windows.Forms.ColumnHeader();
            this.chLBWorkstation = new System.Windows.Forms.ColumnHeader();
            this.chLBUser = new System.Windows.Forms.ColumnHeader();
            this.chLBAction = new System.Windows.Forms.ColumnHeader();
            this.chLBWhat = new System.Windows.Forms.ColumnHeader();
            this.chLBBefore = new System.Windows.Forms.ColumnHeader();
            this.chLBAfter = new System.Windows.Forms.ColumnHeader();
            this.bLBAudit = new System.Windows.Forms.Button();
            this.gbLBFilter = new System.Windows.Forms.GroupBox();
            this.bActions = new System.Windows.Forms.Button();
            this.cLBAllUsers = new System.Windows.Forms.CheckBox();
            this.cLBAllWorkstations = new System.Windows.Forms.CheckBox();
            this.rLBNotAudited = new System.Windows.Forms.RadioButton();
            this.rLBAudited = new System.Windows.Forms.RadioButton();
            this.rLBAll = new System.Windows.Forms.RadioButton();
            this.cbLBUser = new System.Windows.Forms.ComboBox();
            this.cbLBWorkstation = new System.Windows.Forms.ComboBox();
            this.dtpLBTo = new System.Windows.Forms.DateTimePicker();
            this.lLBTo = new System.Windows.Forms.Label();
            this.dtpLBFrom = new System.Windows.Forms.DateTimePicker();
            this.lLBFrom = new System.Windows.Forms.Label();
            this.tpView = new System.Windows.Forms.TabPage();
            this.bMultiGraph = new System.Windows.Forms.Button();
            this.cADGraph = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.bADView = new System.Windows.Forms.Button();
            this.bADRefresh = new System.Windows.Forms.Button();
            this.bADTable = new System.Windows.Forms.Button();
            this.bADPrint = new System.Windows.Forms.Button();
            this.bGraph = new System.Windows.Forms.Button();
            this.gbADError = new System.Windows.Forms.GroupBox();
            this.lvADErrors = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lADError = new System.Windows.Forms.Label();
            this.dtpADFTo = new System.Windows.Forms.DateTimePicker();
            this.lADFTo = new System.Windows.Forms.Label();
            this.dtpADFFrom = new System.Windows.Forms.DateTimePicker();
            this.lADFFrom = new System.Windows.Forms.Label();
            this.lADSFFridge = new System.Windows.Forms.Label();
            this.cbADProfiles = new System.Windows.Forms.ComboBox();
            this.cbADSFridge = new System.Windows.Forms.ComboBox();
            this.lADSFBranch = new System.Windows.Forms.Label();
            this.cbADSBranch = new System.Windows.Forms.ComboBox();
            this.ucStatisticsData = new TSLog21.Library.ucStatistics();
            this.tpVisualData = new System.Windows.Forms.TabPage();
            this.VisualDataViewer = new TSLog21.Visualizer.ucVisualDataViewer();
            this.tbHelp = new System.Windows.Forms.TextBox();
            this.tpArchive = new System.Windows.Forms.TabPage();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tpWorkstations = new System.Windows.Forms.TabPage();
            this.lWorkstationsHacked = new System.Windows.Forms.Label();
            this.bWDelete = new System.Windows.Forms.Button();
            this.bWEdit = new System.Windows.Forms.Button();
            this.bWAdd = new System.Windows.Forms.Button();
            this.lvWorkstations = new System.Windows.Forms.ListView();
            this.chWName = new System.Windows.Forms.ColumnHeader();
            this.chWDescription = new System.Windows.Forms.ColumnHeader();
            this.tpUser = new System.Windows.Forms.TabPage();
            this.lUsersHacked = new System.Windows.Forms.Label();
            this.bUDelete = new System.Windows.Forms.Button();
            this.bUEdit = new System.Windows.Forms.Button();
            this.bUAdd = new System.Windows.Forms.Button();
            this.lvUsers = new System.Windows.Forms.ListView();
            this.chUName = new System.Windows.Forms.ColumnHeader();
            this.cULevel = new System.Windows.Forms.ColumnHeader();
            this.tpProfile = new System.Windows.Forms.TabPage();
            this.lProfilesHacked = new System.Windows.Forms.Label();
            this.bPDelete = new System.Windows.Forms.Button();
            this.bPEdit = new System.Windows.Forms.Button();
            this.bPAdd = new System.Windows.Forms.Button();
            this.lvProfiles = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chAMin = new System.Windows.Forms.ColumnHeader();
            this.chMin = new System.Windows.Forms.ColumnHeader();
            this.chMax = new System.Windows.Forms.ColumnHeader();
            this.chAMax = new System.Windows.Forms.ColumnHeader();
            this.chHMin = new System.Windows.Forms.ColumnHeader();
            this.chHMax = new System.Windows.Forms.ColumnHeader();
            this.tpBranch = new System.Windows.Forms.TabPage();
            this.cbHidden = new System.Windows.Forms.CheckBox();
            this.lFridgesHacked = new System.Windows.Forms.Label();
            this.lBranchesHacked = new System.Windows.Forms.Label();
            this.bBranchPrint = new System.Windows.Forms.Button();
            this.bFHide = new System.Windows.Forms.Button();
            this.bFEdit = new System.Windows.Forms.Button();
            this.bFAdd = new System.Windows.Forms.Button();
            this.lvFridges = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.chFridgeLabel = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.chFridgeProfile = new System.Windows.Forms.ColumnHeader();
            this.bBDelete = new System.Windows.Forms.Button();
            this.bBEdit = new System.Windows.Forms.Button();
            this.bBAdd = new System.Windows.Forms.Button();
            this.lvBranches = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tpAlarms = new System.Windows.Forms.TabPage();
            this.tcAlarms = new System.Windows.Forms.TabControl();
            this.tpAlarmUsers = new System.Windows.Forms.TabPage();
            this.lAlarmUsersHacked = new System.Windows.Forms.Label();
            this.bAlarmUserDelete = new System.Windows.Forms.Button();
            this.bAlarmUserEdit = new System.Windows.Forms.Button();
            this.bAlarmUserAdd = new System.Windows.Forms.Button();
            this.lvAlarmUsers = new System.Windows.Forms.ListView();
            this.chAlarmUsersName = new System.Windows.Forms.ColumnHeader();
            this.chAlarmUsersEMail = new System.Windows.Forms.ColumnHeader();
            this.chAlarmUsersPhone = new System.Windows.Forms.ColumnHeader();
            this.tpAlarmGroups = new System.Windows.Forms.TabPage();
            this.lAlarmGroupsHacked = new System.Windows.Forms.Label();
            this.bAlarmGroupDelete = new System.Windows.Forms.Button();
            this.bAlarmGroupEdit = new System.Windows.Forms.Button();
            this.bAlarmGroupAdd = new System.Windows.Forms.Button();
            this.lvAlarmGroups = new System.Windows.Forms.ListView();
            this.chAlarmGroupName = new System.Windows.Forms.ColumnHeader();
            this.chAlarmGroupDescription = new System.Windows.Forms.ColumnHeader();
            this.tpAlarmConfiguration = new System.Windows.Forms.TabPage();
            this.tcAlarmConfiguration = new System.Windows.Forms.TabControl();
            this.tpAlaramConfigurationGeneral = new System.Windows.Forms.TabPage();
            this.ucAlarmConfiguration1 = new RalroTor.ucAlarmConfiguration();
            this.tpAlaramConfigurationSenders = new System.Windows.Forms.TabPage();
            this.tcAlarmSenders = new System.Windows.Forms.TabControl();
            this.tpAlaramSenderEMail = new System.Windows.Forms.TabPage();
            this.tbAlarmEMailTestAddress = new System.Windows.Forms.TextBox();
            this.bAlarmEMailTest = new System.Windows.Forms.Button();
            this.ucAlarmSenderEMail1 = new RalroTor.ucAlarmSenderEMail();
            this.tpAlarmSenderSMS = new System.Windows.Forms.TabPage();
            this.tcAlarmSenderSMS = new System.Windows.Forms.TabControl();
            this.tpAlarmSenderSMSSkebby = new System.Windows.Forms.TabPage();
            this.lSMSSkebbytestPhoneNumber = new System.Windows.Forms.Label();
            this.tbSMSSkebbytestPhoneNumber = new System.Windows.Forms.TextBox();
            this.bTestSMSSkebby = new System.Windows.Forms.Button();
            this.bSMSSkebbyGetCredit = new System.Windows.Forms.Button();
            this.lSMSSkebbyCredit = new System.Windows.Forms.Label();
            this.lbSMSSKebbyCredit = new System.Windows.Forms.ListBox();
            this.ucAlarmSenderSMSSkebby1 = new RalroTor.ucAlarmSenderSMSSkebby();
            this.ilSMS48 = new System.Windows.Forms.ImageList(this.components);
            this.ilAlarmSender48 = new System.Windows.Forms.ImageList(this.components);
            this.ilIconsAlarm48 = new System.Windows.Forms.ImageList(this.components);
            this.tpGatewayNode = new System.Windows.Forms.TabPage();
            this.tcGatewaysNode = new System.Windows.Forms.TabControl();
            this.tpGateways = new System.Windows.Forms.TabPage();
            this.bGatewayAddLora = new System.Windows.Forms.Button();
            this.lGatewaysHacked = new System.Windows.Forms.Label();
            this.bGatewayDelete = new System.Windows.Forms.Button();
            this.bGatewayEdit = new System.Windows.Forms.Button();
            this.bGatewayAddEAPL = new System.Windows.Forms.Button();
            this.lvGateways = new System.Windows.Forms.ListView();
            this.chGatewayName = new System.Windows.Forms.ColumnHeader();
            this.chGatewayType = new System.Windows.Forms.ColumnHeader();
            this.tpNodes = new System.Windows.Forms.TabPage();
            this.bNodeRefresh = new System.Windows.Forms.Button();
            this.lvNodes = new System.Windows.Forms.ListView();
            this.chNodeName = new System.Windows.Forms.ColumnHeader();
            this.chNodeType = new System.Windows.Forms.ColumnHeader();
            this.chNodeSensor = new System.Windows.Forms.ColumnHeader();
            this.chNodeStatus = new System.Windows.Forms.ColumnHeader();
            this.lNodesHacked = new System.Windows.Forms.Label();
            this.bNodeDelete = new System.Windows.Forms.Button();
            this.bNodeEdit = new System.Windows.Forms.Button();
            this.bNodeAdd = new System.Windows.Forms.Button();
            this.ilGatewayNode48 = new System.Windows.Forms.ImageList(this.components);
            this.tpBackupRestore = new System.Windows.Forms.TabPage();
            this.pMySQLDump = new System.Windows.Forms.Panel();
            this.tbBuildBackupCommand = new System.Windows.Forms.TextBox();
            this.bBuildBackupCommand = new System.Windows.Forms.Button();
            this.ucRestore1 = new ucRestore();
            this.ucBackup1 = new ucBackup();
            this.tpSetup = new System.Windows.Forms.TabPage();
            this.tcSetup = new System.Windows.Forms.TabControl();
            this.tpSetupGeneral = new System.Windows.Forms.TabPage();
            this.lEnableAdvancedGraphCustomizations = new System.Windows.Forms.Label();
            this.tsEnableAdvancedGraphCustomizations = new JCS.ToggleSwitch();
            this.lSyncGatewaysClock = new System.Windows.Forms.Label();
            this.tsSyncGatewaysClock = new JCS.ToggleSwitch();
            this.lEnableProfiles = new System.Windows.Forms.Label();
            this.tsEnableProfile = new JCS.ToggleSwitch();
            this.lZ2L = new System.Windows.Forms.Label();
            this.tsZ2L = new JCS.ToggleSwitch();
            this.cBatteryCheckEnabled = new System.Windows.Forms.CheckBox();
            this.gbExit = new System.Windows.Forms.GroupBox();
            this.lQuitBatch = new System.Windows.Forms.Label();
            this.tbQuitBatch = new System.Windows.Forms.TextBox();
            this.rAsk = new System.Windows.Forms.RadioButton();
            this.rExecute = new System.Windows.Forms.RadioButton();
            this.rNone = new System.Windows.Forms.RadioButton();
            this.tbZIPName = new System.Windows.Forms.TextBox();
            this.lZIPName = new System.Windows.Forms.Label();
            this.gbBattery = new System.Windows.Forms.GroupBox();
            this.tbBatteryFull = new System.Windows.Forms.TextBox();
            this.tbBatteryEmpty = new System.Windows.Forms.TextBox();
            this.lBatteryFull = new System.Windows.Forms.Label();
            this.lBatteryEmpty = new System.Windows.Forms.Label();
            this.nudLogoutTimeout = new System.Windows.Forms.NumericUpDown();
            this.lSetupCurrentWorkstation = new System.Windows.Forms.Label();
            this.lSLogoutTimeout = new System.Windows.Forms.Label();
            this.bSetupWorkstation = new System.Windows.Forms.Button();
            this.tbSensorLabel = new System.Windows.Forms.TextBox();
            this.tbSetupWorkstation = new System.Windows.Forms.TextBox();
            this.tbSDPath = new System.Windows.Forms.TextBox();
            this.lSensorLabel = new System.Windows.Forms.Label();
            this.lLanguage = new System.Windows.Forms.Label();
            this.tbGroupLabel = new System.Windows.Forms.TextBox();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lGroupLabel = new System.Windows.Forms.Label();
            this.bSDBrowse = new System.Windows.Forms.Button();
            this.lSDataSourcePath = new System.Windows.Forms.Label();
            this.tpSetupStart = new System.Windows.Forms.TabPage();
            this.lSAlarm = new System.Windows.Forms.Label();
            this.tbAView = new System.Windows.Forms.TextBox();
            this.tbSAlarmDays = new System.Windows.Forms.TextBox();
            this.tbSNoDataHours = new System.Windows.Forms.TextBox();
            this.cbVisualDataView = new System.Windows.Forms.ComboBox();
            this.lSNoDataHours = new System.Windows.Forms.Label();
            this.lAView = new System.Windows.Forms.Label();
            this.cbSDBranch = new System.Windows.Forms.ComboBox();
            this.cVisualDataViewerShow = new System.Windows.Forms.CheckBox();
            this.lSDBranch = new System.Windows.Forms.Label();
            this.cbShowListAlarmFridge = new System.Windows.Forms.CheckBox();
            this.tpSetupPrint = new System.Windows.Forms.TabPage();
            this.gbPrintSignature = new System.Windows.Forms.GroupBox();
            this.ucSignatureSetup = new ucSignature();
            this.lPBranch = new System.Windows.Forms.Label();
            this.pPage = new System.Windows.Forms.Panel();
            this.pPageMargin = new System.Windows.Forms.Panel();
            this.cbPrintTable = new System.Windows.Forms.CheckBox();
            this.nudReportOverscanLeft = new System.Windows.Forms.NumericUpDown();
            this.tbBPD = new System.Windows.Forms.TextBox();
            this.nudReportOverscanRight = new System.Windows.Forms.NumericUpDown();
            this.lReportMarginOverscan = new System.Windows.Forms.Label();
            this.nudReportOverscanBottom = new System.Windows.Forms.NumericUpDown();
            this.nudReportOverscanTop = new System.Windows.Forms.NumericUpDown();
            this.tpSetupView = new System.Windows.Forms.TabPage();
            this.lCycleVisualizations = new System.Windows.Forms.Label();
            this.tsCycleVisualizations = new JCS.ToggleSwitch();
            this.nudMaxDelayMinutes = new System.Windows.Forms.NumericUpDown();
            this.lMaxDelayMinutes = new System.Windows.Forms.Label();
            this.bVVStatusNone = new System.Windows.Forms.Button();
            this.nudToggleVisualizationIntervalSeconds = new System.Windows.Forms.NumericUpDown();
            this.bVVStatusGood = new System.Windows.Forms.Button();
            this.lToggleVisualizationIntervalSeconds = new System.Windows.Forms.Label();
            this.bVVStatusWarning = new System.Windows.Forms.Button();
            this.lToggleUnitIntervalSeconds = new System.Windows.Forms.Label();
            this.nudToggleUnitIntervalSeconds = new System.Windows.Forms.NumericUpDown();
            this.bVVStatusAlarm = new System.Windows.Forms.Button();
            this.tpDatabase = new System.Windows.Forms.TabPage();
            this.tcMode = new System.Windows.Forms.TabControl();
            this.tpLocal = new System.Windows.Forms.TabPage();
            this.bLocalPathBrowse = new System.Windows.Forms.Button();
            this.tbLocalPath = new System.Windows.Forms.TextBox();
            this.lPath = new System.Windows.Forms.Label();
            this.tpRemote = new System.Windows.Forms.TabPage();
            this.tbRemoteServerPort = new System.Windows.Forms.TextBox();
            this.lRemoteServerPort = new System.Windows.Forms.Label();
            this.tbRemoteServerAddress = new System.Windows.Forms.TextBox();
            this.lRemoteServerAddress = new System.Windows.Forms.Label();
            this.tpLicenses = new System.Windows.Forms.TabPage();
            this.bLicenceUpgrade = new System.Windows.Forms.Button();
            this.bLicenceAdd = new System.Windows.Forms.Button();
            this.ucLicense1 = new TSLog21.Library.ucLicense();
            this.lbLicenses = new System.Windows.Forms.ListBox();
            this.tpEvents = new System.Windows.Forms.TabPage();
            this.tbEventDescription = new System.Windows.Forms.TextBox();
            this.bEventsUpdate = new System.Windows.Forms.Button();
            this.lEventViewed = new System.Windows.Forms.Label();
            this.pEventViewed = new System.Windows.Forms.Panel();
            this.bEventPrint = new System.Windows.Forms.Button();
            this.bEventsView = new System.Windows.Forms.Button();
            this.lvEvents = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.gbEventFilter = new System.Windows.Forms.GroupBox();
            this.rEventFilterNotViewed = new System.Windows.Forms.RadioButton();
            this.rEventFilterViewed = new System.Windows.Forms.RadioButton();
            this.rEventFilterAll = new System.Windows.Forms.RadioButton();
            this.dtpEventFilterTo = new System.Windows.Forms.DateTimePicker();
            this.lEventFilterTo = new System.Windows.Forms.Label();
            this.dtpEventFilterFrom = new System.Windows.Forms.DateTimePicker();
            this.lEventFilterFrom = new System.Windows.Forms.Label();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.epError = new TSLog21.Library.TabPageErrorProvider(this.components);
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.tcMain.SuspendLayout();
            this.tpLogin.SuspendLayout();
            this.gbAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbLogin.SuspendLayout();
            this.tpLogbook.SuspendLayout();
            this.gbLBFilter.SuspendLayout();
            this.tpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cADGraph)).BeginInit();
            this.gbADError.SuspendLayout();
            this.tpVisualData.SuspendLayout();
            this.tpArchive.SuspendLayout();
            this.tcData.SuspendLayout();
            this.tpWorkstations.SuspendLayout();
            this.tpUser.SuspendLayout();
            this.tpProfile.SuspendLayout();
            this.tpBranch.SuspendLayout();
            this.tpAlarms.SuspendLayout();
            this.tcAlarms.SuspendLayout();
            this.tpAlarmUsers.SuspendLayout();
            this.tpAlarmGroups.SuspendLayout();
            this.tpAlarmConfiguration.SuspendLayout();
            this.tcAlarmConfiguration.SuspendLayout();
            this.tpAlaramConfigurationGeneral.SuspendLayout();
            this.tpAlaramConfigurationSenders.SuspendLayout();
            this.tcAlarmSenders.SuspendLayout();
            this.tpAlaramSenderEMail.SuspendLayout();
            this.tpAlarmSenderSMS.SuspendLayout();
            this.tcAlarmSenderSMS.SuspendLayout();
            this.tpAlarmSenderSMSSkebby.SuspendLayout();
            this.tpGatewayNode.SuspendLayout();
            this.tcGatewaysNode.SuspendLayout();
            this.tpGateways.SuspendLayout();
            this.tpNodes.SuspendLayout();
            this.tpBackupRestore.SuspendLayout();
            this.pMySQLDump.SuspendLayout();
            this.tpSetup.SuspendLayout();
            this.tcSetup.SuspendLayout();
            this.tpSetupGeneral.SuspendLayout();
            this.gbExit.SuspendLayout();
            this.gbBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoutTimeout)).BeginInit();
            this.tpSetupStart.SuspendLayout();
            this.tpSetupPrint.SuspendLayout();
            this.gbPrintSignature.SuspendLayout();
            this.pPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanTop)).BeginInit();
            this.tpSetupView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDelayMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToggleVisualizationIntervalSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToggleUnitIntervalSeconds)).BeginInit();
            this.tpDatabase.SuspendLayout();
            this.tcMode.SuspendLayout();
            this.tpLocal.SuspendLayout();
            this.tpRemote.SuspendLayout();
            this.tpLicenses.SuspendLayout();
            this.tpEvents.SuspendLayout();
            this.gbEventFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // tSD
            // 
            this.tSD.Interval = 1000;
            this.tSD.Tick += new System.EventHandler(this.tSD_Tick);
            // 
            // tcMain
            // 
            resources.ApplyResources(this.tcMain, "tcMain");
            this.tcMain.Controls.Add(this.tpLogin);
            this.tcMain.Controls.Add(this.tpLogbook);
            this.tcMain.Controls.Add(this.tpView);
            this.tcMain.Controls.Add(this.tpVisualData);
            this.tcMain.Controls.Add(this.tpArchive);
            this.tcMain.Controls.Add(this.tpSetup);
            this.tcMain.Controls.Add(this.tpEvents);
            this.epError.SetError(this.tcMain, resources.GetString("tcMain.Error"));
            this.epError.SetIconAlignment(this.tcMain, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcMain.IconAlignment"))));
            this.epError.SetIconPadding(this.tcMain, ((int)(resources.GetObject("tcMain.IconPadding"))));
            this.tcMain.ImageList = this.ilMain;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            this.tcMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcMain_Selecting);
            this.tcMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcMain_Selected);
            // 
            // tpLogin
            // 
            resources.ApplyResources(this.tpLogin, "tpLogin");
            this.tpLogin.BackColor = System.Drawing.SystemColors.Control;
            this.tpLogin.Controls.Add(this.lConnection);
            this.tpLogin.Controls.Add(this.bManual);
            this.tpLogin.Controls.Add(this.llEMail);
            this.tpLogin.Controls.Add(this.llUrl);
            this.tpLogin.Controls.Add(this.lZalnotec);
            this.tpLogin.Controls.Add(this.lTAddress1);
            this.tpLogin.Controls.Add(this.gbAlarm);
            this.tpLogin.Controls.Add(this.lLTitle);
            this.tpLogin.Controls.Add(this.pbLogo);
            this.tpLogin.Controls.Add(this.gbLogin);
            this.epError.SetError(this.tpLogin, resources.GetString("tpLogin.Error"));
            this.epError.SetIconAlignment(this.tpLogin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpLogin.IconAlignment"))));
            this.epError.SetIconPadding(this.tpLogin, ((int)(resources.GetObject("tpLogin.IconPadding"))));
            this.tpLogin.Name = "tpLogin";
            // 
            // lConnection
            // 
            resources.ApplyResources(this.lConnection, "lConnection");
            this.epError.SetError(this.lConnection, resources.GetString("lConnection.Error"));
            this.lConnection.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.epError.SetIconAlignment(this.lConnection, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lConnection.IconAlignment"))));
            this.epError.SetIconPadding(this.lConnection, ((int)(resources.GetObject("lConnection.IconPadding"))));
            this.lConnection.Name = "lConnection";
            // 
            // bManual
            // 
            resources.ApplyResources(this.bManual, "bManual");
            this.epError.SetError(this.bManual, resources.GetString("bManual.Error"));
            this.bManual.FlatAppearance.BorderSize = 0;
            this.epError.SetIconAlignment(this.bManual, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bManual.IconAlignment"))));
            this.epError.SetIconPadding(this.bManual, ((int)(resources.GetObject("bManual.IconPadding"))));
            this.bManual.Name = "bManual";
            this.bManual.UseVisualStyleBackColor = true;
            this.bManual.Click += new System.EventHandler(this.bManual_Click);
            // 
            // llEMail
            // 
            resources.ApplyResources(this.llEMail, "llEMail");
            this.epError.SetError(this.llEMail, resources.GetString("llEMail.Error"));
            this.epError.SetIconAlignment(this.llEMail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("llEMail.IconAlignment"))));
            this.epError.SetIconPadding(this.llEMail, ((int)(resources.GetObject("llEMail.IconPadding"))));
            this.llEMail.Name = "llEMail";
            this.llEMail.TabStop = true;
            this.llEMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEMail_LinkClicked);
            // 
            // llUrl
            // 
            resources.ApplyResources(this.llUrl, "llUrl");
            this.epError.SetError(this.llUrl, resources.GetString("llUrl.Error"));
            this.epError.SetIconAlignment(this.llUrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("llUrl.IconAlignment"))));
            this.epError.SetIconPadding(this.llUrl, ((int)(resources.GetObject("llUrl.IconPadding"))));
            this.llUrl.Name = "llUrl";
            this.llUrl.TabStop = true;
            this.llUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUrl_LinkClicked);
            // 
            // lZalnotec
            // 
            resources.ApplyResources(this.lZalnotec, "lZalnotec");
            this.epError.SetError(this.lZalnotec, resources.GetString("lZalnotec.Error"));
            this.epError.SetIconAlignment(this.lZalnotec, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lZalnotec.IconAlignment"))));
            this.epError.SetIconPadding(this.lZalnotec, ((int)(resources.GetObject("lZalnotec.IconPadding"))));
            this.lZalnotec.Name = "lZalnotec";
            // 
            // lTAddress1
            // 
            resources.ApplyResources(this.lTAddress1, "lTAddress1");
            this.epError.SetError(this.lTAddress1, resources.GetString("lTAddress1.Error"));
            this.epError.SetIconAlignment(this.lTAddress1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTAddress1.IconAlignment"))));
            this.epError.SetIconPadding(this.lTAddress1, ((int)(resources.GetObject("lTAddress1.IconPadding"))));
            this.lTAddress1.Name = "lTAddress1";
            // 
            // gbAlarm
            // 
            resources.ApplyResources(this.gbAlarm, "gbAlarm");
            this.gbAlarm.Controls.Add(this.lvAlarm);
            this.epError.SetError(this.gbAlarm, resources.GetString("gbAlarm.Error"));
            this.epError.SetIconAlignment(this.gbAlarm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbAlarm.IconAlignment"))));
            this.epError.SetIconPadding(this.gbAlarm, ((int)(resources.GetObject("gbAlarm.IconPadding"))));
            this.gbAlarm.Name = "gbAlarm";
            this.gbAlarm.TabStop = false;
            // 
            // lvAlarm
            // 
            resources.ApplyResources(this.lvAlarm, "lvAlarm");
            this.lvAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.lvAlarm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
            this.epError.SetError(this.lvAlarm, resources.GetString("lvAlarm.Error"));
            this.lvAlarm.FullRowSelect = true;
            this.lvAlarm.GridLines = true;
            this.lvAlarm.HideSelection = false;
            this.epError.SetIconAlignment(this.lvAlarm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvAlarm.IconAlignment"))));
            this.epError.SetIconPadding(this.lvAlarm, ((int)(resources.GetObject("lvAlarm.IconPadding"))));
            this.lvAlarm.MultiSelect = false;
            this.lvAlarm.Name = "lvAlarm";
            this.lvAlarm.ShowGroups = false;
            this.lvAlarm.UseCompatibleStateImageBehavior = false;
            this.lvAlarm.View = System.Windows.Forms.View.Details;
            this.lvAlarm.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvAlarm_ColumnClick);
            this.lvAlarm.DoubleClick += new System.EventHandler(this.lvAlarm_DoubleClick);
            // 
            // columnHeader13
            // 
            resources.ApplyResources(this.columnHeader13, "columnHeader13");
            // 
            // columnHeader16
            // 
            resources.ApplyResources(this.columnHeader16, "columnHeader16");
            // 
            // columnHeader17
            // 
            resources.ApplyResources(this.columnHeader17, "columnHeader17");
            // 
            // columnHeader18
            // 
            resources.ApplyResources(this.columnHeader18, "columnHeader18");
            // 
            // lLTitle
            // 
            resources.ApplyResources(this.lLTitle, "lLTitle");
            this.epError.SetError(this.lLTitle, resources.GetString("lLTitle.Error"));
            this.lLTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(164)))), ((int)(((byte)(205)))));
            this.epError.SetIconAlignment(this.lLTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLTitle.IconAlignment"))));
            this.epError.SetIconPadding(this.lLTitle, ((int)(resources.GetObject("lLTitle.IconPadding"))));
            this.lLTitle.Name = "lLTitle";
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.epError.SetError(this.pbLogo, resources.GetString("pbLogo.Error"));
            this.epError.SetIconAlignment(this.pbLogo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbLogo.IconAlignment"))));
            this.epError.SetIconPadding(this.pbLogo, ((int)(resources.GetObject("pbLogo.IconPadding"))));
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            this.pbLogo.DoubleClick += new System.EventHandler(this.pbLogo_DoubleClick);
            // 
            // gbLogin
            // 
            resources.ApplyResources(this.gbLogin, "gbLogin");
            this.gbLogin.Controls.Add(this.bShowHide);
            this.gbLogin.Controls.Add(this.lWorkstation);
            this.gbLogin.Controls.Add(this.tbWorkstation);
            this.gbLogin.Controls.Add(this.bExit);
            this.gbLogin.Controls.Add(this.bEnter);
            this.gbLogin.Controls.Add(this.lLPassword);
            this.gbLogin.Controls.Add(this.lLUser);
            this.gbLogin.Controls.Add(this.tbPassword);
            this.gbLogin.Controls.Add(this.cbUser);
            this.epError.SetError(this.gbLogin, resources.GetString("gbLogin.Error"));
            this.epError.SetIconAlignment(this.gbLogin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbLogin.IconAlignment"))));
            this.epError.SetIconPadding(this.gbLogin, ((int)(resources.GetObject("gbLogin.IconPadding"))));
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.TabStop = false;
            // 
            // bShowHide
            // 
            resources.ApplyResources(this.bShowHide, "bShowHide");
            this.bShowHide.BackColor = System.Drawing.SystemColors.Control;
            this.epError.SetError(this.bShowHide, resources.GetString("bShowHide.Error"));
            this.bShowHide.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.bShowHide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bShowHide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.epError.SetIconAlignment(this.bShowHide, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bShowHide.IconAlignment"))));
            this.epError.SetIconPadding(this.bShowHide, ((int)(resources.GetObject("bShowHide.IconPadding"))));
            this.bShowHide.ImageList = this.ilShowHide;
            this.bShowHide.Name = "bShowHide";
            this.bShowHide.UseVisualStyleBackColor = false;
            this.bShowHide.Click += new System.EventHandler(this.bShowHide_Click);
            // 
            // ilShowHide
            // 
            this.ilShowHide.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilShowHide.ImageStream")));
            this.ilShowHide.TransparentColor = System.Drawing.Color.Transparent;
            this.ilShowHide.Images.SetKeyName(0, "sshow.png");
            this.ilShowHide.Images.SetKeyName(1, "shide.png");
            // 
            // lWorkstation
            // 
            resources.ApplyResources(this.lWorkstation, "lWorkstation");
            this.epError.SetError(this.lWorkstation, resources.GetString("lWorkstation.Error"));
            this.epError.SetIconAlignment(this.lWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.lWorkstation, ((int)(resources.GetObject("lWorkstation.IconPadding"))));
            this.lWorkstation.Name = "lWorkstation";
            // 
            // tbWorkstation
            // 
            resources.ApplyResources(this.tbWorkstation, "tbWorkstation");
            this.tbWorkstation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(164)))), ((int)(((byte)(205)))));
            this.epError.SetError(this.tbWorkstation, resources.GetString("tbWorkstation.Error"));
            this.epError.SetIconAlignment(this.tbWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.tbWorkstation, ((int)(resources.GetObject("tbWorkstation.IconPadding"))));
            this.tbWorkstation.Name = "tbWorkstation";
            this.tbWorkstation.ReadOnly = true;
            // 
            // bExit
            // 
            resources.ApplyResources(this.bExit, "bExit");
            this.bExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.epError.SetError(this.bExit, resources.GetString("bExit.Error"));
            this.epError.SetIconAlignment(this.bExit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bExit.IconAlignment"))));
            this.epError.SetIconPadding(this.bExit, ((int)(resources.GetObject("bExit.IconPadding"))));
            this.bExit.Name = "bExit";
            this.bExit.UseVisualStyleBackColor = true;
            this.bExit.Click += new System.EventHandler(this.bExit_Click);
            // 
            // bEnter
            // 
            resources.ApplyResources(this.bEnter, "bEnter");
            this.epError.SetError(this.bEnter, resources.GetString("bEnter.Error"));
            this.epError.SetIconAlignment(this.bEnter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bEnter.IconAlignment"))));
            this.epError.SetIconPadding(this.bEnter, ((int)(resources.GetObject("bEnter.IconPadding"))));
            this.bEnter.Name = "bEnter";
            this.bEnter.UseVisualStyleBackColor = true;
            this.bEnter.Click += new System.EventHandler(this.bEnter_Click);
            // 
            // lLPassword
            // 
            resources.ApplyResources(this.lLPassword, "lLPassword");
            this.epError.SetError(this.lLPassword, resources.GetString("lLPassword.Error"));
            this.epError.SetIconAlignment(this.lLPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.lLPassword, ((int)(resources.GetObject("lLPassword.IconPadding"))));
            this.lLPassword.Name = "lLPassword";
            // 
            // lLUser
            // 
            resources.ApplyResources(this.lLUser, "lLUser");
            this.epError.SetError(this.lLUser, resources.GetString("lLUser.Error"));
            this.epError.SetIconAlignment(this.lLUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLUser.IconAlignment"))));
            this.epError.SetIconPadding(this.lLUser, ((int)(resources.GetObject("lLUser.IconPadding"))));
            this.lLUser.Name = "lLUser";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(164)))), ((int)(((byte)(205)))));
            this.epError.SetError(this.tbPassword, resources.GetString("tbPassword.Error"));
            this.epError.SetIconAlignment(this.tbPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPassword, ((int)(resources.GetObject("tbPassword.IconPadding"))));
            this.tbPassword.Name = "tbPassword";
            // 
            // cbUser
            // 
            resources.ApplyResources(this.cbUser, "cbUser");
            this.cbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(164)))), ((int)(((byte)(205)))));
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbUser, resources.GetString("cbUser.Error"));
            this.cbUser.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbUser.IconAlignment"))));
            this.epError.SetIconPadding(this.cbUser, ((int)(resources.GetObject("cbUser.IconPadding"))));
            this.cbUser.Name = "cbUser";
            this.cbUser.Sorted = true;
            this.cbUser.SelectedIndexChanged += new System.EventHandler(this.cbUser_SelectedIndexChanged);
            // 
            // tpLogbook
            // 
            resources.ApplyResources(this.tpLogbook, "tpLogbook");
            this.tpLogbook.BackColor = System.Drawing.SystemColors.Control;
            this.tpLogbook.Controls.Add(this.bVerify);
            this.tpLogbook.Controls.Add(this.lLBLegendAudited);
            this.tpLogbook.Controls.Add(this.pLBLegendAudited);
            this.tpLogbook.Controls.Add(this.bLBPrint);
            this.tpLogbook.Controls.Add(this.lvLogBook);
            this.tpLogbook.Controls.Add(this.bLBAudit);
            this.tpLogbook.Controls.Add(this.gbLBFilter);
            this.epError.SetError(this.tpLogbook, resources.GetString("tpLogbook.Error"));
            this.epError.SetIconAlignment(this.tpLogbook, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpLogbook.IconAlignment"))));
            this.epError.SetIconPadding(this.tpLogbook, ((int)(resources.GetObject("tpLogbook.IconPadding"))));
            this.tpLogbook.Name = "tpLogbook";
            // 
            // bVerify
            // 
            resources.ApplyResources(this.bVerify, "bVerify");
            this.epError.SetError(this.bVerify, resources.GetString("bVerify.Error"));
            this.epError.SetIconAlignment(this.bVerify, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bVerify.IconAlignment"))));
            this.epError.SetIconPadding(this.bVerify, ((int)(resources.GetObject("bVerify.IconPadding"))));
            this.bVerify.Name = "bVerify";
            this.bVerify.UseVisualStyleBackColor = true;
            this.bVerify.Click += new System.EventHandler(this.bVerify_Click);
            // 
            // lLBLegendAudited
            // 
            resources.ApplyResources(this.lLBLegendAudited, "lLBLegendAudited");
            this.epError.SetError(this.lLBLegendAudited, resources.GetString("lLBLegendAudited.Error"));
            this.epError.SetIconAlignment(this.lLBLegendAudited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLBLegendAudited.IconAlignment"))));
            this.epError.SetIconPadding(this.lLBLegendAudited, ((int)(resources.GetObject("lLBLegendAudited.IconPadding"))));
            this.lLBLegendAudited.Name = "lLBLegendAudited";
            // 
            // pLBLegendAudited
            // 
            resources.ApplyResources(this.pLBLegendAudited, "pLBLegendAudited");
            this.pLBLegendAudited.BackColor = System.Drawing.Color.PaleGreen;
            this.epError.SetError(this.pLBLegendAudited, resources.GetString("pLBLegendAudited.Error"));
            this.epError.SetIconAlignment(this.pLBLegendAudited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pLBLegendAudited.IconAlignment"))));
            this.epError.SetIconPadding(this.pLBLegendAudited, ((int)(resources.GetObject("pLBLegendAudited.IconPadding"))));
            this.pLBLegendAudited.Name = "pLBLegendAudited";
            this.pLBLegendAudited.DoubleClick += new System.EventHandler(this.pLBLegendAudited_DoubleClick);
            // 
            // bLBPrint
            // 
            resources.ApplyResources(this.bLBPrint, "bLBPrint");
            this.epError.SetError(this.bLBPrint, resources.GetString("bLBPrint.Error"));
            this.epError.SetIconAlignment(this.bLBPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bLBPrint.IconAlignment"))));
            this.epError.SetIconPadding(this.bLBPrint, ((int)(resources.GetObject("bLBPrint.IconPadding"))));
            this.bLBPrint.Name = "bLBPrint";
            this.bLBPrint.UseVisualStyleBackColor = true;
            this.bLBPrint.Click += new System.EventHandler(this.bLBPrint_Click);
            // 
            // lvLogBook
            // 
            resources.ApplyResources(this.lvLogBook, "lvLogBook");
            this.lvLogBook.BackColor = System.Drawing.Color.White;
            this.lvLogBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLBWhen,
            this.chLBWorkstation,
            this.chLBUser,
            this.chLBAction,
            this.chLBWhat,
            this.chLBBefore,
            this.chLBAfter});
            this.epError.SetError(this.lvLogBook, resources.GetString("lvLogBook.Error"));
            this.lvLogBook.FullRowSelect = true;
            this.lvLogBook.GridLines = true;
            this.lvLogBook.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLogBook.HideSelection = false;
            this.epError.SetIconAlignment(this.lvLogBook, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvLogBook.IconAlignment"))));
            this.epError.SetIconPadding(this.lvLogBook, ((int)(resources.GetObject("lvLogBook.IconPadding"))));
            this.lvLogBook.Name = "lvLogBook";
            this.lvLogBook.ShowGroups = false;
            this.lvLogBook.UseCompatibleStateImageBehavior = false;
            this.lvLogBook.View = System.Windows.Forms.View.Details;
            // 
            // chLBWhen
            // 
            resources.ApplyResources(this.chLBWhen, "chLBWhen");
            // 
            // chLBWorkstation
            // 
            resources.ApplyResources(this.chLBWorkstation, "chLBWorkstation");
            // 
            // chLBUser
            // 
            resources.ApplyResources(this.chLBUser, "chLBUser");
            // 
            // chLBAction
            // 
            resources.ApplyResources(this.chLBAction, "chLBAction");
            // 
            // chLBWhat
            // 
            resources.ApplyResources(this.chLBWhat, "chLBWhat");
            // 
            // chLBBefore
            // 
            resources.ApplyResources(this.chLBBefore, "chLBBefore");
            // 
            // chLBAfter
            // 
            resources.ApplyResources(this.chLBAfter, "chLBAfter");
            // 
            // bLBAudit
            // 
            resources.ApplyResources(this.bLBAudit, "bLBAudit");
            this.epError.SetError(this.bLBAudit, resources.GetString("bLBAudit.Error"));
            this.epError.SetIconAlignment(this.bLBAudit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bLBAudit.IconAlignment"))));
            this.epError.SetIconPadding(this.bLBAudit, ((int)(resources.GetObject("bLBAudit.IconPadding"))));
            this.bLBAudit.Name = "bLBAudit";
            this.bLBAudit.UseVisualStyleBackColor = true;
            this.bLBAudit.Click += new System.EventHandler(this.bLBAudit_Click);
            // 
            // gbLBFilter
            // 
            resources.ApplyResources(this.gbLBFilter, "gbLBFilter");
            this.gbLBFilter.Controls.Add(this.bActions);
            this.gbLBFilter.Controls.Add(this.cLBAllUsers);
            this.gbLBFilter.Controls.Add(this.cLBAllWorkstations);
            this.gbLBFilter.Controls.Add(this.rLBNotAudited);
            this.gbLBFilter.Controls.Add(this.rLBAudited);
            this.gbLBFilter.Controls.Add(this.rLBAll);
            this.gbLBFilter.Controls.Add(this.cbLBUser);
            this.gbLBFilter.Controls.Add(this.cbLBWorkstation);
            this.gbLBFilter.Controls.Add(this.dtpLBTo);
            this.gbLBFilter.Controls.Add(this.lLBTo);
            this.gbLBFilter.Controls.Add(this.dtpLBFrom);
            this.gbLBFilter.Controls.Add(this.lLBFrom);
            this.epError.SetError(this.gbLBFilter, resources.GetString("gbLBFilter.Error"));
            this.epError.SetIconAlignment(this.gbLBFilter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbLBFilter.IconAlignment"))));
            this.epError.SetIconPadding(this.gbLBFilter, ((int)(resources.GetObject("gbLBFilter.IconPadding"))));
            this.gbLBFilter.Name = "gbLBFilter";
            this.gbLBFilter.TabStop = false;
            // 
            // bActions
            // 
            resources.ApplyResources(this.bActions, "bActions");
            this.epError.SetError(this.bActions, resources.GetString("bActions.Error"));
            this.epError.SetIconAlignment(this.bActions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bActions.IconAlignment"))));
            this.epError.SetIconPadding(this.bActions, ((int)(resources.GetObject("bActions.IconPadding"))));
            this.bActions.Name = "bActions";
            this.bActions.UseVisualStyleBackColor = true;
            this.bActions.Click += new System.EventHandler(this.bActions_Click);
            // 
            // cLBAllUsers
            // 
            resources.ApplyResources(this.cLBAllUsers, "cLBAllUsers");
            this.cLBAllUsers.Checked = true;
            this.cLBAllUsers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.epError.SetError(this.cLBAllUsers, resources.GetString("cLBAllUsers.Error"));
            this.epError.SetIconAlignment(this.cLBAllUsers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cLBAllUsers.IconAlignment"))));
            this.epError.SetIconPadding(this.cLBAllUsers, ((int)(resources.GetObject("cLBAllUsers.IconPadding"))));
            this.cLBAllUsers.Name = "cLBAllUsers";
            this.cLBAllUsers.UseVisualStyleBackColor = true;
            this.cLBAllUsers.CheckedChanged += new System.EventHandler(this.cLBAllUsers_CheckedChanged);
            // 
            // cLBAllWorkstations
            // 
            resources.ApplyResources(this.cLBAllWorkstations, "cLBAllWorkstations");
            this.cLBAllWorkstations.Checked = true;
            this.cLBAllWorkstations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.epError.SetError(this.cLBAllWorkstations, resources.GetString("cLBAllWorkstations.Error"));
            this.epError.SetIconAlignment(this.cLBAllWorkstations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cLBAllWorkstations.IconAlignment"))));
            this.epError.SetIconPadding(this.cLBAllWorkstations, ((int)(resources.GetObject("cLBAllWorkstations.IconPadding"))));
            this.cLBAllWorkstations.Name = "cLBAllWorkstations";
            this.cLBAllWorkstations.UseVisualStyleBackColor = true;
            this.cLBAllWorkstations.CheckedChanged += new System.EventHandler(this.cAllWorkstations_CheckedChanged);
            // 
            // rLBNotAudited
            // 
            resources.ApplyResources(this.rLBNotAudited, "rLBNotAudited");
            this.rLBNotAudited.Checked = true;
            this.epError.SetError(this.rLBNotAudited, resources.GetString("rLBNotAudited.Error"));
            this.epError.SetIconAlignment(this.rLBNotAudited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rLBNotAudited.IconAlignment"))));
            this.epError.SetIconPadding(this.rLBNotAudited, ((int)(resources.GetObject("rLBNotAudited.IconPadding"))));
            this.rLBNotAudited.Name = "rLBNotAudited";
            this.rLBNotAudited.TabStop = true;
            this.rLBNotAudited.UseVisualStyleBackColor = true;
            this.rLBNotAudited.CheckedChanged += new System.EventHandler(this.lbUpdate);
            // 
            // rLBAudited
            // 
            resources.ApplyResources(this.rLBAudited, "rLBAudited");
            this.epError.SetError(this.rLBAudited, resources.GetString("rLBAudited.Error"));
            this.epError.SetIconAlignment(this.rLBAudited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rLBAudited.IconAlignment"))));
            this.epError.SetIconPadding(this.rLBAudited, ((int)(resources.GetObject("rLBAudited.IconPadding"))));
            this.rLBAudited.Name = "rLBAudited";
            this.rLBAudited.UseVisualStyleBackColor = true;
            this.rLBAudited.CheckedChanged += new System.EventHandler(this.lbUpdate);
            // 
            // rLBAll
            // 
            resources.ApplyResources(this.rLBAll, "rLBAll");
            this.epError.SetError(this.rLBAll, resources.GetString("rLBAll.Error"));
            this.epError.SetIconAlignment(this.rLBAll, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rLBAll.IconAlignment"))));
            this.epError.SetIconPadding(this.rLBAll, ((int)(resources.GetObject("rLBAll.IconPadding"))));
            this.rLBAll.Name = "rLBAll";
            this.rLBAll.UseVisualStyleBackColor = true;
            this.rLBAll.CheckedChanged += new System.EventHandler(this.lbUpdate);
            // 
            // cbLBUser
            // 
            resources.ApplyResources(this.cbLBUser, "cbLBUser");
            this.cbLBUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbLBUser, resources.GetString("cbLBUser.Error"));
            this.cbLBUser.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbLBUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbLBUser.IconAlignment"))));
            this.epError.SetIconPadding(this.cbLBUser, ((int)(resources.GetObject("cbLBUser.IconPadding"))));
            this.cbLBUser.Name = "cbLBUser";
            this.cbLBUser.SelectedIndexChanged += new System.EventHandler(this.cbLBUser_SelectedIndexChanged);
            // 
            // cbLBWorkstation
            // 
            resources.ApplyResources(this.cbLBWorkstation, "cbLBWorkstation");
            this.cbLBWorkstation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbLBWorkstation, resources.GetString("cbLBWorkstation.Error"));
            this.cbLBWorkstation.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbLBWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbLBWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.cbLBWorkstation, ((int)(resources.GetObject("cbLBWorkstation.IconPadding"))));
            this.cbLBWorkstation.Name = "cbLBWorkstation";
            this.cbLBWorkstation.SelectedIndexChanged += new System.EventHandler(this.cbLBWorkstation_SelectedIndexChanged);
            // 
            // dtpLBTo
            // 
            resources.ApplyResources(this.dtpLBTo, "dtpLBTo");
            this.epError.SetError(this.dtpLBTo, resources.GetString("dtpLBTo.Error"));
            this.dtpLBTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpLBTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpLBTo.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpLBTo, ((int)(resources.GetObject("dtpLBTo.IconPadding"))));
            this.dtpLBTo.Name = "dtpLBTo";
            this.dtpLBTo.ValueChanged += new System.EventHandler(this.lbUpdate);
            // 
            // lLBTo
            // 
            resources.ApplyResources(this.lLBTo, "lLBTo");
            this.epError.SetError(this.lLBTo, resources.GetString("lLBTo.Error"));
            this.epError.SetIconAlignment(this.lLBTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLBTo.IconAlignment"))));
            this.epError.SetIconPadding(this.lLBTo, ((int)(resources.GetObject("lLBTo.IconPadding"))));
            this.lLBTo.Name = "lLBTo";
            // 
            // dtpLBFrom
            // 
            resources.ApplyResources(this.dtpLBFrom, "dtpLBFrom");
            this.epError.SetError(this.dtpLBFrom, resources.GetString("dtpLBFrom.Error"));
            this.dtpLBFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpLBFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpLBFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpLBFrom, ((int)(resources.GetObject("dtpLBFrom.IconPadding"))));
            this.dtpLBFrom.Name = "dtpLBFrom";
            this.dtpLBFrom.ValueChanged += new System.EventHandler(this.lbUpdate);
            // 
            // lLBFrom
            // 
            resources.ApplyResources(this.lLBFrom, "lLBFrom");
            this.epError.SetError(this.lLBFrom, resources.GetString("lLBFrom.Error"));
            this.epError.SetIconAlignment(this.lLBFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLBFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.lLBFrom, ((int)(resources.GetObject("lLBFrom.IconPadding"))));
            this.lLBFrom.Name = "lLBFrom";
            // 
            // tpView
            // 
            resources.ApplyResources(this.tpView, "tpView");
            this.tpView.BackColor = System.Drawing.SystemColors.Control;
            this.tpView.Controls.Add(this.bMultiGraph);
            this.tpView.Controls.Add(this.cADGraph);
            this.tpView.Controls.Add(this.bADView);
            this.tpView.Controls.Add(this.bADRefresh);
            this.tpView.Controls.Add(this.bADTable);
            this.tpView.Controls.Add(this.bADPrint);
            this.tpView.Controls.Add(this.bGraph);
            this.tpView.Controls.Add(this.gbADError);
            this.tpView.Controls.Add(this.dtpADFTo);
            this.tpView.Controls.Add(this.lADFTo);
            this.tpView.Controls.Add(this.dtpADFFrom);
            this.tpView.Controls.Add(this.lADFFrom);
            this.tpView.Controls.Add(this.lADSFFridge);
            this.tpView.Controls.Add(this.cbADProfiles);
            this.tpView.Controls.Add(this.cbADSFridge);
            this.tpView.Controls.Add(this.lADSFBranch);
            this.tpView.Controls.Add(this.cbADSBranch);
            this.tpView.Controls.Add(this.ucStatisticsData);
            this.epError.SetError(this.tpView, resources.GetString("tpView.Error"));
            this.epError.SetIconAlignment(this.tpView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpView.IconAlignment"))));
            this.epError.SetIconPadding(this.tpView, ((int)(resources.GetObject("tpView.IconPadding"))));
            this.tpView.Name = "tpView";
            // 
            // bMultiGraph
            // 
            resources.ApplyResources(this.bMultiGraph, "bMultiGraph");
            this.epError.SetError(this.bMultiGraph, resources.GetString("bMultiGraph.Error"));
            this.epError.SetIconAlignment(this.bMultiGraph, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bMultiGraph.IconAlignment"))));
            this.epError.SetIconPadding(this.bMultiGraph, ((int)(resources.GetObject("bMultiGraph.IconPadding"))));
            this.bMultiGraph.Name = "bMultiGraph";
            this.bMultiGraph.UseVisualStyleBackColor = true;
            this.bMultiGraph.Click += new System.EventHandler(this.bMultiGraph_Click);
            // 
            // cADGraph
            // 
            resources.ApplyResources(this.cADGraph, "cADGraph");
            this.cADGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.cADGraph.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.cADGraph.BackSecondaryColor = System.Drawing.Color.White;
            this.cADGraph.BorderlineColor = System.Drawing.Color.Transparent;
            this.cADGraph.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.cADGraph.BorderSkin.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cADGraph.BorderSkin.BackSecondaryColor = System.Drawing.Color.CornflowerBlue;
            this.cADGraph.BorderSkin.PageColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(222)))), ((int)(((byte)(240)))));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
