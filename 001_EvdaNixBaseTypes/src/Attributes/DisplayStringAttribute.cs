using System;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för displayString
    /// </summary>
    /// <remarks>
    /// Klassen i baseclassesBu måste implementera IStringObject och displayString måste sättas i getmetoden för DisplayString.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayStringAttribute : Attribute
    {
        private readonly string _displayString;

        /// <summary>
        /// Returnerar DisplayString
        /// </summary>
        public string DisplayString
        {
            get { return _displayString; }
        }

        /// <summary>
        /// Standardinstans utan display string.
        /// </summary>
        public static readonly DisplayStringAttribute Default = new DisplayStringAttribute();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DisplayStringAttribute()
            : this(string.Empty)
		{
        }
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="displayString">Display string eller ledtext-tag</param>
        public DisplayStringAttribute(string displayString)
        {
            // Null is accepted here, but Equals and GetHashCode then throw, because both
            // dereference the field.
            _displayString = displayString;
        }

        /// <summary>
        /// Compares current values with target values
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Result of operation</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is DisplayStringAttribute other))
            {
                return false;
            }

            // Ordinal, case-sensitive comparison that also accepts subclasses of this attribute.
            return _displayString.Equals(other._displayString);
        }

        /// <summary>
        /// Equals HasCode
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            return _displayString.GetHashCode();
        }

        /// <summary>
        /// Anger om attributet är lika med <see cref="Default"/>.
        /// </summary>
        /// <returns>true om attributet är standardinstansen.</returns>
        public override bool IsDefaultAttribute()
        {
            // Any instance with an empty string counts as default, not only the static Default.
            return Equals(Default);
        }

    }
}
