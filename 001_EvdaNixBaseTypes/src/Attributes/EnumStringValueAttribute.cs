using System;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för EnumStringValue
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumStringValueAttribute : Attribute
    {
        /// <summary>
        /// Standardinstans utan värde.
        /// </summary>
        public static readonly EnumStringValueAttribute Default = new EnumStringValueAttribute();

        private readonly string m_valueString;

        /// <summary>
        /// Returnerar EnumStringValue
        /// </summary>
        public virtual string EnumStringValue
        {
            get
            {
                return m_valueString;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EnumStringValueAttribute()
            : this(string.Empty)
		{
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="value">EnumStringValue att sätta värdet med.</param>
        public EnumStringValueAttribute(string value)
        {
            m_valueString = value;
        }

        /// <summary>
        /// Compares current values with target values
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Result of operation</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is EnumStringValueAttribute other))
            {
                return false;
            }

            // Throws if the field was set to null through the constructor.
            return m_valueString.Equals(other.m_valueString);
        }

        /// <summary>
        /// Equals HasCode
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            return m_valueString.GetHashCode();
        }

        /// <summary>
        /// Anger om attributet är lika med <see cref="Default"/>.
        /// </summary>
        /// <returns>true om attributet är standardinstansen.</returns>
        public override bool IsDefaultAttribute()
        {
            // Note for subclasses: EnumLedTextValueAttribute overrides Equals, so there this check
            // compares keys with Default's empty value instead.
            return Equals(Default);
        }

    }
}
