/*
 * Translates a StanForD 2010 forwarding object instruction from the 3.0 schema classes into newly
 * built 3.1 schema objects, field by field. The single public method first creates the 3.1 root
 * with fixed unit attributes and a refreshed header. It then walks the location definitions and
 * the object definition, rebuilding nested elements as 3.1 types where the types differ and
 * assigning the rest directly. Agency codes, contact details and logging organisations go through
 * CommonConverters helpers. Enums are mapped by numeric cast, by name through Enum.Parse, or by an
 * explicit switch, and each optional value's Specified flag is kept in step with it.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System;
using System.Collections.Generic;
using System.Linq;
using v3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using v3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using v3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Converts a forwarding object instruction from V3.0 to V3.1 XSD.
        /// </summary>
        /// <param name="convertFrom">Forwarding object instruction to convert from.</param>
        public static v3p1.ForwardingObjectInstructionType ConvertFoiFromV3p0toV3p1(v3p0.ForwardingObjectInstructionType convertFrom)
        {
            // A null instruction returns null at once; any other input is converted in full.
            if (convertFrom == null)
            {
                return null;
            }

            // Header and unit attributes are set fresh rather than copied: the result is always
            // stamped as a 3.1 forwarding object instruction with fixed units, and the converter's own name and
            // local time replace the modification fields while creation data is carried over.
            v3p1.ForwardingObjectInstructionType _convertTo = new v3p1.ForwardingObjectInstructionType
            {
                areaUnit = v3p1.AreaUnitType.ha,
                diameterUnit = v3p1.DiameterUnitType.mm,
                lengthUnit = v3p1.LengthUnitType.dm,
                messageType = v3p1.MessageCategoryType.foi,
                weightUnit = v3p1.WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = v3p1.VolumeUnitType.m3,
                ForwardingObjectInstructionHeader = new v3p1.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                    CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                    ModificationDate = new v3p1.ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                }
            };
            // Each 3.0 location definition becomes one new 3.1 entry in the same order. The loop
            // reads LocationDefinition, and each element's LocationUserID and ModificationDate,
            // without null checks, so the source must carry them.
            List<v3p1.LocationDefinitionType> _tempLocationDefinition = new List<v3p1.LocationDefinitionType>();
            foreach (v3p0.LocationDefinitionType l in convertFrom.LocationDefinition)
            {
                var _tempLocation = new v3p1.LocationDefinitionType();
                // HarvestDate is copied only when its flag is set; otherwise the new location
                // keeps the default date with HarvestDateSpecified false, so the value counts as
                // absent.
                if(l.HarvestDateSpecified)
                {
                    _tempLocation.HarvestDateSpecified = true;
                    _tempLocation.HarvestDate = l.HarvestDate;
                }
                // Coordinates are rebuilt only when present, but once they exist Latitude and
                // Longitude are read unguarded. Reference system and receiver position are cast by
                // underlying number, which relies on the two enum versions sharing numbering. The
                // latitude and longitude categories are instead matched by name via Enum.Parse,
                // which throws ArgumentException if a 3.0 name has no 3.1 member.
                if (l.LocationCoordinates != null)
                {
                    _tempLocation.LocationCoordinates = new v3p1.CoordinatesType
                    {
                        Altitude = l.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = l.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = l.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = (v3p1.CoordinateReferenceSystemType)l.LocationCoordinates.coordinateReferenceSystem,
                        Latitude = new v3p1.LatitudeType
                        {
                            latitudeCategory = Enum.Parse<v3p1.LatitudeCategoryType>(l.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = l.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new v3p1.LongitudeType
                        {
                            longitudeCategory = Enum.Parse<v3p1.LongitudeCategoryType>(l.LocationCoordinates.Longitude.longitudeCategory.ToString()),
                            Value = l.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (v3p1.ReceiverPositionType)l.LocationCoordinates.receiverPosition
                    };
                }
                // Description, name and road condition are assigned as they are, with no
                // conversion.
                _tempLocation.LocationDescription = l.LocationDescription;
                // Info and version are rebuilt only when present, carrying both the text and its
                // modificationRestricted flag.
                if (l.LocationInfo != null)
                {
                    _tempLocation.LocationInfo = new v3p1.InfoType
                    {
                        modificationRestricted = l.LocationInfo.modificationRestricted,
                        Value = l.LocationInfo.Value
                    };
                }
                _tempLocation.LocationName = l.LocationName;
                // LocationUserID is always created from the source value. Its agency is converted
                // and flagged only when the source flags it; otherwise the agency stays at its
                // default with agencySpecified false.
                _tempLocation.LocationUserID = new v3p1.UserIDType
                {
                    Value = l.LocationUserID.Value
                };
                if (l.LocationUserID.agencySpecified)
                {
                    _tempLocation.LocationUserID.agencySpecified = true;
                    _tempLocation.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(l.LocationUserID.agency);
                }
                if (l.LocationVersion != null)
                {
                    _tempLocation.LocationVersion = new v3p1.VersionType
                    {
                        modificationRestricted = l.LocationVersion.modificationRestricted,
                        Value = l.LocationVersion.Value
                    };
                }
                // The location's modification author and date are kept from the source, unlike the
                // root header, where the modification date is replaced with the current time.
                _tempLocation.ModificationDate = new v3p1.ModificationDateType
                {
                    modificationAuthor = l.ModificationDate.modificationAuthor,
                    Value = l.ModificationDate.Value
                };
                _tempLocation.RoadCondition = l.RoadCondition;
                _tempLocationDefinition.Add(_tempLocation);
            }
            // The list is needed only to collect entries; the schema property itself is an array.
            _convertTo.LocationDefinition = _tempLocationDefinition.ToArray();

            // ObjectDefinition is created here with only name and machine text, and every later
            // step fills its remaining members in place. The source ObjectDefinition must
            // therefore be non-null.
            _convertTo.ObjectDefinition = new v3p1.ObjectDefinitionForwardingObjectInstructionType
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine
            };
            // The auditing organisation, and the forest owner below, both pass through the same
            // shared contact-information converter.
            _convertTo.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(convertFrom.ObjectDefinition.AuditingOrganisation);
            // The contract number is rebuilt only when present; its category and value are copied
            // unchanged.
            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                _convertTo.ObjectDefinition.ContractNumber = new v3p1.ContractNumberType
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }
            // As with LocationUserID further down, an absent DeliveryUserID array yields an empty
            // array.
            List<v3p1.UserIDType> _tempDeliveryUserId = new List<v3p1.UserIDType>();
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (var d in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    _tempDeliveryUserId.Add(new v3p1.UserIDType
                    {
                        Value = d.Value,
                    });
                    if (d.agencySpecified)
                    {
                        // Last() is the entry added just above, so the converted agency lands on
                        // the matching ID.
                        _tempDeliveryUserId.Last().agencySpecified = true;
                        _tempDeliveryUserId.Last().agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(d.agency);
                    }
                }
            }
            _convertTo.ObjectDefinition.DeliveryUserID = _tempDeliveryUserId.ToArray();
            // Unlike the user ID arrays, a missing certification array leaves the 3.1 property
            // null rather than empty.
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                List<v3p1.ForestCertificationType> _tempForestCertification = new List<v3p1.ForestCertificationType>();
                foreach (var f in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // The 3.1 names drop the "type" part, so a source of [FStypeAD, PEFCtypeAD]
                    // becomes [FSAD, PEFCAD]. A value that matches none of the five cases adds
                    // nothing, so the result can be shorter than the input.
                    switch (f)
                    {
                        case v3p0.ForestCertificationType.Other:
                            _tempForestCertification.Add(v3p1.ForestCertificationType.Other);
                            break;
                        case v3p0.ForestCertificationType.FStypeAD:
                            _tempForestCertification.Add(v3p1.ForestCertificationType.FSAD);
                            break;
                        case v3p0.ForestCertificationType.PEFCtypeAD:
                            _tempForestCertification.Add(v3p1.ForestCertificationType.PEFCAD);
                            break;
                        case v3p0.ForestCertificationType.SWEtypeAD:
                            _tempForestCertification.Add(v3p1.ForestCertificationType.SWEAD);
                            break;
                        case v3p0.ForestCertificationType.FSCtypeAD:
                            _tempForestCertification.Add(v3p1.ForestCertificationType.FSCAD);
                            break;
                    }
                }
                _convertTo.ObjectDefinition.ForestCertification = _tempForestCertification.ToArray();
            }
            _convertTo.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(convertFrom.ObjectDefinition.ForestOwner);
            // Follows the DeliveryUserID pattern: an absent array gives an empty one, and an
            // agency is carried only when the source flags it.
            List<v3p1.UserIDType> _tempLocationUserId = new List<v3p1.UserIDType>();
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (var _l in convertFrom.ObjectDefinition.LocationUserID)
                {
                    _tempLocationUserId.Add(new v3p1.UserIDType
                    {
                        Value = _l.Value,
                    });
                    if (_l.agencySpecified)
                    {
                        _tempLocationUserId.Last().agencySpecified = true;
                        _tempLocationUserId.Last().agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(_l.agency);
                    }
                }
            }
            _convertTo.ObjectDefinition.LocationUserID = _tempLocationUserId.ToArray();
            // The logging form is rebuilt only when present. Code and description are copied, and
            // its agency is converted only when flagged.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                _convertTo.ObjectDefinition.LoggingForm = new v3p1.LoggingFormType
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                if(convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    _convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
                    _convertTo.ObjectDefinition.LoggingForm.agency =
                        CommonConverters.ConvertAgencyFromV3p0ToV3p1(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            // Logging organisation conversion is left wholly to the shared helper, including
            // whatever it does with a null source.
            _convertTo.ObjectDefinition.LoggingOrganisation =
                CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(
                    convertFrom.ObjectDefinition.LoggingOrganisation);
            // Area and its Specified flag are copied together, so an unset area stays unset in the
            // 3.1 output.
            _convertTo.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            _convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            // The object modification date is read without a null check, so the source must carry
            // one; its author and value are kept unchanged.
            _convertTo.ObjectDefinition.ObjectModificationDate = new v3p1.ModificationDateType
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };
            // Here the agency is converted regardless of the flag, and agencySpecified is copied
            // as it stands. When the flag is false, the converted agency is present but counts as
            // absent. ObjectUserID itself is read unguarded.
            _convertTo.ObjectDefinition.ObjectUserID = new v3p1.UserIDType
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };
            // The real estate ID is rebuilt only when present, using the same pattern as
            // ObjectUserID: the agency is always converted and its Specified flag is copied
            // unchanged.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                _convertTo.ObjectDefinition.RealEstateIDObject = new v3p1.RealEstateIDObjectType
                {
                    agency =
                        CommonConverters.ConvertAgencyFromV3p0ToV3p1(convertFrom.ObjectDefinition.RealEstateIDObject
                            .agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            return _convertTo;
        }
    }
}
