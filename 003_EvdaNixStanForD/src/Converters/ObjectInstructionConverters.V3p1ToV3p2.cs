/*
 * Converts a StanForD 2010 object instruction message from schema version 3.1 to version 3.2 by
 * building a new 3.2 object graph, field by field. The single static method first fills the fixed
 * message attributes. It then builds the header with its creation coordinates, and then an object
 * definition whose optional parts are converted only when present in the source. Enum values are
 * translated case by case between the two versions' separate enum types, which is why the 3.1
 * enums are aliased here. Agency codes, contact information and extensions go through shared
 * helpers in CommonConverters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using LatitudeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.LatitudeCategoryType;
using LongitudeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.LongitudeCategoryType;
using CoordinateReferenceSystemType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.CoordinateReferenceSystemType;
using ForestCertificationType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns a newly built 3.2 message and reads the 3.1 input without modifying it. Apart
        /// from the null check, there is no early exit, so the result always carries an
        /// ObjectDefinition.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p2.ObjectInstructionType ConvertOinFromV3P1ToV3P2(EvdaNix.Schema.StanForD.StanForD2010.V3p1.ObjectInstructionType oinV3P1)
        {
            // A null message maps to null instead of an empty 3.2 message, so a caller can pass an
            // absent instruction straight through.
            if (oinV3P1 == null)
            {
                return null;
            }

            // The unit attributes are fixed to m2, mm, m, kg and m3, and the version is fixed to
            // "3.2". The source's unit fields are not read, and numeric values copied later are
            // not rescaled. versionDate comes from StanForD2010Helpers for the same "3.2" string,
            // so the version and its date stay paired.
            var oin = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ObjectInstructionType
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.AreaUnitType.m2,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.DiameterUnitType.mm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LengthUnitType.m,
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p2.MessageCategoryType.oin,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.VolumeUnitType.m3
            };

            // Without a source header, the 3.2 header stays null, and the creation coordinates are
            // skipped with it.
            if (oinV3P1.ObjectInstructionHeader != null)
            {
                // ApplicationVersionCreated and CountryCode carry over. ApplicationVersionModified
                // is replaced with the value from CommonConverters.GetNameAndVersion(), so the
                // output records the application that performed the conversion.
                oin.ObjectInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P1.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV3P1.ObjectInstructionHeader.CountryCode
                };
                // CreationDate is assigned as-is from the source header.
                oin.ObjectInstructionHeader.CreationDate = oinV3P1.ObjectInstructionHeader.CreationDate;
                // The modification date is the local clock time at the moment of conversion, and
                // modificationAuthor is left unset. Converting the same input twice therefore
                // yields different timestamps, which matters when comparing outputs.
                oin.ObjectInstructionHeader.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType
                {
                    Value = DateTime.Now
                };

                // The coordinates are built only when the source header has them; otherwise the
                // 3.2 header keeps null coordinates.
                if (oinV3P1.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    // CoordinateDateSpecified is copied together with CoordinateDate so that the
                    // date and its presence flag stay consistent.
                    oin.ObjectInstructionHeader.CreationCoordinates = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.CoordinatesType()
                    {
                        Altitude = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified,

                    };

                    // Only WGS84 is translated. Any other 3.1 reference system leaves the 3.2
                    // property at the default value of a newly constructed CoordinatesType.
                    if (oinV3P1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == CoordinateReferenceSystemType.WGS84)
                    {
                        oin.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = EvdaNix.Schema.StanForD.StanForD2010.V3p2.CoordinateReferenceSystemType.WGS84;
                    }
                    // The numeric latitude is copied unchanged, and its hemisphere is set
                    // separately by the switch below.
                    oin.ObjectInstructionHeader.CreationCoordinates.Latitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LatitudeType
                    {
                        Value = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };
                    // North maps to North and South maps to South. A category matching neither
                    // case leaves the 3.2 latitudeCategory at its default. For example, a 3.1
                    // latitude of 59.3 South becomes 59.3 with the 3.2 South value.
                    switch (oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case LatitudeCategoryType.North:
                            oin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.North;
                            break;
                        case LatitudeCategoryType.South:
                            oin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.South;
                            break;
                    }

                    // The longitude is handled the same way as the latitude: the value is copied
                    // first, then the East/West category is mapped.
                    oin.ObjectInstructionHeader.CreationCoordinates.Longitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LongitudeType
                    {
                        Value = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // East maps to East and West maps to West. A category matching neither case
                    // leaves the 3.2 longitudeCategory at its default.
                    switch (oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case LongitudeCategoryType.East:
                            oin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.East;
                            break;
                        case LongitudeCategoryType.West:
                            oin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.West;
                            break;
                    }

                }

            }

            // Every optional part of the definition below is assigned only when its source
            // counterpart is non-null, so absent 3.1 elements stay null in 3.2.
            var oinDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ObjectDefinitionObjectInstructionType();


            if (oinV3P1.ObjectDefinition.ObjectUserID != null)
            {
                // The agency is run through the shared converter regardless of agencySpecified,
                // and the flag is copied alongside it.
                oinDefinition.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
                {
                    agencySpecified = oinV3P1.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(oinV3P1.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P1.ObjectDefinition.ObjectUserID.Value
                };
            }

            // Contact information is converted by the shared CommonConverters helper, which is
            // also used for ForestOwner and for the LoggingOrganisation contact.
            if (oinV3P1.ObjectDefinition.AuditingOrganisation != null)
            {
                oinDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(oinV3P1.ObjectDefinition.AuditingOrganisation);
            }
            if (oinV3P1.ObjectDefinition.ContractNumber != null)
            {
                // The contract category and value are copied as-is into the 3.2 contract number
                // type.
                oinDefinition.ContractNumber = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ContractNumberType
                {
                    ContractCategory = oinV3P1.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P1.ObjectDefinition.ContractNumber.Value
                };
            }
            // Each diameter-section ID is converted in source order. A null source array leaves
            // the target null, while an empty array produces an empty array.
            if (oinV3P1.ObjectDefinition.DiameterSectionUserID != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType> idList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType>();
                foreach (var id in oinV3P1.ObjectDefinition.DiameterSectionUserID)
                {
                    idList.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(id.agency),
                        agencySpecified = id.agencySpecified,
                        Value = id.Value
                    });
                }
                // The list is turned into an array because the 3.2 schema type exposes this
                // property as an array.
                oinDefinition.DiameterSectionUserID = idList.ToArray();
            }

            if (oinV3P1.ObjectDefinition.Extension != null)
            {
                oinDefinition.Extension = CommonConverters.ConvertExtensionFromV3p1ToV3p2(oinV3P1.ObjectDefinition.Extension);
            }
            // Each certification is mapped through its matching case, and the order is preserved.
            // For example, 3.1 [PEFC, FSC] becomes 3.2 [PEFC, FSC].
            if (oinV3P1.ObjectDefinition.ForestCertification != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType> fcList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType>();
                foreach (var fcv31 in oinV3P1.ObjectDefinition.ForestCertification)
                {
                    // All five known 3.1 values have a case. A value outside them adds nothing,
                    // which would make the 3.2 array shorter than the source.
                    switch (fcv31)
                    {
                        case ForestCertificationType.FSC:
                            fcList.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSC);
                            break;
                        case ForestCertificationType.PEFC:
                            fcList.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.PEFC);
                            break;
                        case ForestCertificationType.Other:
                            fcList.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Other);
                            break;
                        case ForestCertificationType.None:
                            fcList.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.None);
                            break;
                        case ForestCertificationType.Notknown:
                            fcList.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Notknown);
                            break;
                    }
                }

                // A null ForestCertification leaves the target null, whereas an empty source
                // yields an empty array.
                oinDefinition.ForestCertification = fcList.ToArray();
            }
            // The forest owner goes through the same contact-information converter as the auditing
            // organisation.
            if (oinV3P1.ObjectDefinition.ForestOwner != null)
            {
                oinDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(oinV3P1.ObjectDefinition.ForestOwner);

            }
            // The logging form keeps its code and description, and only its agency passes through
            // the agency converter.
            if (oinV3P1.ObjectDefinition.LoggingForm != null)
            {
                oinDefinition.LoggingForm = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingFormType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(oinV3P1.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P1.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P1.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P1.ObjectDefinition.LoggingForm.LoggingFormDescription
                };

            }
            // District and Team are copied directly, and the nested contact information is
            // converted by CommonConverters. That call receives the nested ContactInformation even
            // when it is null.
            if (oinV3P1.ObjectDefinition.LoggingOrganisation != null)
            {
                oinDefinition.LoggingOrganisation = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingOrganisationType()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(oinV3P1.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P1.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P1.ObjectDefinition.LoggingOrganisation.Team
                };

            }

            // The area and its Specified flag are copied without a null check because they are
            // value fields. A source area of 12.5 stays 12.5 and is now labelled m2 by the
            // areaUnit attribute set above.
            oinDefinition.ObjectArea = oinV3P1.ObjectDefinition.ObjectArea;
            oinDefinition.ObjectAreaSpecified = oinV3P1.ObjectDefinition.ObjectAreaSpecified;

            // The modification date on the object definition keeps the source's author and value,
            // unlike the header, which is stamped with the current time.
            if (oinV3P1.ObjectDefinition.ObjectModificationDate != null)
            {
                oinDefinition.ObjectModificationDate =
                    new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                    {
                        modificationAuthor = oinV3P1.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                        Value = oinV3P1.ObjectDefinition.ObjectModificationDate.Value
                    };

            }
            // ObjectName is assigned as-is.
            if (oinV3P1.ObjectDefinition.ObjectName != null)
            {
                oinDefinition.ObjectName = oinV3P1.ObjectDefinition.ObjectName;
            }

            if (oinV3P1.ObjectDefinition.ObjectUserID != null)
            {
                oinDefinition.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(oinV3P1.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P1.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P1.ObjectDefinition.ObjectUserID.Value
                };
            }
            // Product IDs are converted like the diameter-section IDs: in order, one 3.2
            // UserIDType per source entry, with the agency passed through the shared converter.
            if (oinV3P1.ObjectDefinition.ProductUserID != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType> idList =
                    new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType>();
                foreach (var id in oinV3P1.ObjectDefinition.ProductUserID)
                {
                    idList.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(id.agency),
                        agencySpecified = id.agencySpecified,
                        Value = id.Value
                    });
                }

                oinDefinition.ProductUserID = idList.ToArray();
            }
            // The real-estate ID keeps its value and agency flag, and the agency is converted by
            // the shared helper.
            if (oinV3P1.ObjectDefinition.RealEstateIDObject != null)
            {
                oinDefinition.RealEstateIDObject =
                    new EvdaNix.Schema.StanForD.StanForD2010.V3p2.RealEstateIDObjectType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(oinV3P1.ObjectDefinition.RealEstateIDObject
                            .agency),
                        agencySpecified = oinV3P1.ObjectDefinition.RealEstateIDObject.agencySpecified,
                        Value = oinV3P1.ObjectDefinition.RealEstateIDObject.Value
                    };
            }

            // Sub-objects are converted one-to-one in source order. Name, area and area flag are
            // copied directly, and the nested optional parts are built inline.
            if (oinV3P1.ObjectDefinition.SubObject != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.SubObjectDefinitionObjectInstructionType>
                    soList =
                        new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.SubObjectDefinitionObjectInstructionType>();
                foreach (var so in oinV3P1.ObjectDefinition.SubObject)
                {
                    // Inside each sub-object, a missing LoggingForm, RealEstateIDSubObject or
                    // SubObjectUserID is left null, and so is a missing Extension.
                    soList.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p2.SubObjectDefinitionObjectInstructionType
                    {
                        Extension = so.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p1ToV3p2(so.Extension),
                        LoggingForm = so.LoggingForm == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingFormType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(so.LoggingForm.agency),
                            agencySpecified = so.LoggingForm.agencySpecified,
                            LoggingFormCode = so.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = so.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = so.RealEstateIDSubObject == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p2.RealEstateIDObjectType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(so.RealEstateIDSubObject.agency),
                            agencySpecified = so.RealEstateIDSubObject.agencySpecified,
                            Value = so.RealEstateIDSubObject.Value
                        },
                        SubObjectArea = so.SubObjectArea,
                        SubObjectAreaSpecified = so.SubObjectAreaSpecified,
                        SubObjectName = so.SubObjectName,
                        SubObjectUserID = so.SubObjectUserID == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(so.SubObjectUserID.agency),
                            agencySpecified = so.SubObjectUserID.agencySpecified,
                            Value = so.SubObjectUserID.Value
                        }
                    });
                }

                // A null SubObject array leaves the target null, and an empty one yields an empty
                // array.
                oinDefinition.SubObject = soList.ToArray();
            }
            // TextToMachine is assigned as-is without conversion.
            if (oinV3P1.ObjectDefinition.TextToMachine != null)
            {
                oinDefinition.TextToMachine = oinV3P1.ObjectDefinition.TextToMachine;
            }

            // The definition is attached last, after all its optional parts are filled, and the
            // completed 3.2 message is returned to the caller.
            oin.ObjectDefinition = oinDefinition;
            return oin;

        }
    }
}
