/*
 * Turns address, mask and gateway text into a static-address command for one named connection. The
 * constructor parses the three strings once, and Execute later runs netsh with them in a hidden
 * window. Execute reports the outcome through its return value, and any exception it catches is
 * kept in ExecuteError.
 */
using System;
using System.Net;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Commands
{
    /// <summary>
    /// Class to activate static addressing on a connection
    /// </summary>
    public class ActivateStatic : ICommand
    {
        /// <summary>
        /// Gets the name of the connection to activate static addressing
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Stays null when the constructor's text does not parse, which makes Execute skip the
        /// command.
        /// </summary>
        public IPAddress IPAddress { get; private set; }
        public IPAddress Subnetmask { get; private set; }
        public IPAddress DefaultGateway { get; private set; }

        #region Constructor

        public ActivateStatic(IConnection Connection, string IPAddress, string Subnetmask, string DefaultGateway)
        {
            Name = Connection.Name;
            System.Net.IPAddress ipAddress;
            // The one ipAddress variable is reused for all three parses, and each property is set
            // only inside its own success branch.
            if (System.Net.IPAddress.TryParse(IPAddress,out ipAddress))
            {
                this.IPAddress = ipAddress;
            } 
            if (System.Net.IPAddress.TryParse(Subnetmask,out ipAddress))
            {
                this.Subnetmask = ipAddress;
            }
            if (System.Net.IPAddress.TryParse(DefaultGateway, out ipAddress))
            {
                this.DefaultGateway = ipAddress;
            }
        }

        #endregion

        #region ICommand implementation

        public bool Execute()
        {
            try
            {
                // A gateway is optional: if the gateway text is empty or fails to parse,
                // DefaultGateway stays null and the command ends with "gateway=none".
                if (IPAddress != null && Subnetmask != null)
                {
                    // Quotes are removed so the name cannot end the quoted name= argument early;
                    // for example, LAN "2" becomes LAN 2.
                    var safeName = (Name ?? string.Empty).Replace("\"", string.Empty);
                    var p = new System.Diagnostics.ProcessStartInfo("netsh.exe", string.Format("interface ip set address name=\"{0}\" source=static addr={1} mask={2} gateway={3}", safeName, IPAddress.ToString(), Subnetmask.ToString(), DefaultGateway == null ? "none" : DefaultGateway.ToString()));
                    p.CreateNoWindow = true;
                    p.UseShellExecute = false;
                    var process = System.Diagnostics.Process.Start(p);
                    // When the timeout runs out, the thrown TimeoutException goes to the catch, so
                    // false is returned and ExecuteError is set.
                    if (!process.WaitForExit(CommandGlobals.CommandTimeout))
                    {
                        throw new TimeoutException();
                    }
                    return true;
                }
            }
            catch (Exception error)
            {
                ExecuteError = error;
            }

            // A missing address or mask also ends here, but without setting ExecuteError, so
            // ExecuteError keeps any earlier value.
            return false;
        }

        public Exception ExecuteError { get; private set; }

        #endregion
    }
}
