namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
public class DataColumnDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string columnIDField;
    
    private string columnNameField;
    
    private DataCategoryType dataCategoryField;
    
    private bool optionalField;
    
    private string columnOrderField;
    
    private string enumListIDField;
    
    private string unitField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string columnID {
        get {
            return this.columnIDField;
        }
        set {
            this.columnIDField = value;
            this.RaisePropertyChanged("columnID");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string columnName {
        get {
            return this.columnNameField;
        }
        set {
            this.columnNameField = value;
            this.RaisePropertyChanged("columnName");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DataCategoryType dataCategory {
        get {
            return this.dataCategoryField;
        }
        set {
            this.dataCategoryField = value;
            this.RaisePropertyChanged("dataCategory");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool optional {
        get {
            return this.optionalField;
        }
        set {
            this.optionalField = value;
            this.RaisePropertyChanged("optional");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string columnOrder {
        get {
            return this.columnOrderField;
        }
        set {
            this.columnOrderField = value;
            this.RaisePropertyChanged("columnOrder");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string enumListID {
        get {
            return this.enumListIDField;
        }
        set {
            this.enumListIDField = value;
            this.RaisePropertyChanged("enumListID");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string unit {
        get {
            return this.unitField;
        }
        set {
            this.unitField = value;
            this.RaisePropertyChanged("unit");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
