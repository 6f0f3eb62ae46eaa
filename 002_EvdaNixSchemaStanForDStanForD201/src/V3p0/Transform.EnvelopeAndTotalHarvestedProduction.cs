/*
 * Converts StanForD 2010 objects typed by interfaces of other schema versions (V2p1, V3p3, V3p4,
 * V4p0, and V3p0 itself) into the V3p0 classes, mostly with one extension method per source
 * interface. Most converters return the type's default when the source IsDefault, and otherwise
 * build a new V3p0 object field by field, calling the matching To overload for each nested part.
 * That lets a whole envelope convert top down: header and message, then documents and attachments,
 * alongside machine totals and their definitions. Where the input is typed by a base interface, a
 * switch picks the versioned overload by testing interfaces in a fixed order, and the first match
 * wins. Machine totals pass a modification date down to V2p1 object definitions, the only branch
 * that takes one.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
	public static partial class Transform
	{
		#region V2p1 -> V3p0

		#region SpeciesGroupDefinitionSpeciesGroupInstructionType
		/// <summary>
		/// Maps a V4p0 species group definition onto V3p0. Names and the presentation order are
		/// copied, every nested part goes through its own To overload, and StemCodes lands in the
		/// singular StemCode. Only the first BarkFunction entry is kept; First throws when that
		/// sequence is empty, so a definition without any bark function fails here instead of
		/// giving a null.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
			x.IsDefault() ? default(SpeciesGroupDefinitionSpeciesGroupInstructionType) : new SpeciesGroupDefinitionSpeciesGroupInstructionType
			{
				SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
				SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
				SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
				StemTypeDefinition = x.StemTypeDefinition.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				Extension = x.Extension.To(),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = x.DBHHeight.To(),
				Grades = x.Grades.To(),
				SoundKnotFunction = x.SoundKnotFunction.To(),
				ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
				EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
				StemCode = x.StemCodes.To(),
				BarkFunction = x.BarkFunction.First().To(),
				SpeciesDefinition = x.SpeciesDefinition.To(),
			};

		/// <summary>
		/// Array form: passes the single-item To for each element to the shared array helper.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region SpeciesGroupInstructionType
		/// <summary>
		/// Converts the header, the definitions and the extension through their own overloads, and
		/// returns default when the source IsDefault.
		/// </summary>
		public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x) =>
			x.IsDefault() ? default(SpeciesGroupInstructionType) : new SpeciesGroupInstructionType
			{
				SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
				Extension = x.Extension.To(),
			};
		#endregion

		#region AttachmentType
		#region Item
		/// <summary>
		/// The Base64 flag is true only when encodingMethod equals IEncodingMethodType.Base64. With
		/// that flag, IsStanForD2010FileInString checks whether Value carries a StanForD 2010 file;
		/// if it does, the payload is run through MessageDocumentType.Transform with the same flag
		/// so the nested document is converted too, and any other payload is copied unchanged. Both
		/// the check and the transform read the source encodingMethod, not the converted one.
		/// </summary>
		public static object To(this Schema.StanForD.StanForD2010.IEmbeddedType x) =>
		x.IsDefault() ? default(EmbeddedType) : new EmbeddedType
		{
			encodingMethod = x.encodingMethod.To(),
			Value = Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) : x.Value,
		};

		public static object To(this Schema.StanForD.StanForD2010.IExternalDocumentType x)
		{
			// V2p1 is tested before the unqualified IExternalDocumentType, so an object
			// implementing both gets the V2p1 mapping without Compression. Anything matching
			// neither yields null.
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V2p1.IExternalDocumentType v2p1: return v2p1.To();
				case IExternalDocumentType ed: return ed.To();
				default: return default(object);
			}
		}

		/// <summary>
		/// V2p1 carries only the location, so Compression stays unset.
		/// </summary>
		public static object To(this Schema.StanForD.StanForD2010.V2p1.IExternalDocumentType x) =>
			x.IsDefault() ? default(ExternalDocumentType) : new ExternalDocumentType
			{
				DocumentLocation = x.DocumentLocation,
			};

		/// <summary>
		/// Same as the V2p1 form plus Compression, converted through the CompressionType overload.
		/// </summary>
		public static object To(this IExternalDocumentType x) =>
			x.IsDefault() ? default(ExternalDocumentType) : new ExternalDocumentType
			{
				DocumentLocation = x.DocumentLocation,
				Compression = x.Compression.To(),
			};
		#endregion

		public static AttachmentType To(this Schema.StanForD.StanForD2010.IAttachmentType x)
		{
			// Here the unqualified IAttachmentType is tested before V2p1, the reverse of the
			// external-document switch; an object matching neither gives default(AttachmentType).
			switch(x)
			{
				case IAttachmentType a: return a.To();
				case Schema.StanForD.StanForD2010.V2p1.IAttachmentType a: return a.To();
				default: return default(AttachmentType);
			}
		}
		/// <summary>
		/// Item is converted by whichever To overload matches its declared type, the two names are
		/// copied, and Signature goes through its own overload.
		/// </summary>
		public static AttachmentType To(this Schema.StanForD.StanForD2010.V2p1.IAttachmentType x) =>
			x.IsDefault() ? default(AttachmentType) : new AttachmentType
			{
				Item = x.Item.To(),

				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,

				Signature = x.Signature.To(),
			};
		/// <summary>
		/// Same field map as the V2p1 form; only the source interface differs.
		/// </summary>
		public static AttachmentType To(this IAttachmentType x) =>
			x.IsDefault() ? default(AttachmentType) : new AttachmentType
			{
				Item = x.Item.To(),

				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,

				Signature = x.Signature.To(),
			};

		/// <summary>
		/// Array form over the base interface, so each element passes through the version switch
		/// above.
		/// </summary>
		public static AttachmentType[] To(this Schema.StanForD.StanForD2010.IAttachmentType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region CompressionType
		/// <summary>
		/// The category is converted, while CompressionSoftware is copied as is.
		/// </summary>
		public static CompressionType To(this ICompressionType x) =>
			x.IsDefault() ? default(CompressionType) : new CompressionType
			{
				CompressionCategory = x.CompressionCategory.To(),
				CompressionSoftware = x.CompressionSoftware,
			};
		#endregion

		#region MessageType
		#region MessageItemType
		/// <summary>
		/// Routes the item by its runtime type to the embedded or external-document converter,
		/// testing embedded first; any other item yields null.
		/// </summary>
		public static object To(this IMessageItemType x)
		{
			switch(x)
			{
				case Schema.StanForD.StanForD2010.IEmbeddedType et: return et.To();
				case Schema.StanForD.StanForD2010.IExternalDocumentType et: return et.To();
				default: return default(object);
			}
		}
		#endregion

		public static MessageType To(this Schema.StanForD.StanForD2010.IMessageType x)
		{
			// The V3p0 interface is tested first, then V2p1; an input matching neither gives
			// default(MessageType).
			switch (x)
			{
				case IMessageType m: return m.To();
				case Schema.StanForD.StanForD2010.V2p1.IMessageType m: return m.To();
				default: return default(MessageType);
			}
		}

		/// <summary>
		/// Item, DocumentName, SchemaName and Signature map the same way as in the V3p0 overload
		/// below.
		/// </summary>
		public static MessageType To(this Schema.StanForD.StanForD2010.V2p1.IMessageType x) =>
			x.IsDefault() ? default(MessageType) : new MessageType
			{
				Item = x.Item.To(),

				DocumentName = x.DocumentName,
				SchemaName = x.SchemaName,

				Signature = x.Signature.To(),
			};
		public static MessageType To(this IMessageType x) =>
			x.IsDefault() ? default(MessageType) : new MessageType
			{
				Item = x.Item.To(),

				DocumentName = x.DocumentName,
				SchemaName = x.SchemaName,

				Signature = x.Signature.To(),
			};
		#endregion

		#region SignatureType
		/// <summary>
		/// Any is copied as is, and only signatureCategory is converted.
		/// </summary>
		public static SignatureType To(this ISignatureType x) =>
			x.IsDefault() ? default(SignatureType) : new SignatureType
			{
				Any = x.Any,
				signatureCategory = x.signatureCategory.To(),
			};

		/// <summary>
		/// Array form of the signature converter.
		/// </summary>
		public static SignatureType[] To(this ISignatureType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region StanForD2010EnvelopeType
		/// <summary>
		/// Top of the envelope conversion: header, message and extension each recurse into their
		/// own overloads.
		/// </summary>
		public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x) =>
			x.IsDefault() ? default(StanForD2010EnvelopeType) : new StanForD2010EnvelopeType
			{
				StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
				StanForD2010Message = x.StanForD2010Message.To(),
				Extension = x.Extension.To(),
			};
		#endregion

		#region StanForD2010EnvelopeHeaderType
		/// <summary>
		/// Receiver and sender are converted with required: false, whereas the machine converters
		/// pass required: true for owner and contractor.
		/// </summary>
		public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x) =>
			x.IsDefault() ? default(StanForD2010EnvelopeHeaderType) : new StanForD2010EnvelopeHeaderType
			{
				TransmissionInfo = x.TransmissionInfo.To(),
				BusinessReceiver = x.BusinessReceiver.To(required: false),
				BusinessSender = x.BusinessSender.To(required: false),
			};
		#endregion

		#region StanForD2010MessageType
		/// <summary>
		/// Has no IsDefault guard, so a new StanForD2010MessageType is built by reading
		/// MessageDocument, MessageAttachment and messageCategory from xs directly.
		/// </summary>
		public static StanForD2010MessageType To(this IStanForD2010MessageType xs) =>
			new StanForD2010MessageType
			{
				MessageDocument = xs.MessageDocument.To(),
				MessageAttachment = xs.MessageAttachment.To(),

				messageCategory = xs.messageCategory.To(),
			};

		/// <summary>
		/// Array form of the message converter.
		/// </summary>
		public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region TransmissionInfoType
		public static TransmissionInfoType To(this ITransmissionInfoType x)
		{
			// V4p0 is tested before V2p1; any input matching neither, including one typed only by
			// the base interface, gets default(TransmissionInfoType).
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType v4p0: return v4p0.To();
				case Schema.StanForD.StanForD2010.V2p1.ITransmissionInfoType v2p1: return v2p1.To();
				default:
					return default(TransmissionInfoType);
			}
		}

		/// <summary>
		/// The V2p1 ID goes through the required: false overload, while V4p0 uses
		/// To&lt;UserIDType&gt;(). Time, sender and receiver are copied as they are.
		/// </summary>
		public static TransmissionInfoType To(this Schema.StanForD.StanForD2010.V2p1.ITransmissionInfoType x) =>
			new TransmissionInfoType
		{
			TransmissionID = x.TransmissionID.To(required: false),

			TransmissionTime = x.TransmissionTime,

			TransmissionSender = x.TransmissionSender,
			TransmissionReceiver = x.TransmissionReceiver,
		};
		/// <summary>
		/// Like the V2p1 form, there is no IsDefault guard, so x is read directly.
		/// </summary>
		public static TransmissionInfoType To(this Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType x) =>
			new TransmissionInfoType
			{
				TransmissionID = x.TransmissionID.To<UserIDType>(),

				TransmissionTime = x.TransmissionTime,

				TransmissionSender = x.TransmissionSender,
				TransmissionReceiver = x.TransmissionReceiver,
			};

		/// <summary>
		/// Array form; each element passes through the version switch above.
		/// </summary>
		public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs) =>
			xs.To(x => x.To());
		#endregion
		#endregion

		#region V2p1, V3p3 -> V3p0

		#region DataTableGroupTotalHarvestedProductionType
		public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
		{
			// V4p0 is tested first, then V2p1; any other input gives default.
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType v4p0: return v4p0.To();
				case Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType v2p1: return v2p1.To();
				default: return default(DataTableGroupTotalHarvestedProductionType);
			}
		}

		/// <summary>
		/// The V2p1 ObjectKey is assigned as is, while the V4p0 form below converts it with ToStr.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(DataTableGroupTotalHarvestedProductionType) : new DataTableGroupTotalHarvestedProductionType
			{
				DataTable = x.DataTable.To(),

				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,

				ObjectKey = x.ObjectKey,
			};

		/// <summary>
		/// ObjectKey passes through ToStr before it is assigned, and DataTable, tableGroupID and
		/// tableGroupName map as in the V2p1 form.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(DataTableGroupTotalHarvestedProductionType) : new DataTableGroupTotalHarvestedProductionType
			{
				DataTable = x.DataTable.To(),

				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,

				ObjectKey = x.ObjectKey.ToStr(),
			};

		/// <summary>
		/// Array form; each element passes through the version switch above.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType[] To(this IDataTableGroupTotalHarvestedProductionType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region MachineTotalHarvestedProductionType
		/// <summary>
		/// Tests newest first: V4p0, V3p4, V3p3, then the V3p0 interface, then V2p1.
		/// modificationDate reaches only the V2p1 branch, which hands it to its object definitions;
		/// every other branch ignores it. For example, a V3p3 total goes to the V3p3 overload and
		/// the date is dropped.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType v4p0: return v4p0.To();
				case Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType v3p4: return v3p4.To();
				case Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType v3p3: return v3p3.To();
				case IMachineTotalHarvestedProductionType v3p0: return v3p0.To();
				case Schema.StanForD.StanForD2010.V2p1.IMachineTotalHarvestedProductionType v2p1: return v2p1.To(modificationDate);
				default: return default(MachineTotalHarvestedProductionType);
			}
		}

		/// <summary>
		/// Same field map as the V3p0 form except ObjectDefinition, which receives
		/// modificationDate. MachineUserID uses required: false, while MachineOwner and
		/// LoggingContractor use required: true.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V2p1.IMachineTotalHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) =>
			x.IsDefault() ? default(MachineTotalHarvestedProductionType) : new MachineTotalHarvestedProductionType
			{
				MachineKey = x.MachineKey,

				MachineUserID = x.MachineUserID.To(required: false),
				MachineOwnerID = x.MachineOwnerID,

				MachineApplicationVersion = x.MachineApplicationVersion,

				MachineBaseManufacturer = x.MachineBaseManufacturer,
				MachineBaseModel = x.MachineBaseModel.To(),

				RegistrationNumber = x.RegistrationNumber,

				MachineOwner = x.MachineOwner.To(required: true),
				LoggingContractor = x.LoggingContractor.To(required: true),
				OperatorDefinition = x.OperatorDefinition.To(),

				Extension = x.Extension.To(),

				machineCategory = x.machineCategory.To(),

				MachineHeadManufacturer = x.MachineHeadManufacturer,
				MachineHeadModel = x.MachineHeadModel.To(),

				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),

				ProductDefinition = x.ProductDefinition.To(),

				ObjectDefinition = x.ObjectDefinition.To(modificationDate),

				Total = x.Total.To(),

				UserDefinedData = x.UserDefinedData.To(),
			};
		/// <summary>
		/// Even input that is already V3p0 is rebuilt into a new object, field by field, through
		/// the same overloads used for the other versions.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(MachineTotalHarvestedProductionType) : new MachineTotalHarvestedProductionType
			{
				MachineKey = x.MachineKey,

				MachineUserID = x.MachineUserID.To(required: false),
				MachineOwnerID = x.MachineOwnerID,

				MachineApplicationVersion = x.MachineApplicationVersion,

				MachineBaseManufacturer = x.MachineBaseManufacturer,
				MachineBaseModel = x.MachineBaseModel.To(),

				RegistrationNumber = x.RegistrationNumber,

				MachineOwner = x.MachineOwner.To(required: true),
				LoggingContractor = x.LoggingContractor.To(required: true),
				OperatorDefinition = x.OperatorDefinition.To(),

				Extension = x.Extension.To(),

				machineCategory = x.machineCategory.To(),

				MachineHeadManufacturer = x.MachineHeadManufacturer,
				MachineHeadModel = x.MachineHeadModel.To(),

				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),

				ProductDefinition = x.ProductDefinition.To(),

				ObjectDefinition = x.ObjectDefinition.To(),

				Total = x.Total.To(),

				UserDefinedData = x.UserDefinedData.To(),
			};
		/// <summary>
		/// V3p3 uses exactly the field map of the V3p0 form.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(MachineTotalHarvestedProductionType) : new MachineTotalHarvestedProductionType
			{
				MachineKey = x.MachineKey,

				MachineUserID = x.MachineUserID.To(required: false),
				MachineOwnerID = x.MachineOwnerID,

				MachineApplicationVersion = x.MachineApplicationVersion,

				MachineBaseManufacturer = x.MachineBaseManufacturer,
				MachineBaseModel = x.MachineBaseModel.To(),

				RegistrationNumber = x.RegistrationNumber,

				MachineOwner = x.MachineOwner.To(required: true),
				LoggingContractor = x.LoggingContractor.To(required: true),
				OperatorDefinition = x.OperatorDefinition.To(),

				Extension = x.Extension.To(),

				machineCategory = x.machineCategory.To(),

				MachineHeadManufacturer = x.MachineHeadManufacturer,
				MachineHeadModel = x.MachineHeadModel.To(),

				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),

				ProductDefinition = x.ProductDefinition.To(),

				ObjectDefinition = x.ObjectDefinition.To(),

				Total = x.Total.To(),

				UserDefinedData = x.UserDefinedData.To(),
			};
		/// <summary>
		/// V3p4 uses the same map again; only the source interface differs.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(MachineTotalHarvestedProductionType) : new MachineTotalHarvestedProductionType
			{
				MachineKey = x.MachineKey,

				MachineUserID = x.MachineUserID.To(required: false),
				MachineOwnerID = x.MachineOwnerID,

				MachineApplicationVersion = x.MachineApplicationVersion,

				MachineBaseManufacturer = x.MachineBaseManufacturer,
				MachineBaseModel = x.MachineBaseModel.To(),

				RegistrationNumber = x.RegistrationNumber,

				MachineOwner = x.MachineOwner.To(required: true),
				LoggingContractor = x.LoggingContractor.To(required: true),
				OperatorDefinition = x.OperatorDefinition.To(),

				Extension = x.Extension.To(),

				machineCategory = x.machineCategory.To(),

				MachineHeadManufacturer = x.MachineHeadManufacturer,
				MachineHeadModel = x.MachineHeadModel.To(),

				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),

				ProductDefinition = x.ProductDefinition.To(),

				ObjectDefinition = x.ObjectDefinition.To(),

				Total = x.Total.To(),

				UserDefinedData = x.UserDefinedData.To(),
			};
		/// <summary>
		/// V4p0 differs in three places. MachineUserID goes through To&lt;UserIDType&gt;() instead
		/// of the required: false overload, BaseMachineManufacturerID is carried over, and
		/// MachineAttachmentManufacturer and MachineAttachmentModel fill the V3p0 head fields.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(MachineTotalHarvestedProductionType) : new MachineTotalHarvestedProductionType
			{
				MachineKey = x.MachineKey,

				MachineUserID = x.MachineUserID.To<UserIDType>(),
				MachineOwnerID = x.MachineOwnerID,

				MachineApplicationVersion = x.MachineApplicationVersion,

				MachineBaseManufacturer = x.MachineBaseManufacturer,
				MachineBaseModel = x.MachineBaseModel.To(),

				BaseMachineManufacturerID = x.BaseMachineManufacturerID,

				RegistrationNumber = x.RegistrationNumber,

				MachineOwner = x.MachineOwner.To(required: true),
				LoggingContractor = x.LoggingContractor.To(required: true),
				OperatorDefinition = x.OperatorDefinition.To(),

				Extension = x.Extension.To(),

				machineCategory = x.machineCategory.To(),

				MachineHeadManufacturer = x.MachineAttachmentManufacturer,
				MachineHeadModel = x.MachineAttachmentModel.To(),

				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),

				ProductDefinition = x.ProductDefinition.To(),

				ObjectDefinition = x.ObjectDefinition.To(),

				Total = x.Total.To(),

				UserDefinedData = x.UserDefinedData.To(),
			};

		/// <summary>
		/// The same modificationDate is passed for every element, so all V2p1 machines in one array
		/// share it.
		/// </summary>
		public static MachineTotalHarvestedProductionType[] To(this Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) =>
			xs.To(x => x.To(modificationDate));
		#endregion

		#region ProductDefinitionMachineTotalHarvestedProductionType
		public static ProductDefinitionMachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType x)
		{
			// V4p0 is tested first, then V3p0, then V2p1; any other input gives default.
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType v4p0: return v4p0.To();
				case IProductDefinitionMachineTotalHarvestedProductionType v3p0: return v3p0.To();
				case Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType v2p1: return v2p1.To();
				default: return default(ProductDefinitionMachineTotalHarvestedProductionType);
			}
		}

		/// <summary>
		/// ProductKey is copied, and Item goes through its own overload.
		/// </summary>
		public static ProductDefinitionMachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(ProductDefinitionMachineTotalHarvestedProductionType) : new ProductDefinitionMachineTotalHarvestedProductionType
			{
				ProductKey = x.ProductKey,

				Item = x.Item.To(),
			};
		public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(ProductDefinitionMachineTotalHarvestedProductionType) : new ProductDefinitionMachineTotalHarvestedProductionType
			{
				ProductKey = x.ProductKey,

				Item = x.Item.To(),
			};
		/// <summary>
		/// ProductKey is converted with ToStr, as ObjectKey is in the V4p0 data table group.
		/// </summary>
		public static ProductDefinitionMachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
			x.IsDefault() ? default(ProductDefinitionMachineTotalHarvestedProductionType) : new ProductDefinitionMachineTotalHarvestedProductionType
			{
				ProductKey = x.ProductKey.ToStr(),

				Item = x.Item.To(),
			};

		/// <summary>
		/// Array form; each element passes through the version switch above.
		/// </summary>
		public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] xs) =>
			xs.To(x => x.To());
		#endregion

		#region Item
		/// <summary>
		/// Classified product definitions are tested before unclassified ones, and anything else
		/// yields null. The result is typed object because it fills the Item field, which takes
		/// either kind.
		/// </summary>
		public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
		{
			switch(x)
			{
				case Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType p: return p.To();
				case Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType p: return p.To();
				default: return default(object);
			}
		}
		#endregion
		#endregion
	}
}
