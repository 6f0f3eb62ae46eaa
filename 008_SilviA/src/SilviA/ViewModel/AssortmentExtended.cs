using System.Collections.Generic;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One assortment of a production (PRD) file with its totals and its production matrix.
    /// </summary>
    public class AssortmentExtended : EventHandlingHelperClass
    {
        private string _assortmentName;
        public string AssortmentName
        {
            get => _assortmentName;
            set => SetProperty(ref _assortmentName, value);
        }

        private string _assortmentCode;
        public string AssortmentCode
        {
            get => _assortmentCode;
            set => SetProperty(ref _assortmentCode, value);
        }

        private string _priceType;
        public string PriceType
        {
            get => _priceType;
            set => SetProperty(ref _priceType, value);
        }

        private int _noLogs;
        public int NoLogs
        {
            get => _noLogs;
            set => SetProperty(ref _noLogs, value);
        }

        private decimal _metersRun;
        public decimal MetersRun
        {
            get => _metersRun;
            set => SetProperty(ref _metersRun, value);
        }

        private decimal _priceTypeVolume;
        public decimal PriceTypeVolume
        {
            get => _priceTypeVolume;
            set => SetProperty(ref _priceTypeVolume, value);
        }

        private decimal _solidVolumeUb;
        public decimal SolidVolumeUb
        {
            get => _solidVolumeUb;
            set => SetProperty(ref _solidVolumeUb, value);
        }

        private decimal _solidVolumeOb;
        public decimal SolidVolumeOb
        {
            get => _solidVolumeOb;
            set => SetProperty(ref _solidVolumeOb, value);
        }

        /// <summary>
        /// A PRD file holds no value per assortment, so this stays 0 unless set.
        /// </summary>
        private double _totalPrice;
        public double TotalPrice
        {
            get => _totalPrice;
            set => SetProperty(ref _totalPrice, value);
        }

        /// <summary>
        /// The assortment as the charts key it: its code, with the totals as numbers.
        /// </summary>
        public string ProductUID => AssortmentCode;

        public double LogCount => NoLogs;

        public double MSub => (double)SolidVolumeUb;

        public double MOverbark => (double)SolidVolumeOb;

        public Matrix ProductionMatrix { get; } = new Matrix();

        /// <summary>
        /// Class labels and per-cell logs and volumes; cell [i, j] is length i and diameter j.
        /// The cell arrays follow the label counts: they are made anew, empty, when a count has
        /// changed since they were last read.
        /// </summary>
        public class Matrix
        {
            private int[,] _noLogs = new int[0, 0];
            private decimal[,] _priceTypeVolumes = new decimal[0, 0];

            public List<string> Lengths { get; } = new List<string>();

            public List<string> Diameters { get; } = new List<string>();

            public int[,] NoLogs
            {
                get
                {
                    if (_noLogs.GetLength(0) != Lengths.Count || _noLogs.GetLength(1) != Diameters.Count)
                        _noLogs = new int[Lengths.Count, Diameters.Count];
                    return _noLogs;
                }
            }

            public decimal[,] PriceTypeVolumes
            {
                get
                {
                    if (_priceTypeVolumes.GetLength(0) != Lengths.Count || _priceTypeVolumes.GetLength(1) != Diameters.Count)
                        _priceTypeVolumes = new decimal[Lengths.Count, Diameters.Count];
                    return _priceTypeVolumes;
                }
            }
        }
    }
}
