using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ForwarderDataType : IForwarderDataType, INotifyPropertyChanged
    {

        private decimal forwardedGreenMassField;

        private bool forwardedGreenMassFieldSpecified;

        private TotalForwardedVolumeType[] totalForwardedVolumeField;

        private string numberOfLoadsField;

        private LoadNumberOfItemsType loadNumberOfItemsField;

        private DeliveryEstimationType deliveryDefinitionEstimationField;

        ITotalForwardedVolumeType[] IForwarderDataType.TotalForwardedVolume
        {
            get => TotalForwardedVolume;
            set => TotalForwardedVolume = value as TotalForwardedVolumeType[];
        }

        ILoadNumberOfItemsType IForwarderDataType.LoadNumberOfItems
        {
            get => LoadNumberOfItems;
            set => LoadNumberOfItems = value as LoadNumberOfItemsType;
        }

        IDeliveryEstimationType IForwarderDataType.DeliveryDefinitionEstimation
        {
            get => DeliveryDefinitionEstimation;
            set => DeliveryDefinitionEstimation = value as DeliveryEstimationType;
        }

        [XmlElement(Order = 0)]
        public decimal ForwardedGreenMass
        {
            get
            {
                return this.forwardedGreenMassField;
            }
            set
            {
                this.forwardedGreenMassField = value;
                this.RaisePropertyChanged("ForwardedGreenMass");
            }
        }

        [XmlIgnore]
        public bool ForwardedGreenMassSpecified
        {
            get
            {
                return this.forwardedGreenMassFieldSpecified;
            }
            set
            {
                this.forwardedGreenMassFieldSpecified = value;
                this.RaisePropertyChanged("ForwardedGreenMassSpecified");
            }
        }

        [XmlElement("TotalForwardedVolume", Order = 1)]
        public TotalForwardedVolumeType[] TotalForwardedVolume
        {
            get
            {
                return this.totalForwardedVolumeField;
            }
            set
            {
                this.totalForwardedVolumeField = value;
                this.RaisePropertyChanged("TotalForwardedVolume");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 2)]
        public string NumberOfLoads
        {
            get
            {
                return this.numberOfLoadsField;
            }
            set
            {
                this.numberOfLoadsField = value;
                this.RaisePropertyChanged("NumberOfLoads");
            }
        }

        [XmlElement(Order = 3)]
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

        [XmlElement(Order = 4)]
        public DeliveryEstimationType DeliveryDefinitionEstimation
        {
            get
            {
                return this.deliveryDefinitionEstimationField;
            }
            set
            {
                this.deliveryDefinitionEstimationField = value;
                this.RaisePropertyChanged("DeliveryDefinitionEstimation");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
