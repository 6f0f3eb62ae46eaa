/*
 * Builds a StanForD 2010 v3.5 forwarding object instruction from a v3.4 one by creating each v3.5
 * object and copying values field by field. Message-level units and version attributes are set to
 * fixed values, while the header, location definitions and object definition are taken from the
 * source. Agency, country, contact and logging-organisation values go through CommonConverters,
 * other enumerations are parsed or cast, and forest certifications are remapped by hand. Optional
 * source parts behind null checks stay null in the result, while the two object-level user ID
 * lists always become arrays.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;
using System.Collections.Generic;
using System.Linq;
using static EvdaNix.StanForD.StanForD2010Helpers;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Used to convert between versions 3.4 and 3.5.
    /// </summary>
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Returns an v3.5 <see cref="EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType"/> instance from v3.4 template.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType ConvertFoiFromV3p4toV3p5(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForwardingObjectInstructionType convertFrom)
        {
            // A null source gives null rather than an empty message. The header,
            // LocationDefinition, ObjectDefinition, ObjectModificationDate and ObjectUserID are
            // then read without checks, so a non-null source must carry all of them.
            if (convertFrom == null) { return null; }

            // The header built below records this conversion by putting the converter's name and
            // version in ApplicationVersionModified and a local-time DateTime.Now stamp in
            // ModificationDate. The application version created and the creation date are copied
            // from the source.
            EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType _foi = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType();

            // Add normal values
            _foi.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.AreaUnitType.ar;
            // These units are written as constants and no source unit is read. Numeric values
            // copied further down, such as ObjectArea, keep the numbers they had in the v3.4
            // message without rescaling.
            _foi.diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.mm;
            _foi.lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthUnitType.dm;
            _foi.messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.foi;
            _foi.weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg;
            _foi.version = "3.5";
            // versionDate comes from the shared helper keyed by the same "3.5" string written to
            // version, which keeps the two attributes paired.
            _foi.versionDate = GetDateTimeForVersion("3.5");
            _foi.volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3fo;

            // Add ForwardingObjectInstructionHeader
            _foi.ForwardingObjectInstructionHeader = new MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = CommonConverters.ConvertCountryCodeFromV3p4ToV3p5(convertFrom.ForwardingObjectInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new ModificationDateType() { Value = DateTime.Now }
            };

            // Add LocationDefinitions
            List<LocationDefinitionType> _locDefs = new List<LocationDefinitionType>();
            // Each v3.4 location definition yields exactly one v3.5 definition in the same order.
            // Unlike the user ID lists further down, this loop has no null guard, so the source
            // must carry a LocationDefinition array.
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p4.LocationDefinitionType locationDef in convertFrom.LocationDefinition)
            {
                LocationDefinitionType ldt = new LocationDefinitionType();

                // Add Common Location Definitions
                if (locationDef.HarvestDateSpecified)
                {
                    // The flag and the date are set together; when the source flag is false, both
                    // stay at their defaults.
                    ldt.HarvestDateSpecified = true;
                    ldt.HarvestDate = locationDef.HarvestDate;
                }
                if (locationDef.LocationCoordinates != null)
                {
                    // The reference system is mapped by enum name with Enum.Parse, which throws
                    // ArgumentException if the v3.4 name has no v3.5 member. The latitude and
                    // longitude categories and the receiver position are instead cast by
                    // underlying number, which never throws and relies on both versions numbering
                    // their members alike.
                    ldt.LocationCoordinates = new CoordinatesType()
                    {
                        Altitude = locationDef.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = locationDef.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = locationDef.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<CoordinateReferenceSystemType>(locationDef.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new LatitudeType()
                        {
                            latitudeCategory = (LatitudeCategoryType)locationDef.LocationCoordinates.Latitude.latitudeCategory,
                            Value = locationDef.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new LongitudeType()
                        {
                            longitudeCategory = (LongitudeCategoryType)locationDef.LocationCoordinates.Longitude.longitudeCategory,
                            Value = locationDef.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (ReceiverPositionType)locationDef.LocationCoordinates.receiverPosition
                    };
                }
                ldt.LocationDescription = locationDef.LocationDescription;
                if (locationDef.LocationInfo != null)
                {
                    ldt.LocationInfo = new InfoType()
                    {
                        modificationRestricted = locationDef.LocationInfo.modificationRestricted,
                        Value = locationDef.LocationInfo.Value
                    };
                }
                ldt.LocationName = locationDef.LocationName;
                // LocationUserID is always created, and the source's LocationUserID is read
                // without a null check. The agency is converted and flagged only when the source
                // flags it; otherwise the new ID keeps the default agency with the flag false.
                ldt.LocationUserID = new UserIDType()
                {
                    Value = locationDef.LocationUserID.Value
                };
                if (locationDef.LocationUserID.agencySpecified)
                {
                    ldt.LocationUserID.agencySpecified = true;
                    ldt.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(locationDef.LocationUserID.agency);
                }
                if (locationDef.LocationVersion != null)
                {
                    ldt.LocationVersion = new VersionType()
                    {
                        modificationRestricted = locationDef.LocationVersion.modificationRestricted,
                        Value = locationDef.LocationVersion.Value
                    };
                }
                // This date is copied together with its author, not stamped with the current time
                // as the header's modification date is.
                ldt.ModificationDate = new ModificationDateType()
                {
                    modificationAuthor = locationDef.ModificationDate.modificationAuthor,
                    Value = locationDef.ModificationDate.Value
                };
                ldt.RoadCondition = locationDef.RoadCondition;

                _locDefs.Add(ldt);
            }
            _foi.LocationDefinition = _locDefs.ToArray();

            // Add object definition
            _foi.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine
            };
            // Contact conversion is delegated to CommonConverters, which decides how a missing
            // organisation is handled; the same holds for ForestOwner.
            _foi.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(convertFrom.ObjectDefinition.AuditingOrganisation);
            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                _foi.ObjectDefinition.ContractNumber = new ContractNumberType()
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }
            List<UserIDType> _delUsrIds = new List<UserIDType>();
            // A null v3.4 DeliveryUserID list gives an empty array; each identifier
            // keeps its position and order.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType usrId in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    // Last() is the identifier added just above, so the agency lands on the
                    // matching entry. For example, two source IDs where only the second has an
                    // agency give two entries, and only the second one is flagged.
                    _delUsrIds.Add(new UserIDType() { Value = usrId.Value });
                    if (usrId.agencySpecified)
                    {
                        _delUsrIds.Last().agencySpecified = true;
                        _delUsrIds.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(usrId.agency);
                    }
                }
            }
            _foi.ObjectDefinition.DeliveryUserID = _delUsrIds.ToArray();
            // Unlike the user ID lists, a null certification list leaves ForestCertification null
            // rather than creating an empty array.
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType> _fcts = new List<ForestCertificationType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType fct in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // The switch has no default, so any v3.4 value without a case here is dropped,
                    // and the array can be shorter than the source. Two names swap meaning: v3.4
                    // FSC becomes FSC_Chain_of_custody_certification, while v3.4
                    // FSC_Forest_management_certification becomes v3.5 FSC.
                    switch (fct)
                    {
                        case (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC):
                            _fcts.Add(ForestCertificationType.FSC_Chain_of_custody_certification);
                            break;
                        case (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC):
                            _fcts.Add(ForestCertificationType.PEFC);
                            break;
                        case (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.SFI):
                            _fcts.Add(ForestCertificationType.SFI_Certification);
                            break;
                        case (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC_Forest_management_certification):
                            _fcts.Add(ForestCertificationType.FSC);
                            break;
                        case (EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFCF):
                            _fcts.Add(ForestCertificationType.PEFCF);
                            break;
                    }
                }
                _foi.ObjectDefinition.ForestCertification = _fcts.ToArray();
            }
            _foi.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(convertFrom.ObjectDefinition.ForestOwner);
            List<UserIDType> _locUserIds = new List<UserIDType>();
            // Same pattern as DeliveryUserID: a null source list gives an empty array, and each
            // entry keeps its order and its own agency.
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType usrId in convertFrom.ObjectDefinition.LocationUserID)
                {
                    _locUserIds.Add(new UserIDType() { Value = usrId.Value });
                    if (usrId.agencySpecified)
                    {
                        _locUserIds.Last().agencySpecified = true;
                        _locUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(usrId.agency);
                    }
                }
            }
            _foi.ObjectDefinition.LocationUserID = _locUserIds.ToArray();
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                _foi.ObjectDefinition.LoggingForm = new LoggingFormType()
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                // As with the user IDs, the agency is converted only when the source flags it.
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    _foi.ObjectDefinition.LoggingForm.agencySpecified = true;
                    _foi.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            _foi.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5(convertFrom.ObjectDefinition.LoggingOrganisation);
            _foi.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            // The Specified flag is copied with the area, so a v3.4 area marked absent stays
            // marked absent.
            _foi.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            _foi.ObjectDefinition.ObjectModificationDate = new ModificationDateType()
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };
            // Here the agency is converted whether or not agencySpecified is set, and the flag is
            // copied as it is. The other user IDs set the agency only when the flag is true.
            _foi.ObjectDefinition.ObjectUserID = new UserIDType()
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };
            // A null source leaves RealEstateIDObject null. Otherwise its agency is converted
            // unconditionally, and its flag is copied like ObjectUserID's.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                _foi.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            return _foi;
        }
    }
}
