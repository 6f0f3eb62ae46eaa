namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a before removal dbh class,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class FöreUttagDbhklassDTO
    {
        /// <summary>
        /// Gets (or sets) Dbhklass.
        /// </summary>
        public int Dbhklass { get; set; }

        /// <summary>
        /// Gets (or sets) AntalStam.
        /// </summary>
        public int AntalStam { get; set; }

        /// <summary>
        /// Gets (or sets) VolymFub.
        /// </summary>
        public decimal VolymFub { get; set; }

        /// <summary>
        /// Gets (or sets) VolymM3sk.
        /// </summary>
        public decimal VolymM3sk { get; set; }

        /// <summary>
        /// Gets (or sets) Grundyta.
        /// </summary>
        public decimal Grundyta { get; set; }
    }
}
