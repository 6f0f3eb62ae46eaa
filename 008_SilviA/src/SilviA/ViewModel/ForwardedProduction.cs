/*
 * Holds one operator's forwarded production totals for display. Each setter raises a change
 * notification through SetProperty. Nothing here computes the values, so the caller fills them in.
 * FuelPerLoad is stored as set and is not derived from TotalFuel and NoLoads.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Forwarded production summed for an operator in an operational monitoring report: loads,
    /// volume, weight, fuel and time (seconds).
    /// </summary>
    public class ForwardedProduction : EventHandlingHelperClass
    {
        private int _noLoads;
        public int NoLoads
        {
            get => _noLoads;
            set => SetProperty(ref _noLoads, value);
        }

        private decimal _totalVolume;
        public decimal TotalVolume
        {
            get => _totalVolume;
            set => SetProperty(ref _totalVolume, value);
        }

        private decimal _totalWeight;
        public decimal TotalWeight
        {
            get => _totalWeight;
            set => SetProperty(ref _totalWeight, value);
        }

        private decimal _totalFuel;
        public decimal TotalFuel
        {
            get => _totalFuel;
            set => SetProperty(ref _totalFuel, value);
        }

        private decimal _fuelPerLoad;
        public decimal FuelPerLoad
        {
            get => _fuelPerLoad;
            set => SetProperty(ref _fuelPerLoad, value);
        }

        /// <summary>
        /// A whole number of seconds, which DrfFileHandler.ConvertSecondsToDisplayFormat can show
        /// as hours:minutes:seconds.
        /// </summary>
        private int _timeLength;
        public int TimeLength
        {
            get => _timeLength;
            set => SetProperty(ref _timeLength, value);
        }
    }
}
