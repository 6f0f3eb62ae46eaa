namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a prognosis area tree species,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class PrognosytaTrädslagDTO
    {
        /// <summary>
        /// Gets (or sets) Trädslag.
        /// </summary>
        public string Trädslag { get; set; }

        /// <summary>
        /// Gets (or sets) VolymM3sk.
        /// </summary>
        public double VolymM3sk { get; set; }

        /// <summary>
        /// Gets (or sets) Grundyta.
        /// </summary>
        public double Grundyta { get; set; }

        /// <summary>
        /// Gets (or sets) Hgv.
        /// </summary>
        public double Hgv { get; set; }

        /// <summary>
        /// Gets (or sets) Dgv.
        /// </summary>
        public double Dgv { get; set; }
    }
}
