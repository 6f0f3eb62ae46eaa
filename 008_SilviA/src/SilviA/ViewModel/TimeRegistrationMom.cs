using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A time registration of an operational monitoring report, with the object, the engine
    /// time, the machine maker's code and the production reported with it.
    /// </summary>
    public class TimeRegistrationMom : TimeRegistration
    {
        private string _objectKey;
        public string ObjectKey
        {
            get => _objectKey;
            set => SetProperty(ref _objectKey, value);
        }

        private int _engineTime;
        public int EngineTime
        {
            get => _engineTime;
            set => SetProperty(ref _engineTime, value);
        }

        private string _manufacturerCode;
        public string ManufacturerCode
        {
            get => _manufacturerCode;
            set => SetProperty(ref _manufacturerCode, value);
        }

        private string _manufacturerCodeDescription;
        public string ManufacturerCodeDescription
        {
            get => _manufacturerCodeDescription;
            set => SetProperty(ref _manufacturerCodeDescription, value);
        }

        private SortableObservableCollection<HarvestedProductionPerSpecieInfo> _productionPerSpecieInfoList;
        /// <summary>
        /// The harvested production per species reported with this registration.
        /// </summary>
        public SortableObservableCollection<HarvestedProductionPerSpecieInfo> ProductionPerSpecieInfoList
        {
            get => _productionPerSpecieInfoList ?? (_productionPerSpecieInfoList = new SortableObservableCollection<HarvestedProductionPerSpecieInfo>());
            set => SetProperty(ref _productionPerSpecieInfoList, value);
        }
    }
}
