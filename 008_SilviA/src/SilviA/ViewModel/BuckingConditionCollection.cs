/*
 * Builds three fixed option lists. Each is a sortable observable collection of ID/text pairs,
 * filled in its constructor. Each entry's text comes from LanguageHandler.GetLanguageText, given a
 * language constant and a Swedish phrase, so the wording shown depends on that lookup. IDs are set
 * explicitly and stay with their entries whatever order the collection is sorted into.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Adds four choices with IDs 0 through 3 in ascending order, so a freshly built instance has
    /// each entry's index equal to its ID.
    /// </summary>
    public class BuckingConditionCollection : SortableObservableCollection<IDValueObject>
    {
        public BuckingConditionCollection()
        {
            Add(new IDValueObject { ID = 0, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Låg andel stamkvist/Liten avgrepning") });
            Add(new IDValueObject { ID = 1, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Låg andel stamkvist/Avsevärd avgrepning") });
            Add(new IDValueObject { ID = 2, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Stor andel stamkvist/Liten avgrepning") });
            Add(new IDValueObject { ID = 3, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Stor andel stamkvist/Avsevärd avgrepning") });
        }
    }

    /// <summary>
    /// Adds three choices with IDs 0 to 2 in order, so index and ID also match until the collection
    /// is re-sorted.
    /// </summary>
    public class DistributionMethodCollection : SortableObservableCollection<IDValueObject>
    {
        public DistributionMethodCollection()
        {
            Add(new IDValueObject { ID = 0, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Fördela först mm sedan proc") });
            Add(new IDValueObject { ID = 1, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Fördela först proc sedan mm") });
            Add(new IDValueObject { ID = 2, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Procentuell fördelning i mm-intervall") });
        }
    }

    /// <summary>
    /// IDs here are 1, 2 and 5 rather than consecutive, so selection must go by ID, not position.
    /// For example, index 2 holds ID 5.
    /// </summary>
    public class DistributionAllowedDeviationTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public DistributionAllowedDeviationTypeCollection()
        {
            Add(new IDValueObject { ID = 1, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Tillåt avvikelse") });
            Add(new IDValueObject { ID = 2, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Neddelning max % avvikelse") });
            Add(new IDValueObject { ID = 5, Value = LanguageHandler.GetLanguageText(LanguageConstants.ID_Backningsmoment, "Neddelning med obegränsad avvikelse") });
        }
    }

}
