/*
 * Defines five fixed lists of choices. Each is a SortableObservableCollection of IDValueObject
 * that pairs a numeric ID with display text, and each constructor adds its entries in the order
 * written here. All but one text comes from LanguageHandler.GetLanguageText with a section and a
 * key, so the text is taken in the language active when the list is built, and the constructors
 * never refresh it later.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Bark reduction choices. The IDs are not in insertion order, since ID 2 is added last, so
    /// code should pick an entry by ID rather than by position.
    /// </summary>
    public class BarkReductionTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public BarkReductionTypeCollection() : base()
        {
            // This text is a literal rather than a lookup, so it reads the same whatever language
            // LanguageHandler is set to.
            Add(new IDValueObject() { Value = "Water bark", ID = 1 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Import", "BarkReduction"), ID = 3 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Import", "BarkPercent"), ID = 4 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Import", "BarkRealWaterMinus"), ID = 2 });
        }

    }

    /// <summary>
    /// Volume type IDs start at 0, unlike the other lists here, which start at 1.
    /// </summary>
    public class VolumeTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public VolumeTypeCollection()
        {
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "BarkType_JP"), ID = 0 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "BarkType_JT"), ID = 1 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "BarkType_Vt"), ID = 2 });
        }
    }

    /// <summary>
    /// Eleven price type entries with IDs 1 to 11. Each ID n reads the key additionalInformation
    /// with n plus 6 appended, so ID 1 reads additionalInformation7 and ID 11 reads
    /// additionalInformation17.
    /// </summary>
    public class PriceTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public PriceTypeCollection()
        {
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation7"), ID = 1 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation8"), ID = 2 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation9"), ID = 3 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation10"), ID = 4 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation11"), ID = 5 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation12"), ID = 6 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation13"), ID = 7 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation14"), ID = 8 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation15"), ID = 9 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation16"), ID = 10 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "additionalInformation17"), ID = 11 });
        }
    }

    /// <summary>
    /// Distribution IDs are 1, 2, 4 and 6, with gaps, so an ID cannot serve as an index into this
    /// list.
    /// </summary>
    public class DistributionTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public DistributionTypeCollection()
        {
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "DistributionNormal"), ID = 1 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "DistributionQuad"), ID = 2 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "DistributionQuadUpper"), ID = 4 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "DistributionWeiBoost"), ID = 6 });
        }
    }
    /// <summary>
    /// Two bark measuring choices, with IDs 1 and 2.
    /// </summary>
    public class BarkMeasuringCollection : SortableObservableCollection<IDValueObject>
    {
        public BarkMeasuringCollection()
        {
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "BarkMeasuringCM"), ID = 1 });
            Add(new IDValueObject() { Value = LanguageHandler.GetLanguageText("Stem", "BarkMeasuringMM"), ID = 2 });
        }
    }
}
