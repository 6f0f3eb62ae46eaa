/*
 * Converts a species group instruction (spi message) from the StanForD 2010 V3p1 schema types to
 * the matching V3p2 types by building new objects field by field. The one public method first sets
 * fixed units and version data on the new message and rebuilds the header with a fresh
 * modification date. It then walks each old species group definition in order and copies its
 * parts, some directly and some through CommonConverters helpers for agency and logging
 * organisation. Enum values are mapped case by case with switch statements, and the bark
 * function's polymorphic item is chosen by runtime type tests. No state is kept between calls.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using System;
using System.Collections.Generic;

using oldSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupInstructionType;
using oldSpeciesGroupDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType;
using oldStemTypeDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.StemTypeDefinitionType;
using oldStemCodeType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.StemCodeType;
using oldGradeType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.GradeType;
using oldBarkFunctionCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.BarkFunctionCategoryType;
using oldSwedishZaccoType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.SwedishZaccoType;
using oldGermanType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.GermanType;
using oldBarkDeductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.BarkDeductionType;
using oldSkogforsk2004ScotsPineType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Skogforsk2004ScotsPineType;
using oldButtEndProfileExtrapolationFunctionCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.ButtEndProfileExtrapolationFunctionCategoryType;
using oldButtEndProfileExtrapolationMethodType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType;
using oldExtrapolationCoefficientType = EvdaNix.Schema.StanForD.StanForD2010.V3p1.ExtrapolationCoefficientType;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Builds and returns a new V3p2 instruction and only reads oldInst. These must be non-null
        /// because they are dereferenced without checks: oldInst, its SpeciesGroupDefinition array,
        /// and in every definition SpeciesGroupModificationDate, SpeciesGroupUserID, DBHHeight,
        /// Grades, Grades.Grade and BarkFunction. Optional parts are handled the same way
        /// throughout: a null old part leaves the new part unassigned, and an empty old array
        /// becomes an empty new array.
        /// </summary>
        public static SpeciesGroupInstructionType ConvertSpiFromV3P1ToV3P2(oldSpeciesGroupInstructionType oldInst)
        {
            // Units are set to these constants and not read from oldInst, and no numeric value
            // below is rescaled. The versionDate comes from the same "3.2" string as version, so
            // the two should be changed together.
            var newInst = new SpeciesGroupInstructionType
            {
                areaUnit = AreaUnitType.m2,
                diameterUnit = DiameterUnitType.cm,
                lengthUnit = LengthUnitType.m,
                messageType = MessageCategoryType.spi,
                weightUnit = WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = VolumeUnitType.m3
            };
            // Without an old header, the new header is never assigned, so none of the fields below
            // are produced.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // The creating application's version and the creation date carry over from the old
                // header, while the modifying application becomes this converter's name and
                // version. ModificationDate is the local clock time of the conversion, and no
                // modificationAuthor is set on it.
                newInst.SpeciesGroupInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                };
            }

            // Collects converted definitions in the same order as the input array, so the output
            // array lines up one-to-one with oldInst.SpeciesGroupDefinition.
            var speciesGroupDefitions = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            foreach (oldSpeciesGroupDefinitionType speciesGroupDefinition in oldInst.SpeciesGroupDefinition)
            {
                // The modification date, including its author, and the user ID are rebuilt in the
                // V3p2 wrapper types. The agency flag is copied here so the check below can decide
                // whether the agency value is converted.
                var newDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType
                {
                    SpeciesGroupModificationDate = new ModificationDateType
                    {
                        modificationAuthor = speciesGroupDefinition.SpeciesGroupModificationDate.modificationAuthor,
                        Value = speciesGroupDefinition.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = speciesGroupDefinition.SpeciesGroupName,

                    SpeciesGroupUserID = new UserIDType
                    {
                        agencySpecified = speciesGroupDefinition.SpeciesGroupUserID.agencySpecified,
                        Value = speciesGroupDefinition.SpeciesGroupUserID.Value
                    }
                };
                // The agency is converted only when agencySpecified is true. Otherwise it stays at
                // its default, and the false flag follows the usual XmlSerializer pattern of
                // leaving it out.
                if (newDefinition.SpeciesGroupUserID.agencySpecified)
                {
                    newDefinition.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(speciesGroupDefinition.SpeciesGroupUserID.agency);
                }
                if (speciesGroupDefinition.SpeciesGroupInfo != null)
                {
                    // modificationRestricted is set to false here rather than read from the old
                    // info, and only the text value carries over.
                    newDefinition.SpeciesGroupInfo = new InfoType
                    {
                        modificationRestricted = false,
                        Value = speciesGroupDefinition.SpeciesGroupInfo.Value
                    };
                }
                if (speciesGroupDefinition.SpeciesGroupVersion != null)
                {
                    // As with the info above, the version's modificationRestricted is set to false
                    // and only the value is copied.
                    newDefinition.SpeciesGroupVersion = new VersionType
                    {
                        modificationRestricted = false,
                        Value = speciesGroupDefinition.SpeciesGroupVersion.Value
                    };
                }
                if (speciesGroupDefinition.StemTypeDefinition != null)
                {
                    var stemTypeDefinitions = new List<StemTypeDefinitionType>();
                    // Each stem type keeps its code and name, in input order.
                    foreach (oldStemTypeDefinitionType oldStemTypeDef in speciesGroupDefinition.StemTypeDefinition)
                    {
                        stemTypeDefinitions.Add(new StemTypeDefinitionType
                        {
                            StemTypeCode = oldStemTypeDef.StemTypeCode,
                            StemTypeName = oldStemTypeDef.StemTypeName
                        });
                    }
                    newDefinition.StemTypeDefinition = stemTypeDefinitions.ToArray();
                }
                if (speciesGroupDefinition.StemCode != null)
                {
                    var stemCodes = new List<StemCodeType>();
                    // Each stem code keeps its own modificationRestricted flag along with its
                    // value.
                    foreach (oldStemCodeType oldStemCode in speciesGroupDefinition.StemCode)
                    {
                        stemCodes.Add(new StemCodeType
                        {
                            Value = oldStemCode.Value,
                            modificationRestricted = oldStemCode.modificationRestricted
                        });
                    }
                    newDefinition.StemCode = stemCodes.ToArray();
                }
                if (speciesGroupDefinition.LoggingOrganisation != null)
                {
                    // Logging organisation conversion is delegated to the shared helper, which the
                    // agency conversion above also comes from.
                    newDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(speciesGroupDefinition.LoggingOrganisation);
                }
                newDefinition.SpeciesGroupPresentationOrder = speciesGroupDefinition.SpeciesGroupPresentationOrder;
                // DBHHeight is copied unconditionally, so every old definition must carry one.
                newDefinition.DBHHeight = new DBHHeightType
                {
                    modificationRestricted = speciesGroupDefinition.DBHHeight.modificationRestricted,
                    Value = speciesGroupDefinition.DBHHeight.Value
                };

                // Grades is likewise required. Its modificationRestricted flag and start grade are
                // copied before the optional MTH start grade and the grade list are filled in.
                newDefinition.Grades = new GradesType
                {
                    modificationRestricted = speciesGroupDefinition.Grades.modificationRestricted,
                    StartGrade = speciesGroupDefinition.Grades.StartGrade
                };
                if (speciesGroupDefinition.Grades.MTHStartGrade != null)
                {
                    newDefinition.Grades.MTHStartGrade = speciesGroupDefinition.Grades.MTHStartGrade;
                }
                var newGrades = new List<GradeType>();
                // Only each grade's name and number are taken over into the new grade array.
                foreach (oldGradeType oldGrade in speciesGroupDefinition.Grades.Grade)
                {
                    newGrades.Add(new GradeType
                    {
                        GradeName = oldGrade.GradeName,
                        GradeNumber = oldGrade.GradeNumber
                    });
                }
                newDefinition.Grades.Grade = newGrades.ToArray();
                // A BarkFunction object is always created, even when the old category is None and
                // no item follows.
                newDefinition.BarkFunction = new BarkFunctionType();
                // Maps the five known categories by name. An old value outside these cases leaves
                // the new category at its enum default.
                switch (speciesGroupDefinition.BarkFunction.barkFunctionCategory)
                {
                    case oldBarkFunctionCategoryType.None: newDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None; break;
                    case oldBarkFunctionCategoryType.SwedishZacco: newDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco; break;
                    case oldBarkFunctionCategoryType.German: newDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German; break;
                    case oldBarkFunctionCategoryType.Skogforsk2004Scotspine: newDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine; break;
                    case oldBarkFunctionCategoryType.Skogforsk2004Norwayspruce: newDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce; break;
                }
                newDefinition.BarkFunction.modificationRestricted = speciesGroupDefinition.BarkFunction.modificationRestricted;

                // The old item's runtime type decides which V3p2 item is built. An item that is
                // none of the three tested types, or no item at all, leaves the new Item null even
                // when a category such as Skogforsk2004Norwayspruce was mapped.
                var swedishZacco = speciesGroupDefinition.BarkFunction.Item as oldSwedishZaccoType;
                if (swedishZacco != null)
                {
                    newDefinition.BarkFunction.Item = new SwedishZaccoType
                    {
                        ConstantA = swedishZacco.ConstantA,
                        FactorB = swedishZacco.FactorB
                    };
                }
                // German bark functions carry a list of deductions, and each one keeps its lower
                // diameter limit and value in input order.
                var German = speciesGroupDefinition.BarkFunction.Item as oldGermanType;
                if (German != null)
                {
                    var newGerman = new GermanType();
                    var newBarkDeductions = new List<BarkDeductionType>();
                    foreach (oldBarkDeductionType germanBarkDeduction in German.BarkDeduction)
                    {
                        newBarkDeductions.Add(new BarkDeductionType
                        {
                            lowerDiameterLimit = germanBarkDeduction.lowerDiameterLimit,
                            Value = germanBarkDeduction.Value
                        });
                    }

                    newGerman.BarkDeduction = newBarkDeductions.ToArray();
                    newDefinition.BarkFunction.Item = newGerman;
                }
                // For the Scots pine function only the latitude is carried over. It is assigned
                // only when LatitudeSpecified is set, so an unset latitude stays at its default
                // and is left out again.
                var skogForsk = speciesGroupDefinition.BarkFunction.Item as oldSkogforsk2004ScotsPineType;
                if (skogForsk!=null)
                {
                    var newSkogForsk = new Skogforsk2004ScotsPineType();
                    newSkogForsk.LatitudeSpecified = skogForsk.LatitudeSpecified;
                    if (newSkogForsk.LatitudeSpecified) { newSkogForsk.Latitude = skogForsk.Latitude; }
                    newDefinition.BarkFunction.Item = newSkogForsk;
                }
                if (speciesGroupDefinition.SoundKnotFunction != null)
                {
                    // All constants, the tolerance, the grade and the modificationRestricted flag
                    // of the sound knot function are copied as they are.
                    var newSoundKnot = new SoundKnotFunctionType
                    {
                        ConstantA = speciesGroupDefinition.SoundKnotFunction.ConstantA,
                        FactorB = speciesGroupDefinition.SoundKnotFunction.FactorB,
                        FactorC = speciesGroupDefinition.SoundKnotFunction.FactorC,
                        modificationRestricted = speciesGroupDefinition.SoundKnotFunction.modificationRestricted,
                        ToleranceD = speciesGroupDefinition.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = speciesGroupDefinition.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newDefinition.SoundKnotFunction = newSoundKnot;
                }
                if (speciesGroupDefinition.ButtEndProfileExtrapolation != null)
                {
                    // The object starts with the old restriction flag and reference height. The
                    // method, function and table are filled in below depending on which parts the
                    // old message has.
                    var extrapol = new ButtEndProfileExtrapolationType
                    {
                        modificationRestricted = speciesGroupDefinition.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = speciesGroupDefinition.ButtEndProfileExtrapolation.ReferenceHeight,
                    };
                    // modificationRestricted and ReferenceHeight are set again only when the old
                    // message has an extrapolation table.
                    if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            extrapol.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                            var newParams = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (var oldParam in speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                newParams.Add(new ButtEndProfileExtrapolationFunctionParameterType
                                {
                                    ParameterName = oldParam.ParameterName,
                                    ParameterValue = oldParam.ParameterValue
                                });
                            }
                            extrapol.ButtEndProfileExtrapolationFunction.Parameter = newParams.ToArray();
                            if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == oldButtEndProfileExtrapolationFunctionCategoryType.StanForD2010Swe)
                            {
                                extrapol.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = ButtEndProfileExtrapolationFunctionCategoryType.StanForD2010Swe;
                            }
                        }

                        extrapol.modificationRestricted = speciesGroupDefinition.ButtEndProfileExtrapolation.modificationRestricted;
                        extrapol.ReferenceHeight = speciesGroupDefinition.ButtEndProfileExtrapolation.ReferenceHeight;
                    }
                    // Maps each of the five extrapolation methods by name. An unmatched old value
                    // leaves the new method at its enum default.
                    switch (speciesGroupDefinition.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case oldButtEndProfileExtrapolationMethodType.ExtrapolationTable: extrapol.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.ExtrapolationTable; break;
                        case oldButtEndProfileExtrapolationMethodType.Both: extrapol.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Both; break;
                        case oldButtEndProfileExtrapolationMethodType.AbsoluteDiff: extrapol.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.AbsoluteDiff; break;
                        case oldButtEndProfileExtrapolationMethodType.RelativeRatio: extrapol.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.RelativeRatio; break;
                        case oldButtEndProfileExtrapolationMethodType.HeightFunction: extrapol.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.HeightFunction; break;
                    }
                    // Whenever the old message has an extrapolation function, this block sets the
                    // function on the output, whether or not a table exists.
                    if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        extrapol.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                        // Only the StanForD2010Swe category is mapped. Any other old category
                        // leaves the new function's category at its default while its parameters
                        // are still copied.
                        if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == oldButtEndProfileExtrapolationFunctionCategoryType.StanForD2010Swe)
                        {
                            extrapol.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = ButtEndProfileExtrapolationFunctionCategoryType.StanForD2010Swe;
                        }
                        var newParams = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                        // Parameters keep their names, values and input order. The old Parameter
                        // array must be non-null once a function is present.
                        foreach (var oldParam in speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            newParams.Add(new ButtEndProfileExtrapolationFunctionParameterType
                            {
                                ParameterName = oldParam.ParameterName,
                                ParameterValue = oldParam.ParameterValue
                            });
                        }
                        extrapol.ButtEndProfileExtrapolationFunction.Parameter = newParams.ToArray();
                    }
                    // Table coefficients are copied whether or not a function is present.
                    if (speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        // Each coefficient keeps its diameter class, distance class and value, so
                        // a table of n entries becomes a table of n entries in the same order.
                        var coefs = new List<ExtrapolationCoefficientType>();
                        foreach (oldExtrapolationCoefficientType oldCoef in speciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            coefs.Add(new ExtrapolationCoefficientType
                            {
                                diameterClass = oldCoef.diameterClass,
                                distanceClass = oldCoef.distanceClass,
                                Value = oldCoef.Value
                            });
                        }
                        extrapol.ButtEndProfileExtrapolationTable = coefs.ToArray();
                    }

                    newDefinition.ButtEndProfileExtrapolation = extrapol;
                }

                // The three Estonian volume parameters are copied unchanged when present.
                if (speciesGroupDefinition.EstonianVolumeParameters != null)
                {
                    newDefinition.EstonianVolumeParameters = new EstonianVolumeParametersType
                    {
                        ParameterA1 = speciesGroupDefinition.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = speciesGroupDefinition.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = speciesGroupDefinition.EstonianVolumeParameters.ParameterA3,
                    };
                }
                // Every old definition yields exactly one new definition, even if all its optional
                // parts were absent.
                speciesGroupDefitions.Add(newDefinition);
            }
            // The list becomes the output array. An empty input array gives an empty, non-null
            // array.
            newInst.SpeciesGroupDefinition = speciesGroupDefitions.ToArray();
            return newInst;
        }
    }
}
