/*
 * Turns a StanForD 2010 version 3.3 forwarding object instruction into the 3.2 form by building a
 * new 3.2 object and copying fields across one at a time. The message gets fixed 3.2 units,
 * version and version date, and a new header. That header keeps the source's creation data but
 * records the current time and this converter's name and version as the modification. Each
 * location is rebuilt in turn, then the object definition. Enums are mapped by name, by cast or by
 * an explicit switch, while agencies, contact information and logging organisations go through
 * shared CommonConverters helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ForwardingObjectInstructionConverters
    {
        /// <summary>
        /// Builds a 3.2 forwarding object instruction from a 3.3 one. Returns null for null input.
        /// Otherwise the header, LocationDefinition, ObjectDefinition, each location's
        /// LocationUserID and ModificationDate, and ObjectDefinition's ObjectModificationDate and
        /// ObjectUserID must be non-null, or a NullReferenceException is thrown.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType ConvertFoiFromV3p3toV3p2(
            Schema.StanForD.StanForD2010.V3p3.ForwardingObjectInstructionType convertFrom)
        {
            // A null message converts to null rather than to an empty 3.2 message.
            if (convertFrom == null)
                return null;
            // Units are set to fixed values and never read from the source, and numbers such as
            // ObjectArea are later copied without rescaling, so they appear under these units
            // whatever the 3.3 message declared. The header's ModificationDate is the local time
            // of conversion with no modificationAuthor set.
            var convertedFoi = new Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p2.AreaUnitType.m2,
                diameterUnit = Schema.StanForD.StanForD2010.V3p2.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p2.LengthUnitType.m,
                messageType = Schema.StanForD.StanForD2010.V3p2.MessageCategoryType.foi,
                weightUnit = Schema.StanForD.StanForD2010.V3p2.WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p2.VolumeUnitType.m3,
                ForwardingObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p2.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
                    CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
                    ModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                }
            };

            // Locations are rebuilt in source order, one 3.2 entry for each 3.3 entry, and an
            // empty source array gives an empty LocationDefinition array.
            var locationDefinitions = new List<Schema.StanForD.StanForD2010.V3p2.LocationDefinitionType>();
            foreach (var locDef in convertFrom.LocationDefinition)
            {
                var newLoc = new Schema.StanForD.StanForD2010.V3p2.LocationDefinitionType();
                // The date and its Specified flag are copied together only when the source marks
                // the date as set, so an unset 3.3 date is not carried over as a real value.
                if (locDef.HarvestDateSpecified)
                {
                    newLoc.HarvestDateSpecified = true;
                    newLoc.HarvestDate = locDef.HarvestDate;
                }

                // Coordinates are optional, but when present their Latitude and Longitude must be
                // non-null, since their fields are read without checks.
                if (locDef.LocationCoordinates != null)
                {
                    // The reference system and the latitude and longitude categories are mapped by
                    // enum name through Enum.Parse, which throws ArgumentException if a 3.3 name
                    // has no 3.2 counterpart. receiverPosition is instead cast by numeric value,
                    // which never throws, so it depends on both enums giving the same members the
                    // same numbers. CoordinateDateSpecified is copied as it stands, together with
                    // the date.
                    newLoc.LocationCoordinates = new Schema.StanForD.StanForD2010.V3p2.CoordinatesType
                    {
                        Altitude = locDef.LocationCoordinates.Altitude,
                        CoordinateDateSpecified = locDef.LocationCoordinates.CoordinateDateSpecified,
                        CoordinateDate = locDef.LocationCoordinates.CoordinateDate,
                        coordinateReferenceSystem = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.CoordinateReferenceSystemType>(locDef.LocationCoordinates.coordinateReferenceSystem.ToString()),
                        Latitude = new Schema.StanForD.StanForD2010.V3p2.LatitudeType
                        {
                            latitudeCategory = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType>(locDef.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                            Value = locDef.LocationCoordinates.Latitude.Value
                        },
                        Longitude = new Schema.StanForD.StanForD2010.V3p2.LongitudeType
                        {
                            longitudeCategory = Enum.Parse<Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType>(locDef.LocationCoordinates.Longitude.longitudeCategory.ToString()),
                            Value = locDef.LocationCoordinates.Longitude.Value
                        },
                        receiverPosition = (Schema.StanForD.StanForD2010.V3p2.ReceiverPositionType)locDef.LocationCoordinates.receiverPosition
                    };
                }

                // Plain values such as LocationDescription and LocationName are assigned directly,
                // null included; only the wrapper types need a new 3.2 instance.
                newLoc.LocationDescription = locDef.LocationDescription;
                // LocationInfo is optional and stays unset when the source has none, and its
                // modificationRestricted flag is kept.
                if (locDef.LocationInfo != null)
                {
                    newLoc.LocationInfo = new Schema.StanForD.StanForD2010.V3p2.InfoType
                    {
                        modificationRestricted = locDef.LocationInfo.modificationRestricted,
                        Value = locDef.LocationInfo.Value
                    };
                }

                newLoc.LocationName = locDef.LocationName;
                // LocationUserID is always created with its Value. The agency is converted and
                // added only when the source flags it as specified, so a missing agency stays
                // missing instead of becoming a converted default.
                newLoc.LocationUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType
                {
                    Value = locDef.LocationUserID.Value
                };
                if (locDef.LocationUserID.agencySpecified)
                {
                    newLoc.LocationUserID.agencySpecified = true;
                    newLoc.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(
                        locDef.LocationUserID.agency);
                }

                // LocationVersion is optional like LocationInfo and keeps its
                // modificationRestricted flag.
                if (locDef.LocationVersion != null)
                {
                    newLoc.LocationVersion = new Schema.StanForD.StanForD2010.V3p2.VersionType
                    {
                        modificationRestricted = locDef.LocationVersion.modificationRestricted,
                        Value = locDef.LocationVersion.Value
                    };
                }

                // The location's modification author and date are taken from the source location,
                // unlike the header, which gets the current time.
                newLoc.ModificationDate = new Schema.StanForD.StanForD2010.V3p2.ModificationDateType
                {
                    modificationAuthor = locDef.ModificationDate.modificationAuthor,
                    Value = locDef.ModificationDate.Value
                };
                // RoadCondition is assigned with no mapping.
                newLoc.RoadCondition = locDef.RoadCondition;
            
                locationDefinitions.Add(newLoc);
            }
            // The list becomes the array type that the 3.2 schema class exposes.
            convertedFoi.LocationDefinition = locationDefinitions.ToArray();

            // ObjectDefinition starts with its name and machine text, and the steps below fill in
            // its other members one after another.
            convertedFoi.ObjectDefinition = new Schema.StanForD.StanForD2010.V3p2.ObjectDefinitionForwardingObjectInstructionType
            {
                ObjectName = convertFrom.ObjectDefinition.ObjectName,
                TextToMachine = convertFrom.ObjectDefinition.TextToMachine
            };
            // Converting AuditingOrganisation is left to a shared helper, and whatever that helper
            // returns is stored, null included.
            convertedFoi.ObjectDefinition.AuditingOrganisation =
                CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(
                    convertFrom.ObjectDefinition.AuditingOrganisation);
            // ContractNumber is optional; when present, its ContractCategory and Value are copied
            // into a new 3.2 instance.
            if (convertFrom.ObjectDefinition.ContractNumber != null)
            {
                convertedFoi.ObjectDefinition.ContractNumber = new Schema.StanForD.StanForD2010.V3p2.ContractNumberType
                {
                    ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = convertFrom.ObjectDefinition.ContractNumber.Value
                };
            }

            // Each delivery user ID becomes a new 3.2 UserIDType, kept in source order.
            var objDefUserIds = new List<Schema.StanForD.StanForD2010.V3p2.UserIDType>();
            // A missing or empty DeliveryUserID array gives an empty array.
            if (convertFrom.ObjectDefinition.DeliveryUserID != null)
            {
                foreach (var userId in convertFrom.ObjectDefinition.DeliveryUserID)
                {
                    objDefUserIds.Add(new Schema.StanForD.StanForD2010.V3p2.UserIDType
                    {
                        Value = userId.Value
                    });
                    if (userId.agencySpecified)
                    {
                        // Last() is the entry added in this same iteration, so the converted
                        // agency is attached to the matching ID.
                        objDefUserIds.Last().agencySpecified = true;
                        objDefUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(userId.agency);
                    }
                }
            }
            // Unlike ForestCertification below, DeliveryUserID is never left null in the output.
            convertedFoi.ObjectDefinition.DeliveryUserID = objDefUserIds.ToArray();
            // A missing certification list stays null in the output instead of becoming an empty
            // array.
            if (convertFrom.ObjectDefinition.ForestCertification != null)
            {
                var forestCerts =
                    new List<Schema.StanForD.StanForD2010.V3p2.ForestCertificationType>();
                foreach (var cert in convertFrom.ObjectDefinition.ForestCertification)
                {
                    // Each of the five listed 3.3 values maps to the 3.2 value with the same name.
                    // Any other 3.3 value matches no case and is dropped, so the output can be
                    // shorter than the input. For example, [FSC, PEFC] gives [FSC, PEFC], while a
                    // list holding only an unlisted value gives an empty array.
                    switch (cert)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.FSC:
                            forestCerts.Add(Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.ENVC:
                            forestCerts.Add(Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.ENVC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.NAT:
                            forestCerts.Add(Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.NAT);
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.PEFC:
                            forestCerts.Add(Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.PEFC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.NEPCon:
                            forestCerts.Add(Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.NEPCon);
                            break;
                    }
                }
                convertedFoi.ObjectDefinition.ForestCertification = forestCerts.ToArray();
            }
            // ForestOwner goes through the same contact-information helper as
            // AuditingOrganisation.
            convertedFoi.ObjectDefinition.ForestOwner =
                CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(convertFrom.ObjectDefinition
                    .ForestOwner);
            
            // Object-level location user IDs follow the DeliveryUserID pattern: null becomes an
            // empty array, and an agency is attached to the entry just added only when it is
            // flagged as specified.
            var objLocUserIds = new List<Schema.StanForD.StanForD2010.V3p2.UserIDType>();
            if (convertFrom.ObjectDefinition.LocationUserID != null)
            {
                foreach (var userId in convertFrom.ObjectDefinition.LocationUserID)
                {
                    objLocUserIds.Add(new Schema.StanForD.StanForD2010.V3p2.UserIDType
                    {
                        Value = userId.Value
                    });
                    if (userId.agencySpecified)
                    {
                        objLocUserIds.Last().agencySpecified = true;
                        objLocUserIds.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(userId.agency);
                    }
                }
            }
            convertedFoi.ObjectDefinition.LocationUserID = objLocUserIds.ToArray();

            // LoggingForm is optional; its code and description are always copied, and its agency
            // only when flagged.
            if (convertFrom.ObjectDefinition.LoggingForm != null)
            {
                convertedFoi.ObjectDefinition.LoggingForm = new Schema.StanForD.StanForD2010.V3p2.LoggingFormType
                {
                    LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
                if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
                {
                    convertedFoi.ObjectDefinition.LoggingForm.agencySpecified = true;
                    convertedFoi.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(convertFrom.ObjectDefinition.LoggingForm.agency);
                }
                
            }
            // LoggingOrganisation is converted by its own shared helper, and the result is stored
            // as returned.
            convertedFoi.ObjectDefinition.LoggingOrganisation =
                CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p2(convertFrom.ObjectDefinition
                    .LoggingOrganisation);
            // ObjectArea is copied as a raw number together with its Specified flag, so an unset
            // area stays unset.
            convertedFoi.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
            convertedFoi.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
            // The object's modification author and date come from the source and are not replaced
            // by the current time.
            convertedFoi.ObjectDefinition.ObjectModificationDate = 
                new Schema.StanForD.StanForD2010.V3p2.ModificationDateType
                {
                    modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
                };
            // Unlike the user IDs above, this agency always goes through the converter and the
            // Specified flag is copied as it stands, so only that flag shows whether the converted
            // agency applies.
            convertedFoi.ObjectDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V3p2.UserIDType
            {
                agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
                agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(convertFrom.ObjectDefinition.ObjectUserID.agency),
                Value = convertFrom.ObjectDefinition.ObjectUserID.Value
            };
            // RealEstateIDObject is optional and is handled like ObjectUserID: the agency is
            // always converted and agencySpecified is copied straight across.
            if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
            {
                convertedFoi.ObjectDefinition.RealEstateIDObject = 
                    new Schema.StanForD.StanForD2010.V3p2.RealEstateIDObjectType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
                        agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
                        Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
                    };
            }
            
            // Each optional part found missing above leaves its 3.2 member unset, so apart from
            // the two object-level user ID arrays, the result has the same optional parts as the
            // 3.3 message.
            return convertedFoi;
        }
    }
}
