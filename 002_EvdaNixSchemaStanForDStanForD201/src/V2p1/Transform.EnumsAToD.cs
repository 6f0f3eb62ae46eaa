using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    public static partial class Transform {

        /// <summary>
        /// Maps each of the seven listed agency values to the member of the same name. Any other
        /// value, such as an integer cast to the enum that names no listed member, throws
        /// NotSupportedException instead of returning a guess. The reverse overload below lists the
        /// same seven pairs, so a listed value survives a round trip unchanged: Seller goes to
        /// Seller and back to Seller.
        /// </summary>
        public static IAgencyType To(this AgencyType x) {
            switch (x) {
                case AgencyType.Buyer: return IAgencyType.Buyer;
                case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
                case AgencyType.Other: return IAgencyType.Other;
                case AgencyType.Seller: return IAgencyType.Seller;
                // The exception message is whatever EnumHelper.GetTypeAndNameOf builds from the
                // value that failed. Every throwing default in the file follows the same pattern,
                // so a failure points at the value that had no case.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the method above with the same seven pairs. Adding an agency member means
        /// adding a case to both methods; otherwise the new value throws in whichever direction
        /// lacks it.
        /// </summary>
        public static AgencyType To(this IAgencyType x) {
            switch (x) {
                case IAgencyType.Buyer: return AgencyType.Buyer;
                case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
                case IAgencyType.Other: return AgencyType.Other;
                case IAgencyType.Seller: return AgencyType.Seller;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// One-argument conversion, chosen when no function item is passed. The five listed members
        /// map by name, and every other value, including Consolidated, MatrixDiameter and
        /// NonLinearLatitude, falls to None instead of throwing. A None result can therefore come
        /// from an explicit None or from an unlisted input. For those three members, the
        /// two-argument overload is the one that can give a result other than None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x) {
            switch (x) {
                case IBarkFunctionCategoryType.None: return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.SwedishZacco: return BarkFunctionCategoryType.SwedishZacco;
                case IBarkFunctionCategoryType.German: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce: return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                // Unlike most conversions in the file, this default returns None instead of
                // throwing, so an unexpected category still produces a value.
                default: return BarkFunctionCategoryType.None;
            }
        }

        /// <summary>
        /// Two-argument conversion that derives the category from the kind of function instead of
        /// from a same-named member. MatrixDiameter gives German, NonLinearLatitude gives the
        /// Scotspine member, and Consolidated needs the item to decide. Every other value,
        /// including German or None passed in directly, yields None here. This overload therefore
        /// does not cover the five members that the one-argument overload maps by name.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item) {
            switch (x) {
                case IBarkFunctionCategoryType.Consolidated:
                    // The type pattern fails for a null item and for an item of any other type. In
                    // both cases Consolidated reaches the return of None below rather than
                    // throwing.
                    if (item is IConsolidatedFunctionType c) {
                        // The Norwayspruce check runs before the Zacco check. An item that
                        // satisfies both predicates is reported as the Norwayspruce member, and
                        // swapping these two lines would change the result for such items.
                        if (c.IsSkogforsk2004Norwayspruce()) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        if (c.IsSwedishZacco()) return BarkFunctionCategoryType.SwedishZacco;
                    }
                    // Reached when the item is not an IConsolidatedFunctionType, or when it is one
                    // but neither of the two checks above recognises it.
                    return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                default: return BarkFunctionCategoryType.None;
            }
        }

        /// <summary>
        /// Reverse direction for the bark category. It only produces the five same-named members
        /// and never yields Consolidated, MatrixDiameter or NonLinearLatitude. A value that went
        /// through the two-argument overload comes back as the named category, not the original
        /// function kind: MatrixDiameter becomes German, and German comes back as German. Unlisted
        /// values throw.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x) {
            switch (x) {
                case BarkFunctionCategoryType.None: return IBarkFunctionCategoryType.None;
                case BarkFunctionCategoryType.SwedishZacco: return IBarkFunctionCategoryType.SwedishZacco;
                case BarkFunctionCategoryType.German: return IBarkFunctionCategoryType.German;
                case BarkFunctionCategoryType.Skogforsk2004Scotspine: return IBarkFunctionCategoryType.Skogforsk2004Scotspine;
                case BarkFunctionCategoryType.Skogforsk2004Norwayspruce: return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three listed bioenergy values by name; any other value throws. The unprefixed
        /// type also has a None member, handled by the opposite method, but no value converted here
        /// produces it.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x) {
            switch (x) {
                case IBioEnergyAdaptionType.Loggingresidues: return BioEnergyAdaptionType.Loggingresidues;
                case IBioEnergyAdaptionType.Stumps: return BioEnergyAdaptionType.Stumps;
                case IBioEnergyAdaptionType.Loggingresiduesandstumps: return BioEnergyAdaptionType.Loggingresiduesandstumps;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts to the I-side type with None folded into Loggingresidues. A round trip
        /// therefore loses None: None becomes Loggingresidues and comes back as Loggingresidues.
        /// Any value outside the four listed labels throws.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x) {
            switch (x) {
                case BioEnergyAdaptionType.None: //< not supported in StanForD 2010
                // C# lets the empty None label above fall through into this one, which is how the
                // two members share a single return. Putting any statement under the None label
                // would require it to end in its own return or break.
                case BioEnergyAdaptionType.Loggingresidues: return IBioEnergyAdaptionType.Loggingresidues;
                case BioEnergyAdaptionType.Stumps: return IBioEnergyAdaptionType.Stumps;
                case BioEnergyAdaptionType.Loggingresiduesandstumps: return IBioEnergyAdaptionType.Loggingresiduesandstumps;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps each of the four bucking criteria by name; unlisted values throw. Each case names a
        /// member by its exact identifier, so renaming a member on either side stops this method
        /// and its inverse from compiling until both are updated.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x) {
            switch (x) {
                case IBuckingCriteriaType.Nolimit: return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually: return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the bucking criteria conversion with the same four pairs, so each listed
        /// value round-trips unchanged.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x) {
            switch (x) {
                case BuckingCriteriaType.Nolimit: return IBuckingCriteriaType.Nolimit;
                case BuckingCriteriaType.Forbiddentobuckthelogevenmanually: return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three butt-end extrapolation methods by name. Both stays a member of its own
        /// rather than being split into the function and table members, so a caller always receives
        /// exactly one value. Unlisted values throw.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x) {
            switch (x) {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable: return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case IButtEndProfileExtrapolationMethodType.Both: return ButtEndProfileExtrapolationMethodType.Both;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same three pairs, so ExtrapolationFunction, ExtrapolationTable and Both
        /// each round-trip unchanged.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x) {
            switch (x) {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable: return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case ButtEndProfileExtrapolationMethodType.Both: return IButtEndProfileExtrapolationMethodType.Both;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three calibration reasons by name and throws on anything else. Unlike the
        /// repair reason codes below, this pair has no Notdefined case, so there is no neutral
        /// value to fall back on.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x) {
            switch (x) {
                case ICalibrationReasonType.Repairofmeasurementsystem: return CalibrationReasonType.Repairofmeasurementsystem;
                case ICalibrationReasonType.Changeinweatherconditions: return CalibrationReasonType.Changeinweatherconditions;
                case ICalibrationReasonType.Otherreason: return CalibrationReasonType.Otherreason;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same three pairs; a listed value round-trips unchanged and anything
        /// else throws.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x) {
            switch (x) {
                case CalibrationReasonType.Repairofmeasurementsystem: return ICalibrationReasonType.Repairofmeasurementsystem;
                case CalibrationReasonType.Changeinweatherconditions: return ICalibrationReasonType.Changeinweatherconditions;
                case CalibrationReasonType.Otherreason: return ICalibrationReasonType.Otherreason;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Air repair reason codes, six members mapped by name, including Notdefined. Notdefined is
        /// an ordinary listed member here, not a fallback, so an unlisted value still throws
        /// instead of becoming Notdefined.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x) {
            switch (x) {
                case ICarrierAirRepairReasonCodeType.Notdefined: return CarrierAirRepairReasonCodeType.Notdefined;
                case ICarrierAirRepairReasonCodeType.Compressor: return CarrierAirRepairReasonCodeType.Compressor;
                case ICarrierAirRepairReasonCodeType.Valves: return CarrierAirRepairReasonCodeType.Valves;
                case ICarrierAirRepairReasonCodeType.Pipes: return CarrierAirRepairReasonCodeType.Pipes;
                case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case ICarrierAirRepairReasonCodeType.Miscellaneous: return CarrierAirRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same six pairs. The two methods stay symmetric, so every listed code
        /// round-trips.
        /// </summary>
        public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x) {
            switch (x) {
                case CarrierAirRepairReasonCodeType.Notdefined: return ICarrierAirRepairReasonCodeType.Notdefined;
                case CarrierAirRepairReasonCodeType.Compressor: return ICarrierAirRepairReasonCodeType.Compressor;
                case CarrierAirRepairReasonCodeType.Valves: return ICarrierAirRepairReasonCodeType.Valves;
                case CarrierAirRepairReasonCodeType.Pipes: return ICarrierAirRepairReasonCodeType.Pipes;
                case CarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case CarrierAirRepairReasonCodeType.Miscellaneous: return ICarrierAirRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Electrical repair reason codes, twelve members mapped by name. Each case pairs members
        /// of two distinct enum types by identifier, not by numeric value, so the two enums may
        /// order or number their members differently without changing the result.
        /// </summary>
        public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x) {
            switch (x) {
                case ICarrierElectricalRepairReasonCodeType.Notdefined: return CarrierElectricalRepairReasonCodeType.Notdefined;
                case ICarrierElectricalRepairReasonCodeType.Alternator: return CarrierElectricalRepairReasonCodeType.Alternator;
                case ICarrierElectricalRepairReasonCodeType.Starter: return CarrierElectricalRepairReasonCodeType.Starter;
                case ICarrierElectricalRepairReasonCodeType.Harnesses: return CarrierElectricalRepairReasonCodeType.Harnesses;
                case ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox: return CarrierElectricalRepairReasonCodeType.Electricalconnectionbox;
                case ICarrierElectricalRepairReasonCodeType.Instruments: return CarrierElectricalRepairReasonCodeType.Instruments;
                case ICarrierElectricalRepairReasonCodeType.Workinglights: return CarrierElectricalRepairReasonCodeType.Workinglights;
                case ICarrierElectricalRepairReasonCodeType.Controls: return CarrierElectricalRepairReasonCodeType.Controls;
                case ICarrierElectricalRepairReasonCodeType.Sensors: return CarrierElectricalRepairReasonCodeType.Sensors;
                case ICarrierElectricalRepairReasonCodeType.Chairequipment: return CarrierElectricalRepairReasonCodeType.Chairequipment;
                case ICarrierElectricalRepairReasonCodeType.Communicationequipment: return CarrierElectricalRepairReasonCodeType.Communicationequipment; // https://skogforsk.github.io/StanForD-Schema/2010/v2p3/doc/CarrierElectronicRepairReasonCodeType.html
                case ICarrierElectricalRepairReasonCodeType.Fireextinguisher: return CarrierElectricalRepairReasonCodeType.Fireextinguisher;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the electrical mapping with the same twelve pairs. Adding a code to one
        /// direction without the other makes that code throw on the way back.
        /// </summary>
        public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x) {
            switch (x) {
                case CarrierElectricalRepairReasonCodeType.Notdefined: return ICarrierElectricalRepairReasonCodeType.Notdefined;
                case CarrierElectricalRepairReasonCodeType.Alternator: return ICarrierElectricalRepairReasonCodeType.Alternator;
                case CarrierElectricalRepairReasonCodeType.Starter: return ICarrierElectricalRepairReasonCodeType.Starter;
                case CarrierElectricalRepairReasonCodeType.Harnesses: return ICarrierElectricalRepairReasonCodeType.Harnesses;
                case CarrierElectricalRepairReasonCodeType.Electricalconnectionbox: return ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox;
                case CarrierElectricalRepairReasonCodeType.Instruments: return ICarrierElectricalRepairReasonCodeType.Instruments;
                case CarrierElectricalRepairReasonCodeType.Workinglights: return ICarrierElectricalRepairReasonCodeType.Workinglights;
                case CarrierElectricalRepairReasonCodeType.Controls: return ICarrierElectricalRepairReasonCodeType.Controls;
                case CarrierElectricalRepairReasonCodeType.Sensors: return ICarrierElectricalRepairReasonCodeType.Sensors;
                case CarrierElectricalRepairReasonCodeType.Chairequipment: return ICarrierElectricalRepairReasonCodeType.Chairequipment;
                case CarrierElectricalRepairReasonCodeType.Communicationequipment: return ICarrierElectricalRepairReasonCodeType.Communicationequipment;
                case CarrierElectricalRepairReasonCodeType.Fireextinguisher: return ICarrierElectricalRepairReasonCodeType.Fireextinguisher;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Hydraulics repair reason codes, nine members mapped by name. Valves and Controls also
        /// appear in other repair code types, but each switch matches only members of its own enum
        /// type, so an identically named member elsewhere cannot be matched here.
        /// </summary>
        public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x) {
            switch (x) {
                case ICarrierHydraulicsRepairReasonCodeType.Notdefined: return CarrierHydraulicsRepairReasonCodeType.Notdefined;
                case ICarrierHydraulicsRepairReasonCodeType.Pump: return CarrierHydraulicsRepairReasonCodeType.Pump;
                case ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case ICarrierHydraulicsRepairReasonCodeType.Hosepipe: return CarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case ICarrierHydraulicsRepairReasonCodeType.Valves: return CarrierHydraulicsRepairReasonCodeType.Valves;
                case ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case ICarrierHydraulicsRepairReasonCodeType.Controls: return CarrierHydraulicsRepairReasonCodeType.Controls;
                case ICarrierHydraulicsRepairReasonCodeType.Filter: return CarrierHydraulicsRepairReasonCodeType.Filter;
                case ICarrierHydraulicsRepairReasonCodeType.Miscellaneous: return CarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same nine hydraulics pairs; any other value throws.
        /// </summary>
        public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x) {
            switch (x) {
                case CarrierHydraulicsRepairReasonCodeType.Notdefined: return ICarrierHydraulicsRepairReasonCodeType.Notdefined;
                case CarrierHydraulicsRepairReasonCodeType.Pump: return ICarrierHydraulicsRepairReasonCodeType.Pump;
                case CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case CarrierHydraulicsRepairReasonCodeType.Hosepipe: return ICarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case CarrierHydraulicsRepairReasonCodeType.Valves: return ICarrierHydraulicsRepairReasonCodeType.Valves;
                case CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case CarrierHydraulicsRepairReasonCodeType.Controls: return ICarrierHydraulicsRepairReasonCodeType.Controls;
                case CarrierHydraulicsRepairReasonCodeType.Filter: return ICarrierHydraulicsRepairReasonCodeType.Filter;
                case CarrierHydraulicsRepairReasonCodeType.Miscellaneous: return ICarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Mechanical repair reason codes, fifteen members mapped by name. Fireextinguisher also
        /// exists among the electrical codes; which of the two a value becomes is fixed by the enum
        /// type it starts in, since overload resolution picks the method from the receiver's type.
        /// </summary>
        public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x) {
            switch (x) {
                case ICarrierMechanicalRepairReasonCodeType.Notdefined: return CarrierMechanicalRepairReasonCodeType.Notdefined;
                case ICarrierMechanicalRepairReasonCodeType.Frame: return CarrierMechanicalRepairReasonCodeType.Frame;
                case ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint: return CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;
                case ICarrierMechanicalRepairReasonCodeType.Frontaxle: return CarrierMechanicalRepairReasonCodeType.Frontaxle;
                case ICarrierMechanicalRepairReasonCodeType.Rearaxle: return CarrierMechanicalRepairReasonCodeType.Rearaxle;
                case ICarrierMechanicalRepairReasonCodeType.Bogies: return CarrierMechanicalRepairReasonCodeType.Bogies;
                case ICarrierMechanicalRepairReasonCodeType.Tracksandchains: return CarrierMechanicalRepairReasonCodeType.Tracksandchains;
                case ICarrierMechanicalRepairReasonCodeType.Brakesystem: return CarrierMechanicalRepairReasonCodeType.Brakesystem;
                case ICarrierMechanicalRepairReasonCodeType.Dieselengine: return CarrierMechanicalRepairReasonCodeType.Dieselengine;
                case ICarrierMechanicalRepairReasonCodeType.Gearbox: return CarrierMechanicalRepairReasonCodeType.Gearbox;
                case ICarrierMechanicalRepairReasonCodeType.Fuelsystem: return CarrierMechanicalRepairReasonCodeType.Fuelsystem;
                case ICarrierMechanicalRepairReasonCodeType.Cab: return CarrierMechanicalRepairReasonCodeType.Cab;
                case ICarrierMechanicalRepairReasonCodeType.Seat: return CarrierMechanicalRepairReasonCodeType.Seat;
                case ICarrierMechanicalRepairReasonCodeType.Fireextinguisher: return CarrierMechanicalRepairReasonCodeType.Fireextinguisher;
                case ICarrierMechanicalRepairReasonCodeType.Miscellaneous: return CarrierMechanicalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same fifteen mechanical pairs, so each listed code round-trips
        /// unchanged.
        /// </summary>
        public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x) {
            switch (x) {
                case CarrierMechanicalRepairReasonCodeType.Notdefined: return ICarrierMechanicalRepairReasonCodeType.Notdefined;
                case CarrierMechanicalRepairReasonCodeType.Frame: return ICarrierMechanicalRepairReasonCodeType.Frame;
                case CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint: return ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;
                case CarrierMechanicalRepairReasonCodeType.Frontaxle: return ICarrierMechanicalRepairReasonCodeType.Frontaxle;
                case CarrierMechanicalRepairReasonCodeType.Rearaxle: return ICarrierMechanicalRepairReasonCodeType.Rearaxle;
                case CarrierMechanicalRepairReasonCodeType.Bogies: return ICarrierMechanicalRepairReasonCodeType.Bogies;
                case CarrierMechanicalRepairReasonCodeType.Tracksandchains: return ICarrierMechanicalRepairReasonCodeType.Tracksandchains;
                case CarrierMechanicalRepairReasonCodeType.Brakesystem: return ICarrierMechanicalRepairReasonCodeType.Brakesystem;
                case CarrierMechanicalRepairReasonCodeType.Dieselengine: return ICarrierMechanicalRepairReasonCodeType.Dieselengine;
                case CarrierMechanicalRepairReasonCodeType.Gearbox: return ICarrierMechanicalRepairReasonCodeType.Gearbox;
                case CarrierMechanicalRepairReasonCodeType.Fuelsystem: return ICarrierMechanicalRepairReasonCodeType.Fuelsystem;
                case CarrierMechanicalRepairReasonCodeType.Cab: return ICarrierMechanicalRepairReasonCodeType.Cab;
                case CarrierMechanicalRepairReasonCodeType.Seat: return ICarrierMechanicalRepairReasonCodeType.Seat;
                case CarrierMechanicalRepairReasonCodeType.Fireextinguisher: return ICarrierMechanicalRepairReasonCodeType.Fireextinguisher;
                case CarrierMechanicalRepairReasonCodeType.Miscellaneous: return ICarrierMechanicalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The compression category has two cases, ZIPDEFLATE and Notdefined. Anything else throws
        /// instead of being treated as Notdefined.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x) {
            switch (x) {
                case ICompressionCategoryType.ZIPDEFLATE: return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined: return CompressionCategoryType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same two pairs; an unlisted value throws.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x) {
            switch (x) {
                case CompressionCategoryType.ZIPDEFLATE: return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined: return ICompressionCategoryType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The control log diameter category maps its two lowercase members, ub and ob, by name.
        /// There is no default between them, so any other value throws.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x) {
            switch (x) {
                case IControlLogDiameterCategoryType.ub: return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob: return ControlLogDiameterCategoryType.ob;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same two pairs, so ub and ob each round-trip unchanged.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x) {
            switch (x) {
                case ControlLogDiameterCategoryType.ub: return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob: return IControlLogDiameterCategoryType.ob;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Cutting reasons, ten members mapped by name. There is no catch-all: an unlisted value
        /// throws rather than becoming Othermanual.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x) {
            switch (x) {
                case ICuttingReasonType.Automatic: return CuttingReasonType.Automatic;
                case ICuttingReasonType.Decay: return CuttingReasonType.Decay;
                case ICuttingReasonType.Damage: return CuttingReasonType.Damage;
                case ICuttingReasonType.Crook: return CuttingReasonType.Crook;
                case ICuttingReasonType.Sweep: return CuttingReasonType.Sweep;
                case ICuttingReasonType.Gradebreak: return CuttingReasonType.Gradebreak;
                case ICuttingReasonType.Pulpwoodgrade: return CuttingReasonType.Pulpwoodgrade;
                case ICuttingReasonType.Topbreak: return CuttingReasonType.Topbreak;
                case ICuttingReasonType.Spinning: return CuttingReasonType.Spinning;
                case ICuttingReasonType.Othermanual: return CuttingReasonType.Othermanual;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse with the same ten pairs; an unlisted value throws rather than becoming
        /// Othermanual.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x) {
            switch (x) {
                case CuttingReasonType.Automatic: return ICuttingReasonType.Automatic;
                case CuttingReasonType.Decay: return ICuttingReasonType.Decay;
                case CuttingReasonType.Damage: return ICuttingReasonType.Damage;
                case CuttingReasonType.Crook: return ICuttingReasonType.Crook;
                case CuttingReasonType.Sweep: return ICuttingReasonType.Sweep;
                case CuttingReasonType.Gradebreak: return ICuttingReasonType.Gradebreak;
                case CuttingReasonType.Pulpwoodgrade: return ICuttingReasonType.Pulpwoodgrade;
                case CuttingReasonType.Topbreak: return ICuttingReasonType.Topbreak;
                case CuttingReasonType.Spinning: return ICuttingReasonType.Spinning;
                case CuttingReasonType.Othermanual: return ICuttingReasonType.Othermanual;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x) {
            switch (x) {
                case IDeliveryEstimationMethodType.Manualestimationbyoperator: return DeliveryEstimationMethodType.Manualestimationbyoperator;
                case IDeliveryEstimationMethodType.Scale: return DeliveryEstimationMethodType.Scale;
                case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case IDeliveryEstimationMethodType.Other: return DeliveryEstimationMethodType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse direction, which unlike most methods here is many-to-one. The four named members
        /// map by name and four more are folded into Other below. A round trip from regional
        /// therefore ends at Other, not regional.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x) {
            switch (x) {
                case DeliveryEstimationMethodType.Manualestimationbyoperator: return IDeliveryEstimationMethodType.Manualestimationbyoperator;
                case DeliveryEstimationMethodType.Scale: return IDeliveryEstimationMethodType.Scale;
                case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case DeliveryEstimationMethodType.Other: return IDeliveryEstimationMethodType.Other;
                // The classic estimation methods of a forwarder file (PrlToFprConverter) have no
                // member of their own.
                case DeliveryEstimationMethodType.bilevel:
                case DeliveryEstimationMethodType.regional:
                case DeliveryEstimationMethodType.punktum:
                // All four labels fall through to this single return, so any of them, for example
                // load, becomes Other. Another member to be treated the same way only needs one
                // more empty label here.
                case DeliveryEstimationMethodType.load: return IDeliveryEstimationMethodType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x) {
            switch (x) {
                case IDeliveryEstimationUnitType.Volumem3sob: return DeliveryEstimationUnitType.Volumem3sob;
                case IDeliveryEstimationUnitType.Volumem3sub: return DeliveryEstimationUnitType.Volumem3sub;
                case IDeliveryEstimationUnitType.Greenmasskg: return DeliveryEstimationUnitType.Greenmasskg;
                case IDeliveryEstimationUnitType.Numberoflogs: return DeliveryEstimationUnitType.Numberoflogs;
                case IDeliveryEstimationUnitType.Numberofloads: return DeliveryEstimationUnitType.Numberofloads;
                case IDeliveryEstimationUnitType.Loosevolumem3: return DeliveryEstimationUnitType.Loosevolumem3;
                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case IDeliveryEstimationUnitType.Numberofbundles: return DeliveryEstimationUnitType.Numberofbundles;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

    }
}
