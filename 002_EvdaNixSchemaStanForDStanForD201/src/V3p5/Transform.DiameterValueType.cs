/*
 * Converts diameter readings from the V2p1, V3p3 and V4p0 interfaces into V3p5 DiameterValueType.
 * V2p1 and V3p3 values carry their own measurement category, while V4p0 values take the category
 * from the caller, which the vector overloads supply from the enclosing diameter vector. A vector
 * is converted by passing its DIA array and category to the array overload. Several vectors are
 * combined through StanForD2010.Transform.Merge.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DiameterValueType To(this IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            var x0 = x;

             if (x0 is V4p0.IDiameterValueType x1)
            {
                // V4p0 values need a category because .Value on an empty nullable throws
                // InvalidOperationException, so callers must pass one whenever the input may be
                // V4p0.
                return x1.To(diameterMeasurementCategory.Value);
            }

            else if (x0 is V3p3.IDiameterValueType x2)
            {
                return x2.To();
            }

            else if (x0 is V2p1.IDiameterValueType x3)
            {
                return x3.To();
            }
            else
            {
                return null;
            }
        }

        public static DiameterValueType To(this V2p1.IDiameterValueType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new DiameterValueType
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = To(x.diameterMeasurementCategory),
                    Value = x.Value
                }
                : null;
        }

        public static DiameterValueType To(this V3p3.IDiameterValueType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new DiameterValueType
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = To(x.diameterMeasurementCategory),
                    Value = x.Value,
                    diameterRaw = x.diameterRaw
                }
                : null;
        }

        public static DiameterValueType To(this V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new DiameterValueType
                {
                    diameterPosition = x.POS,
                    diameterMeasurementCategory = To(diameterMeasurementCategory),
                    Value = x.Value,
                    diameterRaw = x.RAW
                }
                : null;
        }

        /// <summary>
        /// Every element goes through the dispatcher with the same category, so one category
        /// applies to the whole array.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null) =>
            StanForD2010.Transform.To(xs, x => To(x, diameterMeasurementCategory));

        public static DiameterValueType[] To(this IDiameterVectorType x) => To(x.DIA, x.diameterMeasurementCategory);

        /// <summary>
        /// Each vector is converted to its own array, and StanForD2010.Transform.Merge turns these
        /// per-vector arrays into the single array that is returned.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs) => StanForD2010.Transform.Merge(xs, To);
    }
}
