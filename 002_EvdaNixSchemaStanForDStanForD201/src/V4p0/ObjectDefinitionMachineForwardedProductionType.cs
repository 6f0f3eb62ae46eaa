namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionMachineForwardedProductionType : ObjectDefinitionMachineType, IObjectDefinitionMachineForwardedProductionType
    {   
        public static ObjectDefinitionMachineForwardedProductionType From ( StanForD2010.IObjectDefinitionMachineType x, StanForD2010.IModificationDateType modificationDate )
            => (x is IObjectDefinitionMachineForwardedProductionType y0) ? From(y0)
            : x is IObjectDefinitionMachineType y3 ? From(y3)
            : (x is StanForD2010.V3p0.IObjectDefinitionMachineType y2) ? From(y2)
            : (x is StanForD2010.V2p1.IObjectDefinitionMachineType y1) ? From(y1, modificationDate)
            : null;
        
        public static ObjectDefinitionMachineForwardedProductionType From ( StanForD2010.V2p1.IObjectDefinitionMachineType x, StanForD2010.IModificationDateType modificationDate  )
            => StanForD2010.Transform.IsDefault(x) ? null
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation),
                Extension = Transform.To(x.Extension),
                ObjectKey = Transform.To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(modificationDate),
                SubObject = Transform.To(x.SubObject),
            };

        public static ObjectDefinitionMachineForwardedProductionType From ( StanForD2010.V3p0.IObjectDefinitionMachineType x )
            => StanForD2010.Transform.IsDefault(x) ? null
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation),
                Extension = Transform.To(x.Extension),
                ObjectKey = Transform.To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
            };


        public static ObjectDefinitionMachineForwardedProductionType From (IObjectDefinitionMachineType x )
            => StanForD2010.Transform.IsDefault(x) ? null
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation),
                Extension = Transform.To(x.Extension),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
            };
        
        public static ObjectDefinitionMachineForwardedProductionType From ( IObjectDefinitionMachineForwardedProductionType x )
            => StanForD2010.Transform.IsDefault(x) ? null
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation),
                Extension = Transform.To(x.Extension),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
                DensityAdjustment = x.DensityAdjustment,
                DensityAdjustmentSpecified = x.DensityAdjustmentSpecified,
            };

        public static ObjectDefinitionMachineForwardedProductionType [] From ( StanForD2010.IObjectDefinitionMachineType [] xs, StanForD2010.IModificationDateType modificationDate = null )
            => StanForD2010.Transform.To( xs, x => From( x, modificationDate ) );


        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public new decimal DensityAdjustment { get => densityAdjustmentField; set { densityAdjustmentField = value; RaisePropertyChanged(nameof(DensityAdjustment)); } }
        [XmlIgnore] public bool DensityAdjustmentSpecified { get => densityAdjustmentFieldSpecified; set { densityAdjustmentFieldSpecified = value; RaisePropertyChanged(nameof(DensityAdjustmentSpecified)); } }
        decimal         densityAdjustmentField;
        bool            densityAdjustmentFieldSpecified;
    }
}
