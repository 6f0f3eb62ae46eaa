/*
 * Declares the V4p1 interface layer: each interface extends its unversioned or V4p0 counterpart,
 * so V4p1 classes can be handled through the same contracts as earlier versions; most add no
 * members, and three add one typed property each.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <summary>
    /// Adds no members of its own; it joins the unversioned and V4p0 boom-positioning contracts
    /// with IHasBoomAngle so one type satisfies all three.
    /// </summary>
    public interface IBoomPositioningType : EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBoomPositioningBase, IHasBoomAngle {
    }
    
    public interface IHasBoomAngle : EvdaNix.Schema.StanForD.StanForD2010.IHasBoomAngle {
        
        decimal BoomAngle {
            get;
            set;
        }
    }
    
    public interface IHasDecimalValue : EvdaNix.Schema.StanForD.StanForD2010.IHasDecimalValue {
        
        decimal Value {
            get;
            set;
        }
    }
    
    public interface IFelledStem : EvdaNix.Schema.StanForD.StanForD2010.IFelledStem {
        
        /// <summary>
        /// Typed with the unversioned coordinates interface rather than a V4p1 one, so the setter
        /// accepts any object implementing that interface.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.IFelledStemCoordinatesType[] FelledStemCoordinates {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Empty: it only re-declares the base contract under the V4p1 namespace, as do the interfaces
    /// below.
    /// </summary>
    public interface IMultiTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType {
    }
    
    public interface ISingleTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType {
    }
    
    public interface IAttachmentRepairReasonTypeElectricalCode : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeElectricalCode {
    }
    
    public interface IAttachmentRepairReasonTypeHydraulicsCode : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeHydraulicsCode {
    }
    
    public interface IAttachmentRepairReasonTypeMechanicalCode : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeMechanicalCode {
    }
    
    public interface ILogisticDistanceDiameterType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogisticDistanceDiameterType {
    }
    
    public interface IMatrixDiameterType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMatrixDiameterType {
    }
    
    public interface INonLinearLatitudeType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.INonLinearLatitudeType {
    }
    
    public interface IProductDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionType {
    }
}
