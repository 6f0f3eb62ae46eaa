/*
 * Converts a StanForD 2010 object instruction message from the version 3.2 schema classes into the
 * version 3.1 schema classes by building a new object graph, without editing the input. The one
 * public method first fills the message envelope with fixed 3.1 units and version data. It then
 * copies the header and its creation coordinates, and builds the object definition member by
 * member before attaching it to the message. Nested pieces such as agencies, contact information
 * and extensions go to CommonConverters, so the result also depends on those helpers. Null
 * optional input members are skipped rather than created empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ObjectInstructionConverters
    {
        #region Converts between Version 3.1 to version 3.2
        /// <summary>
        /// Returns null for a null message; otherwise it returns a new 3.1 message whose
        /// ObjectDefinition is always set. The input must have a non-null ObjectDefinition, because
        /// that object's members are read without a check once the header has been handled.
        /// </summary>
        public static ObjectInstructionType ConvertOinFromV3P2ToV3P1(EvdaNix.Schema.StanForD.StanForD2010.V3p2.ObjectInstructionType oinV3P2)
        {
            if (oinV3P2 is null) return null;
            // The unit attributes and version are fixed values and are not read from the input, so
            // numbers copied below keep their magnitude but carry these units: an ObjectArea of
            // 12.5 is written as 12.5 with areaUnit ha. versionDate comes from StanForD2010Helpers
            // for the same literal "3.1", which keeps it matched to the version string.
            ObjectInstructionType oinV3P1 = new()
            {
                areaUnit = Schema.StanForD.StanForD2010.V3p1.AreaUnitType.ha,
                diameterUnit = Schema.StanForD.StanForD2010.V3p1.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p1.LengthUnitType.cm,
                messageType = MessageCategoryType.oin,
                weightUnit = WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = VolumeUnitType.m3sub,
            };
            // If the input has no header, the whole header block is skipped, and the creation
            // coordinates with it.
            if (oinV3P2.ObjectInstructionHeader != null)
            {
                // CreationDate, CountryCode and ApplicationVersionCreated are carried over.
                // ApplicationVersionModified and ModificationDate instead describe this
                // conversion: the application comes from CommonConverters.GetNameAndVersion and
                // the time is the local clock from DateTime.Now. Two conversions of the same input
                // therefore differ in ModificationDate.
                oinV3P1.ObjectInstructionHeader = new()
                {
                    ApplicationVersionCreated = oinV3P2.ObjectInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oinV3P2.ObjectInstructionHeader.CountryCode,
                    CreationDate = oinV3P2.ObjectInstructionHeader.CreationDate,
                    ModificationDate = new() { Value = DateTime.Now },
                };
                // Coordinates are rebuilt field by field because the 3.1 and 3.2 coordinate
                // classes and their enums live in separate schema namespaces. Altitude,
                // CoordinateDate and its Specified flag are copied directly.
                if (oinV3P2.ObjectInstructionHeader.CreationCoordinates is not null)
                {
                    oinV3P1.ObjectInstructionHeader.CreationCoordinates = new()
                    {
                        Altitude = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Altitude,
                        CoordinateDate = oinV3P2.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
                        CoordinateDateSpecified = oinV3P2.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified,
                    };
                    // Only WGS84 is mapped. For any other reference system the 3.1 field keeps
                    // whatever value the new coordinates object was created with.
                    if (oinV3P2.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == Schema.StanForD.StanForD2010.V3p2.CoordinateReferenceSystemType.WGS84)
                        oinV3P1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84;

                    // Once CreationCoordinates exists, Latitude must also be present, since its
                    // Value is read directly. The numeric value is copied unchanged, and only the
                    // hemisphere enum is translated below.
                    oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude = new()
                    {
                        Value = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Latitude.Value,
                    };
                    // N and S map to their 3.1 counterparts by name. Any value outside these two
                    // cases leaves latitudeCategory at its initial value instead of failing.
                    switch (oinV3P2.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.N:
                            oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p1.LatitudeCategoryType.N;
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.LatitudeCategoryType.S:
                            oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = Schema.StanForD.StanForD2010.V3p1.LatitudeCategoryType.S;
                            break;
                    }
                    oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude = new()
                    {
                        Value = oinV3P2.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
                    };
                    // Same mapping as latitude: E and W are translated by name, and anything else
                    // leaves longitudeCategory at its initial value. Longitude must be present for
                    // its Value to be read.
                    switch (oinV3P2.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.E:
                            oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p1.LongitudeCategoryType.E;
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.LongitudeCategoryType.W:
                            oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = Schema.StanForD.StanForD2010.V3p1.LongitudeCategoryType.W;
                            break;
                    }
                }
            }
            // The 3.1 definition is assembled on its own and attached to the message only at the
            // end, after every optional member has been decided.
            ObjectDefinitionObjectInstructionType oinV3P1def = new();
            // The agency enum goes through ConvertAgencyFromV3p2ToV3p1, while agencySpecified is
            // copied as is, so the flag still tells whether the converted agency should be
            // written.
            if (oinV3P2.ObjectDefinition.ObjectUserID is not null)
            {
                oinV3P1def.ObjectUserID = new()
                {
                    agencySpecified = oinV3P2.ObjectDefinition.ObjectUserID.agencySpecified,
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(oinV3P2.ObjectDefinition.ObjectUserID.agency),
                    Value = oinV3P2.ObjectDefinition.ObjectUserID.Value,
                };
            }
            // Contact information is converted as a whole by the shared CommonConverters helper,
            // which is also used for forest owner and logging organisation.
            if (oinV3P2.ObjectDefinition.AuditingOrganisation is not null)
            {
                oinV3P1def.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(oinV3P2.ObjectDefinition.AuditingOrganisation);
            }
            // The definition is cast to the 3.2 CommonObjectDefinitionType to reach members
            // declared on that type, and the cast throws InvalidCastException if the runtime
            // object is not one. ContractCategory and Value are assigned without conversion.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ContractNumber is not null)
            {

                oinV3P1def.ContractNumber = new()
                {
                    ContractCategory = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ContractNumber.ContractCategory,
                    Value = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ContractNumber.Value,
                };
            }
            // Each user ID becomes a new 3.1 UserIDType, kept in input order. An empty input array
            // gives an empty output array, while a null one leaves the output member unset.
            if (oinV3P2.ObjectDefinition.DiameterSectionUserID != null)
            {
                var dsID = new List<UserIDType>();
                foreach (var u in oinV3P2.ObjectDefinition.DiameterSectionUserID) dsID.Add(new()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(u.agency),
                    agencySpecified = u.agencySpecified,
                    Value = u.Value
                });
                oinV3P1def.DiameterSectionUserID = dsID.ToArray();
            }
            // Extensions are converted by CommonConverters, and this method does not look inside
            // them.
            if (oinV3P2.ObjectDefinition.Extension is not null)
            {
                oinV3P1def.Extension = CommonConverters.ConvertExtensionFromV3p2ToV3p1(oinV3P2.ObjectDefinition.Extension);
            }
            // Certifications are translated by name, one element at a time, and duplicates are
            // kept. A value outside the five listed cases is dropped rather than mapped, so the
            // output can be shorter than the input: {FSC, X, PEFC}, where X is unlisted, becomes
            // {FSC, PEFC}.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ForestCertification != null)
            {
                List<Schema.StanForD.StanForD2010.V3p1.ForestCertificationType> cert = new();
                foreach (var c in ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ForestCertification)
                {
                    switch (c)
                    {
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.None:
                            cert.Add(Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.None);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.FSC:
                            cert.Add(Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.FSC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.PEFC:
                            cert.Add(Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.PEFC);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Other:
                            cert.Add(Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.Other);
                            break;
                        case Schema.StanForD.StanForD2010.V3p2.ForestCertificationType.Notknown:
                            cert.Add(Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.Notknown);
                            break;
                    }
                }
                ((CommonObjectDefinitionType)oinV3P1def).ForestCertification = cert.ToArray();
            }
            // Forest owner contact details go through the same contact converter as the auditing
            // organisation.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ForestOwner is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ForestOwner);
            }
            // Code and description are copied as they are, and only the agency passes through the
            // agency converter, with its Specified flag carried alongside.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingForm is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).LoggingForm = new()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingForm.agency),
                    agencySpecified = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingForm.agencySpecified,
                    LoggingFormCode = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingForm.LoggingFormCode,
                    LoggingFormDescription = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingForm.LoggingFormDescription,
                };
            }
            // District and Team are copied as is, and the nested ContactInformation is passed to
            // the shared converter, whatever its value.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingOrganisation is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).LoggingOrganisation = new()
                {
                    ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingOrganisation.ContactInformation),
                    District = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingOrganisation.District,
                    Team = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).LoggingOrganisation.Team,
                };
            }
            ((CommonObjectDefinitionType)oinV3P1def).ObjectArea = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectArea;
            ((CommonObjectDefinitionType)oinV3P1def).ObjectAreaSpecified = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectAreaSpecified;
            // ObjectArea and its Specified flag are copied together just above, without a null
            // check, so an area that is not set stays marked as not set. The modification date
            // keeps its own author and value, and is not replaced by the conversion time the way
            // the header's ModificationDate is.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectModificationDate is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).ObjectModificationDate = new()
                {
                    modificationAuthor = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectModificationDate.modificationAuthor,
                    Value = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectModificationDate.Value,
                };
            }
            // ObjectName is assigned as is rather than rebuilt.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectName is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).ObjectName = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectName;
            }
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectUserID is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).ObjectUserID = new()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectUserID.agency),
                    agencySpecified = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectUserID.agencySpecified,
                    Value = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).ObjectUserID.Value,
                };
            }
            // Product user IDs follow the same per-element rule as the diameter section IDs: order
            // is kept, agencies are converted, and a null array leaves the member unset.
            if (oinV3P2.ObjectDefinition.ProductUserID != null)
            {
                var puIDs = new List<UserIDType>();
                foreach (var u in oinV3P2.ObjectDefinition.ProductUserID) puIDs.Add(new()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(u.agency),
                    agencySpecified = u.agencySpecified,
                    Value = u.Value
                });
                oinV3P1def.ProductUserID = puIDs.ToArray();
            }
            // The real estate ID is rebuilt with a converted agency, while its Specified flag and
            // Value are copied unchanged.
            if (((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).RealEstateIDObject is not null)
            {
                ((CommonObjectDefinitionType)oinV3P1def).RealEstateIDObject = new()
                {
                    agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).RealEstateIDObject.agency),
                    agencySpecified = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).RealEstateIDObject.agencySpecified,
                    Value = ((Schema.StanForD.StanForD2010.V3p2.CommonObjectDefinitionType)oinV3P2.ObjectDefinition).RealEstateIDObject.Value,
                };
            }
            // For each sub-object, Extension, LoggingForm, RealEstateIDSubObject and
            // SubObjectUserID are left null when missing in the input, like the null-checked
            // members of the object definition.
            if (oinV3P2.ObjectDefinition.SubObject is not null)
            {
                // One 3.1 sub-object is created for each input sub-object, in the same order.
                // SubObjectArea, its Specified flag and SubObjectName are copied directly, with no
                // unit conversion.
                List<Schema.StanForD.StanForD2010.V3p1.SubObjectDefinitionType> subO = new();
                foreach (var so in oinV3P2.ObjectDefinition.SubObject) subO.Add(new()
                {
                    Extension = so.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p2ToV3p1(so.Extension),
                    LoggingForm = so.LoggingForm is null ? null : new()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(so.LoggingForm.agency),
                        agencySpecified = so.LoggingForm.agencySpecified,
                        LoggingFormCode = so.LoggingForm.LoggingFormCode,
                        LoggingFormDescription = so.LoggingForm.LoggingFormDescription,
                    },
                    RealEstateIDSubObject = so.RealEstateIDSubObject is null ? null : new()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(so.RealEstateIDSubObject.agency),
                        agencySpecified = so.RealEstateIDSubObject.agencySpecified,
                        Value = so.RealEstateIDSubObject.Value,
                    },
                    SubObjectArea = so.SubObjectArea,
                    SubObjectAreaSpecified = so.SubObjectAreaSpecified,
                    SubObjectName = so.SubObjectName,
                    SubObjectUserID = so.SubObjectUserID is null ? null : new()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(so.SubObjectUserID.agency),
                        agencySpecified = so.SubObjectUserID.agencySpecified,
                        Value = so.SubObjectUserID.Value,
                    },
                });
                // A null SubObject array in the input leaves this member unset, while an empty
                // array gives an empty one.
                oinV3P1def.SubObject = subO.ToArray();
            }
            // TextToMachine is assigned as is, with no per-element conversion.
            if (oinV3P2.ObjectDefinition.TextToMachine is not null)
            {
                oinV3P1def.TextToMachine = oinV3P2.ObjectDefinition.TextToMachine;
            }
            // The definition is attached even when every optional member was missing, so callers
            // get a non-null ObjectDefinition for any non-null input.
            oinV3P1.ObjectDefinition = oinV3P1def;
            // The message returned holds only the envelope, the header when present, and the
            // definition built above.
            return oinV3P1;
        }
        #endregion
    }
}
