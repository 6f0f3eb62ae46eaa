using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class PartialLoadType : IPartialLoadType, INotifyPropertyChanged {

        private string partialLoadKeyField;

        private string deliveryKeyField;

        private string locationKeyField;

        private LoadNumberOfItemsType loadNumberOfItemsField;

        private LoadVolumeType[] loadVolumeField;

        private LoadGreenMassType loadGreenMassField;

        private CoordinatesType loadingCoordinatesField;

        private string scaleKeyField;

        #region Private Interface implementations
        ILoadGreenMassType StanForD2010.IPartialLoadType.LoadGreenMass { get => LoadGreenMass; set => LoadGreenMass = value as LoadGreenMassType; }
        StanForD2010.ICoordinatesType IPartialLoadType.LoadingCoordinates { get => LoadingCoordinates; set => LoadingCoordinates = value as CoordinatesType; }
        ILoadNumberOfItemsType StanForD2010.IPartialLoadType.LoadNumberOfItems { get => LoadNumberOfItems; set => LoadNumberOfItems = value as LoadNumberOfItemsType; }
        ILoadVolumeType[] IPartialLoadType.LoadVolume { get => LoadVolume; set => LoadVolume = value as LoadVolumeType[] ?? (value == null ? null : Array.ConvertAll<ILoadVolumeType, LoadVolumeType>(value, v => v as LoadVolumeType)); }
        #endregion

        /// <remarks/>
        [XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string PartialLoadKey {
            get {
                return this.partialLoadKeyField;
            }
            set {
                this.partialLoadKeyField = value;
                this.RaisePropertyChanged("PartialLoadKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems {
            get {
                return this.loadNumberOfItemsField;
            }
            set {
                this.loadNumberOfItemsField = value;
                this.RaisePropertyChanged("LoadNumberOfItems");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("LoadVolume", Order=4)]
        public LoadVolumeType[] LoadVolume {
            get {
                return this.loadVolumeField;
            }
            set {
                this.loadVolumeField = value;
                this.RaisePropertyChanged("LoadVolume");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public LoadGreenMassType LoadGreenMass {
            get {
                return this.loadGreenMassField;
            }
            set {
                this.loadGreenMassField = value;
                this.RaisePropertyChanged("LoadGreenMass");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public CoordinatesType LoadingCoordinates {
            get {
                return this.loadingCoordinatesField;
            }
            set {
                this.loadingCoordinatesField = value;
                this.RaisePropertyChanged("LoadingCoordinates");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7, DataType="positiveInteger")]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
