namespace SilviA.Classes
{
    /// <summary>
    /// One choice in a search attribute's value list: the text shown and the value compared.
    /// </summary>
    public class SearchAttributeValueSelectionListElementBaseClass
    {
        protected SearchAttributeValueSelectionListElementBaseClass(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class SearchAttributeValueSelectionListElement<T> : SearchAttributeValueSelectionListElementBaseClass
    {
        public SearchAttributeValueSelectionListElement(string name, T value) : base(name, value)
        {
        }

        public new T Value
        {
            get { return (T)base.Value; }
        }
    }
}
