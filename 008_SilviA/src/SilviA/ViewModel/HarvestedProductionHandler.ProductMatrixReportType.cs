/*
 * Nests an enumeration of six product matrix report kinds inside the partial
 * HarvestedProductionHandler class.
 */
using System.Windows;

using Prism;
using Prism.Events;
using Prism.Commands;

using C1.WPF.FlexGrid;

using SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

using H = EvdaNix.Helpers;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Members have no explicit values, so they number from zero in declaration order, with
        /// LogReport as 0 and PriceTypeVolume as 5.
        /// </summary>
        public enum ProductMatrixReportType
        {
            LogReport,
            VolumeOnBarkReport,
            VolumeUnderBarkReport,
            BunchedVolumeOnBarkReport,
            BunchedVolumeUnderBarkReport,
            PriceTypeVolume,
        }
    }
}
