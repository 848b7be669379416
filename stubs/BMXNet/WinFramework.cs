// Stand-in for GalvoZa.BMXNet.WinForm (the maker's broker client, which no registry serves): the
// framework and its sign-in. Sign-in is a service that is not rebuilt: there is no Windows
// authentication and no saved connection, and the user sign-in succeeds at once, without a
// dialog, as the stand-in user (GalvoZa.BMXNet.User) with its one division.
using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet.WinForm.Configuration;

namespace GalvoZa.BMXNet.WinForm
{
    public class WinFramework
    {
        private ConnectionSettings _ConnectionSettings   = new ConnectionSettings();
        private LocalSession       _LocalSession         = null;
        private RemoteSession      _PrimaryRemoteSession = null;
        private StandInServer      _Server               = null;

        /// <summary>
        /// Reads the stand-in server's data file, so each framework begins from it.
        /// </summary>
        public static WinFramework CreateWithNetworkBroker(bool useNetworkBroker)
        {
            WinFramework framework = new WinFramework();
            framework._Server = StandInServer.Load();
            return framework;
        }

        public ConnectionSettings ConnectionSettings
        {
            get { return _ConnectionSettings; }
        }

        public LocalSession LocalSession
        {
            get { return _LocalSession; }
        }

        public RemoteSession PrimaryRemoteSession
        {
            get { return _PrimaryRemoteSession; }
        }

        /// <summary>
        /// The stand-in stores hold no saved connections, so nothing is loaded.
        /// </summary>
        public void LoadConnectionSpecs(LocalPersistentStore store, string application, string version)
        {
        }

        public void LoadConnectionSpecs(LocalPersistentStore store, string application)
        {
        }

        public LoginProcess CreateLoginProcess()
        {
            return new LoginProcess(this);
        }

        internal void SignIn()
        {
            User user = new User(_Server.Keys);
            _LocalSession = new LocalSession(user);
            _PrimaryRemoteSession = new RemoteSession(user, _Server);
        }

        /// <summary>
        /// The stand-in user has one division, which is kept.
        /// </summary>
        public bool AttemptUserInputSetDivision(string title, IWin32Window owner)
        {
            return true;
        }

        public DataTable DivisionTable(string duz)
        {
            DataTable table = new DataTable("Division");
            table.Columns.Add("Ien");
            table.Columns.Add("Name");
            table.Rows.Add(Division.StandInIen, Division.StandInName);
            return table;
        }
    }

    public class LoginProcess
    {
        private WinFramework _Framework                   = null;
        private bool         _AutoSetDivisionToLastLookup = true;
        private bool         _WasLoginAttempted           = false;
        private bool         _WasSuccessful               = false;
        private bool         _Cancel                      = false;

        internal LoginProcess(WinFramework framework)
        {
            _Framework = framework;
        }

        public bool AutoSetDivisionToLastLookup
        {
            get { return _AutoSetDivisionToLastLookup; }
            set { _AutoSetDivisionToLastLookup = value; }
        }

        public bool HasDefaultConnectionWithUseWindowsAuth
        {
            get { return false; }
        }

        public bool WasLoginAttempted
        {
            get { return _WasLoginAttempted; }
        }

        public bool WasSuccessful
        {
            get { return _WasSuccessful; }
        }

        public bool Cancel
        {
            get { return _Cancel; }
        }

        public bool AttemptWindowsAuthLogin()
        {
            return false;
        }

        public bool AttemptUserInputLogin(string title, int tries, bool autoSelect, IWin32Window owner)
        {
            _Framework.SignIn();
            _WasLoginAttempted = true;
            _WasSuccessful = true;
            return true;
        }
    }
}
