using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class CeritficationCollection : SortableObservableCollection<IDValueObject> { }
}
