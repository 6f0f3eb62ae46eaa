using System;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Max och min bredd på kolumner i listor, pivot och liknande.
    /// </summary>
    public class WMWidthAttribute : Attribute
    {
        /// <summary>
        /// Ignoreras i MaxWidth och MinWidth är satt. Tvingar kolumnbredden i listor, pivot och liknande.
        /// </summary>
        public int Width { get; set; } = -1; //standard värde = -1

        /// <summary>
        /// Minsta kolumnbredden i listor, pivot och liknande.
        /// </summary>
        public int MinWidth { get; set; } = -1; //standard värde = -1

        /// <summary>
        /// Max kolumnbredden i listor, pivot och liknande.
        /// </summary>
        public int MaxWidth { get; set; } = -1; //standard värde = -1

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WMWidthAttribute()
        {
        }
    }
}
