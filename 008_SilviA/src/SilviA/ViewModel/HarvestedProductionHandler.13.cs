using C1.WPF;
using C1.WPF.FlexGrid;
using EvdaNix.Http;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using SilviA.Classes;
using System.Data.SqlTypes;
using System.Windows;
using System.Windows.Controls;
using static SilviA.Common;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
    }
}
