/*
 * Converts a StanForD 2010 forwarding delivery instruction message from schema version 3.3 to
 * version 3.2 by building a new V3p2 object graph and copying values across field by field. One
 * static method works through four sections in turn: delivery definitions, header, product
 * definitions and species group definitions. Shared pieces such as agency codes, logging
 * organisations and contact information are passed to CommonConverters helpers. The method keeps
 * no state of its own. The result is stamped as version 3.2 with fixed units, and its header
 * records this converter and the current time as the latest modification.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns null for a null input, so callers can chain conversions without a separate
        /// check. Any other input yields a fully new V3p2 object. Nested text, enum and date values
        /// are assigned straight from the source, and every wrapper type such as InfoType,
        /// UserIDType or VersionType is rebuilt as its V3p2 counterpart.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p2.ForwardingDeliveryInstructionType ConvertFdiFromV3p3toV3p2(Schema.StanForD.StanForD2010.V3p3.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null)
                return null;

            // The units, message type and version are set to constants and are not read from the
            // source message. Volumes, lengths and other numbers copied below therefore keep their
            // source values unchanged and are labelled with these units. The versionDate is looked
            // up from the same "3.2" string as version, so the two values stay paired.
            var result = new Schema.StanForD.StanForD2010.V3p2.ForwardingDeliveryInstructionType
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p2.AreaUnitType.cubicmetresperhectare,
                diameterUnit = Schema.StanForD.StanForD2010.V3p2.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p2.LengthUnitType.m,
                messageType = Schema.StanForD.StanForD2010.V3p2.MessageCategoryType.fdi,
                weightUnit = Schema.StanForD.StanForD2010.V3p2.WeightUnitType.tonnes,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p2.VolumeUnitType.m3
            };

            // (1) deliver definition

            var deliveryDefinitionList = new List<Schema.StanForD.StanForD2010.V3p2.DeliveryDefinitionForwardingDeliveryInstructionType>();

            // DeliveryDefinition is iterated without a null check, so a source message must carry
            // this array, even if it is empty. An empty array yields an empty result array, not
            // null.
            foreach (var deliveryDefinition3p3 in convertFrom.DeliveryDefinition)
            {
                var deliveryDefinition3p2 = new Schema.StanForD.StanForD2010.V3p2.DeliveryDefinitionForwardingDeliveryInstructionType();

                // Description, destination, name and presentation order are assigned directly,
                // with no wrapper to rebuild. Their source values are carried over unchanged.
                deliveryDefinition3p2.DeliveryDescription = deliveryDefinition3p3.DeliveryDescription;
                deliveryDefinition3p2.DeliveryDestination = deliveryDefinition3p3.DeliveryDestination;

                // The info wrapper is optional. When the source has none, the target property
                // stays unset instead of receiving an empty InfoType.
                if (deliveryDefinition3p3.DeliveryInfo != null)
                {
                    deliveryDefinition3p2.DeliveryInfo = new Schema.StanForD.StanForD2010.V3p2.InfoType()
                    {
                        modificationRestricted = deliveryDefinition3p3.DeliveryInfo.modificationRestricted,
                        Value = deliveryDefinition3p3.DeliveryInfo.Value
                    };
                }

                deliveryDefinition3p2.DeliveryName = deliveryDefinition3p3.DeliveryName;
                deliveryDefinition3p2.DeliveryPresentationOrder = deliveryDefinition3p3.DeliveryPresentationOrder;

                // Unlike DeliveryInfo, DeliveryUserID is dereferenced without a check, so every
                // source delivery definition must have one.
                deliveryDefinition3p2.DeliveryUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                {
                    Value = deliveryDefinition3p3.DeliveryUserID.Value
                };

                // Follows the XmlSerializer "Specified" convention: agency is written only when
                // agencySpecified is true. Both the flag and the converted value are copied, and
                // the flag is copied only when set. An unset source agency therefore leaves the
                // target flag false.
                if (deliveryDefinition3p3.DeliveryUserID.agencySpecified)
                {
                    deliveryDefinition3p2.DeliveryUserID.agencySpecified = true;
                    deliveryDefinition3p2.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(deliveryDefinition3p3.DeliveryUserID.agency);
                }

                if (deliveryDefinition3p3.DeliveryVersion != null)
                {
                    deliveryDefinition3p2.DeliveryVersion = new Schema.StanForD.StanForD2010.V3p2.VersionType()
                    {
                        modificationRestricted = deliveryDefinition3p3.DeliveryVersion.modificationRestricted,
                        Value = deliveryDefinition3p3.DeliveryVersion.Value
                    };
                }

                // Density is optional. A null source leaves the target null, while an empty source
                // array yields an empty target array.
                if (deliveryDefinition3p3.Density != null)
                {
                    var densityList = new List<Schema.StanForD.StanForD2010.V3p2.DensityType>();

                    foreach (var density3p3 in deliveryDefinition3p3.Density)
                    {
                        // The density category is converted by casting the underlying numeric enum
                        // value, not by matching names. The result is correct only while both
                        // schema enums list their members in the same order.
                        densityList.Add(new Schema.StanForD.StanForD2010.V3p2.DensityType()
                        {
                            densityCategory = (Schema.StanForD.StanForD2010.V3p2.DensityCategoryType)density3p3.densityCategory,
                            Value = density3p3.Value
                        });
                    }

                    deliveryDefinition3p2.Density = densityList.ToArray();
                }

                // ModificationDate is read without a null check, so each source delivery
                // definition must include one. Its original date is kept, unlike the header date,
                // which is reset below.
                deliveryDefinition3p2.ModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                {
                    Value = deliveryDefinition3p3.ModificationDate.Value
                };

                // Each product user ID is rebuilt the same way as DeliveryUserID. The agency is
                // attached afterwards to the item just added.
                if (deliveryDefinition3p3.ProductUserID != null)
                {
                    var productUserIdList = new List<Schema.StanForD.StanForD2010.V3p2.UserIDType>();

                    foreach (var userId3p3 in deliveryDefinition3p3.ProductUserID)
                    {
                        productUserIdList.Add(new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                        {
                            Value = userId3p3.Value
                        });

                        if (userId3p3.agencySpecified)
                        {
                            // Last() is the UserIDType added a few statements above in this same
                            // iteration, so the agency lands on the matching entry.
                            productUserIdList.Last().agencySpecified = true;
                            productUserIdList.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(userId3p3.agency);
                        }
                    }

                    deliveryDefinition3p2.ProductUserID = productUserIdList.ToArray();
                }

                deliveryDefinitionList.Add(deliveryDefinition3p2);
            }

            // Assigned after the loop finishes, so a partly built array is never attached to the
            // result.
            result.DeliveryDefinition = deliveryDefinitionList.ToArray();

            // (2) header

            result.ForwardingDeliveryInstructionHeader = new Schema.StanForD.StanForD2010.V3p2.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                {
                    Value = DateTime.Now
                }
            };

            // (3) product definition

            if (convertFrom.ProductDefinition != null)
            {
                // ProductDefinition is optional in the source. When it is null,
                // result.ProductDefinition is never assigned.
                var productDefinitionList = new List<Schema.StanForD.StanForD2010.V3p2.ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var productDefinition3p3 in convertFrom.ProductDefinition)
                {
                    var productDefinition3p2 = new Schema.StanForD.StanForD2010.V3p2.ProductDefinitionForwardingDeliveryInstructionType();

                    // Source ProductUserID is dereferenced without a check, so every product
                    // definition must have one. The agency rule is the same as for delivery user
                    // IDs.
                    productDefinition3p2.ProductUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                    {
                        Value = productDefinition3p3.ProductUserID.Value
                    };

                    if (productDefinition3p3.ProductUserID.agencySpecified)
                    {
                        productDefinition3p2.ProductUserID.agencySpecified = true;
                        productDefinition3p2.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(productDefinition3p3.ProductUserID.agency);
                    }

                    // The V3p2 Item is always created as a classified product definition. All of
                    // the fields below are read from the source Item and written to this new
                    // object.
                    productDefinition3p2.Item = new Schema.StanForD.StanForD2010.V3p2.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    // A logging organisation is converted only when present, so a missing one
                    // stays null in the target.
                    if (productDefinition3p3.Item.LoggingOrganisation != null)
                    {
                        productDefinition3p2.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p2(productDefinition3p3.Item.LoggingOrganisation);
                    }

                    // The source Item's ModificationDate is read without a null check, so it must
                    // be present.
                    productDefinition3p2.Item.ModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                    {
                        Value = productDefinition3p3.Item.ModificationDate.Value
                    };

                    // ProductBuyer is handed to the helper without a null check here. What happens
                    // for a missing buyer depends on ConvertContactInformationTypeFromV3p3ToV3p2.
                    productDefinition3p2.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(productDefinition3p3.Item.ProductBuyer);
                    productDefinition3p2.Item.ProductClass = productDefinition3p3.Item.ProductClass;

                    // The creation date and its Specified flag are copied only together. When the
                    // source flag is false, the target keeps its default date with the flag unset,
                    // so the serializer leaves the date out.
                    if (productDefinition3p3.Item.ProductCreationDateSpecified)
                    {
                        productDefinition3p2.Item.ProductCreationDate = productDefinition3p3.Item.ProductCreationDate;
                        productDefinition3p2.Item.ProductCreationDateSpecified = productDefinition3p3.Item.ProductCreationDateSpecified;
                    }

                    productDefinition3p2.Item.ProductDescription = productDefinition3p3.Item.ProductDescription;

                    // Each destination goes through the same contact-information helper as
                    // ProductBuyer. Order is kept, so destination n in the source becomes
                    // destination n in the target.
                    if (productDefinition3p3.Item.ProductDestination != null)
                    {
                        var productDestinationList = new List<Schema.StanForD.StanForD2010.V3p2.ContactInformationType>();

                        foreach (var prodDest3p3 in productDefinition3p3.Item.ProductDestination)
                        {
                            productDestinationList.Add(CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(prodDest3p3));
                        }

                        productDefinition3p2.Item.ProductDestination = productDestinationList.ToArray();
                    }

                    productDefinition3p2.Item.ProductGroupName = productDefinition3p3.Item.ProductGroupName;

                    // Optional info is handled as for DeliveryInfo: it is copied only when
                    // present, keeping the modificationRestricted flag with the text.
                    if (productDefinition3p3.Item.ProductInfo != null)
                    {
                        productDefinition3p2.Item.ProductInfo = new Schema.StanForD.StanForD2010.V3p2.InfoType()
                        {
                            modificationRestricted = productDefinition3p3.Item.ProductInfo.modificationRestricted,
                            Value = productDefinition3p3.Item.ProductInfo.Value
                        };
                    }
                    productDefinition3p2.Item.ProductName = productDefinition3p3.Item.ProductName;
                    productDefinition3p2.Item.ProductPresentationOrder = productDefinition3p3.Item.ProductPresentationOrder;

                    // The version wrapper is rebuilt only when present, and both the restriction
                    // flag and the value are carried over.
                    if (productDefinition3p3.Item.ProductVersion != null)
                    {
                        productDefinition3p2.Item.ProductVersion = new Schema.StanForD.StanForD2010.V3p2.VersionType()
                        {
                            modificationRestricted = productDefinition3p3.Item.ProductVersion.modificationRestricted,
                            Value = productDefinition3p3.Item.ProductVersion.Value
                        };
                    }

                    // Unlike the delivery and product user IDs, the species group reference is
                    // optional here. A null source leaves it null, and the agency is copied only
                    // inside this branch.
                    if (productDefinition3p3.Item.SpeciesGroupUserID != null)
                    {
                        productDefinition3p2.Item.SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                        {
                            Value = productDefinition3p3.Item.SpeciesGroupUserID.Value
                        };

                        if (productDefinition3p3.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            productDefinition3p2.Item.SpeciesGroupUserID.agencySpecified = true;
                            productDefinition3p2.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(productDefinition3p3.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    // The stem type code is copied as is. It is expected to match a StemTypeCode
                    // defined under a species group definition converted in section (4).
                    productDefinition3p2.Item.StemTypeCode = productDefinition3p3.Item.StemTypeCode;

                    productDefinition3p2.ProductUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                    {
                        Value = productDefinition3p3.ProductUserID.Value
                    };

                    if (productDefinition3p3.ProductUserID.agencySpecified)
                    {
                        productDefinition3p2.ProductUserID.agencySpecified = true;
                        productDefinition3p2.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(productDefinition3p3.ProductUserID.agency);
                    }

                    productDefinitionList.Add(productDefinition3p2);
                }

                // Assigned once every product definition has been converted, in the same order as
                // the source array.
                result.ProductDefinition = productDefinitionList.ToArray();
            }
            
            // (4) species group definition

            if (convertFrom.SpeciesGroupDefinition != null)
            {
                // Species group definitions are optional. When they are null,
                // result.SpeciesGroupDefinition is left unset.
                var speciesGroupDefinitionList = new List<Schema.StanForD.StanForD2010.V3p2.CommonSpeciesGroupDefinitionType>();

                foreach (var speciesGroupDefinition3p3 in convertFrom.SpeciesGroupDefinition)
                {
                    var speciesGroupDefinition3p2 = new Schema.StanForD.StanForD2010.V3p2.CommonSpeciesGroupDefinitionType();

                    // A logging organisation is converted only when present, through the same
                    // helper used for product items.
                    if (speciesGroupDefinition3p3.LoggingOrganisation != null)
                    {
                        speciesGroupDefinition3p2.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p2(speciesGroupDefinition3p3.LoggingOrganisation);
                    }

                    if (speciesGroupDefinition3p3.SpeciesGroupInfo != null)
                    {
                        speciesGroupDefinition3p2.SpeciesGroupInfo = new Schema.StanForD.StanForD2010.V3p2.InfoType()
                        {
                            modificationRestricted = speciesGroupDefinition3p3.SpeciesGroupInfo.modificationRestricted,
                            Value = speciesGroupDefinition3p3.SpeciesGroupInfo.Value
                        };
                    }

                    // Here the modification date is optional and copied only when present. In
                    // delivery definitions and product items it is required.
                    if (speciesGroupDefinition3p3.SpeciesGroupModificationDate != null)
                    {
                        speciesGroupDefinition3p2.SpeciesGroupModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                        {
                            Value = speciesGroupDefinition3p3.SpeciesGroupModificationDate.Value
                        };
                    }

                    speciesGroupDefinition3p2.SpeciesGroupName = speciesGroupDefinition3p3.SpeciesGroupName;
                    speciesGroupDefinition3p2.SpeciesGroupPresentationOrder = speciesGroupDefinition3p3.SpeciesGroupPresentationOrder;

                    // SpeciesGroupUserID is required at this level and dereferenced without a
                    // check. Its agency follows the same Specified rule as the other user IDs.
                    speciesGroupDefinition3p2.SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType()
                    {
                        Value = speciesGroupDefinition3p3.SpeciesGroupUserID.Value
                    };

                    if (speciesGroupDefinition3p3.SpeciesGroupUserID.agencySpecified)
                    {
                        speciesGroupDefinition3p2.SpeciesGroupUserID.agencySpecified = true;
                        speciesGroupDefinition3p2.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(speciesGroupDefinition3p3.SpeciesGroupUserID.agency);
                    }

                    // An optional version is rebuilt with its modificationRestricted flag.
                    // Otherwise the target stays null.
                    if (speciesGroupDefinition3p3.SpeciesGroupVersion != null)
                    {
                        speciesGroupDefinition3p2.SpeciesGroupVersion = new Schema.StanForD.StanForD2010.V3p2.VersionType()
                        {
                            modificationRestricted = speciesGroupDefinition3p3.SpeciesGroupVersion.modificationRestricted,
                            Value = speciesGroupDefinition3p3.SpeciesGroupVersion.Value
                        };
                    }

                    // Only code and name are copied for each stem type definition, and source
                    // order is kept. A null list leaves the target null, and an empty one gives an
                    // empty array.
                    if (speciesGroupDefinition3p3.StemTypeDefinition != null)
                    {
                        var stemTypeDefinitionList= new List<Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType>();

                        foreach (var stemTypeDefinition3p3 in speciesGroupDefinition3p3.StemTypeDefinition)
                        {
                            stemTypeDefinitionList.Add(new Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType()
                            {
                                StemTypeCode = stemTypeDefinition3p3.StemTypeCode,
                                StemTypeName = stemTypeDefinition3p3.StemTypeName
                            });
                        }

                        speciesGroupDefinition3p2.StemTypeDefinition = stemTypeDefinitionList.ToArray();
                    }

                    speciesGroupDefinitionList.Add(speciesGroupDefinition3p2);
                }

                result.SpeciesGroupDefinition = speciesGroupDefinitionList.ToArray();
            }

            // The returned graph holds only newly created V3p2 wrapper objects. Values from the
            // source are referenced or copied into them.
            return result;
        }
    }
}
