using System.Windows;

using Prism;
using Prism.Mvvm;
using Prism.Ioc;
using Prism.Events;
using Prism.Regions;
using Prism.Commands;

using C1.WPF.FlexGrid;

using SilviA.ViewModel.Search;
using SilviA.Classes;
using SilviA.Controls;
using SilviA.Enumerations;
using SilviA.Services;
using SilviA.Views;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

using D = EvdaNix.Realizer.UNICUM.DataManipulation;
using RSD = EvdaNix.Realizer.StanForD2010.RealizerStanForD2010;
using SH = EvdaNix.Schema.UNICUM.SuperHandling;
using R = EvdaNix.Realizer.UNICUM.Refining;
using SSH = SilviA.Services.SuperHandling;
using H = EvdaNix.Helpers;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Report kinds a product matrix can show. Members take implicit values 0 to 5 in
        /// declaration order, so inserting or reordering one shifts every later value.
        /// </summary>
        public enum ProductMatrixReportType
        {
            LogReport,
            VolumeOnBarkReport,
            VolumeUnderBarkReport,
            /// <summary>
            /// Not a flags enum: one value selects exactly one report.
            /// </summary>
            BunchedVolumeOnBarkReport,
            BunchedVolumeUnderBarkReport,
            PriceTypeVolume,
        }
    }
}
