/*
 * Converts a StanForD 2010 object instruction message from the 3.5 schema types into the 3.4
 * schema types, and returns null for null input. A new 3.4 root is given fixed units and version
 * data. The header and the object definition are then copied field by field, with agencies,
 * country codes, contact information and extensions translated through CommonConverters helpers
 * and enums mapped case by case. Optional source parts that are null stay null in the result, and
 * arrays are rebuilt element by element in source order.
 */
using System;
using System.Collections.Generic;

using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

using V3p4Types = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5Types = EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// The 3.4 root's version and unit attributes are always set here from constants, so
        /// nothing in the source's own root attributes carries over.
        /// </summary>
        public static V3p4Types.ObjectInstructionType ConvertOinFromV3P5ToV3P4(V3p5Types.ObjectInstructionType oinV3P5)
        {
            // A null message yields null instead of an empty 3.4 message, so callers must check
            // the result.
            if (oinV3P5 == null)
            {
                return null;
            }

            // The units are fixed to square metres, millimetres, centimetres, kilograms and cubic
            // metres. Measured values further down, such as ObjectArea, are copied without any
            // scaling, so they keep the source's numbers under these unit labels. The version date
            // comes from the helper for the literal "3.4", matching the version string.
            V3p4Types.ObjectInstructionType oinV3P4 = new V3p4Types.ObjectInstructionType
            {
                areaUnit = AreaUnitType.sqm,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                messageType = MessageCategoryType.oin,
                weightUnit = WeightUnitType.kg,
                version = "3.4",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
                volumeUnit = VolumeUnitType.m3
            };

            #region ObjectInstructionHeader

            // The header is optional. When it is missing, the result has a null header but still
            // gets its object definition.
            if (oinV3P5.ObjectInstructionHeader != null)
            {
                // The created-by application is kept, while the modified-by value is replaced with
                // what GetNameAndVersion returns, so the output records the converter as its last
                // editor.
                oinV3P4.ObjectInstructionHeader = new V3p4Types.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P5.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p4(oinV3P5.ObjectInstructionHeader.CountryCode)
                };

                // The creation date passes through unchanged, whereas the modification date below
                // is always regenerated.
                oinV3P4.ObjectInstructionHeader.CreationDate = oinV3P5.ObjectInstructionHeader.CreationDate;

                // The modification date is stamped with the local time of the conversion,
                // replacing any date in the source header. No modification author is set on this
                // new date.
                oinV3P4.ObjectInstructionHeader.ModificationDate = new ModificationDateType
                {
                    Value = DateTime.Now
                };

                // Coordinates are only built when the source header has them, so a header without
                // coordinates stays without them.
                if (oinV3P5.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    // The coordinate date and its Specified flag are copied as a pair, so the date
                    // is written only when the source flagged it as present.
                    oinV3P4.ObjectInstructionHeader.CreationCoordinates = new CoordinatesType
                    {
                        Altitude = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P5.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P5.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };

                    // Only WGS84 is mapped. Any other reference system leaves the 3.4 field at its
                    // enum default.
                    if (oinV3P5.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == V3p5Types.CoordinateReferenceSystemType.WGS84)
                    {
                        oinV3P4.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = V3p4Types.CoordinateReferenceSystemType.WGS84;
                    }

                    // Latitude and Longitude are read without a null check, so a source that has
                    // CreationCoordinates must also carry both of them.
                    oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude = new LatitudeType
                    {
                        Value = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };

                    // North and South map one to one. Any other value leaves the 3.4 latitude
                    // category at its enum default.
                    switch (oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case V3p5Types.LatitudeCategoryType.North:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p4Types.LatitudeCategoryType.North;
                            break;
                        case V3p5Types.LatitudeCategoryType.South:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p4Types.LatitudeCategoryType.South;
                            break;
                        default:
                            break;
                    }

                    oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude = new LongitudeType
                    {
                        Value = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };

                    // East and West map one to one, and anything else leaves the longitude
                    // category at its default, the same as for latitude.
                    switch (oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case V3p5Types.LongitudeCategoryType.East:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p4Types.LongitudeCategoryType.East;
                            break;
                        case V3p5Types.LongitudeCategoryType.West:
                            oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p4Types.LongitudeCategoryType.West;
                            break;
                        default:
                            break;
                    }
                }
            }

            #endregion ObjectInstructionHeader

            #region Object Definition

            // The definition is filled in a local and attached at the end, so the result always
            // has an ObjectDefinition, even when every optional part below is null. The source's
            // ObjectDefinition is read without a null check, so it must be present.
            ObjectDefinitionObjectInstructionType objectDefinitionObjectInstructionType = new ObjectDefinitionObjectInstructionType();

            // The agency is translated through the common converter, while its Specified flag is
            // copied beside it so the attribute's presence is preserved.
            if (oinV3P5.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinitionObjectInstructionType.ObjectUserID = new UserIDType
                {
                    agencySpecified = oinV3P5.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(oinV3P5.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P5.ObjectDefinition.ObjectUserID.Value
                };
            }

            // Contact information is converted by the shared helper, the same helper used for the
            // forest owner and the logging organisation.
            if (oinV3P5.ObjectDefinition.AuditingOrganisation != null)
            {
                objectDefinitionObjectInstructionType.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(oinV3P5.ObjectDefinition.AuditingOrganisation);
            }

            if (oinV3P5.ObjectDefinition.ContractNumber != null)
            {
                objectDefinitionObjectInstructionType.ContractNumber = new ContractNumberType
                {
                    ContractCategory = oinV3P5.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P5.ObjectDefinition.ContractNumber.Value
                };
            }

            // A null source list leaves the 3.4 list null, and an empty one produces an empty
            // array. Each user ID is rebuilt in order with its agency translated.
            if (oinV3P5.ObjectDefinition.DiameterSectionUserID != null)
            {
                List<UserIDType> diameterSectionUserIDL = new List<UserIDType>();

                foreach (V3p5Types.UserIDType userID in oinV3P5.ObjectDefinition.DiameterSectionUserID)
                {
                    diameterSectionUserIDL.Add(new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(userID.agency),
                        agencySpecified = userID.agencySpecified,
                        Value = userID.Value
                    });
                }

                objectDefinitionObjectInstructionType.DiameterSectionUserID = diameterSectionUserIDL.ToArray();
            }

            if (oinV3P5.ObjectDefinition.Extension != null)
            {
                objectDefinitionObjectInstructionType.Extension = CommonConverters.ConvertExtensionFromV3p5ToV3p4(oinV3P5.ObjectDefinition.Extension);
            }

            // Certifications are mapped one by one, so the output array can differ from the source
            // in both content and length.
            if (oinV3P5.ObjectDefinition.ForestCertification != null)
            {
                List<V3p4Types.ForestCertificationType> forestCertificationL = new List<V3p4Types.ForestCertificationType>();

                foreach (V3p5Types.ForestCertificationType forestCertification in oinV3P5.ObjectDefinition.ForestCertification)
                {
                    switch (forestCertification)
                    {
                        case V3p5Types.ForestCertificationType.FSC:
                            forestCertificationL.Add(V3p4Types.ForestCertificationType.FSC);
                            break;
                        case V3p5Types.ForestCertificationType.Other:
                            forestCertificationL.Add(V3p4Types.ForestCertificationType.Other);
                            break;
                        case V3p5Types.ForestCertificationType.NOLOGO:
                            forestCertificationL.Add(V3p4Types.ForestCertificationType.NOLOGO);
                            break;
                        case V3p5Types.ForestCertificationType.PEFC:
                            forestCertificationL.Add(V3p4Types.ForestCertificationType.PEFC);
                            break;
                        // The combined FSCPEFC value becomes FSC in 3.4. For example, the source
                        // list [FSC, FSCPEFC, PEFC] becomes [FSC, FSC, PEFC], with FSC appearing
                        // twice.
                        case V3p5Types.ForestCertificationType.FSCPEFC:
                            forestCertificationL.Add(V3p4Types.ForestCertificationType.FSC);
                            break;
                        // Values without a case are dropped, so [PEFC, X] for an unlisted X yields
                        // [PEFC].
                        default:
                            break;
                    }
                }

                objectDefinitionObjectInstructionType.ForestCertification = forestCertificationL.ToArray();
            }

            if (oinV3P5.ObjectDefinition.ForestOwner != null)
            {
                objectDefinitionObjectInstructionType.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(oinV3P5.ObjectDefinition.ForestOwner);
            }

            if (oinV3P5.ObjectDefinition.LoggingForm != null)
            {
                objectDefinitionObjectInstructionType.LoggingForm = new LoggingFormType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(oinV3P5.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P5.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P5.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }

            // District and Team are copied directly. ContactInformation is passed to the converter
            // whatever its value, because this block checks only the organisation itself.
            if (oinV3P5.ObjectDefinition.LoggingOrganisation != null)
            {
                objectDefinitionObjectInstructionType.LoggingOrganisation = new LoggingOrganisationType
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(oinV3P5.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P5.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P5.ObjectDefinition.LoggingOrganisation.Team
                };
            }


            // The area and its Specified flag are copied as a pair without unit conversion. A
            // source area of 12.5 stays 12.5 under the fixed sqm unit set on the root.
            objectDefinitionObjectInstructionType.ObjectArea = oinV3P5.ObjectDefinition.ObjectArea;
            objectDefinitionObjectInstructionType.ObjectAreaSpecified = oinV3P5.ObjectDefinition.ObjectAreaSpecified;

            // The object's own modification date keeps its author and value, unlike the header's
            // date, which is reset to the current time.
            if (oinV3P5.ObjectDefinition.ObjectModificationDate != null)
            {
                objectDefinitionObjectInstructionType.ObjectModificationDate = new ModificationDateType
                {
                    modificationAuthor = oinV3P5.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P5.ObjectDefinition.ObjectModificationDate.Value
                };
            }

            if (oinV3P5.ObjectDefinition.ObjectName != null)
            {
                objectDefinitionObjectInstructionType.ObjectName = oinV3P5.ObjectDefinition.ObjectName;
            }

            if (oinV3P5.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinitionObjectInstructionType.ObjectUserID = new UserIDType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(oinV3P5.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P5.ObjectDefinition.ObjectUserID.Value
                };
            }

            // Product user IDs follow the same pattern as the diameter section IDs: null stays
            // null, and each entry is rebuilt in order with its agency translated.
            if (oinV3P5.ObjectDefinition.ProductUserID != null)
            {
                List<UserIDType> productUserIDL = new List<UserIDType>();

                foreach (V3p5Types.UserIDType userID in oinV3P5.ObjectDefinition.ProductUserID)
                {
                    productUserIDL.Add(new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(userID.agency),
                        agencySpecified = userID.agencySpecified,
                        Value = userID.Value
                    });
                }

                objectDefinitionObjectInstructionType.ProductUserID = productUserIDL.ToArray();
            }

            // The real estate ID keeps its value and agency flag, and the agency is translated.
            if (oinV3P5.ObjectDefinition.RealEstateIDObject != null)
            {
                objectDefinitionObjectInstructionType.RealEstateIDObject = new RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(oinV3P5.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P5.ObjectDefinition.RealEstateIDObject.Value,
                };
            }

            // Each source sub-object yields exactly one 3.4 sub-object, in the same order. For
            // every entry, the logging form, real estate ID and user ID are built when the source
            // has them.
            if (oinV3P5.ObjectDefinition.SubObject != null)
            {
                // The list is collected first and turned into an array once, so the result has
                // exactly as many sub-objects as the source.
                List<SubObjectDefinitionObjectInstructionType> subObjectL = new List<SubObjectDefinitionObjectInstructionType>();

                foreach (V3p5Types.SubObjectDefinitionType subObject in oinV3P5.ObjectDefinition.SubObject)
                {
                    // A missing extension is left null, as the object-level extension above.
                    subObjectL.Add(new SubObjectDefinitionObjectInstructionType
                    {
                        Extension = subObject.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p5ToV3p4(subObject.Extension),
                        LoggingForm = subObject.LoggingForm == null ? null : new LoggingFormType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(subObject.LoggingForm.agency),
                            agencySpecified = subObject.LoggingForm.agencySpecified,
                            LoggingFormCode = subObject.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = subObject.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = subObject.RealEstateIDSubObject == null ? null : new RealEstateIDObjectType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(subObject.RealEstateIDSubObject.agency),
                            agencySpecified = subObject.RealEstateIDSubObject.agencySpecified,
                            Value = subObject.RealEstateIDSubObject.Value
                        },
                        SubObjectArea = subObject.SubObjectArea,
                        SubObjectAreaSpecified = subObject.SubObjectAreaSpecified,
                        SubObjectName = subObject.SubObjectName,
                        SubObjectUserID = subObject.SubObjectUserID == null ? null : new UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(subObject.SubObjectUserID.agency),
                            agencySpecified = subObject.SubObjectUserID.agencySpecified,
                            Value = subObject.SubObjectUserID.Value
                        }
                    });
                }

                // An empty source array produces an empty 3.4 array rather than null.
                objectDefinitionObjectInstructionType.SubObject = subObjectL.ToArray();
            }

            // TextToMachine is assigned as it is, without any element-wise conversion.
            if (oinV3P5.ObjectDefinition.TextToMachine != null)
            {
                objectDefinitionObjectInstructionType.TextToMachine = oinV3P5.ObjectDefinition.TextToMachine;
            }

            // The definition is attached last, after all of its optional parts have been set.
            oinV3P4.ObjectDefinition = objectDefinitionObjectInstructionType;

            #endregion Object Definition

            // The header may be null here, but the object definition is always set.
            return oinV3P4;
        }
    }
}
