/*
 * Runs a bucking simulation of harvested stems against product assortments and returns the
 * harvested production result. Each public SilviCalcStart overload gathers assortments, either
 * from a bucking instruction file or from product instruction messages plus species group data. It
 * reads stems from STM or HPR data and hands stems and assortments to the private StartSimulation.
 * That method pairs stem species with assortment species by code and then by name, rewrites
 * assortment species codes to the stem codes, and calls Optimization.StartSimulation. Messages
 * gathered on the way live in m_Messages, which the final call replaces through its out parameter
 * and which GetErrors, Messages and ErrorFound expose.
 */
using EvdaNix.StanForD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using FSTypes = EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using FSTypesV36 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using FSTypesV40 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.SilviCalc
{
    public class SilviCom
    {
        /// <summary>
        /// The methods below throw plain Exception objects with text messages rather than these
        /// values.
        /// </summary>
        public enum ExceptionErrors
        {
            UnknownStanForDVersion = 0,
            ErrorReadingOin = 1,
            BuckingInstructionMissing = 2,
            StemFileMissing = 3,
            ErrorReadingHpr = 4
        };

        private Dictionary<string, int> m_SpecieIndexDic;


        /// <summary>
        /// Shared by every call on this instance: the first two overloads clear it, the stem
        /// readers append to it by ref, and the final simulation replaces it through out, so
        /// concurrent calls on one instance share and overwrite it.
        /// </summary>
        private List<StandForDNETMessage> m_Messages = new List<StandForDNETMessage>();


        /// <summary>
        /// Reads assortments and species from the bucking instruction file at aptFilePath and stems
        /// from every path in stamfiler. Returns null rather than throwing when none of the stem
        /// files exists, so callers must check for null.
        /// </summary>
        public FSTypes.HarvestedProductionType SilviCalcStart(ApteringsmetodEnum apteringsmetod, string aptFilePath,
        List<string> stamfiler, CancellationToken token, IProgress<string> progressCallback)
        {
            m_Messages.Clear();

            // Check if any of the stem files exist
            var stemExists = stamfiler.Any(x => File.Exists(x));
            if (!stemExists)
            {
                return null;
            }
            // The bucking file's own messages go to the front of the list, so they come before any
            // stem-reading messages.
            Aptfil aptFile = Optimization.VerifyAptfil(aptFilePath);
            m_Messages.InsertRange(0, aptFile.Messages);


            var assortments = aptFile.GetAssortments();

            var stems = new List<Stem>();

            var aptSpecies = new List<Tuple<int, string>>();
            foreach (var item in aptFile.GetSpecies().OrderBy(x => x.SpeciesIndex))
            {
                // Species are ordered by SpeciesIndex and shifted to one-based numbers, e.g.
                // SpeciesIndex 0 becomes 1; this numbering is what the STM reader receives.
                aptSpecies.Add(new Tuple<int, string>(item.SpeciesIndex + 1, item.SpeciesName));
            }

            foreach (var item in stamfiler)
            {
                // The extension test ignores case, so ".stm" and ".Stm" both use the STM reader,
                // and every other extension is read as HPR.
                if (Path.GetExtension(item).ToUpperInvariant().Equals(".STM"))
                {
                    using (var fileStream = new FileStream(item, FileMode.Open))
                    {
                        stems.AddRange(Optimization.GetStammarFromStm(fileStream, aptSpecies, ref m_Messages));
                    }
                }
                else
                {
                    using (var fileStream = new FileStream(item, FileMode.Open))
                    {
                        stems.AddRange(Optimization.GetStammarFromHpr(fileStream, ref m_Messages));
                    }
                }
            }

            // Through out, m_Messages afterwards holds the list the simulation returned.
            return StartSimulation(stems, assortments, apteringsmetod, token, progressCallback,
                out m_Messages);
        }

        /// <summary>
        /// Takes streams instead of paths. Both streams are closed and disposed here, so the caller
        /// must not use them after this call.
        /// </summary>
        public FSTypes.HarvestedProductionType SilviCalcStart(ApteringsmetodEnum apteringsmetod, Stream aptStream, Stream stamfilStream, CancellationToken token, IProgress<string> progressCallback)
        {
            m_Messages.Clear();

            Aptfil aptFile = Optimization.VerifyAptfil(aptStream);
            m_Messages.InsertRange(0, aptFile.Messages);
            

            var assortments = aptFile.GetAssortments();
            // The bucking stream is closed only once the assortments have been read from the
            // parsed file.
            aptStream.Close();
            aptStream.Dispose();

            // Get the stems
            var aptSpecies = new List<Tuple<int, string>>();
            foreach (var item in aptFile.GetSpecies().OrderBy(x=>x.SpeciesIndex))
            {
                aptSpecies.Add(new Tuple<int, string>(item.SpeciesIndex+1, item.SpeciesName));
            }

            // The stem stream is first read as STM; when that gives null or no stems, the same
            // stream is passed to the HPR reader.
            var stems = Optimization.GetStammarFromStm(stamfilStream, aptSpecies, ref m_Messages);
            if (stems == null || stems.Count == 0)
                stems = Optimization.GetStammarFromHpr(stamfilStream, ref m_Messages);

            stamfilStream.Close();
            stamfilStream.Dispose();

            return StartSimulation(stems, assortments, apteringsmetod, token, progressCallback,
                out m_Messages);
        }

        /// <summary>
        /// Builds assortments from each product instruction separately, writes bucking limits from
        /// their product matrices, then loads species group definitions for the used species from
        /// the .spi files in spiFolder. Throws when pinLista is null or empty.
        /// </summary>
        public FSTypes.HarvestedProductionType SilviCalcStart(ApteringsmetodEnum apteringsmetod, List<FSTypes.ProductInstructionType> pinLista,
            List<string> stamfiler, string spiFolder, CancellationToken token, IProgress<string> progressCallback)
        {
            var assortments = new List<Assortment>();
            var specieIdList = new List<string>();
            if (pinLista == null || pinLista.Count == 0)
            {
                throw new Exception("No product instructions found");
            }
            foreach (var pin in pinLista)
            {
                // Passing one instruction at a time keeps this pin's new assortments at the end of
                // the list, which the index arithmetic below depends on.
                assortments.AddRange(PinHelper.GetAssortments(new List<FSTypes.ProductInstructionType> { pin }));
                specieIdList.AddRange(pin.ProductDefinition.Select(x => x.Item.SpeciesGroupUserID));
                // PinHelper gave one assortment per product definition, in the same order, at the end
                // of the list, so each definition's criteria go to its own assortment.
                for (int pd = 0; pd < pin.ProductDefinition.Length; pd++)
                {
                    // Both casts take the same Item object: one view gives the product matrices,
                    // the other the length and diameter classes.
                    var productDetails = (FSTypes.ProductDefinitionWithDetailsType)pin.ProductDefinition[pd].Item;
                    var commonDetails = (FSTypes.ProductDefinitionWithCommonDetailsType)pin.ProductDefinition[pd].Item;
                    // Example: with 3 assortments from earlier pins and 2 definitions in this pin,
                    // Count is 5, so pd 0 maps to index 3 and pd 1 to index 4.
                    var assortment = assortments[assortments.Count - pin.ProductDefinition.Length + pd];
                    // The class grid is walked only when at least one matrix item carries a
                    // limiting criterion; otherwise the price matrix is left untouched.
                    if (productDetails.ProductMatrixes.ProductMatrixItem.Any(x => x.BuckingCriteriaSpecified && x.BuckingCriteria != FSTypes.BuckingCriteriaType.Nolimit))
                    {
                        for (int lengthIndex = 0; lengthIndex < commonDetails.LengthDefinition.LengthClass.Length; lengthIndex++)
                        {
                            for (int diameterIndex = 0; diameterIndex < commonDetails.DiameterDefinition.DiameterClasses.DiameterClass.Length; diameterIndex++)
                            {
                                // A cell is found by the lower limits of its length and diameter
                                // class, not by position; grid cells with no matching matrix item
                                // keep their current value.
                                var matrixItem = productDetails.ProductMatrixes.ProductMatrixItem.FirstOrDefault(x => x.lengthClassLowerLimit == commonDetails.LengthDefinition.LengthClass[lengthIndex].LengthClassLowerLimit && x.diameterClassLowerLimit == commonDetails.DiameterDefinition.DiameterClasses.DiameterClass[diameterIndex].DiameterClassLowerLimit);
                                if (matrixItem != null && matrixItem.BuckingCriteriaSpecified && matrixItem.BuckingCriteria != FSTypes.BuckingCriteriaType.Nolimit)
                                {
                                    // The criterion is stored in the price matrix cell as a
                                    // negative code: -1 for top, -2 for middle and -3 for butt
                                    // diameter.
                                    switch (matrixItem.BuckingCriteria)
                                    {
                                        case FSTypes.BuckingCriteriaType.Nolimit:
                                            {
                                                break;
                                            }
                                        case FSTypes.BuckingCriteriaType.TopDiameterUR:
                                            {
                                                assortment.PriceMatrix.SetLimitationValue(lengthIndex, diameterIndex, -1);
                                                break;
                                            }
                                        case FSTypes.BuckingCriteriaType.MiddleDiameterUR:
                                            {
                                                assortment.PriceMatrix.SetLimitationValue(lengthIndex, diameterIndex, -2);
                                                break;
                                            }
                                        case FSTypes.BuckingCriteriaType.ButtDiameterUR:
                                            {
                                                assortment.PriceMatrix.SetLimitationValue(lengthIndex, diameterIndex, -3);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (assortments.Count == 0)
            {
                throw new Exception("NO_PRODUCTS_FOUND");
            }
            // IDs are one-based in list order across all pins, e.g. three assortments get 1, 2 and
            // 3.
            int id = 1;
            foreach (var item in assortments)
            {
                item.AssortmentId = id++;
            }

            // A species id used by several definitions collapses to one entry, so each species
            // group is looked up once in the folder.
            var usedProducts = specieIdList.Distinct().ToList();
            if (usedProducts.Count == 0)
            {
                throw new Exception("NO_MATCHING_SPECIES_FOUND");
            }

            // LoadSpeciesGroupInstructionFromSpecieList throws when any used species id is found
            // in none of the folder's .spi files.
            var spi = SpiHelper.LoadSpeciesGroupInstructionFromSpecieList(spiFolder, usedProducts);
            SetSpecieInfoOnAssortments(assortments, spi);

            // Stems here come from GetStammar over the whole path list, rather than from a reader
            // picked by extension as in the first overload.
            return StartSimulation(Optimization.GetStammar(stamfiler, ref m_Messages), assortments, apteringsmetod, token, progressCallback, out m_Messages);
        }

        /// <summary>
        /// Sends all PINs to PinHelper in one call and takes species data from the given spi
        /// messages. stamfilStream is not closed here, so it stays with the caller.
        /// </summary>
        public FSTypes.HarvestedProductionType SilviCalcStart(ApteringsmetodEnum apteringsmetod, List<FSTypes.ProductInstructionType> pinLista,
            List<FSTypes.SpeciesGroupInstructionType> spiLista, Stream stamfilStream, CancellationToken token, IProgress<string> progressCallback)
        {
            if (pinLista == null || !pinLista.Any())
            {
                throw new Exception("No product instructions found");
            }

            // Get assortments from PIN
            List<Assortment> assortments = PinHelper.GetAssortments(pinLista);

            // Add assortmentIDs
            int id = 1;
            foreach (var item in assortments)
            {
                item.AssortmentId = id++;
            }

            m_SpecieIndexDic = new Dictionary<string, int>();

            // With a null spiLista no species setup runs, and assortments keep whatever PinHelper
            // set.
            if (spiLista != null)
            {
                // Each call replaces BarkPar on every assortment with a new array sized for that
                // spi, so with several spi messages the last one decides the BarkPar arrays.
                foreach (var item in spiLista)
                {
                    SetSpecieInfoOnAssortments(assortments, item);
                }
            }

            // Set matched species to Specie code
            foreach (var item in assortments)
            {
                // MatchedSpeciesCode keeps the PIN's own code, because StartSimulation may later
                // overwrite SpecieCode with the stems' code.
                item.MatchedSpeciesCode = item.SpecieCode;
            }


            // No species list is passed to the STM reader here; HPR is tried when STM gives null
            // or no stems.
            var stems = Optimization.GetStammarFromStm(stamfilStream,null,ref m_Messages);

            if (stems == null || !stems.Any())
                stems = Optimization.GetStammarFromHpr(stamfilStream, ref m_Messages);

            return StartSimulation(stems, assortments, apteringsmetod, token, progressCallback, out m_Messages);
        }

        public List<StandForDNETMessage> GetErrors()
        {
            // Returns the live list, not a copy, so a later Clear on this instance also empties
            // what the caller holds.
            return m_Messages;
        }

        public List<StandForDNETMessage> Messages
        {
            get
            { return m_Messages; }
            // The empty private setter discards any assignment; reads always return m_Messages.
            private set
            { }
        }

        public bool ErrorFound()
        {
            // True when the list holds any entry at all; the entries themselves are not inspected.
            return m_Messages.Any();
        }

        /// <summary>
        /// Pairs stem species with assortment species in passes, each run only while some stem
        /// species is still unmatched: exact code, code ignoring case, assortment name containing
        /// the stem name, then stem name containing the assortment name. speciesInfo maps a stem
        /// code to an assortment code.
        /// </summary>
        private static FSTypes.HarvestedProductionType StartSimulation(List<Stem> stemList,
            List<Assortment> assortments,
            ApteringsmetodEnum apteringsmetod, CancellationToken token,
            IProgress<string> progressCallback,
            out List<StandForDNETMessage> messageList)
        {
            // The name passes below take a name's index in stemSpecieName as the index of its code
            // in stemSpecieList, and likewise pair productSpecieName with productSpecieList.
            var stemSpecieList = stemList.Select(x => x.SpecieCode.ToUpper()).Distinct().ToList();
            var stemSpecieName = stemList.Select(x => x.TradslagsNamn.ToUpper()).Distinct().ToList();
            var productSpecieList = assortments.Select(x => x.SpecieCode.ToUpper()).Distinct().ToList();
            var productSpecieName = assortments.Select(x => x.SpecieName.ToUpper()).Distinct().ToList();

            Dictionary<string, string> speciesInfo = new Dictionary<string, string>();
            foreach (var specie in stemSpecieList)
            {
                // Both sides are already upper case, so this pass needs an exact match; the first
                // matching code wins.
                var matchedSpecie = productSpecieList.FirstOrDefault(x => x.CompareTo(specie) == 0);
                if (matchedSpecie != null)
                {
                    speciesInfo.Add(specie, matchedSpecie);
                }
            }

            // Equal counts mean every stem species has a partner, so this and the later passes are
            // skipped.
            if (stemSpecieList.Count() != speciesInfo.Count())
            {
                for (int i = 0; i < stemSpecieList.Count(); i++)
                {
                    var stemSpecie = stemSpecieList[i];
                    var productSpecie = productSpecieList.FirstOrDefault(x => x.ToLower() == stemSpecie.ToLower());
                    if (productSpecie != null)
                    {
                        // The ContainsKey check keeps pairs found by an earlier pass, since Add
                        // throws on a duplicate key.
                        if (!speciesInfo.ContainsKey(stemSpecieList.ElementAt(stemSpecieList.IndexOf(stemSpecie))))
                        {
                            speciesInfo.Add(stemSpecieList.ElementAt(stemSpecieList.IndexOf(stemSpecie)), productSpecie);
                        }
                    }
                }
            }

            if (stemSpecieList.Count() != speciesInfo.Count())
            {
                for (int i = 0; i < stemSpecieList.Count(); i++)
                {
                    var stemName = stemSpecieName[i];
                    // Example: stem name "PINE" matches an assortment named "PINE SAWLOG", because
                    // the assortment name contains the stem name, and the stem code is mapped to
                    // that assortment's code.
                    var productSpecie = productSpecieName.FirstOrDefault(x => x.ToLower().Contains(stemName.ToLower()));
                    if (productSpecie != null)
                    {
                        if (!speciesInfo.ContainsKey(stemSpecieList.ElementAt(stemSpecieName.IndexOf(stemName))))
                        {
                            speciesInfo.Add(stemSpecieList.ElementAt(stemSpecieName.IndexOf(stemName)), productSpecieList[productSpecieName.IndexOf(productSpecie)]);
                        }
                    }
                }
            }

            if (stemSpecieList.Count() != speciesInfo.Count())
            {
                for (int i = 0; i < productSpecieName.Count(); i++)
                {
                    // Reverse direction: a stem name "SCOTS PINE" contains the assortment name
                    // "PINE". The bounds test keeps the name index usable as an index into
                    // stemSpecieList.
                    var productSpecie = productSpecieName.Select(x => x.ToUpper()).Distinct().ToList()[i];
                    var stemName = stemSpecieName.FirstOrDefault(x => x.ToLower().Contains(productSpecie.ToLower()));
                    if (stemName != null && stemSpecieName.IndexOf(stemName) < stemSpecieList.Count)
                    {
                        if (!speciesInfo.ContainsKey(stemSpecieList.ElementAt(stemSpecieName.IndexOf(stemName))))
                        {
                            speciesInfo.Add(stemSpecieList.ElementAt(stemSpecieName.IndexOf(stemName)), productSpecieList[productSpecieName.IndexOf(productSpecie)]);
                        }
                    }
                }
            }

            // When every pair maps a code to itself, no assortment is rewritten.
            if (speciesInfo.Any(x => x.Key != x.Value))
            {
                foreach (var speciesItem in speciesInfo)
                {
                    foreach (var product in assortments)
                    {
                        // Each assortment whose code equals a paired assortment code, ignoring
                        // case, takes the stem code. For example, stem "T" paired with assortment
                        // code "1" turns every "1" assortment into "T", so the optimizer sees the
                        // stems' codes.
                        if (product.SpecieCode.ToLower() == speciesItem.Value.ToLower())
                        {
                            product.SpecieCode = speciesItem.Key;
                        }
                    }
                }
            }

            // Thrown only when no stem species found any partner; a partly matched set still runs,
            // and stems without a partner reach the optimizer unchanged.
            if (speciesInfo.Count == 0)
            {
                throw new Exception("NO_MATCHING_PRODUCTS_FOUND");
            }
            return Optimization.StartSimulation(stemList, assortments, apteringsmetod,
                token,
                progressCallback,
                out messageList,
                null);
        }

        /// <summary>
        /// Copies species index, name and bark function settings from one species group instruction
        /// onto the assortments whose SpecieCode equals a group's SpeciesGroupUserID, compared with
        /// case-sensitive ==. Returns without change when either input is null or empty.
        /// </summary>
        private static void SetSpecieInfoOnAssortments(List<Assortment> assortmentList, FSTypes.SpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (assortmentList == null || assortmentList.Count == 0)
            {
                return;
            }

            if (speciesGroupInstruction == null || speciesGroupInstruction.SpeciesGroupDefinition == null || speciesGroupInstruction.SpeciesGroupDefinition.Length == 0)
            {
                return;
            }

            // Create dictionary with speciesIndex
            int currentIndex = 1;
            Dictionary<string, int> speciesDic = new Dictionary<string, int>();
            foreach (var item in speciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (!string.IsNullOrEmpty(((FSTypes.CommonSpeciesGroupDefinitionType)item)?.SpeciesGroupUserID) && !speciesDic.ContainsKey(((FSTypes.CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID))
                {
                    speciesDic.Add(((FSTypes.CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID, currentIndex++);
                }
            }

            foreach (var assortmentItem in assortmentList)
            {
                // Replaced on each call for every assortment, matched or not, and sized to the
                // number of distinct ids; only the SwedishZacco branch below fills an entry.
                assortmentItem.BarkPar = new BarkPar[speciesDic.Count];

                foreach (var item in speciesGroupInstruction.SpeciesGroupDefinition)
                {
                    // Every matching definition is applied, so with a repeated id the last one
                    // decides the values.
                    if (!string.IsNullOrEmpty(((FSTypes.CommonSpeciesGroupDefinitionType)item)?.SpeciesGroupUserID) && ((FSTypes.CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID == assortmentItem.SpecieCode)
                    {
                        // Only the first bark function is used. It is converted to the V3.6 form,
                        // whose category and Item are read below.
                        var barkFunction = FSTypesV36.Transform.To((FSTypesV40.IBarkFunctionType)((FSTypes.SpeciesGroupDefinitionWithDetailsAndBarkFunctionType)item).BarkFunction[0]);

                        assortmentItem.SpeciesIndex = speciesDic[((FSTypes.CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID];
                        assortmentItem.SpecieName = ((FSTypes.CommonSpeciesGroupDefinitionType)item).SpeciesGroupName;
                        // Categories not handled below leave None.
                        assortmentItem.BarkCalcType = BarkFunctionCategory.None;
                        if (barkFunction != null)
                        {
                            if (barkFunction.barkFunctionCategory == FSTypesV36.BarkFunctionCategoryType.Skogforsk2004ScotsPine)
                            {
                                if (barkFunction.Item != null)
                                {
                                    // Latitude passes through int before becoming decimal; a
                                    // missing Item gives 0.
                                    assortmentItem.Barklat = (decimal)(int)((FSTypesV36.Skogforsk2004ScotsPineType)barkFunction.Item).Latitude;
                                }
                                else
                                {
                                    assortmentItem.Barklat = 0;
                                }

                                assortmentItem.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine;
                            }
                            else if (barkFunction.barkFunctionCategory == FSTypesV36.BarkFunctionCategoryType.SwedishZacco)
                            {
                                // SpeciesIndex is one-based, so idx is that species' slot in
                                // BarkPar.
                                var idx = assortmentItem.SpeciesIndex - 1;
                                assortmentItem.BarkPar[idx] = new BarkPar();
                                // The coefficients are scaled and truncated to integers: ConstantA
                                // 0.25 gives par1 25, and FactorB 0.0625 gives par2 625.
                                assortmentItem.BarkPar[idx].par1 = (int)(((FSTypesV36.SwedishZaccoType)barkFunction.Item).ConstantA * 100);
                                assortmentItem.BarkPar[idx].par2 = (int)(((FSTypesV36.SwedishZaccoType)barkFunction.Item).FactorB * 10000);
                                assortmentItem.BarkCalcType = BarkFunctionCategory.SwedishZacco;
                            }
                            else if (barkFunction.barkFunctionCategory == FSTypesV36.BarkFunctionCategoryType.Skogforsk2010PulpwoodAndSawlogs)
                            {
                                // This Skogforsk 2010 category is stored as
                                // BarkFunctionCategory.German.
                                assortmentItem.BarkCalcType = BarkFunctionCategory.German;
                            }
                            else if (barkFunction.barkFunctionCategory == FSTypesV36.BarkFunctionCategoryType.Skogforsk2004NorwaySpruce)
                            {
                                assortmentItem.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
                            }
                            else if (barkFunction.barkFunctionCategory == FSTypesV36.BarkFunctionCategoryType.None)
                            {
                                assortmentItem.BarkCalcType = BarkFunctionCategory.None;
                            }
                        }
                        else
                        {
                            assortmentItem.BarkCalcType = BarkFunctionCategory.None;
                        }
                    }
                }
            }
        }
    }
}
