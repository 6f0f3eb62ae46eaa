/*
 * Converts StanForD2010 total-harvested-production data, read through the V2p1, V3p0, V3p1 or V4p0
 * schema interfaces, into this version's concrete types as one part of the partial Transform
 * class. Interface-typed entry points switch on the runtime version interface and hand off to a
 * per-version overload, and they return null when no case matches. Each per-version overload
 * returns null for a default source and otherwise builds a new object member by member, calling
 * other To overloads for nested elements. Array overloads pass each element through the
 * single-item converter using the shared helper in the base namespace's Transform. V4p0 keys pass
 * through ToStr before assignment, while older versions copy them directly.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
  public static partial class Transform
  {
    public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
    {
      // Type patterns are tried from top to bottom, so a source that implements several of these
      // interfaces is converted by the first one listed, which is V4p0, then V3p0, then V2p1.
      switch (x)
      {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType V4p0_IProductDefinitionMachineTotalHarvestedProductionType:
          return To(V4p0_IProductDefinitionMachineTotalHarvestedProductionType);
        case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType V3p0_IProductDefinitionMachineTotalHarvestedProductionType:
          return To(V3p0_IProductDefinitionMachineTotalHarvestedProductionType);
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType V2p1_IProductDefinitionMachineTotalHarvestedProductionType:
          return To(V2p1_IProductDefinitionMachineTotalHarvestedProductionType);
      }

      // Reached for null input, because a type pattern never matches null, and for any object that
      // implements none of the three interfaces.
      return null;
    }

    public static ProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType x)
    {
      // IsDefault decides whether the source counts as absent. Such a source yields null rather
      // than an object with empty members, and this rule holds in every per-version overload
      // below.
      if (!x.IsDefault())
      {
        // ProductKey is copied unchanged. Item goes through the object-returning dispatcher, so it
        // ends up holding either a classified or an unclassified definition.
        return new ProductDefinitionMachineTotalHarvestedProductionType
        {
          // Attributes
          ProductKey = x.ProductKey, // Required
          // Elements
          Item = To(x.Item) // Required
        };
      }

      return null;
    }

    public static ProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        // Field for field, this is the same mapping as the V2p1 overload, and only the source
        // interface differs.
        return new ProductDefinitionMachineTotalHarvestedProductionType
        {
          // Attributes
          ProductKey = x.ProductKey, // Required
          // Elements
          Item = To(x.Item) // Required
        };
      }

      return null;
    }

    public static ProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        // This differs from the V2p1 and V3p0 overloads only in that ProductKey goes through ToStr
        // instead of being copied.
        return new ProductDefinitionMachineTotalHarvestedProductionType
        {
          // Attributes
          ProductKey = x.ProductKey.ToStr(), // Required
          // Elements
          Item = To(x.Item) // Required
        };
      }

      return null;
    }

    /// <summary>
    /// Each element goes through the interface dispatcher above, so elements of any supported
    /// version can be mixed in one array. The shared helper decides how null arrays are treated.
    /// </summary>
    public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this IProductDefinitionMachineTotalHarvestedProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

    /// <summary>
    /// Returns object because Item is a choice between two shapes. The caller's Item property
    /// receives whichever converted type matched. The result is null for null input or for a source
    /// that implements neither interface.
    /// </summary>
    public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
    {
      switch (x)
      {
        case IClassifiedProductDefinitionMachineTotalHarvestedProductionType IClassifiedProductDefinitionMachineTotalHarvestedProductionType:
          return To(IClassifiedProductDefinitionMachineTotalHarvestedProductionType);
        case IUnclassifiedProductDefinitionMachineType IUnclassifiedProductDefinitionMachineType:
          return To(IUnclassifiedProductDefinitionMachineType);
      }

      return null;
    }

    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
    {
      // Order is V4p0, V3p1, V3p0, then V2p1, so the first listed interface wins when several are
      // implemented. The V2p1 case matches the general machine classified interface rather than a
      // total-harvested-production one, so it is routed to a separately named converter.
      switch (x)
      {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType V4p0_IClassifiedProductDefinitionMachineTotalHarvestedProductionType:
          return To(V4p0_IClassifiedProductDefinitionMachineTotalHarvestedProductionType);
        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType V3p1_IClassifiedProductDefinitionMachineTotalHarvestedProductionType:
          return To(V3p1_IClassifiedProductDefinitionMachineTotalHarvestedProductionType);
        case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType V3p0_IClassifiedProductDefinitionMachineTotalHarvestedProductionType:
          return To(V3p0_IClassifiedProductDefinitionMachineTotalHarvestedProductionType);
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType V2p1_IClassifiedProductDefinitionMachineType:
          return ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(V2p1_IClassifiedProductDefinitionMachineType);
      }

      return null;
    }

    /// <summary>
    /// Builds the total-harvested-production classified type from the general V2p1 machine
    /// definition. The separate name keeps it distinct from the To overloads.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
    {
      if (!x.IsDefault())
      {
        // ProductBuyer and ProductUserID are converted with required set to false. ProductInfo and
        // ProductVersion use the generic To with an explicit target type.
        // ProductPresentationOrder, ProductDescription and ProductClass are never set here, so
        // they keep their defaults.
        return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
        {
          // Elements
          ProductName = x.ProductName, // Required
          ModificationDate = To(x.ModificationDate),
          ProductBuyer = To(x.ProductBuyer, required: false),
          LoggingOrganisation = To(x.LoggingOrganisation), // Required
          ProductDestination = To(x.ProductDestination), // Required
          ProductGroupName = x.ProductGroupName,
          StemTypeCode = x.StemTypeCode,
          Extension = To(x.Extension),
          DiameterDefinition = To(x.DiameterDefinition), // Required
          LengthDefinition = To(x.LengthDefinition),
          PriceDefinition = To(x.PriceDefinition),
          ProductUserID = To(x.ProductUserID, required: false),
          SpeciesGroupKey = x.SpeciesGroupKey, // Required
          ProductInfo = To<InfoType>(x.ProductInfo), // Required
          ProductVersion = To<VersionType>(x.ProductVersion), // Required
        };
      }

      return null;
    }

    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        // Compared with the V2p1 mapping, this adds ProductPresentationOrder and
        // ProductDescription, and it converts ProductInfo and ProductVersion with the non-generic
        // To. ProductClass is not set and keeps its default.
        return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
        {
          // Elements
          ProductName = x.ProductName, // Required
          ModificationDate = To(x.ModificationDate),
          ProductBuyer = To(x.ProductBuyer, required: false),
          LoggingOrganisation = To(x.LoggingOrganisation), // Required
          ProductDestination = To(x.ProductDestination), // Required
          ProductGroupName = x.ProductGroupName,
          StemTypeCode = x.StemTypeCode,
          Extension = To(x.Extension),
          DiameterDefinition = To(x.DiameterDefinition), // Required
          LengthDefinition = To(x.LengthDefinition),
          PriceDefinition = To(x.PriceDefinition),
          ProductUserID = To(x.ProductUserID, required: false),
          SpeciesGroupKey = x.SpeciesGroupKey, // Required
          ProductInfo = To(x.ProductInfo), // Required
          ProductVersion = To(x.ProductVersion), // Required
          ProductPresentationOrder = x.ProductPresentationOrder, // Required
          ProductDescription = x.ProductDescription
        };
      }

      return null;
    }

    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        // This is the V3p0 mapping plus ProductClass, which is copied unchanged. It is the first
        // source version here that fills every member of the target.
        return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
        {
          // Elements
          ProductName = x.ProductName, // Required
          ModificationDate = To(x.ModificationDate),
          ProductBuyer = To(x.ProductBuyer, required: false),
          LoggingOrganisation = To(x.LoggingOrganisation), // Required
          ProductDestination = To(x.ProductDestination), // Required
          ProductGroupName = x.ProductGroupName,
          StemTypeCode = x.StemTypeCode,
          Extension = To(x.Extension),
          DiameterDefinition = To(x.DiameterDefinition), // Required
          LengthDefinition = To(x.LengthDefinition),
          PriceDefinition = To(x.PriceDefinition),
          ProductUserID = To(x.ProductUserID, required: false),
          SpeciesGroupKey = x.SpeciesGroupKey, // Required
          ProductInfo = To(x.ProductInfo), // Required
          ProductVersion = To(x.ProductVersion), // Required
          ProductPresentationOrder = x.ProductPresentationOrder, // Required
          ProductDescription = x.ProductDescription,
          ProductClass = x.ProductClass
        };
      }

      return null;
    }

    /// <summary>
    /// This differs from V3p1 in two conversions. SpeciesGroupKey goes through ToStr, and
    /// ProductUserID goes through To&lt;UserIDType&gt; without the required argument.
    /// </summary>
    public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
        {
          // Elements
          ProductName = x.ProductName, // Required
          ModificationDate = To(x.ModificationDate),
          ProductBuyer = To(x.ProductBuyer, required: false),
          LoggingOrganisation = To(x.LoggingOrganisation), // Required
          ProductDestination = To(x.ProductDestination), // Required
          ProductGroupName = x.ProductGroupName,
          StemTypeCode = x.StemTypeCode,
          Extension = To(x.Extension),
          DiameterDefinition = To(x.DiameterDefinition), // Required
          LengthDefinition = To(x.LengthDefinition),
          PriceDefinition = To(x.PriceDefinition),
          ProductUserID = To<UserIDType>(x.ProductUserID),
          SpeciesGroupKey = x.SpeciesGroupKey.ToStr(), // Required
          ProductInfo = To(x.ProductInfo), // Required
          ProductVersion = To(x.ProductVersion), // Required
          ProductPresentationOrder = x.ProductPresentationOrder, // Required
          ProductDescription = x.ProductDescription,
          ProductClass = x.ProductClass
        };
      }

      return null;
    }

    public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x)
    {
      if (!x.IsDefault())
      {
        // The header is converted first as its own element. Machine conversion also receives a
        // modification date taken from the source header, not from the converted one.
        return new TotalHarvestedProductionType
        {
          TotalHarvestedProductionHeader = To(x.TotalHarvestedProductionHeader), // Required
          Machine = To(x.Machine, x.TotalHarvestedProductionHeader?.ModificationDate), // Required
          Extension = To(x.Extension)
        };
      }

      return null;
    }

    public static TotalType To(this ITotalType x)
    {
      // Only the V4p0 and V2p1 interfaces are matched, checked in that order. Null or any other
      // implementation yields null.
      switch (x)
      {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITotalType V4p0_ITotalType:
          return To(V4p0_ITotalType);
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType V2p1_ITotalType:
          return To(V2p1_ITotalType);
      }

      return null;
    }

    public static TotalLogsType To(this ITotalLogsType x)
    {
      // As with TotalType, only V4p0 and V2p1 sources are recognised, and anything else, including
      // null, gives null.
      switch (x)
      {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITotalLogsType V4p0_ITotalLogsType:
          return To(V4p0_ITotalLogsType);
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType V2p1_ITotalLogsType:
          return To(V2p1_ITotalLogsType);
      }

      return null;
    }

    public static TotalLogsType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType x)
    {
      if (!x.IsDefault())
      {
        // The log and bunch counts and TotalLogLength are copied unchanged. TotalProductVolume and
        // Extension go through their own converters.
        return new TotalLogsType
        {
          // Attributes
          ProductKey = x.ProductKey, // Required
          // Elements
          TotalProductNumberOfLogs = x.TotalProductNumberOfLogs, // Required
          TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
          TotalProductVolume = To(x.TotalProductVolume), // Required
          TotalLogLength = x.TotalLogLength,
          Extension = To(x.Extension)
        };
      }

      return null;
    }

    public static TotalLogsType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITotalLogsType x)
    {
      if (!x.IsDefault())
      {
        // Identical to the V2p1 mapping except for ProductKey, which goes through ToStr.
        return new TotalLogsType
        {
          // Attributes
          ProductKey = x.ProductKey.ToStr(), // Required
          // Elements
          TotalProductNumberOfLogs = x.TotalProductNumberOfLogs, // Required
          TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
          TotalProductVolume = To(x.TotalProductVolume), // Required
          TotalLogLength = x.TotalLogLength,
          Extension = To(x.Extension)
        };
      }

      return null;
    }

    /// <summary>
    /// Each element goes through the TotalLogs dispatcher, so V2p1 and V4p0 entries convert alike.
    /// Null handling is left to the shared helper.
    /// </summary>
    public static TotalLogsType[] To(this ITotalLogsType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

    public static TotalStemVolumeType To(this ITotalStemVolumeType x)
    {
      if (!x.IsDefault())
      {
        // The category attribute is converted with To, while the Value content is copied as it is.
        return new TotalStemVolumeType
        {
          // Attributes
          totalStemVolumeCategory = To(x.totalStemVolumeCategory), // Required
                                                                   // Content
          Value = x.Value // Required
        };
      }

      return null;
    }

    /// <summary>
    /// Converts element by element with the single-item overload above through the shared helper.
    /// </summary>
    public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

    public static TotalProductVolumeType To(this ITotalProductVolumeType x)
    {
      if (!x.IsDefault())
      {
        // Same pattern as the stem volume: the category goes through To and Value is copied.
        return new TotalProductVolumeType
        {
          // Attributes
          totalProductVolumeCategory = To(x.totalProductVolumeCategory), // Required
                                                                         // Content
          Value = x.Value // Required
        };
      }

      return null;
    }

    /// <summary>
    /// Converts element by element with the single-item overload above through the shared helper.
    /// </summary>
    public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

    public static TotalType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType x)
    {
      if (!x.IsDefault())
      {
        // The four keys and stem counts are copied unchanged. TotalStemVolume, ProcessingCategory,
        // TotalLogs and Extension each go through their own To overloads.
        return new TotalType
        {
          // Attributes
          ObjectKey = x.ObjectKey, // Required
          SubObjectKey = x.SubObjectKey,
          OperatorKey = x.OperatorKey, // Required
          SpeciesGroupKey = x.SpeciesGroupKey, // Required
          TotalNumberOfStems = x.TotalNumberOfStems, // Required
          TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
          TotalStemVolume = To(x.TotalStemVolume), // Required
          ProcessingCategory = To(x.ProcessingCategory), // Required
          TotalLogs = To(x.TotalLogs),
          Extension = To(x.Extension)
        };
      }

      return null;
    }

    public static TotalType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITotalType x)
    {
      if (!x.IsDefault())
      {
        // The three required keys always go through ToStr.
        return new TotalType
        {
          // Attributes
          ObjectKey = x.ObjectKey.ToStr(), // Required
          SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : default,
          OperatorKey = x.OperatorKey.ToStr(), // Required
          SpeciesGroupKey = x.SpeciesGroupKey.ToStr(), // Required
          TotalNumberOfStems = x.TotalNumberOfStems, // Required
          TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
          TotalStemVolume = To(x.TotalStemVolume), // Required
          ProcessingCategory = To(x.ProcessingCategory), // Required
          TotalLogs = To(x.TotalLogs),
          Extension = To(x.Extension)
        };
      }

      return null;
    }

    /// <summary>
    /// Dispatches each element by version through the TotalType converter above, using the shared
    /// helper.
    /// </summary>
    public static TotalType[] To(this ITotalType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

    /// <summary>
    /// Factories keyed by target type, each wrapping a raw string as the Value of a new instance of
    /// that type. Four types are registered, and a lookup for any other type finds no entry.
    /// </summary>
    private static readonly Dictionary<Type, Func<string, object>> _stringTranformers = new Dictionary<Type, Func<string, object>>
        {
            { typeof(InfoType), x => new InfoType { Value = x } },
            { typeof(VersionType), x => new VersionType { Value = x } },
            { typeof(UserIDType), x => new UserIDType { Value = x } },
            { typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType { Value = x } },
        };
  }
}
