/*
 * Lists the report chart kinds as one enum with no explicit values, so members are numbered from 0
 * in declaration order, with None last at 33.
 */
namespace SilviA.ViewModel
{
    public enum ReportChartType
    {
        
        SpeciesNumberOfStems,
        
        SpeciesTotalVolume,
        
        SpeciesSobVolume,
        
        SpeciesSubVolume,
        
        ProductNumberOfLogs,
        
        ProductTotalVolume,
        
        ProductSobVolume,
        
        ProductSubVolume,
        
        BunchedNumberOfStems,
        
        BunchedTotalVolume,
        
        BunchedSobVolume,
        
        BunchedSubVolume,
        
        ProductBunchedNumberOfLogs,
        
        ProductBunchedTotalVolume,
        
        ProductBunchedSobVolume,
        
        ProductBunchedSubVolume,
        
        FelledNumberOfStems,
        
        FelledBunchedSobVolume,
        
        FelledBunchedSubVolume,
        
        FelledSobVolume,
        
        FelledSubVolume,
        
        SpecieNetValue,
        
        SpecieValuePriceVolume,
        
        SpecieValueSubVolume,
        
        ProductNetValue,
        
        ProductValuePriceVolume,
        
        ProductValueSubVolume,
        

        /// <summary>
        /// The six Matrix members take values 27 through 32, so adding or moving any member above
        /// them shifts these and every later value.
        /// </summary>
        MatrixNoLogs,
        MatrixSobVolume,
        MatrixSubVolume,
        MatrixSobBunchedVolume,
        MatrixSubBunchedVolume,
        MatrixPriceTypeVolume,
        

        /// <summary>
        /// None comes after every chart kind, so default(ReportChartType) is SpeciesNumberOfStems
        /// (0), not None.
        /// </summary>
        None,
    }
}
