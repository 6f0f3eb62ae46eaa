/*
 * Upgrades a StanForD 2010 species group instruction (spi) message from the V3p0 schema classes to
 * the V3p1 schema classes by building a new V3p1 object tree and copying the V3p0 values into it
 * field by field. The single static method first sets the message-level units and version, then
 * the header, then converts each species group definition in turn. Agency, coordinates and logging
 * organisation conversion is delegated to CommonConverters. Enum values are carried across through
 * explicit switch or equality mappings, so a V3p0 value with no matching case leaves the V3p1
 * field at its default. The method only reads its input and keeps no state between calls.
 */
namespace EvdaNix.StanForD.Converters
{
    using System.Collections.Generic;
    using EvdaNix.Schema.StanForD;
    using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
    using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

    public static partial class SpeciesGroupInstructionConverters
    {

        /// <summary>
        /// Converts an SPI file from V3p0 to V3p1.
        /// </summary>
        /// <param name="oldInst">The old inst.</param>
        /// <returns>EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupInstructionType.</returns>
        public static V3p1.SpeciesGroupInstructionType ConvertSpiFromV3P0ToV3P1(V3p0.SpeciesGroupInstructionType oldInst)
        {
            // The units, message type and version are fixed values here and are not read from
            // oldInst. A V3p0 file stored in other units is therefore relabelled, not rescaled.
            // versionDate is looked up with the same "3.1" string as version, so both must change
            // together.
            var inst = new V3p1.SpeciesGroupInstructionType
            {
                areaUnit = V3p1.AreaUnitType.m2,
                diameterUnit = V3p1.DiameterUnitType.mm,
                lengthUnit = V3p1.LengthUnitType.cm,
                messageType = V3p1.MessageCategoryType.spi,
                weightUnit = V3p1.WeightUnitType.kg,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = V3p1.VolumeUnitType.m3
            };

            // The header is optional: with no V3p0 header the V3p1 message also has none. The
            // later coordinates step depends on this header having been built.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // Only the listed header fields are carried over. ApplicationVersionModified names
                // the converting application, and ModificationDate records the local time of
                // conversion (DateTime.Now, not UTC), while the creation values keep the original
                // file's data.
                inst.SpeciesGroupInstructionHeader = new V3p1.MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new V3p1.ModificationDateType()
                    {
                        Value = System.DateTime.Now
                    }
                };
            }

            // The header null test is repeated so that the coordinates step runs only when the
            // header block above has created inst.SpeciesGroupDefinitionHeader; otherwise the
            // assignment below would dereference a null header.
            if (oldInst.SpeciesGroupInstructionHeader != null && oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
            {
                inst.SpeciesGroupInstructionHeader.CreationCoordinates = CommonConverters.ConvertCoordinatesFromV3p0ToV3p1(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
            }


            // Collects the converted definitions, one per source definition, in source order. For
            // example, a V3p0 message with three species groups yields a V3p1 array of three, in
            // the same positions.
            var nd = new List<V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            // SpeciesGroupDefinition is enumerated without a null check, so a V3p0 message must
            // carry this array. Inside the loop, SpeciesGroupModificationDate, SpeciesGroupUserID,
            // DBHHeight, Grades, Grades.Grade and BarkFunction are likewise read without checks
            // and must be present on every definition.
            foreach (var d in oldInst.SpeciesGroupDefinition)
            {
                var newDef = new V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
                {
                    SpeciesGroupModificationDate = new V3p1.ModificationDateType()
                    {
                        modificationAuthor = d.SpeciesGroupModificationDate.modificationAuthor,
                        Value = d.SpeciesGroupModificationDate.Value,
                    },
                    SpeciesGroupName = d.SpeciesGroupName,
                    SpeciesGroupUserID = new V3p1.UserIDType()
                    {
                        agencySpecified = d.SpeciesGroupUserID.agencySpecified,
                        Value = d.SpeciesGroupUserID.Value,
                    }
                };

                // The agency is converted only when the V3p0 id flags it as specified, which
                // mirrors the XML-serializer "Specified" pattern. When the flag is false the V3p1
                // agency is left unset.
                if (newDef.SpeciesGroupUserID.agencySpecified)
                {
                    newDef.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(d.SpeciesGroupUserID.agency);
                }

                // Info and version are copied only when present. In the new objects
                // modificationRestricted is always false, whatever the source flag was, because
                // the V3p0 flag is never read.
                if (d.SpeciesGroupInfo != null)
                {
                    newDef.SpeciesGroupInfo = new V3p1.InfoType()
                    {
                        modificationRestricted = false,
                        Value = d.SpeciesGroupInfo.Value,
                    };
                }

                if (d.SpeciesGroupVersion != null)
                {
                    newDef.SpeciesGroupVersion = new V3p1.VersionType()
                    {
                        modificationRestricted = false,
                        Value = d.SpeciesGroupVersion.Value,
                    };
                }

                // Stem type definitions are rebuilt one by one into a new array with code and name
                // only. A missing list stays missing rather than becoming an empty array.
                if (d.StemTypeDefinition != null)
                {
                    var stList = new List<V3p1.StemTypeDefinitionType>();
                    foreach (var s in d.StemTypeDefinition)
                    {
                        stList.Add(new V3p1.StemTypeDefinitionType()
                        {
                            StemTypeCode = s.StemTypeCode,
                            StemTypeName = s.StemTypeName
                        });
                    }
                    newDef.StemTypeDefinition = stList.ToArray();
                }

                // Each stem code keeps both its value and its modificationRestricted flag. A null
                // list is left null in the output.
                if(d.StemCode != null)
                {
                    var scList = new List<V3p1.StemCodeType>();
                    foreach(var c in d.StemCode)
                    {
                        scList.Add(new V3p1.StemCodeType()
                        { Value = c.Value, modificationRestricted = c.modificationRestricted });
                    }
                    newDef.StemCode = scList.ToArray();
                }

                if (d.LoggingOrganisation != null)
                {
                    newDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(d.LoggingOrganisation);
                }

                // Presentation order is copied unconditionally as it stands, including any default
                // value.
                newDef.SpeciesGroupPresentationOrder = d.SpeciesGroupPresentationOrder;



                newDef.DBHHeight = new V3p1.DBHHeightType()
                {
                    modificationRestricted = d.DBHHeight.modificationRestricted,
                    Value = d.DBHHeight.Value
                };

                // The Grades object is created before MTHStartGrade and the Grade list are
                // attached to it, so those later steps write into this new instance.
                newDef.Grades = new V3p1.GradesType()
                {
                    modificationRestricted = d.Grades.modificationRestricted,
                    StartGrade = d.Grades.StartGrade,
                };

                // MTHStartGrade is assigned only when non-null, so an absent value keeps the V3p1
                // default instead of being overwritten.
                if (d.Grades.MTHStartGrade != null)
                {
                    newDef.Grades.MTHStartGrade = d.Grades.MTHStartGrade;
                }

                var gList = new List<V3p1.GradeType>();

                // Each grade keeps its name and number. An empty V3p0 list gives an empty array,
                // but a null Grade list would throw here.
                foreach (var g in d.Grades.Grade)
                {
                    gList.Add(new V3p1.GradeType()
                    {
                        GradeName = g.GradeName,
                        GradeNumber = g.GradeNumber
                    });
                }

                newDef.Grades.Grade = gList.ToArray();

                newDef.BarkFunction = new V3p1.BarkFunctionType();

                // The five listed categories map one to one by name. A category outside them
                // leaves the new BarkFunction at its enum default.
                switch (d.BarkFunction.barkFunctionCategory)
                {
                    case V3p0.BarkFunctionCategoryType.None:
                        newDef.BarkFunction.barkFunctionCategory = V3p1.BarkFunctionCategoryType.None;
                        break;
                    case V3p0.BarkFunctionCategoryType.SwedishZacco:
                        newDef.BarkFunction.barkFunctionCategory = V3p1.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case V3p0.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newDef.BarkFunction.barkFunctionCategory = V3p1.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                    case V3p0.BarkFunctionCategoryType.German:
                        newDef.BarkFunction.barkFunctionCategory = V3p1.BarkFunctionCategoryType.German;
                        break;
                    case V3p0.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newDef.BarkFunction.barkFunctionCategory = V3p1.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                }

                newDef.BarkFunction.modificationRestricted = d.BarkFunction.modificationRestricted;

                // The bark function's Item holds one concrete parameter type. Each "as" cast below
                // returns null for any other type, so at most one of the three branches assigns
                // Item. An item of another type, or no item, leaves the V3p1 Item null. For
                // example, a SwedishZacco item with ConstantA and FactorB produces a V3p1
                // SwedishZacco item with the same two values.
                var swedishZacco = d.BarkFunction.Item as V3p0.SwedishZaccoType;
                if (swedishZacco != null)
                {
                    newDef.BarkFunction.Item = new V3p1.SwedishZaccoType
                    {
                        ConstantA = swedishZacco.ConstantA,
                        FactorB = swedishZacco.FactorB,
                    };
                }

                var german = d.BarkFunction.Item as V3p0.GermanType;

                if (german != null)
                {

                    var newGerman = new V3p1.GermanType();


                    var newBarkDeductionList = new List<V3p1.BarkDeductionType>();
                    // BarkDeduction is enumerated without a check, so a German item must carry its
                    // deduction list. Each entry keeps its lower diameter limit and deduction
                    // value in the original order.
                    foreach (var bd in german.BarkDeduction)
                    {
                        newBarkDeductionList.Add(new V3p1.BarkDeductionType()
                        {
                            lowerDiameterLimit = bd.lowerDiameterLimit,
                            Value = bd.Value
                        });
                    }

                    newGerman.BarkDeduction = newBarkDeductionList.ToArray();

                    newDef.BarkFunction.Item = newGerman;
                }

                var scots = d.BarkFunction.Item as V3p0.Skogforsk2004ScotsPineType;

                if(scots != null)
                {
                    // Latitude is copied only when LatitudeSpecified is true. When it is false the
                    // flag is still copied as false and Latitude keeps its default, so serializers
                    // that honour the flag omit it.
                    var ns = new V3p1.Skogforsk2004ScotsPineType();
                    ns.LatitudeSpecified = scots.LatitudeSpecified;
                    if (ns.LatitudeSpecified)
                    {
                        ns.Latitude = scots.Latitude;
                    }

                    newDef.BarkFunction.Item = ns;
                }

                // The sound knot function is copied only when present. Its constants, tolerance,
                // grade and restriction flag are assigned in the initializer, and the optional
                // GradeIncluded list is handled separately below.
                if (d.SoundKnotFunction != null)
                {
                    var nskf = new V3p1.SoundKnotFunctionType
                    {
                        ConstantA = d.SoundKnotFunction.ConstantA,
                        FactorB = d.SoundKnotFunction.FactorB,
                        FactorC = d.SoundKnotFunction.FactorC,
                        modificationRestricted = d.SoundKnotFunction.modificationRestricted,
                        ToleranceD = d.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = d.SoundKnotFunction.SoundKnotFunctionGrade
                    };


                    if (d.SoundKnotFunction.GradeIncluded != null)
                    {
                        var sl = new List<string>();

                        // Builds a new string array holding the same grade names in order. A null
                        // GradeIncluded stays null rather than becoming empty.
                        foreach (var si in d.SoundKnotFunction.GradeIncluded)
                        {
                            sl.Add(si);
                        }

                        nskf.GradeIncluded = sl.ToArray();
                    }

                    newDef.SoundKnotFunction = nskf;
                }

                // The extrapolation block runs only when the V3p0 definition has one.
                // ReferenceHeight and the restriction flag are set at construction and are
                // reassigned below with the same source values.
                if(d.ButtEndProfileExtrapolation != null)
                {
                    var nbpe = new V3p1.ButtEndProfileExtrapolationType
                    {
                        modificationRestricted = d.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = d.ButtEndProfileExtrapolation.ReferenceHeight,
                    };

                    // This branch sets the extrapolation method for every extrapolation, with or
                    // without a table.
                    if (d.ButtEndProfileExtrapolation != null)
                    {
                        if (d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            nbpe.ButtEndProfileExtrapolationFunction = new V3p1.ButtEndProfileExtrapolationFunctionType();

                            var bepList = new List<V3p1.ButtEndProfileExtrapolationFunctionParameterType>();

                            // Parameter is enumerated without a check, so a V3p0 extrapolation
                            // function must carry its parameter list. Each parameter keeps its
                            // name and value.
                            foreach (var be in d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                bepList.Add(new V3p1.ButtEndProfileExtrapolationFunctionParameterType()
                                {
                                    ParameterName = be.ParameterName,
                                    ParameterValue = be.ParameterValue
                                });
                            }

                            nbpe.ButtEndProfileExtrapolationFunction.Parameter = bepList.ToArray();

                            // Only the Default category is mapped. Any other V3p0 category leaves
                            // the V3p1 category at its enum default.
                            if (d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V3p0.ButtEndProfileExtrapolationFunctionCategoryType.Default)
                            {
                                nbpe.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V3p1.ButtEndProfileExtrapolationFunctionCategoryType.Default;
                            }
                        }

                        // Any method outside these cases leaves the V3p1 method at its enum
                        // default, ExtrapolationFunction.
                        switch (d.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                        {
                            case V3p0.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                                nbpe.buttEndProfileExtrapolationMethod = V3p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Both:
                                nbpe.buttEndProfileExtrapolationMethod = V3p1.ButtEndProfileExtrapolationMethodType.Both;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.ButtEndReductionTable:
                                nbpe.buttEndProfileExtrapolationMethod = V3p1.ButtEndProfileExtrapolationMethodType.ButtEndReductionTable;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.ButtEndReductionEstimation:
                                nbpe.buttEndProfileExtrapolationMethod = V3p1.ButtEndProfileExtrapolationMethodType.ButtEndReductionEstimation;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Taperfunction:
                                nbpe.buttEndProfileExtrapolationMethod = V3p1.ButtEndProfileExtrapolationMethodType.Taperfunction;
                                break;
                        }

                        // The coefficient table is copied only when present. Each cell keeps its
                        // diameter class, distance class and value, so a table of 4 diameter
                        // classes by 3 distance classes gives 12 entries in the same order.
                        if (d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                        {
                            var tableList = new List<V3p1.ExtrapolationCoefficientType>();

                            foreach (var tc in d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                            {
                                tableList.Add(new V3p1.ExtrapolationCoefficientType()
                                {
                                    diameterClass = tc.diameterClass,
                                    distanceClass = tc.distanceClass,
                                    Value = tc.Value
                                });
                            }

                            nbpe.ButtEndProfileExtrapolationTable = tableList.ToArray();
                        }

                        nbpe.modificationRestricted = d.ButtEndProfileExtrapolation.modificationRestricted;

                        nbpe.ReferenceHeight = d.ButtEndProfileExtrapolation.ReferenceHeight;
                    }

                    // Runs whenever a function exists, even after the table branch above, so it
                    // replaces the function object built there; the table is copied again here
                    // with the same values.
                    if (d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        nbpe.ButtEndProfileExtrapolationFunction = new V3p1.ButtEndProfileExtrapolationFunctionType();

                        // As in the first function copy, only the Default category is translated
                        // here.
                        if(d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V3p0.ButtEndProfileExtrapolationFunctionCategoryType.Default)
                        {
                            nbpe.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V3p1.ButtEndProfileExtrapolationFunctionCategoryType.Default;
                        }

                        var newPList = new List<V3p1.ButtEndProfileExtrapolationFunctionParameterType>();

                        foreach (var p in d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            newPList.Add(new V3p1.ButtEndProfileExtrapolationFunctionParameterType()
                            {
                                ParameterName = p.ParameterName,
                                ParameterValue = p.ParameterValue
                            });
                        }
                        
                        nbpe.ButtEndProfileExtrapolationFunction.Parameter = newPList.ToArray();

                        // With both a function and a table present, the table array assigned
                        // earlier is replaced by this one built from the same V3p0 entries.
                        if (d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                        {
                            var newEList = new List<V3p1.ExtrapolationCoefficientType>();

                            foreach (var ec in d.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                            {
                                newEList.Add(new V3p1.ExtrapolationCoefficientType()
                                {
                                    diameterClass = ec.diameterClass,
                                    distanceClass = ec.distanceClass,
                                    Value = ec.Value
                                });
                            }

                            nbpe.ButtEndProfileExtrapolationTable = newEList.ToArray();
                        }
                    }

                    // The finished extrapolation is attached only inside this branch, so a
                    // definition with no V3p0 extrapolation leaves the V3p1 field null.
                    newDef.ButtEndProfileExtrapolation = nbpe;

                }

                // The Estonian volume parameters are optional. When present, all three parameters
                // are copied into a new V3p1 object.
                if (d.EstonianVolumeParameters != null)
                {
                    newDef.EstonianVolumeParameters = new V3p1.EstonianVolumeParametersType()
                    {
                        ParameterA1 = d.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = d.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = d.EstonianVolumeParameters.ParameterA3
                    };
                }

                nd.Add(newDef);
            }

            // The definitions array is set after the loop, so an exception on any definition
            // leaves inst incomplete. It is never returned in that case, because the exception
            // propagates to the caller.
            inst.SpeciesGroupDefinition = nd.ToArray();
            return inst;
        }
    }

}
