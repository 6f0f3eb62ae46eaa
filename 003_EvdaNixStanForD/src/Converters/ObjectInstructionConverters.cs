/*
 * Converts a StanForD 2010 object instruction message from the V3p0 schema classes into a new V2p1
 * object, field by field. The single method first builds the V2p1 root with fixed units and
 * version. It then copies the header and its creation coordinates, fills one object definition
 * from the source definition, and wraps it in a one-element array. Enum values are mapped case by
 * case between the two schemas, while agency, contact information and extension values are handed
 * to CommonConverters. Optional parts are converted only when the source has them, so absent parts
 * stay null in the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns a newly built V2p1 message for oinV3P0, or null when the input is null. Simple
        /// values such as ObjectName, District, Team and TextToMachine are assigned directly from
        /// the source instead of being converted.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V2p1.ObjectInstructionType ConvertOinFromV3P0ToV2P1(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectInstructionType oinV3P0)
        {
            // A missing message converts to a missing message instead of raising an exception.
            if (oinV3P0 == null) { return null; }

            // The root gets fixed unit codes (ha, mm, cm, kg, m3), message type oin and version
            // "2.1", with the date that StanForD2010Helpers returns for that version. The source's
            // unit fields are never read, and numeric values such as ObjectArea are later copied
            // without any rescaling to these units.
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.ObjectInstructionType oinV2p1 = new Schema.StanForD.StanForD2010.V2p1.ObjectInstructionType() { areaUnit = Schema.StanForD.StanForD2010.V2p1.AreaUnitType.ha, diameterUnit = Schema.StanForD.StanForD2010.V2p1.DiameterUnitType.mm, lengthUnit = Schema.StanForD.StanForD2010.V2p1.LengthUnitType.cm, messageType = Schema.StanForD.StanForD2010.V2p1.MessageCategoryType.oin, weightUnit = Schema.StanForD.StanForD2010.V2p1.WeightUnitType.kg, version = "2.1", versionDate = StanForD2010Helpers.GetDateTimeForVersion("2.1"), volumeUnit = Schema.StanForD.StanForD2010.V2p1.VolumeUnitType.m3 };

            // The header is optional; without it the output has no header and only the object
            // definition is filled.
            if (oinV3P0.ObjectInstructionHeader != null)
            {
                // Application version created, country code and creation date come from the
                // source. The modification fields instead record this conversion:
                // ApplicationVersionModified takes the value of
                // CommonConverters.GetNameAndVersion(), and ModificationDate takes the local clock
                // through DateTime.Now, not UTC.
                oinV2p1.ObjectInstructionHeader = new Schema.StanForD.StanForD2010.V2p1.MessageHeaderType() { ApplicationVersionCreated = oinV3P0.ObjectInstructionHeader.ApplicationVersionCreated, ApplicationVersionModified = CommonConverters.GetNameAndVersion(), CountryCode = oinV3P0.ObjectInstructionHeader.CountryCode, CreationDate = (DateTime)oinV3P0.ObjectInstructionHeader.CreationDate, ModificationDate = new Schema.StanForD.StanForD2010.V2p1.ModificationDateType() { Value = System.DateTime.Now } };

                if (oinV3P0.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    // The coordinate date is copied together with its Specified flag, so
                    // serialization writes the date only when the source had one.
                    oinV2p1.ObjectInstructionHeader.CreationCoordinates = new Schema.StanForD.StanForD2010.V2p1.CoordinatesType() { Altitude = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Altitude, CoordinateDate = oinV3P0.ObjectInstructionHeader.CreationCoordinates.CoordinateDate, CoordinateDateSpecified = oinV3P0.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified };
                    // Only WGS84 is mapped; any other source reference system leaves the V2p1
                    // field at its default enum value.
                    if(oinV3P0.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p0.CoordinateReferenceSystemType.WGS84)
                    {
                        oinV2p1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = Schema.StanForD.StanForD2010.V2p1.CoordinateReferenceSystemType.WGS84;
                    }
                    // The value is copied when the new LatitudeType is created, and the switch
                    // below then sets the category on that same object.
                    oinV2p1.ObjectInstructionHeader.CreationCoordinates.Latitude = new Schema.StanForD.StanForD2010.V2p1.LatitudeType() { Value = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.Value };
                    // North and South are the only handled cases; any other category leaves
                    // latitudeCategory at its default value.
                    switch (oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p0.LatitudeCategoryType.North:
                            oinV2p1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V2p1.LatitudeCategoryType.North;
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.LatitudeCategoryType.South:
                            oinV2p1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V2p1.LatitudeCategoryType.South;
                            break;
                    }
                    oinV2p1.ObjectInstructionHeader.CreationCoordinates.Longitude = new Schema.StanForD.StanForD2010.V2p1.LongitudeType() { Value = oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.Value };
                    // Longitude uses the same mapping as latitude: East and West are carried over,
                    // and any other value keeps the default.
                    switch (oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p0.LongitudeCategoryType.East:
                            oinV2p1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V2p1.LongitudeCategoryType.East;
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.LongitudeCategoryType.West:
                            oinV2p1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V2p1.LongitudeCategoryType.West;
                            break;
                    }

                }
            }

            // A single definition object collects every converted field and is attached to the
            // root only at the end.
            Schema.StanForD.StanForD2010.V2p1.ObjectDefinitionObjectInstructionType objDefinition = new Schema.StanForD.StanForD2010.V2p1.ObjectDefinitionObjectInstructionType();

            if (oinV3P0.ObjectDefinition.ObjectUserID != null)
            {
                // The agency goes through CommonConverters.ConvertAgencyFromV3p0ToV2p1, while the
                // ID string and agencySpecified flag are copied as they are.
                objDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V2p1.UserIDType() { agencySpecified = oinV3P0.ObjectDefinition.ObjectUserID.agencySpecified, agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oinV3P0.ObjectDefinition.ObjectUserID.agency), Value = oinV3P0.ObjectDefinition.ObjectUserID.Value };
            }

            if (oinV3P0.ObjectDefinition.AuditingOrganisation != null)
            {
                // Contact conversion is delegated to a shared helper, which also handles
                // ForestOwner and the logging organisation's contact information.
                objDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(oinV3P0.ObjectDefinition.AuditingOrganisation);
            }

            if (oinV3P0.ObjectDefinition.ContractNumber != null)
            {
                // Category and number are copied unchanged into a new V2p1 ContractNumberType.
                objDefinition.ContractNumber = new Schema.StanForD.StanForD2010.V2p1.ContractNumberType() { ContractCategory = oinV3P0.ObjectDefinition.ContractNumber.ContractCategory, Value = oinV3P0.ObjectDefinition.ContractNumber.Value }
                ;
            }
            if (oinV3P0.ObjectDefinition.DiameterSectionUserID != null)
            {
                // Each source ID becomes a new V2p1 UserIDType, in the same order and count. An
                // empty source array gives an empty output array, not null.
                List<Schema.StanForD.StanForD2010.V2p1.UserIDType> uids = new List<Schema.StanForD.StanForD2010.V2p1.UserIDType>();
                foreach (Schema.StanForD.StanForD2010.V3p0.UserIDType oldUid in oinV3P0.ObjectDefinition.DiameterSectionUserID)
                {
                    uids.Add(new Schema.StanForD.StanForD2010.V2p1.UserIDType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oldUid.agency), agencySpecified = oldUid.agencySpecified, Value = oldUid.Value });
                }
                objDefinition.DiameterSectionUserID = uids.ToArray();
            }
            if (oinV3P0.ObjectDefinition.Extension != null)
            {
                objDefinition.Extension = CommonConverters.ConvertExtensionFromV3p0ToV2p1(oinV3P0.ObjectDefinition.Extension);
            }
            if (oinV3P0.ObjectDefinition.ForestCertification != null)
            {
                List<Schema.StanForD.StanForD2010.V2p1.ForestCertificationType> certs = new List<Schema.StanForD.StanForD2010.V2p1.ForestCertificationType>();
                foreach (Schema.StanForD.StanForD2010.V3p0.ForestCertificationType oldCert in oinV3P0.ObjectDefinition.ForestCertification)
                {
                    // Each of the five listed certification values maps to its V2p1 counterpart,
                    // and any other value is skipped without error. For example, a three-item
                    // source holding one unlisted value yields a two-item array.
                    switch (oldCert)
                    {
                        case Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.FSCFM:
                            certs.Add(Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCFM);
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.FSCCoC:
                            certs.Add(Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.FSCCoC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.PEFCFM:
                            certs.Add(Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.PEFCFM);
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.PEFCCoC:
                            certs.Add(Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.PEFCCoC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.Other:
                            certs.Add(Schema.StanForD.StanForD2010.V2p1.ForestCertificationType.Other);
                            break;
                    }

                }
                objDefinition.ForestCertification = certs.ToArray();
            }
            if (oinV3P0.ObjectDefinition.ForestOwner != null)
            {
                objDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(oinV3P0.ObjectDefinition.ForestOwner);
            }
            if (oinV3P0.ObjectDefinition.LoggingForm != null)
            {
                // The agency is mapped; the code, description and agencySpecified flag are copied
                // unchanged.
                objDefinition.LoggingForm = new Schema.StanForD.StanForD2010.V2p1.LoggingFormType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oinV3P0.ObjectDefinition.LoggingForm.agency), agencySpecified = oinV3P0.ObjectDefinition.LoggingForm.agencySpecified, LoggingFormCode = oinV3P0.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = oinV3P0.ObjectDefinition.LoggingForm.LoggingFormDescription };
            }

            if (oinV3P0.ObjectDefinition.LoggingOrganisation != null)
            {
                // Only the contact information is passed through a converter; District and Team
                // are copied unchanged.
                objDefinition.LoggingOrganisation = new Schema.StanForD.StanForD2010.V2p1.LoggingOrganisationType() 
                { 
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(oinV3P0.ObjectDefinition.LoggingOrganisation.ContactInformation), 
                    District = oinV3P0.ObjectDefinition.LoggingOrganisation.District, 
                    Team = oinV3P0.ObjectDefinition.LoggingOrganisation.Team 
                };
            }

            // Area and its Specified flag are copied as a pair, so an unset area stays unset in
            // the output rather than being written as 0.
            objDefinition.ObjectArea = oinV3P0.ObjectDefinition.ObjectArea;
            objDefinition.ObjectAreaSpecified = oinV3P0.ObjectDefinition.ObjectAreaSpecified;

            if (oinV3P0.ObjectDefinition.ObjectModificationDate != null)
            {
                // This is the object's own modification record, with its author and date copied
                // from the source. It is separate from the header's ModificationDate, which is set
                // to the current time above.
                objDefinition.ObjectModificationDate = new Schema.StanForD.StanForD2010.V2p1.ModificationDateType() { modificationAuthor = oinV3P0.ObjectDefinition.ObjectModificationDate.modificationAuthor, Value = oinV3P0.ObjectDefinition.ObjectModificationDate.Value };
            }
            if (oinV3P0.ObjectDefinition.ObjectName != null)
            {
                objDefinition.ObjectName = oinV3P0.ObjectDefinition.ObjectName;
            }
            if (oinV3P0.ObjectDefinition.ObjectUserID != null)
            {
                objDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V2p1.UserIDType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oinV3P0.ObjectDefinition.ObjectUserID.agency), agencySpecified = oinV3P0.ObjectDefinition.ObjectUserID.agencySpecified, Value = oinV3P0.ObjectDefinition.ObjectUserID.Value };
            }
            if (oinV3P0.ObjectDefinition.ProductUserID != null)
            {
                // Product IDs are converted item by item in the same way as the diameter-section
                // IDs, keeping their order and count.
                List<Schema.StanForD.StanForD2010.V2p1.UserIDType> uids = new List<Schema.StanForD.StanForD2010.V2p1.UserIDType>();
                foreach (Schema.StanForD.StanForD2010.V3p0.UserIDType oldUid in oinV3P0.ObjectDefinition.ProductUserID)
                {
                    uids.Add(new Schema.StanForD.StanForD2010.V2p1.UserIDType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oldUid.agency), agencySpecified = oldUid.agencySpecified, Value = oldUid.Value });
                }
                objDefinition.ProductUserID = uids.ToArray();
            }

            if (oinV3P0.ObjectDefinition.RealEstateIDObject != null)
            {
                // The real estate ID keeps its value and Specified flag, and its agency goes
                // through the shared agency mapping.
                objDefinition.RealEstateIDObject = new Schema.StanForD.StanForD2010.V2p1.RealEstateIDObjectType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oinV3P0.ObjectDefinition.RealEstateIDObject.agency), agencySpecified = oinV3P0.ObjectDefinition.RealEstateIDObject.agencySpecified, Value = oinV3P0.ObjectDefinition.RealEstateIDObject.Value };
            }

            if (oinV3P0.ObjectDefinition.SubObject != null)
            {
                List<Schema.StanForD.StanForD2010.V2p1.SubObjectDefinitionObjectInstructionType> subObjects = new List<Schema.StanForD.StanForD2010.V2p1.SubObjectDefinitionObjectInstructionType>();
                // Each sub-object is converted in source order, one output for each input.
                // LoggingForm, RealEstateIDSubObject and SubObjectUserID are converted only when
                // present and stay null otherwise, and so does Extension, like the object-level
                // Extension.
                foreach (Schema.StanForD.StanForD2010.V3p0.SubObjectDefinitionType soldType in oinV3P0.ObjectDefinition.SubObject)
                {
                    // SubObjectArea with its Specified flag and SubObjectName are copied directly,
                    // so a sub-object without a name keeps a null name.
                    subObjects.Add(new Schema.StanForD.StanForD2010.V2p1.SubObjectDefinitionObjectInstructionType()
                    {
                        Extension = soldType.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p0ToV2p1((soldType.Extension)),
                        LoggingForm = soldType.LoggingForm == null ? null : new Schema.StanForD.StanForD2010.V2p1.LoggingFormType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(soldType.LoggingForm.agency), agencySpecified = soldType.LoggingForm.agencySpecified, LoggingFormCode = soldType.LoggingForm.LoggingFormCode, LoggingFormDescription = soldType.LoggingForm.LoggingFormDescription },
                        RealEstateIDSubObject = soldType.RealEstateIDSubObject == null ? null : new Schema.StanForD.StanForD2010.V2p1.RealEstateIDObjectType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(soldType.RealEstateIDSubObject.agency), agencySpecified = soldType.RealEstateIDSubObject.agencySpecified, Value = soldType.RealEstateIDSubObject.Value },
                        SubObjectArea = soldType.SubObjectArea,
                        SubObjectAreaSpecified = soldType.SubObjectAreaSpecified,
                        SubObjectName = soldType.SubObjectName,
                        SubObjectUserID = soldType.SubObjectUserID == null ? null : new Schema.StanForD.StanForD2010.V2p1.UserIDType() { agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(soldType.SubObjectUserID.agency), agencySpecified = soldType.SubObjectUserID.agencySpecified, Value = soldType.SubObjectUserID.Value },
                    });
                }
                // The output sub-object array has the same length as the source array, including
                // zero for an empty source.
                objDefinition.SubObject = subObjects.ToArray();
            }

            if (oinV3P0.ObjectDefinition.TextToMachine != null)
            {
                // Text to the machine is assigned directly rather than converted.
                objDefinition.TextToMachine = oinV3P0.ObjectDefinition.TextToMachine;
            }
            // The V2p1 root holds its definitions in an array, so the single source definition
            // becomes a one-element array.
            oinV2p1.ObjectDefinition = new Schema.StanForD.StanForD2010.V2p1.ObjectDefinitionObjectInstructionType[] { objDefinition };
            return oinV2p1;
        }
    }
}
