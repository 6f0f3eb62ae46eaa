/*
 * A harvested production stem: the common stem data and keys plus one production item.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemHarvestedProductionType : IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey {
        
        IStemHarvestedProductionTypeItem Item {
            get;
            set;
        }
    }
}
