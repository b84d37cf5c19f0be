/*
 * Holds the shared wait limit, in milliseconds, for netsh-based commands.
 */
using System.Management;

namespace NetworkTrayTool.Classes.Commands
{
    public class CommandGlobals
    {
        public const int CommandTimeout = 5000;
    }
}
