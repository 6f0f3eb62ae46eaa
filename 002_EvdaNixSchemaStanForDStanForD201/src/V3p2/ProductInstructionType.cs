using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
	[XmlRootAttribute("ProductInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged
    {
		public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);
		public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);
		public static ProductInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);
		public static ProductInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);
		public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ProductInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);
		internal static ProductInstructionType DeserializeAndTransformFunction(Stream stream, string version)
		{
			version = version ?? Serializer.GetVersion(stream);
			return version == "3.2" ?
				BaseSerializer<ProductInstructionType>.Deserialize(stream) :
				EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ProductInstructionType.Deserialize(stream, version));
		}
        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }
        IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(messageType); }
            set { messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(value); }
        }
        IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition
        {
            get { return this.ProductDefinition; }
            set { this.ProductDefinition = value as ProductDefinitionProductInstructionType[]; }
        }
        IMessageHeaderType IProductInstructionType.ProductInstructionHeader
        {
            get { return this.ProductInstructionHeader; }
            set { this.ProductInstructionHeader = value as MessageHeaderType; }
        }
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V3p2.xsd";
		
		private MessageHeaderType productInstructionHeaderField;
		
		private ProductDefinitionProductInstructionType[] productDefinitionField;
		
		private ExtensionType extensionField;
		
		private MessageCategoryType messageTypeField;
		
		private AreaUnitType areaUnitField;
		
		private DiameterUnitType diameterUnitField;
		
		private LengthUnitType lengthUnitField;
		
		private VolumeUnitType volumeUnitField;
		
		private WeightUnitType weightUnitField;
		
		private string versionField = "3.2";
		
		private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
		
		public ProductInstructionType()
		{
			this.messageTypeField = MessageCategoryType.pin;
		}
		
		[XmlElement(Order=0)]
		public MessageHeaderType ProductInstructionHeader
		{
			get
			{
				return this.productInstructionHeaderField;
			}
			set
			{
				this.productInstructionHeaderField = value;
				RaisePropertyChanged("ProductInstructionHeader");
			}
		}
		
		[XmlElement("ProductDefinition", Order=1)]
		public ProductDefinitionProductInstructionType[] ProductDefinition
		{
			get
			{
				return this.productDefinitionField;
			}
			set
			{
				this.productDefinitionField = value;
				RaisePropertyChanged("ProductDefinition");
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
