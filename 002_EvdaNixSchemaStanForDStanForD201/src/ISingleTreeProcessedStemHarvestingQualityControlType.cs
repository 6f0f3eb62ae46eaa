/*
 * Combines the stem item, single-tree, processed-stem and stem-diameter contracts, and adds the
 * stem's array of quality control logs.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISingleTreeProcessedStemHarvestingQualityControlType : IStemTypeItem, ISingleTreeStem, IProcessedStem, IHasStemDiameters {
        
        ILogHarvestingQualityControlType[] Log {
            get;
            set;
        }
    }
}
