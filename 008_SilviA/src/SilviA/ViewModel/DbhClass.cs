using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One DBH class of a species (price list variable 502): its lower limit.
    /// </summary>
    public class DbhClass : EventHandlingHelperClass
    {
        private int _dbhClassValue;
        public int DbhClassValue
        {
            get => _dbhClassValue;
            set => SetProperty(ref _dbhClassValue, value);
        }
    }
}
