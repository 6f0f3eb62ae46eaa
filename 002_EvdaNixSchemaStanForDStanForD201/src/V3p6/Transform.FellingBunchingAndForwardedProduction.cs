/*
 * Converts schema objects from other StanForD 2010 versions (V2p1 through V4p0) into V3p6 types.
 * It covers track coordinates, felling-bunching object instructions, forwarded-production product
 * and delivery definitions, data table groups, forwarding status, loads and load green mass. Each
 * per-version object conversion returns null when IsDefault() reports the input as default;
 * otherwise it builds a new V3p6 object and converts nested members through further To calls.
 * Interface-level To overloads switch on the runtime version, trying V4p0 first, and return null
 * for anything unmatched. Array overloads give each element to a single-item conversion through
 * StanForD2010.Transform.To, and enum conversions map value by value, throwing
 * NotSupportedException for anything else.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// V2p1 coordinates carry no tracking key of their own, so the caller supplies it and it is
        /// written through ToStr; Extension, ObjectKey and SubObjectKey stay unset. A default input
        /// still yields null even though a key was passed.
        /// </summary>
        public static TrackCoordinatesType To(this V2p1.ICoordinatesType x, int trackingKey)
            => x.IsDefault() ? null : new TrackCoordinatesType
            {
                Latitude = x.Latitude.To(),
                Longitude = x.Longitude.To(),
                Altitude = x.Altitude,
                CoordinateDate = x.CoordinateDate,
                CoordinateDateSpecified = x.CoordinateDateSpecified,
                receiverPosition = x.receiverPosition.To(),
                TrackingKey = trackingKey.ToStr(),
            };

        /// <summary>
        /// Each element goes through the V2p1 overload above, with the lambda's second argument i
        /// used as its tracking key. The key therefore comes from whatever i
        /// StanForD2010.Transform.To supplies for that element, not from the element's data; for i
        /// = 3 the key is 3.ToStr().
        /// </summary>
        public static TrackCoordinatesType[] ToTrackCoordinates(this ICoordinatesType[] xs)
            => StanForD2010.Transform.To(xs, (x, i) => x.To(trackingKey: i));

        public static TrackCoordinatesType To(this ITrackCoordinatesType x)
        {
            // Type patterns are tried in order, so an object implementing several of these
            // interfaces takes the first matching branch: V4p0, then V3p5, then V3p4.
            switch (x)
            {
                case V4p0.ITrackCoordinatesType t: return t.To();
                case V3p5.ITrackCoordinatesType t: return t.To();
                case V3p4.ITrackCoordinatesType t: return t.To();
            }

            // Reached for null input or a version with no case above, so both yield null rather
            // than an exception.
            return null;
        }

        /// <summary>
        /// ObjectKey, SubObjectKey and TrackingKey are copied as they are, without the ToStr step
        /// the V4p0 overload applies. CableTractionAssist is not read at this version and stays
        /// unset.
        /// </summary>
        public static TrackCoordinatesType To(this V3p4.ITrackCoordinatesType x)
            => x.IsDefault() ? null : new TrackCoordinatesType
            {
                Latitude = x.Latitude.To(),
                Longitude = x.Longitude.To(),
                Altitude = x.Altitude,
                CoordinateDate = x.CoordinateDate,
                CoordinateDateSpecified = x.CoordinateDateSpecified,
                receiverPosition = x.receiverPosition.To(),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                TrackingKey = x.TrackingKey,
            };

        /// <summary>
        /// Same mapping as V3p4, plus CableTractionAssist and its Specified flag.
        /// </summary>
        public static TrackCoordinatesType To(this V3p5.ITrackCoordinatesType x)
            => x.IsDefault() ? null : new TrackCoordinatesType
            {
                Latitude = x.Latitude.To(),
                Longitude = x.Longitude.To(),
                Altitude = x.Altitude,
                CoordinateDate = x.CoordinateDate,
                CoordinateDateSpecified = x.CoordinateDateSpecified,
                receiverPosition = x.receiverPosition.To(),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                TrackingKey = x.TrackingKey,
                CableTractionAssist = x.CableTractionAssist,
                CableTractionAssistSpecified = x.CableTractionAssistSpecified,
            };

        /// <summary>
        /// ObjectKey and SubObjectKey are converted with ToStr only when their Specified flags are
        /// set; otherwise they become null instead of being converted. TrackingKey has no such flag
        /// and is converted for every non-default input.
        /// </summary>
        public static TrackCoordinatesType To(this V4p0.ITrackCoordinatesType x)
            => x.IsDefault() ? null : new TrackCoordinatesType
            {
                Latitude = x.Latitude.To(),
                Longitude = x.Longitude.To(),
                Altitude = x.Altitude,
                CoordinateDate = x.CoordinateDate,
                CoordinateDateSpecified = x.CoordinateDateSpecified,
                receiverPosition = x.receiverPosition.To(),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null,
                SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                TrackingKey = x.TrackingKey.ToStr(),
                CableTractionAssist = x.CableTractionAssist,
                CableTractionAssistSpecified = x.CableTractionAssistSpecified,
            };

        /// <summary>
        /// Each element goes through the dispatching overload above, so the element's runtime
        /// version picks the conversion.
        /// </summary>
        public static TrackCoordinatesType[] To(this ITrackCoordinatesType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Header, object definition and extension are each converted by their own To overloads; a
        /// default instruction yields null without reading any of them.
        /// </summary>
        public static FellingBunchingObjectInstructionType To(this IFellingBunchingObjectInstructionType x)
            => x.IsDefault() ? null : new FellingBunchingObjectInstructionType
            {
                FellingBunchingObjectInstructionHeader = x.FellingBunchingObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Extension = x.Extension.To(),
            };

        public static FellingBunchingObjectDefinitionObjectInstructionType To(this IFellingBunchingObjectDefinitionObjectInstructionType x)
        {
            // Only V4p0 and V3p5 definitions are handled, V4p0 tested first; earlier versions and
            // null reach the null return below.
            switch (x)
            {
                case V4p0.IFellingBunchingObjectDefinitionObjectInstructionType t: return t.To();
                case V3p5.IFellingBunchingObjectDefinitionObjectInstructionType t: return t.To();
            }

            return null;
        }

        /// <summary>
        /// ObjectUserID, ForestOwner and AuditingOrganisation are converted with required: false.
        /// SpeciesGroupUserID and RealEstateIDObject use the default form.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this V3p5.IFellingBunchingObjectDefinitionObjectInstructionType x)
            => x.IsDefault() ? null : new FellingBunchingObjectDefinitionObjectInstructionType
            {
                ObjectUserID = x.ObjectUserID.To(required: false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(required: false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To(),
                AuditingOrganisation = x.AuditingOrganisation.To(required: false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
            };

        /// <summary>
        /// V4p0 user IDs and real estate IDs are converted through the generic To&lt;T&gt;(). V3p5
        /// converts ObjectUserID with required: false instead.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this V4p0.IFellingBunchingObjectDefinitionObjectInstructionType x)
            => x.IsDefault() ? null : new FellingBunchingObjectDefinitionObjectInstructionType
            {
                ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(required: false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                AuditingOrganisation = x.AuditingOrganisation.To(required: false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
            };

        /// <summary>
        /// The source here is the V2p1 common machine product definition. Info and version go
        /// through the generic To&lt;T&gt;() with explicit InfoType and VersionType targets.
        /// ProductPresentationOrder, ProductDescription and ProductClass are left unset because the
        /// source has none of them.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x)
            => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),

                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
            };

        /// <summary>
        /// Adds ProductPresentationOrder and ProductDescription over the V2p1 mapping, with info
        /// and version converted by their non-generic To overloads; ProductClass is still left
        /// unset.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),

                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,

                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
            };

        /// <summary>
        /// Identical to the V3p0 mapping apart from also copying ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),

                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,

                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,

                ProductClass = x.ProductClass,
            };

        /// <summary>
        /// Differs from V3p1 only in ProductUserID and SpeciesGroupKey. ProductUserID is converted
        /// through To&lt;UserIDType&gt;() rather than To(required: false), and SpeciesGroupKey is
        /// passed through ToStr rather than copied.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),

                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,

                ProductUserID = x.ProductUserID.To<UserIDType>(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),

                ProductClass = x.ProductClass,
            };

        public static DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x)
        {
            // V4p0 is tested before V2p1; any other version and null fall through to the null
            // return.
            switch (x)
            {
                case V4p0.IDataTableGroupProductionType t: return t.To();
                case V2p1.IDataTableGroupProductionType t: return t.To();
            }

            return null;
        }
        /// <summary>
        /// Item is copied unchanged at this version, while the V4p0 overload converts it with
        /// ToString; ItemElementName goes through its own To conversion in both.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this V2p1.IDataTableGroupProductionType x)
            => x.IsDefault() ? null : new DataTableGroupForwardedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                Item = x.Item,
                ItemElementName = x.ItemElementName.To(),
            };

        /// <summary>
        /// Item is turned into its string form with ToString before assignment, and the rest
        /// matches the V2p1 mapping.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this V4p0.IDataTableGroupProductionType x)
            => x.IsDefault() ? null : new DataTableGroupForwardedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                Item = x.Item.ToString(),
                ItemElementName = x.ItemElementName.To(),
            };


        /// <summary>
        /// Each element is converted through the dispatching overload above.
        /// </summary>
        public static DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// The machine conversion also receives the header's ModificationDate. The null-conditional
        /// access passes null when ForwardedProductionHeader is missing instead of throwing.
        /// </summary>
        public static ForwardedProductionType To(this IForwardedProductionType x)
            => x.IsDefault() ? null : new ForwardedProductionType
            {
                ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
                Machine = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
                Extension = x.Extension.To(),
            };

        public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x)
        {
            // Checked newest first: V4p0, then V3p0, then V2p1. Other versions and null return
            // null.
            switch (x)
            {
                case V4p0.IDeliveryDefinitionWithDetailsType t: return t.To();
                case V3p0.IDeliveryDefinitionWithDetailsType t: return t.To();
                case V2p1.IDeliveryDefinitionWithDetailsType t: return t.To();
            }

            return null;
        }

        /// <summary>
        /// DeliveryKey goes through IsRequired and ProductKey through Optional, and info and
        /// version use the generic To&lt;T&gt;() with explicit targets. DeliveryPresentationOrder,
        /// Extension and DeliveryDescription are not set at this version.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x)
            => x.IsDefault() ? null : new DeliveryDefinitionWithDetailsType
            {
                DeliveryKey = x.DeliveryKey.IsRequired(),
                DeliveryUserID = x.DeliveryUserID.To(required: false),
                DeliveryName = x.DeliveryName.To(),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                DeliveryDestination = x.DeliveryDestination.To(),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.To(),
                ProductKey = x.ProductKey.Optional(),
            };

        /// <summary>
        /// Same as the V2p1 mapping, plus DeliveryPresentationOrder, Extension and
        /// DeliveryDescription, with info and version converted by their non-generic To overloads.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V3p0.IDeliveryDefinitionWithDetailsType x)
            => x.IsDefault() ? null : new DeliveryDefinitionWithDetailsType
            {
                DeliveryKey = x.DeliveryKey.IsRequired(),
                DeliveryUserID = x.DeliveryUserID.To(required: false),
                DeliveryName = x.DeliveryName.To(),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = x.DeliveryDestination.To(),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.To(),
                ProductKey = x.ProductKey.Optional(),

                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = x.DeliveryDescription.To(),
            };

        /// <summary>
        /// DeliveryKey is converted with ToStr instead of IsRequired, and ProductKey is mapped with
        /// a lambda that calls ToString on each value it is given instead of Optional. Density is
        /// the one conversion here that reads a second source field: ForwardingVolumeCategory is
        /// passed to ToDensity alongside the density value.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x)
            => x.IsDefault() ? null : new DeliveryDefinitionWithDetailsType
            {
                DeliveryKey = x.DeliveryKey.ToStr(),
                DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
                DeliveryName = x.DeliveryName.To(),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = x.DeliveryDestination.To(),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.ToDensity(x.ForwardingVolumeCategory),
                ProductKey = x.ProductKey.To(y => y.ToString()),

                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = x.DeliveryDescription.To(),
            };

        /// <summary>
        /// Each element is converted through the dispatching overload above.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this IDeliveryDefinitionWithDetailsType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        public static ForwardingStatusType To(this IForwardingStatusType x)
        {
            // V4p0 is tested before V2p1; other versions and null return null.
            switch (x)
            {
                case V4p0.IForwardingStatusType t: return t.To();
                case V2p1.IForwardingStatusType t: return t.To();
            }

            return null;
        }
        /// <summary>
        /// All five fields are copied unchanged, with no key conversion.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x)
            => x.IsDefault() ? null : new ForwardingStatusType
            {
                LocationKey = x.LocationKey,
                DeliveryKey = x.DeliveryKey,
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            };

        /// <summary>
        /// LocationKey and DeliveryKey pass through ToStr; the start and end dates and
        /// ForwardEndDateSpecified are copied unchanged.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x)
            => x.IsDefault() ? null : new ForwardingStatusType
            {
                LocationKey = x.LocationKey.ToStr(),
                DeliveryKey = x.DeliveryKey.ToStr(),
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            };

        /// <summary>
        /// Each element is converted through the dispatching overload above.
        /// </summary>
        public static ForwardingStatusType[] To(this IForwardingStatusType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());


        /// <summary>
        /// Maps the V3p6 ItemChoiceType to IItemChoiceType by matching member. Any value other than
        /// LocationKey or ObjectKey throws NotSupportedException, with a message built by
        /// GetTypeAndNameOf.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x)
        {
            switch (x)
            {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;

                default: throw new System.NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the mapping above, with the same two values and the same exception for
        /// anything else.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x)
        {
            switch (x)
            {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;

                default: throw new System.NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps only Loading and Unloading; any other value, including an undefined cast integer,
        /// throws NotSupportedException.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        {
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;

                default: throw new System.NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the mapping above, with the same two accepted values.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;

                default: throw new System.NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// loadGreenMassMethod is converted even when loadGreenMassMethodSpecified is false. The
        /// stored value must therefore still be Loading or Unloading, or the enum conversion
        /// throws. The Specified flag and Value are copied as they are.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x)
            => x.IsDefault() ? null : new LoadGreenMassType
            {
                loadGreenMassMethod = x.loadGreenMassMethod.To(),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value,
            };

        /// <summary>
        /// V4p0 is tested before V2p1; any other version and null return null.
        /// </summary>
        public static LoadType To(this ILoadType x)
        {
            switch (x)
            {
                case V4p0.ILoadType t: return t.To();
                case V2p1.ILoadType t: return t.To();
            }

            return null;
        }
        /// <summary>
        /// All keys and measurements are copied unchanged; only PartialLoad goes through its own To
        /// conversion.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x)
            => x.IsDefault() ? null : new LoadType
            {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            };

        /// <summary>
        /// LoadKey and OperatorKey pass through ToStr. LoadNumber, DistanceFromLastUnloading and
        /// UnloadingTime are copied, and PartialLoad is converted as in the V2p1 overload.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x)
            => x.IsDefault() ? null : new LoadType
            {
                LoadKey = x.LoadKey.ToStr(),
                OperatorKey = x.OperatorKey.ToStr(),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            };

        /// <summary>
        /// Each element is converted through the dispatching overload above, so mixed versions in
        /// one array are each handled by their own mapping.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());
    }
}
