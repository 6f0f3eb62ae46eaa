/*
 * Converts a StanForD 2010 species group instruction (spi) message from the 3.3 schema object
 * model into a new 3.2 object model. The single method first builds the 3.2 message with fixed
 * version and unit fields and copies the header. It then walks every species group definition in
 * order, copying scalar fields, rebuilding nested arrays element by element, and mapping 3.3 enum
 * values to 3.2 ones case by case. Coordinates, agency and logging organisation go through
 * CommonConverters, and the version date comes from StanForD2010Helpers. The source message is
 * only read, never changed, and output order follows input order.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.BaseTypes;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Returns a newly built 3.2 message. The caller must pass a non-null oldInst whose
        /// SpeciesGroupDefinition is non-null, because the foreach over it dereferences the array
        /// without a check and would throw a NullReferenceException.
        /// </summary>
        public static SpeciesGroupInstructionType ConvertSpiFromV3P3ToV3P2(V3p3.SpeciesGroupInstructionType oldInst)
        {
            // Each unit field is set to its enum's default, the member whose value is zero, rather
            // than copied from the source. The version string is fixed at "3.2" whatever the input
            // carried, and the matching date is looked up from that same string.
            SpeciesGroupInstructionType newInst = new SpeciesGroupInstructionType()
            {
                areaUnit = default(AreaUnitType),
                diameterUnit = default(DiameterUnitType),
                lengthUnit = default(LengthUnitType),
                messageType = MessageCategoryType.spi,
                weightUnit = default(WeightUnitType),
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = default(VolumeUnitType)
            };

            // The header is optional in the source. When it is null, the new message's header is
            // left unset instead of being created empty.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // ApplicationVersionCreated is kept from the source. ApplicationVersionModified is
                // replaced by whatever GetNameAndVersion returns, so the output records the
                // converter as its last modifier.
                newInst.SpeciesGroupInstructionHeader = new MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                };
                _ = oldInst.SpeciesGroupInstructionHeader.CreationDate;
                newInst.SpeciesGroupInstructionHeader.CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate;
                newInst.SpeciesGroupInstructionHeader.CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode;
                // The modification date is not copied. It is stamped with the local clock at
                // conversion time, so converting the same input twice gives different values, and
                // no modificationAuthor is set on it.
                newInst.SpeciesGroupInstructionHeader.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.ModificationDateType() { Value = DateTime.Now };
                // Coordinates are converted only when present, so a missing source value leaves
                // the 3.2 header without coordinates.
                if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
                {
                    newInst.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromv3p3ToV3p2(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
                }
            }
            // Collects one 3.2 definition per source definition, in source order. The list is
            // turned into the message's array after the loop ends.
            List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupDefinitionSpeciesGroupInstructionTypeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            foreach (V3p3.SpeciesGroupDefinitionSpeciesGroupInstructionType groupDefinitionSpeciesGroup in oldInst.SpeciesGroupDefinition)
            {
                // Inside this loop, SpeciesGroupModificationDate, SpeciesGroupUserID,
                // SpeciesGroupInfo, SpeciesGroupVersion, DBHHeight, Grades, Grades.Grade and
                // BarkFunction are read without null checks. Every source group must therefore
                // carry all of them for the conversion to finish.
                V3p2.SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupDefSGIType = new V3p2.SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = new ModificationDateType()
                    {
                        modificationAuthor = groupDefinitionSpeciesGroup.SpeciesGroupModificationDate.modificationAuthor,
                        Value = groupDefinitionSpeciesGroup.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = groupDefinitionSpeciesGroup.SpeciesGroupName
                };
                speciesGroupDefSGIType.SpeciesGroupUserID = new UserIDType()
                {
                    agencySpecified = groupDefinitionSpeciesGroup.SpeciesGroupUserID.agencySpecified,
                    Value = groupDefinitionSpeciesGroup.SpeciesGroupUserID.Value
                };
                // The agency value is converted only when its specified flag is set. Otherwise
                // agency stays at its default, while agencySpecified is copied as false.
                if (groupDefinitionSpeciesGroup.SpeciesGroupUserID.agencySpecified)
                    speciesGroupDefSGIType.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(groupDefinitionSpeciesGroup.SpeciesGroupUserID.agency);
                speciesGroupDefSGIType.SpeciesGroupInfo = new InfoType()
                {
                    modificationRestricted = groupDefinitionSpeciesGroup.SpeciesGroupInfo.modificationRestricted,
                    Value = groupDefinitionSpeciesGroup.SpeciesGroupInfo.Value
                };
                speciesGroupDefSGIType.SpeciesGroupVersion = new VersionType()
                {
                    modificationRestricted = groupDefinitionSpeciesGroup.SpeciesGroupVersion.modificationRestricted,
                    Value = groupDefinitionSpeciesGroup.SpeciesGroupVersion.Value
                };
                // StemTypeDefinition is optional. A null source stays null in the output rather
                // than becoming an empty array, while an empty source array yields an empty 3.2
                // array.
                if (groupDefinitionSpeciesGroup.StemTypeDefinition != null)
                {
                    List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType> stemTypeDefinitionTypeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType>();
                    foreach (V3p3.StemTypeDefinitionType stemTypeDefinitionType in groupDefinitionSpeciesGroup.StemTypeDefinition)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType element = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemTypeDefinitionType()
                        {
                            StemTypeCode = stemTypeDefinitionType.StemTypeCode,
                            StemTypeName = stemTypeDefinitionType.StemTypeName
                        };
                        stemTypeDefinitionTypeList.Add(element);
                    }
                    speciesGroupDefSGIType.StemTypeDefinition = stemTypeDefinitionTypeList.ToArray();
                }
                // Same null-versus-empty rule as for stem types. Each stem code keeps its Value
                // and modificationRestricted flag, in the same order.
                if (groupDefinitionSpeciesGroup.StemCode != null)
                {
                    List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemCodeType> stemCodeTypeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemCodeType>();
                    foreach (V3p3.StemCodeType stemCode in groupDefinitionSpeciesGroup.StemCode)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemCodeType element = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.StemCodeType()
                        {
                            Value = stemCode.Value,
                            modificationRestricted = stemCode.modificationRestricted
                        };
                        stemCodeTypeList.Add(element);
                    }
                    speciesGroupDefSGIType.StemCode = stemCodeTypeList.ToArray();
                }
                // The logging organisation is converted by CommonConverters only when present, so
                // a null source leaves it unset.
                if (groupDefinitionSpeciesGroup.LoggingOrganisation != null)
                {
                    speciesGroupDefSGIType.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p2(groupDefinitionSpeciesGroup.LoggingOrganisation);
                }
                // The presentation order is copied unchanged, so the relative ordering of groups
                // defined in the source carries over.
                speciesGroupDefSGIType.SpeciesGroupPresentationOrder = groupDefinitionSpeciesGroup.SpeciesGroupPresentationOrder;
                speciesGroupDefSGIType.DBHHeight = new DBHHeightType()
                {
                    modificationRestricted = groupDefinitionSpeciesGroup.DBHHeight.modificationRestricted,
                    Value = groupDefinitionSpeciesGroup.DBHHeight.Value
                };
                speciesGroupDefSGIType.Grades = new GradesType()
                {
                    modificationRestricted = groupDefinitionSpeciesGroup.Grades.modificationRestricted,
                    StartGrade = groupDefinitionSpeciesGroup.Grades.StartGrade
                };

                // MTHStartGrade is assigned only when the source has one, so the new Grades object
                // keeps its own default otherwise.
                if (groupDefinitionSpeciesGroup.Grades.MTHStartGrade != null)
                {
                    speciesGroupDefSGIType.Grades.MTHStartGrade = groupDefinitionSpeciesGroup.Grades.MTHStartGrade;
                }

                // Grades.Grade must be non-null. For example, a source with grades (name "A",
                // number 1) and (name "B", number 2) yields a two-element 3.2 array holding the
                // same pairs in the same order.
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.GradeType> gradeTypeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.GradeType>();
                foreach (V3p3.GradeType grade in groupDefinitionSpeciesGroup.Grades.Grade)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p2.GradeType element = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.GradeType()
                    {
                        GradeName = grade.GradeName,
                        GradeNumber = grade.GradeNumber
                    };
                    gradeTypeList.Add(element);
                }
                speciesGroupDefSGIType.Grades.Grade = gradeTypeList.ToArray();
                // A fresh BarkFunction is always created, even for the None category, because the
                // source BarkFunction is required here.
                speciesGroupDefSGIType.BarkFunction = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionType();
                // Categories map by name. A 3.3 value outside the five listed leaves the 3.2
                // category at its enum default, because the switch has no default branch.
                switch (groupDefinitionSpeciesGroup.BarkFunction.barkFunctionCategory)
                {
                    case V3p3.BarkFunctionCategoryType.None:
                        speciesGroupDefSGIType.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionCategoryType.None;
                        break;
                    case V3p3.BarkFunctionCategoryType.SwedishZacco:
                        speciesGroupDefSGIType.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case V3p3.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        speciesGroupDefSGIType.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                    case V3p3.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        speciesGroupDefSGIType.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    case V3p3.BarkFunctionCategoryType.German:
                        speciesGroupDefSGIType.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkFunctionCategoryType.German;
                        break;
                }
                speciesGroupDefSGIType.BarkFunction.modificationRestricted = groupDefinitionSpeciesGroup.BarkFunction.modificationRestricted;
                // The bark parameters are converted by the runtime type of Item, independently of
                // the category switch above, so whatever pairing of category and Item the source
                // holds is carried through. An Item of any type other than the three checked is
                // not copied into the new BarkFunctionType.
                if (groupDefinitionSpeciesGroup.BarkFunction.Item is V3p3.SwedishZaccoType)
                {
                    // The Zacco form carries only ConstantA and FactorB, and both are copied as
                    // is.
                    var x = groupDefinitionSpeciesGroup.BarkFunction.Item as V3p3.SwedishZaccoType;

                    speciesGroupDefSGIType.BarkFunction.Item = new V3p2.SwedishZaccoType()
                    {
                        ConstantA = x.ConstantA,
                        FactorB = x.FactorB
                    };
                }
                if (groupDefinitionSpeciesGroup.BarkFunction.Item is V3p3.GermanType)
                {
                    var german = groupDefinitionSpeciesGroup.BarkFunction.Item as V3p3.GermanType;
                    V3p2.GermanType germanType = new V3p2.GermanType();
                    List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkDeductionType> barkDeductionTypeList = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkDeductionType>();
                    // For a German item, BarkDeduction must be non-null. For example, three source
                    // deductions give three 3.2 deductions with the same lowerDiameterLimit and
                    // Value, in the same order.
                    foreach (V3p3.BarkDeductionType barkDeductionType in german.BarkDeduction)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p2.BarkDeductionType barkDeductionType1 = new V3p2.BarkDeductionType()
                        {
                            lowerDiameterLimit = barkDeductionType.lowerDiameterLimit,
                            Value = barkDeductionType.Value
                        };
                        barkDeductionTypeList.Add(barkDeductionType1);
                    }
                    germanType.BarkDeduction = barkDeductionTypeList.ToArray();
                    speciesGroupDefSGIType.BarkFunction.Item = (object)germanType;
                }
                if (groupDefinitionSpeciesGroup.BarkFunction.Item is V3p3.Skogforsk2004ScotsPineType)
                {
                    var skogforsk = groupDefinitionSpeciesGroup.BarkFunction.Item as  V3p3.Skogforsk2004ScotsPineType;
                    // LatitudeSpecified is copied first and then tested on the new object.
                    // Latitude is assigned only when the flag is true, so an unspecified source
                    // latitude leaves the 3.2 value at its default.
                    V3p2.Skogforsk2004ScotsPineType skogforsk2004ScotsPineType = new V3p2.Skogforsk2004ScotsPineType() { LatitudeSpecified = skogforsk.LatitudeSpecified };
                    if (skogforsk2004ScotsPineType.LatitudeSpecified)
                    {
                        skogforsk2004ScotsPineType.Latitude = skogforsk.Latitude;
                    }
                    speciesGroupDefSGIType.BarkFunction.Item = (object)skogforsk2004ScotsPineType;
                }
                // The sound knot function is optional. When present, its constants, tolerance,
                // grade and restriction flag are copied directly.
                if (groupDefinitionSpeciesGroup.SoundKnotFunction != null)
                {
                    V3p2.SoundKnotFunctionType soundKnotFunctionType = new V3p2.SoundKnotFunctionType()
                    {
                        ConstantA = groupDefinitionSpeciesGroup.SoundKnotFunction.ConstantA,
                        FactorB = groupDefinitionSpeciesGroup.SoundKnotFunction.FactorB,
                        FactorC = groupDefinitionSpeciesGroup.SoundKnotFunction.FactorC,
                        modificationRestricted = groupDefinitionSpeciesGroup.SoundKnotFunction.modificationRestricted,
                        ToleranceD = groupDefinitionSpeciesGroup.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = groupDefinitionSpeciesGroup.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    // GradeIncluded is copied string by string into a new array, so the output
                    // does not share the source array. A null source list stays null.
                    if (groupDefinitionSpeciesGroup.SoundKnotFunction.GradeIncluded != null)
                    {
                        List<string> stringList = new List<string>();
                        foreach (string str in groupDefinitionSpeciesGroup.SoundKnotFunction.GradeIncluded)
                            stringList.Add(str);
                        soundKnotFunctionType.GradeIncluded = stringList.ToArray();
                    }
                    speciesGroupDefSGIType.SoundKnotFunction = soundKnotFunctionType;
                }
                // The butt-end profile extrapolation is optional. The method, table and function
                // parts are each converted only when present.
                if (groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation != null)
                {
                    V3p2.ButtEndProfileExtrapolationType newProfile = new V3p2.ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ReferenceHeight
                    };

                    // The listed methods map one to one. Any other value leaves the 3.2 method at
                    // its enum default.
                    switch (groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case V3p3.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            newProfile.buttEndProfileExtrapolationMethod = V3p2.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case V3p3.ButtEndProfileExtrapolationMethodType.Both:
                            newProfile.buttEndProfileExtrapolationMethod = V3p2.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case V3p3.ButtEndProfileExtrapolationMethodType.None:
                            newProfile.buttEndProfileExtrapolationMethod = V3p2.ButtEndProfileExtrapolationMethodType.None;
                            break;
                        case V3p3.ButtEndProfileExtrapolationMethodType.PreCalculatedTable:
                            newProfile.buttEndProfileExtrapolationMethod = V3p2.ButtEndProfileExtrapolationMethodType.PreCalculatedTable;
                            break;
                        // This is the one case whose name differs: the 3.3 Function method becomes
                        // the 3.2 MathematicalFunction member.
                        case V3p3.ButtEndProfileExtrapolationMethodType.Function:
                            newProfile.buttEndProfileExtrapolationMethod = V3p2.ButtEndProfileExtrapolationMethodType.MathematicalFunction;
                            break;
                    }
                    // Each table coefficient keeps its diameterClass, distanceClass and Value, in
                    // order. A null table leaves the 3.2 table unset.
                    if (groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        List<V3p2.ExtrapolationCoefficientType> newProfileTable = new List<V3p2.ExtrapolationCoefficientType>();

                        foreach (var profile in groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                            newProfileTable.Add(new V3p2.ExtrapolationCoefficientType()
                            {
                                diameterClass = profile.diameterClass,
                                distanceClass = profile.distanceClass,
                                Value = profile.Value
                            });

                        newProfile.ButtEndProfileExtrapolationTable = newProfileTable.ToArray();
                    }

                    // Only the SwedishFunctions category is mapped, so any other category leaves
                    // the 3.2 category at its default. Parameter must be non-null whenever the
                    // function itself is present.
                    if (groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        newProfile.ButtEndProfileExtrapolationFunction = new V3p2.ButtEndProfileExtrapolationFunctionType();
                        switch (groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory)
                        {
                            case V3p3.ButtEndProfileExtrapolationFunctionCategoryType.SwedishFunctions:
                                newProfile.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V3p2.ButtEndProfileExtrapolationFunctionCategoryType.SwedishFunctions;
                                break;
                        }
                        List<V3p2.ButtEndProfileExtrapolationFunctionParameterType> newProfileParameter = new List<V3p2.ButtEndProfileExtrapolationFunctionParameterType>();

                        foreach (var parameter in groupDefinitionSpeciesGroup.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            newProfileParameter.Add(new V3p2.ButtEndProfileExtrapolationFunctionParameterType()
                            {
                                ParameterName = parameter.ParameterName,
                                ParameterValue = parameter.ParameterValue
                            });

                        newProfile.ButtEndProfileExtrapolationFunction.Parameter = newProfileParameter.ToArray();
                    }
                    speciesGroupDefSGIType.ButtEndProfileExtrapolation = newProfile;
                }
                // The three Estonian volume parameters are copied only when the block exists.
                if (groupDefinitionSpeciesGroup.EstonianVolumeParameters != null)
                {
                    speciesGroupDefSGIType.EstonianVolumeParameters = new EvdaNix.Schema.StanForD.StanForD2010.V3p2.EstonianVolumeParametersType()
                    {
                        ParameterA1 = groupDefinitionSpeciesGroup.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = groupDefinitionSpeciesGroup.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = groupDefinitionSpeciesGroup.EstonianVolumeParameters.ParameterA3
                    };
                }
                // The group is added only after all its optional parts have been filled, so each
                // list entry is complete.
                speciesGroupDefinitionSpeciesGroupInstructionTypeList.Add(speciesGroupDefSGIType);
            }
            // The output array has exactly as many entries as the source definitions, so an empty
            // source array gives an empty result.
            newInst.SpeciesGroupDefinition = speciesGroupDefinitionSpeciesGroupInstructionTypeList.ToArray();
            return newInst;
        }
    }
}
