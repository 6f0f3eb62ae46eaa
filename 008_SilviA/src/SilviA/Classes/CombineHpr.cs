/*
 * Checks a set of harvested-production input files and writes their merged result, reporting
 * problems as a CombineProductionFileErrors value. CombineFiles needs at least two paths with the
 * same extension. For XML input, every file must also have the same StanForD 2010 version as the
 * first file. It then picks the HPR conversion path or a version family's Merge and passes the
 * merged reports to Save. Save writes the given file when the merge yields one report, otherwise
 * one XML file per report, named by machine key.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using EvdaNix.Schema.StanForD.StanForD2010;

namespace SilviA.Classes
{
    public static class CombineHpr
    {
        /// <summary>
        /// Outcome codes of CombineFiles: NoErrors is 0 and the rest follow in order, so
        /// UnknownError is 5.
        /// </summary>
        public enum CombineProductionFileErrors
        {
            NoErrors = 0,
            DifferentFileTypesError,
            DifferentStanForDVersionsError,
            NoFilesSelectedError,
            NoHarvestedProductionObjectsFoundError,
            UnknownError
        }

        /// <summary>
        /// Every check returns before anything is written, so a failing call never reaches Save.
        /// </summary>
        public static CombineProductionFileErrors CombineFiles(IEnumerable<string> filesToCombine, string outputFile)
        {
            if (filesToCombine == null || !filesToCombine.Any())
            {
                return CombineProductionFileErrors.NoFilesSelectedError;
            }
            else if (filesToCombine.Count() < 2)
            {
                return CombineProductionFileErrors.UnknownError;
            }

            // Kept for non-XML input, so any extension other than HPR or XML ends in the V2p1
            // merge below.
            EvdaNix.StanForD.StanForD2010VersionEnum stanForD2010VersionEnum = EvdaNix.StanForD.StanForD2010VersionEnum.V2P1;

            string extension = Path.GetExtension(filesToCombine.First());
            if (extension != null)
            {
                string ext = extension.ToLower();
                foreach (string file in filesToCombine)
                {
                    string extTmp = Path.GetExtension(file);
                    if (extTmp != null)
                    {
                        // Comparison is case-insensitive, so "a.HPR" and "b.hpr" count as the same
                        // type.
                        if (extTmp.ToLower() != ext)
                        {
                            return CombineProductionFileErrors.DifferentFileTypesError;
                        }
                    }
                }

                // Only XML files are version-checked against the first file. Other types keep the
                // V2P1 default.
                if (ext == Constants.FILEEXTENSION_XML)
                {
                    stanForD2010VersionEnum = EvdaNix.StanForD.StanForD2010Helpers.GetStanForD2010FileVersionEnum(filesToCombine.First());
                    foreach (string file in filesToCombine)
                    {
                        // The first file is compared with itself too; the first mismatch stops
                        // before any merge.
                        if (EvdaNix.StanForD.StanForD2010Helpers.GetStanForD2010FileVersionEnum(file) != stanForD2010VersionEnum)
                        {
                            return CombineProductionFileErrors.DifferentStanForDVersionsError;
                        }
                    }
                }
            }

            // Each HPR file is converted with ConvertPriToHprV2, and the HarvestedProduction of
            // each result is merged with the V2p1 schema, whatever the version default says.
            if (extension.ToLower() == Constants.FILEEXTENSION_HPR)
            {
                Save(EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedProductionType.Merge(filesToCombine.Select(c => EvdaNix.StanForD.PriFil.ConvertPriToHprV2(c).HarvestedProduction)), outputFile);
                return CombineProductionFileErrors.NoErrors;
            }

            // Each version merges into the schema of its family: 2.1 to V2p1, 3.0–3.6 to V3p6,
            // 4.0–4.1 to V4p1. Any other version gives UnknownError.
            switch (stanForD2010VersionEnum)
            {
                case EvdaNix.StanForD.StanForD2010VersionEnum.V2P1:
                    Save(EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedProductionType.Merge(filesToCombine), outputFile);
                    return CombineProductionFileErrors.NoErrors;
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P0:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P1:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P2:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P3:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P4:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P5:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V3P6:
                    Save(EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(filesToCombine), outputFile);
                    return CombineProductionFileErrors.NoErrors;
                case EvdaNix.StanForD.StanForD2010VersionEnum.V4P0:
                case EvdaNix.StanForD.StanForD2010VersionEnum.V4P1:
                    Save(EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestedProductionType.Merge(filesToCombine), outputFile);
                    return CombineProductionFileErrors.NoErrors;
                default:
                    return CombineProductionFileErrors.UnknownError;
            }
        }

        /// <summary>
        /// Save merged ProductionReport
        /// </summary>
        internal static void Save<T>(IEnumerable<T> productionReports, string filename) where T : EvdaNix.Schema.StanForD.StanForD2010.BaseSerializer<T>, IHarvestedProductionType
        {
            // A single merged report keeps outputFile exactly as given. With more than one report,
            // outputFile itself is never written.
            if (productionReports.Count() == 1)
            {
                General.Save(productionReports.First(), filename, false);
                return;
            }

            foreach (T productionReport in productionReports)
            {
                // Only the first machine's key names the file, so each report needs at least one
                // machine entry.
                string machineKey = productionReport.Machine[0].MachineKey;

                // The directory and base name come from outputFile, and its own extension is
                // replaced by the XML one.
                string path = Path.GetDirectoryName(filename);
                string fileName = Path.GetFileNameWithoutExtension(filename);

                // For base name "Merged" and machine key "K7", the name is "Merged", then
                // FILE_MACHINE_KEY_SEPARATOR, then "K7", then the XML extension.
                General.Save(productionReport, Path.Combine(path, fileName + Constants.FILE_MACHINE_KEY_SEPARATOR + machineKey + Constants.FILEEXTENSION_XML), false);
            }

        }
    }
}
