/*
 * Holds one row of a quality group: a quality number fixed at construction, plus a share of stem
 * height and a standard deviation. All are integers and raise change notification through
 * SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class KvalitetStamdel : EventHandlingHelperClass
    {
        private int _kvalitet = 0;
        private int _andelAvStamhöjd = 0;
        private int _standardavvikelse = 0;



        /// <summary>
        /// Kvalitet.AddKvalitetStamdel passes the number from the row's position in the list.
        /// </summary>
        public KvalitetStamdel(int kvalitet)
        {
            Kvalitet = kvalitet;
        }

        public int Kvalitet
        {
            get => _kvalitet;

            set => SetProperty(ref _kvalitet, value);
        }
        public int AndelAvStamhöjd
        {
            get => _andelAvStamhöjd;

            set => SetProperty(ref _andelAvStamhöjd, value);
        }
        public int Standardavvikelse
        {
            get => _standardavvikelse;

            set => SetProperty(ref _standardavvikelse, value);
        }
    }
}
