namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionWithDetailsType : CommonDeliveryDefinitionType, IDeliveryDefinitionWithDetailsType
    {
        
        private ulong deliveryKeyField;
        
        private DeliveryEstimationType deliveryEstimationField;
        
        private ulong[] productKeyField;

        ILoadVolumeCategoryType IDeliveryDefinitionWithDetailsType.ForwardingVolumeCategory { get => Transform.To(ForwardingVolumeCategory); set => ForwardingVolumeCategory = Transform.To(value); }
        IDeliveryEstimationType StanForD2010.IDeliveryDefinitionWithDetailsType.DeliveryEstimation { get => DeliveryEstimation; set => DeliveryEstimation = value as DeliveryEstimationType; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeliveryEstimationType DeliveryEstimation {
            get {
                return this.deliveryEstimationField;
            }
            set {
                this.deliveryEstimationField = value;
                this.RaisePropertyChanged("DeliveryEstimation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductKey", Order=2)]
        public ulong[] ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
    }
}
