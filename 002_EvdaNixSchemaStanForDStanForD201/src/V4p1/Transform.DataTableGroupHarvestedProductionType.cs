/*
 * Converts harvested-production data table groups from V2p1 or V4p0 sources into the V4p1 type.
 * The interface-typed entry point checks the concrete version with a type switch and delegates,
 * and unknown versions or null fall through to null. V2p1 object keys are converted with
 * To<ulong>(), while V4p0 keys are copied as they are.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
        {
            // V4p0 is tested first, so an object implementing both interfaces takes the V4p0
            // mapping.
            switch (x)
            {
                case V4p0.IDataTableGroupHarvestedProductionType v:
                    return v.To();
                case V2p1.IDataTableGroupHarvestedProductionType v:
                    return v.To();
            }
            // Reached for null input and for any type matching neither version interface.
            return null;
        }

        public static DataTableGroupHarvestedProductionType To(this V2p1.IDataTableGroupHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey.To<ulong>()
            }
            : null;

        public static DataTableGroupHarvestedProductionType To(this V4p0.IDataTableGroupHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey
            }
            : null;

        public static DataTableGroupHarvestedProductionType[] To(this IDataTableGroupHarvestedProductionType[] xs) =>
          StanForD2010.Transform.To(xs, x => x.To());
    }
}
