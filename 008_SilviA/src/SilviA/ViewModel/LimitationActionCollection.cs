using System;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// What a machine does when a limitation is reached, ID = the LimitationActionEnum value;
    /// the member name is the text key.
    /// </summary>
    public class LimitationActionCollection : SortableObservableCollection<IDValueObject>
    {
        public LimitationActionCollection()
        {
            foreach (LimitationActionEnum limitationAction in Enum.GetValues(typeof(LimitationActionEnum)))
            {
                Add(new IDValueObject { ID = (int)limitationAction, Value = LanguageHandler.GetLanguageText("AptFileHandler", limitationAction.ToString()) });
            }
        }
    }
}
