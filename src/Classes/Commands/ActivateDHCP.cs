/*
 * Switches a named connection's IPv4 address back to DHCP by running netsh without a window and
 * waiting up to CommandGlobals.CommandTimeout. Failures come back as a false return with the cause
 * in ExecuteError, not as a thrown exception.
 */
using System;
using System.Diagnostics;
using NetworkTrayTool.Config;
using System.Management;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Commands
{
    /// <summary>
    /// Represents the command to enable DHCP on a specific adapter
    /// </summary>
    public class ActivateDHCP : ICommand
    {
        public string Name { get; private set; }

        public ActivateDHCP(IConnection Connection)
        {
            // Only the connection name is captured here; Execute passes this string to netsh.
            Name = Connection.Name;
        }

        public bool Execute()
        {
            try
            {
                ProcessStartInfo StartInfo = new ProcessStartInfo("netsh.exe", string.Format("interface ip set address name=\"{0}\" source=dhcp",Name));
                StartInfo.CreateNoWindow = true;
                StartInfo.UseShellExecute = false;

                Process process = Process.Start(StartInfo);

                // WaitForExit returns false if netsh is still running after 5000 ms; the throw
                // sends that case into the catch below.
                if (!process.WaitForExit(CommandGlobals.CommandTimeout))
                {
                    throw new TimeoutException();
                }

                return true;
            }
            catch (Exception e)
            {
                ExecuteError = e;
            }

            return false;
        }

        public Exception ExecuteError { get; private set; }
    }
}
