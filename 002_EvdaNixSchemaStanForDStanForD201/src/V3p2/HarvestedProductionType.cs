using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
	[XmlRootAttribute("HarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class HarvestedProductionType : Serializer<HarvestedProductionType>, IHarvestedProductionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged, IUnitHeaderType
    {
        IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(messageType); }
            set { messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(value); }
        }
		public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(path);
		public static HarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(data);
		public static HarvestedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(stream);
		public static HarvestedProductionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);
		public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<HarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);
		internal static HarvestedProductionType DeserializeAndTransformFunction(Stream stream, string version)
		{
			version = version ?? Serializer.GetVersion(stream);
			return version == "3.2" ?
				BaseSerializer<HarvestedProductionType>.Deserialize(stream) :
				EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.HarvestedProductionType.Deserialize(stream, version));
		}
        IMessageHeaderType IHarvestedProductionType.HarvestedProductionHeader
        {
            get { return this.HarvestedProductionHeader; }
            set { this.HarvestedProductionHeader = value as MessageHeaderType; }
        }
        IMachineHarvestedProductionType[] IHarvestedProductionType.Machine
        {
            get { return this.Machine; }
            set { this.Machine = value as MachineHarvestedProductionType[]; }
        }
        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<string> hprFiles) =>
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(hprFiles).Select(x => EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p2((IHarvestedProductionType)x));
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<Stream> streams) =>
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(streams).Select(x => EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p2((IHarvestedProductionType)x));
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<byte[]> bytes) =>
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(bytes).Select(x => EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p2((IHarvestedProductionType)x));
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<IHarvestedProductionType> hprs) =>
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(hprs).Select(x => EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p2((IHarvestedProductionType)x));
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V3p2.xsd";
		
		private MessageHeaderType harvestedProductionHeaderField;
		
		private MachineHarvestedProductionType[] machineField;
		
		private ExtensionType extensionField;
		
		private MessageCategoryType messageTypeField;
		
		private AreaUnitType areaUnitField;
		
		private DiameterUnitType diameterUnitField;
		
		private LengthUnitType lengthUnitField;
		
		private VolumeUnitType volumeUnitField;
		
		private WeightUnitType weightUnitField;
		
		private string versionField = "3.2";
		
		private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
		
		public HarvestedProductionType()
		{
			this.messageTypeField = MessageCategoryType.hpr;
		}
		
		[XmlElement(Order=0)]
		public MessageHeaderType HarvestedProductionHeader
		{
			get
			{
				return this.harvestedProductionHeaderField;
			}
			set
			{
				this.harvestedProductionHeaderField = value;
				RaisePropertyChanged("HarvestedProductionHeader");
			}
		}
		
		[XmlElement("Machine", Order=1)]
		public MachineHarvestedProductionType[] Machine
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
		
		[XmlElement(Order=2)]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute()]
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
		
		[XmlAttribute(DataType="date")]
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
