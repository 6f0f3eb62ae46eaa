/*
 * Describes one calculation area of a prognosis result together with its FöreUttagTrslDTO entries.
 * Avverkningsform is a string here, unlike the AvverkningsformEnum array in PrognosytaDTO, and
 * MahalanobisDistans is the only non-nullable decimal.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class BeräkningsytaInfoDTO
    {
        public int CalculationAreaKey { get; set; }
        public int CalculationAreaID { get; set; }
        public string Traktnamn { get; set; }
        public string Avverkningsform { get; set; }
        public decimal? Uttagsprocent { get; set; }
        public decimal? Timmerandel { get; set; }
        public decimal MahalanobisDistans { get; set; }
        public decimal? Gallringskvot { get; set; }
        public string Yta { get; set; }
        public FöreUttagTrslDTO[] FöreUttagTrsl { get; set; }
    }
}
