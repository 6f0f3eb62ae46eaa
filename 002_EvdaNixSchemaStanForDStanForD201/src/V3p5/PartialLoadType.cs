using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class PartialLoadType :
        V2p1.IPartialLoadType,
        IPartialLoadType,
        INotifyPropertyChanged
    {
        private string partialLoadKeyField;
        private string deliveryKeyField;
        private string locationKeyField;
        private LoadNumberOfItemsType loadNumberOfItemsField;
        private LoadVolumeType[] loadVolumeField;
        private LoadGreenMassType loadGreenMassField;
        private CoordinatesType loadingCoordinatesField;
        private string scaleKeyField;
        private string subObjectKeyField;

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string PartialLoadKey
        {
            get
            {
                return partialLoadKeyField;
            }
            set
            {
                partialLoadKeyField = value;
                RaisePropertyChanged("PartialLoadKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=1)]
        public string DeliveryKey
        {
            get
            {
                return deliveryKeyField;
            }
            set
            {
                deliveryKeyField = value;
                RaisePropertyChanged("DeliveryKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=2)]
        public string LocationKey
        {
            get
            {
                return locationKeyField;
            }
            set
            {
                locationKeyField = value;
                RaisePropertyChanged("LocationKey");
            }
        }

        [XmlElement(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems
        {
            get
            {
                return loadNumberOfItemsField;
            }
            set
            {
                loadNumberOfItemsField = value;
                RaisePropertyChanged("LoadNumberOfItems");
            }
        }

        [XmlElement("LoadVolume", Order=4)]
        public LoadVolumeType[] LoadVolume
        {
            get
            {
                return loadVolumeField;
            }
            set
            {
                loadVolumeField = value;
                RaisePropertyChanged("LoadVolume");
            }
        }

        [XmlElement(Order=5)]
        public LoadGreenMassType LoadGreenMass
        {
            get
            {
                return loadGreenMassField;
            }
            set
            {
                loadGreenMassField = value;
                RaisePropertyChanged("LoadGreenMass");
            }
        }

        [XmlElement(Order=6)]
        public CoordinatesType LoadingCoordinates
        {
            get
            {
                return loadingCoordinatesField;
            }
            set
            {
                loadingCoordinatesField = value;
                RaisePropertyChanged("LoadingCoordinates");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=7)]
        public string ScaleKey
        {
            get
            {
                return scaleKeyField;
            }
            set
            {
                scaleKeyField = value;
                RaisePropertyChanged("ScaleKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=8)]
        public string SubObjectKey
        {
            get
            {
                return subObjectKeyField;
            }
            set
            {
                subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }

        ILoadGreenMassType IPartialLoadType.LoadGreenMass
        {
            get { return LoadGreenMass; }
            set { LoadGreenMass = value as LoadGreenMassType; }
        }

        ILoadNumberOfItemsType IPartialLoadType.LoadNumberOfItems
        {
            get { return LoadNumberOfItems; }
            set { LoadNumberOfItems = value as LoadNumberOfItemsType; }
        }

        StanForD2010.ICoordinatesType V2p1.IPartialLoadType.LoadingCoordinates
        {
            get { return LoadingCoordinates; }
            set { LoadingCoordinates = value as CoordinatesType; }
        }

        V2p1.ILoadVolumeType[] V2p1.IPartialLoadType.LoadVolume
        {
            get { return LoadVolume; }
            set { LoadVolume = value as LoadVolumeType[]; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
