#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISFileFormatLineType : GISFileFormatType {
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private TopRenderingLineType topRenderingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FormatLineStyleType FormatLineStyle {
            get {
                return this.formatLineStyleField;
            }
            set {
                this.formatLineStyleField = value;
                this.RaisePropertyChanged("FormatLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string FormatLineThickness {
            get {
                return this.formatLineThicknessField;
            }
            set {
                this.formatLineThicknessField = value;
                this.RaisePropertyChanged("FormatLineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TopRenderingLineType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TopRenderingLineType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FormatLineStyleType FormatLineStyle {
            get {
                return this.formatLineStyleField;
            }
            set {
                this.formatLineStyleField = value;
                this.RaisePropertyChanged("FormatLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string FormatLineThickness {
            get {
                return this.formatLineThicknessField;
            }
            set {
                this.formatLineThicknessField = value;
                this.RaisePropertyChanged("FormatLineThickness");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPolygonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPointType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatLineType))]
    public partial class GISFileFormatType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatIDField;
        
        private string formatNameField;
        
        private bool formatDefaultClassField;
        
        private string formatColorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatID {
            get {
                return this.formatIDField;
            }
            set {
                this.formatIDField = value;
                this.RaisePropertyChanged("FormatID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormatName {
            get {
                return this.formatNameField;
            }
            set {
                this.formatNameField = value;
                this.RaisePropertyChanged("FormatName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool FormatDefaultClass {
            get {
                return this.formatDefaultClassField;
            }
            set {
                this.formatDefaultClassField = value;
                this.RaisePropertyChanged("FormatDefaultClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISFileFormatPolygonType : GISFileFormatType {
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;
        
        private TopRenderingPolygonType topRenderingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FormatLineStyleType FormatLineStyle {
            get {
                return this.formatLineStyleField;
            }
            set {
                this.formatLineStyleField = value;
                this.RaisePropertyChanged("FormatLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string FormatLineThickness {
            get {
                return this.formatLineThicknessField;
            }
            set {
                this.formatLineThicknessField = value;
                this.RaisePropertyChanged("FormatLineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FormatFillStyleType FormatFillStyle {
            get {
                return this.formatFillStyleField;
            }
            set {
                this.formatFillStyleField = value;
                this.RaisePropertyChanged("FormatFillStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TopRenderingPolygonType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TopRenderingPolygonType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FormatLineStyleType FormatLineStyle {
            get {
                return this.formatLineStyleField;
            }
            set {
                this.formatLineStyleField = value;
                this.RaisePropertyChanged("FormatLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string FormatLineThickness {
            get {
                return this.formatLineThicknessField;
            }
            set {
                this.formatLineThicknessField = value;
                this.RaisePropertyChanged("FormatLineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FormatFillStyleType FormatFillStyle {
            get {
                return this.formatFillStyleField;
            }
            set {
                this.formatFillStyleField = value;
                this.RaisePropertyChanged("FormatFillStyle");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISFileFormatPointType : GISFileFormatType {
        
        private FormatFontType formatFontField;
        
        private TopRenderingPointType topRenderingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FormatFontType FormatFont {
            get {
                return this.formatFontField;
            }
            set {
                this.formatFontField = value;
                this.RaisePropertyChanged("FormatFont");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TopRenderingPointType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class FormatFontType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatFontFileNameField;
        
        private string formatFontNameField;
        
        private string formatSymbolNumberField;
        
        private string formatSymbolSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatFontFileName {
            get {
                return this.formatFontFileNameField;
            }
            set {
                this.formatFontFileNameField = value;
                this.RaisePropertyChanged("FormatFontFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormatFontName {
            get {
                return this.formatFontNameField;
            }
            set {
                this.formatFontNameField = value;
                this.RaisePropertyChanged("FormatFontName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string FormatSymbolNumber {
            get {
                return this.formatSymbolNumberField;
            }
            set {
                this.formatSymbolNumberField = value;
                this.RaisePropertyChanged("FormatSymbolNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string FormatSymbolSize {
            get {
                return this.formatSymbolSizeField;
            }
            set {
                this.formatSymbolSizeField = value;
                this.RaisePropertyChanged("FormatSymbolSize");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TopRenderingPointType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatFontType formatFontField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FormatFontType FormatFont {
            get {
                return this.formatFontField;
            }
            set {
                this.formatFontField = value;
                this.RaisePropertyChanged("FormatFont");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalInstructionType))]
    public partial class GISLayerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string gISFileNameField;
        
        private string gISFileOrderField;

        private string[] complementaryGISFilesField;

        private bool modificationRestrictedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GISFileName {
            get {
                return this.gISFileNameField;
            }
            set {
                this.gISFileNameField = value;
                this.RaisePropertyChanged("GISFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string GISFileOrder {
            get {
                return this.gISFileOrderField;
            }
            set {
                this.gISFileOrderField = value;
                this.RaisePropertyChanged("GISFileOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ComplementaryGISFilename", IsNullable=false)]
        public string[] ComplementaryGISFiles {
            get {
                return this.complementaryGISFilesField;
            }
            set {
                this.complementaryGISFilesField = value;
                this.RaisePropertyChanged("ComplementaryGISFiles");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISLayerObjectGeographicalInstructionType : GISLayerType {
        
        private bool trackingFileField;
        
        private bool trackingFileFieldSpecified;
        
        private string gISFileLayerDescriptionField;
        
        private string gISFileMAXScaleField;
        
        private string gISFileMINScaleField;
        
        private GISDatabaseFileSpecificationType gISDatabaseFileSpecificationField;
        
        private GISFileFormatType[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool TrackingFile {
            get {
                return this.trackingFileField;
            }
            set {
                this.trackingFileField = value;
                this.RaisePropertyChanged("TrackingFile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrackingFileSpecified {
            get {
                return this.trackingFileFieldSpecified;
            }
            set {
                this.trackingFileFieldSpecified = value;
                this.RaisePropertyChanged("TrackingFileSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GISFileLayerDescription {
            get {
                return this.gISFileLayerDescriptionField;
            }
            set {
                this.gISFileLayerDescriptionField = value;
                this.RaisePropertyChanged("GISFileLayerDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string GISFileMAXScale {
            get {
                return this.gISFileMAXScaleField;
            }
            set {
                this.gISFileMAXScaleField = value;
                this.RaisePropertyChanged("GISFileMAXScale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string GISFileMINScale {
            get {
                return this.gISFileMINScaleField;
            }
            set {
                this.gISFileMINScaleField = value;
                this.RaisePropertyChanged("GISFileMINScale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GISDatabaseFileSpecificationType GISDatabaseFileSpecification {
            get {
                return this.gISDatabaseFileSpecificationField;
            }
            set {
                this.gISDatabaseFileSpecificationField = value;
                this.RaisePropertyChanged("GISDatabaseFileSpecification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=5)]
        public GISFileFormatType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GeographicDirectiveObjectGeographicalInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private TrackingCategoryType trackingCategoryField;
        
        private string gISCoordinateReferenceSystemField;
        
        private GISLayerObjectGeographicalInstructionType[] gISLayerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CoordinatesType AlarmCoordinates {
            get {
                return this.alarmCoordinatesField;
            }
            set {
                this.alarmCoordinatesField = value;
                this.RaisePropertyChanged("AlarmCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrackingCategoryType TrackingCategory {
            get {
                return this.trackingCategoryField;
            }
            set {
                this.trackingCategoryField = value;
                this.RaisePropertyChanged("TrackingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISLayer", Order=3)]
        public GISLayerObjectGeographicalInstructionType[] GISLayer {
            get {
                return this.gISLayerField;
            }
            set {
                this.gISLayerField = value;
                this.RaisePropertyChanged("GISLayer");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SubObjectDefinitionObjectInstructionType : SubObjectDefinitionType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectGeographicalReportType : ObjectDefinitionType {
        
        private string objectKeyField;
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private string textFromMachineField;
        
        private SubObjectDefinitionMachineType[] subObjectField;
        
        private GeographicDirectiveObjectGeographicalReportType geographicDirectiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TextFromMachine {
            get {
                return this.textFromMachineField;
            }
            set {
                this.textFromMachineField = value;
                this.RaisePropertyChanged("TextFromMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=4)]
        public SubObjectDefinitionMachineType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GeographicDirectiveObjectGeographicalReportType GeographicDirective {
            get {
                return this.geographicDirectiveField;
            }
            set {
                this.geographicDirectiveField = value;
                this.RaisePropertyChanged("GeographicDirective");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectGeographicalInstructionType : ObjectDefinitionType {
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;
        
        private GeographicDirectiveObjectGeographicalInstructionType geographicDirectiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=2)]
        public SubObjectDefinitionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GeographicDirectiveObjectGeographicalInstructionType GeographicDirective {
            get {
                return this.geographicDirectiveField;
            }
            set {
                this.geographicDirectiveField = value;
                this.RaisePropertyChanged("GeographicDirective");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestingQualityControlType : CommonProductDefinitionMachineType {
        
        private PriceDefinitionType priceDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    public abstract partial class CommonProductDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private UserIDType speciesGroupUserIDField;
        
        private ModificationDateType modificationDateField;
        
        private string productInfoField;
        
        private string productVersionField;
        
        private ContactInformationType productBuyerField;

        private LoggingOrganisationType loggingOrganisationField;

        private ContactInformationType[] productDestinationField;

        private string productGroupNameField;

        private string stemTypeCodeField;

        private ExtensionType extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ContactInformationType ProductBuyer {
            get {
                return this.productBuyerField;
            }
            set {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
