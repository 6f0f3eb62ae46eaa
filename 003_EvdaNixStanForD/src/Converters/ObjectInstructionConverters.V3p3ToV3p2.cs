/*
 * Converts a StanForD 2010 object instruction message from the V3p3 schema classes into a new V3p2
 * message, building a fresh object graph rather than reusing source instances for the nested types
 * it handles. The single method first fixes the message-level attributes (units, category,
 * version), then copies the header and its creation coordinates, then builds the object definition
 * field by field before attaching it to the result. Enum values are translated case by case, and
 * agency, contact information and extension conversion are delegated to CommonConverters. A null
 * source message gives a null result, and most optional parts that are null in the source stay
 * unset in the output.
 */
using System.Collections.Generic;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Takes a V3p3 object instruction and returns its V3p2 counterpart, or null when the
        /// argument is null. The header is copied only when present, but ObjectDefinition is read
        /// without a null check, so callers should pass a message that has one.
        /// </summary>
        public static V3p2.ObjectInstructionType ConvertOinFromV3P3ToV3P2(V3p3.ObjectInstructionType oinV3P3)
        {
            if (null == oinV3P3)
                return null;

            // The output always declares hectares, millimetres, metres, kilograms and cubic metres
            // and version "3.2", whatever the source carries. No unit attribute of the source is
            // read, and numeric values such as ObjectArea are copied unscaled, so this relies on
            // the source using these same units.
            V3p2.ObjectInstructionType oinRet = new V3p2.ObjectInstructionType
            {
                areaUnit = V3p2.AreaUnitType.ha,
                diameterUnit = V3p2.DiameterUnitType.mm,
                lengthUnit = V3p2.LengthUnitType.m,
                messageType = V3p2.MessageCategoryType.oin,
                weightUnit = V3p2.WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = V3p2.VolumeUnitType.m3
            };

            if (null != oinV3P3.ObjectInstructionHeader)
            {
                // Creation data is carried over from the source, but the modification fields
                // describe this conversion: ApplicationVersionModified comes from
                // CommonConverters.GetNameAndVersion() and ModificationDate is the local clock
                // time at the moment of conversion.
                oinRet.ObjectInstructionHeader = new V3p2.MessageHeaderType
                {
                    ApplicationVersionCreated = oinV3P3.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV3P3.ObjectInstructionHeader.CountryCode,
                    CreationDate = oinV3P3.ObjectInstructionHeader.CreationDate,
                    ModificationDate = new V3p2.ModificationDateType { Value = System.DateTime.Now }
                };

                if (null != oinV3P3.ObjectInstructionHeader.CreationCoordinates)
                {
                    // Altitude and coordinate date are copied as they are, and
                    // CoordinateDateSpecified travels with CoordinateDate so the serializer's
                    // choice to emit the date is kept.
                    oinRet.ObjectInstructionHeader.CreationCoordinates = new V3p2.CoordinatesType
                    {
                        Altitude = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P3.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P3.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };

                    // Only WGS84 is translated. For any other source system no assignment happens,
                    // so the V3p2 property keeps the value the new CoordinatesType was created
                    // with.
                    if (V3p3.CoordinateReferenceSystemType.WGS84 == oinV3P3.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem)
                    {
                        oinRet.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = V3p2.CoordinateReferenceSystemType.WGS84;
                    }

                    // Latitude and Longitude are dereferenced without a null check once
                    // CreationCoordinates exists, so the source is expected to carry both.
                    oinRet.ObjectInstructionHeader.CreationCoordinates.Latitude = new V3p2.LatitudeType
                    {
                        Value = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
                    };

                    // Enum categories are matched by name because the V3p2 and V3p3 enums are
                    // distinct types. A source value outside the listed cases leaves the category
                    // at its initial value.
                    switch (oinV3P3.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case V3p3.LatitudeCategoryType.EastOfGreenwich:
                            oinRet.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.EastOfGreenwich;
                            break;
                        case V3p3.LatitudeCategoryType.WestOfGreenwich:
                            oinRet.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.WestOfGreenwich;
                            break;
                    }

                    oinRet.ObjectInstructionHeader.CreationCoordinates.Longitude = new V3p2.LongitudeType
                    {
                        Value = oinV3P3.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };

                    // Same name-by-name mapping as for latitude. A value matching neither case
                    // leaves the V3p2 category untouched.
                    switch (oinV3P3.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case V3p3.LongitudeCategoryType.NorthOfEquator:
                            oinRet.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p2.LongitudeCategoryType.NorthOfEquator;
                            break;
                        case V3p3.LongitudeCategoryType.SouthOfEquator:
                            oinRet.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p2.LongitudeCategoryType.SouthOfEquator;
                            break;
                    }
                }
            }

            // ObjectDefinition
            V3p2.ObjectDefinitionObjectInstructionType objDefRet = new V3p2.ObjectDefinitionObjectInstructionType();
            // The agency enum is passed through ConvertAgencyFromV3p3ToV3p2, while agencySpecified
            // is copied directly so the agency is written only when it was set in the source.
            if (null != oinV3P3.ObjectDefinition.ObjectUserID)
            {
                objDefRet.ObjectUserID = new V3p2.UserIDType
                {
                    agencySpecified = oinV3P3.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oinV3P3.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P3.ObjectDefinition.ObjectUserID.Value
                };
            }

            if (null != oinV3P3.ObjectDefinition.AuditingOrganisation)
            {
                // Auditing organisation, forest owner and the logging organisation's contact
                // details all go through the same shared contact-information converter.
                objDefRet.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(oinV3P3.ObjectDefinition.AuditingOrganisation);
            }

            if (null != oinV3P3.ObjectDefinition.ContractNumber)
            {
                objDefRet.ContractNumber = new V3p2.ContractNumberType
                {
                    ContractCategory = oinV3P3.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P3.ObjectDefinition.ContractNumber.Value
                };
            }

            if (null != oinV3P3.ObjectDefinition.DiameterSectionUserID)
            {
                // Each source ID becomes a new V3p2 UserIDType in source order. A null source
                // array leaves the property null, while an empty one yields an empty array.
                List<V3p2.UserIDType> userIDs = new List<V3p2.UserIDType>();
                foreach (var oldUserID in oinV3P3.ObjectDefinition.DiameterSectionUserID)
                {
                    userIDs.Add(new V3p2.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oldUserID.agency),
                        agencySpecified = oldUserID.agencySpecified,
                        Value = oldUserID.Value
                    });
                }
                objDefRet.DiameterSectionUserID = userIDs.ToArray();
            }

            if (null != oinV3P3.ObjectDefinition.Extension)
            {
                objDefRet.Extension = CommonConverters.ConvertExtensionFromV3p3ToV3p2(oinV3P3.ObjectDefinition.Extension);
            }

            if (null != oinV3P3.ObjectDefinition.ForestCertification)
            {
                List<V3p2.ForestCertificationType> forestCertificationTypes = new List<V3p2.ForestCertificationType>();
                foreach (var forestCertificationType in oinV3P3.ObjectDefinition.ForestCertification)
                {
                    // Certifications are mapped one by one. A value matching none of the five
                    // cases is skipped, so the resulting array can be shorter than the source; for
                    // example three entries with one unmatched give an array of two.
                    switch (forestCertificationType)
                    {
                        case V3p3.ForestCertificationType.FSC:
                            forestCertificationTypes.Add(V3p2.ForestCertificationType.FSC);
                            break;
                        case V3p3.ForestCertificationType.None:
                            forestCertificationTypes.Add(V3p2.ForestCertificationType.None);
                            break;
                        case V3p3.ForestCertificationType.ISO14001:
                            forestCertificationTypes.Add(V3p2.ForestCertificationType.ISO14001);
                            break;
                        case V3p3.ForestCertificationType.PEFC:
                            forestCertificationTypes.Add(V3p2.ForestCertificationType.PEFC);
                            break;
                        case V3p3.ForestCertificationType.SFI:
                            forestCertificationTypes.Add(V3p2.ForestCertificationType.SFI);
                            break;
                    }
                }
                objDefRet.ForestCertification = forestCertificationTypes.ToArray();
            }

            if (null != oinV3P3.ObjectDefinition.ForestOwner)
            {
                objDefRet.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(oinV3P3.ObjectDefinition.ForestOwner);
            }

            if (null != oinV3P3.ObjectDefinition.LoggingForm)
            {
                objDefRet.LoggingForm = new V3p2.LoggingFormType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oinV3P3.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P3.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P3.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }

            if (null != oinV3P3.ObjectDefinition.LoggingOrganisation)
            {
                objDefRet.LoggingOrganisation = new V3p2.LoggingOrganisationType
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(oinV3P3.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P3.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P3.ObjectDefinition.LoggingOrganisation.Team
                };
            }

            // Area and its Specified flag are copied as a pair, so an area that was absent in the
            // source stays absent in the output even if the numeric field holds a value.
            objDefRet.ObjectArea = oinV3P3.ObjectDefinition.ObjectArea;
            objDefRet.ObjectAreaSpecified = oinV3P3.ObjectDefinition.ObjectAreaSpecified;

            if (null != oinV3P3.ObjectDefinition.ObjectModificationDate)
            {
                // The object's own modification date keeps the source author and value, unlike the
                // header's ModificationDate, which is stamped with the conversion time.
                objDefRet.ObjectModificationDate = new V3p2.ModificationDateType
                {
                    modificationAuthor = oinV3P3.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P3.ObjectDefinition.ObjectModificationDate.Value
                };
            }

            if (null != oinV3P3.ObjectDefinition.ObjectName)
            {
                // ObjectName is assigned by reference, not rebuilt, since it is passed straight
                // across without a conversion.
                objDefRet.ObjectName = oinV3P3.ObjectDefinition.ObjectName;
            }

            if (null != oinV3P3.ObjectDefinition.ObjectUserID)
            {
                // ObjectUserID is built here a second time from the same source, so this instance
                // replaces the one assigned earlier and is what the output finally carries.
                objDefRet.ObjectUserID = new V3p2.UserIDType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oinV3P3.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P3.ObjectDefinition.ObjectUserID.Value
                };
            }

            if (null != oinV3P3.ObjectDefinition.ProductUserID)
            {
                // Product IDs follow the same per-item mapping as the diameter section IDs,
                // keeping order and producing an empty array for an empty source.
                List<V3p2.UserIDType> productUserIDs = new List<V3p2.UserIDType>();
                foreach (var oldUserID in oinV3P3.ObjectDefinition.ProductUserID)
                {
                    productUserIDs.Add(new V3p2.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oldUserID.agency),
                        agencySpecified = oldUserID.agencySpecified,
                        Value = oldUserID.Value
                    });
                }
                objDefRet.ProductUserID = productUserIDs.ToArray();
            }

            if (null != oinV3P3.ObjectDefinition.RealEstateIDObject)
            {
                objDefRet.RealEstateIDObject = new V3p2.RealEstateIDObjectType
                {
                    agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oinV3P3.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P3.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P3.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            // Each sub-object builds its LoggingForm, RealEstateIDSubObject and SubObjectUserID
            // when the source has them and leaves them null otherwise, and so does Extension.
            if (null != oinV3P3.ObjectDefinition.SubObject)
            {
                // Sub-objects are converted one for one and in order. Area, its Specified flag and
                // name are copied directly.
                List<V3p2.SubObjectDefinitionObjectInstructionType> subObjectsV3p2 = new List<V3p2.SubObjectDefinitionObjectInstructionType>();
                foreach (var subObject in oinV3P3.ObjectDefinition.SubObject)
                {
                    subObjectsV3p2.Add(new V3p2.SubObjectDefinitionObjectInstructionType
                    {
                        Extension = subObject.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p3ToV3p2(subObject.Extension),
                        LoggingForm = subObject.LoggingForm == null ? null : new V3p2.LoggingFormType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(subObject.LoggingForm.agency),
                            agencySpecified = subObject.LoggingForm.agencySpecified,
                            LoggingFormCode = subObject.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = subObject.LoggingForm.LoggingFormDescription
                        },
                        RealEstateIDSubObject = subObject.RealEstateIDSubObject == null ? null : new V3p2.RealEstateIDObjectType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(subObject.RealEstateIDSubObject.agency),
                            agencySpecified = subObject.RealEstateIDSubObject.agencySpecified,
                            Value = subObject.RealEstateIDSubObject.Value
                        },
                        SubObjectArea = subObject.SubObjectArea,
                        SubObjectAreaSpecified = subObject.SubObjectAreaSpecified,
                        SubObjectName = subObject.SubObjectName,
                        SubObjectUserID = subObject.SubObjectUserID == null ? null : new V3p2.UserIDType
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(subObject.SubObjectUserID.agency),
                            agencySpecified = subObject.SubObjectUserID.agencySpecified,
                            Value = subObject.SubObjectUserID.Value
                        }
                    });
                }
                objDefRet.SubObject = subObjectsV3p2.ToArray();
            }

            // TextToMachine is passed across by reference without conversion.
            if (null != oinV3P3.ObjectDefinition.TextToMachine)
            {
                objDefRet.TextToMachine = oinV3P3.ObjectDefinition.TextToMachine;
            }

            // The definition is attached only after every field is set, and it is always assigned,
            // even when no optional part of the source definition was present.
            oinRet.ObjectDefinition = objDefRet;

            return oinRet;
        }
    }
}
