/*
 * Builds a StanForD 2010 version 3.1 species group instruction (spi) object graph from a version
 * 3.2 one, copying each field into freshly created 3.1 types. The single method fills the fixed
 * message attributes first, then the optional header, then walks every species group definition.
 * For each definition it copies the nested parts one by one: identity, stems, grades, bark
 * function, sound knot function, butt end extrapolation and Estonian parameters. Enum values are
 * translated member by member through switches. The source object is only read and never modified,
 * and the result shares no converted objects with it.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.StanForD.Converters;

public static partial class SpeciesGroupInstructionConverters
{
    /// <summary>
    /// Returns a new 3.1 instruction. oldInst and its SpeciesGroupDefinition collection must be
    /// non-null, because both are dereferenced without checks.
    /// </summary>
    public static SpeciesGroupInstructionType ConvertSpiFromV3P2ToV3P1(
        StanForD2010.V3p2.SpeciesGroupInstructionType oldInst)
    {
        // The units, message category and version are fixed values, not read from oldInst. No
        // value copied below is rescaled, so every copied number ends up under these declared
        // units.
        var spi = new SpeciesGroupInstructionType
        {
            areaUnit = AreaUnitType.m2,
            diameterUnit = DiameterUnitType.mm,
            lengthUnit = LengthUnitType.dm,
            messageType = MessageCategoryType.spi,
            weightUnit = WeightUnitType.kg,
            version = "3.1",
            versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
            volumeUnit = VolumeUnitType.m3
        };

        // With no source header, the output header is not assigned at all rather than built empty.
        if (oldInst.SpeciesGroupInstructionHeader != null)
        {
            // The creation fields and country code come from the source. The modified-by
            // application comes from CommonConverters.GetNameAndVersion, and the modification date
            // is the local clock at the moment of conversion.
            spi.SpeciesGroupInstructionHeader = new MessageHeaderType
            {
                ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
                ModificationDate = new ModificationDateType { Value = DateTime.Now },
            };
            // Coordinates are optional, so they are converted only when present. A null source
            // leaves the new header's coordinates unset.
            if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
            {
                spi.SpeciesGroupInstructionHeader.CreationCoordinates =
                    CommonConverters.ConvertCoordinatesFromV3p2ToV3p1(oldInst.SpeciesGroupInstructionHeader
                        .CreationCoordinates);
            }
        }

        // Definitions are collected in source order, so the output array keeps the same order and
        // count as the input.
        var speciesGroupDefinitions = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
        // Enumerating a null SpeciesGroupDefinition would throw, so an instruction without
        // definitions must carry an empty collection.
        foreach (var oldSpeciesGroupDefinition in oldInst.SpeciesGroupDefinition)
        {
            // These nested parts are dereferenced without null checks: modification date, user ID,
            // info and version. Each must be present on every source definition, or the conversion
            // throws.
            var newDef = new SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = new ModificationDateType
                {
                    modificationAuthor = oldSpeciesGroupDefinition.SpeciesGroupModificationDate.modificationAuthor,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupModificationDate.Value
                },
                SpeciesGroupName = oldSpeciesGroupDefinition.SpeciesGroupName,
                SpeciesGroupUserID = new UserIDType
                {
                    agencySpecified = oldSpeciesGroupDefinition.SpeciesGroupUserID.agencySpecified,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupUserID.Value,
                },
                SpeciesGroupInfo = new InfoType
                {
                    modificationRestricted = oldSpeciesGroupDefinition.SpeciesGroupInfo.modificationRestricted,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupInfo.Value,
                },
                SpeciesGroupVersion = new VersionType
                {
                    modificationRestricted = oldSpeciesGroupDefinition.SpeciesGroupVersion.modificationRestricted,
                    Value = oldSpeciesGroupDefinition.SpeciesGroupVersion.Value,
                },
            };
            // The agency value is converted only when its Specified flag is set. When the flag is
            // clear, agency is left at whatever the new UserIDType holds.
            if (newDef.SpeciesGroupUserID.agencySpecified)
            {
                newDef.SpeciesGroupUserID.agency =
                    CommonConverters.ConvertAgencyFromV3p2ToV3p1(oldSpeciesGroupDefinition.SpeciesGroupUserID.agency);
            }

            // A null stem type list stays null in the output instead of becoming an empty array,
            // so an element that was absent stays absent. A non-null empty list yields an empty
            // array.
            if (oldSpeciesGroupDefinition.StemTypeDefinition != null)
            {
                var stemTypes = new List<StemTypeDefinitionType>();
                foreach (var st in oldSpeciesGroupDefinition.StemTypeDefinition)
                {
                    stemTypes.Add(new StemTypeDefinitionType
                    {
                        StemTypeCode = st.StemTypeCode,
                        StemTypeName = st.StemTypeName,
                    });
                }

                newDef.StemTypeDefinition = stemTypes.ToArray();
            }

            // Stem codes follow the same rule: null stays unset, and each code keeps its value and
            // its modificationRestricted flag.
            if (oldSpeciesGroupDefinition.StemCode != null)
            {
                var stemCodes = new List<StemCodeType>();
                foreach (var sc in oldSpeciesGroupDefinition.StemCode)
                {
                    stemCodes.Add(new StemCodeType
                    {
                        Value = sc.Value,
                        modificationRestricted = sc.modificationRestricted,
                    });
                }

                newDef.StemCode = stemCodes.ToArray();
            }

            // Logging organisation conversion is delegated to CommonConverters and is skipped when
            // the source has none.
            if (oldSpeciesGroupDefinition.LoggingOrganisation != null)
            {
                newDef.LoggingOrganisation =
                    CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p1(
                        oldSpeciesGroupDefinition.LoggingOrganisation);
            }

            // The presentation order is copied as is, with no renumbering across definitions.
            newDef.SpeciesGroupPresentationOrder = oldSpeciesGroupDefinition.SpeciesGroupPresentationOrder;

            // DBHHeight and Grades are treated as required, since both are read without a null
            // check.
            newDef.DBHHeight = new DBHHeightType
            {
                modificationRestricted = oldSpeciesGroupDefinition.DBHHeight.modificationRestricted,
                Value = oldSpeciesGroupDefinition.DBHHeight.Value,
            };
            // StartGrade is copied directly. MTHStartGrade is handled separately so that a missing
            // value does not overwrite the default of the new GradesType.
            newDef.Grades = new GradesType
            {
                modificationRestricted = oldSpeciesGroupDefinition.Grades.modificationRestricted,
                StartGrade = oldSpeciesGroupDefinition.Grades.StartGrade,
            };
            // MTHStartGrade is assigned only when it is non-null in the source.
            if (oldSpeciesGroupDefinition.Grades.MTHStartGrade != null)
            {
                newDef.Grades.MTHStartGrade = oldSpeciesGroupDefinition.Grades.MTHStartGrade;
            }

            // Each grade keeps its name and number in order. For example, source grades numbered 1
            // and 2 give a two-element array numbered 1 and 2. Grades.Grade itself must be
            // non-null for the loop.
            var grades = new List<GradeType>();
            foreach (var grd in oldSpeciesGroupDefinition.Grades.Grade)
            {
                grades.Add(new GradeType
                {
                    GradeName = grd.GradeName,
                    GradeNumber = grd.GradeNumber,
                });
            }

            newDef.Grades.Grade = grades.ToArray();

            // BarkFunction is required on the source: its category, restriction flag and item are
            // all read without null checks.
            newDef.BarkFunction = new BarkFunctionType();
            // The five categories listed are mapped by name. A source category not listed here
            // leaves barkFunctionCategory at the enum's default value.
            switch (oldSpeciesGroupDefinition.BarkFunction.barkFunctionCategory)
            {
                case StanForD2010.V3p2.BarkFunctionCategoryType.None:
                    newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                    break;
                case StanForD2010.V3p2.BarkFunctionCategoryType.SwedishZacco:
                    newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                    break;
                case StanForD2010.V3p2.BarkFunctionCategoryType.German:
                    newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                    break;
                case StanForD2010.V3p2.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                    break;
                case StanForD2010.V3p2.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                    newDef.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                    break;
            }

            // modificationRestricted is copied whatever the category is.
            newDef.BarkFunction.modificationRestricted = oldSpeciesGroupDefinition.BarkFunction.modificationRestricted;
            // The item is matched by runtime type. For a Zacco item, ConstantA and FactorB are
            // carried over, and the category set above is not consulted.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is StanForD2010.V3p2.SwedishZaccoType oldZacco)
            {
                newDef.BarkFunction.Item = new SwedishZaccoType
                    { ConstantA = oldZacco.ConstantA, FactorB = oldZacco.FactorB };
            }

            // A German item is rebuilt deduction by deduction, keeping each lower diameter limit
            // with its value. BarkDeduction must be non-null.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is StanForD2010.V3p2.GermanType oldGerman)
            {
                var ger = new GermanType();
                var bds = new List<BarkDeductionType>();
                foreach (var bd in oldGerman.BarkDeduction)
                {
                    bds.Add(new BarkDeductionType { lowerDiameterLimit = bd.lowerDiameterLimit, Value = bd.Value });
                }

                ger.BarkDeduction = bds.ToArray();

                newDef.BarkFunction.Item = ger;
            }

            // Latitude is copied only when LatitudeSpecified is true. When it is false, the flag
            // stays false and Latitude keeps the new object's default. An item of any type not
            // tested here is not copied.
            if (oldSpeciesGroupDefinition.BarkFunction.Item is StanForD2010.V3p2.Skogforsk2004ScotsPineType oldScots)
            {
                var skf = new Skogforsk2004ScotsPineType();
                skf.LatitudeSpecified = oldScots.LatitudeSpecified;
                if (skf.LatitudeSpecified)
                {
                    skf.Latitude = oldScots.Latitude;
                }

                newDef.BarkFunction.Item = skf;
            }

            // All six sound knot fields are copied into a new object when the source has one;
            // otherwise the field is left unset.
            if (oldSpeciesGroupDefinition.SoundKnotFunction != null)
            {
                var skf = new SoundKnotFunctionType
                {
                    ConstantA = oldSpeciesGroupDefinition.SoundKnotFunction.ConstantA,
                    FactorB = oldSpeciesGroupDefinition.SoundKnotFunction.FactorB,
                    FactorC = oldSpeciesGroupDefinition.SoundKnotFunction.FactorC,
                    modificationRestricted = oldSpeciesGroupDefinition.SoundKnotFunction.modificationRestricted,
                    ToleranceD = oldSpeciesGroupDefinition.SoundKnotFunction.ToleranceD,
                    SoundKnotFunctionGrade = oldSpeciesGroupDefinition.SoundKnotFunction.SoundKnotFunctionGrade,
                };

                newDef.SoundKnotFunction = skf;
            }

            // The butt end extrapolation is built fully before being assigned, so a null source
            // leaves it unset.
            if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation != null)
            {
                var bep = new ButtEndProfileExtrapolationType
                {
                    modificationRestricted = oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.modificationRestricted,
                    ReferenceHeight = oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ReferenceHeight
                };
                // The method is mapped member by member. An unlisted source value leaves the enum
                // default.
                switch (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                {
                    case StanForD2010.V3p2.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                        bep.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                        break;
                    case StanForD2010.V3p2.ButtEndProfileExtrapolationMethodType.Both:
                        bep.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.Both;
                        break;
                    case StanForD2010.V3p2.ButtEndProfileExtrapolationMethodType.straight:
                        bep.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.straight;
                        break;
                    case StanForD2010.V3p2.ButtEndProfileExtrapolationMethodType.constant:
                        bep.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.constant;
                        break;
                    case StanForD2010.V3p2.ButtEndProfileExtrapolationMethodType.log:
                        bep.buttEndProfileExtrapolationMethod = ButtEndProfileExtrapolationMethodType.log;
                        break;
                }

                // Each table coefficient keeps its diameter class, distance class and value. A
                // null table stays unset.
                if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                {
                    var bets = new List<ExtrapolationCoefficientType>();
                    foreach (var old in oldSpeciesGroupDefinition.ButtEndProfileExtrapolation
                                 .ButtEndProfileExtrapolationTable)
                    {
                        bets.Add(new ExtrapolationCoefficientType
                            { diameterClass = old.diameterClass, distanceClass = old.distanceClass, Value = old.Value });
                    }

                    bep.ButtEndProfileExtrapolationTable = bets.ToArray();
                }

                // When a function is present, a new function object is always created, even if its
                // category ends up unmapped.
                if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction !=
                    null)
                {
                    bep.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                    // Only the tomFillipsTon category is translated. Any other source category
                    // leaves the category at its default.
                    if (oldSpeciesGroupDefinition.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction
                        .ButtEndProfileExtrapolationFunctionCategory ==
                        StanForD2010.V3p2.ButtEndProfileExtrapolationFunctionCategoryType.tomFillipsTon)
                    {
                        bep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory =
                            ButtEndProfileExtrapolationFunctionCategoryType.tomFillipsTon;
                    }

                    // Parameters are copied by name and value in source order. Parameter must be
                    // non-null whenever the function exists.
                    var params2 = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                    foreach (var param in oldSpeciesGroupDefinition.ButtEndProfileExtrapolation
                                 .ButtEndProfileExtrapolationFunction.Parameter)
                    {
                        params2.Add(new ButtEndProfileExtrapolationFunctionParameterType
                            { ParameterName = param.ParameterName, ParameterValue = param.ParameterValue });
                    }

                    bep.ButtEndProfileExtrapolationFunction.Parameter = params2.ToArray();
                }

                newDef.ButtEndProfileExtrapolation = bep;
            }

            // The three Estonian volume parameters are copied only when the block is present.
            if (oldSpeciesGroupDefinition.EstonianVolumeParameters != null)
            {
                newDef.EstonianVolumeParameters = new EstonianVolumeParametersType
                {
                    ParameterA1 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA1,
                    ParameterA2 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA2,
                    ParameterA3 = oldSpeciesGroupDefinition.EstonianVolumeParameters.ParameterA3
                };
            }

            // The definition is added only after all of its parts are converted. An exception
            // part-way through therefore leaves no partial entry in the output.
            speciesGroupDefinitions.Add(newDef);
        }

        // ToArray always yields an array, so an empty source collection produces an empty array,
        // never null.
        spi.SpeciesGroupDefinition = speciesGroupDefinitions.ToArray();
        return spi;
    }
}
