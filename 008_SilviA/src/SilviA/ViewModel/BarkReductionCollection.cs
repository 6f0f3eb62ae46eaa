/*
 * Builds a sortable observable collection of five bark deduction items, added in a fixed order
 * beginning with None. Each item pairs a bark function category with its display text, so a
 * selector can show the text and hand back the category through ID.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class BarkReductionCollection : SortableObservableCollection<BarkDeductionTypeItem>
    {
        public BarkReductionCollection()
        {
                        this.Add(new BarkDeductionTypeItem { ID = IBarkFunctionCategoryType.None, Value = LanguageHandler.GetLanguageText(Reports.C, Reports.Kramlund) });            
            // StandingTree takes its text directly from the Reports resource, whereas the other
            // four entries get theirs through LanguageHandler.GetLanguageText.
            this.Add(new BarkDeductionTypeItem { ID = IBarkFunctionCategoryType.StandingTree, Value =                                                                                  Reports.StaendeTraed
 });
            this.Add(new BarkDeductionTypeItem { ID = IBarkFunctionCategoryType.FellTree, Value = LanguageHandler.GetLanguageText(Reports.C, Reports.Faldtrae) });
            this.Add(new BarkDeductionTypeItem { ID = IBarkFunctionCategoryType.StackValueOnTree, Value = LanguageHandler.GetLanguageText(Reports.C, Reports.StakkeVedOpmaalingPaaBark) });
            this.Add(new BarkDeductionTypeItem { ID = IBarkFunctionCategoryType.StackValueOnPile, Value = LanguageHandler.GetLanguageText(Reports.C, Reports.StakkeVedOpmaalingPaaBunken) });
        }
    }
}
