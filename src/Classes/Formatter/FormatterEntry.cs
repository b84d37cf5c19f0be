/*
 * Builds immutable category, description and value rows for display, created only through the
 * static factories. A description with several values becomes one entry per value, numbered by
 * InnerIndex, and only the entry with index 0 shows its description, so a group of entries reads
 * as one labelled item.
 */
using System.Collections.Generic;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Formatter {
    public class FormatterEntry  : IFormatterEntry {

        public static FormatterEntry Empty { get { return _Empty; } }
        /// <summary>
        /// The shared Empty entry uses InnerIndex -1, so its DisplayDescription is empty as well.
        /// </summary>
        private static FormatterEntry _Empty = new FormatterEntry(string.Empty, string.Empty, string.Empty, -1);
        
        public string Category { get; private set;}
        public string Description { get; private set; }
        public string Value { get; private set; }
        public int InnerIndex { get; private set; }

        public string DisplayDescription {
            get {
                if (this.InnerIndex != 0) return string.Empty;
                return this.Description;
            }
        }

        private FormatterEntry(string Category, string Description, string value, int InnerIndex) {
            this.Category = Category ?? string.Empty;
            // Description alone is kept as given, so it may be null.
            this.Description = Description;
            this.Value = value ?? string.Empty;
            this.InnerIndex = InnerIndex;
        }
        public static FormatterEntry CreateFormatterEntry(string Category, string Description, string Value) {
            return new FormatterEntry(Category, Description, Value, 0);
        }
        /// <summary>
        /// Example: Values {"a","b"} gives two entries with InnerIndex 0 and 1, and the second has
        /// an empty DisplayDescription. Null or empty Values still yields one entry, with an empty
        /// Value.
        /// </summary>
        public static FormatterEntry[] CreateFormatterEntry(string Category, string Description, string[] Values) {
            if((Values == null) || (Values.Length == 0))
                return new FormatterEntry[] {CreateFormatterEntry(Category, Description, string.Empty)};

            var FERes = new List<FormatterEntry>();
            for(int i = 0; i < Values.Length; i++) {
                FERes.Add(new FormatterEntry(Category, Description, Values[i], i));
            }
            return FERes.ToArray();
        }
    }
}
