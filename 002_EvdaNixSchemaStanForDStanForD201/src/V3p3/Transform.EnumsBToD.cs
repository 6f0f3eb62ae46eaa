/*
 * Converts values between pairs of enum types in this schema version: an I-prefixed enum and its
 * unprefixed counterpart. Every conversion is an extension method named To, so the C# compiler
 * picks the overload from the type of the receiver; calling x.To() on an I-prefixed value gives
 * the unprefixed type, and the reverse also holds. Apart from the bark-function case, each method
 * maps a member to the member with the same name in the other type. Every method except the
 * bark-function one that takes an item throws NotSupportedException for a value it has no case
 * for. The methods are static and share no state, so they can be called in any order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
	public static partial class Transform {
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item) {
	// Unlike the other conversions, this one takes a second argument, because the Consolidated
	// category alone does not decide the result. The item is only read in the Consolidated case;
	// the other categories map by category alone. Several input names differ from their outputs,
	// so this is not a same-name copy. For example, MatrixDistanceDBH becomes GermanDistanceBased.
	switch (x) {
	// The item must be an IConsolidatedFunctionType for either check to run. A null item, or an
	// item of another type, fails the pattern match and the result is None. The Norwayspruce check
	// comes first, so an item for which both checks pass becomes Skogforsk2004Norwayspruce and
	// SwedishZacco is never tested. Swapping the two ifs would change the result for such items.
	// The helpers are called through the fully qualified StanForD2010 Transform class, because
	// inside this namespace the bare name Transform resolves to this partial class.
	case IBarkFunctionCategoryType.Consolidated: { if (item is IConsolidatedFunctionType consolidated) { if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(consolidated)) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce; if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(consolidated)) return BarkFunctionCategoryType.SwedishZacco; }; return BarkFunctionCategoryType.None; }
	// This mapping is one-way. MatrixDiameter becomes German, but the reverse method turns German
	// into IBarkFunctionCategoryType.German, not back into MatrixDiameter. A round trip therefore
	// changes the category name, even though the output names a German variant.
	case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.German;
	case IBarkFunctionCategoryType.MatrixDistanceDBH: return BarkFunctionCategoryType.GermanDistanceBased;
	// NonLinearLatitude always becomes Skogforsk2004Scotspine and ignores the item. By contrast, a
	// Consolidated category never yields Scotspine.
	case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
	// Any other source value returns None instead of throwing. This includes
	// IBarkFunctionCategoryType.None, the same-named members such as German that the reverse
	// method produces, and cast integers with no named member. Callers of this method cannot tell
	// an unmapped category apart from a Consolidated item that matched neither check.
	default: return BarkFunctionCategoryType.None;
	}
	}
	/// <summary>
	/// Maps each of the six named members of BarkFunctionCategoryType to the I-prefixed member with
	/// the same name. It needs no item, because the unprefixed type already names the concrete
	/// function. The result never includes Consolidated, MatrixDiameter, MatrixDistanceDBH or
	/// NonLinearLatitude, so a value that went through the forward method does not return to its
	/// original member.
	/// </summary>
	public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x) {
	switch (x) {
	// None is mapped explicitly here. The forward method, by contrast, produces None as its
	// fallback, so a None from either direction survives a round trip.
	case BarkFunctionCategoryType.None: return IBarkFunctionCategoryType.None;
	case BarkFunctionCategoryType.SwedishZacco: return IBarkFunctionCategoryType.SwedishZacco;
	case BarkFunctionCategoryType.German: return IBarkFunctionCategoryType.German;
	case BarkFunctionCategoryType.GermanDistanceBased: return IBarkFunctionCategoryType.GermanDistanceBased;
	case BarkFunctionCategoryType.Skogforsk2004Scotspine: return IBarkFunctionCategoryType.Skogforsk2004Scotspine;
	case BarkFunctionCategoryType.Skogforsk2004Norwayspruce: return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce;
	// Only values with no named case reach this point, such as an integer cast to the enum. The
	// exception message is built by passing the value to EnumHelper.GetTypeAndNameOf, with the
	// source enum type as the type argument.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BarkFunctionCategoryType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x) {
	// Maps the three named members one-to-one by name. Adding a member to IBioEnergyAdaptionType
	// without adding a case here makes the new value throw at run time; the compiler does not
	// catch it.
	switch (x) {
	case IBioEnergyAdaptionType.Loggingresidues: return BioEnergyAdaptionType.Loggingresidues; 
	case IBioEnergyAdaptionType.Stumps: return BioEnergyAdaptionType.Stumps; 
	case IBioEnergyAdaptionType.Loggingresiduesandstumps: return BioEnergyAdaptionType.Loggingresiduesandstumps; 
	// The type argument is the source type IBioEnergyAdaptionType, so the error message describes
	// the value that was passed in, not the intended target.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBioEnergyAdaptionType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the method above, with the same three members. Keep the two case
	/// lists in step, so that converting there and back returns the starting value.
	/// </summary>
	public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x) {
	switch (x) {
	case BioEnergyAdaptionType.Loggingresidues: return IBioEnergyAdaptionType.Loggingresidues; 
	case BioEnergyAdaptionType.Stumps: return IBioEnergyAdaptionType.Stumps; 
	case BioEnergyAdaptionType.Loggingresiduesandstumps: return IBioEnergyAdaptionType.Loggingresiduesandstumps; 
	// An undefined BioEnergyAdaptionType value, for example one cast from an integer, ends here
	// with NotSupportedException.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BioEnergyAdaptionType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x) {
	// Only Felling and Lastlogcut are handled; anything else throws. There is no None or
	// Notdefined member here to fall back on.
	switch (x) {
	case IBoomPositioningCategoryType.Felling: return BoomPositioningCategoryType.Felling; 
	case IBoomPositioningCategoryType.Lastlogcut: return BoomPositioningCategoryType.Lastlogcut; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBoomPositioningCategoryType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the Felling/Lastlogcut mapping, and it throws for every other value
	/// in the same way.
	/// </summary>
	public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x) {
	switch (x) {
	case BoomPositioningCategoryType.Felling: return IBoomPositioningCategoryType.Felling; 
	case BoomPositioningCategoryType.Lastlogcut: return IBoomPositioningCategoryType.Lastlogcut; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BoomPositioningCategoryType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static BuckingCriteriaType To(this IBuckingCriteriaType x) {
	// Each of the four bucking-criteria members maps to the member with the same spelling. The
	// long names must match exactly on both sides, or the conversion would not compile.
	switch (x) {
	case IBuckingCriteriaType.Nolimit: return BuckingCriteriaType.Nolimit; 
	case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually: return BuckingCriteriaType.Forbiddentobuckthelogevenmanually; 
	case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed; 
	case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed; 
	// Reached only by values outside the four named members.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBuckingCriteriaType>(x));
	}
	}
	/// <summary>
	/// This reverse mapping mirrors the forward one case for case, so a round trip returns the
	/// original member.
	/// </summary>
	public static IBuckingCriteriaType To(this BuckingCriteriaType x) {
	switch (x) {
	case BuckingCriteriaType.Nolimit: return IBuckingCriteriaType.Nolimit; 
	case BuckingCriteriaType.Forbiddentobuckthelogevenmanually: return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually; 
	case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed; 
	case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BuckingCriteriaType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x) {
	// Both is matched as a single named member, just like the other two. A value that is not
	// exactly one of the three named members, including any combination of them, falls to the
	// throwing default.
	switch (x) {
	case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction; 
	case IButtEndProfileExtrapolationMethodType.ExtrapolationTable: return ButtEndProfileExtrapolationMethodType.ExtrapolationTable; 
	case IButtEndProfileExtrapolationMethodType.Both: return ButtEndProfileExtrapolationMethodType.Both; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IButtEndProfileExtrapolationMethodType>(x));
	}
	}
	/// <summary>
	/// This reverse direction keeps the same three cases, so the forward and reverse methods stay
	/// inverses of each other.
	/// </summary>
	public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x) {
	switch (x) {
	case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction; 
	case ButtEndProfileExtrapolationMethodType.ExtrapolationTable: return IButtEndProfileExtrapolationMethodType.ExtrapolationTable; 
	case ButtEndProfileExtrapolationMethodType.Both: return IButtEndProfileExtrapolationMethodType.Both; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ButtEndProfileExtrapolationMethodType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CalibrationReasonType To(this ICalibrationReasonType x) {
	// Otherreason is an ordinary member with its own case and is not used as a fallback. Unknown
	// values still throw rather than becoming Otherreason.
	switch (x) {
	case ICalibrationReasonType.Repairofmeasurementsystem: return CalibrationReasonType.Repairofmeasurementsystem; 
	case ICalibrationReasonType.Changeinweatherconditions: return CalibrationReasonType.Changeinweatherconditions; 
	case ICalibrationReasonType.Otherreason: return CalibrationReasonType.Otherreason; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICalibrationReasonType>(x));
	}
	}
	/// <summary>
	/// A one-to-one reverse of the three calibration reasons. Any value outside them throws.
	/// </summary>
	public static ICalibrationReasonType To(this CalibrationReasonType x) {
	switch (x) {
	case CalibrationReasonType.Repairofmeasurementsystem: return ICalibrationReasonType.Repairofmeasurementsystem; 
	case CalibrationReasonType.Changeinweatherconditions: return ICalibrationReasonType.Changeinweatherconditions; 
	case CalibrationReasonType.Otherreason: return ICalibrationReasonType.Otherreason; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CalibrationReasonType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x) {
	// Notdefined and Miscellaneous are ordinary members mapped by name, six cases in all. Neither
	// one absorbs unknown input; unknown values go to the throwing default.
	switch (x) {
	case ICarrierAirRepairReasonCodeType.Notdefined: return CarrierAirRepairReasonCodeType.Notdefined; 
	case ICarrierAirRepairReasonCodeType.Compressor: return CarrierAirRepairReasonCodeType.Compressor; 
	case ICarrierAirRepairReasonCodeType.Valves: return CarrierAirRepairReasonCodeType.Valves; 
	case ICarrierAirRepairReasonCodeType.Pipes: return CarrierAirRepairReasonCodeType.Pipes; 
	case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment; 
	case ICarrierAirRepairReasonCodeType.Miscellaneous: return CarrierAirRepairReasonCodeType.Miscellaneous; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICarrierAirRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the six air-repair cases above, matched name for name.
	/// </summary>
	public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x) {
	switch (x) {
	case CarrierAirRepairReasonCodeType.Notdefined: return ICarrierAirRepairReasonCodeType.Notdefined; 
	case CarrierAirRepairReasonCodeType.Compressor: return ICarrierAirRepairReasonCodeType.Compressor; 
	case CarrierAirRepairReasonCodeType.Valves: return ICarrierAirRepairReasonCodeType.Valves; 
	case CarrierAirRepairReasonCodeType.Pipes: return ICarrierAirRepairReasonCodeType.Pipes; 
	case CarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment; 
	case CarrierAirRepairReasonCodeType.Miscellaneous: return ICarrierAirRepairReasonCodeType.Miscellaneous; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CarrierAirRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x) {
	// Twelve electrical repair members map by name. This group has no Miscellaneous member, unlike
	// the air, hydraulics and mechanical groups, so nothing here acts as a catch-all value.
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
	case ICarrierElectricalRepairReasonCodeType.Communicationequipment: return CarrierElectricalRepairReasonCodeType.Communicationequipment; 
	case ICarrierElectricalRepairReasonCodeType.Fireextinguisher: return CarrierElectricalRepairReasonCodeType.Fireextinguisher; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICarrierElectricalRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// The reverse of the twelve electrical cases. Any value outside them throws instead of mapping
	/// to Notdefined.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CarrierElectricalRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x) {
	// Nine hydraulic repair members map by name. Valves and Controls also exist in other
	// repair-code enums, but the switch only matches members of
	// ICarrierHydraulicsRepairReasonCodeType, so those groups cannot be confused with each other.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICarrierHydraulicsRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the nine hydraulic cases, kept in the same order as the forward
	/// method, which makes it easier to check that both lists agree.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CarrierHydraulicsRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x) {
	// Fifteen mechanical repair members map by name. Fireextinguisher also appears in the
	// electrical enum, but each switch only matches members of its own source type.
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
	// This default covers only values outside the fifteen cases above. Notdefined has its own case
	// and never reaches here.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICarrierMechanicalRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the fifteen mechanical cases. A value added to
	/// CarrierMechanicalRepairReasonCodeType without a case here throws NotSupportedException.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CarrierMechanicalRepairReasonCodeType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CompressionCategoryType To(this ICompressionCategoryType x) {
	// Two members, ZIPDEFLATE and Notdefined, map by name. Notdefined is handled like any other
	// member, and only values outside both throw.
	switch (x) {
	case ICompressionCategoryType.ZIPDEFLATE: return CompressionCategoryType.ZIPDEFLATE; 
	case ICompressionCategoryType.Notdefined: return CompressionCategoryType.Notdefined; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICompressionCategoryType>(x));
	}
	}
	/// <summary>
	/// The reverse of the two compression cases, with the same throwing default for anything else.
	/// </summary>
	public static ICompressionCategoryType To(this CompressionCategoryType x) {
	switch (x) {
	case CompressionCategoryType.ZIPDEFLATE: return ICompressionCategoryType.ZIPDEFLATE; 
	case CompressionCategoryType.Notdefined: return ICompressionCategoryType.Notdefined; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CompressionCategoryType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x) {
	// The ub and ob members map to the members of the same name. The names keep their lowercase
	// spelling on both sides.
	switch (x) {
	case IControlLogDiameterCategoryType.ub: return ControlLogDiameterCategoryType.ub; 
	case IControlLogDiameterCategoryType.ob: return ControlLogDiameterCategoryType.ob; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IControlLogDiameterCategoryType>(x));
	}
	}
	/// <summary>
	/// The reverse of the ub/ob mapping. Any value other than those two throws.
	/// </summary>
	public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x) {
	switch (x) {
	case ControlLogDiameterCategoryType.ub: return IControlLogDiameterCategoryType.ub; 
	case ControlLogDiameterCategoryType.ob: return IControlLogDiameterCategoryType.ob; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ControlLogDiameterCategoryType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static CuttingReasonType To(this ICuttingReasonType x) {
	// Ten cutting-reason members map by name. Automatic and Othermanual are ordinary cases, so
	// unknown values still throw rather than becoming either one.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICuttingReasonType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the ten cutting reasons. Both methods must list the same members, or
	/// some values could only be converted in one direction.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CuttingReasonType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x) {
	// Four estimation methods map by name. Other is an explicit member here and is not used as a
	// fallback for unmatched input.
	switch (x) {
	case IDeliveryEstimationMethodType.Manualestimationbyoperator: return DeliveryEstimationMethodType.Manualestimationbyoperator; 
	case IDeliveryEstimationMethodType.Scale: return DeliveryEstimationMethodType.Scale; 
	case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage; 
	case IDeliveryEstimationMethodType.Other: return DeliveryEstimationMethodType.Other; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDeliveryEstimationMethodType>(x));
	}
	}
	/// <summary>
	/// The reverse of the four estimation-method cases, with the same throwing default.
	/// </summary>
	public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x) {
	switch (x) {
	case DeliveryEstimationMethodType.Manualestimationbyoperator: return IDeliveryEstimationMethodType.Manualestimationbyoperator; 
	case DeliveryEstimationMethodType.Scale: return IDeliveryEstimationMethodType.Scale; 
	case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage; 
	case DeliveryEstimationMethodType.Other: return IDeliveryEstimationMethodType.Other; 
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DeliveryEstimationMethodType>(x));
	}
	}
	/// <summary>
	/// Transform to another enum (in the same schema version)
	/// </summary>
	public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x) {
	// Nine estimation units map by name. The names differ only in spelling detail, such as
	// Volumem3sob and Volumem3sub, so a case that pairs the wrong member would still compile;
	// check each pairing by name when editing.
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
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDeliveryEstimationUnitType>(x));
	}
	}
	/// <summary>
	/// This is the reverse of the nine unit cases. Together with the forward method, it converts
	/// any named member there and back to the value it started from.
	/// </summary>
	public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x) {
	switch (x) {
	case DeliveryEstimationUnitType.Volumem3sob: return IDeliveryEstimationUnitType.Volumem3sob; 
	case DeliveryEstimationUnitType.Volumem3sub: return IDeliveryEstimationUnitType.Volumem3sub; 
	case DeliveryEstimationUnitType.Greenmasskg: return IDeliveryEstimationUnitType.Greenmasskg; 
	case DeliveryEstimationUnitType.Numberoflogs: return IDeliveryEstimationUnitType.Numberoflogs; 
	case DeliveryEstimationUnitType.Numberofloads: return IDeliveryEstimationUnitType.Numberofloads; 
	case DeliveryEstimationUnitType.Loosevolumem3: return IDeliveryEstimationUnitType.Loosevolumem3; 
	case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3; 
	case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3; 
	case DeliveryEstimationUnitType.Numberofbundles: return IDeliveryEstimationUnitType.Numberofbundles; 
	// Values outside the nine named units end here, and the message is built from the value and
	// its DeliveryEstimationUnitType type.
	default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DeliveryEstimationUnitType>(x));
	}
	}
	}
}
