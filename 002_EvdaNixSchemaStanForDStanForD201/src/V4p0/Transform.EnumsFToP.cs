using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
	public static partial class Transform
	{
		/// <summary>
		/// Maps each of the five certification members to the member of the same name. For example,
		/// IForestCertificationType.PEFC gives ForestCertificationType.PEFC. The throw after the
		/// switch is reached only when x holds a value that no case names, and the exception
		/// message is built from x itself.
		/// </summary>
		public static ForestCertificationType To(this IForestCertificationType x)
		{
			// The switch matches by member name rather than casting the number across, so the
			// result stays correct even if the two enums number their members differently.
			switch (x)
			{
				case IForestCertificationType.FSC: return ForestCertificationType.FSC;
				case IForestCertificationType.PEFC: return ForestCertificationType.PEFC;
				case IForestCertificationType.Other: return ForestCertificationType.Other;
				case IForestCertificationType.None: return ForestCertificationType.None;
				case IForestCertificationType.Notknown: return ForestCertificationType.Notknown;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Array form of the conversion above. It passes the scalar conversion as a lambda,
		/// together with ForestCertificationType.FSC as a second argument, to the To overload that
		/// takes the array. The lambda binds to the IForestCertificationType overload above because
		/// each element has that type.
		/// </summary>
		public static ForestCertificationType[] To(this IForestCertificationType[] xs) => xs.To(x => x.To(), ForestCertificationType.FSC);

		/// <summary>
		/// Reverse of the mapping above, so a round trip returns the starting value:
		/// ForestCertificationType.Notknown becomes IForestCertificationType.Notknown and then
		/// Notknown again. A member added to either enum needs a case in both methods, or
		/// converting it throws at run time.
		/// </summary>
		public static IForestCertificationType To(this ForestCertificationType x)
		{
			switch (x)
			{
				case ForestCertificationType.FSC: return IForestCertificationType.FSC;
				case ForestCertificationType.PEFC: return IForestCertificationType.PEFC;
				case ForestCertificationType.Other: return IForestCertificationType.Other;
				case ForestCertificationType.None: return IForestCertificationType.None;
				case ForestCertificationType.Notknown: return IForestCertificationType.Notknown;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Array form of the reverse conversion, built the same way as the one above but with
		/// IForestCertificationType.FSC as the second argument. In this file, only the
		/// certification enums have array overloads.
		/// </summary>
		public static IForestCertificationType[] To(this ForestCertificationType[] xs) => xs.To(x => x.To(), IForestCertificationType.FSC);

		/// <summary>
		/// Maps the five forwarded-volume categories one to one by name. Any value outside these
		/// five members matches no case and throws, with the message built from x.
		/// </summary>
		public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
		{
			switch (x)
			{
				case IForwardedVolumeCategoryType.Volumem3sob: return ForwardedVolumeCategoryType.Volumem3sob;
				case IForwardedVolumeCategoryType.Volumem3sub: return ForwardedVolumeCategoryType.Volumem3sub;
				case IForwardedVolumeCategoryType.Loosevolumem3: return ForwardedVolumeCategoryType.Loosevolumem3;
				case IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
				case IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the forwarded-volume mapping. Each of the five names returns its I-prefixed
		/// namesake, so converting back and forth leaves the value unchanged.
		/// </summary>
		public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
		{
			switch (x)
			{
				case ForwardedVolumeCategoryType.Volumem3sob: return IForwardedVolumeCategoryType.Volumem3sob;
				case ForwardedVolumeCategoryType.Volumem3sub: return IForwardedVolumeCategoryType.Volumem3sub;
				case ForwardedVolumeCategoryType.Loosevolumem3: return IForwardedVolumeCategoryType.Loosevolumem3;
				case ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
				case ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps four harvested-log volume categories. The estimated members stay distinct from the
		/// measured ones, so m3sobEstimated maps to m3sobEstimated and never to m3sob.
		/// </summary>
		public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
		{
			switch (x)
			{
				case IHarvestedLogsVolumeCategoryType.m3sob: return HarvestedLogsVolumeCategoryType.m3sob;
				case IHarvestedLogsVolumeCategoryType.m3sub: return HarvestedLogsVolumeCategoryType.m3sub;
				case IHarvestedLogsVolumeCategoryType.m3sobEstimated: return HarvestedLogsVolumeCategoryType.m3sobEstimated;
				case IHarvestedLogsVolumeCategoryType.m3subEstimated: return HarvestedLogsVolumeCategoryType.m3subEstimated;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the harvested-log mapping, with the same four cases in the same order. A
		/// value outside them throws NotSupportedException.
		/// </summary>
		public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
		{
			switch (x)
			{
				case HarvestedLogsVolumeCategoryType.m3sob: return IHarvestedLogsVolumeCategoryType.m3sob;
				case HarvestedLogsVolumeCategoryType.m3sub: return IHarvestedLogsVolumeCategoryType.m3sub;
				case HarvestedLogsVolumeCategoryType.m3sobEstimated: return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
				case HarvestedLogsVolumeCategoryType.m3subEstimated: return IHarvestedLogsVolumeCategoryType.m3subEstimated;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Two-member choice enum: ObjectKey and ShiftKey each map to their namesake. Any other
		/// underlying value in x reaches the throw.
		/// </summary>
		public static ItemChoiceType1 To(this IItemChoiceType1 x)
		{
			switch (x)
			{
				case IItemChoiceType1.ObjectKey: return ItemChoiceType1.ObjectKey;
				case IItemChoiceType1.ShiftKey: return ItemChoiceType1.ShiftKey;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the choice mapping above. ItemChoiceType1.ShiftKey gives
		/// IItemChoiceType1.ShiftKey, and unlisted values throw.
		/// </summary>
		public static IItemChoiceType1 To(this ItemChoiceType1 x)
		{
			switch (x)
			{
				case ItemChoiceType1.ObjectKey: return IItemChoiceType1.ObjectKey;
				case ItemChoiceType1.ShiftKey: return IItemChoiceType1.ShiftKey;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the latitude hemisphere. A value that is neither North nor South, for example
		/// (ILatitudeCategoryType)5, matches no case and throws with a message built from x.
		/// </summary>
		public static LatitudeCategoryType To(this ILatitudeCategoryType x)
		{
			switch (x)
			{
				case ILatitudeCategoryType.North: return LatitudeCategoryType.North;
				case ILatitudeCategoryType.South: return LatitudeCategoryType.South;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the latitude mapping. North and South return their I-prefixed counterparts,
		/// and anything else throws.
		/// </summary>
		public static ILatitudeCategoryType To(this LatitudeCategoryType x)
		{
			switch (x)
			{
				case LatitudeCategoryType.North: return ILatitudeCategoryType.North;
				case LatitudeCategoryType.South: return ILatitudeCategoryType.South;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the two length-class adjustment members by name. Adjustment1 never becomes
		/// Adjustment2 or the reverse, whatever numbers the enums assign.
		/// </summary>
		public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
		{
			switch (x)
			{
				case ILengthClassAdjustmentType.LengthClassAdjustment1: return LengthClassAdjustmentType.LengthClassAdjustment1;
				case ILengthClassAdjustmentType.LengthClassAdjustment2: return LengthClassAdjustmentType.LengthClassAdjustment2;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the length-class adjustment mapping, covering the same two members.
		/// </summary>
		public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
		{
			switch (x)
			{
				case LengthClassAdjustmentType.LengthClassAdjustment1: return ILengthClassAdjustmentType.LengthClassAdjustment1;
				case LengthClassAdjustmentType.LengthClassAdjustment2: return ILengthClassAdjustmentType.LengthClassAdjustment2;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps all nine limitation categories, from Nolimitation through the per-cell, per-species
		/// counts and volumes. Each returns the member of identical name.
		/// </summary>
		public static LimitationCategoryType To(this ILimitationCategoryType x)
		{
			switch (x)
			{
				case ILimitationCategoryType.Nolimitation: return LimitationCategoryType.Nolimitation;
				case ILimitationCategoryType.Totalnumberquantityperproduct: return LimitationCategoryType.Totalnumberquantityperproduct;
				case ILimitationCategoryType.Totalvolumem3perproduct: return LimitationCategoryType.Totalvolumem3perproduct;
				case ILimitationCategoryType.Numberperdiameterclassperproduct: return LimitationCategoryType.Numberperdiameterclassperproduct;
				case ILimitationCategoryType.Volumeperdiameterclassperproduct: return LimitationCategoryType.Volumeperdiameterclassperproduct;
				case ILimitationCategoryType.Numberperlengthclassperproduct: return LimitationCategoryType.Numberperlengthclassperproduct;
				case ILimitationCategoryType.Volumeperlengthclassperproduct: return LimitationCategoryType.Volumeperlengthclassperproduct;
				case ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies: return LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
				case ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies: return LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the nine-case limitation mapping. Converting a LimitationCategoryType and
		/// then converting the result back returns the original member.
		/// </summary>
		public static ILimitationCategoryType To(this LimitationCategoryType x)
		{
			switch (x)
			{
				case LimitationCategoryType.Nolimitation: return ILimitationCategoryType.Nolimitation;
				case LimitationCategoryType.Totalnumberquantityperproduct: return ILimitationCategoryType.Totalnumberquantityperproduct;
				case LimitationCategoryType.Totalvolumem3perproduct: return ILimitationCategoryType.Totalvolumem3perproduct;
				case LimitationCategoryType.Numberperdiameterclassperproduct: return ILimitationCategoryType.Numberperdiameterclassperproduct;
				case LimitationCategoryType.Volumeperdiameterclassperproduct: return ILimitationCategoryType.Volumeperdiameterclassperproduct;
				case LimitationCategoryType.Numberperlengthclassperproduct: return ILimitationCategoryType.Numberperlengthclassperproduct;
				case LimitationCategoryType.Volumeperlengthclassperproduct: return ILimitationCategoryType.Volumeperlengthclassperproduct;
				case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies: return ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
				case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies: return ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the three limitation results. The two production-stopped members differ only in
		/// whether manual bucking is still allowed, and each maps to its exact namesake, so that
		/// distinction survives the conversion.
		/// </summary>
		public static LimitationResultType To(this ILimitationResultType x)
		{
			switch (x)
			{
				case ILimitationResultType.Noaction: return LimitationResultType.Noaction;
				case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
				case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the limitation-result mapping, covering the same three members.
		/// </summary>
		public static ILimitationResultType To(this LimitationResultType x)
		{
			switch (x)
			{
				case LimitationResultType.Noaction: return ILimitationResultType.Noaction;
				case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
				case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Unlike the methods around it, this method and its reverse take x without this, so they
		/// are not extension methods. Callers must write Transform.To(value) instead of value.To().
		/// The mapping covers Loading and Unloading.
		/// </summary>
		public static LoadChangeCategoryType To(ILoadChangeCategoryType x)
		{
			switch (x)
			{
				case ILoadChangeCategoryType.Loading: return LoadChangeCategoryType.Loading;
				case ILoadChangeCategoryType.Unloading: return LoadChangeCategoryType.Unloading;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the load-change mapping, likewise callable only as a plain static method.
		/// Values other than Loading and Unloading throw.
		/// </summary>
		public static ILoadChangeCategoryType To(LoadChangeCategoryType x)
		{
			switch (x)
			{
				case LoadChangeCategoryType.Loading: return ILoadChangeCategoryType.Loading;
				case LoadChangeCategoryType.Unloading: return ILoadChangeCategoryType.Unloading;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the two load-number categories, the estimated number of logs and the number of
		/// bundles, by name.
		/// </summary>
		public static LoadNumberCategoryType To(this ILoadNumberCategoryType x)
		{
			switch (x)
			{
				case ILoadNumberCategoryType.Estimatednumberoflogs: return LoadNumberCategoryType.Estimatednumberoflogs;
				case ILoadNumberCategoryType.Numberofbundles: return LoadNumberCategoryType.Numberofbundles;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the load-number mapping. Either listed member returns its I-prefixed
		/// namesake, and any other value throws.
		/// </summary>
		public static ILoadNumberCategoryType To(this LoadNumberCategoryType x)
		{
			switch (x)
			{
				case LoadNumberCategoryType.Estimatednumberoflogs: return ILoadNumberCategoryType.Estimatednumberoflogs;
				case LoadNumberCategoryType.Numberofbundles: return ILoadNumberCategoryType.Numberofbundles;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the longitude hemisphere, East or West. Any other value throws, just as in the
		/// latitude pair.
		/// </summary>
		public static LongitudeCategoryType To(this ILongitudeCategoryType x)
		{
			switch (x)
			{
				case ILongitudeCategoryType.East: return LongitudeCategoryType.East;
				case ILongitudeCategoryType.West: return LongitudeCategoryType.West;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the longitude mapping, covering the same two members.
		/// </summary>
		public static ILongitudeCategoryType To(this LongitudeCategoryType x)
		{
			switch (x)
			{
				case LongitudeCategoryType.East: return ILongitudeCategoryType.East;
				case LongitudeCategoryType.West: return ILongitudeCategoryType.West;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps eight log-diameter categories grouped by position along the log and by suffix. Each
		/// maps only to the member with the identical name, so Midob and MidHKSob stay separate.
		/// </summary>
		public static LogDiameterCategoryType To(this ILogDiameterCategoryType x)
		{
			switch (x)
			{
				case ILogDiameterCategoryType.Topob: return LogDiameterCategoryType.Topob;
				case ILogDiameterCategoryType.Topub: return LogDiameterCategoryType.Topub;
				case ILogDiameterCategoryType.Midob: return LogDiameterCategoryType.Midob;
				case ILogDiameterCategoryType.Midub: return LogDiameterCategoryType.Midub;
				case ILogDiameterCategoryType.Buttob: return LogDiameterCategoryType.Buttob;
				case ILogDiameterCategoryType.Buttub: return LogDiameterCategoryType.Buttub;
				case ILogDiameterCategoryType.MidHKSob: return LogDiameterCategoryType.MidHKSob;
				case ILogDiameterCategoryType.MidHKSub: return LogDiameterCategoryType.MidHKSub;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the eight-case diameter mapping. For example, LogDiameterCategoryType.Buttub
		/// gives ILogDiameterCategoryType.Buttub.
		/// </summary>
		public static ILogDiameterCategoryType To(this LogDiameterCategoryType x)
		{
			switch (x)
			{
				case LogDiameterCategoryType.Topob: return ILogDiameterCategoryType.Topob;
				case LogDiameterCategoryType.Topub: return ILogDiameterCategoryType.Topub;
				case LogDiameterCategoryType.Midob: return ILogDiameterCategoryType.Midob;
				case LogDiameterCategoryType.Midub: return ILogDiameterCategoryType.Midub;
				case LogDiameterCategoryType.Buttob: return ILogDiameterCategoryType.Buttob;
				case LogDiameterCategoryType.Buttub: return ILogDiameterCategoryType.Buttub;
				case LogDiameterCategoryType.MidHKSob: return ILogDiameterCategoryType.MidHKSob;
				case LogDiameterCategoryType.MidHKSub: return ILogDiameterCategoryType.MidHKSub;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps who measured the log, Machine, Operator or Auditor, by name. Values outside these
		/// three throw.
		/// </summary>
		public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x)
		{
			switch (x)
			{
				case ILogMeasurementCategoryType.Machine: return LogMeasurementCategoryType.Machine;
				case ILogMeasurementCategoryType.Operator: return LogMeasurementCategoryType.Operator;
				case ILogMeasurementCategoryType.Auditor: return LogMeasurementCategoryType.Auditor;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the log-measurement mapping, covering the same three members.
		/// </summary>
		public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x)
		{
			switch (x)
			{
				case LogMeasurementCategoryType.Machine: return ILogMeasurementCategoryType.Machine;
				case LogMeasurementCategoryType.Operator: return ILogMeasurementCategoryType.Operator;
				case LogMeasurementCategoryType.Auditor: return ILogMeasurementCategoryType.Auditor;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps six log-volume categories: the measured m3price, m3sob and m3sub and their
		/// Estimated counterparts. Each stays paired with its own namesake.
		/// </summary>
		public static LogVolumeCategoryType To(this ILogVolumeCategoryType x)
		{
			switch (x)
			{
				case ILogVolumeCategoryType.m3price: return LogVolumeCategoryType.m3price;
				case ILogVolumeCategoryType.m3sob: return LogVolumeCategoryType.m3sob;
				case ILogVolumeCategoryType.m3sub: return LogVolumeCategoryType.m3sub;
				case ILogVolumeCategoryType.m3priceEstimated: return LogVolumeCategoryType.m3priceEstimated;
				case ILogVolumeCategoryType.m3sobEstimated: return LogVolumeCategoryType.m3sobEstimated;
				case ILogVolumeCategoryType.m3subEstimated: return LogVolumeCategoryType.m3subEstimated;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the six-case log-volume mapping. Converting a value there and back returns
		/// the original.
		/// </summary>
		public static ILogVolumeCategoryType To(this LogVolumeCategoryType x)
		{
			switch (x)
			{
				case LogVolumeCategoryType.m3price: return ILogVolumeCategoryType.m3price;
				case LogVolumeCategoryType.m3sob: return ILogVolumeCategoryType.m3sob;
				case LogVolumeCategoryType.m3sub: return ILogVolumeCategoryType.m3sub;
				case LogVolumeCategoryType.m3priceEstimated: return ILogVolumeCategoryType.m3priceEstimated;
				case LogVolumeCategoryType.m3sobEstimated: return ILogVolumeCategoryType.m3sobEstimated;
				case LogVolumeCategoryType.m3subEstimated: return ILogVolumeCategoryType.m3subEstimated;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// In this pair the plain-to-I direction comes first. Order in the file has no effect,
		/// because the overload is chosen by parameter type. The mapping covers five machine
		/// categories.
		/// </summary>
		public static IMachineCategoryType To(this MachineCategoryType x)
		{
			switch (x)
			{
				case MachineCategoryType.Harvester: return IMachineCategoryType.Harvester;
				case MachineCategoryType.Forwarder: return IMachineCategoryType.Forwarder;
				case MachineCategoryType.Harwarder: return IMachineCategoryType.Harwarder;
				case MachineCategoryType.Scarifier: return IMachineCategoryType.Scarifier;
				case MachineCategoryType.Other: return IMachineCategoryType.Other;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Maps the five I-prefixed machine categories back to the plain enum. For example,
		/// IMachineCategoryType.Harwarder gives MachineCategoryType.Harwarder.
		/// </summary>
		public static MachineCategoryType To(this IMachineCategoryType x)
		{
			switch (x)
			{
				case IMachineCategoryType.Harvester: return MachineCategoryType.Harvester;
				case IMachineCategoryType.Forwarder: return MachineCategoryType.Forwarder;
				case IMachineCategoryType.Harwarder: return MachineCategoryType.Harwarder;
				case IMachineCategoryType.Scarifier: return MachineCategoryType.Scarifier;
				case IMachineCategoryType.Other: return MachineCategoryType.Other;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps three run-time categories: Processing, Terraintravel and Otherwork. Any value
		/// outside them throws.
		/// </summary>
		public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x)
		{
			switch (x)
			{
				case IMachineRunTimeCategoryListType.Processing: return MachineRunTimeCategoryListType.Processing;
				case IMachineRunTimeCategoryListType.Terraintravel: return MachineRunTimeCategoryListType.Terraintravel;
				case IMachineRunTimeCategoryListType.Otherwork: return MachineRunTimeCategoryListType.Otherwork;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the run-time category mapping, covering the same three members.
		/// </summary>
		public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x)
		{
			switch (x)
			{
				case MachineRunTimeCategoryListType.Processing: return IMachineRunTimeCategoryListType.Processing;
				case MachineRunTimeCategoryListType.Terraintravel: return IMachineRunTimeCategoryListType.Terraintravel;
				case MachineRunTimeCategoryListType.Otherwork: return IMachineRunTimeCategoryListType.Otherwork;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the fifteen lowercase message-category members name for name, again with the plain
		/// enum as input. A member added to the message categories needs a case here and in the
		/// method below.
		/// </summary>
		public static IMessageCategoryType To(this MessageCategoryType x)
		{
			switch (x)
			{
				case MessageCategoryType.env: return IMessageCategoryType.env;
				case MessageCategoryType.fdi: return IMessageCategoryType.fdi;
				case MessageCategoryType.foi: return IMessageCategoryType.foi;
				case MessageCategoryType.fpr: return IMessageCategoryType.fpr;
				case MessageCategoryType.fqc: return IMessageCategoryType.fqc;
				case MessageCategoryType.hpr: return IMessageCategoryType.hpr;
				case MessageCategoryType.hqc: return IMessageCategoryType.hqc;
				case MessageCategoryType.mom: return IMessageCategoryType.mom;
				case MessageCategoryType.ogi: return IMessageCategoryType.ogi;
				case MessageCategoryType.ogr: return IMessageCategoryType.ogr;
				case MessageCategoryType.oin: return IMessageCategoryType.oin;
				case MessageCategoryType.pin: return IMessageCategoryType.pin;
				case MessageCategoryType.spi: return IMessageCategoryType.spi;
				case MessageCategoryType.thp: return IMessageCategoryType.thp;
				case MessageCategoryType.udi: return IMessageCategoryType.udi;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the fifteen-case message-category mapping. For example,
		/// IMessageCategoryType.hpr gives MessageCategoryType.hpr.
		/// </summary>
		public static MessageCategoryType To(this IMessageCategoryType x)
		{
			switch (x)
			{
				case IMessageCategoryType.env: return MessageCategoryType.env;
				case IMessageCategoryType.fdi: return MessageCategoryType.fdi;
				case IMessageCategoryType.foi: return MessageCategoryType.foi;
				case IMessageCategoryType.fpr: return MessageCategoryType.fpr;
				case IMessageCategoryType.fqc: return MessageCategoryType.fqc;
				case IMessageCategoryType.hpr: return MessageCategoryType.hpr;
				case IMessageCategoryType.hqc: return MessageCategoryType.hqc;
				case IMessageCategoryType.mom: return MessageCategoryType.mom;
				case IMessageCategoryType.ogi: return MessageCategoryType.ogi;
				case IMessageCategoryType.ogr: return MessageCategoryType.ogr;
				case IMessageCategoryType.oin: return MessageCategoryType.oin;
				case IMessageCategoryType.pin: return MessageCategoryType.pin;
				case IMessageCategoryType.spi: return MessageCategoryType.spi;
				case IMessageCategoryType.thp: return MessageCategoryType.thp;
				case IMessageCategoryType.udi: return MessageCategoryType.udi;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the operator login event, Login or Logout. Any other value throws.
		/// </summary>
		public static OperatorLoginEventCategoryType To(this IOperatorLoginEventCategoryType x)
		{
			switch (x)
			{
				case IOperatorLoginEventCategoryType.Login: return OperatorLoginEventCategoryType.Login;
				case IOperatorLoginEventCategoryType.Logout: return OperatorLoginEventCategoryType.Logout;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the login-event mapping, covering the same two members.
		/// </summary>
		public static IOperatorLoginEventCategoryType To(this OperatorLoginEventCategoryType x)
		{
			switch (x)
			{
				case OperatorLoginEventCategoryType.Login: return IOperatorLoginEventCategoryType.Login;
				case OperatorLoginEventCategoryType.Logout: return IOperatorLoginEventCategoryType.Logout;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Converts eleven GNSS quality members in one direction, from IQualityIndicatorGNSSType to
		/// QualityIndicatorGNSSType. Each member returns its namesake, from Invalid through
		/// Simulated.
		/// </summary>
		public static QualityIndicatorGNSSType To(this IQualityIndicatorGNSSType x)
		{
			switch (x)
			{
				case IQualityIndicatorGNSSType.Invalid: return QualityIndicatorGNSSType.Invalid;
				case IQualityIndicatorGNSSType.Normal: return QualityIndicatorGNSSType.Normal;
				case IQualityIndicatorGNSSType.DGPS: return QualityIndicatorGNSSType.DGPS;
				case IQualityIndicatorGNSSType.PPS: return QualityIndicatorGNSSType.PPS;
				case IQualityIndicatorGNSSType.RTKFix: return QualityIndicatorGNSSType.RTKFix;
				case IQualityIndicatorGNSSType.RTKFloat: return QualityIndicatorGNSSType.RTKFloat;
				case IQualityIndicatorGNSSType.PPPRTK: return QualityIndicatorGNSSType.PPPRTK;
				case IQualityIndicatorGNSSType.Custom: return QualityIndicatorGNSSType.Custom;
				case IQualityIndicatorGNSSType.Estimated: return QualityIndicatorGNSSType.Estimated;
				case IQualityIndicatorGNSSType.Manual: return QualityIndicatorGNSSType.Manual;
				case IQualityIndicatorGNSSType.Simulated: return QualityIndicatorGNSSType.Simulated;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		
		/// <summary>
		/// Maps the picture format, PNG or SVG, by name. Any other value throws.
		/// </summary>
		public static PictureFormatType To(this IPictureFormatType x)
		{
			switch (x)
			{
				case IPictureFormatType.PNG: return PictureFormatType.PNG;
				case IPictureFormatType.SVG: return PictureFormatType.SVG;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the picture-format mapping, covering the same two members.
		/// </summary>
		public static IPictureFormatType To(this PictureFormatType x)
		{
			switch (x)
			{
				case PictureFormatType.PNG: return IPictureFormatType.PNG;
				case PictureFormatType.SVG: return IPictureFormatType.SVG;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the four processing categories, combining single or multi tree with processing or
		/// felling. Each returns the member of identical name.
		/// </summary>
		public static ProcessingCategoryType To(this IProcessingCategoryType x)
		{
			switch (x)
			{
				case IProcessingCategoryType.SingleTreeProcessing: return ProcessingCategoryType.SingleTreeProcessing;
				case IProcessingCategoryType.MultiTreeProcessing: return ProcessingCategoryType.MultiTreeProcessing;
				case IProcessingCategoryType.SingleTreeFelling: return ProcessingCategoryType.SingleTreeFelling;
				case IProcessingCategoryType.MultiTreeFelling: return ProcessingCategoryType.MultiTreeFelling;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the processing-category mapping. For example,
		/// ProcessingCategoryType.MultiTreeFelling gives IProcessingCategoryType.MultiTreeFelling.
		/// </summary>
		public static IProcessingCategoryType To(this ProcessingCategoryType x)
		{
			switch (x)
			{
				case ProcessingCategoryType.SingleTreeProcessing: return IProcessingCategoryType.SingleTreeProcessing;
				case ProcessingCategoryType.MultiTreeProcessing: return IProcessingCategoryType.MultiTreeProcessing;
				case ProcessingCategoryType.SingleTreeFelling: return IProcessingCategoryType.SingleTreeFelling;
				case ProcessingCategoryType.MultiTreeFelling: return IProcessingCategoryType.MultiTreeFelling;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}

		/// <summary>
		/// Maps the three bucking conditions for a product: always, not on the butt log, or on the
		/// butt log only.
		/// </summary>
		public static ProductConditionType To(this IProductConditionType x)
		{
			switch (x)
			{
				case IProductConditionType.Buckalways: return ProductConditionType.Buckalways;
				case IProductConditionType.Donotbuckbuttlog: return ProductConditionType.Donotbuckbuttlog;
				case IProductConditionType.Buckbuttlogonly: return ProductConditionType.Buckbuttlogonly;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
		/// <summary>
		/// Reverse of the product-condition mapping. As everywhere in this class, a value outside
		/// the listed cases reaches the throw with a message built from x.
		/// </summary>
		public static IProductConditionType To(this ProductConditionType x)
		{
			switch (x)
			{
				case ProductConditionType.Buckalways: return IProductConditionType.Buckalways;
				case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog;
				case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly;
			}
			throw new NotSupportedException(x.GetTypeAndNameOf());
		}
	}
}
