/*
 * The same shape as GermanBarkTypeForGui under the names Gränsdiameter and Avdrag: two integers,
 * zero until set, each setter passing its value by ref to SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class SwedishBarkSettings : EventHandlingHelperClass
    {
        private int _gränsdiameter;
        private int _avdrag;

        public SwedishBarkSettings()
        {
        }
        public int Gränsdiameter
        {
            get => _gränsdiameter;
            set => SetProperty(ref _gränsdiameter, value);
        }

        public int Avdrag
        {
            get => _avdrag;
            set => SetProperty(ref _avdrag, value);
        }
    }
}
