/*
 * Combines several harvested-production messages into one message per machine, grouping machine
 * entries by MachineKey. Merge builds a MergedHpr from the first entry seen for each key. It then
 * feeds every later entry for that key through the AddIfNewer overloads, flagging each batch with
 * whether its message is strictly newer than the one held. The newest message supplies the header,
 * machine fields and country code, while definitions, stems and track coordinates are held in
 * dictionaries keyed by their own numeric keys. ToHpr rebuilds a single-machine message from that
 * state, sorting each collection by key and renumbering stems.
 */
using System;
using System.Collections.Generic;
using System.Linq; // Any, Select
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1;

/// <summary>
/// Accumulated state for one machine key, written by the constructor, the AddIfNewer overloads and
/// Merge, and turned back into a message by ToHpr.
/// </summary>
internal class MergedHpr
{
    /// <summary>
    /// Time of the message currently supplying header and machine: its ModificationDate when
    /// present, otherwise its CreationDate. Merge compares each later message against it with a
    /// strict less-than.
    /// </summary>
    internal DateTime ModificationDate;
    internal MessageHeaderType HarvestedProductionHeader;
    internal MergedMachine Machine;
    internal string CountryCode;
    /// <summary>
    /// Diameter section definitions grouped first by owning object key, then by diameter section
    /// key; ToMachine reattaches each inner group to the object definition with the same ObjectKey.
    /// </summary>
    internal Dictionary<ulong, Dictionary<ulong, DiameterSectionDefinitionMachineType>> DiameterSectionDefinition = new ();
    internal Dictionary<ulong, ObjectDefinitionMachineWithDiameterSectionDefinitionsType> ObjectDefinition = new ();
    internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition = new();
    internal Dictionary<ulong, ProductDefinitionMachineHarvestedProductionType> ProductDefinition = new();
    internal Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType> SpeciesGroupDefinition = new(); // 'WithKey' is essential, otherwise tree species go missing
    internal Dictionary<ulong, StemHarvestedProductionType> Stem = new();
    internal Dictionary<ulong, TrackCoordinatesWithStemKeyType> TrackCoordinates = new();

    /// <summary>
    /// Seeds the state from the first message seen for a machine key, passing true for every batch.
    /// </summary>
    internal MergedHpr(
        // Header
        HarvestedProductionType hpr,
        MachineHarvestedProductionType newMachine
    )
    {
        HarvestedProductionHeader = hpr.HarvestedProductionHeader;
        Machine = new MergedMachine(newMachine);
        ModificationDate = hpr.HarvestedProductionHeader.ModificationDate?.Value ?? hpr.HarvestedProductionHeader.CreationDate;
        CountryCode = Extensions.GetCountryCode(hpr.HarvestedProductionHeader);
        // Diameter sections are collected from each object definition before the object
        // definitions themselves are stored, grouped under the owning ObjectKey.
        if (newMachine.ObjectDefinition != null)
        {
            foreach (var item in newMachine.ObjectDefinition)
                AddIfNewer(item.ObjectKey, item.DiameterSectionDefinitions?.DiameterSectionDefinition, true);
        }
        AddIfNewer(newMachine.ObjectDefinition, true);
        AddIfNewer(newMachine.OperatorDefinition, true);
        AddIfNewer(newMachine.ProductDefinition, true);
        AddIfNewer(newMachine.SpeciesGroupDefinition, true);
        AddIfNewer(newMachine.Stem, true);
        AddIfNewer(newMachine.TrackCoordinates, true);
    } // MergedHpr

    /// <summary>
    /// Wraps the rebuilt machine as the only machine of a message that reuses the held header.
    /// </summary>
    internal HarvestedProductionType ToHpr()
    {
        return new HarvestedProductionType
        {
            HarvestedProductionHeader = HarvestedProductionHeader,
            Machine = [ToMachine()]
        };
    } // ToHpr

    internal MachineHarvestedProductionType ToMachine()
    {
        // Each collection is emitted sorted by its key. For stems, the lambda given to Apply
        // overwrites StemNumber with the 1-based position as text, so stems keyed 7, 3, 9 come out
        // numbered "2", "1", "3".
        var result = new MachineHarvestedProductionType
        {
            MachineAttachmentManufacturer = Machine.MachineAttachmentManufacturer,
            MachineAttachmentModel = Machine.MachineAttachmentModel,
            MachineKey = Machine.MachineKey,
            MachineUserID = Machine.MachineUserID,
            MachineOwnerID = Machine.MachineOwnerID,
            MachineApplicationVersion = Machine.MachineApplicationVersion,
            MachineBaseManufacturer = Machine.MachineBaseManufacturer,
            MachineBaseModel = Machine.MachineBaseModel,
            BaseMachineManufacturerID = Machine.BaseMachineManufacturerID,
            RegistrationNumber = Machine.RegistrationNumber,
            MachineOwner = Machine.MachineOwner,
            LoggingContractor = Machine.LoggingContractor,
            Extension = Machine.Extension,
            machineCategory = Machine.machineCategory,
            ObjectDefinition = ObjectDefinition.ToSortedArray(x => x.ObjectKey),
            OperatorDefinition = OperatorDefinition.ToSortedArray(x => x.OperatorKey),
            ProductDefinition = ProductDefinition.ToSortedArray(x => x.ProductKey),
            SpeciesGroupDefinition = SpeciesGroupDefinition.ToSortedArray(x => x.SpeciesGroupKey),
            Stem = Stem.ToSortedArray(x => x.GetStemKeyAsUL()).Apply((stem, i) => stem.StemNumber = (i + 1).ToString()),
            TrackCoordinates = TrackCoordinates.ToSortedArray(x => x.TrackingKey)
        };
        // Only objects whose key has a collected diameter section group get
        // DiameterSectionDefinitions assigned here; other objects are left untouched.
        if (result.ObjectDefinition != null)
        {
            foreach (var od in result.ObjectDefinition)
            {
                if (DiameterSectionDefinition.TryGetValue(od.ObjectKey, out var dsd))
                {
                    od.DiameterSectionDefinitions = new DiameterSectionDefinitionsHarvestedProductionType
                    {
                        DiameterSectionDefinition = dsd.ToSortedArray(x => x.DiameterSectionKey)
                    };
                }
            }
        }
        return result;
    } // ToMachine

    /// <summary>
    /// Each overload passes its batch, a key selector and doReplace to the dictionary's Add helper,
    /// so entries from different messages are matched by that key.
    /// </summary>
    internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineWithDiameterSectionDefinitionsType> xs, bool doReplace)
    {
        ObjectDefinition.Add(xs, x => x.ObjectKey, doReplace);
    } // AddIfNewer

    /// <summary>
    /// Null or empty input returns before any group is created, so an object key gets an inner
    /// dictionary only once it has at least one section.
    /// </summary>
    internal void AddIfNewer(ulong objectKey, IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace)
    {
        if (xs == null) return;
        if (!xs.Any()) return;
        if (!DiameterSectionDefinition.TryGetValue(objectKey, out var dsd))
        {
            dsd = new Dictionary<ulong, DiameterSectionDefinitionMachineType>();
            DiameterSectionDefinition.Add(objectKey, dsd);
        }
        dsd.Add(xs, x => x.DiameterSectionKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace)
    {
        OperatorDefinition.Add(xs, x => x.OperatorKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<ProductDefinitionMachineHarvestedProductionType> xs, bool doReplace)
    {
        ProductDefinition.Add(xs, x => x.ProductKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType> xs, bool doReplace)
    {
        SpeciesGroupDefinition.Add(xs, x => x.SpeciesGroupKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<StemHarvestedProductionType> xs, bool doReplace)
    {
        // Stems are matched by the numeric form of their stem key, the same value ToMachine sorts
        // by.
        Stem.Add(xs, x => x.GetStemKeyAsUL(), doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<TrackCoordinatesWithStemKeyType> xs, bool doReplace)
    {
        TrackCoordinates.Add(xs, x => x.TrackingKey, doReplace);
    } // AddIfNewer

    /// <summary>
    /// The first non-null value is kept. Any later value that differs, including null once a code
    /// is held, throws. Merge calls this only when a newer message takes over.
    /// </summary>
    internal void SetCountryCode(
        string countryCode
    )
    {
        if (CountryCode == null) CountryCode = countryCode; // first
        if (CountryCode != countryCode) throw new Exception("CountryCode mismatch: " + CountryCode + ", " + countryCode);
    } // SetCountryCode

    /// <summary>
    /// Merge a sequence of HarvestedProductionType by machineKey.
    /// Per machineKey create a MergedHpr object.
    /// Return a sequence of HarvestedProductionType from the MergedHpr objects.
    /// </summary>
    internal static IEnumerable<HarvestedProductionType> Merge<T>(
        IEnumerable<T> xs,
        Func<T, HarvestedProductionType> toHpr
    )
    {
        // One MergedHpr per MachineKey; a null MachineKey throws here, since Dictionary rejects
        // null keys.
        var dict = new Dictionary<string, MergedHpr>();
        foreach (var x0 in xs)
        {
            var hpr = toHpr(x0);
            // Messages that convert to null or carry no machine list are skipped, as are null
            // machine entries below.
            if (hpr?.Machine == null) continue;
            foreach (var m in hpr.Machine)
            {
                if (m == null) continue;
                if (dict.TryGetValue(m.MachineKey, out var merged))
                {
                    var mtime = hpr.HarvestedProductionHeader.ModificationDate?.Value ?? hpr.HarvestedProductionHeader.CreationDate;
                    // Strictly later only. For example, with a held time of 10:00, a message at
                    // 11:00 takes over, while one at 10:00 does not. The 10:00 case includes a
                    // second entry for the same machine within one message, and its batches are
                    // still added, with doReplace false.
                    var doReplace = merged.ModificationDate < mtime;
                    if (doReplace)
                    {
                        // This runs before anything else is changed, so a country mismatch throws
                        // while the held header and machine still belong to the older message.
                        merged.SetCountryCode(hpr.HarvestedProductionHeader.GetCountryCode());
                        merged.Machine = new MergedMachine(m);
                        merged.ModificationDate = mtime;
                        merged.HarvestedProductionHeader = hpr.HarvestedProductionHeader;
                    }
                    // Same order as the constructor: diameter sections are gathered per object
                    // before the object definitions are added.
                    if (m.ObjectDefinition != null)
                    {
                        foreach (var od in m.ObjectDefinition)
                            merged.AddIfNewer(od.ObjectKey, od.DiameterSectionDefinitions?.DiameterSectionDefinition, doReplace);
                    }
                    merged.AddIfNewer(m.ObjectDefinition, doReplace);
                    merged.AddIfNewer(m.OperatorDefinition, doReplace);
                    merged.AddIfNewer(m.ProductDefinition, doReplace);
                    merged.AddIfNewer(m.SpeciesGroupDefinition, doReplace);
                    merged.AddIfNewer(m.Stem, doReplace);
                    merged.AddIfNewer(m.TrackCoordinates, doReplace);
                }
                else
                {
                    dict.Add(m.MachineKey, new MergedHpr(hpr, m));
                }
            }
        }
        // Select is lazy, so ToHpr runs each time the result is enumerated, and every enumeration
        // builds new message objects from the held state.
        return dict.Values.Select(x => x.ToHpr());
    } // Merge
} // MergedHpr
