using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ForwardingObjectInstructionType : INotifyPropertyChanged
    {
        private MessageHeaderType forwardingObjectInstructionHeaderField;
        private ObjectDefinitionForwardingObjectInstructionType objectDefinitionField;
        private LocationDefinitionType[] locationDefinitionField;
        private ExtensionType extensionField;
        private MessageCategoryType messageTypeField;
        private AreaUnitType areaUnitField;
        private DiameterUnitType diameterUnitField;
        private LengthUnitType lengthUnitField;
        private VolumeUnitType volumeUnitField;
        private WeightUnitType weightUnitField;
        private string versionField = "3.3";
        private DateTime versionDateField = new DateTime(2017, 2, 6);

        public ForwardingObjectInstructionType()
        {
            messageTypeField = MessageCategoryType.foi;
        }

        [XmlElement(Order = 0)]
        public MessageHeaderType ForwardingObjectInstructionHeader
        {
            get { return forwardingObjectInstructionHeaderField; }
            set
            {
                forwardingObjectInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }

        [XmlElement(Order = 1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition
        {
            get { return objectDefinitionField; }
            set
            {
                objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        [XmlElement("LocationDefinition", Order = 2)]
        public LocationDefinitionType[] LocationDefinition
        {
            get { return locationDefinitionField; }
            set
            {
                locationDefinitionField = value;
                RaisePropertyChanged("LocationDefinition");
            }
        }

        [XmlElement(Order = 3)]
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
