namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p2 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class hprYieldSettings {
        
        private hprYieldSettingsResult resultField;
        
        private hprYieldSettingsSpeciesGroupClass[] speciesGroupClassesField;
        
        private hprYieldSettingsProductClasses productClassesField;

        private hprYieldSettingsArea areaField;
        
        private hprYieldSettingsLoggingForm[] loggingFormsField;
        
        private hprYieldSettingsThinning thinningField;

        public hprYieldSettingsResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeciesGroupClass", IsNullable=false)]
        public hprYieldSettingsSpeciesGroupClass[] SpeciesGroupClasses {
            get {
                return this.speciesGroupClassesField;
            }
            set {
                this.speciesGroupClassesField = value;
            }
        }
        
        public hprYieldSettingsProductClasses ProductClasses {
            get {
                return this.productClassesField;
            }
            set {
                this.productClassesField = value;
            }
        }
        
        public hprYieldSettingsArea Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LoggingForm", IsNullable=false)]
        public hprYieldSettingsLoggingForm[] LoggingForms {
            get {
                return this.loggingFormsField;
            }
            set {
                this.loggingFormsField = value;
            }
        }
        
        public hprYieldSettingsThinning Thinning {
            get {
                return this.thinningField;
            }
            set {
                this.thinningField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsResult {
        
        private bool modifiedHprField;
        
        private hprYieldSettingsResultForestand forestandField;

        public bool ModifiedHpr {
            get {
                return this.modifiedHprField;
            }
            set {
                this.modifiedHprField = value;
            }
        }
        
        public hprYieldSettingsResultForestand Forestand {
            get {
                return this.forestandField;
            }
            set {
                this.forestandField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsResultForestand {
        
        private bool gridDataField;
        
        private bool followUpField;
        
        private bool ignoreLoggingFormField;

        private bool valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GridData {
            get {
                return this.gridDataField;
            }
            set {
                this.gridDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FollowUp {
            get {
                return this.followUpField;
            }
            set {
                this.followUpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IgnoreLoggingForm {
            get {
                return this.ignoreLoggingFormField;
            }
            set {
                this.ignoreLoggingFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsSpeciesGroupClass {
        
        private string[] speciesGroupInfoField;

        private string speciesGroupClassIDField;

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupInfo")]
        public string[] SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpeciesGroupClassID {
            get {
                return this.speciesGroupClassIDField;
            }
            set {
                this.speciesGroupClassIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsProductClasses {
        
        private hprYieldSettingsProductClassesProductClass[] productClassField;
        
        private bool treatUndefinedProductsAsStemDefectField;

        private string timberDimensionDiameterLimitField;

        [System.Xml.Serialization.XmlElementAttribute("ProductClass")]
        public hprYieldSettingsProductClassesProductClass[] ProductClass {
            get {
                return this.productClassField;
            }
            set {
                this.productClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TreatUndefinedProductsAsStemDefect {
            get {
                return this.treatUndefinedProductsAsStemDefectField;
            }
            set {
                this.treatUndefinedProductsAsStemDefectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TimberDimensionDiameterLimit {
            get {
                return this.timberDimensionDiameterLimitField;
            }
            set {
                this.timberDimensionDiameterLimitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsProductClassesProductClass {
        
        private string[] productInfoStartingWithField;

        private string productClassIDField;

        private bool presentField;

        private hprYieldSettingsProductClassesProductClassCategory categoryField;

        [System.Xml.Serialization.XmlElementAttribute("ProductInfoStartingWith")]
        public string[] ProductInfoStartingWith {
            get {
                return this.productInfoStartingWithField;
            }
            set {
                this.productInfoStartingWithField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductClassID {
            get {
                return this.productClassIDField;
            }
            set {
                this.productClassIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present {
            get {
                return this.presentField;
            }
            set {
                this.presentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public hprYieldSettingsProductClassesProductClassCategory Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsArea {

        private string gridSizeField;

        private double minClusterAreaField;
        
        private double minCalculationAreaField;
        
        private bool joinEqualDominantHeightField;
        
        private bool splitOnSpeciesDifferenceField;
        
        private string maxMissingCoordinatesPercentField;

        private string maxEqualCoordinatesInSequenceCountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GridSize {
            get {
                return this.gridSizeField;
            }
            set {
                this.gridSizeField = value;
            }
        }
        
        public double MinClusterArea {
            get {
                return this.minClusterAreaField;
            }
            set {
                this.minClusterAreaField = value;
            }
        }
        
        public double MinCalculationArea {
            get {
                return this.minCalculationAreaField;
            }
            set {
                this.minCalculationAreaField = value;
            }
        }
        
        public bool JoinEqualDominantHeight {
            get {
                return this.joinEqualDominantHeightField;
            }
            set {
                this.joinEqualDominantHeightField = value;
            }
        }
        
        public bool SplitOnSpeciesDifference {
            get {
                return this.splitOnSpeciesDifferenceField;
            }
            set {
                this.splitOnSpeciesDifferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxMissingCoordinatesPercent {
            get {
                return this.maxMissingCoordinatesPercentField;
            }
            set {
                this.maxMissingCoordinatesPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxEqualCoordinatesInSequenceCount {
            get {
                return this.maxEqualCoordinatesInSequenceCountField;
            }
            set {
                this.maxEqualCoordinatesInSequenceCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsLoggingForm {
        
        private int minTemperatureSumField;
        
        private bool minTemperatureSumFieldSpecified;
        
        private int maxTemperatureSumField;
        
        private bool maxTemperatureSumFieldSpecified;
        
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

        public int MinTemperatureSum {
            get {
                return this.minTemperatureSumField;
            }
            set {
                this.minTemperatureSumField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTemperatureSumSpecified {
            get {
                return this.minTemperatureSumFieldSpecified;
            }
            set {
                this.minTemperatureSumFieldSpecified = value;
            }
        }
        
        public int MaxTemperatureSum {
            get {
                return this.maxTemperatureSumField;
            }
            set {
                this.maxTemperatureSumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTemperatureSumSpecified {
            get {
                return this.maxTemperatureSumFieldSpecified;
            }
            set {
                this.maxTemperatureSumFieldSpecified = value;
            }
        }
        
        public double MinMeanStemVolumeSub {
            get {
                return this.minMeanStemVolumeSubField;
            }
            set {
                this.minMeanStemVolumeSubField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMeanStemVolumeSubSpecified {
            get {
                return this.minMeanStemVolumeSubFieldSpecified;
            }
            set {
                this.minMeanStemVolumeSubFieldSpecified = value;
            }
        }
        
        public double MaxMeanStemVolumeSub {
            get {
                return this.maxMeanStemVolumeSubField;
            }
            set {
                this.maxMeanStemVolumeSubField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxMeanStemVolumeSubSpecified {
            get {
                return this.maxMeanStemVolumeSubFieldSpecified;
            }
            set {
                this.maxMeanStemVolumeSubFieldSpecified = value;
            }
        }
        
        public double MinVolumeSubPerHectare {
            get {
                return this.minVolumeSubPerHectareField;
            }
            set {
                this.minVolumeSubPerHectareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinVolumeSubPerHectareSpecified {
            get {
                return this.minVolumeSubPerHectareFieldSpecified;
            }
            set {
                this.minVolumeSubPerHectareFieldSpecified = value;
            }
        }
        
        public double MaxVolumeSubPerHectare {
            get {
                return this.maxVolumeSubPerHectareField;
            }
            set {
                this.maxVolumeSubPerHectareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxVolumeSubPerHectareSpecified {
            get {
                return this.maxVolumeSubPerHectareFieldSpecified;
            }
            set {
                this.maxVolumeSubPerHectareFieldSpecified = value;
            }
        }
        
        public double MinBasalArea {
            get {
                return this.minBasalAreaField;
            }
            set {
                this.minBasalAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinBasalAreaSpecified {
            get {
                return this.minBasalAreaFieldSpecified;
            }
            set {
                this.minBasalAreaFieldSpecified = value;
            }
        }
        
        public double MaxBasalArea {
            get {
                return this.maxBasalAreaField;
            }
            set {
                this.maxBasalAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBasalAreaSpecified {
            get {
                return this.maxBasalAreaFieldSpecified;
            }
            set {
                this.maxBasalAreaFieldSpecified = value;
            }
        }
        
        public int MinDominantHeight {
            get {
                return this.minDominantHeightField;
            }
            set {
                this.minDominantHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDominantHeightSpecified {
            get {
                return this.minDominantHeightFieldSpecified;
            }
            set {
                this.minDominantHeightFieldSpecified = value;
            }
        }
        
        public int MaxDominantHeight {
            get {
                return this.maxDominantHeightField;
            }
            set {
                this.maxDominantHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDominantHeightSpecified {
            get {
                return this.maxDominantHeightFieldSpecified;
            }
            set {
                this.maxDominantHeightFieldSpecified = value;
            }
        }
        
        public double ThinningQuotient {
            get {
                return this.thinningQuotientField;
            }
            set {
                this.thinningQuotientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThinningQuotientSpecified {
            get {
                return this.thinningQuotientFieldSpecified;
            }
            set {
                this.thinningQuotientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoggingFormID {
            get {
                return this.loggingFormIDField;
            }
            set {
                this.loggingFormIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForestandCode {
            get {
                return this.forestandCodeField;
            }
            set {
                this.forestandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ThinningPrognosis {
            get {
                return this.thinningPrognosisField;
            }
            set {
                this.thinningPrognosisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsThinning {
        
        private double defaultThinningQuotientField;
        
        private bool defaultThinningQuotientFieldSpecified;
        
        private double defaultStripRoadWidthField;

        private bool defaultStripRoadWidthFieldSpecified;

        public double DefaultThinningQuotient {
            get {
                return this.defaultThinningQuotientField;
            }
            set {
                this.defaultThinningQuotientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultThinningQuotientSpecified {
            get {
                return this.defaultThinningQuotientFieldSpecified;
            }
            set {
                this.defaultThinningQuotientFieldSpecified = value;
            }
        }
        
        public double DefaultStripRoadWidth {
            get {
                return this.defaultStripRoadWidthField;
            }
            set {
                this.defaultStripRoadWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultStripRoadWidthSpecified {
            get {
                return this.defaultStripRoadWidthFieldSpecified;
            }
            set {
                this.defaultStripRoadWidthFieldSpecified = value;
            }
        }
    }
}

namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p2
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class Serializer : BaseSerializer<hprYieldSettings>
    {
        internal override List<Stream> GetSchemaStreams()
        {
            return InternalHelper.GetSchemaStreams("V0p2");
        }
    }
}
