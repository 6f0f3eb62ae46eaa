/*
 * Builds a fixed collection of five bark function categories, each paired with the text shown for
 * it.
 */
using System.Windows;



using EvdaNix.Schema.StanForD.StanForD2010.V2p1;


namespace SilviA.ViewModel.StanForD_v2p1
{
    public class BarkReductionList : Classes.SortableObservableCollection<BarkDeductionTypeItem>
    {
        /// <summary>
        /// Entries are added in this order, so an unsorted list starts with Barkreduktion and ends
        /// with Aska; each text comes from LanguageHandler under the key "36_Barkreduktion", with
        /// the category name as the second argument.
        /// </summary>
        public BarkReductionList() : base()
        {
            Add(new BarkDeductionTypeItem() { ID = BarkFunctionCategoryType.Barkreduktion, Value = LanguageHandler.GetLanguageText("36_Barkreduktion", "Barkreduktion") });
            Add(new BarkDeductionTypeItem() { ID = BarkFunctionCategoryType.Rotröta, Value = LanguageHandler.GetLanguageText("36_Barkreduktion", "Rotröta") });
            Add(new BarkDeductionTypeItem() { ID = BarkFunctionCategoryType.Topptorka, Value = LanguageHandler.GetLanguageText("36_Barkreduktion", "Topptorka") });
            // Unlike the other four entries, this text is the literal name and does not go through
            // LanguageHandler.
            Add(new BarkDeductionTypeItem() { ID = BarkFunctionCategoryType.Brockighet, Value = "Brockighet" });
            Add(new BarkDeductionTypeItem() { ID = BarkFunctionCategoryType.Aska, Value = LanguageHandler.GetLanguageText("36_Barkreduktion", "Aska") });
        }
    }

    /// <summary>
    /// Pairs one category value, held in ID, with its display text in Value.
    /// </summary>
    public class BarkDeductionTypeItem
    {
        private string _Value;
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private BarkFunctionCategoryType _ID;
        public BarkFunctionCategoryType ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

    }
}
