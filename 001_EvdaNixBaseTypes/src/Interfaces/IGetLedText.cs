namespace EvdaNix.BaseTypes.Interfaces
{
    /// <summary>
    /// Interface för hämtning av språkstöd.
    /// </summary>
    public interface IGetLedText
    {
        /// <summary>
        /// Applikationen för språkstödet. T ex KUT eller BU.
        /// </summary>
        string Applikation { get; set; }

        /// <summary>
        /// Kallan för språkstödet.
        /// </summary>
        string Kalla { get; set; }

        ///<summary>
        /// Indexet i kallan för språkstödet.
        ///</summary>
        string KallaIndex { get; set; }

        /// <summary>
        /// Om språkstödssträngen inte kan hämtas, returneras texten i egenskapen <see cref="DefaultText"/>.
        /// </summary>
        string DefaultText { get; set; }
    }
}
