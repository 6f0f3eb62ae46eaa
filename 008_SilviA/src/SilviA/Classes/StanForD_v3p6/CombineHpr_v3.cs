/*
 * Merges several StanForD 2010 v3.6 harvested-production files into one in-memory document.
 * CombineHpr loads the first file as the base. It then walks the remaining files from last to
 * first, and files whose first machine has the base's MachineKey are merged by AddToHpr with their
 * keys unchanged. Keys of other machines are collected, and a second pass reloads the leftover
 * files per key and merges them through ModifyHprLastFileAndMerge, which prefixes every key with
 * the machine key. Both merge methods touch only Machine[0] and replace its arrays with rebuilt
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using EvdaNix.StanForD;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;

namespace SilviA.Classes.StanForD_v3p6
{
    public static class CombineHpr_v3
    {
        /// <summary>
        /// Returns null when the list is null or has fewer than two paths. The caller's list is
        /// changed: the first path and every merged path are removed, so afterwards it holds only
        /// paths that were skipped, such as files that do not exist.
        /// </summary>
        public static async Task<HarvestedProductionInterface_v3p6> CombineHpr(List<string> hprFiles)
        {
            HarvestedProductionInterface_v3p6 combinedHpr = null;

            if (hprFiles == null) return combinedHpr;
            if (hprFiles.Count < 2) return combinedHpr;

            combinedHpr = new HarvestedProductionInterface_v3p6();

            // All loading and merging runs on a thread-pool thread. combinedHpr is created
            // beforehand, so the value returned after the await is the filled document.
            await Task.Run(() =>
            {
                // första filen
                combinedHpr.LoadHarvestedProductionFile_v3p6(hprFiles[0]);
                // The base is removed here so the loops below never merge it into itself.
                hprFiles.RemoveAt(0);

                // Gets one entry per file of a different machine, so a key can repeat. On a
                // repeated key's later pass its files are already gone from hprFiles, so nothing
                // is merged twice.
                List<string> otherMachineKeys = new List<string>();

                // same machine
                foreach (string hprFile in hprFiles.AsEnumerable().Reverse())
                {
                    if (File.Exists(hprFile))
                    {
                        HarvestedProductionInterface_v3p6 nextHpr = new HarvestedProductionInterface_v3p6();
                        nextHpr.LoadHarvestedProductionFile_v3p6(hprFile);

                        // Only the first machine of each document is compared and merged.
                        if (combinedHpr.HarvestedProduction.Machine[0].MachineKey == nextHpr.HarvestedProduction.Machine[0].MachineKey)
                        {
                            AddToHpr(combinedHpr.HarvestedProduction, nextHpr.HarvestedProduction);
                            hprFiles.Remove(hprFile);
                        }
                        else
                        {
                            otherMachineKeys.Add(nextHpr.HarvestedProduction.Machine[0].MachineKey);
                        }
                    }
                }

                // other machines
                foreach (string machineKey in otherMachineKeys)
                {
                    // Each remaining file is parsed again for every collected key, because only
                    // the key, not the loaded document, was kept.
                    foreach (string hprFile in hprFiles.AsEnumerable().Reverse())
                    {
                        if (File.Exists(hprFile))
                        {
                            HarvestedProductionInterface_v3p6 nextHpr = new HarvestedProductionInterface_v3p6();
                            nextHpr.LoadHarvestedProductionFile_v3p6(hprFile);

                            if (machineKey == nextHpr.HarvestedProduction.Machine[0].MachineKey)
                            {
                                ModifyHprLastFileAndMerge(machineKey, combinedHpr.HarvestedProduction, nextHpr.HarvestedProduction);
                                hprFiles.Remove(hprFile);
                            }
                        }
                    }
                }
            });

            return combinedHpr;
        }

        /// <summary>
        /// Unlike AddToHpr, this renames every key of the incoming machine as "machineKey:key". For
        /// example, species group "1" from machine "M2" becomes "M2:1". An item is skipped when the
        /// combined list already holds the prefixed key. Incoming objects are edited in place and
        /// added by reference.
        /// </summary>
        private static void ModifyHprLastFileAndMerge(string machineKey, StanForD2010.V3p6.HarvestedProductionType combinedHpr, StanForD2010.V3p6.HarvestedProductionType nextHpr)
        {
            var combinedSpeciesGroupDefinition = combinedHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].SpeciesGroupDefinition)
            {
                var modifiedKey = $"{machineKey}:{item.SpeciesGroupKey}";
                if (!combinedSpeciesGroupDefinition.Any(x => x.SpeciesGroupKey == modifiedKey))
                {
                    item.SpeciesGroupKey = modifiedKey;
                    combinedSpeciesGroupDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].SpeciesGroupDefinition = combinedSpeciesGroupDefinition.ToArray();

            var combinedProductDefinition = combinedHpr.Machine[0].ProductDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].ProductDefinition)
            {
                var modifiedKey = $"{machineKey}:{item.ProductKey}";
                if (!combinedProductDefinition.Any(x => x.ProductKey == modifiedKey))
                {
                    item.ProductKey = modifiedKey;
                    // The product's species-group reference gets the same prefix so it still
                    // points at the renamed group, whichever of the two definition kinds the
                    // product is.
                    if (item.Item is StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                        (item.Item as StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey = $"{machineKey}:{(item.Item as StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey}";
                    }
                    else if (item.Item is StanForD2010.V3p6.UnclassifiedProductDefinitionMachineType)
                    {
                        (item.Item as StanForD2010.V3p6.UnclassifiedProductDefinitionMachineType).SpeciesGroupKey = $"{machineKey}:{(item.Item as StanForD2010.V3p6.UnclassifiedProductDefinitionMachineType).SpeciesGroupKey}";
                    }


                    combinedProductDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].ProductDefinition = combinedProductDefinition.ToArray();

            var combinedOperatorDefinition = combinedHpr.Machine[0].OperatorDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].OperatorDefinition)
            {
                var modifiedKey = $"{machineKey}:{item.OperatorKey}";
                if (!combinedOperatorDefinition.Any(x => x.OperatorKey == modifiedKey))
                {
                    item.OperatorKey = modifiedKey;
                    combinedOperatorDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].OperatorDefinition = combinedOperatorDefinition.ToArray();

            // The base may have no stems, in which case the merge starts from an empty list.
            var combinedStem = combinedHpr.Machine[0].Stem?.ToList() ?? new List<StanForD2010.V3p6.StemHarvestedProductionType>();
            foreach (var item in nextHpr.Machine[0].Stem)
            {
                var modifiedKey = $"{machineKey}:{item.StemKey}";
                if (!combinedStem.Any(x => x.StemKey == modifiedKey))
                {
                    item.StemKey = modifiedKey;
                    // The species group and operator references get the same prefix as their
                    // renamed definitions.
                    item.SpeciesGroupKey = $"{machineKey}:{item.SpeciesGroupKey}";
                    item.OperatorKey = $"{machineKey}:{item.OperatorKey}";

                    // The logs of both processed-stem kinds have their ProductKey prefixed to
                    // match the renamed product definitions.
                    if (item.Item is StanForD2010.V3p6.SingleTreeProcessedStemType)
                    {
                        foreach (var i in (item.Item as StanForD2010.V3p6.SingleTreeProcessedStemType).Log)
                        {
                            i.ProductKey = $"{machineKey}:{i.ProductKey}";
                        }
                    }
                    else if (item.Item is StanForD2010.V3p6.MultiTreeProcessedStemType)
                    {
                        foreach (var i in (item.Item as StanForD2010.V3p6.MultiTreeProcessedStemType).Log)
                        {
                            i.ProductKey = $"{machineKey}:{i.ProductKey}";
                        }
                    }

                    combinedStem.Add(item);
                }
            }
            combinedHpr.Machine[0].Stem = combinedStem.ToArray();

        }

        /// <summary>
        /// Merges a document from the same machine without renaming keys. The first document
        /// holding a key wins, so a definition or stem whose key is already present is dropped. The
        /// merge is skipped entirely when the incoming machine has no stems, no species groups or
        /// no product definitions.
        /// </summary>
        private static void AddToHpr(StanForD2010.V3p6.HarvestedProductionType combinedHpr, StanForD2010.V3p6.HarvestedProductionType nextHpr)
        {
            if (nextHpr.Machine[0].Stem == null) return; // nothing to do 

            if (nextHpr.Machine[0].SpeciesGroupDefinition == null || nextHpr.Machine[0].SpeciesGroupDefinition.Any() == false) return; // not valid

            if (nextHpr.Machine[0].ProductDefinition == null || nextHpr.Machine[0].ProductDefinition.Any() == false) return; // not valid

            // spcgrp
            var combinedSpeciesGroupDefinition = combinedHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].SpeciesGroupDefinition)
            {
                // A plain key comparison is enough here because both documents come from the same
                // machine, so equal keys are taken to mean the same definition.
                if (!combinedSpeciesGroupDefinition.Any(x => x.SpeciesGroupKey == item.SpeciesGroupKey))
                {
                    combinedSpeciesGroupDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].SpeciesGroupDefinition = combinedSpeciesGroupDefinition.ToArray();

            // products
            var combinedProductDefinition = combinedHpr.Machine[0].ProductDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].ProductDefinition)
            {
                if (!combinedProductDefinition.Any(x => x.ProductKey == item.ProductKey))
                {
                    combinedProductDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].ProductDefinition = combinedProductDefinition.ToArray();

            // operator
            var combinedOperatorDefinition = combinedHpr.Machine[0].OperatorDefinition.ToList();
            foreach (var item in nextHpr.Machine[0].OperatorDefinition)
            {
                if (!combinedOperatorDefinition.Any(x => x.OperatorKey == item.OperatorKey))
                {
                    combinedOperatorDefinition.Add(item);
                }
            }
            combinedHpr.Machine[0].OperatorDefinition = combinedOperatorDefinition.ToArray();

            // stem
            var combinedStem = combinedHpr.Machine[0].Stem?.ToList() ?? new List<StanForD2010.V3p6.StemHarvestedProductionType>();
            foreach (var item in nextHpr.Machine[0].Stem)
            {
                // The same stem key in two files is kept once, so overlapping exports are not
                // counted twice. Each Any call scans the growing list, so the cost rises with the
                // number of stems times the number of incoming stems.
                if (!combinedStem.Any(x => x.StemKey == item.StemKey))
                {
                    combinedStem.Add(item);
                }
            }
            combinedHpr.Machine[0].Stem = combinedStem.ToArray();
        }

    }

}
