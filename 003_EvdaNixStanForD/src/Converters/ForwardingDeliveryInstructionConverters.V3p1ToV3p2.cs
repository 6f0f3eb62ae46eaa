/*
 * Converts a StanForD 2010 forwarding delivery instruction from the V3p1 schema classes into the
 * V3p2 schema classes by building a new V3p2 object graph field by field. The one method stamps
 * fixed units and the 3.2 version on the root. It then walks the delivery definitions, the header,
 * and the optional product and species group definitions in turn, gathering each into a list that
 * becomes an array. Agency codes, logging organisations and contact records go through
 * CommonConverters helpers, while info, version, date and user ID wrappers are rebuilt inline with
 * the same values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        /// <summary>
        /// Optional sections that are null in the source stay null in the result.
        /// DeliveryDefinition, each DeliveryUserID and ModificationDate, the header, and each
        /// product's Item and ProductUserID are dereferenced without checks, so a null in any of
        /// them throws NullReferenceException.
        /// </summary>
        public static V3p2.ForwardingDeliveryInstructionType ConvertFdiFromV3p1toV3p2(V3p1.ForwardingDeliveryInstructionType convertFrom)
        {
            if (convertFrom == null)
            {
                // A null message converts to null rather than throwing.
                return null;
            }

            // The unit and version attributes are set to constants, not copied from the source:
            // m2, cm, decimetres, kg and m3, with version "3.2" and its date from
            // StanForD2010Helpers. Values below, such as densities, are copied as numbers without
            // rescaling.
            var convertTo = new V3p2.ForwardingDeliveryInstructionType
            {
                areaUnit = V3p2.AreaUnitType.m2,
                diameterUnit = V3p2.DiameterUnitType.cm,
                lengthUnit = V3p2.LengthUnitType.Decimetre,
                messageType = V3p2.MessageCategoryType.fdi,
                weightUnit = V3p2.WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = V3p2.VolumeUnitType.m3
            };

            // Built as a list and turned into an array at the end, so an empty source array yields
            // an empty array, not null.
            var tmpDeliveryDefinition = new List<V3p2.DeliveryDefinitionForwardingDeliveryInstructionType>();

            foreach (var dd in convertFrom.DeliveryDefinition)
            {
                // One V3p2 delivery definition is built per source entry, so count and order match
                // the source.
                var tmpRwDd = new V3p2.DeliveryDefinitionForwardingDeliveryInstructionType();

                tmpRwDd.DeliveryDescription = dd.DeliveryDescription;
                tmpRwDd.DeliveryDestination = dd.DeliveryDestination;
                // DeliveryInfo is optional and is rebuilt only when present, keeping both its text
                // and its modificationRestricted flag.
                if (dd.DeliveryInfo != null)
                {
                    tmpRwDd.DeliveryInfo = new V3p2.InfoType
                    {
                        modificationRestricted = dd.DeliveryInfo.modificationRestricted,
                        Value = dd.DeliveryInfo.Value
                    };
                }

                tmpRwDd.DeliveryName = dd.DeliveryName;
                tmpRwDd.DeliveryPresentationOrder = dd.DeliveryPresentationOrder;
                // The user ID wrapper is always recreated, but agency and agencySpecified are set
                // only when the source flags the agency as specified. Otherwise both keep their
                // V3p2 defaults, following the XmlSerializer Specified pattern.
                tmpRwDd.DeliveryUserID = new V3p2.UserIDType
                {
                    Value = dd.DeliveryUserID.Value
                };
                if (dd.DeliveryUserID.agencySpecified)
                {
                    tmpRwDd.DeliveryUserID.agencySpecified = true;
                    // Agency values are mapped through CommonConverters, whereas densityCategory
                    // below is a direct enum cast.
                    tmpRwDd.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(dd.DeliveryUserID.agency);
                }

                if (dd.DeliveryVersion != null)
                {
                    tmpRwDd.DeliveryVersion = new V3p2.VersionType
                    {
                        modificationRestricted = dd.DeliveryVersion.modificationRestricted,
                        Value = dd.DeliveryVersion.Value
                    };
                }

                if (dd.Density != null)
                {
                    var tmpRwDensity = new List<V3p2.DensityType>();
                    foreach (var densityType in dd.Density)
                    {
                        // The enum cast keeps the underlying integer, so it maps correctly only
                        // while both DensityCategoryType enums give matching members the same
                        // numeric values.
                        tmpRwDensity.Add(new V3p2.DensityType
                        {
                            densityCategory = (V3p2.DensityCategoryType)densityType.densityCategory,
                            Value = densityType.Value
                        });
                    }

                    tmpRwDd.Density = tmpRwDensity.ToArray();
                }

                // ModificationDate is copied without a null check, unlike DeliveryInfo and
                // DeliveryVersion.
                tmpRwDd.ModificationDate = new V3p2.ModificationDateType
                {
                    Value = dd.ModificationDate.Value
                };

                // ProductUserID is an optional list of product references, and each entry gets its
                // own wrapper.
                if (dd.ProductUserID != null)
                {
                    var tmpProductUserId = new List<V3p2.UserIDType>();

                    foreach (var uid in dd.ProductUserID)
                    {
                        tmpProductUserId.Add(new V3p2.UserIDType
                        {
                            Value = uid.Value
                        });
                        if (uid.agencySpecified)
                        {
                            // Last() is the wrapper added just above, so the agency goes on the
                            // matching entry. For example, three source IDs where only the second
                            // has an agency give three wrappers, with agencySpecified true only on
                            // the second.
                            tmpProductUserId.Last().agencySpecified = true;
                            tmpProductUserId.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(uid.agency);
                        }
                    }

                    tmpRwDd.ProductUserID = tmpProductUserId.ToArray();
                }

                tmpDeliveryDefinition.Add(tmpRwDd);
            }

            convertTo.DeliveryDefinition = tmpDeliveryDefinition.ToArray();

            // The header keeps the source's creating application, country and creation date. It
            // records this library's name and version as the modifier and the local current time
            // as ModificationDate, so two conversions of one message yield different headers.
            convertTo.ForwardingDeliveryInstructionHeader = new V3p2.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V3p2.ModificationDateType
                {
                    Value = DateTime.Now
                }
            };

            // When the source has no product definitions, the V3p2 ProductDefinition stays null.
            if (convertFrom.ProductDefinition != null)
            {
                var tmpProductDefinition = new List<V3p2.ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var pd in convertFrom.ProductDefinition)
                {
                    var tmpRwPd = new V3p2.ProductDefinitionForwardingDeliveryInstructionType();

                    tmpRwPd.ProductUserID = new V3p2.UserIDType { Value = pd.ProductUserID.Value };
                    if (pd.ProductUserID.agencySpecified)
                    {
                        tmpRwPd.ProductUserID.agencySpecified = true;
                        tmpRwPd.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(pd.ProductUserID.agency);
                    }

                    // The V3p2 Item is always created as the classified product definition type
                    // and filled from the source Item's members of the same names.
                    tmpRwPd.Item = new V3p2.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    if (pd.Item.LoggingOrganisation != null)
                    {
                        tmpRwPd.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(pd.Item.LoggingOrganisation);
                    }
                    tmpRwPd.Item.ModificationDate = new V3p2.ModificationDateType { Value = pd.Item.ModificationDate.Value };
                    // ProductBuyer is passed to the converter without a null check, unlike
                    // LoggingOrganisation just above.
                    tmpRwPd.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(pd.Item.ProductBuyer);

                    tmpRwPd.Item.ProductClass = pd.Item.ProductClass;

                    // The date and its Specified flag are copied only when the flag is set.
                    // Otherwise both keep their defaults, so an unset date is not carried over.
                    if (pd.Item.ProductCreationDateSpecified)
                    {
                        tmpRwPd.Item.ProductCreationDate = pd.Item.ProductCreationDate;
                        tmpRwPd.Item.ProductCreationDateSpecified = pd.Item.ProductCreationDateSpecified;
                    }
                    tmpRwPd.Item.ProductDescription = pd.Item.ProductDescription;

                    // Each destination contact is converted separately, keeping the source order.
                    if (pd.Item.ProductDestination != null)
                    {
                        var tmpProdDestination = new List<V3p2.ContactInformationType>();

                        foreach (var dest in pd.Item.ProductDestination)
                        {
                            tmpProdDestination.Add(CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(dest));
                        }

                        tmpRwPd.Item.ProductDestination = tmpProdDestination.ToArray();
                    }

                    tmpRwPd.Item.ProductGroupName = pd.Item.ProductGroupName;

                    if (pd.Item.ProductInfo != null)
                    {
                        tmpRwPd.Item.ProductInfo = new V3p2.InfoType
                        {
                            modificationRestricted = pd.Item.ProductInfo.modificationRestricted,
                            Value = pd.Item.ProductInfo.Value
                        };
                    }

                    tmpRwPd.Item.ProductName = pd.Item.ProductName;
                    tmpRwPd.Item.ProductPresentationOrder = pd.Item.ProductPresentationOrder;
                    if (pd.Item.ProductVersion != null)
                    {
                        tmpRwPd.Item.ProductVersion = new V3p2.VersionType
                        {
                            modificationRestricted = pd.Item.ProductVersion.modificationRestricted,
                            Value = pd.Item.ProductVersion.Value
                        };
                    }

                    // SpeciesGroupUserID is optional on a product, unlike the product's own
                    // ProductUserID.
                    if (pd.Item.SpeciesGroupUserID != null)
                    {
                        tmpRwPd.Item.SpeciesGroupUserID = new V3p2.UserIDType {Value = pd.Item.SpeciesGroupUserID.Value};
                        if (pd.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            tmpRwPd.Item.SpeciesGroupUserID.agencySpecified = true;
                            tmpRwPd.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(pd.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    tmpRwPd.Item.StemTypeCode = pd.Item.StemTypeCode;

                    // This assigns ProductUserID again, with the same value and agency handling as
                    // at the top of the loop, and replaces the wrapper created there.
                    tmpRwPd.ProductUserID = new V3p2.UserIDType {Value = pd.ProductUserID.Value};
                    if (pd.ProductUserID.agencySpecified)
                    {
                        tmpRwPd.ProductUserID.agencySpecified = true;
                        tmpRwPd.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(pd.ProductUserID.agency);
                    }

                    tmpProductDefinition.Add(tmpRwPd);
                }
                convertTo.ProductDefinition = tmpProductDefinition.ToArray();
            }

            // Species group definitions are optional. Each one is rebuilt copying only those
            // optional members that are present.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                var tmpSpeciesDef = new List<V3p2.CommonSpeciesGroupDefinitionType>();

                foreach (var sd in convertFrom.SpeciesGroupDefinition)
                {
                    var tmpRwSd = new V3p2.CommonSpeciesGroupDefinitionType();
                    if (sd.LoggingOrganisation != null)
                    {
                        tmpRwSd.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(sd.LoggingOrganisation);
                    }

                    if (sd.SpeciesGroupInfo != null)
                    {
                        tmpRwSd.SpeciesGroupInfo = new V3p2.InfoType
                        {
                            modificationRestricted = sd.SpeciesGroupInfo.modificationRestricted,
                            Value = sd.SpeciesGroupInfo.Value
                        };
                    }

                    if (sd.SpeciesGroupModificationDate != null)
                    {
                        // Here the modification date may be null and is then left unset, whereas
                        // the delivery and product dates above are required.
                        tmpRwSd.SpeciesGroupModificationDate = new V3p2.ModificationDateType {Value = sd.SpeciesGroupModificationDate.Value };}

                    tmpRwSd.SpeciesGroupName = sd.SpeciesGroupName;
                    tmpRwSd.SpeciesGroupPresentationOrder = sd.SpeciesGroupPresentationOrder;
                    tmpRwSd.SpeciesGroupUserID = new V3p2.UserIDType {Value = sd.SpeciesGroupUserID.Value};
                    if (sd.SpeciesGroupUserID.agencySpecified)
                    {
                        tmpRwSd.SpeciesGroupUserID.agencySpecified = true;
                        tmpRwSd.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(sd.SpeciesGroupUserID.agency);
                    }

                    if (sd.SpeciesGroupVersion != null)
                    {
                        tmpRwSd.SpeciesGroupVersion = new V3p2.VersionType
                        {
                            modificationRestricted = sd.SpeciesGroupVersion.modificationRestricted,
                            Value = sd.SpeciesGroupVersion.Value
                        };
                    }

                    if (sd.StemTypeDefinition != null)
                    {
                        // Stem type code and name pairs are copied one to one in source order.
                        var tmpRwStd = new List<V3p2.StemTypeDefinitionType>();
                        foreach (var td in sd.StemTypeDefinition)
                        {
                            tmpRwStd.Add(new V3p2.StemTypeDefinitionType
                            {
                                StemTypeCode = td.StemTypeCode,
                                StemTypeName = td.StemTypeName
                            });
                        }

                        tmpRwSd.StemTypeDefinition = tmpRwStd.ToArray();
                    }

                    tmpSpeciesDef.Add(tmpRwSd);
                }

                convertTo.SpeciesGroupDefinition = tmpSpeciesDef.ToArray();
            }

            return convertTo;
        }
    }
}
