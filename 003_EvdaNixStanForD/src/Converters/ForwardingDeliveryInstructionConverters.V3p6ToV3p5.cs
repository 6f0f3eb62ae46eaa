/*
 * Converts a forwarding delivery instruction message from the 3.6 schema classes to the 3.5 schema
 * classes by building a new 3.5 object tree field by field. The work runs in a fixed order:
 * message-level attributes first, then delivery definitions, the header, product definitions and
 * species group definitions. Each of these is converted in a loop that adds to a list, and the
 * list is stored on the result as an array. Agency codes, country codes, contact information and
 * logging organisations are handed to CommonConverters. Plain strings, numbers and dates are
 * assigned directly across versions.
 */
namespace EvdaNix.StanForD.Converters
{
    using EvdaNix.StanForD.Converters;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using s2010V36 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
    using s2010V35 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;

    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.5 instance rather than changing the input, so the caller's 3.6 object is
        /// left as it was. The only input checked for null is the message itself, which returns
        /// null. The sections that are converted unconditionally, such as the delivery definitions
        /// and the header, must be present on any non-null input, or the dereferences below throw
        /// NullReferenceException.
        /// </summary>
        public static s2010V35.ForwardingDeliveryInstructionType
            ConvertFdiFromV3p6toV3p5(s2010V36.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null)
            {
                return null;
            }

            // The unit attributes are set to fixed 3.5 values and are not read from the source
            // message, while the numeric values below are copied unchanged. The version string and
            // its matching date label the output as 3.5 regardless of what the input declared.
            s2010V35.ForwardingDeliveryInstructionType fdiV35 =
                new s2010V35.ForwardingDeliveryInstructionType
                {
                    areaUnit = s2010V35.AreaUnitType.m2,
                    diameterUnit = s2010V35.DiameterUnitType.mm,
                    lengthUnit = s2010V35.LengthUnitType.m,
                    messageType = s2010V35.MessageCategoryType.fdi,
                    weightUnit = s2010V35.WeightUnitType.kg,
                    version = "3.5",
                    versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                    volumeUnit = s2010V35.VolumeUnitType.m3
                };

            // Collected in a list so the count does not need to be known up front; it is turned
            // into the array that the 3.5 class exposes.
            List<s2010V35.DeliveryDefinitionForwardingDeliveryInstructionType> deliveryDefinitions =
                new List<s2010V35.DeliveryDefinitionForwardingDeliveryInstructionType>();
            // No null check is made here, so a 3.6 message whose DeliveryDefinition is null throws
            // instead of producing an empty section.
            foreach (s2010V36.DeliveryDefinitionForwardingDeliveryInstructionType d36 in convertFrom.DeliveryDefinition)
            {
                // DeliveryUserID and ModificationDate are read without null checks, so every 3.6
                // delivery definition must carry both. A new UserIDType is created instead of
                // reusing the 3.6 object because the two versions use distinct classes.
                s2010V35.DeliveryDefinitionForwardingDeliveryInstructionType dd =
                    new s2010V35.DeliveryDefinitionForwardingDeliveryInstructionType
                    {
                        DeliveryDescription = d36.DeliveryDescription,
                        DeliveryDestination = d36.DeliveryDestination,
                        DeliveryName = d36.DeliveryName,
                        DeliveryPresentationOrder = d36.DeliveryPresentationOrder,
                        DeliveryUserID = new s2010V35.UserIDType
                        {
                            Value = d36.DeliveryUserID.Value
                        },
                        ModificationDate = new s2010V35.ModificationDateType
                        {
                            Value = d36.ModificationDate.Value
                        }
                    };

                // DeliveryInfo is optional. When it is absent, the 3.5 property stays null rather
                // than getting an empty InfoType.
                if (d36.DeliveryInfo != null)
                {
                    dd.DeliveryInfo = new s2010V35.InfoType
                    {
                        modificationRestricted = d36.DeliveryInfo.modificationRestricted,
                        Value = d36.DeliveryInfo.Value
                    };
                }

                // Under the "Specified" convention, agency is only meaningful when agencySpecified
                // is true. The enum is therefore converted only in that case, and otherwise both
                // stay at their defaults, so an unset agency does not turn into a default value.
                if (d36.DeliveryUserID.agencySpecified)
                {
                    dd.DeliveryUserID.agencySpecified = true;
                    dd.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(d36.DeliveryUserID.agency);
                }

                // DeliveryVersion is optional. It is copied together with its
                // modificationRestricted flag so that the 3.5 consumer keeps the same edit
                // restriction.
                if (d36.DeliveryVersion != null)
                {
                    dd.DeliveryVersion = new s2010V35.VersionType
                    {
                        modificationRestricted = d36.DeliveryVersion.modificationRestricted,
                        Value = d36.DeliveryVersion.Value
                    };
                }

                // A null Density leaves the 3.5 property null, while an empty 3.6 array produces
                // an empty 3.5 array. Those two cases stay distinct.
                if (d36.Density != null)
                {
                    List<s2010V35.DensityType> densities =
                        new List<s2010V35.DensityType>();
                    foreach (s2010V36.DensityType d in d36.Density)
                    {
                        // The category is cast by its underlying numeric value, not matched by
                        // name. This depends on both versions declaring DensityCategoryType
                        // members in the same order.
                        densities.Add(new s2010V35.DensityType
                        {
                            densityCategory = (s2010V35.DensityCategoryType)d.densityCategory,
                            Value = d.Value
                        });
                    }

                    dd.Density = densities.ToArray();
                }

                #region ProductUserID
                // Several product user IDs can appear on one delivery definition. Their order is
                // kept because they are appended in iteration order.
                if (d36.ProductUserID != null)
                {
                    List<s2010V35.UserIDType> productUserIDs =
                        new List<s2010V35.UserIDType>();
                    foreach (s2010V36.UserIDType item in d36.ProductUserID)
                    {
                        productUserIDs.Add(new s2010V35.UserIDType
                        {
                            Value = item.Value
                        });
                        if (item.agencySpecified)
                        {
                            // Last() is the UserIDType added just above, so the agency is set on
                            // the entry that matches item.
                            productUserIDs.Last().agencySpecified = true;
                            productUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(item.agency);
                        }
                    }
                    dd.ProductUserID = productUserIDs.ToArray();
                }
                #endregion

                deliveryDefinitions.Add(dd);
            }
            // If the source array is empty, the result is an empty array, not null.
            fdiV35.DeliveryDefinition = deliveryDefinitions.ToArray();

            // The header records the original creator's application version and creation date.
            // ApplicationVersionModified and ModificationDate describe this conversion instead.
            // DateTime.Now is local time, so converting the same input twice gives different
            // modification dates.
            fdiV35.ForwardingDeliveryInstructionHeader = new s2010V35.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = CommonConverters.ConvertCountryCodeFromV3p6ToV3p5(convertFrom.ForwardingDeliveryInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new s2010V35.ModificationDateType
                {
                    Value = DateTime.Now
                }
            };

            #region ProductDefinition
            // ProductDefinition is optional at message level. When it is null, the 3.5
            // ProductDefinition is left unset instead of being given an empty array.
            if (convertFrom.ProductDefinition != null)
            {
                List<s2010V35.ProductDefinitionForwardingDeliveryInstructionType> defs =
                    new List<s2010V35.ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (s2010V36.ProductDefinitionForwardingDeliveryInstructionType def in convertFrom.ProductDefinition)
                {
                    s2010V35.ProductDefinitionForwardingDeliveryInstructionType pd =
                        new s2010V35.ProductDefinitionForwardingDeliveryInstructionType();

                    #region Product User ID.
                    // This is not nillable in this level
                    pd.ProductUserID = new s2010V35.UserIDType
                    {
                        Value = def.ProductUserID.Value
                    };
                    if (def.ProductUserID.agencySpecified)
                    {
                        pd.ProductUserID.agencySpecified = true;
                        pd.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(def.ProductUserID.agency);
                    }
                    #endregion

                    #region Items. This is an option list/flat list.
                    // The 3.5 Item is always created as the classified product definition type,
                    // and the source Item's fields are copied onto it. Each 3.6 Item is therefore
                    // expected to expose the classified fields read below.
                    pd.Item = new s2010V35.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    #region Common properties: ProductInfo, Modification Date, etc.
                    // LoggingOrganisation is optional, so the converter is called only when one is
                    // present.
                    if (def.Item.LoggingOrganisation != null)
                    {
                        pd.Item.LoggingOrganisation =
                            CommonConverters.ConvertLoggingOrganisationFromV3p6ToV3p5(def.Item.LoggingOrganisation);
                    }
                    // Unlike the optional fields around it, ModificationDate is dereferenced
                    // directly and must exist on every 3.6 product item.
                    pd.Item.ModificationDate = new s2010V35.ModificationDateType
                    {
                        Value = def.Item.ModificationDate.Value
                    };
                    // ProductBuyer is passed to the converter without a null check, so an absent
                    // buyer is handled by whatever CommonConverters does with null.
                    pd.Item.ProductBuyer =
                        CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(def.Item.ProductBuyer);
                    pd.Item.ProductClass = def.Item.ProductClass;
                    // The date is copied only when it is marked as specified, and the flag is
                    // carried over as well. An unspecified date leaves both at their defaults.
                    if (def.Item.ProductCreationDateSpecified)
                    {
                        pd.Item.ProductCreationDate = def.Item.ProductCreationDate;
                        pd.Item.ProductCreationDateSpecified = def.Item.ProductCreationDateSpecified;
                    }
                    pd.Item.ProductDescription = def.Item.ProductDescription;
                    // Each destination is converted separately and stays in source order. A null
                    // list leaves the 3.5 property null.
                    if (def.Item.ProductDestination != null)
                    {
                        List<s2010V35.ContactInformationType> cs =
                            new List<s2010V35.ContactInformationType>();
                        foreach (s2010V36.ContactInformationType c in def.Item.ProductDestination)
                        {
                            cs.Add(CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(c));
                        }
                        pd.Item.ProductDestination = cs.ToArray();
                    }
                    pd.Item.ProductGroupName = def.Item.ProductGroupName;
                    if (def.Item.ProductInfo != null)
                    {
                        pd.Item.ProductInfo = new s2010V35.InfoType
                        {
                            modificationRestricted = def.Item.ProductInfo.modificationRestricted,
                            Value = def.Item.ProductInfo.Value
                        };
                    }
                    pd.Item.ProductName = def.Item.ProductName;
                    pd.Item.ProductPresentationOrder = def.Item.ProductPresentationOrder;
                    // ProductVersion is optional; its value and modificationRestricted flag are
                    // copied together.
                    if (def.Item.ProductVersion != null)
                    {
                        pd.Item.ProductVersion = new s2010V35.VersionType
                        {
                            modificationRestricted = def.Item.ProductVersion.modificationRestricted,
                            Value = def.Item.ProductVersion.Value
                        };
                    }

                    #region SpeciesGroupUserID
                    // At product level SpeciesGroupUserID is optional, unlike the required one in
                    // species group definitions further down.
                    if (def.Item.SpeciesGroupUserID != null)
                    {
                        pd.Item.SpeciesGroupUserID = new s2010V35.UserIDType
                        {
                            Value = def.Item.SpeciesGroupUserID.Value
                        };
                        if (def.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            pd.Item.SpeciesGroupUserID.agencySpecified = true;
                            pd.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(def.Item.SpeciesGroupUserID.agency);
                        }
                    }
                    #endregion

                    // The stem type code is copied as-is, so it must match a code from the
                    // StemTypeDefinition entries converted below.
                    pd.Item.StemTypeCode = def.Item.StemTypeCode;
                    #endregion

                    defs.Add(pd);
                    #endregion
                }
                fdiV35.ProductDefinition = defs.ToArray();
            }
            #endregion

            #region Species Group Definitions
            // SpeciesGroupDefinition is optional; a null section stays null in the output.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                List<s2010V35.CommonSpeciesGroupDefinitionType> sgds =
                    new List<s2010V35.CommonSpeciesGroupDefinitionType>();
                foreach (s2010V36.CommonSpeciesGroupDefinitionType sgd in convertFrom.SpeciesGroupDefinition)
                {
                    s2010V35.CommonSpeciesGroupDefinitionType s =
                        new s2010V35.CommonSpeciesGroupDefinitionType();

                    if (sgd.LoggingOrganisation != null)
                    {
                        s.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p6ToV3p5(sgd.LoggingOrganisation);
                    }
                    if (sgd.SpeciesGroupInfo != null)
                    {
                        s.SpeciesGroupInfo = new s2010V35.InfoType
                        {
                            modificationRestricted = sgd.SpeciesGroupInfo.modificationRestricted,
                            Value = sgd.SpeciesGroupInfo.Value
                        };
                    }
                    // Here the modification date is optional and checked for null, whereas
                    // delivery definitions and product items require it.
                    if (sgd.SpeciesGroupModificationDate != null)
                    {
                        s.SpeciesGroupModificationDate = new s2010V35.ModificationDateType
                        {
                            Value = sgd.SpeciesGroupModificationDate.Value
                        };
                    }
                    s.SpeciesGroupName = sgd.SpeciesGroupName;
                    s.SpeciesGroupPresentationOrder = sgd.SpeciesGroupPresentationOrder;
                    // SpeciesGroupUserID is required and read without a null check; its agency is
                    // copied only when marked as specified.
                    s.SpeciesGroupUserID = new s2010V35.UserIDType
                    {
                        Value = sgd.SpeciesGroupUserID.Value
                    };
                    if (sgd.SpeciesGroupUserID.agencySpecified)
                    {
                        s.SpeciesGroupUserID.agencySpecified = true;
                        s.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(sgd.SpeciesGroupUserID.agency);
                    }
                    if (sgd.SpeciesGroupVersion != null)
                    {
                        s.SpeciesGroupVersion = new s2010V35.VersionType
                        {
                            modificationRestricted = sgd.SpeciesGroupVersion.modificationRestricted,
                            Value = sgd.SpeciesGroupVersion.Value
                        };
                    }
                    // StemTypeDefinition entries carry only a code and a name, and each entry is
                    // copied in order.
                    if (sgd.StemTypeDefinition != null)
                    {
                        List<s2010V35.StemTypeDefinitionType> sts =
                            new List<s2010V35.StemTypeDefinitionType>();
                        foreach (s2010V36.StemTypeDefinitionType st in sgd.StemTypeDefinition)
                        {
                            sts.Add(new s2010V35.StemTypeDefinitionType
                            {
                                StemTypeCode = st.StemTypeCode,
                                StemTypeName = st.StemTypeName
                            });
                        }
                        s.StemTypeDefinition = sts.ToArray();
                    }
                    #endregion

                    sgds.Add(s);
                }
                fdiV35.SpeciesGroupDefinition = sgds.ToArray();
            }
            // The returned object has the fixed 3.5 attributes, the converted header and delivery
            // definitions, and any optional sections that were present.
            return fdiV35;
        }
    }
}
