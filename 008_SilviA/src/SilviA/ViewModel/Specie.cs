/*
 * Holds the totals of one species read from a production file, each value stored through the base
 * class's SetProperty, with the species' assortments in a collection created once per object.
 * Counts of stems and of out-of-spec logs are ints. Lengths and volumes are decimals, so summed
 * values keep their decimal digits exactly.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One species of a production (PRD) file: its totals and its assortments.
    /// </summary>
    public class Specie : EventHandlingHelperClass
    {
        /// <summary>
        /// The index is stored as given; nothing in this class checks that it is in range or unique
        /// among the species.
        /// </summary>
        private int _specieIndex;
        public int SpecieIndex
        {
            get => _specieIndex;
            set => SetProperty(ref _specieIndex, value);
        }

        private string _specieName;
        public string SpecieName
        {
            get => _specieName;
            set => SetProperty(ref _specieName, value);
        }

        private int _noStems;
        public int NoStems
        {
            get => _noStems;
            set => SetProperty(ref _noStems, value);
        }

        private decimal _metersRun;
        public decimal MetersRun
        {
            get => _metersRun;
            set => SetProperty(ref _metersRun, value);
        }

        private decimal _totalPricetypeVolume;
        public decimal TotalPricetypeVolume
        {
            get => _totalPricetypeVolume;
            set => SetProperty(ref _totalPricetypeVolume, value);
        }

        private decimal _totalVolumeM3Sub;
        public decimal TotalVolumeM3Sub
        {
            get => _totalVolumeM3Sub;
            set => SetProperty(ref _totalVolumeM3Sub, value);
        }

        private decimal _totalVolumeM3Sob;
        public decimal TotalVolumeM3Sob
        {
            get => _totalVolumeM3Sob;
            set => SetProperty(ref _totalVolumeM3Sob, value);
        }

        /// <summary>
        /// The out-of-spec figures are kept apart from the totals above; nothing here adds them to
        /// those totals or subtracts them.
        /// </summary>
        private int _outOfSpecNoLogs;
        public int OutOfSpecNoLogs
        {
            get => _outOfSpecNoLogs;
            set => SetProperty(ref _outOfSpecNoLogs, value);
        }

        private decimal _outOfSpecVolUb;
        public decimal OutOfSpecVolUb
        {
            get => _outOfSpecVolUb;
            set => SetProperty(ref _outOfSpecVolUb, value);
        }

        private decimal _outOfSpecVolumeOb;
        public decimal OutOfSpecVolumeOb
        {
            get => _outOfSpecVolumeOb;
            set => SetProperty(ref _outOfSpecVolumeOb, value);
        }

        /// <summary>
        /// The species name, under the name the charts select species by.
        /// </summary>
        public string SpeciesGroupName => SpecieName;

        /// <summary>
        /// Get-only and created with the object, so it is never null and callers fill it in place
        /// rather than replacing it.
        /// </summary>
        public SortableObservableCollection<AssortmentExtended> AssortmentList { get; } = new SortableObservableCollection<AssortmentExtended>();
    }
}
