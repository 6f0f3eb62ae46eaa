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
	[XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectInstructionType : Serializer<ObjectInstructionType>, IObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged, IUnitHeaderType
    {
		V3p0.IObjectDefinitionObjectInstructionType V3p0.IObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }

		public static ObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(path);
		public static ObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(data);
		public static ObjectInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(stream);
		public static ObjectInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);
		public static ObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ?
			EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);
		internal static ObjectInstructionType DeserializeAndTransformFunction(Stream stream, string version)
		{
			version = version ?? Serializer.GetVersion(stream);
			return version == "3.2" ?
				BaseSerializer<ObjectInstructionType>.Deserialize(stream) :
				EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ObjectInstructionType.Deserialize(stream, version));
		}
        IMessageHeaderType IObjectInstructionType.ObjectInstructionHeader
        {
            get { return this.ObjectInstructionHeader; }
            set { this.ObjectInstructionHeader = value as MessageHeaderType; }
        }
        IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(messageType); }
            set { messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p2.Transform.To(value); }
        }
        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }
        IDiameterSectionDefinitionObjectInstructionType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase.DiameterSectionDefinition
        {
            get { return this.DiameterSectionDefinition; }
            set { this.DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[]; }
        }
        IObjectDefinitionObjectInstructionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionBase.ObjectDefinition
        {
            get { return this.ObjectDefinition; }
            set { this.ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }
        }
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V3p2.xsd";
		
		private MessageHeaderType objectInstructionHeaderField;
		
		private ObjectDefinitionObjectInstructionType objectDefinitionField;
		
		private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;
		
		private ExtensionType extensionField;
		
		private MessageCategoryType messageTypeField;
		
		private AreaUnitType areaUnitField;
		
		private DiameterUnitType diameterUnitField;
		
		private LengthUnitType lengthUnitField;
		
		private VolumeUnitType volumeUnitField;
		
		private WeightUnitType weightUnitField;
		
		private string versionField = "3.2";
		
		private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
		
		public ObjectInstructionType()
		{
			this.messageTypeField = MessageCategoryType.oin;
		}
		
		[XmlElement(Order=0)]
		public MessageHeaderType ObjectInstructionHeader
		{
			get
			{
				return this.objectInstructionHeaderField;
			}
			set
			{
				this.objectInstructionHeaderField = value;
				RaisePropertyChanged("ObjectInstructionHeader");
			}
		}
		
		[XmlElement(Order=1)]
		public ObjectDefinitionObjectInstructionType ObjectDefinition
		{
			get
			{
				return this.objectDefinitionField;
			}
			set
			{
				this.objectDefinitionField = value;
				RaisePropertyChanged("ObjectDefinition");
			}
		}
		
		[XmlElement("DiameterSectionDefinition", Order=2)]
		public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition
		{
			get
			{
				return this.diameterSectionDefinitionField;
			}
			set
			{
				this.diameterSectionDefinitionField = value;
				RaisePropertyChanged("DiameterSectionDefinition");
			}
		}
		
		[XmlElement(Order=3)]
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
