/*
 * Builds the fields of the application's main window: configuration and user settings, the shared
 * database object, an idle-logout timer, a splash screen on its own thread, and print and filter
 * state for the analysis, logbook and events pages, plus the controls they drive. The idle timer
 * is static and restarted from the application's Idle event; its tick handler shows a logout
 * dialog and can end the application. The splash helpers run the splash form's own message loop on
 * a second thread and marshal every update to that thread through Invoke. Halt then closes the
 * splash and blocks until that thread has finished.
 */
using TSLog21Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using Zalnotec;

namespace TSLog21
{

    public partial class TSLog21Main : Form
    {
        /// <summary>
        /// Command-line arguments kept by the form; nothing in these fields reads them.
        /// </summary>
        private string[] args;

        private CommonApplicationData commonApplicationData;

        /// <summary>
        /// Loaded options; the three configuration objects below split settings by scope: the
        /// application, this workstation and the current user.
        /// </summary>
        private OptionsData optionsData;
        // Configurations for TSLog21
        private TSLog21Data.CONFIGURATION_SETTINGS_TSLOG21 configurationTSLog21;
        // Configurations for the PC TSLog21 is using
        private TSLog21Data.CONFIGURATION_SETTINGS_WORKSTATION configurationWorkstation;
        // Configurations for current user
        private TSLog21Data.CONFIGURATION_SETTINGS_USER configurationUser;

        // Localizzazioni
        private System.Resources.ResourceManager locRM;

        /// <summary>
        /// Flag read at shutdown; how it is set is not visible among these members.
        /// </summary>
        private bool ProcessOnExit;
        private SECURITY.Security Protection;

        /// <summary>
        /// Shared database object; TimeDone treats a non-null user on it as a logged-in session and
        /// writes the idle-logout trace through it.
        /// </summary>
        private TSLog21Data.Database data;
        /// <summary>
        /// Visualizer state; lastVisualView keeps the time of the last visual view.
        /// </summary>
        private Visualizer.VisualData visualData;
        private Visualizer.VisualViewForm visualViewForm;
        private DateTime lastVisualView;
        /// <summary>
        /// Static, so one idle timer is shared by every instance of the form; it is null until
        /// created, and both handlers check for that.
        /// </summary>
        private static System.Windows.Forms.Timer IdleTimer;
        /// <summary>
        /// Re-entry guard for TimeDone, true only while the logout dialog is being handled.
        /// </summary>
        private bool LogoutTimeoutServing;

        /// <summary>
        /// Runs each time the message queue empties. It starts the timer only when it is stopped,
        /// so a running countdown is not restarted or reset here.
        /// </summary>
        private void Application_Idle( object sender, EventArgs e )
        {
            // After TimeDone stops the timer, the next idle pass starts it again.
            if( IdleTimer != null && !IdleTimer.Enabled ) IdleTimer.Start();
        }
        /// <summary>
        /// Timer tick handler. It stops the timer and, if a user is logged in, asks through
        /// LogoutTimeoutForm whether to stay. Any result other than OK records an EXIT trace and
        /// closes the application; with no user logged in it only stops the timer.
        /// </summary>
        private void TimeDone( object sender, EventArgs e )
        {
            // ShowDialog below pumps messages, so Application_Idle can restart the timer while the
            // dialog is open; a tick arriving then returns here instead of opening a second
            // dialog.
            if( LogoutTimeoutServing ) return;

            if( IdleTimer != null ) IdleTimer.Stop();
            LogoutTimeoutServing = true;

            // With no logged-in user there is nothing to log out, so only the timer stop and flag
            // reset take effect.
            if( data.user != null ) {
                LogoutTimeoutForm LO = new LogoutTimeoutForm( data );
                // Cancel, closing the window, or any result other than OK counts as a refusal and
                // ends the application.
                if( LO.ShowDialog() != DialogResult.OK ) {
                    data.AddTrace( TRACE.ACTION.EXIT, "Logout due to idle state", "", "" );
                    Application.Exit();
                }
            }

            // Reset even after Application.Exit, so ticks that run before the exit completes are
            // not blocked by a stale flag.
            LogoutTimeoutServing = false;
        }

        DateTime LastCheck;

        /*---------------------------------------------
        * Procedure Name : StartSplash
        * Description    : lo splash screen
        +---------------------------------------------*/
        private static Splash.Splash splash;
        /// <summary>
        /// Application.Run blocks the calling thread until the splash form closes, so this is meant
        /// as the entry point of splashThread and not of the UI thread.
        /// </summary>
        private static void StartSplash()
        {
            // Stored in the static field so the helpers below can reach the form from the main
            // thread.
            splash = new Splash.Splash();
            Application.Run( splash );
        }
        /// <summary>
        /// Delegates into the splash form used by the three Set helpers; each must be assigned
        /// before its helper is called, because Invoke is given the delegate directly.
        /// </summary>
        private EventHandler ehSetCurrentAction;
        private EventHandler ehSetTitle;
        private EventHandler ehSetVisible;
        /// <summary>
        /// Thread that runs StartSplash; Halt polls IsAlive on it, so it must be set before Halt is
        /// called.
        /// </summary>
        Thread splashThread;

        /*---------------------------------------------
        * Procedure Name : SetTitleSplash
        * Description    : setta il titolo sullo splash
        +---------------------------------------------*/
        private void SetTitleSplash( string T )
        {
            // After CloseSplash the field is null, so any later update request is silently
            // ignored.
            if( splash == null ) return;

            // Invoke runs the handler on the splash thread and blocks the caller until it returns,
            // keeping the title change ordered before the caller's next step.
            splash.Invoke( ehSetTitle, new object[] { T } );
        }
        /*---------------------------------------------
        * Procedure Name : SetActionSplash
        * Description    : setta lo stato sullo splash
        +---------------------------------------------*/
        private void SetActionSplash( string A )
        {
            // Same early return as SetTitleSplash: nothing to update once the splash is closed or
            // was never created.
            if( splash == null ) return;

            // Passes the status text to ehSetCurrentAction on the splash thread, waiting for it as
            // SetTitleSplash does.
            splash.Invoke( ehSetCurrentAction, new object[] { A } );
        }
        /// <summary>
        /// Shows or hides the splash through ehSetVisible, marshalled like the other helpers.
        /// </summary>
        private void SplashVisible( bool V )
        {
            if( splash == null ) return;

            splash.Invoke( ehSetVisible, new object[] { V } );
        }
        /*---------------------------------------------
        * Procedure Name : CloseSplash
        * Description    : chiude lo splash
        +---------------------------------------------*/
        private void CloseSplash()
        {
            // Calling it a second time does nothing, because the first call clears the field.
            if( splash == null ) return;

            // FadeAndClose is started on the splash thread; the fade may continue after Invoke
            // returns, which is why Halt waits on the thread.
            splash.Invoke( new EventHandler( splash.FadeAndClose ) );

            // Clearing the static field turns every later splash helper call into a no-op.
            splash = null;
        }
        /*---------------------------------------------
        * Procedure Name : Halt
        * Description    : attende, chiude lo splash e ne aspetta la chiusura
        +---------------------------------------------*/

        bool Exit;
        /// <summary>
        /// Blocks the calling thread for five seconds, closes the splash and then loops until
        /// splashThread ends, which happens once Application.Run in StartSplash returns after the
        /// form closes. splashThread must be non-null, and on return splash is null.
        /// </summary>
        private void Halt()
        {
            // Un po' di tempo per leggere le informazioni sullo splash
            Thread.Sleep( 5000 );

            // Chiudo lo splash
            CloseSplash();

            // Aspetto che lo splash sia chiuso (fade)
            while( splashThread.IsAlive ) ;
        }

        /// <summary>
        /// Stays null until a time-sync thread for the gateways is created.
        /// </summary>
        Thread gatewayTimeSyncThread = null;

        /// <summary>
        /// Records whether the Setup page was the last selected tab, and which alarm sub-page was
        /// last shown.
        /// </summary>
        bool LastTabPageWasSetup = false;
        TabPage tpAlarmLastSelected = null;

        /// <summary>
        /// Last SMS credit value held by the form for the Skebby sender.
        /// </summary>
        RalroTor.ALARM_SENDER_SMS_SKEBBY.Credit SMSSkebbyCredit;

        // TSLog21Main data
        private BRANCH ADLastBranch;
        /// <summary>
        /// The last branch, fridge, period and profile chosen for the analysis, kept so a refresh
        /// or print can reuse the same selection.
        /// </summary>
        private FRIDGE ADLastFridge;
        private DateTime ADLastBegin;
        private DateTime ADLastEnd;
        private PROFILE ADLastProfile;

        /// <summary>
        /// Analysis being shown; the counters below track page, table row and total pages while it
        /// prints.
        /// </summary>
        private Analysis Analysis;
        private int PrintingPage;
        private int PrintTablePoint;
        private int PrintingTotalPage;
        /// <summary>
        /// Signature placed on printed analysis reports.
        /// </summary>
        private CONFIGURATION_SETTINGS_USER.SIGNATURE pSignature;

        // Logbook
        private DateTime lbLastFrom;
        /// <summary>
        /// Logbook filter values last applied: period, workstation, user and audit mode.
        /// </summary>
        private DateTime lbLastTo;
        private WORKSTATION lbLastWorkstation;
        private USER lbLastUser;
        private TSLog21Data.Database.AUDIT_MODE lbLastAuditMode;
        /// <summary>
        /// Print objects owned by the logbook page, separate from the general printDocument and
        /// dialogs below, so each page keeps its own print state.
        /// </summary>
        private PrintDialog lbPrintDialog;
        private PrintDocument lbPrintDocument;
        private PrintPreviewDialog lbPrintPreviewDialog;
        /// <summary>
        /// Flags for the logbook controls during setup and for forcing a reload even when the
        /// filter has not changed.
        /// </summary>
        private bool lbInitalizing;
        private bool lbForceChange;
        /// <summary>
        /// Logbook print progress, kept between PrintPage callbacks: the current page, total pages
        /// and next row to draw.
        /// </summary>
        private int lbPrintPage;
        private int lbPrintTotalPages;
        private int lbPrintRow;
        private PrintAction lbPrintAction;
        /// <summary>
        /// Print area bounds and signature for logbook printing.
        /// </summary>
        private Rectangle lbBounds;
        private CONFIGURATION_SETTINGS_USER.SIGNATURE lbSignature;

        // Events
        private int oldEvents;
        /// <summary>
        /// BindingList, so changes to the list raise change notifications.
        /// </summary>
        private BindingList<EVENT> events;
        private bool setupEvents;
        /// <summary>
        /// Signature and print objects for the events page, parallel to the logbook ones above.
        /// </summary>
        private CONFIGURATION_SETTINGS_USER.SIGNATURE evSignature;
        private PrintDialog evPrintDialog;
        private PrintDocument evPrintDocument;
        private PrintPreviewDialog evPrintPreviewDialog;
        /// <summary>
        /// Events print progress kept across PrintPage callbacks, in the same way as the logbook
        /// counters.
        /// </summary>
        private int evPrintPage;
        private int evPrintTotalPages;
        private int evPrintRow;
        private PrintAction evPrintAction;
        private Rectangle evBounds;
        /// <summary>
        /// Set of trace actions used as a filter; a HashSet keeps each action once and makes
        /// lookups constant time.
        /// </summary>
        private HashSet<TRACE.ACTION> traceActionsFilter;

        // Controls
        private IContainer components;
        /// <summary>
        /// Form timer separate from the static IdleTimer.
        /// </summary>
        private System.Windows.Forms.Timer tSD;
        private TabControl tcMain;
        private TabPage tpLogin;
        private TabPage tpView;
        private GroupBox gbAlarm;
        private ListView lvAlarm;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private Label lLTitle;
        private PictureBox pbLogo;
        private GroupBox gbLogin;
        private Button bExit;
        private Button bEnter;
        private Label lLPassword;
        private Label lLUser;
        private TextBox tbPassword;
        private ComboBox cbUser;
        private TabPage tpVisualData;
        private TabPage tpArchive;
        private TabPage tpSetup;
        /// <summary>
        /// Error provider taken from the TSLog21 library, with a TabPage in its type name.
        /// </summary>
        private TSLog21.Library.TabPageErrorProvider epError;
        private Label lWorkstation;
        private TextBox tbWorkstation;
        private TabPage tpLogbook;
        private TabControl tcData;
        private TabPage tpUser;
        private Button bUDelete;
        private Button bUEdit;
        private Button bUAdd;
        private ListView lvUsers;
        private ColumnHeader chUName;
        private TabPage tpProfile;
        private TabPage tpBranch;
        private TabPage tpBackupRestore;
        private Button bPDelete;
        private Button bPEdit;
        private Button bPAdd;
        private ListView lvProfiles;
        private ColumnHeader chName;
        private ColumnHeader chAMin;
        private ColumnHeader chMin;
        private ColumnHeader chMax;
        private ColumnHeader chAMax;
        private ColumnHeader chHMin;
        private ColumnHeader chHMax;
        private Button bBranchPrint;
        private Button bFHide;
        private Button bFEdit;
        private Button bFAdd;
        private ListView lvFridges;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader chFridgeProfile;
        private Button bBDelete;
        private Button bBEdit;
        private Button bBAdd;
        private ListView lvBranches;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TabPage tpWorkstations;
        private Button bWDelete;
        private Button bWEdit;
        private Button bWAdd;
        private ListView lvWorkstations;
        private ColumnHeader chWName;
        private ColumnHeader chWDescription;
        private TextBox tbSetupWorkstation;
        private Button bSetupWorkstation;
        private Label lADSFBranch;
        /// <summary>
        /// Public fields, so code outside the form can read or set the analysis branch, fridge and
        /// date range directly.
        /// </summary>
        public ComboBox cbADSBranch;
        private Label lADSFFridge;
        public ComboBox cbADSFridge;
        public DateTimePicker dtpADFTo;
        private Label lADFTo;
        public DateTimePicker dtpADFFrom;
        private Label lADFFrom;
        private TextBox tbSensorLabel;
        private Label lSensorLabel;
        private TextBox tbGroupLabel;
        private Label lGroupLabel;
        private Label lSDataSourcePath;
        private TextBox tbSDPath;
        private Button bSDBrowse;
        private ComboBox cbLanguage;
        private Label lLanguage;
        private ComboBox cbVisualDataView;
        private CheckBox cVisualDataViewerShow;
        private CheckBox cbShowListAlarmFridge;
        private ComboBox cbSDBranch;
        private Label lSDBranch;
        private Panel pPageMargin;
        private Panel pPage;
        /// <summary>
        /// Four overscan values for the report margins, one per edge.
        /// </summary>
        private NumericUpDown nudReportOverscanLeft;
        private NumericUpDown nudReportOverscanRight;
        private NumericUpDown nudReportOverscanBottom;
        private NumericUpDown nudReportOverscanTop;
        private Label lReportMarginOverscan;
        private Label lPBranch;
        private TextBox tbBPD;
        private CheckBox cbPrintTable;
        private TextBox tbAView;
        private Label lAView;
        private GroupBox gbExit;
        private Label lQuitBatch;
        private TextBox tbQuitBatch;
        private RadioButton rAsk;
        private RadioButton rExecute;
        private RadioButton rNone;
        private TextBox tbZIPName;
        private Label lZIPName;
        private GroupBox gbBattery;
        /// <summary>
        /// Battery thresholds edited as plain text boxes, next to the switch that enables the
        /// battery check.
        /// </summary>
        private TextBox tbBatteryFull;
        private TextBox tbBatteryEmpty;
        private Label lBatteryFull;
        private Label lBatteryEmpty;
        private CheckBox cBatteryCheckEnabled;
        private Label lSAlarm;
        private TextBox tbSAlarmDays;
        private TextBox tbSNoDataHours;
        private Label lSNoDataHours;
        /// <summary>
        /// Delay and toggle intervals edited with numeric controls.
        /// </summary>
        private NumericUpDown nudMaxDelayMinutes;
        private Label lMaxDelayMinutes;
        private NumericUpDown nudToggleVisualizationIntervalSeconds;
        private Label lToggleVisualizationIntervalSeconds;
        private NumericUpDown nudToggleUnitIntervalSeconds;
        private Button bVVStatusAlarm;
        private Label lToggleUnitIntervalSeconds;
        private Button bVVStatusWarning;
        private Button bVVStatusGood;
        private Button bVVStatusNone;
        private GroupBox gbLBFilter;
        /// <summary>
        /// Public date pickers for the logbook period.
        /// </summary>
        public DateTimePicker dtpLBTo;
        private Label lLBTo;
        public DateTimePicker dtpLBFrom;
        private Label lLBFrom;
        private ListView lvLogBook;
        private ColumnHeader chLBWhen;
        private ColumnHeader chLBWorkstation;
        private ColumnHeader chLBUser;
        private ColumnHeader chLBWhat;
        private ColumnHeader chLBBefore;
        private ColumnHeader chLBAfter;
        private Button bLBAudit;
        private ComboBox cbLBUser;
        private ComboBox cbLBWorkstation;
        private Button bLBPrint;
        /// <summary>
        /// Three radio buttons that choose between not audited, audited and all logbook entries.
        /// </summary>
        private RadioButton rLBNotAudited;
        private RadioButton rLBAudited;
        private RadioButton rLBAll;
        private ColumnHeader cULevel;
        private ColumnHeader chLBAction;
        private PrintDocument printDocument;
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private Label lLBLegendAudited;
        private Panel pLBLegendAudited;
        private GroupBox gbPrintSignature;
        /// <summary>
        /// Numeric control for the logout timeout.
        /// </summary>
        private NumericUpDown nudLogoutTimeout;
        private Label lSLogoutTimeout;
        private CheckBox cLBAllWorkstations;
        private CheckBox cLBAllUsers;
        private TextBox tbHelp;
        private GroupBox gbADError;
        private ListView lvADErrors;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader10;
        private Label lADError;
        private ComboBox cbADProfiles;
        private Button bADView;
        private Button bADRefresh;
        private Button bADTable;
        private Button bADPrint;
        private Button bGraph;
        /// <summary>
        /// Chart control from System.Windows.Forms.DataVisualization.
        /// </summary>
        private Chart cADGraph;
        private Label lZalnotec;
        private Label lTAddress1;
        /// <summary>
        /// Embedded viewer control for visual data, separate from the stand-alone visualViewForm.
        /// </summary>
        private Visualizer.ucVisualDataViewer VisualDataViewer;
        private TabControl tcSetup;
        private TabPage tpSetupGeneral;
        private Label lSetupCurrentWorkstation;
        private TabPage tpSetupStart;
        private TabPage tpSetupPrint;
        private TabPage tpSetupView;
        /// <summary>
        /// Labels named Hacked, one for each of the profile, user, workstation, branch and fridge
        /// lists.
        /// </summary>
        private Label lProfilesHacked;
        private Label lUsersHacked;
        private Label lWorkstationsHacked;
        private Label lBranchesHacked;
        private Label lFridgesHacked;
        private ucSignature ucSignatureSetup;
        private Button bVerify;
        private TabPage tpDatabase;
        private TabControl tcMode;
        private TabPage tpLocal;
        private Button bLocalPathBrowse;
        private TextBox tbLocalPath;
        private Label lPath;
        /// <summary>
        /// Server address and port for the remote database mode; the tpLocal page holds the local
        /// path instead.
        /// </summary>
        private TabPage tpRemote;
        private TextBox tbRemoteServerPort;
        private Label lRemoteServerPort;
        private TextBox tbRemoteServerAddress;
        private Label lRemoteServerAddress;
        private LinkLabel llUrl;
        private LinkLabel llEMail;
        private Button bManual;
        private ColumnHeader columnHeader9;
        private TabPage tpAlarms;
        private TabControl tcAlarms;
        private TabPage tpAlarmUsers;
        private TabPage tpAlarmGroups;
        private TabPage tpAlarmConfiguration;
        private Button bAlarmUserDelete;
        private Button bAlarmUserEdit;
        private Button bAlarmUserAdd;
        private ListView lvAlarmUsers;
        private ColumnHeader chAlarmUsersName;
        private ColumnHeader chAlarmUsersEMail;
        private ColumnHeader chAlarmUsersPhone;
        private Label lAlarmUsersHacked;
        private Label lAlarmGroupsHacked;
        private Button bAlarmGroupDelete;
        private Button bAlarmGroupEdit;
        private Button bAlarmGroupAdd;
        private ListView lvAlarmGroups;
        private ColumnHeader chAlarmGroupName;
        private ColumnHeader chAlarmGroupDescription;
        private TabControl tcAlarmConfiguration;
        private TabPage tpAlaramConfigurationGeneral;
        private TabPage tpAlaramConfigurationSenders;
        /// <summary>
        /// Alarm configuration and sender controls taken from the RalroTor namespace.
        /// </summary>
        private RalroTor.ucAlarmConfiguration ucAlarmConfiguration1;
        private TabControl tcAlarmSenders;
        private TabPage tpAlaramSenderEMail;
        private TabPage tpAlarmSenderSMS;
        private TabControl tcAlarmSenderSMS;
        private TabPage tpAlarmSenderSMSSkebby;
        private RalroTor.ucAlarmSenderEMail ucAlarmSenderEMail1;
        private RalroTor.ucAlarmSenderSMSSkebby ucAlarmSenderSMSSkebby1;
        /// <summary>
        /// Test inputs for the e-mail and SMS senders, each paired with its own test button.
        /// </summary>
        private TextBox tbAlarmEMailTestAddress;
        private Button bAlarmEMailTest;
        private Label lSMSSkebbyCredit;
        private ListBox lbSMSSKebbyCredit;
        private ImageList ilIconsAlarm48;
        private Button bSMSSkebbyGetCredit;
        private Label lSMSSkebbytestPhoneNumber;
        private TextBox tbSMSSkebbytestPhoneNumber;
        private Button bTestSMSSkebby;
        private TabPage tpGatewayNode;
        private TabControl tcGatewaysNode;
        private TabPage tpGateways;
        private TabPage tpNodes;
        private Label lGatewaysHacked;
        private Button bGatewayDelete;
        private Button bGatewayEdit;
        /// <summary>
        /// Separate add buttons for the EAPL and Lora gateway kinds.
        /// </summary>
        private Button bGatewayAddEAPL;
        private ListView lvGateways;
        private ColumnHeader chGatewayName;
        private ColumnHeader chGatewayType;
        private Button bGatewayAddLora;
        private ListView lvNodes;
        private ColumnHeader chNodeName;
        private ColumnHeader chNodeType;
        private Label lNodesHacked;
        private Button bNodeDelete;
        private Button bNodeEdit;
        private Button bNodeAdd;
        private ColumnHeader chNodeSensor;
        private ColumnHeader chNodeStatus;
        private ImageList ilAlarmSender48;
        private ImageList ilSMS48;
        private ImageList ilGatewayNode48;
        private Button bNodeRefresh;
        private Label lZ2L;
        /// <summary>
        /// JCS.ToggleSwitch controls act as on/off settings, each with a label beside it.
        /// </summary>
        private JCS.ToggleSwitch tsZ2L;
        private Label lEnableProfiles;
        private JCS.ToggleSwitch tsEnableProfile;
        private Button bShowHide;
        private ImageList ilShowHide;
        /// <summary>
        /// Backup and restore user controls for the backup and restore page.
        /// </summary>
        private ucBackup ucBackup1;
        private ucRestore ucRestore1;
        private Label lSyncGatewaysClock;
        private JCS.ToggleSwitch tsSyncGatewaysClock;
        private TabPage tpLicenses;
        private ListBox lbLicenses;
        /// <summary>
        /// License control and list together with their upgrade and add buttons.
        /// </summary>
        private Library.ucLicense ucLicense1;
        private Button bLicenceUpgrade;
        private Button bLicenceAdd;
        private Label lCycleVisualizations;
        private JCS.ToggleSwitch tsCycleVisualizations;
        private Label lConnection;
        private Library.ucStatistics ucStatisticsData;
        private CheckBox cbHidden;
        private Button bMultiGraph;
        private Label lEnableAdvancedGraphCustomizations;
        private JCS.ToggleSwitch tsEnableAdvancedGraphCustomizations;
        private Button bActions;
        private Button bBuildBackupCommand;
        private TextBox tbBuildBackupCommand;
        /// <summary>
        /// Panel grouping the backup-command builder.
        /// </summary>
        private Panel pMySQLDump;
        private TabPage tpEvents;
        private ImageList ilMain;
        private ListView lvEvents;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private GroupBox gbEventFilter;
        private RadioButton rEventFilterNotViewed;
        private RadioButton rEventFilterViewed;
        private RadioButton rEventFilterAll;
        /// <summary>
        /// Public date pickers for the events period.
        /// </summary>
        public DateTimePicker dtpEventFilterTo;
        private Label lEventFilterTo;
        public DateTimePicker dtpEventFilterFrom;
        private Label lEventFilterFrom;
        private ColumnHeader chFridgeLabel;
        private Label lEventViewed;
        private Panel pEventViewed;
        private Button bEventPrint;
        private Button bEventsView;
        private ColumnHeader columnHeader21;
        private Button bEventsUpdate;
        /// <summary>
        /// Text box showing an event's description.
        /// </summary>
        private TextBox tbEventDescription;
    }
}
