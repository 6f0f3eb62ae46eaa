using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDBHAndKeyType))]
    public class SpeciesGroupDefinitionWithDBHType : CommonSpeciesGroupDefinitionType
    {

        private DBHHeightType dBHHeightField;

        private StemCodeType[] stemCodeField;

        [XmlElementAttribute(Order = 0)]
        public DBHHeightType DBHHeight
        {
            get
            {
                return this.dBHHeightField;
            }
            set
            {
                this.dBHHeightField = value;
                RaisePropertyChanged("DBHHeight");
            }
        }

        [XmlElementAttribute("StemCode", Order = 1)]
        public StemCodeType[] StemCode
        {
            get
            {
                return this.stemCodeField;
            }
            set
            {
                this.stemCodeField = value;
                RaisePropertyChanged("StemCode");
            }
        }
    }
}
