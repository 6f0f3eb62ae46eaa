/*
 * Converts Species Group Instruction messages from the StanForD 2010 V3.0 and V3.6 object models
 * into the V2.1 model. The V3.0 conversion builds a new V2.1 message and fixes its units and
 * version fields. It then copies the optional header and maps each species group definition field
 * by field, translating enums case by case and rebuilding each nested array as a V2.1 array. The
 * V3.6 conversion has no field mapping of its own. It steps the message down one version at a time
 * and ends in the V3.0 conversion, so both public methods produce their V2.1 output through that
 * one mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Converter functions which convert Species Group Instruction messages between versions
    /// </summary>
    public static partial class SpeciesGroupInstructionConverters
    {
        #region Conversion functions

        /// <summary>
        /// Converts a V3.0 Species Group Instruction message to a V2.1 Species Group Instruction message. 
        /// </summary>
        /// <param name="oldInst">An object containing all data in a V3.0 message</param>
        /// <returns>An object containing all data in a V2.1 message</returns>
        public static SpeciesGroupInstructionType ConvertSpiFromV3P0ToV2P1(V3p0.SpeciesGroupInstructionType oldInst)
        {
            // V2.1 messages carry explicit unit attributes, so they are set to hectares,
            // millimetres, centimetres, kilograms and cubic metres whatever the input holds; no
            // measured value below is scaled to match them.
            SpeciesGroupInstructionType newSpi = new SpeciesGroupInstructionType();
            newSpi.areaUnit = AreaUnitType.ha;
            newSpi.diameterUnit = DiameterUnitType.mm;
            newSpi.lengthUnit = LengthUnitType.cm;
            newSpi.messageType = EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageCategoryType.spi;
            newSpi.weightUnit = WeightUnitType.kg;
            // The version string and the version date are both taken from "2.1" and must be kept
            // in step if the target version changes.
            newSpi.version = "2.1";
            newSpi.versionDate = StanForD2010Helpers.GetDateTimeForVersion("2.1");
            newSpi.volumeUnit = VolumeUnitType.m3;
            // The header is optional; when it is null the output header stays unset and only the
            // units, message type and version fields above describe the message.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // Creation data and country code pass through unchanged, while the modification
                // fields are restamped: ApplicationVersionModified names this converter and
                // ModificationDate is the local clock at conversion time, so converting the same
                // input twice yields different headers.
                newSpi.SpeciesGroupInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageHeaderType
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate,
                    CountryCode = oldInst.SpeciesGroupInstructionHeader.CountryCode,
                    ModificationDate = new ModificationDateType
                                           {
                                               Value = DateTime.Now
                                           },
                };
                // Coordinates are optional in the header and are converted only when present.
                if (oldInst.SpeciesGroupInstructionHeader.CreationCoordinates != null)
                {
                    newSpi.SpeciesGroupInstructionHeader.CreationCoordinates =
                        CommonConverters.ConvertCoordinatesFromV3p0ToV2p1(
                            oldInst.SpeciesGroupInstructionHeader.CreationCoordinates);
                }
            }

            // Converted groups are gathered in source order and turned into an array at the end,
            // so the output has the same count and order of groups as the input; an empty input
            // array gives an empty output array, and a null one throws NullReferenceException in
            // the foreach.
            List<SpeciesGroupDefinitionSpeciesGroupInstructionType> lstOldSPIGroup =
                new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            foreach (V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType oldSPIGroup in oldInst.SpeciesGroupDefinition)
            {
                // SpeciesGroupModificationDate and SpeciesGroupUserID are dereferenced without
                // null checks, so every source group must have both or the conversion throws
                // NullReferenceException.
                SpeciesGroupDefinitionSpeciesGroupInstructionType newSPIGroup = new SpeciesGroupDefinitionSpeciesGroupInstructionType();

                //Common part
                newSPIGroup.SpeciesGroupModificationDate = new ModificationDateType
                                                               {
                                                                   modificationAuthor =
                                                                       oldSPIGroup.SpeciesGroupModificationDate
                                                                           .modificationAuthor,
                                                                   Value = oldSPIGroup.SpeciesGroupModificationDate.Value
                                                               };
                newSPIGroup.SpeciesGroupName = oldSPIGroup.SpeciesGroupName;
                newSPIGroup.SpeciesGroupUserID = new UserIDType
                {
                    agencySpecified = oldSPIGroup.SpeciesGroupUserID.agencySpecified,
                    Value = oldSPIGroup.SpeciesGroupUserID.Value,
                };
                // The flag is copied first and then tested on the new object; the agency is
                // converted only when the flag is true, otherwise the V2.1 agency is left unset.
                if (newSPIGroup.SpeciesGroupUserID.agencySpecified == true)
                {
                    newSPIGroup.SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(oldSPIGroup.SpeciesGroupUserID.agency);
                }
                // SpeciesGroupInfo and SpeciesGroupVersion are wrappers in V3.0 and are unwrapped
                // to their Value; a null wrapper leaves the V2.1 field unassigned.
                if (oldSPIGroup.SpeciesGroupInfo != null)
                {
                    newSPIGroup.SpeciesGroupInfo = oldSPIGroup.SpeciesGroupInfo.Value;
                }
                if (oldSPIGroup.SpeciesGroupVersion != null)
                {
                    newSPIGroup.SpeciesGroupVersion = oldSPIGroup.SpeciesGroupVersion.Value;
                }
                // Each stem type code and name pair is copied into a new V2.1 entry in the same
                // order; a null source list leaves the field unset and an empty one gives an empty
                // array.
                if (oldSPIGroup.StemTypeDefinition != null)
                {
                    List<StemTypeDefinitionType> lstNewStemTypeDefinition = new List<StemTypeDefinitionType>();
                    foreach (
                        V3p0.StemTypeDefinitionType oldStemTypeDefinition in oldSPIGroup.StemTypeDefinition)
                    {
                        lstNewStemTypeDefinition.Add(new StemTypeDefinitionType
                                                         {
                                                             StemTypeCode = oldStemTypeDefinition.StemTypeCode,
                                                             StemTypeName = oldStemTypeDefinition.StemTypeName
                                                         });
                    }
                    newSPIGroup.StemTypeDefinition = lstNewStemTypeDefinition.ToArray();
                }
                // The logging organisation is optional and is converted by the shared converter
                // only when present.
                if (oldSPIGroup.LoggingOrganisation != null)
                {
                    newSPIGroup.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV2p1(oldSPIGroup.LoggingOrganisation);
                }
                // The presentation order is copied as is, with no renumbering.
                newSPIGroup.SpeciesGroupPresentationOrder = oldSPIGroup.SpeciesGroupPresentationOrder;

                //SpeciesGroupDefinitionWithDetail
                newSPIGroup.DBHHeight = new DBHHeightType()
                {
                    modificationRestricted = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).DBHHeight.modificationRestricted,
                    Value = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).DBHHeight.Value
                };
                newSPIGroup.Grades = new GradesType()
                {
                    modificationRestricted = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).Grades.modificationRestricted,
                    StartGrade = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).Grades.StartGrade
                };
                // MTHStartGrade is optional and is copied only when set.
                if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).Grades.MTHStartGrade != null)
                {
                    newSPIGroup.Grades.MTHStartGrade = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).Grades.MTHStartGrade;
                }
                // Grade names and numbers are copied pair by pair in source order into a new
                // array.
                List<GradeType> lstGrade = new List<GradeType>();
                foreach (V3p0.GradeType v in ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).Grades.Grade)
                {
                    lstGrade.Add(new GradeType()
                    {
                        GradeName = v.GradeName,
                        GradeNumber = v.GradeNumber
                    });
                }
                newSPIGroup.Grades.Grade = lstGrade.ToArray();
                // A new bark function object must exist before the switch, because the switch
                // writes the category into it.
                newSPIGroup.BarkFunction = new BarkFunctionSpeciesGroupInstructionType();

                // Categories map by name. A source value that none of the cases lists leaves the
                // category as the new object was constructed.
                switch (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).BarkFunction.barkFunctionCategory)
                {
                    // The target property is declared as BarkFunctionSpeciesGroupInstructionType,
                    // so it is cast to V2p1.BarkFunctionType to reach the category and the detail
                    // Item.
                    case V3p0.BarkFunctionCategoryType.None:
                        ((V2p1.BarkFunctionType)newSPIGroup.BarkFunction).barkFunctionCategory = V2p1.BarkFunctionCategoryType.None;
                        break;
                    case V3p0.BarkFunctionCategoryType.SwedishZacco:
                        ((V2p1.BarkFunctionType)newSPIGroup.BarkFunction).barkFunctionCategory = V2p1.BarkFunctionCategoryType.SwedishZacco;
                        break;
                    case V3p0.BarkFunctionCategoryType.German:
                        ((V2p1.BarkFunctionType)newSPIGroup.BarkFunction).barkFunctionCategory = V2p1.BarkFunctionCategoryType.German;
                        break;
                    case V3p0.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        ((V2p1.BarkFunctionType)newSPIGroup.BarkFunction).barkFunctionCategory = V2p1.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                        break;
                    case V3p0.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        ((V2p1.BarkFunctionType)newSPIGroup.BarkFunction).barkFunctionCategory = V2p1.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        break;
                }
                // The restriction flag is copied separately from the category and the detail item.
                newSPIGroup.BarkFunction.modificationRestricted =
                    ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).BarkFunction.modificationRestricted;
                // The detail item is tested with "as" against each V3.0 detail type in turn, and
                // each test copies it only when it is of that type. A null item or an item of
                // another type leaves the V2.1 Item unset. The category and the item are chosen
                // independently here, so the code does not check that they agree.
                V3p0.SwedishZaccoType v3ZaccoDetails =
                    ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).BarkFunction.Item as V3p0.SwedishZaccoType;
                if (v3ZaccoDetails != null)
                {
                    ((V2p1.BarkFunctionType) newSPIGroup.BarkFunction).Item = new V2p1.SwedishZaccoType()
                                                                                {
                                                                                    ConstantA = v3ZaccoDetails.ConstantA,
                                                                                    FactorB = v3ZaccoDetails.FactorB
                                                                                };
                }
                V3p0.GermanType v3GermanDetails =
                    ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).BarkFunction.Item as V3p0.GermanType;
                if (v3GermanDetails != null)
                {
                    // Each German bark deduction pair of lower diameter limit and value is copied
                    // in source order; BarkDeduction must be non-null for the foreach.
                    V2p1.GermanType v5GermanBark = new V2p1.GermanType();
                    List<V2p1.BarkDeductionType> lstBarkDed=new List<V2p1.BarkDeductionType>();
                    foreach (V3p0.BarkDeductionType barkDeductionType in v3GermanDetails.BarkDeduction)
                    {
                        lstBarkDed.Add(new V2p1.BarkDeductionType()
                                           {
                                               lowerDiameterLimit = barkDeductionType.lowerDiameterLimit,
                                               Value = barkDeductionType.Value
                                           });
                    }
                    v5GermanBark.BarkDeduction = lstBarkDed.ToArray();
                    ((V2p1.BarkFunctionType) newSPIGroup.BarkFunction).Item = v5GermanBark;
                }
                V3p0.Skogforsk2004ScotsPineType v3Skogforsk2010ScotsPineDetails =
                    ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).BarkFunction.Item as
                    V3p0.Skogforsk2004ScotsPineType;
                if (v3Skogforsk2010ScotsPineDetails != null)
                {
                    V2p1.Skogforsk2004ScotsPineType v5Skogforsk2004ScotsPineDetails = new V2p1.Skogforsk2004ScotsPineType();
                    // The Specified flag is copied before Latitude, and Latitude is carried over
                    // only when the flag says it is present.
                    v5Skogforsk2004ScotsPineDetails.LatitudeSpecified =
                        v3Skogforsk2010ScotsPineDetails.LatitudeSpecified;
                    if (v5Skogforsk2004ScotsPineDetails.LatitudeSpecified)
                    {
                        v5Skogforsk2004ScotsPineDetails.Latitude = v3Skogforsk2010ScotsPineDetails.Latitude;
                    }
                    ((V2p1.BarkFunctionType) newSPIGroup.BarkFunction).Item = v5Skogforsk2004ScotsPineDetails;
                }

                //SoundKnot
                if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction != null)
                {
                    // The sound knot function is optional. When present, all six of its fields,
                    // including the restriction flag and grade, go into a new V2.1 object.
                    V2p1.SoundKnotFunctionType skType = new V2p1.SoundKnotFunctionType()
                    {
                        ConstantA = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction.ConstantA,
                        FactorB = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction.FactorB,
                        FactorC = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction.FactorC,
                        modificationRestricted = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction.modificationRestricted,
                        ToleranceD = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    newSPIGroup.SoundKnotFunction = skType;
                }
                //BEPE
                if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation != null)
                {
                   // Butt end profile extrapolation is optional. Its reference height is set at
                   // construction and the method is filled in by the switch below.
                   V2p1.ButtEndProfileExtrapolationSpeciesGroupInstructionType bePEType = new V2p1.ButtEndProfileExtrapolationSpeciesGroupInstructionType()
                   {
                       ReferenceHeight = ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ReferenceHeight
                   };
                    V3p0.ButtEndProfileExtrapolationMethodType m =
                        ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).ButtEndProfileExtrapolation.
                            buttEndProfileExtrapolationMethod;
                    // Methods map by name. A source value not listed in the cases leaves the
                    // method at whatever the new V2.1 object was constructed with.
                    switch (m)
                    {
                            case V3p0.ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                                bePEType.buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Both:
                                bePEType.buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.Both;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Item0:
                                bePEType.buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.Item0;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Item1:
                                bePEType.buttEndProfileExtrapolationMethod =
                                    V2p1.ButtEndProfileExtrapolationMethodType.Item1;
                                break;
                            case V3p0.ButtEndProfileExtrapolationMethodType.Item2:
                                bePEType.buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.Item2;
                                break;
                        }
                    // Each coefficient keeps both of its keys, diameter class and distance class,
                    // with its value, so the table lookup structure survives the conversion.
                    if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        List<V2p1.ExtrapolationCoefficientType> lstExtrapolationCoefs = new List<V2p1.ExtrapolationCoefficientType>();
                        foreach (V3p0.ExtrapolationCoefficientType ec in ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            lstExtrapolationCoefs.Add(new V2p1.ExtrapolationCoefficientType()
                            {
                                diameterClass = ec.diameterClass,
                                distanceClass = ec.distanceClass,
                                Value = ec.Value
                            });
                        }
                        bePEType.ButtEndProfileExtrapolationTable = lstExtrapolationCoefs.ToArray();
                    }
                    // The function object is created whenever the source has one, but its category
                    // is set only when the source category is Item0. Any other category leaves it
                    // as constructed.
                    if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        bePEType.ButtEndProfileExtrapolationFunction = new V2p1.ButtEndProfileExtrapolationFunctionType();
                        if (((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).ButtEndProfileExtrapolation.
                            ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory ==
                            V3p0.ButtEndProfileExtrapolationFunctionCategoryType.Item0)
                        {
                            bePEType.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = V2p1.ButtEndProfileExtrapolationFunctionCategoryType.Item0;
                        }
                        // Parameters are copied as name and value pairs in source order. The
                        // source Parameter array must be non-null for the foreach.
                        List<V2p1.ButtEndProfileExtrapolationFunctionParameterType> lstPExPFT = new List<V2p1.ButtEndProfileExtrapolationFunctionParameterType>();
                        foreach (V3p0.ButtEndProfileExtrapolationFunctionParameterType pFType in ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                        {
                            lstPExPFT.Add(new V2p1.ButtEndProfileExtrapolationFunctionParameterType()
                            {
                                ParameterName = pFType.ParameterName,
                                ParameterValue = pFType.ParameterValue
                            });
                        }
                        bePEType.ButtEndProfileExtrapolationFunction.Parameter = lstPExPFT.ToArray();
                    }
                    // The coefficient array is built again from the same source table. This
                    // assignment is the one the output ends up holding, with the same pairs as
                    // above.
                    if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        List<V2p1.ExtrapolationCoefficientType> lstExtrapolationCoefs=new List<V2p1.ExtrapolationCoefficientType>();
                        foreach (V3p0.ExtrapolationCoefficientType ec in ((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                        {
                            lstExtrapolationCoefs.Add(new V2p1.ExtrapolationCoefficientType()
                            {
                                diameterClass = ec.diameterClass,
                                distanceClass = ec.distanceClass,
                                Value = ec.Value
                            });
                        }
                        bePEType.ButtEndProfileExtrapolationTable = lstExtrapolationCoefs.ToArray();
                    }
                    // The extrapolation object is attached only after the method, table and
                    // function have all been filled in.
                    newSPIGroup.ButtEndProfileExtrapolation = bePEType;
                }
                //EVP
                if (((V3p0.SpeciesGroupDefinitionWithDetailsType)oldSPIGroup).EstonianVolumeParameters != null)
                {
                    // The three Estonian volume parameters are copied straight across when the
                    // source has them.
                    newSPIGroup.EstonianVolumeParameters = new EstonianVolumeParametersType
                                                               {
                                                                   ParameterA1 = ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).EstonianVolumeParameters.ParameterA1, 
                                                                   ParameterA2 = ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).EstonianVolumeParameters.ParameterA2, 
                                                                   ParameterA3 = ((V3p0.SpeciesGroupDefinitionWithDetailsType) oldSPIGroup).EstonianVolumeParameters.ParameterA3
                                                               };
                }

                // The finished group is added only after all of its parts are set.
                lstOldSPIGroup.Add(newSPIGroup);
            }
            // The collected groups replace the definitions in one array.
            newSpi.SpeciesGroupDefinition = lstOldSPIGroup.ToArray();
            return newSpi;
        }

        /// <summary>
        /// Converts a V3.6 Species Group Instruction message to a V2.1 Species Group Instruction message. 
        /// </summary>
        /// <param name="oldInst">An object containing all data in a V3.6 message</param>
        /// <returns>An object containing all data in a V2.1 message</returns>
        public static SpeciesGroupInstructionType ConvertSpiFromV3P6ToV2P1(EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType oldInst)
        {
            // The calls run from the innermost outward, taking V3.6 to V3.5, then down one version
            // at a time to V3.0, and finally to V2.1. Any field that an intermediate step drops
            // never reaches the V2.1 result.
            return (ConvertSpiFromV3P0ToV2P1(ConvertSpiFromV3P1ToV3P0(ConvertSpiFromV3P2ToV3P1(ConvertSpiFromV3P3ToV3P2(ConvertSpiFromV3P4ToV3P3(ConvertSpiFromV3P5ToV3P4(ConvertSpiFromV3P6ToV3P5(oldInst))))))));
        }
        #endregion
    }
}
