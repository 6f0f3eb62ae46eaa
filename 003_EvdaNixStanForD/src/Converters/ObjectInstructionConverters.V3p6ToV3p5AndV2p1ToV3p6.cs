/*
 * Converts StanForD 2010 object instruction messages between schema versions. One method maps a
 * 3.6 object into a newly built 3.5 object. The other upgrades a 2.1 object to 3.6 by passing it
 * through every intermediate version converter in turn. The downgrade works in three stages: it
 * stamps the 3.5 message with fixed units and version data, rebuilds the header with a fresh
 * modification time, and then assembles the object definition field by field. Agency, country,
 * contact and extension mapping is handed to CommonConverters, while enum values are matched by
 * name in local switches. Neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns null for a null input. Otherwise any optional part of the source that is null is
        /// left unset in the result, and non-null structured parts are rebuilt as new 3.5 objects.
        /// Simple members such as ObjectName, TextToMachine, Team, District and ContractCategory
        /// are assigned straight across.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType ConvertOinFromV3P6ToV3P5(Schema.StanForD.StanForD2010.V3p6.ObjectInstructionType oinV3P6)
        {
            if (oinV3P6 == null)
                return null;

            // The unit fields are fixed to m2, mm, m, kg and m3, and the source's own unit fields
            // are never read in this method. Numeric values such as ObjectArea and SubObjectArea
            // are therefore copied as they stand, with no rescaling.
            Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType oinV3P5 = new Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p5.AreaUnitType.m2,
                diameterUnit = Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.mm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p5.LengthUnitType.m,
                messageType = Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.oin,
                weightUnit = Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3
            };

            // With no source header, ObjectInstructionHeader stays null and no modification stamp
            // is written.
            if (oinV3P6.ObjectInstructionHeader != null)
            {
                oinV3P5.ObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p5.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P6.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p6ToV3p5(oinV3P6.ObjectInstructionHeader.CountryCode)
                };

                // CreationDate is assigned after the initializer, straight from the source,
                // without conversion.
                oinV3P5.ObjectInstructionHeader.CreationDate = oinV3P6.ObjectInstructionHeader.CreationDate;

                // The header's modification date is not copied: it takes the local clock time at
                // conversion and leaves modificationAuthor unset. Converting the same input twice
                // can therefore give two results that differ in this field.
                oinV3P5.ObjectInstructionHeader.ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType
                {
                    Value = DateTime.Now
                };

                // Without source coordinates, CreationCoordinates stays null. Altitude,
                // CoordinateDate and its Specified flag are copied as they are.
                if (oinV3P6.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates = new Schema.StanForD.StanForD2010.V3p5.CoordinatesType
                    {
                        Altitude = oinV3P6.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P6.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P6.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified,
                    };

                    // Only WGS84 is mapped. Any other source reference system leaves the 3.5 field
                    // at its type's default value rather than failing.
                    if (oinV3P6.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p6.CoordinateReferenceSystemType.WGS84)
                        oinV3P5.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = Schema.StanForD.StanForD2010.V3p5.CoordinateReferenceSystemType.WGS84;

                    // Latitude is rebuilt as a new 3.5 object holding the same numeric value. Its
                    // hemisphere is set separately by the switch that follows.
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude = new Schema.StanForD.StanForD2010.V3p5.LatitudeType
                    {
                        Value = oinV3P6.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };

                    // The hemisphere is mapped by name, North to North and South to South. A
                    // category outside these two cases leaves the new Latitude with its default
                    // category.
                    switch (oinV3P6.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.LatitudeCategoryType.North:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p5.LatitudeCategoryType.North;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LatitudeCategoryType.South:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p5.LatitudeCategoryType.South;
                            break;
                    }

                    // Longitude is handled the same way as Latitude: the value is copied as is and
                    // the direction is mapped by the next switch.
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude = new Schema.StanForD.StanForD2010.V3p5.LongitudeType
                    {
                        Value = oinV3P6.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };

                    // East and West map by name. Any other value falls through and leaves the
                    // default direction in place.
                    switch (oinV3P6.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.LongitudeCategoryType.East:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p5.LongitudeCategoryType.East;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LongitudeCategoryType.West:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p5.LongitudeCategoryType.West;
                            break;
                    }
                }
            }

            // The object definition is created regardless of the source content, so the returned
            // message always carries a non-null ObjectDefinition, even when every source field in
            // it is null.
            Schema.StanForD.StanForD2010.V3p5.ObjectDefinitionObjectInstructionType objectDefinition = new Schema.StanForD.StanForD2010.V3p5.ObjectDefinitionObjectInstructionType();

            if (oinV3P6.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType
                {
                    agencySpecified = oinV3P6.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(oinV3P6.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P6.ObjectDefinition.ObjectUserID.Value
                };
            }

            // AuditingOrganisation, like ForestOwner and LoggingOrganisation's ContactInformation
            // below, is converted by CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5.
            if (oinV3P6.ObjectDefinition.AuditingOrganisation != null)
                objectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(oinV3P6.ObjectDefinition.AuditingOrganisation);

            if (oinV3P6.ObjectDefinition.ContractNumber != null)
                objectDefinition.ContractNumber = new Schema.StanForD.StanForD2010.V3p5.ContractNumberType
                {
                    ContractCategory = oinV3P6.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P6.ObjectDefinition.ContractNumber.Value
                };

            // A null list stays null, while an empty list becomes an empty array, so the two cases
            // remain distinguishable in the output.
            if (oinV3P6.ObjectDefinition.DiameterSectionUserID != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.UserIDType> diameterSectionUserIDPropOIN = new List<Schema.StanForD.StanForD2010.V3p5.UserIDType>();

                // Each source ID yields exactly one new 3.5 ID in the same position, with its
                // agency mapped through CommonConverters and its Value copied.
                foreach (Schema.StanForD.StanForD2010.V3p6.UserIDType userIDType in oinV3P6.ObjectDefinition.DiameterSectionUserID)
                {
                    diameterSectionUserIDPropOIN.Add(new Schema.StanForD.StanForD2010.V3p5.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(userIDType.agency),
                        agencySpecified = userIDType.agencySpecified,
                        Value = userIDType.Value
                    });
                }

                objectDefinition.DiameterSectionUserID = diameterSectionUserIDPropOIN.ToArray();
            }

            if (oinV3P6.ObjectDefinition.Extension != null)
                objectDefinition.Extension = CommonConverters.ConvertExtensionFromV3p6ToV3p5(oinV3P6.ObjectDefinition.Extension);

            // A null certification list stays null. An existing list is filtered through the
            // switch below.
            if (oinV3P6.ObjectDefinition.ForestCertification != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.ForestCertificationType> listpCertificationType = new List<Schema.StanForD.StanForD2010.V3p5.ForestCertificationType>();

                foreach (Schema.StanForD.StanForD2010.V3p6.ForestCertificationType forestCertificationV3p6 in oinV3P6.ObjectDefinition.ForestCertification)
                {
                    // Only five certification values are matched. Any other value is silently
                    // dropped, so the output can be shorter than the input: for example, [FSC_US,
                    // PEFC, an unmatched value] becomes [FSC_US, PEFC], so three entries shrink to
                    // two.
                    switch (forestCertificationV3p6)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.Bulgaria_FSC_STD_BGR_03_2016:
                            listpCertificationType.Add(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.Bulgaria_FSC_STD_BGR_03_2016);
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC_STD_40_005:
                            listpCertificationType.Add(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC_STD_40_005);
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC_C106798:
                            listpCertificationType.Add(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC_C106798);
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.FSC_US:
                            listpCertificationType.Add(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC_US);
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.ForestCertificationType.PEFC:
                            listpCertificationType.Add(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.PEFC);
                            break;
                    }
                }

                // The filtered list keeps the source order of the values it kept.
                objectDefinition.ForestCertification = listpCertificationType.ToArray();
            }

            if (oinV3P6.ObjectDefinition.ForestOwner != null)
                objectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(oinV3P6.ObjectDefinition.ForestOwner);

            // LoggingForm keeps its code and description strings and maps only the agency.
            if (oinV3P6.ObjectDefinition.LoggingForm != null)
                objectDefinition.LoggingForm = new Schema.StanForD.StanForD2010.V3p5.LoggingFormType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(oinV3P6.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P6.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P6.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P6.ObjectDefinition.LoggingForm.LoggingFormDescription
                };

            // LoggingOrganisation is rebuilt only when present. District and Team are copied as
            // they are.
            if (oinV3P6.ObjectDefinition.LoggingOrganisation != null)
                objectDefinition.LoggingOrganisation = new Schema.StanForD.StanForD2010.V3p5.LoggingOrganisationType
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(oinV3P6.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P6.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P6.ObjectDefinition.LoggingOrganisation.Team
                };

            // The area and its Specified flag are copied unconditionally and as a pair, so an
            // unspecified area stays unspecified in the output.
            objectDefinition.ObjectArea = oinV3P6.ObjectDefinition.ObjectArea;
            objectDefinition.ObjectAreaSpecified = oinV3P6.ObjectDefinition.ObjectAreaSpecified;

            // Unlike the header's ModificationDate, this object-level date copies both the source
            // timestamp and its modificationAuthor.
            if (oinV3P6.ObjectDefinition.ObjectModificationDate != null)
                objectDefinition.ObjectModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType
                {
                    modificationAuthor = oinV3P6.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P6.ObjectDefinition.ObjectModificationDate.Value
                };

            // ObjectName is assigned directly, so it stays null when the source has none.
            if (oinV3P6.ObjectDefinition.ObjectName != null)
                objectDefinition.ObjectName = oinV3P6.ObjectDefinition.ObjectName;

            // The converted ObjectUserID is built the same way as before: the agency is mapped and
            // agencySpecified and Value are copied.
            if (oinV3P6.ObjectDefinition.ObjectUserID != null)
                objectDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(oinV3P6.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P6.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P6.ObjectDefinition.ObjectUserID.Value
                };

            // Product IDs follow the same pattern as the diameter section IDs: one converted entry
            // per source entry, in order, with null kept as null.
            if (oinV3P6.ObjectDefinition.ProductUserID != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.UserIDType> productUsers = new List<Schema.StanForD.StanForD2010.V3p5.UserIDType>();

                foreach (Schema.StanForD.StanForD2010.V3p6.UserIDType userIDType in oinV3P6.ObjectDefinition.ProductUserID)
                {
                    productUsers.Add(new Schema.StanForD.StanForD2010.V3p5.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(userIDType.agency),
                        agencySpecified = userIDType.agencySpecified,
                        Value = userIDType.Value
                    });
                }

                objectDefinition.ProductUserID = productUsers.ToArray();
            }

            // The real estate ID keeps its Value and agencySpecified flag and maps only the
            // agency.
            if (oinV3P6.ObjectDefinition.RealEstateIDObject != null)
                objectDefinition.RealEstateIDObject = new Schema.StanForD.StanForD2010.V3p5.RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(oinV3P6.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P6.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P6.ObjectDefinition.RealEstateIDObject.Value
                };

            // Sub-objects are converted one to one in source order, and each new 3.5 sub-object is
            // built in a single initializer.
            if (oinV3P6.ObjectDefinition.SubObject != null)
            {
                List<Schema.StanForD.StanForD2010.V3p5.SubObjectDefinitionObjectInstructionType> subObjectDefinitions = new List<Schema.StanForD.StanForD2010.V3p5.SubObjectDefinitionObjectInstructionType>();

                // Inside a sub-object, a missing LoggingForm, RealEstateIDSubObject or
                // SubObjectUserID is left null, and so is a missing Extension.
                foreach (Schema.StanForD.StanForD2010.V3p6.SubObjectDefinitionType subObjectDefinitionType in oinV3P6.ObjectDefinition.SubObject)
                {
                    // SubObjectArea, its Specified flag and SubObjectName are copied as they
                    // stand, just like the object-level area and name.
                    subObjectDefinitions.Add(new Schema.StanForD.StanForD2010.V3p5.SubObjectDefinitionObjectInstructionType
                    {
                        Extension = subObjectDefinitionType.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p6ToV3p5(subObjectDefinitionType.Extension),
                        LoggingForm = subObjectDefinitionType.LoggingForm == null ? null : new Schema.StanForD.StanForD2010.V3p5.LoggingFormType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(subObjectDefinitionType.LoggingForm.agency),
                            agencySpecified = subObjectDefinitionType.LoggingForm.agencySpecified,
                            LoggingFormCode = subObjectDefinitionType.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = subObjectDefinitionType.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = subObjectDefinitionType.RealEstateIDSubObject == null ? null : new Schema.StanForD.StanForD2010.V3p5.RealEstateIDObjectType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(subObjectDefinitionType.RealEstateIDSubObject.agency),
                            agencySpecified = subObjectDefinitionType.RealEstateIDSubObject.agencySpecified,
                            Value = subObjectDefinitionType.RealEstateIDSubObject.Value
                        },
                        SubObjectArea = subObjectDefinitionType.SubObjectArea,
                        SubObjectAreaSpecified = subObjectDefinitionType.SubObjectAreaSpecified,
                        SubObjectName = subObjectDefinitionType.SubObjectName,
                        SubObjectUserID = subObjectDefinitionType.SubObjectUserID == null ? null : new Schema.StanForD.StanForD2010.V3p5.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(subObjectDefinitionType.SubObjectUserID.agency),
                            agencySpecified = subObjectDefinitionType.SubObjectUserID.agencySpecified,
                            Value = subObjectDefinitionType.SubObjectUserID.Value
                        }
                    });
                }

                // An empty source sub-object list yields an empty array here, and a null list
                // leaves SubObject null.
                objectDefinition.SubObject = subObjectDefinitions.ToArray();
            }

            // TextToMachine is assigned directly and stays null when absent.
            if (oinV3P6.ObjectDefinition.TextToMachine != null)
                objectDefinition.TextToMachine = oinV3P6.ObjectDefinition.TextToMachine;

            // The definition is attached only after every field has been filled in, and the
            // finished 3.5 message is returned at the next step.
            oinV3P5.ObjectDefinition = objectDefinition;

            return oinV3P5;
        }

        /// <summary>
        /// Upgrades a 2.1 object instruction to 3.6 by chaining the single-step converters, with no
        /// field handling of its own.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p6.ObjectInstructionType ConvertOinFromV2P1ToV3P6(Schema.StanForD.StanForD2010.V2p1.ObjectInstructionType oinV2P1)
        {
            // The innermost call runs first, giving the order 2.1→3.0, 3.0→3.1, 3.1→3.2, 3.2→3.3,
            // 3.3→3.4, 3.4→3.5 and finally 3.5→3.6. Each step's result is the next step's input,
            // so this is seven conversions in all. Supporting a new schema version means adding
            // one more step to this chain.
            return ConvertOinFromV3P5ToV3P6(ConvertOinFromV3P4ToV3P5(ConvertOinFromV3P3ToV3P4(ConvertOinFromV3P2ToV3P3(ConvertOinFromV3P1ToV3P2(ConvertOinFromV3P0ToV3P1(ConvertOinFromV2P1ToV3P0(oinV2P1)))))));
        }
    }
}
