/*
 * Runs the Interface Monitor form. At construction it logs the user in through the framework,
 * loads the namespaces the user may watch into the Change Namespace combo, queries the status of
 * six interface components for the chosen namespace, and then refreshes that status on each timer
 * tick. ParseStatus turns the returned status into 0/1 flags per component and colors for the
 * combos, and ChangeTaskBarIcon turns the flags into the status text, tray icon and balloon.
 * Toolbar buttons and the per-component Start/Stop/Restart combos send pipe-positioned action
 * codes through TakeActionOnInterface, which re-reads status and clears the combos afterwards. The
 * Startup flag mutes the combo handlers while it is true, and ShutdownNow decides whether closing
 * asks for confirmation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;

using GalvoZa.BMXNet;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;





namespace GalvoZa.InterfaceMonitor
{
    public partial class NewMain : Form
    {
        /// <summary>
        /// Holds the time the form object was created until something assigns LockoutTime.
        /// </summary>
        public DateTime _LockoutTime     = DateTime.Now;

        private int     _Timeout         = 0;
        /// <summary>
        /// When true, FormClosing closes without asking. It is set by an ApplicationExitCall close
        /// and by the return value of Ru.GenericError in the login, site-parameter, status and
        /// action calls.
        /// </summary>
        private Boolean _ShutdownNow     = false;
        private Boolean _ShowDemoMessage = false;


        private Form         _ChildDialog        = null;
        private Boolean      _exit              = false;

        private Boolean _loginSuccess   = false;
        private Boolean _userCancelled  = false;
        private Boolean _loginCancelled = false;

        /// <summary>
        /// RunInitialApplication sets MenuEnabled from the BLRRLZIM security key, and clears
        /// SystemAccess whenever MenuEnabled ends false.
        /// </summary>
        private Boolean _menuEnabled    = false;
        private Boolean _systemAccess   = false;
        private Boolean _versionMismatch = false;

        private int     _lockout        = 0;

        /// <summary>
        /// Filled by SetSessionVariables. ChangeDivision fills DUZ2 and DUZ2Name again, and
        /// LoadSiteParameters sends DUZ2 and DUZ as its two parameters.
        /// </summary>
        private string  _DUZ            = null;
        private string  _DUZ2           = null;
        private string  _DUZ2Name       = null;
        private string  _bgpVersion     = null;



        /// <summary>
        /// Set at the end of NewBMXLoad to the framework's primary remote session. Every RPC in
        /// this class goes through it and passes its AppContext.
        /// </summary>
        private RemoteSession                         _remoteSession        = null;
        private WinFramework                          _framework            = null;
        private RpmsConnectionSpec                    _RPMSConnectSpec      = null;

        /// <summary>
        /// Created at field initialization rather than only in InitializeVariables, because the
        /// catch in NewBMXLoad calls Ru.GenericError before InitializeVariables has run.
        /// </summary>
        private RPMSUtil                              _Ru                   = new RPMSUtil();
        /// <summary>
        /// Stays null until InitializeVariables, so LoadSiteParameters, GetInterfaceStatus and
        /// TakeActionOnInterface must not run before it.
        /// </summary>
        private RPMSData                              _Rd                   = null;


        /// <summary>
        /// Receives the SiteParameter, InterfaceStatus and InterfaceAction tables that the code
        /// reads after each call. InitializeVariables creates it.
        /// </summary>
        private DataSet                               _ds                   = null;
        /// <summary>
        /// Points at ultraToolbarsManagerMain once InitializeVariables has run. The layout helpers
        /// look tools up through it, so calling them earlier dereferences null.
        /// </summary>
        private UltraToolbarsManager                  _ultm                 = null;
        private UltraStatusBar                        _usb                  = null;

        /// <summary>
        /// The namespace sent with every status and action call. ParseSiteParameters sets it from
        /// the changenamespace combo, and ChangeNamespace_ToolValueChanged sets it from the user's
        /// choice.
        /// </summary>
        private string                                _DefaultNamespace     = null;
        private Boolean                               _AlreadyThere         = false;

        private string                                _CurrentVersion       = null;
        private string                                _SelectedVersion      = null;

        private String                                _HelpFile             = null;
        private String                                _DefaultDirectory     = null;


        private ToolBase                              _ActiveTool           = null;

        /// <summary>
        /// There is one of these per component. Each is 1 when the last status said Running and 0
        /// otherwise. ParseStatus writes them and ChangeTaskBarIcon reads them, so ParseStatus must
        /// run first.
        /// </summary>
        private int _EnsembleProductionRunning         = 0;
        private int _la7vqrRunning                     = 0;
        private int _la7vqtRunning                     = 0;
        private int _TcpLinkManagerRunning             = 0;
        private int _inboundfilerrunning               = 0;
        private int _outboundfilerrunning              = 0;
        /// <summary>
        /// While true, the six component combo handlers return at once without sending an action.
        /// CommonSetup sets it and RunInitialApplication clears it after the first status load.
        /// </summary>
        private Boolean _Startup                       = false;
        /// <summary>
        /// ChangeTaskBarIcon sets this to true when any component is not running. The timer tick
        /// then shows the tray balloon.
        /// </summary>
        private Boolean _ProcessDown                   = false;



        /// <summary>
        /// The order matters. AddEventHandlers looks tools up by key in the manager that
        /// InitializeComponent builds, and RunInitialApplication needs both. Login, the
        /// site-parameter load and the first status query all finish before the constructor
        /// returns.
        /// </summary>
        public NewMain()
        {

            InitializeComponent();
            AddEventHandlers();
            RunInitialApplication();
            Infragistics.Win.Office2010ColorTable.ColorScheme = Infragistics.Win.Office2010ColorScheme.Blue;
        }

        #region MainMethods

        /// <summary>
        /// Each handler is found by the tool key given in InitializeComponent, so a renamed key has
        /// to change in both places. Only the changenamespace and six component combos get
        /// value-changed handlers.
        /// </summary>
        private void AddEventHandlers() 
        {
            //event handler for refreshing the interface from the Ensemble namespace that the user is currently monitoring
            this.RefreshStatusTimer.Tick += new EventHandler(RefreshStatusTimer_Tick);

            //mouse move event, this is how you can control the lifespan of the balloon tip that might show up from the system tray
            this.taskbaricon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.taskbaricon_MouseMove);

            //individual component value changed event handlers
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["ensembleproduction"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(Ensemble_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["la7vqt"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(La7vqt_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["la7vqr"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(La7vqr_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["tcplinkmanager"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(TcpLinkManager_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["inboundfiler"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(InboundFiler_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["outboundfiler"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(OutboundFiler_ToolValueChanged);
            ((ComboBoxTool)this.ultraToolbarsManagerMain.Tools["changenamespace"]).ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(ChangeNamespace_ToolValueChanged);


            //event handler for when a user clicks on a tool in the form
            this.ultraToolbarsManagerMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerMain_ToolClick);

            //event handler for when the form is being closed
            this.FormClosing += new FormClosingEventHandler(this.NewMain_FormClosing);


        }

        /// <summary>
        /// Closes caused by Application.Exit arrive with CloseReason.ApplicationExitCall and skip
        /// the prompt. Any other close, such as the exit tool's Close(), asks Yes/No unless
        /// ShutdownNow is already true, and No cancels the close.
        /// </summary>
        private void NewMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult drs;

            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                ShutdownNow = true;
            }

            if (ShutdownNow == false)
            {
                drs = MessageBox.Show("Are you sure you want to exit?", "Exit", MessageBoxButtons.YesNo);

                if (drs == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Each mouse move over the tray icon shows the balloon again, with 100 passed as the
        /// ShowBalloonTip timeout.
        /// </summary>
        private void taskbaricon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            taskbaricon.ShowBalloonTip(100);
        }

       
        //Event fired when any component is pressed outside of the combobox components. These are buttons
        private void ultraToolbarsManagerMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            ToolKey(e.Tool);
        }

        /// <summary>
        /// Dispatches on the tool key. startall, stopall and restartall confirm first, then send
        /// one code for all six positions. refresh queries status with inter "9", and exit closes
        /// the form. Any other key falls through with no action.
        /// </summary>
        private void ToolKey(ToolBase t)
        {
            string key = t.Key;

            try
            {
                DialogResult drs;
              

                if (key == "startall")
                {
                    drs = MessageBox.Show("Are you sure you want to start all interface components?", "Are You Sure", MessageBoxButtons.YesNo);
                    if (drs == DialogResult.No)
                    {
                        return;
                    }

                    // The six pipe-separated fields are, in order: production, LA7VQT, LA7VQR, TCP
                    // link manager, inbound filer and outbound filer. The code sends 1 for the
                    // start choices, 2 for stop and 3 for restart.
                    TakeActionOnInterface(DefaultNamespace, "1|1|1|1|1|1");
                }
                else if (key == "stopall")
                {
                    drs = MessageBox.Show("Are you sure you want to stop all interface components?", "Are You Sure", MessageBoxButtons.YesNo);
                    if (drs == DialogResult.No)
                    {
                        return;
                    }

                    TakeActionOnInterface(DefaultNamespace, "2|2|2|2|2|2");
                }
                else if (key == "refresh")
                {
                    // "9" is the same inter code that the timer tick and TakeActionOnInterface
                    // pass when reading status.
                    GetInterfaceStatus(DefaultNamespace, "9");
                }
                else if (key == "exit")
                {
                    Close();
                }
                else if (key == "restartall")
                {
                    drs = MessageBox.Show("Are you sure you want to stop and restart all interface components?", "Are You Sure", MessageBoxButtons.YesNo);
                    if (drs == DialogResult.No)
                    {
                        return;
                    }

                    TakeActionOnInterface(DefaultNamespace, "3|3|3|3|3|3");
                }
            }
            catch (Exception e)
            {
                // An exception from a toolbar action is shown, and the wait cursor that
                // TakeActionOnInterface set is reset.
                this.Cursor = Cursors.Default;
                Ru.GenericError(e, key);
                return;
            }
        }

        //Event handler for the Ensemble component when a value changes in the tool
        private void Ensemble_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            // The guard keeps value changes made while Startup is true from sending an action.
            if (Startup == true)
            {
                return;
            }

            ComboBoxTool tl = e.Tool as ComboBoxTool;
            // Value is null after ClearAllToolValues resets the combos, and then nothing is sent.
            if (tl.Value == null)
            {
                return;
            }
            
            // The DataValue is matched by substring: "restart" is checked before "stop", and
            // anything else counts as start. For example, ensembleproductionrestart sends "3",
            // ensembleproductionstop sends "2" and ensembleproductionstart sends "1", all in the
            // first field.
            if (tl.Value.ToString().Contains("restart"))
            {
                TakeActionOnInterface(DefaultNamespace, "3");
            }
            else if (tl.Value.ToString().Contains("stop"))
            {
                TakeActionOnInterface(DefaultNamespace, "2");
            }
            else
            {
                TakeActionOnInterface(DefaultNamespace, "1");
            }
        }

        //Event handler for the La7Vqt component when a value changes in the tool
        private void La7vqt_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (Startup == true)
            {
                return;
            }

            ComboBoxTool tl = e.Tool as ComboBoxTool;
            if (tl.Value == null)
            {
                return;
            }

            if (tl.Value.ToString().Contains("restart"))
            {
                // One leading pipe puts the code in the second field. With namespace ABC the
                // action ends in "^ABC||3".
                TakeActionOnInterface(DefaultNamespace, "|3");
            }
            else if (tl.Value.ToString().Contains("stop"))
            {
                TakeActionOnInterface(DefaultNamespace, "|2");
            }
            else
            {
                TakeActionOnInterface(DefaultNamespace, "|1");
            }
        }

        //Event handler for the La7Vqr component when a value changes in the tool
        private void La7vqr_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (Startup == true)
            {
                return;
            }

            ComboBoxTool tl = e.Tool as ComboBoxTool;
            if (tl.Value == null)
            {
                return;
            }

            if (tl.Value.ToString().Contains("restart"))
            {
                // Two leading pipes put the code in the third field, the LA7VQR position.
                TakeActionOnInterface(DefaultNamespace, "||3");
            }
            else if (tl.Value.ToString().Contains("stop"))
            {
                TakeActionOnInterface(DefaultNamespace, "||2");
            }
            else
            {
                TakeActionOnInterface(DefaultNamespace, "||1");
            }
        }

        //Event handler for the TCP Link Manager component when a value changes in the tool
        private void TcpLinkManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (Startup == true)
            {
                return;
            }

            try
            {

                ComboBoxTool tl = e.Tool as ComboBoxTool;
                if (tl.Value == null)
                {
                    return;
                }

                if (tl.Value.ToString().Contains("restart"))
                {
                    // FilerMessage shows a modal OK box, so the stop or restart is sent only after
                    // the user dismisses it. A start skips the message.
                    FilerMessage();
                    TakeActionOnInterface(DefaultNamespace, "|||3");
                }
                else if (tl.Value.ToString().Contains("stop"))
                {
                    FilerMessage();
                    TakeActionOnInterface(DefaultNamespace, "|||2");
                }
                else
                {
                    TakeActionOnInterface(DefaultNamespace, "|||1");
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Restores the cursor that TakeActionOnInterface may have left as the wait cursor
                // when it threw.
                Ru.GenericError(ex, "TcpLinkManager_ToolValueChanged");
            }
        }

        //Event handler for the Inbound Filer component when a value changes in the tool
        private void InboundFiler_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (Startup == true)
            {
                return;
            }

            ComboBoxTool tl = e.Tool as ComboBoxTool;
            if (tl.Value == null)
            {
                return;
            }

            if (tl.Value.ToString().Contains("restart"))
            {
                FilerMessage();
                // Four leading pipes put the code in the fifth field, the inbound filer position.
                TakeActionOnInterface(DefaultNamespace, "||||3");
            }
            else if (tl.Value.ToString().Contains("stop"))
            {
                FilerMessage();
                TakeActionOnInterface(DefaultNamespace, "||||2");
            }
            else
            {
                TakeActionOnInterface(DefaultNamespace, "||||1");
            }
       }

        //Event handler for the Outbound Filer component when a value changes in the tool
        private void OutboundFiler_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (Startup == true)
            {
                return;
            }

            ComboBoxTool tl = e.Tool as ComboBoxTool;
            if (tl.Value == null)
            {
                return;
            }

            if (tl.Value.ToString().Contains("restart"))
            {
                FilerMessage();
                // Five leading pipes put the code in the sixth field, the outbound filer position.
                TakeActionOnInterface(DefaultNamespace, "|||||3");
            }
            else if (tl.Value.ToString().Contains("stop"))
            {
                FilerMessage();
                TakeActionOnInterface(DefaultNamespace, "|||||2");
            }
            else
            {
                TakeActionOnInterface(DefaultNamespace, "|||||1");
            }
        }

        //used to display a dialog box for the filers. the system fires off a killall message once and that can take up to 30 seconds
        private void FilerMessage()
        {
            MessageBox.Show("The TCP Link Manager, Outbound Filer, and Inbound Filer can take up to 30 seconds to shut down, the monitor will auto refresh notifying you when they are down", "Information", MessageBoxButtons.OK);
        }

        //Event handler for the Change Namespace component when a value changes in the tool
        private void ChangeNamespace_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            ComboBoxTool tc = e.Tool as ComboBoxTool;
            // The chosen entry becomes DefaultNamespace for the next timer tick and every later
            // action. The form title is not changed here.
            DefaultNamespace = tc.Value.ToString();
        }


        //Event handler for the interval timer that auto refreshes the interface monitor
        private void RefreshStatusTimer_Tick(object sender, EventArgs e)
        {
            // This runs every 5000 ms once RunInitialApplication enables the timer. ProcessDown
            // holds what ChangeTaskBarIcon set during this same refresh, so the balloon shows on
            // each tick while any component is down.
            GetInterfaceStatus(DefaultNamespace, "9");

            if (ProcessDown == true)
            {
                taskbaricon.ShowBalloonTip(10);
            }
        }

        #endregion
    
        #region RunApp

        
        /// <summary>
        /// Creates the data helpers and the DataSet named dsDataSet, and points Ultm at the
        /// designer's toolbar manager. RunInitialApplication calls this after login and before any
        /// RPC or tool helper.
        /// </summary>
        private void InitializeVariables()
        {
            try
            {
                Ru                   = new RPMSUtil();
                Rd                   = new RPMSData();
                Ds                   = new DataSet("dsDataSet");
                Ultm                 = this.ultraToolbarsManagerMain;
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "InitializeVariables");
            }
        }

        /// <summary>
        /// Runs the startup sequence: login, key check, session setup, site parameters, first
        /// status, then the timer. SetSessionVariables must come before LoadSiteParameters, which
        /// sends DUZ2 and DUZ and relies on the AppContext set there.
        /// </summary>
        public void RunInitialApplication()
        {
            Exit = false;

           NewBMXLoad();
           LocalSession lo = Framework.LocalSession;

           // Failed logins, cancelled logins and exceptions in the login process all end here. A
           // message is shown only when a cancel flag is set, and then the form is closed.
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
               // With the BLRRLZIM key, MenuEnabled is turned on. Without it, both MenuEnabled and
               // SystemAccess end false.
               if (lo.User.HasSecurityKey("BLRRLZIM"))
               {
                   MenuEnabled = true;
               }
               else
               {
                   MenuEnabled  = false;
                   SystemAccess = false;
               }

               if (MenuEnabled == false)
               {
                   SystemAccess = false;
               }

               LoginSuccess = true;

               this.Cursor = Cursors.WaitCursor;

               InitializeVariables();


               SetSessionVariables(lo);
               // CurrentVersion is set before CommonSetup, which copies it into SelectedVersion.
               CurrentVersion = "2013-Version 1.0";

               CommonSetup(lo);



               // Together these leave DefaultNamespace set before the first status query uses it,
               // or exit the application when no namespace comes back.
               LoadSiteParameters(this.DUZ2, this.DUZ);
               ParseSiteParameters(this.Ds, "SiteParameter");
              
                GetInterfaceStatus(this.DefaultNamespace, "9");
               
                // The timer is enabled only after the first status load, so ticks start from a
                // filled form.
                RefreshStatusTimer.Enabled = true;

                // Startup is cleared last, after the status load, so the component handlers stay
                // inert for the whole setup.
                Startup = false;
               

                // For example, namespace ABC gives the window text "Interface Monitor - ABC".
                SetTitleBar("Interface Monitor - ", this.DefaultNamespace, this.CurrentVersion);



               this.Cursor = Cursors.Default;
           }
        }



        /// <summary>
        /// Builds the framework only when none exists yet. It loads saved connection specs, falls
        /// back to a per-user store under ApplicationData when none are found, and logs in. Windows
        /// authentication is tried first when the default connection asks for it, otherwise a login
        /// dialog is shown. It then makes sure the user has a division. RemoteSession is taken from
        /// the framework on every call, even when the framework already existed.
        /// </summary>
        public void NewBMXLoad()
        {
            LoginCancelled = false;

            if (Framework == null)
            {
               Framework = WinFramework.CreateWithNetworkBroker(true);

               Framework.LoadConnectionSpecs(LocalPersistentStore.CreateDefaultStorage(true), "RLMonitor", "v10");

               // Errors loading the fallback store are swallowed, and login proceeds with whatever
               // specs were loaded.
               if (Framework.ConnectionSettings.ConnectionSpecs.Count == 0)
               {
                   try
                   {
                       Framework.LoadConnectionSpecs(
                           LocalPersistentStore.CreateIn(Environment.SpecialFolder.ApplicationData,
                                                         "GalvoZa/BLRRLGui", false), "user");
                   }
                   catch
                   {
                   }
               }

                try
                {
                    LoginProcess newProcess = Framework.CreateLoginProcess();
                    newProcess.AutoSetDivisionToLastLookup = false;

                    if (newProcess.HasDefaultConnectionWithUseWindowsAuth)
                    {
                        newProcess.AttemptWindowsAuthLogin();
                    }

                    // The dialog runs when Windows authentication was not tried or did not
                    // succeed.
                    if (!newProcess.WasLoginAttempted || !newProcess.WasSuccessful)
                    {
                        newProcess.AttemptUserInputLogin("Interface Monitor Login", 3, true, this);
                    }

                    // LoginSuccess is set here and cleared just below when the process did not
                    // succeed.
                    LoginSuccess = true;

                    if (!newProcess.WasSuccessful)
                    {
                        // Only a cancel sets LoginCancelled. Any other failure leaves it false, so
                        // RunInitialApplication closes without showing a message.
                        if (newProcess.Cancel)
                        {
                            LoginCancelled = true;
                        }
                        Exit = true;
                        LoginSuccess = false;
                        return;
                    }
                }
                catch (Exception e)
                {
                    // LoginSuccess is still false, so RunInitialApplication ends as for a failed
                    // login.
                    ShutdownNow = Ru.GenericError(e, "Error during Login process");
                    return;
                }

                var localSession = Framework.LocalSession;

                // A user with no division must pick one, and declining counts as a cancelled
                // login.
                if ((localSession.User.Division == null) && !Framework.AttemptUserInputSetDivision("Set Initial Division", this))
                {
                    LoginCancelled = true;
                    Exit           = true;
                    LoginSuccess   = false;

                    this.Close();
                    return;
                }
            }

            RemoteSession = Framework.PrimaryRemoteSession;
        }

        #endregion
        #region Form Models

        /// <summary>
        /// The window text is title plus value. The ribbon caption puts one more space between
        /// them, so "Interface Monitor - " and ABC give "Interface Monitor -  ABC" with two spaces.
        /// </summary>
        private void SetTitleBar(string title, string value, string version)
        {
            try
            {
                this.Text                = title + value;
                Ultm.Ribbon.Caption       = title + " " + value;
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "SetTitleBar");
            }
        }

        /// <summary>
        /// Lets the user pick another division through the framework dialog. With exactly one row
        /// in the division table there is nothing to choose and it returns, and a declined dialog
        /// also returns with nothing changed. On success it updates DUZ2 and DUZ2Name, runs
        /// CommonSetup again (which sets Startup to true) and retitles the form.
        /// </summary>
        private void ChangeDivision()
        {
            try
            {
                DataTable tb = Framework.DivisionTable(DUZ);

                if (tb.Rows.Count == 1)
                {
                    return;
                }

                LocalSession ls = Framework.LocalSession;
                if (!Framework.AttemptUserInputSetDivision("Change Division", this))
                {
                    return;
                }

                DUZ2 = ls.User.Division.Ien;
                DUZ2Name = ls.User.Division.Name;
                CommonSetup(ls);
                SetTitleBar("Interface Monitor - ", DefaultNamespace, SelectedVersion);
                Usb = null;
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "ChangeDivision");
            }
        }

        /// <summary>
        /// Disables the tool keyed site in the Ensemble ribbon group when the user lacks the BLRRLZ
        /// SITE PARAMETERS key. A failure in the lookup goes to Ru.GenericError.
        /// </summary>
        private void CheckSecurityKeys(LocalSession l)
        {
            try
            {

                //change toolbar and remove options
                if (!l.User.HasSecurityKey("BLRRLZ SITE PARAMETERS"))
                {
                    DisableTool("InterfaceMonitor", "ribbonGroupEnsemble", "site");
                }
              
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "CheckSecurityKeys");
            }
        }

        private void CommonSetup(LocalSession lc)
        {
            // While Startup is true, the six component handlers ignore value changes.
            Startup = true;


            SelectedVersion = CurrentVersion;
        }

        #endregion
        #region AppServer

        /// <summary>
        /// AppContext is set first, and every later RPC passes RemoteSession.AppContext. DUZ comes
        /// from the remote session's user, while DUZ2 and DUZ2Name come from the local session's
        /// division, which NewBMXLoad makes sure is set.
        /// </summary>
        private void SetSessionVariables(LocalSession l)
        {
            try
            {
                RemoteSession.AppContext  = "BLRRLRPC";

                this.DUZ                 = this.RemoteSession.User.Duz;
                this.DUZ2                = l.User.Division.Ien;
                this.DUZ2Name            = l.User.Division.Name;

                RemoteSession.ReceiveTimeout = 2000000;
                RemoteSession.SendTimeout = 2000000;


            }
            catch (Exception e)
            {
                Ru.GenericError(e, "SetSessionVariables");
            }

        }

        #endregion
        #region LayoutItems

        private void MakeTabsInvisible()
        {
        }


        /// <summary>
        /// Adds the string as a new list entry, then makes it the combo's Value. The Value
        /// assignment sits outside the try, so it runs even when adding fails. Called once per
        /// entry, the last call decides the Value.
        /// </summary>
        private void AddToToolValueList(string tool, string value)
        {
            try
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).ValueList.ValueListItems.Add(value);
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "AddToToolValueList");
            }
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).Value = value;
        }

        /// <summary>
        /// Returns the combo's current Value as text, and throws on a null Value.
        /// ParseSiteParameters avoids that by returning on an empty table.
        /// </summary>
        private string GetToolValue(string tool)
        {
            return ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).Value.ToString();
        }


        /// <summary>
        /// Colors a combo's edit area. ParseStatus passes Lime for a running component and Red for
        /// anything else.
        /// </summary>
        private void ChangeToolColor(string tool, System.Drawing.Color color)
        {
            try
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).EditAppearance.BackColor = color;
            }
            catch (Exception e)
            {
                Ru.GenericError(e, "Change Value Color");
            }

        }


        /// <summary>
        /// ParseSiteParameters calls this before refilling the list, so repeated loads do not stack
        /// duplicate namespaces.
        /// </summary>
        private void ClearToolValueList(string tool)
        {
            ((ComboBoxTool)Ultm.Tools[tool]).ValueList.ValueListItems.Clear();
        }

        /// <summary>
        /// Resets the six component combos to no selection after an action. The changenamespace
        /// combo keeps its value.
        /// </summary>
        private void ClearAllToolValues()
        {

            string[] comps = { 
                               "ensembleproduction",
                               "la7vqt", 
                               "la7vqr", 
                               "tcplinkmanager",
                               "inboundfiler",
                               "outboundfiler"
                             };
            foreach (string thiscomp in comps)
            {
                ((ComboBoxTool)Ultm.Tools[thiscomp]).Value = null;
            }
     
        }


        /// <summary>
        /// Sets Value without adding a list entry.
        /// </summary>
        private void SetToolValue(string tool, string value)
        {
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Ultm.Tools[tool]).Value = value;

        }


        /// <summary>
        /// Sends "BLRRL GET SITE PARAMETERS" with d2 and d joined by a pipe, and reads the result
        /// into the SiteParameter table of Ds. For example, d2 12 and d 345 give "^12|345".
        /// </summary>
        private void LoadSiteParameters(string d2, string d)
        {
            string action = "BLRRL GET SITE PARAMETERS^" + d2 + "|" + d;
            string whichtable = "SiteParameter";


            try
            {
                Rd.CheckTable(action, whichtable, true, this.Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (Exception e)
            {
                // Storing GenericError's result in ShutdownNow decides whether a later close
                // prompts.
                ShutdownNow = Ru.GenericError(e, action);
            }

        }

        /// <summary>
        /// Every cell of every row becomes one namespace entry. For a one-column table with rows A
        /// then B, the combo lists A and B, and B, the last added, becomes DefaultNamespace.
        /// </summary>
        private void ParseSiteParameters(System.Data.DataSet ds, string table)
        {
            ClearToolValueList("changenamespace");

            // A failed load in LoadSiteParameters leaves no table, and ends here as no rows do.
            DataTable dttable = ds.Tables[table];
            if (dttable == null || dttable.Rows.Count == 0)
            {
                MessageBox.Show("You do not have access to any Ensemble namespaces to monitor, application will exit.", "Required", MessageBoxButtons.OK);
                // Application.Exit raises FormClosing with ApplicationExitCall, which skips the
                // exit confirmation. It only asks the message loop to stop and returns, so the
                // return keeps the empty combo from reaching GetToolValue.
                Application.Exit();
                return;
            }

            foreach (DataRow datarow in dttable.Rows)
            {
                foreach (DataColumn datacol in dttable.Columns)
                {
                    AddToToolValueList("changenamespace", datarow[datacol].ToString());
                }
            }

            DefaultNamespace = GetToolValue("changenamespace");

        }


        /// <summary>
        /// Sends "BLRRL GET STATUS^ns|inter" and reads the InterfaceStatus table. The loops
        /// overwrite RpcVal with each cell, so only the last cell of the last row reaches
        /// ParseStatus.
        /// </summary>
        private void GetInterfaceStatus(string ns, string inter)
        {
            string    RpcVal   = null;
            string action      = "BLRRL GET STATUS^" + ns + "|" + inter;
            string whichtable  = "InterfaceStatus";

            try
            {
                Rd.CheckTable(action, whichtable, true, this.Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (Exception e)
            {
                ShutdownNow = Ru.GenericError(e,action);
            }

            // A failed call leaves no table. RpcVal then stays null, as with no rows, and every
            // component shows stopped.
            DataTable dttable = Ds.Tables[whichtable] ?? new DataTable(whichtable);
            foreach (DataRow datarow in dttable.Rows)
            {
                foreach (DataColumn datacol in dttable.Columns)
                {
                    RpcVal = datarow[datacol].ToString();
                }
            }

            ParseStatus(RpcVal);
  
        }

        /// <summary>
        /// Each of the six values taken from val is compared with exactly "Running". Any other
        /// text, including a different case, counts as stopped and turns that combo red.
        /// RunningCount picks the overall color: 0 gives red, 6 gives green and anything between
        /// gives yellow. For example, everything running except the inbound filer gives 5, so the
        /// statusbox turns Yellow and ChangeTaskBarIcon gets "yellow".
        /// </summary>
        private void ParseStatus(string val)
        {
            int RunningCount  = 0;
            string NotRunning = null;
            string color      = "green";

            string Production = M.Piece(val, "~", 1);
            string La7vqt     = M.Piece(val, "~", 2);
            string La7vqr     = M.Piece(val, "~", 3);
            string TcpLink    = M.Piece(val, "~", 4);
            string Inbound    = M.Piece(val, "~", 5);
            string Outbound   = M.Piece(val, "~", 6);

            // Lime is only a starting color, since each branch of the RunningCount check below
            // assigns BackColor again.
            statusbox.BackColor = Color.Lime;

            if (Production == "Running")
            {
                ChangeToolColor("ensembleproduction", System.Drawing.Color.Lime);
                EnsembleProductionRunning = 1;
                RunningCount++;
            }
            else
            {
                ChangeToolColor("ensembleproduction", System.Drawing.Color.Red);
                EnsembleProductionRunning = 0;
            }

            if (La7vqt == "Running")
            {
                ChangeToolColor("la7vqt", System.Drawing.Color.Lime);
                La7vqtRunning = 1;
                RunningCount++;

            }
            else
            {
                ChangeToolColor("la7vqt", System.Drawing.Color.Red);
                La7vqtRunning = 0;
            }

            if (La7vqr == "Running")
            {
                ChangeToolColor("la7vqr", System.Drawing.Color.Lime);
                La7vqrRunning = 1;
                RunningCount++;

            }
            else
            {
                ChangeToolColor("la7vqr", System.Drawing.Color.Red);
                La7vqrRunning = 0;
            }

            if (TcpLink == "Running")
            {
                ChangeToolColor("tcplinkmanager", System.Drawing.Color.Lime);
                TcpLinkManagerRunning = 1;
                RunningCount++;

            }
            else
            {
                ChangeToolColor("tcplinkmanager", System.Drawing.Color.Red);
                TcpLinkManagerRunning = 0;
            }

            if (Inbound == "Running")
            {
                ChangeToolColor("inboundfiler", System.Drawing.Color.Lime);
                Inboundfilerrunning = 1;
                RunningCount++;

            }
            else
            {
                ChangeToolColor("inboundfiler", System.Drawing.Color.Red);
                Inboundfilerrunning = 0;
            }

            if (Outbound == "Running")
            {
                ChangeToolColor("outboundfiler", System.Drawing.Color.Lime);
                Outboundfilerrunning = 1;
                RunningCount++;

            }
            else
            {
                ChangeToolColor("outboundfiler", System.Drawing.Color.Red);
                Outboundfilerrunning = 0;
            }

            if (RunningCount == 0)
            {
                color = "red";
                statusbox.BackColor = Color.Red;
            }
            else if (RunningCount == 6)
            {
                color = "green";
                statusbox.BackColor = Color.Lime;
            }
            else
            {
                color = "yellow";
                statusbox.BackColor = Color.Yellow;
            }

            ChangeTaskBarIcon(color, NotRunning);

        }

        /// <summary>
        /// Rebuilds the six-line status text from the running flags, in the same component order as
        /// the action codes, and sets ProcessDown when any flag is 0. Because scolor is green
        /// exactly when all six run, ProcessDown ends false exactly for green. Green, red and any
        /// other value choose three different icon files with Info, Error or Warning balloons.
        /// </summary>
        private void ChangeTaskBarIcon(string scolor, string notrunning)
        {
            string StatusText = "";
            string IconFile   = null;

            ProcessDown     = false;
            statusbox.Text = null;


            if (EnsembleProductionRunning == 1)
            {
                StatusText = "Production Running";
            }
            else
            {
                StatusText   = "Production Stopped";
                ProcessDown  = true;
            }

            if (La7vqtRunning == 1)
            {
                StatusText = StatusText + Environment.NewLine + "LA7VQT Running";
            }
            else
            {
                StatusText = StatusText + Environment.NewLine + "LA7VQT Stopped";
                ProcessDown = true;
            }

            if (La7vqrRunning == 1)
            {
                StatusText = StatusText + Environment.NewLine + "LA7VQR Running";
            }
            else
            {
                StatusText = StatusText + Environment.NewLine + "LA7VQR Stopped";
                ProcessDown = true;
            }

            if (TcpLinkManagerRunning == 1)
            {
                StatusText = StatusText + Environment.NewLine + "TCP Link Manager Running";
            }
            else
            {
                StatusText = StatusText + Environment.NewLine + "TCP Link Manager Stopped";
                ProcessDown = true;
            }

             if (Inboundfilerrunning == 1)
            {
                StatusText = StatusText + Environment.NewLine + "Inbound Filer Running";
            }
            else
            {
                StatusText   = StatusText + Environment.NewLine + "Inbound Filer Stopped";
                ProcessDown  = true;
            }

             if (Outboundfilerrunning == 1)
            {
                StatusText = StatusText + Environment.NewLine + "Outbound Filer Running";
            }
            else
            {
                StatusText = StatusText + Environment.NewLine + "Outbound Filer Stopped";
                ProcessDown = true;
            }

            if (scolor == "green")
            {
                IconFile = "TRFFC10A.ICO";
                taskbaricon.BalloonTipIcon = ToolTipIcon.Info;
            }
            else if (scolor == "red")
            {
                IconFile = "TRFFC10C.ICO";
                taskbaricon.BalloonTipIcon = ToolTipIcon.Error;
            }
            else
            {
                IconFile = "TRFFC10B.ICO";
                taskbaricon.BalloonTipIcon = ToolTipIcon.Warning;
            }

            // IconFile is a relative file name, so it resolves against the process's current
            // directory. The Icon constructor throws if the file is not there. The icon it
            // replaces is disposed.
            Icon OldIcon = taskbaricon.Icon;
            taskbaricon.Icon = new Icon(IconFile);
            if (OldIcon != null)
            {
                OldIcon.Dispose();
            }

            // The same text goes to the balloon and the statusbox, and the tray tooltip names the
            // current namespace.
            taskbaricon.BalloonTipText = StatusText;


            statusbox.Text = StatusText;
            taskbaricon.Text = DefaultNamespace + ": Ensemble Interface";
        }






        /// <summary>
        /// Sends "BLRRL INTERFACE START/STOP^ns|inter", then re-reads status for DefaultNamespace
        /// even after a failed call, clears the six combos and restores the cursor. If the status
        /// refresh or the clearing throws, the wait cursor stays until a caller's catch resets it,
        /// as in ToolKey and the TCP link handler.
        /// </summary>
        private void TakeActionOnInterface(string ns, string inter)
        {
            this.Cursor = Cursors.WaitCursor;

            string action      = "BLRRL INTERFACE START/STOP^" + ns + "|" + inter;
            string whichtable  = "InterfaceAction";

            try
            {
                Rd.CheckTable(action, whichtable, true, this.Ds, RemoteSession, RemoteSession.AppContext);
            }
            catch (Exception e)
            {
                // A failed action stores GenericError's result in ShutdownNow, and the refresh
                // below still runs.
                ShutdownNow = Ru.GenericError(e, action);
            }

            GetInterfaceStatus(DefaultNamespace, "9");
            ClearAllToolValues();
            this.Cursor = Cursors.Default;
        }

        #endregion

        //used to disable a tool during runtime
        private void DisableTool(string tabkey, string ribbongroup, string tool)
        {
            // The tab, group and tool keys must all match those set in InitializeComponent, such
            // as InterfaceMonitor and ribbonGroupEnsemble. The tool is found only within that
            // group.
            ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Enabled = false;
        }

        //toggle the visibility of a tool during runtime
        private void MakeToolInvisible(string tabkey, string ribbongroup, string tool)
        {
            // Hides the tool found through the same tab, group and tool key path as DisableTool.
            ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Visible = false;
        }

        //toggle the visibility of a tool during runtime
        private void MakeToolVisible(string tabkey, string ribbongroup, string tool)
        {
            // Shows the tool again through the same key path, undoing MakeToolInvisible.
            ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Visible = true;
        }

        //used to toggle a tool from disabled to enabled during runtime
        private void EnableTool(string tabkey, string ribbongroup, string tool)
        {
            // Re-enables the tool through the same key path, undoing DisableTool.
            ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Enabled = true;
        }

        //used for changing the caption of a tool during runtime
        private void ChangeToolCaption(string tabkey, string ribbongroup, string tool, string caption)
        {
            // Replaces the displayed caption of the tool found through the tab, group and tool
            // keys.
            ultraToolbarsManagerMain.Ribbon.Tabs[tabkey].Groups[ribbongroup].Tools[tool].SharedProps.Caption = caption;
        }

        #region Properties
        public DateTime LockoutTime
        {
            get { return this._LockoutTime; }
            set { this._LockoutTime = value; }
        }

        public int Timeout
        {
            get { return this._Timeout; }
            set { this._Timeout = value; }
        }

        /// <summary>
        /// FormClosing reads this to decide between closing at once and asking the user.
        /// </summary>
        public Boolean ShutdownNow
        {
            get { return this._ShutdownNow; }
            set { this._ShutdownNow = value; }
        }

        public Boolean ShowDemoMessage
        {
            get { return this._ShowDemoMessage; }
            set { this._ShowDemoMessage = value; }
        }


        public Form ChildDialog
        {
            get { return this._ChildDialog; }
            set { this._ChildDialog = value; }
        }

        public Boolean Exit
        {
            get { return this._exit; }
            set { this._exit = value; }
        }

        public Boolean LoginSuccess
        {
            get { return _loginSuccess; }
            set { _loginSuccess = value; }
        }

        public Boolean UserCancelled
        {
            get { return _userCancelled; }
            set { _userCancelled = value; }
        }

        public Boolean LoginCancelled
        {
            get { return _loginCancelled; }
            set { _loginCancelled = value; }
        }

        public Boolean MenuEnabled
        {
            set { this._menuEnabled = value; }
            get { return this._menuEnabled; }
        }

        public Boolean SystemAccess
        {
            set { this._systemAccess = value; }
            get { return this._systemAccess; }
        }

        public Boolean VersionMismatch
        {
            set { this._versionMismatch = value; }
            get { return this._versionMismatch; }
        }

        public int Lockout
        {
            set { this._lockout = value; }
            get { return this._lockout; }
        }

        public string DUZ
        {
            get { return _DUZ; }
            set { _DUZ = value; }
        }

        public string DUZ2
        {
            get { return _DUZ2; }
            set { _DUZ2 = value; }
        }

        public string DUZ2Name
        {
            get { return _DUZ2Name; }
            set { _DUZ2Name = value; }
        }


        public string BgpVersion
        {
            get { return _bgpVersion; }
            set { _bgpVersion = value; }
        }



        public RemoteSession RemoteSession
        {
            get { return _remoteSession; }
            set { _remoteSession = value; }
        }

        public WinFramework Framework
        {
            get { return _framework; }
            set { _framework = value; }
        }


        public RpmsConnectionSpec RPMSConnectSpec
        {
            get { return _RPMSConnectSpec; }
            set { _RPMSConnectSpec = value; }
        }


     
        public RPMSUtil Ru
        {
            get { return _Ru; }
            set { _Ru = value; }
        }

        public RPMSData Rd
        {
            get { return _Rd; }
            set { _Rd = value; }
        }



        public DataSet Ds
        {
            get { return _ds; }
            set { _ds = value; }
        }

        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Ultm
        {
            get { return _ultm; }
            set { _ultm = value; }
        }

        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar Usb
        {
            get { return _usb; }
            set { _usb = value; }
        }

        /// <summary>
        /// GetInterfaceStatus, TakeActionOnInterface, SetTitleBar and the tray tooltip all read
        /// this value.
        /// </summary>
        public string DefaultNamespace
        {
            get { return _DefaultNamespace; }
            set { _DefaultNamespace = value; }
        }

        public Boolean AlreadyThere
        {
            get { return _AlreadyThere; }
            set { _AlreadyThere = value; }
        }

        public string CurrentVersion
        {
            get { return _CurrentVersion; }
            set { _CurrentVersion = value; }
        }

        public string SelectedVersion
        {
            get { return _SelectedVersion; }
            set { _SelectedVersion = value; }
        }

        public String HelpFile
        {
            get { return this._HelpFile; }
            set { this._HelpFile = value; }
        }

        public String DefaultDirectory
        {
            get { return this._DefaultDirectory; }
            set { this._DefaultDirectory = value; }
        }



        public ToolBase ActiveTool
        {
            get { return _ActiveTool; }
            set { _ActiveTool = value;  }
        }


        public int EnsembleProductionRunning
        {
            get { return _EnsembleProductionRunning; }
            set { _EnsembleProductionRunning = value; }
        }


        public int La7vqrRunning
        {
            get { return _la7vqrRunning; }
            set { _la7vqrRunning = value; }
        }


        public int La7vqtRunning
        {
            get { return _la7vqtRunning; }
            set { _la7vqtRunning = value; }
        }

        public int TcpLinkManagerRunning
        {
            get { return _TcpLinkManagerRunning; }
            set { _TcpLinkManagerRunning = value; }
        }

        public int Inboundfilerrunning
        {
            get { return _inboundfilerrunning; }
            set { _inboundfilerrunning = value; }
        }

        public int Outboundfilerrunning
        {
            get { return _outboundfilerrunning; }
            set { _outboundfilerrunning = value; }
        }

        /// <summary>
        /// Read by each component handler before it looks at the combo's value.
        /// </summary>
        public Boolean Startup
        {
            get { return _Startup; }
            set { _Startup = value; }
        }

        /// <summary>
        /// The timer tick reads this right after the refresh that set it.
        /// </summary>
        public Boolean ProcessDown
        {
            get { return _ProcessDown; }
            set { _ProcessDown = value; }
        }
        #endregion
    }
}
