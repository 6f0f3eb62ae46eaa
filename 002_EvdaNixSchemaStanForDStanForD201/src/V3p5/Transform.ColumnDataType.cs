/*
 * Copies a column cell's identifiers, name, order and value into the V3p5 ColumnDataType, or
 * returns null for a default input; the array overload converts each column entry the same way.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ColumnDataType To(this IColumnDataType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ColumnDataType
                {
                    columnID = x.columnID,
                    columnName = x.columnName,
                    columnOrder = x.columnOrder,
                    cellID = x.cellID,
                    Value = x.Value
                }
                : null;

        public static ColumnDataType[] To(this IColumnDataType[] xs) => StanForD2010.Transform.To(xs, To);
    }
}
