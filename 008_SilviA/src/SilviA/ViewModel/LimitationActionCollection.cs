using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class LimitationActionCollection : SortableObservableCollection<IDValueObject> { }
}
