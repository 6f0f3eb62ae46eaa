/*
 * Converts a StanForD 2010 version 3.5 forwarding object instruction into the 3.6 schema types in
 * one pass through a single static method. The root object gets fixed units and version data. The
 * header is rebuilt with a fresh modification time, then each location definition and the object
 * definition are copied field by field into new 3.6 objects. Enums and agencies are translated by
 * several routes: CommonConverters helpers, Enum.Parse by member name, direct numeric casts and an
 * explicit switch. Optional parts are guarded by null checks or Specified flags, while required
 * parts are read directly.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Builds a 3.6 forwarding object instruction from a 3.5 one. Unit attributes are fixed to
        /// ha, cm, m, kg and m3 rather than copied from the input. Only a null input is handled up
        /// front. A null header, LocationDefinition, ObjectDefinition,
        /// ObjectModificationDate or ObjectUserID throws NullReferenceException partway through.
        /// </summary>
        public static ForwardingObjectInstructionType ConvertFoiFromV3p5toV3p6(EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType convertFrom)
        {
            // if no object then return null
            if (convertFrom == null)
            {
                // Callers get null back rather than an empty instruction, so they must check the
                // result before using it.
                return null;
            }


            // create the v3.6 object
            ForwardingObjectInstructionType convertTo = new ForwardingObjectInstructionType
            {
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.cm,
                lengthUnit = LengthUnitType.m,
                messageType = MessageCategoryType.foi,
                weightUnit = WeightUnitType.kg,
                version = "3.6",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6"),
                volumeUnit = VolumeUnitType.m3
            };

            // bring the header across
            convertTo.ForwardingObjectInstructionHeader = new MessageHeaderType
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p6(convertFrom.ForwardingObjectInstructionHeader.CountryCode),
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new ModificationDateType { Value = DateTime.Now }
            };


            // convert the location definition
            List<LocationDefinitionType> convertedLoc = new List<LocationDefinitionType>();
            // A null LocationDefinition throws here, while an empty one yields an empty array at
            // the end. Each pass builds one new 3.6 location, so the output keeps the input order.
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p5.LocationDefinitionType location in convertFrom.LocationDefinition)
            {
                LocationDefinitionType converted = new LocationDefinitionType();

                // handle the harvest date
                if (location.HarvestDateSpecified)
                {
                    // When the input flag is false, both the flag and the date stay at their
                    // defaults on the new object.
                    converted.HarvestDateSpecified = true;
                    converted.HarvestDate = location.HarvestDate;
                }

                // handle the location coordinates
                if (location.LocationCoordinates != null)
                {
                    // The reference system and latitude category are matched by member name via
                    // Enum.Parse, which throws ArgumentException if the 3.6 enum has no member of
                    // that name. Longitude category and receiver position are cast instead, which
                    // carries the underlying number across without any name check. A null Latitude
                    // or Longitude throws here even though the coordinates object itself was
                    // checked.
                    converted.LocationCoordinates = new CoordinatesType
                    {
                        Altitude = location.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = location.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = location.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<CoordinateReferenceSystemType>(location.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new LatitudeType
                        {
                            latitudeCategory = Enum.Parse<LatitudeCategoryType>(location.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = location.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new LongitudeType
                        {
                            longitudeCategory = (LongitudeCategoryType)location.LocationCoordinates.Longitude.longitudeCategory,
                            Value = location.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (ReceiverPositionType)location.LocationCoordinates.receiverPosition
                    };
                }

                // handle the rest
                converted.LocationDescription = location.LocationDescription;
                // LocationInfo and LocationVersion are optional and stay null when absent.
                // LocationUserID and ModificationDate below are read without a check and throw
                // when null.
                if (location.LocationInfo != null)
                {
                    converted.LocationInfo = new InfoType { modificationRestricted = location.LocationInfo.modificationRestricted, Value = location.LocationInfo.Value };
                }

                converted.LocationName = location.LocationName;
                // The ID value is always copied. agencySpecified stays false unless the input
                // marks its agency as given, and only then is the agency translated.
                converted.LocationUserID = new UserIDType { Value = location.LocationUserID.Value };
                if (location.LocationUserID.agencySpecified)
                {
                    converted.LocationUserID.agencySpecified = true;
                    converted.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(location.LocationUserID.agency);
                }


                if (location.LocationVersion != null)
                {
                    converted.LocationVersion = new VersionType
                    {
                        modificationRestricted = location.LocationVersion.modificationRestricted,
                        Value = location.LocationVersion.Value
                    };
                }

                // The location's modification date and author are copied unchanged, unlike the
                // header, whose date is set to the current local time.
                converted.ModificationDate = new ModificationDateType { modificationAuthor = location.ModificationDate.modificationAuthor, Value = location.ModificationDate.Value };
                converted.RoadCondition = location.RoadCondition;

                convertedLoc.Add(converted);
            }

            // Replaces the whole location array. An input with no locations gives an empty array
            // here, not null.
            convertTo.LocationDefinition = convertedLoc.ToArray();


            // convert the object definition
            convertTo.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType();
            // A null ObjectDefinition throws here, after the header and locations have already
            // been built.
            convertTo.ObjectDefinition.ObjectName = convertFrom.ObjectDefinition.ObjectName;
            convertTo.ObjectDefinition.TextToMachine = convertFrom.ObjectDefinition.TextToMachine;

            // handle common object definition
            convertTo.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(convertFrom.ObjectDefinition.AuditingOrganisation);
            // ContractNumber is optional, and when it is missing the 3.6 field stays null.
            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {

                convertTo.ObjectDefinition.ContractNumber = new ContractNumberType
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }

            // handle delivery user id
            List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType> convertedDelivery = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType>();
            // A missing or empty DeliveryUserID gives an empty array.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                // Each ID is added first and then adjusted through Last(), which is the element
                // just added, so the agency lands on the matching entry. Example: inputs [A with
                // agency, B without] give [A with translated agency and flag true, B with flag
                // false].
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p5.UserIDType inputId in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    convertedDelivery.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType { Value = inputId.Value });
                    if (inputId.agencySpecified)
                    {
                        convertedDelivery.Last().agencySpecified = true;
                        convertedDelivery.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(inputId.agency);
                    }
                }
            }

            // Even without input IDs this assigns an empty array, so the output field is never
            // null.
            convertTo.ObjectDefinition.DeliveryUserID = convertedDelivery.ToArray();


            // forest certification
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                // Unlike the user ID lists, a null ForestCertification leaves the output field
                // null rather than an empty array.
                List<ForestCertificationType> convertedCertification = new List<ForestCertificationType>();
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType f in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Each of the five listed values maps to the 3.6 member of the same name. A
                    // value outside those cases matches nothing and is dropped, so the output can
                    // be shorter than the input. Example: [FSC, an unlisted value, PEFC] becomes
                    // [FSC, PEFC].
                    switch (f)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC: convertedCertification.Add(ForestCertificationType.FSC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.None: convertedCertification.Add(ForestCertificationType.None); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.CarbonNeutral: convertedCertification.Add(ForestCertificationType.CarbonNeutral); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.PEFC: convertedCertification.Add(ForestCertificationType.PEFC); break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.SFI: convertedCertification.Add(ForestCertificationType.SFI); break;
                    }
                }

                convertTo.ObjectDefinition.ForestCertification = convertedCertification.ToArray();
            }


            // other bits
            convertTo.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(convertFrom.ObjectDefinition.ForestOwner);

            // handle location user id
            List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType> convertedLocUserIds = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType>();
            // This follows the same pattern as DeliveryUserID: null or empty input gives an empty
            // array, and each entry's agency is translated only when its flag is set.
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p5.UserIDType inputId in convertFrom.ObjectDefinition.LocationUserID)
                {
                    convertedLocUserIds.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType { Value = inputId.Value });
                    if (inputId.agencySpecified)
                    {
                        convertedLocUserIds.Last().agencySpecified = true;
                        convertedLocUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(inputId.agency);
                    }
                }
            }

            convertTo.ObjectDefinition.LocationUserID = convertedLocUserIds.ToArray();

            // The logging form is optional. Its agency follows the same Specified rule as the user
            // IDs.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                convertTo.ObjectDefinition.LoggingForm = new LoggingFormType
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };

                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
                    convertTo.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }

            // The auditing organisation, forest owner and logging organisation go to
            // CommonConverters without a null check here, so their null handling depends on those
            // helpers.
            convertTo.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(convertFrom.ObjectDefinition.LoggingOrganisation);
            // The area and its Specified flag are copied together, so an unset area stays unset
            // rather than becoming a specified zero.
            convertTo.ObjectDefinition.ObjectArea =convertFrom.ObjectDefinition.ObjectArea; 
            convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;

            // A null ObjectModificationDate throws. The date and author are kept as in the input.
            convertTo.ObjectDefinition.ObjectModificationDate = new ModificationDateType
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };

            // Here the agency is translated whether or not agencySpecified is set, and the flag is
            // copied as is. The location and delivery IDs, by contrast, are translated only when
            // flagged. A null ObjectUserID throws.
            convertTo.ObjectDefinition.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };

            // RealEstateIDObject is optional. When present, its agency is translated
            // unconditionally in the same way as for ObjectUserID.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                convertTo.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }



            // return the converted object
            return convertTo;
        }
    }
}
