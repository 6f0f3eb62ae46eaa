using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineRunTimeCategoryType : V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged
    {
        IOtherWorkCategoryType V2p1.IMachineRunTimeCategoryType.otherWorkCategory { get => otherWorkCategory.To(); set => otherWorkCategory = value.To(); }
        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value { get => Value.To(); set => Value = value.To(); }
        public static MachineRunTimeCategoryType GetDefault() => new();

        private OtherWorkCategoryType otherWorkCategoryField;

        private bool otherWorkCategoryFieldSpecified;

        private MachineRunTimeCategoryListType valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherWorkCategoryType otherWorkCategory {
            get {
                return this.otherWorkCategoryField;
            }
            set {
                this.otherWorkCategoryField = value;
                this.RaisePropertyChanged("otherWorkCategory");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool otherWorkCategorySpecified {
            get {
                return this.otherWorkCategoryFieldSpecified;
            }
            set {
                this.otherWorkCategoryFieldSpecified = value;
                this.RaisePropertyChanged("otherWorkCategorySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public MachineRunTimeCategoryListType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MaintenanceType : V2p1.IMaintenanceType, IMaintenanceType, System.ComponentModel.INotifyPropertyChanged
    {
        IMaintenanceCodeType V2p1.IMaintenanceType.MaintenanceStandardCode { get => MaintenanceStandardCode.To(); set => MaintenanceStandardCode = value.To(); }
        IManufacturerCodeType IMaintenanceType.MaintenanceManufacturerCode { get => MaintenanceManufacturerCode; set => MaintenanceManufacturerCode = value as ManufacturerCodeType; }

        private MaintenanceCodeType maintenanceStandardCodeField;

        private ManufacturerCodeType maintenanceManufacturerCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MaintenanceCodeType MaintenanceStandardCode {
            get {
                return this.maintenanceStandardCodeField;
            }
            set {
                this.maintenanceStandardCodeField = value;
                this.RaisePropertyChanged("MaintenanceStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType MaintenanceManufacturerCode {
            get {
                return this.maintenanceManufacturerCodeField;
            }
            set {
                this.maintenanceManufacturerCodeField = value;
                this.RaisePropertyChanged("MaintenanceManufacturerCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ManufacturerCodeType : IManufacturerCodeType, System.ComponentModel.INotifyPropertyChanged {

        private string codeField;

        private string codeDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodeDescription {
            get {
                return this.codeDescriptionField;
            }
            set {
                this.codeDescriptionField = value;
                this.RaisePropertyChanged("CodeDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MonitoringSettingsType : V2p1.IMonitoringSettingsType, IMonitoringSettingsType, IHasMonitoringSettingsKey, System.ComponentModel.INotifyPropertyChanged {

        private string monitoringFilterTimeDownField;

        private string monitoringFilterTimeRunField;

        private string monitoringFilterTimeMinimumField;

        private string monitoringSettingsKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringFilterTimeDown {
            get {
                return this.monitoringFilterTimeDownField;
            }
            set {
                this.monitoringFilterTimeDownField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeDown");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringFilterTimeRun {
            get {
                return this.monitoringFilterTimeRunField;
            }
            set {
                this.monitoringFilterTimeRunField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeRun");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MonitoringFilterTimeMinimum {
            get {
                return this.monitoringFilterTimeMinimumField;
            }
            set {
                this.monitoringFilterTimeMinimumField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeMinimum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorWorkTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MonitoringTimeType : V3p3.IMonitoringTimeType, V2p1.IMonitoringTimeType, IMonitoringTimeType, IHasExtension, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V3p3.IMonitoringTimeBase, System.ComponentModel.INotifyPropertyChanged {
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private System.DateTime monitoringStartTimeField;

        private string monitoringTimeLengthField;

        private string monitoringTimeDescriptionField;

        private ExtensionType extensionField;
        public MonitoringTimeType() { }

        public MonitoringTimeType(V2p1.IMonitoringTimeType x) {
            if (x is null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = x.Extension.To();
        }

        public MonitoringTimeType(V3p3.IMonitoringTimeType x) {
            if (x is null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            Extension = x.Extension.To();
        }

        public MonitoringTimeType(V4p0.IMonitoringTimeType x) {
            if (x is null) return;
            OperatorKey = x.OperatorKey.ToStr();
            ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null;
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            Extension = x.Extension.To();
        }

        public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) {
            if (x is null) return;
            OperatorKey = x.OperatorKey.ToStr();
            if (x.Item.IsT0) {
                if (ys.IsNullOrEmpty<V4p0.IIndividualMachineWorkTimeType>()) return;
                var key = x.Item.AsT0;
                foreach (var y in ys) {
                    if (y.IndividualMachineWorkTimeKey == key) {
                        ObjectKey = y.ObjectKey.ToStr();
                        SubObjectKey = y.SubObjectKey.ToStr();
                        MonitoringStartTime = y.MonitoringStartTime;
                        MonitoringTimeLength = y.MonitoringTimeLength;
                        MonitoringTimeDescription = y.MonitoringTimeDescription;
                        Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(y.Extension.To(), nameof(V4p0.MonitoringTimeTypeExtension));
                        return;
                    }
                }
            } else if (x.Item.IsT1) {
                var operatorIndividualWork = x.Item.AsT1;
                ObjectKey = operatorIndividualWork.ObjectKey.ToStr();
                SubObjectKey = operatorIndividualWork.SubObjectKey.ToStr();
                MonitoringStartTime = operatorIndividualWork.MonitoringStartTime;
                MonitoringTimeLength = operatorIndividualWork.MonitoringTimeLength;
                MonitoringTimeDescription = operatorIndividualWork.MonitoringTimeDescription;
                Extension = operatorIndividualWork.Extension.To();
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MonitoringTimeDescription {
            get {
                return this.monitoringTimeDescriptionField;
            }
            set {
                this.monitoringTimeDescriptionField = value;
                this.RaisePropertyChanged("MonitoringTimeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorLoginTimeType : IOperatorLoginTimeType, System.ComponentModel.INotifyPropertyChanged, V2p1.IOperatorLoginTimeType {

        ICoordinatesType IOperatorLoginTimeType.OperatorLogInCoordinates { get => OperatorLogInCoordinates; set => OperatorLogInCoordinates = value as CoordinatesType; }
        ICoordinatesType IOperatorLoginTimeType.OperatorLogOutCoordinates { get => OperatorLogOutCoordinates; set => OperatorLogOutCoordinates = value as CoordinatesType; }
        
        private string operatorKeyField;

        private System.DateTime monitoringStartTimeField;

        private string monitoringTimeLengthField;

        private CoordinatesType operatorLogInCoordinatesField;

        private CoordinatesType operatorLogOutCoordinatesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CoordinatesType OperatorLogInCoordinates {
            get {
                return this.operatorLogInCoordinatesField;
            }
            set {
                this.operatorLogInCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogInCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CoordinatesType OperatorLogOutCoordinates {
            get {
                return this.operatorLogOutCoordinatesField;
            }
            set {
                this.operatorLogOutCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogOutCoordinates");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorShiftDefinitionType : V2p1.IOperatorShiftDefinitionType, IOperatorShiftDefinitionType, IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {
        IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory {
            get => ShiftCategory.To();
            set => ShiftCategory = value.To();
        }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        private string shifKeyField;

        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private string shiftOrderField;

        private ShiftCategoryType shiftCategoryField;

        private bool shiftCategoryFieldSpecified;

        private string shiftDescriptionField;

        private System.DateTime shiftStartTimeField;

        private System.DateTime shiftEndTimeField;

        private bool shiftEndTimeFieldSpecified;

        private ExtensionType extensionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string ShiftOrder {
            get {
                return this.shiftOrderField;
            }
            set {
                this.shiftOrderField = value;
                this.RaisePropertyChanged("ShiftOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ShiftCategoryType ShiftCategory {
            get {
                return this.shiftCategoryField;
            }
            set {
                this.shiftCategoryField = value;
                this.RaisePropertyChanged("ShiftCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftCategorySpecified {
            get {
                return this.shiftCategoryFieldSpecified;
            }
            set {
                this.shiftCategoryFieldSpecified = value;
                this.RaisePropertyChanged("ShiftCategorySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ShiftDescription {
            get {
                return this.shiftDescriptionField;
            }
            set {
                this.shiftDescriptionField = value;
                this.RaisePropertyChanged("ShiftDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ShiftStartTime {
            get {
                return this.shiftStartTimeField;
            }
            set {
                this.shiftStartTimeField = value;
                this.RaisePropertyChanged("ShiftStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ShiftEndTime {
            get {
                return this.shiftEndTimeField;
            }
            set {
                this.shiftEndTimeField = value;
                this.RaisePropertyChanged("ShiftEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftEndTimeSpecified {
            get {
                return this.shiftEndTimeFieldSpecified;
            }
            set {
                this.shiftEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("ShiftEndTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType : MonitoringTimeType, V3p3.IOperatorWorkTimeType, V2p1.IOperatorWorkTimeType, IOperatorWorkTimeType, IHasExtension {
        IOperatorWorkTimeCategoryType V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory { get => OperatorWorkTimeCategory.To(); set => OperatorWorkTimeCategory = value.To(); }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        private string shifKeyField;

        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

        public OperatorWorkTimeType() { }

        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base(x) {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = x.OperatorWorkTimeCategory.To();
            Extension = x.Extension.To();
        }

        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base(x) {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = x.OperatorWorkTimeCategory.To();
            Extension = x.Extension.To();
        }

        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys) {
            ShifKey = x.ShiftKeySpecified ? x.ShiftKey.ToStr() : null;
            OperatorWorkTimeCategory = x.Item.IsT1 ? EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode) : default;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorWorkTimeCategoryType OperatorWorkTimeCategory {
            get {
                return this.operatorWorkTimeCategoryField;
            }
            set {
                this.operatorWorkTimeCategoryField = value;
                this.RaisePropertyChanged("OperatorWorkTimeCategory");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDataType : IOtherMachineDataType, System.ComponentModel.INotifyPropertyChanged {
        OneOf<IForwarderDataType, IHarvesterDataType>[] IOtherMachineDataType.Items { get => Items.AsOneOf<IForwarderDataType, IHarvesterDataType>(); set => Items = value.To(x => x.Value); }

        private string engineTimeField;

        private string drivenDistanceField;

        private decimal fuelConsumptionField;

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string EngineTime {
            get {
                return this.engineTimeField;
            }
            set {
                this.engineTimeField = value;
                this.RaisePropertyChanged("EngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DrivenDistance {
            get {
                return this.drivenDistanceField;
            }
            set {
                this.drivenDistanceField = value;
                this.RaisePropertyChanged("DrivenDistance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
                this.RaisePropertyChanged("FuelConsumption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForwarderData", typeof(ForwarderDataType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("HarvesterData", typeof(HarvesterDataType), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
