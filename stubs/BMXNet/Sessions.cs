// Stand-in for GalvoZa.BMXNet (the maker's broker client, which no registry serves): the sessions
// and the signed-in user. The stand-in user and division are fixed here.
using System;
using System.Collections.Generic;
using System.Data;

namespace GalvoZa.BMXNet
{
    public class Division
    {
        public const string StandInIen  = "1";
        public const string StandInName = "STAND-IN DIVISION";

        public string Ien
        {
            get { return StandInIen; }
        }

        public string Name
        {
            get { return StandInName; }
        }
    }

    public class User
    {
        public const string StandInDuz = "1";

        private Division     _Division = new Division();
        private List<string> _Keys     = null;

        internal User(List<string> keys)
        {
            _Keys = keys;
        }

        public string Duz
        {
            get { return StandInDuz; }
        }

        public Division Division
        {
            get { return _Division; }
        }

        public bool HasSecurityKey(string key)
        {
            return _Keys.Contains(key);
        }
    }

    public class LocalSession
    {
        private User _User = null;

        internal LocalSession(User user)
        {
            _User = user;
        }

        public User User
        {
            get { return _User; }
        }
    }

    public class RemoteSession
    {
        private string        _AppContext     = null;
        private int           _ReceiveTimeout = 0;
        private int           _SendTimeout    = 0;
        private User          _User           = null;
        private StandInServer _Server         = null;

        internal RemoteSession(User user, StandInServer server)
        {
            _User   = user;
            _Server = server;
        }

        public string AppContext
        {
            get { return _AppContext; }
            set { _AppContext = value; }
        }

        public int ReceiveTimeout
        {
            get { return _ReceiveTimeout; }
            set { _ReceiveTimeout = value; }
        }

        public int SendTimeout
        {
            get { return _SendTimeout; }
            set { _SendTimeout = value; }
        }

        public User User
        {
            get { return _User; }
        }

        /// <summary>
        /// Runs "RPC NAME^arg1|arg2|..." and puts its result in table of ds, made anew when present.
        /// </summary>
        public DataTable TableFromCommand(string command, DataSet ds, string table, string appContext)
        {
            DataTable result = _Server.Run(command, table);
            if (ds.Tables.Contains(table))
            {
                ds.Tables.Remove(table);
            }
            ds.Tables.Add(result);
            return result;
        }

        /// <summary>
        /// Runs "rpc^parameter" and returns the first cell of the first row, or "" when none.
        /// </summary>
        public string TransmitRPC(string rpc, string parameter)
        {
            DataTable result = _Server.Run(rpc + "^" + parameter, "Result");
            if (result.Rows.Count == 0)
            {
                return "";
            }
            return result.Rows[0][0].ToString();
        }
    }
}
