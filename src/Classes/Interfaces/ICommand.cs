using System;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// A single action on a connection. Failures are reported through the return value and
    /// ExecuteError, not thrown.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Executed the command.
        /// </summary>
        /// <returns>true when the command was success, otherwise false -> Check Exception property for more info</returns>
        bool Execute();

        /// <summary>
        /// The exception when the executing failed.
        /// </summary>
        Exception ExecuteError { get; }
    }
}
