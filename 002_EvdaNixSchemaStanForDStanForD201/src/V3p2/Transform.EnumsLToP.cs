using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	public static partial class Transform
	{
		/// <summary>
		/// Maps a LimitationResultType to ILimitationResultType by name for its three members,
		/// Noaction and the two Productionisstopped variants. Only this direction is defined in
		/// this file, so code that needs the opposite conversion has no To overload for
		/// ILimitationResultType here.
		/// </summary>
		public static ILimitationResultType To(this LimitationResultType x)
		{
			switch (x)
			{
				case LimitationResultType.Noaction:
					return ILimitationResultType.Noaction;
				case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
					return ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
				case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
					return ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
				default:
					// The default branch also catches integers cast to the enum that match no
					// declared member, because a C# enum can hold any value of its underlying
					// type. For example, (LimitationResultType)99 lands here. The exception
					// message is built by EnumHelper.GetTypeAndNameOf from the rejected value.
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x)
		{
			switch (x)
			{
				case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined:
					return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
				case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses:
					return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
				case ILoaderLinkageElectricalRepairReasonCodeType.Controls:
					return LoaderLinkageElectricalRepairReasonCodeType.Controls;
				case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights:
					return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
				case ILoaderLinkageElectricalRepairReasonCodeType.Sensors:
					return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
				case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide:
					return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
				case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
					return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the conversion above, from the plain electrical repair reason to the
		/// I-prefixed one. The seven cases mirror that method member for member, so adding a member
		/// to either enum needs a case in both switches, or the new value reaches the default and
		/// throws.
		/// </summary>
		public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x)
		{
			switch (x)
			{
				case LoaderLinkageElectricalRepairReasonCodeType.Notdefined:
					return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
				case LoaderLinkageElectricalRepairReasonCodeType.Harnesses:
					return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
				case LoaderLinkageElectricalRepairReasonCodeType.Controls:
					return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
				case LoaderLinkageElectricalRepairReasonCodeType.Workinglights:
					return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
				case LoaderLinkageElectricalRepairReasonCodeType.Sensors:
					return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
				case LoaderLinkageElectricalRepairReasonCodeType.Solenoide:
					return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
				case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
					return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed hydraulics repair reason to the plain enum across seven members,
		/// Notdefined through Miscellaneous, including Hosepipe, Valves and Rotator. The mapping is
		/// one-to-one by name and is reversed exactly by the next method.
		/// </summary>
		public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x)
		{
			switch (x)
			{
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
				case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
					return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain hydraulics repair reason back to the I-prefixed type. Because both
		/// switches list the same seven names, calling To twice on any listed value gives back the
		/// value it started with.
		/// </summary>
		public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x)
		{
			switch (x)
			{
				case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Valves:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Motor:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
				case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
					return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x)
		{
			switch (x)
			{
				case ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
					return LoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
					return LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Post:
					return LoaderLinkageMechanicalRepairReasonCodeType.Post;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Boom:
					return LoaderLinkageMechanicalRepairReasonCodeType.Boom;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Stick:
					return LoaderLinkageMechanicalRepairReasonCodeType.Stick;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
					return LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Grapple:
					return LoaderLinkageMechanicalRepairReasonCodeType.Grapple;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
					return LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
				case ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
					return LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the mechanical repair reason conversion, with the same nine members in the
		/// same order. A value absent from this list, such as a number cast to the enum, throws
		/// rather than falling back to Miscellaneous or Notdefined.
		/// </summary>
		public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x)
		{
			switch (x)
			{
				case LoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
				case LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
				case LoaderLinkageMechanicalRepairReasonCodeType.Post:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Post;
				case LoaderLinkageMechanicalRepairReasonCodeType.Boom:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
				case LoaderLinkageMechanicalRepairReasonCodeType.Stick:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Stick;
				case LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
				case LoaderLinkageMechanicalRepairReasonCodeType.Grapple:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Grapple;
				case LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
				case LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
					return ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed load number category to the plain enum; only
		/// Estimatednumberoflogs and Numberofbundles are handled, and each keeps its name. Any
		/// other value throws.
		/// </summary>
		public static LoadNumberCategoryType To(this ILoadNumberCategoryType x)
		{
			switch (x)
			{
				case ILoadNumberCategoryType.Estimatednumberoflogs:
					return LoadNumberCategoryType.Estimatednumberoflogs;
				case ILoadNumberCategoryType.Numberofbundles:
					return LoadNumberCategoryType.Numberofbundles;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the load number category mapping with the same two members, so the two
		/// methods round-trip without loss.
		/// </summary>
		public static ILoadNumberCategoryType To(this LoadNumberCategoryType x)
		{
			switch (x)
			{
				case LoadNumberCategoryType.Estimatednumberoflogs:
					return ILoadNumberCategoryType.Estimatednumberoflogs;
				case LoadNumberCategoryType.Numberofbundles:
					return ILoadNumberCategoryType.Numberofbundles;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed longitude category to the plain one. East maps to East and West
		/// to West; nothing else is accepted, so a default or cast value outside these two throws
		/// NotSupportedException.
		/// </summary>
		public static LongitudeCategoryType To(this ILongitudeCategoryType x)
		{
			switch (x)
			{
				case ILongitudeCategoryType.East:
					return LongitudeCategoryType.East;
				case ILongitudeCategoryType.West:
					return LongitudeCategoryType.West;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the longitude mapping. With only East and West listed, the two overloads are
		/// exact inverses.
		/// </summary>
		public static ILongitudeCategoryType To(this LongitudeCategoryType x)
		{
			switch (x)
			{
				case LongitudeCategoryType.East:
					return ILongitudeCategoryType.East;
				case LongitudeCategoryType.West:
					return ILongitudeCategoryType.West;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed log diameter category to the plain enum across eight members:
		/// top, mid and butt positions, each in ob and ub forms, plus the MidHKS pair. Every case
		/// keeps its name, so no information is lost.
		/// </summary>
		public static LogDiameterCategoryType To(this ILogDiameterCategoryType x)
		{
			switch (x)
			{
				case ILogDiameterCategoryType.Topob:
					return LogDiameterCategoryType.Topob;
				case ILogDiameterCategoryType.Topub:
					return LogDiameterCategoryType.Topub;
				case ILogDiameterCategoryType.Midob:
					return LogDiameterCategoryType.Midob;
				case ILogDiameterCategoryType.Midub:
					return LogDiameterCategoryType.Midub;
				case ILogDiameterCategoryType.Buttob:
					return LogDiameterCategoryType.Buttob;
				case ILogDiameterCategoryType.Buttub:
					return LogDiameterCategoryType.Buttub;
				case ILogDiameterCategoryType.MidHKSob:
					return LogDiameterCategoryType.MidHKSob;
				case ILogDiameterCategoryType.MidHKSub:
					return LogDiameterCategoryType.MidHKSub;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the log diameter mapping with the same eight members. Because each name maps
		/// to itself in both directions, Topub going out comes back as Topub.
		/// </summary>
		public static ILogDiameterCategoryType To(this LogDiameterCategoryType x)
		{
			switch (x)
			{
				case LogDiameterCategoryType.Topob:
					return ILogDiameterCategoryType.Topob;
				case LogDiameterCategoryType.Topub:
					return ILogDiameterCategoryType.Topub;
				case LogDiameterCategoryType.Midob:
					return ILogDiameterCategoryType.Midob;
				case LogDiameterCategoryType.Midub:
					return ILogDiameterCategoryType.Midub;
				case LogDiameterCategoryType.Buttob:
					return ILogDiameterCategoryType.Buttob;
				case LogDiameterCategoryType.Buttub:
					return ILogDiameterCategoryType.Buttub;
				case LogDiameterCategoryType.MidHKSob:
					return ILogDiameterCategoryType.MidHKSob;
				case LogDiameterCategoryType.MidHKSub:
					return ILogDiameterCategoryType.MidHKSub;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed log measurement category to the plain one for Machine, Operator
		/// and Auditor, one to one by name.
		/// </summary>
		public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x)
		{
			switch (x)
			{
				case ILogMeasurementCategoryType.Machine:
					return LogMeasurementCategoryType.Machine;
				case ILogMeasurementCategoryType.Operator:
					return LogMeasurementCategoryType.Operator;
				case ILogMeasurementCategoryType.Auditor:
					return LogMeasurementCategoryType.Auditor;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the log measurement mapping, covering the same three members, so a round trip
		/// returns the starting value.
		/// </summary>
		public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x)
		{
			switch (x)
			{
				case LogMeasurementCategoryType.Machine:
					return ILogMeasurementCategoryType.Machine;
				case LogMeasurementCategoryType.Operator:
					return ILogMeasurementCategoryType.Operator;
				case LogMeasurementCategoryType.Auditor:
					return ILogMeasurementCategoryType.Auditor;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed log volume category to the plain enum across six input members.
		/// Five keep their names; the m3priceEstimated case is handled separately below.
		/// </summary>
		public static LogVolumeCategoryType To(this ILogVolumeCategoryType x)
		{
			switch (x)
			{
				case ILogVolumeCategoryType.m3price:
					return LogVolumeCategoryType.m3price;
				case ILogVolumeCategoryType.m3sob:
					return LogVolumeCategoryType.m3sob;
				case ILogVolumeCategoryType.m3sub:
					return LogVolumeCategoryType.m3sub;
				// m3priceEstimated is sent to m3price, not to a member of the same name. Traced
				// through both methods, ILogVolumeCategoryType.m3priceEstimated becomes
				// LogVolumeCategoryType.m3price, and converting that back gives
				// ILogVolumeCategoryType.m3price, so the estimated marker does not survive a round
				// trip.
				case ILogVolumeCategoryType.m3priceEstimated:
					return LogVolumeCategoryType.m3price;
				case ILogVolumeCategoryType.m3sobEstimated:
					return LogVolumeCategoryType.m3sobEstimated;
				case ILogVolumeCategoryType.m3subEstimated:
					return LogVolumeCategoryType.m3subEstimated;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain log volume category to the I-prefixed type. It lists five members:
		/// m3price, m3sob, m3sub and the two sob and sub Estimated forms. A plain m3price always
		/// comes back as the I-prefixed m3price, whichever I-prefixed value produced it.
		/// </summary>
		public static ILogVolumeCategoryType To(this LogVolumeCategoryType x)
		{
			switch (x)
			{
				case LogVolumeCategoryType.m3price:
					return ILogVolumeCategoryType.m3price;
				case LogVolumeCategoryType.m3sob:
					return ILogVolumeCategoryType.m3sob;
				case LogVolumeCategoryType.m3sub:
					return ILogVolumeCategoryType.m3sub;
				case LogVolumeCategoryType.m3sobEstimated:
					return ILogVolumeCategoryType.m3sobEstimated;
				case LogVolumeCategoryType.m3subEstimated:
					return ILogVolumeCategoryType.m3subEstimated;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain machine category to the I-prefixed one for Harvester, Forwarder,
		/// Harwarder, Scarifier and Other. Unlike most pairs in this file, the plain-to-I direction
		/// is written first, but the mapping is still name for name.
		/// </summary>
		public static IMachineCategoryType To(this MachineCategoryType x)
		{
			switch (x)
			{
				case MachineCategoryType.Harvester:
					return IMachineCategoryType.Harvester;
				case MachineCategoryType.Forwarder:
					return IMachineCategoryType.Forwarder;
				case MachineCategoryType.Harwarder:
					return IMachineCategoryType.Harwarder;
				case MachineCategoryType.Scarifier:
					return IMachineCategoryType.Scarifier;
				case MachineCategoryType.Other:
					return IMachineCategoryType.Other;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed machine category back to the plain enum over the same five
		/// members, so this and the method above are exact inverses.
		/// </summary>
		public static MachineCategoryType To(this IMachineCategoryType x)
		{
			switch (x)
			{
				case IMachineCategoryType.Harvester:
					return MachineCategoryType.Harvester;
				case IMachineCategoryType.Forwarder:
					return MachineCategoryType.Forwarder;
				case IMachineCategoryType.Harwarder:
					return MachineCategoryType.Harwarder;
				case IMachineCategoryType.Scarifier:
					return MachineCategoryType.Scarifier;
				case IMachineCategoryType.Other:
					return MachineCategoryType.Other;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed machine run time category to the plain one for Processing,
		/// Terraintravel and Otherwork, keeping each name.
		/// </summary>
		public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x)
		{
			switch (x)
			{
				case IMachineRunTimeCategoryListType.Processing:
					return MachineRunTimeCategoryListType.Processing;
				case IMachineRunTimeCategoryListType.Terraintravel:
					return MachineRunTimeCategoryListType.Terraintravel;
				case IMachineRunTimeCategoryListType.Otherwork:
					return MachineRunTimeCategoryListType.Otherwork;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the run time category mapping with the same three members, so it round-trips
		/// without loss.
		/// </summary>
		public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x)
		{
			switch (x)
			{
				case MachineRunTimeCategoryListType.Processing:
					return IMachineRunTimeCategoryListType.Processing;
				case MachineRunTimeCategoryListType.Terraintravel:
					return IMachineRunTimeCategoryListType.Terraintravel;
				case MachineRunTimeCategoryListType.Otherwork:
					return IMachineRunTimeCategoryListType.Otherwork;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed maintenance code to the plain enum. Eight members keep their
		/// names, from Othermaintenance through Outoffuel; the ninth, Refillingaddblue, is folded
		/// into another member as noted below.
		/// </summary>
		public static MaintenanceCodeType To(this IMaintenanceCodeType x)
		{
			switch (x)
			{
				case IMaintenanceCodeType.Othermaintenance:
					return MaintenanceCodeType.Othermaintenance;
				case IMaintenanceCodeType.Controlandcalibration:
					return MaintenanceCodeType.Controlandcalibration;
				case IMaintenanceCodeType.Sawmaintenance:
					return MaintenanceCodeType.Sawmaintenance;
				case IMaintenanceCodeType.Refillingandlubrication:
					return MaintenanceCodeType.Refillingandlubrication;
				case IMaintenanceCodeType.Preventivemaintenance:
					return MaintenanceCodeType.Preventivemaintenance;
				case IMaintenanceCodeType.Periodicmaintenance:
					return MaintenanceCodeType.Periodicmaintenance;
				case IMaintenanceCodeType.Machinewash:
					return MaintenanceCodeType.Machinewash;
				case IMaintenanceCodeType.Outoffuel:
					return MaintenanceCodeType.Outoffuel;
				case IMaintenanceCodeType.Refillingaddblue:
					return MaintenanceCodeType.Othermaintenance;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain maintenance code to the I-prefixed type, listing eight members name for
		/// name. Othermaintenance always maps to Othermaintenance here, because the switch has no
		/// way to tell which I-prefixed value it came from.
		/// </summary>
		public static IMaintenanceCodeType To(this MaintenanceCodeType x)
		{
			switch (x)
			{
				case MaintenanceCodeType.Othermaintenance:
					return IMaintenanceCodeType.Othermaintenance;
				case MaintenanceCodeType.Controlandcalibration:
					return IMaintenanceCodeType.Controlandcalibration;
				case MaintenanceCodeType.Sawmaintenance:
					return IMaintenanceCodeType.Sawmaintenance;
				case MaintenanceCodeType.Refillingandlubrication:
					return IMaintenanceCodeType.Refillingandlubrication;
				case MaintenanceCodeType.Preventivemaintenance:
					return IMaintenanceCodeType.Preventivemaintenance;
				case MaintenanceCodeType.Periodicmaintenance:
					return IMaintenanceCodeType.Periodicmaintenance;
				case MaintenanceCodeType.Machinewash:
					return IMaintenanceCodeType.Machinewash;
				case MaintenanceCodeType.Outoffuel:
					return IMaintenanceCodeType.Outoffuel;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain message category to the I-prefixed one. The fifteen three-letter
		/// members, env through udi, are copied by name with no regrouping.
		/// </summary>
		public static IMessageCategoryType To(this MessageCategoryType x)
		{
			switch (x)
			{
				case MessageCategoryType.env:
					return IMessageCategoryType.env;
				case MessageCategoryType.fdi:
					return IMessageCategoryType.fdi;
				case MessageCategoryType.foi:
					return IMessageCategoryType.foi;
				case MessageCategoryType.fpr:
					return IMessageCategoryType.fpr;
				case MessageCategoryType.fqc:
					return IMessageCategoryType.fqc;
				case MessageCategoryType.hpr:
					return IMessageCategoryType.hpr;
				case MessageCategoryType.hqc:
					return IMessageCategoryType.hqc;
				case MessageCategoryType.mom:
					return IMessageCategoryType.mom;
				case MessageCategoryType.ogi:
					return IMessageCategoryType.ogi;
				case MessageCategoryType.ogr:
					return IMessageCategoryType.ogr;
				case MessageCategoryType.oin:
					return IMessageCategoryType.oin;
				case MessageCategoryType.pin:
					return IMessageCategoryType.pin;
				case MessageCategoryType.spi:
					return IMessageCategoryType.spi;
				case MessageCategoryType.thp:
					return IMessageCategoryType.thp;
				case MessageCategoryType.udi:
					return IMessageCategoryType.udi;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the message category mapping over the same fifteen members in the same order,
		/// so both overloads are exact inverses. A new message category must be added to both
		/// switches, or it throws.
		/// </summary>
		public static MessageCategoryType To(this IMessageCategoryType x)
		{
			switch (x)
			{
				case IMessageCategoryType.env:
					return MessageCategoryType.env;
				case IMessageCategoryType.fdi:
					return MessageCategoryType.fdi;
				case IMessageCategoryType.foi:
					return MessageCategoryType.foi;
				case IMessageCategoryType.fpr:
					return MessageCategoryType.fpr;
				case IMessageCategoryType.fqc:
					return MessageCategoryType.fqc;
				case IMessageCategoryType.hpr:
					return MessageCategoryType.hpr;
				case IMessageCategoryType.hqc:
					return MessageCategoryType.hqc;
				case IMessageCategoryType.mom:
					return MessageCategoryType.mom;
				case IMessageCategoryType.ogi:
					return MessageCategoryType.ogi;
				case IMessageCategoryType.ogr:
					return MessageCategoryType.ogr;
				case IMessageCategoryType.oin:
					return MessageCategoryType.oin;
				case IMessageCategoryType.pin:
					return MessageCategoryType.pin;
				case IMessageCategoryType.spi:
					return MessageCategoryType.spi;
				case IMessageCategoryType.thp:
					return MessageCategoryType.thp;
				case IMessageCategoryType.udi:
					return MessageCategoryType.udi;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed other repair reason to the plain enum for its two members, Other
		/// and Notdefined, each kept by name.
		/// </summary>
		public static OtherRepairReasonType To(this IOtherRepairReasonType x)
		{
			switch (x)
			{
				case IOtherRepairReasonType.Other:
					return OtherRepairReasonType.Other;
				case IOtherRepairReasonType.Notdefined:
					return OtherRepairReasonType.Notdefined;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the other repair reason mapping; with the same two members on both sides, a
		/// round trip is lossless.
		/// </summary>
		public static IOtherRepairReasonType To(this OtherRepairReasonType x)
		{
			switch (x)
			{
				case OtherRepairReasonType.Other:
					return IOtherRepairReasonType.Other;
				case OtherRepairReasonType.Notdefined:
					return IOtherRepairReasonType.Notdefined;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed other work category to the plain enum for Roadtravel,
		/// Preparingstriproads, Towingothermachine, Roadsideloadingoftruck and Unspecified, one to
		/// one by name.
		/// </summary>
		public static OtherWorkCategoryType To(this IOtherWorkCategoryType x)
		{
			switch (x)
			{
				case IOtherWorkCategoryType.Roadtravel:
					return OtherWorkCategoryType.Roadtravel;
				case IOtherWorkCategoryType.Preparingstriproads:
					return OtherWorkCategoryType.Preparingstriproads;
				case IOtherWorkCategoryType.Towingothermachine:
					return OtherWorkCategoryType.Towingothermachine;
				case IOtherWorkCategoryType.Roadsideloadingoftruck:
					return OtherWorkCategoryType.Roadsideloadingoftruck;
				case IOtherWorkCategoryType.Unspecified:
					return OtherWorkCategoryType.Unspecified;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the other work category mapping, with the same five members. Unknown values
		/// throw instead of falling back to Unspecified.
		/// </summary>
		public static IOtherWorkCategoryType To(this OtherWorkCategoryType x)
		{
			switch (x)
			{
				case OtherWorkCategoryType.Roadtravel:
					return IOtherWorkCategoryType.Roadtravel;
				case OtherWorkCategoryType.Preparingstriproads:
					return IOtherWorkCategoryType.Preparingstriproads;
				case OtherWorkCategoryType.Towingothermachine:
					return IOtherWorkCategoryType.Towingothermachine;
				case OtherWorkCategoryType.Roadsideloadingoftruck:
					return IOtherWorkCategoryType.Roadsideloadingoftruck;
				case OtherWorkCategoryType.Unspecified:
					return IOtherWorkCategoryType.Unspecified;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed operator work time category to the plain one. Seven input
		/// members reduce to five outputs, because names differ in one case and two inputs share a
		/// target, as noted on the cases below.
		/// </summary>
		public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x)
		{
			switch (x)
			{
				// MachineRunOrWorkTime maps to the differently named MachineWorkTime. The reverse
				// method maps MachineWorkTime back to MachineRunOrWorkTime, so this one pair still
				// round-trips.
				case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime:
					return OperatorWorkTimeCategoryType.MachineWorkTime;
				// Both OtherAsWaitingforrepair and OtherAsTrailertransportation become
				// Otherworkoutsidemachine, the same target as the real Otherworkoutsidemachine
				// case below. After that the origin cannot be recovered: converting back gives
				// IOperatorWorkTimeCategoryType.Otherworkoutsidemachine for all three.
				case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair:
					return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
				case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation:
					return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
				case IOperatorWorkTimeCategoryType.Mealbreak:
					return OperatorWorkTimeCategoryType.Mealbreak;
				case IOperatorWorkTimeCategoryType.Planningoutsidemachine:
					return OperatorWorkTimeCategoryType.Planningoutsidemachine;
				case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine:
					return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
				case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine:
					return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts a plain operator work time category to the I-prefixed type over five members.
		/// MachineWorkTime becomes MachineRunOrWorkTime, and the other four keep their names; no
		/// case here produces either OtherAs member.
		/// </summary>
		public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x)
		{
			switch (x)
			{
				case OperatorWorkTimeCategoryType.MachineWorkTime:
					return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime;
				case OperatorWorkTimeCategoryType.Mealbreak:
					return IOperatorWorkTimeCategoryType.Mealbreak;
				case OperatorWorkTimeCategoryType.Planningoutsidemachine:
					return IOperatorWorkTimeCategoryType.Planningoutsidemachine;
				case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine:
					return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
				case OperatorWorkTimeCategoryType.Otherworkoutsidemachine:
					return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed other machine downtime code to the plain enum for
		/// Waitingforrepair, Trailertransportation, Unproductiveterrainwork and Other, one to one
		/// by name.
		/// </summary>
		public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x)
		{
			switch (x)
			{
				case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair:
					return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
				case IOtherMachineDownTimeCodeCategoryType.Trailertransportation:
					return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
				case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
					return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
				case IOtherMachineDownTimeCodeCategoryType.Other:
					return OtherMachineDownTimeCodeCategoryType.Other;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the downtime code mapping with the same four members, so the two methods are
		/// exact inverses.
		/// </summary>
		public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x)
		{
			switch (x)
			{
				case OtherMachineDownTimeCodeCategoryType.Waitingforrepair:
					return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair;
				case OtherMachineDownTimeCodeCategoryType.Trailertransportation:
					return IOtherMachineDownTimeCodeCategoryType.Trailertransportation;
				case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
					return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
				case OtherMachineDownTimeCodeCategoryType.Other:
					return IOtherMachineDownTimeCodeCategoryType.Other;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed product condition to the plain enum for Buckalways,
		/// Donotbuckbuttlog and Buckbuttlogonly, keeping each name. Only this direction is defined
		/// in this file; any other value throws NotSupportedException from the default branch.
		/// </summary>
		public static ProductConditionType To(this IProductConditionType x)
		{
			switch (x)
			{
				case IProductConditionType.Buckalways:
					return ProductConditionType.Buckalways;
				case IProductConditionType.Donotbuckbuttlog:
					return ProductConditionType.Donotbuckbuttlog;
				case IProductConditionType.Buckbuttlogonly:
					return ProductConditionType.Buckbuttlogonly;
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
	}
}
