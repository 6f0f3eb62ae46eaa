/*
 * Builds bucking assortments from product and species group instructions, reads harvested stems
 * from STM or HPR files or streams, and runs the bucking simulation on them. Each public
 * SilviCalcStart overload first clears the shared message list, then gathers assortments and stems
 * in its own way and passes both to the private StartSimulation. StartSimulation matches species
 * codes between stems and products, rewrites assortment codes to the stem codes, and then calls
 * Optimization.StartSimulation. The two SetSpecieInfoOnAssortments methods copy species index,
 * name and bark function from species group instructions onto matching assortments. Messages from
 * reading and simulation collect in m_Messages, which GetErrors, Messages and ErrorFound expose
 * after a run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using System.Resources;

namespace EvdaNix.SilviCalc
{
    /// <summary>
    /// Holds the message list and, for v2p1 species group instructions, a species index dictionary
    /// between calls, so one instance should not run two calculations at the same time.
    /// </summary>
    public class SilviCom
    {
        /// <summary>
        /// Reads the elapsed time straight from Optimization rather than from this instance, so it
        /// reflects the latest run of that class.
        /// </summary>
        public string TimeElapsed => Optimization.TimeElapsed;

        /// <summary>
        /// Aptfil anges direkt som sökväg.
        /// </summary>
        public HarvestedProductionInterface_v3p6 SilviCalcStart(ApteringsmetodEnum apteringsmetod, string aptFilePath, List<string> stamfiler, CancellationToken token, IProgress<string> progressCallback)
        {
            // Clearing first means the messages held after the call belong to this run only.
            m_Messages.Clear();
            // Returns null without reading the instruction file when none of the given paths
            // exists. When at least one path exists, every path is still opened below, including
            // ones that do not exist.
            if (!stamfiler.Any(x => File.Exists(x)))
            {
                return null;
            }

            var aptfil = Optimization.VerifyAptfil(aptFilePath);
            // Instruction messages go to the front of the list, ahead of any stem reading and
            // simulation messages added later.
            m_Messages.InsertRange(0, aptfil.Messages);

            var assortments = aptfil.GetAssortments();
            var stemList = new List<Stem>();

            // Pairs a 1-based species number with a species name. The STM reader uses it to give
            // stems their species.
            var speciesList = new List<Tuple<int, string>>();

            foreach (var item in aptfil.GetSpecies().OrderBy(x => x.SpeciesIndex))
            {
                // Shifts the instruction's 0-based species index to 1-based, so SpeciesIndex 0
                // becomes entry (1, name). OrderBy keeps the list in ascending number order.
                speciesList.Add(new Tuple<int, string>(item.SpeciesIndex + 1, item.SpeciesName));
            }

            foreach (var stamfil in stamfiler)
            {
                // The extension test ignores case, so ".stm" and ".Stm" also take the STM path.
                // Every other extension is read as HPR.
                if (Path.GetExtension(stamfil).ToUpperInvariant().Equals(".STM"))
                {
                    // The reader adds its messages to m_Messages through the ref argument. The
                    // using block closes each file before the next one is opened.
                    using (var stream = new FileStream(stamfil, FileMode.Open))
                        stemList.AddRange(Optimization.GetStammarFromStm(stream, speciesList, ref m_Messages));
                }
                else
                {
                    using (var stream = new FileStream(stamfil, FileMode.Open))
                        stemList.AddRange(Optimization.GetStammarFromHpr(stream, ref m_Messages));
                }
            }

            // The simulation's messages are appended to m_Messages. Messages gathered from the
            // instruction and stem reading are therefore still held after this call.
            return StartSimulation(stemList, assortments, apteringsmetod, token, progressCallback, m_Messages);

        }


        /// <summary>
        /// Aptfil anges som en stream.
        /// </summary>
        public HarvestedProductionInterface_v3p6 SilviCalcStart(ApteringsmetodEnum apteringsmetod, Stream aptStream, Stream stamfilStream, CancellationToken token, IProgress<string> progressCallback)
        {
            // Reads the instruction and stems from caller-supplied streams and closes and disposes
            // both before the simulation starts, so the caller must not reuse them afterwards.
            m_Messages.Clear();

            var aptfil = Optimization.VerifyAptfil(aptStream);
            // As in the path overload, instruction messages are placed ahead of stem and
            // simulation messages.
            m_Messages.InsertRange(0, aptfil.Messages);

            var assortments = aptfil.GetAssortments();
            // The instruction stream is closed once the assortments and species have been read.
            // Nothing later in this method reads from it.
            aptStream.Close();
            aptStream.Dispose();

            var speciesList = new List<Tuple<int, string>>();

            foreach (var item in aptfil.GetSpecies().OrderBy(x => x.SpeciesIndex))
            {
                speciesList.Add(new Tuple<int, string>(item.SpeciesIndex + 1, item.SpeciesName));
            }

            // Tries the stream as STM first. A null or empty result is taken to mean the data is
            // not STM, and the same stream is then handed to the HPR reader.
            var stemList = Optimization.GetStammarFromStm(stamfilStream, speciesList, ref m_Messages);
            if (stemList == null || stemList.Count == 0)
            {
                stemList = Optimization.GetStammarFromHpr(stamfilStream, ref m_Messages);
            }

            stamfilStream.Close();
            stamfilStream.Dispose();

            return StartSimulation(stemList, assortments, apteringsmetod, token, progressCallback, m_Messages);
        }

        /// <summary>
        /// Builds assortments from one or more v3p6 product instructions. It sets bucking-criteria
        /// limits on each price matrix, numbers the assortments, and loads species group data from
        /// spiFolder for the species the products name. Stems are read from the given file paths.
        /// </summary>
        public HarvestedProductionInterface_v3p6 SilviCalcStart(ApteringsmetodEnum apteringsmetod, List<Schema.StanForD.StanForD2010.V3p6.ProductInstructionType> pinLista, List<string> stamfiler, string spiFolder, CancellationToken token, IProgress<string> progressCallback)
        {
            m_Messages.Clear();
            List<Assortment> assortments = new List<Assortment>();
            List<string> specieList = new List<string>();

            // Fails at once when no product instructions are given, before any stems are read.
            if (pinLista == null || pinLista.Count == 0)
                throw new Exception("No product instructions found");

            foreach (var pinNode in pinLista)
            {
                var pinData = new ProductInstructionInterface_v3p6()
                {
                    ProductInstruction = pinNode
                };
                // Assortments and species from all instructions are appended in instruction order,
                // so later index arithmetic depends on this order.
                pinData.GetAssortments().ForEach(x => assortments.Add(x));
                pinData.GetSpecieList().ForEach(x => specieList.Add(x));

            //Sätter Stycknings prioritet på PM-matrisen
                // GetAssortments gave one assortment per product definition, in the same order, at the
                // end of the list, so each definition's criteria go to its own assortment.
                for (int pd = 0; pd < pinNode.ProductDefinition.Length; pd++)
                {
                    // Example: two assortments from an earlier instruction plus three definitions
                    // here give a count of 5, so pd 0, 1 and 2 map to indexes 2, 3 and 4.
                    var assortment = assortments[assortments.Count - pinNode.ProductDefinition.Length + pd];
                    // Cells are only scanned when at least one matrix item in this definition has
                    // a non-zero bucking criterion. Otherwise the price matrix is left unchanged.
                    if (((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).ProductMatrixes.ProductMatrixItem.Any(x => x.BuckingCriteriaSpecified && x.BuckingCriteria != 0))
                    {
                        // Walks every length class × diameter class cell. cell_l and cell_d are
                        // class positions and are used as matrix coordinates in
                        // SetLimitationValue.
                        for (int cell_l = 0; cell_l < ((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).LengthDefinition.LengthClass.Length; cell_l++)
                        {
                            for (int cell_d = 0; cell_d < ((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).DiameterDefinition.DiameterClasses.DiameterClass.Length; cell_d++)
                            {
                                // A matrix item belongs to a cell when both its length and
                                // diameter lower limits equal that cell's class lower limits. A
                                // cell with no such item is skipped.
                                var matrixCell = ((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).ProductMatrixes.ProductMatrixItem.FirstOrDefault(
                                    x => x.lengthClassLowerLimit == ((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).LengthDefinition.LengthClass[cell_l].LengthClassLowerLimit &&
                                    x.diameterClassLowerLimit == ((Schema.StanForD.StanForD2010.V3p6.ProductDefinitionWithDetailsType)pinNode.ProductDefinition[pd].Item).DiameterDefinition.DiameterClasses.DiameterClass[cell_d].DiameterClassLowerLimit);
                                if (matrixCell != null && matrixCell.BuckingCriteriaSpecified && matrixCell.BuckingCriteria != 0)
                                {
                                    // First, Middle and Last are stored as the negative limitation
                                    // values -1, -2 and -3. Criteria other than these three leave
                                    // the cell unchanged.
                                    switch (matrixCell.BuckingCriteria)
                                    {
                                        case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.First:
                                            assortment.PriceMatrix.SetLimitationValue(cell_l, cell_d, -1);
                                            break;
                                        case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Middle:
                                            assortment.PriceMatrix.SetLimitationValue(cell_l, cell_d, -2);
                                            break;
                                        case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Last:
                                            assortment.PriceMatrix.SetLimitationValue(cell_l, cell_d, -3);
                                            break;

                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This check can still fail after the earlier one when the given instructions hold no
            // product definitions that yield assortments.
            if (assortments.Count == 0)
                throw new Exception("NO_PRODUCTS_FOUND");

            // Ids are numbered 1..n in list order across all instructions. For example, four
            // assortments get ids 1, 2, 3 and 4.
            int assortmentId = 1;
            foreach (var item in assortments)
            {
                item.AssortmentId = assortmentId++;
            }

            // Duplicate species names from several instructions are removed before the species
            // group instruction is loaded.
            var matchingSpecies = specieList.Distinct().ToList();
            if (matchingSpecies.Count == 0)
                throw new Exception("NO_MATCHING_SPECIES_FOUND");

            var speciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6();
            speciesGroupInstructionClass.LoadSpeciesGroupInstructionFromSpecieList(spiFolder, matchingSpecies);

            // Species index, name and bark function come from the single species group instruction
            // loaded for the matching species.
            SetSpecieInfoOnAssortments_v3pX(assortments, speciesGroupInstructionClass.SpeciesGroupInstruction);

            // Stems are read from the file paths only after the assortments are complete. Reading
            // messages are added to m_Messages ahead of the simulation's.
            return StartSimulation(Optimization.GetStammar(stamfiler, ref m_Messages), assortments, apteringsmetod, token, progressCallback, m_Messages);
        }


        /// <summary>
        /// Merges product instructions of both schema versions into one assortment list, applies
        /// species group instructions of both versions, and reads stems from one stream. Unlike the
        /// stream overload, it does not close the stem stream.
        /// </summary>
        public HarvestedProductionInterface_v3p6 SilviCalcStart(ApteringsmetodEnum apteringsmetod, List<Schema.StanForD.StanForD2010.V2p1.ProductInstructionType> pinLista_v2p1, List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductInstructionType> pinLista_v3pX, List<Schema.StanForD.StanForD2010.V2p1.SpeciesGroupInstructionType> spiLista_v2p1, List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType> spiLista_v3pX, Stream stamfilStream, CancellationToken token, IProgress<string> progressCallback)
        {
            m_Messages.Clear();
            List<Assortment> assortments = new List<Assortment>();

            if (pinLista_v2p1 != null && pinLista_v2p1.Any())
            {
                // All v2p1 product definitions are gathered into one instruction with a fresh
                // header, so they yield a single assortment list.
                var productInstruction_v2p1 = new ProductInstructionInterface_v2p1();
                productInstruction_v2p1.InitProductInstructionHeader();

                foreach (var productInstructionNode in pinLista_v2p1)
                {
                    foreach (var productDefinition in productInstructionNode.ProductDefinition)
                    {
                        productInstruction_v2p1.AddProduct(productDefinition);
                    }
                }

                // This replaces the empty starting list, so the v2p1 assortments come first.
                assortments = productInstruction_v2p1.GetAssortments().ToList();
            }

            if (pinLista_v3pX != null && pinLista_v3pX.Any())
            {
                var productInstruction_v3pX = new ProductInstructionInterface_v3p6();
                productInstruction_v3pX.InitProductInstructionHeader();

                foreach (var productInstructionNode in pinLista_v3pX)
                {
                    foreach (var productDefinition in productInstructionNode.ProductDefinition)
                    {
                        // At this point the list holds only v2p1 assortments. A v3p6 definition is
                        // skipped when its user id equals a v2p1 product's id, so the v2p1 product
                        // wins.
                        if (!assortments.Any(x => x.ProductUserId == productDefinition.ProductUserID.Value))
                            productInstruction_v3pX.AddProduct(productDefinition);
                    }
                }

                assortments.AddRange(productInstruction_v3pX.GetAssortments());
            }

            // Numbering runs 1..n over the merged list, v2p1 assortments first.
            int assortmentId = 1;
            foreach (var item in assortments)
            {
                item.AssortmentId = assortmentId++;
            }

            // Reset for each call, so species indexes from an earlier run are not carried over
            // into this one.
            m_SpecieIndexDic = new Dictionary<string, int>();

            var speciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6();

            if (spiLista_v2p1 != null)
            {
                foreach (var speciesGroupInstruction in spiLista_v2p1)
                {
                    // Applied in list order. A later instruction that matches the same assortment
                    // overwrites its index, name and bark function.
                    SetSpecieInfoOnAssortments_v2p1(assortments, speciesGroupInstruction);
                }
            }

            // v3p6 species group instructions run after the v2p1 ones, so for an assortment
            // matched by both, the v3p6 values are the ones kept.
            if (spiLista_v3pX != null)
            {
                foreach (var speciesGroupInstruction in spiLista_v3pX)
                {
                    SetSpecieInfoOnAssortments_v3pX(assortments, speciesGroupInstruction);
                }
            }

            foreach (var item in assortments)
            {
                // Saves the instruction's species code before StartSimulation rewrites SpecieCode
                // to the code found in the stem data.
                item.MatchedSpeciesCode = item.SpecieCode;
            }


            // No species list is passed to the STM reader here. If STM gives no stems, the same
            // stream is read again as HPR.
            var stemList = Optimization.GetStammarFromStm(stamfilStream, null, ref m_Messages);
            if (stemList == null || stemList.Count == 0)
            {
                stemList = Optimization.GetStammarFromHpr(stamfilStream, ref m_Messages);
            }

            return StartSimulation(stemList, assortments, apteringsmetod, token, progressCallback, m_Messages);
        }

        /// <summary>
        /// Error categories for calculation failures. None of them is thrown in this class, which
        /// throws plain Exception with text codes.
        /// </summary>
        public enum ExceptionErrors
        {
            UnknownStanForDVersion,
            ErrorReadingOin,
            BuckingInstructionMissing,
            StemFileMissing,
            ErrorReadingHpr
        }

        /// <summary>
        /// Filled only by the two-version stream overload, and read by
        /// SetSpecieInfoOnAssortments_v2p1. Keys are upper-cased species group user ids.
        /// </summary>
        private Dictionary<string, int> m_SpecieIndexDic;

        /// <summary>
        /// One shared list. Readers add to it through ref arguments, and the simulation's messages
        /// are appended to it.
        /// </summary>
        private List<StandForDNETMessage> m_Messages = new List<StandForDNETMessage>();

        public List<StandForDNETMessage> GetErrors()
        {
            // Returns the list itself rather than a copy, so the next SilviCalcStart call clears
            // what the caller holds.
            return m_Messages;
        }

        public List<StandForDNETMessage> Messages
        {
            get => m_Messages;
            // The setter is empty, so assigning Messages has no effect.
            private set { }
        }

        public bool ErrorFound()
        {
            // True whenever the list holds any message at all, because messages are not filtered
            // by kind.
            return m_Messages.Any();
        }

        /// <summary>
        /// Finds a product species code for each distinct stem species code. The first pass matches
        /// codes exactly, the second without regard to case, and the last two by one name
        /// containing the other. If the matched code differs from the stem code, the assortments
        /// are rewritten to use the stem code. Later passes run only while some stem code is still
        /// unmatched.
        /// </summary>
        private static HarvestedProductionInterface_v3p6 StartSimulation(List<Stem> stemList, List<Assortment> assortments, ApteringsmetodEnum apteringsmetod, CancellationToken token, IProgress<string> progressCallback, List<StandForDNETMessage> messageList)
        {
            // All four lists are upper-cased and distinct. The name passes pair a stem name with
            // the stem code at the same position in the code list.
            var specieCodeFromStam = stemList.Select(x => x.SpecieCode.ToUpper()).Distinct().ToList();
            var specieNamesFromStam = stemList.Select(x => x.TradslagsNamn.ToUpper()).Distinct().ToList();
            var specieCodeFromProducts = assortments.Select(x => x.SpecieCode.ToUpper()).Distinct().ToList();
            var specieNamesFromProducts = assortments.Select(x => x.SpecieName.ToUpper()).Distinct().ToList();

            var matchedSpecies = new Dictionary<string, string>();

            foreach (var item in specieCodeFromStam)
            {
                var m = specieCodeFromProducts.FirstOrDefault(x => x.CompareTo(item) == 0);
                if (m != null)
                {
                    matchedSpecies.Add(item, m);
                }
            }

            // Pass two compares lower-cased codes and adds only stem codes not already matched, so
            // the exact matches from pass one are kept.
            if (specieCodeFromStam.Count() != matchedSpecies.Count())
            {
                for (int i = 0; i < specieCodeFromStam.Count(); i++)
                {
                    var m = specieCodeFromProducts.FirstOrDefault(x => x.ToLower() == specieCodeFromStam[i].ToLower());
                    if (m != null && !matchedSpecies.ContainsKey(specieCodeFromStam.ElementAt(specieCodeFromStam.IndexOf(specieCodeFromStam[i]))))
                    {
                        matchedSpecies.Add(specieCodeFromStam.ElementAt(specieCodeFromStam.IndexOf(specieCodeFromStam[i])), m);
                    }
                }
            }
            // Pass three: a product name containing the stem name matches. For example, stem name
            // GRAN with code GR and product name GRAN NORR with code X1 gives the pair GR → X1.
            if (specieCodeFromStam.Count() != matchedSpecies.Count())
            {
                for (int i = 0; i < specieCodeFromStam.Count(); i++)
                {
                    var currentSpecie = specieNamesFromStam[i];
                    var m = specieNamesFromProducts.FirstOrDefault(x => x.ToLower().Contains(currentSpecie.ToLower()));
                    if (m != null && !matchedSpecies.ContainsKey(specieCodeFromStam.ElementAt(specieNamesFromStam.IndexOf(currentSpecie))))
                    {
                        matchedSpecies.Add(specieCodeFromStam.ElementAt(specieNamesFromStam.IndexOf(currentSpecie)), specieCodeFromProducts[specieNamesFromProducts.IndexOf(m)]);
                    }
                }
            }
            // Pass four works the other way round: a product name contained in a stem name. The
            // index check stops a name position from running past the code list.
            if (specieCodeFromStam.Count() != matchedSpecies.Count())
            {
                for (int i = 0; i < specieNamesFromProducts.Count(); i++)
                {
                    var currentSpecie = specieNamesFromProducts[i];
                    var m = specieNamesFromStam.FirstOrDefault(x => x.ToLower().Contains(currentSpecie.ToLower()));
                    if (m != null && specieNamesFromStam.IndexOf(m) < specieCodeFromStam.Count() && !matchedSpecies.ContainsKey(specieCodeFromStam.ElementAt(specieNamesFromStam.IndexOf(m))))
                    {
                        matchedSpecies.Add(specieCodeFromStam.ElementAt(specieNamesFromStam.IndexOf(m)), specieCodeFromProducts[specieNamesFromProducts.IndexOf(currentSpecie)]);
                    }
                }
            }

            // Example: the pair GR → X1 makes every assortment whose code is X1 (ignoring case)
            // take code GR, so stems and assortments share codes in the simulation.
            if (matchedSpecies.Any(x => x.Key != x.Value))
            {
                foreach (var man in matchedSpecies)
                {
                    foreach (var item in assortments)
                    {
                        if (item.SpecieCode.ToLower() == man.Value.ToLower())
                            item.SpecieCode = man.Key;
                    }
                }
            }

            // Thrown when no stem species matched any product species, after any remapping is
            // done. Unmatched stem species do not cause an error as long as one species matched.
            if (matchedSpecies.Count == 0)
                throw new Exception("NO_MATCHING_PRODUCTS_FOUND");

            // The simulation's messages are appended to messageList, after those already there.
            var resSim = Optimization.StartSimulation(stemList, assortments, apteringsmetod, token, progressCallback, out var simMessages, null);
            messageList.AddRange(simMessages);
            return resSim;
        }

        /// <summary>
        /// Gives species group ids indexes in m_SpecieIndexDic, grows each assortment's bark
        /// parameter array to cover them, and copies index, name and bark function onto assortments
        /// whose code equals a group's user id. Requires m_SpecieIndexDic to have been created
        /// first.
        /// </summary>
        private void SetSpecieInfoOnAssortments_v2p1(List<Assortment> assortmentList, Schema.StanForD.StanForD2010.V2p1.SpeciesGroupInstructionType speciesGroupInstruction)
        {
            int i = 0;
            foreach (var item in speciesGroupInstruction.SpeciesGroupDefinition)
            {
                // Keys are upper-cased and the first occurrence is kept, so ids that differ only
                // in case share one index.
                if (!m_SpecieIndexDic.ContainsKey(item.SpeciesGroupUserID.Value.ToUpper()))
                {
                    m_SpecieIndexDic.Add(item.SpeciesGroupUserID.Value.ToUpper(), i++);
                }
            }

            foreach (var assortment in assortmentList)
            {
                // BarkPar is grown for every assortment on each species group instruction, so
                // bark parameters set by an earlier instruction are kept.
                var barkPar = assortment.BarkPar;
                Array.Resize(ref barkPar, Math.Max(barkPar?.Length ?? 0, m_SpecieIndexDic.Count));
                assortment.BarkPar = barkPar;

                foreach (var sgItem in speciesGroupInstruction.SpeciesGroupDefinition)
                {
                    // The species code match is case-sensitive, but the index lookup uses the
                    // upper-cased key.
                    if (sgItem.SpeciesGroupUserID.Value == assortment.SpecieCode)
                    {
                        assortment.SpeciesIndex = m_SpecieIndexDic[sgItem.SpeciesGroupUserID.Value.ToUpper()];
                        assortment.SpecieName = sgItem.SpeciesGroupName;

                        // Reset before the category checks, so a category not handled below leaves
                        // the assortment at None.
                        assortment.BarkCalcType = BarkFunctionCategory.None;
                        if (sgItem.BarkFunction != null)
                        {
                            if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V2p1.BarkFunctionCategoryType.Skogforsk2004Scotspine)
                            {
                                if (sgItem.BarkFunction.Item != null)
                                {
                                    // The latitude from the Scots pine function is stored as
                                    // decimal. When the function has no item, latitude 0 is
                                    // stored.
                                    assortment.Barklat = (decimal)((Schema.StanForD.StanForD2010.V2p1.Skogforsk2004ScotsPineType)(object)sgItem.BarkFunction.Item).Latitude;
                                }
                                else
                                {
                                    assortment.Barklat = 0;
                                }
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V2p1.BarkFunctionCategoryType.SwedishZacco)
                            {
                                // The species index is 0-based (dictionary values start at 0), as
                                // from a price list, so it addresses the BarkPar array directly,
                                // which has one slot per distinct species group.
                                int speciesIndex = assortment.SpeciesIndex;
                                assortment.BarkPar[speciesIndex] = new BarkPar();
                                // Stored as fixed-point integers, truncated toward zero: ConstantA
                                // 1.234 becomes par1 123, and FactorB 0.05678 becomes par2 567.
                                assortment.BarkPar[speciesIndex].par1 = (int)(((Schema.StanForD.StanForD2010.V2p1.SwedishZaccoType)(object)sgItem.BarkFunction.Item).ConstantA * 100);
                                assortment.BarkPar[speciesIndex].par2 = (int)(((Schema.StanForD.StanForD2010.V2p1.SwedishZaccoType)(object)sgItem.BarkFunction.Item).FactorB * 10000);
                                assortment.BarkCalcType = BarkFunctionCategory.SwedishZacco;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V2p1.BarkFunctionCategoryType.Skogforsk2004Norwayspruce)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V2p1.BarkFunctionCategoryType.German)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.German;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V2p1.BarkFunctionCategoryType.None)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.None;
                            }
                        }
                        else
                        {
                            assortment.BarkCalcType = BarkFunctionCategory.None;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The v3p6 version of the species step. It builds its own local index for each instruction
        /// instead of using m_SpecieIndexDic, and it does nothing when there are no assortments or
        /// no definitions.
        /// </summary>
        private static void SetSpecieInfoOnAssortments_v3pX(List<Assortment> assortmentList, Schema.StanForD.StanForD2010.V3p6.SpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (assortmentList == null || assortmentList.Count == 0)
                return;
            if (speciesGroupInstruction == null || speciesGroupInstruction.SpeciesGroupDefinition == null || speciesGroupInstruction.SpeciesGroupDefinition.Length == 0)
                return;

            // Indexes follow definition order and skip null, empty and repeated ids. For example,
            // ids 1, 2, 1, 3 get indexes 0, 1 and 2.
            int i = 0;
            Dictionary<string, int> speciesIndexDic = new Dictionary<string, int>();
            foreach (var item in speciesGroupInstruction.SpeciesGroupDefinition)
            {
                // Keys here keep their case, unlike the v2p1 dictionary.
                if (!string.IsNullOrEmpty(item?.SpeciesGroupUserID?.Value) && !speciesIndexDic.ContainsKey(item.SpeciesGroupUserID.Value))
                {
                    speciesIndexDic.Add(item.SpeciesGroupUserID.Value, i++);
                }
            }

            foreach (var assortment in assortmentList)
            {
                // BarkPar is grown on each call, so when several instructions are applied the
                // parameters set by earlier ones are kept.
                var barkPar = assortment.BarkPar;
                Array.Resize(ref barkPar, Math.Max(barkPar?.Length ?? 0, speciesIndexDic.Count));
                assortment.BarkPar = barkPar;

                foreach (var sgItem in speciesGroupInstruction.SpeciesGroupDefinition)
                {
                    // A definition with a null or empty id never matches, so it cannot cause a
                    // lookup of a missing key.
                    if (!string.IsNullOrEmpty(sgItem?.SpeciesGroupUserID?.Value) && sgItem.SpeciesGroupUserID.Value == assortment.SpecieCode)
                    {
                        assortment.SpeciesIndex = speciesIndexDic[sgItem.SpeciesGroupUserID.Value];
                        assortment.SpecieName = sgItem.SpeciesGroupName;

                        // Starts at None, so a definition with an unhandled category or no bark
                        // function leaves the assortment at None.
                        assortment.BarkCalcType = BarkFunctionCategory.None;
                        if (sgItem.BarkFunction != null)
                        {
                            if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Scotspine)
                            {
                                if (sgItem.BarkFunction.Item != null)
                                {
                                    // Same latitude handling as the v2p1 version: the value is
                                    // converted to decimal, with 0 when the function has no item.
                                    assortment.Barklat = (decimal)((Schema.StanForD.StanForD2010.V3p6.Skogforsk2004ScotsPineType)(object)sgItem.BarkFunction.Item).Latitude;
                                }
                                else
                                {
                                    assortment.Barklat = 0;
                                }
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.SwedishZacco)
                            {
                                // The index is 0-based because speciesIndexDic values start at 0,
                                // so it addresses BarkPar directly. An assortment matched here
                                // always has SpeciesIndex set just above, so the slot is within
                                // the array.
                                int speciesIndex = assortment.SpeciesIndex;
                                assortment.BarkPar[speciesIndex] = new BarkPar();
                                // The same fixed-point scaling as the v2p1 version: ConstantA ×
                                // 100 and FactorB × 10000, each truncated to int.
                                assortment.BarkPar[speciesIndex].par1 = (int)(((Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType)(object)sgItem.BarkFunction.Item).ConstantA * 100);
                                assortment.BarkPar[speciesIndex].par2 = (int)(((Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType)(object)sgItem.BarkFunction.Item).FactorB * 10000);
                                assortment.BarkCalcType = BarkFunctionCategory.SwedishZacco;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Norwayspruce)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.German)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.German;
                            }
                            else if (sgItem.BarkFunction.barkFunctionCategory == Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.None)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.None;
                            }
                        }
                        else
                        {
                            assortment.BarkCalcType = BarkFunctionCategory.None;
                        }
                    }
                }
            }
        }
    }
}
