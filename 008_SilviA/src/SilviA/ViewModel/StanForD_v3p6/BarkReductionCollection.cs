/*
 * Supplies a fixed list of bark deduction categories for selection, each pairing a
 * BarkFunctionCategoryType value with display text. The constructor fills in all five entries.
 * Four of them take their text from LanguageHandler by key, and the "other" entry uses fixed
 * English text.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public class BarkReductionCollection : SortableObservableCollection<BarkDeductionTypeItem>
    {
        public BarkReductionCollection()
        {
            // The entries are added in the order they are listed: forest, power, heat, other,
            // phloem.
            this.Add(new BarkDeductionTypeItem { ID = BarkFunctionCategoryType.forest, Value = LanguageHandler.GetLanguageText("StanForD_v3p6:forest", "Förarhytt") });
            this.Add(new BarkDeductionTypeItem { ID = BarkFunctionCategoryType.power, Value = LanguageHandler.GetLanguageText("StanForD_v3p6:power", "Kraftverk") });
            this.Add(new BarkDeductionTypeItem { ID = BarkFunctionCategoryType.heat, Value = LanguageHandler.GetLanguageText("StanForD_v3p6:heat", "Värme") });
            this.Add(new BarkDeductionTypeItem { ID = BarkFunctionCategoryType.other, Value = "Other" });
            this.Add(new BarkDeductionTypeItem { ID = BarkFunctionCategoryType.phloem, Value = LanguageHandler.GetLanguageText("StanForD_v3p6:phloem", "Innerbark") });

        }
    }

    /// <summary>
    /// A plain holder that pairs a category value with the text shown for it.
    /// </summary>
    public class BarkDeductionTypeItem
    {
        private string _Value;
        private BarkFunctionCategoryType _ID;

        public BarkDeductionTypeItem()
        {

        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public BarkFunctionCategoryType ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
    }
}
