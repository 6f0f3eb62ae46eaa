using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType :
        CommonDeliveryDefinitionType,
        V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType, V2p1.IHasProductUserIDs,
        IDeliveryDefinitionForwardingDeliveryInstructionType, ICommonDeliveryDefinitionType, IHasProductUserIDs
    {
        V3p0.IVersionType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion
        {
            get { return DeliveryVersion; }
            set { DeliveryVersion = value as VersionType; }
        }

        V3p0.IInfoType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo
        {
            get { return DeliveryInfo; }
            set { DeliveryInfo = value as InfoType; }
        }

        private UserIDType[] productUserIDField;

        [XmlElement("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID
        {
            get
            {
                return productUserIDField;
            }
            set
            {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }

        V2p1.IUserIDType[] V2p1.IHasProductUserIDs.ProductUserID
        {
            get { return ProductUserID; }
            set { ProductUserID = value as UserIDType[] ?? (value == null ? null : Array.ConvertAll(value, item => item as UserIDType)); }
        }
    }
}
