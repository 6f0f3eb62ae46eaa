using System.Collections.Generic;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a before removal tree species and its dbh classes,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class FöreUttagTrslDTO
    {
        /// <summary>
        /// Gets (or sets) Trädslagsnamn.
        /// </summary>
        public string Trädslagsnamn { get; set; }

        /// <summary>
        /// Gets (or sets) SpeciesGroupUserID.
        /// </summary>
        public string SpeciesGroupUserID { get; set; }

        /// <summary>
        /// Gets (or sets) FöreUttagDbhKlass.
        /// </summary>
        public List<FöreUttagDbhklassDTO> FöreUttagDbhKlass { get; set; }
    }
}
