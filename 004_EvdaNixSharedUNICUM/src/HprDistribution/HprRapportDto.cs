/*
 * Carries a report request that names an application, a user, a recipient number and a list of
 * trakt numbers. It also defines two result shapes, each with an Ok flag and a message; ResultDto
 * adds a ResultTraktDto for each trakt number.
 */
using System.Collections.Generic;

namespace EvdaNix.Shared.UNICUM.HprDistribution
{
    public class HprRapportDto
    {
        public string Applikation { get; set; }
        public string Anvandare { get; set; }
        public string HprMottagareNr { get; set; }
        public List<string> Traktnr { get; set; }
    }

    public class ResultDto
    {
        public string Felmeddelande { get; set; }
        public bool Ok { get; set; }
        public List<ResultTraktDto> TraktResultat { get; set; }
    }

    public class ResultKontinuerligRapportDto
    {
        public string Meddelande { get; set; }
        public bool Ok { get; set; }
    }

    public class ResultTraktDto
    {
        public string TraktNr { get; set; }
        /// <summary>
        /// Finns is set for each entry, separately from the overall Ok flag of ResultDto.
        /// </summary>
        public bool Finns { get; set; }
    }
}
