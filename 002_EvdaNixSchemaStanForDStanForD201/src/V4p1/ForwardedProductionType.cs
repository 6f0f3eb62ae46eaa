using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using static EvdaNix.Schema.StanForD.StanForD2010.Serializer;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	[Serializable]
	[XmlRoot("ForwardedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class ForwardedProductionType : Serializer<ForwardedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardedProductionType, IForwardedProductionType, IHasExtension, INotifyPropertyChanged
	{
		MessageHeaderType forwardedProductionHeaderField;
		MachineForwardedProductionType[] machineField;
		ExtensionType extensionField;
		MessageCategoryType messageTypeField;
		AreaUnitType areaUnitField;
		DiameterUnitType diameterUnitField;
		LengthUnitType lengthUnitField;
		VolumeUnitType volumeUnitField;
		WeightUnitType weightUnitField;
		CoordinateReferenceSystemType coordinateReferenceSystemField;

		[XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V4p1.xsd";
		string versionField = "4.1";
		DateTime versionDateField = new DateTime(2025, 8, 22);

		public ForwardedProductionType() => messageTypeField = MessageCategoryType.fpr;

		public static ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ?
												EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
												: BaseSerializer<ForwardedProductionType>.Deserialize(path);
		public static ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ?
												EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
												: BaseSerializer<ForwardedProductionType>.Deserialize(data);
		public static ForwardedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null) => doTransform ?
												EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
												: BaseSerializer<ForwardedProductionType>.Deserialize(stream);
		public static ForwardedProductionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ?
												EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
												: BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);
		public static ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ?
												EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
												: BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);

		internal static ForwardedProductionType DeserializeAndTransformFunction(Stream stream, string version)
		{
			if (version is null)
				version = Serializer.GetVersion(stream);
			return version == "4.1" ?
				BaseSerializer<ForwardedProductionType>.Deserialize(stream) :
				Transform.To(Common.ForwardedProductionType.Deserialize(stream, version));
		}

		#region IForwardedProductionType implementation
		IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
		IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader { get => ForwardedProductionHeader; set => ForwardedProductionHeader = value as MessageHeaderType; }
		EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType[] IForwardedProductionType.Machine { get => Machine; set => Machine = value as MachineForwardedProductionType[]; }
		IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }
		#endregion

		[XmlElement(Order = 0)]
		public MessageHeaderType ForwardedProductionHeader
		{
			get => forwardedProductionHeaderField;
			set
			{
				forwardedProductionHeaderField = value;
				RaisePropertyChanged("ForwardedProductionHeader");
			}
		}
		[XmlElement("Machine", Order = 1)]
		public MachineForwardedProductionType[] Machine
		{
			get => machineField;
			set
			{
				machineField = value;
				RaisePropertyChanged("Machine");
			}
		}
		[XmlElement(Order = 2)]
		public ExtensionType Extension
		{
			get => extensionField;
			set
			{
				extensionField = value;
				RaisePropertyChanged("Extension");
			}
		}
		[XmlAttribute]
		public MessageCategoryType messageType
		{
			get => messageTypeField;
			set
			{
				messageTypeField = value;
				RaisePropertyChanged("messageType");
			}
		}
		[XmlAttribute]
		public AreaUnitType areaUnit
		{
			get => areaUnitField;
			set
			{
				areaUnitField = value;
				RaisePropertyChanged("areaUnit");
			}
		}
		[XmlAttribute]
		public DiameterUnitType diameterUnit
		{
			get => diameterUnitField;
			set
			{
				diameterUnitField = value;
				RaisePropertyChanged("diameterUnit");
			}
		}
		[XmlAttribute]
		public LengthUnitType lengthUnit
		{
			get => lengthUnitField;
			set
			{
				lengthUnitField = value;
				RaisePropertyChanged("lengthUnit");
			}
		}
		[XmlAttribute]
		public VolumeUnitType volumeUnit
		{
			get => volumeUnitField;
			set
			{
				volumeUnitField = value;
				RaisePropertyChanged("volumeUnit");
			}
		}
		[XmlAttribute]
		public WeightUnitType weightUnit
		{
			get => weightUnitField;
			set
			{
				weightUnitField = value;
				RaisePropertyChanged("weightUnit");
			}
		}
		[XmlAttribute]
		public string version
		{
			get => versionField;
			set
			{
				versionField = value;
				RaisePropertyChanged("version");
			}
		}
		[XmlAttribute(DataType = "date")]
		public DateTime versionDate
		{
			get => versionDateField;
			set
			{
				versionDateField = value;
				RaisePropertyChanged("versionDate");
			}
		}
		[XmlAttribute]
		public CoordinateReferenceSystemType coordinateReferenceSystem
		{
			get => coordinateReferenceSystemField;
			set
			{
				coordinateReferenceSystemField = value;
				RaisePropertyChanged("coordinateReferenceSystem");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) =>
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
