namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IMultiTreeProcessedStemType : IStemTypeItem, IStemHarvestedProductionTypeItem, IMultiTreeStem, IProcessedStem, IHarvestedStem {
    }
}
