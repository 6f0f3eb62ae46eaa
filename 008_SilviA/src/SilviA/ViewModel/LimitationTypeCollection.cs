using System;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The limitation types of a product (LimitationType190T1), ID = the LimitationType value;
    /// the member name is the text key.
    /// </summary>
    public class LimitationTypeCollection : SortableObservableCollection<IDValueObject>
    {
        public LimitationTypeCollection()
        {
            foreach (LimitationType limitationType in Enum.GetValues(typeof(LimitationType)))
            {
                Add(new IDValueObject { ID = (int)limitationType, Value = LanguageHandler.GetLanguageText("AptFileHandler", limitationType.ToString()) });
            }
        }
    }
}
