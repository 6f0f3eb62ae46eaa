using System;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectGeographicalReportType : ObjectDefinitionMachineType {
        
        private FeatureCollectionType[] featureCollectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeatureCollection", Order=0)]
        public FeatureCollectionType[] FeatureCollection {
            get {
                return this.featureCollectionField;
            }
            set {
                this.featureCollectionField = value;
                this.RaisePropertyChanged("FeatureCollection");
            }
        }
    }
}
