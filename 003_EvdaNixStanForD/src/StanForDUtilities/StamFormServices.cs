using System.Collections.Generic;

namespace EvdaNix.StanForD.StanForDUtilities
{
    /// <summary>
    /// Stem form calculations.
    /// </summary>
    public static class StamFormServices
    {
        /// <summary>
        /// Simulates the part of the stem above the last measured diameter. The taper of the
        /// measured part, from the first to the last diameter, is continued with the same step
        /// until the diameter reaches 0; the tree species does not change the result. The arrays
        /// are empty when the measured part does not taper.
        /// </summary>
        public static void CalcDiam(string tradslagNr, int antal, int[] langd_cm, int[] diameter_mm, out double[] simHojdArr, out double[] simDiamArr)
        {
            var hojder = new List<double>();
            var diametrar = new List<double>();

            if (antal > 1 && langd_cm[antal - 1] > langd_cm[0])
            {
                double steg = langd_cm[1] - langd_cm[0];
                double avsmalning = (double)(diameter_mm[0] - diameter_mm[antal - 1]) / (langd_cm[antal - 1] - langd_cm[0]);

                if (steg > 0 && avsmalning > 0)
                {
                    double hojd = langd_cm[antal - 1] + steg;
                    double diameter = diameter_mm[antal - 1] - avsmalning * steg;
                    while (diameter > 0)
                    {
                        hojder.Add(hojd);
                        diametrar.Add(diameter);
                        hojd += steg;
                        diameter -= avsmalning * steg;
                    }
                }
            }

            simHojdArr = hojder.ToArray();
            simDiamArr = diametrar.ToArray();
        }
    }
}
