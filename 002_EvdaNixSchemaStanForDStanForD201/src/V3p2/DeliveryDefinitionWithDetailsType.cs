/*
 * Represents a delivery definition in the urn:skogforsk:stanford2010 XML namespace for
 * XmlSerializer. It extends the common delivery definition with a delivery key, an estimation and
 * a list of product keys. Interfaces from the V2p1, V3p0 and current namespaces are met by
 * explicit members that forward to the concrete properties, so a caller holding any of those
 * interfaces reads and writes the same fields. Each public setter stores its value and then raises
 * a change notification named after the property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionWithDetailsType : CommonDeliveryDefinitionType, V3p0.IDeliveryDefinitionWithDetailsType, IDeliveryDefinitionWithDetailsType, IHasProductKeys, V3p0.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, V2p1.ICommonDeliveryDefinitionBase, V3p0.ICommonDeliveryDefinitionBase, IHasExtension, V2p1.IHasDeliveryKey, IHasDeliveryKey, V2p1.IHasProductKeys {
        /// <summary>
        /// Forwards to the concrete property. On set, `as` turns any value that is not this
        /// namespace's InfoType into null, so assigning a different implementation of the interface
        /// clears the property instead of throwing.
        /// </summary>
        V3p0.IInfoType V3p0.IDeliveryDefinitionWithDetailsType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IDeliveryDefinitionWithDetailsType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        private string deliveryKeyField;
        private DeliveryEstimationType deliveryEstimationField;
        private string[] productKeyField;

        /// <summary>
        /// Same forwarding pattern. A value of another ModificationDateType implementation is
        /// stored as null.
        /// </summary>
        IModificationDateType ICommonDeliveryDefinitionType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IDeliveryEstimationType IDeliveryDefinitionWithDetailsType.DeliveryEstimation { get => DeliveryEstimation; set => DeliveryEstimation = value as DeliveryEstimationType; }
        V2p1.IUserIDType V2p1.ICommonDeliveryDefinitionBase.DeliveryUserID { get => DeliveryUserID; set => DeliveryUserID = value as UserIDType; }
        /// <summary>
        /// The array cast succeeds only when the array's runtime type is DensityType[]. An array
        /// created as V2p1.IDensityType[] becomes null even if every element is a DensityType.
        /// </summary>
        V2p1.IDensityType[] V2p1.ICommonDeliveryDefinitionBase.Density { get => Density; set => Density = value as DensityType[]; }
        V3p0.IInfoType V3p0.ICommonDeliveryDefinitionBase.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }
        V3p0.IVersionType V3p0.ICommonDeliveryDefinitionBase.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <summary>
        /// Order values fix the sequence DeliveryKey, DeliveryEstimation, ProductKey. The key has
        /// schema type positiveInteger but is held as a string, and the setter does not check its
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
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
        
        /// <summary>
        /// Each array entry is written as its own ProductKey element with no wrapper, and a null
        /// array writes none. Only assigning a new array raises the notification; replacing an
        /// entry in place does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductKey", DataType="nonNegativeInteger", Order=2)]
        public string[] ProductKey {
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
