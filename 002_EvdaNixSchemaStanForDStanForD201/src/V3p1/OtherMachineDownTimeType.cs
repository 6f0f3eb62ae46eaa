/*
 * Pairs a standard category code for other machine down time with an optional
 * manufacturer-specific code. V2p1 callers reach the standard code through Transform.To
 * conversions in both directions. IOtherMachineDownTimeType callers reach the manufacturer code
 * through a cast. XmlSerializer writes the two as elements in Order 0 and 1.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class OtherMachineDownTimeType : V2p1.IOtherMachineDownTimeType, IOtherMachineDownTimeType, INotifyPropertyChanged {
        /// <summary>
        /// An enum field with no Specified flag, so the standard code is always written, as the
        /// enum's default value if it was never set.
        /// </summary>
        private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;
        private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

        IOtherMachineDownTimeCodeCategoryType V2p1.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode {
            get => Transform.To(OtherMachineDownTimeStandardCode);
            set => OtherMachineDownTimeStandardCode = Transform.To(value);
        }
    
        /// <summary>
        /// The as cast stores null for any IManufacturerCodeType that is not a
        /// ManufacturerCodeType, and a null manufacturer code is left out of the XML.
        /// </summary>
        IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode {
            get => OtherMachineDownTimeManufacturerCode;
            set => OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType;
        }

        [XmlElement(Order=0)]
        public OtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {
            get {
                return this.otherMachineDownTimeStandardCodeField;
            }
            set {
                this.otherMachineDownTimeStandardCodeField = value;
                this.RaisePropertyChanged("OtherMachineDownTimeStandardCode");
            }
        }
        
        [XmlElement(Order=1)]
        public ManufacturerCodeType OtherMachineDownTimeManufacturerCode {
            get {
                return this.otherMachineDownTimeManufacturerCodeField;
            }
            set {
                this.otherMachineDownTimeManufacturerCodeField = value;
                this.RaisePropertyChanged("OtherMachineDownTimeManufacturerCode");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler first means the null check and the call see the same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
