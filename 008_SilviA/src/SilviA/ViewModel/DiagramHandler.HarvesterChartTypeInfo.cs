using System;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        public partial class HarvesterChartTypeInfo : EventHandlingHelperClass
        {
            private HarvesterChartTypeEnum harvesterChartType;
            private string chartTitle;
            private string chartAxisXTitle;
            private string chartAxisYTitle;
            /// <summary>
            /// No caller restricts the chart types, so every type is visible and chartTypeKey stays
            /// unset.
            /// </summary>
            private bool isVisibilityRestricted = false;
            private string chartTypeKey;

            public HarvesterChartTypeInfo(string harvesterChartTypeName)
            {
                harvesterChartType = (HarvesterChartTypeEnum)Enum.Parse(typeof(HarvesterChartTypeEnum), harvesterChartTypeName);
            }

            public HarvesterChartTypeEnum HarvesterChartType
            {
                get
                {
                    return harvesterChartType;
                }
            }

            /// <summary>
            /// The text the chart type is listed by is also the chart's title.
            /// </summary>
            public string DisplayString
            {
                get
                {
                    return ChartTitle;
                }
                set
                {
                    ChartTitle = value;
                    OnPropertyChanged("DisplayString");
                }
            }
        }
    }
}
