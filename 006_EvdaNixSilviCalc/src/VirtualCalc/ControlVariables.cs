/*
 * Result codes split into two numbered ranges: zero for success, then interval-check codes, then a
 * separate block starting at 100.
 */
namespace EvdaNix.SilviCalc.VirtualCalc
{
    /// <summary>
    /// It has no access modifier, so the enum is internal to its assembly.
    /// </summary>
    enum ControlVariables
    {
        /// <summary>
        /// Members without an explicit value count up from the one before. The interval codes
        /// therefore run from 1 to 12, and the codes from E_UnableToSetHeightDataException onward
        /// run from 100 to 114.
        /// </summary>
        E_Success = 0
        , E_H25NotWithinInterval
        , E_H15NotWithinInterval
        , E_BarkNotWithinInterval
        , E_FormQuoteNotWithinInterval
        , E_MinDiaNotWithinInterval
        , E_NoQualityGroupThinNotWithinInterval
        , E_NoQualityGroupNotWithinInterval
        , E_NoQualityAmountNotWithinInterval
        , E_ForceCutNotWithinInterval
        , E_ForceCutGroupThinNotWithinInterval
        , E_ForceCutGroupNotWithinInterval
        , E_ZeroSpecies
        , E_UnableToSetHeightDataException = 100
        , E_InvalidHeightFileException
        , E_UnableToSetHeightFileException
        , E_BarkParametersException
        , E_InvalidDistributionArrayException
        , E_DistributionArrayInvalidValuesException
        , E_DistributionArrayInvalidDimesionException
        , E_InvalidDistributionFileException
        , E_UnableToSetDistributionFileException
        , E_InvalidQualityFileException
        , E_UnableToSetSpeciesPropertiesFileException
        , E_InvalidForceCutFileException
        , E_UnableToSetForceCutFileException
        , E_UnableToGenerateStemFileException
        , E_InvalidStumpValue
    }
}
