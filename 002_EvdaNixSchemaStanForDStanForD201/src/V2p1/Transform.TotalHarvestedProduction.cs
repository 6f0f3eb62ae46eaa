/*
 * Converts total harvested production data from the shared interfaces and the V3p0, V3p1 and V4p0
 * interfaces into V2p1 types. Each converter returns null when the shared Transform.IsDefault
 * reports its input as default. Otherwise it builds the V2p1 object field by field, calling other
 * To overloads for nested parts. Dispatcher overloads that take a shared interface switch on the
 * runtime type and forward to the per-version converter. They return null when no case matches.
 * Array overloads convert each element through the shared Transform.To helper.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
	public static partial class Transform
	{
		/// <summary>
		/// Maps a V4p0 machine onto the V2p1 machine. The V4p0 attachment manufacturer and model
		/// fill the V2p1 head manufacturer and model fields. MachineOwner and LoggingContractor are
		/// converted with required set to true, while the other nested parts use the default
		/// overloads.
		/// </summary>
		public static MachineTotalHarvestedProductionType To(this StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new MachineTotalHarvestedProductionType {
					MachineKey = x.MachineKey,
					MachineUserID = To<UserIDType>(x.MachineUserID),
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = To(x.MachineBaseModel),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = To(x.MachineOwner, required:true),
					LoggingContractor = To(x.LoggingContractor, required:true),
					OperatorDefinition = To(x.OperatorDefinition),
					Extension = To(x.Extension),
					machineCategory = To(x.machineCategory),
					MachineHeadManufacturer = x.MachineAttachmentManufacturer,
					MachineHeadModel = To(x.MachineAttachmentModel),
					SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
					ProductDefinition = To(x.ProductDefinition),
					ObjectDefinition = To(x.ObjectDefinition),
					Total = To(x.Total),
					UserDefinedData = To(x.UserDefinedData)
				};
		}

		/// <summary>
		/// Converts each element with its own To() call through the shared Transform.To array
		/// helper.
		/// </summary>
		public static MachineTotalHarvestedProductionType[] To(this StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// The first matching case wins, so V4p0 is tried before V3p0 and V2p1. This order decides
		/// which converter handles an object that implements more than one of these interfaces. An
		/// input that matches none of them yields null.
		/// </summary>
		public static ProductDefinitionMachineType To(this StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType x)
		{
			switch (x)
			{
				case StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType v4p0:
					return v4p0.To();

				case StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType v3p0:
					return v3p0.To();

				case IProductDefinitionMachineTotalHarvestedProductionType v2p1:
					return v2p1.To();
			}
			return null;
		}

		/// <summary>
		/// Same-version copy: ProductKey is copied as is and Item goes through the item dispatcher.
		/// </summary>
		public static ProductDefinitionMachineType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ProductDefinitionMachineType {
					ProductKey = x.ProductKey,
					Item = To(x.Item)
				};
		}

		/// <summary>
		/// The V3p0 shape matches V2p1 here, so ProductKey is copied directly.
		/// </summary>
		public static ProductDefinitionMachineType To(this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ProductDefinitionMachineType {
					ProductKey = x.ProductKey,
					Item = To(x.Item)
				};
		}

		/// <summary>
		/// Unlike the older overloads, the V4p0 ProductKey is passed through ToStr before it is
		/// assigned.
		/// </summary>
		public static ProductDefinitionMachineType To(this StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ProductDefinitionMachineType {
					ProductKey = StanForD.StanForD2010.Transform.ToStr(x.ProductKey),
					Item = To(x.Item)
				};
		}

		public static ProductDefinitionMachineType[] To(this StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// The item is either classified or unclassified. Each branch returns that converter's
		/// result as object, and any other item gives null.
		/// </summary>
		public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
		{
			switch (x)
			{
				case IClassifiedProductDefinitionMachineTotalHarvestedProductionType v2p1:
					return v2p1.To();

				case StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType v2p1:
					return v2p1.To();
			}
			return null;
		}

		/// <summary>
		/// Tried in order V4p0, V3p1, V3p0, then the V2p1 classified machine interface. An input
		/// matching none of them gives null.
		/// </summary>
		public static object To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
		{
			switch (x)
			{
				case StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v4p0:
					return v4p0.To();

				case StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v3p1:
					return v3p1.To();

				case StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v3p0:
					return v3p0.To();

				case IClassifiedProductDefinitionMachineType v2p1:
					return v2p1.To();
			}
			return null;
		}

		/// <summary>
		/// Builds a V2p1 classified product from V3p0 data, passing false as the second argument
		/// when converting ProductBuyer and ProductUserID. ProductInfo and ProductVersion are
		/// unwrapped with ?.Value, so an absent element becomes null rather than throwing.
		/// </summary>
		public static object To(this StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ClassifiedProductDefinitionMachineType {
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					DiameterDefinition = To(x.DiameterDefinition),
					LengthDefinition = To(x.LengthDefinition),
					PriceDefinition = To(x.PriceDefinition),
					ProductUserID = To(x.ProductUserID, false),
					SpeciesGroupKey = x.SpeciesGroupKey,
					ProductInfo = x.ProductInfo?.Value,
					ProductVersion = x.ProductVersion?.Value
				};
		}

		/// <summary>
		/// The V3p1 mapping is field-for-field the same as the V3p0 one above, including the false
		/// arguments and the ?.Value unwrapping.
		/// </summary>
		public static object To(this StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ClassifiedProductDefinitionMachineType {
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					DiameterDefinition = To(x.DiameterDefinition),
					LengthDefinition = To(x.LengthDefinition),
					PriceDefinition = To(x.PriceDefinition),
					ProductUserID = To(x.ProductUserID, false),
					SpeciesGroupKey = x.SpeciesGroupKey,
					ProductInfo = x.ProductInfo?.Value,
					ProductVersion = x.ProductVersion?.Value
				};
		}

		/// <summary>
		/// Differs from the V3p0 and V3p1 mappings in two fields. ProductUserID goes through
		/// To&lt;UserIDType&gt;, and SpeciesGroupKey is turned into a string with ToStr.
		/// </summary>
		public static object To(this StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new ClassifiedProductDefinitionMachineType {
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					DiameterDefinition = To(x.DiameterDefinition),
					LengthDefinition = To(x.LengthDefinition),
					PriceDefinition = To(x.PriceDefinition),
					ProductUserID = To<UserIDType>(x.ProductUserID),
					SpeciesGroupKey = StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
					ProductInfo = x.ProductInfo?.Value,
					ProductVersion = x.ProductVersion?.Value
				};
		}

		/// <summary>
		/// Builds the V2p1 document root from its header, machine list and extension. Each part is
		/// converted by its own overload.
		/// </summary>
		public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalHarvestedProductionType {
					TotalHarvestedProductionHeader = To(x.TotalHarvestedProductionHeader),
					Machine = To(x.Machine),
					Extension = To(x.Extension)
				};
		}

		/// <summary>
		/// V4p0 totals are tried before V2p1 totals. Any other implementation returns null.
		/// </summary>
		public static TotalType To(this StanForD.StanForD2010.ITotalType x)
		{
			switch (x)
			{
				case StanForD.StanForD2010.V4p0.ITotalType v4p0:
					return v4p0.To();

				case ITotalType v2p1:
					return v2p1.To();
			}
			return null;
		}

		/// <summary>
		/// V4p0 log totals are checked first, then V2p1 log totals. Other types give null.
		/// </summary>
		public static TotalLogsType To(this StanForD.StanForD2010.ITotalLogsType x)
		{
			switch (x)
			{
				case StanForD.StanForD2010.V4p0.ITotalLogsType v4p0:
					return v4p0.To();

				case ITotalLogsType v2p1:
					return v2p1.To();
			}
			return null;
		}

		/// <summary>
		/// Counts and length are copied unchanged, and only the product volume and extension are
		/// converted.
		/// </summary>
		public static TotalLogsType To(this ITotalLogsType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalLogsType {
					ProductKey = x.ProductKey,
					TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
					TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
					TotalProductVolume = To(x.TotalProductVolume),
					TotalLogLength = x.TotalLogLength,
					Extension = To(x.Extension)
				};
		}

		/// <summary>
		/// Same as the V2p1 copy, except ProductKey is converted with ToStr.
		/// </summary>
		public static TotalLogsType To(this StanForD.StanForD2010.V4p0.ITotalLogsType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalLogsType {
					ProductKey = StanForD.StanForD2010.Transform.ToStr(x.ProductKey),
					TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
					TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
					TotalProductVolume = To(x.TotalProductVolume),
					TotalLogLength = x.TotalLogLength,
					Extension = To(x.Extension)
				};
		}

		public static TotalLogsType[] To(this StanForD.StanForD2010.ITotalLogsType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// Keeps the numeric Value and converts only the category.
		/// </summary>
		public static TotalStemVolumeType To(this ITotalStemVolumeType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalStemVolumeType {
					totalStemVolumeCategory = To(x.totalStemVolumeCategory),
					Value = x.Value
				};
		}

		public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// Keeps the numeric Value and converts only the category, like the stem volume converter.
		/// </summary>
		public static TotalProductVolumeType To(this ITotalProductVolumeType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalProductVolumeType {
					totalProductVolumeCategory = To(x.totalProductVolumeCategory),
					Value = x.Value
				};
		}

		public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// All keys and counts are copied as is. Stem volume, processing category, log totals and
		/// extension are converted by their overloads.
		/// </summary>
		public static TotalType To(this ITotalType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalType {
					ObjectKey = x.ObjectKey,
					SubObjectKey = x.SubObjectKey,
					OperatorKey = x.OperatorKey,
					SpeciesGroupKey = x.SpeciesGroupKey,
					TotalNumberOfStems = x.TotalNumberOfStems,
					TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
					TotalStemVolume = To(x.TotalStemVolume),
					ProcessingCategory = To(x.ProcessingCategory),
					TotalLogs = To(x.TotalLogs),
					Extension = To(x.Extension)
				};
		}

		/// <summary>
		/// ObjectKey, OperatorKey and SpeciesGroupKey always go through ToStr. SubObjectKey is
		/// converted only when SubObjectKeySpecified is true and is null otherwise. So an
		/// unspecified key's stored value, whatever it is, never appears in the V2p1 output.
		/// </summary>
		public static TotalType To(this StanForD.StanForD2010.V4p0.ITotalType x)
		{
			return StanForD.StanForD2010.Transform.IsDefault(x) ?
				null :
				new TotalType {
					ObjectKey = StanForD.StanForD2010.Transform.ToStr(x.ObjectKey),
					SubObjectKey = x.SubObjectKeySpecified ? StanForD.StanForD2010.Transform.ToStr(x.SubObjectKey) : null,
					OperatorKey = StanForD.StanForD2010.Transform.ToStr(x.OperatorKey),
					SpeciesGroupKey = StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
					TotalNumberOfStems = x.TotalNumberOfStems,
					TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
					TotalStemVolume = To(x.TotalStemVolume),
					ProcessingCategory = To(x.ProcessingCategory),
					TotalLogs = To(x.TotalLogs),
					Extension = To(x.Extension)
				};
		}

		public static TotalType[] To(this StanForD.StanForD2010.ITotalType[] xs)
		{
			return StanForD.StanForD2010.Transform.To(xs, x => x.To());
		}

		/// <summary>
		/// Maps a target type to a factory that wraps a raw string as the Value of a new instance.
		/// There are entries for UserIDType and RealEstateIDObjectType only. The dictionary is
		/// static and readonly, so it is built once per type initialisation.
		/// </summary>
		static readonly System.Collections.Generic.Dictionary<Type, Func<string, object>> _stringTranformers = new System.Collections.Generic.Dictionary<Type, Func<string, object>> {
			{ typeof(UserIDType), x => new UserIDType { Value = x } },
			{ typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType { Value = x } },
		};
	}
}
