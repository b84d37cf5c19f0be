using System;
using System.Collections.Generic;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents an formatter object
    /// </summary>
    public interface IConnectionFormatter : IDisposable
    {
        /// <summary>
        /// Gets the type description of the connection
        /// </summary>
        string TypeDescription { get; }
        
        /// <summary>
        /// Gets the entry list.
        /// </summary>
        /// <returns></returns>
        List <IFormatterEntry> GetEntrys();
    }
}
