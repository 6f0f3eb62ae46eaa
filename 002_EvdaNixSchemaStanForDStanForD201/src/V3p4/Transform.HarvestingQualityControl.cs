namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
        {
            LogDiameterHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new LogDiameterHarvestingQualityControlType();
                r.logDiameterCategory = To(x.logDiameterCategory);
                r.diameterMeasurementCategory = To(x.diameterMeasurementCategory);
                r.Value = x.Value;
            }
            else
                r = null;
            return r;
        }

        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ILogDiameterHarvestingQualityControlType x) => To(x));

        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestingQualityControlType) x);
            else return null;
        }

        public static LogHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestingQualityControlType x)
        {
            LogHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new LogHarvestingQualityControlType();
                r.LogKey = x.LogKey;
                r.ProductKey = x.ProductKey;
                r.LogVolume = To(x.LogVolume);
                r.CuttingCategory = To(x.CuttingCategory);
                r.DiameterSectionProduction = To(x.DiameterSectionProduction);
                r.TopSawing = x.TopSawing;
                r.TopSawingSpecified = x.TopSawingSpecified;
                r.FindButtEndFunction = x.FindButtEndFunction;
                r.FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified;
                r.Extension = To(x.Extension);
                r.LogMeasurement = To(x.LogMeasurement);
                r.CalibrationUseLog = x.CalibrationUseLog;
                r.CalibrationUseLogSpecified = x.CalibrationUseLogSpecified;
                r.LogLengthClass = x.LogLengthClass;
                r.LogDiameterClass = x.LogDiameterClass;
            }
            else
                r = null;
            return r;
        }

        public static LogHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestingQualityControlType x)
        {
            LogHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new LogHarvestingQualityControlType();
                r.LogKey = x.LogKey;
                r.ProductKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ProductKey);
                r.LogVolume = To(x.LogVolume);
                r.CuttingCategory = To(x.CuttingCategory);
                r.DiameterSectionProduction = To(x.DiameterSectionProduction);
                r.TopSawing = x.TopSawing;
                r.TopSawingSpecified = x.TopSawingSpecified;
                r.FindButtEndFunction = x.FindButtEndFunction;
                r.FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified;
                r.Extension = To(x.Extension);
                r.LogMeasurement = To(x.LogMeasurement);
                r.CalibrationUseLog = x.CalibrationUseLog;
                r.CalibrationUseLogSpecified = x.CalibrationUseLogSpecified;
                r.LogLengthClass = x.LogLengthClass;
                r.LogDiameterClass = x.LogDiameterClass;
            }
            else
                r = null;
            return r;
        }

        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ILogHarvestingQualityControlType x) => To(x));

        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementHarvestingQualityControlType) x);
            else return null;
        }

        public static LogMeasurementHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementHarvestingQualityControlType x)
        {
            LogMeasurementHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new LogMeasurementHarvestingQualityControlType();
                r.LogDiameter = To(x.LogDiameter);
                r.LogLength = x.LogLength;
                r.MeasurementDate = x.MeasurementDate;
                r.ControlLogDiameter = To(x.ControlLogDiameter);
                r.logMeasurementCategory = To(x.logMeasurementCategory);
            }
            else
                r = null;
            return r;
        }

        public static LogMeasurementHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementHarvestingQualityControlType x)
        {
            LogMeasurementHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new LogMeasurementHarvestingQualityControlType();
                r.LogDiameter = To(x.LogDiameter);
                r.LogLength = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.LogLength);
                r.MeasurementDate = x.MeasurementDate;
                r.ControlLogDiameter = To(x.ControlLogDiameter);
                r.logMeasurementCategory = To(x.logMeasurementCategory);
            }
            else
                r = null;
            return r;
        }

        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ILogMeasurementHarvestingQualityControlType x) => To(x));

        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestingQualityControlType) x);
            else if (x is IMachineHarvestingQualityControlType) return To((IMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestingQualityControlType) x, modificationDate);
            else return null;
        }

        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            MachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new MachineHarvestingQualityControlType();
                r.MachineKey = x.MachineKey;
                r.MachineUserID = To(x.MachineUserID, false);
                r.MachineOwnerID = x.MachineOwnerID;
                r.MachineApplicationVersion = x.MachineApplicationVersion;
                r.MachineBaseManufacturer = x.MachineBaseManufacturer;
                r.MachineBaseModel = To(x.MachineBaseModel);
                r.RegistrationNumber = x.RegistrationNumber;
                r.MachineOwner = To(x.MachineOwner, true);
                r.LoggingContractor = To(x.LoggingContractor, true);
                r.OperatorDefinition = To(x.OperatorDefinition);
                r.Extension = To(x.Extension);
                r.machineCategory = To(x.machineCategory);
                r.MachineHeadManufacturer = x.MachineHeadManufacturer;
                r.MachineHeadModel = To(x.MachineHeadModel);
                r.Items = To(x.Items, modificationDate);
                r.SpeciesGroupDefinition = To(EvdaNix.Schema.StanForD.StanForD2010.Transform.GetSpeciesGroupDefinition(x));
            }
            else
                r = null;
            return r;
        }

        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType x)
        {
            MachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new MachineHarvestingQualityControlType();
                r.MachineKey = x.MachineKey;
                r.MachineUserID = To(x.MachineUserID, false);
                r.MachineOwnerID = x.MachineOwnerID;
                r.MachineApplicationVersion = x.MachineApplicationVersion;
                r.MachineBaseManufacturer = x.MachineBaseManufacturer;
                r.MachineBaseModel = To(x.MachineBaseModel);
                r.RegistrationNumber = x.RegistrationNumber;
                r.MachineOwner = To(x.MachineOwner, true);
                r.LoggingContractor = To(x.LoggingContractor, true);
                r.OperatorDefinition = To(x.OperatorDefinition);
                r.Extension = To(x.Extension);
                r.machineCategory = To(x.machineCategory);
                r.MachineHeadManufacturer = x.MachineHeadManufacturer;
                r.MachineHeadModel = To(x.MachineHeadModel);
                r.Items = To(x.Items, null);
                r.SpeciesGroupDefinition = To(x.SpeciesGroupDefinition);
                r.BaseMachineManufacturerID = x.BaseMachineManufacturerID;
            }
            else
                r = null;
            return r;
        }

        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestingQualityControlType x)
        {
            MachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new MachineHarvestingQualityControlType();
                r.MachineKey = x.MachineKey;
                r.MachineUserID = To(x.MachineUserID, false);
                r.MachineOwnerID = x.MachineOwnerID;
                r.MachineApplicationVersion = x.MachineApplicationVersion;
                r.MachineBaseManufacturer = x.MachineBaseManufacturer;
                r.MachineBaseModel = To(x.MachineBaseModel);
                r.RegistrationNumber = x.RegistrationNumber;
                r.MachineOwner = To(x.MachineOwner, true);
                r.LoggingContractor = To(x.LoggingContractor, true);
                r.OperatorDefinition = To(x.OperatorDefinition);
                r.Extension = To(x.Extension);
                r.machineCategory = To(x.machineCategory);
                r.MachineHeadManufacturer = x.MachineHeadManufacturer;
                r.MachineHeadModel = To(x.MachineHeadModel);
                r.SpeciesGroupDefinition = To(x.SpeciesGroupDefinition);
                r.Items = To(x.Items, null);
                r.BaseMachineManufacturerID = x.BaseMachineManufacturerID;
                r.Tracking = ToTrackCoordinates(x.Tracking);
            }
            else
                r = null;
            return r;
        }

        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x)
        {
            MachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new MachineHarvestingQualityControlType();
                r.MachineKey = x.MachineKey;
                r.MachineUserID = To(x.MachineUserID, false);
                r.MachineOwnerID = x.MachineOwnerID;
                r.MachineApplicationVersion = x.MachineApplicationVersion;
                r.MachineBaseManufacturer = x.MachineBaseManufacturer;
                r.MachineBaseModel = To(x.MachineBaseModel);
                r.RegistrationNumber = x.RegistrationNumber;
                r.MachineOwner = To(x.MachineOwner, true);
                r.LoggingContractor = To(x.LoggingContractor, true);
                r.OperatorDefinition = To(x.OperatorDefinition);
                r.Extension = To(x.Extension);
                r.machineCategory = To(x.machineCategory);
                r.MachineHeadManufacturer = x.MachineHeadManufacturer;
                r.MachineHeadModel = To(x.MachineHeadModel);
                r.SpeciesGroupDefinition = To(x.SpeciesGroupDefinition);
                r.Items = To(x.Items, null);
                r.BaseMachineManufacturerID = x.BaseMachineManufacturerID;
                r.Tracking = To(x.Tracking);
            }
            else
                r = null;
            return r;
        }

        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestingQualityControlType x)
        {
            MachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new MachineHarvestingQualityControlType();
                r.MachineKey = x.MachineKey;
                r.MachineUserID = To<UserIDType>(x.MachineUserID);
                r.MachineOwnerID = x.MachineOwnerID;
                r.MachineApplicationVersion = x.MachineApplicationVersion;
                r.MachineBaseManufacturer = x.MachineBaseManufacturer;
                r.MachineBaseModel = To(x.MachineBaseModel);
                r.RegistrationNumber = x.RegistrationNumber;
                r.MachineOwner = To(x.MachineOwner, true);
                r.LoggingContractor = To(x.LoggingContractor, true);
                r.OperatorDefinition = To(x.OperatorDefinition);
                r.Extension = To(x.Extension);
                r.machineCategory = To(x.machineCategory);
                r.MachineHeadManufacturer = x.MachineAttachmentManufacturer;
                r.MachineHeadModel = To(x.MachineAttachmentModel);
                r.SpeciesGroupDefinition = To(x.SpeciesGroupDefinition);
                r.Items = To(x.Items, null);
                r.BaseMachineManufacturerID = x.BaseMachineManufacturerID;
            }
            else
                r = null;
            return r;
        }

        public static MachineHarvestingQualityControlType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = null) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType x) => To(x, modificationDate));

        public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
        {
            if (x is ICalibrationValuesType) return To((ICalibrationValuesType) x);
            else if (x is IControlValuesType) return To((IControlValuesType) x, modificationDate);
            else return null;
        }

        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IMachineHarvestingQualityControlItemType x) => To(x, modificationDate));

        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType) x);
            else return null;
        }

        public static ProductDefinitionMachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType x)
        {
            ProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ProductDefinitionMachineHarvestingQualityControlType();
                r.ProductKey = x.ProductKey;
                r.Item = To(x.Item);
            }
            else
                r = null;
            return r;
        }

        public static ProductDefinitionMachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType x)
        {
            ProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ProductDefinitionMachineHarvestingQualityControlType();
                r.ProductKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ProductKey);
                r.Item = To(x.Item);
            }
            else
                r = null;
            return r;
        }

        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
        {
            if (x is IClassifiedProductDefinitionMachineHarvestingQualityControlType) return To((IClassifiedProductDefinitionMachineHarvestingQualityControlType) x);
            else if (x is IUnclassifiedProductDefinitionMachineType) return To((IUnclassifiedProductDefinitionMachineType) x);
            else return null;
        }

        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType) return ToClassifiedProductDefinitionMachineHarvestingQualityControlType((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType) x);
            else return null;
        }

        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
        {
            ClassifiedProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionMachineHarvestingQualityControlType();
                r.ProductName = x.ProductName;
                r.ModificationDate = To(x.ModificationDate);
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.LoggingOrganisation = To(x.LoggingOrganisation);
                r.ProductDestination = To(x.ProductDestination);
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode;
                r.Extension = To(x.Extension);
                r.DiameterDefinition = To(x.DiameterDefinition);
                r.LengthDefinition = To(x.LengthDefinition);
                r.PriceDefinition = To(x.PriceDefinition);
                r.ProductUserID = To(x.ProductUserID, false);
                r.SpeciesGroupKey = x.SpeciesGroupKey;
                r.ProductInfo = To<InfoType>(x.ProductInfo);
                r.ProductVersion = To<VersionType>(x.ProductVersion);
            }
            else
                r = null;
            return r;
        }

        public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            ClassifiedProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionMachineHarvestingQualityControlType();
                r.ProductName = x.ProductName;
                r.ModificationDate = To(x.ModificationDate);
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.LoggingOrganisation = To(x.LoggingOrganisation);
                r.ProductDestination = To(x.ProductDestination);
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode;
                r.Extension = To(x.Extension);
                r.DiameterDefinition = To(x.DiameterDefinition);
                r.LengthDefinition = To(x.LengthDefinition);
                r.PriceDefinition = To(x.PriceDefinition);
                r.ProductUserID = To(x.ProductUserID, false);
                r.SpeciesGroupKey = x.SpeciesGroupKey;
                r.ProductInfo = To(x.ProductInfo);
                r.ProductVersion = To(x.ProductVersion);
                r.ProductPresentationOrder = x.ProductPresentationOrder;
                r.ProductDescription = x.ProductDescription;
            }
            else
                r = null;
            return r;
        }

        public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            ClassifiedProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionMachineHarvestingQualityControlType();
                r.ProductName = x.ProductName;
                r.ModificationDate = To(x.ModificationDate);
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.LoggingOrganisation = To(x.LoggingOrganisation);
                r.ProductDestination = To(x.ProductDestination);
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode;
                r.Extension = To(x.Extension);
                r.DiameterDefinition = To(x.DiameterDefinition);
                r.LengthDefinition = To(x.LengthDefinition);
                r.PriceDefinition = To(x.PriceDefinition);
                r.ProductUserID = To(x.ProductUserID, false);
                r.SpeciesGroupKey = x.SpeciesGroupKey;
                r.ProductInfo = To(x.ProductInfo);
                r.ProductVersion = To(x.ProductVersion);
                r.ProductDescription = x.ProductDescription;
                r.ProductPresentationOrder = x.ProductPresentationOrder;
                r.ProductClass = x.ProductClass;
            }
            else
                r = null;
            return r;
        }

        public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            ClassifiedProductDefinitionMachineHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new ClassifiedProductDefinitionMachineHarvestingQualityControlType();
                r.ProductName = x.ProductName;
                r.ModificationDate = To(x.ModificationDate);
                r.ProductBuyer = To(x.ProductBuyer, false);
                r.LoggingOrganisation = To(x.LoggingOrganisation);
                r.ProductDestination = To(x.ProductDestination);
                r.ProductGroupName = x.ProductGroupName;
                r.StemTypeCode = x.StemTypeCode;
                r.Extension = To(x.Extension);
                r.DiameterDefinition = To(x.DiameterDefinition);
                r.LengthDefinition = To(x.LengthDefinition);
                r.PriceDefinition = To(x.PriceDefinition);
                r.ProductUserID = To<UserIDType>(x.ProductUserID);
                r.SpeciesGroupKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
                r.ProductInfo = To(x.ProductInfo);
                r.ProductVersion = To(x.ProductVersion);
                r.ProductDescription = x.ProductDescription;
                r.ProductPresentationOrder = x.ProductPresentationOrder;
                r.ProductClass = x.ProductClass;
            }
            else
                r = null;
            return r;
        }

        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IProductDefinitionMachineHarvestingQualityControlType x) => To(x));

        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
        {
            SingleTreeProcessedStemHarvestingQualityControlType r;
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                r = new SingleTreeProcessedStemHarvestingQualityControlType();
                r.DBH = x.DBH;
                r.ReferenceDiameter = To(x.ReferenceDiameter);
                r.StemGrade = To(x.StemGrade);
                r.StemDiameters = To(x.StemDiameters);
                r.Log = To(x.Log);
            }
            else
                r = null;
            return r;
        }

        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemHarvestingQualityControlType) x);
            else if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemHarvestingQualityControlType) return To((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemHarvestingQualityControlType) x);
            else return null;
        }
    }
}
