/*
 * Holds per-product production figures for display, one ProductionRow per species and product,
 * collected in a sortable ProductionRowCollection. Most properties are plain notifying values.
 * ValueFub and ValueM3Price are instead computed on each read from the accumulated value and a
 * volume. PriceMatrix is created lazily, and ProductcodeLengthDiameterItem is a plain,
 * non-notifying record of product code, length and diameter strings.
 */
using EvdaNix.StanForD;

using System.Collections.Generic;
using Prism.Commands;
using EvdaNix.SilviCalc;
using EvdaNix.Schema.StanForD;

namespace SilviA.Classes
{
    /// <summary>
    /// A named collection type that adds nothing beyond SortableObservableCollection, so rows can
    /// be typed and sorted as a unit.
    /// </summary>
    public class ProductionRowCollection : SortableObservableCollection<ProductionRow>
    {
        public ProductionRowCollection()
        {
        }
    }
    /// <summary>
    /// Setters go through the inherited SetProperty. Changing AccumulatedValue or a volume does not
    /// itself assign ValueFub or ValueM3Price.
    /// </summary>
    public class ProductionRow : EventHandlingHelperClass
    {
        public ProductionRow()
        {
            
        }

        string _SpecieName;
        public string SpecieName
        {
            get => _SpecieName;
            set => SetProperty(ref _SpecieName, value);
        }

        int _SpecieIndex;
        public int SpecieIndex
        {
            get => _SpecieIndex;
            set => SetProperty(ref _SpecieIndex, value);
        }
        string _SpecieGroupKey;
        public string SpecieGroupKey
        {
            get => _SpecieGroupKey;
            set => SetProperty(ref _SpecieGroupKey, value);

        }

        string _SpecieGroupUserId;
        public string SpecieGroupUserId
        {
            get => _SpecieGroupUserId;
            set => SetProperty(ref _SpecieGroupUserId, value);

        }
        string _ProductName;
        public string ProductName
        {
            get => _ProductName;
            set => SetProperty(ref _ProductName, value);
        }
        string _ProductUserId;
        public string ProductUserId
        {
            get => _ProductUserId;
            set => SetProperty(ref _ProductUserId, value);
        }
        string _ProductKey;
        public string ProductKey
        {
            get => _ProductKey;
            set => SetProperty(ref _ProductKey, value);
        }

        int _PriceType;
        public int PriceType
        {
            get => _PriceType;
            set => SetProperty(ref _PriceType, value);
        }
        decimal _PriceTypeVolume;
        public decimal PriceTypeVolume
        {
            get => _PriceTypeVolume;
            set => SetProperty(ref _PriceTypeVolume, value);
        }
        decimal _VolumeM3Sob;
        public decimal VolumeM3Sob
        {
            get => _VolumeM3Sob;
            set => SetProperty(ref _VolumeM3Sob, value);
        }
        decimal _VolumeM3Sub;
        public decimal VolumeM3Sub
        {
            get => _VolumeM3Sub;
            set => SetProperty(ref _VolumeM3Sub, value);
        }
        decimal _AccumulatedValue;
        public decimal AccumulatedValue
        {
            get => _AccumulatedValue;
            set => SetProperty(ref _AccumulatedValue, value);
        }

        decimal _ValueFub;
        public decimal ValueFub
        {
            // The stored _ValueFub is never read, so an assigned value does not change what this
            // returns. It is AccumulatedValue per m³ under bark: for example, 1200 / 40 gives 30.
            // A zero or negative volume returns 0, which also avoids a decimal
            // DivideByZeroException.
            get
            {
                if (VolumeM3Sub > 0)
                    return AccumulatedValue / VolumeM3Sub;
                else return 0;
            }
            set => SetProperty(ref _ValueFub, value);
        }

        decimal _ValueM3Price;
        public decimal ValueM3Price
        {
            // Works like ValueFub but divides by PriceTypeVolume: 1200 / 50 gives 24. A volume of
            // 0 or below returns 0, and the assigned _ValueM3Price is never returned.
            get
            {
                if (PriceTypeVolume > 0)
                    return AccumulatedValue / PriceTypeVolume;
                else return 0;
            }
            set => SetProperty(ref _ValueM3Price, value);
        }

        PriceMatrix _PriceMatrix;
        public PriceMatrix PriceMatrix
        {
            // Lazily creates an empty PriceMatrix on first read, so callers never get null from
            // the getter. This creation assigns the field directly rather than through
            // SetProperty, and after null is assigned the next read creates a fresh instance.
            get
            {
                if (_PriceMatrix == null)
                    _PriceMatrix = new PriceMatrix();

                return _PriceMatrix;
            }
            set => SetProperty(ref _PriceMatrix, value);
        }

        /// <summary>
        /// Has no default, so the list stays null until assigned and readers must check for null.
        /// </summary>
        List<ProductcodeLengthDiameterItem> _ProductcodeLengthDiameterItemList;
        public List<ProductcodeLengthDiameterItem> ProductcodeLengthDiameterItemList
        {
            get => _ProductcodeLengthDiameterItemList;
            set => SetProperty(ref _ProductcodeLengthDiameterItemList, value);
        }
    }

    /// <summary>
    /// A plain data holder with no base class and no change notification. Length and Diameter are
    /// kept as strings, so any arithmetic needs parsing first.
    /// </summary>
    public class ProductcodeLengthDiameterItem
    {
        public ProductcodeLengthDiameterItem()
        {

        }

        /// <summary>
        /// Each backing member is a private auto-property, and the public property only forwards to
        /// it.
        /// </summary>
        string _ProductCode { get; set; }
        public string ProductCode
        {
            get => _ProductCode;
            set => _ProductCode = value;
        }
        string _Length { get; set; }
        public string Length
        {
            get => _Length;
            set => _Length = value;
        }

        string _Diameter { get; set; }
        public string Diameter
        {
            get => _Diameter;
            set => _Diameter = value;
        }
    }
}
