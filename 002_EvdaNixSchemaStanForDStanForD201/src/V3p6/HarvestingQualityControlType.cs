using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.Common;
using static EvdaNix.Schema.StanForD.StanForD2010.Global;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = S2.xmlns)]
    [System.Xml.Serialization.XmlRootAttribute("HarvestingQualityControl", Namespace = S2.xmlns, IsNullable = false)]
    public class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension, INotifyPropertyChanged
    {
        private MessageHeaderType harvestingQualityControlHeaderField;

        private MachineHarvestingQualityControlType[] machineField;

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
        public static HarvestingQualityControlType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(path, version, DeserializeAndTransformFunction) :
                BaseSerializer<HarvestingQualityControlType>.Deserialize(path);
        }

        public static HarvestingQualityControlType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(data, version, DeserializeAndTransformFunction) :
                BaseSerializer<HarvestingQualityControlType>.Deserialize(data);
        }

        public static HarvestingQualityControlType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(stream, version, DeserializeAndTransformFunction) :
                BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);
        }

        public static HarvestingQualityControlType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
        {

            return doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(xmlElement, version, DeserializeAndTransformFunction) :
                BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);
        }

        public static HarvestingQualityControlType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {

            return doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<HarvestingQualityControlType>(data, isBase64, version, DeserializeAndTransformFunction) :
                BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        }

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "3.6" ?
                  BaseSerializer<HarvestingQualityControlType>.Deserialize(stream) :
                  Transform.To(Common.HarvestingQualityControlType.Deserialize(stream, version));
        }

        IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader { get => this.HarvestingQualityControlHeader; set => this.HarvestingQualityControlHeader = value as MessageHeaderType; }
        IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine { get => this.Machine; set => this.Machine = value as MachineHarvestingQualityControlType[]; }
        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<string> hprFiles) =>
            MergedHqc.Merge(hprFiles, x => HarvestingQualityControlType.Deserialize(x));

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<Stream> streams) =>
            MergedHqc.Merge(streams, x => HarvestingQualityControlType.Deserialize(x));

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<byte[]> bytes) =>
            MergedHqc.Merge(bytes, x => HarvestingQualityControlType.Deserialize(x));


        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<IHarvestingQualityControlType> hprs) =>
             MergedHqc.Merge(hprs, x => StanForD2010.Transform.ToV3p6(x));

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = $"{S2.xmlns} HarvestingQualityControl_V3p6.xsd";

        private string versionField = "3.6";

        private System.DateTime versionDateField = new System.DateTime(2020, 2, 7);

        public HarvestingQualityControlType()
        {
            this.messageTypeField = MessageCategoryType.hqc;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType HarvestingQualityControlHeader
        {
            get
            {
                return this.harvestingQualityControlHeaderField;
            }
            set
            {
                this.harvestingQualityControlHeaderField = value;
                this.RaisePropertyChanged("HarvestingQualityControlHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineHarvestingQualityControlType[] Machine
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
