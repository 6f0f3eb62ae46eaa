namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionWithDetailsType : CommonDeliveryDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionWithDetailsType,
        IDeliveryDefinitionWithDetailsType,
        IHasProductKeys,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType,
        ICommonDeliveryDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase,
        StanForD2010.IHasExtension,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasDeliveryKey,
        IHasDeliveryKey,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKeys {
        V3p0.IInfoType V3p0.IDeliveryDefinitionWithDetailsType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IDeliveryDefinitionWithDetailsType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        private string deliveryKeyField;
        
        private DeliveryEstimationType deliveryEstimationField;
        
        private string[] productKeyField;
        
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        [XmlElement(Order=1)]
        public DeliveryEstimationType DeliveryEstimation {
            get {
                return this.deliveryEstimationField;
            }
            set {
                this.deliveryEstimationField = value;
                this.RaisePropertyChanged("DeliveryEstimation");
            }
        }
        
        [XmlElement("ProductKey", DataType="nonNegativeInteger", Order=2)]
        public string[] ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        #region IDeliveryDefinitionWithDetailsType implementation

        StanForD2010.IModificationDateType StanForD2010.ICommonDeliveryDefinitionType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        IDeliveryEstimationType StanForD2010.IDeliveryDefinitionWithDetailsType.DeliveryEstimation {
            get => DeliveryEstimation;
            set => DeliveryEstimation = value as DeliveryEstimationType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.DeliveryUserID {
            get => DeliveryUserID;
            set => DeliveryUserID = value as UserIDType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDensityType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.Density {
            get => Density;
            set => Density = value as DensityType[];
        }
        
        IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryInfo {
            get => DeliveryInfo;
            set => DeliveryInfo = value as InfoType;
        }

        IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryVersion {
            get => DeliveryVersion;
            set => DeliveryVersion = value as VersionType;
        }

        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion
    }
}
