/*
 * Converts a StanForD2010 object instruction message from the version 3.4 schema classes into a
 * new message built from the version 3.3 schema classes, leaving the input unchanged. Its single
 * method first stamps the fixed 3.3 root attributes, then rebuilds the message header and its
 * creation coordinates, then copies the object definition field by field and attaches it at the
 * end. Agency codes, contact information and extensions go through the conversion helpers reached
 * by the static import of CommonConverters. Enumerations are mapped case by case by name, so any
 * source value without a matching case is skipped or left at its default.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using static EvdaNix.StanForD.Converters.CommonConverters;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        #region 3.4 => 3.3

        /// <summary>
        /// Builds the 3.3 message from the 3.4 one. ObjectDefinition is read directly, so the input
        /// must carry one, and inside a present CreationCoordinates both Latitude and Longitude
        /// must be set for the same reason.
        /// </summary>
        public static ObjectInstructionType ConvertOinFromV3P4ToV3P3(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ObjectInstructionType oinV3P4)
        {
            // A null input gives a null result rather than an empty 3.3 message.
            if (oinV3P4 == null) return null;

            // The version and unit attributes are fixed constants and are not read from the
            // source, while measured values such as the object area are copied unchanged further
            // down.
            var oin = new ObjectInstructionType
            {
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                areaUnit = AreaUnitType.QaMetre,
                diameterUnit = DiameterUnitType.cm,
                lengthUnit = LengthUnitType.Metre,
                messageType = MessageCategoryType.oin,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.Decimetre
            };

            // The 3.3 header is only built when the source has one; otherwise nothing is assigned
            // to it here.
            if(oinV3P4.ObjectInstructionHeader != null)
            {
                // The creating application is kept from the source, but the modifying application
                // is replaced by the result of GetNameAndVersion. The null-conditional read means
                // a missing country code yields null instead of throwing.
                oin.ObjectInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P4.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = GetNameAndVersion(),
                    CountryCode = oinV3P4.ObjectInstructionHeader.CountryCode?.Value
                };
                // CreationDate is copied only when present, so an absent date is not written over
                // whatever the new header already holds.
                if (oinV3P4.ObjectInstructionHeader.CreationDate != null) oin.ObjectInstructionHeader.CreationDate = oinV3P4.ObjectInstructionHeader.CreationDate;
                // The header's modification date is always the local time of this conversion, not
                // the source's value, so each conversion marks the message as modified at that
                // moment.
                oin.ObjectInstructionHeader.ModificationDate = new ModificationDateType { Value = DateTime.Now };

                if (oinV3P4.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    oin.ObjectInstructionHeader.CreationCoordinates = new CoordinatesType
                    {
                        Altitude = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P4.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P4.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };

                    // Only WGS84 is mapped; any other reference system leaves the 3.3 attribute at
                    // its default value.
                    if (oinV3P4.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == EvdaNix.Schema.StanForD.StanForD2010.V3p4.CoordinateReferenceSystemType.WGS84)
                        oin.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84;

                    // The numeric latitude is copied as-is, and its hemisphere is translated
                    // separately in the switch below.
                    oin.ObjectInstructionHeader.CreationCoordinates.Latitude = new LatitudeType
                    {
                        Value = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };
                    // North and South are mapped by name; a category matching neither case leaves
                    // the new latitude's category at its default.
                    switch (oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.North:
                            oin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = LatitudeCategoryType.North;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.South:
                            oin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = LatitudeCategoryType.South;
                            break;
                    }

                    oin.ObjectInstructionHeader.CreationCoordinates.Longitude = new LongitudeType
                    {
                        Value = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // East and West are mapped the same way as latitude; any other category keeps
                    // the default.
                    switch (oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.East:
                            oin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = LongitudeCategoryType.East;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.West:
                            oin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = LongitudeCategoryType.West;
                            break;
                    }
                }
            }

            // The definition is filled step by step and only attached to the message after every
            // field has been copied.
            var oidit = new ObjectDefinitionObjectInstructionType();
            // The user ID is rebuilt with its agency translated and the agencySpecified flag kept,
            // so the XML serializer writes the agency only when the source did.
            if (oinV3P4.ObjectDefinition.ObjectUserID != null)
                oidit.ObjectUserID = new UserIDType
                {
                    agencySpecified = oinV3P4.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = ConvertAgencyFromV3p4ToV3p3(oinV3P4.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P4.ObjectDefinition.ObjectUserID.Value
                };


            // Contact data is passed whole to the shared converter, and only when the organisation
            // is present.
            if (oinV3P4.ObjectDefinition.AuditingOrganisation != null) oidit.AuditingOrganisation = ConvertContactInformationTypeFromV3p4ToV3p3(oinV3P4.ObjectDefinition.AuditingOrganisation);

            if (oinV3P4.ObjectDefinition.ContractNumber != null)
                oidit.ContractNumber = new ContractNumberType
                {
                    ContractCategory = oinV3P4.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P4.ObjectDefinition.ContractNumber.Value
                };

            // Each diameter section ID becomes a new 3.3 object in the original order. A null
            // source array leaves the target unassigned, while an empty one gives an empty array.
            if (oinV3P4.ObjectDefinition.DiameterSectionUserID != null)
            {
                var uids = new List<UserIDType>();
                foreach (var uid in oinV3P4.ObjectDefinition.DiameterSectionUserID)
                {
                    uids.Add(new UserIDType
                    {
                        agency = ConvertAgencyFromV3p4ToV3p3(uid.agency),
                        agencySpecified = uid.agencySpecified,
                        Value = uid.Value
                    });
                }
                oidit.DiameterSectionUserID = uids.ToArray();
            }

            // Extensions are handed to the shared converter only when present.
            if (oinV3P4.ObjectDefinition.Extension != null) oidit.Extension = ConvertExtensionFromV3p4ToV3p3(oinV3P4.ObjectDefinition.Extension);

            // Certifications are mapped value by value; a value no case matches is skipped, so the
            // output can be shorter than the input. For example, an input of FSC, an unmatched
            // value, then PEFC becomes FSC followed by PEFC.
            if (oinV3P4.ObjectDefinition.ForestCertification != null)
            {
                var fcs = new List<ForestCertificationType>();
                foreach (var fc in oinV3P4.ObjectDefinition.ForestCertification)
                {
                    switch (fc)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC: fcs.Add(ForestCertificationType.FSC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.MTK: fcs.Add(ForestCertificationType.MTK); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.NEPCon: fcs.Add(ForestCertificationType.NEPCon); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC: fcs.Add(ForestCertificationType.PEFC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.None: fcs.Add(ForestCertificationType.None); break;
                    }
                }
                oidit.ForestCertification = fcs.ToArray();
            }

            // The forest owner reuses the same contact converter as the auditing organisation.
            if (oinV3P4.ObjectDefinition.ForestOwner != null) oidit.ForestOwner = ConvertContactInformationTypeFromV3p4ToV3p3(oinV3P4.ObjectDefinition.ForestOwner);

            // The logging form keeps its code and description text unchanged; only the agency is
            // translated.
            if (oinV3P4.ObjectDefinition.LoggingForm != null)
                oidit.LoggingForm = new LoggingFormType
                {
                    agencySpecified = oinV3P4.ObjectDefinition.LoggingForm.agencySpecified,
                    agency = ConvertAgencyFromV3p4ToV3p3(oinV3P4.ObjectDefinition.LoggingForm.agency),
                    LoggingFormCode = oinV3P4.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P4.ObjectDefinition.LoggingForm.LoggingFormDescription
                };


            // District and team are copied directly, while the nested contact information goes
            // through the contact converter.
            if (oinV3P4.ObjectDefinition.LoggingOrganisation != null)
                oidit.LoggingOrganisation = new LoggingOrganisationType
                {
                    ContactInformation = ConvertContactInformationTypeFromV3p4ToV3p3(oinV3P4.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P4.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P4.ObjectDefinition.LoggingOrganisation.Team
                };


            // Area and its Specified flag are copied together, because the serializer writes the
            // area only when the flag is true.
            oidit.ObjectArea = oinV3P4.ObjectDefinition.ObjectArea;
            oidit.ObjectAreaSpecified = oinV3P4.ObjectDefinition.ObjectAreaSpecified;

            // The object's own modification date keeps the source author and value, unlike the
            // header date, which is stamped with the current time.
            if (oinV3P4.ObjectDefinition.ObjectModificationDate != null)
                oidit.ObjectModificationDate = new ModificationDateType
                {
                    modificationAuthor = oinV3P4.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P4.ObjectDefinition.ObjectModificationDate.Value
                };

            // Only a non-null name is assigned.
            if (oinV3P4.ObjectDefinition.ObjectName != null) oidit.ObjectName = oinV3P4.ObjectDefinition.ObjectName;
            if (oinV3P4.ObjectDefinition.ObjectUserID != null)
                oidit.ObjectUserID = new UserIDType
                {
                    agency = ConvertAgencyFromV3p4ToV3p3(oinV3P4.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P4.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P4.ObjectDefinition.ObjectUserID.Value
                };

            // Product IDs are converted element by element in order, following the same null and
            // empty rules as the diameter section IDs.
            if (oinV3P4.ObjectDefinition.ProductUserID != null)
            {
                var us = new List<UserIDType>();
                foreach (var u in oinV3P4.ObjectDefinition.ProductUserID)
                {
                    us.Add(new UserIDType
                    {
                        agency = ConvertAgencyFromV3p4ToV3p3(u.agency),
                        agencySpecified = u.agencySpecified,
                        Value = u.Value
                    });
                }
                oidit.ProductUserID = us.ToArray();
            }

            // The real estate ID keeps its value, with the agency translated and its Specified
            // flag copied.
            if (oinV3P4.ObjectDefinition.RealEstateIDObject != null)
                oidit.RealEstateIDObject = new RealEstateIDObjectType
                {
                    agency = ConvertAgencyFromV3p4ToV3p3(oinV3P4.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P4.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P4.ObjectDefinition.RealEstateIDObject.Value
                };


            // Inside each sub-object, Extension, LoggingForm, RealEstateIDSubObject and
            // SubObjectUserID are copied only when the source carries them, and are left null
            // otherwise.
            if (oinV3P4.ObjectDefinition.SubObject != null)
            {
                // Sub-objects keep their input order, and their area, Specified flag and name are
                // copied without any null check.
                var soids = new List<SubObjectDefinitionObjectInstructionType>();
                foreach (var soid in oinV3P4.ObjectDefinition.SubObject)
                {
                    soids.Add(new SubObjectDefinitionObjectInstructionType
                    {
                        Extension = soid.Extension == null ? null : ConvertExtensionFromV3p4ToV3p3(soid.Extension),

                        LoggingForm = soid.LoggingForm == null ? null : new LoggingFormType
                        {
                            agency = ConvertAgencyFromV3p4ToV3p3(soid.LoggingForm.agency),
                            agencySpecified = soid.LoggingForm.agencySpecified,
                            LoggingFormCode = soid.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = soid.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = soid.RealEstateIDSubObject == null ? null : new RealEstateIDObjectType
                        {
                            agency = ConvertAgencyFromV3p4ToV3p3(soid.RealEstateIDSubObject.agency),
                            agencySpecified = soid.RealEstateIDSubObject.agencySpecified,
                            Value = soid.RealEstateIDSubObject.Value,
                        },

                        SubObjectArea = soid.SubObjectArea,
                        SubObjectAreaSpecified = soid.SubObjectAreaSpecified,
                        SubObjectName = soid.SubObjectName,
                        SubObjectUserID = soid.SubObjectUserID == null ? null : new UserIDType
                        {
                            agency = ConvertAgencyFromV3p4ToV3p3(soid.SubObjectUserID.agency),
                            agencySpecified = soid.SubObjectUserID.agencySpecified,
                            Value = soid.SubObjectUserID.Value
                        }
                    });
                }
                oidit.SubObject = soids.ToArray();
            }

            // The text to the machine is assigned directly only when present.
            if (oinV3P4.ObjectDefinition.TextToMachine != null) oidit.TextToMachine = oinV3P4.ObjectDefinition.TextToMachine;

            // The definition is attached even when the source supplied none of its optional
            // fields.
            oin.ObjectDefinition = oidit;

            // The returned message shares no converted header or definition objects with the
            // input, apart from values assigned directly such as ObjectName and TextToMachine.
            return oin;
        }

        #endregion
    }
}
