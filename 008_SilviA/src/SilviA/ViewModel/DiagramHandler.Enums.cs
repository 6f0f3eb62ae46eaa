/*
 * Declares the two option sets for harvester charts: which per-product figure or distribution a
 * chart shows, and which stem processing kind it covers.
 */
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {      
        /// <summary>
        /// Members take implicit integer values from 0 in declared order, so reordering changes any
        /// value stored or cast as a number.
        /// </summary>
        public enum HarvesterChartTypeEnum
        {
            TotalNrOfLogsPerProduct,
            TotalPricePerProduct,
            TotalM3SubPerProduct,
            TotalM3SobPerProduct,
            LogListPerProduct,
            VolumeListPerProduct,
            LengthDistributionPerProduct,
            DiameterDistributionPerProduct
        }

        public enum HarvesterChartStemTypeEnum
        {
            SingleTreeProcessing,
            MultiTreeProcessing,
            AllTreeFelling,
        }
    }
}
