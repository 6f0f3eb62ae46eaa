/*
 * Converts a StanForD 2010 species group instruction (spi) message from the 3.2 schema objects
 * into a newly built 3.3 object. The method sets fixed units and version on the result, copies the
 * message header when one exists, then walks every species group definition in input order. Each
 * 3.2 field is copied into its 3.3 counterpart, and enums are mapped case by case.
 * CommonConverters supplies the tool's name and version, the agency mapping and the logging
 * organisation mapping. Some values, such as StartGrade, MTHStartGrade and SoundKnotFunctionGrade,
 * are assigned as they stand rather than rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Preconditions: oldInst and its SpeciesGroupDefinition array must be non-null. Each
        /// definition must have non-null SpeciesGroupModificationDate, SpeciesGroupUserID,
        /// DBHHeight, Grades, Grades.Grade and BarkFunction, because all of them are dereferenced
        /// without a check and a null throws NullReferenceException. Optional parts such as
        /// StemCode, SoundKnotFunction and EstonianVolumeParameters are null-checked, and they stay
        /// null in the result when absent.
        /// </summary>
        public static SpeciesGroupInstructionType
        ConvertSpiFromV3P2ToV3P3(V3p2.SpeciesGroupInstructionType oldInst)
        {
            // The result always declares square metres, millimetres, metres, kilograms and cubic
            // decimetres, whatever the input declared. This method copies numeric values without
            // rescaling, so each value keeps the scale it had in the 3.2 message. The version date
            // comes from the helper for the literal "3.3", which keeps it in step with the version
            // string.
            var retVal = new SpeciesGroupInstructionType
            {
                areaUnit = AreaUnitType.SquareMetre,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.Metre,
                messageType = MessageCategoryType.spi,
                weightUnit = WeightUnitType.kg,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = VolumeUnitType.Cubic_decimetre
            };

            // Convert the Spi header
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // The header is created only when the old message has one, so a headerless input
                // gives a headerless result. Creation date, country and creating application are
                // carried over. The modifying application is this converter, and the modification
                // date is the local time of the call, so two conversions of the same input differ
                // in this field.
                retVal.SpeciesGroupInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType { Value = DateTime.Now }
                };
            }

            // Convert the speciesGroupDefinition header

            var lstSpgDef = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            // Definitions are processed one at a time in array order, and each one builds exactly
            // one new definition. An empty input array gives an empty output array.
            foreach (var input in oldInst.SpeciesGroupDefinition)
            {
                // The modification date and user ID are wrapped in new 3.3 objects. Their author,
                // value and agencySpecified flag are copied field by field.
                var newDef = new SpeciesGroupDefinitionSpeciesGroupInstructionType
                {
                    SpeciesGroupModificationDate = new ModificationDateType
                    {
                        modificationAuthor = input.SpeciesGroupModificationDate.modificationAuthor,
                        Value = input.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = input.SpeciesGroupName,
                    SpeciesGroupUserID = new UserIDType
                    {
                        agencySpecified = input.SpeciesGroupUserID.agencySpecified,
                        Value = input.SpeciesGroupUserID.Value
                    }
                };

                // The agency is mapped only when the flag says one is present. Otherwise agency
                // keeps the 3.3 type's default, and the false flag follows the XmlSerializer
                // "Specified" convention of leaving the attribute out.
                if (newDef.SpeciesGroupUserID.agencySpecified)
                {
                    newDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(
                        input.SpeciesGroupUserID.agency);
                }

                // Set the info text
                if (input.SpeciesGroupInfo != null)
                {
                    // modificationRestricted is set to false here, not read from the input, so
                    // only the text value carries over.
                    newDef.SpeciesGroupInfo = new InfoType
                    {
                        modificationRestricted = false,
                        Value = input.SpeciesGroupInfo.Value
                    };
                }

                // Set the species group version
                if (input.SpeciesGroupVersion != null)
                {
                    // As with the info text, only the version value is taken from the input, and
                    // modificationRestricted is set to false.
                    newDef.SpeciesGroupVersion = new VersionType
                    {
                        modificationRestricted = false,
                        Value = input.SpeciesGroupVersion.Value
                    };
                }

                // Setup the stem type definitions
                if (input.StemTypeDefinition != null)
                {
                    // A null stem type array stays null, while an empty one becomes an empty
                    // array. Each entry is copied by code and name, in the same order.
                    var lstStemTypeDefs = new List<StemTypeDefinitionType>();
                    foreach (var stDef in input.StemTypeDefinition)
                    {
                        lstStemTypeDefs.Add(new StemTypeDefinitionType()
                        {
                            StemTypeCode = stDef.StemTypeCode,
                            StemTypeName = stDef.StemTypeName
                        });
                    }
                    newDef.StemTypeDefinition = lstStemTypeDefs.ToArray();

                }

                // Set the stem codes
                if (input.StemCode != null)
                {
                    // Unlike the info and version fields, each stem code keeps its own
                    // modificationRestricted flag from the input.
                    var lstStemCodes = new List<StemCodeType>();

                    foreach (var stc in input.StemCode)
                    {
                        lstStemCodes.Add(new StemCodeType
                        {
                            Value = stc.Value,
                            modificationRestricted = stc.modificationRestricted
                        });
                    }
                    newDef.StemCode = lstStemCodes.ToArray();
                }

                // Set the logging organization
                if (input.LoggingOrganisation != null)
                {
                    // The whole logging organisation structure is handed to the shared converter,
                    // and its result is stored as returned.
                    newDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(input.LoggingOrganisation);
                }

                // Set the species group presentation order
                newDef.SpeciesGroupPresentationOrder = input.SpeciesGroupPresentationOrder;

                // Set the DBH and Height function
                newDef.DBHHeight = new DBHHeightType
                {
                    modificationRestricted = input.DBHHeight.modificationRestricted,
                    Value = input.DBHHeight.Value
                };

                // Setup the grades
                newDef.Grades = new GradesType
                {
                    modificationRestricted = input.Grades.modificationRestricted,
                    StartGrade = input.Grades.StartGrade
                };

                // MTHStartGrade is set only when present, so a missing value leaves whatever
                // default the new GradesType has.
                if (input.Grades.MTHStartGrade != null)
                {
                    newDef.Grades.MTHStartGrade = input.Grades.MTHStartGrade;
                }

                // Setup the individual grades
                var lstGrades = new List<GradeType>();
                // Grades.Grade must be non-null. Each grade keeps its name and number, so three
                // input grades give three output grades in the same order.
                foreach (var grd in input.Grades.Grade)
                {
                    lstGrades.Add(new GradeType
                    {
                        GradeName = grd.GradeName,
                        GradeNumber = grd.GradeNumber
                    });
                }
                newDef.Grades.Grade = lstGrades.ToArray();

                // Setup the bark function
                newDef.BarkFunction = new BarkFunctionType();

                // Set the bark function category
                switch (input.BarkFunction.barkFunctionCategory)
                {
                    case V3p2.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newDef.BarkFunction.barkFunctionCategory = V3p3.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                    case V3p2.BarkFunctionCategoryType.SwedishZacco:
                        newDef.BarkFunction.barkFunctionCategory = V3p3.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case V3p2.BarkFunctionCategoryType.German:
                        newDef.BarkFunction.barkFunctionCategory = V3p3.BarkFunctionCategoryType.German;
                        break;
                    case V3p2.BarkFunctionCategoryType.None:
                        newDef.BarkFunction.barkFunctionCategory = V3p3.BarkFunctionCategoryType.None;
                        break;
                    case V3p2.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newDef.BarkFunction.barkFunctionCategory = V3p3.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    // An unlisted 3.2 category falls through without an error and leaves
                    // barkFunctionCategory at the 3.3 enum's default value.
                    default:
                        break;
                }
                newDef.BarkFunction.modificationRestricted = input.BarkFunction.modificationRestricted;

                // Setup the individual bark functions
                var bark = input.BarkFunction.Item as V3p2.SwedishZaccoType;
                // Item is tested against each of the three 3.2 payload types with "as", which
                // yields null on a mismatch. The branch whose type matches sets Item. If Item is
                // null or of an unlisted type, the new bark function has no Item, even when its
                // category was set.
                if (bark != null)
                {
                    // The Zacco function carries only its two coefficients, and both are copied
                    // unchanged.
                    newDef.BarkFunction.Item = new SwedishZaccoType
                    {
                        ConstantA = bark.ConstantA,
                        FactorB = bark.FactorB
                    };
                }

                var germanBark = input.BarkFunction.Item as V3p2.GermanType;
                if (germanBark != null)
                {
                    var germanFunction = new GermanType();
                    var lstBarkDeductions = new List<BarkDeductionType>();
                    // BarkDeduction must be non-null. Each deduction keeps its lower diameter
                    // limit and value in order, so a table with entries at 0 and 200 keeps both
                    // rows as they are.
                    foreach (var ded in germanBark.BarkDeduction)
                    {
                        lstBarkDeductions.Add(new BarkDeductionType
                        {
                            lowerDiameterLimit = ded.lowerDiameterLimit,
                            Value = ded.Value
                        });
                    }
                    germanFunction.BarkDeduction = lstBarkDeductions.ToArray();

                    newDef.BarkFunction.Item = germanFunction;

                }

                var skog04 = input.BarkFunction.Item as V3p2.Skogforsk2004ScotsPineType;
                if (skog04 != null)
                {
                    var skog04Func = new Skogforsk2004ScotsPineType();
                    skog04Func.LatitudeSpecified = skog04.LatitudeSpecified;
                    // Latitude is read only when the flag is set. Otherwise Latitude stays at its
                    // default, and the false flag keeps it out of the XML.
                    if (skog04Func.LatitudeSpecified)
                    {
                        skog04Func.Latitude = skog04.Latitude;
                    }
                    newDef.BarkFunction.Item = skog04Func;
                }

                // Setup the sound knot function
                if (input.SoundKnotFunction != null)
                {
                    // All the coefficients, the tolerance, the restriction flag and the grade are
                    // copied directly. The grade value is assigned as it stands.
                    var sk = new SoundKnotFunctionType
                    {
                        ConstantA = input.SoundKnotFunction.ConstantA,
                        FactorB = input.SoundKnotFunction.FactorB,
                        FactorC = input.SoundKnotFunction.FactorC,
                        modificationRestricted = input.SoundKnotFunction.modificationRestricted,
                        ToleranceD = input.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = input.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newDef.SoundKnotFunction = sk;
                }


                // Setup the extrapolation functions
                if (input.ButtEndProfileExtrapolation != null)
                {
                    // The new object takes the restriction flag and reference height here. The
                    // branches below fill in the function, the method and the tables depending on
                    // which parts the input has.
                    var nbp = new ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = input.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = input.ButtEndProfileExtrapolation.ReferenceHeight,
                    };

                    // In case of StanForD 2005/V1.3/EfdCoef.dll style
                    if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        // When both a table and a function exist, this function copy is done here
                        // and then rebuilt by the function branch below; the later result is what
                        // remains.
                        if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            nbp.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                            var lstParams = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (var prm in input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                lstParams.Add(new ButtEndProfileExtrapolationFunctionParameterType
                                {
                                    ParameterName = prm.ParameterName,
                                    ParameterValue = prm.ParameterValue
                                });
                            }
                            nbp.ButtEndProfileExtrapolationFunction.Parameter = lstParams.ToArray();

                            // Only Finnish_CBook is mapped, so any other category leaves the 3.3
                            // enum default on this temporary copy.
                            if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.
                                ButtEndProfileExtrapolationFunctionCategory ==
                                V3p2.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_CBook)
                            {
                                nbp.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory =
                                    V3p3.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_CBook;
                            }
                        }

                        nbp.modificationRestricted = input.ButtEndProfileExtrapolation.modificationRestricted;
                        nbp.ReferenceHeight = input.ButtEndProfileExtrapolation.ReferenceHeight;

                    }

                    // Set the extrapolation method
                    switch (input.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        // Only the listed methods are mapped; an unlisted method keeps the
                        // default, ExtrapolationFunction.
                        case V3p2.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            nbp.buttEndProfileExtrapolationMethod = V3p3.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case V3p2.ButtEndProfileExtrapolationMethodType.Both:
                            nbp.buttEndProfileExtrapolationMethod = V3p3.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case V3p2.ButtEndProfileExtrapolationMethodType.StanForD_2005_EfdCoefDLL:
                            nbp.buttEndProfileExtrapolationMethod = V3p3.ButtEndProfileExtrapolationMethodType.StanForD_2005_EfdCoefDLL;
                            break;
                        case V3p2.ButtEndProfileExtrapolationMethodType.Swedish_Tapertable:
                            nbp.buttEndProfileExtrapolationMethod = V3p3.ButtEndProfileExtrapolationMethodType.Swedish_Tapertable;
                            break;
                        case V3p2.ButtEndProfileExtrapolationMethodType.TapeOLinnBark:
                            nbp.buttEndProfileExtrapolationMethod = V3p3.ButtEndProfileExtrapolationMethodType.TapeOLinnBark;
                            break;
                    }

                    // In the case of StanForD 2010 ExtrapolationFunction.dll style
                    if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        // This branch runs whenever a function exists and replaces any function
                        // object built in the table branch. So with both a table and a function
                        // present, this object is the one that remains. Its Parameter array must
                        // be non-null.
                        nbp.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                        if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory ==
                            V3p2.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_CBook)
                        {
                            // As in the table branch, Finnish_CBook is the only category carried
                            // over. Other categories stay at the 3.3 default.
                            nbp.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory =
                                V3p3.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_CBook;
                        }


                        var lstParams = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                        // Parameters keep their name and value pairs in input order, so two
                        // parameters in the input give two in the output.
                        foreach (var prm in input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            lstParams.Add(new ButtEndProfileExtrapolationFunctionParameterType
                            {
                                ParameterName = prm.ParameterName,
                                ParameterValue = prm.ParameterValue
                            });
                        }

                        nbp.ButtEndProfileExtrapolationFunction.Parameter = lstParams.ToArray();
                    }
                    // Tables are copied whether or not a function is present.
                    if (input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        // Each coefficient keeps its diameter class, distance class and value. For
                        // example, a table of 40 cells becomes 40 coefficients in the same order.
                        var lstExtrapolationTables = new List<ExtrapolationCoefficientType>();

                        foreach (var tab in input.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            lstExtrapolationTables.Add(new ExtrapolationCoefficientType
                            {
                                diameterClass = tab.diameterClass,
                                distanceClass = tab.distanceClass,
                                Value = tab.Value
                            });
                        }

                        nbp.ButtEndProfileExtrapolationTable = lstExtrapolationTables.ToArray();
                    }

                    // The extrapolation object is attached only when the input has one, so
                    // definitions without it keep a null ButtEndProfileExtrapolation.
                    newDef.ButtEndProfileExtrapolation = nbp;
                }

                // Setup the Estonian volume parameters
                if (input.EstonianVolumeParameters != null)
                {
                    // The three Estonian parameters are copied one to one into a new object only
                    // when the input has them.
                    newDef.EstonianVolumeParameters = new EstonianVolumeParametersType
                    {
                        ParameterA1 = input.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = input.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = input.EstonianVolumeParameters.ParameterA3
                    };
                }

                // A definition is added only after all its parts are built, so the list order
                // matches the input order.
                lstSpgDef.Add(newDef);
            }


            // For n input definitions, the result holds exactly n converted definitions, in the
            // same order.
            retVal.SpeciesGroupDefinition = lstSpgDef.ToArray();

            // The returned object shares no header or definition wrappers with the input, but
            // scalar and directly assigned values are the same values the input held.
            return retVal;
        }
    }
}
