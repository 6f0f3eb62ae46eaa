/*
 * Converts a StanForD 2010 object instruction message from the V2.1 schema classes into a new V3.0
 * object, built field by field. The single method first sets fixed V3.0 unit, message type and
 * version attributes, then copies the header with its creation coordinates, then converts each
 * source object definition. Agencies, contact information and extensions are handed to shared
 * CommonConverters helpers, and enum values are translated through explicit switches. Optional
 * members are built only when the source member is not null, and because V3.0 holds one object
 * definition, every source definition is converted but only the first is kept.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.Linq;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Builds and returns a new V3.0 instance; the V2.1 input is only read, never changed. The
        /// result can be serialized on its own with no further setup calls.
        /// </summary>
        public static V3p0.ObjectInstructionType ConvertOinFromV2P1ToV3P0(ObjectInstructionType oinV2P1)
        {
            // A null message gives a null result rather than an empty V3.0 message, so callers
            // must check for null before using it.
            if (oinV2P1 == null)
            {
                // Returning here also skips the unit and version setup below, so no partly filled
                // V3.0 object is ever handed out.
                return null;
            }

            // Set .xsd version
            V3p0.ObjectInstructionType oinV3P0 = new V3p0.ObjectInstructionType
            {
                areaUnit = V3p0.AreaUnitType.ha,
                diameterUnit = V3p0.DiameterUnitType.mm,
                lengthUnit = V3p0.LengthUnitType.cm,
                messageType = V3p0.MessageCategoryType.oin,
                weightUnit = V3p0.WeightUnitType.kg,
                version = "3.0",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
                volumeUnit = V3p0.VolumeUnitType.m3
            };

            // Header
            if (oinV2P1.ObjectInstructionHeader != null)
            {
                // The header is only created when the source has one; otherwise
                // ObjectInstructionHeader stays null. CreationDate and ApplicationVersionCreated
                // keep their source values, while ApplicationVersionModified takes whatever
                // CommonConverters.GetNameAndVersion returns. ModificationDate is set to the local
                // clock at the moment of conversion, so converting the same input twice gives
                // different dates.
                oinV3P0.ObjectInstructionHeader = new V3p0.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV2P1.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV2P1.ObjectInstructionHeader.CountryCode,
                    CreationDate = oinV2P1.ObjectInstructionHeader.CreationDate,
                    ModificationDate = new V3p0.ModificationDateType { Value = DateTime.Now }
                };

                // CreationCoordinates
                if (oinV2P1.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    // Altitude and CoordinateDate are assigned directly. CoordinateDateSpecified
                    // is copied with them so the optional date keeps the same present or absent
                    // state it had in the source.
                    oinV3P0.ObjectInstructionHeader.CreationCoordinates = new V3p0.CoordinatesType
                    {
                        Altitude = oinV2P1.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV2P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV2P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified,
                    };

                    // Only the unknown reference system is matched here. Any other source value
                    // leaves the V3.0 property at its default enum value.
                    if (oinV2P1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == CoordinateReferenceSystemType.unknown)
                    {
                        oinV3P0.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = V3p0.CoordinateReferenceSystemType.unknown;
                    }

                    // Latitude
                    oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude = new V3p0.LatitudeType
                    {
                        Value = oinV2P1.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };
                    // Each V2.1 category is mapped by name to its V3.0 counterpart, for example
                    // North becomes V3p0 North.
                    switch (oinV2P1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case LatitudeCategoryType.North:
                            oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.North;
                            break;
                        case LatitudeCategoryType.South:
                            oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.South;
                            break;
                        // A value outside North and South falls through and leaves the V3.0
                        // latitude category at its default enum value.
                        default:
                            break;
                    }

                    // Longitude
                    oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude = new V3p0.LongitudeType
                    {
                        Value = oinV2P1.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // The longitude category is translated the same way as latitude, East to East
                    // and West to West.
                    switch (oinV2P1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case LongitudeCategoryType.East:
                            oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p0.LongitudeCategoryType.East;
                            break;
                        case LongitudeCategoryType.West:
                            oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p0.LongitudeCategoryType.West;
                            break;
                        // Any unmatched longitude category leaves the V3.0 field at its default
                        // enum value.
                        default:
                            break;
                    }
                }
            }
            
            // ObjectInstructionType can only have max 1 ObjectDefinition
            var objectDefinitions = new System.Collections.Generic.List<V3p0.ObjectDefinitionObjectInstructionType>();
            // Each source definition is turned into its own V3.0 object definition and added to
            // the list in source order.
            foreach (ObjectDefinitionObjectInstructionType oin in oinV2P1.ObjectDefinition)
            {
                V3p0.ObjectDefinitionObjectInstructionType objectDefinitionObjectInstructionTypeV3 = new V3p0.ObjectDefinitionObjectInstructionType();

                // The agency enum goes through the shared agency converter. agencySpecified is
                // copied as is, so an agency that was not flagged in V2.1 stays unflagged in V3.0.
                if (oin.ObjectUserID != null)
                {
                    objectDefinitionObjectInstructionTypeV3.ObjectUserID = new V3p0.UserIDType
                    {
                        agencySpecified = oin.ObjectUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(oin.ObjectUserID.agency),
                        Value = oin.ObjectUserID.Value
                    };
                }

                if (oin.AuditingOrganisation != null)
                {
                    // Contact details are converted by a shared helper, and the same helper is
                    // used for ForestOwner and for the logging organisation's contact.
                    objectDefinitionObjectInstructionTypeV3.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(oin.AuditingOrganisation);
                }

                if (oin.ContractNumber != null)
                {
                    // ContractCategory and Value are assigned directly from the source contract
                    // number.
                    objectDefinitionObjectInstructionTypeV3.ContractNumber = new V3p0.ContractNumberType
                    {
                        ContractCategory = oin.ContractNumber.ContractCategory,
                        Value = oin.ContractNumber.Value,
                    };
                }

                // Each user ID becomes one V3.0 user ID, in the same order. For example, two
                // source IDs give a two-element array, and an empty source array gives an empty
                // array rather than null.
                if (oin.DiameterSectionUserID != null)
                {
                    var userIds = new System.Collections.Generic.List<V3p0.UserIDType>();
                    foreach (var userID in oin.DiameterSectionUserID)
                    {
                        userIds.Add(new V3p0.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(userID.agency),
                            agencySpecified = userID.agencySpecified,
                            Value = userID.Value
                        });
                    }

                    objectDefinitionObjectInstructionTypeV3.DiameterSectionUserID = userIds.ToArray();
                }

                if (oin.Extension != null)
                {
                    // The extension content is handed over to the shared extension converter.
                    objectDefinitionObjectInstructionTypeV3.Extension = CommonConverters.ConvertExtensionFromV2p1ToV3p0(oin.Extension);
                }

                if (oin.ForestCertification != null)
                {
                    // Certifications are rebuilt one at a time. For example, a source of [FSC,
                    // PEFC] becomes [FSC, PEFC] in the same order.
                    var certifications = new System.Collections.Generic.List<V3p0.ForestCertificationType>();
                    foreach (var certification in oin.ForestCertification)
                    {
                        switch (certification)
                        {
                            case ForestCertificationType.FSC:
                                certifications.Add(V3p0.ForestCertificationType.FSC);
                                break;
                            case ForestCertificationType.None:
                                certifications.Add(V3p0.ForestCertificationType.None);
                                break;
                            case ForestCertificationType.Notknown:
                                certifications.Add(V3p0.ForestCertificationType.Notknown);
                                break;
                            case ForestCertificationType.Other:
                                certifications.Add(V3p0.ForestCertificationType.Other);
                                break;
                            case ForestCertificationType.PEFC:
                                certifications.Add(V3p0.ForestCertificationType.PEFC);
                                break;
                            // A value that matches no case is skipped, so the V3.0 array can come
                            // out shorter than the source array.
                            default:
                                break;
                        }
                    }

                    objectDefinitionObjectInstructionTypeV3.ForestCertification = certifications.ToArray();
                }

                if (oin.ForestOwner != null)
                {
                    objectDefinitionObjectInstructionTypeV3.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(oin.ForestOwner);
                }

                if (oin.LoggingForm != null)
                {
                    // The logging form code and description are assigned directly, and only the
                    // agency goes through the converter.
                    objectDefinitionObjectInstructionTypeV3.LoggingForm = new V3p0.LoggingFormType
                    {
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(oin.LoggingForm.agency),
                        agencySpecified = oin.LoggingForm.agencySpecified,
                        LoggingFormCode = oin.LoggingForm.LoggingFormCode,
                        LoggingFormDescription = oin.LoggingForm.LoggingFormDescription
                    };
                }

                if (oin.LoggingOrganisation != null)
                {
                    // District and Team are assigned directly. The nested contact information goes
                    // through the same converter as AuditingOrganisation.
                    objectDefinitionObjectInstructionTypeV3.LoggingOrganisation = new V3p0.LoggingOrganisationType
                    {
                        ContactInformation = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(oin.LoggingOrganisation.ContactInformation),
                        District = oin.LoggingOrganisation.District,
                        Team = oin.LoggingOrganisation.Team
                    };
                }

                // The area value is assigned as it is with no unit scaling, since both versions
                // use the fixed ha area unit set above. The Specified flag travels with it.
                objectDefinitionObjectInstructionTypeV3.ObjectArea = oin.ObjectArea;
                objectDefinitionObjectInstructionTypeV3.ObjectAreaSpecified = oin.ObjectAreaSpecified;

                if (oin.ObjectModificationDate != null)
                {
                    // The modification author and date are taken from the source, unlike the
                    // header, whose modification date is set to the conversion time.
                    objectDefinitionObjectInstructionTypeV3.ObjectModificationDate = new V3p0.ModificationDateType
                    {
                        modificationAuthor = oin.ObjectModificationDate.modificationAuthor,
                        Value = oin.ObjectModificationDate.Value
                    };
                }

                if (oin.ObjectName != null)
                {
                    objectDefinitionObjectInstructionTypeV3.ObjectName = oin.ObjectName;
                }

                if (oin.ObjectUserID != null)
                {
                    objectDefinitionObjectInstructionTypeV3.ObjectUserID = new V3p0.UserIDType
                    {
                        agencySpecified = oin.ObjectUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(oin.ObjectUserID.agency),
                        Value = oin.ObjectUserID.Value
                    };
                }

                // Product user IDs are converted one by one in the same way as the diameter
                // section IDs above.
                if (oin.ProductUserID != null)
                {
                    var userIds = new System.Collections.Generic.List<V3p0.UserIDType>();
                    foreach (var userID in oin.ProductUserID)
                    {
                        userIds.Add(new V3p0.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(userID.agency),
                            agencySpecified = userID.agencySpecified,
                            Value = userID.Value
                        });
                    }

                    objectDefinitionObjectInstructionTypeV3.ProductUserID = userIds.ToArray();
                }

                if (oin.RealEstateIDObject != null)
                {
                    // The real estate ID keeps its value and agencySpecified flag, and its agency
                    // is converted by the shared helper.
                    objectDefinitionObjectInstructionTypeV3.RealEstateIDObject = new V3p0.RealEstateIDObjectType
                    {
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(oin.RealEstateIDObject.agency),
                        agencySpecified = oin.RealEstateIDObject.agencySpecified,
                        Value = oin.RealEstateIDObject.Value
                    };
                }

                if (oin.SubObject != null)
                {
                    // Each source sub-object produces one V3.0 sub-object, in source order.
                    var subObjects = new System.Collections.Generic.List<V3p0.SubObjectDefinitionType>();
                    foreach (var sub in oin.SubObject)
                    {
                        // Like the top-level fields, each sub-object's Extension, LoggingForm,
                        // RealEstateIDSubObject and SubObjectUserID are left unset when missing
                        // in the source.
                        subObjects.Add(new V3p0.SubObjectDefinitionType
                        {
                            Extension = sub.Extension == null ? null : CommonConverters.ConvertExtensionFromV2p1ToV3p0(sub.Extension),
                            LoggingForm = sub.LoggingForm == null ? null : new V3p0.LoggingFormType
                            {
                                agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(sub.LoggingForm.agency),
                                agencySpecified = sub.LoggingForm.agencySpecified,
                                LoggingFormCode = sub.LoggingForm.LoggingFormCode,
                                LoggingFormDescription = sub.LoggingForm.LoggingFormDescription
                            },
                            RealEstateIDSubObject = sub.RealEstateIDSubObject == null ? null : new V3p0.RealEstateIDObjectType
                            {
                                agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(sub.RealEstateIDSubObject.agency),
                                agencySpecified = sub.RealEstateIDSubObject.agencySpecified,
                                Value = sub.RealEstateIDSubObject.Value
                            },
                            SubObjectArea = sub.SubObjectArea,
                            SubObjectAreaSpecified = sub.SubObjectAreaSpecified,
                            SubObjectName = sub.SubObjectName,
                            SubObjectUserID = sub.SubObjectUserID == null ? null : new V3p0.UserIDType
                            {
                                agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(sub.SubObjectUserID.agency),
                                agencySpecified = sub.SubObjectUserID.agencySpecified,
                                Value = sub.SubObjectUserID.Value
                            }
                        });
                    }

                    // An empty SubObject array in the source gives an empty array here rather than
                    // null.
                    objectDefinitionObjectInstructionTypeV3.SubObject = subObjects.ToArray();
                }

                // Free text for the machine is assigned as it is, with no conversion.
                if (oin.TextToMachine != null)
                {
                    objectDefinitionObjectInstructionTypeV3.TextToMachine = oin.TextToMachine;
                }

                // The definition is added even if every optional member was null, so each source
                // entry produces exactly one list item.
                objectDefinitions.Add(objectDefinitionObjectInstructionTypeV3);
            }

            // Only the first converted definition is kept. For example, with three source
            // definitions, all three are converted and the second and third are dropped; with
            // none, ObjectDefinition is null.
            oinV3P0.ObjectDefinition = objectDefinitions.FirstOrDefault();

            // The returned message carries the fixed V3.0 units and version whether or not a
            // header or definition was found.
            return oinV3P0;
        }
    }
}
