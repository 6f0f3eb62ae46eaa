/*
 * Groups per-species control figures three ways: by all, by randomly and by manually selected
 * stems. These groupings appear both overall in KeyFiguresDTO and for each contract in
 * ByContractNumberDTO. The same type names exist in the Virkesvarde namespace with different
 * members, so code using both must qualify them.
 */
namespace EvdaNix.Shared.UNICUM.Kontroll
{
    public class ByContractNumberDTO
    {
        public string ContractNumber { get; set; }
        public BySpeciesDTO[] ByAllSelectedStems { get; set; }
        public BySpeciesDTO[] ByRandomlySelectedStems { get; set; }
        public BySpeciesDTO[] ByManuallySelectedStems { get; set; }
    }

    public class BySpeciesDTO
    {
        public string SpeciesName { get; set; }
        public string SpeciesNumber { get; set; }
        public int StamAntal { get; set; }
        public decimal Overmal { get; set; }
        public decimal Diameterandel { get; set; }
        public decimal Langdandel { get; set; }
        public decimal SystematiskAvvikelse { get; set; }
    }

    public class KeyFiguresDTO
    {
        public BySpeciesDTO[] ByAllSelectedStems { get; set; }
        public BySpeciesDTO[] ByRandomlySelectedStems { get; set; }
        public BySpeciesDTO[] ByManuallySelectedStems { get; set; }
        public ByContractNumberDTO[] ByContractNumber { get; set; }
    }
}
