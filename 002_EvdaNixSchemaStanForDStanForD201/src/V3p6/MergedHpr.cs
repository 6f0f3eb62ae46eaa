/*
 * Merges harvested-production documents so that each machine, identified by its MachineKey, ends
 * up in one combined document. Merge feeds each document's machines into a MergedHpr per key, and
 * the first sighting of a key builds the entry through the constructor. Later sightings update
 * that entry through AddIfNewer, with a doReplace flag that is true only when the incoming header
 * date is later. Keyed definitions, stems and tracking are held in dictionaries keyed by a ulong.
 * ToHpr and ToMachine then rebuild a one-machine document with each collection turned into a
 * key-sorted array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
using System;
using System.Collections.Generic;
using System.Linq;

class MergedHpr
{
	/// <summary>
	/// Header ModificationDate, or CreationDate when that is absent; Merge compares it to decide
	/// whether a later document replaces the header and machine data.
	/// </summary>
	internal DateTime ModificationDate;

	internal MessageHeaderType HarvestedProductionHeader;

	internal string CountryCode;

	internal MergedMachine Machine;

	/// <summary>
	/// Each collection is keyed by the ulong form of its own key field, so a repeated key
	/// overwrites or is kept rather than duplicated, as Transform.Add decides.
	/// </summary>
	internal Dictionary<ulong, DiameterSectionDefinitionMachineType> DiameterSectionDefinition = new Dictionary<ulong, DiameterSectionDefinitionMachineType>();

	internal Dictionary<ulong, ObjectDefinitionMachineType> ObjectDefinition = new Dictionary<ulong, ObjectDefinitionMachineType>();

	internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition = new Dictionary<ulong, OperatorDefinitionType>();

	internal Dictionary<ulong, ProductDefinitionMachineHarvestedProductionType> ProductDefinition = new Dictionary<ulong, ProductDefinitionMachineHarvestedProductionType>();

	internal Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndKeyType> SpeciesGroupDefinition = new Dictionary<ulong, SpeciesGroupDefinitionWithDetailsAndKeyType>();

	internal Dictionary<ulong, StemHarvestedProductionType> Stem = new Dictionary<ulong, StemHarvestedProductionType>();

	internal Dictionary<ulong, TrackCoordinatesType> Tracking = new Dictionary<ulong, TrackCoordinatesType>();

	/// <summary>
	/// Seeds the merge from a machine's first document, passing doReplace true because nothing is
	/// stored yet.
	/// </summary>
	internal MergedHpr(HarvestedProductionType hpr, MachineHarvestedProductionType newMachine)
	{
		HarvestedProductionHeader = hpr.HarvestedProductionHeader;
		Machine = new MergedMachine(newMachine);
		ModificationDate = hpr.HarvestedProductionHeader.ModificationDate?.Value ?? hpr.HarvestedProductionHeader.CreationDate;
		// May stay null; SetCountryCode fills it from a later newer document.
		CountryCode = Extensions.GetCountryCode(hpr.HarvestedProductionHeader);
		AddIfNewer(newMachine.DiameterSectionDefinition, doReplace: true);
		AddIfNewer(newMachine.ObjectDefinition, doReplace: true);
		AddIfNewer(newMachine.OperatorDefinition, doReplace: true);
		AddIfNewer(newMachine.ProductDefinition, doReplace: true);
		AddIfNewer(newMachine.SpeciesGroupDefinition, doReplace: true);
		AddIfNewer(newMachine.Stem, doReplace: true);
		AddIfNewer(newMachine.Tracking, doReplace: true);
	}

	internal HarvestedProductionType ToHpr()
	{
		HarvestedProductionType obj = new HarvestedProductionType();
		obj.HarvestedProductionHeader = HarvestedProductionHeader;
		// The result always holds exactly one machine, since merging is done per MachineKey.
		obj.Machine = new MachineHarvestedProductionType[1] { ToMachine() };
		return obj;
	}

	internal MachineHarvestedProductionType ToMachine()
	{
		return new MachineHarvestedProductionType
		{
			MachineHeadManufacturer = Machine.MachineHeadManufacturer,
			MachineHeadModel = Machine.MachineHeadModel,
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
			DiameterSectionDefinition = StanForD2010.Transform.ToSortedArray(DiameterSectionDefinition, (DiameterSectionDefinitionMachineType x) => x.DiameterSectionKey.ToUL()),
			ObjectDefinition = StanForD2010.Transform.ToSortedArray(ObjectDefinition, (ObjectDefinitionMachineType x) => x.ObjectKey.ToUL()),
			OperatorDefinition = StanForD2010.Transform.ToSortedArray(OperatorDefinition, (OperatorDefinitionType x) => x.OperatorKey.ToUL()),
			ProductDefinition = StanForD2010.Transform.ToSortedArray(ProductDefinition, (ProductDefinitionMachineHarvestedProductionType x) => x.ProductKey.ToUL()),
			SpeciesGroupDefinition = StanForD2010.Transform.ToSortedArray(SpeciesGroupDefinition, (SpeciesGroupDefinitionWithDetailsAndKeyType x) => x.SpeciesGroupKey.ToUL()),
			Stem = StanForD2010.Transform.ToSortedArray(Stem, (StemHarvestedProductionType x) => x.GetStemKeyAsUL()).Apply(delegate(StemHarvestedProductionType stem, int i)
			{
				// The delegate sets StemNumber from the array index plus one, so index 0 gives "1"
				// and index 2 gives "3"; stems are renumbered after merging rather than keeping
				// their source numbers.
				stem.StemNumber = (i + 1).ToString();
			}),
			Tracking = StanForD2010.Transform.ToSortedArray(Tracking, (TrackCoordinatesType x) => (x.TrackingKey as string).ToUL())
		};
	}

	/// <summary>
	/// Each AddIfNewer overload only picks the target dictionary and key selector and passes
	/// doReplace through to Transform.Add.
	/// </summary>
	internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(ObjectDefinition, xs, (ObjectDefinitionMachineType x) => x.ObjectKey.ToUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(DiameterSectionDefinition, xs, (DiameterSectionDefinitionMachineType x) => x.DiameterSectionKey.ToUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(OperatorDefinition, xs, (OperatorDefinitionType x) => x.OperatorKey.ToUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<ProductDefinitionMachineHarvestedProductionType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(ProductDefinition, xs, (ProductDefinitionMachineHarvestedProductionType x) => x.ProductKey.ToUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionWithDetailsAndKeyType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(SpeciesGroupDefinition, xs, (SpeciesGroupDefinitionWithDetailsAndKeyType x) => x.SpeciesGroupKey.ToUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<StemHarvestedProductionType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(Stem, xs, (StemHarvestedProductionType x) => x.GetStemKeyAsUL(), doReplace);
	}

	internal void AddIfNewer(IEnumerable<TrackCoordinatesType> xs, bool doReplace)
	{
		StanForD2010.Transform.Add(Tracking, xs, (TrackCoordinatesType x) => (x.TrackingKey as string).ToUL(), doReplace);
	}

	/// <summary>
	/// Accepts the first code seen and then demands that every later code matches. With "SE"
	/// stored, "SE" passes and "NO" throws. A null argument is accepted only while nothing is
	/// stored.
	/// </summary>
	internal void SetCountryCode(string countryCode)
	{
		if (CountryCode == null)
		{
			CountryCode = countryCode;
		}
		if (CountryCode != countryCode)
		{
			throw new Exception("CountryCode mismatch: " + CountryCode + ", " + countryCode);
		}
	}

	/// <summary>
	/// Reads xs once, in order, and the date comparison means later input with the same date does
	/// not override earlier input.
	/// </summary>
	internal static IEnumerable<HarvestedProductionType> Merge<T>(IEnumerable<T> xs, Func<T, HarvestedProductionType> toHpr)
	{
		Dictionary<string, MergedHpr> dict = new Dictionary<string, MergedHpr>();
		foreach (T item in xs)
		{
			HarvestedProductionType hpr = toHpr(item);
			// Null documents, null machine arrays and null machine entries are skipped without
			// error.
			if (hpr?.Machine == null)
			{
				continue;
			}
			MachineHarvestedProductionType[] machine = hpr.Machine;
			foreach (MachineHarvestedProductionType newMachine in machine)
			{
				if (newMachine == null)
				{
					continue;
				}
				if (dict.TryGetValue(newMachine.MachineKey, out var m))
				{
					// Same date fallback as the constructor, so the two stay comparable.
					DateTime instant = hpr.HarvestedProductionHeader.ModificationDate?.Value ?? hpr.HarvestedProductionHeader.CreationDate;
					// Strict less-than: equal dates keep the stored header and machine, and
					// doReplace stays false for the collections.
					bool doReplace = m.ModificationDate < instant;
					if (doReplace)
					{
						// Runs before any field is overwritten, so a country mismatch throws with
						// the entry still unchanged.
						m.SetCountryCode(Extensions.GetCountryCode(hpr.HarvestedProductionHeader));
						m.Machine = new MergedMachine(newMachine);
						m.ModificationDate = instant;
						m.HarvestedProductionHeader = hpr.HarvestedProductionHeader;
					}
					// Runs even when the document is older, so items with keys not yet stored can
					// still be added with doReplace false.
					m.AddIfNewer(newMachine.DiameterSectionDefinition, doReplace);
					m.AddIfNewer(newMachine.ObjectDefinition, doReplace);
					m.AddIfNewer(newMachine.OperatorDefinition, doReplace);
					m.AddIfNewer(newMachine.ProductDefinition, doReplace);
					m.AddIfNewer(newMachine.SpeciesGroupDefinition, doReplace);
					m.AddIfNewer(newMachine.Stem, doReplace);
					m.AddIfNewer(newMachine.Tracking, doReplace);
				}
				else
				{
					dict.Add(newMachine.MachineKey, new MergedHpr(hpr, newMachine));
				}
			}
		}
		// Lazy projection: ToHpr runs only when the result is enumerated, and each enumeration
		// builds new documents.
		return from x in dict.Values
			select x.ToHpr();
	}
}
}
