namespace UNICUM.Shared.HprDistribution
{
    /// <summary>
    /// Class representing a Hpr Recipient
    /// intended as a return value from webservice.
    /// </summary>
    public class HprMottagareDto
    {
        /// <summary>
        /// Gets (or sets) HprMottagareNr.
        /// </summary>
        public string HprMottagareNr { get; set; }

        /// <summary>
        /// Gets (or sets) HprMottagareNamn.
        /// </summary>
        public string HprMottagareNamn { get; set; }
    }
}
