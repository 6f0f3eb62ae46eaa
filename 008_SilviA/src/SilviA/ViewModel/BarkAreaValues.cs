/*
 * Carries the four integers that BarkAreaHandler.GetSelectedBarkParameters fills in, two pine and
 * two spruce, each stored through the base class's SetProperty.
 */
using SilviA.Classes;


namespace SilviA.ViewModel
{
    public class BarkAreaValues : SilviA.Classes.EventHandlingHelperClass
    {

        /// <summary>
        /// The backing field names reverse the word order of their properties: _Pine_K1 backs
        /// K1Pine and _Spruce_K2 backs K2Spruce.
        /// </summary>
        private int _Pine_K1;
        private int _Pine_K2;
        private int _Spruce_K1;
        private int _Spruce_K2;
        /// <summary>
        /// All four values start at 0 and stay there unless a matching area case sets them.
        /// </summary>
        public BarkAreaValues() 
        { 
        }
        public int K1Pine 
        {
            get 
            {
                return _Pine_K1;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _Pine_K1, value, "K1Pine");
            }
        }
        public int K2Pine
        {
            get
            {
                return _Pine_K2;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _Pine_K2, value, "K2Pine");
            }
        }

        public int K1Spruce
        {
            get
            {
                return _Spruce_K1;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _Spruce_K1, value, "K1Spruce");
            }
        }

        public int K2Spruce
        {
            get
            {
                return _Spruce_K2;
            }
            set
            {
                bool flag = this.SetProperty<int>(ref _Spruce_K2, value, "K2Spruce");
            }
        }
    }
}
