namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TrackCoordinatesOperationalMonitoringType : TrackCoordinatesType, ITrackCoordinatesOperationalMonitoringType
    {
        
        private ulong[] individualMachineWorkTimeKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTimeKey", Order=0)]
        public ulong[] IndividualMachineWorkTimeKey
        {
            get
            {
                return this.individualMachineWorkTimeKeyField;
            }
            set
            {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }

        public TrackCoordinatesOperationalMonitoringType()
        {
        }

        public TrackCoordinatesOperationalMonitoringType(ITrackCoordinatesOperationalMonitoringType x) : base(x)
        {
            IndividualMachineWorkTimeKey = x.IndividualMachineWorkTimeKey;
        }
    }
}
