/*
 * Defines row types describing length classes and diameter classes, with sortable observable
 * collections over each, plus a collection type for LengthCorrectionInfo. Each row stores an
 * index, a lower limit and a header text through the base class's SetProperty.
 */
using System;
using SilviA.Classes;


namespace SilviA.ViewModel
{
    public class LengthClassCollection : SilviA.Classes.SortableObservableCollection<LengthClassInfo> { }
    /// <summary>
    /// One length class: Index identifies it, LengthLowerLimit holds its lower bound and Header its
    /// display text; all start at defaults (0, 0, null) until set.
    /// </summary>
    public class LengthClassInfo : SilviA.Classes.EventHandlingHelperClass
    {
        private int _LengthClassIndex;
        private int _LengthLowerLimit;
        private string _Header;

        public LengthClassInfo()
        {

        }
        public int Index
        {
            get
            {
                return _LengthClassIndex;
            }
            set
            {
                // The literal name passed to SetProperty repeats the property name; keep the two
                // in step when renaming.
                bool flag = this.SetProperty<int>(ref _LengthClassIndex, value, "Index");
            }
        }
        public int LengthLowerLimit 
        {
            get
            {
                return _LengthLowerLimit;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _LengthLowerLimit, value, "LengthLowerLimit");
            }
        }
        public string Header
        {
            get
            {
                return _Header;
            }
            set
            {
                bool flag = this.SetProperty<string>(ref _Header, value, "Header");
            }
        }

    }
    public class DiameterClassCollection : SilviA.Classes.SortableObservableCollection<DiameterClassInfo> { }
    /// <summary>
    /// Mirrors LengthClassInfo with a diameter limit instead of a length limit; its backing field
    /// _LengthClassIndex backs Index here too.
    /// </summary>
    public class DiameterClassInfo : SilviA.Classes.EventHandlingHelperClass
    {
        private int _LengthClassIndex;
        private int _DiameterLowerLimit;
        private string _Header;

        public DiameterClassInfo()
        {

        }
        public int Index
        {
            get
            {
                return _LengthClassIndex;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _LengthClassIndex, value, "Index");
            }
        }
        public int DiameterLowerLimit
        {
            get
            {
                return _DiameterLowerLimit;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _DiameterLowerLimit, value, "DiameterLowerLimit");
            }
        }
        public string Header
        {
            get
            {
                return _Header;
            }
            set
            {
                bool flag = this.SetProperty<string>(ref _Header, value, "Header");
            }
        }


    }

    public class LengthCorrectionInfoCollection : SilviA.Classes.SortableObservableCollection<LengthCorrectionInfo> { }
}
