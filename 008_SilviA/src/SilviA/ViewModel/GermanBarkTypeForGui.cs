/*
 * Bindable pair of integers, a lower diameter limit and a deduction, each kept in a private field
 * and set through SetProperty from EventHandlingHelperClass. Both read zero until assigned.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class GermanBarkTypeForGui : EventHandlingHelperClass
    {
        private int _lowerDiameterLimit;
        private int _deduction;

        public GermanBarkTypeForGui()
        {
        }
        public int LowerDiameterLimit
        {
            get => _lowerDiameterLimit;
            set => SetProperty(ref _lowerDiameterLimit, value);
        }

        public int Deduction
        {
            get => _deduction;
            set => SetProperty(ref _deduction, value);
        }
    }
}
