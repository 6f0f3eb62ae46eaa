namespace UNICUM.Shared.HprDistribution
{
    /// <summary>
    /// Class representing a TrackResult
    /// intended as a return value from webservice.
    /// </summary>
    public class ResultTraktDto
    {
        /// <summary>
        /// Gets (or sets) TraktNr.
        /// </summary>
        public string TraktNr { get; set; }

        /// <summary>
        /// Gets (or sets) Finns.
        /// </summary>
        public bool Finns { get; set; }
    }
}
