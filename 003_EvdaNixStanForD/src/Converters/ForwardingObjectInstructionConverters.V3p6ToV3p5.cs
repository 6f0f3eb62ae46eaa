/*
 * Converts a StanForD 2010 forwarding object instruction from the 3.6 schema classes into a new
 * 3.5 object graph, field by field, without changing the source. The method first sets the 3.5
 * root attributes and the message header, then rebuilds each location definition, and then
 * rebuilds the object definition. Shared pieces such as agencies, country codes, contact details
 * and the logging organisation go through CommonConverters helpers. Optional source elements are
 * carried over only when present. Elements the code reads without a null check must be present, or
 * the conversion throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {

        /// <summary>
        /// A null input returns null. Otherwise the header, LocationDefinition array and
        /// ObjectDefinition must all be non-null, because each is dereferenced directly and a
        /// missing one raises NullReferenceException.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType ConvertFoiFromV3p6toV3p5(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForwardingObjectInstructionType convertFrom)
        {
            if (convertFrom == null)
                return null;

            // The unit, message type and version attributes are fixed values rather than copied
            // from the source, so every result declares ar, cm, dm, kg and m3fub units and version
            // 3.5. The version date comes from StanForD2010Helpers for the same "3.5" string.
            var convertedFom = new Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType()
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p5.AreaUnitType.ar,
                diameterUnit = Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p5.LengthUnitType.dm,
                messageType = Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.foi,
                weightUnit = Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3fub
            };

            // The creation data is kept, but the modified-by application is set to whatever
            // CommonConverters.GetNameAndVersion returns. The modification date is the local
            // DateTime.Now, so two conversions of the same input give different headers.
            convertedFom.ForwardingObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p5.MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = Converters.CommonConverters.ConvertCountryCodeFromV3p6ToV3p5(convertFrom.ForwardingObjectInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType
                {
                    Value = DateTime.Now
                }
            };

            // Each source location becomes one 3.5 location in the same order. A source with three
            // locations always yields a three-element array.
            var locations = new List<Schema.StanForD.StanForD2010.V3p5.LocationDefinitionType>();
            foreach (var location in convertFrom.LocationDefinition)
            {
                var loc = new Schema.StanForD.StanForD2010.V3p5.LocationDefinitionType();
                // HarvestDate is copied only together with its Specified flag. An unspecified date
                // leaves the new object's defaults untouched.
                if (location.HarvestDateSpecified)
                {
                    loc.HarvestDateSpecified = true;
                    loc.HarvestDate = location.HarvestDate;
                }
                // Two enum mapping styles are used here. The coordinate reference system and
                // latitude category go through Enum.Parse by member name, which throws
                // ArgumentException for a name the 3.5 enum lacks. The longitude category and
                // receiver position are plain casts that keep the underlying number, so they match
                // only where both enums number their members the same way.
                if(location.LocationCoordinates != null)
                {
                    loc.LocationCoordinates = new Schema.StanForD.StanForD2010.V3p5.CoordinatesType
                    {
                        Altitude = location.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = location.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = location.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<V3p5.CoordinateReferenceSystemType>(location.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new V3p5.LatitudeType
                        {
                            latitudeCategory = Enum.Parse<V3p5.LatitudeCategoryType>(location.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = location.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new V3p5.LongitudeType
                        {
                            longitudeCategory = (V3p5.LongitudeCategoryType)location.LocationCoordinates.Longitude.longitudeCategory,
                            Value = location.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (V3p5.ReceiverPositionType)location.LocationCoordinates.receiverPosition
                    };
                }
                loc.LocationDescription = location.LocationDescription;
                if (location.LocationInfo != null)
                {
                    loc.LocationInfo = new V3p5.InfoType
                    {
                        modificationRestricted = location.LocationInfo.modificationRestricted,
                        Value = location.LocationInfo.Value
                    };
                }
                loc.LocationName = location.LocationName;
                // LocationUserID and ModificationDate are required on every source location, since
                // both are read without a null check.
                loc.LocationUserID = new V3p5.UserIDType
                {
                    Value = location.LocationUserID.Value
                };
                // The agency is converted only when the source marks it as specified. Otherwise
                // the new ID keeps its default agency and an unset flag.
                if(location.LocationUserID.agencySpecified)
                {
                    loc.LocationUserID.agencySpecified = true;
                    loc.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(location.LocationUserID.agency);
                }
                if(location.LocationVersion != null)
                {
                    loc.LocationVersion = new V3p5.VersionType
                    {
                        modificationRestricted = location.LocationVersion.modificationRestricted,
                        Value = location.LocationVersion.Value
                    };
                }
                loc.ModificationDate = new V3p5.ModificationDateType
                {
                    modificationAuthor = location.ModificationDate.modificationAuthor,
                    Value = location.ModificationDate.Value
                };
                // RoadCondition and the name and description are assigned as they are, with no
                // conversion between schemas.
                loc.RoadCondition = location.RoadCondition;

                locations.Add(loc);
            }
            convertedFom.LocationDefinition = locations.ToArray();

            // ObjectDefinition
            convertedFom.ObjectDefinition = new V3p5.ObjectDefinitionForwardingObjectInstructionType
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine,
            };
            // AuditingOrganisation is passed straight to the common converter whether or not it is
            // present. Any null handling is left to that helper.
            convertedFom.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(convertFrom.ObjectDefinition.AuditingOrganisation);

            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                convertedFom.ObjectDefinition.ContractNumber = new V3p5.ContractNumberType
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }

            // A null DeliveryUserID list produces an empty array rather than null. The unbraced if
            // guards only the foreach. Last() refers to the ID added just above in the same pass,
            // so its agency fields are filled in on that new entry.
            var userId = new List<Schema.StanForD.StanForD2010.V3p5.UserIDType>();
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            foreach(var uid in convertFrom.ObjectDefinition.DeliveryUserID)
            {
                userId.Add(new V3p5.UserIDType { Value = uid.Value });
                if(uid.agencySpecified)
                {
                    userId.Last().agencySpecified = true;
                    userId.Last().agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(uid.agency);
                }
            }
            convertedFom.ObjectDefinition.DeliveryUserID = userId.ToArray();

            // Unlike the user ID lists, a null certification list stays null in the result.
            if(convertFrom.ObjectDefinition.ForestCertification != null)
            {
                var certification = new List<Schema.StanForD.StanForD2010.V3p5.ForestCertificationType>();
                foreach(var fc in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Only the five listed certifications are mapped, each to the member of the
                    // same name. Any other 3.6 value has no case and is dropped. For example, an
                    // input of {FSC, X, PEFC}, where X is another member, yields {FSC, PEFC}.
                    switch(fc)
                    {
                        case V3p6.ForestCertificationType.FSC:
                            certification.Add(V3p5.ForestCertificationType.FSC);
                            break;
                        case V3p6.ForestCertificationType.FSCcontrolled:
                            certification.Add(V3p5.ForestCertificationType.FSCcontrolled);
                            break;
                        case V3p6.ForestCertificationType.FSCpercentage:
                            certification.Add(V3p5.ForestCertificationType.FSCpercentage);
                            break;
                        case V3p6.ForestCertificationType.PEFC:
                            certification.Add(V3p5.ForestCertificationType.PEFC);
                            break;
                        case V3p6.ForestCertificationType.PEFCcontrolled:
                            certification.Add(V3p5.ForestCertificationType.PEFCcontrolled);
                            break;
                    }
                }
                convertedFom.ObjectDefinition.ForestCertification = certification.ToArray();
            }
            // ForestOwner goes through the same contact-information converter as
            // AuditingOrganisation.
            convertedFom.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(convertFrom.ObjectDefinition.ForestOwner);
            // As for DeliveryUserID, a null LocationUserID list is allowed here and yields an
            // empty array, not null.
            var locationUserId = new List<Schema.StanForD.StanForD2010.V3p5.UserIDType>();
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach(var luid in convertFrom.ObjectDefinition.LocationUserID)
                {
                    locationUserId.Add(new V3p5.UserIDType { Value = luid.Value });
                    if(luid.agencySpecified)
                    {
                        locationUserId.Last().agencySpecified = true;
                        locationUserId.Last().agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(luid.agency);
                    }
                }
            }
            convertedFom.ObjectDefinition.LocationUserID = locationUserId.ToArray();

            // LoggingForm is optional. When it is present, its code and description are copied,
            // and its agency is converted only when specified, following the same pattern used for
            // user IDs.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                convertedFom.ObjectDefinition.LoggingForm = new V3p5.LoggingFormType
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    convertedFom.ObjectDefinition.LoggingForm.agencySpecified = true;
                    convertedFom.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            // LoggingOrganisation is converted by its own common helper, and any null handling
            // lies there.
            convertedFom.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p6ToV3p5(convertFrom.ObjectDefinition.LoggingOrganisation);
            // ObjectArea and ObjectAreaSpecified are copied as a pair, so an area that was unset
            // in 3.6 stays unset in 3.5.
            convertedFom.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            convertedFom.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            // ObjectModificationDate and ObjectUserID must be present in the source. Unlike the
            // location and header dates, the original author and timestamp are kept rather than
            // replaced by the current time.
            convertedFom.ObjectDefinition.ObjectModificationDate = new V3p5.ModificationDateType
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };
            // Here the agency is converted unconditionally and agencySpecified is copied alongside
            // it, instead of the conditional assignment used for other IDs. An unspecified source
            // agency therefore still passes its default value through the converter.
            convertedFom.ObjectDefinition.ObjectUserID = new V3p5.UserIDType
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };

            // RealEstateIDObject is optional and, when present, uses the same unconditional agency
            // conversion as ObjectUserID.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                convertedFom.ObjectDefinition.RealEstateIDObject = new V3p5.RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            // The returned object is newly built. Its nested 3.5 objects are created here, while
            // strings and other values are assigned directly from the source.
            return convertedFom;
        }




    }
}
