using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class SpeciesSelectionList : SortableObservableCollection<IDValueObject> { }
}
