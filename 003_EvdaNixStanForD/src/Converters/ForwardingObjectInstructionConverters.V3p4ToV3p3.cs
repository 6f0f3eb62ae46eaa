/*
 * Converts a StanForD 2010 forwarding object instruction from schema version 3.4 into a newly
 * built version 3.3 object. The single method fills the result in a fixed order: the root with set
 * units and version, a fresh header, one location definition per source entry, and then the object
 * definition. Agency, contact and logging organisation mapping is handed to CommonConverters.
 * Enums cross versions in three ways: by member name through Enum.Parse, by numeric cast, or by an
 * explicit switch. The source is only read, and nested values are rebuilt as new 3.3 instances.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
	public static partial class ForwardingObjectInstructionConverters
	{
		/// <summary>
		/// Returns null for null input. Several nested parts are read without a null check: the
		/// header, LocationDefinition, ObjectDefinition, ObjectModificationDate and ObjectUserID,
		/// plus each location's LocationUserID and ModificationDate. If any of these is missing, a
		/// NullReferenceException is thrown.
		/// </summary>
		public static ForwardingObjectInstructionType ConvertFoiFromV3p4toV3p3(Schema.StanForD.StanForD2010.V3p4.ForwardingObjectInstructionType convertFrom)
		{
			if (convertFrom == null)
			{
				return null;
			}

			// Units, message type and version are fixed for the 3.3 output rather than copied. No
			// value is rescaled, so copied numbers keep their source magnitudes under these units.
			var convertTo = new ForwardingObjectInstructionType()
			{
				areaUnit = Schema.StanForD.StanForD2010.V3p3.AreaUnitType.Item1,
				diameterUnit = Schema.StanForD.StanForD2010.V3p3.DiameterUnitType.cm,
				lengthUnit = Schema.StanForD.StanForD2010.V3p3.LengthUnitType.Metre,
				messageType = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.foi,
				weightUnit = Schema.StanForD.StanForD2010.V3p3.WeightUnitType.kg,
				version = "3.3",
				versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
				volumeUnit = Schema.StanForD.StanForD2010.V3p3.VolumeUnitType.m3
			};

			// Creation fields are carried over, while ApplicationVersionModified and
			// ModificationDate mark this conversion. DateTime.Now is local time, so the stamp
			// follows the machine's time zone. A missing CountryCode becomes null through the ?.
			// operator.
			convertTo.ForwardingObjectInstructionHeader = new Schema.StanForD.StanForD2010.V3p3.MessageHeaderType()
			{
				ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
				ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
				CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode?.Value,
				CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
				ModificationDate = new Schema.StanForD.StanForD2010.V3p3.ModificationDateType()
				{
					Value = DateTime.Now
				}
			};

			var locationDefinition = new List<Schema.StanForD.StanForD2010.V3p3.LocationDefinitionType>();
			foreach (var originalLocationDefinition in convertFrom.LocationDefinition)
			{
				var locDef = new Schema.StanForD.StanForD2010.V3p3.LocationDefinitionType();

				// HarvestDate is copied only together with its Specified flag. When it is
				// unspecified, both keep their defaults.
				if (originalLocationDefinition.HarvestDateSpecified)
				{
					locDef.HarvestDateSpecified = true;
					locDef.HarvestDate = originalLocationDefinition.HarvestDate;
				}

				if (originalLocationDefinition.LocationCoordinates != null)
				{
					// Coordinates are built only when present. The reference system and the
					// latitude and longitude categories are matched by member name through
					// Enum.Parse. A 3.4 member named N becomes the 3.3 member named N whatever its
					// number, and a name that 3.3 lacks throws ArgumentException. receiverPosition
					// is instead cast by its underlying number.
					locDef.LocationCoordinates = new Schema.StanForD.StanForD2010.V3p3.CoordinatesType()
					{
						Altitude = originalLocationDefinition.LocationCoordinates.Altitude,
						CoordinateDateSpecified = originalLocationDefinition.LocationCoordinates.CoordinateDateSpecified,
						CoordinateDate = originalLocationDefinition.LocationCoordinates.CoordinateDate,
						coordinateReferenceSystem = Enum.Parse<CoordinateReferenceSystemType>(originalLocationDefinition.LocationCoordinates.coordinateReferenceSystem.ToString()),
						Latitude = new Schema.StanForD.StanForD2010.V3p3.LatitudeType() 
						{ 
							latitudeCategory = Enum.Parse<LatitudeCategoryType>(originalLocationDefinition.LocationCoordinates.Latitude.latitudeCategory.ToString()),
							Value = originalLocationDefinition.LocationCoordinates.Latitude.Value
						},
						Longitude = new Schema.StanForD.StanForD2010.V3p3.LongitudeType()
						{
							longitudeCategory = Enum.Parse<LongitudeCategoryType>(originalLocationDefinition.LocationCoordinates.Longitude.longitudeCategory.ToString()),
							Value = originalLocationDefinition.LocationCoordinates.Longitude.Value
						},
						receiverPosition = (ReceiverPositionType)originalLocationDefinition.LocationCoordinates.receiverPosition
					};
				}

				locDef.LocationDescription = originalLocationDefinition.LocationDescription;

				if (originalLocationDefinition.LocationInfo != null)
				{
					locDef.LocationInfo = new Schema.StanForD.StanForD2010.V3p3.InfoType()
					{
						modificationRestricted = originalLocationDefinition.LocationInfo.modificationRestricted
					};

					// The Value is assigned only when non-null, so a null leaves the new
					// InfoType's own default.
					if (originalLocationDefinition.LocationInfo.Value != null)
					{
						locDef.LocationInfo.Value = originalLocationDefinition.LocationInfo.Value;
					}
				}

				locDef.LocationName = originalLocationDefinition.LocationName;
				// LocationUserID is dereferenced with no null check, so each source location must
				// carry one.
				locDef.LocationUserID = new Schema.StanForD.StanForD2010.V3p3.UserIDType()
				{
					Value = originalLocationDefinition.LocationUserID.Value
				};
				// The agency goes through CommonConverters only when flagged. Otherwise the 3.3
				// agency and its flag stay at their defaults.
				if (originalLocationDefinition.LocationUserID.agencySpecified)
				{
					locDef.LocationUserID.agencySpecified = true;
					locDef.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(originalLocationDefinition.LocationUserID.agency);
				}

				if (originalLocationDefinition.LocationVersion != null)
				{
					locDef.LocationVersion = new Schema.StanForD.StanForD2010.V3p3.VersionType()
					{
						modificationRestricted = originalLocationDefinition.LocationVersion.modificationRestricted,
						Value = originalLocationDefinition.LocationVersion.Value
					};
				}

				// ModificationDate is copied from the source location rather than restamped,
				// unlike the header's date.
				locDef.ModificationDate = new Schema.StanForD.StanForD2010.V3p3.ModificationDateType()
				{
					modificationAuthor = originalLocationDefinition.ModificationDate.modificationAuthor,
					Value = originalLocationDefinition.ModificationDate.Value
				};

				locDef.RoadCondition = originalLocationDefinition.RoadCondition;

				locationDefinition.Add(locDef);
			}

			// The output array has the same count and order as the source locations.
			convertTo.LocationDefinition = locationDefinition.ToArray();

			// ObjectDefinition is dereferenced directly from here on, so a source without it
			// throws.
			convertTo.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType()
			{
				ObjectName = convertFrom.ObjectDefinition.ObjectName,
				TextToMachine = convertFrom.ObjectDefinition.TextToMachine
			};

			convertTo.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3(convertFrom.ObjectDefinition.AuditingOrganisation);

			if (convertFrom.ObjectDefinition.ContractNumber != null)
			{
				convertTo.ObjectDefinition.ContractNumber = new Schema.StanForD.StanForD2010.V3p3.ContractNumberType()
				{
					ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
					Value = convertFrom.ObjectDefinition.ContractNumber.Value
				};
			}

			var deliveryUserID = new List<Schema.StanForD.StanForD2010.V3p3.UserIDType>();
			// As with LocationUserID below, a null DeliveryUserID array gives an empty array.
			if (convertFrom.ObjectDefinition.DeliveryUserID != null)
			{
				foreach (var oldDeliveryUserID in convertFrom.ObjectDefinition.DeliveryUserID)
				{
					deliveryUserID.Add(new Schema.StanForD.StanForD2010.V3p3.UserIDType()
					{
						Value = oldDeliveryUserID.Value
					});

					if (oldDeliveryUserID.agencySpecified)
					{
						// Last() is the UserIDType added just above, so the agency lands on the
						// matching entry.
						deliveryUserID.Last().agencySpecified = true;
						deliveryUserID.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(oldDeliveryUserID.agency);
					}
				}
			}

			convertTo.ObjectDefinition.DeliveryUserID = deliveryUserID.ToArray();

			// Unlike the UserID arrays, a null source list leaves ForestCertification null rather
			// than empty.
			if (convertFrom.ObjectDefinition.ForestCertification != null)
			{
				var forestCertification = new List<Schema.StanForD.StanForD2010.V3p3.ForestCertificationType>();
				foreach (var originalForestCertification in convertFrom.ObjectDefinition.ForestCertification)
				{
					// Each listed 3.4 value adds one 3.3 value, so [FSC, Invalid, PEFC] becomes
					// [FSC, None, PEFC]. A value matching no case adds nothing, which can make the
					// output shorter than the input.
					switch (originalForestCertification)
					{
						case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.FSC:
							forestCertification.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.FSC);
							break;
						case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Other:
							forestCertification.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.Other);
							break;
						case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.PEFC:
							forestCertification.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.PEFC);
							break;
						case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.SFI:
							forestCertification.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.SFI);
							break;
						// Invalid is mapped to None rather than by name.
						case Schema.StanForD.StanForD2010.V3p4.ForestCertificationType.Invalid:
							forestCertification.Add(Schema.StanForD.StanForD2010.V3p3.ForestCertificationType.None);
							break;
					}
				}

				convertTo.ObjectDefinition.ForestCertification = forestCertification.ToArray();
			}

			convertTo.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3(convertFrom.ObjectDefinition.ForestOwner);

			var locationUserID = new List<Schema.StanForD.StanForD2010.V3p3.UserIDType>();
			if (convertFrom.ObjectDefinition.LocationUserID != null)
			{
				foreach (var oldLocationUserID in convertFrom.ObjectDefinition.LocationUserID)
				{
					locationUserID.Add(new Schema.StanForD.StanForD2010.V3p3.UserIDType()
					{
						Value = oldLocationUserID.Value
					});

					if (oldLocationUserID.agencySpecified)
					{
						locationUserID.Last().agencySpecified = true;
						locationUserID.Last().agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(oldLocationUserID.agency);
					}
				}
			}

			convertTo.ObjectDefinition.LocationUserID = locationUserID.ToArray();

			if (convertFrom.ObjectDefinition.LoggingForm != null)
			{
				convertTo.ObjectDefinition.LoggingForm = new Schema.StanForD.StanForD2010.V3p3.LoggingFormType()
				{
					LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
					LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
				};
				// The agency is converted only when the source flags it. An unflagged LoggingForm
				// keeps its default agency.
				if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
				{
					convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
					convertTo.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(convertFrom.ObjectDefinition.LoggingForm.agency);
				}
			}

			convertTo.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p3(convertFrom.ObjectDefinition.LoggingOrganisation);

			convertTo.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
			// The area and its Specified flag are copied together, so an absent area stays absent.
			convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;

			// Like the location dates, the object modification date is copied, not replaced with
			// the conversion time.
			convertTo.ObjectDefinition.ObjectModificationDate = new Schema.StanForD.StanForD2010.V3p3.ModificationDateType()
			{
				modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
				Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
			};

			// Unlike the location and delivery IDs, the agency is converted even when
			// agencySpecified is false. The flag is copied as it stands.
			convertTo.ObjectDefinition.ObjectUserID = new Schema.StanForD.StanForD2010.V3p3.UserIDType()
			{
				agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
				agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(convertFrom.ObjectDefinition.ObjectUserID.agency),
				Value = convertFrom.ObjectDefinition.ObjectUserID.Value
			};

			// RealEstateIDObject is built only when present, and its agency is converted whatever
			// its Specified flag.
			if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
			{
				convertTo.ObjectDefinition.RealEstateIDObject = new Schema.StanForD.StanForD2010.V3p3.RealEstateIDObjectType()
				{
					agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
					agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
					Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
				};
			}

			// The returned object shares no mutable 3.3 instances with the source, since every
			// nested 3.3 object above was created here.
			return convertTo;
		} 
	}
}
