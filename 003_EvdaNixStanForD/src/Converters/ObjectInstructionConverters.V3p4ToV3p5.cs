/*
 * Converts a StanForD 2010 object instruction message from schema version 3.4 to version 3.5 by
 * building a fresh 3.5 object and filling it field by field from the 3.4 one. The message-level
 * attributes (units, message type, version and version date) are set to fixed values and are not
 * read from the source. The header keeps the source's creation data and coordinates, but gets the
 * current local time as its modification date and this converter's own name and version. Object
 * definition fields are carried over when present, with enum values mapped case by case between
 * the two schema namespaces and agencies, contact information and extensions handed to
 * CommonConverters. The method is static and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        #region ConvertFrom and ConvertTo

        #region From V3.4

        /// <summary>
        /// Convert OIN v3.4 to v3.5
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType ConvertOinFromV3P4ToV3P5(Schema.StanForD.StanForD2010.V3p4.ObjectInstructionType oinV3P4)
        {
            // A null input gives a null result rather than an exception, so callers can chain
            // conversions without checking first.
            if (oinV3P4 == null) return null;

            // These values are fixed for every converted message, whatever units the 3.4 source
            // declared; numeric fields copied further down, such as ObjectArea, are assigned as
            // they are and not rescaled.
            var oinV3P5 = new Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType()
            {
                areaUnit = AreaUnitType.Item6400SquareMetres,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                messageType = MessageCategoryType.oin,
                weightUnit = WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = VolumeUnitType.Item1000CubicMetres,
                
            };

            #region ObjectInstructionHeader

            // Without a source header the output header is not assigned here and keeps whatever
            // default the new 3.5 object has.
            if (oinV3P4.ObjectInstructionHeader != null)
            {
                // ApplicationVersionCreated is kept from the source, while
                // ApplicationVersionModified records the application that performs this
                // conversion, as returned by CommonConverters.GetNameAndVersion.
                oinV3P5.ObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p5.MessageHeaderType()
                {
                    ApplicationVersionCreated = oinV3P4.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p4ToV3p5(oinV3P4.ObjectInstructionHeader.CountryCode),

                };

                // The creation date is assigned straight across, so the converted message keeps
                // the moment the 3.4 message was first made.
                oinV3P5.ObjectInstructionHeader.CreationDate = oinV3P4.ObjectInstructionHeader.CreationDate;

                // The modification date is stamped with DateTime.Now, which is local machine time
                // at conversion; the source header's own modification date is not read, and no
                // modificationAuthor is set, so converting the same input twice gives different
                // values here.
                oinV3P5.ObjectInstructionHeader.ModificationDate = new Schema.StanForD.StanForD2010.V3p5.ModificationDateType()
                {
                    Value = DateTime.Now
                };

                #region CreationCoordinates

                // Coordinates are only built when the source has them; Altitude, CoordinateDate
                // and its Specified flag are assigned directly.
                if (oinV3P4.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates = new CoordinatesType()
                    {
                        Altitude = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P4.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P4.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified,

                    };

                    if (oinV3P4.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p4.CoordinateReferenceSystemType.NoCoordinates)
                        oinV3P5.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = CoordinateReferenceSystemType.NoCoordinates;

                    // Latitude is rebuilt as a new 3.5 LatitudeType because the 3.4 and 3.5 types
                    // live in different namespaces and cannot be assigned to each other; Value is
                    // copied and the category is set by the switch that follows.
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude = new LatitudeType()
                    {
                        Value = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.Value,
                    };

                    // The two schema versions declare separate enum types, so each category is
                    // matched by name and set to the 3.5 member of the same name: 3.4 Low gives
                    // 3.5 Low, 3.4 High gives 3.5 High.
                    switch (oinV3P4.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.Low:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = LatitudeCategoryType.Low;
                            break;

                        case Schema.StanForD.StanForD2010.V3p4.LatitudeCategoryType.High:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = LatitudeCategoryType.High;
                            break;
                    }

                    // Longitude follows the same pattern as latitude: a new 3.5 object holding the
                    // copied Value, with its category set by name in the next switch.
                    oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude = new LongitudeType()
                    {
                        Value = oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.Value,
                    };

                    // West and East are mapped by name to the matching 3.5 members, as done for
                    // the latitude category above.
                    switch (oinV3P4.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.West:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = LongitudeCategoryType.West;
                            break;

                        case Schema.StanForD.StanForD2010.V3p4.LongitudeCategoryType.East:
                            oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = LongitudeCategoryType.East;
                            break;
                    }
                }

                #endregion
            }

            #endregion

            #region ObjectDefinition

            // The 3.5 object definition is built in this local variable through the regions below
            // and attached to the result only at the end; every field is read from
            // oinV3P4.ObjectDefinition.
            ObjectDefinitionObjectInstructionType objectDefinitionOinV3P5 = new ObjectDefinitionObjectInstructionType();

            #region ObjectUserID

            // The agency is passed through CommonConverters because its enum type differs between
            // versions, while agencySpecified is copied so that, under the XmlSerializer Specified
            // convention, the agency is written out exactly when it was in the source.
            if (oinV3P4.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinitionOinV3P5.ObjectUserID = new UserIDType()
                {
                    agencySpecified = oinV3P4.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(oinV3P4.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P4.ObjectDefinition.ObjectUserID.Value
                };
            }

            #endregion

            #region AuditingOrganisation

            if (oinV3P4.ObjectDefinition.AuditingOrganisation != null)
            {
                // Contact information has a nested structure, so its conversion is left to the
                // shared CommonConverters helper, which ForestOwner and LoggingOrganisation use as
                // well.
                objectDefinitionOinV3P5.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(
                    oinV3P4.ObjectDefinition.AuditingOrganisation);
            }

            #endregion

            #region ContractNumber

            if (oinV3P4.ObjectDefinition.ContractNumber != null)
            {
                // ContractCategory and Value are assigned directly into a new 3.5
                // ContractNumberType.
                objectDefinitionOinV3P5.ContractNumber = new ContractNumberType()
                {
                    ContractCategory = oinV3P4.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P4.ObjectDefinition.ContractNumber.Value
                };
            }

            #endregion

            #region DiameterSectionUserID

            // Each source identifier becomes a new 3.5 UserIDType in the same order; for example
            // two source IDs give a two-element array in that order, while an empty source array
            // gives an empty array, not null.
            if (oinV3P4.ObjectDefinition.DiameterSectionUserID != null)
            {
                var DiameterSectionUserID2 = new List<UserIDType>();

                foreach (var uidOld in oinV3P4.ObjectDefinition.DiameterSectionUserID)
                {
                    DiameterSectionUserID2.Add(
                        new UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(uidOld.agency),
                            agencySpecified = uidOld.agencySpecified,
                            Value = uidOld.Value
                        }
                    );

                }
                // The list is only a builder; the schema property is an array, hence the ToArray
                // call.
                objectDefinitionOinV3P5.DiameterSectionUserID = DiameterSectionUserID2.ToArray();
            }

            #endregion

            #region Extension

            // Extension content is converted by the shared helper, the same one used for each
            // sub-object's Extension further down.
            if (oinV3P4.ObjectDefinition.Extension != null)
            {
                objectDefinitionOinV3P5.Extension = CommonConverters.ConvertExtensionFromV3p4ToV3p5(
                    oinV3P4.ObjectDefinition.Extension);
            }

            #endregion

            #region ForestCertification

            // Certifications are mapped one by one, by name, into the 3.5 enum, keeping source
            // order, so a source list of FSC then PEFC yields FSC then PEFC.
            if (oinV3P4.ObjectDefinition.ForestCertification != null)
            {
                var ForestCertification2 = new List<ForestCertificationType>();

                foreach (var fc in oinV3P4.ObjectDefinition.ForestCertification)
                {
                    // Only the five values listed here add an entry to the output list.
                    switch (fc)
                    {
                        case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC:
                            ForestCertification2.Add(ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC:
                            ForestCertification2.Add(ForestCertificationType.PEFC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Other:
                            ForestCertification2.Add(ForestCertificationType.Other);
                            break;
                        case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.None:
                            ForestCertification2.Add(ForestCertificationType.None);
                            break;
                        case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Notknown:
                            ForestCertification2.Add(ForestCertificationType.Notknown);
                            break;
                    }
                }

                // As with the identifier lists, a non-null source always yields an array, possibly
                // empty.
                objectDefinitionOinV3P5.ForestCertification = ForestCertification2.ToArray();
            }

            #endregion

            #region ForestOwner

            // The forest owner is converted with the same contact-information helper as the
            // auditing organisation.
            if (oinV3P4.ObjectDefinition.ForestOwner != null)
            {
                objectDefinitionOinV3P5.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(
                    oinV3P4.ObjectDefinition.ForestOwner);
            }

            #endregion

            #region LoggingForm

            if (oinV3P4.ObjectDefinition.LoggingForm != null)
            {
                // Only the agency needs converting; the logging form code and description are
                // assigned unchanged.
                objectDefinitionOinV3P5.LoggingForm = new LoggingFormType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(oinV3P4.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P4.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P4.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P4.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }

            #endregion

            #region LoggingOrganisation

            if (oinV3P4.ObjectDefinition.LoggingOrganisation != null)
            {
                // District and Team are copied directly, while the nested ContactInformation goes
                // through the shared helper.
                objectDefinitionOinV3P5.LoggingOrganisation = new LoggingOrganisationType()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(
                        oinV3P4.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P4.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P4.ObjectDefinition.LoggingOrganisation.Team
                };
            }

            #endregion

            #region ObjectArea

            // The area value and its Specified flag are copied together; the flag decides whether
            // the value is serialized, so copying one without the other would either drop a real
            // area or emit a default of zero.
            objectDefinitionOinV3P5.ObjectArea = oinV3P4.ObjectDefinition.ObjectArea;
            objectDefinitionOinV3P5.ObjectAreaSpecified = oinV3P4.ObjectDefinition.ObjectAreaSpecified;

            #endregion

            #region ObjectModificationDate

            // Unlike the header's modification date, which is reset to now, the object's own
            // modification date and author are carried over exactly from the source.
            if (oinV3P4.ObjectDefinition.ObjectModificationDate != null)
            {
                objectDefinitionOinV3P5.ObjectModificationDate = new ModificationDateType()
                {
                    modificationAuthor = oinV3P4.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P4.ObjectDefinition.ObjectModificationDate.Value
                };
            }
            #endregion

            #region ObjectName

            if (oinV3P4.ObjectDefinition.ObjectName != null)
            {
                // The name is assigned directly, since both versions use a type that can be
                // assigned without conversion.
                objectDefinitionOinV3P5.ObjectName = oinV3P4.ObjectDefinition.ObjectName;
            }

            #endregion

            #region ObjectUserID

            if (oinV3P4.ObjectDefinition.ObjectUserID != null)
            {
                objectDefinitionOinV3P5.ObjectUserID = new UserIDType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(oinV3P4.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P4.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P4.ObjectDefinition.ObjectUserID.Value
                };
            }

            #endregion

            #region ProductUserID

            // Product identifiers are converted exactly as the diameter section identifiers above:
            // one new UserIDType per source entry, same order, then turned into an array.
            if (oinV3P4.ObjectDefinition.ProductUserID != null)
            {
                var ProductUserID2 = new List<UserIDType>();

                foreach (var uidOld in oinV3P4.ObjectDefinition.ProductUserID)
                {
                    ProductUserID2.Add(
                        new UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(uidOld.agency),
                            agencySpecified = uidOld.agencySpecified,
                            Value = uidOld.Value
                        }
                    );
                }

                objectDefinitionOinV3P5.ProductUserID = ProductUserID2.ToArray();
            }
            #endregion

            #region RealEstateIDObject

            if (oinV3P4.ObjectDefinition.RealEstateIDObject != null)
            {
                // The 3.5 RealEstateIDObjectType is used here and again for each sub-object's
                // RealEstateIDSubObject, with the agency converted and its Specified flag kept.
                objectDefinitionOinV3P5.RealEstateIDObject = new RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(oinV3P4.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P4.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P4.ObjectDefinition.RealEstateIDObject.Value
                };
            }

            #endregion

            #region SubObject

            if (oinV3P4.ObjectDefinition.SubObject != null)
            {
                // Sub-objects are rebuilt one for one, keeping source order, so the output array
                // has the same length as the source array.
                var SubObject2 = new List<SubObjectDefinitionObjectInstructionType>();

                // Each sub-object's LoggingForm, RealEstateIDSubObject and SubObjectUserID are
                // left null in the output when missing in the source, and so is Extension.
                foreach (var soOldObj in oinV3P4.ObjectDefinition.SubObject)
                {
                    // Each member is built inline with a null test, so a missing member in the
                    // source never causes a member access on null inside this initializer.
                    var soNewObj = new SubObjectDefinitionObjectInstructionType
                    {
                        Extension = soOldObj.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p4ToV3p5(soOldObj.Extension),

                        LoggingForm = soOldObj.LoggingForm == null ? null : new LoggingFormType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(soOldObj.LoggingForm.agency),
                            agencySpecified = soOldObj.LoggingForm.agencySpecified,
                            LoggingFormCode = soOldObj.LoggingForm.LoggingFormCode,
                            LoggingFormDescription = soOldObj.LoggingForm.LoggingFormDescription
                        },

                        RealEstateIDSubObject = soOldObj.RealEstateIDSubObject == null ? null : new RealEstateIDObjectType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(soOldObj.RealEstateIDSubObject.agency),
                            agencySpecified = soOldObj.RealEstateIDSubObject.agencySpecified,
                            Value = soOldObj.RealEstateIDSubObject.Value
                        },

                        SubObjectArea = soOldObj.SubObjectArea,
                        SubObjectAreaSpecified = soOldObj.SubObjectAreaSpecified,

                        SubObjectName = soOldObj.SubObjectName,

                        SubObjectUserID = soOldObj.SubObjectUserID == null ? null : new UserIDType()
                        {
                            agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(soOldObj.SubObjectUserID.agency),
                            agencySpecified = soOldObj.SubObjectUserID.agencySpecified,
                            Value = soOldObj.SubObjectUserID.Value
                        }
                    };

                    SubObject2.Add(soNewObj);
                }

                // A non-null but empty source sub-object array gives an empty output array.
                objectDefinitionOinV3P5.SubObject = SubObject2.ToArray();
            }

            #endregion

            #region TextToMachine

            if (oinV3P4.ObjectDefinition.TextToMachine != null)
            {
                // The text for the machine is assigned directly, as both versions accept the same
                // value type.
                objectDefinitionOinV3P5.TextToMachine = oinV3P4.ObjectDefinition.TextToMachine;
            }

            #endregion

            // The definition is attached here unconditionally, so the result always has an
            // ObjectDefinition, even when every optional field above was left empty.
            oinV3P5.ObjectDefinition = objectDefinitionOinV3P5;

            #endregion

            // The returned object is new and is built only from the input and fixed values, apart
            // from DateTime.Now and the converter name and version placed in the header.
            return oinV3P5;
        }

        #endregion

        #endregion
    }
}
