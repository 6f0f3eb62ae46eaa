/*
 * Bindable view-model records for forwarding deliveries. LoadDefinition carries one load's keys,
 * operator, green-mass and per-category volume figures, with a Visibility flag beside each figure.
 * HarvestLocation and DeliveryRecord each hold LoadDefinition entries in an ObservableCollection
 * next to their own descriptive strings. Every property setter routes its value by ref through
 * SetProperty, inherited from EventHandlingHelperClass. Both container classes create their
 * collection on first read and derive a pair of opposite Visibility values from whether it holds
 * any loads, so a view can swap a grid for an empty-state label without a converter.
 */
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace App.Threading
{

    /// <summary>
    /// One load carried by value. Each amount has its own Visibility flag, and the copy constructor
    /// gives a caller a snapshot with its own Products list.
    /// </summary>
    internal class LoadDefinition : EventHandlingHelperClass
    {
        private string _DeliveryName;
        private string _DeliveryKey;
        private string _DeliveryUserId;
        private string _LoadKey;
        private string _LoadNumber;
        private string _OperatorKey;
        private string _OperatorName;
        /// <summary>
        /// Visibility fields keep the enum default, Visibility.Visible, until assigned, so every
        /// flag on a freshly constructed instance reads Visible.
        /// </summary>
        private Visibility _GreenMassItemsVisibility;
        private string _LoadGreenMassMethodPresentationString;
        private decimal _LoadGreenMassValue;
        private Visibility _LoadedVolumeM3SubVisibility;
        private decimal _LoadedVolumeM3Sub;
        private Visibility _LoadedVolumeM3SobVisibility;
        private decimal _LoadedVolumeM3Sob;
        private Visibility _LoadedVolumeM3LooseVisibility;
        private decimal _LoadedVolumeM3Loose;
        private Visibility _LoadedVolumeM3GROTVisibility;
        private decimal _LoadedVolumeM3GROT;
        private Visibility _LoadedVolumeBundlesM3Visibility;
        private decimal _LoadedVolumeBundlesM3;
        private string _LocationKey;
        /// <summary>
        /// Never assigned by the parameterless constructor, so it reads DateTime.MinValue until
        /// set.
        /// </summary>
        private DateTime _UnloadingTime;
        private int _DistanceFromLastUnloading;
        private List<LoadProduct> _Products;

        /// <summary>
        /// Every property follows one pattern: the getter returns the backing field and the setter
        /// hands it by ref to SetProperty, whose bool result is ignored here.
        /// </summary>
        public string DeliveryKey
        {
            get { return _DeliveryKey; }
            set { SetProperty(ref _DeliveryKey, value); }
        }

        public string DeliveryName
        {
            get { return _DeliveryName; }
            set { SetProperty(ref _DeliveryName, value); }
        }
        public string DeliveryUserId
        {
            get { return _DeliveryUserId; }
            set { SetProperty(ref _DeliveryUserId, value); }
        }
        public int DistanceFromLastUnloading
        {
            get { return _DistanceFromLastUnloading; }
            set { SetProperty(ref _DistanceFromLastUnloading, value); }
        }
        public string LoadKey
        {
            get { return _LoadKey; }
            set { SetProperty(ref _LoadKey, value); }
        }
        public string LoadNumber
        {
            get { return _LoadNumber; }
            set { SetProperty(ref _LoadNumber, value); }
        }
        public string OperatorKey
        {
            get { return _OperatorKey; }
            set { SetProperty(ref _OperatorKey, value); }
        }
        public string OperatorName
        {
            get { return _OperatorName; }
            set { SetProperty(ref _OperatorName, value); }
        }
        public Visibility GreenMassItemsVisibility
        {
            get { return _GreenMassItemsVisibility; }
            set { SetProperty(ref _GreenMassItemsVisibility, value); }
        }
        public string LoadGreenMassMethodPresentationString
        {
            get { return _LoadGreenMassMethodPresentationString; }
            set { SetProperty(ref _LoadGreenMassMethodPresentationString, value); }
        }
        public decimal LoadGreenMassValue
        {
            get { return _LoadGreenMassValue; }
            set { SetProperty(ref _LoadGreenMassValue, value); }
        }
        public Visibility LoadedVolumeM3SubVisibility
        {
            get { return _LoadedVolumeM3SubVisibility; }
            set { SetProperty(ref _LoadedVolumeM3SubVisibility, value); }
        }
        public decimal LoadedVolumeM3Sub
        {
            get { return _LoadedVolumeM3Sub; }
            set { SetProperty(ref _LoadedVolumeM3Sub, value); }
        }
        public Visibility LoadedVolumeM3SobVisibility
        {
            get { return _LoadedVolumeM3SobVisibility; }
            set { SetProperty(ref _LoadedVolumeM3SobVisibility, value); }
        }
        public decimal LoadedVolumeM3Sob
        {
            get { return _LoadedVolumeM3Sob; }
            set { SetProperty(ref _LoadedVolumeM3Sob, value); }
        }
        public Visibility LoadedVolumeM3LooseVisibility
        {
            get { return _LoadedVolumeM3LooseVisibility; }
            set { SetProperty(ref _LoadedVolumeM3LooseVisibility, value); }
        }
        public decimal LoadedVolumeM3Loose
        {
            get { return _LoadedVolumeM3Loose; }
            set { SetProperty(ref _LoadedVolumeM3Loose, value); }
        }
        public Visibility LoadedVolumeM3GROTVisibility
        {
            get { return _LoadedVolumeM3GROTVisibility; }
            set { SetProperty(ref _LoadedVolumeM3GROTVisibility, value); }
        }
        public decimal LoadedVolumeM3GROT
        {
            get { return _LoadedVolumeM3GROT; }
            set { SetProperty(ref _LoadedVolumeM3GROT, value); }
        }
        public Visibility LoadedVolumeBundlesM3Visibility
        {
            get { return _LoadedVolumeBundlesM3Visibility; }
            set { SetProperty(ref _LoadedVolumeBundlesM3Visibility, value); }
        }
        public decimal LoadedVolumeBundlesM3
        {
            get { return _LoadedVolumeBundlesM3; }
            set { SetProperty(ref _LoadedVolumeBundlesM3, value); }
        }
        public string LocationKey
        {
            get { return _LocationKey; }
            set { SetProperty(ref _LocationKey, value); }
        }
        public DateTime UnloadingTime
        {
            get { return _UnloadingTime; }
            set { SetProperty(ref _UnloadingTime, value); }
        }
        /// <summary>
        /// Unlike DeliveryRecord.Products, there is no lazy creation here, so an instance from the
        /// parameterless constructor returns null until a list is assigned.
        /// </summary>
        public List<LoadProduct> Products
        {
            get { return _Products; }
            set { SetProperty(ref _Products, value); }
        }

        /// <summary>
        /// Leaves every property at its type default: strings and Products null, numbers zero,
        /// flags Visible.
        /// </summary>
        public LoadDefinition()
        {

        }
        /// <summary>
        /// Copies each property of d through the public setters, so each assignment goes through
        /// SetProperty just as a normal edit would. Both d and d.Products must be non-null, because
        /// the product loop enumerates d.Products without a check.
        /// </summary>
        public LoadDefinition(LoadDefinition d)
        {
            OperatorKey = d.OperatorKey;
            OperatorName = d.OperatorName;
            DeliveryName = d.DeliveryName;
            DeliveryKey = d.DeliveryKey;
            DeliveryUserId = d.DeliveryUserId;
            DistanceFromLastUnloading = d.DistanceFromLastUnloading;
            GreenMassItemsVisibility = d.GreenMassItemsVisibility;
            LoadedVolumeBundlesM3 = d.LoadedVolumeBundlesM3;
            LoadedVolumeBundlesM3Visibility = d.LoadedVolumeBundlesM3Visibility;
            LoadedVolumeM3GROT = d.LoadedVolumeM3GROT;
            LoadedVolumeM3GROTVisibility = d.LoadedVolumeM3GROTVisibility;
            LoadedVolumeM3Loose = d.LoadedVolumeM3Loose;
            LoadedVolumeM3LooseVisibility = d.LoadedVolumeM3LooseVisibility;
            LoadedVolumeM3Sob = d.LoadedVolumeM3Sob;
            LoadedVolumeM3SobVisibility = d.LoadedVolumeM3SobVisibility;
            LoadedVolumeM3Sub = d.LoadedVolumeM3Sub;
            LoadedVolumeM3SubVisibility = d.LoadedVolumeM3SubVisibility;
            LoadGreenMassMethodPresentationString = d.LoadGreenMassMethodPresentationString;
            LoadGreenMassValue = d.LoadGreenMassValue;
            LocationKey = d.LocationKey;
            UnloadingTime = d.UnloadingTime;
            LoadNumber = d.LoadNumber;
            LoadKey = d.LoadKey;
            // A new list is built rather than sharing d's list, so adding or removing products on
            // the copy leaves d's list untouched. Each entry is rebuilt through the LoadProduct
            // copy constructor.
            Products = new List<LoadProduct>();
            foreach (LoadProduct p in d.Products)
            {
                Products.Add(new LoadProduct(p));
            }
        }
    }

    /// <summary>
    /// Viewmodel to present load and unloading definitions in
    /// a forwarding delivery
    /// Also used to define which location that is visited
    /// </summary>
    /// 
    internal class HarvestLocation : EventHandlingHelperClass
    {
        /// <summary>
        /// Date and coordinates are held as strings exactly as handed in; nothing in this class
        /// parses or validates them.
        /// </summary>
        private string _HarvestDate;
        private string _Latitude;
        private string _Longitude;
        private string _LocationKey;
        private string _LocationName;
        private string _LocationUserID;
        private string _RoadCondition;
        private string _ForwardingStartedPresentationString;
        private string _ForwardingFinishedPresentationString;
        private ObservableCollection<LoadDefinition> _LocationLoadPresentationList;

        public string HarvestDate
        {
            get { return _HarvestDate; }
            set { SetProperty(ref _HarvestDate, value); }
        }
        public string Latitude
        {
            get { return _Latitude; }
            set { SetProperty(ref _Latitude, value); }
        }
        public string Longitude
        {
            get { return _Longitude; }
            set { SetProperty(ref _Longitude, value); }
        }
        public string LocationKey
        {
            get { return _LocationKey; }
            set { SetProperty(ref _LocationKey, value); }
        }
        public string LocationName
        {
            get { return _LocationName; }
            set { SetProperty(ref _LocationName, value); }
        }
        public string LocationUserID
        {
            get { return _LocationUserID; }
            set { SetProperty(ref _LocationUserID, value); }
        }
        public string RoadCondition
        {
            get { return _RoadCondition; }
            set { SetProperty(ref _RoadCondition, value); }
        }
        public string ForwardingStartedPresentationString
        {
            get { return _ForwardingStartedPresentationString; }
            set { SetProperty(ref _ForwardingStartedPresentationString, value); }
        }
        public string ForwardingFinishedPresentationString
        {
            get { return _ForwardingFinishedPresentationString; }
            set { SetProperty(ref _ForwardingFinishedPresentationString, value); }
        }
        public ObservableCollection<LoadDefinition> LocationLoadPresentationList
        {
            get
            {
                // The getter never returns null. A null backing field is replaced with an empty
                // collection on read, so bindings and the two visibility properties below can call
                // Any() without a null check.
                if (_LocationLoadPresentationList == null)
                {
                    _LocationLoadPresentationList = new ObservableCollection<LoadDefinition>();
                }
                return _LocationLoadPresentationList;
            }
            // This setter announces only the collection itself; the two visibility properties
            // below are not re-announced here.
            set { SetProperty(ref _LocationLoadPresentationList, value); }
        }

        #region visibility for forwarding locations
        /// <summary>
        /// The two values are always opposites and are recomputed on each read. With two loads in
        /// the list, the grid is Visible and the label Collapsed; with an empty list, the grid is
        /// Collapsed and the label Visible.
        /// </summary>
        public Visibility ShowLoadDefinitionDataGridDataGrid => LocationLoadPresentationList.Any() ? Visibility.Visible : Visibility.Collapsed;
        public Visibility ShowNoLoadDefinitionDataGridLabel => LocationLoadPresentationList.Any() ? Visibility.Collapsed : Visibility.Visible;
        #endregion
    }


    /// <summary>
    /// Viewmodel to contain information about a delivery
    /// Contains visibility logic to indicate no production
    /// </summary>
    /// 
    internal class DeliveryRecord : EventHandlingHelperClass
    {
        private string _Destination;
        private string _DeliveryEstimationPresentationString;
        private string _DeliveryEstimationUnitTypePresentationString;
        private string _DeliveryUserID;
        private string _DeliveryName;
        /// <summary>
        /// Densities are kept as text as supplied; no conversion happens here.
        /// </summary>
        private string _DensityValueOnBark;
        private string _DensityValueUnderBark;
        private string _DeliveryKey;
        /// <summary>
        /// There is no lazy creation, unlike Products, so this stays null until assigned.
        /// </summary>
        private List<int> _ProductKeyList;
        private string _ForwardingStartedPresentationString;
        private string _ForwardingFinishedPresentationString;
        /// <summary>
        /// A product list kept alongside the loads; nothing in this class sums it from, or keeps it
        /// in step with, DeliveryLoadPresentationList.
        /// </summary>
        private List<LoadProduct> _Products;
        private string _OperatorKey;
        private ObservableCollection<LoadDefinition> _DeliveryLoadPresentationList;
        private string _DeliveryVersion;
        private string _DeliveryInfo;

        public string Destination
        {
            get { return _Destination; }
            set { SetProperty(ref _Destination, value); }
        }
        public string DeliveryEstimationPresentationString
        {
            get { return _DeliveryEstimationPresentationString; }
            set { SetProperty(ref _DeliveryEstimationPresentationString, value); }
        }
        public string DeliveryEstimationUnitTypePresentationString
        {
            get { return _DeliveryEstimationUnitTypePresentationString; }
            set { SetProperty(ref _DeliveryEstimationUnitTypePresentationString, value); }
        }
        public string DeliveryUserID
        {
            get { return _DeliveryUserID; }
            set { SetProperty(ref _DeliveryUserID, value); }
        }
        public string DeliveryName
        {
            get { return _DeliveryName; }
            set { SetProperty(ref _DeliveryName, value); }
        }
        public string DensityValueOnBark
        {
            get { return _DensityValueOnBark; }
            set { SetProperty(ref _DensityValueOnBark, value); }
        }
        public string DensityValueUnderBark
        {
            get { return _DensityValueUnderBark; }
            set { SetProperty(ref _DensityValueUnderBark, value); }
        }
        public string DeliveryKey
        {
            get { return _DeliveryKey; }
            set { SetProperty(ref _DeliveryKey, value); }
        }
        public List<int> ProductKeyList
        {
            get { return _ProductKeyList; }
            set { SetProperty(ref _ProductKeyList, value); }
        }
        public string ForwardingStartedPresentationString
        {
            get { return _ForwardingStartedPresentationString; }
            set { SetProperty(ref _ForwardingStartedPresentationString, value); }
        }
        public string ForwardingFinishedPresentationString
        {
            get { return _ForwardingFinishedPresentationString; }
            set { SetProperty(ref _ForwardingFinishedPresentationString, value); }
        }
        public List<LoadProduct> Products
        {
            get
            {
                // Created empty on first read, so callers can Add to Products without first
                // assigning a list.
                if (_Products == null)
                {
                    _Products = new List<LoadProduct>();
                }
                return _Products;
            }
            set
            {
                SetProperty(ref _Products, value);
            }
        }
        public string OperatorKey
        {
            get { return _OperatorKey; }
            set { SetProperty(ref _OperatorKey, value); }
        }
        public ObservableCollection<LoadDefinition> DeliveryLoadPresentationList
        {
            get
            {
                if (_DeliveryLoadPresentationList == null)
                {
                    _DeliveryLoadPresentationList = new ObservableCollection<LoadDefinition>();
                }
                return _DeliveryLoadPresentationList;
            }
            set
            {
                // SetProperty's bool result gates the extra notifications: they go out only when
                // it reports a change, so assigning the same collection instance again raises
                // nothing for the two visibility properties. Adding or removing items on the
                // existing collection does not pass through this setter.
                if (SetProperty(ref _DeliveryLoadPresentationList, value))
                {
                    OnPropertyChanged(nameof(ShowDeliveryPresentationList));
                    OnPropertyChanged(nameof(ShowNoProductionLabel));
                }
            }
        }
        public string DeliveryVersion
        {
            get { return _DeliveryVersion; }
            set { SetProperty(ref _DeliveryVersion, value); }
        }
        public string DeliveryInfo
        {
            get { return _DeliveryInfo; }
            set { SetProperty(ref _DeliveryInfo, value); }
        }

        #region Visibility to inform user of lack of data in forwarding
        /// <summary>
        /// The same opposite pair as in HarvestLocation, tested with Count rather than Any().
        /// Reading it on a record whose list was never set creates the empty collection and yields
        /// a Collapsed list with a Visible label.
        /// </summary>
        public Visibility ShowDeliveryPresentationList => DeliveryLoadPresentationList.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        public Visibility ShowNoProductionLabel => DeliveryLoadPresentationList.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
        #endregion
    }
}
