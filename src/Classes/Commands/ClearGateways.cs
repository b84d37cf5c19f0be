/*
 * Removes every IPv4 default gateway from a named connection by running netsh without a window. It
 * uses the same timeout handling as ActivateDHCP and reports errors through ExecuteError.
 */
using System;
using NetworkTrayTool.Classes.Interfaces;
using System.Diagnostics;

namespace NetworkTrayTool.Classes.Commands
{
    public class ClearGateways : ICommand
    {
        public string Name { get; private set; }

        public ClearGateways(IConnection Connection)
        {
            Name = Connection.Name;
        }

        public bool Execute()
        {
            try
            {
                // gateway=all targets all gateways on the interface named in quotes.
                ProcessStartInfo StartInfo = new ProcessStartInfo("netsh.exe", string.Format("interface ip delete address name=\"{0}\" addr=0.0.0.0 gateway=all",Name));
                StartInfo.CreateNoWindow = true;
                StartInfo.UseShellExecute = false;

                Process process = Process.Start(StartInfo);
                if (!process.WaitForExit(CommandGlobals.CommandTimeout))
                {
                    throw new TimeoutException();
                }

                return true;
            }
            catch (Exception e)
            {
                // Keeps the failure, including a timeout, for the caller, who sees only false from
                // Execute.
                ExecuteError = e;
            }

            return false;
        }

        public Exception ExecuteError { get; private set; }
    }
}
