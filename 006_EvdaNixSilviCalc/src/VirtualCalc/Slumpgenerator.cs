/*
 * Pseudo-random helpers whose only state is the caller's ref double: Slump multiplies it by 125
 * and keeps the fraction, and LikFormig, Normal and Expo turn those draws into uniform, normal
 * (Box–Muller, two draws) and log-shaped values.
 */
using System;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal class Slumpgenerator
    {
        public double LikFormig(double a, double b, ref double slump)
        {
            return a + (b - a) * Slump(ref slump);
        }

        public decimal Normal(double m, double sigma, ref double slump)
        {
            decimal rValue;
            rValue = Convert.ToDecimal(m + sigma * Math.Sqrt(-2 * Math.Log(Slump(ref slump))) * Math.Sin((Math.PI * 2) * Slump(ref slump)));

            return rValue;
        }

        public double Slump(ref double slump)
        {
            // E.g. 0.7890123456 × 125 = 98.6265432, leaving 0.6265432 as new state and result.
            slump = 125 * slump;
            slump = slump - Math.Truncate(slump);
            if (slump < 0) slump = 0.123456789;
            return slump;
        }

        public double Expo(double a, double b, byte f, ref double slump)
        {
            return a + (b - a) * Math.Log(Slump(ref slump) * (Math.Exp(f) - 1) + 1) / f;
        }
    }

}
