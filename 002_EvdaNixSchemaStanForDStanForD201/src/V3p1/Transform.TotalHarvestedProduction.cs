/*
 * Converts total-harvested-production data, given as interfaces from other schema versions, into
 * the concrete types of this version. Each single-object To first checks IsDefault and returns
 * null when it holds; otherwise it builds a new object, copying plain fields and passing nested
 * values through further To overloads. The overloads taking a version-neutral interface switch on
 * the runtime type and hand off to the V4p0 or V2p1 overload. Array overloads run every element
 * through the single-object To by way of a shared generic helper.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Copies a product definition field by field. SpeciesGroupKey is copied unchanged, while
        /// ProductBuyer and ProductUserID go through To with false as the argument.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            if (!x.IsDefault()) {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode, 
                    Extension = x.Extension.To(), 
                    DiameterDefinition = x.DiameterDefinition.To(), 
                    LengthDefinition = x.LengthDefinition.To(), 
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(false), 
                    SpeciesGroupKey = x.SpeciesGroupKey, 
                    ProductInfo = x.ProductInfo.To(), 
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the overload above, but for the V4p0 interface. ProductUserID is
        /// converted with To&lt;UserIDType&gt;() and SpeciesGroupKey with ToStr, because these
        /// fields are not copied directly from V4p0.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            if (!x.IsDefault()) {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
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
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
            }
            return null;
        }

        /// <summary>
        /// Builds the top-level message from its header, machines and extension. The header's
        /// ModificationDate is passed into the machine conversion; if the header is null, the
        /// null-conditional passes null instead of throwing.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x)
        {
            if (!x.IsDefault()) {
                return new TotalHarvestedProductionType {
                    TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To(),
                    Machine = x.Machine.To(x.TotalHarvestedProductionHeader?.ModificationDate),
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// The V4p0 case is tested first, so an object that matched both interfaces would take the
        /// V4p0 path. A null x matches neither type pattern and falls to default, which returns
        /// null.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            switch(x)
            {
                case V4p0.ITotalType t: return t.To();
                case V2p1.ITotalType t: return t.To();
                default: return null;
            }
        }

        /// <summary>
        /// Dispatches in the same order as the TotalType overload above, with the same null result
        /// for null or unrecognised inputs.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            switch (x)
            {
                case V4p0.ITotalLogsType t: return t.To();
                case V2p1.ITotalLogsType t: return t.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 source already holds ProductKey in the form this version uses, so it is copied
        /// as is. Only the volume and extension are converted further.
        /// </summary>
        public static TotalLogsType To(this V2p1.ITotalLogsType x)
        {
            if (!x.IsDefault())
            {
                return new TotalLogsType
                {
                    ProductKey = x.ProductKey,
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// Differs from the V2p1 overload only in ProductKey, which is turned into a string with
        /// ToStr.
        /// </summary>
        public static TotalLogsType To(this V4p0.ITotalLogsType x)
        {
            if (!x.IsDefault())
            {
                return new TotalLogsType
                {
                    ProductKey = x.ProductKey.ToStr(),
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// Array form. Each element is converted through the dispatching To(ITotalLogsType), so one
        /// array can mix V2p1 and V4p0 elements.
        /// </summary>
        public static TotalLogsType[] To(this ITotalLogsType[] xs) => xs.To(x => x.To());
        
        /// <summary>
        /// Converts the category enum through its own To and copies the numeric Value unchanged.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x)
        {
            if (!x.IsDefault()) {
                return new TotalStemVolumeType {
                    totalStemVolumeCategory = x.totalStemVolumeCategory.To(),
                    Value = x.Value
                };
            }
            return null;
        }
        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) => xs.To(x => x.To());


        /// <summary>
        /// Mirrors the stem-volume conversion above: the product volume category goes through To
        /// and Value is copied as is.
        /// </summary>
        public static TotalProductVolumeType To(this ITotalProductVolumeType x)
        {
            if (!x.IsDefault()) {
                return new TotalProductVolumeType {
                    totalProductVolumeCategory = x.totalProductVolumeCategory.To(),
                    Value = x.Value
                };
            }
            return null;
        }

        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Copies the key fields directly from V2p1, then converts the nested stem volumes,
        /// processing category, log totals and extension.
        /// </summary>
        public static TotalType To(this V2p1.ITotalType x)
        {
            if (!x.IsDefault()) {
                return new TotalType {
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    OperatorKey = x.OperatorKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// The V4p0 keys are converted with ToStr. SubObjectKey is converted only when
        /// SubObjectKeySpecified is true, and is null otherwise. For example, a V4p0 total with
        /// SubObjectKeySpecified false yields a TotalType whose SubObjectKey is null, whatever
        /// SubObjectKey holds.
        /// </summary>
        public static TotalType To(this V4p0.ITotalType x)
        {
            if (!x.IsDefault()) {
                return new TotalType {
                    ObjectKey = x.ObjectKey.ToStr(),
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                    OperatorKey = x.OperatorKey.ToStr(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// Array form that dispatches each element by version through To(ITotalType).
        /// </summary>
        public static TotalType[] To(this ITotalType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Maps a target type to a function that wraps a string in a new instance of that type,
        /// stored in its Value property. A lookup for any type other than the four listed has no
        /// entry.
        /// </summary>
        private static readonly Dictionary<Type, Func<string, object>> _stringTranformers
            = new Dictionary<Type, Func<string, object>> {
                {typeof(InfoType),x=>new InfoType{ Value = x } },
                {typeof(VersionType), x=>new VersionType{ Value = x } },
                {typeof(UserIDType), x=>new UserIDType{ Value = x } },
                {typeof(RealEstateIDObjectType), x=>new RealEstateIDObjectType{ Value = x } }
            };
    }
}
