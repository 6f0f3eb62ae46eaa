/*
 * Merges harvested-production documents so that each machine key yields one document. Merge
 * converts each input with the supplied function and walks its machines, keeping one MergedHpr per
 * MachineKey in a dictionary. A MergedHpr holds the header and machine data of the newest document
 * seen so far, plus one dictionary per kind of definition and for stems. In those dictionaries
 * entries are keyed by the numeric form of their key and are added with replacement only from a
 * document that is newer than the stored one. ToHpr then rebuilds one document per machine.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using static Transform;

    /// <summary>
    /// Accumulates one machine's data across several documents; its header, machine and date fields
    /// always come from the newest document seen.
    /// </summary>
    internal class MergedHpr {

        /// <summary>
        /// Date of the document whose header is currently kept. It is the header's
        /// ModificationDate, or its CreationDate when no modification date is set, and Merge
        /// compares each later document against it.
        /// </summary>
        internal DateTime ModificationDate;
        internal MessageHeaderType HarvestedProductionHeader;

        internal MergedMachine Machine;
        internal string CountryCode;

        /// <summary>
        /// Keyed by the numeric value of each entry's key, so entries with the same key from
        /// different documents end up as a single entry.
        /// </summary>
        internal Dictionary<ulong, DiameterSectionDefinitionMachineType> DiameterSectionDefinition
            = new Dictionary<ulong, DiameterSectionDefinitionMachineType>();

        internal Dictionary<ulong, ObjectDefinitionMachineType> ObjectDefinition
            = new Dictionary<ulong, ObjectDefinitionMachineType>();

        internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition
            = new Dictionary<ulong, OperatorDefinitionType>();

        internal Dictionary<ulong, ProductDefinitionMachineMachineHarvestedProductionType> ProductDefinition
            = new Dictionary<ulong, ProductDefinitionMachineMachineHarvestedProductionType>();

        internal Dictionary<ulong, SpeciesGroupDefinitionMachineType> SpeciesGroupDefinition
            = new Dictionary<ulong, SpeciesGroupDefinitionMachineType>();

        internal Dictionary<ulong, StemHarvestedProductionType> Stem
            = new Dictionary<ulong, StemHarvestedProductionType>();

        /// <summary>
        /// Seeds the accumulator from the first document seen for a machine; nothing is stored yet,
        /// so every entry is added with replacement.
        /// </summary>
        internal MergedHpr(HarvestedProductionType hpr, MachineHarvestedProductionType newMachine) {
            HarvestedProductionHeader = hpr.HarvestedProductionHeader;
            Machine = new MergedMachine(newMachine);
            ModificationDate = hpr.HarvestedProductionHeader.ModificationDate?.Value
                ?? hpr.HarvestedProductionHeader.CreationDate;
            CountryCode = hpr.HarvestedProductionHeader.GetCountryCode();

            AddIfNewer(newMachine.DiameterSectionDefinition, doReplace: true);
            AddIfNewer(newMachine.ObjectDefinition, doReplace: true);
            AddIfNewer(newMachine.OperatorDefinition, doReplace: true);
            AddIfNewer(newMachine.ProductDefinition, doReplace: true);
            AddIfNewer(newMachine.SpeciesGroupDefinition, doReplace: true);
            AddIfNewer(newMachine.Stem, doReplace: true);
        }

        internal HarvestedProductionType ToHpr() {
            var hpr = new HarvestedProductionType();
            hpr.HarvestedProductionHeader = HarvestedProductionHeader;
            hpr.Machine = new MachineHarvestedProductionType[] { ToMachine() };
            return hpr;
        }

        internal MachineHarvestedProductionType ToMachine() {
            var m = new MachineHarvestedProductionType();

            m.MachineHeadManufacturer = Machine.MachineHeadManufacturer;
            m.MachineHeadModel = Machine.MachineHeadModel;
            m.MachineKey = Machine.MachineKey;
            m.MachineUserID = Machine.MachineUserID;
            m.MachineOwnerID = Machine.MachineOwnerID;
            m.MachineApplicationVersion = Machine.MachineApplicationVersion;

            m.MachineBaseManufacturer = Machine.MachineBaseManufacturer;
            m.MachineBaseModel = Machine.MachineBaseModel;
            m.RegistrationNumber = Machine.RegistrationNumber;
            m.MachineOwner = Machine.MachineOwner;
            m.LoggingContractor = Machine.LoggingContractor;
            m.Extension = Machine.Extension;
            m.machineCategory = Machine.machineCategory;

            // Each dictionary is written back as an array sorted by its numeric key, so the output
            // order does not depend on the order of the input documents.
            m.DiameterSectionDefinition = DiameterSectionDefinition.ToSortedArray((x =>
                x.DiameterSectionKey.ToUL()));
            m.ObjectDefinition = ObjectDefinition.ToSortedArray((x =>
                x.ObjectKey.ToUL()));
            m.OperatorDefinition = OperatorDefinition.ToSortedArray((x =>
                x.OperatorKey.ToUL()));
            m.ProductDefinition = ProductDefinition.ToSortedArray((x =>
                x.ProductKey.ToUL()));
            m.SpeciesGroupDefinition = SpeciesGroupDefinition.ToSortedArray((x =>
                x.SpeciesGroupKey.ToUL()));
            // After sorting by stem key, StemNumber is rewritten as the 1-based position, e.g.
            // three merged stems become "1", "2", "3", whatever numbers they had in their source
            // files.
            m.Stem = Stem.ToSortedArray((x => x.GetStemKeyAsUL())).Apply((stem, i) =>
                stem.StemNumber = (i + 1).ToString());

            return m;
        }

        /// <summary>
        /// The AddIfNewer overloads differ only in which dictionary they fill and which key they
        /// extract; doReplace is passed straight to Add.
        /// </summary>
        internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineType> xs, bool doReplace) =>
            ObjectDefinition.Add(xs, x => x.ObjectKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace) =>
            DiameterSectionDefinition.Add(xs, x => x.DiameterSectionKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace) =>
            OperatorDefinition.Add(xs, x => x.OperatorKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<ProductDefinitionMachineMachineHarvestedProductionType> xs,
            bool doReplace) => ProductDefinition.Add(xs, x => x.ProductKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionMachineType> xs, bool doReplace) =>
            SpeciesGroupDefinition.Add(xs, x => x.SpeciesGroupKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<StemHarvestedProductionType> xs, bool doReplace) =>
            Stem.Add(xs, x => x.GetStemKeyAsUL(), doReplace);

        /// <summary>
        /// Adopts the code when none is stored; otherwise any difference throws. For example,
        /// stored "SE" and incoming "FI" throws, and so does an incoming null when a code is
        /// already stored.
        /// </summary>
        internal void SetCountryCode(string countryCode) {
            if (CountryCode == null)
                CountryCode = countryCode;
            if (CountryCode != countryCode)
                throw new Exception("CountryCode mismatch: "
                    + CountryCode + ", " + countryCode);
        }

        //
        // Summary:
        //      Merge the list of HPR files tied to the same machine
        //      into a single HPR given a conversion function to turn
        //      a T into an HPR.

        internal static IEnumerable<HarvestedProductionType> Merge<T>(
            IEnumerable<T> xs, Func<T, HarvestedProductionType> toHpr) {

            // One accumulator per MachineKey string; only the first document for a key creates it.
            var d = new Dictionary<string, MergedHpr>();

            foreach (var x in xs) {
                var hpr = toHpr(x);
                // Inputs that convert to null or carry no machines, and null machine entries, are
                // skipped silently.
                if (hpr?.Machine == null)
                    continue;
                foreach (var m in hpr.Machine) {
                    if (m == null)
                        continue;
                    if (d.TryGetValue(m.MachineKey, out var _m)) {
                        var time = hpr.HarvestedProductionHeader.ModificationDate?.Value
                            ?? hpr.HarvestedProductionHeader.CreationDate;
                        // Strict comparison: a document with the same timestamp is not newer, so
                        // the header and machine seen first for that timestamp are kept.
                        var isnewer = _m.ModificationDate < time;
                        if (isnewer) {
                            // Checked before the header is replaced, so a country mismatch throws
                            // while the accumulator still holds the older header.
                            _m.SetCountryCode(hpr.HarvestedProductionHeader.GetCountryCode());
                            _m.Machine = new MergedMachine(m);
                            _m.ModificationDate = time;
                            _m.HarvestedProductionHeader = hpr.HarvestedProductionHeader;
                        }

                        // Entries are merged from every document, older ones too; isnewer only
                        // decides whether they may overwrite entries that share a key.
                        _m.AddIfNewer(m.DiameterSectionDefinition, isnewer);
                        _m.AddIfNewer(m.ObjectDefinition, isnewer);
                        _m.AddIfNewer(m.OperatorDefinition, isnewer);
                        _m.AddIfNewer(m.ProductDefinition, isnewer);
                        _m.AddIfNewer(m.SpeciesGroupDefinition, isnewer);
                        _m.AddIfNewer(m.Stem, isnewer);
                    }
                    else
                        d.Add(m.MachineKey, new MergedHpr(hpr, m));
                }
            }
            // The result is a deferred query, so ToHpr runs each time it is enumerated, and each
            // run builds new document objects from the dictionaries.
            return
                from m in d.Values
                select m.ToHpr();
        }
    }
}
