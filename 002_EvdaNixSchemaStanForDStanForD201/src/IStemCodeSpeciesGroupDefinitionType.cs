/*
 * A stem code used in species group definitions; unlike the harvested-production variant, its
 * group has no Specified flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010
{

    public partial interface IStemCodeSpeciesGroupDefinitionType
    {

        string stemCodeInfo { get; set; }

        IStemCodeGroupType stemCodeGroup { get; set; }

        string Value { get; set; }
    }
}
