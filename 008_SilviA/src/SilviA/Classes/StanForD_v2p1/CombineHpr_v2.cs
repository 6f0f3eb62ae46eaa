/*
 * Combines several harvested-production files into one in-memory document. CombineHpr loads the
 * first path as the base, then folds in each later file whose first machine has the same machine
 * key through AppendHpr, which adds definitions and stems under their unchanged keys. Files from
 * other machines are loaded again in a second pass and handed to MergeHpr, which prefixes every
 * key with that machine key and the text from Strings.GetString(111025). Both helpers work only on
 * Machine[0] and write new arrays back onto the base object, so the result is the base document
 * after these changes.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace SilviA.Classes.StanForD_v2p1
{
    public static class CombineHpr_v2
    {
        /// <summary>
        /// Returns null for a null list or fewer than two paths. The caller's list is changed: the
        /// first path and every merged path are removed, so afterwards it keeps only the paths that
        /// File.Exists rejected.
        /// </summary>
        public static async Task<HarvestedProductionInterface_v2p1> CombineHpr(List<string> hprFiles)
        {
            if (hprFiles == null) return null;
            if (hprFiles.Count < 2) return null;

            HarvestedProductionInterface_v2p1 hpr = new HarvestedProductionInterface_v2p1();
            // Loading and merging run on a thread-pool thread; hpr is shared with the lambda and
            // returned after the await.
            await Task.Run(() =>
            {
                hpr.LoadHarvestedProductionFile_v2p1(hprFiles[0]);
                // Removing the base path keeps it out of both passes below.
                hprFiles.RemoveAt(0);
                List<string> otherMachineFiles = new List<string>();
                // Enumerable.Reverse buffers the list before yielding, so Remove inside the loop
                // does not disturb the enumeration. Files are taken last to first, which sets the
                // order their stems are appended.
                foreach (var v in hprFiles.AsEnumerable().Reverse())
                {
                    if (File.Exists(v))
                    {
                        HarvestedProductionInterface_v2p1 hpr2 = new HarvestedProductionInterface_v2p1();
                        hpr2.LoadHarvestedProductionFile_v2p1(v);
                        // Only the first machine of each file is compared, and a matching file is
                        // appended without renaming any keys.
                        if (hpr.HarvestedProduction.Machine[0].MachineKey == hpr2.HarvestedProduction.Machine[0].MachineKey)
                        {
                            AppendHpr(hpr.HarvestedProduction, hpr2.HarvestedProduction);
                            hprFiles.Remove(v);
                        }
                        else
                        {
                            // The machine key is recorded, not the path. Two files from the same
                            // other machine add the key twice, and the second run of the inner
                            // loop finds their paths already removed.
                            otherMachineFiles.Add(hpr2.HarvestedProduction.Machine[0].MachineKey);
                        }
                    }
                }
                // Each file from another machine is read a second time here, since the first pass
                // keeps only its key.
                foreach (var mk in otherMachineFiles)
                {
                    foreach (var v in hprFiles.AsEnumerable().Reverse())
                    {
                        if (File.Exists(v))
                        {
                            HarvestedProductionInterface_v2p1 hpr2 = new HarvestedProductionInterface_v2p1();
                            hpr2.LoadHarvestedProductionFile_v2p1(v);

                            if (mk == hpr2.HarvestedProduction.Machine[0].MachineKey)
                            {
                                // For machine key "M2" and stem key "7", the stem ends up under
                                // "M2", then the Strings.GetString(111025) text, then "7".
                                MergeHpr(mk, hpr.HarvestedProduction, hpr2.HarvestedProduction);
                                hprFiles.Remove(v);
                            }
                        }
                    }
                }
            });
            return hpr;
        }

        /// <summary>
        /// hprx is the machine key of hpr2 and becomes the prefix. Objects from hpr2 are renamed in
        /// place and added by reference to hpr, so hpr2 should not be reused afterwards. An item
        /// whose prefixed key already exists in hpr is skipped and left unrenamed.
        /// </summary>
        static void MergeHpr(string hprx, HarvestedProductionType hpr, HarvestedProductionType hpr2)
        {
            // Working on a list copy lets items be added, and the array is written back after the
            // loop.
            var speciesGroupDefinitionMachine = hpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var spgrmc in hpr2.Machine[0].SpeciesGroupDefinition)
            {
                string newspgrKey = hprx + Strings.GetString(111025) + spgrmc.SpeciesGroupKey;
                if (!speciesGroupDefinitionMachine.Any(x => x.SpeciesGroupKey == newspgrKey))
                {
                    spgrmc.SpeciesGroupKey = newspgrKey;
                    speciesGroupDefinitionMachine.Add(spgrmc);
                }
            }
            hpr.Machine[0].SpeciesGroupDefinition = speciesGroupDefinitionMachine.ToArray();

            var productDefinitionMachineMachine = hpr.Machine[0].ProductDefinition.ToList();
            foreach (var prdefmc in hpr2.Machine[0].ProductDefinition)
            {
                string newpDefKey = hprx + Strings.GetString(111025) + prdefmc.ProductKey;
                if (!productDefinitionMachineMachine.Any(x => x.ProductKey == newpDefKey))
                {
                    prdefmc.ProductKey = newpDefKey;
                    // A classified product refers to a species group, so its key gets the same
                    // prefix and keeps pointing at the renamed species group added above.
                    if (prdefmc.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                        (prdefmc.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey = hprx + Strings.GetString(111025) + (prdefmc.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey;
                    }

                    productDefinitionMachineMachine.Add(prdefmc);
                }
            }
            hpr.Machine[0].ProductDefinition = productDefinitionMachineMachine.ToArray();

            var operatorDefinitionMachine = hpr.Machine[0].OperatorDefinition.ToList();
            foreach (var opdef in hpr2.Machine[0].OperatorDefinition)
            {
                string newOpKey = hprx + Strings.GetString(111025) + opdef.OperatorKey;
                if (!operatorDefinitionMachine.Any(x => x.OperatorKey == newOpKey))
                {
                    opdef.OperatorKey = newOpKey;
                    operatorDefinitionMachine.Add(opdef);
                }
            }
            hpr.Machine[0].OperatorDefinition = operatorDefinitionMachine.ToArray();

            // The base may have no stems, in which case a null array starts an empty list.
            var stemHarvestedProduction = hpr.Machine[0].Stem?.ToList() ?? new List<StemHarvestedProductionType>();
            foreach (var stemhr in hpr2.Machine[0].Stem)
            {
                string newstemkey = hprx + Strings.GetString(111025) + (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).StemKey;
                // The stem key and the stem's references to species group, operator and product
                // are prefixed here.
                if (!stemHarvestedProduction.Any(x => (x as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).StemKey == newstemkey))
                {
                    (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).StemKey = newstemkey;
                    (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).SpeciesGroupKey = hprx + Strings.GetString(111025) + (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).SpeciesGroupKey;
                    (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).OperatorKey = hprx + Strings.GetString(111025) + (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).OperatorKey;

                    // Single-tree and multi-tree stems each carry logs whose product keys are
                    // prefixed to match the renamed product definitions. Any other Item type keeps
                    // its logs as they are.
                    if (stemhr.Item is SingleTreeProcessedStemType)
                    {
                        foreach (var lg in (stemhr.Item as SingleTreeProcessedStemType).Log)
                        {
                            (lg as EvdaNix.Schema.StanForD.StanForD2010.V2p1.LogType).ProductKey = hprx + Strings.GetString(111025) + (lg as EvdaNix.Schema.StanForD.StanForD2010.V2p1.LogType).ProductKey;
                        }
                    }
                    else if (stemhr.Item is MultiTreeProcessedStemType)
                    {
                        foreach (var lg in (stemhr.Item as MultiTreeProcessedStemType).Log)
                        {
                            (lg as EvdaNix.Schema.StanForD.StanForD2010.V2p1.LogType).ProductKey = hprx + Strings.GetString(111025) + (lg as EvdaNix.Schema.StanForD.StanForD2010.V2p1.LogType).ProductKey;
                        }
                    }

                    stemHarvestedProduction.Add(stemhr);
                }
            }
            hpr.Machine[0].Stem = stemHarvestedProduction.ToArray();
        }

        /// <summary>
        /// In this same-machine merge, items from hpr2 are added only when their key is not yet in
        /// hpr. On a duplicate key the base's version stays and the new one is dropped.
        /// </summary>
        static void AppendHpr(HarvestedProductionType hpr, HarvestedProductionType hpr2)
        {
            // When hpr2 has no stems, the method returns before its definitions are merged as
            // well.
            if(hpr2.Machine[0].Stem == null)
            {
                return;
            }
            var speciesGroupDefinitionMachine = hpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var spgrmc in hpr2.Machine[0].SpeciesGroupDefinition)
            {
                if (!speciesGroupDefinitionMachine.Any(x => x.SpeciesGroupKey == spgrmc.SpeciesGroupKey))
                {
                    speciesGroupDefinitionMachine.Add(spgrmc);
                }
            }
            hpr.Machine[0].SpeciesGroupDefinition = speciesGroupDefinitionMachine.ToArray();

            var productDefinitionMachineMachine = hpr.Machine[0].ProductDefinition.ToList();
            foreach (var prdefmc in hpr2.Machine[0].ProductDefinition)
            {
                if (!productDefinitionMachineMachine.Any(x => x.ProductKey == prdefmc.ProductKey))
                {
                    productDefinitionMachineMachine.Add(prdefmc);
                }
            }
            hpr.Machine[0].ProductDefinition = productDefinitionMachineMachine.ToArray();

            var operatorDefinitionMachine = hpr.Machine[0].OperatorDefinition.ToList();
            foreach (var opdef in hpr2.Machine[0].OperatorDefinition)
            {
                if (!operatorDefinitionMachine.Any(x => x.OperatorKey == opdef.OperatorKey))
                {
                    operatorDefinitionMachine.Add(opdef);
                }
            }
            hpr.Machine[0].OperatorDefinition = operatorDefinitionMachine.ToArray();

            var stemHarvestedProduction = hpr.Machine[0].Stem?.ToList() ?? new List<StemHarvestedProductionType>();
            foreach (var stemhr in hpr2.Machine[0].Stem)
            {
                // Stems are matched on StemKey alone, so a stem already present from the base or
                // an earlier file is not added again.
                if (!stemHarvestedProduction.Any(x => (x as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).StemKey == (stemhr as EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemType).StemKey))
                {
                    stemHarvestedProduction.Add(stemhr);
                }
            }
            hpr.Machine[0].Stem = stemHarvestedProduction.ToArray();
        }
    }
}
