/*
 * Converts species group instructions into StanForD 2010 version 3.6. The 3.5 path reads the
 * source message once. It builds a new 3.6 header and one new 3.6 species group definition for
 * each source definition. It converts enums case by case and leaves optional parts null when the
 * source omits them. The 2.1 path reaches 3.6 by chaining the single-step converters of this
 * partial class, and it ends in the 3.5 path. The aliases below bind the bare type names to the
 * 3.6 schema, so any unqualified type in this file is a 3.6 type and every source type is written
 * fully qualified.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD.Converters
{

    using SpeciesGroupDefinitionSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionSpeciesGroupInstructionType;
    using CommonSpeciesGroupDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CommonSpeciesGroupDefinitionType;
    using UserIDType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType;
    using ModificationDateType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType;
    using InfoType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.InfoType;
    using VersionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VersionType;
    using StemTypeDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemTypeDefinitionType;
    using SpeciesGroupDefinitionWithDetailsType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionWithDetailsType;
    using StemCodeType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemCodeType;
    using DBHHeightType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DBHHeightType;
    using GradesType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.GradesType;
    using GradeType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.GradeType;
    using BarkFunctionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionType;
    using SwedishZaccoType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType;
    using CommonSwedishType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CommonSwedishType;
    using GermanType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.GermanType;
    using BarkDeductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkDeductionType;
    using Skogforsk2004ScotsPineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.Skogforsk2004ScotsPineType;
    using SoundKnotFunctionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SoundKnotFunctionType;
    using ButtEndProfileExtrapolationType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationType;
    using ButtEndProfileExtrapolationFunctionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationFunctionType;
    using ButtEndProfileExtrapolationFunctionParameterType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationFunctionParameterType;
    using ExtrapolationCoefficientType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtrapolationCoefficientType;
    using EstonianVolumeParametersType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.EstonianVolumeParametersType;
    using MessageHeaderType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageHeaderType;

    public static partial class SpeciesGroupInstructionConverters
    {
        /// <summary>
        /// Builds a new 3.6 instruction from a 3.5 one, copying field by field into newly created
        /// 3.6 objects, so the result holds no 3.5 schema types. The input and its
        /// SpeciesGroupDefinition array must be non-null, because the loop below reads them without
        /// a check.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType ConvertSpiFromV3P5ToV3P6(EvdaNix.Schema.StanForD.StanForD2010.V3p5.SpeciesGroupInstructionType oldInst)
        {
            // ret starts empty and is filled in three stages: first its fixed fields, then its
            // optional header, and last its definition array, which is assigned only after every
            // source definition has been converted.
            var ret = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType();
            // The units, message type and version are fixed values for 3.6. None of them is read
            // from the input.
            ret.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.AreaUnitType.m2;
            ret.diameterUnit = Schema.StanForD.StanForD2010.V3p6.DiameterUnitType.mm;
            ret.lengthUnit = Schema.StanForD.StanForD2010.V3p6.LengthUnitType.m;
            // The message type is always spi, whatever the input message type held, because this
            // method only ever produces a species group instruction.
            ret.messageType = Schema.StanForD.StanForD2010.V3p6.MessageCategoryType.spi;
            ret.weightUnit = Schema.StanForD.StanForD2010.V3p6.WeightUnitType.kg;
            // version and versionDate come from the same "3.6" literal, so the stamped date always
            // belongs to the stamped version; changing one literal without the other would break
            // that pairing.
            ret.version = "3.6";
            ret.versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6");
            ret.volumeUnit = Schema.StanForD.StanForD2010.V3p6.VolumeUnitType.m3;
            // Without a source header, the output has no header at all, rather than an empty one.
            if (oldInst.SpeciesGroupInstructionHeader != null)
            {
                // ApplicationVersionCreated keeps the producer named in the source header, while
                // ApplicationVersionModified names this converter through GetNameAndVersion. The
                // country code goes through CommonConverters to become its 3.6 form.
                ret.SpeciesGroupInstructionHeader = new MessageHeaderType()
                {
                    ApplicationVersionCreated = oldInst.SpeciesGroupInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p6(oldInst.SpeciesGroupInstructionHeader.CountryCode)
                };
                // CreationDate is assigned from the source header as it stands and is not rebuilt
                // here, unlike ModificationDate, which gets a new 3.6 object.
                ret.SpeciesGroupInstructionHeader.CreationDate = oldInst.SpeciesGroupInstructionHeader.CreationDate;
                // The modification date is set to the local time of this conversion. The original
                // creation date above is kept.
                ret.SpeciesGroupInstructionHeader.ModificationDate = new ModificationDateType() { Value = System.DateTime.Now };
            }
            // sdss grows by exactly one entry for each source definition, so the output array has
            // the same length as the input array; for example, three source groups give three 3.6
            // groups.
            var sdss = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            // Each 3.5 definition becomes one 3.6 definition, and the input order is kept.
            // SpeciesGroupModificationDate, SpeciesGroupUserID, DBHHeight, Grades, Grades.Grade
            // and BarkFunction are read without null checks, so each of them must be present.
            foreach (var SpeciesGroupDefinition2 in oldInst.SpeciesGroupDefinition)
            {
                // Only the modification date and the name are set in the initializer. The
                // remaining members are set through casts of item to
                // CommonSpeciesGroupDefinitionType or SpeciesGroupDefinitionWithDetailsType, and
                // each cast result is used without a null check, so item must work as both.
                var item = new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = new ModificationDateType() { modificationAuthor = SpeciesGroupDefinition2.SpeciesGroupModificationDate.modificationAuthor, Value = SpeciesGroupDefinition2.SpeciesGroupModificationDate.Value },
                    SpeciesGroupName = SpeciesGroupDefinition2.SpeciesGroupName
                };
                ((CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID = new UserIDType() { agencySpecified = SpeciesGroupDefinition2.SpeciesGroupUserID.agencySpecified, Value = SpeciesGroupDefinition2.SpeciesGroupUserID.Value };
                // The agency is converted only when agencySpecified is set, so an unset agency is
                // not carried into the 3.6 enum.
                if (((CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID.agencySpecified)
                    ((CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID.agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(SpeciesGroupDefinition2.SpeciesGroupUserID.agency);
                // SpeciesGroupInfo is optional and stays null when absent. When it is present,
                // only its Value is carried, and modificationRestricted is set to false whatever
                // the source flag held.
                if (SpeciesGroupDefinition2.SpeciesGroupInfo != null)
                    (item as CommonSpeciesGroupDefinitionType).SpeciesGroupInfo = new InfoType() { modificationRestricted = false, Value = SpeciesGroupDefinition2.SpeciesGroupInfo.Value };
                // SpeciesGroupVersion follows the same rule as SpeciesGroupInfo: it is null when
                // absent, and when present only its Value is copied while its restriction flag is
                // forced to false.
                if (SpeciesGroupDefinition2.SpeciesGroupVersion != null)
                    (item as CommonSpeciesGroupDefinitionType).SpeciesGroupVersion = new VersionType() { modificationRestricted = false, Value = SpeciesGroupDefinition2.SpeciesGroupVersion.Value };
                // Stem type definitions are optional. A null source leaves the 3.6 field null, and
                // an empty source array gives an empty 3.6 array.
                if (SpeciesGroupDefinition2.StemTypeDefinition != null)
                {
                    var temp1 = new List<StemTypeDefinitionType>();
                    // Each stem type is rebuilt with only its code and name, in source order.
                    foreach (var StemTypeDefinition1 in SpeciesGroupDefinition2.StemTypeDefinition)
                        temp1.Add(new StemTypeDefinitionType() { StemTypeCode = StemTypeDefinition1.StemTypeCode, StemTypeName = StemTypeDefinition1.StemTypeName });
                    (item as CommonSpeciesGroupDefinitionType).StemTypeDefinition = temp1.ToArray();
                }
                // Stem codes follow the same optional pattern as stem types. Each code keeps its
                // Value and its modificationRestricted flag.
                if (SpeciesGroupDefinition2.StemCode != null)
                {
                    var temp2 = new List<StemCodeType>();
                    foreach (var StemCode1 in SpeciesGroupDefinition2.StemCode)
                        temp2.Add(new StemCodeType() { Value = StemCode1.Value, modificationRestricted = StemCode1.modificationRestricted });
                    (item as SpeciesGroupDefinitionWithDetailsType).StemCode = temp2.ToArray();
                }
                // The logging organisation is converted through CommonConverters only when it is
                // present. SpeciesGroupPresentationOrder on the next line is copied every time,
                // with no check.
                if (SpeciesGroupDefinition2.LoggingOrganisation != null)
                    (item as CommonSpeciesGroupDefinitionType).LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(SpeciesGroupDefinition2.LoggingOrganisation);
                (item as CommonSpeciesGroupDefinitionType).SpeciesGroupPresentationOrder = SpeciesGroupDefinition2.SpeciesGroupPresentationOrder;
                (item as SpeciesGroupDefinitionWithDetailsType).DBHHeight = new DBHHeightType() { modificationRestricted = SpeciesGroupDefinition2.DBHHeight.modificationRestricted, Value = SpeciesGroupDefinition2.DBHHeight.Value };
                (item as SpeciesGroupDefinitionWithDetailsType).Grades = new GradesType() { modificationRestricted = SpeciesGroupDefinition2.Grades.modificationRestricted, StartGrade = SpeciesGroupDefinition2.Grades.StartGrade };
                // MTHStartGrade is copied only when it is present, so a null value stays unset.
                if (SpeciesGroupDefinition2.Grades.MTHStartGrade != null)
                    (item as SpeciesGroupDefinitionWithDetailsType).Grades.MTHStartGrade = SpeciesGroupDefinition2.Grades.MTHStartGrade;
                // Each grade is rebuilt with only GradeName and GradeNumber. For example, source
                // grades numbered 1 and 2 give two 3.6 grades numbered 1 and 2, in the same order.
                var temp3 = new List<GradeType>();
                foreach (var Grade1 in SpeciesGroupDefinition2.Grades.Grade)
                    temp3.Add(new GradeType() { GradeName = Grade1.GradeName, GradeNumber = Grade1.GradeNumber });
                (item as SpeciesGroupDefinitionWithDetailsType).Grades.Grade = temp3.ToArray();
                (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction = new BarkFunctionType();
                // The category is mapped case by case. Any value not listed leaves the 3.6
                // category at its enum default, and no exception is raised.
                switch (SpeciesGroupDefinition2.BarkFunction.barkFunctionCategory)
                {
                    // Each case maps to the 3.6 member of the same name. The category is set
                    // separately from Item below, and neither one is checked against the other.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.None:
                        (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.None; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.SwedishZacco:
                        (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.SwedishZacco; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.German:
                        (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.German; break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                        (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Scotspine; break;
                    // Skogforsk2004Norwayspruce has a category case here, but it has no matching
                    // Item cast below. Item therefore stays null unless the source Item is one of
                    // the three types that are handled.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                        (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.barkFunctionCategory = Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Norwayspruce; break;
                }
                (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.modificationRestricted = SpeciesGroupDefinition2.BarkFunction.modificationRestricted;
                // Item holds one concrete bark function type. Each of the three casts below yields
                // null unless Item is of that type, so at most one of them sets the 3.6 Item. Any
                // other type leaves Item null.
                var s1 = (SpeciesGroupDefinition2.BarkFunction.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p5.SwedishZaccoType);
                // s1 is non-null only when the item is Swedish Zacco. Its ConstantA and FactorB
                // are copied into a new 3.6 object.
                if (s1 != null)
                    (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.Item = new SwedishZaccoType() { ConstantA = s1.ConstantA, FactorB = s1.FactorB };
                var g1 = (SpeciesGroupDefinition2.BarkFunction.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p5.GermanType);
                // For a German item, every bark deduction is rebuilt with its lower diameter limit
                // and its value. A null BarkDeduction array makes the loop throw, while an empty
                // array gives an empty 3.6 array.
                if (g1 != null)
                {
                    var b1 = new GermanType();
                    var temp4 = new List<BarkDeductionType>();
                    foreach (var BarkDeduction1 in g1.BarkDeduction)
                        temp4.Add(new BarkDeductionType() { lowerDiameterLimit = BarkDeduction1.lowerDiameterLimit, Value = BarkDeduction1.Value });
                    b1.BarkDeduction = temp4.ToArray();
                    (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.Item = b1;
                }
                var sf = (SpeciesGroupDefinition2.BarkFunction.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p5.Skogforsk2004ScotsPineType);
                if (sf != null)
                {
                    // t1 starts with default values, so when the source flag is false the 3.6
                    // Latitude keeps its default instead of taking whatever the source held.
                    var t1 = new Skogforsk2004ScotsPineType();
                    // Latitude is copied only when it is flagged as specified. This keeps the 3.6
                    // flag and value consistent.
                    t1.LatitudeSpecified = sf.LatitudeSpecified;
                    // This tests the flag that was just copied from sf.
                    if (t1.LatitudeSpecified)
                        t1.Latitude = sf.Latitude;
                    (item as SpeciesGroupDefinitionWithDetailsType).BarkFunction.Item = t1;
                }
                // The sound knot function is optional. When it is present, all six of its fields,
                // including its grade, are copied as they stand.
                if (SpeciesGroupDefinition2.SoundKnotFunction != null)
                {
                    var s = new SoundKnotFunctionType()
                    {
                        ConstantA = SpeciesGroupDefinition2.SoundKnotFunction.ConstantA,
                        FactorB = SpeciesGroupDefinition2.SoundKnotFunction.FactorB,
                        FactorC = SpeciesGroupDefinition2.SoundKnotFunction.FactorC,
                        modificationRestricted = SpeciesGroupDefinition2.SoundKnotFunction.modificationRestricted,
                        ToleranceD = SpeciesGroupDefinition2.SoundKnotFunction.ToleranceD,
                        SoundKnotFunctionGrade = SpeciesGroupDefinition2.SoundKnotFunction.SoundKnotFunctionGrade
                    };
                    (item as SpeciesGroupDefinitionWithDetailsType).SoundKnotFunction = s;
                }
                // b is assembled from four parts: the restriction flag and reference height, the
                // method, the function and the table. It is attached to item only after all four
                // parts are set.
                if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation != null)
                {
                    var b = new ButtEndProfileExtrapolationType()
                    {
                        modificationRestricted = SpeciesGroupDefinition2.ButtEndProfileExtrapolation.modificationRestricted,
                        ReferenceHeight = SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ReferenceHeight
                    };
                    // This branch builds a function only when the source has both a table and a
                    // function. When the source has a table but no function, the branch only
                    // reassigns the two fields set in the initializer.
                    if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                        {
                            b.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                            // Parameters keep their names and values in source order. Parameter
                            // must be non-null here, or the loop throws.
                            var cd = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                            foreach (var Parameter1 in SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                                cd.Add(new ButtEndProfileExtrapolationFunctionParameterType() { ParameterName = Parameter1.ParameterName, ParameterValue = Parameter1.ParameterValue });
                            b.ButtEndProfileExtrapolationFunction.Parameter = cd.ToArray();
                            // Only firstgeneration is mapped. Any other 3.5 category leaves the
                            // 3.6 field at its default.
                            if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionCategoryType.firstgeneration)
                                b.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationFunctionCategoryType.firstgeneration;
                        }
                        // This repeats the values already set in the initializer above, so the
                        // result does not change.
                        b.modificationRestricted = SpeciesGroupDefinition2.ButtEndProfileExtrapolation.modificationRestricted;
                        b.ReferenceHeight = SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ReferenceHeight;
                    }
                    // Function maps to the 3.6 member spelled function, Table maps to table, and
                    // functiontable maps to functiontable. A 3.5 method not listed, such as Empty,
                    // leaves the 3.6 method at its enum default.
                    switch (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.ExtrapolationTable: b.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.ExtrapolationTable; break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.Both: b.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.Both; break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.Function: b.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.function; break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.Table: b.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.table; break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationMethodType.functiontable: b.buttEndProfileExtrapolationMethod = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationMethodType.functiontable; break;
                    }
                    // This block runs whether or not the table branch above already built the
                    // function, and it replaces that function with a new object. Both paths copy
                    // the same parameters and category, so the output is the same either way.
                    if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction != null)
                    {
                        // Whenever the source has a function, this object is the one that ends up
                        // in the output. For example, a source function with two parameters gives
                        // a 3.6 function with the same two name and value pairs, whatever the
                        // table branch built.
                        b.ButtEndProfileExtrapolationFunction = new ButtEndProfileExtrapolationFunctionType();
                        // The category is handled as in the table branch: a source category other
                        // than firstgeneration leaves the 3.6 category at its default, and the
                        // parameters below are still copied.
                        if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p5.ButtEndProfileExtrapolationFunctionCategoryType.firstgeneration)
                            b.ButtEndProfileExtrapolationFunction.ButtEndProfileExtrapolationFunctionCategory = Schema.StanForD.StanForD2010.V3p6.ButtEndProfileExtrapolationFunctionCategoryType.firstgeneration;
                        var sa = new List<ButtEndProfileExtrapolationFunctionParameterType>();
                        // Parameter must be non-null whenever a function is present. An empty
                        // array gives an empty 3.6 parameter array.
                        foreach (var Parameter1 in SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction.Parameter)
                            sa.Add(new ButtEndProfileExtrapolationFunctionParameterType() { ParameterName = Parameter1.ParameterName, ParameterValue = Parameter1.ParameterValue });
                        b.ButtEndProfileExtrapolationFunction.Parameter = sa.ToArray();
                    }
                    // Each table cell keeps its diameterClass and distanceClass, and the cell
                    // order is the same as in the source.
                    if (SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable != null)
                    {
                        // This temp4 is a separate local in its own block. It is not the German
                        // bark deduction list of the same name, whose block is a sibling of this
                        // one.
                        var temp4 = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtrapolationCoefficientType>();
                        foreach (var ButtEndProfileExtrapolationTable1 in SpeciesGroupDefinition2.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable)
                            temp4.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtrapolationCoefficientType() { diameterClass = ButtEndProfileExtrapolationTable1.diameterClass, distanceClass = ButtEndProfileExtrapolationTable1.distanceClass, Value = ButtEndProfileExtrapolationTable1.Value });
                        // A null source table leaves the 3.6 table null, and an empty source table
                        // gives an empty array.
                        b.ButtEndProfileExtrapolationTable = temp4.ToArray();
                    }
                    (item as SpeciesGroupDefinitionWithDetailsType).ButtEndProfileExtrapolation = b;
                }
                // Estonian volume parameters are optional. When they are present, the three
                // parameters A1, A2 and A3 are copied as they stand.
                if (SpeciesGroupDefinition2.EstonianVolumeParameters != null)
                {
                    (item as SpeciesGroupDefinitionWithDetailsType).EstonianVolumeParameters = new EstonianVolumeParametersType()
                    {
                        ParameterA1 = SpeciesGroupDefinition2.EstonianVolumeParameters.ParameterA1,
                        ParameterA2 = SpeciesGroupDefinition2.EstonianVolumeParameters.ParameterA2,
                        ParameterA3 = SpeciesGroupDefinition2.EstonianVolumeParameters.ParameterA3
                    };
                }
                // item is added only after all of its parts are set. If any definition lacks a
                // required field, the exception stops the whole conversion, and no partial
                // instruction is returned.
                sdss.Add(item);
            }
            // An empty input array gives an empty output array, not null.
            ret.SpeciesGroupDefinition = sdss.ToArray();
            // The returned instruction holds the fixed 3.6 fields, the optional header and one
            // definition for each source definition.
            return ret;
        }
        /// <summary>
        /// A 2.1 instruction is upgraded one version at a time, through 3.0, 3.1, 3.2, 3.3, 3.4 and
        /// 3.5, and then to 3.6. Each step takes as input the output of the step before, so the
        /// order of the calls must stay as it is.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType ConvertSpiFromV2P1ToV3P6(EvdaNix.Schema.StanForD.StanForD2010.V2p1.SpeciesGroupInstructionType oldInst)
            => ConvertSpiFromV3P5ToV3P6(ConvertSpiFromV3P4ToV3P5(ConvertSpiFromV3P3ToV3P4(ConvertSpiFromV3P2ToV3P3(ConvertSpiFromV3P1ToV3P2(ConvertSpiFromV3P0ToV3P1(ConvertSpiFromV2P1ToV3P0(oldInst)))))));
    }
}
