/*
 * Turns a StanForD 2010 version 3.1 forwarding delivery instruction into its version 3.0 form by
 * building a new 3.0 object graph field by field. The root gets fixed units and 3.0 version data.
 * Then come, in order, the delivery definitions, a fresh header, the product definitions and the
 * species group definitions. Plain values are assigned across directly and wrapper objects are
 * rebuilt as 3.0 types. Agency codes, logging organisations, contact details and the tool's name
 * and version come from CommonConverters. Optional 3.1 parts that are null are left unset in the
 * result.
 */
using System;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using System.Collections.Generic;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.0 instruction, or null for null input. The input is only read; every 3.0
        /// container object in the result is newly created here.
        /// </summary>
        public static V3p0.ForwardingDeliveryInstructionType ConvertFdiFromV3p1toV3p0(ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null)
            {
                return null;
            }

            // The units, message type and version are fixed constants rather than read from the
            // source. Any 3.1 values are therefore not carried over, and measured values are
            // assigned as they stand without unit conversion.
            var convertTo = new V3p0.ForwardingDeliveryInstructionType
            {
                areaUnit = V3p0.AreaUnitType.ha,
                diameterUnit = V3p0.DiameterUnitType.mm,
                lengthUnit = V3p0.LengthUnitType.cm,
                messageType = V3p0.MessageCategoryType.fdi,
                weightUnit = V3p0.WeightUnitType.kg,
                version = "3.0",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
                volumeUnit = V3p0.VolumeUnitType.m3
            };

            // Each 3.1 delivery definition becomes exactly one 3.0 definition, in the same order.
            // The list is turned into the array the 3.0 type holds once the loop ends.
            var fdis = new List<V3p0.DeliveryDefinitionForwardingDeliveryInstructionType>();
            foreach (var fdi in convertFrom.DeliveryDefinition)
            {
                var fdiConverted = new V3p0.DeliveryDefinitionForwardingDeliveryInstructionType();
                fdiConverted.DeliveryDescription = fdi.DeliveryDescription;
                fdiConverted.DeliveryDestination = fdi.DeliveryDestination;

                // DeliveryInfo is optional. When it is absent the 3.0 field stays null instead of
                // becoming an empty InfoType.
                if (fdi.DeliveryInfo != null)
                {
                    fdiConverted.DeliveryInfo = new V3p0.InfoType
                    {
                        modificationRestricted = fdi.DeliveryInfo.modificationRestricted,
                        Value = fdi.DeliveryInfo.Value
                    };
                }

                fdiConverted.DeliveryName = fdi.DeliveryName;
                fdiConverted.DeliveryPresentationOrder = fdi.DeliveryPresentationOrder;
                // DeliveryUserID is read without a null test, unlike the optional fields around
                // it. The agency is added only when the source marks it as specified.
                fdiConverted.DeliveryUserID = new V3p0.UserIDType { Value = fdi.DeliveryUserID.Value };
                // The agencySpecified flag is set together with the agency so the pair stays
                // consistent. When the source flag is false, the new UserIDType keeps its default
                // unspecified state.
                if (fdi.DeliveryUserID.agencySpecified)
                {
                    fdiConverted.DeliveryUserID.agencySpecified = true;
                    fdiConverted.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(fdi.DeliveryUserID.agency);
                }

                if (fdi.DeliveryVersion != null)
                {
                    fdiConverted.DeliveryVersion = new V3p0.VersionType
                    {
                        modificationRestricted = fdi.DeliveryVersion.modificationRestricted,
                        Value = fdi.DeliveryVersion.Value
                    };
                }

                // Densities are rebuilt one by one. When the source array is null, Density stays
                // null; an empty source array gives an empty 3.0 array.
                if (fdi.Density != null)
                {
                    var densities = new List<V3p0.DensityType>();
                    foreach (var density in fdi.Density)
                    {
                        // The enum cast keeps the underlying numeric value, so each 3.1 density
                        // category maps to the 3.0 member with the same number, not the same name.
                        densities.Add(new V3p0.DensityType
                        {
                            densityCategory = (V3p0.DensityCategoryType)density.densityCategory,
                            Value = density.Value
                        });
                    }

                    fdiConverted.Density = densities.ToArray();
                }
                // Only the Value of the modification date is copied into a new 3.0 wrapper.
                fdiConverted.ModificationDate = new V3p0.ModificationDateType { Value = fdi.ModificationDate.Value };

                // Each product user ID is rebuilt in source order, and the agency is added only
                // where the source marks it as specified.
                if (fdi.ProductUserID != null)
                {
                    var descriptions = new List<V3p0.UserIDType>();
                    foreach (var description in fdi.ProductUserID)
                    {
                        descriptions.Add(new V3p0.UserIDType
                        {
                            Value = description.Value
                        });

                        if (description.agencySpecified)
                        {
                            // Last() is the UserIDType added just above for this same source
                            // entry, so the agency lands on the matching ID.
                            descriptions.Last().agencySpecified = true;
                            descriptions.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(description.agency);
                        }
                    }

                    fdiConverted.ProductUserID = descriptions.ToArray();
                }

                fdis.Add(fdiConverted);
            }

            convertTo.DeliveryDefinition = fdis.ToArray();
            // The header keeps the original creator and creation date. ApplicationVersionModified
            // names this converter, and ModificationDate is the local time of the conversion, so
            // converting the same input twice gives different timestamps.
            convertTo.ForwardingDeliveryInstructionHeader = new V3p0.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V3p0.ModificationDateType { Value = DateTime.Now }
            };

            // Product definitions are optional. When they are absent, ProductDefinition on the
            // result stays null.
            if (convertFrom.ProductDefinition != null)
            {
                var products = new List<V3p0.ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (var product in convertFrom.ProductDefinition)
                {
                    var productConverted = new V3p0.ProductDefinitionForwardingDeliveryInstructionType();
                    productConverted.ProductUserID = new V3p0.UserIDType { Value = product.ProductUserID.Value };
                    if (product.ProductUserID.agencySpecified)
                    {
                        productConverted.ProductUserID.agencySpecified = true;
                        productConverted.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(product.ProductUserID.agency);
                    }

                    // The classified product definition is always created, and its fields are read
                    // from product.Item.
                    productConverted.Item = new V3p0.ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                    // LoggingOrganisation is converted only when present; otherwise the 3.0 field
                    // stays null.
                    if (product.Item.LoggingOrganisation != null)
                    {
                        productConverted.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p0(product.Item.LoggingOrganisation);
                    }
                    productConverted.Item.ModificationDate = new V3p0.ModificationDateType { Value = product.Item.ModificationDate.Value };
                    // ProductBuyer is handed to the shared contact converter without a local null
                    // test.
                    productConverted.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(product.Item.ProductBuyer);

                    // The creation date and its Specified flag are copied together, and only when
                    // the flag is true. Otherwise the new object keeps its default unspecified
                    // state and the date is not set.
                    if (product.Item.ProductCreationDateSpecified)
                    {
                        productConverted.Item.ProductCreationDate = product.Item.ProductCreationDate;
                        productConverted.Item.ProductCreationDateSpecified = product.Item.ProductCreationDateSpecified;
                    }

                    productConverted.Item.ProductDescription = product.Item.ProductDescription;

                    // Each destination contact goes through the same contact converter as the
                    // buyer, and the source order is kept.
                    if (product.Item.ProductDestination != null)
                    {
                        var contacts = new List<V3p0.ContactInformationType>();
                        foreach (var contact in product.Item.ProductDestination)
                        {
                            contacts.Add(CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(contact));
                        }
                        productConverted.Item.ProductDestination = contacts.ToArray();
                    }

                    productConverted.Item.ProductGroupName = product.Item.ProductGroupName;
                    if (product.Item.ProductInfo != null)
                    {
                        productConverted.Item.ProductInfo = new V3p0.InfoType
                        {
                            modificationRestricted = product.Item.ProductInfo.modificationRestricted,
                            Value = product.Item.ProductInfo.Value
                        };
                    }
                    productConverted.Item.ProductName = product.Item.ProductName;
                    productConverted.Item.ProductPresentationOrder = product.Item.ProductPresentationOrder;

                    if (product.Item.ProductVersion != null)
                    {
                        productConverted.Item.ProductVersion = new V3p0.VersionType
                        {
                            modificationRestricted = product.Item.ProductVersion.modificationRestricted,
                            Value = product.Item.ProductVersion.Value
                        };
                    }

                    // SpeciesGroupUserID is optional here, unlike the product user ID. The agency
                    // is added only when the source marks it as specified.
                    if (product.Item.SpeciesGroupUserID != null)
                    {
                        productConverted.Item.SpeciesGroupUserID = new V3p0.UserIDType { Value = product.Item.SpeciesGroupUserID.Value };
                        if (product.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            productConverted.Item.SpeciesGroupUserID.agencySpecified = true;
                            productConverted.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(product.Item.SpeciesGroupUserID.agency);
                        }
                    }
                    productConverted.Item.StemTypeCode = product.Item.StemTypeCode;
                    // ProductUserID is assigned again here with the same value and agency logic,
                    // replacing the object set at the start of the loop.
                    productConverted.ProductUserID = new V3p0.UserIDType { Value = product.ProductUserID.Value };
                    if (product.ProductUserID.agencySpecified)
                    {
                        productConverted.ProductUserID.agencySpecified = true;
                        productConverted.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(product.ProductUserID.agency);
                    }

                    products.Add(productConverted);
                }

                convertTo.ProductDefinition = products.ToArray();
            }

            // Species group definitions are optional. Each one maps to one
            // CommonSpeciesGroupDefinitionType in the same order.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                var speciesGroups = new List<V3p0.CommonSpeciesGroupDefinitionType>();
                foreach (var species in convertFrom.SpeciesGroupDefinition)
                {
                    var speciesConverted = new V3p0.CommonSpeciesGroupDefinitionType();
                    if (species.LoggingOrganisation != null)
                    {
                        speciesConverted.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p0(species.LoggingOrganisation);
                    }

                    if (species.SpeciesGroupInfo != null)
                    {
                        speciesConverted.SpeciesGroupInfo = new V3p0.InfoType
                        {
                            modificationRestricted = species.SpeciesGroupInfo.modificationRestricted,
                            Value = species.SpeciesGroupInfo.Value
                        };
                    }

                    // The modification date is optional for species groups. It is rebuilt only
                    // when present, and only its Value is taken.
                    if (species.SpeciesGroupModificationDate != null)
                    {
                        speciesConverted.SpeciesGroupModificationDate = new V3p0.ModificationDateType { Value = species.SpeciesGroupModificationDate.Value };
                    }

                    speciesConverted.SpeciesGroupName = species.SpeciesGroupName;
                    speciesConverted.SpeciesGroupPresentationOrder = species.SpeciesGroupPresentationOrder;

                    // The species group user ID is read without a null test, and its agency is
                    // converted only when the source marks it as specified.
                    speciesConverted.SpeciesGroupUserID = new V3p0.UserIDType { Value = species.SpeciesGroupUserID.Value };
                    if (species.SpeciesGroupUserID.agencySpecified)
                    {
                        speciesConverted.SpeciesGroupUserID.agencySpecified = true;
                        speciesConverted.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(species.SpeciesGroupUserID.agency);
                    }

                    if (species.SpeciesGroupVersion != null)
                    {
                        speciesConverted.SpeciesGroupVersion = new V3p0.VersionType
                        {
                            modificationRestricted = species.SpeciesGroupVersion.modificationRestricted,
                            Value = species.SpeciesGroupVersion.Value
                        };
                    }

                    if (species.StemTypeDefinition != null)
                    {
                        var stemTypes = new List<V3p0.StemTypeDefinitionType>();
                        // Only the code and name of each stem type are carried into the 3.0
                        // definition.
                        foreach (var stemType in species.StemTypeDefinition)
                        {
                            stemTypes.Add(new V3p0.StemTypeDefinitionType
                            {
                                StemTypeCode = stemType.StemTypeCode,
                                StemTypeName = stemType.StemTypeName
                            });
                        }

                        speciesConverted.StemTypeDefinition = stemTypes.ToArray();
                    }

                    speciesGroups.Add(speciesConverted);
                }

                convertTo.SpeciesGroupDefinition = speciesGroups.ToArray();
            }

            // The finished 3.0 root holds the delivery, header, product and species group parts
            // built above.
            return convertTo;
        }
    }
}
