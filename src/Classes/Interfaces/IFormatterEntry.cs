namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents a formatter entry
    /// </summary>
    public interface IFormatterEntry
    {
        /// <summary>
        /// Gets the category of the entry
        /// </summary>
        string Category { get; }

        /// <summary>
        /// Gets the entry description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the value of the entry
        /// </summary>
        string Value { get; }

        /// <summary>
        /// Position of this entry among the entries built from the same list value, so several
        /// addresses can share one description.
        /// </summary>
        int InnerIndex { get; }

        /// <summary>
        /// Gets the display string for the entry
        /// </summary>
        string DisplayDescription { get; }


    }
}
