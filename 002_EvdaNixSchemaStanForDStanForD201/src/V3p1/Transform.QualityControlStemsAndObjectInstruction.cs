/*
 * Converts harvesting quality-control data (machine header, product definitions, stems) and object
 * instructions from the V2p1, V3p0, V3p2 and V4p0 interfaces, and from this namespace's own
 * interfaces, into the V3p1 concrete types. Each data family has a dispatcher `To` that
 * pattern-matches the input against version interfaces and forwards it to a version-specific
 * overload; the first matching case wins. Anything that matches no case, null included, comes back
 * as null. The version-specific overloads return null when `IsDefault(x)` holds and otherwise fill
 * the target with an object initializer, converting nested members through further `To` overloads.
 * The array overloads pass each element through the matching single-item conversion.
 */
using System.Linq;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
  public static partial class Transform
  {
    #region IMachineHarvestingQualityControlType

    /// <summary>
    /// Maps a V4p0 machine header field by field into the V3p1 type. The V4 attachment manufacturer
    /// and model land in the V3p1 head fields. `MachineOwner` and `LoggingContractor` are converted
    /// with `required: true`, whereas buyers and owners elsewhere in this file use `required:
    /// false`. `MachineUserID` goes through the generic `To&lt;UserIDType&gt;()` form.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new MachineHarvestingQualityControlType
           {
             MachineKey                 = x.MachineKey,
             MachineUserID              = x.MachineUserID.To<UserIDType>(),
             MachineOwnerID             = x.MachineOwnerID,
             MachineApplicationVersion  = x.MachineApplicationVersion,
             MachineBaseManufacturer    = x.MachineBaseManufacturer,
             MachineBaseModel           = x.MachineBaseModel.To(),
             RegistrationNumber         = x.RegistrationNumber,
             MachineOwner               = x.MachineOwner.To(required: true),
             LoggingContractor          = x.LoggingContractor.To(required: true),
             OperatorDefinition         = x.OperatorDefinition.To(),
             Extension                  = x.Extension.To(),
             machineCategory            = x.machineCategory.To(),

             //v3: renamed
             MachineHeadManufacturer    = x.MachineAttachmentManufacturer,
             MachineHeadModel           = x.MachineAttachmentModel.To(),

             SpeciesGroupDefinition     = x.SpeciesGroupDefinition.To(),
             Items                      = x.Items.To(),
             BaseMachineManufacturerID  = x.BaseMachineManufacturerID,
           };
    
    /// <summary>
    /// The optional `modificationDate` is forwarded to every element's conversion, so the caller
    /// decides once which modification date the whole batch receives. Omitting the argument passes
    /// null.
    /// </summary>
    public static MachineHarvestingQualityControlType[] To(this IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

    /// <summary>
    /// Chooses a conversion by the item's runtime type. Calibration values are converted without
    /// the modification date, while control values receive it. Type patterns never match null, so a
    /// null item falls through the switch. An item of any other type also falls through, and both
    /// cases return null.
    /// </summary>
    public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
    { 
      switch(x)
      { 
        case ICalibrationValuesType calibrationValuesType: return calibrationValuesType.To();
        case IControlValuesType      controlValuesType: return controlValuesType.To(modificationDate);
      }
      return null;
    }

    /// <summary>
    /// Array form of the item conversion. It applies the same `modificationDate` to each item; the
    /// parameter defaults to null when it is omitted.
    /// </summary>
    public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));
    #endregion

    #region ProductDefinitionMachineHarvestingQualityControlType

    /// <summary>
    /// The V4p0 case is tested before the V2p1 case. An object implementing both interfaces is
    /// therefore converted by the V4 overload. An input matching neither interface, or null, yields
    /// null rather than an exception.
    /// </summary>
    public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
    {
      switch(x)
      { 
        case V4p0.IProductDefinitionMachineHarvestingQualityControlType v4NewStd: return v4NewStd.To();
        case V2p1.IProductDefinitionMachineHarvestingQualityControlType v3Std:    return v3Std.To();
      }
      return null;
    }

    /// <summary>
    /// V2p1 overload: `ProductKey` is copied as-is, and `Item` is converted through the item
    /// dispatcher, which returns an untyped object.
    /// </summary>
    public static ProductDefinitionMachineHarvestingQualityControlType To(this V2p1.IProductDefinitionMachineHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new ProductDefinitionMachineHarvestingQualityControlType 
           { 
             ProductKey = x.ProductKey,
             Item       = x.Item.To(),
           };

    /// <summary>
    /// V4p0 overload: unlike the V2p1 form, the V4 `ProductKey` has to pass through `ToStr` before
    /// it is stored. `Item` goes through the same item dispatcher.
    /// </summary>
    public static ProductDefinitionMachineHarvestingQualityControlType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x)
         => IsDefault(x) ? 
           null :  new ProductDefinitionMachineHarvestingQualityControlType 
           { 
             ProductKey = x.ProductKey.ToStr(),

             Item = x.Item.To(),
           };

    /// <summary>
    /// A product item is either classified or unclassified. The result is typed as object because
    /// the target `Item` can hold either kind. The classified case uses the `StanForD2010`-level
    /// interface so that every version's classified definition can reach the versioned dispatcher
    /// below. Unmatched input and null return null.
    /// </summary>
    public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
    { 
      switch(x)
      { 
        case StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType
            classifiedProductDefinitionMachineHarvestingQualityControlType: return classifiedProductDefinitionMachineHarvestingQualityControlType.To();
        case                       IUnclassifiedProductDefinitionMachineType
            unclassifiedProductDefinitionMachineType:    return unclassifiedProductDefinitionMachineType.To();
      }
      return null;
    }

    /// <summary>
    /// Case order decides which overload wins when an object implements several interfaces. The
    /// order is the V2p1 machine type, then V3p0, then this namespace's own interface, and V4p0
    /// last. A V4 object that also implements an earlier interface is converted by that earlier
    /// case. The V2p1 case calls a separately named method instead of a `To` overload.
    /// </summary>
    public static object To(this StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
    { 
      switch (x)
      { 
        case V2p1.IClassifiedProductDefinitionMachineType            StdV2p1X:       return StdV2p1X.ToClassifiedProductDefinitionMachineHarvestingQualityControlType();
        case V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType    StdV3X: return StdV3X.To();
        case IClassifiedProductDefinitionMachineHarvestingQualityControlType std:    return std.To();
        case V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType StdV4X: return StdV4X.To();
      }

      return null;
    }

    /// <summary>
    /// Builds a classified definition from the V2p1 machine product type. `ProductInfo` and
    /// `ProductVersion` use the generic `To&lt;InfoType&gt;()` and `To&lt;VersionType&gt;()` forms.
    /// No source is read for `ProductPresentationOrder`, `ProductDescription` or `ProductClass`, so
    /// these keep whatever the new object starts with.
    /// </summary>
    public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this V2p1.IClassifiedProductDefinitionMachineType x)
         => IsDefault(x) ?
           null : new ClassifiedProductDefinitionMachineHarvestingQualityControlType
           { 
             ProductName                = x.ProductName,
             ModificationDate           = x.ModificationDate.To(),
             ProductBuyer               = x.ProductBuyer.To(required: false),
             LoggingOrganisation        = x.LoggingOrganisation.To(),
             ProductDestination         = x.ProductDestination.To(),
             ProductGroupName           = x.ProductGroupName,
             StemTypeCode               = x.StemTypeCode,
             Extension                  = x.Extension.To(),
             DiameterDefinition         = x.DiameterDefinition.To(),
             LengthDefinition           = x.LengthDefinition.To(),
             PriceDefinition            = x.PriceDefinition.To(),
             ProductUserID              = x.ProductUserID.To(required: false),
             SpeciesGroupKey            = x.SpeciesGroupKey,
             ProductInfo                = x.ProductInfo.To<InfoType>(),
             ProductVersion             = x.ProductVersion.To<VersionType>(),
           };

    /// <summary>
    /// V3p0 overload: same mapping as the V2p1 one, plus `ProductPresentationOrder` and
    /// `ProductDescription`. `ProductInfo` and `ProductVersion` use the non-generic `To()`.
    /// `ProductClass` is not set.
    /// </summary>
    public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
         => IsDefault(x) ? null 
                         :  new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
                            {
                              ProductName = x.ProductName,
                              ModificationDate = x.ModificationDate.To(),
                              ProductBuyer = x.ProductBuyer.To(required: false),
                              LoggingOrganisation = x.LoggingOrganisation.To(),
                              ProductDestination = x.ProductDestination.To(),
                              ProductGroupName = x.ProductGroupName,
                              StemTypeCode = x.StemTypeCode,
                              Extension = x.Extension.To(),
                              DiameterDefinition = x.DiameterDefinition.To(),
                              LengthDefinition = x.LengthDefinition.To(),
                              PriceDefinition = x.PriceDefinition.To(),
                              ProductUserID = x.ProductUserID.To(required: false),
                              SpeciesGroupKey = x.SpeciesGroupKey,
                              ProductInfo = x.ProductInfo.To(),
                              ProductVersion = x.ProductVersion.To(),
                              ProductPresentationOrder = x.ProductPresentationOrder,
                              ProductDescription = x.ProductDescription,
                            };

    /// <summary>
    /// Overload for this namespace's own classified interface. It copies everything the V3p0
    /// overload copies and also `ProductClass`, so it is the only older source that fills every
    /// target member listed in this region.
    /// </summary>
    public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
         => IsDefault(x) ? null
                         :  new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
                            {
                              ProductName = x.ProductName,
                              ModificationDate = x.ModificationDate.To(),
                              ProductBuyer = x.ProductBuyer.To(required: false),
                              LoggingOrganisation = x.LoggingOrganisation.To(),
                              ProductDestination = x.ProductDestination.To(),
                              ProductGroupName = x.ProductGroupName,
                              StemTypeCode = x.StemTypeCode,
                              Extension = x.Extension.To(),
                              DiameterDefinition = x.DiameterDefinition.To(),
                              LengthDefinition = x.LengthDefinition.To(),
                              PriceDefinition = x.PriceDefinition.To(),
                              ProductUserID = x.ProductUserID.To(required: false),
                              SpeciesGroupKey = x.SpeciesGroupKey,
                              ProductInfo = x.ProductInfo.To(),
                              ProductVersion = x.ProductVersion.To(),
                              ProductDescription = x.ProductDescription,
                              ProductPresentationOrder = x.ProductPresentationOrder,
                              ProductClass = x.ProductClass,
                            };

    /// <summary>
    /// Unlike the older overloads, ProductUserID goes through To&lt;UserIDType&gt;() rather than
    /// the required form, and SpeciesGroupKey is converted with ToStr.
    /// </summary>
    public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
         => IsDefault(x) ? null
                         :  new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
                            {
                              ProductName = x.ProductName,
                              ModificationDate = x.ModificationDate.To(),
                              ProductBuyer = x.ProductBuyer.To(required: false),
                              LoggingOrganisation = x.LoggingOrganisation.To(),
                              ProductDestination = x.ProductDestination.To(),
                              ProductGroupName = x.ProductGroupName,
                              StemTypeCode = x.StemTypeCode,
                              Extension = x.Extension.To(),
                              DiameterDefinition = x.DiameterDefinition.To(),
                              LengthDefinition = x.LengthDefinition.To(),
                              PriceDefinition = x.PriceDefinition.To(),
                              ProductUserID = x.ProductUserID.To<UserIDType>(),
                              SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                              ProductInfo = x.ProductInfo.To(),
                              ProductVersion = x.ProductVersion.To(),
                              ProductDescription = x.ProductDescription,
                              ProductPresentationOrder = x.ProductPresentationOrder,
                              ProductClass = x.ProductClass,
                            };
    #endregion

    /// <summary>
    /// Array form of the product definition conversion. Each element goes through the version
    /// dispatcher, so an array may mix V2p1 and V4p0 definitions.
    /// </summary>
    public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To(x => x.To());

    #region SingleTreeProcessedStemHarvestingQualityControlType
    /// <summary>
    /// `DBH` is copied directly. Reference diameter, stem grade, stem diameters and logs are each
    /// converted through their own `To` overloads.
    /// </summary>
    public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new SingleTreeProcessedStemHarvestingQualityControlType
           { 
             DBH                    = x.DBH,
             ReferenceDiameter      = x.ReferenceDiameter.To(),
             StemGrade              = x.StemGrade.To(),
             StemDiameters          = x.StemDiameters.To(),
             Log                    = x.Log.To(),
           };

    #endregion

    #region StemHarvestingQualityControlType

    /// <summary>
    /// Tests V4p0 first, then V3p2, V3p0 and V2p1. A stem implementing several of these is
    /// converted by the newest-listed version it matches. A stem of none of these types, or null,
    /// yields null.
    /// </summary>
    public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
    { 
      switch(x)
      { 
        case V4p0.IStemHarvestingQualityControlType v4: return v4.To();
        case V3p2.IStemHarvestingQualityControlType v3p2: return v3p2.To();
        case V3p0.IStemHarvestingQualityControlType v3p0: return v3p0.To();
        case V2p1.IStemHarvestingQualityControlType v2p1: return v2p1.To();
      }

      return null;
    }

    /// <summary>
    /// V2p1 stems have no `StemCode` or stump-treatment members, so those target members are not
    /// assigned. Keys and dates are copied unchanged, and `HarvestDateSpecified` and
    /// `BioEnergyAdaptionSpecified` are carried along with their values.
    /// </summary>
    public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new StemHarvestingQualityControlType
           { 
             StemKey                  = x.StemKey,
             ObjectKey                = x.ObjectKey,
             SubObjectKey             = x.SubObjectKey,
             SpeciesGroupKey          = x.SpeciesGroupKey,
             OperatorKey              = x.OperatorKey,
             HarvestDate              = x.HarvestDate,
             HarvestDateSpecified     = x.HarvestDateSpecified,
             BioEnergyAdaption        = x.BioEnergyAdaption.To(),
             BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
             StemNumber               = x.StemNumber,
             ProcessingCategory       = x.ProcessingCategory.To(),
             StemCoordinates          = x.StemCoordinates.To(),
             Extension                = x.Extension.To(),
             Item                     = x.Item.To(),
             ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
             ControlStemInfo          = x.ControlStemInfo.To(),
           };

    /// <summary>
    /// V3p0 overload: adds `StemCode` (converted), `StumpTreatment` and `StumpTreatmentSpecified`
    /// to the V2p1 mapping. Everything else is copied or converted the same way.
    /// </summary>
    public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new StemHarvestingQualityControlType
           { 
             StemKey                  = x.StemKey,
             ObjectKey                = x.ObjectKey,
             SubObjectKey             = x.SubObjectKey,
             SpeciesGroupKey          = x.SpeciesGroupKey,
             OperatorKey              = x.OperatorKey,
             HarvestDate              = x.HarvestDate,
             HarvestDateSpecified     = x.HarvestDateSpecified,
             BioEnergyAdaption        = x.BioEnergyAdaption.To(),
             BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
             StemNumber               = x.StemNumber,
             ProcessingCategory       = x.ProcessingCategory.To(),
             StemCoordinates          = x.StemCoordinates.To(),
             Extension                = x.Extension.To(),
             Item                     = x.Item.To(),
             StemCode               = x.StemCode.To(),
             StumpTreatment         = x.StumpTreatment,
             StumpTreatmentSpecified = x.StumpTreatmentSpecified,
             ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
             ControlStemInfo          = x.ControlStemInfo.To(),
           };

    /// <summary>
    /// V3p2 overload: the body is identical to the V3p0 one. Any change to the shared members
    /// should be made in both overloads so the two versions stay aligned.
    /// </summary>
    public static StemHarvestingQualityControlType To(this V3p2.IStemHarvestingQualityControlType x)
         => IsDefault(x) ?
           null : new StemHarvestingQualityControlType
           { 
             StemKey                  = x.StemKey,
             ObjectKey                = x.ObjectKey,
             SubObjectKey             = x.SubObjectKey,
             SpeciesGroupKey          = x.SpeciesGroupKey,
             OperatorKey              = x.OperatorKey,
             HarvestDate              = x.HarvestDate,
             HarvestDateSpecified     = x.HarvestDateSpecified,
             BioEnergyAdaption        = x.BioEnergyAdaption.To(),
             BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
             StemNumber               = x.StemNumber,
             ProcessingCategory       = x.ProcessingCategory.To(),
             StemCoordinates          = x.StemCoordinates.To(),
             Extension                = x.Extension.To(),
             Item                     = x.Item.To(),
             StemCode               = x.StemCode.To(),
             StumpTreatment         = x.StumpTreatment,
             StumpTreatmentSpecified = x.StumpTreatmentSpecified,
             ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
             ControlStemInfo          = x.ControlStemInfo.To(),
           };

    /// <summary>
    /// V4p0 overload: each key passes through `ToStr`. `SubObjectKey` is converted only when
    /// `SubObjectKeySpecified` is set; otherwise the target gets null. For example, a stem with
    /// `SubObjectKeySpecified` false ends up with a null `SubObjectKey` whatever the V4 key holds.
    /// `StemCode` is drawn from the V4 entries through the `First` helper, and the `?.` in the
    /// selector means a null entry yields null instead of throwing.
    /// </summary>
    public static StemHarvestingQualityControlType To(this V4p0.IStemHarvestingQualityControlType x)
    => IsDefault(x)
    ? null
    : new StemHarvestingQualityControlType
    {
      StemKey                  = x.StemKey.ToStr(),
      ObjectKey                = x.ObjectKey.ToStr(),
      SubObjectKey             = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
      SpeciesGroupKey          = x.SpeciesGroupKey.ToStr(),
      OperatorKey              = x.OperatorKey.ToStr(),
      HarvestDate              = x.HarvestDate,
      HarvestDateSpecified     = x.HarvestDateSpecified,
      BioEnergyAdaption        = x.BioEnergyAdaption.To(),
      BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
      StemNumber               = x.StemNumber,
      ProcessingCategory       = x.ProcessingCategory.To(),
      StemCoordinates          = x.StemCoordinates.To(),
      Extension                = x.Extension.To(),
      Item                     = x.Item.To(),
      StemCode                 = x.StemCode.First(y => y?.Value),
      StumpTreatment           = x.StumpTreatment,
      StumpTreatmentSpecified  = x.StumpTreatmentSpecified,
      ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
      ControlStemInfo          = x.ControlStemInfo.To(),
    };

    /// <summary>
    /// Array form of the stem conversion. Each element is dispatched by its own runtime version, so
    /// the array may mix versions.
    /// </summary>
    public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());
    #endregion

    #region ObjectInstructionType

    /// <summary>
    /// Dispatch order is V4p0, V3p0, V2p1. An object of none of these types, or null, returns null.
    /// </summary>
    public static ObjectInstructionType To(this IObjectInstructionType x)
    { 
      switch(x)
      {
        case V4p0.IObjectInstructionType v4: return v4.To();
        case V3p0.IObjectInstructionType v3p0: return v3p0.To();
        case V2p1.IObjectInstructionType v2p1: return v2p1.To();
      }

      return null;
    }

    /// <summary>
    /// V2p1 overload: only the entry returned by `ObjectDefinition.First()` is converted. Any
    /// further object definitions in a V2p1 instruction are not carried over. The header and
    /// `DiameterSectionDefinition` are converted directly from the instruction.
    /// </summary>
    public static ObjectInstructionType To(this V2p1.IObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectInstructionType
           { 
             ObjectInstructionHeader      = x.ObjectInstructionHeader.To(),
             ObjectDefinition             = x.ObjectDefinition.First().To(),
             DiameterSectionDefinition    = x.DiameterSectionDefinition.To(),
           };

    /// <summary>
    /// V3p0 overload: `ObjectDefinition` is converted as a whole through the object definition
    /// dispatcher, and `DiameterSectionDefinition` is taken from the instruction itself.
    /// </summary>
    public static ObjectInstructionType To(this V3p0.IObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectInstructionType
           { 
             ObjectInstructionHeader      = x.ObjectInstructionHeader.To(),
             ObjectDefinition             = x.ObjectDefinition.To(),
             DiameterSectionDefinition    = x.DiameterSectionDefinition.To(),
           };

    /// <summary>
    /// The V4 instruction carries its diameter sections inside the object definition, not on the
    /// instruction. The `as` cast reads them from there. If `ObjectDefinition` is null or is not
    /// the V4p0 type, `?.` makes `DiameterSectionDefinition` null instead of throwing.
    /// </summary>
    public static ObjectInstructionType To(this V4p0.IObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectInstructionType
           { 
             ObjectInstructionHeader      = x.ObjectInstructionHeader.To(),
             ObjectDefinition             = x.ObjectDefinition.To(),
             DiameterSectionDefinition    = (x.ObjectDefinition as V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To(),
           };

    /// <summary>
    /// Tests V4p0, V3p0 and V2p1 in that order. A definition of any other type, or null, returns
    /// null.
    /// </summary>
    public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x)
    { 
      switch (x)
      { 
        case V4p0.IObjectDefinitionObjectInstructionType v4:   return v4.To();
        case V3p0.IObjectDefinitionObjectInstructionType v3p0: return v3p0.To();
        case V2p1.IObjectDefinitionObjectInstructionType v2p1: return v2p1.To();
      }

      return null;
    }

    /// <summary>
    /// V2p1 overload: `ObjectUserID`, `ForestOwner` and `AuditingOrganisation` are converted with
    /// `required: false`. The single-valued `ProductUserID` and `DiameterSectionUserID` go through
    /// their plain `To()` overloads.
    /// </summary>
    public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectDefinitionObjectInstructionType
           {
             ObjectUserID               = x.ObjectUserID.To(required: false),
             ObjectName                 = x.ObjectName,
             ObjectModificationDate     = x.ObjectModificationDate.To(),
             ForestCertification        = x.ForestCertification.To(),
             LoggingForm                = x.LoggingForm.To(),
             ObjectArea                 = x.ObjectArea,
             ObjectAreaSpecified        = x.ObjectAreaSpecified,
             LoggingOrganisation        = x.LoggingOrganisation.To(),
             ForestOwner                = x.ForestOwner.To(required: false),
             ContractNumber             = x.ContractNumber.To(),
             RealEstateIDObject         = x.RealEstateIDObject.To(),
             AuditingOrganisation       = x.AuditingOrganisation.To(required: false),
             Extension                  = x.Extension.To(),
             TextToMachine              = x.TextToMachine,
             SubObject                  = x.SubObject.To(),
             ProductUserID               = x.ProductUserID.To(),
             DiameterSectionUserID      = x.DiameterSectionUserID.To(),
           };

    /// <summary>
    /// V3p0 overload: the body matches the V2p1 one member for member. A change to either should
    /// usually be made in both.
    /// </summary>
    public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectDefinitionObjectInstructionType
           { 
             ObjectUserID               = x.ObjectUserID.To(required: false),
             ObjectName                 = x.ObjectName,
             ObjectModificationDate     = x.ObjectModificationDate.To(),
             ForestCertification        = x.ForestCertification.To(),
             LoggingForm                = x.LoggingForm.To(),
             ObjectArea                 = x.ObjectArea,
             ObjectAreaSpecified        = x.ObjectAreaSpecified,
             LoggingOrganisation        = x.LoggingOrganisation.To(),
             ForestOwner                = x.ForestOwner.To(required: false),
             ContractNumber             = x.ContractNumber.To(),
             RealEstateIDObject         = x.RealEstateIDObject.To(),
             AuditingOrganisation       = x.AuditingOrganisation.To(required: false),
             Extension                  = x.Extension.To(),
             TextToMachine              = x.TextToMachine,
             SubObject                  = x.SubObject.To(),
             ProductUserID               = x.ProductUserID.To(),
             DiameterSectionUserID      = x.DiameterSectionUserID.To(),
           };

    /// <summary>
    /// V4p0 overload: `ObjectUserID`, `RealEstateIDObject` and `DiameterSectionUserID` use the
    /// generic `To&lt;T&gt;()` forms instead of the required-flag or plain forms. The V4
    /// `ProductUserIDs` collection fills the target `ProductUserID`.
    /// </summary>
    public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x)
         => IsDefault(x) ?
           null : new ObjectDefinitionObjectInstructionType
           { 
             ObjectUserID               = x.ObjectUserID.To<UserIDType>(),
             ObjectName                 = x.ObjectName,
             ObjectModificationDate     = x.ObjectModificationDate.To(),
             ForestCertification        = x.ForestCertification.To(),
             LoggingForm                = x.LoggingForm.To(),
             ObjectArea                 = x.ObjectArea,
             ObjectAreaSpecified        = x.ObjectAreaSpecified,
             LoggingOrganisation        = x.LoggingOrganisation.To(),
             ForestOwner                = x.ForestOwner.To(required: false),
             ContractNumber             = x.ContractNumber.To(),
             RealEstateIDObject         = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
             AuditingOrganisation       = x.AuditingOrganisation.To(required: false),
             Extension                  = x.Extension.To(),
             TextToMachine              = x.TextToMachine,
             SubObject                  = x.SubObject.To(),
             ProductUserID              = x.ProductUserIDs.To(),
             DiameterSectionUserID      = x.DiameterSectionUserID.To<UserIDType>(),
           };

    #endregion

  }
}
