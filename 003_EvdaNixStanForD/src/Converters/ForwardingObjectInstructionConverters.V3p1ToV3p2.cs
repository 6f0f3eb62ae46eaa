/*
 * Converts a StanForD 2010 forwarding object instruction from the V3p1 schema types into newly
 * built V3p2 types that can be serialized as a version 3.2 file. ConvertFoiFromV3p1toV3p2 walks
 * the source tree from the top down: it sets the message attributes, then the header, then each
 * location definition, then the object definition. Agency codes, contact information and the
 * logging organisation are delegated to CommonConverters, and enums are carried over by name or by
 * cast. Missing children are handled field by field: some optional parts are skipped, two ID lists
 * become empty arrays, and the remaining parts are read without checks, so they must be present.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Converter functions to convert between schema versions and namespaces.
    /// </summary>
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Convert a ForwardingObjectInstruction from V3p1 file to a V3p2 type.
        /// </summary>
        /// <param name="convertFrom">The V3p1 ForwardingObjectInstruction from the old stanford file</param>
        /// <returns>a V3p2 type that can be serialized into a new stanford file</returns>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType ConvertFoiFromV3p1toV3p2(ForwardingObjectInstructionType convertFrom)
        {
            // A null source yields a null result rather than an exception, so an absent
            // instruction passes straight through.
            if (convertFrom is null)
            {
                return null;
            }

            // The message attributes are fixed, not copied from the source. The unit attributes
            // always say hectares, centimetres, m3sub and kilograms, and the version is "3.2" with
            // its date taken from StanForD2010Helpers for that same string. Measured values copied
            // later in the method are taken as they stand, with no unit conversion.
            var convertTo = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType()
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.AreaUnitType.ha,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.DiameterUnitType.cm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.LengthUnitType.cm,
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p2.MessageCategoryType.foi,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.VolumeUnitType.m3sub,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p2.WeightUnitType.kg
            };

            // The source creator, country and creation date are kept, while
            // ApplicationVersionModified becomes this library's name and version and
            // ModificationDate is stamped with local DateTime.Now. Two conversions of the same
            // input therefore differ here. The source header is dereferenced without a check, so
            // it must not be null.
            convertTo.ForwardingObjectInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.MessageHeaderType()
            {
                ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType
                {
                    Value = DateTime.Now
                }
            };

            // Each source location definition becomes one new V3p2 entry in the same order, and an
            // empty source array gives an empty result. LocationDefinition itself must be
            // non-null, or the foreach throws.
            var temp_LocationDefinition = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.LocationDefinitionType>();
            foreach (var itemLocationDefinition in convertFrom.LocationDefinition)
            {
                var next_LocationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LocationDefinitionType();
                // The date and its Specified flag are copied only when the source flag is set.
                // Otherwise both keep their defaults, and the element is left out on
                // serialization.
                if (itemLocationDefinition.HarvestDateSpecified)
                {
                    next_LocationDefinition.HarvestDateSpecified = true;
                    next_LocationDefinition.HarvestDate = itemLocationDefinition.HarvestDate;
                }

                if (!(itemLocationDefinition.LocationCoordinates is null))
                {
                    // The reference system and the latitude and longitude categories are mapped by
                    // member name through ToString and Enum.Parse. A V3p1 name with no V3p2
                    // counterpart therefore throws ArgumentException. receiverPosition is cast by
                    // its underlying number instead, so that mapping depends on both enums
                    // numbering their members alike. Latitude and Longitude must be non-null
                    // whenever coordinates exist.
                    next_LocationDefinition.LocationCoordinates = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.CoordinatesType()
                    {
                        Altitude = itemLocationDefinition.LocationCoordinates.Altitude,
                        CoordinateDate = itemLocationDefinition.LocationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = itemLocationDefinition.LocationCoordinates.CoordinateDateSpecified,
                        coordinateReferenceSystem = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.CoordinateReferenceSystemType>(itemLocationDefinition.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LatitudeType()
                        {
                            latitudeCategory = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType>(itemLocationDefinition.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = itemLocationDefinition.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LongitudeType()
                        {
                            longitudeCategory = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType>(itemLocationDefinition.LocationCoordinates.Longitude.longitudeCategory.ToString()),
                            Value = itemLocationDefinition.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (Schema.StanForD.StanForD2010.V3p2.ReceiverPositionType)itemLocationDefinition.LocationCoordinates.receiverPosition,
                    };
                }

                next_LocationDefinition.LocationDescription = itemLocationDefinition.LocationDescription;
                if (!(itemLocationDefinition.LocationInfo is null))
                {
                    next_LocationDefinition.LocationInfo = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.InfoType()
                    {
                        modificationRestricted = itemLocationDefinition.LocationInfo.modificationRestricted,
                        Value = itemLocationDefinition.LocationInfo.Value
                    };
                }

                next_LocationDefinition.LocationName = itemLocationDefinition.LocationName;

                // Each location's LocationUserID is read without a null check, so it is required.
                // The new ID is built from its value first, and the agency is added in the next
                // step.
                next_LocationDefinition.LocationUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
                {
                    Value = itemLocationDefinition.LocationUserID.Value
                };

                // The agency is converted only when flagged. Otherwise agencySpecified stays false
                // and agency keeps its default.
                if (itemLocationDefinition.LocationUserID.agencySpecified)
                {
                    next_LocationDefinition.LocationUserID.agencySpecified = true;
                    next_LocationDefinition.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(itemLocationDefinition.LocationUserID.agency);
                }

                if (!(itemLocationDefinition.LocationVersion is null))
                {
                    next_LocationDefinition.LocationVersion = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.VersionType()
                    {
                        modificationRestricted = itemLocationDefinition.LocationVersion.modificationRestricted,
                        Value = itemLocationDefinition.LocationVersion.Value
                    };
                }

                // The per-location ModificationDate is required and copied as is: its author and
                // value are kept, and it is not restamped the way the header date is.
                next_LocationDefinition.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
                {
                    modificationAuthor = itemLocationDefinition.ModificationDate.modificationAuthor,
                    Value = itemLocationDefinition.ModificationDate.Value
                };

                next_LocationDefinition.RoadCondition = itemLocationDefinition.RoadCondition;
                temp_LocationDefinition.Add(next_LocationDefinition);
            }
            // The list collects entries of unknown count and is turned into the array type the
            // V3p2 property expects.
            convertTo.LocationDefinition = temp_LocationDefinition.ToArray();

            // ObjectDefinition must be non-null. The new object starts with only the name and
            // text, and the steps below fill in every other member one at a time.
            convertTo.ObjectDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine
            };

            // The auditing organisation is handed to CommonConverters without a local null check,
            // so any handling of a missing value rests with that helper.
            convertTo.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(convertFrom.ObjectDefinition.AuditingOrganisation);

            if (!(convertFrom.ObjectDefinition.ContractNumber is null))
            {
                convertTo.ObjectDefinition.ContractNumber = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ContractNumberType()
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }

            var temp_DeliveryUserID = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType>();
            // As with LocationUserID below, a missing DeliveryUserID array gives an empty array.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (var itemDeliveryUserID in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    // The new ID is appended first, and Last() then returns that same entry so its
                    // agency can be set. For example, source IDs [A with agency, B without] give
                    // two entries, and only A's has agencySpecified true.
                    temp_DeliveryUserID.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
                    {
                        Value = itemDeliveryUserID.Value,
                    });

                    if (itemDeliveryUserID.agencySpecified)
                    {
                        temp_DeliveryUserID.Last().agencySpecified = true;
                        temp_DeliveryUserID.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(itemDeliveryUserID.agency);
                    }
                }
            }
            convertTo.ObjectDefinition.DeliveryUserID = temp_DeliveryUserID.ToArray();

            // A null certification array leaves the output null, unlike DeliveryUserID and
            // LocationUserID, which become empty arrays.
            if (!(convertFrom.ObjectDefinition.ForestCertification is null))
            {
                var temp_ForestCertification = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType>();

                foreach (var itemForestCertification in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Values are appended in source order. Any value not named in a case falls to
                    // default and is dropped, so the output can be shorter than the input.
                    switch (itemForestCertification)
                    {
                        case ForestCertificationType.FSC:
                            {
                                temp_ForestCertification.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSC);
                                break;
                            }
                        case ForestCertificationType.FSCControlledWood:
                            {
                                temp_ForestCertification.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSCControlledWood);
                                break;
                            }
                        case ForestCertificationType.FSCSLIMF:
                            {
                                temp_ForestCertification.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.PEFC);
                                break;
                            }
                        case ForestCertificationType.None:
                            {
                                temp_ForestCertification.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.None);
                                break;
                            }
                        case ForestCertificationType.Notknown:
                            {
                                temp_ForestCertification.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Notknown);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                convertTo.ObjectDefinition.ForestCertification = temp_ForestCertification.ToArray();
            }

            // The forest owner goes through the same contact converter as the auditing
            // organisation, again with no local null check.
            convertTo.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(convertFrom.ObjectDefinition.ForestOwner);

            // These are the object-level location IDs, separate from each location definition's
            // single LocationUserID. They use the same append-then-Last pattern as DeliveryUserID.
            var temp_LocationUserID = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType>();
            if (!(convertFrom.ObjectDefinition.LocationUserID is null))
            {
                foreach (var itemLocationUserID in convertFrom.ObjectDefinition.LocationUserID)
                {
                    temp_LocationUserID.Add(
                        new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
                        {
                            Value = itemLocationUserID.Value
                        });

                    if (itemLocationUserID.agencySpecified)
                    {
                        temp_LocationUserID.Last().agencySpecified = true;
                        temp_LocationUserID.Last().agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(itemLocationUserID.agency);
                    }
                }
            }
            convertTo.ObjectDefinition.LocationUserID = temp_LocationUserID.ToArray();

            // LoggingForm is optional. When it is present, its code and description are copied and
            // the agency is converted only if flagged.
            if (!(convertFrom.ObjectDefinition.LoggingForm is null))
            {
                convertTo.ObjectDefinition.LoggingForm = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingFormType()
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };

                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
                    convertTo.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }

            // The logging organisation has its own converter in CommonConverters, and its input is
            // passed on unchecked here.
            convertTo.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(convertFrom.ObjectDefinition.LoggingOrganisation);

            // The area is copied together with its Specified flag, so an unspecified area stays
            // unspecified. The number is not rescaled, even though the output declares hectares.
            convertTo.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;

            // ObjectModificationDate is required and copied, not restamped with the current time.
            convertTo.ObjectDefinition.ObjectModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType()
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };

            // ObjectUserID is required. Unlike the list IDs, its agency is converted and its flag
            // copied unconditionally, so with a false flag a converted agency is still present but
            // left unserialized.
            convertTo.ObjectDefinition.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.UserIDType()
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };

            // RealEstateIDObject is optional and follows the same pattern: the agency is always
            // converted and the flag is copied alongside it.
            if (!(convertFrom.ObjectDefinition.RealEstateIDObject is null))
            {
                convertTo.ObjectDefinition.RealEstateIDObject = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            // The result is a separate V3p2 object graph, and the source instruction is not
            // modified.
            return convertTo;
        }
    }
}
