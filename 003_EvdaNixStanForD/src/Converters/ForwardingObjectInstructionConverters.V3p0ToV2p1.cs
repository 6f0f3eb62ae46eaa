/*
 * Converts a StanForD 2010 forwarding object instruction from schema version 3.0 to version 2.1
 * and leaves the source untouched. A new 2.1 root gets fixed units and a "2.1" version stamp, and
 * its header copies the creation data from the source. The header's modification fields are
 * restamped with this converter's name and version and the local time. Each location definition is
 * then copied, and the single 3.0 object definition becomes a one-element 2.1 array. Agency codes,
 * contact details and the logging organisation go through CommonConverters helpers, while enums
 * are mapped either by cast or by an explicit switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// A null input returns null. Beyond that, the source header, LocationDefinition, every
        /// location's LocationUserID and ModificationDate, and, when an object definition exists,
        /// its ObjectUserID and ObjectModificationDate are dereferenced without checks, so each
        /// must be present.
        /// </summary>
        public static V2p1.ForwardingObjectInstructionType ConvertFoiFromV3p0toV2p1(V3p0.ForwardingObjectInstructionType convertFrom)
        {
            if (convertFrom == null)
            {
                return null;
            }

            // The units are fixed constants, and numeric values below are copied unchanged, so no
            // unit scaling happens here.
            var FOI = new V2p1.ForwardingObjectInstructionType()
            {
                areaUnit = V2p1.AreaUnitType.ha,
                diameterUnit = V2p1.DiameterUnitType.mm,
                lengthUnit = V2p1.LengthUnitType.cm,
                messageType = V2p1.MessageCategoryType.foi,
                weightUnit = V2p1.WeightUnitType.kg,
                version = "2.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("2.1"),
                volumeUnit = V2p1.VolumeUnitType.m3
            };

            // Header properties not set in this initializer keep their type defaults.
            // ModificationDate is the local clock at conversion time, so converting the same input
            // twice gives different headers.
            FOI.ForwardingObjectInstructionHeader = new V2p1.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new V2p1.ModificationDateType()
                {
                    Value = DateTime.Now,
                }

            };


            var locationDefinitions = new List<V2p1.LocationDefinitionType>();
            // Locations are emitted one per source entry, in source order.
            foreach (var ld in convertFrom.LocationDefinition)
            {
                V2p1.LocationDefinitionType newLd = new V2p1.LocationDefinitionType();

                // The object's user ID is copied into every location, which ties each location to
                // the single object. When there is no object definition, the locations carry no
                // ObjectUserID.
                if (convertFrom.ObjectDefinition != null)
                {
                    newLd.ObjectUserID = new V2p1.UserIDType()
                    {
                        agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(convertFrom.ObjectDefinition.ObjectUserID.agency),
                        Value = convertFrom.ObjectDefinition.ObjectUserID.Value
                    };
                }

                // The date is copied only together with its Specified flag; leaving the flag at
                // false keeps the 2.1 date marked as absent.
                if (ld.HarvestDateSpecified)
                {
                    newLd.HarvestDateSpecified = true;
                    newLd.HarvestDate = ld.HarvestDate;
                }

                // The enum casts convert by underlying numeric value, so they depend on the 3.0
                // and 2.1 enums sharing member values. A 3.0 value with no 2.1 counterpart would
                // become an undefined 2.1 value without any error. Latitude and Longitude must be
                // non-null whenever coordinates exist.
                if (ld.LocationCoordinates != null)
                {
                    newLd.LocationCoordinates = new V2p1.CoordinatesType()
                    {
                        Altitude = ld.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = ld.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = ld.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = (V2p1.CoordinateReferenceSystemType)ld.LocationCoordinates.coordinateReferenceSystem,
                        Latitude = new V2p1.LatitudeType()
                        {
                            latitudeCategory = (V2p1.LatitudeCategoryType)ld.LocationCoordinates.Latitude.latitudeCategory,
                            Value = ld.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new V2p1.LongitudeType()
                        {
                            longitudeCategory = (V2p1.LongitudeCategoryType)ld.LocationCoordinates.Longitude.longitudeCategory,
                            Value = ld.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (V2p1.ReceiverPositionType)ld.LocationCoordinates.receiverPosition
                    };
                }

                // When the source has no LocationInfo, the 2.1 field is left at its default.
                if (ld.LocationInfo != null)
                {
                    newLd.LocationInfo = ld.LocationInfo.Value;
                }

                newLd.LocationName = ld.LocationName;
                // The user ID value is always copied, but the agency is added only when the source
                // marks it as specified.
                newLd.LocationUserID = new V2p1.UserIDType()
                {
                    Value = ld.LocationUserID.Value
                };

                // This differs from the ObjectUserID mapping, which converts the agency and copies
                // the flag unconditionally.
                if (ld.LocationUserID.agencySpecified)
                {
                    newLd.LocationUserID.agencySpecified = true;
                    newLd.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(ld.LocationUserID.agency);
                }

                if (ld.LocationVersion != null)
                {
                    newLd.LocationVersion = ld.LocationVersion.Value;
                }

                // The location keeps the source author and date, unlike the header, which is
                // restamped with the current time.
                newLd.ModificationDate = new V2p1.ModificationDateType()
                {
                    modificationAuthor = ld.ModificationDate.modificationAuthor,
                    Value = ld.ModificationDate.Value
                };

                locationDefinitions.Add(newLd);
            }

            // An empty source array yields an empty 2.1 array.
            FOI.LocationDefinition = locationDefinitions.ToArray();

            // When the source has no object definition, this whole block is skipped and
            // FOI.ObjectDefinition stays null. Otherwise the one 3.0 object becomes element 0 of
            // the 2.1 array, and every assignment below targets that element.
            if (convertFrom.ObjectDefinition != null)
            {
                FOI.ObjectDefinition = new V2p1.ObjectDefinitionForwardingObjectInstructionType[]
                {
                    new V2p1.ObjectDefinitionForwardingObjectInstructionType()
                    {
                        ObjectName = convertFrom.ObjectDefinition.ObjectName,
                        TextToMachine = convertFrom.ObjectDefinition.TextToMachine,
                    }
                };

                FOI.ObjectDefinition[0].AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(convertFrom.ObjectDefinition.AuditingOrganisation);

                if (convertFrom.ObjectDefinition.ContractNumber != null)
                {
                    // Category and value are copied as is, and only when a contract number exists.
                    FOI.ObjectDefinition[0].ContractNumber = new V2p1.ContractNumberType()
                    {
                        ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                        Value = convertFrom.ObjectDefinition.ContractNumber.Value
                    };
                }

                var deliveryUserIDs = new List<V2p1.UserIDType>();
                // A missing or empty DeliveryUserID array yields an empty array.
                if (convertFrom.ObjectDefinition.DeliveryUserID != null)
                {
                    foreach (var duid in convertFrom.ObjectDefinition.DeliveryUserID)
                    {
                        deliveryUserIDs.Add(
                        new V2p1.UserIDType()
                        {
                            Value = duid.Value
                        });

                        // Last() is the entry added just above, so the agency lands on the user ID
                        // that belongs to duid.
                        if (duid.agencySpecified)
                        {
                            deliveryUserIDs.Last().agencySpecified = true;
                            deliveryUserIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(duid.agency);
                        }
                    }
                }

                FOI.ObjectDefinition[0].DeliveryUserID = deliveryUserIDs.ToArray();

                // A null ForestCertification leaves the 2.1 field null, whereas DeliveryUserID
                // always receives an array.
                if (convertFrom.ObjectDefinition.ForestCertification != null)
                {
                    var fcs = new List<V2p1.ForestCertificationType>();
                    foreach (var fc in convertFrom.ObjectDefinition.ForestCertification)
                    {
                        // Only the five listed values are mapped by name. Any other source value
                        // matches no case and is dropped, so for example three input
                        // certifications can produce two outputs.
                        switch (fc)
                        {
                            case V3p0.ForestCertificationType.Item1:
                                {
                                    fcs.Add(V2p1.ForestCertificationType.Item1);
                                    break;
                                }
                            case V3p0.ForestCertificationType.Item3:
                                {
                                    fcs.Add(V2p1.ForestCertificationType.Item3);
                                    break;
                                }
                            case V3p0.ForestCertificationType.Item4:
                                {
                                    fcs.Add(V2p1.ForestCertificationType.Item4);
                                    break;
                                }
                            case V3p0.ForestCertificationType.No:
                                {
                                    fcs.Add(V2p1.ForestCertificationType.No);
                                    break;
                                }
                            case V3p0.ForestCertificationType.Yes:
                                {
                                    fcs.Add(V2p1.ForestCertificationType.Yes);
                                    break;
                                }
                        }
                    }

                    FOI.ObjectDefinition[0].ForestCertification = fcs.ToArray();
                }

                FOI.ObjectDefinition[0].ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(convertFrom.ObjectDefinition.ForestOwner);
                // Code and description are copied only when a logging form exists, and the agency
                // follows the same Specified pattern as the other user IDs.
                if (convertFrom.ObjectDefinition.LoggingForm != null)
                {
                    FOI.ObjectDefinition[0].LoggingForm = new V2p1.LoggingFormType()
                    {
                        LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                        LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                    };

                    if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                    {
                        FOI.ObjectDefinition[0].LoggingForm.agencySpecified = true;
                        FOI.ObjectDefinition[0].LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(convertFrom.ObjectDefinition.LoggingForm.agency);
                    }
                }

                // ConvertLoggingOrganisationFromV3p0ToV2p1 is a different helper from the
                // contact-information converter used for the auditing organisation and the forest
                // owner.
                FOI.ObjectDefinition[0].LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV2p1(convertFrom.ObjectDefinition.LoggingOrganisation);
                // The area is copied unchanged with its Specified flag and is read as hectares
                // because areaUnit is fixed to ha.
                FOI.ObjectDefinition[0].ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
                FOI.ObjectDefinition[0].ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
                // The object's modification date keeps the source author and value rather than
                // taking the conversion time.
                FOI.ObjectDefinition[0].ObjectModificationDate = new V2p1.ModificationDateType()
                {
                    modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
                };

                // This builds the same object user ID that was already copied into every location
                // definition.
                FOI.ObjectDefinition[0].ObjectUserID = new V2p1.UserIDType()
                {
                    agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(convertFrom.ObjectDefinition.ObjectUserID.agency),
                    Value = convertFrom.ObjectDefinition.ObjectUserID.Value
                };

                // The real estate ID is optional; when present, its agency is converted and its
                // value and flag are copied directly.
                if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
                {
                    FOI.ObjectDefinition[0].RealEstateIDObject = new V2p1.RealEstateIDObjectType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                        agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                        Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                    };
                }
            }
                

            // The result is a fully new object graph, built independently of the source instances.
            return FOI;
        }
    }
}
