/*
 * Gives a sortable observable list of DbhClass items a type of its own.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class DbhDiameterValuesCollection : SortableObservableCollection<DbhClass>
    {
        public DbhDiameterValuesCollection() : base() { }
    }
}
