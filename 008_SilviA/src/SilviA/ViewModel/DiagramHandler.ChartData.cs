using System;
using System.Collections.Generic;
using System.Linq;
using C1.WPF.C1Chart;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// The chart types shown for the file, built on first read after FileType is set. Reading
        /// it selects the first type.
        /// </summary>
        public SortableObservableCollection<HarvesterChartTypeInfo> HarvesterChartTypeList
        {
            get
            {
                if (sortedHarvesterChartTypes == null)
                {
                    sortedHarvesterChartTypes = new SortableObservableCollection<HarvesterChartTypeInfo>();
                    OriginalHarvesterChartTypeList.Where(hcti => hcti.IsVisible).ToList().ForEach(hcti => sortedHarvesterChartTypes.Add(hcti));
                    if (sortedHarvesterChartTypes.Count > 0)
                    {
                        SelectedHarvesterChartType = sortedHarvesterChartTypes[0];
                    }
                }

                return sortedHarvesterChartTypes;
            }
        }

        public HarvesterChartTypeInfo SelectedHarvesterChartType
        {
            get
            {
                return selectedHarvesterChartType;
            }
            set
            {
                SetProperty<HarvesterChartTypeInfo>(ref selectedHarvesterChartType, value);
            }
        }

        /// <summary>
        /// The series of the chart last drawn, null before the first.
        /// </summary>
        public ChartData ChartData
        {
            get
            {
                return chartData;
            }
            set
            {
                SetProperty<ChartData>(ref chartData, value);
            }
        }

        /// <summary>
        /// A product that is ticked becomes the selected product.
        /// </summary>
        private void OnProductSelectedChanged(object sender, EventArgs e)
        {
            var product = sender as DiagramProductInfo;
            if (product != null && product.IsSelected)
            {
                SelectedProduct = product;
            }
        }

        /// <summary>
        /// Draws one series per entry of values over the x labels, named by stack, or by the title
        /// when stack is null. Values are rounded by roundingMode.
        /// </summary>
        private void CreateDiagram(string title, List<string> xAxis, List<string> stack, List<double>[] values)
        {
            var data = new ChartData { ItemNames = xAxis };
            for (int i = 0; i < values.Length; i++)
            {
                data.Children.Add(new DataSeries
                {
                    Label = stack != null ? stack[i] : title,
                    ValuesSource = values[i].Select(v => roundingMode == RoundingMode.NoRounding ? v : Math.Round(v, (int)roundingMode)).ToList()
                });
            }

            Chart.View.AxisX.Title = SelectedHarvesterChartType.ChartAxisXTitle;
            Chart.View.AxisY.Title = SelectedHarvesterChartType.ChartAxisYTitle;
            Chart.ChartType = SelectedChartType;
            Chart.Data = data;
            ChartData = data;
        }
    }
}
