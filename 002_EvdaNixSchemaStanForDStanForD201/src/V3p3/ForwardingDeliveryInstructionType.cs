using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ForwardingDeliveryInstructionType : INotifyPropertyChanged
    {
        private MessageHeaderType forwardingDeliveryInstructionHeaderField;
        private CommonSpeciesGroupDefinitionType[] speciesGroupDefinitionField;
        private ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;
        private DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;
        private ExtensionType extensionField;
        private MessageCategoryType messageTypeField;
        private AreaUnitType areaUnitField;
        private DiameterUnitType diameterUnitField;
        private LengthUnitType lengthUnitField;
        private VolumeUnitType volumeUnitField;
        private WeightUnitType weightUnitField;
        private string versionField = "3.3";
        private DateTime versionDateField = new DateTime(2017, 2, 6);

        public ForwardingDeliveryInstructionType()
        {
            messageTypeField = MessageCategoryType.fdi;
        }

        [XmlElement(Order = 0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader
        {
            get { return forwardingDeliveryInstructionHeaderField; }
            set
            {
                forwardingDeliveryInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }

        [XmlElement("SpeciesGroupDefinition", Order = 1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition
        {
            get { return speciesGroupDefinitionField; }
            set
            {
                speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order = 2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition
        {
            get { return productDefinitionField; }
            set
            {
                productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("DeliveryDefinition", Order = 3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition
        {
            get { return deliveryDefinitionField; }
            set
            {
                deliveryDefinitionField = value;
                RaisePropertyChanged("DeliveryDefinition");
            }
        }

        [XmlElement(Order = 4)]
        public ExtensionType Extension
        {
            get { return extensionField; }
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        [XmlAttribute]
        public MessageCategoryType messageType
        {
            get { return messageTypeField; }
            set
            {
                messageTypeField = value;
                RaisePropertyChanged("messageType");
            }
        }

        [XmlAttribute]
        public AreaUnitType areaUnit
        {
            get { return areaUnitField; }
            set
            {
                areaUnitField = value;
                RaisePropertyChanged("areaUnit");
            }
        }

        [XmlAttribute]
        public DiameterUnitType diameterUnit
        {
            get { return diameterUnitField; }
            set
            {
                diameterUnitField = value;
                RaisePropertyChanged("diameterUnit");
            }
        }

        [XmlAttribute]
        public LengthUnitType lengthUnit
        {
            get { return lengthUnitField; }
            set
            {
                lengthUnitField = value;
                RaisePropertyChanged("lengthUnit");
            }
        }

        [XmlAttribute]
        public VolumeUnitType volumeUnit
        {
            get { return volumeUnitField; }
            set
            {
                volumeUnitField = value;
                RaisePropertyChanged("volumeUnit");
            }
        }

        [XmlAttribute]
        public WeightUnitType weightUnit
        {
            get { return weightUnitField; }
            set
            {
                weightUnitField = value;
                RaisePropertyChanged("weightUnit");
            }
        }

        [XmlAttribute]
        public string version
        {
            get { return versionField; }
            set
            {
                versionField = value;
                RaisePropertyChanged("version");
            }
        }

        [XmlAttribute(DataType = "date")]
        public DateTime versionDate
        {
            get { return versionDateField; }
            set
            {
                versionDateField = value;
                RaisePropertyChanged("versionDate");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
