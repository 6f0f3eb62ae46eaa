using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class HarvesterChartStemTypeInfo : EventHandlingHelperClass { }

    public class HarvesterChartStemTypeInfoCollection : SortableObservableCollection<HarvesterChartStemTypeInfo> { }
}
