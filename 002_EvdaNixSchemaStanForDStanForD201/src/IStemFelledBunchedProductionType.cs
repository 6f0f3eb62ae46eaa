/*
 * A felled and bunched production stem: the common stem data and keys plus one item of its own
 * type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemFelledBunchedProductionType : IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey {
        
        IStemFelledBunchedProductionTypeItem Item {
            get;
            set;
        }
    }
}
