/*
 * Holds one recipient's number and name as plain strings.
 */
namespace EvdaNix.Shared.UNICUM.HprDistribution
{
    public class HprMottagareDto
    {
        public string HprMottagareNr { get; set; }
        public string HprMottagareNamn { get; set; }
    }
}
