namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    #region StanForD2010
    public static partial class Transform
    {
        #region BarkFunctionCategoryType
        /// <summary>
        /// Maps a bark function category to its counterpart and uses item only in the Consolidated
        /// case. It never throws, because any path that does not return inside the switch reaches
        /// the final return of None. The mapping does not pair members by name, so it is not the
        /// inverse of the one-argument To below. For example, MatrixDiameter becomes German.
        /// Sending German back gives IBarkFunctionCategoryType.German, which this method does not
        /// list, so a second forward call turns it into None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item)
        {
            // Only five members are handled. Every other value, including None, leaves the switch
            // without returning.
            switch (x)
            {
                // Consolidated has no single counterpart, so the result is decided by testing
                // item. If neither test passes, control falls through to None.
                case IBarkFunctionCategoryType.Consolidated:
                    {
                        // A switch with a type pattern is used rather than a cast. An item that is
                        // null, or of any other type, matches no case and simply breaks out, which
                        // gives None instead of an exception.
                        switch (item)
                        {
                            // The pattern binds item, already typed, to consolidatedFunctionType,
                            // which is then passed to both predicates.
                            case IConsolidatedFunctionType consolidatedFunctionType:
                                {
                                    // Both predicates live in the Transform class of the enclosing
                                    // StanForD2010 namespace. The full name is needed because,
                                    // inside this V3p4 namespace, a bare Transform resolves to
                                    // this partial class. The spruce test runs first, so an item
                                    // that passes both tests yields Skogforsk2004Norwayspruce.
                                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(consolidatedFunctionType)) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                                    // Reached only when the spruce test returned false.
                                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(consolidatedFunctionType)) return BarkFunctionCategoryType.SwedishZacco;
                                    // This break leaves only the inner switch. The break at the
                                    // end of the Consolidated block then leaves the outer one.
                                    break;
                                }
                        }
                        // C# forbids falling from one case section into the next. This break sends
                        // control past the switch to the None return.
                        break;
                    }
                // The remaining four cases ignore item and map each member to a member with a
                // different name. For example, MatrixDistanceDBH gives GermanDistanceBased, not a
                // same-named member.
                case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.MatrixDistanceDBH: return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Logistic: return BarkFunctionCategoryType.LogisticTypeBarkModel;
            }
            // This is the shared exit for three cases: Consolidated items that fail both tests,
            // items of any other type or null, and every member not listed above.
            return BarkFunctionCategoryType.None;
        }

        /// <summary>
        /// Converts in the reverse direction, pairing members by identical names one for one.
        /// Unlike the forward method, it needs no item and throws for any value it does not list.
        /// Its targets, such as SwedishZacco and German, are members of IBarkFunctionCategoryType
        /// that the forward method does not accept.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x)
        {
            switch (x)
            {
                // None is an ordinary case here. It converts to its namesake rather than throwing,
                // so the None that the forward method falls back to can be sent back without
                // error.
                case BarkFunctionCategoryType.None: return IBarkFunctionCategoryType.None;
                case BarkFunctionCategoryType.SwedishZacco: return IBarkFunctionCategoryType.SwedishZacco;
                case BarkFunctionCategoryType.German: return IBarkFunctionCategoryType.German;
                case BarkFunctionCategoryType.GermanDistanceBased: return IBarkFunctionCategoryType.GermanDistanceBased;
                case BarkFunctionCategoryType.Skogforsk2004Scotspine: return IBarkFunctionCategoryType.Skogforsk2004Scotspine;
                case BarkFunctionCategoryType.Skogforsk2004Norwayspruce: return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                case BarkFunctionCategoryType.LogisticTypeBarkModel: return IBarkFunctionCategoryType.LogisticTypeBarkModel;
                // Reached by any value outside the seven listed. EnumHelper.GetTypeAndNameOf(x)
                // supplies the exception message.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region BioEnergyAdaptionType
        /// <summary>
        /// From here on every method follows one pattern: a switch that returns the same-named
        /// member of the other type, and a default that throws NotSupportedException. Each case
        /// returns a named member rather than casting, so the two types need not share underlying
        /// numbers. A member added to either type needs a case in both directions; until then,
        /// converting it throws.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x)
        {
            switch (x)
            {
                case IBioEnergyAdaptionType.Loggingresidues: return BioEnergyAdaptionType.Loggingresidues;
                case IBioEnergyAdaptionType.Stumps: return BioEnergyAdaptionType.Stumps;
                case IBioEnergyAdaptionType.Loggingresiduesandstumps: return BioEnergyAdaptionType.Loggingresiduesandstumps;
                // Only the three listed members pass. Any other value throws here, so a conversion
                // never quietly picks a default.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Round-tripping any of the three members returns
        /// the starting value.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x)
        {
            switch (x)
            {
                case BioEnergyAdaptionType.Loggingresidues: return IBioEnergyAdaptionType.Loggingresidues;
                case BioEnergyAdaptionType.Stumps: return IBioEnergyAdaptionType.Stumps;
                case BioEnergyAdaptionType.Loggingresiduesandstumps: return IBioEnergyAdaptionType.Loggingresiduesandstumps;
                // Any value outside the three listed throws, which matches the forward method, so
                // neither direction accepts a value the other rejects.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region BoomPositioningCategoryType
        /// <summary>
        /// Converts a boom positioning category, which has two members, Felling and Lastlogcut.
        /// Both keep their names on either side.
        /// </summary>
        public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x)
        {
            switch (x)
            {
                case IBoomPositioningCategoryType.Felling: return BoomPositioningCategoryType.Felling;
                case IBoomPositioningCategoryType.Lastlogcut: return BoomPositioningCategoryType.Lastlogcut;
                // Any value other than the two listed throws. No member is used as a fallback.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Together the pair round-trips both members
        /// unchanged.
        /// </summary>
        public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x)
        {
            switch (x)
            {
                case BoomPositioningCategoryType.Felling: return IBoomPositioningCategoryType.Felling;
                case BoomPositioningCategoryType.Lastlogcut: return IBoomPositioningCategoryType.Lastlogcut;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region BuckingCriteriaType
        /// <summary>
        /// Bucking criteria map by identical, long member names. If a member is renamed on either
        /// type, the matching case here and in the reverse method must be renamed too, or the code
        /// no longer compiles.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x)
        {
            switch (x)
            {
                case IBuckingCriteriaType.Nolimit: return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually: return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                // Any value other than the four listed throws, including values that Nolimit might
                // seem to cover.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above, with the same four cases in the same order.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x)
        {
            switch (x)
            {
                case BuckingCriteriaType.Nolimit: return IBuckingCriteriaType.Nolimit;
                case BuckingCriteriaType.Forbiddentobuckthelogevenmanually: return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                // Unlisted values throw, with EnumHelper.GetTypeAndNameOf(x) naming the offending
                // value.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region ButtEndProfileExtrapolationMethodType
        /// <summary>
        /// Both is a member in its own right. It is passed through like the other two rather than
        /// being split into ExtrapolationFunction and ExtrapolationTable.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable: return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case IButtEndProfileExtrapolationMethodType.Both: return ButtEndProfileExtrapolationMethodType.Both;
                // Any value other than the three listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Both maps to Both.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable: return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case ButtEndProfileExtrapolationMethodType.Both: return IButtEndProfileExtrapolationMethodType.Both;
                // Unlisted values throw here as well, so the pair agrees on which values are
                // valid.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CalibrationReasonType
        /// <summary>
        /// Otherreason is an ordinary member, not a fallback. Values that are not listed still
        /// throw rather than mapping to it.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x)
        {
            switch (x)
            {
                case ICalibrationReasonType.Repairofmeasurementsystem: return CalibrationReasonType.Repairofmeasurementsystem;
                case ICalibrationReasonType.Changeinweatherconditions: return CalibrationReasonType.Changeinweatherconditions;
                case ICalibrationReasonType.Otherreason: return CalibrationReasonType.Otherreason;
                // Only the three listed reasons convert. Everything else ends here with
                // NotSupportedException.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Each of the three reasons returns to its
        /// namesake.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x)
        {
            switch (x)
            {
                case CalibrationReasonType.Repairofmeasurementsystem: return ICalibrationReasonType.Repairofmeasurementsystem;
                case CalibrationReasonType.Changeinweatherconditions: return ICalibrationReasonType.Changeinweatherconditions;
                case CalibrationReasonType.Otherreason: return ICalibrationReasonType.Otherreason;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CarrierAirRepairReasonCodeType
        /// <summary>
        /// Notdefined is handled as a normal case, so it converts in both directions. Only values
        /// outside the six listed throw. Miscellaneous, like Notdefined, is a plain member and does
        /// not catch unlisted values.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierAirRepairReasonCodeType.Notdefined: return CarrierAirRepairReasonCodeType.Notdefined;
                case ICarrierAirRepairReasonCodeType.Compressor: return CarrierAirRepairReasonCodeType.Compressor;
                case ICarrierAirRepairReasonCodeType.Valves: return CarrierAirRepairReasonCodeType.Valves;
                case ICarrierAirRepairReasonCodeType.Pipes: return CarrierAirRepairReasonCodeType.Pipes;
                case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case ICarrierAirRepairReasonCodeType.Miscellaneous: return CarrierAirRepairReasonCodeType.Miscellaneous;
                // Any value outside the six listed reaches this throw.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above, covering the same six members.
        /// </summary>
        public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierAirRepairReasonCodeType.Notdefined: return ICarrierAirRepairReasonCodeType.Notdefined;
                case CarrierAirRepairReasonCodeType.Compressor: return ICarrierAirRepairReasonCodeType.Compressor;
                case CarrierAirRepairReasonCodeType.Valves: return ICarrierAirRepairReasonCodeType.Valves;
                case CarrierAirRepairReasonCodeType.Pipes: return ICarrierAirRepairReasonCodeType.Pipes;
                case CarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case CarrierAirRepairReasonCodeType.Miscellaneous: return ICarrierAirRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CarrierElectricalRepairReasonCodeType
        /// <summary>
        /// Converts an electrical repair reason, which has twelve members, including Notdefined.
        /// Valves and Controls in other repair types are separate members of separate types, so
        /// nothing here is shared with them.
        /// </summary>
        public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                // Any value outside the twelve listed throws. No unlisted value is redirected to
                // Notdefined.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Its twelve cases must stay in step with the
        /// forward method when either type gains a member.
        /// </summary>
        public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CarrierHydraulicsRepairReasonCodeType
        /// <summary>
        /// Converts a hydraulics repair reason, which has nine members. The cases accept only this
        /// type's own Valves, Controls and Miscellaneous, not the members of the same name in the
        /// air or electrical types.
        /// </summary>
        public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierHydraulicsRepairReasonCodeType.Notdefined: return CarrierHydraulicsRepairReasonCodeType.Notdefined;
                case ICarrierHydraulicsRepairReasonCodeType.Pump: return CarrierHydraulicsRepairReasonCodeType.Pump;
                case ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case ICarrierHydraulicsRepairReasonCodeType.Hosepipe: return CarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case ICarrierHydraulicsRepairReasonCodeType.Valves: return CarrierHydraulicsRepairReasonCodeType.Valves;
                case ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case ICarrierHydraulicsRepairReasonCodeType.Controls: return CarrierHydraulicsRepairReasonCodeType.Controls;
                case ICarrierHydraulicsRepairReasonCodeType.Filter: return CarrierHydraulicsRepairReasonCodeType.Filter;
                case ICarrierHydraulicsRepairReasonCodeType.Miscellaneous: return CarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                // Any value outside the nine listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above, pairing the nine members by name.
        /// </summary>
        public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierHydraulicsRepairReasonCodeType.Notdefined: return ICarrierHydraulicsRepairReasonCodeType.Notdefined;
                case CarrierHydraulicsRepairReasonCodeType.Pump: return ICarrierHydraulicsRepairReasonCodeType.Pump;
                case CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case CarrierHydraulicsRepairReasonCodeType.Hosepipe: return ICarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case CarrierHydraulicsRepairReasonCodeType.Valves: return ICarrierHydraulicsRepairReasonCodeType.Valves;
                case CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case CarrierHydraulicsRepairReasonCodeType.Controls: return ICarrierHydraulicsRepairReasonCodeType.Controls;
                case CarrierHydraulicsRepairReasonCodeType.Filter: return ICarrierHydraulicsRepairReasonCodeType.Filter;
                case CarrierHydraulicsRepairReasonCodeType.Miscellaneous: return ICarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CarrierMechanicalRepairReasonCodeType
        /// <summary>
        /// Converts a mechanical repair reason, the largest set in this file, with fifteen members.
        /// Fireextinguisher also appears in the electrical type, but each type's member converts
        /// only within its own pair.
        /// </summary>
        public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                // Any value outside the fifteen listed throws. Miscellaneous is not used as a
                // catch-all.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Round-tripping any of the fifteen members
        /// returns the starting value.
        /// </summary>
        public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                // Unlisted values throw with the type and name from
                // EnumHelper.GetTypeAndNameOf(x).
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CompressionCategoryType
        /// <summary>
        /// Converts a compression category, which has two members, ZIPDEFLATE and Notdefined.
        /// Notdefined converts like any other member rather than throwing.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x)
        {
            switch (x)
            {
                case ICompressionCategoryType.ZIPDEFLATE: return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined: return CompressionCategoryType.Notdefined;
                // Any value other than the two listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Both members keep their names.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x)
        {
            switch (x)
            {
                case CompressionCategoryType.ZIPDEFLATE: return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined: return ICompressionCategoryType.Notdefined;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region ControlLogDiameterCategoryType
        /// <summary>
        /// The lowercase member names ub and ob are used unchanged on both sides.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case IControlLogDiameterCategoryType.ub: return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob: return ControlLogDiameterCategoryType.ob;
                // Any value other than ub or ob throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. It maps ub to ub and ob to ob.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case ControlLogDiameterCategoryType.ub: return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob: return IControlLogDiameterCategoryType.ob;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region CuttingReasonType
        /// <summary>
        /// Converts a cutting reason, which has ten members. Automatic and Othermanual are ordinary
        /// cases, so an unlisted reason is not folded into either of them.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x)
        {
            switch (x)
            {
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
                // Any value outside the ten listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Its ten cases mirror the forward method one for
        /// one.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x)
        {
            switch (x)
            {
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
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region DeliveryEstimationMethodType
        /// <summary>
        /// Converts a delivery estimation method, which has four members. Other is a normal member,
        /// not a default for unknown values.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case IDeliveryEstimationMethodType.Manualestimationbyoperator: return DeliveryEstimationMethodType.Manualestimationbyoperator;
                case IDeliveryEstimationMethodType.Scale: return DeliveryEstimationMethodType.Scale;
                case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case IDeliveryEstimationMethodType.Other: return DeliveryEstimationMethodType.Other;
                // Any value other than the four listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above, with the same four members.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case DeliveryEstimationMethodType.Manualestimationbyoperator: return IDeliveryEstimationMethodType.Manualestimationbyoperator;
                case DeliveryEstimationMethodType.Scale: return IDeliveryEstimationMethodType.Scale;
                case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case DeliveryEstimationMethodType.Other: return IDeliveryEstimationMethodType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion

        #region DeliveryEstimationUnitType
        /// <summary>
        /// Converts a delivery estimation unit, which has nine members. Volumem3sob and Volumem3sub
        /// are distinct members and each maps only to its own namesake.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case IDeliveryEstimationUnitType.Volumem3sob: return DeliveryEstimationUnitType.Volumem3sob;
                case IDeliveryEstimationUnitType.Volumem3sub: return DeliveryEstimationUnitType.Volumem3sub;
                case IDeliveryEstimationUnitType.Greenmasskg: return DeliveryEstimationUnitType.Greenmasskg;
                case IDeliveryEstimationUnitType.Numberoflogs: return DeliveryEstimationUnitType.Numberoflogs;
                case IDeliveryEstimationUnitType.Numberofloads: return DeliveryEstimationUnitType.Numberofloads;
                case IDeliveryEstimationUnitType.Loosevolumem3: return DeliveryEstimationUnitType.Loosevolumem3;
                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case IDeliveryEstimationUnitType.Numberofbundles: return DeliveryEstimationUnitType.Numberofbundles;
                // Any value outside the nine listed throws.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// This is the inverse of the method above. Round-tripping any of the nine units returns
        /// the starting value.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case DeliveryEstimationUnitType.Volumem3sob: return IDeliveryEstimationUnitType.Volumem3sob;
                case DeliveryEstimationUnitType.Volumem3sub: return IDeliveryEstimationUnitType.Volumem3sub;
                case DeliveryEstimationUnitType.Greenmasskg: return IDeliveryEstimationUnitType.Greenmasskg;
                case DeliveryEstimationUnitType.Numberoflogs: return IDeliveryEstimationUnitType.Numberoflogs;
                case DeliveryEstimationUnitType.Numberofloads: return IDeliveryEstimationUnitType.Numberofloads;
                case DeliveryEstimationUnitType.Loosevolumem3: return IDeliveryEstimationUnitType.Loosevolumem3;
                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case DeliveryEstimationUnitType.Numberofbundles: return IDeliveryEstimationUnitType.Numberofbundles;
                // This is the last default in the file. It behaves like every other one, throwing
                // NotSupportedException for any value without a case.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        #endregion
    }
    #endregion
}
