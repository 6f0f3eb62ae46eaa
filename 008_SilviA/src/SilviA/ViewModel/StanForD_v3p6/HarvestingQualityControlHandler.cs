/*
 * Reads a StanForD 3.6 harvesting quality control file and pairs the operator and machine
 * measurement of each control log. It keeps the deviations, machine minus operator, per species:
 * for length by the operator's log length, and for diameter by category and position. The two
 * selection properties filter these private lists into the X/Y lists and class summaries that the
 * view reads. Setting SelectedSpecies also reapplies the diameter filter. Loading only appends to
 * the lists, so a second load on the same instance adds to what the first one left.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// Kontrollmätning (HQC): skillnaden mellan operatörens och maskinens mätning av varje
    /// kontrollstock, i längd (cm) per stocklängd och i diameter (mm) per mätposition.
    /// </summary>
    public class HarvestingQualityControlHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Null until LoadHarvestingQualityControlDefinition has run.
        /// </summary>
        public HarvestingQualityControlType HarvestingQualityControl { get; private set; }

        public List<string> SpeciesSelectionList { get; } = new List<string>();

        public List<ControlStemSettingsType> ControlValuesSettings { get; } = new List<ControlStemSettingsType>();

        public List<ContactInformationType> OperatorContactInformation { get; } = new List<ContactInformationType>();

        private ContactInformationType selectedOperatorContactInformation;
        public ContactInformationType SelectedOperatorContactInformation
        {
            get => selectedOperatorContactInformation;
            set => SetProperty(ref selectedOperatorContactInformation, value);
        }

        /// <summary>
        /// X and Y lists are parallel: index i of each comes from the same measurement. Length X is
        /// the operator's log length and Y is its deviation; diameter X is the position.
        /// </summary>
        public List<int> LengthXValues { get; } = new List<int>();
        public List<int> LengthYValues { get; } = new List<int>();
        public List<int> DiameterXValues { get; } = new List<int>();
        public List<int> DiameterYValues { get; } = new List<int>();

        /// <summary>
        /// Antal mätningar per avvikelseklass, i samma klasser som diagrammen: 0-2, 2-4, 4-6, 6-8
        /// och mer än 8.
        /// </summary>
        public List<KeyValuePair<string, int>> LengthControlSummaryList { get; } = new List<KeyValuePair<string, int>>();
        public List<KeyValuePair<string, int>> DiameterControlSummaryList { get; } = new List<KeyValuePair<string, int>>();

        /// <summary>
        /// De diameterslag (under bark, på bark) som filen har kontrollmätt. Diagrammet och
        /// summeringen av diameter visar det valda slaget.
        /// </summary>
        public List<ControlLogDiameterCategoryType> CompareDiameterList { get; } = new List<ControlLogDiameterCategoryType>();

        private ControlLogDiameterCategoryType selectedCompareDiameter;
        public ControlLogDiameterCategoryType SelectedCompareDiameter
        {
            get => selectedCompareDiameter;
            set
            {
                selectedCompareDiameter = value;
                // Filters by the new category and by the current species, where null means all.
                // The X, Y and summary lists are cleared and refilled in place rather than
                // replaced.
                var deviations = diameterDeviations.Where(d => d.Category == value && (selectedSpecies == null || d.Species == selectedSpecies)).ToList();
                DiameterXValues.Clear();
                DiameterXValues.AddRange(deviations.Select(d => d.Position));
                DiameterYValues.Clear();
                DiameterYValues.AddRange(deviations.Select(d => d.Deviation));
                DiameterControlSummaryList.Clear();
                DiameterControlSummaryList.AddRange(Summarize(DiameterYValues));
            }
        }

        /// <summary>
        /// One entry per operator diameter that has a machine diameter at the same position and
        /// category.
        /// </summary>
        private readonly List<(string Species, ControlLogDiameterCategoryType Category, int Position, int Deviation)> diameterDeviations = new List<(string, ControlLogDiameterCategoryType, int, int)>();

        /// <summary>
        /// Length is the operator's measured log length, not the machine's.
        /// </summary>
        private readonly List<(string Species, int Length, int Deviation)> lengthDeviations = new List<(string, int, int)>();

        private string selectedSpecies;
        /// <summary>
        /// Det trädslag (namn ur SpeciesSelectionList) vars avvikelser diagrammen och summeringarna
        /// visar; med inget valt (null) visas alla.
        /// </summary>
        public string SelectedSpecies
        {
            get => selectedSpecies;
            set
            {
                SetProperty(ref selectedSpecies, value);
                // Filters on the new value; null keeps every entry, including logs whose species
                // name could not be found.
                var deviations = lengthDeviations.Where(d => value == null || d.Species == value).ToList();
                LengthXValues.Clear();
                LengthXValues.AddRange(deviations.Select(d => d.Length));
                LengthYValues.Clear();
                LengthYValues.AddRange(deviations.Select(d => d.Deviation));
                LengthControlSummaryList.Clear();
                LengthControlSummaryList.AddRange(Summarize(LengthYValues));
                // Assigning the current category back through its setter refilters the diameter
                // lists for the new species.
                SelectedCompareDiameter = selectedCompareDiameter;
            }
        }

        public void LoadHarvestingQualityControlDefinition(string filename)
        {
            var harvestingQualityControlInterface = new HarvestingQualityControlInterface_v3p6();
            // One stream serves both the interface read and the fallback read below.
            using (var data = File.OpenRead(filename))
            {
                harvestingQualityControlInterface.LoadHarvestingQualityControlFile(filename, data);
                // The interface reads only a file named .hqc; a document of another name (a .xml,
                // or one written out of an envelope) is read from the same stream.
                if (harvestingQualityControlInterface.HarvestingQualityControl == null)
                {
                    harvestingQualityControlInterface.HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<HarvestingQualityControlType>(data, false);
                }
            }
            HarvestingQualityControl = harvestingQualityControlInterface.HarvestingQualityControl;

            // Only the first machine is read, so the file must have at least one.
            var machine = HarvestingQualityControl.Machine[0];
            // Species names in definition order; a missing definition list gives an empty
            // selection list.
            SpeciesSelectionList.AddRange((machine.SpeciesGroupDefinition ?? new SpeciesGroupDefinitionWithDetailsAndKeyType[0]).Select(s => s.SpeciesGroupName));
            OperatorContactInformation.AddRange((machine.OperatorDefinition ?? new OperatorDefinitionType[0]).Select(o => o.ContactInformation));
            // The first operator, or null when the machine lists none.
            SelectedOperatorContactInformation = OperatorContactInformation.FirstOrDefault();

            // Only the ControlValuesType entries among the machine's items give control stems.
            foreach (var controlValues in (machine.Items ?? new object[0]).OfType<ControlValuesType>())
            {
                ControlValuesSettings.AddRange(controlValues.ControlStemSettings ?? new ControlStemSettingsType[0]);
                // Stockens trädslag är stammens, med namnet ur maskinens trädslagsdefinitioner.
                string SpeciesName(StemHarvestingQualityControlType stem) => machine.SpeciesGroupDefinition?.FirstOrDefault(d => d.SpeciesGroupKey == stem.SpeciesGroupKey)?.SpeciesGroupName;
                // Stems without an item or logs are skipped. Each log is paired with its stem's
                // species name, which is null when the stem's key has no definition; such logs
                // then show only while SelectedSpecies is null.
                foreach (var (log, species) in (controlValues.Stem ?? new StemHarvestingQualityControlType[0]).Where(s => s.Item?.Log != null).SelectMany(s => s.Item.Log.Select(l => (l, SpeciesName(s)))))
                {
                    // The first measurement of each category is used. A log lacking either one
                    // adds neither a length nor a diameter deviation.
                    var machineMeasurement = log.LogMeasurement?.FirstOrDefault(m => m.logMeasurementCategory == LogMeasurementCategoryType.Machine);
                    var operatorMeasurement = log.LogMeasurement?.FirstOrDefault(m => m.logMeasurementCategory == LogMeasurementCategoryType.Operator);
                    if (machineMeasurement == null || operatorMeasurement == null)
                    {
                        continue;
                    }

                    // Example: an operator length of 430 and a machine length of 434 add (species,
                    // 430, 4). If either value fails to parse, no length entry is added.
                    if (TryParse(operatorMeasurement.LogLength, out int operatorLength) && TryParse(machineMeasurement.LogLength, out int machineLength))
                    {
                        lengthDeviations.Add((species, operatorLength, machineLength - operatorLength));
                    }

                    foreach (var operatorDiameter in operatorMeasurement.ControlLogDiameter ?? new ControlLogDiameterType[0])
                    {
                        // The machine diameter must match on both position and category; an
                        // operator diameter without a match is dropped.
                        var machineDiameter = machineMeasurement.ControlLogDiameter?.FirstOrDefault(d => d.diameterPosition == operatorDiameter.diameterPosition && d.controlLogDiameterCategory == operatorDiameter.controlLogDiameterCategory);
                        if (machineDiameter != null && TryParse(operatorDiameter.diameterPosition, out int position)
                            && TryParse(operatorDiameter.Value, out int operatorValue) && TryParse(machineDiameter.Value, out int machineValue))
                        {
                            diameterDeviations.Add((species, operatorDiameter.controlLogDiameterCategory, position, machineValue - operatorValue));
                        }
                    }
                }
            }

            // Categories in first-seen order, each once.
            CompareDiameterList.AddRange(diameterDeviations.Select(d => d.Category).Distinct());
            // With no diameter deviations this is the category type's default value, and the
            // diameter lists stay empty.
            SelectedCompareDiameter = CompareDiameterList.FirstOrDefault();
            // Null shows all species. Through its setter this fills the length lists and refreshes
            // the diameter lists.
            SelectedSpecies = null;
        }

        /// <summary>
        /// Accepts only integer text in invariant form, so a value such as 43.5 fails and that
        /// measurement is left out.
        /// </summary>
        private static bool TryParse(string text, out int value)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Classes by absolute deviation: the first class covers 0 to 2 inclusive, class i covers
        /// above 2i up to 2i+2, and the last covers above 8. Example: -3, 0, 2 and 9 give 0-2: 2,
        /// 2-4: 1, 4-6: 0, 6-8: 0, &gt; 8: 1.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, int>> Summarize(List<int> deviations)
        {
            for (int i = 0; i < 4; i++)
            {
                yield return new KeyValuePair<string, int>((i * 2) + "-" + (i * 2 + 2), deviations.Count(d => (i == 0 && d == 0) || (Math.Abs(d) > i * 2 && Math.Abs(d) <= i * 2 + 2)));
            }
            yield return new KeyValuePair<string, int>("> 8", deviations.Count(d => Math.Abs(d) > 8));
        }
    }
}
