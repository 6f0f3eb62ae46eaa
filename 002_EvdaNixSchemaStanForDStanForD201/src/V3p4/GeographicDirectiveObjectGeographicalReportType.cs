namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Describes the geographical directives that need to be communicated. Differs from the GDR-file in
    /// that the directives are intended for initiation of an object or for re-planning.
    /// </summary>
    /// <remarks>
    /// <para>This data is sent from Plan via Report to Machine, i.e. from one computer system to another.
    /// Usually information is sent from a control computer in the forest  to a machine (harvester or
    /// forwarder). The control computer sends common information for the object to all machines.</para>
    /// <para>This document contains the following entities:</para>
    /// <list type="number">
    /// <item>
    /// <term>Alarm coordinates</term>
    /// <description>Electronic directive</description>
    /// </item>
    /// <item>
    /// <term>Coordinate Reference System</term>
    /// <description> Describes the coordinate reference system that is used for the coordinate system in the XML file.</description>
    /// </item>
    /// <item>
    /// <term>Layer</term>
    /// <description>Contains coordinates for arbitrary shapes.</description>
    /// </item>
    /// </list>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GeographicDirectiveObjectGeographicalReportType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private string gISCoordinateReferenceSystemField;
        
        private GISLayerObjectGeographicalReportType[] gISLayerField;
        
        /// <summary>
        /// Alarm coordinates given as one latitude/longitude pair or UTM coordinate.
        /// </summary>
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
        
        /// <summary>
        /// Describes the coordinate reference system used for the coordinate system in the XML file.
        /// E.g. "EPSG::31467"
        /// </summary>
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
        
        /// <summary>
        /// Allows export of many different GISLayer shapes with coordinates, such as polygons, more than one polygon
        /// or point(s)
        /// </summary>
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
}
