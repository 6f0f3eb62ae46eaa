using System;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Provides utilities for converting between V4p1 and earlier versions of the StanForD 2010 schema.<br/>
    /// All members are thread-safe.
    /// </summary>
    public static partial class Transform
    {
        /// <summary>
        /// Converts to the V4p1 representation from the V3p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            ClassifiedProductDefinitionProductInstructionType r;
            // A default source yields null instead of an empty object, so an unset element stays
            // absent in the output.
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionProductInstructionType();
                r.ProductName = x.ProductName;
                r.ModificationDate = x.ModificationDate.To();
                r.ProductInfo = x.ProductInfo.To();
                r.ProductVersion = x.ProductVersion.To();
                // The same false argument is passed for every party conversion in this file. Keep
                // it in step with the sender and receiver conversions in the envelope header.
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.ProductClass = x.ProductClass;
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.ProductDestination = x.ProductDestination.To();
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode.To();
                r.Extension = x.Extension.To();
                r.ProductPresentationOrder = x.ProductPresentationOrder.To();
                r.ProductDescription = x.ProductDescription.To();
                r.DiameterDefinition = x.DiameterDefinition.To();
                r.LengthDefinition = x.LengthDefinition.To();
                r.PriceDefinition = x.PriceDefinition.To();
                r.ProductCreationDate = x.ProductCreationDate;
                // The Specified flag travels with the date. Under the XmlSerializer naming
                // convention, ProductCreationDate is written only when this flag is true, so
                // copying the date alone could drop it.
                r.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                r.ManualFreeBuck = x.ManualFreeBuck;
                r.TopLogFreeBuck = x.TopLogFreeBuck;
                r.ProductCondition = x.ProductCondition.To();
                r.CuttingWindowDefinition = x.CuttingWindowDefinition.To();
                r.PermittedGradesDefinition = x.PermittedGradesDefinition.To();
                r.LengthDistributionDefinition = x.LengthDistributionDefinition.To();
                r.LimitationDefinition = x.LimitationDefinition.To();
                r.ProductMatrixes = x.ProductMatrixes.To();
                r.LongLogButtHeight = x.LongLogButtHeight;
                // In this representation the ID is wrapped in an object. A missing wrapper gives a
                // null ID instead of throwing.
                r.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V4p0 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            ClassifiedProductDefinitionProductInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionProductInstructionType();
                r.ProductName = x.ProductName;
                r.ModificationDate = x.ModificationDate.To();
                r.ProductInfo = x.ProductInfo.To();
                r.ProductVersion = x.ProductVersion.To();
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.ProductClass = x.ProductClass;
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.ProductDestination = x.ProductDestination.To();
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode.To();
                r.Extension = x.Extension.To();
                r.ProductPresentationOrder = x.ProductPresentationOrder.To();
                r.ProductDescription = x.ProductDescription.To();
                r.DiameterDefinition = x.DiameterDefinition.To();
                r.LengthDefinition = x.LengthDefinition.To();
                r.PriceDefinition = x.PriceDefinition.To();
                r.ProductCreationDate = x.ProductCreationDate;
                r.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                r.ManualFreeBuck = x.ManualFreeBuck;
                r.TopLogFreeBuck = x.TopLogFreeBuck;
                r.ProductCondition = x.ProductCondition.To();
                r.CuttingWindowDefinition = x.CuttingWindowDefinition.To();
                r.PermittedGradesDefinition = x.PermittedGradesDefinition.To();
                r.LengthDistributionDefinition = x.LengthDistributionDefinition.To();
                r.LimitationDefinition = x.LimitationDefinition.To();
                r.ProductMatrixes = x.ProductMatrixes.To();
                r.LongLogButtHeight = x.LongLogButtHeight;
                // Already a plain value in V4p0, so it is copied without unwrapping.
                r.SpeciesGroupUserID = x.SpeciesGroupUserID;
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x)
        {
            // The first matching case wins, so V4p0 is tried before V2p1. A null input or an
            // unlisted version matches no type pattern and yields null.
            switch (x)
            {
                case StanForD2010.V4p0.IProductDefinitionProductInstructionType x2: return x2.To();
                case StanForD2010.V2p1.IProductDefinitionProductInstructionType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.IProductDefinitionProductInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this StanForD2010.V2p1.IProductDefinitionProductInstructionType x)
        {
            ProductDefinitionProductInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ProductDefinitionProductInstructionType();
                // The V2p1 ID is wrapped; a missing wrapper gives a null ID.
                r.ProductUserID = x.ProductUserID?.Value;
                // Item is converted through its own overloads. Its target type depends on which
                // kind of item the source holds.
                r.Item = x.Item.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V4p0 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p0.IProductDefinitionProductInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this StanForD2010.V4p0.IProductDefinitionProductInstructionType x)
        {
            ProductDefinitionProductInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ProductDefinitionProductInstructionType();
                r.ProductUserID = x.ProductUserID;
                r.Item = x.Item.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.
        /// </summary>
        public static ProductDefinitionProductInstructionType[] To(this IProductDefinitionProductInstructionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.IProductInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static ProductInstructionType To(this IProductInstructionType x)
        {
            ProductInstructionType r;
            // The source is the same version, but a new object graph is still built, so later
            // changes to the result do not alter the source.
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ProductInstructionType();
                r.ProductInstructionHeader = x.ProductInstructionHeader.To();
                r.ProductDefinition = x.ProductDefinition.To();
                r.Extension = x.Extension.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from another representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(ISpeciesDefinitionType)"/> to determine how the result can be used.
        /// </summary>
        public static SpeciesDefinitionType To(this ISpeciesDefinitionType x)
        {
            SpeciesDefinitionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesDefinitionType();
                r.SpeciesName = x.SpeciesName;
                r.SpeciesUserID = x.SpeciesUserID;
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from another representation.
        /// </summary>
        public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(
                this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            // Cases are tried from the newest version down, so an object implementing several
            // version interfaces gets the richest conversion. Null or an unknown version yields
            // null.
            switch (x)
            {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x2: return x2.To();
                case StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x2: return x2.To();
                case StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x2: return x2.To();
                case StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(
                this StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            SpeciesGroupDefinitionSpeciesGroupInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                r.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                // Unwraps the ID. A missing wrapper leaves SpeciesGroupUserID null.
                r.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                r.SpeciesGroupName = x.SpeciesGroupName;
                // The V2p1 source needs the target type named explicitly. The later versions below
                // use the non-generic call.
                r.SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>();
                r.SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>();
                r.StemTypeDefinition = x.StemTypeDefinition.To();
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.Extension = x.Extension.To();
                r.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                r.DBHHeight = x.DBHHeight.To();
                r.Grades = x.Grades.To();
                r.SoundKnotFunction = x.SoundKnotFunction.To();
                r.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                r.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                // Earlier versions carry the bark function in a form that AsArray adapts to the
                // field shared with the V4p0 conversion, where To already gives the final shape.
                r.BarkFunction = x.BarkFunction.To().AsArray();
                // V2p1 has no stem codes or butt log start height, so StemCodes and
                // ButtLogMAXStartHeight keep their defaults.
                r.SpeciesDefinition = x.SpeciesDefinition.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V3p0 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(
                this StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            SpeciesGroupDefinitionSpeciesGroupInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                r.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                r.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                r.SpeciesGroupName = x.SpeciesGroupName;
                r.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                r.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                r.StemTypeDefinition = x.StemTypeDefinition.To();
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.Extension = x.Extension.To();
                r.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                r.DBHHeight = x.DBHHeight.To();
                r.Grades = x.Grades.To();
                r.SoundKnotFunction = x.SoundKnotFunction.To();
                r.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                r.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                // The older StemCode array goes through the array overload above. All codes land
                // in the Other group, numbered by source position, and the group is restricted if
                // any source code was.
                r.StemCodes = x.StemCode.To();
                r.BarkFunction = x.BarkFunction.To().AsArray();
                r.SpeciesDefinition = x.SpeciesDefinition.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V3p6 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(
                this StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            SpeciesGroupDefinitionSpeciesGroupInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                r.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                r.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                r.SpeciesGroupName = x.SpeciesGroupName;
                r.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                r.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                r.StemTypeDefinition = x.StemTypeDefinition.To();
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.Extension = x.Extension.To();
                r.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                r.DBHHeight = x.DBHHeight.To();
                r.Grades = x.Grades.To();
                r.SoundKnotFunction = x.SoundKnotFunction.To();
                r.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                r.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                r.StemCodes = x.StemCode.To();
                // Only V3p6 and V4p0 carry this value. Conversions from V2p1 and V3p0 leave it at
                // its default.
                r.ButtLogMAXStartHeight = x.ButtLogMAXStartHeight;
                r.BarkFunction = x.BarkFunction.To().AsArray();
                r.SpeciesDefinition = x.SpeciesDefinition.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V4p0 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType)"/> to determine how the result can be used.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(
                this StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            SpeciesGroupDefinitionSpeciesGroupInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                r.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                r.SpeciesGroupUserID = x.SpeciesGroupUserID;
                r.SpeciesGroupName = x.SpeciesGroupName;
                r.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                r.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                r.StemTypeDefinition = x.StemTypeDefinition.To();
                r.LoggingOrganisation = x.LoggingOrganisation.To();
                r.Extension = x.Extension.To();
                r.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                r.DBHHeight = x.DBHHeight.To();
                r.Grades = x.Grades.To();
                r.SoundKnotFunction = x.SoundKnotFunction.To();
                r.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                r.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                // V4p0 already has StemCodes with groups and infos, so these are kept instead of
                // being renumbered.
                r.StemCodes = x.StemCodes.To();
                r.ButtLogMAXStartHeight = x.ButtLogMAXStartHeight;
                // V4p0 already provides the bark functions in the target shape, so no AsArray step
                // is needed here.
                r.BarkFunction = x.BarkFunction.To();
                r.SpeciesDefinition = x.SpeciesDefinition.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(
                this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from another representation.
        /// </summary>
        public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x)
        {
            SpeciesGroupInstructionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SpeciesGroupInstructionType();
                r.SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To();
                r.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
                r.Extension = x.Extension.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from another representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(IStemCodeSpeciesGroupDefinitionType)"/> to determine how the result can be used.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType To(this IStemCodeSpeciesGroupDefinitionType x)
        {
            StemCodeSpeciesGroupDefinitionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new StemCodeSpeciesGroupDefinitionType();
                // The group is converted rather than assigned because the source enum type differs
                // from the target one.
                r.stemCodeGroup = x.stemCodeGroup.To();
                // Already a string in this representation, so it is copied unchanged, with no
                // numbering applied.
                r.stemCodeInfo = x.stemCodeInfo;
                r.Value = x.Value;
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from another representation.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType[] To(this IStemCodeSpeciesGroupDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation, with the stem code treated as belonging to the other stem code group
        /// and the specified number used as its stem code info.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType To(this IStemCodeType x, int stemCodeInfo)
        {
            // Each stem code is converted on its own. The caller supplies the position number that
            // becomes its stem code info.
            StemCodeSpeciesGroupDefinitionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new StemCodeSpeciesGroupDefinitionType();
                // The int is stored as text because stemCodeInfo is a string in V4p1. The
                // positions passed in are always 1 or more.
                r.stemCodeInfo = stemCodeInfo.ToString();
                // Earlier representations carry no group, so every converted code is put in the
                // Other group.
                r.stemCodeGroup = StemCodeGroupType.Other;
                r.Value = x.Value;
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation, with all stem codes treated as belonging to the other stem code group.
        /// </summary>
        public static StemCodesType To(this IStemCodeType[] xs)
        {
            // A null or empty array yields null rather than an empty StemCodesType, so callers get
            // no StemCodes element for missing input.
            if (xs is null || xs.Length == 0) return null;
            // Sized to the input length as an upper bound. Skipped entries leave unused slots at
            // the end, which are trimmed below.
            var ys = new StemCodeSpeciesGroupDefinitionType[xs.Length];
            // j counts the converted entries kept so far and is the next free slot in ys. It never
            // passes i + 1.
            int j = 0;
            bool modificationRestricted = false;
            for (int i = 0; i < xs.Length; i++)
            {
                // Default entries are dropped before conversion. They add nothing to ys and
                // nothing to modificationRestricted, but they still use up a position number.
                if (StanForD2010.Transform.IsDefault(xs[i])) continue;
                // The stem code info is the 1-based position in the source array, not in the
                // result. Gaps stay visible: for a source of 3 codes whose middle one is default,
                // the results carry "1" and "3".
                var y = xs[i].To(i + 1);
                // The flag is the OR over all non-default source entries. It includes an entry
                // whose converted form is dropped on the next line, so one restricted code
                // restricts the whole group.
                modificationRestricted |= xs[i].modificationRestricted;
                if (!StanForD2010.Transform.IsDefault(y)) ys[j++] = y;
            }
            // Every entry was default or converted to default. Null keeps the result consistent
            // with the null or empty case above.
            if (j == 0) return null;
            // Nothing was skipped, so ys is already full and is returned without a copy.
            if (j == xs.Length) return new StemCodesType { StemCode = ys, modificationRestricted = modificationRestricted };
            // Trims the unused tail so the array holds no null entries. For example, 5 inputs with
            // 2 skipped give a length of 3.
            Array.Resize(ref ys, j);
            return new StemCodesType { StemCode = ys, modificationRestricted = modificationRestricted };
        }
        /// <summary>
        /// Converts to the V4p1 representation from another representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(IStemCodesType)"/> to determine how the result can be used.
        /// </summary>
        public static StemCodesType To(this IStemCodesType x)
        {
            StemCodesType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new StemCodesType();
                r.modificationRestricted = x.modificationRestricted;
                r.StemCode = x.StemCode.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static AttachmentType To(this IAttachmentType x)
        {
            // V3p0 is tried before V2p1. Null or any other implementation yields null.
            switch (x)
            {
                case StanForD2010.V3p0.IAttachmentType x2: return x2.To();
                case StanForD2010.V2p1.IAttachmentType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.IAttachmentType)"/> to determine how the result can be used.
        /// </summary>
        public static AttachmentType To(this StanForD2010.V2p1.IAttachmentType x)
        {
            AttachmentType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new AttachmentType();
                r.Item = x.Item.To();
                r.AttachmentName = x.AttachmentName;
                r.SchemaName = x.SchemaName;
                r.Signature = x.Signature.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V3p0 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V3p0.IAttachmentType)"/> to determine how the result can be used.
        /// </summary>
        public static AttachmentType To(this StanForD2010.V3p0.IAttachmentType x)
        {
            AttachmentType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new AttachmentType();
                r.Item = x.Item.To();
                r.AttachmentName = x.AttachmentName;
                r.SchemaName = x.SchemaName;
                r.Signature = x.Signature.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.
        /// </summary>
        public static AttachmentType[] To(this IAttachmentType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.ICompressionType)"/> to determine how the result can be used.
        /// </summary>
        public static CompressionType To(this ICompressionType x)
        {
            CompressionType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new CompressionType();
                r.CompressionCategory = x.CompressionCategory.To();
                r.CompressionSoftware = x.CompressionSoftware;
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static object To(this IMessageItemType x)
        {
            // The return type is object because an item becomes either an EmbeddedType or an
            // ExternalDocumentType. Type patterns never match null, so a null item falls through
            // to default and yields null.
            switch (x)
            {
                // The first matching case wins, so the order of these cases decides the target
                // type for an object that implements both interfaces.
                case IEmbeddedType x2: return x2.To();
                case IExternalDocumentType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.IEmbeddedType)"/> to determine how the result can be used.
        /// </summary>
        public static object To(this IEmbeddedType x)
        {
            EmbeddedType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new EmbeddedType();
                // The encoding method is converted separately from the value. The Base64 tests
                // below compare against the source enum, not the converted one.
                r.encodingMethod = x.encodingMethod.To();
                // An embedded value that itself holds a StanForD 2010 file is converted as a whole
                // document, so a nested message ends up in the same version as its envelope. Any
                // other content is kept byte for byte. Both calls must be given the same Base64
                // flag, or detection and conversion would read the value differently.
                r.Value = Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64)
                        ? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64)
                        : x.Value;
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static object To(this IExternalDocumentType x)
        {
            switch (x)
            {
                // Unlike the other dispatchers, V2p1 is tested first here. An object implementing
                // both interfaces therefore converts without Compression.
                case StanForD2010.V2p1.IExternalDocumentType x2: return x2.To();
                case StanForD2010.V3p0.IExternalDocumentType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.IExternalDocumentType)"/> to determine how the result can be used.
        /// </summary>
        public static object To(this StanForD2010.V2p1.IExternalDocumentType x)
        {
            ExternalDocumentType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                // V2p1 has no compression information, so Compression stays unset in the result.
                r = new ExternalDocumentType();
                r.DocumentLocation = x.DocumentLocation;
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V3p0 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V3p0.IExternalDocumentType)"/> to determine how the result can be used.
        /// </summary>
        public static object To(this StanForD2010.V3p0.IExternalDocumentType x)
        {
            ExternalDocumentType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new ExternalDocumentType();
                r.DocumentLocation = x.DocumentLocation;
                r.Compression = x.Compression.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>
        public static MessageType To(this IMessageType x)
        {
            // V3p0 is tried before V2p1. Null or any other implementation yields null.
            switch (x)
            {
                case StanForD2010.V3p0.IMessageType x2: return x2.To();
                case StanForD2010.V2p1.IMessageType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.IMessageType)"/> to determine how the result can be used.
        /// </summary>
        public static MessageType To(this StanForD2010.V2p1.IMessageType x)
        {
            MessageType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new MessageType();
                r.Item = x.Item.To();
                r.DocumentName = x.DocumentName;
                r.SchemaName = x.SchemaName;
                r.Signature = x.Signature.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V3p0 representation.<br/>
        /// See <see href="StanForD2010.Transform.IsDefault(StanForD2010.V3p0.IMessageType)"/> to determine how the result can be used.
        /// </summary>
        public static MessageType To(this StanForD2010.V3p0.IMessageType x)
        {
            MessageType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new MessageType();
                r.Item = x.Item.To();
                r.DocumentName = x.DocumentName;
                r.SchemaName = x.SchemaName;
                r.Signature = x.Signature.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.ISignatureType)"/> to determine how the result can be used.
        /// </summary>
        public static SignatureType To(this ISignatureType x)
        {
            SignatureType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new SignatureType();
                // Any is assigned as is rather than converted. The result refers to the same
                // signature content as the source.
                r.Any = x.Any;
                r.signatureCategory = x.signatureCategory.To();
            }
            else r = null;
            return r;
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.
        /// </summary>
        public static SignatureType[] To(this ISignatureType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.IStanForD2010EnvelopeType)"/> to determine how the result can be used.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
        {
            StanForD2010EnvelopeType r;
            // A default envelope yields null. The header, message and extension are converted
            // independently, and each may be null on its own.
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new StanForD2010EnvelopeType();
                r.StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To();
                r.StanForD2010Message = x.StanForD2010Message.To();
                r.Extension = x.Extension.To();
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p1.IStanForD2010EnvelopeHeaderType)"/> to determine how the result can be used.
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
        {
            StanForD2010EnvelopeHeaderType r;
            if (!StanForD2010.Transform.IsDefault(x))
            {
                r = new StanForD2010EnvelopeHeaderType();
                r.TransmissionInfo = x.TransmissionInfo.To();
                // Receiver and sender use the same party conversion as ProductBuyer, with the same
                // false argument.
                r.BusinessReceiver = To(x.BusinessReceiver, false);
                r.BusinessSender = To(x.BusinessSender, false);
            }
            else r = null;
            return r;
        }

        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs) => new StanForD2010MessageType
                {
                    MessageDocument = xs.MessageDocument.To(),
                    MessageAttachment = xs.MessageAttachment.To(),
                    messageCategory = xs.messageCategory.To(),
            };
        /// <summary>
        /// Converts to the V4p1 representation from the V4p1 representation.
        /// </summary>
        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.<br/>
        /// See the documentation of the overloads for other restrictions.
        /// </summary>

        public static TransmissionInfoType To(this ITransmissionInfoType x)
        {
            // V4p0 is tried before V2p1. Null or any other implementation yields null.
            switch (x)
            {
                case StanForD2010.V4p0.ITransmissionInfoType x2: return x2.To();
                case StanForD2010.V2p1.ITransmissionInfoType x2: return x2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts to the V4p1 representation from the V2p1 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V2p1.ITransmissionInfoType)"/> to determine how the result can be used.
        /// </summary>

        public static TransmissionInfoType To(this StanForD2010.V2p1.ITransmissionInfoType x) => new TransmissionInfoType
                {
                    TransmissionID = x.TransmissionID?.Value,
                    TransmissionTime = x.TransmissionTime,
                    TransmissionSender = x.TransmissionSender,
                    TransmissionReceiver = x.TransmissionReceiver,
                };
        /// <summary>
        /// Converts to the V4p1 representation from the V4p0 representation.<br/>
        /// See <see cref="StanForD2010.Transform.IsDefault(StanForD2010.V4p0.ITransmissionInfoType)"/> to determine how the result can be used.
        /// </summary>
        public static TransmissionInfoType To(this StanForD2010.V4p0.ITransmissionInfoType x) => new TransmissionInfoType
                {
                    TransmissionID = x.TransmissionID,
                    TransmissionTime = x.TransmissionTime,
                    TransmissionSender = x.TransmissionSender,
                    TransmissionReceiver = x.TransmissionReceiver,
                };
        /// <summary>
        /// Converts to the V4p1 representation from an earlier representation.
        /// </summary>
        public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs)
            => xs.To(x => x.To());
    }
}
