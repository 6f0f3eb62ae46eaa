namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardedProductionType : Serializer<ForwardedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardedProductionType, IForwardedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
        private MessageHeaderType forwardedProductionHeaderField;

        private MachineForwardedProductionType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public System.String schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V3p3.xsd";

        private string versionField = "3.3";

        private System.DateTime versionDateField = new System.DateTime(2017, 2, 6);

        /// <remarks/>
        public ForwardedProductionType()
        {
            this.messageTypeField = MessageCategoryType.fpr;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardedProductionHeader
        {
            get
            {
                return this.forwardedProductionHeaderField;
            }
            set
            {
                this.forwardedProductionHeaderField = value;
                RaisePropertyChanged("ForwardedProductionHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineForwardedProductionType[] Machine
        {
            get
            {
                return this.machineField;
            }
            set
            {
                this.machineField = value;
                RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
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
                RaisePropertyChanged("messageType");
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
                RaisePropertyChanged("areaUnit");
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
                RaisePropertyChanged("diameterUnit");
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
                RaisePropertyChanged("lengthUnit");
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
                RaisePropertyChanged("volumeUnit");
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
                RaisePropertyChanged("weightUnit");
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
                RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate
        {
            get
            {
                return this.versionDateField;
            }
            set
            {
                this.versionDateField = value;
                RaisePropertyChanged("versionDate");
            }
        }

        /// <summary>
        /// Deserializes from a file, may automatically apply a transform to the StanForD 2010 forwarded production schema version above 3.0.
        /// </summary>
        /// <param name="path">Path to file</param>
        /// <param name="doTransform">If set to "true" (default) then transform</param>
        /// <param name="version">If specified, use as version, otherwise actively pull out from the file.</param>
        public new static ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ? path.Deserialize(version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(path);
        }

        /// <summary>
        /// Deserializes from a byte buffer, may automatically apply a transform to the StanForD 2010 forwarded production schema version above 3.0. Version is automatically 
        /// checked inside the buffer.
        /// </summary>
        /// <param name="data">Byte buffer</param>
        /// <param name="doTransform">If set to "true" (default) then transform</param>
        /// <param name="version">If specified, use as version, otherwise actively pull out from the file.</param>
        public new static ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ? data.Deserialize(version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(data);
        }

        /// <summary>
        /// Deserializes from a stream, may automatically apply a transform to the StanForD 2010 forwarded production schema version above 3.0. Version is automatically 
        /// checked inside the buffer.
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <param name="doTransform">If set to "true" (default) then transform</param>
        /// <param name="version">If specified, use as version, otherwise actively pull out from the file.</param>
        public new static ForwardedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ? stream.Deserialize(version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(stream);
        }

        /// <summary>
        /// Deserializes from a xml element, may automatically apply a transform to the StanForD 2010 forwarded production schema version above 3.0. Version cannot be checked 
        /// automatically inside the xml element, but needs to be set either in the Xml element as an attribute, or in the parameter.
        /// </summary>
        /// <param name="xmlElement">Xml element</param>
        /// <param name="doTransform">If set to "true" (default) then transform</param>
        /// <param name="version">If specified, use as version, otherwise actively pull out from the file.</param>
        public new static ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform ? xmlElement.Deserialize(version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);
        }

        /// <summary>
        /// Deserializes from a string, may automatically apply a transform to the StanForD 2010 forwarded production schema version above 3.0.
        /// </summary>
        /// <param name="data">Data</param>
        /// <param name="isBase64">Set to "true" if data is base64 encoded, otherwise "false" for cleartext.</param>
        /// <param name="doTransform">If set to "true" (default) then transform</param>
        /// <param name="version">If specified, use as version, otherwise actively pull out from the file.</param>
        public new static ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform ? data.DeserializeFromString(isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);
        }

        /// <summary>
        /// Deserialization and transformation function.
        /// </summary>
        /// <param name="stream">Stream with forwarded production data</param>
        internal new static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);

            return version == "3.3" ? 
                BaseSerializer<ForwardedProductionType>.Deserialize(stream) : 
                StanForD2010.Common.ForwardedProductionType.Deserialize(stream, version).To();
        }

        /// <remarks/>
        IExtensionType IHasExtension.Extension
        {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        /// <remarks/>
        IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader
        {
            get { return this.ForwardedProductionHeader; }
            set { this.ForwardedProductionHeader = value as MessageHeaderType; }
        }

        /// <remarks/>
        StanForD2010.IMachineForwardedProductionType[] IForwardedProductionType.Machine
        {
            get { return this.Machine; }
            set { this.Machine = value as MachineForwardedProductionType[]; }
        }

        /// <remarks/>
        StanForD2010.IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return messageType.To(); }
            set { messageType = value.To(); }
        }

        /// <remarks/>
        public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
