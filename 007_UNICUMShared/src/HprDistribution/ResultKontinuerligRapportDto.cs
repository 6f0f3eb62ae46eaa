namespace UNICUM.Shared.HprDistribution
{
    /// <summary>
    /// Class representing a Hpr Result.
    /// intended as a return value from webservice.
    /// </summary>
    public class ResultKontinuerligRapportDto
    {
        /// <summary>
        /// Gets (or sets) Meddelande.
        /// </summary>
        public string Meddelande { get; set; }

        /// <summary>
        /// Gets (or sets) Ok.
        /// </summary>
        public bool Ok { get; set; }
    }
}
