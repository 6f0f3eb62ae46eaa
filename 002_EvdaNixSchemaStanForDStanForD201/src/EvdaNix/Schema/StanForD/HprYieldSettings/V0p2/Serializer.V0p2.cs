/*
 * Maps the version 0.2 HprYieldSettings XML document onto plain classes that XmlSerializer reads
 * and writes, and ties them to a versioned serializer. The root hprYieldSettings holds Result,
 * ProductClasses, Area and Thinning as single child elements, and holds species group classes and
 * logging forms as wrapped lists. Each nested class mirrors one anonymous schema type. Members
 * marked as attributes or text are written there, and all others become child elements. Optional
 * numbers carry a paired Specified flag that decides whether the value is written and reports
 * whether it was read.
 */
namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p2
{
	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false), System.Serializable]
    public partial class hprYieldSettings
	{
		private hprYieldSettingsResult resultField;

		private hprYieldSettingsSpeciesGroupClass[] speciesGroupClassesField;

		private hprYieldSettingsProductClasses productClassesField;

		private hprYieldSettingsArea areaField;

		private hprYieldSettingsLoggingForm[] loggingFormsField;

		private hprYieldSettingsThinning thinningField;

		/// <summary>
		/// Child elements are written in declaration order (Result, SpeciesGroupClasses,
		/// ProductClasses, Area, LoggingForms, Thinning), so reordering these properties changes
		/// the output. A null Result is left out on write, and a missing Result element reads back
		/// as null.
		/// </summary>
		public hprYieldSettingsResult Result
		{
			get
			{
				return this.resultField;
			}
			set
			{
				this.resultField = value;
			}
		}

		/// <summary>
		/// Written as a SpeciesGroupClasses wrapper with one SpeciesGroupClass child per entry. A
		/// null array drops the wrapper, an empty array writes it with no children, and null
		/// entries are skipped because IsNullable is false.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("SpeciesGroupClass", IsNullable = false)]
		public hprYieldSettingsSpeciesGroupClass[] SpeciesGroupClasses
		{
			get
			{
				return this.speciesGroupClassesField;
			}
			set
			{
				this.speciesGroupClassesField = value;
			}
		}

		public hprYieldSettingsProductClasses ProductClasses
		{
			get
			{
				return this.productClassesField;
			}
			set
			{
				this.productClassesField = value;
			}
		}

		/// <summary>
		/// Area is one element, not a list, and a null Area is omitted on write like the other
		/// single children.
		/// </summary>
		public hprYieldSettingsArea Area
		{
			get
			{
				return this.areaField;
			}
			set
			{
				this.areaField = value;
			}
		}

		/// <summary>
		/// Same wrapped shape as SpeciesGroupClasses, with LoggingForms as the wrapper; an array of
		/// two entries writes two LoggingForm elements inside it.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("LoggingForm", IsNullable = false)]
		public hprYieldSettingsLoggingForm[] LoggingForms
		{
			get
			{
				return this.loggingFormsField;
			}
			set
			{
				this.loggingFormsField = value;
			}
		}

		public hprYieldSettingsThinning Thinning
		{
			get
			{
				return this.thinningField;
			}
			set
			{
				this.thinningField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsResult
	{
		private bool modifiedHprField;

		private hprYieldSettingsResultForestand forestandField;

		/// <summary>
		/// ModifiedHpr has no Specified partner, so this non-nullable bool is always written, false
		/// included, and reads as false when the element is absent.
		/// </summary>
		public bool ModifiedHpr
		{
			get
			{
				return this.modifiedHprField;
			}
			set
			{
				this.modifiedHprField = value;
			}
		}

		/// <summary>
		/// A null Forestand writes no element; when present, its flags travel as attributes and its
		/// main value as text.
		/// </summary>
		public hprYieldSettingsResultForestand Forestand
		{
			get
			{
				return this.forestandField;
			}
			set
			{
				this.forestandField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsResultForestand
	{
		private bool gridDataField;

		private bool followUpField;

		private bool ignoreLoggingFormField;

		private bool valueField;

		/// <summary>
		/// GridData, FollowUp and IgnoreLoggingForm are attributes of the Forestand element; as
		/// plain bools they are always written, as "true" or "false".
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public bool GridData
		{
			get
			{
				return this.gridDataField;
			}
			set
			{
				this.gridDataField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public bool FollowUp
		{
			get
			{
				return this.followUpField;
			}
			set
			{
				this.followUpField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public bool IgnoreLoggingForm
		{
			get
			{
				return this.ignoreLoggingFormField;
			}
			set
			{
				this.ignoreLoggingFormField = value;
			}
		}

		/// <summary>
		/// XmlText places this bool in the element's own content, so GridData true with everything
		/// else false writes &lt;Forestand GridData="true" FollowUp="false"
		/// IgnoreLoggingForm="false"&gt;false&lt;/Forestand&gt;.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public bool Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsSpeciesGroupClass
	{
		private string[] speciesGroupInfoField;

		private string speciesGroupClassIDField;

		/// <summary>
		/// Unlike the root's lists, there is no wrapper here: the entries {"a", "b"} become two
		/// SpeciesGroupInfo elements directly inside SpeciesGroupClass, and null writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SpeciesGroupInfo")]
		public string[] SpeciesGroupInfo
		{
			get
			{
				return this.speciesGroupInfoField;
			}
			set
			{
				this.speciesGroupInfoField = value;
			}
		}

		/// <summary>
		/// A null ID writes no attribute at all, and a missing attribute reads back as null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string SpeciesGroupClassID
		{
			get
			{
				return this.speciesGroupClassIDField;
			}
			set
			{
				this.speciesGroupClassIDField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsProductClasses
	{
		private hprYieldSettingsProductClassesProductClass[] productClassField;

		private bool treatUndefinedProductsAsStemDefectField;

		private string timberDimensionDiameterLimitField;

		/// <summary>
		/// The ProductClass elements sit directly inside ProductClasses, one per entry, with no
		/// extra wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ProductClass")]
		public hprYieldSettingsProductClassesProductClass[] ProductClass
		{
			get
			{
				return this.productClassField;
			}
			set
			{
				this.productClassField = value;
			}
		}

		/// <summary>
		/// Always written as an attribute, since a bool cannot be absent; a missing attribute reads
		/// as false.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public bool TreatUndefinedProductsAsStemDefect
		{
			get
			{
				return this.treatUndefinedProductsAsStemDefectField;
			}
			set
			{
				this.treatUndefinedProductsAsStemDefectField = value;
			}
		}

		/// <summary>
		/// The schema type is xs:integer, which has no fixed range, so the value is held as a
		/// string and callers parse it themselves; "120" stays the text "120".
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(DataType = "integer")]
		public string TimberDimensionDiameterLimit
		{
			get
			{
				return this.timberDimensionDiameterLimitField;
			}
			set
			{
				this.timberDimensionDiameterLimitField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsProductClassesProductClass
	{
		private string[] productInfoStartingWithField;

		private string productClassIDField;

		private bool presentField;

		private hprYieldSettingsProductClassesProductClassCategory categoryField;

		/// <summary>
		/// Each string becomes its own ProductInfoStartingWith element, in array order, directly
		/// inside ProductClass.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ProductInfoStartingWith")]
		public string[] ProductInfoStartingWith
		{
			get
			{
				return this.productInfoStartingWithField;
			}
			set
			{
				this.productInfoStartingWithField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public string ProductClassID
		{
			get
			{
				return this.productClassIDField;
			}
			set
			{
				this.productClassIDField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public bool Present
		{
			get
			{
				return this.presentField;
			}
			set
			{
				this.presentField = value;
			}
		}

		/// <summary>
		/// As a non-nullable enum this is always written, using its XML name; an attribute value
		/// that matches no enum member makes Deserialize throw.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public hprYieldSettingsProductClassesProductClassCategory Category
		{
			get
			{
				return this.categoryField;
			}
			set
			{
				this.categoryField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsArea
	{
		private string gridSizeField;

		private double minClusterAreaField;

		private double minCalculationAreaField;

		private bool joinEqualDominantHeightField;

		private bool splitOnSpeciesDifferenceField;

		private string maxMissingCoordinatesPercentField;

		private string maxEqualCoordinatesInSequenceCountField;

		/// <summary>
		/// Held as a string for the same xs:integer reason as TimberDimensionDiameterLimit; a null
		/// value leaves the GridSize element out.
		/// </summary>
		[System.Xml.Serialization.XmlElement(DataType = "integer")]
		public string GridSize
		{
			get
			{
				return this.gridSizeField;
			}
			set
			{
				this.gridSizeField = value;
			}
		}

		/// <summary>
		/// The doubles and bools in Area have no Specified flag, so they are always written and
		/// read back as 0 or false when the element is missing.
		/// </summary>
		public double MinClusterArea
		{
			get
			{
				return this.minClusterAreaField;
			}
			set
			{
				this.minClusterAreaField = value;
			}
		}

		public double MinCalculationArea
		{
			get
			{
				return this.minCalculationAreaField;
			}
			set
			{
				this.minCalculationAreaField = value;
			}
		}

		public bool JoinEqualDominantHeight
		{
			get
			{
				return this.joinEqualDominantHeightField;
			}
			set
			{
				this.joinEqualDominantHeightField = value;
			}
		}

		public bool SplitOnSpeciesDifference
		{
			get
			{
				return this.splitOnSpeciesDifferenceField;
			}
			set
			{
				this.splitOnSpeciesDifferenceField = value;
			}
		}

		/// <summary>
		/// The same string handling as GridSize applies here and to
		/// MaxEqualCoordinatesInSequenceCount.
		/// </summary>
		[System.Xml.Serialization.XmlElement(DataType = "integer")]
		public string MaxMissingCoordinatesPercent
		{
			get
			{
				return this.maxMissingCoordinatesPercentField;
			}
			set
			{
				this.maxMissingCoordinatesPercentField = value;
			}
		}

		[System.Xml.Serialization.XmlElement(DataType = "integer")]
		public string MaxEqualCoordinatesInSequenceCount
		{
			get
			{
				return this.maxEqualCoordinatesInSequenceCountField;
			}
			set
			{
				this.maxEqualCoordinatesInSequenceCountField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsLoggingForm
	{
		private int minTemperatureSumField;

		/// <summary>
		/// Each value field is followed by its own Specified flag, and the two are independent: a
		/// set value with a false flag is kept in memory but never serialized.
		/// </summary>
		private bool minTemperatureSumFieldSpecified;

		private int maxTemperatureSumField;

		private bool maxTemperatureSumFieldSpecified;

		/// <summary>
		/// The mean stem volume, volume per hectare, basal area and thinning quotient values are
		/// doubles, while the temperature sums and dominant heights are ints; an int element
		/// holding "12.5" fails to read.
		/// </summary>
		private double minMeanStemVolumeSubField;

		private bool minMeanStemVolumeSubFieldSpecified;

		private double maxMeanStemVolumeSubField;

		private bool maxMeanStemVolumeSubFieldSpecified;

		private double minVolumeSubPerHectareField;

		private bool minVolumeSubPerHectareFieldSpecified;

		private double maxVolumeSubPerHectareField;

		private bool maxVolumeSubPerHectareFieldSpecified;

		private double minBasalAreaField;

		private bool minBasalAreaFieldSpecified;

		private double maxBasalAreaField;

		private bool maxBasalAreaFieldSpecified;

		private int minDominantHeightField;

		private bool minDominantHeightFieldSpecified;

		private int maxDominantHeightField;

		private bool maxDominantHeightFieldSpecified;

		private double thinningQuotientField;

		private bool thinningQuotientFieldSpecified;

		private string loggingFormIDField;

		private string forestandCodeField;

		private bool thinningPrognosisField;

		public int MinTemperatureSum
		{
			get
			{
				return this.minTemperatureSumField;
			}
			set
			{
				this.minTemperatureSumField = value;
			}
		}

		/// <summary>
		/// XmlIgnore keeps this flag out of the XML. XmlSerializer writes MinTemperatureSum only
		/// when the flag is true, and sets it to true when that element is read. With
		/// MinTemperatureSum 1200 and this flag false, nothing is written, and reading that back
		/// gives 0 and false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool MinTemperatureSumSpecified
		{
			get
			{
				return this.minTemperatureSumFieldSpecified;
			}
			set
			{
				this.minTemperatureSumFieldSpecified = value;
			}
		}

		/// <summary>
		/// Each Min and Max is independent: nothing here checks that a maximum is at least its
		/// minimum, and either side may be specified alone.
		/// </summary>
		public int MaxTemperatureSum
		{
			get
			{
				return this.maxTemperatureSumField;
			}
			set
			{
				this.maxTemperatureSumField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MaxTemperatureSumSpecified
		{
			get
			{
				return this.maxTemperatureSumFieldSpecified;
			}
			set
			{
				this.maxTemperatureSumFieldSpecified = value;
			}
		}

		public double MinMeanStemVolumeSub
		{
			get
			{
				return this.minMeanStemVolumeSubField;
			}
			set
			{
				this.minMeanStemVolumeSubField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MinMeanStemVolumeSubSpecified
		{
			get
			{
				return this.minMeanStemVolumeSubFieldSpecified;
			}
			set
			{
				this.minMeanStemVolumeSubFieldSpecified = value;
			}
		}

		public double MaxMeanStemVolumeSub
		{
			get
			{
				return this.maxMeanStemVolumeSubField;
			}
			set
			{
				this.maxMeanStemVolumeSubField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MaxMeanStemVolumeSubSpecified
		{
			get
			{
				return this.maxMeanStemVolumeSubFieldSpecified;
			}
			set
			{
				this.maxMeanStemVolumeSubFieldSpecified = value;
			}
		}

		public double MinVolumeSubPerHectare
		{
			get
			{
				return this.minVolumeSubPerHectareField;
			}
			set
			{
				this.minVolumeSubPerHectareField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MinVolumeSubPerHectareSpecified
		{
			get
			{
				return this.minVolumeSubPerHectareFieldSpecified;
			}
			set
			{
				this.minVolumeSubPerHectareFieldSpecified = value;
			}
		}

		public double MaxVolumeSubPerHectare
		{
			get
			{
				return this.maxVolumeSubPerHectareField;
			}
			set
			{
				this.maxVolumeSubPerHectareField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MaxVolumeSubPerHectareSpecified
		{
			get
			{
				return this.maxVolumeSubPerHectareFieldSpecified;
			}
			set
			{
				this.maxVolumeSubPerHectareFieldSpecified = value;
			}
		}

		public double MinBasalArea
		{
			get
			{
				return this.minBasalAreaField;
			}
			set
			{
				this.minBasalAreaField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MinBasalAreaSpecified
		{
			get
			{
				return this.minBasalAreaFieldSpecified;
			}
			set
			{
				this.minBasalAreaFieldSpecified = value;
			}
		}

		public double MaxBasalArea
		{
			get
			{
				return this.maxBasalAreaField;
			}
			set
			{
				this.maxBasalAreaField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MaxBasalAreaSpecified
		{
			get
			{
				return this.maxBasalAreaFieldSpecified;
			}
			set
			{
				this.maxBasalAreaFieldSpecified = value;
			}
		}

		public int MinDominantHeight
		{
			get
			{
				return this.minDominantHeightField;
			}
			set
			{
				this.minDominantHeightField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MinDominantHeightSpecified
		{
			get
			{
				return this.minDominantHeightFieldSpecified;
			}
			set
			{
				this.minDominantHeightFieldSpecified = value;
			}
		}

		public int MaxDominantHeight
		{
			get
			{
				return this.maxDominantHeightField;
			}
			set
			{
				this.maxDominantHeightField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool MaxDominantHeightSpecified
		{
			get
			{
				return this.maxDominantHeightFieldSpecified;
			}
			set
			{
				this.maxDominantHeightFieldSpecified = value;
			}
		}

		/// <summary>
		/// Assigning ThinningQuotient without also setting ThinningQuotientSpecified to true drops
		/// the value on write, as with every value pair in this class.
		/// </summary>
		public double ThinningQuotient
		{
			get
			{
				return this.thinningQuotientField;
			}
			set
			{
				this.thinningQuotientField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool ThinningQuotientSpecified
		{
			get
			{
				return this.thinningQuotientFieldSpecified;
			}
			set
			{
				this.thinningQuotientFieldSpecified = value;
			}
		}

		/// <summary>
		/// LoggingFormID and ForestandCode are attributes left out when null; ThinningPrognosis, a
		/// bool, is always written.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string LoggingFormID
		{
			get
			{
				return this.loggingFormIDField;
			}
			set
			{
				this.loggingFormIDField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public string ForestandCode
		{
			get
			{
				return this.forestandCodeField;
			}
			set
			{
				this.forestandCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlAttribute]
		public bool ThinningPrognosis
		{
			get
			{
				return this.thinningPrognosisField;
			}
			set
			{
				this.thinningPrognosisField = value;
			}
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public partial class hprYieldSettingsThinning
	{
		private double defaultThinningQuotientField;

		private bool defaultThinningQuotientFieldSpecified;

		private double defaultStripRoadWidthField;

		private bool defaultStripRoadWidthFieldSpecified;

		/// <summary>
		/// Both values here are gated by their Specified flags, so a Thinning object with both
		/// flags false still writes an empty Thinning element.
		/// </summary>
		public double DefaultThinningQuotient
		{
			get
			{
				return this.defaultThinningQuotientField;
			}
			set
			{
				this.defaultThinningQuotientField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool DefaultThinningQuotientSpecified
		{
			get
			{
				return this.defaultThinningQuotientFieldSpecified;
			}
			set
			{
				this.defaultThinningQuotientFieldSpecified = value;
			}
		}

		public double DefaultStripRoadWidth
		{
			get
			{
				return this.defaultStripRoadWidthField;
			}
			set
			{
				this.defaultStripRoadWidthField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool DefaultStripRoadWidthSpecified
		{
			get
			{
				return this.defaultStripRoadWidthFieldSpecified;
			}
			set
			{
				this.defaultStripRoadWidthFieldSpecified = value;
			}
		}
	}

    /// <summary>
    /// Binds hprYieldSettings to BaseSerializer, supplying the version label "0.2", a VersionDate
    /// and the schema streams that InternalHelper returns for "V0p2".
    /// </summary>
    public class Serializer : BaseSerializer<hprYieldSettings>
    {
        public override System.DateTime VersionDate
        {
            get
            {
                return Serializer._versionDate;
            }
        }

        /// <summary>
        /// The literal "0.2" is returned on every call and is separate from the "V0p2" key used for
        /// the schema streams.
        /// </summary>
        public override string Version
        {
            get
            {
                return "0.2";
            }
        }

        /// <summary>
        /// Returns whatever list InternalHelper builds for "V0p2"; this class adds no streams of
        /// its own and does not dispose them.
        /// </summary>
        public override System.Collections.Generic.List<System.IO.Stream> GetSchemaStreams()
        {
            return InternalHelper.GetSchemaStreams("V0p2");
        }

        /// <summary>
        /// Set once when the type is initialized and shared by all instances, so VersionDate always
        /// returns DateTime.MinValue.
        /// </summary>
        private static readonly System.DateTime _versionDate = System.DateTime.MinValue;
    }
}
