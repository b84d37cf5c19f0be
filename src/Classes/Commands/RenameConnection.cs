using System;
using System.Linq;
using System.Diagnostics;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Commands
{
    public class RenameConnection : ICommand
    {
        /// <summary>
        /// Name of the Connection which should be renamed
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// NewName for the connection
        /// </summary>
        public string NewName { get; private set; }

        /// <summary>
        /// Erstellt eine neue RenameConnection Klasse, welche verwendet wird
        /// um die Connection umzubenennen. 
        /// </summary>
        /// <param name="Connection">die umzubennende Verbindung</param>
        /// <param name="NewName">der neue Name der Connection</param>
        public RenameConnection(IConnection Connection, string NewName)
        {
            this.Name = Connection.Name;
            this.NewName = NewName;
        }

        /// <summary>
        /// renames the Connection
        /// </summary>
        public bool Execute()
        {
            try
            {
                // Either name containing a double quote would break out of its quoted argument on
                // the netsh command line, so the rename is refused.
                if ((this.Name != null && this.Name.Contains("\"")) ||
                    (this.NewName != null && this.NewName.Contains("\"")))
                {
                    return false;
                }

                var psi = new ProcessStartInfo("netsh.exe",
                    string.Format("interface set interface name=\"{0}\" newname=\"{1}\"", this.Name, this.NewName));

                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;

                Process p = Process.Start(psi);
                // Success means netsh finished within five seconds; the exit code is not read, so
                // a rename netsh rejected still returns true.
                if (p.WaitForExit(CommandGlobals.CommandTimeout))
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                this.ExecuteError = ex;
            }
            // Reached on timeout or exception; ExecuteError stays null on timeout.
            return false;
        }

        /// <summary>
        /// Possible error on executeed command
        /// </summary>
        public System.Exception ExecuteError { get; private set; }
    }
}
