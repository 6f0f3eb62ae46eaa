using System;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// The stem types to choose between in the diagram, in enum order.
        /// </summary>
        public class HarvesterChartStemTypeInfoCollection : SortableObservableCollection<HarvesterChartStemTypeInfo>
        {
            private readonly DiagramHandler parent;

            public HarvesterChartStemTypeInfoCollection(DiagramHandler parent)
            {
                this.parent = parent;
            }
        }

        /// <summary>
        /// One stem type, made from its enum member name; DisplayString is the text the view sets.
        /// </summary>
        public class HarvesterChartStemTypeInfo : EventHandlingHelperClass
        {
            private HarvesterChartStemTypeEnum harvesterChartStemType;
            private string displayString;

            public HarvesterChartStemTypeInfo(string harvesterChartStemTypeName)
            {
                harvesterChartStemType = (HarvesterChartStemTypeEnum)Enum.Parse(typeof(HarvesterChartStemTypeEnum), harvesterChartStemTypeName);
                displayString = harvesterChartStemTypeName;
            }

            public HarvesterChartStemTypeEnum HarvesterChartStemType
            {
                get
                {
                    return harvesterChartStemType;
                }
            }

            public string DisplayString
            {
                get
                {
                    return displayString;
                }
                set
                {
                    SetProperty(ref displayString, value, "DisplayString");
                }
            }
        }
    }
}
