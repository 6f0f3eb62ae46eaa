/*
 * Converts a StanForD 2010 object instruction message from schema 3.5 to schema 3.6 by building a
 * new 3.6 object field by field. The input is only read. Fixed 3.6 message attributes are set
 * first. The header comes next, then the object definition, which is assembled in a local variable
 * and attached just before returning. Agencies, country codes, contact information and extensions
 * go through CommonConverters, and the version date comes from StanForD2010Helpers. Enum values
 * are translated by name in switch statements, so a value that has no case is left unset or
 * dropped.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.6 message, or null when the input is null. Nested header, coordinate,
        /// identifier and sub-object types are rebuilt as 3.6 objects. Plain values such as
        /// ObjectName, TextToMachine and ContractCategory are assigned as they stand.
        /// </summary>
        public static ObjectInstructionType ConvertOinFromV3P5ToV3P6(Schema.StanForD.StanForD2010.V3p5.ObjectInstructionType oinV3P5)
        {
            // A null input gives a null result instead of an empty 3.6 message, so callers must
            // check the return value.
            if(oinV3P5 == null)
            {
                return null;
            }
            // Units, message type and version are set to fixed 3.6 values rather than copied from
            // the 3.5 message, so the output declares hectares, millimetres, centimetres,
            // kilograms and cubic metres whatever the input declared.
            ObjectInstructionType oinV3P6 = new ObjectInstructionType()
            {
                areaUnit = V3p6.AreaUnitType.ha,
                diameterUnit = V3p6.DiameterUnitType.mm,
                lengthUnit = V3p6.LengthUnitType.cm,
                messageType = V3p6.MessageCategoryType.oin,
                weightUnit = V3p6.WeightUnitType.kg,
                version = "3.6",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6"),
                volumeUnit = V3p6.VolumeUnitType.m3
            };
            // If the 3.5 message has no header, the 3.6 header is left unset and conversion goes
            // straight on to the object definition.
            if (oinV3P5.ObjectInstructionHeader != null)
            {
                // The creating application and creation date are carried over from the input.
                // ApplicationVersionModified is not copied; it is taken from
                // CommonConverters.GetNameAndVersion.
                oinV3P6.ObjectInstructionHeader = new MessageHeaderType()
                {
                    ApplicationVersionCreated = oinV3P5.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p6(oinV3P5.ObjectInstructionHeader.CountryCode),
                    CreationDate = oinV3P5.ObjectInstructionHeader.CreationDate
                };
                // The header modification time is the local clock at the moment of conversion, so
                // converting the same input twice gives different timestamps. No
                // modificationAuthor is set on it.
                oinV3P6.ObjectInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
                // Coordinates are optional. When present, altitude and the coordinate date are
                // copied together with their Specified flag, so an absent date stays absent in the
                // output.
                if(oinV3P5.ObjectInstructionHeader.CreationCoordinates != null)
                {
                    oinV3P6.ObjectInstructionHeader.CreationCoordinates = new CoordinatesType()
                    {
                        Altitude = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P5.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P5.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
                    };
                    // Only the 1984 reference system has a mapping. Any other 3.5 value leaves the
                    // 3.6 coordinateReferenceSystem at whatever default the 3.6 type gives it.
                    if(oinV3P5.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p5.CoordinateReferenceSystemType.CoordinateReferenceSystem1984)
                    {
                        oinV3P6.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = V3p6.CoordinateReferenceSystemType.CoordinateReferenceSystem1984;
                    }
                    // The latitude number is copied unchanged, and its hemisphere is translated
                    // separately just below.
                    oinV3P6.ObjectInstructionHeader.CreationCoordinates.Latitude = new LatitudeType() { Value = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.Value };
                    // North maps to North and South maps to South. Any other category leaves the
                    // 3.6 latitudeCategory at its default, while the numeric value is still kept.
                    switch (oinV3P5.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p5.LatitudeCategoryType.North:
                            oinV3P6.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p6.LatitudeCategoryType.North;
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.LatitudeCategoryType.South:
                            oinV3P6.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = V3p6.LatitudeCategoryType.South;
                            break;
                    }
                    // Longitude follows the same pattern as latitude: the value is copied, and the
                    // East or West category is mapped by name.
                    oinV3P6.ObjectInstructionHeader.CreationCoordinates.Longitude = new LongitudeType() { Value = oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.Value };
                    switch (oinV3P5.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p5.LongitudeCategoryType.West:
                            oinV3P6.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p6.LongitudeCategoryType.West;
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.LongitudeCategoryType.East:
                            oinV3P6.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = V3p6.LongitudeCategoryType.East;
                            break;
                    }
                }
            }
            // The definition is filled in this local variable and attached to the message only at
            // the end. As a result, every non-null result carries an ObjectDefinition, even when
            // every optional part of the input was missing.
            ObjectDefinitionObjectInstructionType odV3P6 = new ObjectDefinitionObjectInstructionType();
            if(oinV3P5.ObjectDefinition.ObjectUserID != null)
            {
                odV3P6.ObjectUserID = new V3p6.UserIDType()
                {
                    agencySpecified = oinV3P5.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(oinV3P5.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P5.ObjectDefinition.ObjectUserID.Value
                };
            }
            if(oinV3P5.ObjectDefinition.AuditingOrganisation != null)
            {
                odV3P6.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(oinV3P5.ObjectDefinition.AuditingOrganisation);
            }
            // The contract number's category and value are copied straight across into a new 3.6
            // ContractNumberType.
            if(oinV3P5.ObjectDefinition.ContractNumber != null)
            {
                odV3P6.ContractNumber = new ContractNumberType()
                {
                    ContractCategory = oinV3P5.ObjectDefinition.ContractNumber.ContractCategory,
                    Value = oinV3P5.ObjectDefinition.ContractNumber.Value
                };
            }
            // Each diameter-section identifier becomes a new 3.6 UserIDType, in input order, with
            // its agency converted and its agencySpecified flag kept. For example, two 3.5 IDs
            // give a two-element array in the same order, and an empty input array gives an empty
            // output array.
            if(oinV3P5.ObjectDefinition.DiameterSectionUserID != null)
            {
                List<V3p6.UserIDType> odV3P6UserIds = new List<V3p6.UserIDType>();
                foreach(var dsUid in oinV3P5.ObjectDefinition.DiameterSectionUserID)
                {
                    odV3P6UserIds.Add(new V3p6.UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(dsUid.agency),
                        agencySpecified = dsUid.agencySpecified,
                        Value = dsUid.Value
                    });
                }
                // A list is used while converting because the entries are appended one at a time.
                // It becomes an array because the 3.6 property is an array.
                odV3P6.DiameterSectionUserID = odV3P6UserIds.ToArray();
            }
            if(oinV3P5.ObjectDefinition.Extension != null)
            {
                odV3P6.Extension = CommonConverters.ConvertExtensionFromV3p5ToV3p6(oinV3P5.ObjectDefinition.Extension);
            }
            // Certifications are translated one by one. The output array is built fresh and is not
            // the input array reused.
            if(oinV3P5.ObjectDefinition.ForestCertification != null)
            {
                List<V3p6.ForestCertificationType> odV3P6FoCs = new List<ForestCertificationType>();
                foreach(var foc in oinV3P5.ObjectDefinition.ForestCertification)
                {
                    // FSC, None, PEFC, Other and Notknown map to the 3.6 values of the same name.
                    // A value outside these five cases adds nothing, so the output can be shorter
                    // than the input; for example, FSC followed by an unmatched value yields just
                    // FSC.
                    switch (foc)
                    {
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.FSC:
                            odV3P6FoCs.Add(V3p6.ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.None:
                            odV3P6FoCs.Add(V3p6.ForestCertificationType.None);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.PEFC:
                            odV3P6FoCs.Add(V3p6.ForestCertificationType.PEFC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.Other:
                            odV3P6FoCs.Add(V3p6.ForestCertificationType.Other);
                            break;
                        case Schema.StanForD.StanForD2010.V3p5.ForestCertificationType.Notknown:
                            odV3P6FoCs.Add(V3p6.ForestCertificationType.Notknown);
                            break;
                    }
                }
                odV3P6.ForestCertification = odV3P6FoCs.ToArray();
            }
            if(oinV3P5.ObjectDefinition.ForestOwner != null)
            {
                odV3P6.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(oinV3P5.ObjectDefinition.ForestOwner);
            }
            // The logging form's code and description are carried over, and its agency is
            // converted along with the agencySpecified flag.
            if(oinV3P5.ObjectDefinition.LoggingForm != null)
            {
                odV3P6.LoggingForm = new LoggingFormType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(oinV3P5.ObjectDefinition.LoggingForm.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.LoggingForm.agencySpecified,
                    LoggingFormCode = oinV3P5.ObjectDefinition.LoggingForm.LoggingFormCode,
                    LoggingFormDescription = oinV3P5.ObjectDefinition.LoggingForm.LoggingFormDescription
                };
            }
            // The organisation's contact information is converted by CommonConverters, while
            // District and Team are copied as they stand.
            if(oinV3P5.ObjectDefinition.LoggingOrganisation != null)
            {
                odV3P6.LoggingOrganisation = new LoggingOrganisationType()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(oinV3P5.ObjectDefinition.LoggingOrganisation.ContactInformation),
                    District = oinV3P5.ObjectDefinition.LoggingOrganisation.District,
                    Team = oinV3P5.ObjectDefinition.LoggingOrganisation.Team
                };
            }
            // The area value and its Specified flag are copied as a pair. With XmlSerializer, the
            // flag decides whether ObjectArea is written at all. The number itself is not rescaled
            // to the hectare unit declared on the message.
            odV3P6.ObjectArea = oinV3P5.ObjectDefinition.ObjectArea;
            odV3P6.ObjectAreaSpecified = oinV3P5.ObjectDefinition.ObjectAreaSpecified;
            // This keeps the input's own modification author and value, unlike the header
            // ModificationDate, which is stamped with the current time.
            if (oinV3P5.ObjectDefinition.ObjectModificationDate != null)
            {
                odV3P6.ObjectModificationDate = new ModificationDateType()
                {
                    modificationAuthor = oinV3P5.ObjectDefinition.ObjectModificationDate.modificationAuthor,
                    Value = oinV3P5.ObjectDefinition.ObjectModificationDate.Value
                };
            }
            if (oinV3P5.ObjectDefinition.ObjectName != null)
            {
                odV3P6.ObjectName = oinV3P5.ObjectDefinition.ObjectName;
            }
            if(oinV3P5.ObjectDefinition.ObjectUserID != null)
            {
                odV3P6.ObjectUserID = new UserIDType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(oinV3P5.ObjectDefinition.ObjectUserID.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.ObjectUserID.agencySpecified,
                    Value = oinV3P5.ObjectDefinition.ObjectUserID.Value
                };
            }
            // Product identifiers are converted in order, one to one, with the same agency
            // handling as the other UserIDType fields.
            if(oinV3P5.ObjectDefinition.ProductUserID != null)
            {
                List<V3p6.UserIDType> odV3P6ProductIds = new List<UserIDType>();
                foreach(var productUid in oinV3P5.ObjectDefinition.ProductUserID)
                {
                    odV3P6ProductIds.Add(new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(productUid.agency),
                        agencySpecified = productUid.agencySpecified,
                        Value = productUid.Value
                    });
                }
                odV3P6.ProductUserID = odV3P6ProductIds.ToArray();
            }
            // The real estate identifier keeps its value and agencySpecified flag, and its agency
            // is converted through CommonConverters.
            if(oinV3P5.ObjectDefinition.RealEstateIDObject != null)
            {
                odV3P6.RealEstateIDObject = new RealEstateIDObjectType()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(oinV3P5.ObjectDefinition.RealEstateIDObject.agency),
                    agencySpecified = oinV3P5.ObjectDefinition.RealEstateIDObject.agencySpecified,
                    Value = oinV3P5.ObjectDefinition.RealEstateIDObject.Value
                };
            }
            // Each 3.5 sub-object yields exactly one 3.6 sub-object in the same position. Area,
            // its Specified flag and the name are copied directly.
            if(oinV3P5.ObjectDefinition.SubObject != null)
            {
                List<V3p6.SubObjectDefinitionObjectInstructionType> odV3P6SubObjects = new List<SubObjectDefinitionObjectInstructionType>();
                // Inside each sub-object, a missing LoggingForm, RealEstateIDSubObject or
                // SubObjectUserID is left empty in the output, and so is a missing Extension.
                foreach(var subObjV3P5 in oinV3P5.ObjectDefinition.SubObject)
                {
                    odV3P6SubObjects.Add(
                        new SubObjectDefinitionObjectInstructionType()
                        {
                            Extension = subObjV3P5.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p5ToV3p6(subObjV3P5.Extension),
                            LoggingForm = subObjV3P5.LoggingForm == null ? null : new LoggingFormType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(subObjV3P5.LoggingForm.agency),
                                agencySpecified = subObjV3P5.LoggingForm.agencySpecified,
                                LoggingFormCode = subObjV3P5.LoggingForm.LoggingFormCode,
                                LoggingFormDescription = subObjV3P5.LoggingForm.LoggingFormDescription
                            },
                            RealEstateIDSubObject = subObjV3P5.RealEstateIDSubObject == null ? null : new RealEstateIDObjectType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(subObjV3P5.RealEstateIDSubObject.agency),
                                agencySpecified = subObjV3P5.RealEstateIDSubObject.agencySpecified,
                                Value = subObjV3P5.RealEstateIDSubObject.Value
                            },
                            SubObjectArea = subObjV3P5.SubObjectArea,
                            SubObjectAreaSpecified = subObjV3P5.SubObjectAreaSpecified,
                            SubObjectName = subObjV3P5.SubObjectName,
                            SubObjectUserID = subObjV3P5.SubObjectUserID == null ? null : new UserIDType()
                            {
                                agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(subObjV3P5.SubObjectUserID.agency),
                                agencySpecified = subObjV3P5.SubObjectUserID.agencySpecified,
                                Value = subObjV3P5.SubObjectUserID.Value
                            }
                        }
                        );
                }
                // The sub-object array replaces nothing already set on odV3P6, because SubObject
                // is assigned only here.
                odV3P6.SubObject = odV3P6SubObjects.ToArray();
            }
            // The machine text is assigned as it stands, with no conversion.
            if (oinV3P5.ObjectDefinition.TextToMachine != null)
            {
                odV3P6.TextToMachine = oinV3P5.ObjectDefinition.TextToMachine;
            }
            // Attaching the definition here, after all its fields are filled, means the message
            // never holds a partly built definition once this method returns.
            oinV3P6.ObjectDefinition = odV3P6;

            return oinV3P6;
        }
    }
}
