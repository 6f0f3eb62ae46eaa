/*
 * Data holder for one quality group: a name, integer under and over percentages, three integer
 * lists that start null, and the EftersöktAntal and FaktisktAntal counts for over and under.
 */
using System.Collections.Generic;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal class QualityDto
    {
        public string QualityGroupName { get; set; }
        public int QnPercentUnder { get; set; }
        public int QnPercentOver { get; set; }

        public List<int> NumList { get; set; }
        public List<int> ShareList { get; set; }
        public List<int> DevList { get; set; }

        public int EftersöktAntalÖver { get; set; }
        public int EftersöktAntalUnder { get; set; }

        public int FaktisktAntalÖver { get; set; }
        public int FaktisktAntalUnder { get; set; }
    }
}
