/*
 * Converts a StanForD 2010 forwarding delivery instruction (fdi) message from schema version 3.5
 * to version 3.4 by building a new V3p4 object graph one field at a time. The single static method
 * first builds the fixed-unit message shell, then converts delivery definitions, the header,
 * product definitions and species group definitions, in that order. Nested shared types such as
 * agency codes, country codes, logging organisations and contact information are handed to
 * CommonConverters. The method reads only from the source graph and assigns only to the objects it
 * creates. Scalar values and strings are assigned directly rather than rebuilt.
 */
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
  public static partial class ForwardingDeliveryInstructionConverters
  {
    /// <summary>
    /// Returns a V3p4 message equivalent to the V3p5 one, with an fdi category and version 3.4
    /// header. Wrapper objects such as info, version and user ID types are recreated as V3p4 types,
    /// because the two schema namespaces declare separate classes even where their shape matches.
    /// </summary>
    public static V3p4.ForwardingDeliveryInstructionType ConvertFdiFromV3p5toV3p4(V3p5.ForwardingDeliveryInstructionType convertFrom)
    {
      // A null message maps to null rather than to an empty V3p4 message, so callers can chain
      // conversions without a separate null check.
      if (convertFrom == null)
      {
        return null;
      }

      // The V3p4 message always declares these fixed units, fdi category and version 3.4;
      // values are copied across unchanged, so no unit conversion happens here.
      var converted = new V3p4.ForwardingDeliveryInstructionType
      {
        areaUnit           = V3p4.AreaUnitType.square_metre,
        diameterUnit       = V3p4.DiameterUnitType.millimetre_over_bark,
        lengthUnit         = V3p4.LengthUnitType.M,
        messageType        = V3p4.MessageCategoryType.fdi,
        weightUnit         = V3p4.WeightUnitType.kg,
        version            = "3.4",
        versionDate        = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
        volumeUnit         = V3p4.VolumeUnitType.m3
      };

      // Each collection is gathered in a List and turned into an array at the end, because the
      // V3p4 properties are array-typed. An empty source collection therefore yields an empty
      // array, not null.
      var tempConv = new List<V3p4.DeliveryDefinitionForwardingDeliveryInstructionType>();

      foreach (var deliveryDefinition in convertFrom.DeliveryDefinition)
      {
        var tempDeliveryConv = new V3p4.DeliveryDefinitionForwardingDeliveryInstructionType();
        tempDeliveryConv.DeliveryDescription = deliveryDefinition.DeliveryDescription;
        tempDeliveryConv.DeliveryDestination = deliveryDefinition.DeliveryDestination;
        // Optional elements are rebuilt only when present in the source, so an absent V3p5 element
        // stays null and is also absent in the V3p4 output.
        if(deliveryDefinition.DeliveryInfo != null)
        {
          tempDeliveryConv.DeliveryInfo = new V3p4.InfoType
          {
            modificationRestricted = deliveryDefinition.DeliveryInfo.modificationRestricted,
            Value = deliveryDefinition.DeliveryInfo.Value
          };
        }

        tempDeliveryConv.DeliveryName = deliveryDefinition.DeliveryName;
        tempDeliveryConv.DeliveryPresentationOrder = deliveryDefinition.DeliveryPresentationOrder;
        // The user ID value is moved across first. The agency attribute is attached afterwards
        // only when the source marks it as present.
        tempDeliveryConv.DeliveryUserID = new V3p4.UserIDType
        {
          Value = deliveryDefinition.DeliveryUserID.Value  
        };

        // The agencySpecified flag follows the XmlSerializer "Specified" pattern: the agency value
        // is written only when this flag is true. Setting the flag without converting the agency,
        // or the reverse, would produce an inconsistent attribute, so both are set together.
        if(deliveryDefinition.DeliveryUserID.agencySpecified)
        {
          tempDeliveryConv.DeliveryUserID.agencySpecified = true;
          tempDeliveryConv.DeliveryUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(deliveryDefinition.DeliveryUserID.agency);
        }

        if(deliveryDefinition.DeliveryVersion != null)
        {
          tempDeliveryConv.DeliveryVersion = new V3p4.VersionType
          {
            modificationRestricted = deliveryDefinition.DeliveryVersion.modificationRestricted,
            Value = deliveryDefinition.DeliveryVersion.Value
          };
        }

        if(deliveryDefinition.Density != null)
        {
          var tmpDensityConv = new List<V3p4.DensityType>();

          foreach(var density in deliveryDefinition.Density)
          {
            // The enum cast maps by underlying integer value, not by member name. For example, the
            // V3p5 category with numeric value 1 becomes whichever V3p4 member has value 1.
            tmpDensityConv.Add(new V3p4.DensityType
            {
              densityCategory = (V3p4.DensityCategoryType)density.densityCategory,
              Value = density.Value
            });
          }

          tempDeliveryConv.Density = tmpDensityConv.ToArray();
        }

        // The delivery modification date is always rebuilt from the source value, so it keeps the
        // date recorded in the V3p5 message rather than the time of conversion.
        tempDeliveryConv.ModificationDate = new V3p4.ModificationDateType
        {
          Value = deliveryDefinition.ModificationDate.Value
        };

        if(deliveryDefinition.ProductUserID != null)
        {
          var tempUserIDconv = new List<V3p4.UserIDType>();

          // Each product user ID is converted separately, and the agency conversion is applied to
          // the same entry that was just appended.
          foreach(var userID in deliveryDefinition.ProductUserID)
          {
            tempUserIDconv.Add(new V3p4.UserIDType
            {
              Value = userID.Value
            });

            if(userID.agencySpecified)
            {
              // Last() is the object added just above in this iteration, so the agency lands on
              // the matching user ID.
              tempUserIDconv.Last().agencySpecified = true;
              tempUserIDconv.Last().agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(userID.agency);
            }
          }

          tempDeliveryConv.ProductUserID = tempUserIDconv.ToArray();
        }

        tempConv.Add(tempDeliveryConv);
      }

      converted.DeliveryDefinition = tempConv.ToArray();

      // The header keeps the original creator application and creation date. It records the
      // converter as the modifying application and stamps the current local time as the
      // modification date, so two conversions of the same input produce different headers.
      converted.ForwardingDeliveryInstructionHeader = new V3p4.MessageHeaderType
      {
        ApplicationVersionCreated = convertFrom.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated,
        ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
        CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p4(convertFrom.ForwardingDeliveryInstructionHeader.CountryCode),
        CreationDate = convertFrom.ForwardingDeliveryInstructionHeader.CreationDate,
        ModificationDate = new V3p4.ModificationDateType
        {
          Value = DateTime.Now
        }
      };

      // When the source has no product definitions, the V3p4 property is left null rather than set
      // to an empty array.
      if (convertFrom.ProductDefinition != null)
      {
        var tempProd = new List<V3p4.ProductDefinitionForwardingDeliveryInstructionType>();

        foreach(var product in convertFrom.ProductDefinition)
        {
          var tempCon = new V3p4.ProductDefinitionForwardingDeliveryInstructionType();

          tempCon.ProductUserID = new V3p4.UserIDType
          {
            Value = product.ProductUserID.Value
          };

          if(product.ProductUserID.agencySpecified)
          {
            tempCon.ProductUserID.agencySpecified = true;
            tempCon.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(product.ProductUserID.agency);
          }

          // Every converted product gets a classified product definition as its Item. The fields
          // below are read from the V3p5 Item under the same member names.
          tempCon.Item = new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType();

          if(product.Item.LoggingOrganisation != null)
          {
            tempCon.Item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p4(product.Item.LoggingOrganisation);
          }

          tempCon.Item.ModificationDate = new V3p4.ModificationDateType
          {
            Value = product.Item.ModificationDate.Value
          };

          // The buyer is passed to the contact converter without a null check here, so how a
          // missing buyer is handled is left to that converter.
          tempCon.Item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(product.Item.ProductBuyer);

          tempCon.Item.ProductClass = product.Item.ProductClass;

          // The creation date and its Specified flag are copied only together. When the source
          // date is unspecified, the V3p4 flag keeps its default of false and the date is not
          // serialized.
          if(product.Item.ProductCreationDateSpecified)
          {
            tempCon.Item.ProductCreationDate = product.Item.ProductCreationDate;
            tempCon.Item.ProductCreationDateSpecified = product.Item.ProductCreationDateSpecified;
            
          }

          tempCon.Item.ProductDescription = product.Item.ProductDescription;

          // Each destination is converted one by one, and the resulting array keeps the source
          // order.
          if(product.Item.ProductDestination != null)
          {
            var tempDestCon = new List<V3p4.ContactInformationType>();

            foreach(var dest in product.Item.ProductDestination)
            {
              tempDestCon.Add(CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(dest));
            }

            tempCon.Item.ProductDestination = tempDestCon.ToArray();

          }

          tempCon.Item.ProductGroupName = product.Item.ProductGroupName;

          if(product.Item.ProductInfo != null)
          {
            tempCon.Item.ProductInfo = new V3p4.InfoType
            {
              modificationRestricted = product.Item.ProductInfo.modificationRestricted,
              Value = product.Item.ProductInfo.Value
            };
          }

          tempCon.Item.ProductName = product.Item.ProductName;

          tempCon.Item.ProductPresentationOrder = product.Item.ProductPresentationOrder;

          if(product.Item.ProductVersion != null)
          {
            tempCon.Item.ProductVersion = new V3p4.VersionType
            {
              modificationRestricted = product.Item.ProductVersion.modificationRestricted,
              Value = product.Item.ProductVersion.Value
            };
          }

          // The species group reference is optional for a product. When present, it gets the same
          // value-then-agency treatment as the other user IDs.
          if(product.Item.SpeciesGroupUserID != null)
          {
            tempCon.Item.SpeciesGroupUserID = new V3p4.UserIDType
            {
              Value = product.Item.SpeciesGroupUserID.Value
            };

            if(product.Item.SpeciesGroupUserID.agencySpecified)
            {
              tempCon.Item.SpeciesGroupUserID.agencySpecified = true;
              tempCon.Item.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(product.Item.SpeciesGroupUserID.agency);
            }
          }

          tempCon.Item.StemTypeCode = product.Item.StemTypeCode;

          tempCon.ProductUserID = new V3p4.UserIDType
          {
            Value = product.ProductUserID.Value
          };

          if(product.ProductUserID.agencySpecified)
          {
            tempCon.ProductUserID.agencySpecified = true;
            tempCon.ProductUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(product.ProductUserID.agency);
          }

          tempProd.Add(tempCon);
        }

        converted.ProductDefinition = tempProd.ToArray();
      }

      // Species group definitions are optional at message level and are converted only when the
      // source has them.
      if(convertFrom.SpeciesGroupDefinition != null)
      {
        var tempSpeciesGroupDefinitions = new List<V3p4.CommonSpeciesGroupDefinitionType>();
        foreach(var sp in convertFrom.SpeciesGroupDefinition)
        {
          var tempSp = new V3p4.CommonSpeciesGroupDefinitionType();

          if(sp.LoggingOrganisation != null)
          {
            tempSp.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p4(sp.LoggingOrganisation);
          }

          if (sp.SpeciesGroupInfo != null)
          {
            tempSp.SpeciesGroupInfo = new V3p4.InfoType()
            {
              modificationRestricted = sp.SpeciesGroupInfo.modificationRestricted,
              Value = sp.SpeciesGroupInfo.Value
            };
          }

          // Unlike the delivery and product modification dates, this one is rebuilt only when
          // present, so a missing species group date stays null.
          if(sp.SpeciesGroupModificationDate != null)
          {
            tempSp.SpeciesGroupModificationDate = new V3p4.ModificationDateType
            {
              Value = sp.SpeciesGroupModificationDate.Value
            };
          }

          tempSp.SpeciesGroupName = sp.SpeciesGroupName;

          tempSp.SpeciesGroupPresentationOrder = sp.SpeciesGroupPresentationOrder;

          // The species group user ID is read without a null check, so every V3p5 species group
          // definition is expected to carry one.
          tempSp.SpeciesGroupUserID = new V3p4.UserIDType
          {
            Value = sp.SpeciesGroupUserID.Value
          };

          if (sp.SpeciesGroupUserID.agencySpecified)
          {
            tempSp.SpeciesGroupUserID.agencySpecified = true;
            tempSp.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(sp.SpeciesGroupUserID.agency);
          }

          if (sp.SpeciesGroupVersion != null)
          {
            tempSp.SpeciesGroupVersion = new V3p4.VersionType
            {
              modificationRestricted = sp.SpeciesGroupVersion.modificationRestricted,
              Value = sp.SpeciesGroupVersion.Value
            };
          }

          if(sp.StemTypeDefinition != null)
          {
            var tempStemTypeCon = new List<V3p4.StemTypeDefinitionType>();

            // Stem type definitions carry only a code and a name, which are assigned directly,
            // element for element and in source order.
            foreach(var sT in sp.StemTypeDefinition)
            {
              tempStemTypeCon.Add(new V3p4.StemTypeDefinitionType
              {
                StemTypeCode = sT.StemTypeCode,
                StemTypeName = sT.StemTypeName
              });
            }

            tempSp.StemTypeDefinition = tempStemTypeCon.ToArray();
          }

          tempSpeciesGroupDefinitions.Add(tempSp);
        }

        converted.SpeciesGroupDefinition = tempSpeciesGroupDefinitions.ToArray();
      }

      // The result holds newly created V3p4 wrapper objects, but strings and other values assigned
      // directly are shared with the source graph.
      return converted;
    }
  }
}
