/*
 * These view-model classes hold data for display, and every property write goes through
 * SetProperty, which they inherit from EventHandlingHelperClass. Each setter passes the backing
 * field, the new value and the property name. InfoListRow is one table row: a header text plus
 * thirty decimal cells, which can be filled by name or by zero-based position.
 * ProductPresentationClass and SpeciesPresentationClass are built the same way, from a name, user
 * id, key, modification date and an order given as text, which is parsed to an int and falls back
 * to 0.
 */
using System;
using System.Windows;

using SilviA.Classes;
using UNICUM;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One row of a grid: RowHeader labels the row, and Value1 to Value30 are its thirty numeric
    /// columns. Callers that fill rows in a loop use SetValue with a column position instead of
    /// naming each property.
    /// </summary>
    public class InfoListRow : EventHandlingHelperClass
    {
        /// <summary>
        /// A new row has a null RowHeader, and all thirty values start at the decimal default of 0
        /// until they are assigned.
        /// </summary>
        public InfoListRow() { }

        string _rowHeader;
        /// <summary>
        /// The row label, stored through SetProperty like every other property in this file.
        /// </summary>
        public string RowHeader
        {
            get { return _rowHeader; }
            set { SetProperty(ref _rowHeader, value, nameof(RowHeader)); }
        }

        /// <summary>
        /// Maps a zero-based index onto the one-based property names, so index 0 writes Value1 and
        /// index 29 writes Value30. For example, SetValue(12.5m, 4) sets Value5 to 12.5. The write
        /// goes through the property setter, so it takes the same SetProperty path as a direct
        /// assignment.
        /// </summary>
        public void SetValue(decimal value, int index)
        {
            switch (index)
            {
                case (0):
                    Value1 = value;
                    break;
                case (1):
                    Value2 = value;
                    break;
                case (2):
                    Value3 = value;
                    break;
                case (3):
                    Value4 = value;
                    break;
                case (4):
                    Value5 = value;
                    break;
                case (5):
                    Value6 = value;
                    break;
                case (6):
                    Value7 = value;
                    break;
                case (7):
                    Value8 = value;
                    break;
                case (8):
                    Value9 = value;
                    break;
                case (9):
                    Value10 = value;
                    break;
                case (10):
                    Value11 = value;
                    break;
                case (11):
                    Value12 = value;
                    break;
                case (12):
                    Value13 = value;
                    break;
                case (13):
                    Value14 = value;
                    break;
                case (14):
                    Value15 = value;
                    break;
                case (15):
                    Value16 = value;
                    break;
                case (16):
                    Value17 = value;
                    break;
                case (17):
                    Value18 = value;
                    break;
                case (18):
                    Value19 = value;
                    break;
                case (19):
                    Value20 = value;
                    break;
                case (20):
                    Value21 = value;
                    break;
                case (21):
                    Value22 = value;
                    break;
                case (22):
                    Value23 = value;
                    break;
                case (23):
                    Value24 = value;
                    break;
                case (24):
                    Value25 = value;
                    break;
                case (25):
                    Value26 = value;
                    break;
                case (26):
                    Value27 = value;
                    break;
                case (27):
                    Value28 = value;
                    break;
                case (28):
                    Value29 = value;
                    break;
                case (29):
                    Value30 = value;
                    break;
                // An index outside 0 to 29, including a negative one, matches no case and leaves
                // the row unchanged without throwing, so a bad index is silently ignored.
                default: break;
            }
        }


        /// <summary>
        /// Each backing field keeps its value until its property is set again; SetValue and the
        /// named property write to the same field.
        /// </summary>
        decimal _value1;
        public decimal Value1
        {
            get { return _value1; }
            // The field is passed by ref so SetProperty can store the value itself, and nameof
            // keeps the name string in step if the property is renamed.
            set { SetProperty(ref _value1, value, nameof(Value1)); }
        }
        decimal _value2;
        public decimal Value2
        {
            get { return _value2; }
            set { SetProperty(ref _value2, value, nameof(Value2)); }
        }

        decimal _value3;
        public decimal Value3
        {
            get { return _value3; }
            set { SetProperty(ref _value3, value, nameof(Value3)); }
        }

        decimal _value4;
        public decimal Value4
        {
            get { return _value4; }
            set { SetProperty(ref _value4, value, nameof(Value4)); }
        }

        decimal _value5;
        public decimal Value5
        {
            get { return _value5; }
            set { SetProperty(ref _value5, value, nameof(Value5)); }
        }

        decimal _value6;
        public decimal Value6
        {
            get { return _value6; }
            set { SetProperty(ref _value6, value, nameof(Value6)); }
        }
        decimal _value7;
        public decimal Value7
        {
            get { return _value7; }
            set { SetProperty(ref _value7, value, nameof(Value7)); }
        }

        decimal _value8;
        public decimal Value8
        {
            get { return _value8; }
            set { SetProperty(ref _value8, value, nameof(Value8)); }
        }

        decimal _value9;
        public decimal Value9
        {
            get { return _value9; }
            set { SetProperty(ref _value9, value, nameof(Value9)); }
        }

        decimal _value10;
        public decimal Value10
        {
            get { return _value10; }
            set { SetProperty(ref _value10, value, nameof(Value10)); }
        }
        decimal _value11;
        public decimal Value11
        {
            get { return _value11; }
            set { SetProperty(ref _value11, value, nameof(Value11)); }
        }

        decimal _value12;
        public decimal Value12
        {
            get { return _value12; }
            set { SetProperty(ref _value12, value, nameof(Value12)); }
        }

        decimal _value13;
        public decimal Value13
        {
            get { return _value13; }
            set { SetProperty(ref _value13, value, nameof(Value13)); }
        }

        decimal _value14;
        public decimal Value14
        {
            get { return _value14; }
            set { SetProperty(ref _value14, value, nameof(Value14)); }
        }

        decimal _value15;
        public decimal Value15
        {
            get { return _value15; }
            set { SetProperty(ref _value15, value, nameof(Value15)); }
        }
        decimal _value16;
        public decimal Value16
        {
            get { return _value16; }
            set { SetProperty(ref _value16, value, nameof(Value16)); }
        }

        decimal _value17;
        public decimal Value17
        {
            get { return _value17; }
            set { SetProperty(ref _value17, value, nameof(Value17)); }
        }

        decimal _value18;
        public decimal Value18
        {
            get { return _value18; }
            set { SetProperty(ref _value18, value, nameof(Value18)); }
        }

        decimal _value19;
        public decimal Value19
        {
            get { return _value19; }
            set { SetProperty(ref _value19, value, nameof(Value19)); }
        }

        decimal _value20;
        public decimal Value20
        {
            get { return _value20; }
            set { SetProperty(ref _value20, value, nameof(Value20)); }
        }
        decimal _value21;
        public decimal Value21
        {
            get { return _value21; }
            set { SetProperty(ref _value21, value, nameof(Value21)); }
        }

        decimal _value22;
        public decimal Value22
        {
            get { return _value22; }
            set { SetProperty(ref _value22, value, nameof(Value22)); }
        }

        decimal _value23;
        public decimal Value23
        {
            get { return _value23; }
            set { SetProperty(ref _value23, value, nameof(Value23)); }
        }

        decimal _value24;
        public decimal Value24
        {
            get { return _value24; }
            set { SetProperty(ref _value24, value, nameof(Value24)); }
        }

        decimal _value25;
        public decimal Value25
        {
            get { return _value25; }
            set { SetProperty(ref _value25, value, nameof(Value25)); }
        }
        decimal _value26;
        public decimal Value26
        {
            get { return _value26; }
            set { SetProperty(ref _value26, value, nameof(Value26)); }
        }

        decimal _value27;
        public decimal Value27
        {
            get { return _value27; }
            set { SetProperty(ref _value27, value, nameof(Value27)); }
        }

        decimal _value28;
        public decimal Value28
        {
            get { return _value28; }
            set { SetProperty(ref _value28, value, nameof(Value28)); }
        }

        decimal _value29;
        public decimal Value29
        {
            get { return _value29; }
            set { SetProperty(ref _value29, value, nameof(Value29)); }
        }

        decimal _value30;
        /// <summary>
        /// Value30 is the last column that SetValue can reach. A new column needs its own field,
        /// property and matching case in SetValue, or it can be set only by name.
        /// </summary>
        public decimal Value30
        {
            get { return _value30; }
            set { SetProperty(ref _value30, value, nameof(Value30)); }
        }
    }

    /// <summary>
    /// Holds one product entry: its name, the user id and key given at construction, a modification
    /// date and a numeric presentation order.
    /// </summary>
    public class ProductPresentationClass : EventHandlingHelperClass
    {
        /// <summary>
        /// All five values are taken as given except the order, which arrives as text and is parsed
        /// here so the object always holds an int.
        /// </summary>
        public ProductPresentationClass(string name,
                                        string userID, string key, DateTime modDate, string speciesPresentationOrder)
        {
            ProductName = name;
            UserID = userID;
            Key = key;
            ModificationDate = modDate;
            // int.TryParse sets res to 0 when parsing fails, so null, empty, non-numeric or
            // out-of-range text all give an order of 0. Text such as "3" or " 3 " gives 3, because
            // the default integer style allows surrounding spaces and a leading sign, and the
            // current culture is used.
            int res = 0;
            bool flag = int.TryParse(speciesPresentationOrder, out res);
            // The parse result is not checked, so an order of 0 cannot be told apart from text
            // that failed to parse.
            SpeciesPresentationOrder = res;
        }
        /// <summary>
        /// The product name given as the first constructor argument.
        /// </summary>
        string _productName;
        public string ProductName
        {
            get { return _productName; }
            set { SetProperty(ref _productName, value, nameof(ProductName)); }
        }
        string _userID;
        public string UserID
        {
            get { return _userID; }
            set { SetProperty(ref _userID, value, nameof(UserID)); }
        }

        /// <summary>
        /// Key is stored as given, with no check for null or duplicates against other entries.
        /// </summary>
        string _key;
        public string Key
        {
            get { return _key; }
            set { SetProperty(ref _key, value, nameof(Key)); }
        }

        /// <summary>
        /// A DateTime struct, so it is never null; it holds whatever date the caller passed.
        /// </summary>
        DateTime _modDate;
        public DateTime ModificationDate
        {
            get { return _modDate; }
            set { SetProperty(ref _modDate, value, nameof(ModificationDate)); }
        }

        /// <summary>
        /// An int parsed in the constructor, and it can also be set directly later. The name says
        /// species even on the product class.
        /// </summary>
        int _speciesPresentationOrder;
        public int SpeciesPresentationOrder
        {
            get { return _speciesPresentationOrder; }
            set { SetProperty(ref _speciesPresentationOrder, value, nameof(SpeciesPresentationOrder)); }
        }
    }
    /// <summary>
    /// Has the same shape and parsing as ProductPresentationClass, with SpeciesName in place of
    /// ProductName. A change to one constructor's order handling should be made in both classes so
    /// they stay consistent.
    /// </summary>
    public class SpeciesPresentationClass : EventHandlingHelperClass
    {
        /// <summary>
        /// Takes the same five arguments in the same order as the product constructor; the first
        /// one becomes SpeciesName.
        /// </summary>
        public SpeciesPresentationClass(string name,
                                        string userID, string key, DateTime modDate, string speciesPresentationOrder)
        {
            SpeciesName = name;
            UserID = userID;
            Key = key;
            ModificationDate = modDate;
            // Uses the same fallback as the product class: any text that int.TryParse rejects,
            // such as "abc", "" or "99999999999", leaves res at 0.
            int res = 0;
            bool flag = int.TryParse(speciesPresentationOrder, out res);            
            SpeciesPresentationOrder = res;
        }
        /// <summary>
        /// The species name given as the first constructor argument.
        /// </summary>
        string _speciesName;
        public string SpeciesName
        {
            get { return _speciesName; }
            set { SetProperty(ref _speciesName, value, nameof(SpeciesName)); }
        }
        string _userID;
        public string UserID
        {
            get { return _userID; }
            set { SetProperty(ref _userID, value, nameof(UserID)); }
        }

        /// <summary>
        /// Key, like UserID, is stored unchanged from the constructor argument and can be
        /// reassigned through its setter.
        /// </summary>
        string _key;
        public string Key
        {
            get { return _key; }
            set { SetProperty(ref _key, value, nameof(Key)); }
        }

        /// <summary>
        /// The modification date as passed in; it is not adjusted or compared here.
        /// </summary>
        DateTime _modDate;
        public DateTime ModificationDate
        {
            get { return _modDate; }
            set { SetProperty(ref _modDate, value, nameof(ModificationDate)); }
        }

        /// <summary>
        /// Holds the parsed order, which is 0 when the constructor text could not be read as an
        /// int.
        /// </summary>
        int _speciesPresentationOrder;
        public int SpeciesPresentationOrder
        {
            get { return _speciesPresentationOrder; }
            set { SetProperty(ref _speciesPresentationOrder, value, nameof(SpeciesPresentationOrder)); }
        }
    }
}
