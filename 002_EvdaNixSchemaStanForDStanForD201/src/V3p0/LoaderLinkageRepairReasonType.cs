namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using OneOf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LoaderLinkageRepairReasonType : V2p1.ILoaderLinkageRepairReasonType, ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(LoaderLinkageElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(LoaderLinkageHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(LoaderLinkageMechanicalRepairReasonCodeType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

#nullable enable
        OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> V2p1.ILoaderLinkageRepairReasonType.Item
        {
            get
            {
                object? item = this.Item;
                if (item is LoaderLinkageElectricalRepairReasonCodeType electrical)
                    return Transform.To(electrical);

                if (item is LoaderLinkageHydraulicsRepairReasonCodeType hydraulics)
                    return Transform.To(hydraulics);

                if (item is LoaderLinkageMechanicalRepairReasonCodeType mechanical)
                    return Transform.To(mechanical);

                return default(OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType>);
            }
            set => this.Item = Transform.To(value);
        }
#nullable disable

        // Feel free to replace this generated Event with an implementation of your choice

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        { 
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
