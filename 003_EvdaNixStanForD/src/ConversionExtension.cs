namespace EvdaNix.StanForD {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ConversionExtension
    {

        private string conversionString;

        /// <remarks/>
        public string CGI_Conversion
        {
            get
            {
                return this.conversionString;
            }
            set
            {
                this.conversionString = value;
            }
        }
    }
}
