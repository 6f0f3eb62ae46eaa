/*
 * Converts a StanForD 2010 forwarding delivery instruction from the version 3.5 object model to
 * the version 3.6 object model by building a new 3.6 object graph field by field. The single
 * method handles the parts of the message in a fixed order: delivery definitions, then the message
 * header, then product definitions, then species group definitions. Plain values are copied
 * directly. Agency, country code, logging organisation and contact information are handed to
 * CommonConverters. Optional reference members are carried over only when non-null, and optional
 * value members only when their paired Specified flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.Schema.StanForD;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns null for null input; otherwise returns a new 3.6 object. The input must carry
        /// DeliveryDefinition, the header, and, in each delivery and product entry, the user ID,
        /// Item and modification date, because these are read without null checks and a missing one
        /// throws NullReferenceException.
        /// </summary>
        public static V3p6.ForwardingDeliveryInstructionType ConvertFdiFromV3p5toV3p6(V3p5.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null) return null;

            // Units, message type, version and version date are fixed here rather than read from
            // convertFrom. Numeric values below are copied without scaling, so they end up
            // labelled with these units whatever the source declared.
            V3p6.ForwardingDeliveryInstructionType convertTo = new V3p6.ForwardingDeliveryInstructionType
            {
                areaUnit = V3p6.AreaUnitType.dm2,
                diameterUnit = V3p6.DiameterUnitType.mm,
                lengthUnit = V3p6.LengthUnitType.dm,
                messageType = V3p6.MessageCategoryType.fdi,
                weightUnit = V3p6.WeightUnitType.kg,
                version = "3.6",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6"),
                volumeUnit = V3p6.VolumeUnitType.m3
            };

            // Each source delivery definition becomes one output entry, in the same order. An
            // empty source array gives an empty output array, not null.
            List<V3p6.DeliveryDefinitionForwardingDeliveryInstructionType> tempDeliveryDefinition = new List<V3p6.DeliveryDefinitionForwardingDeliveryInstructionType>();
            foreach (var deliveryDefinitionToConvert in convertFrom.DeliveryDefinition)
            {
                V3p6.DeliveryDefinitionForwardingDeliveryInstructionType tempDeliveryDef = new V3p6.DeliveryDefinitionForwardingDeliveryInstructionType();
                tempDeliveryDef.DeliveryDescription = deliveryDefinitionToConvert.DeliveryDescription;
                tempDeliveryDef.DeliveryDestination = deliveryDefinitionToConvert.DeliveryDestination;

                // DeliveryInfo is optional; when the source has none, the output field stays null
                // instead of holding an empty InfoType.
                if (deliveryDefinitionToConvert.DeliveryInfo != null)
                    tempDeliveryDef.DeliveryInfo = new V3p6.InfoType
                    {
                        modificationRestricted = deliveryDefinitionToConvert.DeliveryInfo.modificationRestricted,
                        Value = deliveryDefinitionToConvert.DeliveryInfo.Value
                    };

                tempDeliveryDef.DeliveryName = deliveryDefinitionToConvert.DeliveryName;
                tempDeliveryDef.DeliveryPresentationOrder = deliveryDefinitionToConvert.DeliveryPresentationOrder;
                // DeliveryUserID is treated as required and dereferenced directly; only its Value
                // is copied at this point.
                tempDeliveryDef.DeliveryUserID = new V3p6.UserIDType
                {
                    Value = deliveryDefinitionToConvert.DeliveryUserID.Value
                };
                // agencySpecified gates the value-type agency field. The agency is converted and
                // the flag set only when the source flag is true; otherwise the new ID keeps its
                // default agency with the flag false.
                if (deliveryDefinitionToConvert.DeliveryUserID.agencySpecified)
                {
                    tempDeliveryDef.DeliveryUserID.agencySpecified = true;
                    tempDeliveryDef.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(deliveryDefinitionToConvert.DeliveryUserID.agency);
                }

                // DeliveryVersion is copied only when present, keeping its modificationRestricted
                // marker alongside the value.
                if (deliveryDefinitionToConvert.DeliveryVersion != null)
                    tempDeliveryDef.DeliveryVersion = new V3p6.VersionType
                    {
                        modificationRestricted = deliveryDefinitionToConvert.DeliveryVersion.modificationRestricted,
                        Value = deliveryDefinitionToConvert.DeliveryVersion.Value
                    };

                // Density is optional; when present, every entry is copied in order into a new
                // array of the same length.
                if (deliveryDefinitionToConvert.Density != null)
                {
                    List<V3p6.DensityType> tempDensities = new List<V3p6.DensityType>();
                    // The enum cast converts by underlying numeric value, not by name, so a source
                    // category with value 1 becomes whichever 3.6 category has value 1.
                    foreach (var densityToConvert in deliveryDefinitionToConvert.Density)
                        tempDensities.Add(new V3p6.DensityType
                        {
                            densityCategory = (V3p6.DensityCategoryType)densityToConvert.densityCategory,
                            Value = densityToConvert.Value
                        });
                    tempDeliveryDef.Density = tempDensities.ToArray();
                }
                // ModificationDate is dereferenced without a null check, so every delivery
                // definition must have one; its value is copied unchanged.
                tempDeliveryDef.ModificationDate = new V3p6.ModificationDateType
                {
                    Value = deliveryDefinitionToConvert.ModificationDate.Value
                };

                // ProductUserID is optional; when null, the output stays null rather than becoming
                // an empty array.
                if (deliveryDefinitionToConvert.ProductUserID != null)
                {
                    var tempProductIDList = new List<V3p6.UserIDType>();
                    foreach (var productUserIDToConvert in deliveryDefinitionToConvert.ProductUserID)
                    {
                        tempProductIDList.Add(new V3p6.UserIDType
                        {
                            Value = productUserIDToConvert.Value
                        });
                        // Last() is the ID added just above, so the agency lands on the matching
                        // entry. For example, two source IDs with only the second flagged give a
                        // two-element array where only element 1 carries a converted agency.
                        if (productUserIDToConvert.agencySpecified)
                        {
                            tempProductIDList.Last().agencySpecified = true;
                            tempProductIDList.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(productUserIDToConvert.agency);
                        }
                    }
                    tempDeliveryDef.ProductUserID = tempProductIDList.ToArray();
                }

                tempDeliveryDefinition.Add(tempDeliveryDef);
            }
            // The delivery array is assigned even when empty, so the output always has a non-null
            // DeliveryDefinition.
            convertTo.DeliveryDefinition = tempDeliveryDefinition.ToArray();

            // The creating application and creation date are kept from the source.
            // ApplicationVersionModified is taken from GetNameAndVersion, and ModificationDate is
            // the local time of conversion, so converting the same input twice gives different
            // headers.
            convertTo.ForwardingDeliveryInstructionHeader = new V3p6.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p6(convertFrom.ForwardingDeliveryInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V3p6.ModificationDateType { Value = DateTime.Now }
            };

            // ProductDefinition is optional: a null source leaves the output null, while an empty
            // source gives an empty array.
            if (convertFrom.ProductDefinition != null)
            {
                List<V3p6.ProductDefinitionForwardingDeliveryInstructionType> tempProdDEf = new List<V3p6.ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (var pDefToConvert in convertFrom.ProductDefinition)
                {
                    V3p6.ProductDefinitionForwardingDeliveryInstructionType tempProdType = new V3p6.ProductDefinitionForwardingDeliveryInstructionType();
                    // The product user ID follows the same agency rule as the delivery IDs: it is
                    // converted only when agencySpecified is true.
                    tempProdType.ProductUserID = new V3p6.UserIDType
                    {
                        Value = pDefToConvert.ProductUserID.Value
                    };
                    if (pDefToConvert.ProductUserID.agencySpecified)
                    {
                        tempProdType.ProductUserID.agencySpecified = true;
                        tempProdType.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(pDefToConvert.ProductUserID.agency);
                    }

                    // The output Item is always created as the classified product definition type.
                    // The source Item must be non-null, because its members are read directly.
                    tempProdType.Item = new V3p6.ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                    if (pDefToConvert.Item.LoggingOrganisation != null)
                    {
                        // LoggingOrganisation is converted only when present; otherwise the output
                        // keeps whatever the new Item starts with.
                        tempProdType.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(pDefToConvert.Item.LoggingOrganisation);
                    }
                    tempProdType.Item.ModificationDate = new V3p6.ModificationDateType
                    {
                        Value = pDefToConvert.Item.ModificationDate.Value
                    };
                    // ProductBuyer is passed to the contact converter without a null check here,
                    // so a missing buyer is left to that converter to handle.
                    tempProdType.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(pDefToConvert.Item.ProductBuyer);
                    tempProdType.Item.ProductClass = pDefToConvert.Item.ProductClass;
                    // ProductCreationDate is a value type, so it is copied together with its flag
                    // only when flagged. Otherwise it keeps its default date with the flag false.
                    if (pDefToConvert.Item.ProductCreationDateSpecified)
                    {
                        tempProdType.Item.ProductCreationDate = pDefToConvert.Item.ProductCreationDate;
                        tempProdType.Item.ProductCreationDateSpecified = pDefToConvert.Item.ProductCreationDateSpecified;
                    }
                    tempProdType.Item.ProductDescription = pDefToConvert.Item.ProductDescription;
                    // Each product destination is converted in order; a null source list leaves
                    // the output null.
                    if (pDefToConvert.Item.ProductDestination != null)
                    {
                        List<V3p6.ContactInformationType> tempProdDestinationList = new List<V3p6.ContactInformationType>();
                        foreach (var prodToConvert in pDefToConvert.Item.ProductDestination)
                            tempProdDestinationList.Add(CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(prodToConvert));
                        tempProdType.Item.ProductDestination = tempProdDestinationList.ToArray();
                    }
                    tempProdType.Item.ProductGroupName = pDefToConvert.Item.ProductGroupName;

                    if (pDefToConvert.Item.ProductInfo != null)
                        tempProdType.Item.ProductInfo = new V3p6.InfoType
                        {
                            modificationRestricted = pDefToConvert.Item.ProductInfo.modificationRestricted,
                            Value = pDefToConvert.Item.ProductInfo.Value
                        };
                    tempProdType.Item.ProductName = pDefToConvert.Item.ProductName;
                    tempProdType.Item.ProductPresentationOrder = pDefToConvert.Item.ProductPresentationOrder;

                    // ProductVersion, like DeliveryVersion, keeps its modificationRestricted
                    // marker when it is copied.
                    if (pDefToConvert.Item.ProductVersion != null)
                        tempProdType.Item.ProductVersion = new V3p6.VersionType
                        {
                            modificationRestricted = pDefToConvert.Item.ProductVersion.modificationRestricted,
                            Value = pDefToConvert.Item.ProductVersion.Value
                        };
                    // SpeciesGroupUserID is optional on a product, unlike the product's own user
                    // ID, so it is null-checked before its value and agency are read.
                    if (pDefToConvert.Item.SpeciesGroupUserID != null)
                    {
                        tempProdType.Item.SpeciesGroupUserID = new V3p6.UserIDType
                        {
                            Value = pDefToConvert.Item.SpeciesGroupUserID.Value
                        };
                        if (pDefToConvert.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            tempProdType.Item.SpeciesGroupUserID.agencySpecified = true;
                            tempProdType.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(pDefToConvert.Item.SpeciesGroupUserID.agency);
                        }
                    }
                    tempProdType.Item.StemTypeCode = pDefToConvert.Item.StemTypeCode;
                    tempProdType.ProductUserID = new V3p6.UserIDType
                    {
                        Value = pDefToConvert.ProductUserID.Value
                    };
                    if (pDefToConvert.ProductUserID.agencySpecified)
                    {
                        tempProdType.ProductUserID.agencySpecified = true;
                        tempProdType.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(pDefToConvert.ProductUserID.agency);
                    }
                    tempProdDEf.Add(tempProdType);
                }
                convertTo.ProductDefinition = tempProdDEf.ToArray();
            }

            // SpeciesGroupDefinition is optional; when present, each entry is rebuilt one-for-one
            // in source order.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                List<V3p6.CommonSpeciesGroupDefinitionType> tempSpec = new List<V3p6.CommonSpeciesGroupDefinitionType>();
                foreach (var sToConvert in convertFrom.SpeciesGroupDefinition)
                {
                    V3p6.CommonSpeciesGroupDefinitionType tempS = new V3p6.CommonSpeciesGroupDefinitionType();
                    if (sToConvert.LoggingOrganisation != null)
                    {
                        tempS.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(sToConvert.LoggingOrganisation);
                    }
                    if (sToConvert.SpeciesGroupInfo != null)
                        tempS.SpeciesGroupInfo = new V3p6.InfoType
                        {
                            modificationRestricted = sToConvert.SpeciesGroupInfo.modificationRestricted,
                            Value = sToConvert.SpeciesGroupInfo.Value
                        };
                    // This modification date is null-checked, unlike the delivery and product
                    // ones, so a species group without one converts with the field left null.
                    if (sToConvert.SpeciesGroupModificationDate != null)
                        tempS.SpeciesGroupModificationDate = new V3p6.ModificationDateType
                        {
                            Value = sToConvert.SpeciesGroupModificationDate.Value
                        };

                    tempS.SpeciesGroupName = sToConvert.SpeciesGroupName;
                    tempS.SpeciesGroupPresentationOrder = sToConvert.SpeciesGroupPresentationOrder;
                    // SpeciesGroupUserID is required here and read directly, with the usual rule
                    // of copying the agency only when agencySpecified is true.
                    tempS.SpeciesGroupUserID = new V3p6.UserIDType
                    {
                        Value = sToConvert.SpeciesGroupUserID.Value
                    };
                    if (sToConvert.SpeciesGroupUserID.agencySpecified)
                    {
                        tempS.SpeciesGroupUserID.agencySpecified = true;
                        tempS.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(sToConvert.SpeciesGroupUserID.agency);
                    }
                    if (sToConvert.SpeciesGroupVersion != null)
                        tempS.SpeciesGroupVersion = new V3p6.VersionType
                        {
                            modificationRestricted = sToConvert.SpeciesGroupVersion.modificationRestricted,
                            Value = sToConvert.SpeciesGroupVersion.Value
                        };

                    // Stem type definitions are copied as code and name pairs only; a null list
                    // stays null and an empty one becomes an empty array.
                    if (sToConvert.StemTypeDefinition != null)
                    {
                        List<V3p6.StemTypeDefinitionType> tempStemList = new List<V3p6.StemTypeDefinitionType>();
                        foreach (var stemToConvert in sToConvert.StemTypeDefinition)
                        {
                            tempStemList.Add(new V3p6.StemTypeDefinitionType
                            {
                                StemTypeCode = stemToConvert.StemTypeCode,
                                StemTypeName = stemToConvert.StemTypeName
                            });
                        }
                        tempS.StemTypeDefinition = tempStemList.ToArray();
                    }

                    tempSpec.Add(tempS);
                }
                convertTo.SpeciesGroupDefinition = tempSpec.ToArray();
            }

            // Any part of convertTo not set above keeps the default from its 3.6 constructor.
            return convertTo;
        }
    }
}
