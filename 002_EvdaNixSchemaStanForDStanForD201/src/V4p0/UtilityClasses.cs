using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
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
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LogMeasurementCategoryType
	{
		Machine,

		Operator,

		Auditor,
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

		[System.Xml.Serialization.XmlEnumAttribute("0")]
		Item0,

		[System.Xml.Serialization.XmlEnumAttribute("2")]
		Item2,

		[System.Xml.Serialization.XmlEnumAttribute("4")]
		Item4,

		[System.Xml.Serialization.XmlEnumAttribute("5")]
		Item5,

		[System.Xml.Serialization.XmlEnumAttribute("6")]
		Item6,

		[System.Xml.Serialization.XmlEnumAttribute("7")]
		Item7,

		[System.Xml.Serialization.XmlEnumAttribute("8")]
		Item8,

		[System.Xml.Serialization.XmlEnumAttribute("9")]
		Item9,

		[System.Xml.Serialization.XmlEnumAttribute("11")]
		Item11,

		[System.Xml.Serialization.XmlEnumAttribute("12")]
		Item12,

		[System.Xml.Serialization.XmlEnumAttribute("13")]
		Item13,

		[System.Xml.Serialization.XmlEnumAttribute("14")]
		Item14,

		[System.Xml.Serialization.XmlEnumAttribute("15")]
		Item15,

		[System.Xml.Serialization.XmlEnumAttribute("17")]
		Item17,

		[System.Xml.Serialization.XmlEnumAttribute("18")]
		Item18,

		[System.Xml.Serialization.XmlEnumAttribute("20")]
		Item20,

		[System.Xml.Serialization.XmlEnumAttribute("23")]
		Item23,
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
	}

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LatitudeCategoryType
	{
		North,

		South,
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

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	public enum LongitudeCategoryType
	{
		East,

		West,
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
}

#pragma warning restore 1591
