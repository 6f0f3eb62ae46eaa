/*
 * Holds the settings for adding a price: an integer amount and three flags for replacing, adding
 * or multiplying, each stored through the base class SetProperty.
 */
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel {
    public class AddPriceHandler : EventHandlingHelperClass {
        /// <summary>
        /// Starts with an amount of zero and only the replace flag set.
        /// </summary>
        public AddPriceHandler() {
            AddPriceValue = 0;
            ReplaceValues = true;
            AddValues = false;
            MultiplyValues = false;
        }

        private int _addValue;
        public int AddPriceValue { get { return _addValue; } set { SetProperty(ref _addValue, value); } }
        private bool _replaceValues;
        public bool ReplaceValues { get { return _replaceValues; } set { SetProperty(ref _replaceValues, value); } }
        private bool _addValues;
        public bool AddValues { get { return _addValues; } set { SetProperty(ref _addValues, value); } }
        private bool _multiplyValues;
        public bool MultiplyValues { get { return _multiplyValues; } set { SetProperty(ref _multiplyValues, value); } }
    }
}
