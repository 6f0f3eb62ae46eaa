namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType, IDeliveryDefinitionForwardingDeliveryInstructionType
    {
        EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeCategoryType IDeliveryDefinitionForwardingDeliveryInstructionType.ForwardingVolumeCategory { get => Transform.To(ForwardingVolumeCategory); set => ForwardingVolumeCategory = Transform.To(value); }
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order = 0)]
        public string [] ProductUserID { get => productUserIDField; set { productUserIDField = value; RaisePropertyChanged(nameof(ProductUserID)); } }

        private string []					productUserIDField;
    }
}
