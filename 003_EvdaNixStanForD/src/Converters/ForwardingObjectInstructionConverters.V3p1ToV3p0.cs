/*
 * Converts a forwarding object instruction message from the StanForD 2010 version 3.1 schema types
 * into the matching version 3.0 types, returning null for a null input. It builds a new 3.0
 * message with fixed unit attributes and version, then fills in a new header, each location
 * definition and the object definition from the source. Nested values are rebuilt as new 3.0
 * instances rather than shared. Agency codes, contact information and the logging organisation are
 * converted by CommonConverters helpers. Enums are mapped in three ways: numeric cast, parse by
 * name, or an explicit switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        public static ForwardingObjectInstructionType ConvertFoiFromV3p1toV3p0(EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForwardingObjectInstructionType convertFrom)
        {
            if (convertFrom is null)
            {
                return null;
            }

            // The unit, message type and version attributes are set to these fixed values whatever
            // the source declares, and numeric values such as ObjectArea are later copied without
            // any rescaling here.
            var foitype = new ForwardingObjectInstructionType
            {
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                messageType = MessageCategoryType.foi,
                volumeUnit = VolumeUnitType.m3,
                version = "3.0",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
                weightUnit = WeightUnitType.kg,
            };
            // Only these five header fields are set; the source header must be non-null or this
            // throws NullReferenceException. ApplicationVersionModified names this converter, and
            // ModificationDate records the conversion time in local time.
            foitype.ForwardingObjectInstructionHeader = new MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new ModificationDateType { Value = DateTime.Now },
            };
            List<LocationDefinitionType> locationDefinitionTypes = new List<LocationDefinitionType>();
            // LocationDefinition is enumerated without a null check, so a null collection throws;
            // an empty one yields an empty array.
            foreach (var loc in convertFrom.LocationDefinition)
            {
                LocationDefinitionType locationDefinitionType = new LocationDefinitionType();

                //Common properties
                if (loc.HarvestDateSpecified)
                {
                    // The XmlSerializer Specified pattern is kept: the flag and date are copied
                    // only when set, so an unset source leaves the 3.0 date unwritten.
                    locationDefinitionType.HarvestDateSpecified = true;
                    locationDefinitionType.HarvestDate = loc.HarvestDate;
                }
                if (!(loc.LocationCoordinates is null))
                {
                    // Reference system and receiver position are cast by underlying integer value,
                    // so they depend on both enums using the same numbering. Latitude and
                    // longitude categories are matched by member name through Enum.Parse, which
                    // throws ArgumentException if a 3.1 name has no 3.0 counterpart. Latitude and
                    // Longitude must be non-null.
                    locationDefinitionType.LocationCoordinates = new CoordinatesType
                    {
                        Altitude = loc.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = loc.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = loc.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = (CoordinateReferenceSystemType)loc.LocationCoordinates.coordinateReferenceSystem,
                        Latitude = new LatitudeType { latitudeCategory = Enum.Parse<LatitudeCategoryType>(loc.LocationCoordinates.Latitude.latitudeCategory.ToString()), Value = loc.LocationCoordinates.Latitude.Value },
                        Longitude = new LongitudeType { longitudeCategory = Enum.Parse<LongitudeCategoryType>(loc.LocationCoordinates.Longitude.longitudeCategory.ToString()), Value = loc.LocationCoordinates.Longitude.Value },
                        receiverPosition = (ReceiverPositionType)loc.LocationCoordinates.receiverPosition,
                    };
                }
                locationDefinitionType.LocationDescription = loc.LocationDescription;
                if (!(loc.LocationInfo is null))
                {
                    // Absent optional elements such as LocationInfo and LocationVersion stay null
                    // in the output rather than becoming empty instances.
                    locationDefinitionType.LocationInfo = new InfoType { modificationRestricted = loc.LocationInfo.modificationRestricted, Value = loc.LocationInfo.Value };
                }
                locationDefinitionType.LocationName = loc.LocationName;
                // LocationUserID is treated as required: a null value throws here, before the
                // agency flag is checked.
                locationDefinitionType.LocationUserID = new UserIDType { Value = loc.LocationUserID.Value };
                if (loc.LocationUserID.agencySpecified)
                {
                    locationDefinitionType.LocationUserID.agencySpecified = true;

                    // The agency is converted only when flagged as specified; otherwise the new
                    // UserIDType keeps its default agency and a false flag.
                    locationDefinitionType.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(loc.LocationUserID.agency);
                }
                if (!(loc.LocationVersion is null))
                {
                    locationDefinitionType.LocationVersion = new VersionType { modificationRestricted = loc.LocationVersion.modificationRestricted, Value = loc.LocationVersion.Value };
                }
                // ModificationDate is required on every location, and its author and value are
                // carried over unchanged rather than restamped like the header date.
                locationDefinitionType.ModificationDate = new ModificationDateType { modificationAuthor = loc.ModificationDate.modificationAuthor, Value = loc.ModificationDate.Value };
                locationDefinitionType.RoadCondition = loc.RoadCondition;
                locationDefinitionTypes.Add(locationDefinitionType);
            }
            foitype.LocationDefinition = locationDefinitionTypes.ToArray();

            // ObjectDefinition must be non-null, since every following step dereferences it.
            foitype.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine,
            };
            foitype.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(convertFrom.ObjectDefinition.AuditingOrganisation);
            if (!(convertFrom.ObjectDefinition.ContractNumber is null))
            {
                foitype.ObjectDefinition.ContractNumber = new ContractNumberType { ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory, Value = convertFrom.ObjectDefinition.ContractNumber.Value };
            }
            List<UserIDType> userIDs = new List<UserIDType>();
            // A null or empty DeliveryUserID gives an empty array, never null.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (var del in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    userIDs.Add(new UserIDType { Value = del.Value });
                    if (del.agencySpecified)
                    {
                        // Last() is the UserIDType added just above, so the agency lands on the
                        // entry for the current source item.
                        userIDs.Last().agencySpecified = true;
                        userIDs.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(del.agency);
                    }
                }
            }
            foitype.ObjectDefinition.DeliveryUserID = userIDs.ToArray();
            if (!(convertFrom.ObjectDefinition.ForestCertification is null))
            {
                // When the source has no ForestCertification, the 3.0 field is left null, unlike
                // the user ID lists, which become empty arrays.
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType> foras = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType t in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Only these five values are mapped; any other 3.1 value matches no case and
                    // is dropped without error. For example, a source holding FSC, PEFC and a
                    // value outside these cases produces a two-element array.
                    switch (t)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.FSC:
                            foras.Add(ForestCertificationType.FSC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.PEFC:
                            foras.Add(ForestCertificationType.PEFC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.SFI:
                            foras.Add(ForestCertificationType.SFI); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.Item13a_2:
                            foras.Add(ForestCertificationType.Item13a_2); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.Item13b:
                            foras.Add(ForestCertificationType.Item13b); break;
                    }
                }
                foitype.ObjectDefinition.ForestCertification = foras.ToArray();
            }
            foitype.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(convertFrom.ObjectDefinition.ForestOwner);
            // Same pattern as DeliveryUserID: a null or empty source list gives an empty array,
            // and agencies are converted only where flagged.
            List<UserIDType> userIDsLoc = new List<UserIDType>();
            if (!(convertFrom.ObjectDefinition.LocationUserID is null))
            {
                foreach (var loc in convertFrom.ObjectDefinition.LocationUserID)
                {
                    userIDsLoc.Add(new UserIDType { Value = loc.Value });
                    if (loc.agencySpecified)
                    {
                        userIDsLoc.Last().agencySpecified = true;
                        userIDsLoc.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(loc.agency);
                    }
                }
            }
            foitype.ObjectDefinition.LocationUserID = userIDsLoc.ToArray();
            if (!(convertFrom.ObjectDefinition.LoggingForm is null))
            {
                // The code and description are copied as they are, and the agency is converted
                // only when its Specified flag is set.
                foitype.ObjectDefinition.LoggingForm = new LoggingFormType { LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription };
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    foitype.ObjectDefinition.LoggingForm.agencySpecified = true;
                    foitype.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            foitype.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p0(convertFrom.ObjectDefinition.LoggingOrganisation);
            foitype.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            // Copying the Specified flag along with the value means the area is serialized only if
            // the source marked it as present.
            foitype.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            // ObjectModificationDate is required; a null source throws NullReferenceException.
            foitype.ObjectDefinition.ObjectModificationDate = new ModificationDateType { modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor, Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value };
            // Unlike the location IDs, the agency is converted unconditionally and the flag copied
            // as is, so agencySpecified alone decides whether the converted agency is serialized.
            // ObjectUserID must be non-null.
            foitype.ObjectDefinition.ObjectUserID = new UserIDType { agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified, agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(convertFrom.ObjectDefinition.ObjectUserID.agency), Value = convertFrom.ObjectDefinition.ObjectUserID.Value };
            if (!(convertFrom.ObjectDefinition.RealEstateIDObject is null))
            {
                // RealEstateIDObject is optional and stays null when absent; when present its
                // agency is converted whatever agencySpecified says, following the same pattern as
                // ObjectUserID.
                foitype.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            // Fields of the 3.0 ObjectDefinition not assigned above keep their defaults from
            // construction.
            return foitype;
        }
    }
}
