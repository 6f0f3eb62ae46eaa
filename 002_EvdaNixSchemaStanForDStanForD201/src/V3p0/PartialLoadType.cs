namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class PartialLoadType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IPartialLoadType, IPartialLoadType, System.ComponentModel.INotifyPropertyChanged
    {
        private string partialLoadKeyField;
        private string deliveryKeyField;
        private string locationKeyField;
        private LoadNumberOfItemsType loadNumberOfItemsField;
        private LoadVolumeType[] loadVolumeField;
        private LoadGreenMassType loadGreenMassField;
        private CoordinatesType loadingCoordinatesField;
        private string scaleKeyField;

        ILoadGreenMassType IPartialLoadType.LoadGreenMass
        {
            get
            {
                return this.LoadGreenMass;
            }
            set
            {
                this.LoadGreenMass = value as LoadGreenMassType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IPartialLoadType.LoadingCoordinates
        {
            get
            {
                return this.LoadingCoordinates;
            }
            set
            {
                this.LoadingCoordinates = value as CoordinatesType;
            }
        }

        ILoadNumberOfItemsType IPartialLoadType.LoadNumberOfItems
        {
            get
            {
                return this.LoadNumberOfItems;
            }
            set
            {
                this.LoadNumberOfItems = value as LoadNumberOfItemsType;
            }
        }

        V2p1.ILoadVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IPartialLoadType.LoadVolume
        {
            get
            {
                return this.LoadVolume;
            }
            set
            {
                this.LoadVolume = value as LoadVolumeType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string PartialLoadKey
        {
            get
            {
                return this.partialLoadKeyField;
            }
            set
            {
                this.partialLoadKeyField = value;
                this.RaisePropertyChanged("PartialLoadKey");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string DeliveryKey
        {
            get
            {
                return this.deliveryKeyField;
            }
            set
            {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string LocationKey
        {
            get
            {
                return this.locationKeyField;
            }
            set
            {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems
        {
            get
            {
                return this.loadNumberOfItemsField;
            }
            set
            {
                this.loadNumberOfItemsField = value;
                this.RaisePropertyChanged("LoadNumberOfItems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LoadVolume", Order=4)]
        public LoadVolumeType[] LoadVolume
        {
            get
            {
                return this.loadVolumeField;
            }
            set
            {
                this.loadVolumeField = value;
                this.RaisePropertyChanged("LoadVolume");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LoadGreenMassType LoadGreenMass
        {
            get
            {
                return this.loadGreenMassField;
            }
            set
            {
                this.loadGreenMassField = value;
                this.RaisePropertyChanged("LoadGreenMass");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CoordinatesType LoadingCoordinates
        {
            get
            {
                return this.loadingCoordinatesField;
            }
            set
            {
                this.loadingCoordinatesField = value;
                this.RaisePropertyChanged("LoadingCoordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string ScaleKey
        {
            get
            {
                return this.scaleKeyField;
            }
            set
            {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
