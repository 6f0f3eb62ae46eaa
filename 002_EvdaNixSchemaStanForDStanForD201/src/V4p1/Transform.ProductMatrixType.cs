/*
 * Converts product matrix data from V3p0 or V2p1 into the V4p1 ProductMatrixType. The general
 * overload tries the version interfaces in order, the first match wins, and any other type gives
 * default. Both version mappings convert the item array through the item-level To and differ only
 * in how the restriction flags are filled.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IProductMatrixType.To"/>
        public static ProductMatrixType To(this IProductMatrixType x) => x switch
        {
            V3p0.IProductMatrixType y => y.To(),
            V2p1.IProductMatrixType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="V2p1.IProductMatrixType.To"/>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
        {
            if (x.IsDefault()) return default;
            // V2p1 has a single modificationRestricted value, so it is copied into all five
            // per-aspect fields; a true source flag restricts price, distribution, limitation,
            // bucking criteria and log color marking alike.
            return new()
            {
                ProductMatrixItem = x.ProductMatrixItem.To(),
                modificationRestrictedPrice = x.modificationRestricted,
                modificationRestrictedDistribution = x.modificationRestricted,
                modificationRestrictedLimitation = x.modificationRestricted,
                modificationRestrictedBuckingCriteria = x.modificationRestricted,
                modificationRestrictedLogColorMarking = x.modificationRestricted,
            };
        }

        /// <inheritdoc cref="V3p0.IProductMatrixType.To"/>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x)
        {
            if (x.IsDefault()) return default;
            // V3p0 already has one flag per aspect, so each is copied one to one.
            return new()
            {
                ProductMatrixItem = x.ProductMatrixItem.To(),
                modificationRestrictedPrice = x.modificationRestrictedPrice,
                modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking,
            };
        }
    }
}
