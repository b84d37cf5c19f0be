/*
 * Applies a list of WINS server addresses to a connection by running netsh.exe once per address,
 * stopping early when a run does not finish within CommandGlobals.CommandTimeout. The connection
 * name is copied in the constructor, so the netsh calls use the name the connection had at that
 * time. A null or empty list sets the static WINS address to none. Execute returns true only when
 * every started netsh process exits in time; a thrown exception is kept in ExecuteError and yields
 * false.
 */
using System;
using System.Linq;

using NetworkTrayTool.Classes.Interfaces;
using System.Diagnostics;

namespace NetworkTrayTool.Classes.Commands
{
    public  class SetWINSServer
    {
        public string Name { get; private set; }

        public ISimpleIPAddress[] WINSServer { get; private set; }

        public SetWINSServer(IConnection Connection, ISimpleIPAddress[] WINSServer)
        {
            this.Name = Connection.Name;

            this.WINSServer = WINSServer;
        }

        public bool Execute()
        {
            try
            {
                // A name containing a double quote would end the quoted name= argument early, so
                // such names are refused before any process starts.
                if (this.Name != null && this.Name.Contains("\""))
                {
                    return false;
                }

                if (WINSServer == null ||
                    WINSServer.Length == 0) {
                    var setStatically = new ProcessStartInfo("netsh.exe", 
                        string.Format("interface ip set wins name=\"{0}\" source=static address=none", this.Name)) {
                        CreateNoWindow = true,
                        UseShellExecute = false
                    };
                    var p = Process.Start(setStatically);
                    return p.WaitForExit(CommandGlobals.CommandTimeout);
                }
                
                for (int index = 0; index < WINSServer.Length; index++)
                {
                    ProcessStartInfo psi;
                    // The first address replaces the list through set wins with a static source;
                    // later addresses are appended through add wins, so the earlier ones are kept.
                    if (index == 0) {
                        psi = new ProcessStartInfo("netsh.exe",
                            string.Format(@"interface ip set wins name=""{0}"" source=static address={1}",
                                this.Name,
                                this.WINSServer[index].IPAddress));
                    } else {
                        // The index passed to netsh is the array position plus one, e.g. the
                        // second address (position 1) is sent as index=2.
                        psi= new ProcessStartInfo("netsh.exe",
                            string.Format(@"interface ip add wins name=""{0}"" address={1} index={2}",
                                this.Name,
                                this.WINSServer[index].IPAddress,
                                index + 1)); 
                    }

                    psi.CreateNoWindow = true;
                    psi.UseShellExecute = false;
                    var p = Process.Start(psi);
                    // A timeout abandons the remaining addresses, and any addresses already sent
                    // stay applied.
                    if (!p.WaitForExit(CommandGlobals.CommandTimeout))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                this.ExecuteError = ex;
            }
            return false;
        }

        public System.Exception ExecuteError { get; private set; }
    }
}
