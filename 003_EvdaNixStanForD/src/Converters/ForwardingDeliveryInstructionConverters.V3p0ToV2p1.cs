/*
 * Converts a StanForD 2010 V3p0 forwarding delivery instruction into a V2p1 one by building a new
 * message and copying its sections in turn: delivery definitions, the header, product definitions
 * and species group definitions. Wrapped text values are unwrapped to plain strings, and a user
 * ID's agency is carried over only when its Specified flag is set. Agencies, logging organisations
 * and contact information go through CommonConverters. The optional product and species group
 * arrays stay null when the source lacks them, while the delivery definition array is always
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingDeliveryInstructionConverters
    {
        #region Public Methods

        public static V2p1.ForwardingDeliveryInstructionType ConvertFdiFromV3p0ToV2p1(StanForD2010.V3p0.ForwardingDeliveryInstructionType convertFrom)
        {
            // A null message yields null rather than an empty V2p1 message, so callers must check
            // the result.
            if (convertFrom == null)
            {
                return null;
            }
            // The unit fields and version are fixed values set here, not read from the source, and
            // the version date is looked up from the same "2.1" string.
            var convertTo = new V2p1.ForwardingDeliveryInstructionType
            {
                areaUnit = V2p1.AreaUnitType.ha,
                diameterUnit = V2p1.DiameterUnitType.mm,
                lengthUnit = V2p1.LengthUnitType.cm,
                messageType = V2p1.MessageCategoryType.fdi,
                weightUnit = V2p1.WeightUnitType.kg,
                version = "2.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("2.1"),
                volumeUnit = V2p1.VolumeUnitType.m3
            };

            var deliveryDefinition = new List<V2p1.DeliveryDefinitionForwardingDeliveryInstructionType>();

            // DeliveryDefinition is looped over with no null check, so the source must carry it;
            // an empty array gives an empty V2p1 array.
            foreach (var item in convertFrom.DeliveryDefinition)
            {
                var fdi = new V2p1.DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryDestination = item.DeliveryDestination,
                    DeliveryInfo = item.DeliveryInfo == null ? null : item.DeliveryInfo.Value,
                    DeliveryName = item.DeliveryName,
                    DeliveryUserID = new V2p1.UserIDType { Value = item.DeliveryUserID.Value },
                    DeliveryVersion = item.DeliveryVersion == null ? null : item.DeliveryVersion.Value,
                };

                // The agency is copied only when flagged; otherwise agencySpecified stays false
                // and XmlSerializer leaves the agency attribute out.
                if (item.DeliveryUserID.agencySpecified)
                {
                    fdi.DeliveryUserID.agencySpecified = true;
                    fdi.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(item.DeliveryUserID.agency);
                }

                if (item.Density != null)
                {
                    var densities = new List<V2p1.DensityType>();

                    foreach (var density in item.Density)
                    {
                        densities.Add(new V2p1.DensityType()
                        {
                            densityCategory = (V2p1.DensityCategoryType)density.densityCategory,
                            Value = density.Value,   
                        });
                    }

                    fdi.Density = densities.ToArray();
                }

                // ModificationDate is read with no null check, so every delivery definition must
                // have one.
                fdi.ModificationDate = new V2p1.ModificationDateType { Value = item.ModificationDate.Value };

                if (item.ProductUserID != null)
                {
                    var productUserIDs = new List<V2p1.UserIDType>();

                    foreach (var productUserID in item.ProductUserID)
                    {
                        productUserIDs.Add(new V2p1.UserIDType { Value = productUserID.Value });

                        if (productUserID.agencySpecified)
                        {
                            // Last() is the ID added just above, so its agency is set on the
                            // matching entry.
                            productUserIDs.Last().agencySpecified = true;
                            productUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(productUserID.agency);
                        }
                    }

                    fdi.ProductUserID = productUserIDs.ToArray();
                }

                deliveryDefinition.Add(fdi);
            }

            convertTo.DeliveryDefinition = deliveryDefinition.ToArray();
            // The creation date, country and creating application come from the source, while the
            // modifying application and modification date describe this conversion; the date is
            // local time from DateTime.Now.
            convertTo.ForwardingDeliveryInstructionHeader = new V2p1.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingDeliveryInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
                ModificationDate = new V2p1.ModificationDateType { Value = DateTime.Now },
            };

            if (convertFrom.ProductDefinition != null)
            {
                var productDefinition = new List<V2p1.ProductDefinitionForwardingDeliveryInstructionType>();

                foreach (var item in convertFrom.ProductDefinition)
                {
                    // Each product definition needs both ProductUserID and Item, since neither is
                    // checked for null before use.
                    var fdi = new V2p1.ProductDefinitionForwardingDeliveryInstructionType
                    {
                        ProductUserID = new V2p1.UserIDType { Value = item.ProductUserID.Value },
                    };

                    if (item.ProductUserID.agencySpecified)
                    {
                        fdi.ProductUserID.agencySpecified = true;
                        fdi.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(item.ProductUserID.agency);
                    }

                    // The V2p1 Item is always created as the classified form, whatever the source
                    // item holds beyond the fields copied below.
                    fdi.Item = new V2p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

                    // The logging organisation is optional, so it is converted only when present
                    // and left null otherwise.
                    if (item.Item.LoggingOrganisation != null)
                    {
                        fdi.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV2p1(item.Item.LoggingOrganisation);
                    }

                    fdi.Item.ModificationDate = new V2p1.ModificationDateType { Value = item.Item.ModificationDate.Value };
                    // The buyer is passed to the converter without a null check, so how a missing
                    // buyer is handled is up to CommonConverters.
                    fdi.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(item.Item.ProductBuyer);

                    // The creation date is copied only when flagged, so an unflagged default date
                    // is not written out as if it were real.
                    if (item.Item.ProductCreationDateSpecified)
                    {
                        fdi.Item.ProductCreationDate = item.Item.ProductCreationDate;
                        fdi.Item.ProductCreationDateSpecified = item.Item.ProductCreationDateSpecified;
                    }

                    if (item.Item.ProductDestination != null)
                    {
                        var productDestinations = new List<V2p1.ContactInformationType>();

                        // Each destination goes through the same contact converter as the buyer,
                        // keeping the source order.
                        foreach (var productDestination in item.Item.ProductDestination)
                        {
                            productDestinations.Add(CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(productDestination));
                        }

                        fdi.Item.ProductDestination = productDestinations.ToArray();
                    }

                    fdi.Item.ProductGroupName = item.Item.ProductGroupName;
                    fdi.Item.ProductInfo = item.Item.ProductInfo == null ? null : item.Item.ProductInfo.Value;

                    fdi.Item.ProductName = item.Item.ProductName;

                    fdi.Item.ProductPresentationOrder = item.Item.ProductPresentationOrder;
                    fdi.Item.ProductVersion = item.Item.ProductVersion == null ? null : item.Item.ProductVersion.Value;

                    // In a product definition the species group ID is optional, so it is copied
                    // only when present.
                    if (item.Item.SpeciesGroupUserID != null)
                    {
                        fdi.Item.SpeciesGroupUserID = new V2p1.UserIDType
                        {
                            Value = item.Item.SpeciesGroupUserID.Value
                        };

                        if (item.Item.SpeciesGroupUserID.agencySpecified)
                        {
                            fdi.Item.SpeciesGroupUserID.agencySpecified = true;
                            fdi.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(item.Item.SpeciesGroupUserID.agency);
                        }
                    }

                    fdi.Item.StemTypeCode = item.Item.StemTypeCode;

                    fdi.ProductUserID = new V2p1.UserIDType { Value = item.ProductUserID.Value };

                    if (item.ProductUserID.agencySpecified)
                    {
                        fdi.ProductUserID.agencySpecified = true;
                        fdi.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(item.ProductUserID.agency);
                    }

                    productDefinition.Add(fdi);
                }

                convertTo.ProductDefinition = productDefinition.ToArray();
            }

            // The species group section is copied only when present, otherwise
            // convertTo.SpeciesGroupDefinition stays null.
            if (convertFrom.SpeciesGroupDefinition != null)
            {
                var speciesGroupDefinition = new List<V2p1.SpeciesGroupDefinitionForwardingDeliveryInstructionType>();

                foreach (var item in convertFrom.SpeciesGroupDefinition)
                {
                    var fdi = new V2p1.SpeciesGroupDefinitionForwardingDeliveryInstructionType();

                    if (item.LoggingOrganisation != null)
                    {
                        fdi.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV2p1(item.LoggingOrganisation);
                    }

                    // Info, modification date and version are optional here, and each is unwrapped
                    // only when the source has it.
                    if (item.SpeciesGroupInfo != null)
                    {
                        fdi.SpeciesGroupInfo = item.SpeciesGroupInfo.Value;
                    }

                    if (item.SpeciesGroupModificationDate != null)
                    {
                        fdi.SpeciesGroupModificationDate = new V2p1.ModificationDateType { Value = item.SpeciesGroupModificationDate.Value };
                    }

                    fdi.SpeciesGroupName = item.SpeciesGroupName;

                    // Unlike the optional fields around it, the species group user ID is read with
                    // no null check, so each species group definition must have one.
                    fdi.SpeciesGroupUserID = new V2p1.UserIDType { Value = item.SpeciesGroupUserID.Value };
                    if (item.SpeciesGroupUserID.agencySpecified)
                    {
                        fdi.SpeciesGroupUserID.agencySpecified = true;
                        fdi.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(item.SpeciesGroupUserID.agency);
                    }

                    if (item.SpeciesGroupVersion != null)
                    {
                        fdi.SpeciesGroupVersion = item.SpeciesGroupVersion.Value;
                    }

                    if (item.StemTypeDefinition != null)
                    {
                        // Each stem type definition is rebuilt from its code and name alone, in
                        // the source order.
                        var stemTypeDefinitons = new List<V2p1.StemTypeDefinitionType>();

                        foreach (var stemTypeDefinition in item.StemTypeDefinition)
                        {
                            stemTypeDefinitons.Add(new V2p1.StemTypeDefinitionType
                            {
                                StemTypeCode = stemTypeDefinition.StemTypeCode,
                                StemTypeName = stemTypeDefinition.StemTypeName
                            });
                        }

                        fdi.StemTypeDefinition = stemTypeDefinitons.ToArray();
                    }

                    speciesGroupDefinition.Add(fdi);
                }

                convertTo.SpeciesGroupDefinition = speciesGroupDefinition.ToArray();
            }

            // The result holds the fixed units and version, the delivery definitions, the new
            // header and whichever optional sections the source had.
            return convertTo;
        }

        #endregion
    }
}
