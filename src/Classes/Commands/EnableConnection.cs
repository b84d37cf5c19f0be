/*
 * Enables a connection by its name by running netsh in a hidden window and waiting up to
 * CommandGlobals.CommandTimeout for it to finish. Failures return false, and the caught exception
 * is kept in ExecuteError.
 */
using System;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Commands
{
    /// <summary>
    /// Class to enable an connection
    /// </summary>
    public class EnableConnection : ICommand
    {
        /// <summary>
        /// Gets the name of the connection to enable
        /// </summary>
        public string Name { get; private set; }

        #region Constructor

        public EnableConnection(IConnection Connection)
        {
            // Only the name string is stored, so a null connection throws here and not in Execute.
            Name = Connection.Name;
        }

        #endregion

        #region ICommand implementation

        public bool Execute()
        {
            try
            {
                // Quotes are removed so that, for example, Wi "Fi" becomes Wi Fi inside the quoted
                // argument.
                var safeName = (Name ?? string.Empty).Replace("\"", string.Empty);
                var process = System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo("netsh.exe", string.Format("interface set interface \"{0}\" {1}", safeName, "enable"))
                    {
                        CreateNoWindow = true,
                        UseShellExecute = false,
                    });

                // The timeout is raised as an exception so the catch records it in ExecuteError.
                if (!process.WaitForExit(CommandGlobals.CommandTimeout))
                {
                    throw new TimeoutException();
                }

                return true;
            }
            catch (Exception error)
            {
                ExecuteError = error;
            }

            return false;
        }

        public Exception ExecuteError { get; private set; }

        #endregion
    }
}
