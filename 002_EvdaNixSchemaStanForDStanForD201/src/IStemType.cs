/*
 * The common stem contract that the production and control stem interfaces extend: harvest date,
 * bio-energy adaption, stem number, processing category and coordinates, plus the object, species
 * group and operator keys.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010
{
    using System.Xml.Serialization;

    public partial interface IStemType : IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey
    {

        System.DateTime HarvestDate { get; set; }

        bool HarvestDateSpecified { get; set; }

        IBioEnergyAdaptionType BioEnergyAdaption { get; set; }

        bool BioEnergyAdaptionSpecified { get; set; }

        string StemNumber { get; set; }

        IProcessingCategoryType ProcessingCategory { get; set; }

        ICoordinatesType[] StemCoordinates { get; set; }
    }
}
