/*
 * Sortable observable list of LogDataRow items, adding no members of its own.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class LogDataRowCollection : SortableObservableCollection<LogDataRow>
    {
        public LogDataRowCollection() : base() { }
    }
}
