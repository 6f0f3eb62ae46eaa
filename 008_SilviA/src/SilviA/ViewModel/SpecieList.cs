using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The species of a production (PRD) file, in file order.
    /// </summary>
    public class SpecieList : SortableObservableCollection<Specie>
    {
    }
}
