/*
 * Describes the input areas for a prognosis. PrognosytorDTO wraps an array of PrognosytaDTO, and
 * each of those has an Avverkningsform list, a Position string with an integer Koordinatsystem,
 * and per-species volume, Grundyta, Hgv and Dgv.
 */
using EvdaNix.Shared.UNICUM.Enums;

namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class PrognosytaDTO
    {
        public double Area { get; set; }
        public string ID { get; set; }
        /// <summary>
        /// This is an array, so one area can list several forms; only the codes 11 to 18 are named
        /// members.
        /// </summary>
        public AvverkningsformEnum[] Avverkningsform { get; set; }
        public string Position { get; set; }
        public int Koordinatsystem { get; set; }
        public double Altitud { get; set; }
        public PrognosytaTrädslagDTO[] TrädslagCollection { get; set; }
    }
    public class PrognosytaTrädslagDTO
    {
        public string Trädslag { get; set; }
        public double VolymM3sk { get; set; }
        public double Grundyta { get; set; }
        public double Hgv { get; set; }
        public double Dgv { get; set; }
    }

    public class PrognosytorDTO
    {
        public PrognosytaDTO[] Prognosytor { get; set; }
    }
}
