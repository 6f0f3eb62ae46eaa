using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    internal class MergedHqc
    {
        internal DateTime ModificationDate;
        internal MessageHeaderType Header;
        internal MergedMachine Machine;
        public string CountryCode;
        internal Dictionary<ulong, DiameterSectionDefinitionMachineType> DiameterSectionDefinition = new Dictionary<ulong, DiameterSectionDefinitionMachineType>();
        internal Dictionary<ulong, ObjectDefinitionMachineType> ObjectDefinition = new Dictionary<ulong, ObjectDefinitionMachineType>();
        internal Dictionary<ulong, OperatorDefinitionType> OperatorDefinition = new Dictionary<ulong, OperatorDefinitionType>();
        internal Dictionary<ulong, ProductDefinitionMachineType> ProductDefinition = new Dictionary<ulong, ProductDefinitionMachineType>();
        internal Dictionary<ulong, SpeciesGroupDefinitionMachineType> SpeciesGroupDefinition = new Dictionary<ulong, SpeciesGroupDefinitionMachineType>();
        internal Dictionary<ulong, StemHarvestingQualityControlType> Stem = new Dictionary<ulong, StemHarvestingQualityControlType>();

        internal Dictionary<(string, ulong, DateTime), DiameterCalibrationType> DiameterCalibration = new Dictionary<(string, ulong, DateTime), DiameterCalibrationType>();
        internal Dictionary<(string, ulong, DateTime), LengthCalibrationType> LengthCalibration = new Dictionary<(string, ulong, DateTime), LengthCalibrationType>();
        internal Dictionary<(string, ProcessingCategoryType, DateTime), ControlStemSettingsType> ControlStemSettings = new Dictionary<(string, ProcessingCategoryType, DateTime), ControlStemSettingsType>();

        public MergedHqc(HarvestingQualityControlType hqc, MachineHarvestingQualityControlType newMachine)
        {
            Header = hqc.HarvestingQualityControlHeader;
            Machine = new MergedMachine(newMachine);
            ModificationDate = hqc.HarvestingQualityControlHeader.ModificationDate?.Value
                ?? hqc.HarvestingQualityControlHeader.CreationDate;
            CountryCode = hqc.HarvestingQualityControlHeader.GetCountryCode();
            AddIfNewer(newMachine.OperatorDefinition, true);

            if (newMachine.Items != null)
                foreach (var item in newMachine.Items)
                {
                    var cal = item as CalibrationValuesType;
                    if (cal != null)
                    {
                        AddIfNewer(cal.DiameterCalibration, true);
                        AddIfNewer(cal.LengthCalibration, true);
                    }
                    else
                    {
                        var control = item as ControlValuesType;
                        if (control != null)
                        {
                            AddIfNewer(control.ObjectDefinition, true);
                            AddIfNewer(control.ProductDefinition, true);
                            AddIfNewer(control.ControlStemSettings, true);
                            AddIfNewer(control.Stem, true);
                            AddIfNewer(control.SpeciesGroupDefinition, true);
                        }
                    }
                }
        }

        internal HarvestingQualityControlType ToHqc()
        {
            HarvestingQualityControlType xml = new HarvestingQualityControlType();
            xml.HarvestingQualityControlHeader = Header;
            xml.Machine = new MachineHarvestingQualityControlType[] { ToMachine() };

            return xml;
        }

        internal MachineHarvestingQualityControlType ToMachine()
        {
            MachineHarvestingQualityControlType m = new MachineHarvestingQualityControlType();
            m.MachineHeadManufacturer = Machine.MachineHeadManufacturer;
            m.MachineHeadModel = Machine.MachineHeadModel;
            m.MachineKey = Machine.MachineKey;
            m.MachineUserID = Machine.MachineUserID;
            m.MachineOwnerID = Machine.MachineOwnerID;
            m.MachineApplicationVersion = Machine.MachineApplicationVersion;
            m.MachineBaseManufacturer = Machine.MachineBaseManufacturer;
            m.MachineBaseModel = Machine.MachineBaseModel;
            m.RegistrationNumber = Machine.RegistrationNumber;
            m.MachineOwner = Machine.MachineOwner;
            m.LoggingContractor = Machine.LoggingContractor;
            m.Extension = Machine.Extension;
            m.machineCategory = Machine.machineCategory;

            m.Items = GetCalibrationValues() == null
                ? new object[] { GetControlValues() }
                : new object[] { GetControlValues(), GetCalibrationValues() };

            m.OperatorDefinition = OperatorDefinition.ToSortedArray(x => x.OperatorKey.ToUL());
            return m;
        }

        private ControlValuesType GetControlValues() =>
            new ControlValuesType()
            {
                ControlStemSettings = ControlStemSettings.ToArray(),
                ObjectDefinition = ObjectDefinition.ToSortedArray(x => x.ObjectKey.ToUL()),
                ProductDefinition = ProductDefinition.ToSortedArray(x => x.ProductKey.ToUL()),
                Stem = Stem
                    .ToSortedArray(x => x.GetStemKeyAsUL())
                    .Apply((stem, i) => stem.StemNumber = (i + 1).ToString()),
                SpeciesGroupDefinition = SpeciesGroupDefinition.ToSortedArray(x => x.SpeciesGroupKey.ToUL()),
            };

        private CalibrationValuesType GetCalibrationValues()
        {
            if ((DiameterCalibration.Count > 0) || (LengthCalibration.Count > 0))
            {
                var x = new CalibrationValuesType();
                x.DiameterCalibration = DiameterCalibration.ToArray();
                x.LengthCalibration = LengthCalibration.ToArray();
                return x;
            }
            else
                return null;
        }

        internal void AddIfNewer(IEnumerable<ObjectDefinitionMachineType> xs, bool doReplace) =>
            ObjectDefinition.Add(xs, x => x.ObjectKey.ToUL(), doReplace);

        public void AddIfNewer(IEnumerable<DiameterSectionDefinitionMachineType> xs, bool doReplace) =>
            DiameterSectionDefinition.Add(xs, x => x.DiameterSectionKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<OperatorDefinitionType> xs, bool doReplace) =>
            OperatorDefinition.Add(xs, x => x.OperatorKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<ProductDefinitionMachineType> xs, bool doReplace) =>
            ProductDefinition.Add(xs, x => x.ProductKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<SpeciesGroupDefinitionMachineType> xs, bool doReplace) =>
            SpeciesGroupDefinition.Add(xs, x => x.SpeciesGroupKey.ToUL(), doReplace);

        internal void AddIfNewer(IEnumerable<StemHarvestingQualityControlType> xs, bool doReplace) =>
            Stem.Add(xs, x => x.GetStemKeyAsUL(), doReplace);

        internal void AddIfNewer(IEnumerable<DiameterCalibrationType> xs, bool doReplace) =>
            DiameterCalibration.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.GetOperatorKeyAsUL(), x.CalibrationDate), doReplace);

        internal void AddIfNewer(IEnumerable<LengthCalibrationType> xs, bool doReplace) =>
            LengthCalibration.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.GetOperatorKeyAsUL(), x.CalibrationDate), doReplace);

        internal void AddIfNewer(IEnumerable<ControlStemSettingsType> xs, bool doReplace) =>
            ControlStemSettings.Add(xs, x => (x.SpeciesGroupUserID?.Value, x.ProcessingCategory, x.RandomStartTime), doReplace);

        internal void SetCountryCode(string countryCode)
        {
            if (CountryCode == null) CountryCode = countryCode;
            if (CountryCode != countryCode)
                throw new Exception($"CountryCode mismatch: " + CountryCode + ", " + countryCode);
        }

        internal static IEnumerable<HarvestingQualityControlType> Merge<T>(
            IEnumerable<T> xs, Func<T, HarvestingQualityControlType> toHqc)
        {
            Dictionary<string, MergedHqc> company = new Dictionary<string, MergedHqc>();

            foreach (T x in xs)
            {
                HarvestingQualityControlType xml = toHqc(x);
                if (xml?.Machine == null) continue;
                foreach (MachineHarvestingQualityControlType m in xml.Machine)
                {
                    if (m == null)
                    {
                        continue;
                    }

                    MergedHqc org;
                    if (company.TryGetValue(m.MachineKey, out org))
                    {
                        DateTime modDate = xml.HarvestingQualityControlHeader.ModificationDate?.Value
                            ?? xml.HarvestingQualityControlHeader.CreationDate;
                        bool doReplace = org.ModificationDate < modDate;
                        if (doReplace)
                        {
                            org.SetCountryCode(xml.HarvestingQualityControlHeader.GetCountryCode());
                            org.Machine = new MergedMachine(m);
                            org.ModificationDate = modDate;
                            org.Header = xml.HarvestingQualityControlHeader;
                        }
                        org.AddIfNewer(m.OperatorDefinition, doReplace);

                        if (m.Items != null)
                            foreach (var item in m.Items)
                            {
                                var cal = item as CalibrationValuesType;
                                if (cal != null)
                                {
                                    org.AddIfNewer(cal.DiameterCalibration, doReplace);
                                    org.AddIfNewer(cal.LengthCalibration, doReplace);
                                }
                                else
                                {
                                    var control = item as ControlValuesType;
                                    if (control != null)
                                    {
                                        org.AddIfNewer(control.ObjectDefinition, doReplace);
                                        org.AddIfNewer(control.ProductDefinition, doReplace);
                                        org.AddIfNewer(control.ControlStemSettings, doReplace);
                                        org.AddIfNewer(control.Stem, doReplace);
                                        org.AddIfNewer(control.SpeciesGroupDefinition, doReplace);
                                    }
                                }
                            }
                    }
                    else
                    {
                        company.Add(m.MachineKey, new MergedHqc(xml, m));
                    }
                }
            }
            return company.ToArray().To(x => x.ToHqc());
        }
    }

    internal class MergedMachine
    {
        internal string MachineHeadManufacturer;
        internal MachineHeadModelType MachineHeadModel;
        internal string MachineKey;
        internal UserIDType MachineUserID;
        internal string MachineOwnerID;
        internal string MachineApplicationVersion;
        internal string MachineBaseManufacturer;
        internal MachineBaseModelType MachineBaseModel;
        internal string RegistrationNumber;
        internal ContactInformationType MachineOwner;
        internal ContactInformationType LoggingContractor;
        internal ExtensionType Extension;
        internal MachineCategoryType machineCategory;

        internal MergedMachine(MachineType m)
        {
            MachineHeadManufacturer = m.MachineHeadManufacturer;
            MachineHeadModel = m.MachineHeadModel;
            MachineKey = m.MachineKey;
            MachineUserID = m.MachineUserID;
            MachineOwnerID = m.MachineOwnerID;
            MachineApplicationVersion = m.MachineApplicationVersion;
            MachineBaseManufacturer = m.MachineBaseManufacturer;
            MachineBaseModel = m.MachineBaseModel;
            RegistrationNumber = m.RegistrationNumber;
            MachineOwner = m.MachineOwner;
            LoggingContractor = m.LoggingContractor;
            Extension = m.Extension;
            machineCategory = m.machineCategory;
        }
    }

    public static class MessageDocumentType
    {
        public const string Version = "2.1";
        public const string SchemaVersion = "V2p1";

        public static System.Collections.Generic.IEnumerable<System.Type> Types => _rootTypes;

        public static System.Type GetTypeByName(string name) => _rootTypes.Get(name);

        private static readonly RootTypes _rootTypes = new RootTypes() {
            typeof(StanForD2010EnvelopeType),
            typeof(ForwardingDeliveryInstructionType),
            typeof(ForwardingObjectInstructionType),
            typeof(ForwardedProductionType),
            typeof(ForwardingQualityControlType),
            typeof(HarvestedProductionType),
            typeof(HarvestedProductionType),
            typeof(HarvestingQualityControlType),
            typeof(ObjectGeographicalInstructionType),
            typeof(ObjectGeographicalReportType),
            typeof(ObjectInstructionType),
            typeof(OperationalMonitoringType),
            typeof(ProductInstructionType),
            typeof(SpeciesGroupInstructionType),
            typeof(UserDefinedDataInstructionType),
            typeof(TotalHarvestedProductionType)
        };

        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            if (x == null) return null;

            // 2.1 has no felling-bunching object instruction, so it throws as any other type below.
            if (x is IFellingBunchingObjectInstructionType) throw new System.NotImplementedException(x.GetType().FullName);

            {
            var _1 = x as IStanForD2010EnvelopeType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IForwardingDeliveryInstructionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IForwardedProductionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IHarvestedProductionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IHarvestingQualityControlType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IOperationalMonitoringType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as IProductInstructionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as ISpeciesGroupInstructionType;
            if (_1 != null) return _1.To();
            }

            {
            var _1 = x as ITotalHarvestedProductionType;
            if (_1 != null) return _1.To();
            }


            throw new System.NotImplementedException(x.GetType().FullName);
        }

        public static System.Type GetMessageType(System.IO.Stream s) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        public static IMessageDocumentType Deserialize(Stream data) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;

        public static IMessageDocumentType Deserialize(byte[] data) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        public static IMessageDocumentType Deserialize(string file) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) =>
            Deserialize(isBase64 ? Convert.FromBase64String(s) : System.Text.Encoding.UTF8.GetBytes(s));

        public static string Transform(string s, bool isBase64) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GeographicDirectiveObjectGeographicalReportType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private string gISCoordinateReferenceSystemField;
        
        private GISLayerObjectGeographicalReportType[] gISLayerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CoordinatesType AlarmCoordinates {
            get {
                return this.alarmCoordinatesField;
            }
            set {
                this.alarmCoordinatesField = value;
                this.RaisePropertyChanged("AlarmCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISLayer", Order=2)]
        public GISLayerObjectGeographicalReportType[] GISLayer {
            get {
                return this.gISLayerField;
            }
            set {
                this.gISLayerField = value;
                this.RaisePropertyChanged("GISLayer");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISLayerObjectGeographicalReportType : GISLayerType {
        
        private ModificationDateType gISFileModificationDateField;
        
        private GISFileModifiedType gISFileModifiedField;
        
        private TrackingCategoryType trackingFileCategoryField;
        
        private GISDatabaseFileSpecificationType gISDatabaseFileSpecificationField;
        
        private GISFileFormatType[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType GISFileModificationDate {
            get {
                return this.gISFileModificationDateField;
            }
            set {
                this.gISFileModificationDateField = value;
                this.RaisePropertyChanged("GISFileModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GISFileModifiedType GISFileModified {
            get {
                return this.gISFileModifiedField;
            }
            set {
                this.gISFileModifiedField = value;
                this.RaisePropertyChanged("GISFileModified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCategoryType TrackingFileCategory {
            get {
                return this.trackingFileCategoryField;
            }
            set {
                this.trackingFileCategoryField = value;
                this.RaisePropertyChanged("TrackingFileCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GISDatabaseFileSpecificationType GISDatabaseFileSpecification {
            get {
                return this.gISDatabaseFileSpecificationField;
            }
            set {
                this.gISDatabaseFileSpecificationField = value;
                this.RaisePropertyChanged("GISDatabaseFileSpecification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=4)]
        public GISFileFormatType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISDatabaseFileSpecificationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string columnNameObjectField;
        
        private string columnNameSubObjectField;
        
        private string columnNameFeatureField;
        
        private string columnNameIDField;
        
        private string columnNameDescriptionField;
        
        private string columnNameTreatmentField;
        
        private string columnNameMarkedField;
        
        private string columnNameWarningField;
        
        private string columnNameWarningDistanceField;
        
        private string columnNameFormatIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ColumnNameObject {
            get {
                return this.columnNameObjectField;
            }
            set {
                this.columnNameObjectField = value;
                this.RaisePropertyChanged("ColumnNameObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ColumnNameSubObject {
            get {
                return this.columnNameSubObjectField;
            }
            set {
                this.columnNameSubObjectField = value;
                this.RaisePropertyChanged("ColumnNameSubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ColumnNameFeature {
            get {
                return this.columnNameFeatureField;
            }
            set {
                this.columnNameFeatureField = value;
                this.RaisePropertyChanged("ColumnNameFeature");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ColumnNameID {
            get {
                return this.columnNameIDField;
            }
            set {
                this.columnNameIDField = value;
                this.RaisePropertyChanged("ColumnNameID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ColumnNameDescription {
            get {
                return this.columnNameDescriptionField;
            }
            set {
                this.columnNameDescriptionField = value;
                this.RaisePropertyChanged("ColumnNameDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ColumnNameTreatment {
            get {
                return this.columnNameTreatmentField;
            }
            set {
                this.columnNameTreatmentField = value;
                this.RaisePropertyChanged("ColumnNameTreatment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ColumnNameMarked {
            get {
                return this.columnNameMarkedField;
            }
            set {
                this.columnNameMarkedField = value;
                this.RaisePropertyChanged("ColumnNameMarked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ColumnNameWarning {
            get {
                return this.columnNameWarningField;
            }
            set {
                this.columnNameWarningField = value;
                this.RaisePropertyChanged("ColumnNameWarning");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ColumnNameWarningDistance {
            get {
                return this.columnNameWarningDistanceField;
            }
            set {
                this.columnNameWarningDistanceField = value;
                this.RaisePropertyChanged("ColumnNameWarningDistance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ColumnNameFormatID {
            get {
                return this.columnNameFormatIDField;
            }
            set {
                this.columnNameFormatIDField = value;
                this.RaisePropertyChanged("ColumnNameFormatID");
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
