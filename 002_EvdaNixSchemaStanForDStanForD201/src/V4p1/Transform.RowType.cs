/*
 * Converts row data from V4p0 or V2p1 into the V4p1 RowType. The general overload returns null for
 * a null source, then dispatches on the version interface, and an unmatched type gives default.
 * Both version mappings share one field layout, converting date, coordinates and column data
 * through their own To calls.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IRowType.To"/>
        public static RowType To(this IRowType x) => x switch
        {
            null => null,
            V4p0.IRowType y => y.To(),
            V2p1.IRowType y => y.To(),
            _ => default,
        };

        /// <inheritdoc cref="V4p0.IRowType.To"/>
        public static RowType To(this V4p0.IRowType x)
        {
            if (x.IsDefault()) return default;
            return new()
            {
                OperatorKey = x.OperatorKey,
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To<CoordinatesType>(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder,
            };
        }

        /// <inheritdoc cref="V2p1.IRowType.To"/>
        public static RowType To(this V2p1.IRowType x)
        {
            if (x.IsDefault()) return default;
            // Unlike the V4p0 mapping, which assigns OperatorKey directly, the V2p1 key has to go
            // through the generic To<ulong> conversion; row ID and order are copied in both.
            return new()
            {
                OperatorKey = x.OperatorKey.To<ulong>(),
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To<CoordinatesType>(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder,
            };
        }

        /// <inheritdoc cref="IRowType.To"/>
        public static RowType[] To(this IRowType[] xs)
            => xs.To(x => x.To());
    }
}
