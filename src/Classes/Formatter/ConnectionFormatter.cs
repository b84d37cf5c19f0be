#region using

using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#endregion using

namespace NetworkTrayTool.Classes.Formatter
{
    /// <summary>
    /// The base class from which each connection formatter derives.
    /// </summary>
    public abstract class ConnectionFormatter : IConnectionFormatter, IDisposable
    {
        #region Public LifeCycle

        /// <summary>
        /// Basisklasse aller Connectionformatter
        /// </summary>
        /// <param name="connection">Connection Instanz</param>
        public ConnectionFormatter(Connection Connection)
        {
            // The connection is kept by reference, and formatters read its current state each time
            // rather than a copy.
            this.Connection = Connection;
        }

        #endregion Public LifeCycle

        #region Public Properties

        /// <summary>
        /// Formatter type display text.
        /// </summary>
        [Browsable(false)]
        abstract public string TypeDescription { get; }

        /// <summary>
        /// zugehörige Connection
        /// </summary>
        [Browsable(false)]
        public Connection Connection { get; private set; }

        #endregion Public Properties

        #region Dispose

        /// <summary>
        /// Freigabe
        /// </summary>
        public virtual void Dispose()
        {
            // After Dispose the Connection property is null, so derived formatters must not use it
            // in their own Dispose after calling the base.
            Connection = null;
        }

        #endregion Dispose

        #region Public Methods

        /// <summary>
        /// Getting a list of describing entries.
        /// </summary>
        /// <returns>Un/Ordered list of entries.</returns>
        public virtual List<IFormatterEntry> GetEntrys()
        {
            return new List<IFormatterEntry>();
        }

        /// <summary>
        /// Getting the right formatter for the sepecific connection type.
        /// </summary>
        /// <param name="connection">Specific connection type.</param>
        /// <returns>A right formatter which knows to describe the connection type requested.</returns>
        public static IConnectionFormatter GetFormatter(Connection Connection)
        {
            if (Connection.EnableDHCP)
                return new IPv4DynamicConnectionFormatter(Connection);
            else
                return new IPv4StaticConnectionFormatter(Connection);
        }

        #endregion Public Methods
    }
}
