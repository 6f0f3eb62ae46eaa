using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Anonymiseringsdefinition {
    
    private object leverantörIDField;

    private bool persondataField;

    private bool machinekeyField;

    private bool machineuseridField;

    private bool machineowneridField;

    private bool machineapplicationversionField;

    private bool machinebasemanufacturerField;

    private bool machinebasemodelField;

    private bool registrationnumberField;

    private bool machineownerField;

    private bool loggingcontractorField;

    private bool operatordefinitionField;

    private bool trackingField;

    private bool machinetypeextensionField;

    private bool machineheadmanufacturerField;

    private bool machineheadmodelField;

    private bool objectdefinitionloggingorganisationField;

    private bool speciesgroupdefinitionextensionField;

    private bool productnameField;

    private bool productinfoField;

    private bool productversionField;

    private bool productbuyerField;

    private bool productclassField;

    private bool speciesgroupdefinitionloggingorganisationField;

    private bool productdestinationField;

    private bool productgroupnameField;

    private bool stemtypecodeField;

    private bool productmatrixesproductmatrixitempriceField;

    private bool productmatrixesproductmatrixitemdistributionField;

    private bool productmatrixesproductmatrixitemlimitationField;

    private bool productmatrixesproductmatrixitembuckingcriteriaField;

    private bool productdefinitionextensionField;

    private bool productdescriptionField;

    private bool productdefinitionloggingorganisationField;

    private bool forestownerField;

    private bool auditingorganisationField;

    private bool textfrommachineField;

    private bool harvestdateField;

    private bool stemcoordinatesField;

    private bool boompositioningField;

    private bool userdefineddataField;

    private bool harvesttimeField;

    private bool operatorkeyField;

    private bool caliperidField;

    private bool caliperapplicationField;
    
    private bool measurerField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object LeverantörID {
        get {
            return this.leverantörIDField;
        }
        set {
            this.leverantörIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool persondata {
        get {
            return this.persondataField;
        }
        set {
            this.persondataField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machinekey {
        get {
            return this.machinekeyField;
        }
        set {
            this.machinekeyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineuserid {
        get {
            return this.machineuseridField;
        }
        set {
            this.machineuseridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineownerid {
        get {
            return this.machineowneridField;
        }
        set {
            this.machineowneridField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineapplicationversion {
        get {
            return this.machineapplicationversionField;
        }
        set {
            this.machineapplicationversionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machinebasemanufacturer {
        get {
            return this.machinebasemanufacturerField;
        }
        set {
            this.machinebasemanufacturerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machinebasemodel {
        get {
            return this.machinebasemodelField;
        }
        set {
            this.machinebasemodelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool registrationnumber {
        get {
            return this.registrationnumberField;
        }
        set {
            this.registrationnumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineowner {
        get {
            return this.machineownerField;
        }
        set {
            this.machineownerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool loggingcontractor {
        get {
            return this.loggingcontractorField;
        }
        set {
            this.loggingcontractorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool operatordefinition {
        get {
            return this.operatordefinitionField;
        }
        set {
            this.operatordefinitionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool tracking {
        get {
            return this.trackingField;
        }
        set {
            this.trackingField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("machinetype.extension", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machinetypeextension {
        get {
            return this.machinetypeextensionField;
        }
        set {
            this.machinetypeextensionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineheadmanufacturer {
        get {
            return this.machineheadmanufacturerField;
        }
        set {
            this.machineheadmanufacturerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool machineheadmodel {
        get {
            return this.machineheadmodelField;
        }
        set {
            this.machineheadmodelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("objectdefinition.loggingorganisation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool objectdefinitionloggingorganisation {
        get {
            return this.objectdefinitionloggingorganisationField;
        }
        set {
            this.objectdefinitionloggingorganisationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("speciesgroupdefinition.extension", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool speciesgroupdefinitionextension {
        get {
            return this.speciesgroupdefinitionextensionField;
        }
        set {
            this.speciesgroupdefinitionextensionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productname {
        get {
            return this.productnameField;
        }
        set {
            this.productnameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productinfo {
        get {
            return this.productinfoField;
        }
        set {
            this.productinfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productversion {
        get {
            return this.productversionField;
        }
        set {
            this.productversionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productbuyer {
        get {
            return this.productbuyerField;
        }
        set {
            this.productbuyerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productclass {
        get {
            return this.productclassField;
        }
        set {
            this.productclassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("speciesgroupdefinition.loggingorganisation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool speciesgroupdefinitionloggingorganisation {
        get {
            return this.speciesgroupdefinitionloggingorganisationField;
        }
        set {
            this.speciesgroupdefinitionloggingorganisationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productdestination {
        get {
            return this.productdestinationField;
        }
        set {
            this.productdestinationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productgroupname {
        get {
            return this.productgroupnameField;
        }
        set {
            this.productgroupnameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool stemtypecode {
        get {
            return this.stemtypecodeField;
        }
        set {
            this.stemtypecodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productmatrixes.productmatrixitem.price", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productmatrixesproductmatrixitemprice {
        get {
            return this.productmatrixesproductmatrixitempriceField;
        }
        set {
            this.productmatrixesproductmatrixitempriceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productmatrixes.productmatrixitem.distribution", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productmatrixesproductmatrixitemdistribution {
        get {
            return this.productmatrixesproductmatrixitemdistributionField;
        }
        set {
            this.productmatrixesproductmatrixitemdistributionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productmatrixes.productmatrixitem.limitation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productmatrixesproductmatrixitemlimitation {
        get {
            return this.productmatrixesproductmatrixitemlimitationField;
        }
        set {
            this.productmatrixesproductmatrixitemlimitationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productmatrixes.productmatrixitem.buckingcriteria", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productmatrixesproductmatrixitembuckingcriteria {
        get {
            return this.productmatrixesproductmatrixitembuckingcriteriaField;
        }
        set {
            this.productmatrixesproductmatrixitembuckingcriteriaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productdefinition.extension", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productdefinitionextension {
        get {
            return this.productdefinitionextensionField;
        }
        set {
            this.productdefinitionextensionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productdescription {
        get {
            return this.productdescriptionField;
        }
        set {
            this.productdescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("productdefinition.loggingorganisation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool productdefinitionloggingorganisation {
        get {
            return this.productdefinitionloggingorganisationField;
        }
        set {
            this.productdefinitionloggingorganisationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool forestowner {
        get {
            return this.forestownerField;
        }
        set {
            this.forestownerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool auditingorganisation {
        get {
            return this.auditingorganisationField;
        }
        set {
            this.auditingorganisationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool textfrommachine {
        get {
            return this.textfrommachineField;
        }
        set {
            this.textfrommachineField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool harvestdate {
        get {
            return this.harvestdateField;
        }
        set {
            this.harvestdateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool stemcoordinates {
        get {
            return this.stemcoordinatesField;
        }
        set {
            this.stemcoordinatesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool boompositioning {
        get {
            return this.boompositioningField;
        }
        set {
            this.boompositioningField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool userdefineddata {
        get {
            return this.userdefineddataField;
        }
        set {
            this.userdefineddataField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool harvesttime {
        get {
            return this.harvesttimeField;
        }
        set {
            this.harvesttimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool operatorkey {
        get {
            return this.operatorkeyField;
        }
        set {
            this.operatorkeyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool caliperid {
        get {
            return this.caliperidField;
        }
        set {
            this.caliperidField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool caliperapplication {
        get {
            return this.caliperapplicationField;
        }
        set {
            this.caliperapplicationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool measurer {
        get {
            return this.measurerField;
        }
        set {
            this.measurerField = value;
        }
    }
}
