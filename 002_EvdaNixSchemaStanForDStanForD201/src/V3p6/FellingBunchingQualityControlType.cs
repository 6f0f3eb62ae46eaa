using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("FellingBunchingQualityControl", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class FellingBunchingQualityControlType : Serializer<FellingBunchingQualityControlType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType fellingBunchingQualityControlHeaderField;

        private MachineFellingBunchingControlType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => Transform.To(this.messageType);
            set => this.messageType = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = System.Xml.Schema.XmlSchema.InstanceNamespace)]
        public string schemaLocation = "urn:skogforsk:stanford2010 FellingBunchingQualityControl_V3p6.xsd";

        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        public FellingBunchingQualityControlType()
        {
            this.messageTypeField = MessageCategoryType.bqc;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType FellingBunchingQualityControlHeader
        {
            get
            {
                return this.fellingBunchingQualityControlHeaderField;
            }
            set
            {
                this.fellingBunchingQualityControlHeaderField = value;
                this.RaisePropertyChanged("FellingBunchingQualityControlHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineFellingBunchingControlType[] Machine
        {
            get
            {
                return this.machineField;
            }
            set
            {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get
            {
                return this.messageTypeField;
            }
            set
            {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get
            {
                return this.areaUnitField;
            }
            set
            {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit
        {
            get
            {
                return this.diameterUnitField;
            }
            set
            {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit
        {
            get
            {
                return this.lengthUnitField;
            }
            set
            {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit
        {
            get
            {
                return this.volumeUnitField;
            }
            set
            {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit
        {
            get
            {
                return this.weightUnitField;
            }
            set
            {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime versionDate
        {
            get
            {
                return this.versionDateField;
            }
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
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
