/*
 * Turns version-neutral, V2p1 and V4p0 total-harvested-production interfaces into V3p6 concrete
 * types through extension methods that are all named To. A public entry point such as the
 * ITotalType or ITotalLogsType overload checks the runtime type and hands off to the overload for
 * that version. Each builder returns null when StanForD2010.Transform.IsDefault reports the input
 * as default; otherwise it copies scalar members and sends nested members through other To
 * overloads. Array overloads map element by element with StanForD2010.Transform.To. A static table
 * maps wrapper types such as InfoType or UserIDType to factories that put a string in Value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
   public static partial class Transform
   {
      // ==== ClassifiedProductDefinitionMachineTotalHarvestedProductionType conversions =========
      public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType()
      {
         ProductName = x.ProductName,
         ModificationDate = To(x.ModificationDate),
         ProductBuyer = To(x.ProductBuyer, false),
         LoggingOrganisation = To(x.LoggingOrganisation),
         ProductDestination = To(x.ProductDestination),
         ProductGroupName = x.ProductGroupName,
         StemTypeCode = x.StemTypeCode,
         Extension = To(x.Extension),
         DiameterDefinition = To(x.DiameterDefinition),
         LengthDefinition = To(x.LengthDefinition),
         PriceDefinition = To(x.PriceDefinition),
         ProductUserID = To<UserIDType>(x.ProductUserID),
         SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
         ProductInfo = To(x.ProductInfo),
         ProductVersion = To(x.ProductVersion),
         ProductPresentationOrder = x.ProductPresentationOrder,
         ProductDescription = x.ProductDescription,
         ProductClass = x.ProductClass
      };

      // ==== TotalHarvestedProductionType conversions =======================
      public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalHarvestedProductionType()
      {
         TotalHarvestedProductionHeader = To(x.TotalHarvestedProductionHeader),
         Machine = To(x.Machine, x.TotalHarvestedProductionHeader?.ModificationDate),
         Extension = To(x.Extension)
      };

      // ==== TotalType conversions ==========================================
      public static TotalType To(this ITotalType x)
      {
         // Case order matters: an object implementing both interfaces takes the V4p0 branch. A
         // null input matches no type pattern, so it falls to default and yields null, as does any
         // other implementation.
         switch (x)
         {
            case V4p0.ITotalType rx:
               return To(rx);
            case V2p1.ITotalType rx:
               return To(rx);
            default:
               return null;
         }
      }

      /// <summary>
      /// Same dispatch as the total overload above, checking V4p0 before V2p1. Null or unrecognised
      /// inputs give null rather than an exception.
      /// </summary>
      public static TotalLogsType To(this ITotalLogsType x)
      {
         switch (x)
         {
            case V4p0.ITotalLogsType rx:
               return To(rx);
            case V2p1.ITotalLogsType rx:
               return To(rx);
            default:
               return null;
         }
      }

      /// <summary>
      /// V2p1 keys are already in the V3p6 shape and are copied unchanged. Only the volume and
      /// extension members need conversion.
      /// </summary>
      public static TotalLogsType To(this V2p1.ITotalLogsType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalLogsType()
      {
         ProductKey = x.ProductKey,
         TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
         TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
         TotalProductVolume = To(x.TotalProductVolume),
         TotalLogLength = x.TotalLogLength,
         Extension = To(x.Extension)
      };

      /// <summary>
      /// Unlike the V2p1 overload, ProductKey goes through ToStr to become the string that
      /// TotalLogsType stores. The counts and TotalLogLength are copied unchanged.
      /// </summary>
      public static TotalLogsType To(this V4p0.ITotalLogsType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalLogsType()
      {
         ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
         TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
         TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
         TotalProductVolume = To(x.TotalProductVolume),
         TotalLogLength = x.TotalLogLength,
         Extension = To(x.Extension)
      };

      /// <summary>
      /// Inside the lambda the element is statically an ITotalLogsType, so To resolves to the
      /// dispatching overload. Mixed-version elements are therefore each routed by their own
      /// runtime type.
      /// </summary>
      public static TotalLogsType[] To(this ITotalLogsType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

      /// <summary>
      /// Only the category needs conversion. The numeric Value is copied as it is.
      /// </summary>
      public static TotalStemVolumeType To(this ITotalStemVolumeType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalStemVolumeType()
      {
         totalStemVolumeCategory = To(x.totalStemVolumeCategory),
         Value = x.Value
      };

      public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

      public static TotalProductVolumeType To(this ITotalProductVolumeType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalProductVolumeType()
      {
         totalProductVolumeCategory = To(x.totalProductVolumeCategory),
         Value = x.Value
      };

      public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

      /// <summary>
      /// V2p1 keys are copied unchanged, while the nested stem volumes, processing category and
      /// logs go through their own To overloads. Because TotalLogs uses the array overload, a log
      /// entry from either version is accepted.
      /// </summary>
      public static TotalType To(this V2p1.ITotalType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalType()
      {
         ObjectKey = x.ObjectKey,
         SubObjectKey = x.SubObjectKey,
         OperatorKey = x.OperatorKey,
         SpeciesGroupKey = x.SpeciesGroupKey,
         TotalNumberOfStems = x.TotalNumberOfStems,
         TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
         TotalStemVolume = To(x.TotalStemVolume),
         ProcessingCategory = To(x.ProcessingCategory),
         TotalLogs = To(x.TotalLogs),
         Extension = To(x.Extension)
      };

      /// <summary>
      /// Every V4p0 key is converted with ToStr. SubObjectKey is converted only when
      /// SubObjectKeySpecified is true and is left null otherwise, so an unset key never becomes a
      /// converted default value.
      /// </summary>
      public static TotalType To(this V4p0.ITotalType x) => StanForD2010.Transform.IsDefault(x) ? null : new TotalType()
      {
         ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
         SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null,
         OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
         SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
         TotalNumberOfStems = x.TotalNumberOfStems,
         TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
         TotalStemVolume = To(x.TotalStemVolume),
         ProcessingCategory = To(x.ProcessingCategory),
         TotalLogs = To(x.TotalLogs),
         Extension = To(x.Extension)
      };

      /// <summary>
      /// Each element is routed through the ITotalType dispatcher. An element of an unrecognised
      /// version therefore becomes null in the result.
      /// </summary>
      public static TotalType[] To(this ITotalType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

      // Generic string transformer
      private static readonly System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>> _stringTranformers =
          new System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>>
          {
              { typeof(InfoType), x => new InfoType() { Value = x } },
              { typeof(VersionType), x => new VersionType() { Value = x } },
              { typeof(UserIDType), x => new UserIDType() { Value = x } },
              { typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType() { Value = x } },
              { typeof(CountryCodeType), x => new CountryCodeType() { Value = x } }
          };

   }
}
