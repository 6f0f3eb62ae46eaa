
/*
 * Holds one delivery's fields for display and editing. The properties with backing fields are set
 * through the base class's SetProperty, while the auto-properties at the end are stored directly
 * and never go through it. Every text value, including ModificationDate and Density, is kept as a
 * string and is not parsed here.
 */
namespace SilviA.Classes
{
    public class Leverans : EventHandlingHelperClass
    {
        private bool _isSelected;
        private string _deliveryName;
        private string _deliveryUserID;
        private string _deliveryInfo;
        private string _deliveryVersion;
        private string _modificationDate;
        private string _deliveryDestination;
        private string _density;
        private string _note;
        private string _exportPath;

        /// <summary>
        /// Leaves every field at its default: IsSelected is false and every string is null until
        /// set.
        /// </summary>
        public Leverans()
        {
            
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Each setter hands its backing field by ref to SetProperty, so the value is
                // stored by SetProperty rather than by the setter itself.
                this.SetProperty(ref _isSelected, value);
            }
        }

        public string DeliveryName
        {
            get { return _deliveryName; }
            set
            {
                this.SetProperty(ref _deliveryName, value);
            }
        }

        public string DeliveryUserID
        {
            get { return _deliveryUserID; }
            set
            {
                this.SetProperty(ref _deliveryUserID, value);
            }
        }

        public string DeliveryInfo
        {
            get { return _deliveryInfo; }
            set
            {
                this.SetProperty(ref _deliveryInfo, value);
            }
        }

        public string DeliveryVersion
        {
            get { return _deliveryVersion; }
            set
            {
                this.SetProperty(ref _deliveryVersion, value);
            }
        }

        public string ModificationDate
        {
            get { return _modificationDate; }
            set
            {
                this.SetProperty(ref _modificationDate, value);
            }
        }

        public string DeliveryDestination
        {
            get { return _deliveryDestination; }
            set
            {
                this.SetProperty(ref _deliveryDestination, value);
            }
        }

        public string Density
        {
            get { return _density; }
            set
            {
                this.SetProperty(ref _density, value);
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                this.SetProperty(ref _note, value);
            }
        }

        public string ExportPath
        {
            get { return _exportPath; }
            set
            {
                this.SetProperty(ref _exportPath, value);
            }
        }

        /// <summary>
        /// The columns of the delivery viewer, as DeliveryHelper fills them: the delivery's
        /// destination, its name, its products and its user ID. Hoppa has no part of the delivery
        /// to come from and stays empty.
        /// </summary>
        public string BestID { get; set; }

        /// <summary>
        /// These auto-properties bypass SetProperty, so setting them does none of the work
        /// SetProperty does for the properties above.
        /// </summary>
        public string Virkesaffar { get; set; }

        public string Sortiment { get; set; }

        public string Hoppa { get; set; }

        public string Byggnr { get; set; }

        /// <summary>
        /// Path is separate from ExportPath: each has its own storage, and setting one leaves the
        /// other unchanged.
        /// </summary>
        public string Path { get; set; }
    }
}
