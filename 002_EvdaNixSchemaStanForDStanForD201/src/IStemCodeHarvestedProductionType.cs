/*
 * Stem code text with info and a group; stemCodeGroupSpecified tells whether stemCodeGroup was
 * set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010
{

    public partial interface IStemCodeHarvestedProductionType
    {

        string stemCodeInfo { get; set; }

        IStemCodeGroupType stemCodeGroup { get; set; }

        bool stemCodeGroupSpecified { get; set; }

        string Value { get; set; }
    }
}
