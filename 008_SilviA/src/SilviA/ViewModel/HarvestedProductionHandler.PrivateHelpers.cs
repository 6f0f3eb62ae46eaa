using C1.WPF;
using C1.WPF.FlexGrid;
using EvdaNix.Http;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Product rows per species, each with its length by diameter matrix.
        /// </summary>
        private ProductionPerProductRowCollection ProductionPerProductRowsPerSpecie
        {
            get { return _ProductionPerProductRowsPerSpecie; }
            set { _ProductionPerProductRowsPerSpecie = value; }
        }

        /// <summary>
        /// Product group rows per species, filled only when the grouped production tab shows.
        /// </summary>
        private ProductionPerProductRowCollection ProductionPerGroupedProductRowsPerSpecie
        {
            get { return _ProductionPerGroupedProductRowsPerSpecie; }
            set { _ProductionPerGroupedProductRowsPerSpecie = value; }
        }

        private FelledProductionSummaryRowCollection felledProductionSummaryRowCollection
        {
            get { return _FelledProductionSummaryRowCollection; }
            set { _FelledProductionSummaryRowCollection = value; }
        }

        private DataTableBuilderHandler DataTableBuilderHandler { get; set; }

        /// <summary>
        /// Logs and volumes per species and product of the whole file.
        /// </summary>
        private DataTable productionSummaryProduct;

        /// <summary>
        /// ID of the species selection that stands for every species.
        /// </summary>
        private enum SpecieGroupKey
        {
            TOTAL
        }

        /// <summary>
        /// Computes the production again (after another operator or key handling is chosen) and
        /// shows the log matrix of the products ticked.
        /// </summary>
        private void RedisplayProductionMatrix()
        {
            CalculateHarvestedProductionInformation();
            if (SelectedSpecieProductListViewItem != null)
            {
                Load_ProductionGridDataView();
                Show_ProductionGridDataView();
            }
        }

        /// <summary>
        /// The report grid shows when there is a matrix to show.
        /// </summary>
        private void Show_ProductionGridDataView()
        {
            ShowReportDataGrid = ProductionGridDataView != null ? Visibility.Visible : Visibility.Collapsed;
            OnPropertyChanged(nameof(MatrixChartProductsButtonVisibility));
        }

        /// <summary>
        /// True when the stem names a bark function of its own.
        /// </summary>
        private static bool CheckUseBark(StemType stem)
        {
            return stem.BarkFunctionKeySpecified;
        }

        /// <summary>
        /// The first species group definition with this user id, or null.
        /// </summary>
        private CommonSpeciesGroupDefinitionType GetOneCommonSpeciesGroupDefinitionTypeWithCombinedKeys(string speciesGroupUserId)
        {
            return HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(sgd => sgd.SpeciesGroupUserID == speciesGroupUserId);
        }

        private CommonSpeciesGroupDefinitionType GetOneCommonSpeciesGroupDefinitionTypeWithOneKey(string speciesGroupKey)
        {
            return retreiveSpeciesGroupGivenKey(speciesGroupKey);
        }

        /// <summary>
        /// Position of the species group among the machine's definitions, or -1 for an unknown key.
        /// </summary>
        private int SpeciesGroupIndex(ulong speciesGroupKey)
        {
            return Array.FindIndex(HarvestedProduction.Machine[0].SpeciesGroupDefinition, sgd => sgd.SpeciesGroupKey == speciesGroupKey);
        }
    }
}
