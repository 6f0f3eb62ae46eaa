namespace EvdaNix.BaseTypes.Interfaces
{
    /// <summary>
    /// Idnummer och namnlista.
    /// </summary>
    public interface INameIdItem : IIdItem
    {
        /// <summary>
        /// Nummer som visas.
        /// </summary>
        string Nr { get; set; }

        /// <summary>
        /// Namn som visas.
        /// </summary>
        string Name { get; set; }
    }
}
