/*
 * Converts a StanForD 2010 species group instruction from the V3p4 schema classes into a newly
 * built V3p5 object graph, one field at a time. A single static method does all the work, reading
 * the V3p4 instance and never assigning into it. It sets fixed message attributes first, then
 * rebuilds the optional header, then walks each species group definition in order and rebuilds its
 * nested parts, including the polymorphic bark function item and the butt end profile
 * extrapolation. Values whose types differ between the two schemas go through switch statements
 * here or through CommonConverters, while the version date comes from StanForD2010Helpers.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        #region public static SpeciesGroupInstructionType ConvertSpiFromV3P4ToV3P5()
        /// <summary>
        /// Builds the result in one pass: fixed top-level attributes, then the optional header,
        /// then one converted definition per source definition in the same order. Optional V3p4
        /// parts that are null stay null in the output. Parts read without a check (the definition
        /// array, and in each definition the modification date, user ID, DBH height, grades, grade
        /// array and bark function) must be present, or a NullReferenceException is thrown.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType ConvertSpiFromV3P4ToV3P5(SpeciesGroupInstructionType oldInst)
        {
            // Unit and version attributes are set to fixed values rather than read from oldInst,
            // so the output is always labelled m2, cm, m, kg and m3, and the numbers copied below
            // are not rescaled. versionDate comes from the helper's lookup for the same "3.5"
            // string used for version.
            EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType newInst = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType()
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.AreaUnitType.m2,
                diameterUnit = Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.cm,
                lengthUnit = Schema.StanForD.StanForD2010.V3p5.LengthUnitType.m,
                messageType = Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.spi,
                weightUnit = Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3,
            };

            // Without a V3p4 header the V3p5 header stays null; no default header is created.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // ApplicationVersionCreated and CreationDate carry over from the source, while
                // ApplicationVersionModified and ModificationDate describe this conversion: the
                // running program's name and version, and the local clock time from DateTime.Now.
                // The new ModificationDate gets no modificationAuthor. The country code goes
                // through the shared converter because the two schemas declare distinct types for
                // it.
                newInst.SpeciesGroupInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p4ToV3p5(oldInst.SpeciesGroupInstructionHeader.CountryCode),                    
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ModificationDateType()
                    {
                        Value = DateTime.Now,
                    },                    
                };
            }

            // Collected in a list and turned into an array after the loop, since the V3p5 property
            // is an array.
            List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupDefinitions = new List<Schema.StanForD.StanForD2010.V3p5.SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            // Definitions are processed in source order, so output index i matches input index i;
            // an empty source array gives an empty output array, not null.
            foreach (var speciesGroupDef in oldInst.SpeciesGroupDefinition)
            {
                // Modification date and user ID are dereferenced without a null check, so each
                // source definition must carry both. Author and value of the date are copied as
                // is, and agencySpecified is copied here so the check below can read it from the
                // new object.
                var speciesGroupDefinitionNew = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ModificationDateType()
                    {
                        modificationAuthor = speciesGroupDef.SpeciesGroupModificationDate.modificationAuthor,
                        Value = speciesGroupDef.SpeciesGroupModificationDate.Value
                    },
                    SpeciesGroupName = speciesGroupDef.SpeciesGroupName,
                    SpeciesGroupUserID = new Schema.StanForD.StanForD2010.V3p5.UserIDType()
                    {
                        agencySpecified = speciesGroupDef.SpeciesGroupUserID.agencySpecified,
                        Value = speciesGroupDef.SpeciesGroupUserID.Value,
                    }
                };

                // The flag marks whether agency holds a meaningful value, so the agency is
                // converted only when it is true; otherwise the V3p5 agency keeps its default.
                if (speciesGroupDefinitionNew.SpeciesGroupUserID.agencySpecified)
                {
                    speciesGroupDefinitionNew.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(speciesGroupDef.SpeciesGroupUserID.agency);
                }

                if (speciesGroupDef.SpeciesGroupInfo != null)
                {
                    // modificationRestricted is set to false here rather than taken from the
                    // source; only the text value carries over.
                    speciesGroupDefinitionNew.SpeciesGroupInfo = new Schema.StanForD.StanForD2010.V3p5.InfoType()
                    {
                        modificationRestricted = false,
                        Value = speciesGroupDef.SpeciesGroupInfo.Value,
                    };
                }

                if (speciesGroupDef.SpeciesGroupVersion != null)
                {
                    // As with the info, the restriction flag is fixed to false and only the
                    // version value is taken over.
                    speciesGroupDefinitionNew.SpeciesGroupVersion = new Schema.StanForD.StanForD2010.V3p5.VersionType()
                    {
                        modificationRestricted = false,
                        Value = speciesGroupDef.SpeciesGroupVersion.Value,
                    };
                }

                if (speciesGroupDef.StemTypeDefinition != null)
                {
                    // Each stem type definition is rebuilt with just its code and name; a null
                    // source leaves the target null, an empty source gives an empty array.
                    List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType> stemTypeDefinition = new List<Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType>();
                    foreach (var std in speciesGroupDef.StemTypeDefinition)
                    {
                        stemTypeDefinition.Add(new Schema.StanForD.StanForD2010.V3p5.StemTypeDefinitionType()
                        {
                            StemTypeCode = std.StemTypeCode,
                            StemTypeName = std.StemTypeName,
                        });
                    }
                    speciesGroupDefinitionNew.StemTypeDefinition = stemTypeDefinition.ToArray();
                }

                if (speciesGroupDef.StemCode != null)
                {
                    // Stem codes keep both their value and their own modificationRestricted flag,
                    // in source order.
                    List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.StemCodeType> stemCode = new List<Schema.StanForD.StanForD2010.V3p5.StemCodeType>();
                    foreach (var sc in speciesGroupDef.StemCode)
                    {
                        stemCode.Add(new Schema.StanForD.StanForD2010.V3p5.StemCodeType()
                        {
                            Value = sc.Value,
                            modificationRestricted = sc.modificationRestricted,
                        });
                    }
                    speciesGroupDefinitionNew.StemCode = stemCode.ToArray();
                }

                if (speciesGroupDef.LoggingOrganisation != null)
                {
                    // Conversion of the logging organisation is delegated to the shared converter
                    // and only called for a non-null source.
                    speciesGroupDefinitionNew.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5(speciesGroupDef.LoggingOrganisation);
                }

                // Presentation order is a direct copy; DBH height and grades below have no null
                // check and are therefore required in every source definition.
                speciesGroupDefinitionNew.SpeciesGroupPresentationOrder = speciesGroupDef.SpeciesGroupPresentationOrder;
                speciesGroupDefinitionNew.DBHHeight = new Schema.StanForD.StanForD2010.V3p5.DBHHeightType()
                {
                    modificationRestricted = speciesGroupDef.DBHHeight.modificationRestricted,
                    Value = speciesGroupDef.DBHHeight.Value,
                };

                // Grades is built in two steps: the object with its flag and StartGrade first,
                // then the optional MTHStartGrade and the Grade array are filled in afterwards.
                speciesGroupDefinitionNew.Grades = new Schema.StanForD.StanForD2010.V3p5.GradesType()
                {
                    modificationRestricted = speciesGroupDef.Grades.modificationRestricted,
                    StartGrade = speciesGroupDef.Grades.StartGrade,
                };
                // MTHStartGrade is assigned without conversion and only when present; otherwise
                // the V3p5 property keeps its default.
                if (speciesGroupDef.Grades.MTHStartGrade != null)
                {
                    speciesGroupDefinitionNew.Grades.MTHStartGrade = speciesGroupDef.Grades.MTHStartGrade;
                }
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.GradeType> grades = new List<Schema.StanForD.StanForD2010.V3p5.GradeType>();
                // Each grade keeps its name and number in source order; the Grade array must be
                // non-null, and duplicate grade numbers pass through unchanged.
                foreach (GradeType gd in speciesGroupDef.Grades.Grade)
                {
                    grades.Add(new Schema.StanForD.StanForD2010.V3p5.GradeType()
                    {
                        GradeName = gd.GradeName,
                        GradeNumber = gd.GradeNumber,
                    });
                }
                speciesGroupDefinitionNew.Grades.Grade = grades.ToArray();


                // Object with choises
                speciesGroupDefinitionNew.BarkFunction = new Schema.StanForD.StanForD2010.V3p5.BarkFunctionType();

                // Maps the category by name for the five listed values. Any other V3p4 value
                // matches no case and leaves the V3p5 field at its default enum value.
                switch (speciesGroupDef.BarkFunction.barkFunctionCategory)
                {
                    case BarkFunctionCategoryType.None:
                        speciesGroupDefinitionNew.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.None;
                        break;
                    case BarkFunctionCategoryType.SwedishZacco:
                        speciesGroupDefinitionNew.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case BarkFunctionCategoryType.German:
                        speciesGroupDefinitionNew.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.German;
                        break;
                    case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        speciesGroupDefinitionNew.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    case BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        speciesGroupDefinitionNew.BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                }

                speciesGroupDefinitionNew.BarkFunction.modificationRestricted = speciesGroupDef.BarkFunction.modificationRestricted;

                // The bark function Item is polymorphic: it is tested with as against each
                // supported V3p4 class in turn, and a match sets Item to a rebuilt V3p5 object. A
                // null Item or one of any other class leaves the new Item null. Category and Item
                // are converted independently, so whatever pairing the source has is carried over
                // unchanged.
                SwedishZaccoType SwedishZacco = speciesGroupDef.BarkFunction.Item as SwedishZaccoType;
                if (SwedishZacco != null)
                {
                    // The Swedish Zacco item holds only constant A and factor B, both copied
                    // directly.
                    speciesGroupDefinitionNew.BarkFunction.Item = new Schema.StanForD.StanForD2010.V3p5.SwedishZaccoType()
                    {
                        ConstantA = SwedishZacco.ConstantA,
                        FactorB = SwedishZacco.FactorB,
                    };
                }

                var GermanType = speciesGroupDef.BarkFunction.Item as Schema.StanForD.StanForD2010.V3p4.GermanType;
                if (GermanType != null)
                {
                    // The German item is rebuilt with a fresh BarkDeduction array; the source
                    // array must be non-null.
                    Schema.StanForD.StanForD2010.V3p5.GermanType GermanTypenew = new Schema.StanForD.StanForD2010.V3p5.GermanType();
                    var barkDeductions = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkDeductionType>();
                    // Each deduction keeps its lowerDiameterLimit and value in source order, so
                    // two source entries give a two-entry V3p5 array with the same limits and
                    // values.
                    foreach (BarkDeductionType barkDed in GermanType.BarkDeduction)
                    {
                        barkDeductions.Add(new Schema.StanForD.StanForD2010.V3p5.BarkDeductionType()
                        {
                            lowerDiameterLimit = barkDed.lowerDiameterLimit,
                            Value = barkDed.Value,
                        });
                    }
                    GermanTypenew.BarkDeduction = barkDeductions.ToArray();
                    speciesGroupDefinitionNew.BarkFunction.Item = GermanTypenew;
                }

                Skogforsk2004ScotsPineType Skogforsk2004ScotsPine = speciesGroupDef.BarkFunction.Item as Skogforsk2004ScotsPineType;
                if (Skogforsk2004ScotsPine != null)
                {
                    // For the Scots pine item only the optional latitude is carried over.
                    Schema.StanForD.StanForD2010.V3p5.Skogforsk2004ScotsPineType Skogforsk2004ScotsPineNew = new Schema.StanForD.StanForD2010.V3p5.Skogforsk2004ScotsPineType();
                    // The flag is copied before the value so both stay paired; when it is false,
                    // Latitude keeps its default and is not copied.
                    Skogforsk2004ScotsPineNew.LatitudeSpecified = Skogforsk2004ScotsPine.LatitudeSpecified;
                    if (Skogforsk2004ScotsPineNew.LatitudeSpecified)
                    {
                        Skogforsk2004ScotsPineNew.Latitude = Skogforsk2004ScotsPine.Latitude;
                    }
                    speciesGroupDefinitionNew.BarkFunction.Item = Skogforsk2004ScotsPineNew;
                }


                // The sound knot function is copied member for member, including its own
                // modificationRestricted and grade, only when present.
                if (speciesGroupDef.SoundKnotFunction != null)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.SoundKnotFunctionType skft = new Schema.StanForD.StanForD2010.V3p5.SoundKnotFunctionType()
                    {
                        ConstantA = speciesGroupDef.SoundKnotFunction.ConstantA,
                        FactorB = speciesGroupDef.SoundKnotFunction.FactorB,
                        FactorC = speciesGroupDef.SoundKnotFunction.FactorC,
                        modificationRestricted = speciesGroupDef.SoundKnotFunction.modificationRestricted,
                        ToleranceD = speciesGroupDef.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = speciesGroupDef.SoundKnotFunction.SoundKnotFunctionGrade,
                    };

                    speciesGroupDefinitionNew.SoundKnotFunction = skft;
                }

                // The butt end profile extrapolation is assembled in BEPE and attached at the end,
                // only when the source has one.
                if (speciesGroupDef.ButtEndProfileExtrapolation != null)
                {
                    // Flag and reference height are set at construction, so they hold whichever
                    // branches below apply.
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationType BEPE = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = speciesGroupDef.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = speciesGroupDef.ButtEndProfileExtrapolation.ReferenceHeight,
                    };
                    if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            BEPE.ButtEndProfileExtrapolationFunction = new Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionType();
                            List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType> dfp = new List<Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (ButtEndProfileExtrapolationFunctionParameterType parameter in speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            {
                                dfp.Add(new Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType()
                                {
                                    ParameterName = parameter.ParameterName,
                                    ParameterValue = parameter.ParameterValue,
                                });
                            }
                            BEPE.ButtEndProfileExtrapolationFunction.Parameter = dfp.ToArray();

                            if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == ButtEndProfileExtrapolationFunctionCategoryType.customExtrapolation)
                            {
                                BEPE.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionCategoryType.customExtrapolation;
                            }
                        }
                        BEPE.modificationRestricted = speciesGroupDef.ButtEndProfileExtrapolation.modificationRestricted;
                        BEPE.ReferenceHeight = speciesGroupDef.ButtEndProfileExtrapolation.ReferenceHeight;
                    }
                    // ExtrapolationTable, Both, taper, stemWallGrowth and stemWallGrowthUpToMax200
                    // map by name, with or without a table. Any other value leaves the default.
                    switch (speciesGroupDef.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            BEPE.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case ButtEndProfileExtrapolationMethodType.Both:
                            BEPE.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case ButtEndProfileExtrapolationMethodType.taper:
                            BEPE.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.taper;
                            break;
                        case ButtEndProfileExtrapolationMethodType.stemWallGrowth:
                            BEPE.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.stemWallGrowth;
                            break;
                        case ButtEndProfileExtrapolationMethodType.stemWallGrowthUpToMax200:
                            BEPE.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.stemWallGrowthUpToMax200;
                            break;
                    }

                    // Whenever the source has a function, a fresh V3p5 function object is created
                    // here and assigned to BEPE.
                    if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        BEPE.ButtEndProfileExtrapolationFunction = new Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionType();
                        // Only the customExtrapolation category is mapped; any other source
                        // category leaves the V3p5 category at its default.
                        if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == ButtEndProfileExtrapolationFunctionCategoryType.customExtrapolation)
                        {
                            BEPE.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionCategoryType.customExtrapolation;
                        }
                        List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType> dfp = new List<Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType>();
                        // Parameters are copied as name and value pairs in source order; the
                        // source Parameter array must be non-null whenever a function is present.
                        foreach (ButtEndProfileExtrapolationFunctionParameterType parameter in speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            dfp.Add(new Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionParameterType()
                            {
                                ParameterName = parameter.ParameterName,
                                ParameterValue = parameter.ParameterValue,
                            });
                        }
                        BEPE.ButtEndProfileExtrapolationFunction.Parameter = dfp.ToArray();
                    }
                    // The table is copied whether or not a function is present.
                    if (speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        List<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ExtrapolationCoefficientType> ec = new List<Schema.StanForD.StanForD2010.V3p5.ExtrapolationCoefficientType>();
                        // Each coefficient keeps its diameter class, distance class and value, so
                        // a table covering three diameter classes by four distance classes yields
                        // the same twelve entries in the same order.
                        foreach (ExtrapolationCoefficientType extrapol in speciesGroupDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            ec.Add(new Schema.StanForD.StanForD2010.V3p5.ExtrapolationCoefficientType()
                            {
                                diameterClass = extrapol.diameterClass,
                                distanceClass = extrapol.distanceClass,
                                Value = extrapol.Value,
                            });
                        }
                        BEPE.ButtEndProfileExtrapolationTable = ec.ToArray();
                    }

                    // BEPE is attached only after method, function and table have been set on it.
                    speciesGroupDefinitionNew.ButtEndProfileExtrapolation = BEPE;
                }

                // Estonian volume parameters A1 to A3 are copied when present; otherwise the
                // property stays null.
                if (speciesGroupDef.EstonianVolumeParameters != null)
                {
                    speciesGroupDefinitionNew.EstonianVolumeParameters = new Schema.StanForD.StanForD2010.V3p5.EstonianVolumeParametersType()
                    {
                        ParameterA1 = speciesGroupDef.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = speciesGroupDef.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = speciesGroupDef.EstonianVolumeParameters.ParameterA3,
                    };
                }

                // Every source definition yields exactly one output definition; none are skipped
                // or merged.
                speciesGroupDefinitions.Add(speciesGroupDefinitionNew);
            }

            // The array is assigned only after every definition has converted; an exception in any
            // definition propagates out and no partially filled instance is returned.
            newInst.SpeciesGroupDefinition = speciesGroupDefinitions.ToArray();
            return newInst;
        }
        #endregion
    }
}
