/*
 * Combines harvesting quality control documents so that each machine, identified by MachineKey,
 * ends up in a single output document. Merge walks the inputs in order. The first document seen
 * for a key builds a MergedHqc, and each later one is folded in through the AddIfNewer overloads,
 * with doReplace true only when its header timestamp is strictly later than the one held. Entries
 * are kept in dictionaries under numeric or tuple keys. ToHqc rebuilds a schema document from
 * them, with definitions sorted by key and stems renumbered.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
	/// <summary>
	/// Accumulated state for one machine: the header, machine details and timestamp of the newest
	/// document seen so far, plus the keyed entries gathered from every document for that machine.
	/// </summary>
	class MergedHqc
	{
		/// <summary>
		/// Timestamp of the document that last supplied Header and Machine, taken from
		/// ModificationDate or, when that is absent, from CreationDate; Merge compares each
		/// incoming document against it.
		/// </summary>
		internal DateTime ModificationDate;
		internal MessageHeaderType Header;
		internal MergedMachine Machine;
		public string CountryCode;
		public string SawCutWidth;
		internal Dictionary<ulong, DiameterSectionDefinitionMachineType> DiameterSectionDefinition = new Dictionary<ulong, DiameterSectionDefinitionMachineType>();
		internal Dictionary<ulong, ObjectDefinitionMachineType> ObjectDefinition = new Dictionary<ulong, ObjectDefinitionMachineType>();
		internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition = new Dictionary<ulong, OperatorDefinitionType>();
		internal Dictionary<ulong, ProductDefinitionMachineHarvestingQualityControlType> ProductDefinition = new Dictionary<ulong, ProductDefinitionMachineHarvestingQualityControlType>();
		internal Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndKeyType> SpeciesGroupDefinition = new Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndKeyType>();
		/// <summary>
		/// Stems keyed by GetStemKeyAsUL; their StemNumber values are rewritten on output, so the
		/// numbering from the inputs is not kept.
		/// </summary>
		internal Dictionary<ulong, StemHarvestingQualityControlType> Stem = new Dictionary<ulong, StemHarvestingQualityControlType>();
		internal Dictionary<ulong, TrackCoordinatesType> Tracking = new Dictionary<ulong, TrackCoordinatesType>();
		/// <summary>
		/// Keyed by species group user ID, operator key and calibration date, so calibrations at
		/// different dates sit side by side; a missing species group gives a null first element,
		/// which a tuple key still accepts.
		/// </summary>
		internal Dictionary<(string sg, ulong srk, DateTime dt), DiameterCalibrationType> DiameterCalibration = new Dictionary<(string sg, ulong srk, DateTime dt), DiameterCalibrationType>();
		internal Dictionary<(string sg, ulong srk, DateTime dt), LengthCalibrationType> LengthCalibration = new Dictionary<(string sg, ulong srk, DateTime dt), LengthCalibrationType>();
		/// <summary>
		/// Keyed by species group, processing category and RandomStartTime rather than by a single
		/// numeric key.
		/// </summary>
		internal Dictionary<(string sg, ProcessingCategoryType pc, DateTime dt), ControlStemSettingsType> ControlStemSettings = new Dictionary<(string sg, ProcessingCategoryType pc, DateTime dt), ControlStemSettingsType>();

		/// <summary>
		/// Seeds state from the first document for a machine, adding every collection with
		/// doReplace true because nothing is held yet. The header is dereferenced, so a document
		/// without HarvestingQualityControlHeader throws here.
		/// </summary>
		public MergedHqc(HarvestingQualityControlType hqc, MachineHarvestingQualityControlType newMachine)
		{
			Header = hqc.HarvestingQualityControlHeader;
			Machine = new MergedMachine(newMachine);
			ModificationDate = (hqc.HarvestingQualityControlHeader.ModificationDate?.Value ?? hqc.HarvestingQualityControlHeader.CreationDate);
			CountryCode = hqc.HarvestingQualityControlHeader.GetCountryCode();
			AddIfNewer(newMachine.OperatorDefinition, true);
			AddIfNewer(newMachine.SpeciesGroupDefinition, true);
			AddIfNewer(newMachine.Tracking, true);
			if (newMachine.Items != null)
				foreach (var item in newMachine.Items)
					switch (item)
					{
						case CalibrationValuesType o:
							AddIfNewer(o.DiameterCalibration, true);
							AddIfNewer(o.LengthCalibration, true);
							break;
						case ControlValuesType o:
							// If a machine carries several ControlValues items, the saw cut width
							// of the last one is kept.
							SawCutWidth = o.SawCutWidth;
							AddIfNewer(o.ObjectDefinition, true);
							AddIfNewer(o.ProductDefinition, true);
							AddIfNewer(o.ControlStemSettings, true);
							AddIfNewer(o.Stem, true);
							break;
					}
		}


		/// <summary>
		/// Wraps the merged machine in a new document that reuses the newest header, so each output
		/// document holds exactly one machine.
		/// </summary>
		internal HarvestingQualityControlType ToHqc()
		{
			var hqc = new HarvestingQualityControlType();
			hqc.HarvestingQualityControlHeader = Header;
			hqc.Machine = new[] { ToMachine() };
			return hqc;
		}

		internal MachineHarvestingQualityControlType ToMachine()
		{
			var machine = new MachineHarvestingQualityControlType();
			machine.MachineHeadManufacturer = Machine.MachineHeadManufacturer;
			machine.MachineHeadModel = Machine.MachineHeadModel;
			machine.MachineKey = Machine.MachineKey;
			machine.MachineUserID = Machine.MachineUserID;
			machine.MachineOwnerID = Machine.MachineOwnerID;
			machine.MachineApplicationVersion = Machine.MachineApplicationVersion;
			machine.MachineBaseManufacturer = Machine.MachineBaseManufacturer;
			machine.MachineBaseModel = Machine.MachineBaseModel;
			machine.BaseMachineManufacturerID = Machine.BaseMachineManufacturerID;
			machine.RegistrationNumber = Machine.RegistrationNumber;
			machine.MachineOwner = Machine.MachineOwner;
			machine.LoggingContractor = Machine.LoggingContractor;
			machine.Extension = Machine.Extension;
			machine.machineCategory = Machine.machineCategory;


			// ControlValues is always emitted, even with empty collections; CalibrationValues is
			// added only when at least one diameter or length calibration was collected.
			machine.Items = (GetCalibrationValues() == null)
				? new object[] { GetControlValues() }
				: new object[] { GetControlValues(), GetCalibrationValues() };
			// Definitions are emitted in ascending numeric key order, whatever order they arrived
			// in.
			machine.OperatorDefinition = OperatorDefinition.ToSortedArray(x => x.OperatorKey.ToUL());
			machine.SpeciesGroupDefinition = SpeciesGroupDefinition.ToSortedArray(x => x.SpeciesGroupKey.ToUL());
			machine.Tracking = Tracking.ToSortedArray(x => (x.TrackingKey as string).ToUL());
			return machine;
		}

		/// <summary>
		/// Stems are sorted by numeric stem key and then numbered from 1 by position: stems with
		/// keys 7, 3 and 12 come out as 3, 7, 12 with StemNumber "1", "2", "3".
		/// </summary>
		ControlValuesType GetControlValues() => new ControlValuesType
		{
			SawCutWidth = SawCutWidth,
			ControlStemSettings = ControlStemSettings.ToArray(),
			ObjectDefinition = ObjectDefinition.ToSortedArray((x) => x.ObjectKey.ToUL()),
			ProductDefinition = ProductDefinition.ToSortedArray(x => x.ProductKey.ToUL()),
			Stem = Stem.ToSortedArray(x => x.GetStemKeyAsUL()).Apply((stem, i) => stem.StemNumber = (i + 1).ToString()),
		};

		/// <summary>
		/// Returns null when no calibrations exist, which ToMachine uses to leave out the
		/// CalibrationValues item.
		/// </summary>
		CalibrationValuesType GetCalibrationValues()
			=> (DiameterCalibration.Count == 0 && LengthCalibration.Count == 0)
			? null
			: new CalibrationValuesType
			{
				DiameterCalibration = DiameterCalibration.ToArray(),
				LengthCalibration = LengthCalibration.ToArray(),
			};


		/// <summary>
		/// Each overload feeds one dictionary, supplies the key the entry is stored under, and
		/// passes doReplace through unchanged.
		/// </summary>
		internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineType> xs, bool doReplace)
			=> ObjectDefinition.Add(xs, x => x.ObjectKey.ToUL(), doReplace);
		public void AddIfNewer(IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace)
			=> DiameterSectionDefinition.Add(xs, x => x.DiameterSectionKey.ToUL(), doReplace);
		internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace)
			=> OperatorDefinition.Add(xs, x => x.OperatorKey.ToUL(), doReplace);
		internal void AddIfNewer(IEnumerable<ProductDefinitionMachineHarvestingQualityControlType> xs, bool doReplace)
			=> ProductDefinition.Add(xs, x => x.ProductKey.ToUL(), doReplace);
		internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionWithDetailsAndKeyType> xs, bool doReplace)
			=> SpeciesGroupDefinition.Add(xs, x => x.SpeciesGroupKey.ToUL(), doReplace);
		internal void AddIfNewer(IEnumerable<StemHarvestingQualityControlType> xs, bool doReplace)
			=> Stem.Add(xs, x => x.GetStemKeyAsUL(), doReplace);
		internal void AddIfNewer(IEnumerable<TrackCoordinatesType> xs, bool doReplace)
			=> Tracking.Add(xs, x => (x.TrackingKey as string).ToUL(), doReplace);

		internal void AddIfNewer(IEnumerable<DiameterCalibrationType> xs, bool doReplace)
			=> DiameterCalibration.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.GetOperatorKeyAsUL(), x.CalibrationDate), doReplace);
		internal void AddIfNewer(IEnumerable<LengthCalibrationType> xs, bool doReplace)
			=> LengthCalibration.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.GetOperatorKeyAsUL(), x.CalibrationDate), doReplace);

		internal void AddIfNewer(IEnumerable<ControlStemSettingsType> xs, bool doReplace)
			=> ControlStemSettings.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.ProcessingCategory, x.RandomStartTime), doReplace);

		/// <summary>
		/// Adopts the code when none is held; otherwise the incoming code must equal the held one,
		/// so an incoming null against a held code also throws. Merge calls this only for newer
		/// documents, so an older document with a different code is never checked.
		/// </summary>
		internal void SetCountryCode(string countryCode)
		{
			if (CountryCode is null) CountryCode = countryCode;
			if (CountryCode != countryCode) throw new Exception("CountryCode mismatch: " + CountryCode + ", " + countryCode);
		}

		/// <summary>
		/// Groups the inputs by MachineKey. Null documents, documents without machines and null
		/// machine entries are skipped. A null MachineKey makes the dictionary lookup throw
		/// ArgumentNullException. The output has one document per distinct key.
		/// </summary>
		internal static IEnumerable<HarvestingQualityControlType> Merge<T>(IEnumerable<T> xs, Func<T, HarvestingQualityControlType> toHqc)
		{
			var merged = new Dictionary<string, MergedHqc>();
			foreach (var x in xs)
			{
				var hqc = toHqc(x);
				if (hqc?.Machine == null) continue;
				foreach (var newMachine in hqc.Machine)
				{
					if (newMachine == null) continue;
					if (merged.TryGetValue(newMachine.MachineKey, out var machine))
					{
						var modificationDate = (hqc.HarvestingQualityControlHeader.ModificationDate?.Value ?? hqc.HarvestingQualityControlHeader.CreationDate);
						// The comparison is strict, so a document with the same timestamp as the
						// held one counts as older; on a tie, the header and machine details seen
						// first stay.
						var doReplace = machine.ModificationDate < modificationDate;
						// SetCountryCode runs first, so a mismatch throws before any header-level
						// field of this machine changes.
						if (doReplace)
						{
							machine.SetCountryCode(hqc.HarvestingQualityControlHeader.GetCountryCode());
							machine.Machine = new MergedMachine(newMachine);
							machine.ModificationDate = modificationDate;
							machine.Header = hqc.HarvestingQualityControlHeader;
						}
						// Entries are offered for every document, older or newer; only the
						// doReplace flag differs.
						machine.AddIfNewer(newMachine.OperatorDefinition, doReplace);
						machine.AddIfNewer(newMachine.SpeciesGroupDefinition, doReplace);
						machine.AddIfNewer(newMachine.Tracking, doReplace);
						if (newMachine.Items != null)
							foreach (var item in newMachine.Items)
								switch (item)
								{
									case CalibrationValuesType o:
										machine.AddIfNewer(o.DiameterCalibration, doReplace);
										machine.AddIfNewer(o.LengthCalibration, doReplace);
										break;
									case ControlValuesType o:
										// Unlike the constructor, this overwrites the saw cut
										// width only for a newer document, and then even with a
										// null value.
										if (doReplace) machine.SawCutWidth = o.SawCutWidth;
										machine.AddIfNewer(o.ObjectDefinition, doReplace);
										machine.AddIfNewer(o.ProductDefinition, doReplace);
										machine.AddIfNewer(o.ControlStemSettings, doReplace);
										machine.AddIfNewer(o.Stem, doReplace);
										break;
								}
					}
					else
					{
						merged.Add(newMachine.MachineKey, new MergedHqc(hqc, newMachine));
					}
				}
			}
			return merged.ToArray().To(x => x.ToHqc());
		}

	}

	/// <summary>
	/// Snapshot of the machine identity fields from the newest document for a key. ToMachine copies
	/// them back field by field, so a field added here must also be set in the constructor and
	/// copied in ToMachine.
	/// </summary>
	class MergedMachine
	{
		internal string MachineHeadManufacturer;
		internal MachineHeadModelType MachineHeadModel;
		internal string MachineKey;
		internal UserIDType MachineUserID;
		internal string MachineOwnerID;
		internal string MachineApplicationVersion;
		internal string MachineBaseManufacturer;
		internal MachineBaseModelType MachineBaseModel;
		internal string BaseMachineManufacturerID;
		internal string RegistrationNumber;
		internal ContactInformationType MachineOwner;
		internal ContactInformationType LoggingContractor;
		internal ExtensionType Extension;
		internal MachineCategoryType machineCategory;


		internal MergedMachine(MachineWithHeadType m)
		{
			MachineHeadManufacturer = m.MachineHeadManufacturer;
			MachineHeadModel = m.MachineHeadModel;
			MachineKey = m.MachineKey;
			MachineUserID = m.MachineUserID;
			MachineOwnerID = m.MachineOwnerID;
			MachineApplicationVersion = m.MachineApplicationVersion;
			MachineBaseManufacturer = m.MachineBaseManufacturer;
			MachineBaseModel = m.MachineBaseModel;
			BaseMachineManufacturerID = m.BaseMachineManufacturerID;
			RegistrationNumber = m.RegistrationNumber;
			MachineOwner = m.MachineOwner;
			LoggingContractor = m.LoggingContractor;
			Extension = m.Extension;
			machineCategory = m.machineCategory;
		}
	}
}
