/*
 * Merges several StanForD 2010 harvesting quality control files into one output file. The version
 * is read from the first file only. That version picks which schema's HarvestingQualityControlType
 * does the merging and saving: 3.0 to 3.6 use the 3.6 type, 4.0 and 4.1 use the 4.1 type, and 2.1
 * or any other value uses the 2.1 type.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.Classes {
    public class CombineHqc {

        public CombineHqc() {

        }

        /// <summary>
        /// Returns false without writing anything when the list is null or empty. Otherwise it
        /// returns true after saving, because failures from reading, merging or saving are not
        /// caught here and reach the caller.
        /// </summary>
        public static bool CombineFiles(IEnumerable<string> filesToCombine, string outputFile) {
            if (filesToCombine == null || !filesToCombine.Any())
                return false;

            switch (General.GetEnumForVersion(EvdaNix.StanForD.StanForD2010Helpers.GetStanForD2010FileVersion((filesToCombine.First())))) {
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P0:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P1:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P2:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P3:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P4:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P5:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P6:

                    // Only the first element of Merge's result is saved to outputFile.
                    EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestingQualityControlType mergedHqc3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestingQualityControlType.Merge(filesToCombine).First();
                    General.Save<EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestingQualityControlType>(mergedHqc3p6, outputFile, false);
                    break;
                case EvdaNix.StanForD.StanForD2010VersionEnum.V4P0:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V4P1:

                    EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestingQualityControlType mergedHqc4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestingQualityControlType.Merge(filesToCombine).First();
                    General.Save<EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestingQualityControlType>(mergedHqc4p1, outputFile, false);
                    break;
                case EvdaNix.StanForD.StanForD2010VersionEnum.V2P1:
                // Any version not listed above falls through to the 2.1 type along with V2P1.
                default:
                    HarvestingQualityControlType mergedHqc2p1 = HarvestingQualityControlType.Merge(filesToCombine).First();
                    General.Save<HarvestingQualityControlType>(mergedHqc2p1, outputFile, false);
                    break;
            }

            return true;
        }
    }
}
