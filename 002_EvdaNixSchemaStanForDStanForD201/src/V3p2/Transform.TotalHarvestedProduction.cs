/*
 * Converts StanForD 2010 total-harvested-production data from the V2p1, V3p0, V3p1 and V4p0
 * interfaces into the concrete V3p2 types. Each interface-typed entry point switches on the
 * runtime type and hands off to a per-version overload. Each per-version overload returns null
 * when IsDefault reports the source as default, and otherwise builds a new V3p2 object, calling
 * other To overloads for nested members. Array overloads pass a per-element lambda to the shared
 * generic StanForD2010.Transform.To. V4p0 sources differ mainly in that key fields go through
 * ToStr instead of being copied. The static import brings the shared helpers such as IsDefault
 * into scope.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            // Cases are tested top to bottom, so an object implementing several version interfaces
            // takes the V4p0 branch first. A null input, or an implementation of none of the
            // listed interfaces, matches no case and yields null.
            switch(x)
            {
                case StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
            }
            return null;
        }

        /// <summary>
        /// For V2p1 and V3p0 the key is copied as is. Item goes through the item dispatcher below,
        /// which decides between classified and unclassified content.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = To(x.Item)
            };

        public static ProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = To(x.Item)
            };

        /// <summary>
        /// Unlike the older versions, the V4p0 ProductKey is passed through ToStr before
        /// assignment.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
                Item = To(x.Item)
            };

        /// <summary>
        /// The lambda binds to the interface dispatcher above, so each element is routed by its own
        /// runtime version. The shared generic helper applies it across the array.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType[] To
            (this IProductDefinitionMachineTotalHarvestedProductionType[] xs) => StanForD2010.Transform.To<IProductDefinitionMachineTotalHarvestedProductionType
                                                                                 , ProductDefinitionMachineTotalHarvestedProductionType>(xs, x => To(x));

        /// <summary>
        /// Returns object because Item may hold either a classified or an unclassified definition,
        /// and the two conversions produce unrelated types.
        /// </summary>
        public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                // Unclassified definitions are handed to the To overload for
                // StanForD2010.IUnclassifiedProductDefinitionMachineType rather than to any
                // version-specific one.
                case StanForD2010.IUnclassifiedProductDefinitionMachineType v: return To(v);
            }
            return null;
        }

        /// <summary>
        /// Newest version first. V2p1 is matched on its general
        /// IClassifiedProductDefinitionMachineType and sent to the separately named converter, not
        /// to a To overload.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To
            (this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case StanForD2010.V2p1.IClassifiedProductDefinitionMachineType v: return ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(v);
            }
            return null;
        }

        /// <summary>
        /// The V2p1 source supplies no ProductPresentationOrder, ProductDescription or
        /// ProductClass, so those stay at their defaults on the result. ProductInfo and
        /// ProductVersion go through the generic To&lt;InfoType&gt; and To&lt;VersionType&gt;,
        /// while the later versions use plain To.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x) =>
            IsDefault(x) ? null : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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
                ProductUserID = To(x.ProductUserID, false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
            };

        /// <summary>
        /// Same mapping as V2p1 plus ProductPresentationOrder and ProductDescription. ProductClass
        /// is left unset.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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
                ProductUserID = To(x.ProductUserID, false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
            };

        /// <summary>
        /// V3p1 adds ProductClass, so this overload fills every property the V3p0 one does, plus
        /// that one.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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
                ProductUserID = To(x.ProductUserID, false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass,
            };

        /// <summary>
        /// Differs from V3p1 in two places. ProductUserID uses To&lt;UserIDType&gt; without the
        /// false argument, and SpeciesGroupKey is passed through ToStr.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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
                ProductClass = x.ProductClass,
            };

        /// <summary>
        /// The header's ModificationDate is handed to the Machine conversion alongside the
        /// machines. The null-conditional means a missing header passes a null date instead of
        /// throwing.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x) =>
            IsDefault(x) ? null : new TotalHarvestedProductionType
            {
                TotalHarvestedProductionHeader = To(x.TotalHarvestedProductionHeader),
                Machine = To(x.Machine, x.TotalHarvestedProductionHeader?.ModificationDate),
                Extension = To(x.Extension),
            };

        /// <summary>
        /// Only V4p0 and V2p1 implementations are recognised. Any other ITotalType implementation,
        /// and null, returns null.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ITotalType v: return To(v);
                case StanForD2010.V2p1.ITotalType v: return To(v);
            }
            return null;
        }

        /// <summary>
        /// Same dispatch pattern as TotalType: V4p0 first, then V2p1, otherwise null.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ITotalLogsType v: return To(v);
                case StanForD2010.V2p1.ITotalLogsType v: return To(v);
            }
            return null;
        }

        /// <summary>
        /// ProductKey and the counts are copied directly. TotalProductVolume is converted with the
        /// volume array overload further down.
        /// </summary>
        public static TotalLogsType To(this StanForD2010.V2p1.ITotalLogsType x) =>
            IsDefault(x) ? null : new TotalLogsType
            {
                ProductKey = x.ProductKey,
                TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                TotalProductVolume = To(x.TotalProductVolume),
                TotalLogLength = x.TotalLogLength,
                Extension = To(x.Extension)
            };

        /// <summary>
        /// Identical to the V2p1 mapping except that ProductKey is passed through ToStr.
        /// </summary>
        public static TotalLogsType To(this StanForD2010.V4p0.ITotalLogsType x) =>
            IsDefault(x) ? null : new TotalLogsType
            {
                ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
                TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                TotalProductVolume = To(x.TotalProductVolume),
                TotalLogLength = x.TotalLogLength,
                Extension = To(x.Extension)
            };

        /// <summary>
        /// Each element is dispatched through the interface overload, so a mixed array of V2p1 and
        /// V4p0 logs converts element by element.
        /// </summary>
        public static TotalLogsType[] To(this ITotalLogsType[] xs) =>
            StanForD2010.Transform.To<ITotalLogsType, TotalLogsType>(xs, x => To(x));

        /// <summary>
        /// The category is converted by its own To overload while the numeric Value is copied
        /// unchanged.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x) =>
            IsDefault(x) ? null : new TotalStemVolumeType
            {
                totalStemVolumeCategory = To(x.totalStemVolumeCategory),
                Value = x.Value
            };
        /// <summary>
        /// Array wrapper used for TotalType.TotalStemVolume.
        /// </summary>
        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) =>
            StanForD2010.Transform.To<ITotalStemVolumeType, TotalStemVolumeType>(xs, x => To(x));

        /// <summary>
        /// Same shape as the stem volume conversion: the category is converted and Value is copied.
        /// </summary>
        public static TotalProductVolumeType To(this ITotalProductVolumeType x) =>
            IsDefault(x) ? null : new TotalProductVolumeType
            {
                totalProductVolumeCategory = To(x.totalProductVolumeCategory),
                Value = x.Value
            };
        /// <summary>
        /// Array wrapper used for TotalLogsType.TotalProductVolume.
        /// </summary>
        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) =>
            StanForD2010.Transform.To<ITotalProductVolumeType, TotalProductVolumeType>(xs, x => To(x));

        /// <summary>
        /// Every key is copied directly. The nested stem volume and log arrays go through the array
        /// overloads above.
        /// </summary>
        public static TotalType To(this StanForD2010.V2p1.ITotalType x) =>
            IsDefault(x) ? null : new TotalType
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
        /// All four keys go through ToStr. SubObjectKey is read only when SubObjectKeySpecified is
        /// true. For example, with SubObjectKeySpecified false the result's SubObjectKey is null
        /// whatever SubObjectKey holds, so an unset key never turns into a string.
        /// </summary>
        public static TotalType To(this StanForD2010.V4p0.ITotalType x) =>
            IsDefault(x) ? null : new TotalType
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
        /// Array wrapper; each element is routed through the ITotalType dispatcher, so unrecognised
        /// elements become null entries as that dispatcher returns them.
        /// </summary>
        public static TotalType[] To(this ITotalType[] xs) =>
            StanForD2010.Transform.To<ITotalType, TotalType>(xs, x => To(x));

        /// <summary>
        /// Maps a target wrapper type to a factory that places a string into the new instance's
        /// Value. There are four entries: InfoType, VersionType, UserIDType and
        /// RealEstateIDObjectType. Keys compare by exact Type, so a derived type would not match
        /// any entry. The field is private and static, so one table is shared by every call within
        /// this class.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>> _stringTranformers =
            new System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>>
            {
                { typeof(InfoType), x => new InfoType { Value = x } },
                { typeof(VersionType), x => new VersionType { Value = x } },
                { typeof(UserIDType), x => new UserIDType { Value = x } },
                { typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType { Value = x } }
            };

    }
}
