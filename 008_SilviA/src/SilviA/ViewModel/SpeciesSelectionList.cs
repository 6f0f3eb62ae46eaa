using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The species to choose between in a production view: ID is the species key (or the key of
    /// "all species"), Value the name shown.
    /// </summary>
    public class SpeciesSelectionList : SortableObservableCollection<IDValueObject>
    {
    }
}
