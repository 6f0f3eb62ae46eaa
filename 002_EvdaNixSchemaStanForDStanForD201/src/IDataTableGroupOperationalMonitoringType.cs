/*
 * A data table group whose ItemElementName chooses between ObjectKey and ShiftKey.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDataTableGroupOperationalMonitoringType : IDataTableGroupType {
        IItemChoiceType1 ItemElementName {get; set;}
    }
}
