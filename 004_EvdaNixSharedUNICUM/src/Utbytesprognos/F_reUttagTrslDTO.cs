/*
 * Groups the per-Dbhklass rows of one species, identified by its name and SpeciesGroupUserID.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class FöreUttagTrslDTO
    {
        public string Trädslagsnamn { get; set; }
        public string SpeciesGroupUserID { get; set; }
        public FöreUttagDbhklassDTO[] FöreUttagDbhKlass { get; set; }
    }
}
