/*
 * Wraps prognosis results: UtbytesPrognosresultatDTO holds one UtbytesprognosDTO per prognosis,
 * and each of those carries a Status, an error text and arrays of area, species and per-product
 * volume data.
 */
using EvdaNix.Shared.UNICUM.Enums;

namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class UtbytesprognosDTO
    {
        /// <summary>
        /// Ok is the enum's zero value, so an unset Status reads as Ok even when nothing has been
        /// filled in.
        /// </summary>
        public UtbytesberäkningsstatusEnum Status { get; set; }
        public string Feltext { get; set; }
        public string ID { get; set; }
        public BeräkningsytaInfoDTO[] Beräkningsytor { get; set; }
        public FöreUttagTrslDTO[] FöreUttagTrsl { get; set; }
        public BeräkningsytaSkadorInfoDTO[] BeräkningsytaSkador { get; set; }
        public TrädslagSkadedefinitionDTO[] TrädslagSkadedefinition { get; set; }
        public StandSpeciesDTO[] StandSpecies { get; set; }
        public VolumeDTO[] VolPerProduct { get; set; }
    }

    public class UtbytesPrognosresultatDTO
    {
        public UtbytesprognosDTO[] Utbytesprognoser { get; set; }
    }

    public class VolumeDTO
    {
        public string Product { get; set; }
        public decimal VolumeM3fub { get; set; }
    }
}
