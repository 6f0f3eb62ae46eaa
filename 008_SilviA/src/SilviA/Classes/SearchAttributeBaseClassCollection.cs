using System.Collections.Generic;
using System.Linq;

namespace SilviA.Classes
{
    /// <summary>
    /// The attributes offered, or the filter the user has put together. Attributes with the same
    /// name are alternatives (OR); different names must all pass (AND).
    /// </summary>
    public class SearchAttributeBaseClassCollection : SortableObservableCollection<SearchAttributeBaseClass>
    {
        public static string NoFilter = "No filter";
        public static string OR = "or";
        public static string AND = "and";

        /// <summary>
        /// The filter as text, e.g. "(Grade is Grade 1 or Grade is Grade 2) and Volume &gt; 0,5";
        /// NoFilter when the list is empty.
        /// </summary>
        public string FilterString
        {
            get
            {
                if (Count == 0)
                {
                    return NoFilter;
                }
                var groups = this.GroupBy(a => a.Name).Select(g => g.Count() > 1
                    ? "(" + string.Join(" " + OR + " ", g.Select(a => a.FilterString)) + ")"
                    : g.First().FilterString);
                return string.Join(" " + AND + " ", groups);
            }
        }

        /// <summary>
        /// The items that pass the filter, in their order. An empty filter passes all items.
        /// </summary>
        public IEnumerable<T> ApplySearchFilter<T>(IEnumerable<T> items)
        {
            if (items == null || Count == 0)
            {
                return items;
            }
            var groups = this.GroupBy(a => a.Name).ToList();
            return items.Where(item => groups.All(g => g.Any(a => a.Matches(item)))).ToList();
        }
    }
}
