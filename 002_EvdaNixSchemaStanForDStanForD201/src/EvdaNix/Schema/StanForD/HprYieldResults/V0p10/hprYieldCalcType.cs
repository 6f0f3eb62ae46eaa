namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p10 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("hprYield", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class hprYieldCalcType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType hprYieldHeaderField;
        
        private hprYieldResultsType totalResultsField;
        
        private SubObjectDefinitionYieldCalcType[] calculationAreaResultsField;

        public MessageHeaderType hprYieldHeader {
            get {
                return this.hprYieldHeaderField;
            }
            set {
                this.hprYieldHeaderField = value;
                this.RaisePropertyChanged("hprYieldHeader");
            }
        }
        
        public hprYieldResultsType TotalResults {
            get {
                return this.totalResultsField;
            }
            set {
                this.totalResultsField = value;
                this.RaisePropertyChanged("TotalResults");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CalculationAreaResults")]
        public SubObjectDefinitionYieldCalcType[] CalculationAreaResults {
            get {
                return this.calculationAreaResultsField;
            }
            set {
                this.calculationAreaResultsField = value;
                this.RaisePropertyChanged("CalculationAreaResults");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public enum hprYieldResultsProductClassesTypeProductClassCategory {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>
    /// Serializer for version 0.10 of the yield results; the version folder name selects the
    /// embedded schema resources.
    /// </summary>
    public class Serializer : BaseSerializer<hprYieldCalcType>
    {
        public override System.DateTime VersionDate
        {
            get
            {
                return Serializer._versionDate;
            }
        }

        public override string Version
        {
            get
            {
                return "0.10";
            }
        }

        public override System.Collections.Generic.List<System.IO.Stream> GetSchemaStreams()
        {
            return InternalHelper.GetSchemaStreams("V0p10");
        }

        private static readonly System.DateTime _versionDate = System.DateTime.MinValue;
    }
}
