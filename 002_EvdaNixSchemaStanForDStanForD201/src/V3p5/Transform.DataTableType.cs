/*
 * Builds a V3p5 DataTableType from a table's ID, name and rows, converting the rows through their
 * own To overload; default inputs give null, and the array overload maps each table.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DataTableType To(this IDataTableType x)
        => !StanForD2010.Transform.IsDefault(x)
                ? new DataTableType
                {
                    Row = To(x.Row),
                    tableID = x.tableID,
                    tableName = x.tableName
                }
                : null;

        public static DataTableType[] To(this IDataTableType[] xs) => StanForD2010.Transform.To(xs, To);
    }
}
