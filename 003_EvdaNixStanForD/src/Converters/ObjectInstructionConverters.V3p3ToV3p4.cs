/*
 * Upgrades a StanForD 2010 object instruction message from the V3p3 schema classes to the V3p4
 * classes by building a new V3p4 object graph field by field. The single method first sets the
 * message-level fields, then rebuilds the optional header and its creation coordinates, and
 * finally rebuilds the object definition with its sub-objects. Enum values are translated member
 * by member. Agency, extension and contact data are handed to CommonConverters, and plain strings
 * and numbers are copied across.
 */
using System;
using System.Collections.Generic;

using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns null for a null message. Otherwise it returns a new V3p4 object whose
        /// ObjectDefinition is always set, even when every optional part of the source is missing.
        /// The source must carry an ObjectDefinition, because that property is read without a null
        /// check once the header has been handled.
        /// </summary>
        public static ObjectInstructionType ConvertOinFromV3P3ToV3P4(EvdaNix.Schema.StanForD.StanForD2010.V3p3.ObjectInstructionType oinV3P3)
        {
            if (oinV3P3 == null)
            {
                return null;
            }

            // No unit settings are read from the V3p3 message: every unit is set to its Item1
            // member and the version is fixed to 3.4. versionDate is looked up from the same
            // version string, so the two fields stay consistent.
            EvdaNix.Schema.StanForD.StanForD2010.V3p4.ObjectInstructionType oinV3P4 = new ObjectInstructionType
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p4.AreaUnitType.Item1,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p4.DiameterUnitType.Item1,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p4.LengthUnitType.Item1,
                messageType = MessageCategoryType.oin,
                weightUnit = WeightUnitType.Item1,
                version = "3.4",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
                volumeUnit = VolumeUnitType.Item1
            };
            // When the source has no header, the V3p4 message is left without one, and the
            // creation coordinates are skipped with it.
            if (oinV3P3.ObjectInstructionHeader != null)
            {
                // targetOin is the same object as oinV3P4, so the header assigned through it is
                // what the coordinate code below reads back through
                // oinV3P4.ObjectInstructionHeader.
                ObjectInstructionType targetOin = oinV3P4;
                // The creating application is kept from the source. The modifying application is
                // set to whatever CommonConverters.GetNameAndVersion returns.
                MessageHeaderType header = new MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P3.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion()
                };
                // V3p3 holds the country code as a bare value, while V3p4 wraps it with a
                // category. That category is fixed to ISO3166 and flagged as specified.
                header.CountryCode = new CountryCodeType
                {
                    countryCodeCategory = CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true,
                    Value = oinV3P3.ObjectInstructionHeader.CountryCode
                };
                header.CreationDate = oinV3P3.ObjectInstructionHeader.CreationDate;
                // The modification date is the local clock time at conversion, not a value from
                // the source, so converting the same message twice gives different headers.
                header.ModificationDate = new ModificationDateType
                {
                    Value = System.DateTime.Now
                };
                // This assignment must come before the coordinate block, which writes through
                // oinV3P4.ObjectInstructionHeader and would otherwise dereference null.
                targetOin.ObjectInstructionHeader = header;
                if (oinV3P3.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    oinV3P4.ObjectInstructionHeader.CreationCoordinates = new CoordinatesType()
                    {
                        Altitude = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P3.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P3.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };
                    // Only Item1 is carried over explicitly. Any other V3p3 reference system
                    // leaves the V3p4 property at its default value.
                    if (oinV3P3.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == EvdaNix.Schema.StanForD.StanForD2010.V3p3.CoordinateReferenceSystemType.Item1)
                    {
                        oinV3P4.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = EvdaNix.Schema.StanForD.StanForD2010.V3p4.CoordinateReferenceSystemType.Item1;
                    }
                    // Latitude and Longitude are read without null checks, so a V3p3 coordinates
                    // element is expected to include both. Only the numeric value is copied here;
                    // the hemisphere is set by the switch below.
                    oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude = new LatitudeType
                    {
                        Value = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };
                    // North and South are mapped by name. Any other latitudeCategory leaves the
                    // V3p4 default in place.
                    switch (oinV3P3.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.LatitudeCategoryType.North:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.North;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.LatitudeCategoryType.South:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.South;
                            break;
                    }
                    oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude = new LongitudeType
                    {
                        Value = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // East and West are mapped by name. Any other longitudeCategory leaves the
                    // V3p4 default in place.
                    switch (oinV3P3.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.LongitudeCategoryType.East:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.East;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.LongitudeCategoryType.West:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.West;
                            break;
                    }
                }
            }
            // The definition is built unconditionally and attached at the end, so the result has
            // an ObjectDefinition even when every optional source field below is null.
            ObjectDefinitionObjectInstructionType definition = new ObjectDefinitionObjectInstructionType();
            // The same ObjectUserID is rebuilt again further down from the same source. That later
            // assignment is the one that stays on the definition, so a change to this mapping has
            // to be made there as well.
            if (oinV3P3.ObjectDefinition.ObjectUserID != null)
            {
                definition.ObjectUserID = new UserIDType()
                {
                    agencySpecified = oinV3P3.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(oinV3P3.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P3.ObjectDefinition.ObjectUserID.Value
                };
            }
            // Contact information conversion is delegated to CommonConverters, the same helper
            // used for ForestOwner and for the logging organisation's contact.
            if (oinV3P3.ObjectDefinition.AuditingOrganisation != null)
            {
                definition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(oinV3P3.ObjectDefinition.AuditingOrganisation);
            }
            // Category and value are copied as they are. This relies on the V3p3 and V3p4
            // ContractCategory members being assignment-compatible.
            if (oinV3P3.ObjectDefinition.ContractNumber != null)
            {
                definition.ContractNumber = new ContractNumberType
                {
                    ContractCategory = oinV3P3.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P3.ObjectDefinition.ContractNumber.Value
                };
            }
            // Each V3p3 id becomes a new V3p4 UserIDType with its agency translated, in the same
            // order. An empty source array yields an empty array, while a null one leaves the
            // property null.
            if (oinV3P3.ObjectDefinition.DiameterSectionUserID != null)
            {
                List<UserIDType> diameterSectionUserIds = new List<UserIDType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p3.UserIDType userId in oinV3P3.ObjectDefinition.DiameterSectionUserID)
                {
                    diameterSectionUserIds.Add(new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(userId.agency),
                        agencySpecified = userId.agencySpecified,
                        Value = userId.Value
                    });
                }
                definition.DiameterSectionUserID = diameterSectionUserIds.ToArray();
            }
            // Extension content is translated by CommonConverters, which is only called for a
            // non-null extension.
            if (oinV3P3.ObjectDefinition.Extension != null)
            {
                definition.Extension = CommonConverters.ConvertExtensionFromV3p3ToV3p4(oinV3P3.ObjectDefinition.Extension);
            }
            if (oinV3P3.ObjectDefinition.ForestCertification != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType> certifications = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType certification in oinV3P3.ObjectDefinition.ForestCertification)
                {
                    // Each of the five listed certifications is mapped by name. A value that
                    // matches none of the cases is dropped rather than defaulted, so the output
                    // array can be shorter than the input. For example, {FSC, PEFC} becomes {FSC,
                    // PEFC}, but an unlisted value among them would leave only the two.
                    switch (certification)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.FSC:
                            certifications.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC);
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.PEFC:
                            certifications.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC);
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.Other:
                            certifications.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Other);
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.None:
                            certifications.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.None);
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.Notknown:
                            certifications.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Notknown);
                            break;
                    }
                }
                definition.ForestCertification = certifications.ToArray();
            }
            if (oinV3P3.ObjectDefinition.ForestOwner != null)
            {
                definition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(oinV3P3.ObjectDefinition.ForestOwner);
            }
            // The agency is translated, while the code and description are copied unchanged. Each
            // sub-object's LoggingForm is rebuilt the same way.
            if (oinV3P3.ObjectDefinition.LoggingForm != null)
            {
                definition.LoggingForm = new LoggingFormType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(oinV3P3.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P3.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P3.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }
            // Only ContactInformation goes through a converter; District and Team are copied
            // directly. ContactInformation is passed to the converter even when it is null.
            if (oinV3P3.ObjectDefinition.LoggingOrganisation != null)
            {
                definition.LoggingOrganisation = new LoggingOrganisationType()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(oinV3P3.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P3.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P3.ObjectDefinition.LoggingOrganisation.Team
                };
            }
            // The area and its Specified flag are copied together, so the area keeps the same
            // present-or-absent state as in the source.
            definition.ObjectArea = oinV3P3.ObjectDefinition.ObjectArea;
            definition.ObjectAreaSpecified = oinV3P3.ObjectDefinition.ObjectAreaSpecified;
            // The header's ModificationDate is reset to the current time, but the object's own
            // modification date and author are carried over from the source.
            if (oinV3P3.ObjectDefinition.ObjectModificationDate != null)
            {
                definition.ObjectModificationDate = new ModificationDateType()
                {
                    modificationAuthor = oinV3P3.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P3.ObjectDefinition.ObjectModificationDate.Value
                };
            }
            if (oinV3P3.ObjectDefinition.ObjectName != null)
            {
                definition.ObjectName = oinV3P3.ObjectDefinition.ObjectName;
            }
            if (oinV3P3.ObjectDefinition.ObjectUserID != null)
            {
                definition.ObjectUserID = new UserIDType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(oinV3P3.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P3.ObjectDefinition.ObjectUserID.Value
                };
            }
            // Product ids are converted element by element in source order, in the same way as
            // DiameterSectionUserID above.
            if (oinV3P3.ObjectDefinition.ProductUserID != null)
            {
                List<UserIDType> productUserIds = new List<UserIDType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p3.UserIDType productUserId in oinV3P3.ObjectDefinition.ProductUserID)
                {
                    productUserIds.Add(new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(productUserId.agency),
                        agencySpecified = productUserId.agencySpecified,
                        Value = productUserId.Value
                    });
                }
                definition.ProductUserID = productUserIds.ToArray();
            }
            // The agency is translated and the Value copied. The same RealEstateIDObjectType is
            // also used for each sub-object's RealEstateIDSubObject.
            if (oinV3P3.ObjectDefinition.RealEstateIDObject != null)
            {
                definition.RealEstateIDObject = new RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(oinV3P3.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P3.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            // Each V3p3 sub-object becomes a new V3p4 sub-object, appended in source order, so the
            // nth input maps to the nth output.
            if (oinV3P3.ObjectDefinition.SubObject != null)
            {
                List<SubObjectDefinitionObjectInstructionType> subObjects = new List<SubObjectDefinitionObjectInstructionType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p3.SubObjectDefinitionType subObjectV3P3 in oinV3P3.ObjectDefinition.SubObject)
                {
                    // targetSubObjects is another reference to subObjects, so each add through it
                    // fills the list that is turned into the array after the loop.
                    List<SubObjectDefinitionObjectInstructionType> targetSubObjects = subObjects;
                    SubObjectDefinitionObjectInstructionType subObject = new SubObjectDefinitionObjectInstructionType();
                    // Like the optional fields that follow, a missing Extension is left null.
                    if (subObjectV3P3.Extension != null)
                        subObject.Extension = CommonConverters.ConvertExtensionFromV3p3ToV3p4(subObjectV3P3.Extension);
                    if (subObjectV3P3.LoggingForm != null)
                    {
                        subObject.LoggingForm = new LoggingFormType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(subObjectV3P3.LoggingForm.agency),
                            agencySpecified = subObjectV3P3.LoggingForm.agencySpecified,
                            LoggingFormCode = subObjectV3P3.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = subObjectV3P3.LoggingForm.LoggingFormDescription
                        };
                    }
                    if (subObjectV3P3.RealEstateIDSubObject != null)
                    {
                        subObject.RealEstateIDSubObject = new RealEstateIDObjectType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(subObjectV3P3.RealEstateIDSubObject.agency),
                            agencySpecified = subObjectV3P3.RealEstateIDSubObject.agencySpecified,
                            Value = subObjectV3P3.RealEstateIDSubObject.Value
                        };
                    }
                    // The sub-object area and its Specified flag travel together, as the object
                    // area does. The name is copied even when it is null.
                    subObject.SubObjectArea = subObjectV3P3.SubObjectArea;
                    subObject.SubObjectAreaSpecified = subObjectV3P3.SubObjectAreaSpecified;
                    subObject.SubObjectName = subObjectV3P3.SubObjectName;
                    if (subObjectV3P3.SubObjectUserID != null)
                    {
                        subObject.SubObjectUserID = new UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(subObjectV3P3.SubObjectUserID.agency),
                            agencySpecified = subObjectV3P3.SubObjectUserID.agencySpecified,
                            Value = subObjectV3P3.SubObjectUserID.Value
                        };
                    }
                    targetSubObjects.Add(subObject);
                }
                definition.SubObject = subObjects.ToArray();
            }
            // TextToMachine is assigned as it is rather than rebuilt, so the V3p4 definition
            // refers to the same value as the source.
            if (oinV3P3.ObjectDefinition.TextToMachine != null)
            {
                definition.TextToMachine = oinV3P3.ObjectDefinition.TextToMachine;
            }
            // The definition is attached only after every optional part has been filled in.
            oinV3P4.ObjectDefinition = definition;
            return oinV3P4;
        }
    }
}
