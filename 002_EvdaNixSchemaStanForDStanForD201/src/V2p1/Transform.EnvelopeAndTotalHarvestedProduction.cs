/*
 * Converts StanForD 2010 objects from several schema versions into the concrete classes used here.
 * It covers species group instructions, message envelopes with their messages, attachments and
 * signatures, transmission info, and total-harvested-production machines and data table groups.
 * Entry points typed on the shared StanForD2010 interfaces test the runtime type and forward to a
 * per-version overload. Each per-version overload builds a new target object member by member,
 * calling further To overloads for nested members so a whole tree is converted in one call. Array
 * overloads pass each element through the single-item dispatcher using the shared Transform.To
 * helper. No state is kept between calls.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
	public static partial class Transform
	{
		/// <summary>
		/// Picks the converter by runtime type. The cases are tested top to bottom, so an object
		/// implementing several of these interfaces is handled by the first one that matches. Type
		/// patterns never match null, so a null input falls through to the default branch and
		/// yields null.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			switch (x)
			{
				// The newest version is tested first. Moving it below a broader case would send
				// such objects to a different converter.
				case Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType o1: return o1.To();
				case Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType o2: return o2.To();
				case Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType o3: return o3.To();
				// The interface named without a namespace prefix is the fallback after the three
				// versioned ones.
				case ISpeciesGroupDefinitionSpeciesGroupInstructionType o: return o.To();
				// Any other implementation of the shared interface is not converted, and the
				// result is null.
				default: return null;
			}
		}

		/// <summary>
		/// Copies SpeciesGroupInfo and SpeciesGroupVersion straight across. The versioned overloads
		/// below unwrap .Value instead. ButtEndProfileExtrapolation and BarkFunction go through
		/// dedicated named converters rather than a plain To overload. When the shared IsDefault
		/// check flags x, the result is null instead of an empty object.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = x.SpeciesGroupInfo,
				SpeciesGroupVersion = x.SpeciesGroupVersion,
				StemTypeDefinition = x.StemTypeDefinition.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				Extension = x.Extension.To(),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = x.DBHHeight.To(),
				Grades = x.Grades.To(),
				SoundKnotFunction = x.SoundKnotFunction.To(),
				ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.ToButtEndProfileExtrapolationSpeciesGroupInstructionType(),
				EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
				BarkFunction = x.BarkFunction.ToBarkFunctionSpeciesGroupInstructionType(),
				SpeciesDefinition = x.SpeciesDefinition.To()
			};
		}

		/// <summary>
		/// Same mapping as the overload above, except that SpeciesGroupInfo and SpeciesGroupVersion
		/// are read through ?.Value. A missing wrapper therefore becomes null rather than an
		/// exception.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			// IsDefault is checked before any member of x is read, so a flagged input never
			// reaches the initializer.
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
				SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
				StemTypeDefinition = x.StemTypeDefinition.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				Extension = x.Extension.To(),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = x.DBHHeight.To(),
				Grades = x.Grades.To(),
				SoundKnotFunction = x.SoundKnotFunction.To(),
				ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.ToButtEndProfileExtrapolationSpeciesGroupInstructionType(),
				EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
				BarkFunction = x.BarkFunction.ToBarkFunctionSpeciesGroupInstructionType(),
				SpeciesDefinition = x.SpeciesDefinition.To()
			};
		}

		/// <summary>
		/// Its body matches the V3p0 overload line for line. It exists separately because extension
		/// overloads are chosen by the static parameter type.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
				SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
				StemTypeDefinition = x.StemTypeDefinition.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				Extension = x.Extension.To(),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = x.DBHHeight.To(),
				Grades = x.Grades.To(),
				SoundKnotFunction = x.SoundKnotFunction.To(),
				ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.ToButtEndProfileExtrapolationSpeciesGroupInstructionType(),
				EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
				BarkFunction = x.BarkFunction.ToBarkFunctionSpeciesGroupInstructionType(),
				SpeciesDefinition = x.SpeciesDefinition.To()
			};
		}

		/// <summary>
		/// Differs from the earlier versions in two places. SpeciesGroupUserID is converted with
		/// To&lt;UserIDType&gt;() instead of To(required: false). BarkFunction is treated as a
		/// sequence, and only its first element is converted; any further elements are not carried
		/// over.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			// All other members follow the same mapping as the V3p6 overload.
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
				SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
				SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
				StemTypeDefinition = x.StemTypeDefinition.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				Extension = x.Extension.To(),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = x.DBHHeight.To(),
				Grades = x.Grades.To(),
				SoundKnotFunction = x.SoundKnotFunction.To(),
				ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.ToButtEndProfileExtrapolationSpeciesGroupInstructionType(),
				EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
				BarkFunction = x.BarkFunction.First().ToBarkFunctionSpeciesGroupInstructionType(),
				SpeciesDefinition = x.SpeciesDefinition.To()
			};
		}

		/// <summary>
		/// The lambda's x is typed as the shared interface, so every element goes through the
		/// dispatcher above. An array mixing schema versions is therefore converted element by
		/// element.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// Wraps header, definitions and extension. Each nested member is converted by its own To
		/// overload.
		/// </summary>
		public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x)
		{
			// Returns null for an input flagged by IsDefault, like the other builders.
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SpeciesGroupInstructionType()
			{
				SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
				Extension = x.Extension.To()
			};
		}

		/// <summary>
		/// V3p0 is tested before the interface without a namespace prefix. Inputs matching neither,
		/// including null, return null.
		/// </summary>
		public static AttachmentType To(this Schema.StanForD.StanForD2010.IAttachmentType x)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V3p0.IAttachmentType o1: return o1.To();
				case IAttachmentType o: return o.To();
				default: return null;
			}
		}

		/// <summary>
		/// Copies name and schema name unchanged, converts the item and signature, and also
		/// converts Compression.
		/// </summary>
		public static AttachmentType To(this IAttachmentType x)
		{
			// Item is converted through the IMessageItemType dispatcher, which yields either an
			// embedded or an external document.
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new AttachmentType()
			{
				Item = x.Item.To(),
				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,
				Signature = x.Signature.To(),
				Compression = x.Compression.To()
			};
		}

		/// <summary>
		/// The V3p0 mapping sets no Compression, so that member keeps its default on the result.
		/// </summary>
		public static AttachmentType To(this Schema.StanForD.StanForD2010.V3p0.IAttachmentType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new AttachmentType()
			{
				Item = x.Item.To(),
				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,
				Signature = x.Signature.To()
			};
		}

		/// <summary>
		/// Each element passes through the attachment dispatcher above.
		/// </summary>
		public static AttachmentType[] To(this Schema.StanForD.StanForD2010.IAttachmentType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// Converts the category and copies the software string as-is.
		/// </summary>
		public static CompressionType To(this ICompressionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new CompressionType()
			{
				CompressionCategory = x.CompressionCategory.To(),
				CompressionSoftware = x.CompressionSoftware
			};
		}

		/// <summary>
		/// Returns object because the result is either an EmbeddedType or an ExternalDocumentType.
		/// Embedded is tested first.
		/// </summary>
		public static object To(this IMessageItemType x)
		{
			switch (x)
			{
				case IEmbeddedType o1: return o1.To();
				// The cast names the shared interface, so the call goes to the external-document
				// dispatcher below rather than directly to a per-version overload.
				case EvdaNix.Schema.StanForD.StanForD2010.IExternalDocumentType o: return o.To();
				// Any other item kind, or null, gives null.
				default: return null;
			}
		}

		/// <summary>
		/// The embedded Value is checked with Serializer.IsStanForD2010FileInString. The base64
		/// flag is true only when the source encodingMethod equals Base64, and it is computed from
		/// the source enum before conversion. If the string holds a StanForD 2010 document,
		/// MessageDocumentType.Transform converts it with the same flag and its result replaces the
		/// string. Otherwise the string is copied unchanged. For example, a Base64 value that the
		/// serializer recognises becomes Transform(value, true).
		/// </summary>
		public static object To(this IEmbeddedType x)
		{
			// IsDefault is tested before Value is read, so a flagged input never reaches the
			// serializer.
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new EmbeddedType()
			{
				encodingMethod = x.encodingMethod.To(),
				Value = (Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) : x.Value)
			};
		}

		/// <summary>
		/// Unlike the other dispatchers, the case without a namespace prefix is tested before V3p0
		/// here.
		/// </summary>
		public static object To(this Schema.StanForD.StanForD2010.IExternalDocumentType x)
		{
			switch (x)
			{
				// Calls through the class name so the call binds to the per-version overload
				// below.
				case IExternalDocumentType o: return Transform.To(o);
				case Schema.StanForD.StanForD2010.V3p0.IExternalDocumentType o1: return o1.To();
				default: return null;
			}
		}

		/// <summary>
		/// Only DocumentLocation is carried over.
		/// </summary>
		public static object To(this IExternalDocumentType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ExternalDocumentType()
			{
				DocumentLocation = x.DocumentLocation
			};
		}

		/// <summary>
		/// Same single-member mapping as the overload above, for the V3p0 interface.
		/// </summary>
		public static object To(this Schema.StanForD.StanForD2010.V3p0.IExternalDocumentType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ExternalDocumentType()
			{
				DocumentLocation = x.DocumentLocation
			};
		}

		/// <summary>
		/// V3p0 first, then the interface without a namespace prefix; anything else gives null.
		/// </summary>
		public static MessageType To(this Schema.StanForD.StanForD2010.IMessageType x)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V3p0.IMessageType o1: return o1.To();
				case IMessageType o: return o.To();
				default: return null;
			}
		}

		/// <summary>
		/// Copies names unchanged and converts item, signature and compression. Item goes through
		/// the message item dispatcher, so embedded documents may be converted recursively.
		/// </summary>
		public static MessageType To(this IMessageType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MessageType()
			{
				Item = x.Item.To(),
				DocumentName = x.DocumentName,
				SchemaName = x.SchemaName,
				Signature = x.Signature.To(),
				Compression = x.Compression.To()
			};
		}

		/// <summary>
		/// No Compression is set for V3p0, so it stays at the type's default.
		/// </summary>
		public static MessageType To(this Schema.StanForD.StanForD2010.V3p0.IMessageType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MessageType()
			{
				Item = x.Item.To(),
				DocumentName = x.DocumentName,
				SchemaName = x.SchemaName,
				Signature = x.Signature.To()
			};
		}

		/// <summary>
		/// Any is copied as-is, and only the category goes through a converter.
		/// </summary>
		public static SignatureType To(this ISignatureType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new SignatureType()
			{
				Any = x.Any,
				signatureCategory = x.signatureCategory.To()
			};
		}

		/// <summary>
		/// Converts each signature with the single-item overload.
		/// </summary>
		public static SignatureType[] To(this ISignatureType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// Converts the header, the message and the extension. The message member goes through the
		/// StanForD2010MessageType converters further down.
		/// </summary>
		public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new StanForD2010EnvelopeType()
			{
				StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
				StanForD2010Message = x.StanForD2010Message.To(),
				Extension = x.Extension.To()
			};
		}

		/// <summary>
		/// Both business parties are converted with required: false, while TransmissionInfo is
		/// converted by its own overload.
		/// </summary>
		public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new StanForD2010EnvelopeHeaderType()
			{
				TransmissionInfo = x.TransmissionInfo.To(),
				BusinessReceiver = x.BusinessReceiver.To(required: false),
				BusinessSender = x.BusinessSender.To(required: false)
			};
		}

		/// <summary>
		/// Document, attachment and category are all converted here. Because x is dereferenced
		/// directly, a null input throws a NullReferenceException on the first member access.
		/// </summary>
		public static StanForD2010MessageType To(this IStanForD2010MessageType xs) => new StanForD2010MessageType() { MessageDocument = xs.MessageDocument.To(), MessageAttachment = xs.MessageAttachment.To(), messageCategory = xs.messageCategory.To() };
		/// <summary>
		/// Each message element goes through the overload above.
		/// </summary>
		public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// V4p0 is tested first, and inputs matching neither case, including null, give null.
		/// </summary>
		public static TransmissionInfoType To(this Schema.StanForD.StanForD2010.ITransmissionInfoType x)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType o1: return o1.To();
				// Calls through the class name so the call binds to the per-version overload
				// below.
				case ITransmissionInfoType o: return Transform.To(o);
				default: return null;
			}
		}

		/// <summary>
		/// Like the message converter, these two have no default check and read from x directly.
		/// TransmissionID uses required: false in this version and To&lt;UserIDType&gt;()
		/// in V4p0.
		/// </summary>
		public static TransmissionInfoType To(this ITransmissionInfoType x) => new TransmissionInfoType() { TransmissionID = x.TransmissionID.To(required: false), TransmissionTime = x.TransmissionTime, TransmissionSender = x.TransmissionSender, TransmissionReceiver = x.TransmissionReceiver };
		/// <summary>
		/// TransmissionTime, TransmissionSender and TransmissionReceiver are copied unchanged, as
		/// in the overload above.
		/// </summary>
		public static TransmissionInfoType To(this Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType x) => new TransmissionInfoType() { TransmissionID = x.TransmissionID.To<UserIDType>(), TransmissionTime = x.TransmissionTime, TransmissionSender = x.TransmissionSender, TransmissionReceiver = x.TransmissionReceiver };
		/// <summary>
		/// Each element passes through the transmission dispatcher, whatever its version.
		/// </summary>
		public static TransmissionInfoType[] To(this Schema.StanForD.StanForD2010.ITransmissionInfoType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// V4p0 first, then the interface without a namespace prefix; null or other types give
		/// null.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType x)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType o1: return o1.To();
				case IDataTableGroupTotalHarvestedProductionType o: return o.To();
				default: return null;
			}
		}

		/// <summary>
		/// Converts the data tables and copies the table group ID, name and ObjectKey directly.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupTotalHarvestedProductionType()
			{
				DataTable = x.DataTable.To(),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				ObjectKey = x.ObjectKey
			};
		}

		/// <summary>
		/// The only difference from the overload above is that ObjectKey goes through ToStr()
		/// instead of being copied directly.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupTotalHarvestedProductionType()
			{
				DataTable = x.DataTable.To(),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				ObjectKey = x.ObjectKey.ToStr()
			};
		}

		/// <summary>
		/// Each element passes through the data table group dispatcher.
		/// </summary>
		public static DataTableGroupTotalHarvestedProductionType[] To(this Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, (x) => To(x));

		/// <summary>
		/// Versions are tested newest first: V4p0, V3p4, V3p3, V3p0, then the interface without a
		/// namespace prefix. An object implementing several of them is converted by the earliest
		/// match.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType x)
		{
			switch (x)
			{
				case Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType o1: return o1.To();
				case Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType o2: return o2.To();
				case Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType o3: return o3.To();
				case Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType o4: return o4.To();
				case IMachineTotalHarvestedProductionType o5: return o5.To();
				// A null input or an unmatched type gives null.
				default: return null;
			}
		}

		/// <summary>
		/// Plain values such as keys, versions, manufacturers and registration number are copied.
		/// MachineUserID is converted with required: false, while MachineOwner and
		/// LoggingContractor are converted with required: true. Species groups, products, objects,
		/// totals and user data are converted recursively through their own To overloads.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MachineTotalHarvestedProductionType()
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
				UserDefinedData = x.UserDefinedData.To()
			};
		}

		/// <summary>
		/// Its body matches the overload above member for member. Only the static parameter type
		/// differs, which is what selects this overload.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MachineTotalHarvestedProductionType()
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
				UserDefinedData = x.UserDefinedData.To()
			};
		}

		/// <summary>
		/// Same mapping as the V3p0 overload, kept separate so that V3p3 inputs bind by their own
		/// interface type.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MachineTotalHarvestedProductionType()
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
				UserDefinedData = x.UserDefinedData.To()
			};
		}

		/// <summary>
		/// Same mapping again, for V3p4 inputs.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType x)
		{
			return Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new MachineTotalHarvestedProductionType()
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
				UserDefinedData = x.UserDefinedData.To()
			};
		}
	}
}
