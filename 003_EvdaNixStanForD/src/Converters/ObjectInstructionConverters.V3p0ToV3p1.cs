/*
 * Converts a StanForD 2010 object instruction from the 3.0 schema classes into a new 3.1 object,
 * one field group at a time. ConvertOinFromV3P0ToV3P1 builds the 3.1 root with fixed unit and
 * version attributes, then the header with its creation coordinates, then the object definition,
 * which it attaches last. Shared pieces such as agencies, contact information and extensions go
 * through CommonConverters. Enums are mapped value by value in switch statements. The method
 * writes nothing back to the source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// ObjectInstructionConverters is a class used for converting ObjectInstructions from one version to another.
    /// </summary>
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns a 3.1 object instruction built from oinV3P0, or null for null input. Optional
        /// source parts that are null stay null in the result, so their XML elements stay absent
        /// after serialization.
        /// </summary>
        public static V3p1.ObjectInstructionType ConvertOinFromV3P0ToV3P1(V3p0.ObjectInstructionType oinV3P0)
        {
            // A null message yields null rather than an exception, so callers can pass an optional
            // message straight through.
            if (oinV3P0 == null)
            {
                return null;
            }

            // The root attributes are fixed and not read from the source. Units become hectares,
            // centimetres, metres, kilograms and cubic metres, and the version is stamped "3.1"
            // with its date from StanForD2010Helpers. Measured values copied below are not
            // rescaled.
            var objectInstructionV3p1 = new V3p1.ObjectInstructionType
            {
                areaUnit = V3p1.AreaUnitType.ha,
                diameterUnit = V3p1.DiameterUnitType.cm,
                lengthUnit = V3p1.LengthUnitType.m,
                messageType = V3p1.MessageCategoryType.oin,
                weightUnit = V3p1.WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = V3p1.VolumeUnitType.m3
            };

            // Without a source header the result has no header either, and creation coordinates
            // are only looked at inside it.
            if (oinV3P0.ObjectInstructionHeader != null)
            {
                // Creation fields and country are copied from the source, while the modification
                // fields describe this conversion. ApplicationVersionModified comes from
                // CommonConverters.GetNameAndVersion, and ModificationDate is the local clock time
                // at conversion, so converting the same input twice gives different dates.
                objectInstructionV3p1.ObjectInstructionHeader = new V3p1.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P0.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV3P0.ObjectInstructionHeader.CountryCode,
                    CreationDate = oinV3P0.ObjectInstructionHeader.CreationDate,
                    ModificationDate = new V3p1.ModificationDateType() { Value = System.DateTime.Now }
                };

                if (oinV3P0.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    // CoordinateDateSpecified is copied with CoordinateDate because XmlSerializer
                    // writes an optional value only when its Specified flag is true; copying the
                    // date alone would drop it from the output.
                    objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates = new V3p1.CoordinatesType
                    {
                        Altitude = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P0.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P0.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };

                    // Only WGS84 is mapped. Any other source reference system leaves the 3.1
                    // property at the value a new CoordinatesType starts with.
                    if (oinV3P0.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == V3p0.CoordinateReferenceSystemType.WGS84)
                    {
                        objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = V3p1.CoordinateReferenceSystemType.WGS84;
                    }

                    // Latitude and Longitude are dereferenced without their own null check, so the
                    // source must carry both whenever CreationCoordinates is set.
                    objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Latitude = new V3p1.LatitudeType
                    {
                        Value = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };

                    // The 3.0 and 3.1 enums are separate types with matching names, so each value
                    // is mapped by name. A source value with no case here leaves the category at
                    // its starting value.
                    switch (oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case V3p0.LatitudeCategoryType.North:
                            objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.North;
                            break;
                        case V3p0.LatitudeCategoryType.South:
                            objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.South;
                            break;
                    }

                    objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Longitude = new V3p1.LongitudeType
                    {
                        Value = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };

                    // Same by-name mapping as for latitude: East and West carry over, and anything
                    // else leaves the category at its starting value.
                    switch (oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case V3p0.LongitudeCategoryType.East:
                            objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p1.LongitudeCategoryType.East;
                            break;
                        case V3p0.LongitudeCategoryType.West:
                            objectInstructionV3p1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p1.LongitudeCategoryType.West;
                            break;
                    }
                }
            }

            // The definition is filled in completely before it is attached to the root. The source
            // ObjectDefinition is dereferenced without a null check from here on, so every input
            // message must carry one.
            var objectDefinition = new V3p1.ObjectDefinitionObjectInstructionType();

            // agencySpecified is copied beside agency so the XML agency attribute appears in the
            // output exactly when it did in the input.
            if (oinV3P0.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinition.ObjectUserID = new V3p1.UserIDType
                {
                    agencySpecified = oinV3P0.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(oinV3P0.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P0.ObjectDefinition.ObjectUserID.Value
                };
            }

            if (oinV3P0.ObjectDefinition.AuditingOrganisation != null)
            {
                objectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(oinV3P0.ObjectDefinition.AuditingOrganisation);
            }

            if (oinV3P0.ObjectDefinition.ContractNumber != null)
            {
                objectDefinition.ContractNumber = new V3p1.ContractNumberType
                {
                    ContractCategory = oinV3P0.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P0.ObjectDefinition.ContractNumber.Value
                };
            }

            // A null array stays null, while an empty array becomes an empty array. Entries are
            // converted in order, so two source IDs give two 3.1 IDs in the same positions.
            if (oinV3P0.ObjectDefinition.DiameterSectionUserID != null)
            {
                var dsUserIDs = new List<V3p1.UserIDType>();

                foreach (var dsUserID in oinV3P0.ObjectDefinition.DiameterSectionUserID)
                {
                    dsUserIDs.Add(new V3p1.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(dsUserID.agency),
                        agencySpecified = dsUserID.agencySpecified,
                        Value = dsUserID.Value
                    });
                }

                objectDefinition.DiameterSectionUserID = dsUserIDs.ToArray();
            }

            if (oinV3P0.ObjectDefinition.Extension != null)
            {
                objectDefinition.Extension = CommonConverters.ConvertExtensionFromV3p0ToV3p1(oinV3P0.ObjectDefinition.Extension);
            }

            if (oinV3P0.ObjectDefinition.ForestCertification != null)
            {
                // Certifications keep their order, and a value that matches no case is skipped, so
                // the 3.1 array can be shorter than the source. For example, [FSC, PEFC] becomes
                // [FSC, PEFC].
                var foresCertifications = new List<V3p1.ForestCertificationType>();
                foreach (var oldCert in oinV3P0.ObjectDefinition.ForestCertification)
                {
                    switch (oldCert)
                    {
                        // The unqualified ForestCertificationType is the 3.0 enum, resolved
                        // through the using directive for the V3p0 namespace, so these cases test
                        // source values.
                        case ForestCertificationType.FSC:
                            foresCertifications.Add(V3p1.ForestCertificationType.FSC);
                            break;
                        case ForestCertificationType.Other:
                            foresCertifications.Add(V3p1.ForestCertificationType.Other);
                            break;
                        case ForestCertificationType.None:
                            foresCertifications.Add(V3p1.ForestCertificationType.None);
                            break;
                        case ForestCertificationType.Notknown:
                            foresCertifications.Add(V3p1.ForestCertificationType.Notknown);
                            break;
                        case ForestCertificationType.PEFC:
                            foresCertifications.Add(V3p1.ForestCertificationType.PEFC);
                            break;
                    }
                }

                objectDefinition.ForestCertification = foresCertifications.ToArray();
            }

            if (oinV3P0.ObjectDefinition.ForestOwner != null)
            {
                objectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(oinV3P0.ObjectDefinition.ForestOwner);
            }

            // The logging form code and description are copied unchanged; only the agency goes
            // through CommonConverters.
            if (oinV3P0.ObjectDefinition.LoggingForm != null)
            {
                objectDefinition.LoggingForm = new V3p1.LoggingFormType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(oinV3P0.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P0.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P0.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P0.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }

            // District and Team are copied as they are. The contact details go through the same
            // CommonConverters method used for ForestOwner and AuditingOrganisation.
            if (oinV3P0.ObjectDefinition.LoggingOrganisation != null)
            {
                objectDefinition.LoggingOrganisation = new V3p1.LoggingOrganisationType
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(oinV3P0.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P0.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P0.ObjectDefinition.LoggingOrganisation.Team
                };
            }

            // Area and ObjectAreaSpecified travel together. If only the area were copied, the flag
            // would stay false and XmlSerializer would leave the area out of the output.
            objectDefinition.ObjectArea = oinV3P0.ObjectDefinition.ObjectArea;
            objectDefinition.ObjectAreaSpecified = oinV3P0.ObjectDefinition.ObjectAreaSpecified;

            // The definition's modification author and date are kept from the source, unlike the
            // header, whose ModificationDate is replaced by the conversion time.
            if (oinV3P0.ObjectDefinition.ObjectModificationDate != null)
            {
                objectDefinition.ObjectModificationDate = new V3p1.ModificationDateType
                {
                    modificationAuthor = oinV3P0.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P0.ObjectDefinition.ObjectModificationDate.Value
                };
            }

            if (oinV3P0.ObjectDefinition.ObjectName != null)
            {
                objectDefinition.ObjectName = oinV3P0.ObjectDefinition.ObjectName;
            }

            if (oinV3P0.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinition.ObjectUserID = new V3p1.UserIDType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(oinV3P0.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P0.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P0.ObjectDefinition.ObjectUserID.Value
                };
            }

            // Product IDs follow the same pattern as diameter section IDs: null stays null, and
            // each entry maps to one 3.1 ID in the same order.
            if (oinV3P0.ObjectDefinition.ProductUserID != null)
            {
                var puIDs = new List<V3p1.UserIDType>();

                foreach (var puID in oinV3P0.ObjectDefinition.ProductUserID)
                {
                    puIDs.Add(new V3p1.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(puID.agency),
                        agencySpecified = puID.agencySpecified,
                        Value = puID.Value
                    });
                }

                objectDefinition.ProductUserID = puIDs.ToArray();
            }

            if (oinV3P0.ObjectDefinition.RealEstateIDObject != null)
            {
                objectDefinition.RealEstateIDObject = new V3p1.RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(oinV3P0.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P0.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P0.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            // Each source sub-object becomes exactly one 3.1 sub-object in list order, with its
            // optional parts converted only when present.
            if (oinV3P0.ObjectDefinition.SubObject != null)
            {
                var soDefinitions = new List<V3p1.SubObjectDefinitionObjectInstructionType>();

                foreach (var soDefinition in oinV3P0.ObjectDefinition.SubObject)
                {
                    // A missing Extension is left null, like the other optional parts of the
                    // sub-object.
                    soDefinitions.Add(new V3p1.SubObjectDefinitionObjectInstructionType
                    {
                        Extension = soDefinition.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p0ToV3p1(soDefinition.Extension),
                        LoggingForm = soDefinition.LoggingForm == null ? null : new V3p1.LoggingFormType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(soDefinition.LoggingForm.agency),
                            agencySpecified = soDefinition.LoggingForm.agencySpecified,
                            LoggingFormCode = soDefinition.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = soDefinition.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = soDefinition.RealEstateIDSubObject == null ? null : new V3p1.RealEstateIDObjectType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(soDefinition.RealEstateIDSubObject.agency),
                            agencySpecified = soDefinition.RealEstateIDSubObject.agencySpecified,
                            Value = soDefinition.RealEstateIDSubObject.Value
                        },
                        SubObjectArea = soDefinition.SubObjectArea,
                        SubObjectAreaSpecified = soDefinition.SubObjectAreaSpecified,
                        SubObjectName = soDefinition.SubObjectName,
                        SubObjectUserID = soDefinition.SubObjectUserID == null ? null : new V3p1.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(soDefinition.SubObjectUserID.agency),
                            agencySpecified = soDefinition.SubObjectUserID.agencySpecified,
                            Value = soDefinition.SubObjectUserID.Value
                        }
                    });
                }

                // The array is attached only when the source list exists, so a missing SubObject
                // element stays missing in the output.
                objectDefinition.SubObject = soDefinitions.ToArray();
            }

            if (oinV3P0.ObjectDefinition.TextToMachine != null)
            {
                // TextToMachine is assigned directly, without any conversion.
                objectDefinition.TextToMachine = oinV3P0.ObjectDefinition.TextToMachine;
            }

            // The definition is attached even when none of its optional fields were set, so a
            // converted message always has an ObjectDefinition.
            objectInstructionV3p1.ObjectDefinition = objectDefinition;


            // The caller receives the freshly built 3.1 message.
            return objectInstructionV3p1;
        }
    }
}
