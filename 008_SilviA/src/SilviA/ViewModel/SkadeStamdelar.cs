/*
 * Holds one damage row with only a damage height, which starts at 0 and is changed through a
 * property that raises change notification.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class SkadeStamdelar : EventHandlingHelperClass
    {
        private int _skadehöjd = 0;

        public SkadeStamdelar()
        {
        }

        public int Skadehöjd
        {
            get => _skadehöjd;

            set => SetProperty(ref _skadehöjd, value);
        }
    }
}
