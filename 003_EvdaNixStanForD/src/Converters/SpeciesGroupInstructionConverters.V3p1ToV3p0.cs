/*
 * Converts a StanForD 2010 species group instruction (spi) from the 3.1 schema classes into a new
 * 3.0 object graph, field by field. The one method first sets the fixed 3.0 message attributes. It
 * then copies the header, stamping it with the converter's name and the current time. Next it
 * walks each species group definition and rebuilds its nested parts: user ID, info, version, stem
 * data, grades, bark function, sound knot function, butt end extrapolation and Estonian volume
 * parameters. Enumerations are mapped case by case, and optional parts are built only when the
 * source has them, with coordinates, agencies and logging organisations handed to CommonConverters
 * helpers.
 */
using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System;
using System.Collections.Generic;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.0 instruction built from oldInst. oldInst and its SpeciesGroupDefinition
        /// array must be non-null. Inside each definition, the modification date, user ID, info,
        /// version, DBH height, grades, grade array and bark function must also be non-null,
        /// because they are read without checks and a null would throw NullReferenceException.
        /// Definitions keep their input order in the result.
        /// </summary>
        public static StanForD2010.V3p0.SpeciesGroupInstructionType ConvertSpiFromV3P1ToV3P0(StanForD2010.V3p1.SpeciesGroupInstructionType oldInst)
        {
            // The units, message type and version are fixed here rather than read from oldInst. No
            // value copied below is rescaled, so measurements pass through as they are against
            // these units. versionDate comes from the helper's date for the "3.0" version string.
            var newInst = new StanForD2010.V3p0.SpeciesGroupInstructionType()
            {
                areaUnit = StanForD2010.V3p0.AreaUnitType.ha,
                diameterUnit = StanForD2010.V3p0.DiameterUnitType.mm,
                lengthUnit = StanForD2010.V3p0.LengthUnitType.cm,
                messageType = StanForD2010.V3p0.MessageCategoryType.spi,
                weightUnit = StanForD2010.V3p0.WeightUnitType.kg,
                version = "3.0",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
                volumeUnit = StanForD2010.V3p0.VolumeUnitType.m3
            };

            // When the source has no header, the result has no header at all; none of its fields
            // are filled with defaults.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                //fill in the used converter and date time
                newInst.SpeciesGroupInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion()
                };
                // Creation date and country code pass through unchanged. The modification date is
                // replaced with the local time of this conversion, so converting the same input
                // twice gives headers that differ in that field.
                newInst.SpeciesGroupInstructionHeader.CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate;
                newInst.SpeciesGroupInstructionHeader.CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode;
                newInst.SpeciesGroupInstructionHeader.ModificationDate = new StanForD2010.V3p0.ModificationDateType() { Value = DateTime.Now };

                // Creation coordinates are optional; the coordinate helper is called only when the
                // source has them, otherwise the new header leaves them unset.
                if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
                {
                    newInst.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromV3p1ToV3p0(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
                }
            }

            // New definitions are gathered in a list in source order and turned into the result
            // array once the loop ends.
            var newDefs = new List<StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            foreach (var oldDef in oldInst.SpeciesGroupDefinition)
            {
                // The modification date is rebuilt with both its author and value.
                // SpeciesGroupName is assigned directly.
                var newDef = new StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = new StanForD2010.V3p0.ModificationDateType()
                    {
                        modificationAuthor = oldDef.SpeciesGroupModificationDate.modificationAuthor,
                        Value = oldDef.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = oldDef.SpeciesGroupName
                };
                // The user ID value and its agencySpecified flag are copied first, because the
                // flag decides whether the agency below is converted.
                newDef.SpeciesGroupUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.UserIDType()
                {
                    agencySpecified = oldDef.SpeciesGroupUserID.agencySpecified,
                    Value = oldDef.SpeciesGroupUserID.Value
                };
                // Following the XmlSerializer Specified pattern, the agency is converted only when
                // agencySpecified is true. When it is false, the agency field is left unset and
                // would not be serialized.
                if (newDef.SpeciesGroupUserID.agencySpecified)
                {
                    newDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oldDef.SpeciesGroupUserID.agency);
                }
                // Info and, below, version each keep their modificationRestricted flag together
                // with the value.
                newDef.SpeciesGroupInfo = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.InfoType()
                {
                    modificationRestricted = oldDef.SpeciesGroupInfo.modificationRestricted,
                    Value = oldDef.SpeciesGroupInfo.Value
                };
                newDef.SpeciesGroupVersion = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.VersionType()
                {
                    modificationRestricted = oldDef.SpeciesGroupVersion.modificationRestricted,
                    Value = oldDef.SpeciesGroupVersion.Value
                };
                // Stem type definitions are optional. A null source array leaves the new field
                // unset, and an empty one becomes an empty array, because the loop simply adds
                // nothing.
                if (oldDef.StemTypeDefinition != null)
                {
                    var itemList = new List<StanForD2010.V3p0.StemTypeDefinitionType>();
                    foreach (var stemType in oldDef.StemTypeDefinition)
                    {
                        itemList.Add(new StanForD2010.V3p0.StemTypeDefinitionType()
                        {
                            StemTypeCode = stemType.StemTypeCode,
                            StemTypeName = stemType.StemTypeName
                        });
                    }
                    newDef.StemTypeDefinition = itemList.ToArray();
                }
                // Stem codes follow the same rule as stem types. Each code keeps its value and its
                // modificationRestricted flag, in source order.
                if (oldDef.StemCode != null)
                {
                    var itemList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.StemCodeType>();
                    foreach (var stemCode in oldDef.StemCode)
                    {
                        itemList.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p0.StemCodeType()
                        {
                            Value = stemCode.Value,
                            modificationRestricted = stemCode.modificationRestricted
                        });
                    }
                    newDef.StemCode = itemList.ToArray();
                }

                // The logging organisation is optional and is converted by the shared helper only
                // when present.
                if (oldDef.LoggingOrganisation != null)
                {
                    newDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p0(oldDef.LoggingOrganisation);
                }

                // The presentation order is assigned directly, not rebuilt.
                newDef.SpeciesGroupPresentationOrder = oldDef.SpeciesGroupPresentationOrder;

                // The DBH height is required here; its value and modificationRestricted flag are
                // copied.
                newDef.DBHHeight = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.DBHHeightType()
                {
                    modificationRestricted = oldDef.DBHHeight.modificationRestricted,
                    Value = oldDef.DBHHeight.Value
                };
                // Grades are rebuilt with their flag and start grade. MTHStartGrade is assigned
                // only when the source value is non-null, so a null leaves the new one untouched.
                newDef.Grades = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.GradesType()
                {
                    modificationRestricted = oldDef.Grades.modificationRestricted,
                    StartGrade = oldDef.Grades.StartGrade
                };
                if (oldDef.Grades.MTHStartGrade != null)
                {
                    newDef.Grades.MTHStartGrade = oldDef.Grades.MTHStartGrade;
                }
                var newGradeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.GradeType>();
                // Each grade keeps its name and number, in source order. The source Grade array
                // must be non-null.
                foreach (var grade in oldDef.Grades.Grade)
                {
                    newGradeList.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p0.GradeType()
                    {
                        GradeName = grade.GradeName,
                        GradeNumber = grade.GradeNumber
                    });
                }
                newDef.Grades.Grade = newGradeList.ToArray();

                // The category switch maps the five listed 3.1 values to the 3.0 values of the
                // same name. A source value outside these cases leaves the new category at
                // whatever the new object holds by default.
                newDef.BarkFunction = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionType();
                switch (oldDef.BarkFunction.barkFunctionCategory)
                {
                    case StanForD2010.V3p1.BarkFunctionCategoryType.SwedishZacco:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.SwedishZacco;
                        break;

                    case StanForD2010.V3p1.BarkFunctionCategoryType.None:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.None;
                        break;

                    case StanForD2010.V3p1.BarkFunctionCategoryType.German:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.German;
                        break;

                    case StanForD2010.V3p1.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;

                    case StanForD2010.V3p1.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                }
                newDef.BarkFunction.modificationRestricted = oldDef.BarkFunction.modificationRestricted;

                // The Item carries the parameters for the chosen function. It is tested against
                // three concrete 3.1 types with is, and only a matching type is rebuilt. An Item
                // of any other type, or a null Item, is not assigned here. The category above and
                // the Item here are mapped independently of each other.
                if (oldDef.BarkFunction.Item is StanForD2010.V3p1.SwedishZaccoType)
                {
                    var oldBark = oldDef.BarkFunction.Item as StanForD2010.V3p1.SwedishZaccoType;
                    newDef.BarkFunction.Item = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SwedishZaccoType()
                    {
                        ConstantA = oldBark.ConstantA,
                        FactorB = oldBark.FactorB
                    };
                }
                // Each German bark deduction keeps its lowerDiameterLimit and Value, in source
                // order. The source BarkDeduction array must be non-null.
                if (oldDef.BarkFunction.Item is StanForD2010.V3p1.GermanType)
                {
                    var oldBark = oldDef.BarkFunction.Item as StanForD2010.V3p1.GermanType;

                    var bark = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.GermanType();
                    var barkBarkDeductions = new List<BarkDeductionType>();
                    foreach (var barkDeduction in oldBark.BarkDeduction)
                    {
                        barkBarkDeductions.Add(new BarkDeductionType()
                        {
                            lowerDiameterLimit = barkDeduction.lowerDiameterLimit,
                            Value = barkDeduction.Value
                        });
                    }
                    bark.BarkDeduction = barkBarkDeductions.ToArray();

                    newDef.BarkFunction.Item = bark;
                }
                // The Latitude is copied only when LatitudeSpecified is true, so an unspecified
                // latitude stays unset and is not serialized.
                if (oldDef.BarkFunction.Item is StanForD2010.V3p1.Skogforsk2004ScotsPineType)
                {
                    var oldBark = oldDef.BarkFunction.Item as StanForD2010.V3p1.Skogforsk2004ScotsPineType;

                    var bark = new StanForD2010.V3p0.Skogforsk2004ScotsPineType();
                    bark.LatitudeSpecified = oldBark.LatitudeSpecified;
                    if (bark.LatitudeSpecified)
                    {
                        bark.Latitude = oldBark.Latitude;
                    }

                    newDef.BarkFunction.Item = bark;
                }


                // The sound knot function is optional. When present, its constant, factors,
                // tolerance and modificationRestricted flag are copied into a new 3.0 object.
                if (oldDef.SoundKnotFunction != null)
                {
                    var oldSoundKnotData = oldDef.SoundKnotFunction;
                    var newSoundKnotData = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SoundKnotFunctionType()
                    {
                        ConstantA = oldSoundKnotData.ConstantA,
                        FactorB = oldSoundKnotData.FactorB,
                        FactorC = oldSoundKnotData.FactorC,
                        modificationRestricted = oldSoundKnotData.modificationRestricted,
                        ToleranceD = oldSoundKnotData.ToleranceD

                    };
                    // SoundKnotFunctionGrade is assigned directly rather than rebuilt element by
                    // element like the other nested values.
                    newSoundKnotData.SoundKnotFunctionGrade     = oldSoundKnotData.SoundKnotFunctionGrade;
                    newDef.SoundKnotFunction = newSoundKnotData;
                }
                // Butt end extrapolation is optional. The new object starts with the source's
                // modificationRestricted flag and reference height; the method, function and table
                // are filled in below.
                if (oldDef.ButtEndProfileExtrapolation != null)
                {
                    var oldBep = oldDef.ButtEndProfileExtrapolation;
                    var newBep = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = oldBep.modificationRestricted,
                        ReferenceHeight = oldBep.ReferenceHeight,
                    };
                    // In this branch the function is set from the table-present path.
                    // If a function also exists, the block below replaces that function object
                    // with a new one holding the same parameters and category.
                    if (oldBep.ButtEndProfileExtrapolationTable != null)
                    {
                        // Here the function category is set only when the source category is
                        // FinnishFSCET8104. Any other category leaves the new one at its default,
                        // and the parameter array must be non-null.
                        if (oldBep.ButtEndProfileExtrapolationFunction != null)
                        {
                            newBep.ButtEndProfileExtrapolationFunction = new StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionType();
                            var newParams = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (var param in oldBep.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                newParams.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionParameterType()
                                {
                                    ParameterName = param.ParameterName,
                                    ParameterValue = param.ParameterValue
                                });
                            }
                            newBep.ButtEndProfileExtrapolationFunction.Parameter = newParams.ToArray();
                            if (oldBep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p1.ButtEndProfileExtrapolationFunctionCategoryType.FinnishFSCET8104)
                            {
                                newBep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionCategoryType.FinnishFSCET8104;
                            }
                        }
                        newBep.modificationRestricted = oldBep.modificationRestricted;
                        newBep.ReferenceHeight = oldBep.ReferenceHeight;
                    }
                    // The extrapolation method is set with or without a table. Methods other
                    // than those listed keep the default, ExtrapolationFunction.
                    switch (oldBep.buttEndProfileExtrapolationMethod)
                    {
                        case StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            {
                                newBep.buttEndProfileExtrapolationMethod = StanForD2010.V3p0.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            }
                            break;
                        case StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType.Both:
                            {
                                newBep.buttEndProfileExtrapolationMethod = StanForD2010.V3p0.ButtEndProfileExtrapolationMethodType.Both;
                            }
                            break;
                        case StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType.EstonianEMI:
                            {
                                newBep.buttEndProfileExtrapolationMethod = StanForD2010.V3p0.ButtEndProfileExtrapolationMethodType.EstonianEMI;
                            }
                            break;
                        case StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType.FinnishMetla:
                            {
                                newBep.buttEndProfileExtrapolationMethod = StanForD2010.V3p0.ButtEndProfileExtrapolationMethodType.FinnishMetla;
                            }
                            break;
                        case StanForD2010.V3p1.ButtEndProfileExtrapolationMethodType.FinnishArhimetsa:
                            {
                                newBep.buttEndProfileExtrapolationMethod = StanForD2010.V3p0.ButtEndProfileExtrapolationMethodType.FinnishArhimetsa;
                            }
                            break;
                    }
                    // Whenever a source function exists, a fresh 3.0 function is built here,
                    // whether or not a table exists. Only the FinnishFSCET8104 category is mapped;
                    // any other category stays at the default of the new object.
                    if (oldBep.ButtEndProfileExtrapolationFunction != null)
                    {
                        newBep.ButtEndProfileExtrapolationFunction = new StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionType();
                        if (oldBep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == StanForD2010.V3p1.ButtEndProfileExtrapolationFunctionCategoryType.FinnishFSCET8104)
                        {
                            newBep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionCategoryType.FinnishFSCET8104;
                        }
                        var newParams = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionParameterType>();
                        // Each parameter keeps its name and value in source order, so consumers
                        // that read parameters by position see the same sequence as in the source.
                        foreach (var param in oldBep.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            newParams.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ButtEndProfileExtrapolationFunctionParameterType()
                            {
                                ParameterName = param.ParameterName,
                                ParameterValue = param.ParameterValue
                            });
                        }
                        newBep.ButtEndProfileExtrapolationFunction.Parameter = newParams.ToArray();
                    }
                    // The coefficient table is copied whether or not a function is present.
                    if (oldBep.ButtEndProfileExtrapolationTable != null)
                    {
                        // Each coefficient keeps its diameterClass and distanceClass keys together
                        // with its value. For example, a 3.1 entry with diameterClass 2,
                        // distanceClass 1 and Value 0.5 becomes a 3.0 entry holding those same
                        // three numbers. Entry order is kept.
                        var extCoeffs = new List<ExtrapolationCoefficientType>();
                        foreach (var extCoeff in oldBep.ButtEndProfileExtrapolationTable)
                        {
                            extCoeffs.Add(new ExtrapolationCoefficientType()
                            {
                                diameterClass = extCoeff.diameterClass,
                                distanceClass = extCoeff.distanceClass,
                                Value = extCoeff.Value
                            });
                        }
                        newBep.ButtEndProfileExtrapolationTable = extCoeffs.ToArray();
                    }
                    // The extrapolation is attached only after its method, function and table have
                    // all been set.
                    newDef.ButtEndProfileExtrapolation = newBep;
                }
                // The Estonian volume parameters are optional; when present, A1 to A3 are copied
                // into a new 3.0 object unchanged.
                if (oldDef.EstonianVolumeParameters != null)
                {
                    newDef.EstonianVolumeParameters = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.EstonianVolumeParametersType()
                    {
                        ParameterA1 = oldDef.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = oldDef.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = oldDef.EstonianVolumeParameters.ParameterA3
                    };
                }

                // A definition is added only after all its parts are converted. An exception
                // partway through a definition ends the whole conversion, so no partial result is
                // returned.
                newDefs.Add(newDef);
            }
            // With no source definitions, the result gets an empty array rather than null.
            newInst.SpeciesGroupDefinition = newDefs.ToArray();
            return newInst;
        }
    }
}
