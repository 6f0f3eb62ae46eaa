/*
 * Converts a StanForD 2010 species group instruction (spi) from schema 2.1 objects into newly
 * built 3.0 objects. A single static method reads the old instance and creates the new root with
 * fixed units and version data. It then copies the header and walks every species group
 * definition, rebuilding each nested part (stem types, grades, bark function, sound knot function,
 * butt end extrapolation, Estonian volume parameters) as 3.0 types. Helpers in CommonConverters
 * handle coordinates, agencies, logging organisations and the application name stamp. The input is
 * only read, and the result is returned to the caller.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD.Converters
{
  public static partial class SpeciesGroupInstructionConverters
  {

    #region Methods

    /// <summary>
    /// Builds the 3.0 instruction field by field and never writes to the input. Optional parts are
    /// null-checked: header, coordinates, stem types, logging organisation, sound knot function,
    /// butt end extrapolation and Estonian parameters. SpeciesGroupDefinition, and for each
    /// definition SpeciesGroupModificationDate, SpeciesGroupUserID, DBHHeight, Grades with its
    /// Grade array and BarkFunction, are read directly, so they must be present or a
    /// NullReferenceException is thrown.
    /// </summary>
    public static SpeciesGroupInstructionType ConvertSpiFromV2P1ToV3P0(V2p1.SpeciesGroupInstructionType oldInst)
    {
      // Units and version are not taken from the input: every result declares hectares,
      // millimetres, centimetres, kilograms, cubic metres and version 3.0. The version date is
      // looked up from the same version string, so both literals must change together.
      var newInst = new SpeciesGroupInstructionType
      {
        areaUnit = AreaUnitType.ha,
        diameterUnit = DiameterUnitType.mm,
        lengthUnit = LengthUnitType.cm,
        messageType = MessageCategoryType.spi,
        weightUnit = WeightUnitType.kg,
        version = "3.0",
        versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
        volumeUnit = VolumeUnitType.m3
      };

      // Without a header in the input the result has none; no header is synthesised.
      if (oldInst.SpeciesGroupInstructionHeader != null)
      {
        // Creation data is kept as it was, while the modifying application and the modification
        // date record this conversion; DateTime.Now is local time, so each run stamps a different
        // value.
        newInst.SpeciesGroupInstructionHeader = new MessageHeaderType
        {
          ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
          ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
          CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
          CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
          ModificationDate = new ModificationDateType() { Value = DateTime.Now }
        };
        if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
        {
          newInst.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromV2p1ToV3p0(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
        }
      }

      // Definitions are gathered in input order and turned into an array at the end; an empty
      // input array yields an empty, non-null array.
      var sgDefList = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

      foreach (V2p1.SpeciesGroupDefinitionSpeciesGroupInstructionType sgDef in oldInst.SpeciesGroupDefinition)
      {
        var newDef = new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
          //inherited fields
          SpeciesGroupModificationDate = new ModificationDateType() { modificationAuthor = sgDef.SpeciesGroupModificationDate.modificationAuthor, Value = sgDef.SpeciesGroupModificationDate.Value },
          SpeciesGroupName = sgDef.SpeciesGroupName,
          SpeciesGroupUserID = new UserIDType() { agencySpecified = sgDef.SpeciesGroupUserID.agencySpecified, Value = sgDef.SpeciesGroupUserID.Value }
        };
        // The agency is converted only when flagged as specified; otherwise the flag stays false
        // and the agency keeps the 3.0 type's default.
        if (newDef.SpeciesGroupUserID.agencySpecified)
        {
          newDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(sgDef.SpeciesGroupUserID.agency);
        }
        // In 2.1 info and version are plain values, while 3.0 wraps them with a restriction flag;
        // with no source flag to copy, it is set to false.
        newDef.SpeciesGroupInfo = new InfoType() { modificationRestricted = false, Value = sgDef.SpeciesGroupInfo };
        newDef.SpeciesGroupVersion = new VersionType() { modificationRestricted = false, Value = sgDef.SpeciesGroupVersion };

        // A missing stem type list stays null rather than becoming an empty array.
        if (sgDef.StemTypeDefinition != null)
        {
          var stList = new List<StemTypeDefinitionType>();
          foreach (V2p1.StemTypeDefinitionType st in sgDef.StemTypeDefinition)
          {
            stList.Add(new StemTypeDefinitionType()
            {
              StemTypeCode = st.StemTypeCode,
              StemTypeName = st.StemTypeName
            });
          }

          newDef.StemTypeDefinition = stList.ToArray();
        }

        if (sgDef.LoggingOrganisation != null)
        {
          newDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV2p1ToV3p0(sgDef.LoggingOrganisation);
        }

        newDef.SpeciesGroupPresentationOrder = sgDef.SpeciesGroupPresentationOrder;

        // DBHHeight keeps both its value and its restriction flag.
        newDef.DBHHeight = new DBHHeightType() { modificationRestricted = sgDef.DBHHeight.modificationRestricted, Value = sgDef.DBHHeight.Value };

        newDef.Grades = new GradesType() { modificationRestricted = sgDef.Grades.modificationRestricted, StartGrade = sgDef.Grades.StartGrade };
        // MTHStartGrade is optional and assigned only when present, leaving the 3.0 default
        // otherwise.
        if (sgDef.Grades.MTHStartGrade != null)
        {
          newDef.Grades.MTHStartGrade = sgDef.Grades.MTHStartGrade;
        }

        var gradeList = new List<GradeType>();
        // Grade is enumerated directly, so Grades must carry a non-null Grade array; for each
        // grade only its name and number are copied.
        foreach (V2p1.GradeType g in sgDef.Grades.Grade)
        {
          gradeList.Add(new GradeType()
          {
            GradeName = g.GradeName,
            GradeNumber = g.GradeNumber
          });
        }
        newDef.Grades.Grade = gradeList.ToArray();

        newDef.BarkFunction = new BarkFunctionType();
        // Categories are mapped case by case by name; a 2.1 value without a case here leaves the
        // new enum's default in place instead of failing.
        switch (sgDef.BarkFunction.barkFunctionCategory)
        {
          case V2p1.BarkFunctionCategoryType.None:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
            break;
          case V2p1.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
            break;
          case V2p1.BarkFunctionCategoryType.EstonianType:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.EstonianType;
            break;
          case V2p1.BarkFunctionCategoryType.German:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
            break;
          case V2p1.BarkFunctionCategoryType.Skogforsk2004Scotspine:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
            break;
          case V2p1.BarkFunctionCategoryType.SwedishZacco:
            newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
            break;
        }

        newDef.BarkFunction.modificationRestricted = sgDef.BarkFunction.modificationRestricted;

        // At most one of these three type tests can match the single Item object. Items of any
        // other type are not converted, so Item stays null for them.
        if (sgDef.BarkFunction.Item is V2p1.SwedishZaccoType oldZacco)
        {
          newDef.BarkFunction.Item = new SwedishZaccoType() { ConstantA = oldZacco.ConstantA, FactorB = oldZacco.FactorB };
        }

        if (sgDef.BarkFunction.Item is V2p1.GermanType oldGerman)
        {
          var newGerman = new GermanType();
          var barkDeductionList = new List<BarkDeductionType>();
          // Bark deductions keep their lower diameter limit and value, in input order.
          foreach (V2p1.BarkDeductionType bd in oldGerman.BarkDeduction)
          {
            barkDeductionList.Add(new BarkDeductionType()
            {
              lowerDiameterLimit = bd.lowerDiameterLimit,
              Value = bd.Value
            });
          }

          newGerman.BarkDeduction = barkDeductionList.ToArray();

          newDef.BarkFunction.Item = newGerman;
        }

        if (sgDef.BarkFunction.Item is V2p1.Skogforsk2004ScotsPineType oldScotsPine)
        {
          var newScotsPine = new Skogforsk2004ScotsPineType();
          // Latitude is paired with a Specified flag; the value is copied only when the flag is
          // set, so an unset latitude stays unset.
          newScotsPine.LatitudeSpecified = oldScotsPine.LatitudeSpecified;
          if(newScotsPine.LatitudeSpecified)
          {
            newScotsPine.Latitude = oldScotsPine.Latitude;
          }
          newDef.BarkFunction.Item = newScotsPine;
        }

        // Copied only when present; the constants, tolerance, restriction flag and grade are all
        // taken over unchanged.
        if (sgDef.SoundKnotFunction != null)
        {
          var k = new SoundKnotFunctionType
          {
            ConstantA = sgDef.SoundKnotFunction.ConstantA,
            FactorB = sgDef.SoundKnotFunction.FactorB,
            FactorC = sgDef.SoundKnotFunction.FactorC,
            modificationRestricted = sgDef.SoundKnotFunction.modificationRestricted,
            ToleranceD = sgDef.SoundKnotFunction.ToleranceD,
            //choice
            SoundKnotFunctionGrade = sgDef.SoundKnotFunction.SoundKnotFunctionGrade
          };
          newDef.SoundKnotFunction = k;
        }

        // When neither a table nor a function is present, only the restriction flag and reference
        // height set in the initializer and the method are kept.
        if (sgDef.ButtEndProfileExtrapolation != null)
        {
          // This initializer serves the case without a table; when a table exists, the block below
          // replaces this object.
          var buttEndProfileExtrapolation = new ButtEndProfileExtrapolationType()
          {
            modificationRestricted = sgDef.ButtEndProfileExtrapolation.modificationRestricted,
            ReferenceHeight = sgDef.ButtEndProfileExtrapolation.ReferenceHeight
          };
          if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
          {
            #region  ButtEnd Profile Extrapolation as Table

            // This discards the object built just above, so the reference height and restriction
            // flag have to be set again at the end of this block; removing those later assignments
            // would lose them whenever a table is present.
            buttEndProfileExtrapolation = new ButtEndProfileExtrapolationType();

            // When a function is present it is built here as well, but the function block further
            // down builds it again and overwrites this instance.
            if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
            {
              buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();

              var parameterList = new List<ButtEndProfileExtrapolationFunctionParameterType>();
              foreach (V2p1.ButtEndProfileExtrapolationFunctionParameterType oldParam in sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
              {
                parameterList.Add(new ButtEndProfileExtrapolationFunctionParameterType()
                {
                  ParameterName = oldParam.ParameterName,
                  ParameterValue = oldParam.ParameterValue
                });
              }
              buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter = parameterList.ToArray();

              // Only ExtendedTaper is mapped; any other category leaves the new type's default.
              if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V2p1.ButtEndProfileExtrapolationFunctionCategoryType.ExtendedTaper)
              {
                buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = ButtEndProfileExtrapolationFunctionCategoryType.ExtendedTaper;
              }

            }


            if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
            {
              var coeffList = new List<ExtrapolationCoefficientType>();
              // Each coefficient is keyed by its diameter and distance class; all three fields are
              // copied one to one.
              foreach (V2p1.ExtrapolationCoefficientType coeff in sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
              {
                coeffList.Add(new ExtrapolationCoefficientType()
                {
                  diameterClass = coeff.diameterClass,
                  distanceClass = coeff.distanceClass,
                  Value = coeff.Value
                });
              }
              buttEndProfileExtrapolation.ButtEndProfileExtrapolationTable = coeffList.ToArray();
            }

            buttEndProfileExtrapolation.modificationRestricted = sgDef.ButtEndProfileExtrapolation.modificationRestricted;
            buttEndProfileExtrapolation.ReferenceHeight = sgDef.ButtEndProfileExtrapolation.ReferenceHeight;
            #endregion
          }

          // Runs for every extrapolation whether or not a table or function exists; an unlisted
          // method value keeps the default.
          switch (sgDef.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
          {
            case V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
              buttEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
              break;
            case V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
              buttEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
              break;
            case V2p1.ButtEndProfileExtrapolationMethodType.Both:
              buttEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Both;
              break;
          }

          if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
          {
            #region  ButtEnd Profile Extrapolation as Function

            // Example: with both a table and a function in the input, the table block first fills
            // both. This block then replaces the function and the table with equal copies, so the
            // final object still holds both, along with the reference height and flag set earlier.
            buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();

            if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V2p1.ButtEndProfileExtrapolationFunctionCategoryType.ExtendedTaper)
            {
              buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = ButtEndProfileExtrapolationFunctionCategoryType.ExtendedTaper;
            }

            // Parameter is enumerated without a null check, so a function must carry a non-null
            // parameter array, even an empty one.
            var parameterList = new List<ButtEndProfileExtrapolationFunctionParameterType>();
            foreach (V2p1.ButtEndProfileExtrapolationFunctionParameterType oldParam in sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
            {
              parameterList.Add(new ButtEndProfileExtrapolationFunctionParameterType()
              {
                ParameterName = oldParam.ParameterName,
                ParameterValue = oldParam.ParameterValue
              });
            }
            buttEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter = parameterList.ToArray();

            if (sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
            {
              var coeffList = new List<ExtrapolationCoefficientType>();
              foreach (V2p1.ExtrapolationCoefficientType coeff in sgDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
              {
                coeffList.Add(new ExtrapolationCoefficientType()
                {
                  diameterClass = coeff.diameterClass,
                  distanceClass = coeff.distanceClass,
                  Value = coeff.Value
                });
              }

              buttEndProfileExtrapolation.ButtEndProfileExtrapolationTable = coeffList.ToArray();
            }

            #endregion
          }

          // Attached only when the input had an extrapolation; otherwise the property stays null.
          newDef.ButtEndProfileExtrapolation = buttEndProfileExtrapolation;
        }

        if (sgDef.EstonianVolumeParameters != null)
        {
          newDef.EstonianVolumeParameters = new EstonianVolumeParametersType()
          {
            ParameterA1 = sgDef.EstonianVolumeParameters.ParameterA1,
            ParameterA2 = sgDef.EstonianVolumeParameters.ParameterA2,
            ParameterA3 = sgDef.EstonianVolumeParameters.ParameterA3
          };
        }

        sgDefList.Add(newDef);
      }

      // The collected definitions become the result's definition array, replacing nothing else on
      // the new instance.
      newInst.SpeciesGroupDefinition = sgDefList.ToArray();

      return newInst;
    }

    #endregion

  }
}
