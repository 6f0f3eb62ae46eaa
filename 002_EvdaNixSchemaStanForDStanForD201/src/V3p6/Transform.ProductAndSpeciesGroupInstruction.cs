/*
 * Converts product-instruction, species-group-instruction, operational-monitoring and attachment
 * elements read from several schema versions (V2p1, V3p0, V3p1, V4p0 and this namespace's own
 * interfaces) into the concrete types resolved in this namespace. Dispatcher methods pattern-match
 * the incoming interface against version-specific interfaces and hand off to a per-version
 * overload. Each per-version overload first asks StanForD2010.Transform.IsDefault, and otherwise
 * builds a new object field by field, recursing through other To overloads of this partial class.
 * Array overloads pass the single-item overload as a lambda to StanForD2010.Transform.To. Embedded
 * message payloads that themselves contain a StanForD 2010 document are transformed as well.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
	public static partial class Transform
	{
		/// <summary>
		/// Converts an array by handing each element to the single-item To overload for
		/// IShortDownTimeType through the shared StanForD2010.Transform.To helper.
		/// </summary>
		public static ShortDownTimeType[] To(this IShortDownTimeType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// Unlike the other dispatchers, this one builds the result through constructors of the
		/// target type that take the source interface, rather than through per-version To
		/// overloads.
		/// </summary>
		public static SpeciesGroupDefinitionOperationalMonitoringType To(this ISpeciesGroupDefinitionOperationalMonitoringType x)
		{
            // A default input short-circuits to null before any type test, so the constructors
            // below never see it.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Cases are tried top to bottom and the first match wins, so an object implementing
            // several of these interfaces is built from the V4p0 view.
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionOperationalMonitoringType v4p0:
                    return new SpeciesGroupDefinitionOperationalMonitoringType(v4p0);
                case V3p0.ISpeciesGroupDefinitionOperationalMonitoringType v3p0:
                    return new SpeciesGroupDefinitionOperationalMonitoringType(v3p0);
                // The V2p1 source is a differently named interface,
                // ISpeciesGroupDefinitionWithDetailsAndKeyType, and it has its own constructor
                // overload on the target type.
                case V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2p1:
                    return new SpeciesGroupDefinitionOperationalMonitoringType(v2p1);
                // Any implementation of the base interface not listed above converts to null
                // rather than throwing.
                default: 
                    return null;
            }
		}
		
		/// <summary>
		/// Array form: each element goes through the dispatcher above, so per-element results can
		/// be null for unlisted versions or default items.
		/// </summary>
		public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this ISpeciesGroupDefinitionOperationalMonitoringType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// There is no IsDefault guard here, and x.Value is read directly, so x must be non-null;
		/// the value is mapped into UnutilizedTimeCategoryType by EnumHelper.To.
		/// </summary>
		public static UnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x) =>
            EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);
	
		/// <summary>
		/// A default input yields default(TotalForwardedVolumeType). Otherwise the category goes
		/// through its own To overload and Value is copied unchanged.
		/// </summary>
		public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(TotalForwardedVolumeType)
			: new TotalForwardedVolumeType()
			{
				forwardedVolumeCategory = To(x.forwardedVolumeCategory),
				Value = x.Value,
			};
	
		/// <summary>
		/// Array form of the forwarded-volume conversion, element by element through the overload
		/// above.
		/// </summary>
		public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// Same shape as the forwarded-volume conversion: a default input gives the type's default,
		/// otherwise the category is converted and Value is copied.
		/// </summary>
		public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(TotalVolumeOfHarvestedLogsType)
			: new TotalVolumeOfHarvestedLogsType()
			{
				harvestedLogsVolumeCategory = To(x.harvestedLogsVolumeCategory),
				Value = x.Value,
			};
	
		/// <summary>
		/// Array form of the harvested-logs volume conversion, delegating each element to the
		/// single-item overload.
		/// </summary>
		public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// There is no IsDefault check up front, but a null x matches no type pattern and falls to
		/// the default branch, returning null. Cases run from V4p0 down to V2p1, and the first
		/// match picks the per-version overload.
		/// </summary>
		public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType v4p0:
                    return To(v4p0);
                case V3p1.IClassifiedProductDefinitionProductInstructionType v3p1:
                    return To(v3p1);
                case V3p0.IClassifiedProductDefinitionProductInstructionType v3p0:
                    return To(v3p0);
                case V2p1.IClassifiedProductDefinitionProductInstructionType v2p1:
                    return To(v2p1);
                // Implementations of the base interface outside the four listed versions are
                // dropped as null.
                default: 
                    return null;
            }
        }
		
		/// <summary>
		/// Here ProductInfo and ProductVersion go through the explicit generic To&lt;InfoType&gt;
		/// and To&lt;VersionType&gt; overloads. ProductClass, ProductPresentationOrder and
		/// ProductDescription are not assigned, so they keep the target's initial values.
		/// ProductBuyer and SpeciesGroupUserID use the two-argument To overload with false.
		/// </summary>
		public static ClassifiedProductDefinitionProductInstructionType To(this V2p1.IClassifiedProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ClassifiedProductDefinitionProductInstructionType)
			: new ClassifiedProductDefinitionProductInstructionType()
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To<InfoType>(x.ProductInfo),
				ProductVersion = To<VersionType>(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				DiameterDefinition = To(x.DiameterDefinition),
				LengthDefinition = To(x.LengthDefinition),
				PriceDefinition = To(x.PriceDefinition),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = To(x.ProductCondition),
				CuttingWindowDefinition = To(x.CuttingWindowDefinition),
				PermittedGradesDefinition = To(x.PermittedGradesDefinition),
				LengthDistributionDefinition = To(x.LengthDistributionDefinition),
				LimitationDefinition = To(x.LimitationDefinition),
				ProductMatrixes = To(x.ProductMatrixes),
				LongLogButtHeight = x.LongLogButtHeight,
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
			};
	
		/// <summary>
		/// This adds ProductPresentationOrder and ProductDescription, both converted by the shared
		/// StanForD2010.Transform.To. ProductInfo and ProductVersion use the plain To overloads.
		/// ProductClass is still left unassigned.
		/// </summary>
		public static ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ClassifiedProductDefinitionProductInstructionType)
			: new ClassifiedProductDefinitionProductInstructionType()
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = StanForD2010.Transform.To(x.ProductPresentationOrder),
				ProductDescription = StanForD2010.Transform.To(x.ProductDescription),
				DiameterDefinition = To(x.DiameterDefinition),
				LengthDefinition = To(x.LengthDefinition),
				PriceDefinition = To(x.PriceDefinition),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = To(x.ProductCondition),
				CuttingWindowDefinition = To(x.CuttingWindowDefinition),
				PermittedGradesDefinition = To(x.PermittedGradesDefinition),
				LengthDistributionDefinition = To(x.LengthDistributionDefinition),
				LimitationDefinition = To(x.LimitationDefinition),
				ProductMatrixes = To(x.ProductMatrixes),
				LongLogButtHeight = x.LongLogButtHeight,
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
			};
	
		/// <summary>
		/// Identical to the V3p0 mapping except that ProductClass is copied straight from the
		/// source.
		/// </summary>
		public static ClassifiedProductDefinitionProductInstructionType To(this V3p1.IClassifiedProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ClassifiedProductDefinitionProductInstructionType)
			: new ClassifiedProductDefinitionProductInstructionType()
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				ProductClass = x.ProductClass,
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = StanForD2010.Transform.To(x.ProductPresentationOrder),
				ProductDescription = StanForD2010.Transform.To(x.ProductDescription),
				DiameterDefinition = To(x.DiameterDefinition),
				LengthDefinition = To(x.LengthDefinition),
				PriceDefinition = To(x.PriceDefinition),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = To(x.ProductCondition),
				CuttingWindowDefinition = To(x.CuttingWindowDefinition),
				PermittedGradesDefinition = To(x.PermittedGradesDefinition),
				LengthDistributionDefinition = To(x.LengthDistributionDefinition),
				LimitationDefinition = To(x.LimitationDefinition),
				ProductMatrixes = To(x.ProductMatrixes),
				LongLogButtHeight = x.LongLogButtHeight,
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
			};
	
		/// <summary>
		/// This carries the same fields as the V3p1 mapping. SpeciesGroupUserID, however, goes
		/// through To&lt;UserIDType&gt; instead of the two-argument overload with false that the
		/// earlier versions use.
		/// </summary>
		public static ClassifiedProductDefinitionProductInstructionType To(this V4p0.IClassifiedProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ClassifiedProductDefinitionProductInstructionType)
			: new ClassifiedProductDefinitionProductInstructionType()
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				ProductClass = x.ProductClass,
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = StanForD2010.Transform.To(x.ProductPresentationOrder),
				ProductDescription = StanForD2010.Transform.To(x.ProductDescription),
				DiameterDefinition = To(x.DiameterDefinition),
				LengthDefinition = To(x.LengthDefinition),
				PriceDefinition = To(x.PriceDefinition),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = To(x.ProductCondition),
				CuttingWindowDefinition = To(x.CuttingWindowDefinition),
				PermittedGradesDefinition = To(x.PermittedGradesDefinition),
				LengthDistributionDefinition = To(x.LengthDistributionDefinition),
				LimitationDefinition = To(x.LimitationDefinition),
				ProductMatrixes = To(x.ProductMatrixes),
				LongLogButtHeight = x.LongLogButtHeight,
				SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
			};
	
		/// <summary>
		/// This dispatcher recognises only the V4p0 and V2p1 product-definition interfaces. An
		/// implementation of any other version, or a null x, ends in the default branch and returns
		/// null.
		/// </summary>
		public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionProductInstructionType v4p0:
                    return To(v4p0);
                case V2p1.IProductDefinitionProductInstructionType v2p1:
                    return To(v2p1);
                default: 
                    return null;
            }
        }
		
		/// <summary>
		/// ProductUserID uses the two-argument overload with false. Item is converted by whichever
		/// To overload matches its declared type.
		/// </summary>
		public static ProductDefinitionProductInstructionType To(this V2p1.IProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ProductDefinitionProductInstructionType)
			: new ProductDefinitionProductInstructionType()
			{
				ProductUserID = To(x.ProductUserID, false),
				Item = To(x.Item),
			};
	
		/// <summary>
		/// This differs from the V2p1 mapping only in converting ProductUserID through
		/// To&lt;UserIDType&gt;.
		/// </summary>
		public static ProductDefinitionProductInstructionType To(this V4p0.IProductDefinitionProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ProductDefinitionProductInstructionType)
			: new ProductDefinitionProductInstructionType()
			{
				ProductUserID = To<UserIDType>(x.ProductUserID),
				Item = To(x.Item),
			};
	
		/// <summary>
		/// Array form: each product definition is dispatched by version, so unrecognised versions
		/// become null entries.
		/// </summary>
		public static ProductDefinitionProductInstructionType[] To(this IProductDefinitionProductInstructionType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// Assembles a whole product instruction from its header, its product-definition array
		/// (converted through the array overload above) and its extension. A default input returns
		/// default(ProductInstructionType).
		/// </summary>
		public static ProductInstructionType To(this IProductInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(ProductInstructionType)
			: new ProductInstructionType()
			{
				ProductInstructionHeader = To(x.ProductInstructionHeader),
				ProductDefinition = To(x.ProductDefinition),
				Extension = To(x.Extension),
			};
	
		/// <summary>
		/// SpeciesName and SpeciesUserID are both copied directly, with no nested conversion.
		/// </summary>
		public static SpeciesDefinitionType To(this ISpeciesDefinitionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesDefinitionType)
			: new SpeciesDefinitionType()
			{
				SpeciesName = x.SpeciesName,
				SpeciesUserID = x.SpeciesUserID,
			};
	
		/// <summary>
		/// Array form of the species conversion, used by every species-group mapping below for
		/// SpeciesDefinition.
		/// </summary>
		public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// The parameter is the shared StanForD2010 base interface. The unqualified case binds this
		/// namespace's interface and is tested after V4p0 but before V3p0, so it takes precedence
		/// over the older versions. A null x returns null.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v4p0:
                    return To(v4p0);
                case ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6:
                    return To(v3p6);
                case V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p0:
                    return To(v3p0);
                case V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2p1:
                    return To(v2p1);
                default: 
                    return null;
            }
        }
		
		/// <summary>
		/// V2p1 species groups have no StemCode or ButtLogMAXStartHeight mapped. Info and version
		/// go through the explicit generic overloads, and SpeciesGroupUserID uses the two-argument
		/// overload with false.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesGroupDefinitionSpeciesGroupInstructionType)
			: new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
				SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
				StemTypeDefinition = To(x.StemTypeDefinition),
				LoggingOrganisation = To(x.LoggingOrganisation),
				Extension = To(x.Extension),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To(x.DBHHeight),
				Grades = To(x.Grades),
				SoundKnotFunction = To(x.SoundKnotFunction),
				ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
				EstonianVolumeParameters = To(x.EstonianVolumeParameters),
				BarkFunction = To(x.BarkFunction),
				SpeciesDefinition = To(x.SpeciesDefinition),
			};
	
		/// <summary>
		/// This adds StemCode compared with V2p1 and uses the plain To overloads for info and
		/// version. ButtLogMAXStartHeight stays unassigned.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesGroupDefinitionSpeciesGroupInstructionType)
			: new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To(x.SpeciesGroupInfo),
				SpeciesGroupVersion = To(x.SpeciesGroupVersion),
				StemTypeDefinition = To(x.StemTypeDefinition),
				LoggingOrganisation = To(x.LoggingOrganisation),
				Extension = To(x.Extension),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To(x.DBHHeight),
				Grades = To(x.Grades),
				SoundKnotFunction = To(x.SoundKnotFunction),
				ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
				EstonianVolumeParameters = To(x.EstonianVolumeParameters),
				StemCode = To(x.StemCode),
				BarkFunction = To(x.BarkFunction),
				SpeciesDefinition = To(x.SpeciesDefinition),
			};
	
		/// <summary>
		/// The mapping for this namespace's own interface is the V3p0 mapping plus
		/// ButtLogMAXStartHeight, which is copied as is.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesGroupDefinitionSpeciesGroupInstructionType)
			: new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
				SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To(x.SpeciesGroupInfo),
				SpeciesGroupVersion = To(x.SpeciesGroupVersion),
				StemTypeDefinition = To(x.StemTypeDefinition),
				LoggingOrganisation = To(x.LoggingOrganisation),
				Extension = To(x.Extension),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To(x.DBHHeight),
				Grades = To(x.Grades),
				SoundKnotFunction = To(x.SoundKnotFunction),
				ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
				EstonianVolumeParameters = To(x.EstonianVolumeParameters),
				StemCode = To(x.StemCode),
				ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
				BarkFunction = To(x.BarkFunction),
				SpeciesDefinition = To(x.SpeciesDefinition),
			};
	
		/// <summary>
		/// The source's StemCodes feeds the target's StemCode. BarkFunction is first narrowed with
		/// StanForD2010.Transform.First&lt;IBarkFunctionType&gt; to one IBarkFunctionType and then
		/// converted. SpeciesGroupUserID goes through To&lt;UserIDType&gt;.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesGroupDefinitionSpeciesGroupInstructionType)
			: new SpeciesGroupDefinitionSpeciesGroupInstructionType()
			{
				SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
				SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To(x.SpeciesGroupInfo),
				SpeciesGroupVersion = To(x.SpeciesGroupVersion),
				StemTypeDefinition = To(x.StemTypeDefinition),
				LoggingOrganisation = To(x.LoggingOrganisation),
				Extension = To(x.Extension),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To(x.DBHHeight),
				Grades = To(x.Grades),
				SoundKnotFunction = To(x.SoundKnotFunction),
				ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
				EstonianVolumeParameters = To(x.EstonianVolumeParameters),
				StemCode = To(x.StemCodes),
				ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
				BarkFunction = To(StanForD2010.Transform.First<IBarkFunctionType>(x.BarkFunction)),
				SpeciesDefinition = To(x.SpeciesDefinition),
			};
	
		/// <summary>
		/// Array form over the shared base interface. Each element is routed through the version
		/// dispatcher above, so mixed-version arrays are handled element by element.
		/// </summary>
		public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// Builds the species-group instruction from its header, its definitions (through the array
		/// dispatcher) and its extension. A default input gives
		/// default(SpeciesGroupInstructionType).
		/// </summary>
		public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(SpeciesGroupInstructionType)
			: new SpeciesGroupInstructionType()
			{
				SpeciesGroupInstructionHeader = To(x.SpeciesGroupInstructionHeader),
				SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
				Extension = To(x.Extension),
			};
	
		/// <summary>
		/// Only the V3p0 and V2p1 attachment interfaces are matched, with V3p0 tested first.
		/// Anything else, including null, returns null.
		/// </summary>
		public static AttachmentType To(this IAttachmentType x)
        {
            switch (x)
            {
                case V3p0.IAttachmentType v3p0:
                    return To(v3p0);
                case V2p1.IAttachmentType v2p1:
                    return To(v2p1);
                default: 
                    return null;
            }
        }
		
		/// <summary>
		/// Item is converted through the IMessageItemType dispatcher below when its declared type
		/// matches. Signature uses its own To overload, and the two name strings are copied.
		/// </summary>
		public static AttachmentType To(this V2p1.IAttachmentType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(AttachmentType)
			: new AttachmentType()
			{
				Item = To(x.Item),
				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,
				Signature = To(x.Signature),
			};
	
		/// <summary>
		/// The field mapping is the same as for V2p1. A separate overload exists because the V3p0
		/// interface is a distinct type, and the dispatcher calls it by that type.
		/// </summary>
		public static AttachmentType To(this V3p0.IAttachmentType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(AttachmentType)
			: new AttachmentType()
			{
				Item = To(x.Item),
				AttachmentName = x.AttachmentName,
				SchemaName = x.SchemaName,
				Signature = To(x.Signature),
			};
	
		/// <summary>
		/// Array form of the attachment conversion, each element dispatched by version.
		/// </summary>
		public static AttachmentType[] To(this IAttachmentType[] xs) =>
			StanForD2010.Transform.To(xs , x => To(x));
	
		/// <summary>
		/// A default input gives default(CompressionType). Otherwise the category is converted and
		/// the software string is copied.
		/// </summary>
		public static CompressionType To(this ICompressionType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(CompressionType)
			: new CompressionType()
			{
				CompressionCategory = To(x.CompressionCategory),
				CompressionSoftware = x.CompressionSoftware,
			};
	
		/// <summary>
		/// The return type is object because the item can become either an embedded payload or an
		/// external-document reference. IEmbeddedType is tested first, and any other item, or null,
		/// yields null.
		/// </summary>
		public static object To(this IMessageItemType x)
        {
            switch (x)
            {
                case IEmbeddedType embeddedType:
                    return To(embeddedType);
                case IExternalDocumentType externalDocumentType:
                    return To(externalDocumentType);
                default: 
                    return null;
            }
        }
		
		/// <summary>
		/// The Base64 flag is computed by comparing encodingMethod with IEncodingMethodType.Base64,
		/// and the same flag goes to both Serializer.IsStanForD2010FileInString and
		/// MessageDocumentType.Transform. For example, a Base64 payload that the serializer
		/// recognises is replaced by the transformed document text. A payload it does not recognise
		/// is copied unchanged, and so is any payload when encodingMethod is not Base64 and the
		/// check fails.
		/// </summary>
		public static object To(this IEmbeddedType x) =>
			StanForD2010.Transform.IsDefault(x)
			? default(EmbeddedType)
			: new EmbeddedType()
			{
				encodingMethod = To(x.encodingMethod),
				Value = Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) 
				? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) 
				: x.Value,
			};
	}
}
