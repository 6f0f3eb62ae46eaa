using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionSkiddingObjectInstructionType : ObjectDefinitionType {
        private string[] speciesGroupUserIDField;
        private string[] locationUserIDField;
        
        [XmlElement("SpeciesGroupUserID", Order=0)]
        public string[] SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [XmlElement("LocationUserID", Order=1)]
        public string[] LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
    }
}
