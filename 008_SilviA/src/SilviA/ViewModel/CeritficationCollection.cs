using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The forest certifications a price list can name, by code; the texts are those of the
    /// certification lists of the instructions ("QuickSuccessMenu").
    /// </summary>
    public class CeritficationCollection : SortableObservableCollection<IDValueObject>
    {
        public CeritficationCollection()
        {
            Add(new IDValueObject { ID = 0, Value = LanguageHandler.GetLanguageText("QuickSuccessMenu", "NoCertification") });
            Add(new IDValueObject { ID = 1, Value = LanguageHandler.GetLanguageText("QuickSuccessMenu", "FSC") });
            Add(new IDValueObject { ID = 2, Value = LanguageHandler.GetLanguageText("QuickSuccessMenu", "PEFC") });
            Add(new IDValueObject { ID = 3, Value = LanguageHandler.GetLanguageText("QuickSuccessMenu", "OtherCertification") });
        }
    }
}
