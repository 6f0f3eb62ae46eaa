/*
 * Converts a StanForD 2010 object instruction message from the V3p1 schema classes into a newly
 * built V3p0 message. Fields are copied across in a single pass. It fills the message attributes
 * first, then the header with its nested creation coordinates, then an ObjectDefinition that is
 * assembled locally and attached at the end. Contact information, agency codes and extensions are
 * handed to CommonConverters helpers. Enum values such as hemispheres and certifications are
 * mapped by name through switch statements, because the V3p1 and V3p0 enums are separate types.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{	public static partial class ObjectInstructionConverters
	{	public static EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectInstructionType ConvertOinFromV3P1ToV3P0(EvdaNix.Schema.StanForD.StanForD2010.V3p1.ObjectInstructionType oinV3P1)
		{	if (oinV3P1 == null) { return null; }
			// A null input returns null before anything is built. The result starts with fixed
			// attributes: messageType oin, version "3.0" with its version date from
			// StanForD2010Helpers, and each of the five unit attributes set to 0 instead of being
			// copied from the V3p1 message.
			EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectInstructionType oinV3P0 =
				new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectInstructionType()
				{	areaUnit = 0, diameterUnit = 0, lengthUnit = 0, messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageCategoryType.oin,
					weightUnit = 0, version = "3.0", versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"), volumeUnit = 0
				};
			// Without a source header the result gets no header at all, and the coordinate block
			// nested inside is skipped as well. ApplicationVersionCreated and CountryCode are
			// copied. ApplicationVersionModified is replaced by the name and version returned from
			// CommonConverters.GetNameAndVersion.
			if (oinV3P1.ObjectInstructionHeader != null)
				{	oinV3P0.ObjectInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType
						{	ApplicationVersionCreated = oinV3P1.ObjectInstructionHeader.ApplicationVersionCreated,
							ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
							CountryCode = oinV3P1.ObjectInstructionHeader.CountryCode,
						};
					// CreationDate is assigned only when present, so a missing date stays unset in
					// the result.
					if (oinV3P1.ObjectInstructionHeader.CreationDate != null)
						{	oinV3P0.ObjectInstructionHeader.CreationDate = oinV3P1.ObjectInstructionHeader.CreationDate;}
					// Whenever a header exists, its ModificationDate is set to the local time of
					// conversion from DateTime.Now, not UTC, and no modificationAuthor is given.
					oinV3P0.ObjectInstructionHeader.ModificationDate =
						new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ModificationDateType() { Value = DateTime.Now };
					// Altitude is copied, and CoordinateDate is copied together with its Specified
					// flag, so XML serialization writes the date only when the source had it set.
					if (oinV3P1.ObjectInstructionHeader.CreationCoordinates != null)
						{	oinV3P0.ObjectInstructionHeader.CreationCoordinates =
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.CoordinatesType()
								{	Altitude = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Altitude,
									CoordinateDate = oinV3P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDate,
									CoordinateDateSpecified = oinV3P1.ObjectInstructionHeader.CreationCoordinates.CoordinateDateSpecified
								};
							if (oinV3P1.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem == 0)
								{	oinV3P0.ObjectInstructionHeader.CreationCoordinates.coordinateReferenceSystem = 0; }
							// The latitude value is copied directly, while its hemisphere is
							// translated by the switch below.
							oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude =
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.LatitudeType()
								{	Value = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.Value
								};
							// Only North and South are handled, so any other category leaves
							// latitudeCategory at the V3p0 type's default value.
							switch (oinV3P1.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory)
								{	case EvdaNix.Schema.StanForD.StanForD2010.V3p1.LatitudeCategoryType.North:
										{	oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LatitudeCategoryType.North;
											break;
										}
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.LatitudeCategoryType.South:
										{	oinV3P0.ObjectInstructionHeader.CreationCoordinates.Latitude.latitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LatitudeCategoryType.South;
											break;
										}
								}
							oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude =
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.LongitudeType()
								{	Value = oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.Value
								};
							// Longitude follows the same pattern: East and West map by name, and
							// any other category leaves the default value.
							switch (oinV3P1.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory)
								{	case EvdaNix.Schema.StanForD.StanForD2010.V3p1.LongitudeCategoryType.East:
										{	oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LongitudeCategoryType.East;
											break;
										}
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.LongitudeCategoryType.West:
										{	oinV3P0.ObjectInstructionHeader.CreationCoordinates.Longitude.longitudeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LongitudeCategoryType.West;
											break;
										}
								}
						}
				}
			// The definition is built in a local variable and assigned to the result only after
			// every optional part below has been handled by its own null check.
			EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectDefinitionObjectInstructionType objDefV3P0 =
				new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ObjectDefinitionObjectInstructionType();
			// User IDs keep their Value and agencySpecified as they are, but the agency goes
			// through ConvertAgencyFromV3p1ToV3p0 because the agency enum differs between the two
			// versions.
			if (oinV3P1.ObjectDefinition.ObjectUserID != null)
				{	objDefV3P0.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
						{	agencySpecified = oinV3P1.ObjectDefinition.ObjectUserID.agencySpecified,
							agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oinV3P1.ObjectDefinition.ObjectUserID.agency),
							Value = oinV3P1.ObjectDefinition.ObjectUserID.Value
						};
				}
			// Contact information is converted by the shared CommonConverters helper, which is
			// also used for ForestOwner and for the logging organisation's contact.
			if (oinV3P1.ObjectDefinition.AuditingOrganisation != null)
				{	objDefV3P0.AuditingOrganisation =
						CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(oinV3P1.ObjectDefinition.AuditingOrganisation);
				}
			// ContractCategory and Value are copied as they are, with no enum mapping.
			if (oinV3P1.ObjectDefinition.ContractNumber != null)
				{	objDefV3P0.ContractNumber = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ContractNumberType()
						{	ContractCategory = oinV3P1.ObjectDefinition.ContractNumber.ContractCategory,
							Value = oinV3P1.ObjectDefinition.ContractNumber.Value
						};
				}
			// Each diameter-section user ID becomes a new V3p0 UserIDType, kept in source order.
			// An empty source array yields an empty array, not null.
			if (oinV3P1.ObjectDefinition.DiameterSectionUserID != null)
				{	var objDiamSectUserIDs = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType>();
					foreach (var _userID in oinV3P1.ObjectDefinition.DiameterSectionUserID)
						{	objDiamSectUserIDs.Add(
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
								{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(_userID.agency),
									agencySpecified = _userID.agencySpecified,
									Value = _userID.Value
								});
						}
					objDefV3P0.DiameterSectionUserID = objDiamSectUserIDs.ToArray();
				}
			// Extension content is converted wholly by CommonConverters.
			if (oinV3P1.ObjectDefinition.Extension != null)
				{	objDefV3P0.Extension = CommonConverters.ConvertExtensionFromV3p1ToV3p0(oinV3P1.ObjectDefinition.Extension);
				}
			// Certifications are translated one by one, and a value outside the five handled cases
			// is dropped. For example, [FSC, PEFC] becomes [FSC, PEFC], and an empty source array
			// gives an empty result array.
			if (oinV3P1.ObjectDefinition.ForestCertification != null)
				{	var objForestCerts = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType>();
					foreach (var _forestCert in oinV3P1.ObjectDefinition.ForestCertification)
						{	switch (_forestCert)
								{	case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.FSC: {objForestCerts.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.FSC); break; }
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.PEFC: {objForestCerts.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.PEFC); break; }
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.MTCS: {objForestCerts.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.MTCS); break; }
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.SFI: {objForestCerts.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.SFI); break; }
									case EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForestCertificationType.LEI: {objForestCerts.Add(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForestCertificationType.LEI); break; }
								}
						}
					objDefV3P0.ForestCertification = objForestCerts.ToArray();
				}
			// The forest owner uses the same contact converter as the auditing organisation.
			if (oinV3P1.ObjectDefinition.ForestOwner != null)
				{	objDefV3P0.ForestOwner =
						CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(oinV3P1.ObjectDefinition.ForestOwner);
				}
			// LoggingFormCode and LoggingFormDescription are copied unchanged, and only the agency
			// needs converting.
			if (oinV3P1.ObjectDefinition.LoggingForm != null)
				{	objDefV3P0.LoggingForm = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.LoggingFormType()
						{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oinV3P1.ObjectDefinition.LoggingForm.agency),
							agencySpecified = oinV3P1.ObjectDefinition.LoggingForm.agencySpecified,
							LoggingFormCode = oinV3P1.ObjectDefinition.LoggingForm.LoggingFormCode,
							LoggingFormDescription = oinV3P1.ObjectDefinition.LoggingForm.LoggingFormDescription
						};
				}
			// District and Team are copied unchanged, and the nested ContactInformation goes
			// through the shared contact converter.
			if (oinV3P1.ObjectDefinition.LoggingOrganisation != null)
				{	objDefV3P0.LoggingOrganisation = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.LoggingOrganisationType()
						{	ContactInformation = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(oinV3P1.ObjectDefinition.LoggingOrganisation.ContactInformation),
							District = oinV3P1.ObjectDefinition.LoggingOrganisation.District,
							Team = oinV3P1.ObjectDefinition.LoggingOrganisation.Team
						};
				}
			// ObjectArea and ObjectAreaSpecified are copied together, because the flag decides
			// whether the area is serialized at all.
			objDefV3P0.ObjectArea = oinV3P1.ObjectDefinition.ObjectArea;
			objDefV3P0.ObjectAreaSpecified = oinV3P1.ObjectDefinition.ObjectAreaSpecified;
			// This object-level date keeps the source's author and value, unlike the header
			// ModificationDate, which is reset to the conversion time.
			if (oinV3P1.ObjectDefinition.ObjectModificationDate != null)
				{	objDefV3P0.ObjectModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ModificationDateType()
						{	modificationAuthor = oinV3P1.ObjectDefinition.ObjectModificationDate.modificationAuthor,
							Value = oinV3P1.ObjectDefinition.ObjectModificationDate.Value
						};
				}
			// ObjectName is a plain string and is copied only when present.
			if (oinV3P1.ObjectDefinition.ObjectName != null) { objDefV3P0.ObjectName = oinV3P1.ObjectDefinition.ObjectName; }
			if (oinV3P1.ObjectDefinition.ObjectUserID != null)
				{	objDefV3P0.ObjectUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
						{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oinV3P1.ObjectDefinition.ObjectUserID.agency),
							agencySpecified = oinV3P1.ObjectDefinition.ObjectUserID.agencySpecified,
							Value = oinV3P1.ObjectDefinition.ObjectUserID.Value
						};
				}
			// Product user IDs are converted the same way as diameter-section IDs, in order and
			// with agency mapping.
			if (oinV3P1.ObjectDefinition.ProductUserID != null)
				{	var objProductUserIDs = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType>();
					foreach (var _userID in oinV3P1.ObjectDefinition.ProductUserID)
						{	objProductUserIDs.Add(
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
								{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(_userID.agency),
									agencySpecified = _userID.agencySpecified,
									Value = _userID.Value
								});
						}
					objDefV3P0.ProductUserID = objProductUserIDs.ToArray();
				}
			// The real estate ID keeps its Value and agencySpecified, and its agency is mapped to
			// the V3p0 enum.
			if (oinV3P1.ObjectDefinition.RealEstateIDObject != null)
				{	objDefV3P0.RealEstateIDObject = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.RealEstateIDObjectType()
						{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oinV3P1.ObjectDefinition.RealEstateIDObject.agency),
							agencySpecified = oinV3P1.ObjectDefinition.RealEstateIDObject.agencySpecified,
							Value = oinV3P1.ObjectDefinition.RealEstateIDObject.Value
						};
				}
			// Sub-objects are converted in source order, and SubObjectArea, its Specified flag and
			// SubObjectName are copied directly.
			if (oinV3P1.ObjectDefinition.SubObject != null)
				{	var subObjDefList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.SubObjectDefinitionType>();
					// Each sub-object's Extension, LoggingForm, RealEstateIDSubObject and
					// SubObjectUserID are left null when missing in the source.
					foreach (var _subObj in oinV3P1.ObjectDefinition.SubObject)
						{	subObjDefList.Add(
								new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SubObjectDefinitionType()
								{	Extension = _subObj.Extension == null ? null : CommonConverters.ConvertExtensionFromV3p1ToV3p0(_subObj.Extension),
									LoggingForm = _subObj.LoggingForm == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p0.LoggingFormType()
										{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(_subObj.LoggingForm.agency),
											agencySpecified = _subObj.LoggingForm.agencySpecified,
											LoggingFormCode = _subObj.LoggingForm.LoggingFormCode,
											LoggingFormDescription = _subObj.LoggingForm.LoggingFormDescription
										},
									RealEstateIDSubObject = _subObj.RealEstateIDSubObject == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p0.RealEstateIDObjectType()
										{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(_subObj.RealEstateIDSubObject.agency),
											agencySpecified = _subObj.RealEstateIDSubObject.agencySpecified,
											Value = _subObj.RealEstateIDSubObject.Value
										},
									SubObjectArea = _subObj.SubObjectArea,
									SubObjectAreaSpecified = _subObj.SubObjectAreaSpecified,
									SubObjectName = _subObj.SubObjectName,
									SubObjectUserID = _subObj.SubObjectUserID == null ? null : new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
										{	agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(_subObj.SubObjectUserID.agency),
											agencySpecified = _subObj.SubObjectUserID.agencySpecified,
											Value = _subObj.SubObjectUserID.Value
										}
								});
						}
					// The collected sub-objects become the SubObject array, which is empty when
					// the source array is empty.
					objDefV3P0.SubObject = subObjDefList.ToArray();
				}
			// TextToMachine is assigned only when present.
			if (oinV3P1.ObjectDefinition.TextToMachine != null)
				{ objDefV3P0.TextToMachine = oinV3P1.ObjectDefinition.TextToMachine; }
			// Because the definition object is always created, the returned message has an
			// ObjectDefinition even when every optional part was missing.
			oinV3P0.ObjectDefinition = objDefV3P0;
			return oinV3P0;
		}
	}
}
