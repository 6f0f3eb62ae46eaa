/*
 * Converts harvested-production data from any supported StanForD2010 schema version into the V3p4
 * model types, returning null for inputs it cannot place or that are default. Each source type has
 * a dispatcher that tests the runtime type against the version-specific interfaces and forwards to
 * one overload per version. Each overload builds a fresh V3p4 object field by field and hands
 * nested values to further To overloads in this partial class or in StanForD2010.Transform. A
 * machine record goes through its own fields, then its product definitions, their classified or
 * unclassified items, and its stems. Newer versions fill in additional fields, such as tracking,
 * stem code or product class. Those fields stay unset when the source version has none.
 */
using EvdaNix.Schema.StanForD.StanForD2010 ;

using v2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1 ;
using v3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0 ;
using v3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1 ;
using v3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2 ;
using v3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3 ;
using v4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0 ;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Picks the version-specific overload by runtime type, and only the v2p1 path gets
        /// modificationDate; every other path passes null for the object-definition date. Arms are
        /// tried top to bottom and the first match wins, so if one source interface extends
        /// another, moving an arm changes which overload runs. Each arm's variable has a
        /// version-specific static type, so the call binds to that version's overload and does not
        /// recurse into this dispatcher. A null x matches no type pattern and falls to the discard
        /// arm, so it returns null, as does any unlisted version.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this StanForD2010.IMachineHarvestedProductionType  x
          , IModificationDateType                           modificationDate)
            => x switch
                { v4p0.IMachineHarvestedProductionType v4p0x
                    => To (v4p0x)
                , V3p4.IMachineHarvestedProductionType v3p4x
                    => To (v3p4x)
                , v3p3.IMachineHarvestedProductionType v3p3x
                    => To (v3p3x)
                , v3p0.IMachineHarvestedProductionType v3p0x
                    => To (v3p0x)
                , v2p1.IMachineHarvestedProductionType v2p1x
                    => To (v2p1x, modificationDate)
                , _
                    => null
                } ;

        /// <summary>
        /// Maps a v2p1 machine record and is the only overload that forwards modificationDate, to
        /// the ObjectDefinition conversion. BaseMachineManufacturerID and Tracking are never
        /// assigned because the v2p1 source is not read for them, so they keep the target type's
        /// defaults. If IsDefault reports the source as default, the result is null rather than an
        /// object with empty fields. Scalar keys and manufacturer strings are assigned directly,
        /// and every structured member goes through its own To overload.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this v2p1.IMachineHarvestedProductionType  x
          , IModificationDateType                      modificationDate)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new MachineHarvestedProductionType
                { MachineKey                 = x.MachineKey
                , MachineUserID              = To (x.MachineUserID, false)
                , MachineOwnerID             = x.MachineOwnerID
                , MachineApplicationVersion  = x.MachineApplicationVersion
                , MachineBaseManufacturer    = x.MachineBaseManufacturer
                , MachineBaseModel           = To (x.MachineBaseModel)
                , RegistrationNumber         = x.RegistrationNumber
                , MachineOwner               = To (x.MachineOwner, true)
                , LoggingContractor          = To (x.LoggingContractor, true)
                , OperatorDefinition         = To (x.OperatorDefinition)
                , Extension                  = To (x.Extension)
                , machineCategory            = To (x.machineCategory)
                , MachineHeadManufacturer    = x.MachineHeadManufacturer
                , MachineHeadModel           = To (x.MachineHeadModel)
                , SpeciesGroupDefinition     = To (x.SpeciesGroupDefinition)
                , ProductDefinition          = To (x.ProductDefinition)
                , DiameterSectionDefinition  = To (x.DiameterSectionDefinition)
                , ObjectDefinition           = To (x.ObjectDefinition, modificationDate)
                , Stem                       = To (x.Stem)
                , UserDefinedData            = To (x.UserDefinedData)
                } ;

        /// <summary>
        /// Same mapping as the v2p1 overload plus BaseMachineManufacturerID, with null passed as
        /// the object-definition modification date because this path receives none. Tracking is
        /// left unassigned. A v3p0 record arriving through the dispatcher on the first line of this
        /// class lands here. The same holds for any later-version record that matches the v3p0
        /// interface before the other arms are tried.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this v3p0.IMachineHarvestedProductionType  x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new MachineHarvestedProductionType
                { MachineKey                 = x.MachineKey
                , MachineUserID              = To (x.MachineUserID, false)
                , MachineOwnerID             = x.MachineOwnerID
                , MachineApplicationVersion  = x.MachineApplicationVersion
                , MachineBaseManufacturer    = x.MachineBaseManufacturer
                , MachineBaseModel           = To (x.MachineBaseModel)
                , RegistrationNumber         = x.RegistrationNumber
                , MachineOwner               = To (x.MachineOwner, true)
                , LoggingContractor          = To (x.LoggingContractor, true)
                , OperatorDefinition         = To (x.OperatorDefinition)
                , Extension                  = To (x.Extension)
                , machineCategory            = To (x.machineCategory)
                , MachineHeadManufacturer    = x.MachineHeadManufacturer
                , MachineHeadModel           = To (x.MachineHeadModel)
                , SpeciesGroupDefinition     = To (x.SpeciesGroupDefinition)
                , ProductDefinition          = To (x.ProductDefinition)
                , DiameterSectionDefinition  = To (x.DiameterSectionDefinition)
                , ObjectDefinition           = To (x.ObjectDefinition, null)
                , Stem                       = To (x.Stem)
                , UserDefinedData            = To (x.UserDefinedData)
                , BaseMachineManufacturerID  = x.BaseMachineManufacturerID
                } ;

        /// <summary>
        /// Extends the v3p0 mapping with Tracking, which is converted by ToTrackCoordinates rather
        /// than the plain To used for the V3p4 source. This is because the v3p3 tracking member has
        /// a different source type. The ObjectDefinition date is again null. For example, a v3p3
        /// record with tracking data reaches this overload through the dispatcher and comes back
        /// with Tracking filled and BaseMachineManufacturerID copied as-is.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this v3p3.IMachineHarvestedProductionType  x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new MachineHarvestedProductionType
                { MachineKey                 = x.MachineKey
                , MachineUserID              = To (x.MachineUserID, false)
                , MachineOwnerID             = x.MachineOwnerID
                , MachineApplicationVersion  = x.MachineApplicationVersion
                , MachineBaseManufacturer    = x.MachineBaseManufacturer
                , MachineBaseModel           = To (x.MachineBaseModel)
                , RegistrationNumber         = x.RegistrationNumber
                , MachineOwner               = To (x.MachineOwner, true)
                , LoggingContractor          = To (x.LoggingContractor, true)
                , OperatorDefinition         = To (x.OperatorDefinition)
                , Extension                  = To (x.Extension)
                , machineCategory            = To (x.machineCategory)
                , MachineHeadManufacturer    = x.MachineHeadManufacturer
                , MachineHeadModel           = To (x.MachineHeadModel)
                , SpeciesGroupDefinition     = To (x.SpeciesGroupDefinition)
                , ProductDefinition          = To (x.ProductDefinition)
                , DiameterSectionDefinition  = To (x.DiameterSectionDefinition)
                , ObjectDefinition           = To (x.ObjectDefinition, null)
                , Stem                       = To (x.Stem)
                , UserDefinedData            = To (x.UserDefinedData)
                , BaseMachineManufacturerID  = x.BaseMachineManufacturerID
                , Tracking                   = ToTrackCoordinates (x.Tracking)
                } ;

        /// <summary>
        /// Converts a record already in the V3p4 interface form into a new concrete V3p4 object,
        /// using the same field set as the v3p3 mapping. Tracking goes through the plain To
        /// overload. Scalar members such as MachineKey are reassigned as they are. Nested members
        /// are rebuilt by their own To calls, so the result is a distinct top-level instance.
        /// Returns null for a default source, like the other overloads.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this IMachineHarvestedProductionType  x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new MachineHarvestedProductionType
                { MachineKey                 = x.MachineKey
                , MachineUserID              = To (x.MachineUserID, false)
                , MachineOwnerID             = x.MachineOwnerID
                , MachineApplicationVersion  = x.MachineApplicationVersion
                , MachineBaseManufacturer    = x.MachineBaseManufacturer
                , MachineBaseModel           = To (x.MachineBaseModel)
                , RegistrationNumber         = x.RegistrationNumber
                , MachineOwner               = To (x.MachineOwner, true)
                , LoggingContractor          = To (x.LoggingContractor, true)
                , OperatorDefinition         = To (x.OperatorDefinition)
                , Extension                  = To (x.Extension)
                , machineCategory            = To (x.machineCategory)
                , MachineHeadManufacturer    = x.MachineHeadManufacturer
                , MachineHeadModel           = To (x.MachineHeadModel)
                , SpeciesGroupDefinition     = To (x.SpeciesGroupDefinition)
                , ProductDefinition          = To (x.ProductDefinition)
                , DiameterSectionDefinition  = To (x.DiameterSectionDefinition)
                , ObjectDefinition           = To (x.ObjectDefinition, null)
                , Stem                       = To (x.Stem)
                , UserDefinedData            = To (x.UserDefinedData)
                , BaseMachineManufacturerID  = x.BaseMachineManufacturerID
                , Tracking                   = To (x.Tracking)
                } ;

        /// <summary>
        /// Maps a v4p0 record back to V3p4 where several members have moved or been renamed.
        /// MachineAttachmentManufacturer and MachineAttachmentModel fill the head fields, and
        /// TrackCoordinates fills Tracking. MachineUserID uses the generic To&lt;UserIDType&gt;
        /// instead of the flag-taking overload. The V3p4 DiameterSectionDefinition is derived from
        /// the v4p0 ObjectDefinition via ToDiameterSectionDefinitionMachineType and then converted.
        /// The same ObjectDefinition also feeds the ObjectDefinition field, with a null date.
        /// </summary>
        public static MachineHarvestedProductionType To
          ( this v4p0.IMachineHarvestedProductionType  x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new MachineHarvestedProductionType
                { MachineKey                 = x.MachineKey
                , MachineUserID              = To <UserIDType> (x.MachineUserID)
                , MachineOwnerID             = x.MachineOwnerID
                , MachineApplicationVersion  = x.MachineApplicationVersion
                , MachineBaseManufacturer    = x.MachineBaseManufacturer
                , MachineBaseModel           = To (x.MachineBaseModel)
                , RegistrationNumber         = x.RegistrationNumber
                , MachineOwner               = To (x.MachineOwner, true)
                , LoggingContractor          = To (x.LoggingContractor, true)
                , OperatorDefinition         = To (x.OperatorDefinition)
                , Extension                  = To (x.Extension)
                , machineCategory            = To (x.machineCategory)
                , MachineHeadManufacturer    = x.MachineAttachmentManufacturer
                , MachineHeadModel           = To (x.MachineAttachmentModel)
                , SpeciesGroupDefinition     = To (x.SpeciesGroupDefinition)
                , ProductDefinition          = To (x.ProductDefinition)
                , DiameterSectionDefinition  = To (StanForD2010.Transform.ToDiameterSectionDefinitionMachineType (x.ObjectDefinition))
                , ObjectDefinition           = To (x.ObjectDefinition, null)
                , Stem                       = To (x.Stem)
                , UserDefinedData            = To (x.UserDefinedData)
                , BaseMachineManufacturerID  = x.BaseMachineManufacturerID
                , Tracking                   = To (x.TrackCoordinates)
                } ;

        /// <summary>
        /// Applies the single-record dispatcher to each element through StanForD2010.Transform.To,
        /// passing the same modificationDate to every element. Only v2p1 elements actually use that
        /// date. Elements the dispatcher cannot place come back as null from the per-element
        /// conversion. What ends up in the array for them, and the result for a null input array,
        /// are decided by StanForD2010.Transform.To.
        /// </summary>
        public static MachineHarvestedProductionType[] To
          ( this StanForD2010.IMachineHarvestedProductionType[]  xs
          , IModificationDateType                                modificationDate)
            => StanForD2010.Transform.To (xs, x => x.To (modificationDate)) ;

        /// <summary>
        /// Dispatches a product definition to the v4p0 or v2p1 overload by runtime type. The v4p0
        /// arm is tested first, so a value matching both interfaces takes the v4p0 path. Null or
        /// any other implementation yields null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To
          ( this IProductDefinitionMachineHarvestedProductionType x)
            => x switch
                { v4p0.IProductDefinitionMachineHarvestedProductionType v4p0x
                    => To (v4p0x)
                , v2p1.IProductDefinitionMachineHarvestedProductionType v2p1x
                    => To (v2p1x)
                , _
                    => null
                } ;

        /// <summary>
        /// Copies ProductKey directly and converts the product item through the item dispatcher,
        /// which decides between classified and unclassified forms. Returns null for a default
        /// source.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To
          ( this v2p1.IProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?   null
            :   new ProductDefinitionMachineHarvestedProductionType
                { ProductKey = x.ProductKey
                , Item = To (x.Item)
                } ;

        /// <summary>
        /// Unlike the v2p1 mapping, ProductKey is passed through StanForD2010.Transform.ToStr,
        /// because the V3p4 field is filled from a differently typed v4p0 key. The item still goes
        /// through the shared item dispatcher.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To
          ( this v4p0.IProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new ProductDefinitionMachineHarvestedProductionType
            { ProductKey = StanForD2010.Transform.ToStr (x.ProductKey)
            , Item = To (x.Item)
            } ;

        /// <summary>
        /// Converts each product definition through the dispatcher above via
        /// StanForD2010.Transform.To. The lambda calls To(x) explicitly so each element binds to
        /// the single-item overload rather than this array overload.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[] To
          ( this IProductDefinitionMachineHarvestedProductionType[] xs)
            => StanForD2010.Transform.To (xs, x => To (x)) ;

        /// <summary>
        /// Returns object because the item is either a classified or an unclassified product
        /// definition, and the caller stores whichever comes back in a single Item member. The
        /// classified arm is tested first, so a value implementing both interfaces is treated as
        /// classified. Anything else, including null, yields null.
        /// </summary>
        public static object To 
          ( this IProductDefinitionMachineHarvestedProductionItemType x)
            => x switch
                { IClassifiedProductDefinitionMachineHarvestedProductionType c
                    => To (c)
                , IUnclassifiedProductDefinitionMachineType u
                    => To (u)
                , _
                    => null
                } ;

        /// <summary>
        /// Routes a classified product definition to the newest matching version first: v4p0, then
        /// v3p1, v3p0, v2p1. Arm order matters if these interfaces inherit from one another, since
        /// the first match decides which fields get copied. No other version has an arm here, so a
        /// classified value that implements none of these four interfaces converts to null.
        /// </summary>
        public static object To
          ( this IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => x switch
                { v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType v4p0x
                    => To (v4p0x)
                , v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType v3p1x
                    => To (v3p1x)
                , v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType v3p0x
                    => To (v3p0x)
                , v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType v2p1x
                    => To (v2p1x)
                , _
                    => null
                } ;

        /// <summary>
        /// Builds the V3p4 classified product from v2p1 data, omitting ProductDescription and
        /// ProductClass, which are left unset. ProductInfo and ProductVersion use explicit generic
        /// targets (InfoType, VersionType), so the conversion of these v2p1 members is fixed to
        /// those types. ProductCreationDate is copied together with its Specified flag. An absent
        /// date therefore stays marked absent rather than being read as the default date value.
        /// </summary>
        public static object To
          ( this v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new ClassifiedProductDefinitionMachineHarvestedProductionType
                { ProductName                 = x.ProductName
                , ModificationDate            = To (x.ModificationDate)
                , ProductBuyer                = To (x.ProductBuyer, false)
                , LoggingOrganisation         = To (x.LoggingOrganisation)
                , ProductDestination          = To (x.ProductDestination)
                , ProductGroupName            = x.ProductGroupName
                , StemTypeCode                = x.StemTypeCode
                , Extension                   = To (x.Extension)
                , DiameterDefinition          = To (x.DiameterDefinition)
                , LengthDefinition            = To (x.LengthDefinition)
                , PriceDefinition             = To (x.PriceDefinition)
                , ProductCreationDate         = x.ProductCreationDate
                , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                , ManualFreeBuck              = x.ManualFreeBuck
                , TopLogFreeBuck              = x.TopLogFreeBuck
                , ProductCondition            = To (x.ProductCondition)
                , CuttingWindowDefinition     = To (x.CuttingWindowDefinition)
                , PermittedGradesDefinition   = To (x.PermittedGradesDefinition)
                , LengthDistributionDefinition = To (x.LengthDistributionDefinition)
                , LimitationDefinition        = To (x.LimitationDefinition)
                , ProductMatrixes             = To (x.ProductMatrixes)
                , LongLogButtHeight           = x.LongLogButtHeight
                , ProductUserID               = To (x.ProductUserID, false)
                , SpeciesGroupKey             = x.SpeciesGroupKey
                , ProductInfo                 = To <InfoType> (x.ProductInfo)
                , ProductVersion              = To <VersionType> (x.ProductVersion)
                , ProductPresentationOrder    = x.ProductPresentationOrder
                } ;

        /// <summary>
        /// Same field mapping as v2p1 plus ProductDescription, which the v3p0 source carries.
        /// ProductInfo and ProductVersion here use the non-generic To overloads chosen by the v3p0
        /// member types. ProductClass is still left unset. A default source returns null.
        /// </summary>
        public static object To
          ( this v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new ClassifiedProductDefinitionMachineHarvestedProductionType
                { ProductName                 = x.ProductName
                , ModificationDate            = To (x.ModificationDate)
                , ProductBuyer                = To (x.ProductBuyer, false)
                , LoggingOrganisation         = To (x.LoggingOrganisation)
                , ProductDestination          = To (x.ProductDestination)
                , ProductGroupName            = x.ProductGroupName
                , StemTypeCode                = x.StemTypeCode
                , Extension                   = To (x.Extension)
                , DiameterDefinition          = To (x.DiameterDefinition)
                , LengthDefinition            = To (x.LengthDefinition)
                , PriceDefinition             = To (x.PriceDefinition)
                , ProductCreationDate         = x.ProductCreationDate
                , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                , ManualFreeBuck              = x.ManualFreeBuck
                , TopLogFreeBuck              = x.TopLogFreeBuck
                , ProductCondition            = To (x.ProductCondition)
                , CuttingWindowDefinition     = To (x.CuttingWindowDefinition)
                , PermittedGradesDefinition   = To (x.PermittedGradesDefinition)
                , LengthDistributionDefinition = To (x.LengthDistributionDefinition)
                , LimitationDefinition        = To (x.LimitationDefinition)
                , ProductMatrixes             = To (x.ProductMatrixes)
                , LongLogButtHeight           = x.LongLogButtHeight
                , ProductUserID               = To (x.ProductUserID, false)
                , SpeciesGroupKey             = x.SpeciesGroupKey
                , ProductInfo                 = To (x.ProductInfo)
                , ProductVersion              = To (x.ProductVersion)
                , ProductPresentationOrder    = x.ProductPresentationOrder
                , ProductDescription          = x.ProductDescription
                } ;

        /// <summary>
        /// Adds ProductClass on top of the v3p0 mapping, which makes this the first version path
        /// that fills every field of the V3p4 classified product. The remaining members are
        /// converted exactly as in the v3p0 overload.
        /// </summary>
        public static object To
          ( this v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new ClassifiedProductDefinitionMachineHarvestedProductionType
                { ProductName                 = x.ProductName
                , ModificationDate            = To (x.ModificationDate)
                , ProductBuyer                = To (x.ProductBuyer, false)
                , LoggingOrganisation         = To (x.LoggingOrganisation)
                , ProductDestination          = To (x.ProductDestination)
                , ProductGroupName            = x.ProductGroupName
                , StemTypeCode                = x.StemTypeCode
                , Extension                   = To (x.Extension)
                , DiameterDefinition          = To (x.DiameterDefinition)
                , LengthDefinition            = To (x.LengthDefinition)
                , PriceDefinition             = To (x.PriceDefinition)
                , ProductCreationDate         = x.ProductCreationDate
                , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                , ManualFreeBuck              = x.ManualFreeBuck
                , TopLogFreeBuck              = x.TopLogFreeBuck
                , ProductCondition            = To (x.ProductCondition)
                , CuttingWindowDefinition     = To (x.CuttingWindowDefinition)
                , PermittedGradesDefinition   = To (x.PermittedGradesDefinition)
                , LengthDistributionDefinition = To (x.LengthDistributionDefinition)
                , LimitationDefinition        = To (x.LimitationDefinition)
                , ProductMatrixes             = To (x.ProductMatrixes)
                , LongLogButtHeight           = x.LongLogButtHeight
                , ProductUserID               = To (x.ProductUserID, false)
                , SpeciesGroupKey             = x.SpeciesGroupKey
                , ProductInfo                 = To (x.ProductInfo)
                , ProductVersion              = To (x.ProductVersion)
                , ProductPresentationOrder    = x.ProductPresentationOrder
                , ProductDescription          = x.ProductDescription
                , ProductClass                = x.ProductClass
                } ;

        /// <summary>
        /// Fills the same fields as the v3p1 mapping, but two members need type adaptation from
        /// v4p0. ProductUserID goes through To&lt;UserIDType&gt;, and SpeciesGroupKey goes through
        /// StanForD2010.Transform.ToStr instead of being assigned directly. ProductBuyer, by
        /// contrast, still uses the flag-taking overload with false, as in the earlier versions.
        /// </summary>
        public static object To
          ( this v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new ClassifiedProductDefinitionMachineHarvestedProductionType
                { ProductName                 = x.ProductName
                , ModificationDate            = To (x.ModificationDate)
                , ProductBuyer                = To (x.ProductBuyer, false)
                , LoggingOrganisation         = To (x.LoggingOrganisation)
                , ProductDestination          = To (x.ProductDestination)
                , ProductGroupName            = x.ProductGroupName
                , StemTypeCode                = x.StemTypeCode
                , Extension                   = To (x.Extension)
                , DiameterDefinition          = To (x.DiameterDefinition)
                , LengthDefinition            = To (x.LengthDefinition)
                , PriceDefinition             = To (x.PriceDefinition)
                , ProductCreationDate         = x.ProductCreationDate
                , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                , ManualFreeBuck              = x.ManualFreeBuck
                , TopLogFreeBuck              = x.TopLogFreeBuck
                , ProductCondition            = To (x.ProductCondition)
                , CuttingWindowDefinition     = To (x.CuttingWindowDefinition)
                , PermittedGradesDefinition   = To (x.PermittedGradesDefinition)
                , LengthDistributionDefinition = To (x.LengthDistributionDefinition)
                , LimitationDefinition        = To (x.LimitationDefinition)
                , ProductMatrixes             = To (x.ProductMatrixes)
                , LongLogButtHeight           = x.LongLogButtHeight
                , ProductUserID               = To <UserIDType> (x.ProductUserID)
                , SpeciesGroupKey             = StanForD2010.Transform.ToStr (x.SpeciesGroupKey)
                , ProductInfo                 = To (x.ProductInfo)
                , ProductVersion              = To (x.ProductVersion)
                , ProductPresentationOrder    = x.ProductPresentationOrder
                , ProductDescription          = x.ProductDescription
                , ProductClass                = x.ProductClass
                } ;

        /// <summary>
        /// Chooses the stem-diameter conversion by runtime type, trying v4p0 before v2p1. A null
        /// value or one of any other type yields null.
        /// </summary>
        public static StemDiametersType To
            (this IStemDiametersType x)
            => x switch
                { v4p0.IStemDiametersType v4p0x
                    => To (v4p0x)
                , v2p1.IStemDiametersType v2p1x
                    => To (v2p1x)
                , _
                    => null
                } ;

        /// <summary>
        /// Copies the measured start and end heights as they are. DiameterValue is converted with a
        /// null second argument, so no extra context is supplied to that conversion for v2p1 data.
        /// </summary>
        public static StemDiametersType To
            (this v2p1.IStemDiametersType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new StemDiametersType
                { DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight
                , DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight
                , DiameterValue = To (x.DiameterValue, null)
                } ;

        /// <summary>
        /// The diameters come from the v4p0 DiameterVector member and land in the V3p4
        /// DiameterValue field through a single-argument To overload. The start and end heights are
        /// copied unchanged, as in the v2p1 mapping.
        /// </summary>
        public static StemDiametersType To
            (this v4p0.IStemDiametersType x)
            => StanForD2010.Transform.IsDefault (x)
            ?  null
            :  new StemDiametersType
                { DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight
                , DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight
                , DiameterValue = To (x.DiameterVector)
                } ;

        /// <summary>
        /// Dispatches a harvested stem by runtime type in the order v4p0, v3p2, v3p0, v2p1. Each
        /// version's overload fills a growing set of fields. Placing an older arm before a newer
        /// one would drop the newer fields for any value that matches both interfaces. Null or an
        /// unrecognised type yields null.
        /// </summary>
        public static StemHarvestedProductionType To
          ( this IStemHarvestedProductionType x)
            => x switch
                { v4p0.IStemHarvestedProductionType v4p0x
                    => To (v4p0x)
                , v3p2.IStemHarvestedProductionType v3p2x
                    => To (v3p2x)
                , v3p0.IStemHarvestedProductionType v3p0x
                    => To (v3p0x)
                , v2p1.IStemHarvestedProductionType v2p1x
                    => To (v2p1x)
                , _
                    => null
                } ;

        /// <summary>
        /// Maps the fields every stem version shares. Keys and StemNumber are copied directly, and
        /// the coordinates, processing category, extension and the stem's item are converted.
        /// HarvestDate and BioEnergyAdaption each travel with their Specified flag, so absence is
        /// kept. StemCode, StumpTreatment and BoomPositioning stay unset for v2p1 input.
        /// </summary>
        public static StemHarvestedProductionType To
          ( this v2p1.IStemHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?   null
            :  new StemHarvestedProductionType
                { StemKey                 = x.StemKey
                , ObjectKey               = x.ObjectKey
                , SubObjectKey            = x.SubObjectKey
                , SpeciesGroupKey         = x.SpeciesGroupKey
                , OperatorKey             = x.OperatorKey
                , HarvestDate             = x.HarvestDate
                , HarvestDateSpecified    = x.HarvestDateSpecified
                , BioEnergyAdaption       = To (x.BioEnergyAdaption)
                , BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified
                , StemNumber              = x.StemNumber
                , ProcessingCategory      = To (x.ProcessingCategory)
                , StemCoordinates         = To (x.StemCoordinates)
                , Extension               = To (x.Extension)
                , Item                    = To (x.Item)
                } ;

        /// <summary>
        /// Extends the v2p1 stem mapping with StemCode, converted by StanForD2010.Transform.To
        /// rather than an overload of this class, and with StumpTreatment plus its Specified flag.
        /// BoomPositioning is still left unset because the v3p0 source is not read for it.
        /// </summary>
        public static StemHarvestedProductionType To
          ( this v3p0.IStemHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?   null
            :  new StemHarvestedProductionType
                { StemKey                 = x.StemKey
                , ObjectKey               = x.ObjectKey
                , SubObjectKey            = x.SubObjectKey
                , SpeciesGroupKey         = x.SpeciesGroupKey
                , OperatorKey             = x.OperatorKey
                , HarvestDate             = x.HarvestDate
                , HarvestDateSpecified    = x.HarvestDateSpecified
                , BioEnergyAdaption       = To (x.BioEnergyAdaption)
                , BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified
                , StemNumber              = x.StemNumber
                , ProcessingCategory      = To (x.ProcessingCategory)
                , StemCoordinates         = To (x.StemCoordinates)
                , Extension               = To (x.Extension)
                , Item                    = To (x.Item)
                , StemCode                = StanForD2010.Transform.To (x.StemCode)
                , StumpTreatment          = x.StumpTreatment
                , StumpTreatmentSpecified = x.StumpTreatmentSpecified
                } ;

        /// <summary>
        /// Fills the full V3p4 stem field set. It adds BoomPositioning, converted by its own To
        /// overload, to everything the v3p0 mapping copies. StemCode and StumpTreatment are handled
        /// exactly as for v3p0. A default source returns null.
        /// </summary>
        public static StemHarvestedProductionType To
          ( this v3p2.IStemHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault (x)
            ?   null
            :  new StemHarvestedProductionType
                { StemKey                 = x.StemKey
                , ObjectKey               = x.ObjectKey
                , SubObjectKey            = x.SubObjectKey
                , SpeciesGroupKey         = x.SpeciesGroupKey
                , OperatorKey             = x.OperatorKey
                , HarvestDate             = x.HarvestDate
                , HarvestDateSpecified    = x.HarvestDateSpecified
                , BioEnergyAdaption       = To (x.BioEnergyAdaption)
                , BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified
                , StemNumber              = x.StemNumber
                , ProcessingCategory      = To (x.ProcessingCategory)
                , StemCoordinates         = To (x.StemCoordinates)
                , Extension               = To (x.Extension)
                , Item                    = To (x.Item)
                , StemCode                = StanForD2010.Transform.To (x.StemCode)
                , StumpTreatment          = x.StumpTreatment
                , StumpTreatmentSpecified = x.StumpTreatmentSpecified
                , BoomPositioning         = To (x.BoomPositioning)
                } ;
    }
}
