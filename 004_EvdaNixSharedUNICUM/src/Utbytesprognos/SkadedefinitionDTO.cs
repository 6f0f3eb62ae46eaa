/*
 * Holds diameter limits as integer mean and minimum pairs, and frequencies as decimals. It is used
 * at two levels: per Dbhklass through DbhSkadedefinitionDTO, and per species through
 * TrädslagSkadedefinitionDTO.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class SkadedefinitionDTO
    {
        public int SistaTimmerDiameterMedel { get; set; }
        public int SistaTimmerDiameterMin { get; set; }
        public int SistaKapDiameterMedel { get; set; }
        public int SistaKapDiameterMin { get; set; }
        public decimal FrekvensToppbrott { get; set; }
        public decimal FrekvensManuelltKapRot { get; set; }
        public decimal FrekvensManuelltKapÖvrigt { get; set; }
        public decimal FrekvensStamfelsvedRot { get; set; }
        public decimal FrekvensStamfelsvedÖvrigt { get; set; }
    }
}
