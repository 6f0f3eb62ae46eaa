using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Common = EvdaNix.Schema.StanForD.StanForD2010.Common;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("StanForD2010Envelope", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class StanForD2010EnvelopeType : Serializer<StanForD2010EnvelopeType>, StanForD2010.IMessageDocumentType, StanForD2010.ISerializeableMessageDocumentType, StanForD2010.IStanForD2010EnvelopeType, StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {

        private StanForD2010EnvelopeHeaderType stanForD2010EnvelopeHeaderField;

        private StanForD2010MessageType[] stanForD2010MessageField;

        private ExtensionType extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 StanForD2010Envelope_V2p1.xsd";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private MessageCategoryType messageType = MessageCategoryType.env;

        private string versionField = "2.1";

        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);

        private bool versionDateFieldSpecified = true;

        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        public StanForD2010EnvelopeType() : base()
        {
            messageType = MessageCategoryType.env;
        }

        public StanForD2010EnvelopeType(StanForD2010.IContactInformationType businessSender) : this()
        {
            var header = new StanForD2010EnvelopeHeaderType();
            header.TransmissionInfo = new TransmissionInfoType[] {
                new TransmissionInfoType() {
                    TransmissionID = new UserIDType(){Value = Guid.NewGuid().ToString()},
                    TransmissionTime = DateTime.Now,
                    TransmissionSender = Guid.NewGuid().ToString()
                }
            };
            header.BusinessSender = (ContactInformationType)Transform.To(businessSender, false)
                ?? new ContactInformationType() { BusinessID = Guid.NewGuid().ToString() };
            this.StanForD2010EnvelopeHeader = header;
            this.StanForD2010Message = new StanForD2010MessageType[] { };
        }

        StanForD2010.IStanForD2010EnvelopeType StanForD2010.IStanForD2010EnvelopeType.Add(StanForD2010.IMessageDocumentType message, string documentName)
        {
            return this.Add(message, documentName);
        }

        public StanForD2010EnvelopeType Add(StanForD2010.IMessageDocumentType message, string documentName = null)
        {
            this.StanForD2010Message = StanForD2010.Transform.Add<StanForD2010MessageType>(this.StanForD2010Message, new StanForD2010MessageType(message, documentName));
            return this;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StanForD2010EnvelopeHeaderType StanForD2010EnvelopeHeader
        {
            get => this.stanForD2010EnvelopeHeaderField;
            set
            {
                this.stanForD2010EnvelopeHeaderField = value;
                this.RaisePropertyChanged("StanForD2010EnvelopeHeader");
            }
        }
        StanForD2010.IStanForD2010EnvelopeHeaderType StanForD2010.IStanForD2010EnvelopeType.StanForD2010EnvelopeHeader { get => this.StanForD2010EnvelopeHeader; set => this.StanForD2010EnvelopeHeader = value as StanForD2010EnvelopeHeaderType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StanForD2010Message", Order=1)]
        public StanForD2010MessageType[] StanForD2010Message
        {
            get => this.stanForD2010MessageField;
            set
            {
                this.stanForD2010MessageField = value;
                this.RaisePropertyChanged("StanForD2010Message");
            }
        }
        StanForD2010.IStanForD2010MessageType[] StanForD2010.IStanForD2010EnvelopeType.StanForD2010Message { get => this.StanForD2010Message; set => this.StanForD2010Message = value as StanForD2010MessageType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension
        {
            get => this.extensionField;
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get => this.versionField;
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate
        {
            get => this.versionDateField;
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateSpecified
        {
            get => this.versionDateFieldSpecified;
            set
            {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        public static new StanForD2010EnvelopeType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(path);
        public static new StanForD2010EnvelopeType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(data);
        public static new StanForD2010EnvelopeType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream);
        public static new StanForD2010EnvelopeType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(xmlElement);
        public static new StanForD2010EnvelopeType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<StanForD2010EnvelopeType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.DeserializeFromString(data, isBase64);
        internal static new StanForD2010EnvelopeType DeserializeAndTransformFunction(Stream stream, string version) =>
            ((version = version ?? Serializer.GetVersion(stream)) == "2.1") ?
                BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream) :
                (StanForD2010EnvelopeType)Transform.To(Common.StanForD2010EnvelopeType.Deserialize(stream, version));

        /// <remarks/>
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
