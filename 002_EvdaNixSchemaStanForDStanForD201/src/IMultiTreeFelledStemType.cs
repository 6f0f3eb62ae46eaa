namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IMultiTreeFelledStemType : IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, IMultiTreeStem, IFelledStem {
    }
}
