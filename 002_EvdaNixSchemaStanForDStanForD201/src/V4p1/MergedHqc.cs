/*
 * Combines several harvesting-quality-control messages into one message per machine, grouping
 * machine entries by MachineKey. Merge seeds a MergedHqc from the first entry for each key and
 * folds later entries in through the AddIfNewer overloads. Each batch is marked with whether its
 * message is strictly newer than the one held. Calibration-values items feed the diameter and
 * length calibration dictionaries; control-values items feed the object, product,
 * control-stem-settings and stem dictionaries plus SawCutWidth. ToHqc rebuilds one machine holding
 * exactly one control-values item and one calibration-values item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1;

/// <summary>
/// Accumulated state for one machine key, filled by the constructor and Merge and turned back into
/// a message by ToHqc.
/// </summary>
internal class MergedHqc
{
    internal DateTime ModificationDate;
    internal MessageHeaderType Header;
    internal MergedMachine Machine;
    public string CountryCode;
    /// <summary>
    /// A single value, not keyed. In the constructor the last ControlValues item's value wins; in
    /// Merge only a strictly newer message overwrites it.
    /// </summary>
    public string SawCutWidth; // StandTable adapter sends in this parameter

    internal Dictionary<ulong, DiameterSectionDefinitionMachineType> DiameterSectionDefinition = new();
    internal Dictionary<ulong, ObjectDefinitionMachineType> ObjectDefinition = new();
    internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition = new();
    internal Dictionary<ulong, ProductDefinitionMachineHarvestingQualityControlType> ProductDefinition = new();
    internal Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType> SpeciesGroupDefinition = new(); // 'WithKey' is essential, otherwise tree species go missing
    internal Dictionary<ulong, StemHarvestingQualityControlType> Stem = new() ;
    internal Dictionary<ulong, TrackCoordinatesWithStemKeyType> TrackCoordinates = new();

    // added by StandTableAdapter:
    internal Dictionary<(string, ulong, DateTime), DiameterCalibrationType> DiameterCalibration = new();
    /// <summary>
    /// Both calibration dictionaries are keyed by species group user ID, operator key and
    /// calibration date, so two calibrations that differ only in date are both kept.
    /// </summary>
    internal Dictionary<(string, ulong, DateTime), LengthCalibrationType> LengthCalibration = new();
    /// <summary>
    /// Control stem settings are keyed by species group user ID, processing category and random
    /// start time.
    /// </summary>
    internal Dictionary<(string, ProcessingCategoryType, DateTime), ControlStemSettingsType> ControlStemSettings = new();

    /// <summary>
    /// Seeds state from the first message for a machine key, passing true for every batch. Object
    /// definitions, product definitions and stems are read from ControlValues items, while
    /// operators and species groups are read from the machine itself.
    /// </summary>
    public MergedHqc(
        // Header
        HarvestingQualityControlType hqc,
        MachineHarvestingQualityControlType newMachine
    )
    {
        Header = hqc.HarvestingQualityControlHeader;
        Machine = new MergedMachine(newMachine);
        ModificationDate = hqc.HarvestingQualityControlHeader.ModificationDate?.Value ?? hqc.HarvestingQualityControlHeader.CreationDate;
        CountryCode = Extensions.GetCountryCode(hqc.HarvestingQualityControlHeader);
        AddIfNewer(newMachine.OperatorDefinition, true);
        AddIfNewer(newMachine.SpeciesGroupDefinition, true);
        if (newMachine.Items != null)
        {
            foreach (var o in newMachine.Items)
            {
                // CalibrationValues is tested first, and anything else is tried as ControlValues.
                // An item that is neither has no effect.
                if (o is CalibrationValuesType) // added by StandTableAdapter
                {
                    var cv = o as CalibrationValuesType;
                    AddIfNewer(cv.DiameterCalibration, true);
                    AddIfNewer(cv.LengthCalibration, true);
                }
                else
                {
                    var cv = o as ControlValuesType;
                    if (cv != null)
                    {
                        // If one machine holds several ControlValues items, the last one's
                        // SawCutWidth is kept.
                        SawCutWidth = cv.SawCutWidth;
                        AddIfNewer(cv.ObjectDefinition, true);
                        AddIfNewer(cv.ProductDefinition, true);
                        AddIfNewer(cv.ControlStemSettings, true);
                        AddIfNewer(cv.Stem, true);
                    }
                }
            }
        }
    } // MergedHqc

    /// <summary>
    /// Builds a message from the held header with the rebuilt machine as its only machine.
    /// </summary>
    internal HarvestingQualityControlType ToHqc()
    {
        var result = new HarvestingQualityControlType();
        result.HarvestingQualityControlHeader = Header;
        result.Machine = [ToMachine()];
        return result;
    } // ToHqc

    /// <summary>
    /// Copies machine fields from the held MergedMachine, then rebuilds the items list and the
    /// machine-level definitions.
    /// </summary>
    internal MachineHarvestingQualityControlType ToMachine()
    {
        var result = new MachineHarvestingQualityControlType();
        result.MachineAttachmentManufacturer = Machine.MachineAttachmentManufacturer;
        result.MachineAttachmentModel = Machine.MachineAttachmentModel;
        result.MachineKey = Machine.MachineKey;
        result.MachineUserID = Machine.MachineUserID;
        result.MachineOwnerID = Machine.MachineOwnerID;
        result.MachineApplicationVersion = Machine.MachineApplicationVersion;
        result.MachineBaseManufacturer = Machine.MachineBaseManufacturer;
        result.MachineBaseModel = Machine.MachineBaseModel;
        result.BaseMachineManufacturerID = Machine.BaseMachineManufacturerID;
        result.RegistrationNumber = Machine.RegistrationNumber;
        result.MachineOwner = Machine.MachineOwner;
        result.LoggingContractor = Machine.LoggingContractor;
        result.Extension = Machine.Extension;
        result.machineCategory = Machine.machineCategory;
        // Always emits these two items in this order, ControlValues then CalibrationValues,
        // whether or not the merged inputs contained either kind.
        result.Items =
        [
            new ControlValuesType // ControlValues
                {
                // Stems are sorted by numeric stem key, and the lambda given to Apply rewrites
                // StemNumber as the 1-based position, so stems keyed 7, 3, 9 become "2", "1", "3".
                Stem = Stem.ToSortedArray(x => x.GetStemKeyAsUL()).Apply((stem, i) => stem.StemNumber = (i + 1).ToString()),
                SawCutWidth = SawCutWidth,
                ControlStemSettings = ControlStemSettings.ToArray(),
                ObjectDefinition = ObjectDefinition.ToSortedArray(x => x.ObjectKey),
                ProductDefinition = ProductDefinition.ToSortedArray(x => x.ProductKey)
            },
            new CalibrationValuesType // CalibrationValues
            {
                DiameterCalibration = DiameterCalibration.ToArray(),
                LengthCalibration = LengthCalibration.ToArray()
            }
        ];
        // Operator and species group definitions go on the machine itself, not inside the items,
        // matching where the constructor and Merge read them.
        result.OperatorDefinition = OperatorDefinition.ToSortedArray(x => x.OperatorKey);
        result.SpeciesGroupDefinition = SpeciesGroupDefinition.ToSortedArray(x => x.SpeciesGroupKey);
        return result;
    } // ToMachine

    /// <summary>
    /// Each overload passes its batch, a key selector and doReplace to the dictionary's Add helper,
    /// which matches entries from different messages by that key.
    /// </summary>
    internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineType> xs, bool doReplace)
    {
        ObjectDefinition.Add(xs, x => x.ObjectKey, doReplace);
    } // AddIfNewer

    public void AddIfNewer(IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace)
    {
        DiameterSectionDefinition.Add(xs, x => x.DiameterSectionKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace)
    {
        OperatorDefinition.Add(xs, x => x.OperatorKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<ProductDefinitionMachineHarvestingQualityControlType> xs, bool doReplace)
    {
        ProductDefinition.Add(xs, x => x.ProductKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType> xs, bool doReplace)
    {
        SpeciesGroupDefinition.Add(xs, x => x.SpeciesGroupKey, doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<StemHarvestingQualityControlType> xs, bool doReplace)
    {
        Stem.Add(xs, x => x.GetStemKeyAsUL(), doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<DiameterCalibrationType> xs, bool doReplace)
    {
        DiameterCalibration.Add(xs, x => (x.SpeciesGroupUserID, x.OperatorKey, x.CalibrationDate), doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<LengthCalibrationType> xs, bool doReplace)
    {
        LengthCalibration.Add(xs, x => (x.SpeciesGroupUserID, x.OperatorKey, x.CalibrationDate), doReplace);
    } // AddIfNewer

    internal void AddIfNewer(IEnumerable<ControlStemSettingsType> xs, bool doReplace)
    {
        ControlStemSettings.Add(xs, x => (x.SpeciesGroupUserID, x.ProcessingCategory, x.RandomStartTime), doReplace);
    } // AddIfNewer

    /// <summary>
    /// Keeps the first non-null code and throws on any later value that differs, including null
    /// once a code is held. Merge calls this only for a strictly newer message.
    /// </summary>
    internal void SetCountryCode(
        string countryCode
    )
    {
        if (CountryCode == null) CountryCode = countryCode; // first
        if (CountryCode != countryCode) throw new Exception("CountryCode mismatch: " + CountryCode + ", " + countryCode);
    } // SetCountryCode

    /// <summary>
    /// Merge a sequence of HarvestingQualityControlType by machineKey.
    /// Per machineKey create a MergedHqc object.
    /// Return a sequence of HarvestingQualityControlType from the MergedHqc objects.
    /// </summary>
    internal static IEnumerable<HarvestingQualityControlType> Merge<T>(
        IEnumerable<T> xs,
        Func<T, HarvestingQualityControlType> toHqc
    )
    {
        // One MergedHqc per MachineKey; a null MachineKey throws, since Dictionary rejects null
        // keys.
        var dict = new Dictionary<string, MergedHqc>();
        foreach (var x0 in xs)
        {
            var hqc = toHqc(x0);
            // Messages that convert to null or carry no machine list are skipped, as are null
            // machine entries below.
            if (hqc?.Machine == null) continue;
            foreach (var m in hqc.Machine)
            {
                if (m == null) continue;
                if (dict.TryGetValue(m.MachineKey, out var merged))
                {
                    var mtime = hqc.HarvestingQualityControlHeader.ModificationDate?.Value ?? hqc.HarvestingQualityControlHeader.CreationDate;
                    // Strictly later only. A held time of 10:00 is replaced by 11:00 but not by
                    // another 10:00, so a repeated machine key within one message adds its batches
                    // with doReplace false.
                    var doReplace = merged.ModificationDate < mtime;
                    if (doReplace)
                    {
                        // Done before the header and machine change, so a mismatch throws while
                        // the older message's values are still held.
                        merged.SetCountryCode(hqc.HarvestingQualityControlHeader.GetCountryCode());
                        merged.Machine = new MergedMachine(m);
                        merged.ModificationDate = mtime;
                        merged.Header = hqc.HarvestingQualityControlHeader;
                    }
                    merged.AddIfNewer(m.OperatorDefinition, doReplace);
                    merged.AddIfNewer(m.SpeciesGroupDefinition, doReplace);
                    if (m.Items != null)
                    {
                        foreach (var o in m.Items)
                        {
                            // Same type split as the constructor: calibration items first, then
                            // control values, and any other item type is ignored.
                            if (o is CalibrationValuesType) // added by StandTableAdapter
                            {
                                var cv = o as CalibrationValuesType;
                                merged.AddIfNewer(cv.DiameterCalibration, doReplace);
                                merged.AddIfNewer(cv.LengthCalibration, doReplace);
                            }
                            else
                            {
                                var cv = o as ControlValuesType;
                                if (cv != null)
                                {
                                    // Unlike in the constructor, an older or same-time message
                                    // never changes SawCutWidth, even though its other batches are
                                    // still added.
                                    if (doReplace) merged.SawCutWidth = cv.SawCutWidth;
                                    merged.AddIfNewer(cv.ObjectDefinition, doReplace);
                                    merged.AddIfNewer(cv.ProductDefinition, doReplace);
                                    merged.AddIfNewer(cv.ControlStemSettings, doReplace);
                                    merged.AddIfNewer(cv.Stem, doReplace);
                                }
                            }
                        }
                    }
                }
                else
                {
                    dict.Add(m.MachineKey, new MergedHqc(hqc, m));
                }
            }
        }
        // The dictionary is copied to an array first, so the result is built from a snapshot of
        // its entries.
        return dict.ToArray().To(x => x.ToHqc());
    } // Merge
} // MergedHqc
