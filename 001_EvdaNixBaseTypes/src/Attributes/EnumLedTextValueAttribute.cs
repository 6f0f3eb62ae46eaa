using EvdaNix.BaseTypes.Interfaces;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för språkstöd för enum som används för combo boxar mm. När denna används, så skall INTE displaynamn/ledtexter anges i egenskapsfönstret, utan där ska namn på leddtext-anrop anges istället. Då denna egenskap anropas i en combo och displaytexten behövs, så returneras språkstödet istället.
    /// Unik för systemet sätts i property <see cref="Applikation"/>. Unik för unit (BU, KUT mm) sätts i property <see cref="Kalla"/> och slutligen unik för sk felsökning att finna fältet på formuläret sätts i property <see cref="KallaIndex"/>. Ex:
    /// <code>
    /// public enum TestEnum
    /// {
    ///     [EnumLedTextValue(Applikation = "BU", Kalla = "Rapporter", KallaIndex = "RapporterMarkInv_Rapportomraden_Lan",DefaultText = "#Länsvis")]
    ///     LansVis,
    /// }
    /// </code>
    /// </summary>
    /// <seealso cref="GetLedTextHelper.GetLedText{T}"/>
    public class EnumLedTextValueAttribute : EnumStringValueAttribute, IGetLedText
    {
        /// <summary>
        /// Unik för systemet. Här lämpligen BU, Brukarvision eller BV, Beståndsvision, KUT, Kundtransaktionsprogrammet eller LV, Logvision, KA, Kapacitetsanläggaren.
        /// </summary>
        public string Applikation { get; set; } = string.Empty;// standard värde = ""

        /// <summary>
        /// Unik för unit (Beståndsvision, Logvision, Brukarvision mm). Ex : WMTractorBoxes_Hosts_Mathod, dvs i klassen WMTractorBoxes ska "Host" enumvalet med "Mathode" som enum attribut dyka upp i formuläret.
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
        /// Metod för att hämta språkstödet i combo.
        /// </summary>
        public override string EnumStringValue
        {
            get
            {
                // The text is looked up again on every read, so it follows the current language,
                // and it may throw if ThrowExceptionIfLedTextMissing is set.
                return this.GetLedText();
            }
        }

        /// <summary>
        /// Compares this object with target object
        /// </summary>
        /// <param name="obj">EnumLedTextValueAttribute object to be compared</param>
        /// <returns>Result of operation</returns>
        public override bool Equals(object obj)
        {
            // Two led-text attributes are compared by key only; DefaultText and the looked-up text
            // are ignored.
            if (obj is EnumLedTextValueAttribute temp)
            {
                return Applikation == temp.Applikation &&
                       Kalla == temp.Kalla &&
                       KallaIndex == temp.KallaIndex;
            }

            // Against a plain EnumStringValueAttribute the looked-up text is compared, which calls
            // the led-text hook.
            if (!(obj is EnumStringValueAttribute other))
            {
                return false;
            }

            // Because of this, equality is not symmetric. The base Equals compares the private
            // field, which is "" here, so it does not match this comparison.
            return EnumStringValue == other.EnumStringValue;
        }

        /// <summary>
        /// Compares target object with this object
        /// </summary>
        /// <param name="other">EnumLedTextValueAttribute object to be compared</param>
        /// <returns>Result of operation</returns>
        protected bool Equals(EnumLedTextValueAttribute other)
        {
            // This overload is never chosen by the object overload above, and it includes
            // DefaultText and the base field as well.
            return base.Equals(other) && string.Equals(Applikation, other.Applikation) && string.Equals(Kalla, other.Kalla) && string.Equals(KallaIndex, other.KallaIndex) && string.Equals(DefaultText, other.DefaultText);
        }

        /// <summary>
        /// Equals HasCode
        /// </summary>
        /// <returns>int value</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The base hash covers only the private field, which is always "" for this type.
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (Applikation != null ? Applikation.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kalla != null ? Kalla.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KallaIndex != null ? KallaIndex.GetHashCode() : 0);
                // DefaultText is hashed but ignored by Equals(object). Two equal attributes can
                // then get different hashes, so this type is a poor key in hashed collections.
                hashCode = (hashCode * 397) ^ (DefaultText != null ? DefaultText.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
