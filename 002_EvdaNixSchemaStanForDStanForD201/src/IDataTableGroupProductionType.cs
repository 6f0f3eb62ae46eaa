/*
 * A data table group whose ItemElementName chooses between LocationKey and ObjectKey.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDataTableGroupProductionType : IDataTableGroupType {
        IItemChoiceType ItemElementName {get; set;}
    }
}
