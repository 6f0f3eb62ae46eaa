/*
 * Converts a StanForD 2010 forwarding object instruction from schema version 3.3 to 3.4 by
 * building a new V3p4 object graph and copying or translating each field. Enumerations are mapped
 * by member name, by numeric cast or by an explicit switch, and agency values go through
 * CommonConverters. Optional elements follow the XmlSerializer "Specified" pattern: a value is
 * copied together with its flag, so omitted elements stay omitted in the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD.Converters
{
  public static partial class ForwardingObjectInstructionConverters
  {
    /// <summary>
    /// Upgrades a V3p3 forwarding work order to V3p4, building new V3p4 objects field by field; a
    /// null input gives null. Header, ObjectDefinition, LocationDefinition, each
    /// location's LocationUserID and ModificationDate, and the object's ObjectModificationDate and
    /// ObjectUserID are dereferenced without null checks, so any of them being null throws
    /// NullReferenceException.
    /// </summary>
    public static V3p4.ForwardingObjectInstructionType ConvertFoiFromV3p3toV3p4(V3p3.ForwardingObjectInstructionType convertFrom)
    {
      if (convertFrom == null)
        return null;


      // The unit and version attributes are fixed to the 3.4 defaults and are not read from the
      // source. Any values in the source are not carried over, and the message type is forced to
      // foi.
      var convertTo = new V3p4.ForwardingObjectInstructionType
      {
        areaUnit = V3p4.AreaUnitType.ha,
        diameterUnit = V3p4.DiameterUnitType.mm,
        lengthUnit = V3p4.LengthUnitType.M,
        messageType = V3p4.MessageCategoryType.foi,
        weightUnit = V3p4.WeightUnitType.kg,
        version = "3.4",
        versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
        volumeUnit = V3p4.VolumeUnitType.m3
      };


      // ApplicationVersionModified names this converter rather than the source application.
      // ModificationDate takes the local time at conversion, so two conversions of the same input
      // give different headers.
      convertTo.ForwardingObjectInstructionHeader = new V3p4.MessageHeaderType
      {
        ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
        ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
        CountryCode = new V3p4.CountryCodeType { Value = convertFrom.ForwardingObjectInstructionHeader.CountryCode },
        CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
        ModificationDate = new V3p4.ModificationDateType { Value = DateTime.Now }
      };


      // The locations are rebuilt one by one in source order, so the output has the same count and
      // order as the input.
      var locationDefinitions = new List<V3p4.LocationDefinitionType>();
      foreach (var loc in convertFrom.LocationDefinition)
      {
        var olddef = new V3p4.LocationDefinitionType();
        // HarvestDate is assigned only when flagged. Otherwise it keeps its default and the false
        // flag makes the serializer omit it.
        if (loc.HarvestDateSpecified)
        {
          olddef.HarvestDateSpecified = true;
          olddef.HarvestDate = loc.HarvestDate;
        }

        // Coordinate enums are mapped with Enum.Parse on the member name, so a 3.3 name absent
        // from 3.4 throws ArgumentException. receiverPosition is cast by numeric value instead,
        // which depends on both enums having matching underlying values. When coordinates are
        // present, Latitude and Longitude are dereferenced unchecked.
        if (loc.LocationCoordinates != null)
          olddef.LocationCoordinates = new V3p4.CoordinatesType
          {
            Altitude = loc.LocationCoordinates.Altitude,
            CoordinateDateSpecified = loc.LocationCoordinates.CoordinateDateSpecified,
            CoordinateDate = loc.LocationCoordinates.CoordinateDate,
            coordinateReferenceSystem = Enum.Parse<V3p4.CoordinateReferenceSystemType>(loc.LocationCoordinates.coordinateReferenceSystem.ToString()),
            Latitude = new V3p4.LatitudeType
            {
              latitudeCategory = Enum.Parse<V3p4.LatitudeCategoryType>(loc.LocationCoordinates.Latitude.latitudeCategory.ToString()),
              Value = loc.LocationCoordinates.Latitude.Value
            },
            Longitude = new V3p4.LongitudeType
            {
              longitudeCategory = Enum.Parse<V3p4.LongitudeCategoryType>(loc.LocationCoordinates.Longitude.longitudeCategory.ToString()),
              Value = loc.LocationCoordinates.Longitude.Value
            },
            receiverPosition = (V3p4.ReceiverPositionType)loc.LocationCoordinates.receiverPosition
          };

        olddef.LocationDescription = loc.LocationDescription;

        if (loc.LocationInfo != null)
          olddef.LocationInfo = new V3p4.InfoType
          {
            modificationRestricted = loc.LocationInfo.modificationRestricted,
            Value = loc.LocationInfo.Value
          };

        olddef.LocationName = loc.LocationName;

        // The user ID value is always copied. The agency is converted only when flagged, leaving
        // the default with a false flag otherwise.
        olddef.LocationUserID = new V3p4.UserIDType { Value = loc.LocationUserID.Value };
        if (loc.LocationUserID.agencySpecified)
        {
          olddef.LocationUserID.agencySpecified = true;
          olddef.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(loc.LocationUserID.agency);
        }

        // LocationVersion and LocationInfo are optional and stay null when absent.
        if (loc.LocationVersion != null)
          olddef.LocationVersion = new V3p4.VersionType
          {
            modificationRestricted = loc.LocationVersion.modificationRestricted,
            Value = loc.LocationVersion.Value
          };

        // The location's own modification author and date are kept as they were, unlike the
        // header, which is stamped with the current time.
        olddef.ModificationDate = new V3p4.ModificationDateType
        {
          modificationAuthor = loc.ModificationDate.modificationAuthor,
          Value = loc.ModificationDate.Value
        };

        olddef.RoadCondition = loc.RoadCondition;

        locationDefinitions.Add(olddef);
      }
      convertTo.LocationDefinition = locationDefinitions.ToArray();


      convertTo.ObjectDefinition = new V3p4.ObjectDefinitionForwardingObjectInstructionType
      {
        ObjectName = convertFrom.ObjectDefinition.ObjectName,
        TextToMachine = convertFrom.ObjectDefinition.TextToMachine
      };

      // Null handling of the contact information is left to CommonConverters.
      convertTo.ObjectDefinition.AuditingOrganisation =
        CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(convertFrom.ObjectDefinition
          .AuditingOrganisation);

      if (convertFrom.ObjectDefinition.ContractNumber != null)
        convertTo.ObjectDefinition.ContractNumber = new V3p4.ContractNumberType
        {
          ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
          Value = convertFrom.ObjectDefinition.ContractNumber.Value
        };

      // This follows the same pattern as each location's user ID. Last() is the entry added just
      // above it, so the agency lands on the matching user.
      var delUsrs = new List<V3p4.UserIDType>();
      // A null DeliveryUserID array gives an empty array, as LocationUserID below does.
      if (convertFrom.ObjectDefinition.DeliveryUserID != null)
      {
        foreach (var usr in convertFrom.ObjectDefinition.DeliveryUserID)
        {
          delUsrs.Add(new V3p4.UserIDType { Value = usr.Value });
          if (usr.agencySpecified)
          {
            {
              delUsrs.Last().agencySpecified = true;
              delUsrs.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(usr.agency);
            }
          }
        }
      }
      convertTo.ObjectDefinition.DeliveryUserID = delUsrs.ToArray();


      // Unlike the user ID lists, a null certification array stays null here instead of becoming
      // empty.
      if (convertFrom.ObjectDefinition.ForestCertification != null)
      {
        var fts = new List<V3p4.ForestCertificationType>();
        // Each of the five known members maps to its same-named 3.4 member. A value matching none
        // of the cases falls through the switch and is dropped, so the output can be shorter than
        // the input.
        foreach (var ft in convertFrom.ObjectDefinition.ForestCertification)
          switch (ft)
          {
            case V3p3.ForestCertificationType.FF:
              fts.Add(V3p4.ForestCertificationType.FF);
              break;
            case V3p3.ForestCertificationType.FSC:
              fts.Add(V3p4.ForestCertificationType.FSC);
              break;
            case V3p3.ForestCertificationType.None:
              fts.Add(V3p4.ForestCertificationType.None);
              break;
            case V3p3.ForestCertificationType.PEFC:
              fts.Add(V3p4.ForestCertificationType.PEFC);
              break;
            case V3p3.ForestCertificationType.Other:
              fts.Add(V3p4.ForestCertificationType.Other);
              break;
          }
        convertTo.ObjectDefinition.ForestCertification = fts.ToArray();
      }

      convertTo.ObjectDefinition.ForestOwner =
        CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(convertFrom.ObjectDefinition.ForestOwner);

      // This mirrors the DeliveryUserID handling for the object-level location user IDs.
      var lu = new List<V3p4.UserIDType>();
      if (convertFrom.ObjectDefinition.LocationUserID != null)
      {
        foreach (var usr in convertFrom.ObjectDefinition.LocationUserID)
        {
          lu.Add(new V3p4.UserIDType { Value = usr.Value });
          if (usr.agencySpecified)
          {
            {
              lu.Last().agencySpecified = true;
              lu.Last().agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(usr.agency);
            }
          }
        }
      }
      convertTo.ObjectDefinition.LocationUserID = lu.ToArray();

      if (convertFrom.ObjectDefinition.LoggingForm != null)
      {
        convertTo.ObjectDefinition.LoggingForm = new V3p4.LoggingFormType
        {
          LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
          LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription
        };

        // The agency is converted only when flagged, as with the other user IDs.
        if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
        {
          convertTo.ObjectDefinition.LoggingForm.agencySpecified = true;
          convertTo.ObjectDefinition.LoggingForm.agency =
            CommonConverters.ConvertAgencyFromV3p3ToV3p4(convertFrom.ObjectDefinition.LoggingForm.agency);
        }
      }

      convertTo.ObjectDefinition.LoggingOrganisation =
        CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(convertFrom.ObjectDefinition.LoggingOrganisation);

      // ObjectArea and its Specified flag are copied as a pair, so an unset area stays omitted in
      // the output.
      convertTo.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;

      convertTo.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;

      convertTo.ObjectDefinition.ObjectModificationDate = new V3p4.ModificationDateType
      {
        modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
        Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value
      };

      // Here the agency is converted even when agencySpecified is false. The converted value is
      // then carried but ignored by serialization, because the flag is copied as well.
      convertTo.ObjectDefinition.ObjectUserID = new V3p4.UserIDType
      {
        agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(convertFrom.ObjectDefinition.ObjectUserID.agency),
        Value = convertFrom.ObjectDefinition.ObjectUserID.Value
      };


      // As with ObjectUserID, the agency is converted unconditionally and its flag decides whether
      // it is written.
      if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
        convertTo.ObjectDefinition.RealEstateIDObject = new V3p4.RealEstateIDObjectType
        {
          agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
          agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
          Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value
        };

      // The returned object shares no instances with convertFrom apart from strings and whatever
      // the CommonConverters helpers return.
      return convertTo;
    }
  }
}
