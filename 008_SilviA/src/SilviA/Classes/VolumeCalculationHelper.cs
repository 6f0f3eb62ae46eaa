/*
 * Computes log volumes in cubic metres from integer inputs in three ways: as a sum of 0.1 m slices
 * that widen with the taper, as a cylinder at the top diameter, and as a cylinder at the
 * mid-length diameter.
 */
using System;

namespace SilviA.Classes
{
    public static class VolumeCalculationHelper
    {
        public static double GetM3FVolume(int logLength, int logTopDia, int slope)
        {
            double vol = 0;
            // Integer division happens before the conversion to double, so 405 and 409 both give
            // 40 slices of 0.1 m.
            double logLength10 = logLength / 10;
            double topDia = logTopDia / 1000.0;
            double taper = slope / 1000.0;

            int noOfMetersInLog = (int)Math.Round(logLength10, 0);

            double thisTopDia = topDia;
            for (int i = 0; i < noOfMetersInLog; i++)
            {
                vol = vol + (Math.PI / 4.0) * (thisTopDia * thisTopDia) * 0.1;
                thisTopDia = thisTopDia + taper / 10;
            }

            return vol;
        }

        public static double GetM3ToVolume(int logLength, int logTopDia)
        {
            double length = logLength / 100.0;
            double topDia = logTopDia / 1000.0;
            return (Math.PI / 4.0) * (topDia * topDia) * length;
        }

        public static double GetM3MiddleMeasuredVolume(int logLength, int logTopDia, int slope)
        {
            double topDia = logTopDia / 1000.0;
            double taper = slope / 1000.0;

            // Example: length 400, top 200 and slope 10 give 0.200 + 2 × 0.010 = 0.220 m, and π/4
            // × 0.220² × 4 ≈ 0.152 m³.
            double middleDia = topDia + (logLength / 2.0 / 100.0) * taper;
            double length = logLength / 100.0;
            return (Math.PI / 4.0) * (middleDia * middleDia) * length;
        }
    }
}
