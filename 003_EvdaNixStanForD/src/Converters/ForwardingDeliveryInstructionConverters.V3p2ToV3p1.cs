/*
 * Converts a V3.2 forwarding delivery instruction object graph into its V3.1 counterpart by
 * building a new V3.1 tree field by field. The single method walks three source collections in
 * turn: delivery definitions, product definitions and species group definitions. Scalar values are
 * copied directly, and wrapper types (info, version, user ID, modification date) are rebuilt as
 * new V3.1 instances. Agency codes, logging organisations and contact information go through
 * CommonConverters helpers, so their mapping rules live there. The header keeps the source's
 * creation data but gets a fresh modification date, and the units and version fields are set to
 * fixed V3.1 values rather than copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    ///     Class for converting between V3.1 and V3.2 XML serialisation objects for ForwardingDeliveryInstruction
    /// </summary>
    public static partial class ForwardingDeliveryInstructionConverters
    {
        #region FDI: V3.2 to V3.1

        /// <summary>
        /// Returns null for a null input. Beyond that top-level check, the source must carry a
        /// DeliveryDefinition array and a header. Each delivery definition needs a DeliveryUserID
        /// and ModificationDate, each product definition a ProductUserID and Item, and each species
        /// group a SpeciesGroupUserID. If any of these is null, the member access on it throws
        /// NullReferenceException. Optional parts such as DeliveryInfo, Density, ProductDefinition
        /// and SpeciesGroupDefinition are null-checked, and when absent they stay null in the
        /// result.
        /// </summary>
        public static ForwardingDeliveryInstructionType ConvertFdiFromV3p2toV3p1(
            V3p2.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null)
                return null;

            // Units, message type, version and version date are constants here; the source's own
            // unit attributes are never read. Numeric values further down, such as densities, are
            // copied without any rescaling to these units. The version string and the date from
            // StanForD2010Helpers.GetDateTimeForVersion are both keyed to "3.1" so the two stay
            // consistent.
            var convertedObject = new ForwardingDeliveryInstructionType
                                      {
                                          areaUnit = AreaUnitType.Item2,
                                          diameterUnit = DiameterUnitType.Item10,
                                          lengthUnit = LengthUnitType.Item10,
                                          messageType =
                                              MessageCategoryType.
                                              fdi,
                                          weightUnit = WeightUnitType.Item10,
                                          version = "3.1",
                                          versionDate =
                                              StanForD2010Helpers.GetDateTimeForVersion
                                              ("3.1"),
                                          volumeUnit = VolumeUnitType.Item2
                                      };

            // Collected in a list and turned into an array at the end, because the V3.1 type
            // exposes repeated elements as arrays.
            var deliveryDefinition =
                new List<DeliveryDefinitionForwardingDeliveryInstructionType>();

            // The delivery definition array is not null-checked, so a source without one throws
            // here. Each source entry yields exactly one V3.1 entry, in the same order.
            foreach (var sourceDelDef in convertFrom.DeliveryDefinition)
            {
                var newSourceDelDef = new DeliveryDefinitionForwardingDeliveryInstructionType();

                newSourceDelDef.DeliveryDescription = sourceDelDef.DeliveryDescription;
                newSourceDelDef.DeliveryDestination = sourceDelDef.DeliveryDestination;

                // Info is optional. When present, both its text and its modificationRestricted
                // flag are carried into a new V3.1 InfoType; otherwise the target property stays
                // null.
                if (sourceDelDef.DeliveryInfo != null)
                {
                    newSourceDelDef.DeliveryInfo = new InfoType
                                                       {
                                                           modificationRestricted
                                                               =
                                                               sourceDelDef
                                                               .DeliveryInfo
                                                               .
                                                               modificationRestricted,
                                                           Value =
                                                               sourceDelDef.
                                                               DeliveryInfo.Value
                                                       };
                }

                // Name and presentation order are plain values assigned without conversion.
                newSourceDelDef.DeliveryName = sourceDelDef.DeliveryName;
                newSourceDelDef.DeliveryPresentationOrder =
                    sourceDelDef.DeliveryPresentationOrder;
                // The delivery user ID is treated as required. Its value is copied
                // unconditionally, so a null DeliveryUserID throws at this point.
                newSourceDelDef.DeliveryUserID = new UserIDType
                                                     {
                                                         Value =
                                                             sourceDelDef.
                                                             DeliveryUserID.Value
                                                     };

                // Agency is copied only when agencySpecified is set, following the XmlSerializer
                // convention that the Specified flag decides whether the optional attribute is
                // written. When the flag is false, agency keeps its default and is not emitted.
                // The agency value itself is mapped by CommonConverters rather than cast.
                if (sourceDelDef.DeliveryUserID.agencySpecified)
                {
                    newSourceDelDef.DeliveryUserID.agencySpecified = true;
                    newSourceDelDef.DeliveryUserID.agency =
                        CommonConverters.ConvertAgencyFromV3p2ToV3p1(sourceDelDef.DeliveryUserID.agency);
                }

                // Version is optional and is copied with its modificationRestricted flag, in the
                // same way as the info block above.
                if (sourceDelDef.DeliveryVersion != null)
                {
                    newSourceDelDef.DeliveryVersion = new VersionType
                                                          {
                                                              modificationRestricted
                                                                  =
                                                                  sourceDelDef
                                                                  .
                                                                  DeliveryVersion
                                                                  .
                                                                  modificationRestricted,
                                                              Value =
                                                                  sourceDelDef.
                                                                  DeliveryVersion
                                                                  .Value
                                                          };
                }

                // Each density's category is cast between the two versions' enums. In C# such a
                // cast maps by underlying numeric value, not by member name. For example, a V3.2
                // category with underlying value 3 becomes whichever V3.1 member has value 3, or
                // an unnamed enum value if none does.
                if (sourceDelDef.Density != null)
                {
                    var densities = new List<DensityType>();

                    foreach (var den in sourceDelDef.Density)
                    {
                        densities.Add(new DensityType
                                          {
                                              densityCategory =
                                                  (DensityCategoryType)den.
                                                  densityCategory,
                                              Value = den.Value
                                          });
                    }

                    // When the source density array is empty, the result gets an empty array
                    // rather than null.
                    newSourceDelDef.Density = densities.ToArray();
                }

                // The delivery's own modification date is copied unconditionally, so a null
                // ModificationDate throws. Unlike the header below, it keeps the source date
                // rather than the conversion time.
                newSourceDelDef.ModificationDate = new ModificationDateType
                                                       {
                                                           Value =
                                                               sourceDelDef.
                                                               ModificationDate
                                                               .Value
                                                       };

                // Product user IDs are optional as a whole, but each element inside the array is
                // dereferenced, so a null element throws.
                if (sourceDelDef.ProductUserID != null)
                {
                    var prodUserIDs = new List<UserIDType>();

                    foreach (var id in sourceDelDef.ProductUserID)
                    {
                        prodUserIDs.Add(new UserIDType
                        {
                            Value = id.Value
                        });

                        // Last() returns the UserIDType added just above, so the agency is
                        // attached to the entry built from this same source ID.
                        if (id.agencySpecified)
                        {
                            prodUserIDs.Last().agencySpecified = true;
                            prodUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(id.agency);
                        }
                    }

                    newSourceDelDef.ProductUserID = prodUserIDs.ToArray();
                }

                deliveryDefinition.Add(newSourceDelDef);
            }

            // Assigned after the loop, so a source with zero delivery definitions produces an
            // empty array, not null.
            convertedObject.DeliveryDefinition = deliveryDefinition.ToArray();

            // Application version created, country code and creation date come from the source
            // header. ApplicationVersionModified is set to whatever
            // CommonConverters.GetNameAndVersion returns, and ModificationDate is set to the local
            // DateTime.Now at conversion time. This marks the converted message as modified by the
            // converter. A null source header throws on the first property read.
            convertedObject.ForwardingDeliveryInstructionHeader = new MessageHeaderType
                                                                      {
                                                                          ApplicationVersionCreated =
                                                                              convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                                                                          ApplicationVersionModified =
                                                                              CommonConverters.GetNameAndVersion(),
                                                                          CountryCode =
                                                                              convertFrom.ForwardingDeliveryInstructionHeader
                                                                              .CountryCode,
                                                                          CreationDate =
                                                                              convertFrom.ForwardingDeliveryInstructionHeader
                                                                              .CreationDate,
                                                                          ModificationDate = new ModificationDateType
                                                                                                 {
                                                                                                     Value
                                                                                                         = DateTime.Now
                                                                                                 }
                                                                      };

            // Product definitions are optional. When absent, the result's ProductDefinition stays
            // null rather than becoming an empty array.
            if (convertFrom.ProductDefinition != null)
            {
                var productDefinitions = new List<ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var prodDef in convertFrom.ProductDefinition)
                {
                    var newProdDef = new ProductDefinitionForwardingDeliveryInstructionType();

                    // The product user ID is required: its value is read without a null check, and
                    // its agency follows the same Specified-flag rule as the delivery user ID.
                    newProdDef.ProductUserID = new UserIDType
                                                 {
                                                     Value =
                                                         prodDef.ProductUserID.Value
                                                 };

                    if (prodDef.ProductUserID.agencySpecified)
                    {
                        newProdDef.ProductUserID.agencySpecified = true;
                        newProdDef.ProductUserID.agency =
                            CommonConverters.ConvertAgencyFromV3p2ToV3p1(prodDef.ProductUserID.agency);
                    }

                    // The V3.1 Item is always created as the classified product definition type.
                    // The source Item is read through the same member names, and a null source
                    // Item throws at its first access below.
                    newProdDef.Item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    // The logging organisation is optional and is converted by CommonConverters
                    // only when present.
                    if (prodDef.Item.LoggingOrganisation != null)
                    {
                        newProdDef.Item.LoggingOrganisation =
                            CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p1(
                                prodDef.Item.
                                        LoggingOrganisation);
                    }

                    // The product modification date is copied unconditionally, so a null
                    // ModificationDate on the source Item throws.
                    newProdDef.Item.ModificationDate = new ModificationDateType
                                                           {
                                                               Value
                                                                   =
                                                                   prodDef.Item.
                                                                   ModificationDate
                                                                   .Value
                                                           };
                    // The buyer is passed to CommonConverters without a null check here, so how a
                    // missing buyer is represented is decided by that helper.
                    newProdDef.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(
                        prodDef.Item.ProductBuyer);
                    newProdDef.Item.ProductClass =
                        prodDef.Item.ProductClass;

                    // The creation date is a value type paired with a Specified flag. Both are
                    // copied only when the flag is set, so an unset source date stays unset and is
                    // not serialised as a default DateTime.
                    if (prodDef.Item.ProductCreationDateSpecified)
                    {
                        newProdDef.Item.ProductCreationDate =
                            prodDef.Item.ProductCreationDate;
                        newProdDef.Item.ProductCreationDateSpecified =
                            prodDef.Item.ProductCreationDateSpecified;
                    }

                    newProdDef.Item.ProductDescription =
                        prodDef.Item.ProductDescription;

                    // Destinations are optional. When present, each one goes through the contact
                    // information converter in order, one output element per source element.
                    if (prodDef.Item.ProductDestination != null)
                    {
                        var contInfos = new List<ContactInformationType>();

                        foreach (var contInfo in prodDef.Item.ProductDestination)
                        {
                            contInfos.Add(
                                CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(
                                    contInfo));
                        }

                        newProdDef.Item.ProductDestination = contInfos.ToArray();
                    }

                    newProdDef.Item.ProductGroupName =
                        prodDef.Item.ProductGroupName;

                    // Product info is optional and keeps its modificationRestricted flag, in the
                    // same way as the delivery info.
                    if (prodDef.Item.ProductInfo != null)
                    {
                        newProdDef.Item.ProductInfo = new InfoType
                                                          {
                                                              modificationRestricted
                                                                  =
                                                                  prodDef.Item
                                                                         .
                                                                         ProductInfo
                                                                         .
                                                                         modificationRestricted,
                                                              Value =
                                                                  prodDef.Item.
                                                                  ProductInfo.Value
                                                          };
                    }

                    newProdDef.Item.ProductName = prodDef.Item.ProductName;
                    newProdDef.Item.ProductPresentationOrder =
                        prodDef.Item.ProductPresentationOrder;

                    // Product version is optional and is copied with its modificationRestricted
                    // flag when present.
                    if (prodDef.Item.ProductVersion != null)
                    {
                        newProdDef.Item.ProductVersion = new VersionType
                                                             {
                                                                 modificationRestricted
                                                                     =
                                                                     prodDef
                                                                     .Item
                                                                     .
                                                                     ProductVersion
                                                                     .
                                                                     modificationRestricted,
                                                                 Value =
                                                                     prodDef.Item
                                                                            .
                                                                            ProductVersion
                                                                            .
                                                                            Value
                                                             };
                    }

                    // Unlike the product and delivery user IDs, the species group user ID on a
                    // product is optional, so it is null-checked before the value and agency are
                    // copied.
                    if (prodDef.Item.SpeciesGroupUserID != null)
                    {
                        newProdDef.Item.SpeciesGroupUserID = new UserIDType
                                                                 {
                                                                     Value =
                                                                         prodDef.Item.
                                                                         SpeciesGroupUserID
                                                                         .
                                                                         Value
                                                                 };

                        if (prodDef.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            newProdDef.Item.SpeciesGroupUserID.
                                       agencySpecified = true;
                            newProdDef.Item.SpeciesGroupUserID.agency =
                                CommonConverters.ConvertAgencyFromV3p2ToV3p1(prodDef.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    // The stem type code is copied as-is. It is a plain reference to a stem type
                    // that a species group definition below may list.
                    newProdDef.Item.StemTypeCode =
                        prodDef.Item.StemTypeCode;

                    newProdDef.ProductUserID = new UserIDType
                                                   {
                                                       Value =
                                                           prodDef.ProductUserID.
                                                                   Value
                                                   };

                    if (prodDef.ProductUserID.agencySpecified)
                    {
                        newProdDef.ProductUserID.agencySpecified = true;
                        newProdDef.ProductUserID.agency =
                            CommonConverters.ConvertAgencyFromV3p2ToV3p1(prodDef.ProductUserID.agency);
                    }

                    // Each converted product definition is appended in source order.
                    productDefinitions.Add(newProdDef);
                }

                convertedObject.ProductDefinition = productDefinitions.ToArray();
            }

            // Species group definitions are optional. When absent, the result keeps a null array.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                var SpeciesGroupDefinitions = new List<CommonSpeciesGroupDefinitionType>();

                foreach (var spGrpDef in convertFrom.SpeciesGroupDefinition)
                {
                    var newSpGrpDef = new CommonSpeciesGroupDefinitionType();

                    // The logging organisation is optional and is delegated to the same
                    // CommonConverters helper used for products.
                    if (spGrpDef.LoggingOrganisation != null)
                    {
                        newSpGrpDef.LoggingOrganisation =
                            CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p1
                                             (spGrpDef.LoggingOrganisation);
                    }

                    // Species group info is optional and keeps its modificationRestricted flag.
                    if (spGrpDef.SpeciesGroupInfo != null)
                    {
                        newSpGrpDef.SpeciesGroupInfo = new InfoType
                                                           {
                                                               modificationRestricted
                                                                   =
                                                                   spGrpDef.
                                                                   SpeciesGroupInfo
                                                                   .
                                                                   modificationRestricted,
                                                               Value
                                                                   =
                                                                   spGrpDef.
                                                                   SpeciesGroupInfo
                                                                   .Value
                                                           };
                    }

                    // The modification date is optional here and is null-checked, unlike the
                    // delivery and product modification dates, which must be present.
                    if (spGrpDef.SpeciesGroupModificationDate != null)
                    {
                        newSpGrpDef.SpeciesGroupModificationDate =
                            new ModificationDateType
                                {
                                    Value =
                                        spGrpDef.SpeciesGroupModificationDate
                                        .Value
                                };
                    }

                    newSpGrpDef.SpeciesGroupName = spGrpDef.SpeciesGroupName;
                    newSpGrpDef.SpeciesGroupPresentationOrder =
                        spGrpDef.SpeciesGroupPresentationOrder;
                    // The species group user ID is required: a null SpeciesGroupUserID throws. Its
                    // agency is copied under the Specified-flag rule.
                    newSpGrpDef.SpeciesGroupUserID = new UserIDType
                                                         {
                                                             Value =
                                                                 spGrpDef.
                                                                 SpeciesGroupUserID
                                                                 .Value
                                                         };

                    if (spGrpDef.SpeciesGroupUserID.agencySpecified)
                    {
                        newSpGrpDef.SpeciesGroupUserID.agencySpecified = true;
                        newSpGrpDef.SpeciesGroupUserID.agency =
                            CommonConverters.ConvertAgencyFromV3p2ToV3p1(spGrpDef.SpeciesGroupUserID.agency);
                    }

                    // Species group version is optional and copied with its modificationRestricted
                    // flag when present.
                    if (spGrpDef.SpeciesGroupVersion != null)
                    {
                        newSpGrpDef.SpeciesGroupVersion = new VersionType
                                                              {
                                                                  modificationRestricted
                                                                      =
                                                                      spGrpDef.
                                                                      SpeciesGroupVersion
                                                                      .
                                                                      modificationRestricted,
                                                                  Value =
                                                                      spGrpDef.
                                                                      SpeciesGroupVersion
                                                                      .Value
                                                              };
                    }

                    // Stem type definitions are optional. Only code and name are carried over,
                    // each pair into a new V3.1 StemTypeDefinitionType in source order, and a null
                    // element in the source array throws.
                    if (spGrpDef.StemTypeDefinition != null)
                    {
                        var stemTypeDefinitions = new List<StemTypeDefinitionType>();

                        foreach (var stemDef in spGrpDef.StemTypeDefinition)
                        {
                            stemTypeDefinitions.Add(new StemTypeDefinitionType
                            {
                                StemTypeCode = stemDef.StemTypeCode,
                                StemTypeName = stemDef.StemTypeName
                            });
                        }

                        newSpGrpDef.StemTypeDefinition = stemTypeDefinitions.ToArray();
                    }

                    // Each converted species group is appended in source order.
                    SpeciesGroupDefinitions.Add(newSpGrpDef);
                }

                convertedObject.SpeciesGroupDefinition = SpeciesGroupDefinitions.ToArray();
            }

            // The returned object is a new V3.1 tree. The wrapper objects built above are new
            // instances rather than the source's own.
            return convertedObject;
        }

        #endregion
    }
}
