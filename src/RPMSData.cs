using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GalvoZa.BMXNet;

using System.Data;


namespace GalvoZa.InterfaceMonitor
{
    /// <summary>
    /// Common class for interacting with RPMS via BMX calls.
    /// </summary>
    public class RPMSData
    {
        private static string _sTablePass;
        /// <summary>
        /// Static, so one value is shared by every RPMSData instance and caller.
        /// </summary>
        public static string sTablePass
        {
            get { return _sTablePass; }
            set { _sTablePass = value; }
        }

        private static string _sOption;
        public static string sOption
        {
            get { return _sOption; }
            set { _sOption = value; }
        }

        private static string _sRPC;
        public static string sRPC
        {
            get { return _sRPC; }
            set { _sRPC = value; }
        }


        /// <summary>
        /// Function to load an ADO table from an RPC call
        /// </summary>
        /// <param name="bgpStr">Remote procedure call for the retrieving the data.</param>
        /// <param name="bgpDataSet">ADO data set that will contain the results of the procedure call.</param>
        /// <param name="bgpTable">Table that will be pulled from the result of the remote procedure call (as BGPDataSet stores more than just one browse result set).</param>
        /// <param name="rs">Connection to the RPMS system through BMX.</param>
        /// <param name="appContext"> BMX application under which the call will be made.</param>
        public void LoadADOTable(string bgpStr, DataSet bgpDataSet, string bgpTable, RemoteSession rs, string appContext)
        {
            if (rs == null)
            {
                MessageBox.Show("Connection to RPMS has been lost, the application will exit", "Connection Lost", MessageBoxButtons.OK);
                // Application.Exit only asks the message loop to stop and returns, so the return
                // is still needed to keep the null session from reaching TableFromCommand.
                Application.Exit();
                return;
            }

            rs.TableFromCommand(bgpStr, bgpDataSet, bgpTable, appContext);
        }

        /// <summary>
        /// Function to load a result set, removing the existing one first when overriding.
        /// </summary>
        /// <param name="bgpRPC">Remote Procedure Call that will be used to retrieve the data.</param>
        /// <param name="bgpTableName">ADO Table name where the data is/will be stored.</param>
        /// <param name="bOverride">Overrides the current state of the table (even if it's loaded) and reloads the data.</param>
        /// <param name="ds">ADO Dataset that contains the table.</param>
        /// <param name="rs">Remote Session to RPMS.</param>
        /// <param name="app">BMX Application under which the RPC call will be made.</param>
        public void CheckTable(string bgpRPC, string bgpTableName, bool bOverride, DataSet ds, RemoteSession rs, string app)
        {

            if (bOverride)
            {
                // Remove throws when the name is absent, so the check lets an override on a first
                // load fall through to a plain load.
                if (ds.Tables.Contains(bgpTableName))
                {
                    ds.Tables.Remove(bgpTableName);
                }
            }
            // Without bOverride a table already loaded is kept, and no call is made.
            if (ds.Tables.Contains(bgpTableName))
            {
                return;
            }
            LoadADOTable(bgpRPC, ds, bgpTableName, rs, app);
 
        }

        /// <summary>
        /// Function to call RPMS and return a single integer
        /// </summary>
        /// <param name="sRPC">Remote Procedure Call that will be used to retrieve the data.</param>
        /// <param name="sValue">Value passed to the remote procedure call.</param>
        /// <param name="rs">Remote Session to RPMS.</param>
        public int CallRPMSSingleValueInteger(string sRPC, string sValue, RemoteSession rs)
        {
            int intReturn;

            // Unlike LoadADOTable, there is no null check on rs here, so a lost connection
            // surfaces as an exception to the caller instead of the exit prompt.
            string sResult = rs.TransmitRPC(sRPC, sValue);
            // Convert.ToInt32 gives 0 for a null string and throws FormatException on text such as
            // "" or "12a", or OverflowException past Int32 range. Example: " 42 " gives 42.
            intReturn = Convert.ToInt32(sResult);
            return intReturn;
        }

        /// <summary>
        /// Function to call RPMS and return a single string
        /// </summary>
        /// <param name="sRPC">Remote Procedure Call that will be used to retrieve the data.</param>
        /// <param name="sValue">Value passed to the remote procedure call.</param>
        /// <param name="rs">Remote Session to RPMS.</param>
        public string CallRPMSSingleValueString(string sRPC, string sValue, RemoteSession rs)
        {


            // The reply is returned exactly as received, with no trimming or null handling.
            string sResult = rs.TransmitRPC(sRPC, sValue);
            return sResult;
        }
    }
}
