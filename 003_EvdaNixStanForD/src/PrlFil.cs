using EvdaNix.Schema.StanForD;
using System.Linq;

namespace EvdaNix.StanForD
{
        /// <summary>
        /// Each load in a bundling file is a part of the file containing information about one log file for each load code in the log file.
        /// With this information it is to be able to bundle logs (according to some instructions) on every load in an expedient way,
        /// where the bundling is carried out in the most convenient way with respect to e.g. diameter class, weight and length.
        /// Information written about each log determines what part of the log which is recommended to be processed during the sawing.
        /// The purpose of the file is to facilitate the work to bundle logs in order to carry out planning of the log flow to the terminal.
        /// </summary>
        public class PrlFil : StanForDFil
        {
            /// <summary>
            /// External loadindex.
            /// </summary>
            public int LoadIndex;

            public PrlFil(string filNamn)
            {
                var lasare = new StanfordLasare();
                mVariabelLista = lasare.LasFil(filNamn);
            }

            /// <summary>
            /// Returns number of load in prl file.
            /// </summary>
            public int GetLoadCount()
            {
                // Variable 446 holds the load codes, one per code, and 447 holds every load's
                // values in code order.
                var tl = ExternalGetVariable(446, 1);

                var vl = ExternalGetVariable(447, 1);

                // With 3 load codes and 12 values in 447, this gives 4 loads; it gives 0 when
                // either variable is missing.
                if (vl != null && tl != null)
                    return vl.AntalVarden() / tl.AntalVarden();
                else
                    return 0;
            }

            /// <summary>
            /// Function to get summary data about the load.
            /// Note that you need to set LoadIndex before in order for the function to work properly.
            /// </summary>
            public int GetLoadData(int loadcode)
            {
                var tl = ExternalGetVariable(446, 1);

                var vl = ExternalGetVariable(447, 1);

                int i = -1;

                // Finds the position of the load code, and only its first occurrence is used.
                for (int j = 0; j < tl.NumeriskVardeLista.Count(); j++)
                {
                    if (tl.NumeriskVardeLista[j] == loadcode)
                    {
                        i = j;
                        break;
                    }
                }
                // A load code that is not in 446 reads as 0, the same as a stored zero, so use
                // ExistLoadData to tell them apart.
                if (i == -1)
                    return 0;

                // LoadIndex picks the block of the load: with 3 codes, LoadIndex 2 and code
                // position 1 read value 7.
                return vl.NumeriskVardeLista[(LoadIndex * tl.AntalVarden()) + i];
            }

            /// <summary>
            /// Check if custom load exist in the summary
            /// </summary>
            public bool ExistLoadData(int loadcode)
            {
                var tl = ExternalGetVariable(446, 1);
                foreach (var num in tl.NumeriskVardeLista)
                    if (num == loadcode)
                        return true;

                return false;
            }
        }
    }
