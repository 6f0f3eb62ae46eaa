using System;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för informationsproperty
    /// </summary>
    public class WMInfoProperty : Attribute
    {
        /// <summary>
        /// Number of lines to add before current line
        /// </summary>
        public int PrependingLines { get; set; }

        /// <summary>
        /// Number of lines to add after current line
        /// </summary>
        public int AppendingLines { get; set; }

        /// <summary>
        /// Formatting string for the property for example:  'yyyy-MM-dd' or '#,##0' or '#,##0.00'
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// If this property is null then not add it.
        /// </summary>
        public bool IgnoreIfNull { get; set; }

        /// <summary>
        /// Default value for the property
        /// </summary>
        public string DefaultValue { get; set; } = "-";// standard värde = "-"

        /// <summary>
        /// Default constructor
        /// </summary>
        public WMInfoProperty()
        {
        }
    }
}
