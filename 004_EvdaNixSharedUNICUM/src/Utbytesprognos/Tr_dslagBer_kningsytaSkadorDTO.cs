/*
 * Holds one species' figures within BeräkningsytaSkadorInfoDTO. The shares, diameters and stand
 * values are non-nullable decimals, so absent data reads as zero; AntalFällda and AntalUpparbetade
 * are separate integer counts.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class TrädslagBeräkningsytaSkadorDTO
    {
        public string Trädslagsnamn { get; set; }
        public string SpeciesGroupUserID { get; set; }
        public decimal Trädslagsandel { get; set; }
        public decimal Grundyta { get; set; }
        public decimal DGV { get; set; }
        public decimal HGV { get; set; }
        public decimal AndelManuellaKap { get; set; }
        public decimal AndelStamfelsved { get; set; }
        public decimal MedeldiameterToppTimmer { get; set; }
        public decimal MedeldiameterTopp { get; set; }
        public int AntalFällda { get; set; }
        public int AntalUpparbetade { get; set; }
    }
}
