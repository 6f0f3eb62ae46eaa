/*
 * Builds a new StanForD 2010 V3p5 forwarding delivery instruction from a V3p4 one by copying its
 * delivery definitions, product definitions and species group definitions field by field into
 * newly created V3p5 objects. A single static method does the whole walk. It sets fixed units and
 * version data on the new root, then runs through each source collection and re-wraps info,
 * version, user ID and modification date values in their V3p5 types. Agencies, country codes,
 * contact information and logging organisations are handed to CommonConverters. The header keeps
 * the source's creation data but is stamped with the converter's own name and version and the
 * current local time.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using System.Linq;
using EvdaNix.Helpers;

using System.Collections.Generic;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        //--------------------------------------------------------------
        // ForwardingDeliveryInstructionType
        //--------------------------------------------------------------

        public static Schema.StanForD.StanForD2010.V3p5.ForwardingDeliveryInstructionType ConvertFdiFromV3p4toV3p5(Schema.StanForD.StanForD2010.V3p4.ForwardingDeliveryInstructionType convertFrom)
        {
            // A null source gives a null result, so callers can chain this converter without
            // checking first.
            if (convertFrom == null) return null;

            // These units are fixed rather than read from the source, and no measured value below
            // is rescaled, so the output declares millimetres, metres, kilograms, square metres
            // and cubic metres under bark whatever the input carried.
            Schema.StanForD.StanForD2010.V3p5.ForwardingDeliveryInstructionType newObject = new Schema.StanForD.StanForD2010.V3p5.ForwardingDeliveryInstructionType()
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p5.AreaUnitType.m2,
                diameterUnit = Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.mm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p5.LengthUnitType.m,
                messageType = Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.fdi,
                weightUnit = Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.cubic_metre_under_bark
            };

            // Converted definitions are gathered in a list and turned into an array at the end,
            // because the schema classes expose their repeated elements as arrays.
            List<Schema.StanForD.StanForD2010.V3p5.DeliveryDefinitionForwardingDeliveryInstructionType> newDeliveryDefinitionList = new List<Schema.StanForD.StanForD2010.V3p5.DeliveryDefinitionForwardingDeliveryInstructionType> { };
            // Unlike the optional sections further down, DeliveryDefinition is enumerated with no
            // null check, so the source must carry this array; an empty array gives an empty
            // output array.
            foreach (var deliveryDefinition in convertFrom.DeliveryDefinition)
            {
                Schema.StanForD.StanForD2010.V3p5.DeliveryDefinitionForwardingDeliveryInstructionType newDeliveryDefinition = new Schema.StanForD.StanForD2010.V3p5.DeliveryDefinitionForwardingDeliveryInstructionType();
                newDeliveryDefinition.DeliveryDescription = deliveryDefinition.DeliveryDescription;
                newDeliveryDefinition.DeliveryDestination = deliveryDefinition.DeliveryDestination;
                // DeliveryInfo is optional; when it is absent the target property keeps its
                // default and the element is left out of the result.
                if (deliveryDefinition.DeliveryInfo != null)
                {
                    newDeliveryDefinition.DeliveryInfo = new Schema.StanForD.StanForD2010.V3p5.InfoType()
                    {
                        modificationRestricted = deliveryDefinition.DeliveryInfo.modificationRestricted,
                        Value = deliveryDefinition.DeliveryInfo.Value
                    };
                }
                newDeliveryDefinition.DeliveryName = deliveryDefinition.DeliveryName;
                newDeliveryDefinition.DeliveryPresentationOrder = deliveryDefinition.DeliveryPresentationOrder;
                // DeliveryUserID is read without a null check and is treated as required. A new
                // V3p5 UserIDType is created rather than assigning the source object, because the
                // two versions use different classes.
                newDeliveryDefinition.DeliveryUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = deliveryDefinition.DeliveryUserID.Value };
                // With the XmlSerializer "Specified" pattern, an unset flag means the agency
                // attribute is omitted. The agency is therefore copied, through the shared agency
                // converter, only when the source marked it as present.
                if (deliveryDefinition.DeliveryUserID.agencySpecified)
                {
                    newDeliveryDefinition.DeliveryUserID.agencySpecified = true;
                    newDeliveryDefinition.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(deliveryDefinition.DeliveryUserID.agency);
                }
                if (deliveryDefinition.DeliveryVersion != null)
                {
                    newDeliveryDefinition.DeliveryVersion = new Schema.StanForD.StanForD2010.V3p5.VersionType()
                    {
                        modificationRestricted = deliveryDefinition.DeliveryVersion.modificationRestricted,
                        Value = deliveryDefinition.DeliveryVersion.Value
                    };
                }
                if (deliveryDefinition.Density != null)
                {
                    // Densities are rebuilt one for one, keeping their order. A null Density array
                    // stays null rather than becoming an empty array.
                    List<Schema.StanForD.StanForD2010.V3p5.DensityType> newDensityList = new List<Schema.StanForD.StanForD2010.V3p5.DensityType> { };
                    foreach (var density in deliveryDefinition.Density)
                    {
                        // The enum cast carries the underlying numeric value across, so each V3p4
                        // density category becomes the V3p5 member with the same number.
                        newDensityList.Add(new Schema.StanForD.StanForD2010.V3p5.DensityType() { densityCategory = (Schema.StanForD.StanForD2010.V3p5.DensityCategoryType)density.densityCategory, Value = density.Value });
                    }
                    newDeliveryDefinition.Density = newDensityList.ToArray();
                }
                // The per-definition modification date keeps the source value. Only the message
                // header below gets the time of conversion.
                newDeliveryDefinition.ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType() { Value = deliveryDefinition.ModificationDate.Value };
                if (deliveryDefinition.ProductUserID != null)
                {
                    List<Schema.StanForD.StanForD2010.V3p5.UserIDType> productUserIDList = new List<Schema.StanForD.StanForD2010.V3p5.UserIDType> { };
                    foreach (var productUserID in deliveryDefinition.ProductUserID)
                    {
                        productUserIDList.Add(new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = productUserID.Value });
                        if (productUserID.agencySpecified)
                        {
                            // Last() is the UserIDType added just above, so the agency is attached
                            // to the product ID currently being converted.
                            productUserIDList.Last().agencySpecified = true;
                            productUserIDList.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(productUserID.agency);
                        }
                    }
                    newDeliveryDefinition.ProductUserID = productUserIDList.ToArray();
                }
                newDeliveryDefinitionList.Add(newDeliveryDefinition);
            }
            newObject.DeliveryDefinition = newDeliveryDefinitionList.ToArray();
            // The header is built after the delivery definitions and assumes the source header
            // exists. ApplicationVersionCreated and CreationDate are kept, while
            // ApplicationVersionModified records the converting application.
            newObject.ForwardingDeliveryInstructionHeader = new Schema.StanForD.StanForD2010.V3p5.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = CommonConverters.ConvertCountryCodeFromV3p4ToV3p5(convertFrom.ForwardingDeliveryInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType() { Value = System.DateTime.Now }
            };

            // ProductDefinition, like SpeciesGroupDefinition, is optional. When it is null the
            // output property is left unset instead of becoming an empty array.
            if (convertFrom.ProductDefinition != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.ProductDefinitionForwardingDeliveryInstructionType> newProductDefinitionList = new List<Schema.StanForD.StanForD2010.V3p5.ProductDefinitionForwardingDeliveryInstructionType> { };
                foreach (var productDefinition in convertFrom.ProductDefinition)
                {
                    Schema.StanForD.StanForD2010.V3p5.ProductDefinitionForwardingDeliveryInstructionType newProductDefinition = new Schema.StanForD.StanForD2010.V3p5.ProductDefinitionForwardingDeliveryInstructionType();

                    // Each product's user ID is rebuilt the same way as the delivery IDs: the
                    // value is always copied, and the agency only when it is flagged as specified.
                    newProductDefinition.ProductUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = productDefinition.ProductUserID.Value };
                    if (productDefinition.ProductUserID.agencySpecified)
                    {
                        newProductDefinition.ProductUserID.agencySpecified = true;
                        newProductDefinition.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(productDefinition.ProductUserID.agency);
                    }

                    {
                        // The target Item is always created as the classified product definition
                        // type, and the source Item is read as if it has the matching classified
                        // members.
                        newProductDefinition.Item = new Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                        // A logging organisation is converted only when the source has one.
                        // Otherwise the target keeps its default.
                        if (productDefinition.Item.LoggingOrganisation != null) newProductDefinition.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5 (productDefinition.Item.LoggingOrganisation);
                        newProductDefinition.Item.ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType() { Value = productDefinition.Item.ModificationDate.Value };
                        // ProductBuyer is passed to the shared contact converter with no null
                        // check here, so its handling of a missing buyer decides the result.
                        newProductDefinition.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5 (productDefinition.Item.ProductBuyer);
                        newProductDefinition.Item.ProductClass = productDefinition.Item.ProductClass;
                        // The date and its Specified flag are copied together only when the source
                        // marks the date as present. Otherwise the target flag stays false and the
                        // serializer leaves the element out.
                        if (productDefinition.Item.ProductCreationDateSpecified)
                        {
                            newProductDefinition.Item.ProductCreationDate = productDefinition.Item.ProductCreationDate;
                            newProductDefinition.Item.ProductCreationDateSpecified = productDefinition.Item.ProductCreationDateSpecified;
                        }
                        newProductDefinition.Item.ProductDescription = productDefinition.Item.ProductDescription;
                        // Every destination goes through the shared contact converter in source
                        // order. A null destination array stays null.
                        if (productDefinition.Item.ProductDestination != null)
                        {
                            List<Schema.StanForD.StanForD2010.V3p5.ContactInformationType> newProductDestinationList = new List<Schema.StanForD.StanForD2010.V3p5.ContactInformationType> { };
                            foreach (var productDestination in productDefinition.Item.ProductDestination)
                            {
                                newProductDestinationList.Add(CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(productDestination));
                            }
                            newProductDefinition.Item.ProductDestination = newProductDestinationList.ToArray();
                        }
                        newProductDefinition.Item.ProductGroupName = productDefinition.Item.ProductGroupName;
                        // ProductInfo and ProductVersion below each become a new V3p5 wrapper that
                        // carries both the text value and its modificationRestricted flag.
                        if (productDefinition.Item.ProductInfo != null)
                        {
                            newProductDefinition.Item.ProductInfo = new Schema.StanForD.StanForD2010.V3p5.InfoType()
                            {
                                modificationRestricted = productDefinition.Item.ProductInfo.modificationRestricted,
                                Value = productDefinition.Item.ProductInfo.Value
                            };
                        }
                        newProductDefinition.Item.ProductName = productDefinition.Item.ProductName;
                        newProductDefinition.Item.ProductPresentationOrder = productDefinition.Item.ProductPresentationOrder;
                        if (productDefinition.Item.ProductVersion != null)
                        {
                            newProductDefinition.Item.ProductVersion = new Schema.StanForD.StanForD2010.V3p5.VersionType()
                            {
                                modificationRestricted = productDefinition.Item.ProductVersion.modificationRestricted,
                                Value = productDefinition.Item.ProductVersion.Value
                            };
                        }
                        // For the product, SpeciesGroupUserID is optional and null-checked, unlike
                        // the required SpeciesGroupUserID on species group definitions further
                        // down.
                        if (productDefinition.Item.SpeciesGroupUserID != null)
                        {
                            newProductDefinition.Item.SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = productDefinition.Item.SpeciesGroupUserID.Value };
                            if (productDefinition.Item.SpeciesGroupUserID.agencySpecified)
                            {
                                newProductDefinition.Item.SpeciesGroupUserID.agencySpecified = true;
                                newProductDefinition.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(productDefinition.Item.SpeciesGroupUserID.agency);
                            }
                        }
                        newProductDefinition.Item.StemTypeCode = productDefinition.Item.StemTypeCode;
                    }

                    newProductDefinition.ProductUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = productDefinition.ProductUserID.Value };
                    if (productDefinition.ProductUserID.agencySpecified)
                    {
                        newProductDefinition.ProductUserID.agencySpecified = true;
                        newProductDefinition.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(productDefinition.ProductUserID.agency);
                    }

                    // Products are added in source order, so the output array lines up index for
                    // index with the input.
                    newProductDefinitionList.Add(newProductDefinition);
                }
                newObject.ProductDefinition = newProductDefinitionList.ToArray();
            }

            // Species group definitions are converted into the shared common species group type,
            // which the output uses for this section.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.CommonSpeciesGroupDefinitionType> newSpeciesGroupDefinitionList = new List<Schema.StanForD.StanForD2010.V3p5.CommonSpeciesGroupDefinitionType> { };
                foreach (var speciesGroupDefinition in convertFrom.SpeciesGroupDefinition)
                {
                    Schema.StanForD.StanForD2010.V3p5.CommonSpeciesGroupDefinitionType newSpeciesGroupDefinition = new Schema.StanForD.StanForD2010.V3p5.CommonSpeciesGroupDefinitionType();                

                    // The logging organisation, info, modification date and version of a species
                    // group are each optional and are copied only when present.
                    if (speciesGroupDefinition.LoggingOrganisation != null)
                    {
                        newSpeciesGroupDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5(speciesGroupDefinition.LoggingOrganisation);
                    }
                    if (speciesGroupDefinition.SpeciesGroupInfo != null)
                    {
                        newSpeciesGroupDefinition.SpeciesGroupInfo = new Schema.StanForD.StanForD2010.V3p5.InfoType()
                        {
                            modificationRestricted = speciesGroupDefinition.SpeciesGroupInfo.modificationRestricted,
                            Value = speciesGroupDefinition.SpeciesGroupInfo.Value
                        };
                    }
                    if (speciesGroupDefinition.SpeciesGroupModificationDate != null)
                    {
                        newSpeciesGroupDefinition.SpeciesGroupModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType()
                        {
                            Value = speciesGroupDefinition.SpeciesGroupModificationDate.Value
                        };
                    }
                    newSpeciesGroupDefinition.SpeciesGroupName = speciesGroupDefinition.SpeciesGroupName;
                    newSpeciesGroupDefinition.SpeciesGroupPresentationOrder = speciesGroupDefinition.SpeciesGroupPresentationOrder;
                    // The species group user ID is dereferenced directly and must exist in every
                    // source species group definition.
                    newSpeciesGroupDefinition.SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType() { Value = speciesGroupDefinition.SpeciesGroupUserID.Value };
                    if (speciesGroupDefinition.SpeciesGroupUserID.agencySpecified)
                    {
                        newSpeciesGroupDefinition.SpeciesGroupUserID.agencySpecified = true;
                        newSpeciesGroupDefinition.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(speciesGroupDefinition.SpeciesGroupUserID.agency);
                    }
                    if (speciesGroupDefinition.SpeciesGroupVersion != null)
                    {
                        newSpeciesGroupDefinition.SpeciesGroupVersion = new Schema.StanForD.StanForD2010.V3p5.VersionType()
                        {
                            modificationRestricted = speciesGroupDefinition.SpeciesGroupVersion.modificationRestricted,
                            Value = speciesGroupDefinition.SpeciesGroupVersion.Value
                        };
                    }
                    // Stem type definitions copy only their code and name, each into a new V3p5
                    // object, keeping source order.
                    if (speciesGroupDefinition.StemTypeDefinition != null)
                    {
                        List<Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType> newStemTypeDefinitionList = new List<Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType> { };
                        foreach (var stemTypeDefinition in speciesGroupDefinition.StemTypeDefinition)
                        {
                            newStemTypeDefinitionList.Add(new Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType()
                            {
                                StemTypeCode = stemTypeDefinition.StemTypeCode,
                                StemTypeName = stemTypeDefinition.StemTypeName
                            });
                        }
                        newSpeciesGroupDefinition.StemTypeDefinition = newStemTypeDefinitionList.ToArray();
                    }

                    newSpeciesGroupDefinitionList.Add(newSpeciesGroupDefinition);
                }
                newObject.SpeciesGroupDefinition = newSpeciesGroupDefinitionList.ToArray();
            }
            // The returned object holds no references to V3p4 objects; each nested V3p5 value was
            // created in this method or by CommonConverters.
            return newObject;
        }
    }
}
