using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace SilviA.Classes
{
    /// <summary>
    /// An ObservableCollection that can sort itself in place by a key.
    /// </summary>
    public class SortableObservableCollection<T> : ObservableCollection<T>
    {
        public SortableObservableCollection()
        {
        }

        public SortableObservableCollection(IEnumerable<T> collection) : base(collection)
        {
        }

        /// <summary>
        /// Sorts the items by the key (stable). Items are moved, not replaced, so bound views keep
        /// their items.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector, ListSortDirection direction = ListSortDirection.Ascending)
        {
            List<T> sorted = direction == ListSortDirection.Ascending
                ? this.OrderBy(keySelector).ToList()
                : this.OrderByDescending(keySelector).ToList();

            for (int i = 0; i < sorted.Count; i++)
            {
                // The places before i are already sorted, so the item is looked for from i on.
                int oldIndex = i;
                while (!EqualityComparer<T>.Default.Equals(this[oldIndex], sorted[i]))
                {
                    oldIndex++;
                }
                if (oldIndex != i)
                {
                    Move(oldIndex, i);
                }
            }
        }
    }
}
