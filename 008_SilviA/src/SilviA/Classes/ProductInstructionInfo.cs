/*
 * Models product instructions as bindable records and groups them by species for display.
 * ProductInstructionInfo holds identifiers, names, paths, flags and a timestamp, each set through
 * the inherited SetProperty, and its StanForD2010VersionEnum setter also derives the
 * StanForDVersion text. CopyTo transfers most of these values onto another instance.
 * SortPinsPerSpecies orders a collection by SpecieSortOrder and cuts it into runs of equal
 * SpeciesGroupUserID. It wraps each run in a ProductInstructionInfoPerSpecies, which keeps the
 * species identifiers and its own product collection that SortProductList can reorder by name.
 */
using EvdaNix.StanForD;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using Prism.Commands;
using EvdaNix.SilviCalc;
using EvdaNix.Schema.StanForD;
using App.Threading;

namespace SilviA.Classes
{
    /// <summary>
    /// Every setter passes through the inherited SetProperty, and only StanForD2010VersionEnum uses
    /// its boolean result, so that dependent work runs only when the value really changed.
    /// </summary>
    public class ProductInstructionInfo : EventHandlingHelperClass
    {
        public ProductInstructionInfo()
        {

        }

        string _ProductID;
        public string ProductID
        {
            get => _ProductID;
            set => SetProperty(ref _ProductID, value);
        }

        string _ProductKey;
        public string ProductKey
        {
            get => _ProductKey;
            set => SetProperty(ref _ProductKey, value);
        }

        string _ProductName;
        public string ProductName
        {
            get => _ProductName;
            set => SetProperty(ref _ProductName, value);
        }

        string _Path;
        public string Path
        {
            get => _Path;
            set => SetProperty(ref _Path, value);
        }

        DateTime _timestamp;
        public DateTime TimeStamp
        {
            get => _timestamp;
            set => SetProperty(ref _timestamp, value);
        }

        string _SpeciesGroupUserID;
        public string SpeciesGroupUserID
        {
            get => _SpeciesGroupUserID;
            set => SetProperty(ref _SpeciesGroupUserID, value);
        }

        string _SpeciesGroupKey;
        public string SpeciesGroupKey
        {
            get => _SpeciesGroupKey;
            set => SetProperty(ref _SpeciesGroupKey, value);
        }

        string _SpecieName;
        public string SpecieName
        {
            get => _SpecieName;
            set => SetProperty(ref _SpecieName, value);
        }

        string _ViewString;
        public string ViewString
        {
            get => _ViewString;
            set => SetProperty(ref _ViewString, value);
        }

        int _SpecieSortOrder;
        public int SpecieSortOrder
        {
            get => _SpecieSortOrder;
            set => SetProperty(ref _SpecieSortOrder, value);
        }


        bool _IsSelected;
        public bool IsSelected
        {
            get => _IsSelected;
            set => SetProperty(ref _IsSelected, value, true);
        }

        string _ProductVersion;
        public string ProductVersion
        {
            get => _ProductVersion;
            set => SetProperty(ref _ProductVersion, value);
        }

        string _ProductInfo;
        public string ProductInfo
        {
            get => _ProductInfo;
            set => SetProperty(ref _ProductInfo, value);
        }

        string _ProductDestination;
        public string ProductDestination
        {
            get => _ProductDestination;
            set => SetProperty(ref _ProductDestination, value);
        }

        StanForD2010VersionEnum _StanForD2010VersionEnum;
        public StanForD2010VersionEnum StanForD2010VersionEnum
        {
            get => _StanForD2010VersionEnum;
            set
            {
                // The version text is updated only when SetProperty reports a change. Unknown maps to
                // "None", and every other value shows the application title.
                if (SetProperty(ref _StanForD2010VersionEnum, value))
                {
                    switch (StanForD2010VersionEnum)
                    {
                        case StanForD2010VersionEnum.Unknown:
                            StanForDVersion = "None";
                            break;
                        default:
                            {
                                StanForDVersion = AppInfo.ApplicationTitle;
                            }
                            break;
                    }
                }
            }
        }

        string _StanForDVersion;
        public string StanForDVersion
        {
            get => _StanForDVersion;
            set => SetProperty(ref _StanForDVersion, value);
        }

        bool _HasProduction;
        public bool HasProduction
        {
            get => _HasProduction;
            set => SetProperty(ref _HasProduction, value);
        }

        bool _Unclassified;
        public bool Unclassified
        {
            get => _Unclassified;
            set => SetProperty(ref _Unclassified, value);
        }

        string _FilePathCollection;
        public string FilePathCollection
        {
            get => _FilePathCollection;
            set => SetProperty(ref _FilePathCollection, value);
        }

        string _StanForDVersions;
        public string StanForDVersions
        {
            get => _StanForDVersions;
            set => SetProperty(ref _StanForDVersions, value);
        }
        bool _PresentInSilviALibrary;
        public bool PresentInSilviALibrary
        {
            get => _PresentInSilviALibrary;
            set => SetProperty(ref _PresentInSilviALibrary, value);
        }

        string _ExportPath;
        public string ExportPath
        {
            get => _ExportPath;
            set => SetProperty(ref _ExportPath, value);
        }

        /// <summary>
        /// Copies 17 properties onto an existing instance. ViewString, HasProduction,
        /// FilePathCollection, PresentInSilviALibrary and ExportPath are left as the target already
        /// had them, so a caller needing those must set them separately.
        /// </summary>
        public void CopyTo(ProductInstructionInfo copy)
        {
            copy.ProductID = ProductID;
            copy.ProductKey = ProductKey;
            copy.ProductName = ProductName;
            copy.Path = Path;
            copy.TimeStamp = TimeStamp;
            copy.SpeciesGroupUserID = SpeciesGroupUserID;
            copy.SpeciesGroupKey = SpeciesGroupKey;
            copy.SpecieName = SpecieName;
            copy.SpecieSortOrder = SpecieSortOrder;
            copy.ProductVersion = ProductVersion;
            copy.ProductInfo = ProductInfo;
            copy.ProductDestination = ProductDestination;
            copy.IsSelected = IsSelected;
            copy.Unclassified = Unclassified;
            // StanForDVersion is copied before the enum. If the enum then differs on the target,
            // its setter overwrites this text with "None" or the application title. If the enum is
            // equal, the copied text stays.
            copy.StanForDVersion = StanForDVersion;
            copy.StanForDVersions = StanForDVersions;
            copy.StanForD2010VersionEnum = StanForD2010VersionEnum;

        }

        /// <summary>
        /// Returns one group per run of equal SpeciesGroupUserID after sorting. For example, sort
        /// orders and ids (1,A),(2,B),(1,A) sort to A,A,B and give a group A with two items and a
        /// group B with one. Items with the same id form a single group only if they end up
        /// adjacent after the sort, so two ids sharing one sort order can produce split groups.
        /// </summary>
        public static SortableObservableCollection<ProductInstructionInfoPerSpecies> SortPinsPerSpecies(SortableObservableCollection<ProductInstructionInfo> listPins)
        {
            // A null or empty input gives a new empty collection, never null, so callers can bind
            // the result directly.
            if (listPins == null || !listPins.Any())
                return new SortableObservableCollection<ProductInstructionInfoPerSpecies>();

            // Sort is called on the collection that was passed in, so the caller's own collection
            // is reordered by this call.
            listPins.Sort(x => x.SpecieSortOrder, ListSortDirection.Ascending);

            // Seeding with the first item's id makes the first iteration take the "same" branch.
            // Because of that, pis already holds at least one item whenever the else branch reads
            // pis[0].
            var lastSpeciesGroupEnum =listPins[0].SpeciesGroupUserID;
            var piposl = new SortableObservableCollection<ProductInstructionInfoPerSpecies>();
            var pis = new List<ProductInstructionInfo>();
            foreach (var pi in listPins)
            {
                // Same species as last one
                if (lastSpeciesGroupEnum == pi.SpeciesGroupUserID)
                {
                    pis.Add(pi);
                }

                // New specie
                else
                {
                    // Closes the finished run. The first item's SpeciesGroupUserID is passed as
                    // both the species name and the user id, and its SpeciesGroupKey becomes the
                    // group key.
                    piposl.Add(new ProductInstructionInfoPerSpecies(pis[0].SpeciesGroupUserID, pis[0].SpeciesGroupUserID, pis[0].SpeciesGroupKey, pis));
                    lastSpeciesGroupEnum = pi.SpeciesGroupUserID;
                    pis = new List<ProductInstructionInfo>() { pi };
                }
            }

            // For any non-empty input this holds, because pis always contains the current run.
            // Without this step the last species would be dropped.
            if (pis.Count != 0)
                piposl.Add(new ProductInstructionInfoPerSpecies(pis[0].SpeciesGroupUserID, pis[0].SpeciesGroupUserID, pis[0].SpeciesGroupKey, pis));

            return piposl;
        }


    }



    /// <summary>
    /// One species group with its product instructions. This class declares its own PropertyChanged
    /// event next to whatever the base class provides.
    /// </summary>
    public class ProductInstructionInfoPerSpecies : EventHandlingHelperClass
    {
        SortableObservableCollection<ProductInstructionInfo> _ProductInstructionInfos;
        public SortableObservableCollection<ProductInstructionInfo> ProductInstructionInfos
        {
            get => _ProductInstructionInfos;
            // Raises the event on every assignment, even when the same collection is assigned
            // again.
            set
            {
                _ProductInstructionInfos = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProductInstructionInfos)));
            }
        }

        /// <summary>
        /// Needs ProductInstructionInfos to be non-null. The constructor sets it, but a later null
        /// assignment would make this throw.
        /// </summary>
        public void SortProductList()
        {
            ProductInstructionInfos.Sort(x => x.ProductName, ListSortDirection.Ascending);
        }

        string _SpecieName;
        public string SpecieName
        {
            get => _SpecieName;
            set
            {
                _SpecieName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpecieName)));
            }
        }

        string _speciesGroupKey;
        public string SpeciesGroupKey
        {
            get => _speciesGroupKey;
            set => SetProperty(ref _speciesGroupKey, value);
        }
        string _SpecieGroupUserId;
        public string SpecieGroupUserID
        {
            get => _SpecieGroupUserId;
            set
            {
                _SpecieGroupUserId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpecieGroupUserID)));
            }
        }

        bool _HasProduction;
        public bool HasProduction
        {
            get => _HasProduction;
            set => SetProperty(ref _HasProduction, value);
        }

        /// <summary>
        /// Only the setters of ProductInstructionInfos, SpecieName and SpecieGroupUserID raise this
        /// event. SpeciesGroupKey and HasProduction go through SetProperty instead.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The null check makes raising with no subscribers a no-op instead of a
            // NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        /// <summary>
        /// Sets the name, user id and key, then builds a new SortableObservableCollection from the
        /// products list. Each step raises the matching notification as it goes.
        /// </summary>
        public ProductInstructionInfoPerSpecies(string speciename, string specieGroupUserID, string specieGroupKey, List<ProductInstructionInfo> products)
        {
            SpecieName = speciename;
            SpecieGroupUserID = specieGroupUserID;
            SpeciesGroupKey = specieGroupKey;
            ProductInstructionInfos = new SortableObservableCollection<ProductInstructionInfo>(products);
        }
    }
}
