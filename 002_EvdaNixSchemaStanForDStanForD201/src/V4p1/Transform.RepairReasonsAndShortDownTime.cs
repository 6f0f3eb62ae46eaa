/*
 * Converts repair reasons, short downtimes, report intervals, species group definitions, volume
 * totals and classified product instructions from the interface views of older schema versions
 * into the V4p1 classes. Entry points that take a version-neutral interface test the runtime
 * object against each version's interface in turn. They forward to the overload for the first
 * match and return null when nothing matches. Union-typed inputs (OneOf) go through Match, which
 * calls the conversion for the case actually held and boxes the result as object so it can fill an
 * Item field. Array overloads hand each element to a shared To helper, and some of them take a
 * per-element ulong key from that helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
  public static partial class Transform
  {
    
      
    /// <summary>
    /// There is no IsDefault check here, unlike the versioned converters below, so any non-null
    /// input produces a new object with its name and value copied as they are.
    /// </summary>
    public static RepairTypeOtherRepairReason To(this IRepairTypeOtherRepairReason x) 
      => new RepairTypeOtherRepairReason
        {
          otherRepairReasonName = x.otherRepairReasonName,
          Value = x.Value,
        }  ;


  /// <summary>
  /// Each element goes through the shared array helper, which calls the single-item overload above.
  /// </summary>
  public static RepairTypeOtherRepairReason[] To(this IRepairTypeOtherRepairReason[] xs) 
    => xs.To
        (
          x => To(x)
        ); 



        /// <summary>
        /// Match calls the To overload for whichever of the four cases the OneOf holds. The results
        /// are boxed to object because the four overloads return different classes. The carrier
        /// branch can box a null, since its dispatcher returns null for unmatched or default
        /// inputs.
        /// </summary>
        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x)
      => x.Match(y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To()
                 );
    //
    // CarrierRepairReasonType
    //
    public static CarrierRepairReasonType To(this ICarrierRepairReasonType x)
    {
      // V4p0 is tested before V2p1, so an object that implements both interfaces is converted by
      // the V4p0 overload.
      if (x is V4p0.ICarrierRepairReasonType vx)
        return vx.To();
      else if(x is V2p1.ICarrierRepairReasonType v2p1)
        return v2p1.To();

      // Reached when x is null, because the is test fails on null, or when x implements neither
      // versioned interface; the caller gets null rather than an exception.
      return null;
    }
    /// <summary>
    /// The body matches the V4p0 overload below but compiles against the V2p1 interface, so
    /// x.Item.To() binds to whatever type that interface declares for Item. A default input yields
    /// null.
    /// </summary>
    public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x)
      => !x.IsDefault() ? new CarrierRepairReasonType 
      {
        Item = x.Item.To()
      } : null; 

    /// <summary>
    /// Returns null when IsDefault reports true; otherwise it converts the repair code held in
    /// Item.
    /// </summary>
    public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x)
    => !x.IsDefault() ? new CarrierRepairReasonType
      {
        Item = x.Item.To()
      } : null;

    /// <summary>
    /// Match passes each V4p0 carrier code wrapper to the To overload chosen by that case's static
    /// type, then boxes the result.
    /// </summary>
    public static object To(this OneOf<V4p0.ICarrierRepairReasonTypeElectricalCode, V4p0.ICarrierRepairReasonTypeHydraulicsCode, V4p0.ICarrierRepairReasonTypeMechanicalCode, V4p0.ICarrierRepairReasonTypeAirCode> x)
      => x.Match(y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To()
                 );


      /// <summary>
      /// Only Value is set, using the string EnumHelper.GetName returns for x, so airName stays
      /// unset. The electrical, hydraulics and mechanical enum overloads below follow the same
      /// pattern.
      /// </summary>
      public static CarrierRepairReasonTypeAirCode To(this ICarrierAirRepairReasonCodeType x) 
      => new CarrierRepairReasonTypeAirCode
        {
          Value = EnumHelper.GetName<ICarrierAirRepairReasonCodeType>(x)
        };

      /// <summary>
      /// This overload takes the wrapper form, so both the name attribute and the text value are
      /// copied verbatim.
      /// </summary>
      public static CarrierRepairReasonTypeAirCode To(this ICarrierRepairReasonTypeAirCode x) 
      => new CarrierRepairReasonTypeAirCode
        {
          airName = x.airName,
          Value = x.Value
        };

      /// <summary>
      /// Converts each element with the wrapper overload above, through the shared helper.
      /// </summary>
      public static CarrierRepairReasonTypeAirCode[] To(this ICarrierRepairReasonTypeAirCode[] xs) 
        => xs.To
            (
              x => To(x)
            ); 


      public static CarrierRepairReasonTypeElectricalCode To(this ICarrierElectricalRepairReasonCodeType x) 
      => new CarrierRepairReasonTypeElectricalCode
        {
          Value = EnumHelper.GetName<ICarrierElectricalRepairReasonCodeType>(x)
        };

      /// <summary>
      /// The electrical code wrapper's electricalName and Value are copied unchanged.
      /// </summary>
      public static CarrierRepairReasonTypeElectricalCode To(this ICarrierRepairReasonTypeElectricalCode x) 
      => new CarrierRepairReasonTypeElectricalCode
        {
          electricalName = x.electricalName,
          Value = x.Value
        };

      public static CarrierRepairReasonTypeElectricalCode[] To(this ICarrierRepairReasonTypeElectricalCode[] xs) 
        => xs.To
            (
              x => To(x)
            ); 


      public static CarrierRepairReasonTypeHydraulicsCode To(this ICarrierHydraulicsRepairReasonCodeType x) 
      => new CarrierRepairReasonTypeHydraulicsCode
        {
          Value = EnumHelper.GetName<ICarrierHydraulicsRepairReasonCodeType>(x)
        };

      public static CarrierRepairReasonTypeHydraulicsCode To(this ICarrierRepairReasonTypeHydraulicsCode x) 
      => new CarrierRepairReasonTypeHydraulicsCode
        {
          hydraulicsName = x.hydraulicsName,
          Value = x.Value
        };

      public static CarrierRepairReasonTypeHydraulicsCode[] To(this ICarrierRepairReasonTypeHydraulicsCode[] xs) 
        => xs.To
            (
              x => To(x)
            ); 


      public static CarrierRepairReasonTypeMechanicalCode To(this ICarrierMechanicalRepairReasonCodeType x) 
      => new CarrierRepairReasonTypeMechanicalCode
        {
          Value = EnumHelper.GetName<ICarrierMechanicalRepairReasonCodeType>(x)
        };

      public static CarrierRepairReasonTypeMechanicalCode To(this ICarrierRepairReasonTypeMechanicalCode x) 
      => new CarrierRepairReasonTypeMechanicalCode
        {
          mechanicalName = x.mechanicalName,
          Value = x.Value
        };

      public static CarrierRepairReasonTypeMechanicalCode[] To(this ICarrierRepairReasonTypeMechanicalCode[] xs) 
        => xs.To
            (
              x => To(x)
            ); 
      
    /// <summary>
    /// These cases are the carrier enum code types, not the wrappers, so each one goes through an
    /// EnumHelper overload and only Value ends up set.
    /// </summary>
    public static object To(this OneOf<ICarrierAirRepairReasonCodeType,
      ICarrierElectricalRepairReasonCodeType,
      ICarrierHydraulicsRepairReasonCodeType,
      ICarrierMechanicalRepairReasonCodeType> x)
      => x.Match(y => (object) y.To(),
        y => (object) y.To(),
        y => (object) y.To(),
        y => (object) y.To()
      );
      
  //
  // AttachmentRepairReasonType
  //
  public static AttachmentRepairReasonType To(this IHarvestingHeadRepairReasonType x) 
      => new AttachmentRepairReasonType
        {
          Item = x.Item.To()
        };

    /// <summary>
    /// The harvesting-head converter just above runs no version test and no IsDefault check; it
    /// always wraps the converted Item. This union has three cases and no air category, and each
    /// case maps to an Attachment code class.
    /// </summary>
    public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
      => x.Match(y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To()
                 );


      /// <summary>
      /// Only Value is filled from EnumHelper.GetName, because the attachment code classes get no
      /// name field here.
      /// </summary>
      public static AttachmentRepairReasonTypeElectricalCode To(this IHarvestingHeadElectricalRepairReasonCodeType x) 
      => new AttachmentRepairReasonTypeElectricalCode
        {
          Value = EnumHelper.GetName<IHarvestingHeadElectricalRepairReasonCodeType>(x)
        };

      public static AttachmentRepairReasonTypeHydraulicsCode To(this IHarvestingHeadHydraulicsRepairReasonCodeType x) 
      => new AttachmentRepairReasonTypeHydraulicsCode
        {
          Value = EnumHelper.GetName<IHarvestingHeadHydraulicsRepairReasonCodeType>(x)
        };

      public static AttachmentRepairReasonTypeMechanicalCode To(this IHarvestingHeadMechanicalRepairReasonCodeType x) 
      => new AttachmentRepairReasonTypeMechanicalCode
        {
          Value = EnumHelper.GetName<IHarvestingHeadMechanicalRepairReasonCodeType>(x)
        };

    /// <summary>
    /// Uses the same dispatch as the carrier path: V4p0 first, then V2p1, and null when neither
    /// matches.
    /// </summary>
    public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
    {
      if (x is V4p0.ILoaderLinkageRepairReasonType vx)
        return vx.To();
      else if (x is V2p1.ILoaderLinkageRepairReasonType v2p1)
        return v2p1.To();

      return null;
    }
    /// <summary>
    /// A default input becomes null; otherwise Item is converted through the overload bound to the
    /// V2p1 interface's Item type.
    /// </summary>
    public static LoaderLinkageRepairReasonType To(this V2p1.ILoaderLinkageRepairReasonType x)
      =>
        !x.IsDefault()
          ? new LoaderLinkageRepairReasonType
          {
            Item = x.Item.To()
          }
          : null; 

    public static LoaderLinkageRepairReasonType To(this V4p0.ILoaderLinkageRepairReasonType x)
      =>
        !x.IsDefault()
          ? new LoaderLinkageRepairReasonType
          {
            Item = x.Item.To()
          }
          : null;

    /// <summary>
    /// Match boxes the loader-linkage enum code results, which land in the overloads that fill both
    /// the name and Value fields.
    /// </summary>
    public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x)
      => x.Match(y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To()
                 );


      /// <summary>
      /// Match routes each V4p0 loader-linkage code wrapper case to its To overload, then boxes the
      /// result.
      /// </summary>
      public static object To(this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
      => x.Match(y => (object)y.To(),
                 y => (object)y.To(),
                 y => (object)y.To()
                 );


      /// <summary>
      /// The wrapper form copies electricalName and Value verbatim.
      /// </summary>
      public static LoaderLinkageRepairReasonTypeElectricalCode To(this ILoaderLinkageRepairReasonTypeElectricalCode x) 
      => new LoaderLinkageRepairReasonTypeElectricalCode
        {
          electricalName = x.electricalName,
          Value = x.Value
        };

      public static LoaderLinkageRepairReasonTypeHydraulicsCode To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x) 
      => new LoaderLinkageRepairReasonTypeHydraulicsCode
        {
          hydraulicsName = x.hydraulicsName,
          Value = x.Value
        };

      public static LoaderLinkageRepairReasonTypeMechanicalCode To(this ILoaderLinkageRepairReasonTypeMechanicalCode x) 
      => new LoaderLinkageRepairReasonTypeMechanicalCode
        {
          mechanicalName = x.mechanicalName,
          Value = x.Value
        };


      /// <summary>
      /// Unlike the carrier enum overloads, this one gives electricalName and Value the same
      /// GetName string. If GetName returns "A", both fields become "A".
      /// </summary>
      public static LoaderLinkageRepairReasonTypeElectricalCode To(this ILoaderLinkageElectricalRepairReasonCodeType x) 
      => new LoaderLinkageRepairReasonTypeElectricalCode
        {
          electricalName = EnumHelper.GetName<ILoaderLinkageElectricalRepairReasonCodeType>(x),
          Value = EnumHelper.GetName<ILoaderLinkageElectricalRepairReasonCodeType>(x)
        };

      public static LoaderLinkageRepairReasonTypeHydraulicsCode To(this ILoaderLinkageHydraulicsRepairReasonCodeType x) 
      => new LoaderLinkageRepairReasonTypeHydraulicsCode
        {
          hydraulicsName = EnumHelper.GetName<ILoaderLinkageHydraulicsRepairReasonCodeType>(x),
          Value = EnumHelper.GetName<ILoaderLinkageHydraulicsRepairReasonCodeType>(x)
        };

      public static LoaderLinkageRepairReasonTypeMechanicalCode To(this ILoaderLinkageMechanicalRepairReasonCodeType x) 
      => new LoaderLinkageRepairReasonTypeMechanicalCode
        {
          mechanicalName = EnumHelper.GetName<ILoaderLinkageMechanicalRepairReasonCodeType>(x),
          Value = EnumHelper.GetName<ILoaderLinkageMechanicalRepairReasonCodeType>(x)
        };
    
    
    //IReportIntervalType
    public static ReportIntervalType To(this IReportIntervalType x) 
      => x.IsDefault() ? null 
      : new ReportIntervalType
        {
          ReportStartTime = x.ReportStartTime,
          ReportEndTime = x.ReportEndTime,
          ReportFilterCategory = x.ReportFilterCategory.To(),
        } ;

  

    //IShortDownTimeType
    public static IndividualShortDownTimeType To(this IShortDownTimeType x, 
      
      // Required by V3p2 to determine the next key in sequence 
      IndividualMachineWorkTimeType[] ys
      )
    {
      // Individual records are checked first, so an object implementing both downtime interfaces
      // takes this path and ys is passed on.
      if (x is IIndividualShortDownTimeType vx) 
        return vx.FromIndividual(ys); 
      // A single frequency record converted here always gets key 1UL, and ys is not used.
      // Converting several records one by one through this overload gives them all key 1, whereas
      // the array overload below takes its keys from the shared helper.
      if (x is IFrequencyShortDownTimesType fx) 
        return fx.FromFrequency(1UL); 

      // Returns null when x is null or is some other IShortDownTimeType implementation.
      return null ;

    }


   
    // Required by V3p2 to determine the next key in sequence 
    public static IndividualShortDownTimeType[] To(this IShortDownTimeType[] xs, IndividualMachineWorkTimeType[] ys
      ) 
      => xs.To
        (
          x => x.To(ys)
        ); 
      

    //IIndividualShortDownTimeType
    
    // Required by V3p2 to determine the next key in sequence 
    public static IndividualShortDownTimeType FromIndividual(this IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys
      ) 
    {
      // A default input returns null before any version test runs.
      if (x.IsDefault()) 
        return null;
      // V4p0 records are built without ys; only the V3p2 and V2p1 constructors receive the machine
      // work times.
      if (x is V4p0.IIndividualShortDownTimeType vx) 
        return new IndividualShortDownTimeType(vx); 
      // V3p2 is tested before V2p1, and the first match wins, so this order decides which
      // constructor runs for an object that implements several versions.
      if (x is V3p2.IIndividualShortDownTimeType v3p2) 
        return new IndividualShortDownTimeType(v3p2, ys); 
      if (x is V2p1.IIndividualShortDownTimeType v2p1) 
        return new IndividualShortDownTimeType(v2p1, ys); 

      // Returns null for a non-default record that matches none of the three versioned interfaces.
      return null;
    }

    //IFrequencyShortDownTimesType
    
    // Required by V3p1.IFrequencyShortDownTimesType to determine the next key in the sequence
    public static IndividualShortDownTimeType FromFrequency(this IFrequencyShortDownTimesType x, ulong key
      ) 
    {
      // As in FromIndividual, a default input short-circuits to null.
      if (x.IsDefault()) 
        return null;
      // V3p1 is tested before V2p1, and the key reaches either constructor unchanged.
      if (x is V3p1.IFrequencyShortDownTimesType v3p1) 
        return new IndividualShortDownTimeType(v3p1, key); 
      if (x is V2p1.IFrequencyShortDownTimesType v2p1) 
        return new IndividualShortDownTimeType(v2p1, key); 

      return null;
    }
    

    // Required by V3p1.IFrequencyShortDownTimesType to determine the next key in the sequence
    public static ShortDownTimeType[] To(this IFrequencyShortDownTimesType[] xs
      ) { 
    // The two-parameter lambda lets the shared helper supply a ulong key for each element.
    // FromFrequency passes that key on to the V3p1 or V2p1 constructor.
    IndividualShortDownTimeType[] y = 
        xs.To
        (
          (IFrequencyShortDownTimesType x, ulong key) => 
            x.FromFrequency(key)
        );
    // The IndividualShortDownTimeType[] is returned as ShortDownTimeType[] through array
    // covariance, so no copy is made. Storing an element that is not an
    // IndividualShortDownTimeType into the returned array throws ArrayTypeMismatchException at run
    // time.
    return y; 

    }

    //ISpeciesGroupDefinitionOperationalMonitoringType
    // Required by V3p0.ISpeciesGroupDefinitionOperationalMonitoringType to determine the BarkFunction key is not the same as a LongLogButtHeight key
    // Required by V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType to determine the BarkFunction key is not the same as a LongLogButtHeight key
    public static SpeciesGroupDefinitionOperationalMonitoringType To(this ISpeciesGroupDefinitionOperationalMonitoringType x, ulong barkFunctionKey
      ) 
    {
      // A default input returns null before barkFunctionKey is looked at.
      if (x.IsDefault()) 
        return null;
      // The V4p0 constructor takes no key, so barkFunctionKey is ignored on this path.
      if (x is V4p0.ISpeciesGroupDefinitionOperationalMonitoringType vx) 
        return new SpeciesGroupDefinitionOperationalMonitoringType(vx); 
      // The V3p0 and V2p1 constructors receive barkFunctionKey. When called through the array
      // overload, the key comes from the shared helper.
      if (x is V3p0.ISpeciesGroupDefinitionOperationalMonitoringType v3p0) 
        return new SpeciesGroupDefinitionOperationalMonitoringType(v3p0, barkFunctionKey); 
      if (x is V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2p1) 
        return new SpeciesGroupDefinitionOperationalMonitoringType(v2p1, barkFunctionKey); 

      // Returns null when the object implements none of the three versioned interfaces.
      return null;
    }

    // Required by V3p0.ISpeciesGroupDefinitionOperationalMonitoringType to determine the BarkFunction key is not the same as a LongLogButtHeight key
    // Required by V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType to determine the BarkFunction key is not the same as a LongLogButtHeight key
    public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this ISpeciesGroupDefinitionOperationalMonitoringType[] xs
      ) 
      => xs.To((ISpeciesGroupDefinitionOperationalMonitoringType x, ulong key) => x.To(key)); 

    //ITotalForwardedVolumeType
    public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x) 
      => x.IsDefault() ? null 
      : new TotalForwardedVolumeType
        {
          forwardedVolumeCategory = x.forwardedVolumeCategory.To(),
          Value = x.Value,
        } ;
    /// <summary>
    /// Each element goes through the single-item overload, which yields null for a default entry.
    /// </summary>
    public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs) 
      => xs.To
        (
          x => To(x)
        ); 

    //ITotalVolumeOfHarvestedLogsType
    public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x) 
      => x.IsDefault() ? null 
      : new TotalVolumeOfHarvestedLogsType
        {
          harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(),
          Value = x.Value,
        } ;
    /// <summary>
    /// Each element goes through the single-item overload, which returns null for a default entry
    /// and otherwise converts the category and copies Value.
    /// </summary>
    public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs) 
      => xs.To
        (
          x => To(x)
        ); 


    //IClassifiedProductDefinitionProductInstructionType
    public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x)
    {
      // The tests run newest first: V4p0, V3p1, V3p0, then V2p1. The first interface the object
      // implements chooses the overload.
      if (x is V4p0.IClassifiedProductDefinitionProductInstructionType vx)
        return vx.To();
      else if (x is V3p1.IClassifiedProductDefinitionProductInstructionType v3p1)
        return v3p1.To();
      else if (x is V3p0.IClassifiedProductDefinitionProductInstructionType v3p0)
        return v3p0.To();
      else if (x is V2p1.IClassifiedProductDefinitionProductInstructionType v2p1)
        return v2p1.To();

      // Returns null for null input or an unmatched implementation.
      return null;
    }
    /// <summary>
    /// This overload sets no ProductPresentationOrder or ProductDescription, so they keep their
    /// defaults. ProductInfo and ProductVersion use the explicit generic To&lt;InfoType&gt; and
    /// To&lt;VersionType&gt;. The ?. on SpeciesGroupUserID gives null for a missing id instead of
    /// throwing.
    /// </summary>
    public static ClassifiedProductDefinitionProductInstructionType To(this V2p1.IClassifiedProductDefinitionProductInstructionType x) 
      =>
        !x.IsDefault()
          ? new ClassifiedProductDefinitionProductInstructionType
          {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To<InfoType>(),
            ProductVersion = x.ProductVersion.To<VersionType>(),
            ProductBuyer = x . ProductBuyer . To( false ) ,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),

            DiameterDefinition = x.DiameterDefinition.To(),
            LengthDefinition = x.LengthDefinition.To(),
            PriceDefinition = x.PriceDefinition.To(),
            ProductCreationDate = x.ProductCreationDate,
            ProductCreationDateSpecified = x.ProductCreationDateSpecified,
            ManualFreeBuck = x.ManualFreeBuck,
            TopLogFreeBuck = x.TopLogFreeBuck,
            ProductCondition = x.ProductCondition.To(),
            CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
            PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
            LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
            LimitationDefinition = x.LimitationDefinition.To(),
            ProductMatrixes = x.ProductMatrixes.To(),
            LongLogButtHeight = x.LongLogButtHeight,
            SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
          }
          : null; 

    /// <summary>
    /// Same mapping as the V2p1 overload, plus ProductPresentationOrder and ProductDescription.
    /// ProductInfo and ProductVersion use the non-generic To here. ProductCreationDate and
    /// ProductCreationDateSpecified are copied as a pair so the flag stays consistent with the
    /// date.
    /// </summary>
    public static ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x) 
      =>
        !x.IsDefault()
          ? new ClassifiedProductDefinitionProductInstructionType
          {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x . ProductBuyer . To( false ) ,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder.To(),
            ProductDescription = x.ProductDescription.To(),
            DiameterDefinition = x.DiameterDefinition.To(),
           LengthDefinition = x.LengthDefinition.To(),
            PriceDefinition = x.PriceDefinition.To(),
            ProductCreationDate = x.ProductCreationDate,
            ProductCreationDateSpecified = x.ProductCreationDateSpecified,
            ManualFreeBuck = x.ManualFreeBuck,
            TopLogFreeBuck = x.TopLogFreeBuck,
            ProductCondition = x.ProductCondition.To(),
            CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
            PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
            LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
            LimitationDefinition = x.LimitationDefinition.To(),
            ProductMatrixes = x.ProductMatrixes.To(),
            LongLogButtHeight = x.LongLogButtHeight,
            SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
          }
          : null; 


  } 
}
