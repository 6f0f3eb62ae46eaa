namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AgencyType {
        
        Buyer,
        
        ForestOwner,
        
        LoggingContractor,
        
        LoggingOrganisation,
        
        MachineOwner,
        
        Other,
        
        Seller,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AreaUnitType {
        
        ha,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AuditorCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Third party")]
        Thirdparty,
        
        LoggingOrganisation,
        
        LoggingContractor,
        
        Other,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BarkFunctionCategoryType {
        
        Consolidated,
        
        MatrixDiameter,
        
        MatrixDistanceDBH,
        
        NonLinearLatitude,
        
        Logistic,
        
        ConstantValue,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BioEnergyAdaptionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues")]
        Loggingresidues,
        
        Stumps,
        
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues and stumps")]
        Loggingresiduesandstumps,
        
        Item000,
        
        Item002,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BoomPositioningCategoryType {
        
        Felling,
        
        [System.Xml.Serialization.XmlEnumAttribute("Last log cut")]
        Lastlogcut,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BuckingCriteriaType {
        
        [System.Xml.Serialization.XmlEnumAttribute("No limit")]
        Nolimit,
        
        [System.Xml.Serialization.XmlEnumAttribute("Forbidden to buck the log even manually")]
        Forbiddentobuckthelogevenmanually,
        
        [System.Xml.Serialization.XmlEnumAttribute("The log is excluded from apportionment bucking,only bucking according to value allowed")]
        Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Only logs bucked manually allowed")]
        Onlylogsbuckedmanuallyallowed,
        
        AllHardwoodSortsDeducted,
        
        AllSoftwoodSortsDeducted,
        
        Both,
        
        ButtDiameterUR,
        
        Details,
        
        MiddleDiameterUR,
        
        TopDiameterUR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationFunctionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Poikela 2007")]
        Poikela2007,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationMethodType {
        
        ExtrapolationFunction,
        
        ExtrapolationTable,
        
        Both,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CalibrationReasonType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Repair of measurement system")]
        Repairofmeasurementsystem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Change in weather conditions")]
        Changeinweatherconditions,
        
        [System.Xml.Serialization.XmlEnumAttribute("Other reason")]
        Otherreason,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CompressionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("ZIP/DEFLATE")]
        ZIPDEFLATE,
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ControlLogDiameterCategoryType {
        
        ub,
        
        ob,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CoordinateReferenceSystemType {
        
        WGS84,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CountryCodeCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("ISO 3166")]
        ISO3166,
        
        ISO31661ALPHA2,
        
        ISO3166US,
        
        StanForD,
        
        countryCodeStd,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CuttingReasonType {
        
        Automatic,
        
        Decay,
        
        Damage,
        
        Crook,
        
        Sweep,
        
        [System.Xml.Serialization.XmlEnumAttribute("Grade break")]
        Gradebreak,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pulpwood grade")]
        Pulpwoodgrade,
        
        [System.Xml.Serialization.XmlEnumAttribute("Top break")]
        Topbreak,
        
        Spinning,
        
        [System.Xml.Serialization.XmlEnumAttribute("Other manual")]
        Othermanual,
        
        BIRD_BUSH,
        
        ButtDiameter_minus,
        
        ButtDiameter_plus,
        
        CLEANING_FIELD,
        
        CLEARCUTTING_BASIS_FOR_BIRCH,
        
        CLEARCUTTING_BASIS_FOR_CARROTWOOD,
        
        CLEARCUTTING_FOR_CONIFERS,
        
        CUTTING_RESIDUALS,
        
        FRINGE_CUTTING,
        
        Forbidden,
        
        LengthSortingUnder,
        
        Length_minus,
        
        Length_plus,
        
        Measured,
        
        OTHER,
        
        ROAD_WORK,
        
        TECHNICAL,
        
        TopDiameter_minus,
        
        TopDiameter_plus,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationMethodType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Manual estimation by operator")]
        Manualestimationbyoperator,
        
        Scale,
        
        [System.Xml.Serialization.XmlEnumAttribute("Estimation through Harvested Production message")]
        EstimationthroughHarvestedProductionmessage,
        
        Other,
        
        @fixed,
        
        automatic,
        
        manual,
        
        weighing,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationUnitType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        [System.Xml.Serialization.XmlEnumAttribute("Green mass, kg")]
        Greenmasskg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of loads")]
        Numberofloads,
        
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
        Numberofbundles,
        
        loadSize,
        
        solidDenseSubstance,
        
        solidOverBarkM3Sob,
        
        solidOverBarkMass,
        
        solidOverBarkT,
        
        solidUnderBarkM3Sub,
        
        solidUnderBarkTunderBarkT,
        
        solidUnderBarkVolume,
        
        unspecified,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Over bark")]
        Overbark,
        
        Undefined,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassAdjustmentType {
        
        DiameterClassAdjustment1,
        
        DiameterClassAdjustment2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassCategoryType {
        
        Top,
        
        Midpoint,
        
        Automatic,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterMeasurementCategoryType {
        
        Average,
        
        First,
        
        Second,
        
        Measured,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterSectionUsageType {
        
        Buyer,
        
        Commercial,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterUnitType {
        
        mm,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DistributionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume of logs")]
        Volumeoflogs,
        
        Fixed,
        
        Flexible,
        
        NotApplicable,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FillStyleType {
        
        SolidFill,
        
        TransparentFill,
        
        HorizontalFill,
        
        VerticalFill,
        
        UpwardDiagonalFill,
        
        DownwardDiagonalFill,
        
        CrossFill,
        
        DiagonalCrossFill,
        
        LightGrayFill,
        
        GrayFill,
        
        DarkGrayFill,
        
        HalfTransparentFill,
        
        DottedFill,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForestCertificationType {
        
        FSC,
        
        PEFC,
        
        Other,
        
        None,
        
        [System.Xml.Serialization.XmlEnumAttribute("Not known")]
        Notknown,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatFillStyleType {
        
        SolidFill,
        
        TransparentFill,
        
        HorizontalFill,
        
        VerticalFill,
        
        UpwardDiagonalFill,
        
        DownwardDiagonalFill,
        
        CrossFill,
        
        DiagonalCrossFill,
        
        LightGrayFill,
        
        GrayFill,
        
        DarkGrayFill,
        
        HalfTransparentFill,
        
        DottedFill,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatLineStyleType {
        
        Solid,
        
        Dash,
        
        Dot,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dash-Dot")]
        DashDot,
        
        [System.Xml.Serialization.XmlEnumAttribute("Double solid")]
        Doublesolid,
        
        HashLine,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForwardedVolumeCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
        
        solidDenseSubstance,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestedLogsVolumeCategoryType {
        
        m3sob,
        
        m3sub,
        
        m3sobEstimated,
        
        m3subEstimated,
        
        solidDenseSubstance,
        
        solidOverBarkBunched,
        
        solidUnderBarkBunched,
    }

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010", IncludeInSchema = false)]
	public enum ItemChoiceType
	{
		LocationKey,

		ObjectKey,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010", IncludeInSchema = false)]
	public enum ItemChoiceType1
	{
		ObjectKey,

		[System.Xml.Serialization.XmlEnumAttribute("ShifKey")]
		ShiftKey,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LatitudeCategoryType
	{
		North,

		South,

		WGS84,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LengthClassAdjustmentType
	{
		LengthClassAdjustment1,

		LengthClassAdjustment2,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LengthUnitType
	{
		cm,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LimitationCategoryType
	{

		[System.Xml.Serialization.XmlEnumAttribute("No limitation")]
		Nolimitation,

		[System.Xml.Serialization.XmlEnumAttribute("Total number, quantity per product")]
		Totalnumberquantityperproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Total volume, m3 per product")]
		Totalvolumem3perproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Number per diameter class per product")]
		Numberperdiameterclassperproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Volume per diameter class per product")]
		Volumeperdiameterclassperproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Number per length class per product")]
		Numberperlengthclassperproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Volume per length class per product")]
		Volumeperlengthclassperproduct,

		[System.Xml.Serialization.XmlEnumAttribute("Number per cell (log size class) per product and tree species")]
		Numberpercelllogsizeclassperproductandtreespecies,

		[System.Xml.Serialization.XmlEnumAttribute("Volume per cell (log size class) per product and tree species")]
		Volumepercelllogsizeclassperproductandtreespecies,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LimitationResultType
	{

		[System.Xml.Serialization.XmlEnumAttribute("No action")]
		Noaction,

		[System.Xml.Serialization.XmlEnumAttribute("Production is stopped, forbidden to buck logs, only manually bucked logs allowed")]
		Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,

		[System.Xml.Serialization.XmlEnumAttribute("Production is stopped, forbidden to buck logs including manual bucking of logs")]
		Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LineStyleType
	{
		Solid,

		Dash,

		Dot,

		[System.Xml.Serialization.XmlEnumAttribute("Dash-Dot")]
		DashDot,

		[System.Xml.Serialization.XmlEnumAttribute("Double solid")]
		Doublesolid,

		HashLine,
	}

	/// <summary>
	/// Load and unload state classification
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LoadChangeCategoryType
	{
		Loading,

		Unloading,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LoadGreenMassMethodType
	{
		Loading,

		Unloading,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LoadNumberCategoryType
	{

		[System.Xml.Serialization.XmlEnumAttribute("Estimated number of logs")]
		Estimatednumberoflogs,

		[System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
		Numberofbundles,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LoadVolumeCategoryType
	{

		[System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
		Volumem3sob,

		[System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
		Volumem3sub,

		[System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
		Loosevolumem3,

		[System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
		Solidvolumeincludingbarkbranchesandneedlesm3,

		[System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
		Solidvolumeofbundleslengthcrosssectionalaream3,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LogDiameterCategoryType
	{

		[System.Xml.Serialization.XmlEnumAttribute("Top ob")]
		Topob,

		[System.Xml.Serialization.XmlEnumAttribute("Top ub")]
		Topub,

		[System.Xml.Serialization.XmlEnumAttribute("Mid ob")]
		Midob,

		[System.Xml.Serialization.XmlEnumAttribute("Mid ub")]
		Midub,

		[System.Xml.Serialization.XmlEnumAttribute("Butt ob")]
		Buttob,

		[System.Xml.Serialization.XmlEnumAttribute("Butt ub")]
		Buttub,

		[System.Xml.Serialization.XmlEnumAttribute("Mid HKS ob")]
		MidHKSob,

		[System.Xml.Serialization.XmlEnumAttribute("Mid HKS ub")]
		MidHKSub,

		W03,

		W05,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LogMeasurementCategoryType
	{
		Machine,

		Operator,

		Auditor,

		Measured,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LogVolumeCategoryType
	{

		[System.Xml.Serialization.XmlEnumAttribute("m3 (price)")]
		m3price,

		m3sob,

		m3sub,

		[System.Xml.Serialization.XmlEnumAttribute("m3 (price) Estimated")]
		m3priceEstimated,

		m3sobEstimated,

		m3subEstimated,

		Undefined,

		logVolumeCalculatedFromSourceData,

		noclass,

		single,

		total,

		totalTradeValue,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LongitudeCategoryType
	{
		East,

		West,

		WGS84,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum MachineCategoryType
	{
		Harvester,

		Forwarder,

		FellerBuncher,

		Harwarder,

		Bundler,

		Scarifier,

		Skidder,

		Yarder,

		Other,

		combinedbrancher,

		combinedharvester,

		crane,

		excavatorbased,

		mulcher,

		processorbrancher,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum MachineRunTimeCategoryListType
	{
		/// <summary>
		/// Active time related to production and production preparations as defined by machine manufacturer.
		/// </summary>
		Processing,

		[System.Xml.Serialization.XmlEnumAttribute("Terrain travel")]
		Terraintravel,

		[System.Xml.Serialization.XmlEnumAttribute("Other work")]
		Otherwork,

		other,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum MessageCategoryType
	{
		bpr,

		bqc,

		boi,

		din,

		ena,

		env,

		fdi,

		foi,

		fpr,

		fqc,

		hpd,

		hpr,

		hqc,

		ogi,

		ogr,

		oin,

		mcl,

		mom,

		pin,

		soi,

		spi,

		spr,

		udi,

		thp,

		vti,

		yoi,

		ypr,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum OperatorLoginEventCategoryType
	{
		Login,

		Logout,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum OrientationType
	{

		[System.Xml.Serialization.XmlEnumAttribute("Right side of load space")]
		Rightsideofloadspace,

		[System.Xml.Serialization.XmlEnumAttribute("Left side of load space")]
		Leftsideofloadspace,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum PictureFormatType
	{
		PNG,

		SVG,
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum ProcessingCategoryType
	{
		SingleTreeProcessing,

		MultiTreeProcessing,

		SingleTreeFelling,

		MultiTreeFelling,

		Writable,

		terrainTravel,

		terrainTravelBunched,
	}
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum EmbeddedTypeEncodingMethod {
        
        /// <remarks/>
        Base64,
        
        /// <remarks/>
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum EncodingMethodType {
        
        Base64,
        
        None,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ExtensionActionType {
        
        Copy,
        
        Ignore,
    }

	/// <summary>
	/// Defines what location reference that is intended to be used
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum OutputDataLocationType
	{
		/// <summary>
		/// Coordinates refers to the current harvesting or forwarding object as defined through a FORi or FORm message
		/// </summary>
		ProductionObject,

		/// <summary>
		/// Coordinates collected for the monitoring objects as defined through a FORc message. In this case the object definitions in FORi or FORm accoiated with the log volume production need not necessary to have defined locations in separate THo messages.
		/// </summary>
		MonitoringObject,

		/// <summary>
		/// Coordinates refers to the current harvester shift.
		/// </summary>
		MonitoringShift,

		/// <summary>
		/// Coordinates refers to the production location refered to by the corresponding message attribute
		/// </summary>
		ProductionLocation,
	}
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierAirRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Compressor,
        
        Valves,
        
        Pipes,
        
        [System.Xml.Serialization.XmlEnumAttribute("Anti-freeze (coolant) equipment")]
        Antifreezecoolantequipment,
        
        Miscellaneous,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierElectricalRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Alternator,
        
        Starter,
        
        Harnesses,
        
        [System.Xml.Serialization.XmlEnumAttribute("Electrical connection box")]
        Electricalconnectionbox,
        
        Instruments,
        
        [System.Xml.Serialization.XmlEnumAttribute("Working lights")]
        Workinglights,
        
        Controls,
        
        [System.Xml.Serialization.XmlEnumAttribute("Sensor(s)")]
        Sensors,
        
        Solenoide,
        
        [System.Xml.Serialization.XmlEnumAttribute("Chair equipment")]
        Chairequipment,
        
        [System.Xml.Serialization.XmlEnumAttribute("Communication equipment")]
        Communicationequipment,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
        
        Miscellaneous,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierHydraulicsRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Pump,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic motor")]
        Hydraulicmotor,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hose (pipe)")]
        Hosepipe,
        
        Valves,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinders")]
        Hydrauliccylinders,
        
        Controls,
        
        Filter,
        
        Miscellaneous,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierMechanicalRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Frame,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hitch, oscillation joint")]
        Hitchoscillationjoint,
        
        [System.Xml.Serialization.XmlEnumAttribute("Front axle")]
        Frontaxle,
        
        [System.Xml.Serialization.XmlEnumAttribute("Rear axle")]
        Rearaxle,
        
        Bogies,
        
        [System.Xml.Serialization.XmlEnumAttribute("Tracks and chains")]
        Tracksandchains,
        
        [System.Xml.Serialization.XmlEnumAttribute("Brake system")]
        Brakesystem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Diesel engine")]
        Dieselengine,
        
        Gearbox,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fuel system")]
        Fuelsystem,
        
        Cab,
        
        Seat,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
        
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum HarvestingHeadElectricalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Harnesses,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bucking computer")]
        Buckingcomputer,
        
        /// <remarks/>
        Sensor,
        
        /// <remarks/>
        Solenoide,
        
        /// <remarks/>
        Miscellaneous,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum HarvestingHeadHydraulicsRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pipes (hoses)")]
        Pipeshoses,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinder")]
        Hydrauliccylinder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Saw motor")]
        Sawmotor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller motor")]
        Feedrollermotor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain tensioner")]
        Chaintensioner,
        
        /// <remarks/>
        Miscellaneous,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum HarvestingHeadMechanicalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Frame,
        
        /// <remarks/>
        Guarding,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller arms")]
        Feedrollerarms,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller")]
        Feedroller,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Delimbing knives")]
        Delimbingknives,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Saw unit")]
        Sawunit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain tensioner")]
        Chaintensioner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain lubrication")]
        Chainlubrication,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Measuring devices")]
        Measuringdevices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Color marking")]
        Colormarking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Stump treatment")]
        Stumptreatment,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DataCategoryType {
        
        @enum,
        
        @string,
        
        integer,
        
        @decimal,
        
        date,
        
        boolean,
        
        sequentialInteger,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OtherMachineDownTimeCodeCategoryType {
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OtherRepairReasonType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ProductConditionType {
        
        /// <remarks/>
        Buckalways,
        
        /// <remarks/>
        Donotbuckbuttlog,
        
        /// <remarks/>
        Buckbuttlogonly,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum QualityIndicatorGNSSType {
        
        /// <remarks/>
        Invalid,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        DGPS,
        
        /// <remarks/>
        PPS,
        
        /// <remarks/>
        RTKFix,
        
        /// <remarks/>
        RTKFloat,
        
        /// <remarks/>
        PPPRTK,
        
        /// <remarks/>
        Custom,
        
        /// <remarks/>
        Estimated,
        
        /// <remarks/>
        Manual,
        
        /// <remarks/>
        Simulated,
        
        /// <remarks/>
        PPPRTKFix,
        
        /// <remarks/>
        PPPRTKFloat,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemMeasurementModeType {
        
        /// <remarks/>
        Bothdiametersandlengthsregistered,
        
        /// <remarks/>
        Onlylengthsregistered,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemRejectedReasonType {
        
        /// <remarks/>
        Notrejected,
        
        /// <remarks/>
        Stemdefect,
        
        /// <remarks/>
        Outofreach,
        
        /// <remarks/>
        Partofstemmixedupwithotherstems,
        
        /// <remarks/>
        Poorweather,
        
        /// <remarks/>
        Buckingsystemerror,
        
        /// <remarks/>
        Caliperbroken,
        
        /// <remarks/>
        Otherreasonsnotdefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemSelectionType {
        
        /// <remarks/>
        Randomlyselectedstem,
        
        /// <remarks/>
        Manuallybyoperatorselectedstem,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomFrequencyCategoryType {
        
        /// <remarks/>
        Numberofstems,
        
        /// <remarks/>
        Time,
        
        /// <remarks/>
        Volume,
        
        /// <remarks/>
        Notinuse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReasonReversingType {
        
        /// <remarks/>
        Manualreversing,
        
        /// <remarks/>
        Predelimbing,
        
        /// <remarks/>
        Rebucking,
        
        /// <remarks/>
        Stuckcontrol,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReceiverPositionType {
        
        /// <remarks/>
        Basemachine,
        
        /// <remarks/>
        Productposition,
        
        /// <remarks/>
        Attachmentcenter,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReportFilterCategoryType {
        
        /// <remarks/>
        Nofilter,
        
        /// <remarks/>
        Objectfilter,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleCategoryType {
        
        /// <remarks/>
        Cranetipscale,
        
        /// <remarks/>
        Loadbearerscale,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ShiftCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Morning,
        
        /// <remarks/>
        Day,
        
        /// <remarks/>
        Evening,
        
        /// <remarks/>
        Night,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum SignatureCategoryType {
        
        /// <remarks/>
        XMLSignature,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemCodeGroupType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Nature,
        
        /// <remarks/>
        Culture,
        
        /// <remarks/>
        Specialharvesting,
        
        /// <remarks/>
        Undefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemVolumeCategoryType {
        
        /// <remarks/>
        m3sob,
        
        /// <remarks/>
        m3sub,
        
        /// <remarks/>
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
        
        /// <remarks/>
        bunching,
        
        /// <remarks/>
        bunchingsub,
        
        /// <remarks/>
        logVolumeCalculatedFromSourceData,
        
        /// <remarks/>
        totalTradeValue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeDiameterAdjustmentType {
        
        /// <remarks/>
        Measureddiameterinmm,
        
        /// <remarks/>
        Measureddiameterroundeddownwardstocm,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeDiameterCategoryType {
        
        /// <remarks/>
        Alldiameterssolidvolume,
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Mid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Norwegian mid")]
        CalculatedNorwegianmid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Estonian mid")]
        CalculatedEstonianmid,
        
        /// <remarks/>
        DBHValues,
        
        /// <remarks/>
        NoDecimalsPricematrix,
        
        /// <remarks/>
        TwoDecimalsPriceMatrix,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeLengthCategoryType {
        
        /// <remarks/>
        Physicallengthcm,
        
        /// <remarks/>
        LengthasdefinedinLengthClasses,
        
        /// <remarks/>
        Roundeddownwardstonearestdmmodule,
        
        /// <remarks/>
        Roundedtonearestmiddm,
        
        /// <remarks/>
        OneMeterTwoDecimals,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeUnitType {
        
        /// <remarks/>
        m3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum WeightUnitType {
        
        /// <remarks/>
        kg,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleWorkCategoryType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleControlCategoryType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum TrackingCategoryType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StanForD2010AcknowledgementStatusType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum TableTriggerPointType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemLoadYardedProductionTypeYarderRiggingSystem {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemLoadYardedProductionTypeYarderTailHold {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemVolumeCategoryStemVolumeTableInstructionType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemLoadVolumeCategoryType {
        
        /// <remarks/>
        Unknown,
    }
}
