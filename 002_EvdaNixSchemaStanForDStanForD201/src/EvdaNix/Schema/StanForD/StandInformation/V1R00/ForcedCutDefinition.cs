using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StandInformation.V1R00 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fagus.forest.VirtualCalc.StandInformation")]
    public class ForcedCutDefinition {

        private string forcedCutGroupNameField;

        private int amountPercentUnderField;

        private int amountPercentOverField;

        private int[] forcedCutShareDefinitionField;

        /// <remarks/>
        public string ForcedCutGroupName {
            get {
                return this.forcedCutGroupNameField;
            }
            set {
                this.forcedCutGroupNameField = value;
            }
        }

        /// <remarks/>
        public int AmountPercentUnder {
            get {
                return this.amountPercentUnderField;
            }
            set {
                this.amountPercentUnderField = value;
            }
        }

        /// <remarks/>
        public int AmountPercentOver {
            get {
                return this.amountPercentOverField;
            }
            set {
                this.amountPercentOverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ForcedCutShare", IsNullable = false)]
        public int[] ForcedCutShareDefinition {
            get {
                return this.forcedCutShareDefinitionField;
            }
            set {
                this.forcedCutShareDefinitionField = value;
            }
        }
    }
}
