/*
 * Converts a StanForD 2010 forwarding delivery instruction from the V3p3 schema classes to the
 * V3p4 classes by building a fresh V3p4 object graph and copying values field by field. The single
 * method fixes the V3p4 units, message type and version, then rebuilds the delivery definitions,
 * the message header, the product definitions and the species group definitions in that order.
 * Shared sub-objects such as agencies, logging organisations and contact information are handed to
 * CommonConverters. Optional V3p3 parts left null stay unset in the result, while several parts
 * are read without a null check and so must be present.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns null for null input; otherwise returns a new V3p4 message in which every nested
        /// object is newly created rather than taken from the V3p3 graph, though strings and other
        /// values are copied as they are.
        /// </summary>
        public static V3p4.ForwardingDeliveryInstructionType ConvertFdiFromV3p3toV3p4(V3p3.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom is null)
                return null;

            // Units, message category and version are set to fixed V3p4 values instead of being
            // read from the source, so the output always states millimetres, metres, square
            // metres, kilograms and cubic metres.
            var convertedTo = new V3p4.ForwardingDeliveryInstructionType
            {
                areaUnit = V3p4.AreaUnitType.M2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = V3p4.LengthUnitType.M,
                messageType = V3p4.MessageCategoryType.fdi,
                weightUnit = V3p4.WeightUnitType.kg,
                version = "3.4",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
                volumeUnit = V3p4.VolumeUnitType.m3
            };


            var deliveryDef = new List<V3p4.DeliveryDefinitionForwardingDeliveryInstructionType>();
            // DeliveryDefinition is enumerated without a null check, so a source with no delivery
            // definitions array throws a NullReferenceException instead of giving an empty result.
            foreach (var delDef in convertFrom.DeliveryDefinition)
            {
                var delDefiner = new V3p4.DeliveryDefinitionForwardingDeliveryInstructionType();
                delDefiner.DeliveryDescription = delDef.DeliveryDescription;
                delDefiner.DeliveryDestination = delDef.DeliveryDestination;
                // DeliveryInfo is optional; when it is null the V3p4 DeliveryInfo stays null
                // instead of getting an empty InfoType.
                if (delDef.DeliveryInfo is object)
                {
                    delDefiner.DeliveryInfo = new V3p4.InfoType
                    {
                        modificationRestricted = delDef.DeliveryInfo.modificationRestricted,
                        Value = delDef.DeliveryInfo.Value
                    };
                }

                delDefiner.DeliveryName = delDef.DeliveryName;
                delDefiner.DeliveryPresentationOrder = delDef.DeliveryPresentationOrder;
                // DeliveryUserID is read without a null check, so every V3p3 delivery definition
                // must carry one.
                delDefiner.DeliveryUserID = new V3p4.UserIDType
                {
                    Value = delDef.DeliveryUserID.Value
                };
                // The agency is converted only when the source flags it as specified; otherwise
                // the new UserIDType keeps its default agency and agencySpecified stays false.
                if (delDef.DeliveryUserID.agencySpecified)
                {
                    delDefiner.DeliveryUserID.agencySpecified = true;
                    delDefiner.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(delDef.DeliveryUserID.agency);
                }
                if (delDef.DeliveryVersion is object)
                {
                    delDefiner.DeliveryVersion = new V3p4.VersionType
                    {
                        modificationRestricted = delDef.DeliveryVersion.modificationRestricted,
                        Value = delDef.DeliveryVersion.Value
                    };
                }                
                // Each density is rebuilt one for one, so a source array of three densities gives
                // a V3p4 array of three in the same order.
                if (delDef.Density is object)
                {
                    var listOfDensities = new List<DensityType>();
                    foreach (var dens in delDef.Density)
                    {
                        listOfDensities.Add(new DensityType
                        {
                            densityCategory = (DensityCategoryType)dens.densityCategory,
                            Value = dens.Value
                        });
                    }
                    delDefiner.Density = listOfDensities.ToArray();
                }
                // ModificationDate is dereferenced directly, so it must be present on every
                // delivery definition.
                delDefiner.ModificationDate = new V3p4.ModificationDateType
                {
                    Value = delDef.ModificationDate.Value
                };
                // When the source ProductUserID array is null the V3p4 property stays null; an
                // empty source array gives an empty V3p4 array.
                if (!(delDef.ProductUserID is null))
                {
                    var listOfProdUserIDs = new List<V3p4.UserIDType>();
                    foreach (var userId in delDef.ProductUserID)
                    {
                        listOfProdUserIDs.Add(new V3p4.UserIDType
                        {
                            Value = userId.Value
                        });
                        if (userId.agencySpecified)
                        {
                            // Last() refers to the UserIDType added just above, so the agency must
                            // be set after the Add and before the next loop pass.
                            listOfProdUserIDs.Last().agencySpecified = true;
                            listOfProdUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(userId.agency);
                        }
                    }
                    delDefiner.ProductUserID = listOfProdUserIDs.ToArray();                    
                }
                deliveryDef.Add(delDefiner);
            }
            // ToArray keeps the source order of the delivery definitions, so an empty source array
            // gives an empty V3p4 array.
            convertedTo.DeliveryDefinition = deliveryDef.ToArray();

            // The header is read without a null check. The original creation date and creating
            // application are kept, while the modifying application and modification date describe
            // this conversion.
            convertedTo.ForwardingDeliveryInstructionHeader = new V3p4.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = new V3p4.CountryCodeType
                {
                    Value = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode
                },
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V3p4.ModificationDateType
                {
                    Value = DateTime.Now
                }
            };
            // Product definitions are optional; a null source array leaves the V3p4
            // ProductDefinition null.
            if (!(convertFrom.ProductDefinition is null))
            {
                var prodDef = new List<V3p4.ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (var prodDefType in convertFrom.ProductDefinition)
                {
                    var prodDefer = new V3p4.ProductDefinitionForwardingDeliveryInstructionType();
                    prodDefer.ProductUserID = new V3p4.UserIDType
                    {
                        Value = prodDefType.ProductUserID.Value
                    };
                    if (prodDefType.ProductUserID.agencySpecified)
                    {
                        prodDefer.ProductUserID.agencySpecified = true;
                        prodDefer.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(prodDefType.ProductUserID.agency);
                    }

                    // Item must be created before any of its members are assigned below, and it is
                    // always a ClassifiedProductDefinitionForwardingDeliveryInstructionType; the
                    // source Item is read without a null check, so it must be present.
                    prodDefer.Item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                    if(!(prodDefType.Item.LoggingOrganisation is null))
                    {
                        // LoggingOrganisation is optional and is handed to the shared converter
                        // only when present.
                        prodDefer.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(prodDefType.Item.LoggingOrganisation);
                    }

                    prodDefer.Item.ModificationDate = new V3p4.ModificationDateType
                    {
                        Value = prodDefType.Item.ModificationDate.Value
                    };
                    // ProductBuyer is passed to the shared converter without a null check, so what
                    // happens when it is null depends on that converter.
                    prodDefer.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(prodDefType.Item.ProductBuyer);
                    prodDefer.Item.ProductClass = prodDefType.Item.ProductClass;
                    // The creation date and its Specified flag are copied only together, so when
                    // the source date is unset the target flag stays false and the date keeps its
                    // default.
                    if (prodDefType.Item.ProductCreationDateSpecified)
                    {
                        prodDefer.Item.ProductCreationDateSpecified = prodDefType.Item.ProductCreationDateSpecified;
                        prodDefer.Item.ProductCreationDate = prodDefType.Item.ProductCreationDate;
                    }
                    prodDefer.Item.ProductDescription = prodDefType.Item.ProductDescription;
                    // Each destination is converted in source order, so two V3p3 destinations give
                    // two V3p4 destinations in the same order.
                    if(!(prodDefType.Item.ProductDestination is null))
                    {
                        var contInfoList = new List<V3p4.ContactInformationType>();
                        foreach(var destination in prodDefType.Item.ProductDestination)
                        {
                            contInfoList.Add(CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(destination));
                        }

                        prodDefer.Item.ProductDestination = contInfoList.ToArray();
                    }
                    prodDefer.Item.ProductGroupName = prodDefType.Item.ProductGroupName;
                    if(!(prodDefType.Item.ProductInfo is null))
                    {
                        prodDefer.Item.ProductInfo = new InfoType
                        {
                            modificationRestricted = prodDefType.Item.ProductInfo.modificationRestricted,
                            Value = prodDefType.Item.ProductInfo.Value
                        };
                    }
                    prodDefer.Item.ProductName = prodDefType.Item.ProductName;
                    prodDefer.Item.ProductPresentationOrder = prodDefType.Item.ProductPresentationOrder;
                    if(!(prodDefType.Item.ProductVersion is null))
                    {
                        prodDefer.Item.ProductVersion = new VersionType
                        {
                            modificationRestricted = prodDefType.Item.ProductVersion.modificationRestricted,
                            Value = prodDefType.Item.ProductVersion.Value
                        };
                    }
                    // SpeciesGroupUserID is optional on a product and, when present, is converted
                    // the same way as the other user IDs, with the agency copied only when
                    // flagged.
                    if(!(prodDefType.Item.SpeciesGroupUserID is null))
                    {
                        prodDefer.Item.SpeciesGroupUserID = new UserIDType
                        {
                            Value = prodDefType.Item.SpeciesGroupUserID.Value
                        };
                        if (prodDefType.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            prodDefer.Item.SpeciesGroupUserID.agencySpecified = true;
                            prodDefer.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(prodDefType.Item.SpeciesGroupUserID.agency);
                        }
                    }
                    prodDefer.Item.StemTypeCode = prodDefType.Item.StemTypeCode;
                    // ProductUserID is built again here from the same source values, replacing the
                    // object assigned earlier in the loop with an equal new one.
                    prodDefer.ProductUserID = new UserIDType
                    {
                        Value = prodDefType.ProductUserID.Value
                    };
                    if (prodDefType.ProductUserID.agencySpecified)
                    {
                        prodDefer.ProductUserID.agencySpecified = true;
                        prodDefer.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(prodDefType.ProductUserID.agency);
                    }
                    prodDef.Add(prodDefer);
                }
                convertedTo.ProductDefinition = prodDef.ToArray();
            }

            // Species group definitions are optional; a null source array leaves the V3p4
            // SpeciesGroupDefinition null.
            if(!(convertFrom.SpeciesGroupDefinition is null))
            {
                var specGroupDefs = new List<CommonSpeciesGroupDefinitionType>();
                foreach (var specDef in convertFrom.SpeciesGroupDefinition)
                {
                    var specGroupDef = new CommonSpeciesGroupDefinitionType();
                    if (!(specDef.LoggingOrganisation is null))
                    {
                        specGroupDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(specDef.LoggingOrganisation);
                    }
                    if(!(specDef.SpeciesGroupInfo is null))
                    {
                        specGroupDef.SpeciesGroupInfo = new InfoType
                        {
                            modificationRestricted = specDef.SpeciesGroupInfo.modificationRestricted,
                            Value = specDef.SpeciesGroupInfo.Value
                        };
                    }
                    // SpeciesGroupModificationDate is null checked here, unlike the delivery and
                    // product modification dates, which must be present.
                    if(!(specDef.SpeciesGroupModificationDate is null))
                    {
                        specGroupDef.SpeciesGroupModificationDate = new ModificationDateType
                        {
                            Value = specDef.SpeciesGroupModificationDate.Value
                        };
                    }
                    specGroupDef.SpeciesGroupName = specDef.SpeciesGroupName;
                    specGroupDef.SpeciesGroupPresentationOrder = specDef.SpeciesGroupPresentationOrder;
                    // SpeciesGroupUserID has no null check, so every species group definition must
                    // carry one.
                    specGroupDef.SpeciesGroupUserID = new UserIDType
                    {
                        Value = specDef.SpeciesGroupUserID.Value
                    };
                    if(specDef.SpeciesGroupUserID.agencySpecified)
                    {
                        specGroupDef.SpeciesGroupUserID.agencySpecified = true;
                        specGroupDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(specDef.SpeciesGroupUserID.agency);
                    }
                    if(!(specDef.SpeciesGroupVersion is null))
                    {
                        specGroupDef.SpeciesGroupVersion = new VersionType
                        {
                            modificationRestricted = specDef.SpeciesGroupVersion.modificationRestricted,
                            Value = specDef.SpeciesGroupVersion.Value
                        };
                    }
                    if(!(specDef.StemTypeDefinition is null))
                    {
                        var stemTypeDefs = new List<StemTypeDefinitionType>();
                        // Stem type definitions are copied as code and name pairs in source order,
                        // giving one V3p4 entry for each V3p3 entry.
                        foreach(var stemDef in specDef.StemTypeDefinition)
                        {
                            stemTypeDefs.Add(new StemTypeDefinitionType
                            {
                                StemTypeCode = stemDef.StemTypeCode,
                                StemTypeName = stemDef.StemTypeName
                            });
                        }
                        specGroupDef.StemTypeDefinition = stemTypeDefs.ToArray();
                    }
                    specGroupDefs.Add(specGroupDef);
                }

                convertedTo.SpeciesGroupDefinition = specGroupDefs.ToArray();
            }

            // Sections that are absent in the source stay null in the returned message, except
            // DeliveryDefinition and the header, which are always set.
            return convertedTo;
        }
    }
}
