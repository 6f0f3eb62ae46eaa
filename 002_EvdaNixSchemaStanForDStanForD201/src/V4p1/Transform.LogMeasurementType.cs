/*
 * Converts log measurements from V2p1 or V4p0 into V4p1, dispatching on the concrete version and
 * returning null for defaults or unknown types. V2p1 log lengths are converted with To<decimal>(),
 * while V4p0 lengths are copied.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static LogMeasurementType To(this ILogMeasurementType x)
        {
            switch (x)
            {
                // V4p0 is matched first, so a value implementing both interfaces uses the V4p0
                // mapping.
                case V4p0.ILogMeasurementType v:
                    return v.To();
                case V2p1.ILogMeasurementType v:
                    return v.To();
            }
            return null;
        }

        public static LogMeasurementType To(this V2p1.ILogMeasurementType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new LogMeasurementType
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.To<decimal>(),
                logMeasurementCategory = x.logMeasurementCategory.To()
            }
            : null;

        public static LogMeasurementType To(this V4p0.ILogMeasurementType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new LogMeasurementType
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                logMeasurementCategory = x.logMeasurementCategory.To()
            }
            : null;
    }
}
