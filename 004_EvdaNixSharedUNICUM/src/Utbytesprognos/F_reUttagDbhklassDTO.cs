/*
 * Holds stem count, volumes and Grundyta for one Dbhklass; every figure is non-nullable, so absent
 * data reads as zero.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class FöreUttagDbhklassDTO
    {
        public int Dbhklass { get; set; }
        public int AntalStam { get; set; }
        public decimal VolymFub { get; set; }
        public decimal VolymM3sk { get; set; }
        public decimal Grundyta { get; set; }
    }
}
