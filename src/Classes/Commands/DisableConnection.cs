/*
 * Disables a connection by its name by running netsh in a hidden window and waiting up to
 * CommandGlobals.CommandTimeout for it to finish. Failures return false, and the caught exception
 * is kept in ExecuteError.
 */
using System;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Commands
{
    /// <summary>
    /// Class to disable an connection
    /// </summary>
    public class DisableConnection : ICommand
    {
        /// <summary>
        /// Gets the name of the connection to disable
        /// </summary>
        public string Name { get; private set; }

        #region Constructor

        public DisableConnection(IConnection Connection)
        {
            // Only the name string is kept, so later changes to the connection object do not
            // affect this command.
            Name = Connection.Name;
        }

        #endregion

        #region ICommand implementation

        public bool Execute()
        {
            try
            {
                // Quotes are stripped so the name stays inside its quoted argument; a null name
                // becomes empty.
                var safeName = (Name ?? string.Empty).Replace("\"", string.Empty);
                var process = System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo("netsh.exe", string.Format("interface set interface \"{0}\" {1}", safeName, "disabled"))
                    {
                        CreateNoWindow = true,
                        UseShellExecute = false,
                    });

                // A timeout is turned into an exception so that it follows the same
                // false-plus-ExecuteError path as a failed start.
                if (!process.WaitForExit(CommandGlobals.CommandTimeout))
                {
                    throw new TimeoutException();
                }

                return true;
            }
            catch (Exception error)
            {
                // ExecuteError is not cleared when a later call succeeds.
                ExecuteError = error;
            }

            return false;
        }

        public Exception ExecuteError { get; private set; }

        #endregion
    }
}
