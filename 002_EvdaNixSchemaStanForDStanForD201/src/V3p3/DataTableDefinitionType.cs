namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3;

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
public class DataTableDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private DataColumnDefinitionType[] dataColumnDefinitionField;
    
    private DataRowDefinitionType[] dataRowDefinitionField;
    
    private string tableIDField;
    
    private string tableNameField;
    
    private string minRowCountField;
    
    private string maxRowCountField;
    
    private TableTriggerPointType tableTriggerPointField;
    
    [System.Xml.Serialization.XmlElementAttribute("DataColumnDefinition", Order=0)]
    public DataColumnDefinitionType[] DataColumnDefinition {
        get {
            return this.dataColumnDefinitionField;
        }
        set {
            this.dataColumnDefinitionField = value;
            this.RaisePropertyChanged("DataColumnDefinition");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DataRowDefinition", Order=1)]
    public DataRowDefinitionType[] DataRowDefinition {
        get {
            return this.dataRowDefinitionField;
        }
        set {
            this.dataRowDefinitionField = value;
            this.RaisePropertyChanged("DataRowDefinition");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string tableID {
        get {
            return this.tableIDField;
        }
        set {
            this.tableIDField = value;
            this.RaisePropertyChanged("tableID");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string tableName {
        get {
            return this.tableNameField;
        }
        set {
            this.tableNameField = value;
            this.RaisePropertyChanged("tableName");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string minRowCount {
        get {
            return this.minRowCountField;
        }
        set {
            this.minRowCountField = value;
            this.RaisePropertyChanged("minRowCount");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string maxRowCount {
        get {
            return this.maxRowCountField;
        }
        set {
            this.maxRowCountField = value;
            this.RaisePropertyChanged("maxRowCount");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TableTriggerPointType tableTriggerPoint {
        get {
            return this.tableTriggerPointField;
        }
        set {
            this.tableTriggerPointField = value;
            this.RaisePropertyChanged("tableTriggerPoint");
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
