using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SilviA.Classes
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Adds the items one by one, so each raises its own change, and returns the collection.
        /// </summary>
        public static ObservableCollection<T> AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
