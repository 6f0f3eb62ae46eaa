namespace EvdaNix.BaseTypes.Interfaces
{
    /// <summary>
    /// Idnummer lista.
    /// </summary>
    public interface IIdItem
    {
        /// <summary>
        /// Idnummer.
        /// </summary>
        int Id { get; set; }
    }
}
