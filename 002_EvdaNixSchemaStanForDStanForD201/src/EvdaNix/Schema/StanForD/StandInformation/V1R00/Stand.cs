using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StandInformation.V1R00 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation", IsNullable = false)]
    public class Stand {

        private StandStandInformationHeader standInformationHeaderField;

        private StandSettings settingsField;

        private StandSpecies[] speciesField;

        /// <remarks/>
        public StandStandInformationHeader StandInformationHeader {
            get {
                return this.standInformationHeaderField;
            }
            set {
                this.standInformationHeaderField = value;
            }
        }

        /// <remarks/>
        public StandSettings Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Species")]
        public StandSpecies[] Species {
            get {
                return this.speciesField;
            }
            set {
                this.speciesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class StandStandInformationHeader {

        private System.DateTime creationDateField;

        private System.DateTime modificationDateField;

        private string applicationVersionCreatedField;

        private string applicationVersionModifiedField;

        private string countryCodeField;

        private string versionField;

        private string settingsFilenameField;

        /// <remarks/>
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }

        /// <remarks/>
        public string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
            }
        }

        /// <remarks/>
        public string ApplicationVersionModified {
            get {
                return this.applicationVersionModifiedField;
            }
            set {
                this.applicationVersionModifiedField = value;
            }
        }

        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public string SettingsFilename {
            get {
                return this.settingsFilenameField;
            }
            set {
                this.settingsFilenameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class StandSettings {

        private string outputFileField;

        private bool randomizeDBHField;

        private bool randomizeFormQuoteField;

        private bool randomizeLengthField;

        private int dBHTargetDiameterField;

        private bool improvedQualityHandlingField;

        /// <remarks/>
        public string OutputFile {
            get {
                return this.outputFileField;
            }
            set {
                this.outputFileField = value;
            }
        }

        /// <remarks/>
        public bool RandomizeDBH {
            get {
                return this.randomizeDBHField;
            }
            set {
                this.randomizeDBHField = value;
            }
        }

        /// <remarks/>
        public bool RandomizeFormQuote {
            get {
                return this.randomizeFormQuoteField;
            }
            set {
                this.randomizeFormQuoteField = value;
            }
        }

        /// <remarks/>
        public bool RandomizeLength {
            get {
                return this.randomizeLengthField;
            }
            set {
                this.randomizeLengthField = value;
            }
        }

        /// <remarks/>
        public int DBHTargetDiameter {
            get {
                return this.dBHTargetDiameterField;
            }
            set {
                this.dBHTargetDiameterField = value;
            }
        }

        /// <remarks/>
        public bool ImprovedQualityHandling {
            get {
                return this.improvedQualityHandlingField;
            }
            set {
                this.improvedQualityHandlingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class StandSpecies {

        private string speciesGroupNameField;

        private string speciesGroupUserIDField;

        private decimal heightH15Field;

        private decimal heightH25Field;

        private double heightDeviationField;

        private decimal formQuoteField;

        private decimal formQuoteDeviationField;

        private int barkSelectionField;

        private int constantBarkXField;

        private int constantBarkYField;

        private decimal latitudeValueField;

        private int stumpSelectionField;

        private int stumpHeightAbsoluteField;

        private decimal stumpHeightRelativeField;

        private DbhDiameterDefinition[] dbhDiameterDefinitionsField;

        private StandSpeciesQualitySettings qualitySettingsField;

        private object itemField;

        /// <remarks/>
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
            }
        }

        /// <remarks/>
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
            }
        }

        /// <remarks/>
        public decimal HeightH15 {
            get {
                return this.heightH15Field;
            }
            set {
                this.heightH15Field = value;
            }
        }

        /// <remarks/>
        public decimal HeightH25 {
            get {
                return this.heightH25Field;
            }
            set {
                this.heightH25Field = value;
            }
        }

        /// <remarks/>
        public double HeightDeviation {
            get {
                return this.heightDeviationField;
            }
            set {
                this.heightDeviationField = value;
            }
        }

        /// <remarks/>
        public decimal FormQuote {
            get {
                return this.formQuoteField;
            }
            set {
                this.formQuoteField = value;
            }
        }

        /// <remarks/>
        public decimal FormQuoteDeviation {
            get {
                return this.formQuoteDeviationField;
            }
            set {
                this.formQuoteDeviationField = value;
            }
        }

        /// <remarks/>
        public int BarkSelection {
            get {
                return this.barkSelectionField;
            }
            set {
                this.barkSelectionField = value;
            }
        }

        /// <remarks/>
        public int ConstantBarkX {
            get {
                return this.constantBarkXField;
            }
            set {
                this.constantBarkXField = value;
            }
        }

        /// <remarks/>
        public int ConstantBarkY {
            get {
                return this.constantBarkYField;
            }
            set {
                this.constantBarkYField = value;
            }
        }

        /// <remarks/>
        public decimal LatitudeValue {
            get {
                return this.latitudeValueField;
            }
            set {
                this.latitudeValueField = value;
            }
        }

        /// <remarks/>
        public int StumpSelection {
            get {
                return this.stumpSelectionField;
            }
            set {
                this.stumpSelectionField = value;
            }
        }

        /// <remarks/>
        public int StumpHeightAbsolute {
            get {
                return this.stumpHeightAbsoluteField;
            }
            set {
                this.stumpHeightAbsoluteField = value;
            }
        }

        /// <remarks/>
        public decimal StumpHeightRelative {
            get {
                return this.stumpHeightRelativeField;
            }
            set {
                this.stumpHeightRelativeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DbhDiameterDefinition", IsNullable = false)]
        public DbhDiameterDefinition[] DbhDiameterDefinitions {
            get {
                return this.dbhDiameterDefinitionsField;
            }
            set {
                this.dbhDiameterDefinitionsField = value;
            }
        }

        /// <remarks/>
        public StandSpeciesQualitySettings QualitySettings {
            get {
                return this.qualitySettingsField;
            }
            set {
                this.qualitySettingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForcedCutSettings", typeof(ForcedCutSettings))]
        [System.Xml.Serialization.XmlElementAttribute("TrädslagSkadedefinition", typeof(TrädslagSkadedefinition))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class DbhDiameterDefinition {

        private int dbhDiameterField;

        private int numberOfTreesField;

        private decimal formQuoteField;

        private bool formQuoteSpecifiedField;

        private decimal heightField;

        private bool heightSpecifiedField;

        /// <remarks/>
        public int DbhDiameter {
            get {
                return this.dbhDiameterField;
            }
            set {
                this.dbhDiameterField = value;
            }
        }

        /// <remarks/>
        public int NumberOfTrees {
            get {
                return this.numberOfTreesField;
            }
            set {
                this.numberOfTreesField = value;
            }
        }

        /// <remarks/>
        public decimal FormQuote {
            get {
                return this.formQuoteField;
            }
            set {
                this.formQuoteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormQuoteSpecified {
            get {
                return this.formQuoteSpecifiedField;
            }
            set {
                this.formQuoteSpecifiedField = value;
            }
        }

        /// <remarks/>
        public decimal Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightSpecifiedField;
            }
            set {
                this.heightSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class StandSpeciesQualitySettings {

        private int breakDBHValueField;

        private QualityGroupDefinition[] qualityGroupDefinitionField;

        /// <remarks/>
        public int BreakDBHValue {
            get {
                return this.breakDBHValueField;
            }
            set {
                this.breakDBHValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualityGroupDefinition")]
        public QualityGroupDefinition[] QualityGroupDefinition {
            get {
                return this.qualityGroupDefinitionField;
            }
            set {
                this.qualityGroupDefinitionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class QualityGroupDefinition {

        private string qualityGroupNameField;

        private int qualityGroupNumberField;

        private int shareBelowBreakField;

        private int shareAboveBreakField;

        private QualityShareDefinition[] qualityShareDefinitionField;

        /// <remarks/>
        public string QualityGroupName {
            get {
                return this.qualityGroupNameField;
            }
            set {
                this.qualityGroupNameField = value;
            }
        }

        /// <remarks/>
        public int QualityGroupNumber {
            get {
                return this.qualityGroupNumberField;
            }
            set {
                this.qualityGroupNumberField = value;
            }
        }

        /// <remarks/>
        public int ShareBelowBreak {
            get {
                return this.shareBelowBreakField;
            }
            set {
                this.shareBelowBreakField = value;
            }
        }

        /// <remarks/>
        public int ShareAboveBreak {
            get {
                return this.shareAboveBreakField;
            }
            set {
                this.shareAboveBreakField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualityShareDefinition")]
        public QualityShareDefinition[] QualityShareDefinition {
            get {
                return this.qualityShareDefinitionField;
            }
            set {
                this.qualityShareDefinitionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class QualityShareDefinition {

        private int qualityNumberField;

        private int qualityShareField;

        private int qualityShareDeviationField;

        /// <remarks/>
        public int QualityNumber {
            get {
                return this.qualityNumberField;
            }
            set {
                this.qualityNumberField = value;
            }
        }

        /// <remarks/>
        public int QualityShare {
            get {
                return this.qualityShareField;
            }
            set {
                this.qualityShareField = value;
            }
        }

        /// <remarks/>
        public int QualityShareDeviation {
            get {
                return this.qualityShareDeviationField;
            }
            set {
                this.qualityShareDeviationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class ForcedCutSettings {

        private int breakDBHValueField;

        private int forcedCutPercentField;

        private ForcedCutDefinition[] forcedCutDefinitionField;

        /// <remarks/>
        public int BreakDBHValue {
            get {
                return this.breakDBHValueField;
            }
            set {
                this.breakDBHValueField = value;
            }
        }

        /// <remarks/>
        public int ForcedCutPercent {
            get {
                return this.forcedCutPercentField;
            }
            set {
                this.forcedCutPercentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForcedCutDefinition")]
        public ForcedCutDefinition[] ForcedCutDefinition {
            get {
                return this.forcedCutDefinitionField;
            }
            set {
                this.forcedCutDefinitionField = value;
            }
        }
    }
}
