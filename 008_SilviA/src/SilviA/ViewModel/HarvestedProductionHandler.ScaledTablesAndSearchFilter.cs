/*
 * Builds two per-hectare tables for a production summary row and manages the report type, grid
 * views and search filter that the harvested-production view binds to. Each table cell is written
 * as two rounded numbers joined by "/". Search attributes are picked from
 * SearchAttributeCollection into SelectedSearchAttributesCollection with the add and remove
 * commands. Nothing is filtered until ApplySearchFilterRelayCommand rebuilds the stem selection
 * list and then copies the collection's filter text into FilterString. Setting a new
 * SelectedReportType reloads the production view first and the distribution view after it.
 */
using C1.WPF.FlexGrid;
using EvdaNix.Extensions;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.Shared.UNICUM;
using EvdaNix.StanForD;
using SilviA.Classes;
using System;
using System.Data;
using System.Linq;
using System.Windows;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Backing field for SelectedReportType; it stays null until the getter first reads it and
        /// defaults it.
        /// </summary>
        private IDValueObject _SelectedReportType;
        private DataView _ProductionGridDataView;
        private DataView _DistributionGridDataView;
        /// <summary>
        /// Holds the collection's filter text. Adding or removing entries does not change it; it is
        /// refreshed only on Apply, on first creation of the selected collection, or when the
        /// attribute set is replaced.
        /// </summary>
        private string _FilterString;
        /// <summary>
        /// Attributes the user has chosen; each entry is the object returned by Clone.
        /// </summary>
        private SearchAttributeBaseClassCollection _SelectedSearchAttributesCollection;
        /// <summary>
        /// Attributes offered for selection; SelectedSearchAttribute points into this collection.
        /// </summary>
        private SearchAttributeBaseClassCollection _SearchAttributeCollection;
        private SearchAttributeBaseClass _SelectedSearchAttribute;

        #region Declarations
        #endregion

        #region Handle StandHandlingInformationType
        /// <summary>
        /// Returns a table whose cells read "scaled volume/share of column total". Both parts are
        /// multiplied by 1000 over a divisor and rounded with Math.Round(decimal, 0), which rounds
        /// halves to even, so the example's 37.5 becomes 38 and 2.5 would become 2.
        /// </summary>
        DataTable CreateProductionByStemBasedByProductTable(ProductionInfoSummaryRow ProductionSummaryRow, DataTable ProductionTable, DataTable VolumeByProductTable, decimal PriAreaFactor)
        {
            // The layout comes from CreateLogTableForRow using the current _RotateMatrixes. Any
            // rows still in it after the removal below stay ahead of the appended ones.
            DataTable DataTable = CreateLogTableForRow(ProductionSummaryRow, _RotateMatrixes);

            // The trailing column is dropped, so none of the loops below read or write it.
            if (DataTable.Columns.Count > 0)
                DataTable.Columns.RemoveAt(DataTable.Columns.Count - 1);
            // The row index removed here comes from VolumeByProductTable's row count, not from
            // this table's own count.
            if (DataTable.Rows.Count > 0)
                DataTable.Rows.RemoveAt(VolumeByProductTable.Rows.Count - 1);

            foreach (DataRow SourceTableRow in VolumeByProductTable.Rows)
            {
                // The last source row is skipped. It is not copied, and in ProductionTable the
                // matching last row is used as the divisor.
                if (VolumeByProductTable.Rows.IndexOf(SourceTableRow) != VolumeByProductTable.Rows.Count - 1)
                {
                    var DestinationTableRow = DataTable.NewRow();
                    // The row is attached to the table first and filled in afterwards, so it
                    // always appears even if a later cell conversion throws.
                    DataTable.Rows.Add(DestinationTableRow);
                    foreach (DataColumn DestinationTableColumn in DataTable.Columns)
                    {

                        // Column 0 holds the row label and is copied as is; the numeric scaling
                        // applies only from column 1 onward.
                        if (DataTable.Columns.IndexOf(DestinationTableColumn) < 1)
                        {
                            DestinationTableRow[0] = SourceTableRow[0];
                            continue;
                        }
                        decimal TreeSearchProductionVolume = 0M;
                        // With PriAreaFactor 0 the first part stays 0 instead of dividing by zero.
                        // For example, a source cell of 12 with PriAreaFactor 400 gives 12 * 2.5 =
                        // 30.
                        if (PriAreaFactor != 0)
                            TreeSearchProductionVolume = Convert.ToDecimal(SourceTableRow[DestinationTableColumn.ColumnName]) * (1000M / PriAreaFactor);

                        // The divisor is the last row of ProductionTable in the matching column,
                        // as in CreateProductionInfoTable.
                        decimal ProductionTableCellValue = Convert.ToDecimal(ProductionTable.Rows[ProductionTable.Rows.Count - 1][DestinationTableColumn.ColumnName]);

                        // Stays 0 when the column total is 0, so an empty column shows "x/0"
                        // rather than throwing.
                        decimal ProductionPerHectareInCubicMetersUnderBark = 0M;
                        // ProductionTable is read at the source row's index and the destination
                        // column's index, so it must have at least as many rows and columns as
                        // those. For example, a cell of 30 with a column total of 800 gives 30 *
                        // 1.25 = 37.5.
                        if (ProductionTableCellValue != 0)
                            ProductionPerHectareInCubicMetersUnderBark = Convert.ToDecimal(ProductionTable.Rows[VolumeByProductTable.Rows.IndexOf(SourceTableRow)][DataTable.Columns.IndexOf(DestinationTableColumn)]) * (1000M / ProductionTableCellValue);

                        // Avverkningsvolym under bark, m³fub per hektar (2 volymslag)

                        DestinationTableRow[DestinationTableColumn.ColumnName] =
                            Math.Round(TreeSearchProductionVolume, 0) + "/" + Math.Round(ProductionPerHectareInCubicMetersUnderBark, 0);

                    }

                }
            }
            // Returns the table that CreateLogTableForRow built, now holding the trimmed layout
            // and the appended rows.
            return DataTable;
        }

        /// <summary>
        /// Same shape as the method above, but the first part comes from TreeCount scaled by its
        /// own last row in the same column, not from an area factor.
        /// </summary>
        DataTable CreateProductionInfoTable(ProductionInfoSummaryRow ProductionSummaryRow, DataTable ProductionTable, DataTable TreeCount)
        {
            DataTable DataTable = CreateLogTableForRow(ProductionSummaryRow, _RotateMatrixes);

            if (DataTable.Columns.Count > 0)
                DataTable.Columns.RemoveAt(DataTable.Columns.Count - 1);
            // As above, the removed index comes from the source table's row count, here
            // TreeCount's.
            if (DataTable.Rows.Count > 0)
                DataTable.Rows.RemoveAt(TreeCount.Rows.Count - 1);

            foreach (DataRow SourceTableRow in TreeCount.Rows)
            {
                // The last TreeCount row supplies the divisors, so it is not copied as a data row.
                if (TreeCount.Rows.IndexOf(SourceTableRow) != TreeCount.Rows.Count - 1)
                {
                    var DestinationTableRow = DataTable.NewRow();
                    DataTable.Rows.Add(DestinationTableRow);
                    foreach (DataColumn DestinationTableColumn in DataTable.Columns)
                    {

                        if (DataTable.Columns.IndexOf(DestinationTableColumn) < 1)
                        {
                            DestinationTableRow[0] = SourceTableRow[0];
                            continue;
                        }
                        else
                        {
                            // For example, 15 in a column whose last TreeCount row holds 300 gives
                            // 15 * (1000 / 300) = 50.
                            decimal TreeCountTableCellValue = Convert.ToDecimal(TreeCount.Rows[TreeCount.Rows.Count - 1][DestinationTableColumn.ColumnName]);

                            decimal NoMachinePerHa = 0M;
                            // A zero total leaves the first part at 0, so no division by zero
                            // takes place.
                            if (TreeCountTableCellValue != 0)
                                NoMachinePerHa = Convert.ToDecimal(SourceTableRow[DestinationTableColumn.ColumnName]) * (1000M / TreeCountTableCellValue);

                            decimal ProductionTableCellValue = Convert.ToDecimal(ProductionTable.Rows[ProductionTable.Rows.Count - 1][DestinationTableColumn.ColumnName]);

                            decimal ProductionPerHectareInCubicMetersUnderBark = 0M;
                            // ProductionTable is read by TreeCount's row index and this table's
                            // column index, while its divisor is looked up by column name.
                            if (ProductionTableCellValue != 0)
                                ProductionPerHectareInCubicMetersUnderBark = Convert.ToDecimal(ProductionTable.Rows[TreeCount.Rows.IndexOf(SourceTableRow)][DataTable.Columns.IndexOf(DestinationTableColumn)]) * (1000M / ProductionTableCellValue);

                            // Both decimals are rounded half to even and concatenated with the
                            // current culture's formatting, for example "50/38".
                            DestinationTableRow[DestinationTableColumn.ColumnName] =
                                Math.Round(NoMachinePerHa, 0) + "/" + Math.Round(ProductionPerHectareInCubicMetersUnderBark, 0);

                        }
                    }

                }
            }
            return DataTable;
        }
        #endregion
        #region Properties
        public IDValueObject SelectedReportType
        {
            get
            {
                // Defaults lazily to the first report type; this stays null only while
                // ReportTypeList is empty.
                if (_SelectedReportType == null)
                {
                    if (ReportTypeList.Count > 0)
                        _SelectedReportType = ReportTypeList[0];
                }
                return _SelectedReportType;
            }
            // When no species product item is selected, the value is dropped without any change
            // notification, so a bound control can show a value that was never stored.
            set
            {
                //Indicates that nothing is selected
                if (SelectedSpecieProductListViewItem == null)
                    return;

                // The production view is reloaded before the distribution view, and only when the
                // value actually changed.
                if (SetProperty(ref _SelectedReportType, value))
                {
                    Load_ProductionGridDataView();
                    RefreshDistribution();
                }
            }

        }


        public DataView ProductionGridDataView
        {
            get
            {
                // An empty DataView replaces the stored one only when there is no selected item
                // and no report type. Reading SelectedReportType here can itself set the default.
                if (_SelectedSpecieProductListViewItem == null)
                {
                    if (SelectedReportType == null)
                        _ProductionGridDataView = new DataView();
                }
                return _ProductionGridDataView;
            }
            set
            {
                // Also raises a change for DistributionGridDataView, so bindings re-read the
                // distribution grid whenever the production grid changes.
                if (SetProperty(ref _ProductionGridDataView, value))
                    OnPropertyChanged("DistributionGridDataView");
            }
        }
        public DataView DistributionGridDataView
        {
            get
            {
                if (_SelectedSpecieProductListViewItem == null)
                {
                    if (SelectedReportType == null)
                        _DistributionGridDataView = new DataView();
                }
                return _DistributionGridDataView;
            }
            // The result of SetProperty is not used; the notification happens inside it.
            set { bool Changed = SetProperty(ref _DistributionGridDataView, value); }
        }
        public Visibility ShowRootExtensionsTab
        {
            get
            {
                if (Properties.Settings.Default.ShowExtensions)
                {
                    // If HarvestedProduction is null, the ?. chain yields null for both checks and
                    // the tab is Collapsed. Otherwise the tab is visible when either the
                    // production's Extension or the first machine's Extension is set.
                    if (HarvestedProduction?.Extension != null || ((MachineType)HarvestedProduction?.Machine[0])?.Extension != null)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                }
                else
                    return Visibility.Collapsed;

            }
        }
        /// <summary>
        /// Uses the same rule as ShowRootExtensionsTab, so both tabs always show or hide together.
        /// </summary>
        public Visibility ShowStemProfileExtensionsTab
        {
            get
            {
                if (Properties.Settings.Default.ShowExtensions)
                {
                    if (HarvestedProduction?.Extension != null || ((MachineType)HarvestedProduction?.Machine[0])?.Extension != null)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                }
                else
                    return Visibility.Collapsed;

            }
        }
        #endregion
        #region Commands
        #region AddSearchAttributeRelayCommand
        /// <summary>
        /// The command is created on first read and reused afterwards; the setter can replace it
        /// with change notification.
        /// </summary>
        public RelayCommand AddSearchAttributeRelayCommand
        {
            get
            {
                if (m_AddSearchAttributeRelayCommand == null)
                    m_AddSearchAttributeRelayCommand = new RelayCommand(AddSearchAttributeRelayCommandExecuted, AddSearchAttributeRelayCommandCanExecute);
                return m_AddSearchAttributeRelayCommand;
            }
            set
            {
                bool Changed = SetProperty(ref m_AddSearchAttributeRelayCommand, value);
            }
        }
        /// <summary>
        /// Nothing is added unless both an attribute and a search criterion for it are chosen.
        /// </summary>
        private void AddSearchAttributeRelayCommandExecuted(object arg)
        {
            if (SelectedSearchAttribute != null)
                if (SelectedSearchAttribute.SelectedSearchCriteria != null)
                {
                    // Adds the object Clone returns rather than the selected attribute itself, so
                    // entries are not the same instance as the one still in the selector.
                    SelectedSearchAttributesCollection.Add((SearchAttributeBaseClass)SelectedSearchAttribute.Clone());
                }
        }
        /// <summary>
        /// Always enabled; clicking with nothing chosen does nothing.
        /// </summary>
        private bool AddSearchAttributeRelayCommandCanExecute(object arg)
        {
            return true;
        }
        #endregion
        #region RemoveSearchAttributeRelayCommand
        public RelayCommand RemoveSearchAttributeRelayCommand
        {
            get
            {
                if (m_RemoveSearchAttributeRelayCommand == null)
                    m_RemoveSearchAttributeRelayCommand = new RelayCommand(RemoveSearchAttributeRelayCommandExecuted, RemoveSearchAttributeRelayCommandCanExecute);
                return m_RemoveSearchAttributeRelayCommand;
            }
            set
            {
                bool Changed = SetProperty(ref m_RemoveSearchAttributeRelayCommand, value);
            }
        }
        private void RemoveSearchAttributeRelayCommandExecuted(object arg)
        {
            if (SelectedSearchAttributesCollection.Count > 0)
            {
                // Walks backwards so RemoveAt does not shift indices still to be visited. With
                // entries 1 and 2 of 3 selected, index 2 is removed and then index 1.
                for (int x = SelectedSearchAttributesCollection.Count - 1; x >= 0; x--)
                {
                    if (SelectedSearchAttributesCollection[x].IsSelected)
                    {
                        SelectedSearchAttributesCollection.RemoveAt(x);
                    }
                }
            }
        }
        /// <summary>
        /// Enabled only when at least one chosen attribute has IsSelected set.
        /// </summary>
        private bool RemoveSearchAttributeRelayCommandCanExecute(object arg)
        {
            if (SelectedSearchAttributesCollection != null)
            {
                if (SelectedSearchAttributesCollection.Count > 0)
                    return SelectedSearchAttributesCollection.Where(i => i.IsSelected).Any();
            }
            return false;
        }
        #endregion
        #region RemoveAllSearchAttributeRelayCommand
        public RelayCommand RemoveAllSearchAttributeRelayCommand
        {
            get
            {
                if (m_RemoveAllSearchAttributeRelayCommand == null)
                    m_RemoveAllSearchAttributeRelayCommand = new RelayCommand(RemoveAllSearchAttributeRelayCommandExecuted, RemoveAllSearchAttributeRelayCommandCanExecute);
                return m_RemoveAllSearchAttributeRelayCommand;
            }
            set
            {
                bool Changed = SetProperty(ref m_RemoveAllSearchAttributeRelayCommand, value);
            }
        }
        /// <summary>
        /// Clears the chosen attributes but leaves FilterString as it was until the next Apply.
        /// </summary>
        private void RemoveAllSearchAttributeRelayCommandExecuted(object arg)
        {
            SelectedSearchAttributesCollection.Clear();
        }
        /// <summary>
        /// Enabled only while there is at least one chosen attribute.
        /// </summary>
        private bool RemoveAllSearchAttributeRelayCommandCanExecute(object arg)
        {
            if (SelectedSearchAttributesCollection != null)
                return SelectedSearchAttributesCollection.Count > 0;

            return false;
        }
        #endregion
        #region ApplySearchFilterRelayCommand
        public RelayCommand ApplySearchFilterRelayCommand
        {
            get
            {
                if (m_ApplySearchFilterRelayCommand == null)
                    m_ApplySearchFilterRelayCommand = new RelayCommand(ApplySearchFilterRelayCommandExecuted, ApplySearchFilterRelayCommandCanExecute);
                return m_ApplySearchFilterRelayCommand;
            }
            set
            {
                bool Changed = SetProperty(ref m_ApplySearchFilterRelayCommand, value);
            }
        }
        private void ApplySearchFilterRelayCommandExecuted(object arg)
        {
            // Forgets the key the stem list was built for, so the list is built again with the
            // filter now chosen.
            _StemSelectionListKey = null;
            // With no species selected, the list is built under the "*" key, covering all species.
            if (SelectedSpecie == null)
            {

                // Create the stem selection list for all species. Only stems that passes the filter string will be selected.
                CreateStemSelectionListByKey("*");
                // The return skips the species branch below, so FilterString is set once per
                // Apply.
                FilterString = SelectedSearchAttributesCollection.FilterString;
                return;
            }
            // The stem selection list is built for the selected species ID, a user ID when keys
            // are combined. FilterString is updated only after that list is rebuilt.
            if (CombineKeys)
                CreateStemSelectionListByUserId(SelectedSpecie.ID.ToString());
            else
                CreateStemSelectionListByKey(SelectedSpecie.ID.ToString());

            FilterString = SelectedSearchAttributesCollection.FilterString;
        }
        /// <summary>
        /// Always enabled, so Apply with no attributes chosen still rebuilds the list.
        /// </summary>
        private bool ApplySearchFilterRelayCommandCanExecute(object arg)
        {
            return true;
        }
        #endregion
        #endregion
        /// <summary>
        /// Set only through the paths noted at its backing field.
        /// </summary>
        public string FilterString
        {
            get { return _FilterString; }
            set { bool Changed = SetProperty(ref _FilterString, value); }
        }


        public SearchAttributeBaseClassCollection SelectedSearchAttributesCollection
        {
            get
            {
                // The first read creates the collection and syncs FilterString to it, so the two
                // start out matching.
                if (_SelectedSearchAttributesCollection == null)
                {
                    _SelectedSearchAttributesCollection = new SearchAttributeBaseClassCollection();
                    FilterString = _SelectedSearchAttributesCollection.FilterString;
                }
                return _SelectedSearchAttributesCollection;

            }
            set { bool Changed = SetProperty(ref _SelectedSearchAttributesCollection, value); }

        }


        public SearchAttributeBaseClassCollection SearchAttributeCollection
        {
            get
            {
                if (_SearchAttributeCollection == null)
                    _SearchAttributeCollection = new SearchAttributeBaseClassCollection();
                return _SearchAttributeCollection;
            }
            set
            {
                // Chosen attributes are cleared before the set is swapped, so no entry from the
                // old set is kept.
                SelectedSearchAttributesCollection.Clear();
                bool Changed = SetProperty(ref _SearchAttributeCollection, value);
                // Selects the first attribute of the new set; this reads the getter, so a null
                // value is first replaced by an empty collection.
                SelectedSearchAttribute = SearchAttributeCollection[0];
                // Resyncs FilterString with the now empty chosen collection, so the old filter
                // text is no longer shown.
                FilterString = SelectedSearchAttributesCollection.FilterString;
            }

        }


        /// <summary>
        /// Plain property for the attribute currently shown in the selector; the add command copies
        /// it from here.
        /// </summary>
        public SearchAttributeBaseClass SelectedSearchAttribute
        {
            get { return _SelectedSearchAttribute; }
            set { bool Changed = SetProperty(ref _SelectedSearchAttribute, value); }
        }
    }
}
