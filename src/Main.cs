/*
 * Main window that logs in to a remote session through the BMXNet framework, finds the namespaces
 * the user may monitor, and then polls and controls six interfaces in the chosen namespace. The
 * constructor builds the designer controls, wires the handlers, and runs RunInitialApplication.
 * That method logs in, fills the session fields, loads the site parameters into the namespace
 * combo, asks for a first status, and then starts the refresh timer. Each remote call builds a
 * command string with DefaultNamespace as its first field and loads the reply into the shared
 * DataSet Ds. ParseStatus then turns the status reply into ribbon colors, the running flags, and
 * the tray icon and balloon text. InitializeVariables must run before any method that uses Ultm,
 * Rd or Ds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;

namespace GalvoZa.InterfaceMonitor
{
    public partial class Main : Form
    {
        public DateTime _LockoutTime = System.DateTime.Now;

        private int _Timeout = 0;

        private bool _ShutdownNow = false;

        private bool _ShowDemoMessage = false;

        private Form _ChildDialog = null;

        public DateTime LockoutTime
        {
            get { return (this._LockoutTime); }
            set { this._LockoutTime = value; }
        }

        public int Timeout
        {
            get { return (this._Timeout); }
            set { this._Timeout = value; }
        }

        public bool ShutdownNow
        {
            get { return (this._ShutdownNow); }
            set { this._ShutdownNow = value; }
        }

        public bool ShowDemoMessage
        {
            get { return (this._ShowDemoMessage); }
            set { this._ShowDemoMessage = value; }
        }

        public Form ChildDialog
        {
            get { return (this._ChildDialog); }
            set { this._ChildDialog = value; }
        }

        public bool Exit
        {
            get { return (this._exit); }
            set { this._exit = value; }
        }

        public bool LoginSuccess
        {
            get { return (this._loginSuccess); }
            set { this._loginSuccess = value; }
        }

        public bool UserCancelled
        {
            get { return (this._userCancelled); }
            set { this._userCancelled = value; }
        }

        public bool LoginCancelled
        {
            get { return (this._loginCancelled); }
            set { this._loginCancelled = value; }
        }

        public bool MenuEnabled
        {
            get { return (this._menuEnabled); }
            set { this._menuEnabled = value; }
        }

        public bool SystemAccess
        {
            get { return (this._systemAccess); }
            set { this._systemAccess = value; }
        }

        public bool VersionMismatch
        {
            get { return (this._versionMismatch); }
            set { this._versionMismatch = value; }
        }

        public int Lockout
        {
            get { return (this._lockout); }
            set { this._lockout = value; }
        }

        /// <summary>
        /// The Users Duz
        /// </summary>
        public string DUZ
        {
            get { return (this._DUZ); }
            set { this._DUZ = value; }
        }

        /// <summary>
        /// The Users Division
        /// </summary>
        public string DUZ2
        {
            get { return (this._DUZ2); }
            set { this._DUZ2 = value; }
        }

        /// <summary>
        /// The Users Division(Name)
        /// </summary>
        public string DUZ2Name
        {
            get { return (this._DUZ2Name); }
            set { this._DUZ2Name = value; }
        }
        /// <summary>
        /// The current BPG Version
        /// </summary>
        public string BgpVersion
        {
            get { return (this._bgpVersion); }
            set { this._bgpVersion = value; }
        }

        /// <summary>
        /// The XWB Broker Connection
        /// </summary>
        public BMXNet.RemoteSession RemoteSession
        {
            get { return (this._remoteSession); }
            set { this._remoteSession = value; }
        }

        /// <summary>
        /// The new NetworkBroker Framework
        /// </summary>
        public WinFramework Framework
        {
            get { return (this._framework); }
            set { this._framework = value; }
        }

        /// <summary>
        /// known connection specifications for this framework session
        /// </summary>
        public RpmsConnectionSpec RPMSConnectSpec
        {
            get { return (this._RPMSConnectSpec); }
            set { this._RPMSConnectSpec = value; }
        }


        /// <summary>
        /// Util Functions.
        /// </summary>
        public RPMSUtil Ru
        {
            get { return (this._Ru); }
            set { this._Ru = value; }
        }

        /// <summary>
        /// Data Functions.
        /// </summary>
        public RPMSData Rd
        {
            get { return (this._Rd); }
            set { this._Rd = value; }
        }

        /// <summary>
        /// Shared DataSet that every remote call fills, by table name: "SiteParameter",
        /// "InterfaceStatus" and "InterfaceAction". It stays null until InitializeVariables creates
        /// it.
        /// </summary>
        public DataSet Ds
        {
            get { return (this._ds); }
            set { this._ds = value; }
        }

        /// <summary>
        /// Alias for ultraToolbarsManagerMain, set in InitializeVariables. The tool helpers and
        /// SetTitleBar reach the ribbon tools through it, so they fail if called before that
        /// assignment.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Ultm
        {
            get { return (this._ultm); }
            set { this._ultm = value; }
        }

        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar Usb
        {
            get { return (this._usb); }
            set { this._usb = value; }
        }

        /// <summary>
        /// Namespace sent as the first field of every status and action command.
        /// ParseSiteParameters sets it from the selected changenamespace item, and
        /// ChangeNamespace_ToolValueChanged updates it later.
        /// </summary>
        public string DefaultNamespace
        {
            get { return (this._DefaultNamespace); }
            set { this._DefaultNamespace = value; }
        }

        public bool AlreadyThere
        {
            get { return (this._AlreadyThere); }
            set { this._AlreadyThere = value; }
        }

        public string CurrentVersion
        {
            get { return (this._CurrentVersion); }
            set { this._CurrentVersion = value; }
        }

        public string SelectedVersion
        {
            get { return (this._SelectedVersion); }
            set { this._SelectedVersion = value; }
        }

        public string HelpFile
        {
            get { return (this._HelpFile); }
            set { this._HelpFile = value; }
        }

        public string DefaultDirectory
        {
            get { return (this._DefaultDirectory); }
            set { this._DefaultDirectory = value; }
        }

        public Infragistics.Win.UltraWinToolbars.ToolBase ActiveTool
        {
            get { return (this._ActiveTool); }
            set { this._ActiveTool = value; }
        }

        /// <summary>
        /// Each of the six running flags is 1 when the last status reply held "Running" for that
        /// interface and 0 otherwise. ParseStatus writes them and ChangeTaskBarIcon reads them to
        /// build the balloon text.
        /// </summary>
        public int EnsembleProductionRunning
        {
            get { return (this._EnsembleProductionRunning); }
            set { this._EnsembleProductionRunning = value; }
        }

        public int La7vqrRunning
        {
            get { return (this._la7vqrRunning); }
            set { this._la7vqrRunning = value; }
        }

        public int La7vqtRunning
        {
            get { return (this._la7vqtRunning); }
            set { this._la7vqtRunning = value; }
        }

        public int TcpLinkManagerRunning
        {
            get { return (this._TcpLinkManagerRunning); }
            set { this._TcpLinkManagerRunning = value; }
        }

        public int Inboundfilerrunning
        {
            get { return (this._inboundfilerrunning); }
            set { this._inboundfilerrunning = value; }
        }

        public int Outboundfilerrunning
        {
            get { return (this._outboundfilerrunning); }
            set { this._outboundfilerrunning = value; }
        }
        private bool _exit = false;
        private bool _loginSuccess = false;
        private bool _userCancelled = false;
        private bool _loginCancelled = false;
        private bool _menuEnabled = false;
        private bool _systemAccess = false;
        private bool _versionMismatch = false;
        private int _lockout = 0;
        private string _DUZ = null;
        private string _DUZ2 = null;
        private string _DUZ2Name = null;
        private string _bgpVersion = null;
        private BMXNet.RemoteSession _remoteSession = null;
        private WinFramework _framework = null;
        private RpmsConnectionSpec _RPMSConnectSpec = null;

        /// <summary>
        /// Created at declaration rather than left null, so the catch block in InitializeVariables
        /// can call Ru.GenericError before InitializeVariables itself assigns a new instance.
        /// </summary>
        private RPMSUtil _Ru = new RPMSUtil();
        private RPMSData _Rd = null;
        private DataSet _ds = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _ultm = null;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar _usb = null;
        
        private string _DefaultNamespace = null;
        private bool _AlreadyThere = false;
        private string _CurrentVersion = null;
        private string _SelectedVersion = null;
        private string _HelpFile = null;
        private string _DefaultDirectory = null;

        private Infragistics.Win.UltraWinToolbars.ToolBase _ActiveTool = null;
        private int _EnsembleProductionRunning = 0;
        private int _la7vqrRunning = 0;
        private int _la7vqtRunning = 0;
        private int _TcpLinkManagerRunning = 0;
        private int _inboundfilerrunning =0;
        private int _outboundfilerrunning = 0;

        /// <summary>
        /// Runs the whole login and first load inside the constructor. By the time the form is
        /// shown, the user is logged in, the namespaces are loaded and the timer is running, unless
        /// a login failure has already closed the form.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the handlers look tools up by the keys that
            // the designer registered on ultraToolbarsManagerMain.
            AddEventHandlers();
            RunInitialApplication();
            Infragistics.Win.Office2010ColorTable.ColorScheme = Infragistics.Win.Office2010ColorScheme.Blue;
        }

        /// <summary>
        /// Subscribes the timer, the tray icon and the toolbar manager events. Each combo key is
        /// cast straight to ComboBoxTool, so renaming a designer key or changing its tool type
        /// makes this cast throw in the constructor.
        /// </summary>
        private void AddEventHandlers()
        {
            this.RefreshStatusTimer.Tick += new System.EventHandler(this.RefreshStatusTimer_Tick);
            this.taskbaricon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.taskbaricon_MouseMove);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["ensembleproduction"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.Ensemble_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["la7vqt"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.La7vqt_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["la7vqr"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.La7vqr_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["tcplinkmanager"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.TcpLinkManager_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["inboundfiler"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.InboundFiler_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["outboundfiler"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.OutboundFiler_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManagerMain.Tools["changenamespace"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ChangeNamespace_ToolValueChanged);
            // ToolClick fires for every tool click. ToolKey then picks out only the three
            // bulk-action keys and ignores the rest.
            this.ultraToolbarsManagerMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerMain_ToolClick);
        }

        /// <summary>
        /// Hovering over the tray icon shows the balloon whose text and icon ChangeTaskBarIcon last
        /// set. The argument is the display timeout in milliseconds.
        /// </summary>
        private void taskbaricon_MouseMove(object sender, MouseEventArgs e)
        {
            this.taskbaricon.ShowBalloonTip(100);
        }


        private void ultraToolbarsManagerMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            this.ToolKey(e.Tool);
        }


        /// <summary>
        /// Bulk actions send one code per interface, in six pipe-separated fields that follow the
        /// order of ParseStatus: 1 for start, 2 for stop and 3 for restart. Any exception from the
        /// remote call is swallowed here, so a failed bulk action shows nothing to the user.
        /// </summary>
        private void ToolKey(Infragistics.Win.UltraWinToolbars.ToolBase t)  {
            string key = t.Key;
            try {
                if (key == "startall") {
                    this.TakeActionOnInterface(DefaultNamespace,"1|1|1|1|1|1");
                } else if (key == "stopall") {
                    this.TakeActionOnInterface(DefaultNamespace,"2|2|2|2|2|2");
                } else if (key == "restartall") {
                    this.TakeActionOnInterface(DefaultNamespace,"3|3|3|3|3|3");
                }
            } catch { }
        }


        /// <summary>
        /// The per-interface handlers send a single code whose position picks the interface.
        /// Ensemble production uses field 1 ("1"), LA7VQT field 2 ("|1"), and so on up to the
        /// outbound filer in field 6. Any value other than "Start" or "Stop" sends the restart code
        /// 3.
        /// </summary>
        private void Ensemble_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                this.TakeActionOnInterface(DefaultNamespace, "1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "3");
            }
        }

        private void La7vqt_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "|3");
            }
        }

        private void La7vqr_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                // For example, choosing Start on the LA7VQR combo with namespace "NS" builds the
                // command "BLRRL INTERFACE START/STOP^NS|||1". The first pipe separates the
                // namespace, and the next two leave fields 1 and 2 empty.
                this.TakeActionOnInterface(DefaultNamespace, "||1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "||2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "||3");
            }
        }

        private void TcpLinkManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||3");
            }
        }

        private void InboundFiler_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                this.TakeActionOnInterface(DefaultNamespace, "||||1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "||||2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "||||3");
            }
        }

        private void OutboundFiler_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            if (tool.Value.ToString() == "Start")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||||1");
            }
            else if (tool.Value.ToString() == "Stop")
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||||2");
            }
            else
            {
                this.TakeActionOnInterface(DefaultNamespace, "|||||3");
            }
        }

        private void ChangeNamespace_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (e.Tool) as Infragistics.Win.UltraWinToolbars.ComboBoxTool;
            // Only changes the target of later calls. The status colors keep showing the old
            // namespace until the next timer tick or action runs GetInterfaceStatus.
            DefaultNamespace = tool.Value.ToString();
        }

        /// <summary>
        /// Fires at the designer's interval of 100000 ms, once RunInitialApplication has enabled
        /// the timer. It re-queries every interface with the status argument "9".
        /// </summary>
        private void RefreshStatusTimer_Tick(object sender, EventArgs e)
        {
            this.GetInterfaceStatus(DefaultNamespace,"9");
        }

        /// <summary>
        /// Creates the helper objects and the shared DataSet, and binds Ultm to the designer's
        /// toolbar manager. Any exception is passed to Ru.GenericError and the caller goes on
        /// regardless.
        /// </summary>
        private void InitializeVariables()
        {
            try
            {
                Ru = new RPMSUtil();
                Rd = new RPMSData();
                Ds = new DataSet("dsDataSet");
                Ultm = this.ultraToolbarsManagerMain;
            }
            catch (System.Exception ex)
            {   
                Ru.GenericError(ex, "InitializeVariables");
            }
        }

        /// <summary>
        /// Drives startup. NewBMXLoad logs in. On failure it shows a message only for the cancel
        /// flags, sets Exit and closes the form. On success the steps run in dependency order:
        /// InitializeVariables supplies Ultm, Rd and Ds; SetSessionVariables supplies DUZ and DUZ2;
        /// CommonSetup sets the title; and ParseSiteParameters sets DefaultNamespace before the
        /// first GetInterfaceStatus.
        /// </summary>
        public void RunInitialApplication()
        {
            Exit = false;

            NewBMXLoad();

            // Read before the LoginSuccess check. NewBMXLoad assigns Framework before any of its
            // early returns, so Framework is not null here.
            BMXNet.LocalSession l = Framework.LocalSession;

            if (LoginSuccess == false)
            {
                if (UserCancelled == true)
                {
                    MessageBox.Show("User Cancelled Login, Exiting System", "User Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (LoginCancelled == true)
                {
                    MessageBox.Show("User Cancelled Login, Exiting System", "User Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Exit = true;
                this.Close();
            }
            else
            {
                // Only the security key decides MenuEnabled. SystemAccess is set to false whenever
                // MenuEnabled is false and is never set to true in this method.
                if (l.User.HasSecurityKey("BLRRLZIM") == true)
                {
                    MenuEnabled = true;   // User has rights to these options
                }
                else
                {
                    MenuEnabled = false;  // Normal user with no special menu options
                    SystemAccess = false;
                }


                if (MenuEnabled == false)
                {
                    SystemAccess = false;
                }

                LoginSuccess = true;  // Overall flag as to the user's system access state


                this.Cursor = Cursors.WaitCursor;

                InitializeVariables();
                SetSessionVariables(l);

                CurrentVersion = "2013-Version 1.0";
                CommonSetup(l);
                LoadSiteParameters(DUZ2,DUZ);
                ParseSiteParameters(Ds,"SiteParameter");
                this.GetInterfaceStatus(DefaultNamespace, "9");
                // Enabled only after the first status call, so polling never starts before
                // DefaultNamespace and the session context are set.
                this.RefreshStatusTimer.Enabled = true;
                this.Cursor = Cursors.Default;
            }

        }


        /// <summary>
        /// Logs in once. When Framework already exists, the method only refreshes RemoteSession. It
        /// first loads the connection specs from default storage, and only when that yields none
        /// does it try the per-user store under ApplicationData, ignoring any error there. Windows
        /// authentication is tried first when the default connection allows it, and interactive
        /// login follows if that was not attempted or failed.
        /// </summary>
        public void NewBMXLoad()
        {
            LoginCancelled = false;

            if (Framework == null)
            {
                Framework = WinFramework.CreateWithNetworkBroker(true);
                Framework.LoadConnectionSpecs(LocalPersistentStore.CreateDefaultStorage(true), "CRSGUI", "v120");
                if (Framework.ConnectionSettings.ConnectionSpecs.Count == 0)
                {
                    try
                    {
                        Framework.LoadConnectionSpecs(LocalPersistentStore.CreateIn(System.Environment.SpecialFolder.ApplicationData, "GalvoZa/BLRRLGui", false), "user");
                    }
                    catch { }
                }

                try
                {
                    LoginProcess login = Framework.CreateLoginProcess();
                    login.AutoSetDivisionToLastLookup = false;

                    if (login.HasDefaultConnectionWithUseWindowsAuth)
                        login.AttemptWindowsAuthLogin();

                    if (!(login.WasLoginAttempted && login.WasSuccessful))
                        login.AttemptUserInputLogin("Interface Monitor Login", 3, true, this);

                    // Set true provisionally and reset to false just below if the login did not
                    // succeed. An exception thrown before this line leaves LoginSuccess at its
                    // previous value.
                    LoginSuccess = true;

                    

                    if (!login.WasSuccessful)
                    {
                        if (login.Cancel)
                        {
                            LoginCancelled = true;
                        }

                        Exit = true;
                        LoginSuccess = false;
                        return;
                    }

                    
                }
                catch (Exception ex)
                {
                    // The exception path returns without assigning RemoteSession. The bool
                    // returned by Ru.GenericError is kept in ShutdownNow.
                    ShutdownNow = Ru.GenericError(ex, "Error during Login process");
                    return;
                }

                LocalSession l = Framework.LocalSession;
                // A user with no division must pick one. If the selection does not succeed, the
                // method marks the login cancelled, closes the form and returns before
                // RemoteSession is assigned.
                if (l.User.Division == null && Framework.AttemptUserInputSetDivision("Set Initial Division", this) == false)
                {
                    LoginCancelled = true;
                    Exit = true;
                    LoginSuccess = false;
                    this.Close();
                    return;
                }
            }
            // Reached only on a successful first login, or on any later call. Every remote command
            // uses this session.
            RemoteSession = Framework.PrimaryRemoteSession;
        }

        /// <summary>
        /// Puts the division name in the window text and the ribbon caption. With title "Interface
        /// Monitor - " and value "Main", the window reads "Interface Monitor - Main" and the ribbon
        /// reads "Interface Monitor -  Main", with two spaces, because a separator is added there.
        /// </summary>
        private void SetTitleBar(string title, string value, string version)
        {
            try
            {
                this.Text = title + value;
                Ultm.Ribbon.Caption = title + " " + value;
            }
            catch (System.Exception ex)
            {   
                Ru.GenericError(ex, "SetTitleBar");
            }
        }

        private void ChangeDivision()
        {
            try
            {
                DataTable tbl = Framework.DivisionTable(DUZ);

                if (tbl.Rows.Count == 1)
                {
                    return;
                }

                LocalSession l = Framework.LocalSession;
                if (Framework.AttemptUserInputSetDivision("Change Division", this) == false)
                {
                    return;
                }

                
                DUZ2 = l.User.Division.Ien;
                DUZ2Name = l.User.Division.Name;
                CommonSetup(l);
                SetTitleBar("Interface Monitor - ", l.User.Division.Name, SelectedVersion);
                Usb = null;
            }
            catch (System.Exception ex)
            {   
                Ru.GenericError(ex, "ChangeDivision");
            }
        }
        
        private void CheckSecurityKeys(LocalSession l)
        {
            try
            {
                if (l.User.HasSecurityKey("BLRRLZ SITE PARAMETERS") == false)
                {
                    DisableTool("InterfaceMonitor", "ribbonGroupEnsemble", "site");
                } 
            }
            catch (System.Exception ex)
            {   
                Ru.GenericError(ex, "CheckSecurityKeys");
            }
        }

        /// <summary>
        /// Needs lc.User.Division to be non-null. NewBMXLoad makes sure of this by forcing a
        /// division choice before RemoteSession is set.
        /// </summary>
        private void CommonSetup(LocalSession lc)
        {
            SelectedVersion = CurrentVersion;
            SetTitleBar("Interface Monitor - ", lc.User.Division.Name, CurrentVersion);
        }

        /// <summary>
        /// Sets the application context on the session before any remote call, because each
        /// CheckTable call passes RemoteSession.AppContext. The user and division identifiers set
        /// here feed LoadSiteParameters.
        /// </summary>
        private void SetSessionVariables(LocalSession l)
        {
            try
            {
                RemoteSession.AppContext = "BLRRLRPC";
                DUZ = RemoteSession.User.Duz;
                DUZ2 = l.User.Division.Ien;
                DUZ2Name = l.User.Division.Name;
                RemoteSession.ReceiveTimeout = 2000000;
                RemoteSession.SendTimeout = 2000000;
            }
            catch (System.Exception ex)
            {   
                Ru.GenericError(ex, "SetSessionVariables");
            }
        }

        private void MakeTabsInvisible()
        {
          
        }

        /// <summary>
        /// Adds the value as a new combo item and then selects it. When this is called in a loop,
        /// the item added last ends up selected. The selection runs outside the try, so a missing
        /// tool still throws from that line.
        /// </summary>
        private void AddToToolValueList(string tool, string value)
        {
            try
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).ValueList.ValueListItems.Add(value);
            }
            catch (System.Exception ex)
            {
                Ru.GenericError(ex, "AddToToolValueList");
            }

            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).Value = value;
        }

        /// <summary>
        /// Returns the selected value of the combo as a string. ParseSiteParameters uses it to read
        /// back the item that AddToToolValueList selected last.
        /// </summary>
        private string GetToolValue(string tool)
        {
            return ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).Value.ToString();
        }

        /// <summary>
        /// Colors the drop-down value list of the combo named by key. ParseStatus uses Lime for
        /// running and Red for anything else.
        /// </summary>
        private void ChangeToolColor(string tool, System.Drawing.Color color)
        {
            try
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).ValueList.Appearance.BackColor = color;
            }
            catch (System.Exception ex)
            {
                Ru.GenericError(ex, "Change Value Color");
            }
        }

        /// <summary>
        /// Called before ParseSiteParameters refills the namespace combo, so loading twice does not
        /// duplicate the items.
        /// </summary>
        private void ClearToolValueList(string tool)
        {

            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).ValueList.ValueListItems.Clear();
        }

        /// <summary>
        /// Builds the command with the division first and the user second. With d2 "5" and d "123"
        /// it sends "BLRRL GET SITE PARAMETERS^5|123", and the reply lands in Ds under
        /// "SiteParameter".
        /// </summary>
        private void LoadSiteParameters(string d2,string d)
        {

            string ccode = "BLRRL GET SITE PARAMETERS^" + d2 + "|" + d;
            string cret = "SiteParameter";

            try
            {
                Rd.CheckTable(ccode, cret, true, Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (System.Exception ex)
            {
                ShutdownNow = Ru.GenericError(ex, ccode);
            }
        }


        /// <summary>
        /// Adds every cell of every row as a namespace choice, row by row and column by column. The
        /// last item added stays selected, so rows "A" then "B" make DefaultNamespace "B". A
        /// missing or empty table shows a message and asks the application to exit.
        /// </summary>
        private void ParseSiteParameters(DataSet ds, string table)
        {
            this.ClearToolValueList("changenamespace");

            DataTable tbl = ds.Tables[table];
            if (tbl == null || tbl.Rows.Count == 0)
            {
                MessageBox.Show("You do not have access to any Ensemble namespaces to monitor, application will exit.", "Required", MessageBoxButtons.OK);
                Application.Exit();
                return;
            }
            foreach (DataRow row in tbl.Rows)
            {
                foreach (DataColumn column in tbl.Columns)
                {
                    this.AddToToolValueList("changenamespace", row[column].ToString());
                }
            }

            DefaultNamespace = this.GetToolValue("changenamespace");
        }

        /// <summary>
        /// Loads the status reply into Ds under "InterfaceStatus" and keeps only the last cell
        /// visited across all rows and columns. A missing table becomes an empty one, so with no
        /// rows the result stays null and ParseStatus receives null.
        /// </summary>
        private void GetInterfaceStatus(string ns, string inter)
        {
            string result = null;

            string ccode = "BLRRL GET STATUS^" + ns+"|"+inter;
            string cret = "InterfaceStatus";

            try
            {
                Rd.CheckTable(ccode, cret, true, Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (System.Exception ex)
            {
                ShutdownNow = Ru.GenericError(ex, ccode);
            }

            DataTable tbl = Ds.Tables[cret] ?? new DataTable(cret);
            foreach (DataRow row in tbl.Rows)
            {
                foreach (DataColumn column in tbl.Columns)
                {
                    result = row[column].ToString();
                }
            }

            ParseStatus(result);
        }

        /// <summary>
        /// Splits the reply on "~" into six 1-based pieces, in the same order as the action fields.
        /// Each piece equal to exactly "Running" turns its combo Lime, sets its flag to 1 and
        /// counts once. Any other text turns the combo Red and clears the flag.
        /// </summary>
        private void ParseStatus(string val)
        {
            int counter = 0;
            string notrunning = null;
            string color = "green";

            string epresult = BMXNet.M.Piece(val, "~", 1);
            string la7vqt = BMXNet.M.Piece(val, "~", 2);
            string la7vqr = BMXNet.M.Piece(val, "~", 3);
            string tcplinkmanager = BMXNet.M.Piece(val, "~", 4);
            string inboundfiler = BMXNet.M.Piece(val, "~", 5);
            string outboundfiler = BMXNet.M.Piece(val, "~", 6);


            if (epresult == "Running")
            {
                this.ChangeToolColor("ensembleproduction", System.Drawing.Color.Lime);
                this.EnsembleProductionRunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("ensembleproduction", System.Drawing.Color.Red);
                this.EnsembleProductionRunning = 0;
            }

            if (la7vqt == "Running")
            {
                this.ChangeToolColor("la7vqt", System.Drawing.Color.Lime);
                this.La7vqtRunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("la7vqt", System.Drawing.Color.Red);
                this.La7vqtRunning = 0;
            }

            if (la7vqr == "Running")
            {
                this.ChangeToolColor("la7vqr", System.Drawing.Color.Lime);
                this.La7vqrRunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("la7vqr", System.Drawing.Color.Red);
                this.La7vqrRunning = 0;
            }

            if (tcplinkmanager == "Running")
            {
                this.ChangeToolColor("tcplinkmanager", System.Drawing.Color.Lime);
                this.TcpLinkManagerRunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("tcplinkmanager", System.Drawing.Color.Red);
                this.TcpLinkManagerRunning = 0;
            }

            if (inboundfiler == "Running")
            {
                this.ChangeToolColor("inboundfiler", System.Drawing.Color.Lime);
                this.Inboundfilerrunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("inboundfiler", System.Drawing.Color.Red);
                this.Inboundfilerrunning = 0;
            }

            if (outboundfiler == "Running")
            {
                this.ChangeToolColor("outboundfiler", System.Drawing.Color.Lime);
                this.Outboundfilerrunning = 1;
                counter++;
            }
            else
            {
                this.ChangeToolColor("outboundfiler", System.Drawing.Color.Red);
                this.Outboundfilerrunning = 0;
            }

            // The count picks the overall color. 0 running gives red, 1 to 5 give yellow, and all
            // 6 keep green. For example, "Running~Stopped~Running~Running~Running~Running" counts
            // 5 and gives yellow.
            if (counter == 0 ){
                color = "red";
            }
            else if (counter < 6)
            {
                color = "yellow";
            }


            ChangeTaskBarIcon(color, notrunning);
        }

        /// <summary>
        /// Builds six lines of balloon text from the running flags, in interface order. It then
        /// maps the color to an icon file and a balloon icon: green gives Info, red gives Error,
        /// and any other value gives Warning.
        /// </summary>
        private void ChangeTaskBarIcon(string scolor, string notrunning)
        {
            string fileName = null;
            string taskbartext = null;

            if (this.EnsembleProductionRunning == 1)
            {
                taskbartext ="Production Running";
            }
            else
            {
                taskbartext = "Production Stopped";
            }

            if (this.La7vqtRunning == 1)
            {
                taskbartext = taskbartext + Environment.NewLine + "LA7VQT Running";
            }
            else
            {
                taskbartext = taskbartext + Environment.NewLine + "LA7VQT Stopped";
            }

            if (this.La7vqrRunning == 1)
            {
                taskbartext = taskbartext + Environment.NewLine + "LA7VQR Running";
            }
            else
            {
                taskbartext = taskbartext + Environment.NewLine + "LA7VQR Stopped";
            }

            if (this.TcpLinkManagerRunning == 1)
            {
                taskbartext = taskbartext + Environment.NewLine + "TCP Link Manager Running";
            }
            else
            {
                taskbartext = taskbartext + Environment.NewLine + "TCP Link Manager Stopped";
            }

            if (this.Inboundfilerrunning==1){
                    taskbartext = taskbartext+Environment.NewLine+"Inbound Filer Running";
                }else{
                    taskbartext = taskbartext+Environment.NewLine+"Inbound Filer Stopped";
                }
                        
                if (this.Outboundfilerrunning==1){
                    taskbartext = taskbartext+Environment.NewLine+"Outbound Filer Running";
                }else{
                    taskbartext = taskbartext+Environment.NewLine+"Outbound Filer Stopped";
                }
                                        
 


                    if (scolor == "green")
                    {
                        fileName = "TRFFC10A.ICO";
                        this.taskbaricon.BalloonTipIcon=ToolTipIcon.Info;
                    }
                    else if (scolor == "red")
                    {
                        fileName = "TRFFC10C.ICO";
                        this.taskbaricon.BalloonTipIcon = ToolTipIcon.Error;
                    }
                    else 
                    {
                        fileName = "TRFFC10B.ICO";
                        this.taskbaricon.BalloonTipIcon = ToolTipIcon.Warning; 
                    }
                    System.Drawing.Icon oldIcon = this.taskbaricon.Icon;
                    // The icon file name is relative, so it is resolved against the process's
                    // current directory. The old icon is disposed only after the new one is in
                    // place, which releases its handle without leaving the tray icon empty.
                    this.taskbaricon.Icon = new System.Drawing.Icon(fileName);
                    if (oldIcon != null)
                    {
                        oldIcon.Dispose();
                    }
                    this.taskbaricon.BalloonTipText = taskbartext;
                    this.taskbaricon.Text = DefaultNamespace + ": Ensemble Interface";
        }

        /// <summary>
        /// Sends a start, stop or restart command for the fields encoded in inter and stores the
        /// reply in Ds under "InterfaceAction". Nothing here reads that reply or refreshes the
        /// status, so the colors change only on the next GetInterfaceStatus.
        /// </summary>
        private void TakeActionOnInterface(string ns, string inter)
        {
            string ccode = "BLRRL INTERFACE START/STOP^" + ns + "|" + inter;
            string cret = "InterfaceAction";

            try
            {
                Rd.CheckTable(ccode, cret, true, Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (System.Exception ex)
            {
                ShutdownNow = Ru.GenericError(ex, ccode);
            }
        }

        private void DisableTool(string tabkey, string ribbongroup, string tool) {
            this.ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Enabled = false;
        }

        private void MakeToolInvisible(string tabkey, string ribbongroup, string tool)
        {
            this.ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Visible = false;
        }

        private void MakeToolVisible(string tabkey, string ribbongroup, string tool)
        {
            this.ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Visible = true;
        }

        private void EnableTool(string tabkey, string ribbongroup, string tool)
        {
            this.ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Enabled = true;
        }

        private void ChangeToolCaption(string tabkey, string ribbongroup, string tool, string caption)
        {
            this.ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Caption = caption;
        }

    }
}
