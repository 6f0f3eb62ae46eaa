using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class LimitationTypeCollection : SortableObservableCollection<IDValueObject> { }
}
