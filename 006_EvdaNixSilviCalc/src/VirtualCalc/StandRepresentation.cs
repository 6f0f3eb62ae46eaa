using System.Collections.Generic;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    /// <summary>
    /// The stand read from the StandInformation file: the file and object header written at the top
    /// of the stem file, the generation settings and one SpeciesDto per species.
    /// </summary>
    internal class StandRepresentation : IOAIData
    {
        public List<SpeciesDto> SpeciesList { get; set; } = new List<SpeciesDto>();

        public bool RandomizeDbh { get; set; }
        public bool RandomizeFormQuote { get; set; }
        public bool RandomizeLength { get; set; }
        public bool ImprovedQualityHandling { get; set; }

        /// <summary>
        /// Added to every diameter class, in mm.
        /// </summary>
        public int DbhTargetDiameter { get; set; }

        //Filhuvud

        public string Identity { get; set; }
        public string Version { get; set; }
        public string FileName { get; set; }
        public string Date { get; set; }

        //Objekthuvud

        public string InvFileName { get; set; }
        public string InvFileDate { get; set; }
        public string Area { get; set; }
        public short Status { get; set; }
        public string XCoordinate { get; set; }
        public string YCoordinate { get; set; }
        public string BearingRegion { get; set; }
        public string BearingRoad { get; set; }
        public string Comment { get; set; }
        public string Organization { get; set; }
        public string Region { get; set; }
        public string District { get; set; }
        public string WorkingTeam { get; set; }
        public string WoodPile { get; set; }
        public string ContractNumber { get; set; }
        public string OrderNumber { get; set; }
        public string Purchaser { get; set; }
        public string Seller { get; set; }
        public string Objet { get; set; }
        public string Stamping { get; set; }
        public string Block { get; set; }
        public string Parcel { get; set; }
    }
}
