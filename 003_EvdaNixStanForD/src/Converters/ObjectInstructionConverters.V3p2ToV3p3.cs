/*
 * Turns a StanForD 2010 object instruction message held in the V3p2 schema classes into a newly
 * built V3p3 message, and returns null for a null input. The one static method first creates the
 * V3p3 root with fixed units and version. It then copies the message header and the object
 * definition member by member, building fresh V3p3 instances for each nested element. Agency
 * codes, contact information and extensions are handed to CommonConverters, and the version date
 * comes from StanForD2010Helpers. Besides the input, the result draws on the local clock and on
 * those two helper classes.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Optional elements that are null in the source are left null in the result. The object
        /// definition is the exception: it is always created and attached when the message itself
        /// is non-null.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p3.ObjectInstructionType ConvertOinFromV3P2ToV3P3(Schema.StanForD.StanForD2010.V3p2.ObjectInstructionType oinV3P2)
        {
            // A null message gives a null result rather than an exception, so callers can pass an
            // absent message straight through.
            if (oinV3P2 is null)
            {
                return null;
            }

            // The units and version are constants here and are not read from the V3p2 message.
            // Every converted message therefore states hectares, centimetres, metres, tonnes and
            // cubic metres, and reports version "3.3" with the date the helper returns for it.
            var newOin = new Schema.StanForD.StanForD2010.V3p3.ObjectInstructionType()
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p3.AreaUnitType.ha,
                diameterUnit = Schema.StanForD.StanForD2010.V3p3.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p3.LengthUnitType.Metre,
                messageType = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.oin,
                weightUnit = Schema.StanForD.StanForD2010.V3p3.WeightUnitType.Tonne,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p3.VolumeUnitType.m3
            };
            #region ObjectInstructionHeader
            // The header is optional. When it is missing, ObjectInstructionHeader stays unset on
            // the result and only the object definition below is filled in.
            if (!(oinV3P2.ObjectInstructionHeader is null))
            {
                // The creation data (application version, country and creation date) are carried
                // over unchanged. ApplicationVersionModified and ModificationDate are rewritten to
                // describe this conversion: the application comes from
                // CommonConverters.GetNameAndVersion, and the time is DateTime.Now, which is local
                // time, not UTC.
                newOin.ObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p3.MessageHeaderType()
                {
                    ApplicationVersionCreated = oinV3P2.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV3P2.ObjectInstructionHeader.CountryCode,
                    CreationDate = oinV3P2.ObjectInstructionHeader.CreationDate,
                    ModificationDate = new Schema.StanForD.StanForD2010.V3p3.ModificationDateType() { Value = DateTime.Now }
                };
                // Inside this block, Latitude and Longitude are read without a null check. A
                // source that has CreationCoordinates but lacks either one throws a
                // NullReferenceException here.
                if (!(oinV3P2.ObjectInstructionHeader.CreationCoordinates is null))
                {
                    newOin.ObjectInstructionHeader.CreationCoordinates = new Schema.StanForD.StanForD2010.V3p3.CoordinatesType()
                    {
                        Altitude = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P2.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P2.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };
                    // Only EU89 is mapped. Any other V3p2 reference system leaves
                    // coordinateReferenceSystem at the value the new V3p3 CoordinatesType starts
                    // with, so the source value is not carried through in that case.
                    if (oinV3P2.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p2.CoordinateReferenceSystemType.EU89)
                    {
                        newOin.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = Schema.StanForD.StanForD2010.V3p3.CoordinateReferenceSystemType.EU89;
                    }
                    newOin.ObjectInstructionHeader.CreationCoordinates.Latitude = new Schema.StanForD.StanForD2010.V3p3.LatitudeType()
                    {
                        Value = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };
                    // The hemisphere enums are separate types in each schema version, so they are
                    // matched case by case. A value other than North or South reaches the default
                    // branch, and the new LatitudeType keeps its initial category.
                    switch (oinV3P2.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.North:
                            newOin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p3.LatitudeCategoryType.North;
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.South:
                            newOin.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p3.LatitudeCategoryType.South;
                            break;
                        default:
                            break;
                    }
                    newOin.ObjectInstructionHeader.CreationCoordinates.Longitude = new Schema.StanForD.StanForD2010.V3p3.LongitudeType()
                    {
                        Value = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // Longitude is mapped the same way: East and West are translated, and any
                    // other value leaves the new LongitudeType's initial category in place.
                    switch (oinV3P2.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.East:
                            newOin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p3.LongitudeCategoryType.East;
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.West:
                            newOin.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p3.LongitudeCategoryType.West;
                            break;
                        default:
                            break;
                    }
                }
            }
            #endregion ObjectInstructionHeader
            #region ObjectDefinition
            // The definition is attached to newOin only at the end, after all its members are set.
            // The result therefore carries an ObjectDefinition even when every optional member
            // below is null.
            var objectDefintion = new Schema.StanForD.StanForD2010.V3p3.ObjectDefinitionObjectInstructionType();
            #region CommonObjectDefinition
            // From here on, oinV3P2.ObjectDefinition is dereferenced without a null check. A
            // message with no object definition throws a NullReferenceException at this point.
            if (!(oinV3P2.ObjectDefinition.ObjectUserID is null))
            {
                objectDefintion.ObjectUserID = new Schema.StanForD.StanForD2010.V3p3.UserIDType()
                {
                    agencySpecified = oinV3P2.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(oinV3P2.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P2.ObjectDefinition.ObjectUserID.Value
                };
            }
            // Contact information conversion is delegated to CommonConverters. The same call is
            // used for ForestOwner and for the LoggingOrganisation contact.
            if (!(oinV3P2.ObjectDefinition.AuditingOrganisation is null))
            {
                objectDefintion.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(oinV3P2.ObjectDefinition.AuditingOrganisation);
            }
            // ContractCategory and Value are assigned without any conversion step. Only the
            // wrapper object is rebuilt as the V3p3 type.
            if (!(oinV3P2.ObjectDefinition.ContractNumber is null))
            {
                objectDefintion.ContractNumber = new Schema.StanForD.StanForD2010.V3p3.ContractNumberType()
                {
                    ContractCategory = oinV3P2.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P2.ObjectDefinition.ContractNumber.Value
                };
            }
            // Each ID is rebuilt in source order, so the output array has the same length and
            // ordering as the input. An empty source array gives an empty array, not null, and a
            // null element inside the array throws when its agency is read.
            if (!(oinV3P2.ObjectDefinition.DiameterSectionUserID is null))
            {
                var diameterSectionUserIDs = new List<Schema.StanForD.StanForD2010.V3p3.UserIDType>();
                foreach (var diamSectUserID in oinV3P2.ObjectDefinition.DiameterSectionUserID)
                {
                    diameterSectionUserIDs.Add(
                        new Schema.StanForD.StanForD2010.V3p3.UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(diamSectUserID.agency),
                            agencySpecified = diamSectUserID.agencySpecified,
                            Value = diamSectUserID.Value
                        }
                        );
                }
                // The list is turned into an array because the V3p3 property takes an array, the
                // same pattern used for every repeated element in this method.
                objectDefintion.DiameterSectionUserID = diameterSectionUserIDs.ToArray();
            }
            // Extensions go through the shared converter. The same converter is applied to each
            // sub-object's Extension further down.
            if (!(oinV3P2.ObjectDefinition.Extension is null))
            {
                objectDefintion.Extension = CommonConverters.ConvertExtensionFromV3p2ToV3p3(oinV3P2.ObjectDefinition.Extension);
            }
            // Example: a source list of FSC, PEFC yields FSC, PEFC in the same order. Values
            // outside the five listed cases fall through the default branch and are not added, so
            // the output array can be shorter than the input.
            if (!(oinV3P2.ObjectDefinition.ForestCertification is null))
            {
                var certifications = new List<Schema.StanForD.StanForD2010.V3p3.ForestCertificationType>();
                foreach (var v32cert in oinV3P2.ObjectDefinition.ForestCertification)
                {
                    switch (v32cert)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSC:
                            certifications.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.PEFC:
                            certifications.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.PEFC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Other:
                            certifications.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.Other);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.None:
                            certifications.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.None);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Notknown:
                            certifications.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.Notknown);
                            break;
                        // An unmatched certification is dropped rather than replaced by a
                        // placeholder. This is why a growing list is used instead of an array
                        // sized to the input.
                        default:
                            break;
                    }
                }
                objectDefintion.ForestCertification = certifications.ToArray();
            }
            if (!(oinV3P2.ObjectDefinition.ForestOwner is null))
            {
                objectDefintion.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(oinV3P2.ObjectDefinition.ForestOwner);
            }
            if (!(oinV3P2.ObjectDefinition.LoggingForm is null))
            {
                objectDefintion.LoggingForm = new Schema.StanForD.StanForD2010.V3p3.LoggingFormType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(oinV3P2.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P2.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P2.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P2.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }
            // District and Team are assigned as they stand. ContactInformation is passed to the
            // converter even when it is null, so that converter's handling of null decides what
            // the result holds.
            if (!(oinV3P2.ObjectDefinition.LoggingOrganisation is null))
            {
                objectDefintion.LoggingOrganisation = new Schema.StanForD.StanForD2010.V3p3.LoggingOrganisationType()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(oinV3P2.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P2.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P2.ObjectDefinition.LoggingOrganisation.Team
                };
            }
            // The area and its Specified flag are copied together, so the target's flag matches
            // the source's. The area value itself is copied whatever the flag says.
            objectDefintion.ObjectArea = oinV3P2.ObjectDefinition.ObjectArea;
            objectDefintion.ObjectAreaSpecified = oinV3P2.ObjectDefinition.ObjectAreaSpecified;
            // The object's own modification date and author are kept from the source. This differs
            // from the header, whose modification date is set to the conversion time above.
            if (!(oinV3P2.ObjectDefinition.ObjectModificationDate is null))
            {
                objectDefintion.ObjectModificationDate = new Schema.StanForD.StanForD2010.V3p3.ModificationDateType()
                {
                    modificationAuthor = oinV3P2.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P2.ObjectDefinition.ObjectModificationDate.Value
                };
            }
            // ObjectName is assigned as the same value, not converted. TextToMachine is handled
            // the same way further down.
            if (!(oinV3P2.ObjectDefinition.ObjectName is null))
            {
                objectDefintion.ObjectName = oinV3P2.ObjectDefinition.ObjectName;
            }
            if (!(oinV3P2.ObjectDefinition.ObjectUserID is null))
            {
                objectDefintion.ObjectUserID = new Schema.StanForD.StanForD2010.V3p3.UserIDType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(oinV3P2.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P2.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P2.ObjectDefinition.ObjectUserID.Value
                };
            }
            // ProductUserID follows the same per-element rebuild as DiameterSectionUserID,
            // preserving order and count. Each agency goes through the shared agency converter.
            if (!(oinV3P2.ObjectDefinition.ProductUserID is null))
            {
                var productUserIDs = new List<Schema.StanForD.StanForD2010.V3p3.UserIDType>();
                foreach (var prodUserID in oinV3P2.ObjectDefinition.ProductUserID)
                {
                    productUserIDs.Add(
                        new Schema.StanForD.StanForD2010.V3p3.UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(prodUserID.agency),
                            agencySpecified = prodUserID.agencySpecified,
                            Value = prodUserID.Value
                        }
                        );
                }
                objectDefintion.ProductUserID = productUserIDs.ToArray();
            }
            // The real estate ID keeps its value and agency flag. Its agency is translated by the
            // same converter used for every UserID in this method.
            if (!(oinV3P2.ObjectDefinition.RealEstateIDObject is null))
            {
                objectDefintion.RealEstateIDObject = new Schema.StanForD.StanForD2010.V3p3.RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(oinV3P2.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P2.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P2.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            #endregion CommonObjectDefinition
            // Each sub-object's LoggingForm, RealEstateIDSubObject and SubObjectUserID are
            // left null when missing in the source, and so is Extension.
            if (!(oinV3P2.ObjectDefinition.SubObject is null))
            {
                // One V3p3 sub-object is added per source entry, in the same order, so positions
                // match between input and output. A null entry in the source array throws when its
                // members are read.
                var subObjects = new List<Schema.StanForD.StanForD2010.V3p3.SubObjectDefinitionObjectInstructionType>();
                foreach (var subObject in oinV3P2.ObjectDefinition.SubObject)
                {
                    subObjects.Add(
                        new Schema.StanForD.StanForD2010.V3p3.SubObjectDefinitionObjectInstructionType()
                        {
                            Extension = subObject.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p2ToV3p3(subObject.Extension),
                            LoggingForm = subObject.LoggingForm == null ? null : new Schema.StanForD.StanForD2010.V3p3.LoggingFormType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(subObject.LoggingForm.agency),
                                agencySpecified = subObject.LoggingForm.agencySpecified,
                                LoggingFormCode = subObject.LoggingForm.LoggingFormCode,
                                LoggingFormDescription = subObject.LoggingForm.LoggingFormDescription
                            },
                            RealEstateIDSubObject = subObject.RealEstateIDSubObject == null ? null : new Schema.StanForD.StanForD2010.V3p3.RealEstateIDObjectType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(subObject.RealEstateIDSubObject.agency),
                                agencySpecified = subObject.RealEstateIDSubObject.agencySpecified,
                                Value = subObject.RealEstateIDSubObject.Value
                            },
                            SubObjectArea = subObject.SubObjectArea,
                            SubObjectAreaSpecified = subObject.SubObjectAreaSpecified,
                            SubObjectName = subObject.SubObjectName,
                            SubObjectUserID = subObject.SubObjectUserID == null ? null : new Schema.StanForD.StanForD2010.V3p3.UserIDType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(subObject.SubObjectUserID.agency),
                                agencySpecified = subObject.SubObjectUserID.agencySpecified,
                                Value = subObject.SubObjectUserID.Value
                            }
                        }
                        );
                }
                // An empty SubObject array in the source produces an empty array here, not null.
                objectDefintion.SubObject = subObjects.ToArray();
            }
            if (!(oinV3P2.ObjectDefinition.TextToMachine is null))
            {
                objectDefintion.TextToMachine = oinV3P2.ObjectDefinition.TextToMachine;
            }
            // The header, if there is one, was set earlier, so the object returned next has both
            // parts in place.
            newOin.ObjectDefinition = objectDefintion;
            #endregion ObjectDefinition
            // The result is a new instance built from the source. The V3p2 message is only read
            // and is left unmodified.
            return newOin;
        }
    }
}
