/*
 * Converts a StanForD 2010 forwarding object instruction from the V3p2 schema classes into a newly
 * built V3p3 object graph. The single method fills the root attributes first, then the header, the
 * location definitions and finally the object definition. Agency, contact information and logging
 * organisation values are converted by CommonConverters helpers. Enum values are carried across in
 * three ways: by name with Enum.Parse, by an explicit switch, or by a numeric cast. The input's
 * header, object definition, each location's user ID and modification date, and the object's user
 * ID and modification date are read without null checks, so they must be present.
 */
namespace EvdaNix.StanForD.Converters
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
   using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
   using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

   /// <summary>
   /// A class with ForwardingObjectInstruction based converters
   /// </summary>
   public static partial class ForwardingObjectInstructionConverters
   {
      /// <summary>
      /// Converts a fio v3.2 to 3.3, doesnt work for V3.3 --> 3.2!
      /// </summary>
      public static ForwardingObjectInstructionType ConvertFoiFromV3p2toV3p3(V3p2.ForwardingObjectInstructionType convertFrom)
      {
         // A null input gives a null result rather than an empty message, so callers must handle
         // null on the way out too.
         if (convertFrom == null)
         {
            return null;
         }

         // The output always declares version 3.3 with fixed units and the foi message type;
         // none of these are read from the input, so any values the source message carried for
         // them are dropped.
         var foi = new ForwardingObjectInstructionType()
         {
            areaUnit = AreaUnitType.SquareMetre,
            diameterUnit = DiameterUnitType.mm,
            lengthUnit = LengthUnitType.Metre,
            messageType = MessageCategoryType.foi,
            weightUnit = WeightUnitType.kg,
            version = "3.3",
            versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
            volumeUnit = VolumeUnitType.m3,
         };

         // The creation values are copied from the source. The modified-by application is replaced
         // with this converter's name and version, and the modification date becomes the local
         // current time, so each conversion stamps the header as modified now.
         foi.ForwardingObjectInstructionHeader = new MessageHeaderType()
         {
            ApplicationVersionCreated = convertFrom.ForwardingObjectInstructionHeader.ApplicationVersionCreated,
            ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
            CountryCode = convertFrom.ForwardingObjectInstructionHeader.CountryCode,
            CreationDate = convertFrom.ForwardingObjectInstructionHeader.CreationDate,
            ModificationDate = new ModificationDateType() {Value=DateTime.Now}
         };

         // Each source location definition becomes a new V3p3 location, kept in input order. The
         // foreach needs LocationDefinition to be a non-null array.
         List<LocationDefinitionType> loc_defs = new List<LocationDefinitionType>();
         foreach (V3p2.LocationDefinitionType v32ld in convertFrom.LocationDefinition)
         {
            LocationDefinitionType ld = new LocationDefinitionType();
            // The Specified flag tells the XML serializer whether the optional value is written,
            // so the date and its flag are copied only together; an unset date stays unset.
            if (v32ld.HarvestDateSpecified)
            {
               ld.HarvestDateSpecified = true;
               ld.HarvestDate = v32ld.HarvestDate;
            }

            if (v32ld.LocationCoordinates != null)
            {
               // The coordinate reference system and the latitude and longitude categories are
               // matched by member name, so each source name must exist in the V3p3 enum or
               // Enum.Parse throws ArgumentException. receiverPosition is cast numerically
               // instead, so it depends on matching underlying values rather than names. Latitude
               // and Longitude must be non-null whenever coordinates are present.
               ld.LocationCoordinates = new CoordinatesType()
               {
                  Altitude = v32ld.LocationCoordinates.Altitude,
                  CoordinateDateSpecified = v32ld.LocationCoordinates.CoordinateDateSpecified,
                  CoordinateDate = v32ld.LocationCoordinates.CoordinateDate,
                  coordinateReferenceSystem = Enum.Parse<CoordinateReferenceSystemType>(v32ld.LocationCoordinates.coordinateReferenceSystem.ToString()),
                  Latitude = new LatitudeType()
                  {
                     latitudeCategory = Enum.Parse<LatitudeCategoryType>(v32ld.LocationCoordinates.Latitude.latitudeCategory.ToString()),
                     Value = v32ld.LocationCoordinates.Latitude.Value
                  },
                  Longitude = new LongitudeType()
                  {
                     longitudeCategory = Enum.Parse<LongitudeCategoryType>(v32ld.LocationCoordinates.Longitude.longitudeCategory.ToString()),
                     Value = v32ld.LocationCoordinates.Longitude.Value
                  },
                  receiverPosition = (ReceiverPositionType)v32ld.LocationCoordinates.receiverPosition
               };
            }

            ld.LocationDescription = v32ld.LocationDescription;

            if (v32ld.LocationInfo != null)
            {
               ld.LocationInfo = new InfoType()
               {
                  modificationRestricted = v32ld.LocationInfo.modificationRestricted,
                  Value = v32ld.LocationInfo.Value,
               };
            }

            ld.LocationName = v32ld.LocationName;
            // The location user ID is always created, and the agency is added only when the source
            // marks it as specified.
            ld.LocationUserID = new UserIDType()
            {
               Value = v32ld.LocationUserID.Value,
            };

            if (v32ld.LocationUserID.agencySpecified)
            {
               ld.LocationUserID.agencySpecified = true;
               ld.LocationUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(v32ld.LocationUserID.agency);
            }

            if (v32ld.LocationVersion != null)
            {
               ld.LocationVersion = new VersionType()
               {
                  modificationRestricted = v32ld.LocationVersion.modificationRestricted,
                  Value = v32ld.LocationVersion.Value,
               };
            }

            // The location's modification author and date are copied unchanged; the current time
            // is not used here, unlike in the header.
            ld.ModificationDate = new ModificationDateType()
            {
               modificationAuthor = v32ld.ModificationDate.modificationAuthor,
               Value = v32ld.ModificationDate.Value,
            };
            
            ld.RoadCondition = v32ld.RoadCondition;
            loc_defs.Add(ld);
         }

         // ToArray on an empty list gives an empty array, so a source with zero locations yields
         // an empty array, not null.
         foi.LocationDefinition = loc_defs.ToArray();

         foi.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType()
         {
            ObjectName = convertFrom.ObjectDefinition.ObjectName,
            TextToMachine = convertFrom.ObjectDefinition.TextToMachine
         };

         // The auditing organisation is passed to the helper even when it is null, leaving the
         // handling of a missing value to that helper.
         foi.ObjectDefinition.AuditingOrganisation = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(convertFrom.ObjectDefinition.AuditingOrganisation);
         if (convertFrom.ObjectDefinition.ContractNumber != null)
         {
            foi.ObjectDefinition.ContractNumber = new ContractNumberType()
            {
               ContractCategory = convertFrom.ObjectDefinition.ContractNumber.ContractCategory,
               Value = convertFrom.ObjectDefinition.ContractNumber.Value,
            };

         }
         // Delivery user IDs are rebuilt one by one. A null source list gives an empty array
         // rather than null.
         List<UserIDType> ownerul = new List<UserIDType>();
         if (convertFrom.ObjectDefinition.DeliveryUserID != null)
         {
            foreach (V3p2.UserIDType ol in convertFrom.ObjectDefinition.DeliveryUserID)
            {
               ownerul.Add(new UserIDType()
               {
                  Value = ol.Value
               });
               if (ol.agencySpecified)
               {
                  // Last() is the entry added just above, so the agency is set on the matching
                  // converted ID.
                  ownerul.Last().agencySpecified = true;
                  ownerul.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(ol.agency);
               }
            }
         }

         foi.ObjectDefinition.DeliveryUserID = ownerul.ToArray();


         // Certifications are mapped by an explicit switch over the five known values, and any
         // other value is skipped by the default branch. For example, a source of FSC plus an
         // unlisted value yields just FSC. When the source list is null the target stays null,
         // unlike the user ID lists.
         if (convertFrom.ObjectDefinition.ForestCertification != null)
         {
            var forestCertifications = new List<V3p3.ForestCertificationType>();
            foreach (var forestCertification in convertFrom.ObjectDefinition.ForestCertification)
            {
               switch (forestCertification)
               {
                  case V3p2.ForestCertificationType.FSC:
                     forestCertifications.Add(V3p3.ForestCertificationType.FSC);
                     break;
                  case V3p2.ForestCertificationType.PEFC:
                     forestCertifications.Add(V3p3.ForestCertificationType.PEFC);
                     break;
                  case V3p2.ForestCertificationType.SFI:
                     forestCertifications.Add(V3p3.ForestCertificationType.SFI);
                     break;
                  case V3p2.ForestCertificationType.Skogsstyrelsen:
                     forestCertifications.Add(V3p3.ForestCertificationType.Skogsstyrelsen);
                     break;
                  case V3p2.ForestCertificationType.Other:
                     forestCertifications.Add(V3p3.ForestCertificationType.Other);
                     break;
                  default:
                     continue;
               }
            }

            foi.ObjectDefinition.ForestCertification = forestCertifications.ToArray();
         }

         foi.ObjectDefinition.ForestOwner = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(convertFrom.ObjectDefinition.ForestOwner);
         // Location user IDs follow the same pattern as delivery user IDs: a null source gives an
         // empty array, and the agency is set only when it is flagged as specified.
         List<UserIDType> loru = new List<UserIDType>();
         if (convertFrom.ObjectDefinition.LocationUserID != null)
         {
            foreach (var orderoul in convertFrom.ObjectDefinition.LocationUserID)
            {
               loru.Add(new UserIDType()
               {
                  Value = orderoul.Value
               });
               if (orderoul.agencySpecified)
               {
                  loru.Last().agencySpecified = true;
                  loru.Last().agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(orderoul.agency);
               }
            }
         }

         foi.ObjectDefinition.LocationUserID = loru.ToArray();


         // The logging form is created only when it is present in the source; its agency is then
         // added only when it is marked as specified.
         if (convertFrom.ObjectDefinition.LoggingForm != null)
         {
            foi.ObjectDefinition.LoggingForm = new V3p3.LoggingFormType()
            {
               LoggingFormCode = convertFrom.ObjectDefinition.LoggingForm.LoggingFormCode,
               LoggingFormDescription = convertFrom.ObjectDefinition.LoggingForm.LoggingFormDescription,
            };

            if (convertFrom.ObjectDefinition.LoggingForm.agencySpecified)
            {
               foi.ObjectDefinition.LoggingForm.agencySpecified = true;
               foi.ObjectDefinition.LoggingForm.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(convertFrom.ObjectDefinition.LoggingForm.agency);
            }
         }

         foi.ObjectDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(convertFrom.ObjectDefinition.LoggingOrganisation);

         // The area is copied together with its Specified flag, so an area the source left unset
         // is still not serialised.
         foi.ObjectDefinition.ObjectArea = convertFrom.ObjectDefinition.ObjectArea;
         foi.ObjectDefinition.ObjectAreaSpecified = convertFrom.ObjectDefinition.ObjectAreaSpecified;
         foi.ObjectDefinition.ObjectModificationDate = new ModificationDateType()
         {
            modificationAuthor = convertFrom.ObjectDefinition.ObjectModificationDate.modificationAuthor,
            Value = convertFrom.ObjectDefinition.ObjectModificationDate.Value,
         };

         // Unlike the other user IDs, the agency here is converted whatever the flag says, and the
         // copied agencySpecified flag alone decides whether it is written.
         foi.ObjectDefinition.ObjectUserID = new UserIDType()
         {
            agencySpecified = convertFrom.ObjectDefinition.ObjectUserID.agencySpecified,
            agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(convertFrom.ObjectDefinition.ObjectUserID.agency),
            Value = convertFrom.ObjectDefinition.ObjectUserID.Value,
         };

         // The real estate ID is built only when present; like the object user ID, its agency is
         // converted unconditionally and paired with the copied flag.
         if (convertFrom.ObjectDefinition.RealEstateIDObject != null)
         {
            foi.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType()
            {
               agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(convertFrom.ObjectDefinition.RealEstateIDObject.agency),
               agencySpecified = convertFrom.ObjectDefinition.RealEstateIDObject.agencySpecified,
               Value = convertFrom.ObjectDefinition.RealEstateIDObject.Value,
            };
         }

         // The returned graph shares no V3p2 objects but may share strings and arrays copied by
         // reference, such as TextToMachine and RoadCondition.
         return foi;
      }
   }
}
