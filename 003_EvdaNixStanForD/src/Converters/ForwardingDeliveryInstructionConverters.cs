/*
 * Builds StanForD 2010 forwarding delivery instruction structures. Two helpers build V3.6 product
 * and species-group definitions from the first definition of an instruction, and a third converts
 * a whole V3.0 forwarding delivery instruction into V3.1. The V3.0 to V3.1 path walks delivery
 * definitions, the header, product definitions and species group definitions in that order, and
 * allocates new wrapper objects for IDs, info, version and date values. It passes agency, logging
 * organisation and contact conversions to CommonConverters. The methods share no state, and each
 * call returns a newly built top-level object.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.Linq;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Reads only pi.ProductDefinition[0], so any later definitions are ignored. A null or
        /// empty array throws. ProductUserID, Item.ModificationDate and Item.SpeciesGroupUserID are
        /// dereferenced without checks, so they must be present. The result wraps a classified
        /// forwarding-delivery definition in its Item.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ProductInstruction2ProductDefinitionForwardingDeliveryInstruction(ProductInstructionType pi)
        {
            var pdfdi = new ProductDefinitionForwardingDeliveryInstructionType();
            // Only the Value of the source ID is carried over. Any other attributes on the source
            // ID are left at their defaults in the new UserIDType.
            pdfdi.ProductUserID = new UserIDType { Value = pi.ProductDefinition[0].ProductUserID.Value };
            var cpdfdi = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
            // The date is rewrapped in a new ModificationDateType rather than sharing the source
            // wrapper object.
            cpdfdi.ModificationDate = new ModificationDateType { Value = pi.ProductDefinition[0].Item.ModificationDate.Value };
            // The name is assigned directly, not rebuilt. The result therefore refers to the same
            // value the input holds.
            cpdfdi.ProductName = pi.ProductDefinition[0].Item.ProductName;
            // Optional elements are set only when present in the source and stay null otherwise.
            // As with the user ID, only Value is copied for info and version.
            if (pi.ProductDefinition[0].Item.ProductInfo != null)
                cpdfdi.ProductInfo = new InfoType { Value = pi.ProductDefinition[0].Item.ProductInfo.Value };
            if (pi.ProductDefinition[0].Item.ProductVersion != null)
                cpdfdi.ProductVersion = new VersionType { Value = pi.ProductDefinition[0].Item.ProductVersion.Value };
            // Contacts are copied through ContactInformationHelpers instead of being assigned, so
            // the result holds its own contact objects.
            if (pi.ProductDefinition[0].Item.ProductBuyer != null)
                cpdfdi.ProductBuyer = ContactInformationHelpers.CopyContactInformation(pi.ProductDefinition[0].Item.ProductBuyer);
            // ProductClass is assigned directly, not rebuilt.
            cpdfdi.ProductClass = pi.ProductDefinition[0].Item.ProductClass;
            if (pi.ProductDefinition[0].Item.LoggingOrganisation != null)
                cpdfdi.LoggingOrganisation = ContactInformationHelpers.CopyLoggingOrganisationType(pi.ProductDefinition[0].Item.LoggingOrganisation);
            // A null destination list leaves the result null. An empty list produces an empty
            // array. Each contact is copied separately, and the source order is kept.
            if (pi.ProductDefinition[0].Item.ProductDestination != null)
            {
                var conSet = new List<ContactInformationType>();
                foreach (var d in pi.ProductDefinition[0].Item.ProductDestination)
                {
                    conSet.Add(ContactInformationHelpers.CopyContactInformation(d));
                }
                cpdfdi.ProductDestination = conSet.ToArray();
            }
            // These fields are assigned directly, so the result shares them with the input
            // definition.
            cpdfdi.ProductGroupName = pi.ProductDefinition[0].Item.ProductGroupName;
            cpdfdi.StemTypeCode = pi.ProductDefinition[0].Item.StemTypeCode;
            cpdfdi.ProductPresentationOrder = pi.ProductDefinition[0].Item.ProductPresentationOrder;

            cpdfdi.ProductDescription = pi.ProductDefinition[0].Item.ProductDescription;
            // Unlike the optional fields above, the species group ID has no null check and must
            // exist in the source.
            cpdfdi.SpeciesGroupUserID = new UserIDType { Value = pi.ProductDefinition[0].Item.SpeciesGroupUserID.Value };
            cpdfdi.ProductCreationDate = pi.ProductDefinition[0].Item.ProductCreationDate;
            // The classified definition becomes the Item of the wrapper, which pairs it with the
            // product user ID set above.
            pdfdi.Item = cpdfdi;
            return pdfdi;
        }


        /// <summary>
        /// Like the product helper, this reads only s.SpeciesGroupDefinition[0]. A null or empty
        /// array throws, and SpeciesGroupUserID is required.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType SpeciesGroupDefinitionType2CommonSpeciesGroupDefinitionType(SpeciesGroupInstructionType s)
        {
            var sgd = new CommonSpeciesGroupDefinitionType();
            // The logging organisation is optional and is copied through the shared helper only
            // when present.
            if (s.SpeciesGroupDefinition[0].LoggingOrganisation != null)
                sgd.LoggingOrganisation = ContactInformationHelpers.CopyLoggingOrganisationType(s.SpeciesGroupDefinition[0].LoggingOrganisation);
            if (s.SpeciesGroupDefinition[0].SpeciesGroupInfo != null)
                sgd.SpeciesGroupInfo = new InfoType { Value = s.SpeciesGroupDefinition[0].SpeciesGroupInfo.Value, modificationRestricted = s.SpeciesGroupDefinition[0].SpeciesGroupInfo.modificationRestricted };
            // The modification date is assigned directly here. The V3.0 to V3.1 converter below
            // rebuilds it instead.
            sgd.SpeciesGroupModificationDate = s.SpeciesGroupDefinition[0].SpeciesGroupModificationDate;
            sgd.SpeciesGroupName = s.SpeciesGroupDefinition[0].SpeciesGroupName;
            sgd.SpeciesGroupPresentationOrder = s.SpeciesGroupDefinition[0].SpeciesGroupPresentationOrder;
            // The species group ID has no null check, and only its Value is copied.
            sgd.SpeciesGroupUserID = new UserIDType { Value = s.SpeciesGroupDefinition[0].SpeciesGroupUserID.Value };
            if (s.SpeciesGroupDefinition[0].SpeciesGroupVersion != null)
                sgd.SpeciesGroupVersion = new VersionType { Value = s.SpeciesGroupDefinition[0].SpeciesGroupVersion.Value };
            // Each stem type is rebuilt from its code and name, keeping source order. A null list
            // leaves the result null.
            if (s.SpeciesGroupDefinition[0].StemTypeDefinition != null)
            {
                var setsp = new List<StemTypeDefinitionType>();
                foreach (var v in s.SpeciesGroupDefinition[0].StemTypeDefinition)
                {
                    var sp = new StemTypeDefinitionType { StemTypeCode = v.StemTypeCode, StemTypeName = v.StemTypeName };
                    setsp.Add(sp);
                }
                sgd.StemTypeDefinition = setsp.ToArray();
            }
            
            return sgd;
        }


        #region convert
        /// <summary>
        /// Returns null for null input. DeliveryDefinition and ForwardingDeliveryInstructionHeader
        /// are dereferenced without checks, so they must be present. ProductDefinition and
        /// SpeciesGroupDefinition are optional and stay null in the output when absent.
        /// </summary>
        public static V3p1.ForwardingDeliveryInstructionType ConvertFdiFromV3p0toV3p1(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom is null)
            {
                return null;
            }

            // Units, message type and version are fixed to m2, mm, m, kg, m3, fdi and "3.1". The
            // corresponding fields of the source message are never read. The version date comes
            // from the shared lookup for "3.1".
            var convertTo = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForwardingDeliveryInstructionType()
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.AreaUnitType.m2,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.DiameterUnitType.mm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.LengthUnitType.m,
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageCategoryType.fdi,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.VolumeUnitType.m3
            };

            // Each V3.0 delivery definition yields exactly one V3.1 definition, in the same order.
            var deliveryDefinition = new List<V3p1.DeliveryDefinitionForwardingDeliveryInstructionType>();
            foreach (var dd in convertFrom.DeliveryDefinition)
            {
                V3p1.DeliveryDefinitionForwardingDeliveryInstructionType d = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.DeliveryDefinitionForwardingDeliveryInstructionType();

                // Description and destination are assigned directly, not rebuilt, so they are
                // shared with the source object.
                d.DeliveryDescription = dd.DeliveryDescription;
                d.DeliveryDestination = dd.DeliveryDestination;

                // Info is optional. When present, it is rebuilt with both its value and its
                // modificationRestricted flag.
                if (dd.DeliveryInfo != null)
                {
                    d.DeliveryInfo = new V3p1.InfoType()
                    {
                        modificationRestricted = dd.DeliveryInfo.modificationRestricted,
                        Value = dd.DeliveryInfo.Value
                    };
                }

                d.DeliveryName = dd.DeliveryName;
                d.DeliveryPresentationOrder = dd.DeliveryPresentationOrder;
                // The delivery user ID is required. A null DeliveryUserID throws here.
                d.DeliveryUserID = new V3p1.UserIDType()
                {
                    Value = dd.DeliveryUserID.Value
                };

                // The agency is converted only when the source marks it as specified. The flag is
                // set together with the value so the two stay consistent.
                if (dd.DeliveryUserID.agencySpecified)
                {
                    d.DeliveryUserID.agencySpecified = true;
                    d.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(dd.DeliveryUserID.agency);
                }

                // Version is optional and is rebuilt with its modificationRestricted flag when
                // present.
                if (dd.DeliveryVersion != null)
                {
                    d.DeliveryVersion = new V3p1.VersionType()
                    {
                        modificationRestricted = dd.DeliveryVersion.modificationRestricted,
                        Value = dd.DeliveryVersion.Value
                    };
                }

                // Each density is copied with its category cast through the enum's underlying
                // value. This relies on the V3.0 and V3.1 category enumerations using the same
                // numeric values.
                if (dd.Density != null)
                {
                    var listOfDensities = new List<V3p1.DensityType>();

                    foreach (var density in dd.Density)
                    {
                        listOfDensities.Add(new V3p1.DensityType()
                        {
                            densityCategory = (V3p1.DensityCategoryType)density.densityCategory,
                            Value = density.Value
                        });
                    }

                    d.Density = listOfDensities.ToArray();
                }

                // ModificationDate is required here. A null source date throws.
                d.ModificationDate = new V3p1.ModificationDateType()
                {
                    Value = dd.ModificationDate.Value

                };

                // Product references are optional. When present, each ID becomes a new V3.1
                // UserIDType in source order.
                if (!(dd.ProductUserID is null))
                {
                    var listOfUIDs = new List<V3p1.UserIDType>();

                    foreach (var p in dd.ProductUserID)
                    {
                        listOfUIDs.Add(new V3p1.UserIDType()
                        {
                            Value = p.Value
                        });

                        if (p.agencySpecified)
                        {
                            // Last() is the ID added just above in this iteration, so the agency
                            // is attached to the matching entry.
                            listOfUIDs.Last().agencySpecified = true;
                            listOfUIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(p.agency);
                        }
                    }

                    d.ProductUserID = listOfUIDs.ToArray();
                }

                deliveryDefinition.Add(d);
            }

            // An empty V3.0 delivery list produces an empty array, not null.
            convertTo.DeliveryDefinition = deliveryDefinition.ToArray();

            // Creation data and country code are carried over from the source header.
            // ApplicationVersionModified and ModificationDate are set to this converter and to the
            // local time of the call, so converting the same input twice gives different header
            // dates.
            convertTo.ForwardingDeliveryInstructionHeader = new V3p1.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V3p1.ModificationDateType()
                {
                    Value = DateTime.Now
                },
            };

            // Product definitions are converted one by one, in order, when the source has any.
            if (!(convertFrom.ProductDefinition is null))
            {
                var lProductDefinition = new List<V3p1.ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var p in convertFrom.ProductDefinition)
                {
                    var convertedProductDefinition = new V3p1.ProductDefinitionForwardingDeliveryInstructionType();

                    // The product user ID is required. Its agency is converted only when flagged
                    // as specified.
                    convertedProductDefinition.ProductUserID = new V3p1.UserIDType()
                    {
                        Value = p.ProductUserID.Value
                    };

                    if (p.ProductUserID.agencySpecified)
                    {
                        convertedProductDefinition.ProductUserID.agencySpecified = true;
                        convertedProductDefinition.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(p.ProductUserID.agency);
                    }

                    // Item is always created as the classified V3.1 type. The later casts of
                    // p.Item to V3p0.CommonProductDefinitionType need the source item to derive
                    // from that type, or an InvalidCastException is thrown.
                    convertedProductDefinition.Item = new V3p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    // The logging organisation is optional and is converted only when present.
                    if (!(p.Item.LoggingOrganisation is null))
                    {
                        ((V3p1.CommonProductDefinitionType)(convertedProductDefinition.Item)).LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(((V3p0.CommonProductDefinitionType)p.Item).LoggingOrganisation);
                    }

                    ((V3p1.CommonProductDefinitionType)(convertedProductDefinition.Item)).ModificationDate = new V3p1.ModificationDateType()
                    {
                        Value = ((V3p0.CommonProductDefinitionType)p.Item).ModificationDate.Value
                    };

                    ((V3p1.CommonProductDefinitionType)(convertedProductDefinition.Item)).ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(((V3p0.CommonProductDefinitionType)p.Item).ProductBuyer);

                    // The creation date and its Specified flag are copied only when the flag is
                    // true. Otherwise both stay at their defaults.
                    if (p.Item.ProductCreationDateSpecified)
                    {
                        convertedProductDefinition.Item.ProductCreationDate = p.Item.ProductCreationDate;
                        convertedProductDefinition.Item.ProductCreationDateSpecified = p.Item.ProductCreationDateSpecified;
                    }

                    ((V3p1.CommonProductDefinitionType)(convertedProductDefinition.Item)).ProductDescription = ((V3p0.CommonProductDefinitionType)p.Item).ProductDescription;

                    // Destinations are optional. Each one is converted through CommonConverters,
                    // keeping order.
                    if (!(((V3p0.CommonProductDefinitionType)p.Item).ProductDestination is null))
                    {
                        var lProductDestination = new List<V3p1.ContactInformationType>();

                        foreach (var pp in ((V3p0.CommonProductDefinitionType)p.Item).ProductDestination)
                        {
                            lProductDestination.Add(CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(pp));
                        }

                        ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductDestination = lProductDestination.ToArray();
                    }

                    ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductGroupName = ((V3p0.CommonProductDefinitionType)p.Item).ProductGroupName;

                    // Info is optional and is rebuilt with its modificationRestricted flag.
                    if (!(((V3p0.CommonProductDefinitionType)p.Item).ProductInfo is null))
                    {
                        ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductInfo = new V3p1.InfoType
                        {
                            modificationRestricted = ((V3p0.CommonProductDefinitionType)p.Item).ProductInfo.modificationRestricted,
                            Value = ((V3p0.CommonProductDefinitionType)p.Item).ProductInfo.Value
                        };
                    }

                    ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductName = ((V3p0.CommonProductDefinitionType)p.Item).ProductName;
                    ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductPresentationOrder = ((V3p0.CommonProductDefinitionType)p.Item).ProductPresentationOrder;

                    // Version is optional and is rebuilt with its modificationRestricted flag.
                    if (!(((V3p0.CommonProductDefinitionType)p.Item).ProductVersion is null))
                    {
                        ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).ProductVersion = new V3p1.VersionType()
                        {
                            modificationRestricted = ((V3p0.CommonProductDefinitionType)p.Item).ProductVersion.modificationRestricted,
                            Value = ((V3p0.CommonProductDefinitionType)p.Item).ProductVersion.Value
                        };
                    }

                    // Unlike the V3.6 helper, this path treats the species group ID as optional
                    // and leaves it null when absent. The agency follows the same specified-flag
                    // rule as the other IDs.
                    if (!(p.Item.SpeciesGroupUserID is null))
                    {
                        ((V3p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType)convertedProductDefinition.Item).SpeciesGroupUserID = new V3p1.UserIDType()
                        {
                            Value = p.Item.SpeciesGroupUserID.Value,
                        };

                        if (p.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            ((V3p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType)convertedProductDefinition.Item).SpeciesGroupUserID.agencySpecified = true;
                            ((V3p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType)convertedProductDefinition.Item).SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(p.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    ((V3p1.CommonProductDefinitionType)convertedProductDefinition.Item).StemTypeCode = ((V3p0.CommonProductDefinitionType)p.Item).StemTypeCode;

                    convertedProductDefinition.ProductUserID = new V3p1.UserIDType()
                    {
                        Value = p.ProductUserID.Value,
                    };

                    if (p.ProductUserID.agencySpecified)
                    {
                        convertedProductDefinition.ProductUserID.agencySpecified = true;
                        convertedProductDefinition.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(p.ProductUserID.agency);
                    }

                    // Each converted definition is appended in source order.
                    lProductDefinition.Add(convertedProductDefinition);
                }

                convertTo.ProductDefinition = lProductDefinition.ToArray();
            }

            // Species group definitions are optional at the message level. Each one is converted
            // field by field.
            if (!(convertFrom.SpeciesGroupDefinition is null))
            {
                var lSpeciesGroupDefinition = new List<V3p1.CommonSpeciesGroupDefinitionType>();

                foreach (var sgd in convertFrom.SpeciesGroupDefinition)
                {
                    var convertedSgd = new V3p1.CommonSpeciesGroupDefinitionType();

                    // The logging organisation is converted only when present.
                    if (!(sgd.LoggingOrganisation is null))
                    {
                        convertedSgd.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(sgd.LoggingOrganisation);
                    }

                    // Info is optional and is rebuilt with both its value and its flag.
                    if (!(sgd.SpeciesGroupInfo is null))
                    {
                        convertedSgd.SpeciesGroupInfo = new V3p1.InfoType()
                        {
                            modificationRestricted = sgd.SpeciesGroupInfo.modificationRestricted,
                            Value = sgd.SpeciesGroupInfo.Value
                        };
                    }

                    // Here the modification date is treated as optional and is rebuilt when
                    // present, whereas delivery and product dates above are required.
                    if (!(sgd.SpeciesGroupModificationDate is null))
                    {
                        convertedSgd.SpeciesGroupModificationDate = new V3p1.ModificationDateType()
                        {
                            Value = sgd.SpeciesGroupModificationDate.Value
                        };
                    }

                    // Name and presentation order are assigned directly.
                    convertedSgd.SpeciesGroupName = sgd.SpeciesGroupName;
                    convertedSgd.SpeciesGroupPresentationOrder = sgd.SpeciesGroupPresentationOrder;

                    // The species group ID is required for each species group. A null ID throws.
                    convertedSgd.SpeciesGroupUserID = new V3p1.UserIDType()
                    {
                        Value = sgd.SpeciesGroupUserID.Value,
                    };

                    // The agency is converted only when the source marks it as specified.
                    if (sgd.SpeciesGroupUserID.agencySpecified)
                    {
                        convertedSgd.SpeciesGroupUserID.agencySpecified = true;
                        convertedSgd.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(sgd.SpeciesGroupUserID.agency);
                    }

                    // Version is optional and is rebuilt with its modificationRestricted flag.
                    if (!(sgd.SpeciesGroupVersion is null))
                    {
                        convertedSgd.SpeciesGroupVersion = new V3p1.VersionType()
                        {
                            modificationRestricted = sgd.SpeciesGroupVersion.modificationRestricted,
                            Value = sgd.SpeciesGroupVersion.Value
                        };
                    }

                    // Stem types are rebuilt from their code and name, in source order.
                    if (!(sgd.StemTypeDefinition is null))
                    {
                        var lStemTypeDefinition = new List<V3p1.StemTypeDefinitionType>();

                        foreach (var s in sgd.StemTypeDefinition)
                        {
                            lStemTypeDefinition.Add(new V3p1.StemTypeDefinitionType
                            {
                                StemTypeCode = s.StemTypeCode,
                                StemTypeName = s.StemTypeName
                            });
                        }

                        convertedSgd.StemTypeDefinition = lStemTypeDefinition.ToArray();
                    }

                    lSpeciesGroupDefinition.Add(convertedSgd);
                }

                // Species groups are assigned only when the source list exists, so an absent list
                // stays null rather than becoming empty.
                convertTo.SpeciesGroupDefinition = lSpeciesGroupDefinition.ToArray();
            }

            // The returned object does not refer to the source's top-level arrays, but some nested
            // values are shared, as noted above.
            return convertTo;
        }
        #endregion
    }
}
