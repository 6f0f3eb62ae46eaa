using System;
using System.Collections.Generic;
using System.IO;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    class StmForm
    {
        public static double[][][] FormKvotKoeff = new double[3][][]
{
            null!,
            new double[3][]
            {
             null!,
             new double[] { 0.000, 0.293, 0.00669, -0.001384, 0.6348 },
             new double[] { 0.000, 0.372, 0.008742, -0.003263, 0.4929 }
            },
            new double[3][]
            {
             null!,
             new double[] { 0.000, 0.239, 0.01046, -0.004407, 0.6532 },
             new double[] { 0.000, 0.209, 0.00859, -0.003157, 0.7385 }
             }
};

        public static double[][] StamformKoeffnew = new double[3][]
{
             null!,
             new double[] { 0, 463.550, 699.140, 34.360, 0 }, //Nya stamatlaset
             new double[] { 0, 193.840, 1467.460, 276.2600, 700.45 } //Nya stamatlaset
};
        public double[] bca { get; set; }
        public static double[][][] Fu = new double[][][] //hela ant [3][3][5]
         {
            null!, //Noll:or för att 1 ska starta första reearray
            new double[][] //Gran SN 2:a raden i TASS filen, [3][5]
            {
              null!, //Noll:or för att 1 ska starta första reearray
              new double[] { 0, 463.550, 699.140, 34.360, 0 }, //Nya stamatlaset
              new double[] { 0, 193.840, 1467.460, 276.2, 700.45 } //Nya stamatlaset
            },
            new double[][] //Tall CS 3:e raden i TASS filen, [3][5]
            {
              null!, //Noll:or föra ty 1 ska starta första arrayen
              new double[] { 0, 463.550, 699.140, 34.36, 0 }, //Nya stamatlaset
              new double[] { 0, 245.570, 1369.890, 219.34, 587.65 } //Nya stamatlaset
            }
         };

        public static double[][][] Fi = new double[][][] //hela ant {3][3][6]
        {
              null!, //Noll:or för att 1 ska starta första reearray
              new double[][] //Gran SN 2:a raden i TASS filen {3][6]
              {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.293, 0.00669, -0.00001384, 0.6348 }, //Nya stamformen
               new double[] { 0.000, 0.293, 0.01046, -0.004407, 0.6532 }  //Nya stamformen
              },
              new double[][] //Tall CS 3:e raden i TASS filen {3][6]
              {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.372, 0.008742, -0.003263, 0.4929 }, //Nya stamformen
               new double[] { 0.000, 0.209, 0.00859, -0.003157, 0.7385 } //Nya stamformen
              }
        };
        public static double[][][] Vi = new double[][][] //hela ant {3][3][2]
        {
              null!, //Noll:or för att 1 ska starta första reearray
             new double[][] //Gran SN 2:a raden i TASS filen {3][3]
             {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.0527, 0.9 },
               new double[] { 0.000, 0.08631, 0.5 }
             },
             new double[][]//Tall CS 3:e raden i TASS filen {3][3]
             {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.06873, 0.8 },
               new double[] { 0.000, 0.06731, 0.8 }
              }
        };

        public static double[][][] R = new double[][][] //hela ant {3][3][14]
        {
             null!, //Noll:or för att 1 ska starta första reearray
             new double[][] //Gran SN 2:a raden i TASS filen {3][15]
             {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 124.202, 152.268, 172.802, 177.969, 167.675, 148.71, 128.171, 109.738, 94.949, 85.995, 81.725, 80.218, 80.776 },
               new double[] { 0.000, 103.313, 129.07, 140.882, 137.756, 127.909, 118.03, 110.688, 106.330, 105.149, 107.159, 112.598, 121.723, 134.771 },
             }
             ,
             new double[][] //Tall CS 3:e raden i TASS filen {3][15]
             {
               null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 183.864, 293.678, 459.072, 583.34, 463.182, 288.201, 171.502, 116.502, 95.288, 87.780, 84.901, 83.88, 83.653 },
               new double[] { 0.000, 176.901, 189.929, 202.655, 214.971, 202.584, 155.816, 132.665, 117.872, 108.433, 102.039, 97.491, 94.207, 91.765 }
             }
        };

        public static double[][][] Ga = new double[][][] //hela ant {3][3][14]
        {
             null!, //Noll:or för att 1 ska starta första reearray
             new double[][] //Gran SN 2:a raden i TASS filen {3][3]
             {
             null!, //Noll:or för att 1 ska starta första reearray
              new double[] { 0.000, 1.513, 1.304, 1.228, 1.292, 1.506, 1.894, 2.493, 3.35, 4.488, 5.655, 6.602, 7.262, 7.594 },
              new double[] { 0.000, 1.671, 1.420, 1.420, 1.625, 1.976, 2.420, 2.906, 3.379, 3.759, 3.986, 4.026, 3.881, 3.595 }
             },
             new double[][] //Tall CS 3:e raden i TASS filen {3][3]
             {
             null!, //Noll:or för att 1 ska starta första reearray
              new double[] { 0.000, 0.841, 0.550, 0.369, 0.309, 0.425, 0.770, 1.529, 2.749, 3.974, 4.860, 5.510, 6.020, 6.445 }, //Lägger till "5" för att klara SN allt
              new double[] { 0.000, 0.892, 0.907, 0.923, 0.940, 1.093, 1.628, 2.164, 2.744, 3.324, 3.893, 4.463, 5.024, 5.586 } //Samma
             }
        };

        public static double[][][] Q = new double[][][] //hela ant {3][3][14]
        {
             null!, //Noll:or för att 1 ska starta första reearray
             new double[][] //Gran SN 2:a raden i TASS filen {3][3]
             {
             null!, //Noll:or för att 1 ska starta första reearray
              new double[] { 0.000, 14723.997, 598.025, 311.673, 211.779, 160.288, 128.563, 106.671, 90.198, 77.414, 66.932, 57.766, 49.732, 42.808 },
              new double[] { 0.000, 13247.079, 543.191, 286.360, 197.047, 151.044, 122.497, 102.704, 87.905, 76.542, 67.251, 59.097, 51.952, 45.754 }
             },
             new double[][] //Tall CS 3:e raden i TASS filen {3][3]
             {
             null!, //Noll:or för att 1 ska starta första reearray
              new double[] { 0.000, 13355.866, 546.392, 285.280, 194.180, 147.438, 118.624, 98.597, 83.547, 71.916, 62.394, 54.049, 46.620, 39.981 },
              new double[] { 0.000, 13521.397, 550.069, 287.437, 195.989, 148.969, 119.79, 99.531, 84.421, 72.737, 63.069, 54.619, 47.288, 40.509 }
             }
        };

        public static double[][][] Be = new double[][][] //hela ant {3][3][14]
        {
              null!, //Noll:or för att 1 ska starta första reearray
              new double[][] //Gran SN 2:a raden i TASS filen {3][15]
              {
            null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.010, 0.282, 0.620, 1.048, 1.594, 2.300, 3.240, 4.533, 6.320, 8.920, 13.056, 20.000, 32.307 },
               new double[] { 0.000, 0.010, 0.282, 0.620, 1.048, 1.594, 2.300, 3.240, 4.533, 6.320, 8.920, 13.056, 19.960, 32.012 }
              },
              new double[][] //Tall CS 3:e raden i TASS filen {3][15]
              {
              null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 0.010, 0.282, 0.620, 1.048, 1.594, 2.300, 3.240, 4.533, 6.320, 8.920, 13.070, 20.200, 33.502 }, //Lägger till "5" för klara SN "allt"
               new double[] { 0.000, 0.010, 0.282, 0.620, 1.048, 1.594, 2.300, 3.240, 4.533, 6.320, 8.920, 13.059, 19.950, 33.208 } //Samma
              }
        };
        public static double[][][] Ql = new double[][][] //hela ant {3][3][14]
        {
              null!, //Noll:or för att 1 ska starta första reearray
              new double[][] //Gran SN 2:a raden i TASS filen {3][14]
              {
              null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 14.233, 13.750, 13.321, 12.951, 12.657, 12.407, 12.177, 12.000, 11.880, 11.8, 11.759, 11.755, 11.753 },
               new double[] { 0.000, 16.104, 15.489, 14.883, 14.303, 13.784, 13.331, 12.906, 12.497, 12.099, 11.708, 11.321, 10.933, 10.540 }
              },
              new double[][] //Tall CS 3:e raden i TASS filen {3][14]
              {
              null!, //Noll:or för att 1 ska starta första reearray
               new double[] { 0.000, 15.970, 15.390, 14.948, 14.560, 14.214, 13.909, 13.646, 13.424, 13.240, 13.083, 12.951, 12.842, 12.755 },  //Lägger till "5" för att klara SN "allt"
               new double[] { 0.000, 15.765, 15.276, 14.818, 14.398, 14.032, 13.736, 13.479, 13.240, 13.040, 12.895, 12.775, 12.670, 12.578 } //Samma
              }
        };

        public static double[] Pt = new double[] { 0.0, 0.01, 0.02, 0.04, 0.06, 0.10,
                                       0.14, 0.18, 0.20, 0.25, 0.30, 0.40, 0.50, 0.60, 0.65, 0.70, 0.75, 0.80, 0.85, 0.90, 0.95, 1.0 };

        public static double[] Pp = new double[] { 0.0, 79.500, 97.100, 118.300, 51.600, 51.600, 56.900 }; //Nya stamatlaset


        public double[] SFORMX(int region, int itr, double dbhub, double rlangd, double formkvot)

        {
            // Slots 1..150 hold the diameter profile and slots 151..299 hold the segment volumes
            // computed from it. Index 0 and slots 300..399 are never written.
            bca = new double[400];
            for (int ig = 1; ig <= 299; ig++)
            {
                bca[ig] = 0.0;
            }

            int ir, ix, l,
                            m, k;

            double pdh, by, x, y,
                            z, b0, ba, bb, gb, bc, dt, db, vz, vb, vh, ef, gf, hf, af, dx, gi, hi, rd,
                            s, v;

            double gh, gg, ch;

            double clN = 1.0 / Math.Log(10.0);

            // Tables are indexed from 1 and slot 0 holds null, so region and stand type must be 1
            // or 2. Any other value falls back to 1 instead of hitting a null row.
            if (region != 1 && region != 2) region = 1;
            ix = region;            /* funktion för region vid sortimentsberäkningen */

            ir = itr;               /*funktion för beståndstyp vid sortimentsberäkningen (1=nuvarande, 2=Pehrssons) */
            if (ir != 2) ir = 1;

            pdh = dbhub;              /*diameter under bark på huvudbolmen */
            s = rlangd;             /*stamformen */

            v = formkvot;

            // Finds the form-quotient class l: it starts at 1 and steps by one for each 0.025
            // above 0.525, capped at 12, so m = l + 1 is at most 13, the last column of R, Q, Be,
            // Ga and Ql. Example: v = 0.60 stops with y = 0.600 and l = 4.
            for (l = 1, y = 0.525; v > y && l < 12; y += 0.025, l++) ;
            m = l + 1;
            if (v < 0.5) v = 0.5;
            if (v > 0.85) v = 0.85;
            x = l;
            // z is the interpolation weight between class l and class m, found after v is clamped
            // to 0.5..0.85. Example: v = 0.60 and l = 4 give 40 * (0.60 - 0.575) = 1.0. With v =
            // 0.5, l is 1 and z is 0, so c1 equals c0.
            z = 40 * (v - (0.475 + 0.025 * x));

            by = Math.Exp(Vi[ix][ir][2] * Math.Log(1.0 - v));
            ch = Vi[ix][ir][1] / by;

            b0 = R[ix][ir][l];
            ba = Q[ix][ir][l];
            bb = Be[ix][ir][l];
            bc = Ga[ix][ir][l];
            dt = Ql[ix][ir][l];

            db = R[ix][ir][m];
            vz = Q[ix][ir][m];
            vb = Be[ix][ir][m];
            vh = Ga[ix][ir][m];
            ef = Ql[ix][ir][m];


            /*Hit beräknas effektiv halm{t, c0, c1, c2 och c3*/

            gb = 1.3 / s;
            double c0, c1, c2;

            // This branch picks the same curve segment as the loop below does, but for breast
            // height (1.3 / s). The resulting c1 is used to scale every profile point so that
            // breast height matches pdh.
            if (gb <= ch)
            {
                hf = Math.Log(1 + 10000 * gb) * clN;
                c0 = 100 - dt * hf;
                c2 = 100 - ef * hf;
            }
            else
            {
                hi = 1 + (1 - gb) * bb;
                dx = 1 + (1 - gb) * vb;
                // A negative log argument would give NaN, so a fixed value stands in when the stem
                // fraction runs past what the Be coefficient allows.
                if (hi < 0) hi = 3;
                c0 = ba * Math.Log(hi) * clN;
                if (dx < 0) dx = 4;
                c2 = vz * Math.Log(dx) * clN;
            }

            c1 = c0 + (c2 - c0) * z;
            // hf is the scale factor that turns relative diameters into real diameters. It assumes
            // c1 is not zero; a zero c1 gives infinity here.
            hf = pdh / c1;

            gg = 0.01 * s;

            // Samples the taper every 0.3 units of length, starting at 0.01 * s. Once the relative
            // position reaches 1.0, the volume pass fills the upper slots and then returns.
            for (k = 1; k <= 150; k++)
            {
                gb = gg / s;

                if (gb >= 1.0)
                {
                    m = 0;
                    gg = 0.01 * s;
                    // This constant equals pi / 1200. Multiplied by af (a 0.3 segment length
                    // scaled by ten) and the sum d1^2 + d1*d2 + d2^2, it gives a frustum volume
                    // from two end diameters.
                    gi = 0.0026179916666666664;
                    gh = bca[1];

                    for (l = 151; l <= 299; l++)
                    {
                        if (m != 0) return bca;

                        gf = gh;
                        // Slot l - 149 pairs volume slot 151 with profile slots 1 and 2. Each
                        // volume entry then uses two adjacent profile diameters.
                        gh = bca[l - 149];
                        if (s >= gg) af = 3.0;
                        else
                        {
                            m = 1;
                            // The last segment crosses the stem top. Its length factor is cut back
                            // by the overshoot and m is set, so the next pass returns.
                            af = 3.0 - (gg - s) * 10.0;
                        }

                        bca[l] = gi * af * (gf * (gf + gh) + gh * gh);
                        gg += 0.3;
                    }
                }
                else if (gb >= 0.6)
                {
                    af = 1.0 + (1.0 - gb) * bc;
                    dx = 1.0 + (1.0 - gb) * vh;
                    c0 = b0 * Math.Log(af) * clN;
                    c2 = db * Math.Log(dx) * clN;
                }
                else if (gb >= ch) /*Kod ändrad. placerat uttag i extrapolerade kurvan*/
                {
                    hi = 1 + (1 - gb) * bb;
                    dx = 1 + (1 - gb) * vb;
                    c0 = ba * Math.Log(hi) * clN;
                    c2 = vz * Math.Log(dx) * clN;
                }
                else
                {
                    rd = Math.Log(1 + 10000 * gb) * clN;
                    c0 = 100 - dt * rd;
                    c2 = 100 - ef * rd;
                }

                c1 = c0 + (c2 - c0) * z;
                // Earlier slots are overwritten on every call, because bca is reallocated at the
                // start of each SFORMX call.
                bca[k] = c1 * hf;
                gg += 0.3;
            }

            return bca;
        }
    }

    public class VirtualCom
    {
        internal const string VirtualCalcName = "VirtualCalcNET";      

        /// <summary>
        /// The input file is opened only for the time the generation runs. The output file is
        /// written from the in-memory result.
        /// </summary>
        public void CreateStemFile(string standInformationFilePath, string outputStmFile, System.Threading.CancellationToken token, IProgress<string> progressCallback)
        {
            using (var inFile = File.Open(standInformationFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                CreateStemFile(inFile, outputStmFile,token,progressCallback);
            }
        }

        public Stream CreateStemFile(Stream standInformationFile, System.Threading.CancellationToken token, IProgress<string> progressCallback)
        {
            return CreateStems(standInformationFile, progressCallback, token);
        }

        public void CreateStemFile(Stream standInformationFile, string outputStmFile, System.Threading.CancellationToken token, IProgress<string> progressCallback)
        {
            using (var outFile = File.Create(outputStmFile))
            {
                // The returned stream has to be at position 0 for CopyTo to copy all of it, and
                // CreateStems leaves it there.
                CreateStemFile(standInformationFile, token, progressCallback).CopyTo(outFile);
                outFile.Flush();
            }
        }

        private Stream CreateStems(Stream standInformationFile, IProgress<string> progressCallback, System.Threading.CancellationToken token)
        {
            // The StandInformation file is read before the generator is built. The output name is
            // taken from its settings without any path part.
            var standInformation = StanForD.StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StandInformation.V1R00.Stand>(standInformationFile, false);



            DateTime creationDate = standInformation.StandInformationHeader.CreationDate;
            var stmFileName = System.IO.Path.GetFileName(standInformation.Settings.OutputFile);
            if(string.IsNullOrWhiteSpace(stmFileName))
                stmFileName = $"stm_{DateTime.Now:yyyyMMddHHmmss}.stm";

            m_StemHandler = new StemGenerateHandler(standInformation)
            { Identity = $"{stmFileName} {creationDate.ToString()}" };

            // GetTempFileName creates an empty file, which is deleted so the generator starts from
            // a path with no file on it.
            var tempStmFilePath = System.IO.Path.GetTempFileName();
            if (File.Exists(tempStmFilePath))
                File.Delete(tempStmFilePath);

            m_StemHandler.GenerateStemFiles(tempStmFilePath, token, progressCallback);
            // The whole file is copied into memory so the temp file can be deleted before
            // returning. The stream is returned at position 0.
            MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tempStmFilePath));
            memoryStream.Seek(0, SeekOrigin.Begin);
            File.Delete(tempStmFilePath);
            return memoryStream;
        }

        StemGenerateHandler m_StemHandler;
    }
}
