/*
 * Pairs a bark function category with the text shown for it, so a bound list can display Value
 * while the selected item still carries its category in ID.
 */
using EvdaNix.Schema.StanForD.StanForD2010;

namespace SilviA.ViewModel
{
    public class BarkDeductionTypeItem
    {
        private string _value;
        private IBarkFunctionCategoryType _id;
        public BarkDeductionTypeItem()
        {
            
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public IBarkFunctionCategoryType ID
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
