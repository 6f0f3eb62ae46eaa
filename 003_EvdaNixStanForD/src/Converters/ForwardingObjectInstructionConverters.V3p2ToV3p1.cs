/*
 * Converts a StanForD 2010 forwarding object instruction from the V3p2 schema classes into the
 * V3p1 schema classes. The one method builds a new V3p1 root with fixed units and version 3.1,
 * rebuilds the header, then copies each location definition and the object definition field by
 * field. Agencies, contact information and the logging organisation go through CommonConverters.
 * Enums are mapped by member name with Enum.Parse, by numeric cast, or by an explicit switch. Some
 * members, such as LocationDescription and RoadCondition, are assigned as they are rather than
 * rebuilt.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using System;
using System.Collections.Generic;
using System.Linq;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Returns null for a null message. Otherwise the header, LocationDefinition,
        /// ObjectDefinition, ObjectModificationDate, ObjectUserID, and each location's
        /// LocationUserID and ModificationDate are read with no null check, so a message lacking
        /// any of them throws NullReferenceException.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForwardingObjectInstructionType ConvertFoiFromV3p2toV3p1(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType convertFrom)
        {
            if (convertFrom == null)
            {
                return null;
            }

            // The units are set to fixed values instead of being read from the input, and no
            // numeric field below is rescaled.
            var convertTo = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForwardingObjectInstructionType()
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.AreaUnitType.ha,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.DiameterUnitType.mm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.LengthUnitType.m,
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageCategoryType.foi,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p1.VolumeUnitType.m3
            };

            // Creation data comes from the source. ApplicationVersionModified names this
            // converter, and ModificationDate takes the local clock, so converting the same
            // message twice gives different headers.
            convertTo.ForwardingObjectInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ModificationDateType()
                {
                    Value = DateTime.Now
                }
            };

            
            List<EvdaNix.Schema.StanForD.StanForD2010.V3p1.LocationDefinitionType> locationDefinitions = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p1.LocationDefinitionType>();
            // The loop reads LocationDefinition with no null check, so a message without location
            // definitions throws here.
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p2.LocationDefinitionType locationDefinition in convertFrom.LocationDefinition)
            {
                EvdaNix.Schema.StanForD.StanForD2010.V3p1.LocationDefinitionType lLocationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p1.LocationDefinitionType();
                // XmlSerializer writes an optional value-type element only when its companion
                // Specified flag is true. The flag and the value are therefore copied together,
                // and the V3p1 flag keeps its default when the source has no date.
                if (locationDefinition.HarvestDateSpecified)
                {
                    lLocationDefinition.HarvestDateSpecified = true;
                    lLocationDefinition.HarvestDate = locationDefinition.HarvestDate;
                }
                if (locationDefinition.LocationCoordinates != null)
                {
                    lLocationDefinition.LocationCoordinates = new V3p1.CoordinatesType()
                    {
                        Altitude = locationDefinition.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = locationDefinition.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = locationDefinition.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<CoordinateReferenceSystemType>(locationDefinition.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new V3p1.LatitudeType()
                        {
                            latitudeCategory = Enum.Parse<LatitudeCategoryType>(locationDefinition.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = locationDefinition.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new V3p1.LongitudeType()
                        {
                            longitudeCategory = Enum.Parse<LongitudeCategoryType>(locationDefinition.LocationCoordinates.Longitude.longitudeCategory.ToString()),
                            Value = locationDefinition.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (ReceiverPositionType)locationDefinition.LocationCoordinates.receiverPosition
                    };
                }
                lLocationDefinition.LocationDescription = locationDefinition.LocationDescription;
                if (locationDefinition.LocationInfo != null)
                {
                    lLocationDefinition.LocationInfo = new V3p1.InfoType()
                    {
                        modificationRestricted = locationDefinition.LocationInfo.modificationRestricted,
                        Value = locationDefinition.LocationInfo.Value
                    };
                }
                lLocationDefinition.LocationName = locationDefinition.LocationName;
                // LocationUserID is copied for every location without a null check. Its agency is
                // set only when the source marks it specified; otherwise agency and
                // agencySpecified keep their defaults.
                lLocationDefinition.LocationUserID = new V3p1.UserIDType()
                {
                    Value = locationDefinition.LocationUserID.Value
                };
                if (locationDefinition.LocationUserID.agencySpecified)
                {
                    lLocationDefinition.LocationUserID.agencySpecified = true;
                    lLocationDefinition.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(locationDefinition.LocationUserID.agency);
                }
                if (locationDefinition.LocationVersion != null)
                {
                    lLocationDefinition.LocationVersion = new V3p1.VersionType()
                    {
                        modificationRestricted = locationDefinition.LocationVersion.modificationRestricted,
                        Value = locationDefinition.LocationVersion.Value
                    };
                }
                // ModificationDate is copied as a new object whenever it is present; a location
                // without one throws here.
                lLocationDefinition.ModificationDate = new ModificationDateType()
                {
                    modificationAuthor = locationDefinition.ModificationDate.modificationAuthor,
                    Value = locationDefinition.ModificationDate.Value
                };
                lLocationDefinition.RoadCondition = locationDefinition.RoadCondition;

                locationDefinitions.Add(lLocationDefinition);
            }
            // With zero location definitions in the source, the output gets an empty array, not
            // null.
            convertTo.LocationDefinition = locationDefinitions.ToArray();


            convertTo.ObjectDefinition = new V3p1.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine
            };
            // AuditingOrganisation is converted by the same shared helper used below for
            // ForestOwner.
            convertTo.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(convertFrom.ObjectDefinition.AuditingOrganisation);

            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                convertTo.ObjectDefinition.ContractNumber = new V3p1.ContractNumberType()
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }
            List<V3p1.UserIDType> deliveryUserIds = new List<V3p1.UserIDType>();
            // DeliveryUserID is optional, like LocationUserID below, so a message without
            // delivery IDs gives an empty array.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (var deliveryUserId in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    deliveryUserIds.Add(new V3p1.UserIDType()
                    {
                        Value = deliveryUserId.Value
                    });
                    if (deliveryUserId.agencySpecified)
                    {
                        // Last() is the UserIDType added just above, so the agency goes onto the
                        // ID that belongs to this source element.
                        deliveryUserIds.Last().agencySpecified = true;
                        deliveryUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(deliveryUserId.agency);
                    }
                }
            }
            convertTo.ObjectDefinition.DeliveryUserID = deliveryUserIds.ToArray();
            // When the source has no certifications, ForestCertification stays null, whereas the
            // user-ID lists below become empty arrays.
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                List<V3p1.ForestCertificationType> certificationTypes = new List<ForestCertificationType>();
                foreach (var forestCertificationType in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // The switch has no default branch, so a V3p2 value not listed here adds
                    // nothing. For example, three source values with one unlisted give a
                    // two-element array.
                    switch (forestCertificationType)
                    {
                        case V3p2.ForestCertificationType.FSC:
                            certificationTypes.Add(V3p1.ForestCertificationType.FSC);
                            break;
                        case V3p2.ForestCertificationType.PEFC:
                            certificationTypes.Add(V3p1.ForestCertificationType.PEFC);
                            break;
                        case V3p2.ForestCertificationType.PEFC_FSC:
                            certificationTypes.Add(V3p1.ForestCertificationType.PEFC_FSC);
                            break;
                        case V3p2.ForestCertificationType.SAF__Program:
                            certificationTypes.Add(V3p1.ForestCertificationType.SAF__Program);
                            break;
                        case V3p2.ForestCertificationType.undefined:
                            certificationTypes.Add(V3p1.ForestCertificationType.undefined);
                            break;
                    }
                }
                convertTo.ObjectDefinition.ForestCertification = certificationTypes.ToArray();
            }
            convertTo.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(convertFrom.ObjectDefinition.ForestOwner);

            // Built the same way as deliveryUserIds: a missing list gives an empty array, and
            // agencies are converted only where flagged.
            var locationUserIds = new List<V3p1.UserIDType>();
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (var locationUserId in convertFrom.ObjectDefinition.LocationUserID)
                {
                    locationUserIds.Add(new V3p1.UserIDType()
                    {
                        Value = locationUserId.Value
                    });
                    if (locationUserId.agencySpecified)
                    {
                        locationUserIds.Last().agencySpecified = true;
                        locationUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(locationUserId.agency);
                    }
                }
            }
            convertTo.ObjectDefinition.LocationUserID = locationUserIds.ToArray();

            // LoggingForm is optional and stays null when absent. The code and description are
            // copied, and the agency only when specified.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                convertTo.ObjectDefinition.LoggingForm = new V3p1.LoggingFormType()
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
                    convertTo.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            // The logging organisation is converted by its own CommonConverters helper, apart from
            // the contact-information helper.
            convertTo.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p1(convertFrom.ObjectDefinition.LoggingOrganisation);
            convertTo.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            // The area and its Specified flag are copied as a pair, so an unspecified area stays
            // omitted on output.
            convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;

            convertTo.ObjectDefinition.ObjectModificationDate = new V3p1.ModificationDateType()
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };
            // Unlike the other user IDs, the agency here is converted even when agencySpecified is
            // false. The serializer then leaves it out because the copied flag is false.
            convertTo.ObjectDefinition.ObjectUserID = new V3p1.UserIDType()
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };
            // RealEstateIDObject is optional and stays null when absent. Its agency is converted
            // whatever the flag says, like ObjectUserID.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                convertTo.ObjectDefinition.RealEstateIDObject = new V3p1.RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            // The caller receives a V3p1 message whose header, locations and object definition are
            // new objects.
            return convertTo;
        }
    }
}
