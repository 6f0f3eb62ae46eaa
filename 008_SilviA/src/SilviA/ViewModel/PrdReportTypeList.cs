using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The two ways a PRD assortment matrix is shown: ID "Production" shows the price-type
    /// volumes, ID "NoLogs" the number of logs.
    /// </summary>
    public class PrdReportTypeList : SortableObservableCollection<IDValueObject>
    {
        public PrdReportTypeList()
        {
            Add(new IDValueObject("Production", LanguageHandler.GetLanguageText("General", "ReportTypeProduction")));
            Add(new IDValueObject("NoLogs", LanguageHandler.GetLanguageText("General", "ReportTypeNoLogs")));
        }
    }
}
