/*
 * Builds a version 3.4 species group instruction from a version 3.5 one by creating fresh 3.4
 * objects and copying values across, without changing the source. The header is handled first,
 * then each species group definition in source order, including its stem types, stem codes,
 * grades, bark function, sound knot function, butt end profile extrapolation and Estonian volume
 * parameters. Country code, coordinates, agency and logging organisation are handed to
 * CommonConverters. Enum values are matched case by case, and a source value with no matching case
 * leaves the 3.4 default in place. Optional sections are copied only when present, while other
 * sections are read directly and must be supplied by the caller.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using System;
using System.Collections.Generic;
using System.Linq;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Converters for SpeciesGroupInstruction messages
    /// </summary>
    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Converts a the SpeciesGroupInstructionType object from version 3.5 to version 3.4
        /// </summary>
        /// <param name="oldInst">The old instruction</param>
        public static V3p4.SpeciesGroupInstructionType ConvertSpiFromV3P5ToV3P4(V3p5.SpeciesGroupInstructionType oldInst)
        {
            // The unit fields, message type and version are fixed values for the 3.4 format rather
            // than copied from the source. Measured values copied further down are passed through
            // unchanged. versionDate is looked up from the same "3.4" version string.
            var newInst = new V3p4.SpeciesGroupInstructionType()
            {
                areaUnit = V3p4.AreaUnitType.Item1,
                diameterUnit = V3p4.DiameterUnitType.Item1,
                lengthUnit = V3p4.LengthUnitType.Item1,
                messageType = V3p4.MessageCategoryType.spi,
                version = "3.4",
                volumeUnit = V3p4.VolumeUnitType.Item1,
                weightUnit = V3p4.WeightUnitType.Item1,
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4")
            };
            // The header is optional. When the source has none, the result also has no header.
            // When it has one, ApplicationVersionModified is replaced with this converter's own
            // name and version, and ModificationDate is set to the local time of conversion.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                newInst.SpeciesGroupInstructionHeader = new MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p4(oldInst.SpeciesGroupInstructionHeader.CountryCode),
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType() { Value = DateTime.Now },
                };
                // Coordinates are converted only when present, so a missing position stays null
                // instead of becoming an empty coordinate object.
                if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
                    newInst.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromV3p5ToV3p4(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
            }
            var newSpgs = new List<V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            // SpeciesGroupDefinition must not be null, because foreach over null throws. An empty
            // array yields an empty array in the result. Groups keep their source order.
            foreach (var oldSpg in oldInst.SpeciesGroupDefinition)
            {
                // Each group's modification date, user ID, info and version must be non-null,
                // because their members are read without checks. Each value is wrapped in a new
                // 3.4 object rather than shared with the source.
                var newSpg = new V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = new ModificationDateType { modificationAuthor = oldSpg.SpeciesGroupModificationDate.modificationAuthor, Value = oldSpg.SpeciesGroupModificationDate.Value },
                    SpeciesGroupName = oldSpg.SpeciesGroupName,
                    SpeciesGroupUserID = new UserIDType { agencySpecified = oldSpg.SpeciesGroupUserID.agencySpecified, Value = oldSpg.SpeciesGroupUserID.Value },
                    SpeciesGroupInfo = new InfoType { modificationRestricted = oldSpg.SpeciesGroupInfo.modificationRestricted, Value = oldSpg.SpeciesGroupInfo.Value },
                    SpeciesGroupVersion = new VersionType { modificationRestricted = oldSpg.SpeciesGroupVersion.modificationRestricted, Value = oldSpg.SpeciesGroupVersion.Value },
                };
                // The agency is converted only when the copied flag says it is present. Otherwise
                // it keeps its default, consistent with agencySpecified being false.
                if (newSpg.SpeciesGroupUserID.agencySpecified)
                {
                    newSpg.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(oldSpg.SpeciesGroupUserID.agency);
                }
                // Stem type definitions are optional. A null source leaves the target null rather
                // than an empty array, so absence is preserved. Code and name are copied pairwise
                // in order.
                if (oldSpg.StemTypeDefinition != null)
                {

                    var newStds = new List<V3p4.StemTypeDefinitionType>();
                    foreach (var oldStd in oldSpg.StemTypeDefinition)
                    {
                        newStds.Add(new StemTypeDefinitionType { StemTypeCode = oldStd.StemTypeCode, StemTypeName = oldStd.StemTypeName });
                    }
                    newSpg.StemTypeDefinition = newStds.ToArray();
                }
                // The same null-preserving rule applies to stem codes. Each entry keeps its
                // modificationRestricted flag.
                if (oldSpg.StemCode != null)
                {

                    var newScs = new List<V3p4.StemCodeType>();
                    foreach (var scType in oldSpg.StemCode)
                    {
                        newScs.Add(new StemCodeType { Value = scType.Value, modificationRestricted = scType.modificationRestricted });
                    }
                    newSpg.StemCode = newScs.ToArray();
                }
                // The logging organisation is optional and converted by the shared helper only
                // when present.
                if (oldSpg.LoggingOrganisation != null)
                    newSpg.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p4(oldSpg.LoggingOrganisation);
                newSpg.SpeciesGroupPresentationOrder = oldSpg.SpeciesGroupPresentationOrder;
                // DBHHeight and Grades are required here. A null value in the source throws.
                newSpg.DBHHeight = new DBHHeightType { modificationRestricted = oldSpg.DBHHeight.modificationRestricted, Value = oldSpg.DBHHeight.Value };
                newSpg.Grades = new GradesType { modificationRestricted = oldSpg.Grades.modificationRestricted, StartGrade = oldSpg.Grades.StartGrade };
                // MTHStartGrade is optional and copied as-is only when set.
                if (oldSpg.Grades.MTHStartGrade != null)
                    newSpg.Grades.MTHStartGrade = oldSpg.Grades.MTHStartGrade;
                var grades = new List<GradeType>();
                // Grades.Grade must be non-null even when it is empty. Each grade's name and
                // number are copied in order.
                foreach (var grade in oldSpg.Grades.Grade)
                {
                    grades.Add(new GradeType { GradeName = grade.GradeName, GradeNumber = grade.GradeNumber });
                }
                newSpg.Grades.Grade = grades.ToArray();
                // BarkFunction is required. The switch maps the five named categories one to one.
                // Any other source value leaves the target category at its enum default.
                newSpg.BarkFunction = new BarkFunctionType();
                switch (oldSpg.BarkFunction.barkFunctionCategory)
                {
                    case V3p5.BarkFunctionCategoryType.None:
                        newSpg.BarkFunction.barkFunctionCategory = V3p4.BarkFunctionCategoryType.None;
                        break;
                    case V3p5.BarkFunctionCategoryType.SwedishZacco:
                        newSpg.BarkFunction.barkFunctionCategory = V3p4.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case V3p5.BarkFunctionCategoryType.German:
                        newSpg.BarkFunction.barkFunctionCategory = V3p4.BarkFunctionCategoryType.German;
                        break;
                    case V3p5.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newSpg.BarkFunction.barkFunctionCategory = V3p4.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    case V3p5.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newSpg.BarkFunction.barkFunctionCategory = V3p4.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                }
                newSpg.BarkFunction.modificationRestricted = oldSpg.BarkFunction.modificationRestricted;
                // Item holds one of several function-specific types, checked here one by one. For
                // example, a SwedishZaccoType gets a new 3.4 instance with ConstantA and FactorB
                // copied. An Item of any type not tested below leaves the new Item unset.
                if (oldSpg.BarkFunction.Item is V3p5.SwedishZaccoType)
                {
                    var oldZacco = (V3p5.SwedishZaccoType)oldSpg.BarkFunction.Item;
                    newSpg.BarkFunction.Item = new SwedishZaccoType { ConstantA = oldZacco.ConstantA, FactorB = oldZacco.FactorB };
                }
                if (oldSpg.BarkFunction.Item is V3p5.GermanType)
                {
                    var oldGermanType = (V3p5.GermanType)oldSpg.BarkFunction.Item;
                    var german = new V3p4.GermanType();
                    var barkDeds = new List<V3p4.BarkDeductionType>();
                    // For the German function, BarkDeduction must be non-null. Each deduction
                    // keeps its lower diameter limit and value, in order.
                    foreach (var oldDed in oldGermanType.BarkDeduction)
                    {
                        barkDeds.Add(new V3p4.BarkDeductionType { lowerDiameterLimit = oldDed.lowerDiameterLimit, Value = oldDed.Value });
                    }
                    german.BarkDeduction = barkDeds.ToArray();
                    newSpg.BarkFunction.Item = german;
                }
                if (oldSpg.BarkFunction.Item is V3p5.Skogforsk2004ScotsPineType)
                {
                    var oldSkog = (V3p5.Skogforsk2004ScotsPineType)oldSpg.BarkFunction.Item;
                    var newSkog = new V3p4.Skogforsk2004ScotsPineType();
                    // Latitude is copied only when LatitudeSpecified is true. Otherwise it stays
                    // at its default, matching the copied flag.
                    newSkog.LatitudeSpecified = oldSkog.LatitudeSpecified;
                    if (newSkog.LatitudeSpecified)
                        newSkog.Latitude = oldSkog.Latitude;
                    newSpg.BarkFunction.Item = newSkog;
                }
                // The sound knot function is optional. All of its constants, factors, tolerance
                // and grade are copied field by field.
                if (oldSpg.SoundKnotFunction != null)
                {
                    var newKnot = new V3p4.SoundKnotFunctionType
                    {
                        ConstantA = oldSpg.SoundKnotFunction.ConstantA,
                        FactorB = oldSpg.SoundKnotFunction.FactorB,
                        FactorC = oldSpg.SoundKnotFunction.FactorC,
                        modificationRestricted = oldSpg.SoundKnotFunction.modificationRestricted,
                        ToleranceD = oldSpg.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = oldSpg.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newSpg.SoundKnotFunction = newKnot;
                }
                // Butt end profile extrapolation is optional. When present, the method, the table
                // and the function are each handled independently below.
                if (oldSpg.ButtEndProfileExtrapolation != null)
                {
                    var newButt = new V3p4.ButtEndProfileExtrapolationType
                    {
                        modificationRestricted = oldSpg.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = oldSpg.ButtEndProfileExtrapolation.ReferenceHeight

                    };
                    // Methods outside ExtrapolationTable, Both, Empty, Function and Table keep the
                    // target enum default.
                    switch (oldSpg.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case V3p5.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            newButt.buttEndProfileExtrapolationMethod = V3p4.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case V3p5.ButtEndProfileExtrapolationMethodType.Both:
                            newButt.buttEndProfileExtrapolationMethod = V3p4.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case V3p5.ButtEndProfileExtrapolationMethodType.Empty:
                            newButt.buttEndProfileExtrapolationMethod = V3p4.ButtEndProfileExtrapolationMethodType.Empty;
                            break;
                        case V3p5.ButtEndProfileExtrapolationMethodType.Function:
                            newButt.buttEndProfileExtrapolationMethod = V3p4.ButtEndProfileExtrapolationMethodType.Function;
                            break;
                        case V3p5.ButtEndProfileExtrapolationMethodType.Table:
                            newButt.buttEndProfileExtrapolationMethod = V3p4.ButtEndProfileExtrapolationMethodType.Table;
                            break;
                    }
                    // The extrapolation table is optional. Each coefficient keeps its diameter
                    // class, distance class and value.
                    if (oldSpg.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        var extrapolations = new List<V3p4.ExtrapolationCoefficientType>();
                        foreach (var oldExtra in oldSpg.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            extrapolations.Add(new V3p4.ExtrapolationCoefficientType { diameterClass = oldExtra.diameterClass, distanceClass = oldExtra.distanceClass, Value = oldExtra.Value });
                        }
                        newButt.ButtEndProfileExtrapolationTable = extrapolations.ToArray();
                    }
                    // The extrapolation function is optional. Only the Lemma44 category is mapped,
                    // so any other source category leaves the target category at its default.
                    if (oldSpg.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        newButt.ButtEndProfileExtrapolationFunction = new V3p4.ButtEndProfileExtrapolationFunctionType();
                        if (oldSpg.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V3p5.ButtEndProfileExtrapolationFunctionCategoryType.Lemma44)
                            newButt.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V3p4.ButtEndProfileExtrapolationFunctionCategoryType.Lemma44;
                        var parameters = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                        // When a function is present, its Parameter array must be non-null. Names
                        // and values are copied in order.
                        foreach (var oldParam in oldSpg.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            parameters.Add(new ButtEndProfileExtrapolationFunctionParameterType { ParameterName = oldParam.ParameterName, ParameterValue = oldParam.ParameterValue });
                        }
                        newButt.ButtEndProfileExtrapolationFunction.Parameter = parameters.ToArray();
                    }
                    newSpg.ButtEndProfileExtrapolation = newButt;
                }
                // Estonian volume parameters are optional. The three parameters are copied
                // unchanged.
                if (oldSpg.EstonianVolumeParameters != null)
                {
                    newSpg.EstonianVolumeParameters = new EstonianVolumeParametersType
                    {
                        ParameterA1 = oldSpg.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = oldSpg.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = oldSpg.EstonianVolumeParameters.ParameterA3

                    };
                }
                // Each converted group is collected in the list and turned into an array once all
                // groups are done. The result's SpeciesGroupDefinition therefore has the same
                // count and order as the source.
                newSpgs.Add(newSpg);
            }
            newInst.SpeciesGroupDefinition = newSpgs.ToArray();
            return newInst;
        }
    }
}
