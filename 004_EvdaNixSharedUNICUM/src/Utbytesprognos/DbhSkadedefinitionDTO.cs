/*
 * Ties one SkadedefinitionDTO to a single integer Dbhklass.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class DbhSkadedefinitionDTO
    {
        public int Dbhklass { get; set; }
        public SkadedefinitionDTO Skadedefinition { get; set; }
    }
}
