namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("StanForD2010EnvelopeAcknowledgement", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class StanForD2010EnvelopeAcknowledgementType : Serializer<StanForD2010EnvelopeAcknowledgementType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged {
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 StanForD2010EnvelopeAcknowledgement_V4p1.xsd";

        private StanForD2010EnvelopeAcknowledgementHeaderType stanForD2010EnvelopeAcknowledgementHeaderField;

        private EnvelopeTransmissionInfoType[] envelopeTransmissionInfoField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private string versionField = "4.1";

        private System.DateTime versionDateField = new System.DateTime(2025, 2, 5);

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StanForD2010EnvelopeAcknowledgementHeaderType StanForD2010EnvelopeAcknowledgementHeader {
            get {
                return this.stanForD2010EnvelopeAcknowledgementHeaderField;
            }
            set {
                this.stanForD2010EnvelopeAcknowledgementHeaderField = value;
                this.RaisePropertyChanged("StanForD2010EnvelopeAcknowledgementHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EnvelopeTransmissionInfo", Order=1)]
        public EnvelopeTransmissionInfoType[] EnvelopeTransmissionInfo {
            get {
                return this.envelopeTransmissionInfoField;
            }
            set {
                this.envelopeTransmissionInfoField = value;
                this.RaisePropertyChanged("EnvelopeTransmissionInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        public StanForD2010EnvelopeAcknowledgementType()
        {
            this.messageTypeField = MessageCategoryType.ena;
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
