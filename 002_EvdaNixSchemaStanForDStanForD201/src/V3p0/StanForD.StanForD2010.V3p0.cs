namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISFileFormatLineType : GISFileFormatType {
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;

        private TopRenderingLineType topRenderingField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TopRenderingLineType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPolygonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPointType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatLineType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISFileFormatType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatIDField;
        
        private string formatNameField;
        
        private bool formatDefaultClassField;
        
        private string formatColorField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISFileFormatPolygonType : GISFileFormatType {
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;

        private TopRenderingPolygonType topRenderingField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TopRenderingPolygonType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISFileFormatPointType : GISFileFormatType {
        
        private FormatFontType formatFontField;

        private TopRenderingPointType topRenderingField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FormatFontType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatFontFileNameField;
        
        private string formatFontNameField;
        
        private string formatSymbolNumberField;
        
        private string formatSymbolSizeField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TopRenderingPointType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatFontType formatFontField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISLayerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string gISFileNameField;
        
        private string gISFileOrderField;
        
        private string[] complementaryGISFilesField;
        
        private bool modificationRestrictedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISLayerObjectGeographicalReportType : GISLayerType {
        
        private ModificationDateType gISFileModificationDateField;
        
        private GISFileModifiedType gISFileModifiedField;
        
        private TrackingCategoryType trackingFileCategoryField;
        
        private GISDatabaseFileSpecificationType gISDatabaseFileSpecificationField;
        
        private GISFileFormatType[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType GISFileModificationDate {
            get {
                return this.gISFileModificationDateField;
            }
            set {
                this.gISFileModificationDateField = value;
                this.RaisePropertyChanged("GISFileModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GISFileModifiedType GISFileModified {
            get {
                return this.gISFileModifiedField;
            }
            set {
                this.gISFileModifiedField = value;
                this.RaisePropertyChanged("GISFileModified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCategoryType TrackingFileCategory {
            get {
                return this.trackingFileCategoryField;
            }
            set {
                this.trackingFileCategoryField = value;
                this.RaisePropertyChanged("TrackingFileCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GISDatabaseFileSpecificationType GISDatabaseFileSpecification {
            get {
                return this.gISDatabaseFileSpecificationField;
            }
            set {
                this.gISDatabaseFileSpecificationField = value;
                this.RaisePropertyChanged("GISDatabaseFileSpecification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=4)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GeographicDirectiveObjectGeographicalReportType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private string gISCoordinateReferenceSystemField;
        
        private GISLayerObjectGeographicalReportType[] gISLayerField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GISLayer", Order=2)]
        public GISLayerObjectGeographicalReportType[] GISLayer {
            get {
                return this.gISLayerField;
            }
            set {
                this.gISLayerField = value;
                this.RaisePropertyChanged("GISLayer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleControlKeyField;
        
        private string scaleKeyField;
        
        private string operatorKeyField;
        
        private string deliveryKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private System.DateTime scaleControlDateField;
        
        private string controlReferenceMassField;
        
        private ScaleDataType[] scaleDataField;

        private OrientationType orientationField;

        private bool orientationFieldSpecified;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        private ScaleControlCategoryType scaleControlCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleControlKey {
            get {
                return this.scaleControlKeyField;
            }
            set {
                this.scaleControlKeyField = value;
                this.RaisePropertyChanged("ScaleControlKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=5)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ScaleControlDate {
            get {
                return this.scaleControlDateField;
            }
            set {
                this.scaleControlDateField = value;
                this.RaisePropertyChanged("ScaleControlDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string ControlReferenceMass {
            get {
                return this.controlReferenceMassField;
            }
            set {
                this.controlReferenceMassField = value;
                this.RaisePropertyChanged("ControlReferenceMass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScaleData", Order=8)]
        public ScaleDataType[] ScaleData {
            get {
                return this.scaleDataField;
            }
            set {
                this.scaleDataField = value;
                this.RaisePropertyChanged("ScaleData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OrientationType Orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("Orientation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrientationSpecified {
            get {
                return this.orientationFieldSpecified;
            }
            set {
                this.orientationFieldSpecified = value;
                this.RaisePropertyChanged("OrientationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleWorkCategoryType scaleWorkCategory {
            get {
                return this.scaleWorkCategoryField;
            }
            set {
                this.scaleWorkCategoryField = value;
                this.RaisePropertyChanged("scaleWorkCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleControlCategoryType scaleControlCategory {
            get {
                return this.scaleControlCategoryField;
            }
            set {
                this.scaleControlCategoryField = value;
                this.RaisePropertyChanged("scaleControlCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaledMassField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaledMass {
            get {
                return this.scaledMassField;
            }
            set {
                this.scaledMassField = value;
                this.RaisePropertyChanged("ScaledMass");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleCalibrationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleControlKeyField;
        
        private System.DateTime scaleCalibrationDateField;
        
        private string scaleCalibrationAdjustmentField;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ScaleControlKey {
            get {
                return this.scaleControlKeyField;
            }
            set {
                this.scaleControlKeyField = value;
                this.RaisePropertyChanged("ScaleControlKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ScaleCalibrationDate {
            get {
                return this.scaleCalibrationDateField;
            }
            set {
                this.scaleCalibrationDateField = value;
                this.RaisePropertyChanged("ScaleCalibrationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string ScaleCalibrationAdjustment {
            get {
                return this.scaleCalibrationAdjustmentField;
            }
            set {
                this.scaleCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("ScaleCalibrationAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleWorkCategoryType scaleWorkCategory {
            get {
                return this.scaleWorkCategoryField;
            }
            set {
                this.scaleWorkCategoryField = value;
                this.RaisePropertyChanged("scaleWorkCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
