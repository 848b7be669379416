// Stand-in for the RPMS server behind GalvoZa.BMXNet. The real server commands Ensemble
// productions on other machines and is not rebuilt: this one answers the Interface Monitor's RPCs
// in-process from a data file, and keeps the changes they make until the process ends.
//
// The data file is named by the environment variable BMXNET_STANDIN, else it is rpms-standin.txt
// in the current directory; a missing file means no namespaces. Its lines:
//   NAMESPACE=S1~S2~S3~S4~S5~S6   a namespace the user may monitor, with the states ("Running" or
//                                 "Stopped") of production, LA7VQT, LA7VQR, TCP Link Manager,
//                                 inbound filer and outbound filer
//   key=NAME                      a security key the stand-in user holds
//   # ...                         a comment
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace GalvoZa.BMXNet
{
    internal class StandInServer
    {
        private List<string> _Namespaces = new List<string>();
        private Dictionary<string, string[]> _States = new Dictionary<string, string[]>();
        private List<string> _Keys = new List<string>();

        public List<string> Keys
        {
            get { return _Keys; }
        }

        public static StandInServer Load()
        {
            StandInServer server = new StandInServer();
            string path = Environment.GetEnvironmentVariable("BMXNET_STANDIN");
            if (string.IsNullOrEmpty(path))
            {
                path = "rpms-standin.txt";
            }
            if (!File.Exists(path))
            {
                return server;
            }

            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#"))
                {
                    continue;
                }

                string name = M.Piece(line, "=", 1).Trim();
                string value = line.Substring(line.IndexOf('=') + 1).Trim();
                if (name == "key")
                {
                    server.Keys.Add(value);
                }
                else
                {
                    string[] states = new string[6];
                    for (int i = 0; i < 6; i++)
                    {
                        states[i] = M.Piece(value, "~", i + 1);
                    }
                    server._Namespaces.Add(name);
                    server._States[name] = states;
                }
            }
            return server;
        }

        /// <summary>
        /// Runs "RPC NAME^arg1|arg2|..." and returns its result as a table named table.
        /// </summary>
        public DataTable Run(string command, string table)
        {
            string rpc = M.Piece(command, "^", 1);
            string[] args = command.Substring(rpc.Length).TrimStart('^').Split('|');
            DataTable result = new DataTable(table);

            if (rpc == "BLRRL GET SITE PARAMETERS")
            {
                result.Columns.Add("Namespace");
                foreach (string ns in _Namespaces)
                {
                    result.Rows.Add(ns);
                }
            }
            else if (rpc == "BLRRL GET STATUS")
            {
                result.Columns.Add("Status");
                if (_States.ContainsKey(args[0]))
                {
                    result.Rows.Add(string.Join("~", _States[args[0]]));
                }
            }
            else if (rpc == "BLRRL INTERFACE START/STOP")
            {
                // Position i acts on component i: 1 start and 3 restart leave it running, 2 stop
                // leaves it stopped, and an empty or missing position leaves it as it is.
                if (_States.ContainsKey(args[0]))
                {
                    string[] states = _States[args[0]];
                    for (int i = 1; i < args.Length && i <= 6; i++)
                    {
                        if (args[i] == "1" || args[i] == "3")
                        {
                            states[i - 1] = "Running";
                        }
                        else if (args[i] == "2")
                        {
                            states[i - 1] = "Stopped";
                        }
                    }
                }
                result.Columns.Add("Result");
                result.Rows.Add("1");
            }
            else
            {
                throw new Exception("Remote procedure " + rpc + " is not served by this stand-in server.");
            }
            return result;
        }
    }
}
