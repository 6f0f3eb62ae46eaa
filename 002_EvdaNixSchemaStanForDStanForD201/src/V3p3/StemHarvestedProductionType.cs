using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <summary>
    ///     Stem-specific information about a single stem or piece of logwood.
    ///     Either SingleTreeStem or MultiTreeStem has to be specified.
    /// </summary>
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class StemHarvestedProductionType
        : StemType
            , IStemHarvestedProductionType
    {
        private object itemField;

        [XmlElement(elementName: "MultiTreeFelledStem", type: typeof(MultiTreeFelledStemType), Order = 0)]
        [XmlElement(elementName: "MultiTreeProcessedStem", type: typeof(MultiTreeProcessedStemType), Order = 0)]
        [XmlElement(elementName: "SingleTreeFelledStem", type: typeof(SingleTreeFelledStemType), Order = 0)]
        [XmlElement(elementName: "SingleTreeProcessedStem", type: typeof(SingleTreeProcessedStemType), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged(propertyName: "Item");
            }
        }

        #region Formatting
        IStemHarvestedProductionTypeItem IStemHarvestedProductionType.Item
        {
            get => this.Item as IStemHarvestedProductionTypeItem;
            set => this.Item = value;
        }
        #endregion
    }
}
