/*
 * Builds a StanForD2010 V3p3 forwarding delivery instruction from a V3p2 one. It creates fresh
 * V3p3 objects and copies values member by member. The single method walks the source in a fixed
 * sequence: delivery definitions, then the message header, then product definitions, then species
 * group definitions. Each collection is gathered into a List and stored on the target as an array.
 * Agency codes, logging organisations and contact information are handed to CommonConverters, so
 * the mapping for those nested types lives there. No state is kept between calls: each call
 * returns a new object graph built from its argument, a few helper calls and the current clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Converts a FDI from one version of the standard to another
        /// </summary>
        /// <param name="convertFrom">The FDI that must be converted</param>
        /// <returns>The converted FDI</returns>
        public static StanForD2010.V3p3.ForwardingDeliveryInstructionType ConvertFdiFromV3p2toV3p3(StanForD2010.V3p2.ForwardingDeliveryInstructionType convertFrom)
        {
            // If the value to convert is NULL, return NULL.
            if (convertFrom == null)
            {
                // A null input is the only case handled before any work is done, so no partially
                // filled V3p3 object is ever created for it.
                return null;
            }

            // Instantiates the convert into object.
            var convertInto = new StanForD2010.V3p3.ForwardingDeliveryInstructionType
            {
                areaUnit = StanForD2010.V3p3.AreaUnitType.m2,
                diameterUnit = StanForD2010.V3p3.DiameterUnitType.cm,
                lengthUnit = StanForD2010.V3p3.LengthUnitType.Metre,
                messageType = StanForD2010.V3p3.MessageCategoryType.fdi,
                weightUnit = StanForD2010.V3p3.WeightUnitType.kg,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = StanForD2010.V3p3.VolumeUnitType.m3
            };

            // The target's units, message type and version were set above to fixed V3p3 values
            // without reading anything from the source, and no value copied below is rescaled, so
            // numbers reach the V3p3 message exactly as they were. convertFrom.DeliveryDefinition
            // is iterated without a null check, so it must be present. This list is always stored
            // on the target, so an empty source array gives an empty array, not null.
            var deliveryDefinition = new List<StanForD2010.V3p3.DeliveryDefinitionForwardingDeliveryInstructionType>();

            // Migrates delivery definitions
            foreach (DeliveryDefinitionForwardingDeliveryInstructionType v32DeliveryDefinition in convertFrom.DeliveryDefinition)
            {
                // Each V3p2 delivery definition maps to exactly one new V3p3 object, appended in
                // order: three source definitions give a three-element array in the same order.
                StanForD2010.V3p3.DeliveryDefinitionForwardingDeliveryInstructionType v33DeliveryDefinition = new StanForD2010.V3p3.DeliveryDefinitionForwardingDeliveryInstructionType();

                // Common part
                v33DeliveryDefinition.DeliveryDescription = v32DeliveryDefinition.DeliveryDescription;
                v33DeliveryDefinition.DeliveryDestination = v32DeliveryDefinition.DeliveryDestination;

                // Optional wrapper types are rebuilt as V3p3 objects only when present. A null
                // DeliveryInfo stays null instead of becoming an empty InfoType, and the same rule
                // holds for DeliveryVersion below.
                if (v32DeliveryDefinition.DeliveryInfo != null)
                {
                    v33DeliveryDefinition.DeliveryInfo = new StanForD2010.V3p3.InfoType
                    {
                        modificationRestricted = v32DeliveryDefinition.DeliveryInfo.modificationRestricted,
                        Value = v32DeliveryDefinition.DeliveryInfo.Value
                    };
                }

                v33DeliveryDefinition.DeliveryName = v32DeliveryDefinition.DeliveryName;
                v33DeliveryDefinition.DeliveryPresentationOrder = v32DeliveryDefinition.DeliveryPresentationOrder;
                // DeliveryUserID is dereferenced without a check, so every delivery definition
                // must carry one. The agency is copied only when agencySpecified is true.
                // Otherwise the new UserIDType keeps its defaults and the agency stays marked as
                // unspecified in the result.
                v33DeliveryDefinition.DeliveryUserID = new StanForD2010.V3p3.UserIDType { Value = v32DeliveryDefinition.DeliveryUserID.Value };
                if (v32DeliveryDefinition.DeliveryUserID.agencySpecified)
                {
                    v33DeliveryDefinition.DeliveryUserID.agencySpecified = true;
                    // Agency mapping is delegated to CommonConverters, and every user ID in this
                    // method goes through this same call.
                    v33DeliveryDefinition.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(v32DeliveryDefinition.DeliveryUserID.agency);
                }

                if (v32DeliveryDefinition.DeliveryVersion != null)
                {
                    v33DeliveryDefinition.DeliveryVersion = new StanForD2010.V3p3.VersionType
                    {
                        modificationRestricted = v32DeliveryDefinition.DeliveryVersion.modificationRestricted,
                        Value = v32DeliveryDefinition.DeliveryVersion.Value
                    };
                }

                // Density stays null when the source has none, while an empty source array becomes
                // an empty target array, so null and empty remain distinguishable after
                // conversion.
                if (v32DeliveryDefinition.Density != null)
                {
                    var densities = new List<StanForD2010.V3p3.DensityType>();
                    foreach (DensityType v32Density in v32DeliveryDefinition.Density)
                    {
                        // The enum cast maps densityCategory by its underlying integer value, not
                        // by name. It therefore relies on the two DensityCategoryType enums
                        // numbering their members the same way.
                        densities.Add(new StanForD2010.V3p3.DensityType
                        {
                            densityCategory = (StanForD2010.V3p3.DensityCategoryType)v32Density.densityCategory,
                            Value = v32Density.Value
                        });
                    }

                    v33DeliveryDefinition.Density = densities.ToArray();
                }

                // ModificationDate is also dereferenced unconditionally. Unlike the message header
                // below, the delivery's own modification date keeps the source value rather than
                // the conversion time.
                v33DeliveryDefinition.ModificationDate = new StanForD2010.V3p3.ModificationDateType { Value = v32DeliveryDefinition.ModificationDate.Value };

                // ProductUserID on a delivery definition is optional: null stays null, otherwise
                // each entry is rebuilt with the same agency rule as DeliveryUserID.
                if (v32DeliveryDefinition.ProductUserID != null)
                {
                    var productUserIDs = new List<StanForD2010.V3p3.UserIDType>();
                    foreach (UserIDType v32ProductUserId in v32DeliveryDefinition.ProductUserID)
                    {
                        productUserIDs.Add(new StanForD2010.V3p3.UserIDType
                        {
                            Value = v32ProductUserId.Value
                        });

                        if (v32ProductUserId.agencySpecified)
                        {
                            // Last() is the UserIDType added just above, because List.Add appends
                            // to the end. This is how the agency is set on an object created
                            // inside an initializer.
                            productUserIDs.Last().agencySpecified = true;
                            productUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(v32ProductUserId.agency);
                        }
                    }

                    v33DeliveryDefinition.ProductUserID = productUserIDs.ToArray();
                }

                deliveryDefinition.Add(v33DeliveryDefinition);
            }

            // Once the delivery array is stored, the header is rebuilt. ApplicationVersionCreated,
            // CountryCode and CreationDate carry over from the source header, which is
            // dereferenced without a check. ApplicationVersionModified comes from
            // CommonConverters.GetNameAndVersion, and ModificationDate is DateTime.Now in local
            // time, so converting the same input twice gives different headers.
            convertInto.DeliveryDefinition = deliveryDefinition.ToArray();

            // Migrates header information
            convertInto.ForwardingDeliveryInstructionHeader = new StanForD2010.V3p3.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new StanForD2010.V3p3.ModificationDateType { Value = DateTime.Now }
            };

            // ProductDefinition is optional. When the source has none, the target keeps null;
            // otherwise each entry becomes one V3p3 product definition in the same order.
            if (convertFrom.ProductDefinition != null)
            {
                var productDefinitions = new List<StanForD2010.V3p3.ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (ProductDefinitionForwardingDeliveryInstructionType productDefinition in convertFrom.ProductDefinition)
                {
                    var pdfdit = new StanForD2010.V3p3.ProductDefinitionForwardingDeliveryInstructionType();

                    pdfdit.ProductUserID = new StanForD2010.V3p3.UserIDType
                    {
                        Value = productDefinition.ProductUserID.Value
                    };

                    // The same agencySpecified rule as for delivery user IDs applies to the
                    // product's user ID.
                    if (productDefinition.ProductUserID.agencySpecified)
                    {
                        pdfdit.ProductUserID.agencySpecified = true;
                        pdfdit.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(productDefinition.ProductUserID.agency);
                    }

                    // Item is always created as the classified V3p3 type and filled member by
                    // member. The source Item is read without a null check, so each product
                    // definition must have one.
                    pdfdit.Item = new StanForD2010.V3p3.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    if (productDefinition.Item.LoggingOrganisation != null)
                    {
                        pdfdit.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(productDefinition.Item.LoggingOrganisation);
                    }

                    pdfdit.Item.ModificationDate = new StanForD2010.V3p3.ModificationDateType
                    {
                        Value = productDefinition.Item.ModificationDate.Value
                    };

                    // ProductBuyer is passed to the converter without a null check, unlike
                    // LoggingOrganisation above, so what a missing buyer yields is decided inside
                    // CommonConverters.
                    pdfdit.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(productDefinition.Item.ProductBuyer);

                    pdfdit.Item.ProductClass = productDefinition.Item.ProductClass;

                    // ProductCreationDate is copied together with its Specified flag only when
                    // that flag is true. When it is false, both target members keep their
                    // defaults, so the date stays marked as absent.
                    if (productDefinition.Item.ProductCreationDateSpecified)
                    {
                        pdfdit.Item.ProductCreationDate = productDefinition.Item.ProductCreationDate;
                        pdfdit.Item.ProductCreationDateSpecified = productDefinition.Item.ProductCreationDateSpecified;
                    }

                    pdfdit.Item.ProductDescription = productDefinition.Item.ProductDescription;

                    // Each contact in ProductDestination is converted separately and kept in
                    // source order. A null destination array leaves the target's array null.
                    if (productDefinition.Item.ProductDestination != null)
                    {
                        var productDestinations = new List<StanForD2010.V3p3.ContactInformationType>();
                        foreach (ContactInformationType v32ContactInformationType in productDefinition.Item.ProductDestination)
                        {
                            productDestinations.Add(CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(v32ContactInformationType));
                        }

                        pdfdit.Item.ProductDestination = productDestinations.ToArray();
                    }

                    pdfdit.Item.ProductGroupName = productDefinition.Item.ProductGroupName;

                    // ProductInfo and ProductVersion below are rebuilt only when present, keeping
                    // modificationRestricted alongside the value.
                    if (productDefinition.Item.ProductInfo != null)
                    {
                        pdfdit.Item.ProductInfo = new StanForD2010.V3p3.InfoType
                        {
                            modificationRestricted = productDefinition.Item.ProductInfo.modificationRestricted,
                            Value = productDefinition.Item.ProductInfo.Value
                        };
                    }

                    pdfdit.Item.ProductName = productDefinition.Item.ProductName;

                    pdfdit.Item.ProductPresentationOrder = productDefinition.Item.ProductPresentationOrder;

                    if (productDefinition.Item.ProductVersion != null)
                    {
                        pdfdit.Item.ProductVersion = new StanForD2010.V3p3.VersionType
                        {
                            modificationRestricted = productDefinition.Item.ProductVersion.modificationRestricted,
                            Value = productDefinition.Item.ProductVersion.Value
                        };
                    }

                    // Here SpeciesGroupUserID is treated as optional: null stays null. When
                    // present, its agency follows the same Specified rule as the other user IDs.
                    if (productDefinition.Item.SpeciesGroupUserID != null)
                    {
                        pdfdit.Item.SpeciesGroupUserID = new StanForD2010.V3p3.UserIDType
                        {
                            Value = productDefinition.Item.SpeciesGroupUserID.Value
                        };

                        if (productDefinition.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            pdfdit.Item.SpeciesGroupUserID.agencySpecified = true;
                            pdfdit.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(productDefinition.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    // StemTypeCode is assigned directly, with no mapping between versions.
                    pdfdit.Item.StemTypeCode = productDefinition.Item.StemTypeCode;
                    
                    pdfdit.ProductUserID = new StanForD2010.V3p3.UserIDType
                    {
                        Value = productDefinition.ProductUserID.Value,
                    };

                    if (productDefinition.ProductUserID.agencySpecified)
                    {
                        pdfdit.ProductUserID.agencySpecified = true;
                        pdfdit.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(productDefinition.ProductUserID.agency);
                    }

                    productDefinitions.Add(pdfdit);
                }

                convertInto.ProductDefinition = productDefinitions.ToArray();
            }

            // Species group definitions follow the same rule as product definitions: a null source
            // array leaves the target null, and each entry becomes one new object in order.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                List<StanForD2010.V3p3.CommonSpeciesGroupDefinitionType> speciesGroupDefinitions = new List<StanForD2010.V3p3.CommonSpeciesGroupDefinitionType>();

                foreach (CommonSpeciesGroupDefinitionType v32SpeciesGroupDefinition in convertFrom.SpeciesGroupDefinition)
                {
                    var speciesGroupDefinition = new StanForD2010.V3p3.CommonSpeciesGroupDefinitionType();
                    // LoggingOrganisation is converted only when present, so a missing
                    // organisation stays null rather than being passed to the converter.
                    if (v32SpeciesGroupDefinition.LoggingOrganisation != null)
                    {
                        speciesGroupDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(v32SpeciesGroupDefinition.LoggingOrganisation);
                    }

                    if (v32SpeciesGroupDefinition.SpeciesGroupInfo != null)
                    {
                        speciesGroupDefinition.SpeciesGroupInfo = new StanForD2010.V3p3.InfoType
                        {
                            modificationRestricted = v32SpeciesGroupDefinition.SpeciesGroupInfo.modificationRestricted,
                            Value = v32SpeciesGroupDefinition.SpeciesGroupInfo.Value
                        };
                    }

                    // The species group's modification date is optional here and stays null when
                    // absent. This differs from the delivery definition's ModificationDate, which
                    // is read unconditionally.
                    if (v32SpeciesGroupDefinition.SpeciesGroupModificationDate != null)
                    {
                        speciesGroupDefinition.SpeciesGroupModificationDate = new StanForD2010.V3p3.ModificationDateType
                        {
                            Value = v32SpeciesGroupDefinition.SpeciesGroupModificationDate.Value
                        };
                    }

                    speciesGroupDefinition.SpeciesGroupName = v32SpeciesGroupDefinition.SpeciesGroupName;

                    speciesGroupDefinition.SpeciesGroupPresentationOrder = v32SpeciesGroupDefinition.SpeciesGroupPresentationOrder;

                    // SpeciesGroupUserID on a species group definition is dereferenced without a
                    // check, so each definition must carry one. This differs from the optional
                    // SpeciesGroupUserID on a product's Item.
                    speciesGroupDefinition.SpeciesGroupUserID = new StanForD2010.V3p3.UserIDType
                    {
                        Value = v32SpeciesGroupDefinition.SpeciesGroupUserID.Value
                    };

                    if (v32SpeciesGroupDefinition.SpeciesGroupUserID.agencySpecified)
                    {
                        speciesGroupDefinition.SpeciesGroupUserID.agencySpecified = true;
                        speciesGroupDefinition.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(v32SpeciesGroupDefinition.SpeciesGroupUserID.agency);
                    }

                    if (v32SpeciesGroupDefinition.SpeciesGroupVersion != null)
                    {
                        speciesGroupDefinition.SpeciesGroupVersion = new StanForD2010.V3p3.VersionType
                        {
                            modificationRestricted = v32SpeciesGroupDefinition.SpeciesGroupVersion.modificationRestricted,
                            Value = v32SpeciesGroupDefinition.SpeciesGroupVersion.Value
                        };
                    }

                    // StemTypeDefinition keeps the null-stays-null rule; an empty source array
                    // gives an empty target array.
                    if (v32SpeciesGroupDefinition.StemTypeDefinition != null)
                    {
                        var stemTypeDefinitions = new List<StanForD2010.V3p3.StemTypeDefinitionType>();

                        foreach (StemTypeDefinitionType v32stemTypeDefinition in v32SpeciesGroupDefinition.StemTypeDefinition)
                        {
                            // Only StemTypeCode and StemTypeName are carried into each new V3p3
                            // stem type definition.
                            stemTypeDefinitions
                                .Add(new StanForD2010.V3p3.StemTypeDefinitionType
                                {
                                    StemTypeCode = v32stemTypeDefinition.StemTypeCode,
                                    StemTypeName = v32stemTypeDefinition.StemTypeName,
                                });
                        }

                        speciesGroupDefinition.StemTypeDefinition = stemTypeDefinitions.ToArray();
                    }

                    speciesGroupDefinitions.Add(speciesGroupDefinition);
                }

                convertInto.SpeciesGroupDefinition = speciesGroupDefinitions.ToArray();
            }


            // Every wrapper object in the returned graph was created in this call, so later edits
            // to those wrappers do not reach the source instruction.
            return convertInto;
        }
    }
}
