/*
 * Converts a version 3.6 species group instruction into a new version 3.5 instruction by building
 * each 3.5 object field by field from its 3.6 counterpart. The header and every species group
 * definition go through one pass. Nested parts, such as grades, bark functions, sound knot
 * functions, butt end extrapolation and Estonian volume parameters, are rebuilt inside that pass.
 * Country code, coordinates, agency and logging organisation go through CommonConverters helpers.
 * Unqualified type names resolve to the V3p5 schema through the using directive, so only
 * source-side types carry the V3p6 alias or full namespace.
 */
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD.Converters
{
    public static partial class SpeciesGroupInstructionConverters
    {
        #region SPI 
        /// <summary>
        /// Builds the result in a fixed order: fixed message attributes, then the optional header,
        /// then one converted definition per source definition, then the array assignment. The
        /// source object is only read, never assigned to.
        /// </summary>
        public static SpeciesGroupInstructionType ConvertSpiFromV3P6ToV3P5(EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType oldInst)
        {
            // The unit attributes are fixed to square metres, centimetres, metres, tonnes and
            // cubic metres, and the source instruction's units are never read. Numeric values
            // below are assigned unchanged, with no rescaling, so the output units hold only if
            // the source used the same ones. The version string and its date are also fixed to
            // 3.5.
            EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType newInst
                = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType
                {
                    version = "3.5",
                    versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                    areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.AreaUnitType.m2,
                    diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.cm,
                    lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthUnitType.m,
                    messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.spi,
                    weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.WeightUnitType.t,
                    volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3
                };

            //Set up the header
            if (oldInst.SpeciesGroupInstructionHeader is not null)
            {
                // The header is built only when the source has one, so a source without a header
                // gives an output without one. Creation data is carried over.
                // ApplicationVersionModified is taken from the converter itself, and
                // ModificationDate is set to the local clock, so two runs on the same input give
                // different headers.
                newInst.SpeciesGroupInstructionHeader = new MessageHeaderType
                {
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p6ToV3p5(oldInst.SpeciesGroupInstructionHeader.CountryCode),
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType()
                    {
                        Value = System.DateTime.Now
                    }
                };
                // Coordinates are optional, so the conversion helper is called only when the
                // source header has them.
                if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates is not null)
                {
                    newInst.SpeciesGroupInstructionHeader.CreationCoordinates =
                        CommonConverters.ConvertCoordinatesFromV3p6ToV3p5(oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
                }
            }

            //Set up the species group definitions
            List<SpeciesGroupDefinitionSpeciesGroupInstructionType> spgDefs = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            // The source definition array is walked without a null check, so it must be non-null.
            // An empty array gives an empty output array.
            foreach (V3p6.SpeciesGroupDefinitionSpeciesGroupInstructionType oldDef in oldInst.SpeciesGroupDefinition)
            {
                // The modification date, user ID, info and version sub-objects are read without
                // null checks, so each source definition must have all four. Each is rebuilt as a
                // new V3p5 object with the same values.
                EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupDefinitionSpeciesGroupInstructionType newDef
                    = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupDefinitionSpeciesGroupInstructionType
                    {
                        SpeciesGroupModificationDate = new ModificationDateType()
                        {
                            modificationAuthor = oldDef.SpeciesGroupModificationDate.modificationAuthor,
                            Value = oldDef.SpeciesGroupModificationDate.Value
                        },
                        SpeciesGroupName = oldDef.SpeciesGroupName,
                        SpeciesGroupUserID = new UserIDType()
                        {
                            agencySpecified = oldDef.SpeciesGroupUserID.agencySpecified,
                            Value = oldDef.SpeciesGroupUserID.Value
                        },
                        SpeciesGroupInfo = new InfoType()
                        {
                            modificationRestricted = oldDef.SpeciesGroupInfo.modificationRestricted,
                            Value = oldDef.SpeciesGroupInfo.Value
                        },
                        SpeciesGroupVersion = new VersionType()
                        {
                            modificationRestricted = oldDef.SpeciesGroupVersion.modificationRestricted,
                            Value = oldDef.SpeciesGroupVersion.Value
                        }
                    };
                // The agency is converted only when it is flagged as specified. Otherwise it keeps
                // the default of a new UserIDType, along with the flag copied above.
                if (newDef.SpeciesGroupUserID.agencySpecified)
                {
                    newDef.SpeciesGroupUserID.agency =
                        CommonConverters.ConvertAgencyFromV3p6ToV3p5(oldDef.SpeciesGroupUserID.agency);
                }

                // Stem type definitions are optional. When the source has none, the new
                // definition's array stays unset rather than becoming an empty array.
                if (oldDef.StemTypeDefinition != null)
                {
                    List<StemTypeDefinitionType> stemTypeDefs = new List<StemTypeDefinitionType>();
                    foreach (var oldStemDef in oldDef.StemTypeDefinition)
                    {
                        stemTypeDefs.Add(new StemTypeDefinitionType()
                        {
                            StemTypeCode = oldStemDef.StemTypeCode,
                            StemTypeName = oldStemDef.StemTypeName
                        });
                    }
                    newDef.StemTypeDefinition = stemTypeDefs.ToArray();
                }
                // Stem codes follow the same rule: they are converted element by element only when
                // present, and are left unset otherwise.
                if (oldDef.StemCode != null)
                {
                    List<StemCodeType> stemCodes = new List<StemCodeType>();
                    foreach (V3p6.StemCodeType oldStemCode in oldDef.StemCode)
                    {
                        stemCodes.Add(new StemCodeType()
                        {
                            Value = oldStemCode.Value,
                            modificationRestricted = oldStemCode.modificationRestricted
                        });
                    }
                    newDef.StemCode = stemCodes.ToArray();
                }
                // The logging organisation is passed to the shared converter only when present.
                if (oldDef.LoggingOrganisation is not null)
                {
                    newDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p6ToV3p5(oldDef.LoggingOrganisation);
                }
                // The presentation order is assigned directly. DBHHeight is then read without a
                // null check, so every source definition must carry it.
                newDef.SpeciesGroupPresentationOrder = oldDef.SpeciesGroupPresentationOrder;
                newDef.DBHHeight = new DBHHeightType()
                {
                    modificationRestricted = oldDef.DBHHeight.modificationRestricted,
                    Value = oldDef.DBHHeight.Value
                };
                // Grades is required in the same way, and its StartGrade is assigned directly.
                newDef.Grades = new GradesType()
                {
                    modificationRestricted = oldDef.Grades.modificationRestricted,
                    StartGrade = oldDef.Grades.StartGrade
                };
                // MTHStartGrade is optional and is assigned only when the source has a value.
                if (oldDef.Grades.MTHStartGrade is not null)
                {
                    newDef.Grades.MTHStartGrade = oldDef.Grades.MTHStartGrade;
                }
                List<GradeType> grs = new List<GradeType>();
                // The Grade array is walked without a null check, so it must be non-null. Names
                // and numbers are kept in source order.
                foreach (V3p6.GradeType oldItem in oldDef.Grades.Grade)
                {
                    grs.Add(new GradeType() { GradeName = oldItem.GradeName, GradeNumber = oldItem.GradeNumber });
                }
                newDef.Grades.Grade = grs.ToArray();
                // A bark function object is always created. The source BarkFunction is
                // dereferenced unguarded in the switch, so it must be present.
                newDef.BarkFunction = new BarkFunctionType();
                // Five categories are mapped by name. Any other source value leaves
                // barkFunctionCategory at the default of the new BarkFunctionType.
                switch (oldDef.BarkFunction.barkFunctionCategory)
                {
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.None:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.None; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.SwedishZacco:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.SwedishZacco; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.German:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.German; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Scotspine; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        newDef.BarkFunction.barkFunctionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Norwayspruce; break;
                }
                // The restriction flag is copied separately from the switch, so it carries over
                // whatever the category is.
                newDef.BarkFunction.modificationRestricted = oldDef.BarkFunction.modificationRestricted;
                // The bark function Item is a polymorphic choice, rebuilt by testing its runtime
                // type against three 3.6 types. An Item of any other type, or a null Item, leaves
                // the new Item unset even when a category was mapped.
                if (oldDef.BarkFunction.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType zac)
                {
                    newDef.BarkFunction.Item = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SwedishZaccoType()
                    {
                        ConstantA = zac.ConstantA,
                        FactorB = zac.FactorB
                    };
                }
                // For the German function, each bark deduction step keeps its lower diameter limit
                // and value, in source order.
                if (oldDef.BarkFunction.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.GermanType ger)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.GermanType newGerman = new GermanType();
                    List<BarkDeductionType> barkDeds = new List<BarkDeductionType>();
                    // BarkDeduction is walked without a null check, so a German Item must carry
                    // the array.
                    foreach (V3p6.BarkDeductionType item in ger.BarkDeduction)
                    {
                        barkDeds.Add(new BarkDeductionType()
                        {
                            lowerDiameterLimit = item.lowerDiameterLimit,
                            Value = item.Value
                        });
                    }
                    newGerman.BarkDeduction = barkDeds.ToArray();
                    newDef.BarkFunction.Item = newGerman;
                }
                // The Scots pine Item keeps only its latitude. The Specified flag is copied first
                // and gates the value, so an unspecified latitude keeps the default of the new
                // object.
                if (oldDef.BarkFunction.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.Skogforsk2004ScotsPineType sko)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.Skogforsk2004ScotsPineType sko4 = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.Skogforsk2004ScotsPineType();
                    sko4.LatitudeSpecified = sko.LatitudeSpecified;
                    if (sko4.LatitudeSpecified)
                    {
                        sko4.Latitude = sko.Latitude;
                    }
                    newDef.BarkFunction.Item = sko4;
                }
                // The sound knot function is optional. When present, its constants, factors,
                // tolerance, grade and restriction flag are copied into a new 3.5 object.
                if (oldDef.SoundKnotFunction is not null)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.SoundKnotFunctionType skf = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.SoundKnotFunctionType()
                    {
                        ConstantA = oldDef.SoundKnotFunction.ConstantA,
                        FactorB = oldDef.SoundKnotFunction.FactorB,
                        FactorC = oldDef.SoundKnotFunction.FactorC,
                        modificationRestricted = oldDef.SoundKnotFunction.modificationRestricted,
                        ToleranceD = oldDef.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = oldDef.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newDef.SoundKnotFunction = skf;
                }
                // Butt end profile extrapolation is optional. The reference height and restriction
                // flag are copied when the object is created, and the method, table and function
                // are filled in afterwards on the same object before it is attached.
                if (oldDef.ButtEndProfileExtrapolation is not null)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationType bep = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = oldDef.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = oldDef.ButtEndProfileExtrapolation.ReferenceHeight,
                    };
                    // Only ExtrapolationTable, Both, Local, ReferenceHeightIf and ReferenceHeightS3
                    // are mapped. Any other value keeps the default of a new
                    // ButtEndProfileExtrapolationType.
                    switch (oldDef.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                            bep.buttEndProfileExtrapolationMethod = V3p5.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.Both:
                            bep.buttEndProfileExtrapolationMethod = V3p5.ButtEndProfileExtrapolationMethodType.Both;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.Local:
                            bep.buttEndProfileExtrapolationMethod = V3p5.ButtEndProfileExtrapolationMethodType.Local;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.ReferenceHeightIf:
                            bep.buttEndProfileExtrapolationMethod = V3p5.ButtEndProfileExtrapolationMethodType.ReferenceHeightIf;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.ReferenceHeightS3:
                            bep.buttEndProfileExtrapolationMethod = V3p5.ButtEndProfileExtrapolationMethodType.ReferenceHeightS3;
                            break;
                    }
                    // The extrapolation table is optional. Each coefficient keeps its diameter
                    // class, distance class and value in source order.
                    if (oldDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable is not null)
                    {
                        List<ExtrapolationCoefficientType> exts = new List<ExtrapolationCoefficientType>();
                        foreach (V3p6.ExtrapolationCoefficientType item in oldDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            exts.Add(new ExtrapolationCoefficientType()
                            {
                                diameterClass = item.diameterClass,
                                distanceClass = item.distanceClass,
                                Value = item.Value
                            });
                        }
                        bep.ButtEndProfileExtrapolationTable = exts.ToArray();
                    }
                    // The extrapolation function is optional. When present, a new function object
                    // is created before its category and parameters are set on it.
                    if (oldDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction is not null)
                    {
                        bep.ButtEndProfileExtrapolationFunction = new V3p5.ButtEndProfileExtrapolationFunctionType();
                        // Only the StArfForTb category is mapped. Any other source category leaves
                        // the category at the default of the new function object.
                        if (oldDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == V3p6.ButtEndProfileExtrapolationFunctionCategoryType.StArfForTb)
                        {
                            bep.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V3p5.ButtEndProfileExtrapolationFunctionCategoryType.StArfForTb;
                        }
                        List<ButtEndProfileExtrapolationFunctionParameterType> funcPars = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                        // When a function is present, its Parameter array is walked without a null
                        // check, so it must be non-null. Each name and value pair is copied in
                        // order.
                        foreach (V3p6.ButtEndProfileExtrapolationFunctionParameterType item in oldDef.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            funcPars.Add(new ButtEndProfileExtrapolationFunctionParameterType()
                            { ParameterName = item.ParameterName, ParameterValue = item.ParameterValue });
                        }
                        bep.ButtEndProfileExtrapolationFunction.Parameter = funcPars.ToArray();
                    }
                    newDef.ButtEndProfileExtrapolation = bep;
                }
                // The Estonian volume parameters are optional. When present, A1, A2 and A3 are
                // copied into a new object.
                if (oldDef.EstonianVolumeParameters is not null)
                {
                    newDef.EstonianVolumeParameters = new EstonianVolumeParametersType()
                    {
                        ParameterA1 = oldDef.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = oldDef.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = oldDef.EstonianVolumeParameters.ParameterA3,
                    };
                }
                // Each definition is added in source order, so index i in the output matches index
                // i in the source.
                spgDefs.Add(newDef);
            }

            // The array is assigned only after every definition has converted, so an exception
            // partway through leaves no partly filled result for the caller.
            newInst.SpeciesGroupDefinition = spgDefs.ToArray();

            // The returned instance is fully new at the top level, and its header and definition
            // objects are built in this method.
            return newInst;
        }
        #endregion
    }
}
