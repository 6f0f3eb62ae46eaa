namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, IDataTableGroupTotalHarvestedProductionType, IDataTableGroupType, IHasObjectKey
    {
        
        private ulong objectKeyField;

        #region Interface members
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }
}
