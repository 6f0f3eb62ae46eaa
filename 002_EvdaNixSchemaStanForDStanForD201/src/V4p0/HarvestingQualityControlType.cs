namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestingQualityControl", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {

        private MessageHeaderType harvestingQualityControlHeaderField;

        private MachineHarvestingQualityControlType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        public static new HarvestingQualityControlType Deserialize(string path, bool doTransform = true, string version = null) 
            => doTransform ? 
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : 
            BaseSerializer<HarvestingQualityControlType>.Deserialize(path);

        public static new HarvestingQualityControlType Deserialize(byte[] data, bool doTransform = true, string version = null) 
            => doTransform ?
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : 
            BaseSerializer<HarvestingQualityControlType>.Deserialize(data);

        public static new HarvestingQualityControlType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ?
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) :
            BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);

        public static new HarvestingQualityControlType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ?
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) :
            BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);

        public static new HarvestingQualityControlType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ?
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) :
            BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            return version == "4.0" ?
                BaseSerializer<HarvestingQualityControlType>.Deserialize(stream) :
                Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.HarvestingQualityControlType.Deserialize(stream, version));
        }

        IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader { get => HarvestingQualityControlHeader; set => HarvestingQualityControlHeader = value as MessageHeaderType; }
        EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine { get => Machine; set => Machine = value as MachineHarvestingQualityControlType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles) =>
            V4p1.HarvestingQualityControlType.Merge(hprFiles).Select(x => StanForD2010.Transform.ToV4p0((IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams) =>
            V4p1.HarvestingQualityControlType.Merge(streams).Select(x => StanForD2010.Transform.ToV4p0((IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes) =>
            V4p1.HarvestingQualityControlType.Merge(bytes).Select(x => StanForD2010.Transform.ToV4p0((IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<IHarvestingQualityControlType> hprs) =>
            V4p1.HarvestingQualityControlType.Merge(hprs).Select(x => StanForD2010.Transform.ToV4p0((IHarvestingQualityControlType)x));

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestingQualityControl_V4p0.xsd";

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType HarvestingQualityControlHeader {
            get {
                return this.harvestingQualityControlHeaderField;
            }
            set {
                this.harvestingQualityControlHeaderField = value;
                RaisePropertyChanged("HarvestingQualityControlHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineHarvestingQualityControlType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                RaisePropertyChanged("version");
            }
        }
        private string versionField = "4.0";
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                RaisePropertyChanged("versionDate");
            }
        }
        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem {
            get {
                return this.coordinateReferenceSystemField;
            }
            set {
                this.coordinateReferenceSystemField = value;
                RaisePropertyChanged("coordinateReferenceSystem");
            }
        }

        public HarvestingQualityControlType() { this.messageTypeField = MessageCategoryType.hqc; }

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
