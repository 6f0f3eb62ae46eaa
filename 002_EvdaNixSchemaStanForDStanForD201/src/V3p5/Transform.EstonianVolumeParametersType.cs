/*
 * Converts Estonian volume parameters from the V2p1 or V4p0 interface into V3p5 by copying the
 * three A parameters; default inputs and unmatched types yield null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)
        {
            var x0 = x;

             // V2p1 is tested before V4p0 here, the reverse of the other dispatchers in this
             // class, so an object implementing both takes the V2p1 path; both overloads copy the
             // same fields, so the result is the same either way.
             if (x0 is V2p1.IEstonianVolumeParametersType x1)
            {
                return x1.To();
            }
            else if (x0 is V4p0.IEstonianVolumeParametersType x2)
            {
                return x2.To();
            }
            else
            {
                return null;
            }
        }

        public static EstonianVolumeParametersType To(this V2p1.IEstonianVolumeParametersType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new EstonianVolumeParametersType
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                }
                : null;
        }

        public static EstonianVolumeParametersType To(this V4p0.IEstonianVolumeParametersType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new EstonianVolumeParametersType
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                }
                : null;
        }

    }

}
