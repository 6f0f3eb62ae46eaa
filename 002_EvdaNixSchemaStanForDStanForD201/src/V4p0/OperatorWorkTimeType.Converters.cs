/*
 * Builds V4p0 operator work time records from V2p1, V3p3 or V4p0 interface data. For the older
 * versions, Item becomes the key of the entry in ys with the same period, else a copy of the
 * operator's own times.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    
    
    public partial class OperatorWorkTimeType {
        
        public OperatorWorkTimeType() {
        }
        
        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys) {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ShifKey, ShifKeySpecified) = Transform.ToULongSpecified(x.ShifKey);
            // The object cast lets both branches share a type: a boxed ulong key or a new record.
            Item = TryMatch(x, ys, out var m) ? m : (object)new OperatorIndividualWorkTimeType(x);
        }
        
        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys) {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ShifKey, ShifKeySpecified) = Transform.ToULongSpecified(x.ShifKey);
            Item = TryMatch(x, ys, out var m) ? m : (object)new OperatorIndividualWorkTimeType(x);
        }
        
        public OperatorWorkTimeType(IOperatorWorkTimeType x) {
            OperatorKey = x.OperatorKey;
            ShifKey = x.ShiftKey;
            ShifKeySpecified = x.ShiftKeySpecified;
            Item = Transform.To(x.Item);
        }
        
        /// <summary>
        /// First entry matching both start time and length wins; none or an empty array gives false
        /// with m 0.
        /// </summary>
        private static bool TryMatch(StanForD2010.IMonitoringTimeType x, IndividualMachineWorkTimeType[] ys, out ulong m) {
            foreach (var item in ys) {
                if (x.MonitoringStartTime == item.MonitoringStartTime && x.MonitoringTimeLength == item.MonitoringTimeLength) {
                    m = item.IndividualMachineWorkTimeKey;
                    return true;
                }
            }
            m = 0;
            return false;
        }
    }
}
