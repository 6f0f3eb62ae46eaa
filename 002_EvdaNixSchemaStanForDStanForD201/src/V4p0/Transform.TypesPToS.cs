/*
 * Converts StanForD2010 schema objects, given through version-neutral or version-specific
 * interfaces (V2p1, V3p0, V3p6, V4p0), into the concrete V4p0 classes as extension methods on the
 * partial Transform class. Converters taking a version-neutral interface only dispatch: they
 * switch on the version-specific interface and forward to a per-version converter. Each
 * per-version converter first asks StanForD2010.Transform.IsDefault whether the input counts as
 * default. If so it returns null (or a GetDefault() instance for a few types); otherwise it fills
 * a new V4p0 object, calling nested To() overloads for child objects. Older-version keys become
 * ulong through To<ulong>(), and most array overloads delegate to the shared
 * StanForD2010.Transform.To(xs, selector) helper.
 */
using System;


namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
public static partial class Transform
{

    /// <summary>
    /// Unlike most converters here, a default price definition yields
    /// PriceDefinitionType.GetDefault() instead of null, so callers always receive an object.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.PriceDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IPriceDefinitionType x
    )
    {
        // Only the three volume child objects go through nested To() overloads; VolumeUnderBark
        // and modificationRestricted are copied unchanged.
        if( StanForD2010.Transform.IsDefault( x ) )
            return EvdaNix.Schema.StanForD.StanForD2010.V4p0.PriceDefinitionType.GetDefault();
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.PriceDefinitionType{
                VolumeDiameterAdjustment =      x.VolumeDiameterAdjustment.To(),
                VolumeDiameterCategory =        x.VolumeDiameterCategory.To(),
                VolumeLengthCategory =          x.VolumeLengthCategory.To(),
                VolumeUnderBark =               x.VolumeUnderBark,
                modificationRestricted =        x.modificationRestricted,
            };
    }


    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixItemType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixItemType x
    )
    {
        // A default item becomes null. Array conversion goes through StanForD2010.Transform.To.
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixItemType{
                Price =                     x.Price,
                Distribution =              x.Distribution,
                Limitation =                x.Limitation,
                BuckingCriteria =           x.BuckingCriteria.To(),
                BuckingCriteriaSpecified =  x.BuckingCriteriaSpecified,
                LogColorMarking =           x.LogColorMarking.To(),
                diameterClassLowerLimit =   x.diameterClassLowerLimit,
                lengthClassLowerLimit =     x.lengthClassLowerLimit,
            };
    }
    /// <summary>
    /// Delegates to the shared array helper; the selector's x.To() binds to the
    /// IProductMatrixItemType overload above, so default items become null as that converter
    /// returns.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixItemType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixItemType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );

    /// <summary>
    /// Dispatches on the version of the matrix. The first matching case wins, so an object
    /// implementing both interfaces takes the V3p0 path. A null input matches no type pattern and
    /// falls through to the null return.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixType x
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductMatrixType v30:
            return v30.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductMatrixType v21:
            return v21.To();
        }
        // Reached for null or for any implementation that is neither a V3p0 nor a V2p1 matrix; the
        // caller gets no matrix.
        return null;
    }
    /// <summary>
    /// V2p1 has a single modificationRestricted flag, so its value is copied into all five
    /// per-column flags of V4p0; for example true makes Price, Distribution, Limitation,
    /// BuckingCriteria and LogColorMarking all restricted.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductMatrixType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        // ProductMatrixItem goes through the array overload above, so default items are handled by
        // the shared helper.
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixType{
                ProductMatrixItem =                         x.ProductMatrixItem.To(),
                modificationRestrictedPrice =               x.modificationRestricted,
                modificationRestrictedDistribution =        x.modificationRestricted,
                modificationRestrictedLimitation =          x.modificationRestricted,
                modificationRestrictedBuckingCriteria =     x.modificationRestricted,
                modificationRestrictedLogColorMarking =     x.modificationRestricted,
            };
    }

    /// <summary>
    /// V3p0 already carries one restriction flag per column, so each is copied one to one with no
    /// merging.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductMatrixType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ProductMatrixType{
                ProductMatrixItem =                         x.ProductMatrixItem.To(),
                modificationRestrictedPrice =               x.modificationRestrictedPrice,
                modificationRestrictedDistribution =        x.modificationRestrictedDistribution,
                modificationRestrictedLimitation =          x.modificationRestrictedLimitation,
                modificationRestrictedBuckingCriteria =     x.modificationRestrictedBuckingCriteria,
                modificationRestrictedLogColorMarking =     x.modificationRestrictedLogColorMarking,
            };
    }

    /// <summary>
    /// A default reference diameter becomes null; otherwise the height and value are copied
    /// unchanged.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ReferenceDiameterType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IReferenceDiameterType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ReferenceDiameterType{
                referenceDiameterHeight =       x.referenceDiameterHeight,
                Value =                         x.Value,
            };
    }

    /// <summary>
    /// Row dispatch, with V4p0 tried before V2p1.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IRowType x
    )
    {
        // Null is handled explicitly here, so only a non-null object of an unrecognised row
        // version reaches the exception below.
        if( x == null ) return null;
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IRowType v4:
            return v4.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType v21:
            return v21.To();
        }
        // Unlike the other dispatchers in this file, which return null for an unknown version,
        // rows throw NotSupportedException, so an unexpected row implementation stops the whole
        // conversion.
        throw new System.NotSupportedException();
    }
    /// <summary>
    /// V4p0 rows keep OperatorKey as is; coordinates go through the generic To with an explicit
    /// target type, and column data through its own To overload.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IRowType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType{
                OperatorKey =       x.OperatorKey,
                ModificationDate =  x.ModificationDate.To(),
                Coordinates =       x.Coordinates.To<EvdaNix.Schema.StanForD.StanForD2010.V4p0.CoordinatesType>(),
                ColumnData =        x.ColumnData.To(),

                rowID =             x.rowID,
                rowOrder =          x.rowOrder,
            };
    }
    /// <summary>
    /// Same mapping as the V4p0 row except that the V2p1 OperatorKey is converted with
    /// To&lt;ulong&gt;() to match the V4p0 key type.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType{
                OperatorKey =       x.OperatorKey.To<ulong>(),
                ModificationDate =  x.ModificationDate.To(),
                Coordinates =       x.Coordinates.To<EvdaNix.Schema.StanForD.StanForD2010.V4p0.CoordinatesType>(),
                ColumnData =        x.ColumnData.To(),

                rowID =             x.rowID,
                rowOrder =          x.rowOrder,
            };
    }
    /// <summary>
    /// The element selector calls the dispatching row converter, so an unknown row version inside
    /// the array also throws NotSupportedException.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.RowType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.IRowType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );


    /// <summary>
    /// Scale-definition dispatch; null or an unknown version yields null.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IScaleDefinitionType x
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IScaleDefinitionType v4:
            return v4.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IScaleDefinitionType v21:
            return v21.To();
        }
        return null;
    }
    /// <summary>
    /// The V2p1 ScaleKey is converted to ulong. ScaleID, ScaleModel and ScaleApplicationVersion
    /// pass through IsRequired(), and the certificate goes through the shared
    /// StanForD2010.Transform.To helper.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IScaleDefinitionType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType{
                ScaleKey =                      x.ScaleKey.To<ulong>(),
                ScaleID =                       x.ScaleID.IsRequired(),
                ScaleModel =                    x.ScaleModel.IsRequired(),
                ScaleCategory =                 x.ScaleCategory.To(),
                ScaleApplicationVersion =       x.ScaleApplicationVersion.IsRequired(),

                ScaleCertificate =              StanForD2010.Transform.To(x.ScaleCertificate),
            };
    }

    /// <summary>
    /// Same as the V2p1 mapping except that ScaleKey is already a ulong and is copied directly.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IScaleDefinitionType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType{
                ScaleKey =                      x.ScaleKey,
                ScaleID =                       x.ScaleID.IsRequired(),
                ScaleModel =                    x.ScaleModel.IsRequired(),
                ScaleCategory =                 x.ScaleCategory.To(),
                ScaleApplicationVersion =       x.ScaleApplicationVersion.IsRequired(),

                ScaleCertificate =              StanForD2010.Transform.To(x.ScaleCertificate),
            };
    }
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.ScaleDefinitionType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.IScaleDefinitionType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );



    /// <summary>
    /// Dispatches a species group to its version converter. barkFunctionKey is only used by the
    /// V3p6, V3p0 and V2p1 paths, which need it to key their single bark function; a V4p0 object
    /// keeps its own keyed bark functions and ignores it. The first matching case wins, so an
    /// object implementing several of these interfaces takes the earliest listed path.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x,
        ulong barkFunctionKey
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType v40ne:
            return v40ne.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType v36:
            return v36.To(barkFunctionKey);
        case EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType v30:
            return v30.To(barkFunctionKey);
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v21:
            return v21.To(barkFunctionKey);
        }
        return null;
    }

    /// <summary>
    /// A default sound knot function becomes null; the coefficients and grade are copied, and
    /// GradeIncluded goes through the shared helper.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SoundKnotFunctionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISoundKnotFunctionType x
    )
    {
        if( StanForD2010.Transform.IsDefault( x ) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SoundKnotFunctionType{
                ConstantA =                 x.ConstantA,
                FactorB =                   x.FactorB,
                FactorC =                   x.FactorC,
                ToleranceD =                x.ToleranceD,
                SoundKnotFunctionGrade =    x.SoundKnotFunctionGrade,
                GradeIncluded =             StanForD2010.Transform.To(x.GradeIncluded),
                modificationRestricted =    x.modificationRestricted,
            };
    }

    /// <summary>
    /// V2p1 species group to V4p0. User ID is unwrapped with ?.Value, so a missing ID stays null.
    /// StemCodes and ButtLogMAXStartHeight have no V2p1 source and keep their initial values. The
    /// single bark function is converted, stamped with barkFunctionKey by WithKey, and wrapped into
    /// a one-element array by AsArray.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x,
        ulong barkFunctionKey
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        // Info and Version use the generic To with explicit V4p0 target types, unlike the V3p0 and
        // V3p6 paths, which call the non-generic overloads.
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType{
                SpeciesGroupModificationDate =      x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID =                x.SpeciesGroupUserID?.Value,
                SpeciesGroupName =                  x.SpeciesGroupName,
                SpeciesGroupInfo =                  x.SpeciesGroupInfo.To<EvdaNix.Schema.StanForD.StanForD2010.V4p0.InfoType>(),
                SpeciesGroupVersion =               x.SpeciesGroupVersion.To<EvdaNix.Schema.StanForD.StanForD2010.V4p0.VersionType>(),
                StemTypeDefinition =                x.StemTypeDefinition.To(),
                LoggingOrganisation =               x.LoggingOrganisation.To(),
                Extension =                         x.Extension.To(),
                DBHHeight =                         x.DBHHeight.To(),
                Grades =                            x.Grades.To(),
                SoundKnotFunction =                 x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation =       x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters =          x.EstonianVolumeParameters.To(),
                SpeciesGroupKey =                   x.SpeciesGroupKey.To<ulong>(),
                BarkFunction =                      StanForD2010.Transform.AsArray( x.BarkFunction.To().WithKey(barkFunctionKey) ),
                SpeciesGroupPresentationOrder =     x.SpeciesGroupPresentationOrder,
            };
    }

    /// <summary>
    /// Same shape as the V2p1 mapping plus StemCodes, taken from the V3p0 StemCode property;
    /// ButtLogMAXStartHeight still has no source.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x,
        ulong barkFunctionKey
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType{
                SpeciesGroupModificationDate =      x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID =                x.SpeciesGroupUserID?.Value,
                SpeciesGroupName =                  x.SpeciesGroupName,
                SpeciesGroupInfo =                  x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion =               x.SpeciesGroupVersion.To(),
                StemTypeDefinition =                x.StemTypeDefinition.To(),
                LoggingOrganisation =               x.LoggingOrganisation.To(),
                Extension =                         x.Extension.To(),
                DBHHeight =                         x.DBHHeight.To(),
                Grades =                            x.Grades.To(),
                SoundKnotFunction =                 x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation =       x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters =          x.EstonianVolumeParameters.To(),
                StemCodes =                         x.StemCode.To(),
                SpeciesGroupKey =                   x.SpeciesGroupKey.To<ulong>(),
                BarkFunction =                      StanForD2010.Transform.AsArray( x.BarkFunction.To().WithKey(barkFunctionKey) ),
                SpeciesGroupPresentationOrder =     x.SpeciesGroupPresentationOrder,
            };
    }

    /// <summary>
    /// The V3p6 mapping adds ButtLogMAXStartHeight on top of the V3p0 fields; the keys and bark
    /// function are handled exactly as in the older versions.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x,
        ulong barkFunctionKey
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType{
                SpeciesGroupModificationDate =      x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID =                x.SpeciesGroupUserID?.Value,
                SpeciesGroupName =                  x.SpeciesGroupName,
                SpeciesGroupInfo =                  x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion =               x.SpeciesGroupVersion.To(),
                StemTypeDefinition =                x.StemTypeDefinition.To(),
                LoggingOrganisation =               x.LoggingOrganisation.To(),
                Extension =                         x.Extension.To(),
                DBHHeight =                         x.DBHHeight.To(),
                Grades =                            x.Grades.To(),
                SoundKnotFunction =                 x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation =       x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters =          x.EstonianVolumeParameters.To(),
                StemCodes =                         x.StemCode.To(),
                ButtLogMAXStartHeight =             x.ButtLogMAXStartHeight,
                SpeciesGroupKey =                   x.SpeciesGroupKey.To<ulong>(),
                BarkFunction =                      StanForD2010.Transform.AsArray( x.BarkFunction.To().WithKey(barkFunctionKey) ),
                SpeciesGroupPresentationOrder =     x.SpeciesGroupPresentationOrder,
            };
    }

    /// <summary>
    /// Converts an array of species groups while assigning bark-function keys 1, 2, 3 and so on, in
    /// order. Default entries are dropped and the result is compacted; for example [a, default, b]
    /// gives a with key 1 and b with key 2 in a two-element array.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs
    )
    {
        // A null array maps to null before any allocation.
        if( xs == null ) return null;
        // Allocated at full input length; trimmed below once the number of kept entries is known.
        var ret = new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[ xs.Length ];
        var reti = 0;
        for( var i = 0; i < xs.Length; i++ ) {
            // Default inputs are skipped without consuming a key or a slot.
            if( StanForD2010.Transform.IsDefault(xs[i]) )
                continue;
            // The key is the 1-based position among the non-default inputs seen so far, passed
            // into the dispatcher above.
            var v = xs[i].To((ulong)reti+1);
            // If the conversion itself comes back default, the slot stays null, but reti still
            // advances below, so that key number is consumed.
            if( ! StanForD2010.Transform.IsDefault( v ) )
                ret[ reti ] = v;
            reti++;
        }
        // Returning null when nothing was kept, including for an empty input, means the V4p0
        // object gets no empty species-group array.
        if( reti == 0 )
            return null;
        // When no entry was skipped, the full-length array is returned without a copy.
        if( reti == xs.Length )
            return ret;
        // Array.Resize copies the first reti slots into a new array of that length, dropping the
        // unused tail.
        System.Array.Resize(
            ref ret,
            reti
        );
        return ret;
    }


    /// <summary>
    /// Only V4p0 objects are accepted here; null or any other implementation yields null.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType v4:
            return v4.To();
        }
        return null;
    }

    /// <summary>
    /// V4p0 to V4p0 copy: keys and user ID are already in V4p0 form and copied as is, while child
    /// objects and the bark-function array are rebuilt through their To overloads, so the result is
    /// a new V4p0 object.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType{
                SpeciesGroupModificationDate =      x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID =                x.SpeciesGroupUserID,
                SpeciesGroupName =                  x.SpeciesGroupName,
                SpeciesGroupInfo =                  x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion =               x.SpeciesGroupVersion.To(),
                StemTypeDefinition =                x.StemTypeDefinition.To(),
                LoggingOrganisation =               x.LoggingOrganisation.To(),
                Extension =                         x.Extension.To(),
                DBHHeight =                         x.DBHHeight.To(),
                Grades =                            x.Grades.To(),
                SoundKnotFunction =                 x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation =       x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters =          x.EstonianVolumeParameters.To(),
                StemCodes =                         x.StemCodes.To(),
                ButtLogMAXStartHeight =             x.ButtLogMAXStartHeight,
                SpeciesGroupKey =                   x.SpeciesGroupKey,
                BarkFunction =                      x.BarkFunction.To(),
                SpeciesGroupPresentationOrder =     x.SpeciesGroupPresentationOrder,
            };
    }

    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );

    /// <summary>
    /// A default stem grade yields StemGradeType.GetDefault() rather than null; otherwise only
    /// GradeValue is converted.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemGradeType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IStemGradeType x
    )
    {
        if( StanForD2010.Transform.IsDefault( x ) )
            return EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemGradeType.GetDefault();
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemGradeType{
                GradeValue = x.GradeValue.To(),
            };
    }
    /// <summary>
    /// Unlike the other array overloads, this one passes a GetDefault() stem grade as an extra
    /// argument to the shared helper.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemGradeType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.IStemGradeType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To(), EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemGradeType.GetDefault() );


    /// <summary>
    /// Code and name both pass through IsRequired(); a default stem type becomes null.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemTypeDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemTypeDefinitionType{
                StemTypeCode =  x.StemTypeCode.IsRequired(),
                StemTypeName =  x.StemTypeName.IsRequired(),
            };
    }
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.StemTypeDefinitionType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType[] xs
    ) => StanForD2010.Transform.To(xs, x => x.To());
    


    /// <summary>
    /// Sub-object dispatch, V4p0 first, then V2p1; null or an unknown version yields null.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType x
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType ne:
            return ne.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType v21:
            return v21.To();
        }
        return null;
    }
    /// <summary>
    /// V2p1 user ID and real-estate ID are unwrapped with ?.Value, so missing wrappers become null;
    /// area and its Specified flag are copied together so the flag keeps matching the value.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType{
                SubObjectUserID =               x.SubObjectUserID?.Value,
                SubObjectName =                 x.SubObjectName,
                SubObjectArea =                 x.SubObjectArea,
                SubObjectAreaSpecified =        x.SubObjectAreaSpecified,
                LoggingForm =                   x.LoggingForm.To(),
                RealEstateIDSubObject =         x.RealEstateIDSubObject?.Value,
                Extension =                     x.Extension.To(),
            };
    }

    /// <summary>
    /// The V4p0 sub-object already has plain ID values, so they are copied directly.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType{
                SubObjectUserID =               x.SubObjectUserID,
                SubObjectName =                 x.SubObjectName,
                SubObjectArea =                 x.SubObjectArea,
                SubObjectAreaSpecified =        x.SubObjectAreaSpecified,
                LoggingForm =                   x.LoggingForm.To(),
                RealEstateIDSubObject =         x.RealEstateIDSubObject,
                Extension =                     x.Extension.To(),
            };
    }
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );

    /// <summary>
    /// Machine sub-object dispatch, mirroring the plain sub-object dispatcher; null or an unknown
    /// version yields null.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType x
    )
    {
        switch(x) {
        case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType ne:
            return ne.To();
        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType v21:
            return v21.To();
        }
        return null;
    }
    /// <summary>
    /// Same as the V2p1 sub-object mapping plus SubObjectKey, converted with To&lt;ulong&gt;() to
    /// match the V4p0 key type.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType{
                SubObjectUserID =               x.SubObjectUserID?.Value,
                SubObjectName =                 x.SubObjectName,
                SubObjectArea =                 x.SubObjectArea,
                SubObjectAreaSpecified =        x.SubObjectAreaSpecified,
                LoggingForm =                   x.LoggingForm.To(),
                RealEstateIDSubObject =         x.RealEstateIDSubObject?.Value,
                Extension =                     x.Extension.To(),
                SubObjectKey =                  x.SubObjectKey.To<ulong>(),
            };
    }

    /// <summary>
    /// In contrast to the plain V4p0 sub-object, the user ID and real-estate ID go through the
    /// shared StanForD2010.Transform.To helper rather than a direct copy; SubObjectKey is already
    /// ulong.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType x
    )
    {
        if( StanForD2010.Transform.IsDefault(x) )
            return null;
        return new EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType{
                SubObjectUserID =               StanForD2010.Transform.To(x.SubObjectUserID),
                SubObjectName =                 x.SubObjectName,
                SubObjectArea =                 x.SubObjectArea,
                SubObjectAreaSpecified =        x.SubObjectAreaSpecified,
                LoggingForm =                   x.LoggingForm.To(),
                RealEstateIDSubObject =         StanForD2010.Transform.To(x.RealEstateIDSubObject),
                Extension =                     x.Extension.To(),
                SubObjectKey =                  x.SubObjectKey,
            };
    }
    /// <summary>
    /// The element selector calls the machine dispatcher, so elements of an unknown version become
    /// null before the shared helper processes the array.
    /// </summary>
    public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.SubObjectDefinitionMachineType[] To(
        this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType[] xs
    ) => StanForD2010.Transform.To( xs, x => x.To() );
}
}
