/*
 * Holds one species' operational monitoring figures for display. Each property keeps its value in
 * a private field and writes it through SetProperty of EventHandlingHelperClass, so a bound view
 * can follow each change. No property computes anything: the counts, volumes and rates are all set
 * from outside, and setting one does not update another. The two fuel figures are held as strings,
 * not numbers.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Harvested production of one species in an operational monitoring report: stems and
    /// volumes, single-tree and bunched, with the rates worked out from them.
    /// </summary>
    public class HarvestedProductionPerSpecieInfo : EventHandlingHelperClass
    {
        private string _speciesGroupKey;
        public string SpeciesGroupKey
        {
            get => _speciesGroupKey;
            set => SetProperty(ref _speciesGroupKey, value);
        }

        private string _specieName;
        public string SpecieName
        {
            get => _specieName;
            set => SetProperty(ref _specieName, value);
        }

        private string _specieGroupUserID;
        public string SpecieGroupUserID
        {
            get => _specieGroupUserID;
            set => SetProperty(ref _specieGroupUserID, value);
        }

        private int _noStems;
        public int NoStems
        {
            get => _noStems;
            set => SetProperty(ref _noStems, value);
        }

        private int _noStemsBunched;
        public int NoStemsBunched
        {
            get => _noStemsBunched;
            set => SetProperty(ref _noStemsBunched, value);
        }

        /// <summary>
        /// Under-bark volume (m3sub); VolumeSob below is the over-bark one (m3sob). A setter
        /// changes only its own field.
        /// </summary>
        private decimal _volumeSub;
        public decimal VolumeSub
        {
            get => _volumeSub;
            set => SetProperty(ref _volumeSub, value);
        }

        private decimal _volumeSob;
        public decimal VolumeSob
        {
            get => _volumeSob;
            set => SetProperty(ref _volumeSob, value);
        }

        /// <summary>
        /// The bunched stem count and volumes are kept apart from NoStems, VolumeSub and VolumeSob;
        /// this class never adds one to the other.
        /// </summary>
        private decimal _volumeBunchedSub;
        public decimal VolumeBunchedSub
        {
            get => _volumeBunchedSub;
            set => SetProperty(ref _volumeBunchedSub, value);
        }

        private decimal _volumeBunchedSob;
        public decimal VolumeBunchedSob
        {
            get => _volumeBunchedSob;
            set => SetProperty(ref _volumeBunchedSob, value);
        }

        /// <summary>
        /// AverageStem is stored, not worked out from NoStems and the volumes here. It goes stale
        /// if those change and it is not set again.
        /// </summary>
        private decimal _averageStem;
        public decimal AverageStem
        {
            get => _averageStem;
            set => SetProperty(ref _averageStem, value);
        }

        private decimal _stemsPerHour;
        public decimal StemsPerHour
        {
            get => _stemsPerHour;
            set => SetProperty(ref _stemsPerHour, value);
        }

        /// <summary>
        /// These two are text, unlike the decimal rates above, so no arithmetic can be done on them
        /// here; they are shown as given.
        /// </summary>
        private string _fuelPerVolume;
        public string FuelPerVolume
        {
            get => _fuelPerVolume;
            set => SetProperty(ref _fuelPerVolume, value);
        }

        private string _fuelPerHour;
        public string FuelPerHour
        {
            get => _fuelPerHour;
            set => SetProperty(ref _fuelPerHour, value);
        }
    }
}
