/*
 * Converts a StanForD 2010 species group instruction (spi) message from the V3.4 schema types into
 * a new V3.3 object graph, copying it field by field. The root gets fixed units, message type spi
 * and version "3.3", with the version date taken from StanForD2010Helpers. The header is rebuilt
 * so that it records this converter's name and version and the current time as its modification.
 * Each species group definition is converted in input order. Shared pieces such as coordinates,
 * agencies and logging organisations go through CommonConverters, enum values are mapped case by
 * case in switches, and every repeated element is copied into a fresh array.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD.Converters;

public static partial class SpeciesGroupInstructionConverters
{
    /// <summary>
    /// Builds and returns a new V3.3 instruction. The input is only read and is never changed. The
    /// V3.4 unit settings are not read: the V3.3 root always gets ares, centimetres, metres,
    /// kilograms and cubic metres, whatever the input declared.
    /// </summary>
    public static SpeciesGroupInstructionType ConvertSpiFromV3P4ToV3P3(V3p4.SpeciesGroupInstructionType oldInst)
    {
        // The version string and the date lookup both use "3.3", so the declared version and its
        // date always agree.
        var speciesGroupInstructionType = new SpeciesGroupInstructionType()
        {
            areaUnit = AreaUnitType.Ar,
            diameterUnit = DiameterUnitType.cm,
            lengthUnit = LengthUnitType.Metre,
            messageType = MessageCategoryType.spi,
            weightUnit = WeightUnitType.kg,
            version = "3.3",
            versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
            volumeUnit = VolumeUnitType.m3,
        };

        // A null header leaves the V3.3 header unset instead of creating an empty one.
        if (oldInst.SpeciesGroupInstructionHeader != null)
        {
            // CountryCode.Value is read here only when CountryCode is present; a header without
            // CountryCode keeps the default.
            speciesGroupInstructionType.SpeciesGroupInstructionHeader = new MessageHeaderType
            {
                ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode != null ? oldInst.SpeciesGroupInstructionHeader.CountryCode.Value : default,
                ModificationDate = new()
                {
                    Value = DateTime.Now
                }
            };

            if (oldInst.SpeciesGroupInstructionHeader.CountryCode != null && oldInst.SpeciesGroupInstructionHeader.CountryCode.countryCodeCategorySpecified)
            {
                speciesGroupInstructionType.SpeciesGroupInstructionHeader.CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode.Value;
            }

            // Coordinates are converted only when present, which leaves CreationCoordinates null
            // for inputs without them.
            if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
            {
                speciesGroupInstructionType.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromV3p4ToV3p3(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
            }
        }

        var speciesGroupDefinitionList = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

        // SpeciesGroupDefinition is enumerated without a null check, so the input must carry this
        // array; an empty array yields an empty V3.3 array. The members read directly below must
        // also be non-null on every definition: modification date, user ID, info, version,
        // DBHHeight, Grades with its Grade array, and BarkFunction.
        foreach (var oldSpeciesGroupDefinition in oldInst.SpeciesGroupDefinition)
        {
            var newSpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = new()
                {
                    modificationAuthor = oldSpeciesGroupDefinition.SpeciesGroupModificationDate.modificationAuthor,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupModificationDate.Value
                },
                SpeciesGroupName = oldSpeciesGroupDefinition.SpeciesGroupName,
                SpeciesGroupUserID = new()
                {
                    agencySpecified = oldSpeciesGroupDefinition.SpeciesGroupUserID.agencySpecified,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupUserID.Value,
                },
                SpeciesGroupInfo = new()
                {
                    modificationRestricted = oldSpeciesGroupDefinition.SpeciesGroupInfo.modificationRestricted,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupInfo.Value
                },
                SpeciesGroupVersion = new()
                {
                    modificationRestricted = oldSpeciesGroupDefinition.SpeciesGroupVersion.modificationRestricted,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupVersion.Value
                }
            };
            // The agency is converted only when the copied flag says it is specified; otherwise it
            // stays at its default, matching the unset flag.
            if (newSpeciesGroupDefinition.SpeciesGroupUserID.agencySpecified)
            {
                newSpeciesGroupDefinition.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(oldSpeciesGroupDefinition.SpeciesGroupUserID.agency);
            }

            // A null StemTypeDefinition array stays null, while an empty one becomes an empty
            // array. StemCode below follows the same rule.
            if (oldSpeciesGroupDefinition.StemTypeDefinition != null)
            {
                var newStemTypeDefinitions = new List<StemTypeDefinitionType>();
                foreach (var oldStemTypeDefinition in oldSpeciesGroupDefinition.StemTypeDefinition)
                {
                    newStemTypeDefinitions.Add(new StemTypeDefinitionType
                    {
                        StemTypeCode = oldStemTypeDefinition.StemTypeCode,
                        StemTypeName = oldStemTypeDefinition.StemTypeName
                    });
                }
                newSpeciesGroupDefinition.StemTypeDefinition = newStemTypeDefinitions.ToArray();
            }

            if (oldSpeciesGroupDefinition.StemCode != null)
            {
                var newStemCodes = new List<StemCodeType>();
                foreach (var oldStemCode in oldSpeciesGroupDefinition.StemCode)
                {
                    newStemCodes.Add(new StemCodeType
                    {
                        Value = oldStemCode.Value,
                        modificationRestricted = oldStemCode.modificationRestricted
                    });
                }
                newSpeciesGroupDefinition.StemCode = newStemCodes.ToArray();
            }

            // LoggingOrganisation is optional and is converted through the shared helper only when
            // present.
            if (oldSpeciesGroupDefinition.LoggingOrganisation != null)
            {
                newSpeciesGroupDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p3(oldSpeciesGroupDefinition.LoggingOrganisation);
            }

            newSpeciesGroupDefinition.SpeciesGroupPresentationOrder = oldSpeciesGroupDefinition.SpeciesGroupPresentationOrder;

            // DBHHeight and the grade settings are rebuilt as new V3.3 objects, keeping each value
            // together with its modificationRestricted flag.
            newSpeciesGroupDefinition.DBHHeight = new()
            {
                modificationRestricted = oldSpeciesGroupDefinition.DBHHeight.modificationRestricted,
                Value = oldSpeciesGroupDefinition.DBHHeight.Value
            };

            newSpeciesGroupDefinition.Grades = new()
            {
                modificationRestricted = oldSpeciesGroupDefinition.Grades.modificationRestricted,
                StartGrade = oldSpeciesGroupDefinition.Grades.StartGrade
            };

            // MTHStartGrade is assigned only when present, so an absent value leaves the new
            // Grades object's default in place.
            if (oldSpeciesGroupDefinition.Grades.MTHStartGrade != null)
            {
                newSpeciesGroupDefinition.Grades.MTHStartGrade = oldSpeciesGroupDefinition.Grades.MTHStartGrade;
            }

            // Grades are copied in source order with their name and number, so the numbering the
            // input uses is kept unchanged.
            var gradeList = new List<GradeType>();
            foreach (var g in oldSpeciesGroupDefinition.Grades.Grade)
            {
                gradeList.Add(new()
                {
                    GradeName = g.GradeName,
                    GradeNumber = g.GradeNumber
                });
            }

            newSpeciesGroupDefinition.Grades.Grade = gradeList.ToArray();

            // BarkFunction is always created, even though its category and item are filled in
            // afterwards.
            newSpeciesGroupDefinition.BarkFunction = new();
            // The category is mapped case by case. A V3.4 category not listed here leaves
            // barkFunctionCategory at the V3.3 enum's default value.
            switch (oldSpeciesGroupDefinition.BarkFunction.barkFunctionCategory)
            {
                case V3p4.BarkFunctionCategoryType.None:
                    newSpeciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                    break;
                case V3p4.BarkFunctionCategoryType.SwedishZacco:
                    newSpeciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                    break;
                case V3p4.BarkFunctionCategoryType.German:
                    newSpeciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                    break;
                case V3p4.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                    newSpeciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                    break;
                case V3p4.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    newSpeciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                    break;
            }

            newSpeciesGroupDefinition.BarkFunction.modificationRestricted = oldSpeciesGroupDefinition.BarkFunction.modificationRestricted;
            // Item is tested against each V3.4 bark function class in turn and replaced by a new
            // V3.3 object of the matching kind. An item of any other type leaves the new Item
            // unset.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is V3p4.SwedishZaccoType sza)
            {
                newSpeciesGroupDefinition.BarkFunction.Item = new SwedishZaccoType
                {
                    ConstantA = sza.ConstantA,
                    FactorB = sza.FactorB
                };
            }

            // Each bark deduction keeps its lowerDiameterLimit together with its value, and the
            // entries stay in source order.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is V3p4.GermanType spa)
            {
                var germanType = new GermanType();
                var barkDeductionList = new List<BarkDeductionType>();
                foreach (var bd in spa.BarkDeduction)
                {
                    barkDeductionList.Add(new()
                    {
                        lowerDiameterLimit = bd.lowerDiameterLimit,
                        Value = bd.Value
                    });
                }

                germanType.BarkDeduction = barkDeductionList.ToArray();
                newSpeciesGroupDefinition.BarkFunction.Item = germanType;
            }

            // Latitude is copied only when the specified flag is set. With the flag clear, the new
            // object keeps its default latitude and a false flag.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is V3p4.Skogforsk2004ScotsPineType sft)
            {
                var skt = new Skogforsk2004ScotsPineType();
                skt.LatitudeSpecified = sft.LatitudeSpecified;
                if (skt.LatitudeSpecified)
                {
                    skt.Latitude = sft.Latitude;
                }

                newSpeciesGroupDefinition.BarkFunction.Item = skt;
            }

            // The sound knot function is optional. When it is present, its constants, tolerance,
            // grade and restriction flag are copied as they are.
            if (oldSpeciesGroupDefinition.SoundKnotFunction != null)
            {
                var newSoundKnotFunction = new SoundKnotFunctionType()
                {
                    ConstantA = oldSpeciesGroupDefinition.SoundKnotFunction.ConstantA,
                    FactorB = oldSpeciesGroupDefinition.SoundKnotFunction.FactorB,
                    FactorC = oldSpeciesGroupDefinition.SoundKnotFunction.FactorC,
                    modificationRestricted = oldSpeciesGroupDefinition.SoundKnotFunction.modificationRestricted,
                    ToleranceD = oldSpeciesGroupDefinition.SoundKnotFunction.ToleranceD,
                    SoundKnotFunctionGrade = oldSpeciesGroupDefinition.SoundKnotFunction.SoundKnotFunctionGrade
                };
                newSpeciesGroupDefinition.SoundKnotFunction = newSoundKnotFunction;
            }

            // Butt end profile extrapolation is optional. Its method, reference height, table and
            // function are converted only when the block exists.
            if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation != null)
            {
                var newButtEndProfileExtrapolation = new ButtEndProfileExtrapolationType()
                {
                    modificationRestricted = oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.modificationRestricted,
                    ReferenceHeight = oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ReferenceHeight
                };

                // The extrapolation method is mapped case by case. An unlisted V3.4 value leaves
                // the V3.3 enum's default in place.
                switch (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                {
                    case V3p4.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                        newButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                        break;
                    case V3p4.ButtEndProfileExtrapolationMethodType.Both:
                        newButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Both;
                        break;
                    case V3p4.ButtEndProfileExtrapolationMethodType.Table:
                        newButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Table;
                        break;
                    case V3p4.ButtEndProfileExtrapolationMethodType.Function:
                        newButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Function;
                        break;
                    case V3p4.ButtEndProfileExtrapolationMethodType.None:
                        newButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.None;
                        break;
                }

                // Each table coefficient keeps its diameter class, distance class and value, so
                // the class keys stay paired with their values.
                if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                {
                    var extrapTable = new List<ExtrapolationCoefficientType>();
                    foreach (var fact in oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                    {
                        extrapTable.Add(new()
                        {
                            diameterClass = fact.diameterClass,
                            distanceClass = fact.distanceClass,
                            Value = fact.Value
                        });
                    }
                    newButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable = extrapTable.ToArray();
                }

                // When a function block is present, its Parameter array must be non-null, because
                // the loop below enumerates it directly.
                if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                {
                    newButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction = new();
                    // Only FedEtAl2021 is mapped. Any other category leaves the function category
                    // at the V3.3 default.
                    if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V3p4.ButtEndProfileExtrapolationFunctionCategoryType.FedEtAl2021)
                    {
                        newButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = ButtEndProfileExtrapolationFunctionCategoryType.FedEtAl2021;
                    }

                    // Parameters are copied as name and value pairs in source order.
                    var parameterList = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                    foreach (var fp in oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                    {
                        parameterList.Add(new() { ParameterName = fp.ParameterName, ParameterValue = fp.ParameterValue });
                    }

                    newButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter = parameterList.ToArray();
                }

                newSpeciesGroupDefinition.ButtEndProfileExtrapolation = newButtEndProfileExtrapolation;
            }

            // The three Estonian volume parameters are copied only when that block exists;
            // otherwise the V3.3 field stays null.
            if (oldSpeciesGroupDefinition.EstonianVolumeParameters != null)
            {
                newSpeciesGroupDefinition.EstonianVolumeParameters = new()
                {
                    ParameterA1 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA1,
                    ParameterA2 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA2,
                    ParameterA3 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA3
                };
            }

            // Definitions are appended in the order they are read, so the output array has the
            // same length and order as the input array.
            speciesGroupDefinitionList.Add(newSpeciesGroupDefinition);
        }
        // Assigning the array after the loop means the root never holds a partly built list, even
        // though the loop has no exception handling of its own.
        speciesGroupInstructionType.SpeciesGroupDefinition = speciesGroupDefinitionList.ToArray();
        return speciesGroupInstructionType;
    }
}
