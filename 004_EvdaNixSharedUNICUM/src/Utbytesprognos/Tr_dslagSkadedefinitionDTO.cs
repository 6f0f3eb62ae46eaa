/*
 * Gives one species a SkadedefinitionDTO covering the whole species, plus a list of per-Dbhklass
 * definitions.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class TrädslagSkadedefinitionDTO
    {
        public string Trädslagsnamn { get; set; }
        public string SpeciesGroupUserID { get; set; }
        public DbhSkadedefinitionDTO[] SkadedefinitionLista { get; set; }
        public SkadedefinitionDTO Trädslagsskadedefinition { get; set; }
    }
}
