/*
 * Converts a StanForD 2010 species group instruction (spi) message from the 3.3 object model into
 * a new 3.4 object graph, copying field by field into fresh 3.4 instances. Unit attributes are
 * fixed values rather than copied from the input, and the version date comes from
 * StanForD2010Helpers. The header is rebuilt with this program's name and version from
 * CommonConverters, and the current time is stamped as its modification date. Each species group
 * definition is converted in order, with nested stem types, grades, bark function, sound knot
 * function, butt-end extrapolation and Estonian parameters. Optional parts are copied only when
 * present, while required parts are read without null checks.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.4 instruction and only reads from oldInst. SpeciesGroupDefinition, and
        /// in each definition SpeciesGroupModificationDate, SpeciesGroupUserID, DBHHeight, Grades,
        /// Grades.Grade and BarkFunction, are dereferenced without checks, so a null in any of them
        /// throws NullReferenceException.
        /// </summary>
        public static Schema.StanForD.StanForD2010.V3p4.SpeciesGroupInstructionType ConvertSpiFromV3P3ToV3P4(Schema.StanForD.StanForD2010.V3p3.SpeciesGroupInstructionType oldInst)
        {
            // Units are fixed 3.3 enum members cast to the 3.4 enums, and the input's own unit
            // fields are ignored. An enum-to-enum cast converts by underlying integer value, so
            // the 3.4 member chosen is whichever has the same number as the 3.3 one.
            var newSpi = new Schema.StanForD.StanForD2010.V3p4.SpeciesGroupInstructionType()
            {
                areaUnit = (Schema.StanForD.StanForD2010.V3p4.AreaUnitType)Schema.StanForD.StanForD2010.V3p3.AreaUnitType.sqm1,
                diameterUnit = (Schema.StanForD.StanForD2010.V3p4.DiameterUnitType)Schema.StanForD.StanForD2010.V3p3.DiameterUnitType.mm,
                lengthUnit = (Schema.StanForD.StanForD2010.V3p4.LengthUnitType)Schema.StanForD.StanForD2010.V3p3.LengthUnitType.Metre,
                messageType = Schema.StanForD.StanForD2010.V3p4.MessageCategoryType.spi,
                weightUnit = (Schema.StanForD.StanForD2010.V3p4.WeightUnitType)Schema.StanForD.StanForD2010.V3p3.WeightUnitType.g,
                version = "3.4",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
                volumeUnit = (Schema.StanForD.StanForD2010.V3p4.VolumeUnitType)Schema.StanForD.StanForD2010.V3p3.VolumeUnitType.cbmeter1
            };

            // The header is built only when the source has one. Without it, no header is assigned
            // to newSpi.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // ApplicationVersionCreated is kept from the source so the creating application
                // stays recorded, while ApplicationVersionModified is replaced with this
                // converter's name and version.
                newSpi.SpeciesGroupInstructionHeader = new Schema.StanForD.StanForD2010.V3p4.MessageHeaderType
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion()
                };

                // In the 3.3 model the country code is a plain value; 3.4 wraps it in a typed
                // element tagged ISO3166. countryCodeCategorySpecified must be true, or an
                // XmlSerializer-style model omits the category attribute.
                newSpi.SpeciesGroupInstructionHeader.CountryCode = new Schema.StanForD.StanForD2010.V3p4.CountryCodeType
                {
                    countryCodeCategory = Schema.StanForD.StanForD2010.V3p4.CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true,
                    Value = oldInst.SpeciesGroupInstructionHeader.CountryCode
                };

                newSpi.SpeciesGroupInstructionHeader.CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate;

                // The modification date is the local current time of the conversion, not a value
                // copied from the source, and no modificationAuthor is set on it.
                newSpi.SpeciesGroupInstructionHeader.ModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType
                {
                    Value = DateTime.Now
                };

            }



            // Collects the converted definitions in source order and becomes the result array at
            // the end.
            var speciesGroupDefinition = new List<Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            // An empty source array yields an empty 3.4 array. A null array throws before any
            // definition is converted.
            foreach (var spegDef in oldInst.SpeciesGroupDefinition)
            {
                // Unlike the header, the group's modification date keeps both its author and its
                // timestamp from the source.
                var newSpegDef = new Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
                {
                    SpeciesGroupModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType
                    {
                        modificationAuthor = spegDef.SpeciesGroupModificationDate.modificationAuthor,
                        Value = spegDef.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = spegDef.SpeciesGroupName

                };

                // Only the flag and the value are copied here. The agency itself needs its own
                // enum conversion below.
                newSpegDef.SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p4.UserIDType
                {
                    agencySpecified = spegDef.SpeciesGroupUserID.agencySpecified,
                    Value = spegDef.SpeciesGroupUserID.Value
                };

                // The agency is converted only when the flag is set, so an unspecified agency is
                // never passed to the converter.
                if (newSpegDef.SpeciesGroupUserID.agencySpecified)
                {
                    newSpegDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(spegDef.SpeciesGroupUserID.agency);
                }

                if (spegDef.SpeciesGroupInfo != null)
                {
                    // Info and Version are copied when present, but modificationRestricted is set
                    // to false on both rather than taken from the source.
                    newSpegDef.SpeciesGroupInfo = new Schema.StanForD.StanForD2010.V3p4.InfoType
                    {
                        modificationRestricted = false,
                        Value = spegDef.SpeciesGroupInfo.Value
                    };
                }

                if (spegDef.SpeciesGroupVersion != null)
                {
                    newSpegDef.SpeciesGroupVersion = new Schema.StanForD.StanForD2010.V3p4.VersionType
                    {
                        modificationRestricted = false,
                        Value = spegDef.SpeciesGroupVersion.Value
                    };
                }

                // Stem type definitions are copied element by element. A null source leaves the
                // target unassigned, while an empty one gives an empty array.
                if (spegDef.StemTypeDefinition != null)
                {
                    var newStemTypeDefinition = new List<Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType>();
                    foreach (var stemTypeDef in spegDef.StemTypeDefinition)
                    {
                        newStemTypeDefinition.Add(new Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType
                        {
                            StemTypeCode = stemTypeDef.StemTypeCode,
                            StemTypeName = stemTypeDef.StemTypeName
                        });
                    }
                    newSpegDef.StemTypeDefinition = newStemTypeDefinition.ToArray();
                }

                if (spegDef.StemCode != null)
                {
                    var newStemCode = new List<Schema.StanForD.StanForD2010.V3p4.StemCodeType>();
                    // Each stem code keeps its modificationRestricted flag, unlike Info and
                    // Version above.
                    foreach (var stemCode in spegDef.StemCode)
                    {
                        newStemCode.Add(new Schema.StanForD.StanForD2010.V3p4.StemCodeType()
                        {
                            Value = stemCode.Value,
                            modificationRestricted = stemCode.modificationRestricted
                        });
                    }
                    newSpegDef.StemCode = newStemCode.ToArray();
                }

                // The logging organisation's nested structure is converted by the shared helper,
                // which is reached only for a non-null value.
                if (spegDef.LoggingOrganisation != null)
                {
                    newSpegDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(spegDef.LoggingOrganisation);
                }

                // DBHHeight has no null check, so every definition must carry one.
                newSpegDef.SpeciesGroupPresentationOrder = spegDef.SpeciesGroupPresentationOrder;
                newSpegDef.DBHHeight = new Schema.StanForD.StanForD2010.V3p4.DBHHeightType
                {
                    modificationRestricted = spegDef.DBHHeight.modificationRestricted,
                    Value = spegDef.DBHHeight.Value
                };
                // Grades is required. StartGrade and modificationRestricted are copied, and the
                // grade list is filled below.
                newSpegDef.Grades = new Schema.StanForD.StanForD2010.V3p4.GradesType
                {
                    modificationRestricted = spegDef.Grades.modificationRestricted,
                    StartGrade = spegDef.Grades.StartGrade
                };

                // MTHStartGrade is optional and is assigned only when the source has it.
                if (spegDef.Grades.MTHStartGrade != null)
                {
                    newSpegDef.Grades.MTHStartGrade = spegDef.Grades.MTHStartGrade;
                }
                var newGrades = new List<Schema.StanForD.StanForD2010.V3p4.GradeType>();
                // The Grade array is iterated without a null check, so a Grades element must
                // always contain an array, even an empty one.
                foreach (var grade in spegDef.Grades.Grade)
                {
                    newGrades.Add(new Schema.StanForD.StanForD2010.V3p4.GradeType
                    {
                        GradeName = grade.GradeName,
                        GradeNumber = grade.GradeNumber
                    });
                }
                newSpegDef.Grades.Grade = newGrades.ToArray();
                // A bark function object is always created, because the source's BarkFunction is
                // read unconditionally.
                newSpegDef.BarkFunction = new Schema.StanForD.StanForD2010.V3p4.BarkFunctionType();



                // Categories are mapped by name between the two enums. A value outside the five
                // listed cases leaves the default of the 3.4 enum.
                switch (spegDef.BarkFunction.barkFunctionCategory)
                {
                    case Schema.StanForD.StanForD2010.V3p3.BarkFunctionCategoryType.None:
                        newSpegDef.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType.None;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.BarkFunctionCategoryType.SwedishZacco:
                        newSpegDef.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.BarkFunctionCategoryType.German:
                        newSpegDef.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType.German;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newSpegDef.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newSpegDef.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                }
                newSpegDef.BarkFunction.modificationRestricted = spegDef.BarkFunction.modificationRestricted;
                // Item holds one of several parameter types. Each as-cast below is tried in turn,
                // and any that matches assigns a new 3.4 Item. An Item of any other type, such as
                // one for Norway spruce, leaves no Item assigned.
                var barkFunction = spegDef.BarkFunction.Item as Schema.StanForD.StanForD2010.V3p3.SwedishZaccoType;

                if (barkFunction != null)
                {
                    // SwedishZacco carries two numbers, ConstantA and FactorB, which are copied
                    // directly.
                    newSpegDef.BarkFunction.Item = new Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType
                    { ConstantA = barkFunction.ConstantA, FactorB = barkFunction.FactorB };
                }

                var barkFunctionGerman = spegDef.BarkFunction.Item as Schema.StanForD.StanForD2010.V3p3.GermanType;

                if (barkFunctionGerman != null)
                {
                    var newGermBarkFunction = new Schema.StanForD.StanForD2010.V3p4.GermanType();
                    var barkDeductions = new List<Schema.StanForD.StanForD2010.V3p4.BarkDeductionType>();
                    // The German bark function is a list of deductions, each tied to a lower
                    // diameter limit. The BarkDeduction array must be non-null.
                    foreach (var barkDed in barkFunctionGerman.BarkDeduction)
                    {
                        barkDeductions.Add(new Schema.StanForD.StanForD2010.V3p4.BarkDeductionType
                        {
                            lowerDiameterLimit = barkDed.lowerDiameterLimit,
                            Value = barkDed.Value
                        });
                    }
                    newGermBarkFunction.BarkDeduction = barkDeductions.ToArray();

                    newSpegDef.BarkFunction.Item = newGermBarkFunction;
                }

                var barkFunctionSFSP = spegDef.BarkFunction.Item as Schema.StanForD.StanForD2010.V3p3.Skogforsk2004ScotsPineType;

                if (barkFunctionSFSP != null)
                {
                    // LatitudeSpecified is copied first, and Latitude is copied only when it is
                    // true. Otherwise the 3.4 latitude keeps its default and is marked
                    // unspecified.
                    var newBarkFunctionSFSP = new Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType();
                    newBarkFunctionSFSP.LatitudeSpecified = barkFunctionSFSP.LatitudeSpecified;
                    if (newBarkFunctionSFSP.LatitudeSpecified)
                    {
                        newBarkFunctionSFSP.Latitude = barkFunctionSFSP.Latitude;
                    }
                    newSpegDef.BarkFunction.Item = newBarkFunctionSFSP;
                }

                // The sound knot function is optional. All of its constants, its tolerance, its
                // grade and the restriction flag are copied as scalars.
                if (spegDef.SoundKnotFunction != null)
                {
                    var newSKnotFunction = new Schema.StanForD.StanForD2010.V3p4.SoundKnotFunctionType
                    {
                        ConstantA = spegDef.SoundKnotFunction.ConstantA,
                        FactorB = spegDef.SoundKnotFunction.FactorB,
                        FactorC = spegDef.SoundKnotFunction.FactorC,
                        modificationRestricted = spegDef.SoundKnotFunction.modificationRestricted,
                        ToleranceD = spegDef.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = spegDef.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newSpegDef.SoundKnotFunction = newSKnotFunction;
                }
                // The extrapolation object starts with the restriction flag and reference height.
                // The table, method and function are then filled in depending on what the source
                // holds.
                if (spegDef.ButtEndProfileExtrapolation != null)
                {
                    var newExtrap = new Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationType
                    {

                        modificationRestricted = spegDef.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = spegDef.ButtEndProfileExtrapolation.ReferenceHeight
                    };
                    // The table branch also builds the function when one exists. That function is
                    // later replaced by the one built after the method switch, which copies the
                    // same category and parameters.
                    if (spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        if (spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            newExtrap.ButtEndProfileExtrapolationFunction = new Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionType();
                            var parameters = new List<Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (var param in spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                parameters.Add(new Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionParameterType
                                {
                                    ParameterName = param.ParameterName,
                                    ParameterValue = param.ParameterValue
                                });
                            }
                            newExtrap.ButtEndProfileExtrapolationFunction.Parameter = parameters.ToArray();
                            // Only the Finnish_MallikuoreExtrapolation category is mapped. Any
                            // other category leaves the 3.4 default.
                            if (spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_MallikuoreExtrapolation)
                            {
                                newExtrap.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_MallikuoreExtrapolation;
                            }

                        }
                        // These repeat the values already set in the initializer, so the result is
                        // unchanged.
                        newExtrap.modificationRestricted = spegDef.ButtEndProfileExtrapolation.modificationRestricted;
                        newExtrap.ReferenceHeight = spegDef.ButtEndProfileExtrapolation.ReferenceHeight;
                        // Each table coefficient keeps its diameter class, distance class and
                        // value, in source order.
                        var coeffTable = new List<Schema.StanForD.StanForD2010.V3p4.ExtrapolationCoefficientType>();

                        foreach (var coeff in spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            coeffTable.Add(new Schema.StanForD.StanForD2010.V3p4.ExtrapolationCoefficientType
                            {
                                diameterClass = coeff.diameterClass,
                                distanceClass = coeff.distanceClass,
                                Value = coeff.Value
                            });
                        }
                        newExtrap.ButtEndProfileExtrapolationTable = coeffTable.ToArray();
                    }
                    // The method is mapped with or without a table. A value outside the listed
                    // cases leaves the default of the 3.4 enum.
                    switch (spegDef.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            newExtrap.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationMethodType.Both:
                            newExtrap.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationMethodType.ConstantDifference:
                            newExtrap.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationMethodType.ConstantDifference;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationMethodType.MultiplicativeApproach:
                            newExtrap.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationMethodType.MultiplicativeApproach;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationMethodType.Table:
                            newExtrap.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationMethodType.Table;
                            break;
                    }
                    // The function is converted whether or not a table exists, so a function-only
                    // extrapolation still carries its parameters. The Parameter array must be
                    // non-null.
                    if (spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        newExtrap.ButtEndProfileExtrapolationFunction = new Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionType();
                        if (spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == Schema.StanForD.StanForD2010.V3p3.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_MallikuoreExtrapolation)
                        {
                            newExtrap.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionCategoryType.Finnish_MallikuoreExtrapolation;
                        }
                        var parameters = new List<Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionParameterType>();
                        foreach (var param in spegDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            parameters.Add(new Schema.StanForD.StanForD2010.V3p4.ButtEndProfileExtrapolationFunctionParameterType
                            {
                                ParameterName = param.ParameterName,
                                ParameterValue = param.ParameterValue
                            });
                        }

                        newExtrap.ButtEndProfileExtrapolationFunction.Parameter = parameters.ToArray();
                    }
                    // Assigned only inside the null check, so a group without extrapolation data
                    // leaves this element unset.
                    newSpegDef.ButtEndProfileExtrapolation = newExtrap;


                }
                // The Estonian volume parameters are optional. Their three parameters, A1 to A3,
                // are copied as they are.
                if (spegDef.EstonianVolumeParameters != null)
                {
                    newSpegDef.EstonianVolumeParameters = new Schema.StanForD.StanForD2010.V3p4.EstonianVolumeParametersType
                    {
                        ParameterA1 = spegDef.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = spegDef.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = spegDef.EstonianVolumeParameters.ParameterA3
                    };
                }

                // Added only after every part has been converted, so an exception partway through
                // adds nothing for this group.
                speciesGroupDefinition.Add(newSpegDef);

            }

            // The list becomes the array the 3.4 schema type exposes, with the same count and
            // order as the source.
            newSpi.SpeciesGroupDefinition = speciesGroupDefinition.ToArray();

            return newSpi;
        }
    }
}
