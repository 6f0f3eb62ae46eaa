/*
 * Converts a StanForD 2010 V3p4 forwarding delivery instruction into a newly built V3p3
 * instruction by copying it field by field. The single method first fixes the V3p3 units and
 * version, then maps the delivery definitions, the message header, the product definitions and the
 * species group definitions, in that order. Agency, logging organisation and contact information
 * are handed to CommonConverters. Optional source parts that are null stay unset in the result.
 * Parts that are read without a check must be present in the input.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// A collection of static methods for converting forwarding delivery instruction elements.
    /// </summary>
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns null for a null input. Otherwise it only reads the V3p4 object and builds a
        /// separate V3p3 instance. Its preconditions are a non-null DeliveryDefinition array and a
        /// non-null header, and each delivery definition needs a DeliveryUserID and a
        /// ModificationDate.
        /// </summary>
        public static ForwardingDeliveryInstructionType ConvertFdiFromV3p4toV3p3(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null) { return null; }

            // The units, message type and version are constants here and are never read from the
            // source. Numeric values such as density are copied without scaling, so the result
            // states them in dm2, mm, cm, kg and m3.
            var convertTo = new ForwardingDeliveryInstructionType
            {
                areaUnit = AreaUnitType.dm2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                messageType = MessageCategoryType.fdi,
                weightUnit = WeightUnitType.kg,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = VolumeUnitType.m3
            };

            // Collected in a list and turned into an array afterwards, because the V3p3 type holds
            // plain arrays.
            var deliveryDefinition = new List<DeliveryDefinitionForwardingDeliveryInstructionType>();
            // There is no null check on this array, so a source without delivery definitions makes
            // the foreach throw. An empty array produces an empty array in the result, not null.
            foreach (var d in convertFrom.DeliveryDefinition)
            {
                // DeliveryUserID and ModificationDate are dereferenced directly and are therefore
                // required on every entry. The rest of this initializer copies values with no
                // conversion.
                var newItem = new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryDescription = d.DeliveryDescription,
                    DeliveryDestination = d.DeliveryDestination,
                    DeliveryName = d.DeliveryName,
                    DeliveryPresentationOrder = d.DeliveryPresentationOrder,
                    DeliveryUserID = new UserIDType
                    {
                        Value = d.DeliveryUserID.Value
                    },
                    ModificationDate = new ModificationDateType
                    {
                        Value = d.ModificationDate.Value
                    },
                };
                // DeliveryInfo is optional. When the source has none, the V3p3 entry keeps a null
                // DeliveryInfo rather than an empty InfoType.
                if (d.DeliveryInfo != null)
                {
                    newItem.DeliveryInfo = new InfoType
                    {
                        modificationRestricted = d.DeliveryInfo.modificationRestricted,
                        Value = d.DeliveryInfo.Value
                    };
                }
                // The agency follows the serializer's Specified pattern. It is converted and
                // flagged only when the source flags it, otherwise the new UserIDType leaves
                // agency unset.
                if (d.DeliveryUserID.agencySpecified)
                {
                    newItem.DeliveryUserID.agencySpecified = true;
                    newItem.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(d.DeliveryUserID.agency);
                }
                if (d.DeliveryVersion != null)
                {
                    newItem.DeliveryVersion = new VersionType
                    {
                        modificationRestricted = d.DeliveryVersion.modificationRestricted,
                        Value = d.DeliveryVersion.Value
                    };
                }
                // Each density category is cast by its underlying enum value and not matched by
                // name. For example, a V3p4 member with value 2 becomes whichever V3p3 member has
                // value 2, so the two enums must keep the same numbering.
                if (d.Density != null)
                {
                    var newDensity = new List<DensityType>();
                    foreach (var den in d.Density)
                    {
                        newDensity.Add(new DensityType
                        {
                            densityCategory = (DensityCategoryType)den.densityCategory,
                            Value = den.Value
                        });
                    }
                    newItem.Density = newDensity.ToArray();
                }
                if (d.ProductUserID != null)
                {
                    var newUserIds = new List<UserIDType>();
                    // The order of the product user IDs is kept, so the result lists them in the
                    // same sequence as the source.
                    foreach (var uid in d.ProductUserID)
                    {
                        newUserIds.Add(new UserIDType
                        {
                            Value = uid.Value
                        });
                        if (uid.agencySpecified)
                        {
                            // Last() is the UserIDType added just above, so the agency lands on
                            // the matching ID.
                            newUserIds.Last().agencySpecified = true;
                            newUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(uid.agency);
                        }
                    }
                    newItem.ProductUserID = newUserIds.ToArray();
                }

                // One output entry is added per source entry, so the count and order of delivery
                // definitions are kept.
                deliveryDefinition.Add(newItem);
            }

            // Assigned before the header and the other sections. Nothing that follows reads it
            // back.
            convertTo.DeliveryDefinition = deliveryDefinition.ToArray();

            // The header keeps the original creator and creation date but records this library as
            // the modifying application. ModificationDate is stamped with local time at the moment
            // of conversion, so converting the same input twice gives different headers.
            // A header without CountryCode gives one without CountryCode.
            convertTo.ForwardingDeliveryInstructionHeader = new MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode?.Value,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new ModificationDateType
                {
                    Value = DateTime.Now
                }
            };

            // Product definitions are optional. When absent, ProductDefinition stays null instead
            // of becoming an empty array.
            if (convertFrom.ProductDefinition != null)
            {
                var newProDef = new List<ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var pd in convertFrom.ProductDefinition)
                {
                    // Every product definition needs a ProductUserID, since its Value is read
                    // without a check.
                    var add = new ProductDefinitionForwardingDeliveryInstructionType
                    {
                        ProductUserID = new UserIDType
                        {
                            Value = pd.ProductUserID.Value
                        }
                    };
                    if (pd.ProductUserID.agencySpecified)
                    {
                        add.ProductUserID.agencySpecified = true;
                        add.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(pd.ProductUserID.agency);
                    }

                    // The classified item is always created. This means pd.Item and its
                    // ModificationDate must be non-null for every source product.
                    add.Item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    // The logging organisation is converted only when present, so a missing one
                    // stays null.
                    if (pd.Item.LoggingOrganisation != null)
                    {
                        add.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p3(pd.Item.LoggingOrganisation);
                    }

                    add.Item.ModificationDate = new ModificationDateType
                    {
                        Value = pd.Item.ModificationDate.Value
                    };

                    // ProductBuyer is passed straight to the shared contact converter without a
                    // null check here.
                    add.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3(pd.Item.ProductBuyer);

                    add.Item.ProductClass = pd.Item.ProductClass;

                    // The date and its Specified flag are copied together. When the source date is
                    // unspecified, the V3p3 flag keeps its default and the date is left out.
                    if (pd.Item.ProductCreationDateSpecified)
                    {
                        add.Item.ProductCreationDate = pd.Item.ProductCreationDate;
                        add.Item.ProductCreationDateSpecified = pd.Item.ProductCreationDateSpecified;
                    }

                    add.Item.ProductDescription = pd.Item.ProductDescription;

                    // Each destination goes through the same contact converter as the buyer,
                    // keeping the source order. A null list leaves ProductDestination null.
                    if (pd.Item.ProductDestination != null)
                    {
                        var desnew = new List<ContactInformationType>();
                        foreach (var des in pd.Item.ProductDestination)
                        {
                            desnew.Add(
                                CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3(des));
                        }
                        add.Item.ProductDestination = desnew.ToArray();
                    }

                    add.Item.ProductGroupName = pd.Item.ProductGroupName;

                    // ProductInfo keeps its modificationRestricted flag alongside the text. It
                    // stays null when the source has none.
                    if (pd.Item.ProductInfo != null)
                    {
                        add.Item.ProductInfo = new InfoType
                        {
                            modificationRestricted = pd.Item.ProductInfo.modificationRestricted,
                            Value = pd.Item.ProductInfo.Value
                        };
                    }

                    add.Item.ProductName = pd.Item.ProductName;
                    add.Item.ProductPresentationOrder = pd.Item.ProductPresentationOrder;

                    if (pd.Item.ProductVersion != null)
                    {
                        add.Item.ProductVersion = new VersionType
                        {
                            modificationRestricted = pd.Item.ProductVersion.modificationRestricted,
                            Value = pd.Item.ProductVersion.Value
                        };
                    }

                    // Unlike ProductUserID, the species group reference is optional here. When
                    // absent it stays null.
                    if (pd.Item.SpeciesGroupUserID != null)
                    {
                        add.Item.SpeciesGroupUserID = new UserIDType
                        {
                            Value = pd.Item.SpeciesGroupUserID.Value
                        };
                        if (pd.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            add.Item.SpeciesGroupUserID.agencySpecified = true;
                            add.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(pd.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    // Stem type code, name, group name and presentation order are copied as they
                    // are.
                    add.Item.StemTypeCode = pd.Item.StemTypeCode;

                    add.ProductUserID = new UserIDType
                    {
                        Value = pd.ProductUserID.Value
                    };
                    // Once again the agency is converted only when the source marks it as
                    // specified.
                    if (pd.ProductUserID.agencySpecified)
                    {
                        add.ProductUserID.agencySpecified = true;
                        add.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(pd.ProductUserID.agency);
                    }

                    // The product count and order follow the source array.
                    newProDef.Add(add);
                }

                convertTo.ProductDefinition = newProDef.ToArray();
            }

            // Species group definitions are optional at the top level. Each entry still needs a
            // SpeciesGroupUserID, because its Value is read without a check.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                var newSpg = new List<CommonSpeciesGroupDefinitionType>();
                foreach (var spgDef in convertFrom.SpeciesGroupDefinition)
                {
                    var addItem = new CommonSpeciesGroupDefinitionType();

                    // The logging organisation goes through the same shared converter as the one
                    // used for products.
                    if (spgDef.LoggingOrganisation != null)
                    {
                        addItem.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p3(spgDef.LoggingOrganisation);
                    }

                    if (spgDef.SpeciesGroupInfo != null)
                    {
                        addItem.SpeciesGroupInfo = new InfoType
                        {
                            modificationRestricted = spgDef.SpeciesGroupInfo.modificationRestricted,
                            Value = spgDef.SpeciesGroupInfo.Value,
                        };
                    }

                    // The modification date is optional for species groups, unlike delivery
                    // definitions, where it is required.
                    if (spgDef.SpeciesGroupModificationDate != null)
                    {
                        addItem.SpeciesGroupModificationDate = new ModificationDateType
                        {
                            Value = spgDef.SpeciesGroupModificationDate.Value
                        };
                    }

                    addItem.SpeciesGroupName = spgDef.SpeciesGroupName;
                    addItem.SpeciesGroupPresentationOrder = spgDef.SpeciesGroupPresentationOrder;

                    // The ID is always created, while the agency is added only when the source
                    // flags it as specified.
                    addItem.SpeciesGroupUserID = new UserIDType
                    {
                        Value = spgDef.SpeciesGroupUserID.Value
                    };
                    if (spgDef.SpeciesGroupUserID.agencySpecified)
                    {
                        addItem.SpeciesGroupUserID.agencySpecified = true;
                        addItem.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(spgDef.SpeciesGroupUserID.agency);
                    }

                    // The version keeps both its text and its modificationRestricted flag. It
                    // stays null when the source has none.
                    if (spgDef.SpeciesGroupVersion != null)
                    {
                        addItem.SpeciesGroupVersion = new VersionType
                        {
                            modificationRestricted = spgDef.SpeciesGroupVersion.modificationRestricted,
                            Value = spgDef.SpeciesGroupVersion.Value
                        };
                    }

                    // Only the code and the name of each stem type are carried over, in source
                    // order. A null list stays null.
                    if (spgDef.StemTypeDefinition != null)
                    {
                        var stemtypes = new List<StemTypeDefinitionType>();
                        foreach (var t in spgDef.StemTypeDefinition)
                        {
                            stemtypes.Add(new StemTypeDefinitionType
                            {
                                StemTypeCode = t.StemTypeCode,
                                StemTypeName = t.StemTypeName
                            });
                        }
                        addItem.StemTypeDefinition = stemtypes.ToArray();
                    }
                    // One species group is added per source entry, so their order is preserved.
                    newSpg.Add(addItem);
                }

                convertTo.SpeciesGroupDefinition = newSpg.ToArray();
            }


            // The caller receives a fully built V3p3 instruction that shares no container objects
            // with the input.
            return convertTo;
        }
    }
}
