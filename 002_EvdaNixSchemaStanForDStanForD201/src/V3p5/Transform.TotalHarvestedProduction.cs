/*
 * Converts total harvested production data from the V2p1, V3p0, V3p1, V3p3, V3p4 and V4p0
 * interfaces into the V3p5 types of this namespace. The conversion starts from a
 * TotalHarvestedProductionType, which converts its header, machines and extension. Machines,
 * totals, logs and product definitions then go through switch dispatchers that pick a
 * version-specific mapper by the runtime interface of the object. Each mapper returns null when
 * IsDefault() reports true, and array overloads hand the array and a per-element lambda to
 * StanForD2010.Transform.To. The header's modification date is passed down this chain, but only
 * the V2p1 machine mapper uses it.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
  public static partial class Transform
  {
    #region DataTableGroupTotalHarvestedProductionType

    /// <summary>
    /// Maps a V2p1 table group. The id, name and ObjectKey are copied as they stand, and only
    /// DataTable goes through a further conversion; a default source gives null rather than an
    /// empty object.
    /// </summary>
    public static DataTableGroupTotalHarvestedProductionType
    To
    (
      this V2p1.IDataTableGroupTotalHarvestedProductionType x
    )
    {
      return
      !x.IsDefault()
      ?
        new()
        {
          DataTable   = x.DataTable.To(),
          tableGroupID = x.tableGroupID,
          tableGroupName = x.tableGroupName,
          ObjectKey   = x.ObjectKey,
        }
      : null;
    }

    public static DataTableGroupTotalHarvestedProductionType
    To
    (
      this V4p0.IDataTableGroupTotalHarvestedProductionType x
    )
    {
      // Unlike the V2p1 overload, ObjectKey goes through StanForD2010.Transform.ToStr before it is
      // assigned, so both versions fill the same target property even though their source keys are
      // read differently.
      return
      !x.IsDefault()
      ?
        new
        ()
        {
          DataTable = x.DataTable.To(),
          tableGroupID = x.tableGroupID,
          tableGroupName = x.tableGroupName,
          ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
        }
      : null;
    }

    /// <summary>
    /// The array form passes the array and a lambda calling To() on each element to
    /// StanForD2010.Transform.To, and returns its result.
    /// </summary>
    public static DataTableGroupTotalHarvestedProductionType[]
    To
    (
      this IDataTableGroupTotalHarvestedProductionType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    #endregion

    #region MachineTotalHarvestedProductionType

    /// <summary>
    /// Dispatches on the runtime interface, and the first matching arm wins, so V4p0 is tested
    /// before the older versions. A null x matches no type pattern and falls through to the discard
    /// arm, as does any object that implements none of the five interfaces, and both give null.
    /// modificationDate reaches only the V2p1 arm. For example, a V3p3 machine ignores the
    /// argument, and its ObjectDefinition is converted with a null date.
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this IMachineTotalHarvestedProductionType x,
      IModificationDateType                    modificationDate
    )
    =>
    x switch
    {
      V4p0.IMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p4.IMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p3.IMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p0.IMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V2p1.IMachineTotalHarvestedProductionType
      y =>
      y.To(modificationDate),
      _ =>
      (MachineTotalHarvestedProductionType)null,
    };

    /// <summary>
    /// The V2p1 mapper is the only machine mapper that passes the caller's modificationDate on to
    /// ObjectDefinition. MachineOwner and LoggingContractor are converted with required: true and
    /// MachineUserID with required: false, and the V3p0, V3p3 and V3p4 mappers pass the same flags.
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this V2p1.IMachineTotalHarvestedProductionType x,
      IModificationDateType                       modificationDate
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        MachineKey             = x.MachineKey,
        MachineUserID           = x.MachineUserID.To(required: false),
        MachineOwnerID          = x.MachineOwnerID,
        MachineApplicationVersion = x.MachineApplicationVersion,
        MachineBaseManufacturer   = x.MachineBaseManufacturer,
        MachineBaseModel           = x.MachineBaseModel.To(),
        RegistrationNumber         = x.RegistrationNumber,
        MachineOwner              = x.MachineOwner.To(required: true),
        LoggingContractor         = x.LoggingContractor.To(required: true),
        OperatorDefinition      = x.OperatorDefinition.To(),
        Extension            = x.Extension.To(),
        machineCategory       = x.machineCategory.To(),
        MachineHeadManufacturer = x.MachineHeadManufacturer,
        MachineHeadModel        = x.MachineHeadModel.To(),
        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
        ProductDefinition       = x.ProductDefinition.To(),
        ObjectDefinition      = x.ObjectDefinition.To(modificationDate),
        Total                  = x.Total.To(),
        UserDefinedData         = x.UserDefinedData.To(),
      }
    :
      null
    ;

    /// <summary>
    /// The V3p0, V3p3 and V3p4 mappers have identical bodies and differ only in the source
    /// interface. A field added to MachineTotalHarvestedProductionType has to be added to each of
    /// them, and to the V2p1 and V4p0 mappers as well, or it stays unset for that version.
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this V3p0.IMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault() ? new()
    {
      MachineKey           = x.MachineKey,
      MachineUserID         = x.MachineUserID.To(required: false),
      MachineOwnerID        = x.MachineOwnerID,
      MachineApplicationVersion = x.MachineApplicationVersion,
      MachineBaseManufacturer   = x.MachineBaseManufacturer,
      MachineBaseModel      = x.MachineBaseModel.To(),
      RegistrationNumber       = x.RegistrationNumber,
      MachineOwner          = x.MachineOwner.To(required: true),
      LoggingContractor       = x.LoggingContractor.To(required: true),
      OperatorDefinition   = x.OperatorDefinition.To(),
      Extension          = x.Extension.To(),
      machineCategory     = x.machineCategory.To(),
      MachineHeadManufacturer = x.MachineHeadManufacturer,
      MachineHeadModel    = x.MachineHeadModel.To(),
      SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
      ProductDefinition        = x.ProductDefinition.To(),
      ObjectDefinition       = x.ObjectDefinition.To(modificationDate: null),
      Total           = x.Total.To(),
      UserDefinedData  = x.UserDefinedData.To(),
    }
    :
      null
    ;

    /// <summary>
    /// This has the same mapping as V3p0, read through the V3p3 interface. ObjectDefinition is
    /// given an explicit null date because no date parameter reaches this overload.
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this V3p3.IMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault() ? new()
    {
      MachineKey           = x.MachineKey,
      MachineUserID         = x.MachineUserID.To(required: false),
      MachineOwnerID        = x.MachineOwnerID,
      MachineApplicationVersion = x.MachineApplicationVersion,
      MachineBaseManufacturer   = x.MachineBaseManufacturer,
      MachineBaseModel      = x.MachineBaseModel.To(),
      RegistrationNumber       = x.RegistrationNumber,
      MachineOwner          = x.MachineOwner.To(required: true),
      LoggingContractor       = x.LoggingContractor.To(required: true),
      OperatorDefinition   = x.OperatorDefinition.To(),
      Extension          = x.Extension.To(),
      machineCategory     = x.machineCategory.To(),
      MachineHeadManufacturer = x.MachineHeadManufacturer,
      MachineHeadModel    = x.MachineHeadModel.To(),
      SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
      ProductDefinition        = x.ProductDefinition.To(),
      ObjectDefinition       = x.ObjectDefinition.To(modificationDate: null),
      Total           = x.Total.To(),
      UserDefinedData  = x.UserDefinedData.To(),
    }
    :
      null
    ;

    /// <summary>
    /// This has the same mapping as V3p0 and V3p3, read through the V3p4 interface. The same
    /// modificationDate: null rule applies to ObjectDefinition.
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this V3p4.IMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault() ? new()
    {
      MachineKey           = x.MachineKey,
      MachineUserID         = x.MachineUserID.To(required: false),
      MachineOwnerID        = x.MachineOwnerID,
      MachineApplicationVersion = x.MachineApplicationVersion,
      MachineBaseManufacturer   = x.MachineBaseManufacturer,
      MachineBaseModel      = x.MachineBaseModel.To(),
      RegistrationNumber       = x.RegistrationNumber,
      MachineOwner          = x.MachineOwner.To(required: true),
      LoggingContractor       = x.LoggingContractor.To(required: true),
      OperatorDefinition   = x.OperatorDefinition.To(),
      Extension          = x.Extension.To(),
      machineCategory     = x.machineCategory.To(),
      MachineHeadManufacturer = x.MachineHeadManufacturer,
      MachineHeadModel    = x.MachineHeadModel.To(),
      SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
      ProductDefinition        = x.ProductDefinition.To(),
      ObjectDefinition       = x.ObjectDefinition.To(modificationDate: null),
      Total           = x.Total.To(),
      UserDefinedData  = x.UserDefinedData.To(),
    }
    :
      null
    ;

    /// <summary>
    /// V4p0 differs from the older mappings in three ways. It names the head fields
    /// MachineAttachmentManufacturer and MachineAttachmentModel, and these fill
    /// MachineHeadManufacturer and MachineHeadModel. It is the only source of
    /// BaseMachineManufacturerID, which stays unset for older versions. MachineUserID goes through
    /// To&lt;UserIDType&gt;() instead of To(required: false).
    /// </summary>
    public static MachineTotalHarvestedProductionType
    To
    (
      this V4p0.IMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        MachineKey             = x.MachineKey,
        MachineUserID           = x.MachineUserID.To<UserIDType>(),
        MachineOwnerID          = x.MachineOwnerID,
        MachineApplicationVersion = x.MachineApplicationVersion,
        MachineBaseManufacturer   = x.MachineBaseManufacturer,
        MachineBaseModel           = x.MachineBaseModel.To(),
        BaseMachineManufacturerID   = x.BaseMachineManufacturerID,
        RegistrationNumber         = x.RegistrationNumber,
        MachineOwner              = x.MachineOwner.To(required: true),
        LoggingContractor         = x.LoggingContractor.To(required: true),
        OperatorDefinition      = x.OperatorDefinition.To(),
        Extension            = x.Extension.To(),
        machineCategory       = x.machineCategory.To(),
        MachineHeadManufacturer = x.MachineAttachmentManufacturer,
        MachineHeadModel         = x.MachineAttachmentModel.To(),
        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
        ProductDefinition       = x.ProductDefinition.To(),
        ObjectDefinition      = x.ObjectDefinition.To(modificationDate: null),
        Total                  = x.Total.To(),
        UserDefinedData         = x.UserDefinedData.To(),
      }
    :
      null
    ;

    /// <summary>
    /// One modificationDate is forwarded to every element, so all machines in the array share the
    /// date taken from the header. Each element goes through the dispatcher above, so mixed
    /// versions in one array are each mapped by their own overload.
    /// </summary>
    public static MachineTotalHarvestedProductionType[]
    To
    (
      this IMachineTotalHarvestedProductionType[] xs,
      IModificationDateType                    modificationDate
    )
    =>
    StanForD2010.Transform.To
    (
      xs,
      x => x.To
        (
          modificationDate: modificationDate
        )
    );

    #endregion

    #region ProductDefinitionMachineTotalHarvestedProductionType

    /// <summary>
    /// This tests only three version interfaces, V4p0 first, then V3p0, then V2p1. Null or any
    /// other object yields null through the cast discard arm.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this IProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    x switch
    {
      V4p0.IProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p0.IProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V2p1.IProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      _ =>
      (ProductDefinitionMachineTotalHarvestedProductionType)null,
    };

    /// <summary>
    /// ProductKey goes through StanForD2010.Transform.ToStr here, while the V3p0 and V2p1 overloads
    /// copy it directly. Item is converted by the Item's own To() overload.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V4p0.IProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
        Item       = x.Item.To(),
      }
    :
      null
    ;

    /// <summary>
    /// The V3p0 mapping copies ProductKey unchanged. Its body matches the V2p1 overload apart from
    /// the source interface.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductKey = x.ProductKey,
        Item       = x.Item.To(),
      }
    :
      null
    ;

    /// <summary>
    /// The V2p1 mapping copies ProductKey unchanged and converts Item, and it returns null for a
    /// default source.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V2p1.IProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductKey = x.ProductKey,
        Item       = x.Item.To(),
      }
    :
      null
    ;

    /// <summary>
    /// This delegates to StanForD2010.Transform.To with a lambda calling the dispatcher above, so
    /// each element is routed by its own version.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType[]
    To
    (
      this IProductDefinitionMachineTotalHarvestedProductionType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// The return type is object because the item can become one of two unrelated target types. The
    /// classified interface is tested first and its arm reaches the classified version switch
    /// further down, and the unclassified arm calls that type's To(). Null or any other item gives
    /// null.
    /// </summary>
    public static object
    To
    (
      this IProductDefinitionMachineTotalHarvestedProductionTypeItem x
    )
    =>
    x switch
    {
      IClassifiedProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      IUnclassifiedProductDefinitionMachineType
      y =>
      y.To(),
      _ =>
      (object)null,
    };

    #endregion

    #region ClassifiedProductDefinitionMachineTotalHarvestedProductionType

    /// <summary>
    /// V4p0 differs from V3p1 in two places. SpeciesGroupKey goes through ToStr, and ProductUserID
    /// uses To&lt;UserIDType&gt;() instead of To(required: false). ProductBuyer keeps required:
    /// false in every version.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductName           = x.ProductName,
        ModificationDate       = x.ModificationDate.To(),
        ProductBuyer          = x.ProductBuyer.To(required: false),
        LoggingOrganisation    = x.LoggingOrganisation.To(),
        ProductDestination     = x.ProductDestination.To(),
        ProductGroupName        = x.ProductGroupName,
        StemTypeCode          = x.StemTypeCode,
        Extension            = x.Extension.To(),
        DiameterDefinition     = x.DiameterDefinition.To(),
        LengthDefinition         = x.LengthDefinition.To(),
        PriceDefinition      = x.PriceDefinition.To(),
        ProductUserID         = x.ProductUserID.To<UserIDType>(),
        SpeciesGroupKey       = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
        ProductInfo          = x.ProductInfo.To(),
        ProductVersion        = x.ProductVersion.To(),
        ProductPresentationOrder = x.ProductPresentationOrder,
        ProductDescription      = x.ProductDescription,
        ProductClass             = x.ProductClass,
      }
    :
      null
    ;

    /// <summary>
    /// The V3p1 mapping sets the same target fields as V4p0, including ProductClass, but copies
    /// SpeciesGroupKey directly.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductName           = x.ProductName,
        ModificationDate       = x.ModificationDate.To(),
        ProductBuyer          = x.ProductBuyer.To(required: false),
        LoggingOrganisation    = x.LoggingOrganisation.To(),
        ProductDestination     = x.ProductDestination.To(),
        ProductGroupName        = x.ProductGroupName,
        StemTypeCode          = x.StemTypeCode,
        Extension            = x.Extension.To(),
        DiameterDefinition     = x.DiameterDefinition.To(),
        LengthDefinition         = x.LengthDefinition.To(),
        PriceDefinition      = x.PriceDefinition.To(),
        ProductUserID         = x.ProductUserID.To(required: false),
        SpeciesGroupKey       = x.SpeciesGroupKey,
        ProductInfo          = x.ProductInfo.To(),
        ProductVersion        = x.ProductVersion.To(),
        ProductPresentationOrder = x.ProductPresentationOrder,
        ProductDescription      = x.ProductDescription,
        ProductClass             = x.ProductClass,
      }
    :
      null
    ;

    /// <summary>
    /// The V3p0 mapping leaves ProductClass unset, so it keeps the target's default. Every other
    /// field is mapped as in V3p1.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductName           = x.ProductName,
        ModificationDate       = x.ModificationDate.To(),
        ProductBuyer          = x.ProductBuyer.To(required: false),
        LoggingOrganisation    = x.LoggingOrganisation.To(),
        ProductDestination     = x.ProductDestination.To(),
        ProductGroupName        = x.ProductGroupName,
        StemTypeCode          = x.StemTypeCode,
        Extension            = x.Extension.To(),
        DiameterDefinition     = x.DiameterDefinition.To(),
        LengthDefinition         = x.LengthDefinition.To(),
        PriceDefinition      = x.PriceDefinition.To(),
        ProductUserID         = x.ProductUserID.To(required: false),
        SpeciesGroupKey       = x.SpeciesGroupKey,
        ProductInfo          = x.ProductInfo.To(),
        ProductVersion        = x.ProductVersion.To(),
        ProductPresentationOrder = x.ProductPresentationOrder,
        ProductDescription      = x.ProductDescription,
      }
    :
      null
    ;

    /// <summary>
    /// The V2p1 source interface is IClassifiedProductDefinitionMachineType, and this mapper has
    /// its own method name, which the dispatcher below calls explicitly. ProductPresentationOrder,
    /// ProductDescription and ProductClass stay unset. ProductInfo and ProductVersion are converted
    /// with explicit type arguments InfoType and VersionType.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
    ToClassifiedProductDefinitionMachineTotalHarvestedProductionType
    (
      this V2p1.IClassifiedProductDefinitionMachineType x
    )
    =>
    !x.IsDefault()
    ?
      new()
      {
        ProductName           = x.ProductName,
        ModificationDate       = x.ModificationDate.To(),
        ProductBuyer          = x.ProductBuyer.To(required: false),
        LoggingOrganisation    = x.LoggingOrganisation.To(),
        ProductDestination     = x.ProductDestination.To(),
        ProductGroupName        = x.ProductGroupName,
        StemTypeCode          = x.StemTypeCode,
        Extension            = x.Extension.To(),
        DiameterDefinition     = x.DiameterDefinition.To(),
        LengthDefinition         = x.LengthDefinition.To(),
        PriceDefinition      = x.PriceDefinition.To(),
        ProductUserID         = x.ProductUserID.To(required: false),
        SpeciesGroupKey       = x.SpeciesGroupKey,
        ProductInfo          = x.ProductInfo.To<InfoType>(),
        ProductVersion        = x.ProductVersion.To<VersionType>(),
      }
    :
      null
    ;

    /// <summary>
    /// The arms are ordered from newest to oldest: V4p0, V3p1, V3p0, then the V2p1 machine
    /// interface. Since the first match wins, an object implementing more than one of these
    /// interfaces is mapped by the earliest arm. Null or anything else gives null.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
    To
    (
      this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x
    )
    =>
    x switch
    {
      V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType
      y =>
      y.To(),
      V2p1.IClassifiedProductDefinitionMachineType
      y =>
      y.ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(),
      _ =>
      (ClassifiedProductDefinitionMachineTotalHarvestedProductionType)null,
    };

    #endregion

    #region TotalHarvestedProductionType

    /// <summary>
    /// This is the root of the conversion. The header's ModificationDate is read with ?., so a
    /// missing header gives a null date instead of an exception, and V2p1 machines then convert
    /// ObjectDefinition with null. For example, a non-null header with date D gives every V2p1
    /// machine in Machine an ObjectDefinition converted with D.
    /// </summary>
    public static TotalHarvestedProductionType
    To
    (
      this ITotalHarvestedProductionType x
    )
    =>
      !x.IsDefault()
      ?
        new()
        {
          TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To(),
          Machine                        = x.Machine.To(modificationDate: x.TotalHarvestedProductionHeader?.ModificationDate),
          Extension                      = x.Extension.To(),
        }
      :
        null
    ;

    #endregion

    #region TotalType

    /// <summary>
    /// V4p0 keys go through ToStr. SubObjectKey is read only when SubObjectKeySpecified is true,
    /// and otherwise it is null. For example, with SubObjectKeySpecified false the target's
    /// SubObjectKey is null whatever the source holds. The counts are copied, and the volume,
    /// category, logs and extension are converted.
    /// </summary>
    public static TotalType To(this V4p0.ITotalType x) => !x.IsDefault() ? new()
    {
      ObjectKey                    = x.ObjectKey.ToStr(),
      SubObjectKey                 = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
      OperatorKey                  = x.OperatorKey.ToStr(),
      SpeciesGroupKey              = x.SpeciesGroupKey.ToStr(),
      TotalNumberOfStems           = x.TotalNumberOfStems,
      TotalNumberOfStemBunches     = x.TotalNumberOfStemBunches,
      TotalStemVolume              = x.TotalStemVolume.To(),
      ProcessingCategory           = x.ProcessingCategory.To(),
      TotalLogs                    = x.TotalLogs.To(),
      Extension                    = x.Extension.To(),
    }
    : null
    ;

    /// <summary>
    /// V2p1 keys are copied as they stand, SubObjectKey included, with no Specified check. The
    /// count fields and converted members are set the same way as in the V4p0 overload.
    /// </summary>
    public static TotalType To(this V2p1.ITotalType x) => !x.IsDefault() ? new()
    {
      ObjectKey                    = x.ObjectKey,
      SubObjectKey                 = x.SubObjectKey,
      OperatorKey                  = x.OperatorKey,
      SpeciesGroupKey              = x.SpeciesGroupKey,
      TotalNumberOfStems           = x.TotalNumberOfStems,
      TotalNumberOfStemBunches     = x.TotalNumberOfStemBunches,
      TotalStemVolume              = x.TotalStemVolume.To(),
      ProcessingCategory           = x.ProcessingCategory.To(),
      TotalLogs                    = x.TotalLogs.To(),
      Extension                    = x.Extension.To(),
    }
    : null
    ;

    /// <summary>
    /// The V4p0 arm is tested before V2p1. A null or unrecognised total falls to the discard arm
    /// and gives null, which the array overload receives per element.
    /// </summary>
    public static TotalType To(this ITotalType x)
    =>
    x switch
    {
      V4p0.ITotalType y =>
      y.To(),
      V2p1.ITotalType y =>
      y.To(),
      _       =>
      null,
    };

    /// <summary>
    /// This hands the totals and a lambda calling the dispatcher to StanForD2010.Transform.To.
    /// </summary>
    public static TotalType[]
    To
    (
      this ITotalType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    #endregion

    #region TotalLogsType

    /// <summary>
    /// This dispatches logs by version, V4p0 first. Null or an object matching neither interface
    /// gives null.
    /// </summary>
    public static TotalLogsType To(this ITotalLogsType x)
    =>
    x switch
    {
      V4p0.ITotalLogsType y =>
      y.To(),
      V2p1.ITotalLogsType y =>
      y.To(),
      _     =>
      (TotalLogsType)null,
    };

    /// <summary>
    /// The V2p1 mapping copies ProductKey unchanged. The counts, TotalLogLength and converted
    /// volume and extension match the V4p0 overload.
    /// </summary>
    public static TotalLogsType To(this V2p1.ITotalLogsType x) => !x.IsDefault() ? new()
    {
      ProductKey                    = x.ProductKey,
      TotalProductNumberOfLogs      = x.TotalProductNumberOfLogs,
      TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
      TotalProductVolume            = x.TotalProductVolume.To(),
      TotalLogLength                = x.TotalLogLength,
      Extension                     = x.Extension.To(),
    }
    : null;

    /// <summary>
    /// The only difference from V2p1 is that ProductKey goes through ToStr before it is assigned.
    /// </summary>
    public static TotalLogsType To(this V4p0.ITotalLogsType x) => !x.IsDefault() ? new()
    {
      ProductKey                    = x.ProductKey.ToStr(),
      TotalProductNumberOfLogs      = x.TotalProductNumberOfLogs,
      TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
      TotalProductVolume            = x.TotalProductVolume.To(),
      TotalLogLength                = x.TotalLogLength,
      Extension                     = x.Extension.To(),
    }
    : null;

    /// <summary>
    /// This passes the log array and a lambda calling the log dispatcher to
    /// StanForD2010.Transform.To.
    /// </summary>
    public static TotalLogsType[]
    To
    (
      this ITotalLogsType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    #endregion

    #region TotalStemVolumeType

    /// <summary>
    /// There is no version dispatch here, because one interface serves all versions. Value is
    /// copied, and only the category is converted. A default source gives null.
    /// </summary>
    public static TotalStemVolumeType To(this ITotalStemVolumeType x)
    =>
    !x.IsDefault()
    ?
      new()
      {
        totalStemVolumeCategory = x.totalStemVolumeCategory.To(),
        Value                  = x.Value,
      }
    : null;

    /// <summary>
    /// This hands the stem volume array and a lambda calling the mapper above to
    /// StanForD2010.Transform.To.
    /// </summary>
    public static TotalStemVolumeType[]
    To
    (
      this ITotalStemVolumeType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    #endregion

    #region TotalProductVolumeType

    /// <summary>
    /// This follows the same pattern as TotalStemVolumeType. The category is converted, Value is
    /// copied, and a default source gives null.
    /// </summary>
    public static TotalProductVolumeType To(this ITotalProductVolumeType x)
    =>
    !x.IsDefault()
    ?
      new()
      {
        totalProductVolumeCategory = x.totalProductVolumeCategory.To(),
        Value                   = x.Value,
      }
    : null;

    /// <summary>
    /// This passes the product volume array and a per-element lambda to StanForD2010.Transform.To,
    /// like the other array overloads here.
    /// </summary>
    public static TotalProductVolumeType[]
    To
    (
      this ITotalProductVolumeType[] xs
    )
    =>
    StanForD2010.Transform.To(xs, x => x.To());

    #endregion
  }
}
