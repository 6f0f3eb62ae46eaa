using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SilviA.Classes
{
    /// <summary>
    /// One filter attribute: a name, the criteria it offers, the chosen criterion and the value
    /// it is compared with. A copy (Clone) of the attribute is what goes into the filter list.
    /// </summary>
    public abstract class SearchAttributeBaseClass : EventHandlingHelperClass, ICloneable
    {
        string _name;
        SortableObservableCollection<SearchCriteria> _searchCriteriaCollection;
        SearchCriteria _selectedSearchCriteria;
        bool _isSelected;

        protected SearchAttributeBaseClass(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public SortableObservableCollection<SearchCriteria> SearchCriteriaCollection
        {
            get { return _searchCriteriaCollection; }
            set { SetProperty(ref _searchCriteriaCollection, value); }
        }

        public SearchCriteria SelectedSearchCriteria
        {
            get { return _selectedSearchCriteria; }
            set { SetProperty(ref _selectedSearchCriteria, value); }
        }

        /// <summary>
        /// Marks the attribute in the filter list, for removal.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        /// <summary>
        /// The text of the value compared with, as shown in the filter text.
        /// </summary>
        protected abstract string ValueString { get; }

        /// <summary>
        /// Name, criterion and value, e.g. "Volume &gt; 0,5".
        /// </summary>
        public string FilterString
        {
            get { return Name + " " + SelectedSearchCriteria?.Name + " " + ValueString; }
        }

        /// <summary>
        /// True when the item passes the chosen criterion.
        /// </summary>
        public abstract bool Matches(object item);

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// A search attribute whose value is of type T. The selector reads the compared value from an
    /// item: a single value, or a List&lt;IComparable&gt; when an item holds several (products,
    /// grades); a list passes "is" when any of its values is equal. With a value list the value is
    /// the chosen SearchAttributeValueSelectionListElementBaseClass and its Value is compared.
    /// </summary>
    public class SearchAttribute<T> : SearchAttributeBaseClass
    {
        readonly Func<object, object> _selector;
        T _value;
        SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> _valueSelectionList;

        public SearchAttribute(string name, Func<object, object> selector) : base(name)
        {
            _selector = selector;
        }

        public SearchAttribute(string name, Func<object, object> selector, T value) : this(name, selector)
        {
            _value = value;
        }

        public SearchAttribute(string name, Func<object, object> selector, T value, SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> valueSelectionList) : this(name, selector, value)
        {
            _valueSelectionList = valueSelectionList;
        }

        public T Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }

        public SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> ValueSelectionList
        {
            get { return _valueSelectionList; }
            set { SetProperty(ref _valueSelectionList, value); }
        }

        protected override string ValueString
        {
            get
            {
                object value = Value;
                if (value is DateTime date)
                {
                    return date.ToShortDateString();
                }
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        public override bool Matches(object item)
        {
            if (SelectedSearchCriteria == null)
            {
                return true;
            }

            object compareValue = Value;
            if (compareValue is SearchAttributeValueSelectionListElementBaseClass element)
            {
                compareValue = element.Value;
            }

            object itemValue = _selector(item);
            IEnumerable<object> itemValues = itemValue is IEnumerable<IComparable> list ? list.Cast<object>() : new[] { itemValue };

            switch (SelectedSearchCriteria.SearchCriteriaType)
            {
                case SearchCriteriaTypeEnum.IS_EQUAL:
                    return itemValues.Any(o => CompareValues(o, compareValue) == 0);
                case SearchCriteriaTypeEnum.IS_NOT_EQUAL:
                    return !itemValues.Any(o => CompareValues(o, compareValue) == 0);
                case SearchCriteriaTypeEnum.IS_GREATER:
                    return itemValues.Any(o => CompareValues(o, compareValue) > 0);
                case SearchCriteriaTypeEnum.IS_LESSER:
                    return itemValues.Any(o => CompareValues(o, compareValue) < 0);
            }
            return false;
        }

        /// <summary>
        /// Compares an item's value with the attribute's value. Texts and enum members compare by
        /// their text; numbers and dates are first converted to the attribute's type. A missing
        /// value never compares equal (it gives int.MinValue).
        /// </summary>
        static int CompareValues(object itemValue, object compareValue)
        {
            if (itemValue == null || compareValue == null)
            {
                return int.MinValue;
            }
            if (itemValue is string || compareValue is string || itemValue is Enum || compareValue is Enum)
            {
                return string.CompareOrdinal(Convert.ToString(itemValue, CultureInfo.InvariantCulture), Convert.ToString(compareValue, CultureInfo.InvariantCulture));
            }
            object converted = Convert.ChangeType(itemValue, compareValue.GetType(), CultureInfo.InvariantCulture);
            return ((IComparable)converted).CompareTo(compareValue);
        }
    }
}
