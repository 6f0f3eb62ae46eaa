using System.ComponentModel;
using EvdaNix.BaseTypes.Interfaces;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för DisplayName.
    /// OBS! Om Brukarvision skall använda sig utav <see cref="GetLedTextHelper"/> så sätter man den ifrån appens startpunkt med:
    /// <code>BusinessLogicLibDll.LedTextHelper.SetupGetLedTextHelper();</code> se klassen LedTextHelper.
    /// Unik för systemet sätts i property Applikation. Unik för unit (LV, BV och BU) sätts i property Kalla och slutligen unik för sk felsökning att finna fältet på formuläret sätts i property KallaIndex. ex:
    ///
    /// <code>
    /// [WMDisplayName(Applikation = "BU", Kalla = "TER", KallaIndex = "FilteredSearch_SearchTypeTwo_GroupId", DefaultText = "#Användargrupper:")]
    /// </code>
    /// </summary>
    /// <seealso cref="GetLedTextHelper.GetLedText{T}"/>
    public class WMDisplayNameAttribute : DisplayNameAttribute, IGetLedText
    {
        /// <summary>
        /// Unik för systemet. Här lämpligen BU, Brukarvision eller BV, Beståndsvision, KUT, Kundtransaktionsprogrammet eller LV, Logvision, KA, Kapacitetsanläggaren.
        /// </summary>
        public string Applikation { get; set; } = string.Empty; //standard värde = ""

        /// <summary>
        /// Unik för unit (Beståndsvision, Logvision, Brukarvision mm). Ex : Beståndsvision.
        /// </summary>
        public string Kalla { get; set; }

        /// <summary>
        /// Unik för att finna fältet (index) på formuläret - i första hand för felsökning (=sökningsförenkling).
        /// </summary>
        public string KallaIndex { get; set; }

        /// <summary>
        /// Hämtas om inte ledtexten kan hämtas.
        /// </summary>
        public string DefaultText { get; set; }

        /// <summary>
        /// Metod för att hämta språkstöd.
        /// Med default #"KALLA". Ex: #"BV.Rensning"
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // Looked up on every read; DisplayNameAttribute's own stored name is never used.
                return this.GetLedText();
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WMDisplayNameAttribute()
            : base()
        {
        }
    }
}
