/*
 * Holds one area's position as integer Longitud, Latitud and Altitud plus its per-species entries;
 * PrognosytaDTO stores Altitud as a double instead.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class BeräkningsytaSkadorInfoDTO
    {
        public int Longitud { get; set; }
        public int Latitud { get; set; }
        public int Altitud { get; set; }
        public string Traktnamn { get; set; }
        public int BeräkningsytaId { get; set; }
        public TrädslagBeräkningsytaSkadorDTO[] Trädslag { get; set; }
    }
}
