namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
  public static partial class Transform {
    /// <summary>
    /// Uses item only when x is Consolidated; for every other x the item is never read, so it may
    /// be null. The overload is chosen by the static type of x, so an IBarkFunctionCategoryType
    /// arrives here and a BarkFunctionCategoryType goes to the method below.
    /// </summary>
    public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item) {
      switch(x) {
      // Consolidated has no single counterpart, so the category is taken from the item through the
      // two checks below.
      case(IBarkFunctionCategoryType.Consolidated): {
          // The type pattern fails for a null item and for any item that is not an
          // IConsolidatedFunctionType, and both cases drop through to None.
          if(item is IConsolidatedFunctionType a) {
              // The checks are on the Transform class of the enclosing StanForD2010 namespace; the
              // full name is needed because the bare name Transform here resolves to this V3p5
              // class. Order matters: an item that passes both checks is reported as
              // Skogforsk2004Norwayspruce, never as SwedishZacco.
              if(EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(a)) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
              // Reached only when the Norwayspruce check fails; if this check fails too, control
              // leaves the if block and returns None below.
              if(EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(a)) return BarkFunctionCategoryType.SwedishZacco;
          }
          // A consolidated item that matches neither check, or an item of the wrong type, yields
          // None rather than an exception, so the caller sees no error for it.
          return BarkFunctionCategoryType.None;
        }
      // This case and the next three ignore item and each return one fixed category; for example
      // NonLinearLatitude yields Skogforsk2004Scotspine even when item is a consolidated function.
      case(IBarkFunctionCategoryType.MatrixDiameter): {
          return BarkFunctionCategoryType.German;
        }
      case(IBarkFunctionCategoryType.MatrixDistanceDBH): {
          return BarkFunctionCategoryType.GermanDistanceBased;
        }
      case(IBarkFunctionCategoryType.NonLinearLatitude): {
          return BarkFunctionCategoryType.Skogforsk2004Scotspine;
        }
      case(IBarkFunctionCategoryType.Logistic): {
          return BarkFunctionCategoryType.LogisticTypeBarkModel;
        }
      // Unlike every other method here, unmatched values return None instead of throwing. This
      // covers IBarkFunctionCategoryType.None and the I-side members such as SwedishZacco or
      // German that the reverse method produces. For example, BarkFunctionCategoryType.German goes
      // to IBarkFunctionCategoryType.German below and comes back here as None.
      default: { return BarkFunctionCategoryType.None; }
      }
    }
    /// <summary>
    /// The reverse direction maps one to one by member name and needs no item.
    /// Skogforsk2004Norwayspruce and SwedishZacco come back as their own I-side members, not as
    /// Consolidated. German, GermanDistanceBased, Skogforsk2004Scotspine and LogisticTypeBarkModel
    /// also keep their names rather than returning to MatrixDiameter, MatrixDistanceDBH,
    /// NonLinearLatitude or Logistic.
    /// </summary>
    public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x) {
      switch(x) {
      case(BarkFunctionCategoryType.None): { return IBarkFunctionCategoryType.None; }
      case(BarkFunctionCategoryType.SwedishZacco): { return IBarkFunctionCategoryType.SwedishZacco; }
      case(BarkFunctionCategoryType.German): { return IBarkFunctionCategoryType.German; }
      case(BarkFunctionCategoryType.GermanDistanceBased): { return IBarkFunctionCategoryType.GermanDistanceBased; }
      case(BarkFunctionCategoryType.Skogforsk2004Scotspine): { return IBarkFunctionCategoryType.Skogforsk2004Scotspine; }
      case(BarkFunctionCategoryType.Skogforsk2004Norwayspruce): { return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce; }
      case(BarkFunctionCategoryType.LogisticTypeBarkModel): { return IBarkFunctionCategoryType.LogisticTypeBarkModel; }
      // Here, unlike the forward method, a value without a case throws. None has its own case
      // above, so only values outside the seven listed members reach this line, such as an integer
      // cast to the enum.
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Maps by member name, not by underlying number, so the two enums may order or number their
    /// members differently. The three members map one to one, and the method below is the exact
    /// inverse.
    /// </summary>
    public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x) {
      switch(x) {
      case(IBioEnergyAdaptionType.Loggingresidues): { return BioEnergyAdaptionType.Loggingresidues; }
      case(IBioEnergyAdaptionType.Stumps): { return BioEnergyAdaptionType.Stumps; }
      case(IBioEnergyAdaptionType.Loggingresiduesandstumps): { return BioEnergyAdaptionType.Loggingresiduesandstumps; }
      // Any value without a case throws here, including a member later added to
      // IBioEnergyAdaptionType or an integer cast to it. The C# compiler does not require a switch
      // statement to cover every enum member, so a missing case only shows up at run time.
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above: applying both in turn returns the starting member for each of
    /// the three members.
    /// </summary>
    public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x) {
      switch(x) {
      case(BioEnergyAdaptionType.Loggingresidues): { return IBioEnergyAdaptionType.Loggingresidues; }
      case(BioEnergyAdaptionType.Stumps): { return IBioEnergyAdaptionType.Stumps; }
      case(BioEnergyAdaptionType.Loggingresiduesandstumps): { return IBioEnergyAdaptionType.Loggingresiduesandstumps; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Only Felling and Lastlogcut convert; every other value of the enum reaches the exception.
    /// </summary>
    public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x) {
      switch(x) {
      case(IBoomPositioningCategoryType.Felling): { return BoomPositioningCategoryType.Felling; }
      case(IBoomPositioningCategoryType.Lastlogcut): { return BoomPositioningCategoryType.Lastlogcut; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the conversion above for both members; passing the result back through it returns
    /// the original value.
    /// </summary>
    public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x) {
      switch(x) {
      case(BoomPositioningCategoryType.Felling): { return IBoomPositioningCategoryType.Felling; }
      case(BoomPositioningCategoryType.Lastlogcut): { return IBoomPositioningCategoryType.Lastlogcut; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// The four bucking criteria convert by name. Each case spells the member out on both enums, so
    /// renaming a member on either side breaks compilation here instead of silently changing the
    /// mapping.
    /// </summary>
    public static BuckingCriteriaType To(this IBuckingCriteriaType x) {
      switch(x) {
      case(IBuckingCriteriaType.Nolimit): { return BuckingCriteriaType.Nolimit; }
      case(IBuckingCriteriaType.Forbiddentobuckthelogevenmanually): { return BuckingCriteriaType.Forbiddentobuckthelogevenmanually; }
      case(IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed): { return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed; }
      case(IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed): { return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for all four members; a round trip through both returns the
    /// original value.
    /// </summary>
    public static IBuckingCriteriaType To(this BuckingCriteriaType x) {
      switch(x) {
      case(BuckingCriteriaType.Nolimit): { return IBuckingCriteriaType.Nolimit; }
      case(BuckingCriteriaType.Forbiddentobuckthelogevenmanually): { return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually; }
      case(BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed): { return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed; }
      case(BuckingCriteriaType.Onlylogsbuckedmanuallyallowed): { return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Both is matched as a member of its own and mapped to Both; it is not split into
    /// ExtrapolationFunction and ExtrapolationTable. A value equal to none of the three members
    /// throws.
    /// </summary>
    public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x) {
      switch(x) {
      case(IButtEndProfileExtrapolationMethodType.ExtrapolationFunction): { return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction; }
      case(IButtEndProfileExtrapolationMethodType.ExtrapolationTable): { return ButtEndProfileExtrapolationMethodType.ExtrapolationTable; }
      case(IButtEndProfileExtrapolationMethodType.Both): { return ButtEndProfileExtrapolationMethodType.Both; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the mapping above for all three members, so each one round-trips unchanged.
    /// </summary>
    public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x) {
      switch(x) {
      case(ButtEndProfileExtrapolationMethodType.ExtrapolationFunction): { return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction; }
      case(ButtEndProfileExtrapolationMethodType.ExtrapolationTable): { return IButtEndProfileExtrapolationMethodType.ExtrapolationTable; }
      case(ButtEndProfileExtrapolationMethodType.Both): { return IButtEndProfileExtrapolationMethodType.Both; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Otherreason is an ordinary member and is mapped like the others; only values outside the
    /// three members fall to the exception.
    /// </summary>
    public static CalibrationReasonType To(this ICalibrationReasonType x) {
      switch(x) {
      case(ICalibrationReasonType.Repairofmeasurementsystem): { return CalibrationReasonType.Repairofmeasurementsystem; }
      case(ICalibrationReasonType.Changeinweatherconditions): { return CalibrationReasonType.Changeinweatherconditions; }
      case(ICalibrationReasonType.Otherreason): { return CalibrationReasonType.Otherreason; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above; together the two methods round-trip each of the three reasons.
    /// </summary>
    public static ICalibrationReasonType To(this CalibrationReasonType x) {
      switch(x) {
      case(CalibrationReasonType.Repairofmeasurementsystem): { return ICalibrationReasonType.Repairofmeasurementsystem; }
      case(CalibrationReasonType.Changeinweatherconditions): { return ICalibrationReasonType.Changeinweatherconditions; }
      case(CalibrationReasonType.Otherreason): { return ICalibrationReasonType.Otherreason; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Notdefined is converted as a normal member rather than being treated as a missing value, so
    /// a Notdefined input yields Notdefined and not an exception. The same holds for the
    /// electrical, hydraulics and mechanical conversions below.
    /// </summary>
    public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x) {
      switch(x) {
      case(ICarrierAirRepairReasonCodeType.Notdefined): { return CarrierAirRepairReasonCodeType.Notdefined; }
      case(ICarrierAirRepairReasonCodeType.Compressor): { return CarrierAirRepairReasonCodeType.Compressor; }
      case(ICarrierAirRepairReasonCodeType.Valves): { return CarrierAirRepairReasonCodeType.Valves; }
      case(ICarrierAirRepairReasonCodeType.Pipes): { return CarrierAirRepairReasonCodeType.Pipes; }
      case(ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment): { return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment; }
      case(ICarrierAirRepairReasonCodeType.Miscellaneous): { return CarrierAirRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for all six members, including Notdefined and Miscellaneous.
    /// </summary>
    public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x) {
      switch(x) {
      case(CarrierAirRepairReasonCodeType.Notdefined): { return ICarrierAirRepairReasonCodeType.Notdefined; }
      case(CarrierAirRepairReasonCodeType.Compressor): { return ICarrierAirRepairReasonCodeType.Compressor; }
      case(CarrierAirRepairReasonCodeType.Valves): { return ICarrierAirRepairReasonCodeType.Valves; }
      case(CarrierAirRepairReasonCodeType.Pipes): { return ICarrierAirRepairReasonCodeType.Pipes; }
      case(CarrierAirRepairReasonCodeType.Antifreezecoolantequipment): { return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment; }
      case(CarrierAirRepairReasonCodeType.Miscellaneous): { return ICarrierAirRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Twelve electrical reason codes map by name. Unlike the air, hydraulics and mechanical
    /// conversions, the case list has no Miscellaneous entry, so the twelve listed members are the
    /// only values that convert.
    /// </summary>
    public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x) {
      switch(x) {
      case(ICarrierElectricalRepairReasonCodeType.Notdefined): { return CarrierElectricalRepairReasonCodeType.Notdefined; }
      case(ICarrierElectricalRepairReasonCodeType.Alternator): { return CarrierElectricalRepairReasonCodeType.Alternator; }
      case(ICarrierElectricalRepairReasonCodeType.Starter): { return CarrierElectricalRepairReasonCodeType.Starter; }
      case(ICarrierElectricalRepairReasonCodeType.Harnesses): { return CarrierElectricalRepairReasonCodeType.Harnesses; }
      case(ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox): { return CarrierElectricalRepairReasonCodeType.Electricalconnectionbox; }
      case(ICarrierElectricalRepairReasonCodeType.Instruments): { return CarrierElectricalRepairReasonCodeType.Instruments; }
      case(ICarrierElectricalRepairReasonCodeType.Workinglights): { return CarrierElectricalRepairReasonCodeType.Workinglights; }
      case(ICarrierElectricalRepairReasonCodeType.Controls): { return CarrierElectricalRepairReasonCodeType.Controls; }
      case(ICarrierElectricalRepairReasonCodeType.Sensors): { return CarrierElectricalRepairReasonCodeType.Sensors; }
      case(ICarrierElectricalRepairReasonCodeType.Chairequipment): { return CarrierElectricalRepairReasonCodeType.Chairequipment; }
      case(ICarrierElectricalRepairReasonCodeType.Communicationequipment): { return CarrierElectricalRepairReasonCodeType.Communicationequipment; }
      case(ICarrierElectricalRepairReasonCodeType.Fireextinguisher): { return CarrierElectricalRepairReasonCodeType.Fireextinguisher; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above; each of the twelve members round-trips.
    /// </summary>
    public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x) {
      switch(x) {
      case(CarrierElectricalRepairReasonCodeType.Notdefined): { return ICarrierElectricalRepairReasonCodeType.Notdefined; }
      case(CarrierElectricalRepairReasonCodeType.Alternator): { return ICarrierElectricalRepairReasonCodeType.Alternator; }
      case(CarrierElectricalRepairReasonCodeType.Starter): { return ICarrierElectricalRepairReasonCodeType.Starter; }
      case(CarrierElectricalRepairReasonCodeType.Harnesses): { return ICarrierElectricalRepairReasonCodeType.Harnesses; }
      case(CarrierElectricalRepairReasonCodeType.Electricalconnectionbox): { return ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox; }
      case(CarrierElectricalRepairReasonCodeType.Instruments): { return ICarrierElectricalRepairReasonCodeType.Instruments; }
      case(CarrierElectricalRepairReasonCodeType.Workinglights): { return ICarrierElectricalRepairReasonCodeType.Workinglights; }
      case(CarrierElectricalRepairReasonCodeType.Controls): { return ICarrierElectricalRepairReasonCodeType.Controls; }
      case(CarrierElectricalRepairReasonCodeType.Sensors): { return ICarrierElectricalRepairReasonCodeType.Sensors; }
      case(CarrierElectricalRepairReasonCodeType.Chairequipment): { return ICarrierElectricalRepairReasonCodeType.Chairequipment; }
      case(CarrierElectricalRepairReasonCodeType.Communicationequipment): { return ICarrierElectricalRepairReasonCodeType.Communicationequipment; }
      case(CarrierElectricalRepairReasonCodeType.Fireextinguisher): { return ICarrierElectricalRepairReasonCodeType.Fireextinguisher; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Nine hydraulic reason codes map by name. Valves and Controls here belong to the hydraulics
    /// enums and are distinct from the members of the same names in the air and electrical enums,
    /// so each overload accepts only its own enum type.
    /// </summary>
    public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x) {
      switch(x) {
      case(ICarrierHydraulicsRepairReasonCodeType.Notdefined): { return CarrierHydraulicsRepairReasonCodeType.Notdefined; }
      case(ICarrierHydraulicsRepairReasonCodeType.Pump): { return CarrierHydraulicsRepairReasonCodeType.Pump; }
      case(ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor): { return CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor; }
      case(ICarrierHydraulicsRepairReasonCodeType.Hosepipe): { return CarrierHydraulicsRepairReasonCodeType.Hosepipe; }
      case(ICarrierHydraulicsRepairReasonCodeType.Valves): { return CarrierHydraulicsRepairReasonCodeType.Valves; }
      case(ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders): { return CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders; }
      case(ICarrierHydraulicsRepairReasonCodeType.Controls): { return CarrierHydraulicsRepairReasonCodeType.Controls; }
      case(ICarrierHydraulicsRepairReasonCodeType.Filter): { return CarrierHydraulicsRepairReasonCodeType.Filter; }
      case(ICarrierHydraulicsRepairReasonCodeType.Miscellaneous): { return CarrierHydraulicsRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the mapping above for all nine members.
    /// </summary>
    public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x) {
      switch(x) {
      case(CarrierHydraulicsRepairReasonCodeType.Notdefined): { return ICarrierHydraulicsRepairReasonCodeType.Notdefined; }
      case(CarrierHydraulicsRepairReasonCodeType.Pump): { return ICarrierHydraulicsRepairReasonCodeType.Pump; }
      case(CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor): { return ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor; }
      case(CarrierHydraulicsRepairReasonCodeType.Hosepipe): { return ICarrierHydraulicsRepairReasonCodeType.Hosepipe; }
      case(CarrierHydraulicsRepairReasonCodeType.Valves): { return ICarrierHydraulicsRepairReasonCodeType.Valves; }
      case(CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders): { return ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders; }
      case(CarrierHydraulicsRepairReasonCodeType.Controls): { return ICarrierHydraulicsRepairReasonCodeType.Controls; }
      case(CarrierHydraulicsRepairReasonCodeType.Filter): { return ICarrierHydraulicsRepairReasonCodeType.Filter; }
      case(CarrierHydraulicsRepairReasonCodeType.Miscellaneous): { return ICarrierHydraulicsRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Fifteen mechanical reason codes, the largest set here. Fireextinguisher appears both in this
    /// enum and in the electrical one, and the overload chosen by the argument's type decides which
    /// target enum it converts to.
    /// </summary>
    public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x) {
      switch(x) {
      case(ICarrierMechanicalRepairReasonCodeType.Notdefined): { return CarrierMechanicalRepairReasonCodeType.Notdefined; }
      case(ICarrierMechanicalRepairReasonCodeType.Frame): { return CarrierMechanicalRepairReasonCodeType.Frame; }
      case(ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint): { return CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint; }
      case(ICarrierMechanicalRepairReasonCodeType.Frontaxle): { return CarrierMechanicalRepairReasonCodeType.Frontaxle; }
      case(ICarrierMechanicalRepairReasonCodeType.Rearaxle): { return CarrierMechanicalRepairReasonCodeType.Rearaxle; }
      case(ICarrierMechanicalRepairReasonCodeType.Bogies): { return CarrierMechanicalRepairReasonCodeType.Bogies; }
      case(ICarrierMechanicalRepairReasonCodeType.Tracksandchains): { return CarrierMechanicalRepairReasonCodeType.Tracksandchains; }
      case(ICarrierMechanicalRepairReasonCodeType.Brakesystem): { return CarrierMechanicalRepairReasonCodeType.Brakesystem; }
      case(ICarrierMechanicalRepairReasonCodeType.Dieselengine): { return CarrierMechanicalRepairReasonCodeType.Dieselengine; }
      case(ICarrierMechanicalRepairReasonCodeType.Gearbox): { return CarrierMechanicalRepairReasonCodeType.Gearbox; }
      case(ICarrierMechanicalRepairReasonCodeType.Fuelsystem): { return CarrierMechanicalRepairReasonCodeType.Fuelsystem; }
      case(ICarrierMechanicalRepairReasonCodeType.Cab): { return CarrierMechanicalRepairReasonCodeType.Cab; }
      case(ICarrierMechanicalRepairReasonCodeType.Seat): { return CarrierMechanicalRepairReasonCodeType.Seat; }
      case(ICarrierMechanicalRepairReasonCodeType.Fireextinguisher): { return CarrierMechanicalRepairReasonCodeType.Fireextinguisher; }
      case(ICarrierMechanicalRepairReasonCodeType.Miscellaneous): { return CarrierMechanicalRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for all fifteen members.
    /// </summary>
    public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x) {
      switch(x) {
      case(CarrierMechanicalRepairReasonCodeType.Notdefined): { return ICarrierMechanicalRepairReasonCodeType.Notdefined; }
      case(CarrierMechanicalRepairReasonCodeType.Frame): { return ICarrierMechanicalRepairReasonCodeType.Frame; }
      case(CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint): { return ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint; }
      case(CarrierMechanicalRepairReasonCodeType.Frontaxle): { return ICarrierMechanicalRepairReasonCodeType.Frontaxle; }
      case(CarrierMechanicalRepairReasonCodeType.Rearaxle): { return ICarrierMechanicalRepairReasonCodeType.Rearaxle; }
      case(CarrierMechanicalRepairReasonCodeType.Bogies): { return ICarrierMechanicalRepairReasonCodeType.Bogies; }
      case(CarrierMechanicalRepairReasonCodeType.Tracksandchains): { return ICarrierMechanicalRepairReasonCodeType.Tracksandchains; }
      case(CarrierMechanicalRepairReasonCodeType.Brakesystem): { return ICarrierMechanicalRepairReasonCodeType.Brakesystem; }
      case(CarrierMechanicalRepairReasonCodeType.Dieselengine): { return ICarrierMechanicalRepairReasonCodeType.Dieselengine; }
      case(CarrierMechanicalRepairReasonCodeType.Gearbox): { return ICarrierMechanicalRepairReasonCodeType.Gearbox; }
      case(CarrierMechanicalRepairReasonCodeType.Fuelsystem): { return ICarrierMechanicalRepairReasonCodeType.Fuelsystem; }
      case(CarrierMechanicalRepairReasonCodeType.Cab): { return ICarrierMechanicalRepairReasonCodeType.Cab; }
      case(CarrierMechanicalRepairReasonCodeType.Seat): { return ICarrierMechanicalRepairReasonCodeType.Seat; }
      case(CarrierMechanicalRepairReasonCodeType.Fireextinguisher): { return ICarrierMechanicalRepairReasonCodeType.Fireextinguisher; }
      case(CarrierMechanicalRepairReasonCodeType.Miscellaneous): { return ICarrierMechanicalRepairReasonCodeType.Miscellaneous; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Notdefined is a real member on both sides and converts just like ZIPDEFLATE; only values
    /// outside these two throw.
    /// </summary>
    public static CompressionCategoryType To(this ICompressionCategoryType x) {
      switch(x) {
      case(ICompressionCategoryType.ZIPDEFLATE): { return CompressionCategoryType.ZIPDEFLATE; }
      case(ICompressionCategoryType.Notdefined): { return CompressionCategoryType.Notdefined; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the mapping above; both members round-trip.
    /// </summary>
    public static ICompressionCategoryType To(this CompressionCategoryType x) {
      switch(x) {
      case(CompressionCategoryType.ZIPDEFLATE): { return ICompressionCategoryType.ZIPDEFLATE; }
      case(CompressionCategoryType.Notdefined): { return ICompressionCategoryType.Notdefined; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Only ub and ob convert, each to the member of the same name; every other value throws.
    /// </summary>
    public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x) {
      switch(x) {
      case(IControlLogDiameterCategoryType.ub): { return ControlLogDiameterCategoryType.ub; }
      case(IControlLogDiameterCategoryType.ob): { return ControlLogDiameterCategoryType.ob; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for ub and ob.
    /// </summary>
    public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x) {
      switch(x) {
      case(ControlLogDiameterCategoryType.ub): { return IControlLogDiameterCategoryType.ub; }
      case(ControlLogDiameterCategoryType.ob): { return IControlLogDiameterCategoryType.ob; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// All ten cutting reasons map to the same-named member. The method does no grouping, so
    /// Othermanual stays Othermanual rather than being merged with any other reason.
    /// </summary>
    public static CuttingReasonType To(this ICuttingReasonType x) {
      switch(x) {
      case(ICuttingReasonType.Automatic): { return CuttingReasonType.Automatic; }
      case(ICuttingReasonType.Decay): { return CuttingReasonType.Decay; }
      case(ICuttingReasonType.Damage): { return CuttingReasonType.Damage; }
      case(ICuttingReasonType.Crook): { return CuttingReasonType.Crook; }
      case(ICuttingReasonType.Sweep): { return CuttingReasonType.Sweep; }
      case(ICuttingReasonType.Gradebreak): { return CuttingReasonType.Gradebreak; }
      case(ICuttingReasonType.Pulpwoodgrade): { return CuttingReasonType.Pulpwoodgrade; }
      case(ICuttingReasonType.Topbreak): { return CuttingReasonType.Topbreak; }
      case(ICuttingReasonType.Spinning): { return CuttingReasonType.Spinning; }
      case(ICuttingReasonType.Othermanual): { return CuttingReasonType.Othermanual; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for all ten members.
    /// </summary>
    public static ICuttingReasonType To(this CuttingReasonType x) {
      switch(x) {
      case(CuttingReasonType.Automatic): { return ICuttingReasonType.Automatic; }
      case(CuttingReasonType.Decay): { return ICuttingReasonType.Decay; }
      case(CuttingReasonType.Damage): { return ICuttingReasonType.Damage; }
      case(CuttingReasonType.Crook): { return ICuttingReasonType.Crook; }
      case(CuttingReasonType.Sweep): { return ICuttingReasonType.Sweep; }
      case(CuttingReasonType.Gradebreak): { return ICuttingReasonType.Gradebreak; }
      case(CuttingReasonType.Pulpwoodgrade): { return ICuttingReasonType.Pulpwoodgrade; }
      case(CuttingReasonType.Topbreak): { return ICuttingReasonType.Topbreak; }
      case(CuttingReasonType.Spinning): { return ICuttingReasonType.Spinning; }
      case(CuttingReasonType.Othermanual): { return ICuttingReasonType.Othermanual; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Four estimation methods map by name. EstimationthroughHarvestedProductionmessage must exist
    /// with exactly that spelling on both enums for the method to compile.
    /// </summary>
    public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x) {
      switch(x) {
      case(IDeliveryEstimationMethodType.Manualestimationbyoperator): { return DeliveryEstimationMethodType.Manualestimationbyoperator; }
      case(IDeliveryEstimationMethodType.Scale): { return DeliveryEstimationMethodType.Scale; }
      case(IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage): { return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage; }
      case(IDeliveryEstimationMethodType.Other): { return DeliveryEstimationMethodType.Other; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above for all four members.
    /// </summary>
    public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x) {
      switch(x) {
      case(DeliveryEstimationMethodType.Manualestimationbyoperator): { return IDeliveryEstimationMethodType.Manualestimationbyoperator; }
      case(DeliveryEstimationMethodType.Scale): { return IDeliveryEstimationMethodType.Scale; }
      case(DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage): { return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage; }
      case(DeliveryEstimationMethodType.Other): { return IDeliveryEstimationMethodType.Other; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Only the unit label is converted. No quantity passes through this method, so no volume or
    /// mass conversion happens here, and nine unit members map one to one.
    /// </summary>
    public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x) {
      switch(x) {
      case(IDeliveryEstimationUnitType.Volumem3sob): { return DeliveryEstimationUnitType.Volumem3sob; }
      case(IDeliveryEstimationUnitType.Volumem3sub): { return DeliveryEstimationUnitType.Volumem3sub; }
      case(IDeliveryEstimationUnitType.Greenmasskg): { return DeliveryEstimationUnitType.Greenmasskg; }
      case(IDeliveryEstimationUnitType.Numberoflogs): { return DeliveryEstimationUnitType.Numberoflogs; }
      case(IDeliveryEstimationUnitType.Numberofloads): { return DeliveryEstimationUnitType.Numberofloads; }
      case(IDeliveryEstimationUnitType.Loosevolumem3): { return DeliveryEstimationUnitType.Loosevolumem3; }
      case(IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3): { return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3; }
      case(IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3): { return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3; }
      case(IDeliveryEstimationUnitType.Numberofbundles): { return DeliveryEstimationUnitType.Numberofbundles; }
      // Reached only by values outside the nine listed members, for example an integer cast to
      // IDeliveryEstimationUnitType.
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
    /// <summary>
    /// Inverse of the method above; each of the nine unit members round-trips through the pair.
    /// </summary>
    public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x) {
      switch(x) {
      case(DeliveryEstimationUnitType.Volumem3sob): { return IDeliveryEstimationUnitType.Volumem3sob; }
      case(DeliveryEstimationUnitType.Volumem3sub): { return IDeliveryEstimationUnitType.Volumem3sub; }
      case(DeliveryEstimationUnitType.Greenmasskg): { return IDeliveryEstimationUnitType.Greenmasskg; }
      case(DeliveryEstimationUnitType.Numberoflogs): { return IDeliveryEstimationUnitType.Numberoflogs; }
      case(DeliveryEstimationUnitType.Numberofloads): { return IDeliveryEstimationUnitType.Numberofloads; }
      case(DeliveryEstimationUnitType.Loosevolumem3): { return IDeliveryEstimationUnitType.Loosevolumem3; }
      case(DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3): { return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3; }
      case(DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3): { return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3; }
      case(DeliveryEstimationUnitType.Numberofbundles): { return IDeliveryEstimationUnitType.Numberofbundles; }
      default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
      }
    }
  }
}
