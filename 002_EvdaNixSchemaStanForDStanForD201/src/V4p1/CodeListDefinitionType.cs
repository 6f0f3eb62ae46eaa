namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CodeListDefinitionType : CommonCodeListDefinitionType, ICodeListDefinitionType {
        
        public static CodeListDefinitionType[] GetDefault() => new CodeListDefinitionType[] { new CodeListDefinitionType() };
        
        private ulong codeListKeyField;

        public CodeListDefinitionType() {
        }
        
        public CodeListDefinitionType(ICodeListDefinitionType x) {
            this.CodeListInfo = x.CodeListInfo;
            this.codeListVersion = x.codeListVersion;
            this.CodeListModificationDate = x.CodeListModificationDate;
            this.CodeListKey = x.CodeListKey;
        }
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public ulong CodeListKey {
            get {
                return this.codeListKeyField;
            }
            set {
                this.codeListKeyField = value;
                this.RaisePropertyChanged("CodeListKey");
            }
        }
    }
}
