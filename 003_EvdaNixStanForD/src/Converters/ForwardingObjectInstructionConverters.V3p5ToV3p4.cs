/*
 * Converts a StanForD 2010 forwarding object instruction from the V3p5 schema types into a new
 * V3p4 object, which the caller receives. It sets fixed unit and version attributes, then rebuilds
 * the header, each location definition and the object definition field by field. Agencies, country
 * codes, contacts and the logging organisation go through CommonConverters, and the version date
 * comes from StanForD2010Helpers. Optional source elements are copied only when present. Required
 * ones are read without a null check, so a source that lacks them fails with a
 * NullReferenceException. Enums are carried across in three ways: by member name, by numeric cast,
 * or by an explicit switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        #region ForwardingObjectInstructions

        /// <summary>
        /// Returns a new V3p4 graph built from the source; apart from what the called converters
        /// return, the only values shared with the source are strings and value types.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForwardingObjectInstructionType ConvertFoiFromV3p5toV3p4(
            Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType convertFrom)
        {
            // A null source gives null rather than an empty message, so callers must handle a null
            // result.
            if (convertFrom == null) return null;
            var conversionTarget = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForwardingObjectInstructionType();
            
            #region AttributeAndOtherUnits

            // The target units are fixed constants; no unit attribute is read from the source, and
            // no numeric value below is rescaled to fit them.
            conversionTarget.areaUnit = Schema.StanForD.StanForD2010.V3p4.AreaUnitType.dam2;
            conversionTarget.diameterUnit = Schema.StanForD.StanForD2010.V3p4.DiameterUnitType.centimetre;
            conversionTarget.lengthUnit = Schema.StanForD.StanForD2010.V3p4.LengthUnitType.M;
            conversionTarget.messageType = Schema.StanForD.StanForD2010.V3p4.MessageCategoryType.foi;
            conversionTarget.volumeUnit = Schema.StanForD.StanForD2010.V3p4.VolumeUnitType.m3;
            conversionTarget.weightUnit = Schema.StanForD.StanForD2010.V3p4.WeightUnitType.TONNE;
            // The version string and versionDate both use "3.4", so they describe the target
            // schema and not the source message.
            conversionTarget.version = "3.4";
            conversionTarget.versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4");

            #endregion AttributeAndOtherUnits

            #region Header

            Schema.StanForD.StanForD2010.V3p4.MessageHeaderType mht =
                    new Schema.StanForD.StanForD2010.V3p4.MessageHeaderType();
            // The header is read without a null check; a source whose
            // ForwardingObjectInstructionHeader is null throws here.
            mht.ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated;
            
            // This field records the converting application, not the source's own value, so the
            // output marks who last changed the message.
            mht.ApplicationVersionModified = CommonConverters.GetNameAndVersion();
            mht.CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p4(convertFrom.ForwardingObjectInstructionHeader.CountryCode);
            mht.CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate;
            // The modification date is the local time of conversion, and modificationAuthor is
            // left unset; the source header's modification data is not carried over.
            mht.ModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType() { Value = DateTime.Now };
            
            conversionTarget.ForwardingObjectInstructionHeader = mht;

            #endregion Header

            #region LocationDefinition

            List<Schema.StanForD.StanForD2010.V3p4.LocationDefinitionType> ldts = new List<Schema.StanForD.StanForD2010.V3p4.LocationDefinitionType>();
            // There is no null check on the collection, so a null LocationDefinition throws, while
            // an empty one gives an empty array at the end.
            foreach (Schema.StanForD.StanForD2010.V3p5.LocationDefinitionType ldt in convertFrom.LocationDefinition)
            {
                Schema.StanForD.StanForD2010.V3p4.LocationDefinitionType conversionLoc = new Schema.StanForD.StanForD2010.V3p4.LocationDefinitionType();
                
                #region CommonLocationDefinitionType
                
                // HarvestDate is copied only when it is flagged as specified; otherwise the target
                // flag keeps its default of false and the date is ignored.
                if (ldt.HarvestDateSpecified)
                {
                    conversionLoc.HarvestDateSpecified = true;
                    conversionLoc.HarvestDate = ldt.HarvestDate;
                }
                
                if (ldt.LocationCoordinates != null)
                {
                    // Coordinate fields move in three ways. The reference system is parsed by
                    // member name, so a V3p5 name missing from the V3p4 enum throws
                    // ArgumentException. The latitude, longitude and receiver categories are cast
                    // by numeric value, so they depend on both enums keeping the same numbering.
                    conversionLoc.LocationCoordinates = new Schema.StanForD.StanForD2010.V3p4.CoordinatesType()
                    {
                        Altitude = ldt.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = ldt.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = ldt.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<Schema.StanForD.StanForD2010.V3p4.CoordinateReferenceSystemType>(ldt.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new Schema.StanForD.StanForD2010.V3p4.LatitudeType()
                        {
                            latitudeCategory = (Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType)ldt.LocationCoordinates.Latitude.latitudeCategory,
                            Value = ldt.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new Schema.StanForD.StanForD2010.V3p4.LongitudeType()
                        {
                            longitudeCategory = (Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType)ldt.LocationCoordinates.Longitude.longitudeCategory,
                            Value = ldt.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (Schema.StanForD.StanForD2010.V3p4.ReceiverPositionType)ldt.LocationCoordinates.receiverPosition
                    };
                }
                
                // Plain strings are assigned directly, so a null description or name stays null.
                conversionLoc.LocationDescription = ldt.LocationDescription;
                
                if (ldt.LocationInfo != null)
                {
                    conversionLoc.LocationInfo = new Schema.StanForD.StanForD2010.V3p4.InfoType()
                    {
                        modificationRestricted = ldt.LocationInfo.modificationRestricted,
                        Value = ldt.LocationInfo.Value
                    };
                }
                
                conversionLoc.LocationName = ldt.LocationName;
                
                // LocationUserID is required: it is always created, and a null source ID throws
                // here.
                conversionLoc.LocationUserID = new Schema.StanForD.StanForD2010.V3p4.UserIDType()
                {
                    Value = ldt.LocationUserID.Value
                };
                // The agency is converted only when specified, so the target's agencySpecified
                // stays false otherwise.
                if (ldt.LocationUserID.agencySpecified)
                {
                    conversionLoc.LocationUserID.agencySpecified = true;
                    conversionLoc.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(ldt.LocationUserID.agency);
                }
                
                if (ldt.LocationVersion != null)
                {
                    conversionLoc.LocationVersion = new Schema.StanForD.StanForD2010.V3p4.VersionType()
                    {
                        modificationRestricted = ldt.LocationVersion.modificationRestricted,
                        Value = ldt.LocationVersion.Value
                    };
                }
                
                // The location's ModificationDate is also required and is copied as is, author
                // included, unlike the header date, which is reset to now.
                conversionLoc.ModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType()
                {
                    modificationAuthor = ldt.ModificationDate.modificationAuthor,
                    Value = ldt.ModificationDate.Value
                };
                
                conversionLoc.RoadCondition = ldt.RoadCondition;

                #endregion CommonLocationDefinitionType

                ldts.Add(conversionLoc);
            }
            // Locations keep their source order in the array.
            conversionTarget.LocationDefinition = ldts.ToArray();

            #endregion LocationDefinition

            #region ObjectDefinition

            #region CommonObjectDefinitionType

            // ObjectDefinition is dereferenced without a check, so a null object definition throws
            // here.
            conversionTarget.ObjectDefinition = new Schema.StanForD.StanForD2010.V3p4.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine,
            };

            // How a null AuditingOrganisation is treated depends on
            // ConvertContactInformationTypeFromV3p5ToV3p4.
            conversionTarget.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(convertFrom.ObjectDefinition.AuditingOrganisation);
            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                conversionTarget.ObjectDefinition.ContractNumber = new Schema.StanForD.StanForD2010.V3p4.ContractNumberType()
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }

            List<Schema.StanForD.StanForD2010.V3p4.UserIDType> uids = new List<Schema.StanForD.StanForD2010.V3p4.UserIDType>();
            // As with LocationUserID below, a source with no delivery IDs gives an empty array.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (Schema.StanForD.StanForD2010.V3p5.UserIDType uid in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    uids.Add(new Schema.StanForD.StanForD2010.V3p4.UserIDType() { Value = uid.Value });
                    // Last() is the entry added just before, so the agency lands on the matching
                    // ID.
                    if (uid.agencySpecified)
                    {
                        uids.Last().agencySpecified = true;
                        uids.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(uid.agency);
                    }
                }
            }
            conversionTarget.ObjectDefinition.DeliveryUserID = uids.ToArray();
            
            // When the source has no certifications, the target property stays null instead of
            // becoming an empty array.
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                List<Schema.StanForD.StanForD2010.V3p4.ForestCertificationType> fts = new List<Schema.StanForD.StanForD2010.V3p4.ForestCertificationType>();
                foreach(Schema.StanForD.StanForD2010.V3p5.ForestCertificationType ft in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Only the five listed values are mapped, and there is no default case. A
                    // source value outside them is dropped silently, so [FSC, other] becomes
                    // [FSC].
                    switch (ft)
                    {
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC:
                            fts.Add(Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.None:
                            fts.Add(Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.None);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.PFSC:
                            fts.Add(Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PFSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.SFI:
                            fts.Add(Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.SFI);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.PEFC:
                            fts.Add(Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC);
                            break;
                    }
                }
                conversionTarget.ObjectDefinition.ForestCertification = fts.ToArray();
            }

            // ForestOwner goes through the same contact converter as AuditingOrganisation.
            conversionTarget.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(convertFrom.ObjectDefinition.ForestOwner);
            
            List<Schema.StanForD.StanForD2010.V3p4.UserIDType> uids2 = new List<Schema.StanForD.StanForD2010.V3p4.UserIDType>();
            
            // Each ID keeps its source order, and the agency is set only when flagged, through the
            // same pattern as the delivery IDs.
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (Schema.StanForD.StanForD2010.V3p5.UserIDType uid3 in convertFrom.ObjectDefinition.LocationUserID)
                {
                    uids2.Add(new Schema.StanForD.StanForD2010.V3p4.UserIDType() { Value = uid3.Value });
                    if (uid3.agencySpecified)
                    {
                        uids2.Last().agencySpecified = true;
                        uids2.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(uid3.agency);
                    }
                }
            }

            conversionTarget.ObjectDefinition.LocationUserID = uids2.ToArray();
            
            // LoggingForm is optional; when it is absent the target stays null. When present, its
            // code and description are copied and its agency is converted only when specified.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                conversionTarget.ObjectDefinition.LoggingForm = new Schema.StanForD.StanForD2010.V3p4.LoggingFormType()
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    conversionTarget.ObjectDefinition.LoggingForm.agencySpecified = true;
                    conversionTarget.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
            }
            
            // The logging organisation is converted entirely by the shared helper.
            conversionTarget.ObjectDefinition.LoggingOrganisation =  CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p4(convertFrom.ObjectDefinition.LoggingOrganisation);

            // The area is copied with its Specified flag and without unit conversion, so a value
            // given in other units keeps its number under the fixed dam2 unit.
            conversionTarget.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            conversionTarget.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            
            // ObjectModificationDate and ObjectUserID are required; either one being null throws.
            conversionTarget.ObjectDefinition.ObjectModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType()
            {
                modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
            };
            // Here the agency is converted whether or not it is specified, and the flag is copied
            // beside it. When the flag is false, the converted agency is still stored but is
            // marked as not specified.
            conversionTarget.ObjectDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V3p4.UserIDType()
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };

            // RealEstateIDObject is optional and uses the same unconditional agency conversion as
            // ObjectUserID, with the flag copied.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                conversionTarget.ObjectDefinition.RealEstateIDObject = new Schema.StanForD.StanForD2010.V3p4.RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            #endregion CommonObjectDefinitionType

            #endregion ObjectDefinition

            // Message-level sections other than the header, locations and object definition are
            // not set, so they keep their default values in the V3p4 object.
            return conversionTarget;
        }

        #endregion ForwardingObjectInstructions
    }
}
