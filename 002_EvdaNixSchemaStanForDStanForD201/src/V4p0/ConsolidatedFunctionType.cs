namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ConsolidatedFunctionType :
        IConsolidatedFunctionType,
        IBarkFunctionItemType, 
        System.ComponentModel.INotifyPropertyChanged
    {

        private decimal a0Field;

        private decimal b0Field;

        private decimal b1Field;

        private decimal c0Field;

        private decimal c1Field;

        private decimal d0Field;

        private decimal d1Field;

        static ConsolidatedFunctionType _Empty = new ConsolidatedFunctionType();

        public static ConsolidatedFunctionType Empty() => _Empty;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal a0 {
            get {
                return this.a0Field;
            }
            set {
                this.a0Field = value;
                this.RaisePropertyChanged("a0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal b0 {
            get {
                return this.b0Field;
            }
            set {
                this.b0Field = value;
                this.RaisePropertyChanged("b0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal b1 {
            get {
                return this.b1Field;
            }
            set {
                this.b1Field = value;
                this.RaisePropertyChanged("b1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal c0 {
            get {
                return this.c0Field;
            }
            set {
                this.c0Field = value;
                this.RaisePropertyChanged("c0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal c1 {
            get {
                return this.c1Field;
            }
            set {
                this.c1Field = value;
                this.RaisePropertyChanged("c1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal d0 {
            get {
                return this.d0Field;
            }
            set {
                this.d0Field = value;
                this.RaisePropertyChanged("d0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal d1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
                this.RaisePropertyChanged("d1");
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
