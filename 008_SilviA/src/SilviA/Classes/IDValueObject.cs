namespace SilviA.Classes
{
    /// <summary>
    /// Enables ID-value objects (ie for usage as comboBox ItemsSource)
    /// </summary>
    public class IDValueObject
    {
        /// <summary>
        /// ID is untyped so any key type fits; Value carries the text shown in lists.
        /// </summary>
        object _id;
        string _value;

        public IDValueObject() { }

        public IDValueObject(object id, string value)
        {
            ID = id;
            Value = value;
        }

        public object ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Textual representation of ID (ie for usage as ComboBox-list)
        /// </summary>
        public string Value { get { return _value; } set { _value = value; } }
    }
}
