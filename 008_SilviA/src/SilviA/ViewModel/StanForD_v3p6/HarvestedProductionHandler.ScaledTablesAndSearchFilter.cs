/*
 * Backs a harvested-production view with report-type selection, derived summary grids,
 * extension-tab visibility and a stem search filter. Changing the report type rebuilds the
 * production and distribution grids. The two summary builders turn a source table into text cells,
 * skipping its last row, and look up matching cells in a second table by row and column position.
 * Search attributes are chosen from SearchAttributeCollection and added to or removed from
 * SelectedSearchAttributesCollection by relay commands. Applying the filter rebuilds the stem list
 * for the current species and copies the collection's FilterString into FilterString.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using System;
using System.Data;
using System.Linq;
using System.Windows;

namespace SilviA.ViewModel.StanForD_v3p6 {
    public partial class HarvestedProductionHandler : EventHandlingHelperClass {
        /// <summary>
        /// On first read, falls back to the first entry of ReportTypeList, so it returns null only
        /// while that list is empty.
        /// </summary>
        public IDValueObject SelectedReportType {
            get {
                if (selectedReportTypeValue == null) {
                    if (this.ReportTypeList.Count > 0) {
                        selectedReportTypeValue = this.ReportTypeList[0];
                    }
                }
                return selectedReportTypeValue;
            }
            set {
                // Assignments are ignored while no species product list item is selected, so the
                // grids are never rebuilt without one.
                if (SelectedSpecieProductListViewItem == null)
                    return;
                // The production grid is refreshed before the distribution grid, and only when the
                // value actually changed.
                if (SetProperty(ref selectedReportTypeValue, value, "SelectedReportType")) {
                    RefreshProductionGridView();
                    CreateDistributionGrid();
                }
            }
        }

        /// <summary>
        /// Each cell except column 0 becomes a scaled value followed by a per-thousand share of the
        /// grand total, which is the bottom-right cell of totalTable. totalTable must line up with
        /// sourceTable by row index and with the result by column index. For example, with a source
        /// value of 250, conversionFactor 500, a grand total of 2000 and a matching totalTable cell
        /// of 300, the cell text is "500 (150".
        /// </summary>
        private DataTable BuildScaledSummaryTable(ProductionInfoSummaryRow sir, DataTable totalTable, DataTable sourceTable, decimal conversionFactor) {
            DataTable result = startTable(sir, includeSummary);

            // Drops the last column of the template table, so that column receives no values.
            if (result.Columns.Count > 0)
                result.Columns.RemoveAt(result.Columns.Count - 1);

            if (result.Rows.Count > 0)
                result.Rows.RemoveAt(sourceTable.Rows.Count - 1);

            foreach (DataRow sourceItem in sourceTable.Rows) {
                // The last source row is skipped and produces no output row.
                if (sourceTable.Rows.IndexOf(sourceItem) != sourceTable.Rows.Count - 1) {
                    DataRow targetItem = result.NewRow();
                    result.Rows.Add(targetItem);
                    foreach (DataColumn column in result.Columns) {
                        // Column 0 holds the row label and is copied unchanged.
                        if (result.Columns.IndexOf(column) < 1) {
                            targetItem[0] = sourceItem[0];
                        } else {
                            decimal convert = 0.00m;
                            // A zero conversionFactor leaves the value at 0 instead of dividing by
                            // zero.
                            if (conversionFactor != 0.00m) {
                                convert = Convert.ToDecimal(sourceItem[column.ColumnName]) * (1000m / conversionFactor);
                            }

                            decimal total = Convert.ToDecimal(totalTable.Rows[totalTable.Rows.Count - 1][totalTable.Columns.Count - 1]);
                            decimal percent = 0.00m;
                            // A zero grand total likewise leaves the share at 0.
                            if (total != 0.00m) {
                                percent = Convert.ToDecimal(totalTable.Rows[sourceTable.Rows.IndexOf(sourceItem)][result.Columns.IndexOf(column)]) * (1000m / total);
                            }

                            targetItem[column.ColumnName] = Math.Round(convert, 0) + " (" + Math.Round(percent, 0);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Each data cell shows two per-thousand figures: the source value against its column
        /// total, which is the last row of sourceTable, and the matching totalCountTable cell
        /// against the last row of that column in totalCountTable. For example, a value of 40 with
        /// a column total of 200 gives 200, and a count of 30 with a count total of 600 gives 50,
        /// so the text is "200 (50".
        /// </summary>
        private DataTable BuildNormalizedSummaryTable(ProductionInfoSummaryRow sir, DataTable totalCountTable, DataTable sourceTable) {
            DataTable result = startTable(sir, includeSummary);

            if (result.Columns.Count > 0)
                result.Columns.RemoveAt(result.Columns.Count - 1);

            if (result.Rows.Count > 0)
                result.Rows.RemoveAt(sourceTable.Rows.Count - 1);

            foreach (DataRow sourceItem in sourceTable.Rows) {
                if (sourceTable.Rows.IndexOf(sourceItem) != sourceTable.Rows.Count - 1) {
                    DataRow targetItem = result.NewRow();
                    result.Rows.Add(targetItem);
                    foreach (DataColumn column in result.Columns) {
                        if (result.Columns.IndexOf(column) < 1) {
                            targetItem[0] = sourceItem[0];
                        } else {
                            // The last source row serves as the column total here, which is why
                            // the loop leaves that row out of the output.
                            decimal total = Convert.ToDecimal(sourceTable.Rows[sourceTable.Rows.Count - 1][column.ColumnName]);
                            decimal percent = 0;
                            if (total != 0) {
                                percent = Convert.ToDecimal(sourceItem[column.ColumnName]) * (1000m / total);
                            }

                            total = Convert.ToDecimal(totalCountTable.Rows[totalCountTable.Rows.Count - 1][column.ColumnName]);
                            decimal percentOfTotal = 0;
                            if (total != 0) {
                                // The cell is looked up by position, so totalCountTable rows must
                                // match sourceTable rows and its columns must match the result's
                                // columns.
                                percentOfTotal = Convert.ToDecimal(totalCountTable.Rows[sourceTable.Rows.IndexOf(sourceItem)][result.Columns.IndexOf(column)]) * (1000m / total);
                            }

                            targetItem[column.ColumnName] = Math.Round(percent, 0) + " (" + Math.Round(percentOfTotal, 0);
                        }
                    }
                }
            }
            return result;
        }

        public DataView ProductionGridDataView {
            get {
                // The view is reset to an empty DataView only when no product item is selected and
                // ReportTypeList is empty. Otherwise the last assigned view is returned.
                if (selectedProductListItem == null) {
                    if (SelectedReportType == null)
                        productionGridView = new DataView();
                }
                return productionGridView;
            }
            set {
                if (SetProperty(ref productionGridView, value, "ProductionGridDataView")) {
                    // A change also raises a notification under the name "CreateProductionGrid",
                    // in addition to the property's own name.
                    OnPropertyChanged("CreateProductionGrid");
                }
            }
        }

        public DataView DistributionGridDataView {
            get {
                if (selectedProductListItem == null) {
                    if (SelectedReportType == null)
                        distributionGridView = new DataView();
                }
                return distributionGridView;
            }
            set {
                SetProperty(ref distributionGridView, value, "DistributionGridDataView");
            }
        }

        public Visibility ShowRootExtensionsTab {
            get {
                if (!SilviA.Properties.Settings.Default.ShowExtensions)
                    return Visibility.Collapsed;

                // Hidden when neither the production nor its first machine has an extension. If
                // HarvestedProduction is null, both conditions hold and the tab is hidden.
                if ((this.HarvestedProduction == null || this.HarvestedProduction.Extension == null) &&
                    (this.HarvestedProduction == null || ((MachineType)this.HarvestedProduction.Machine[0]).Extension == null)) {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        public Visibility ShowStemProfileExtensionsTab {
            get {
                if (!SilviA.Properties.Settings.Default.ShowExtensions)
                    return Visibility.Collapsed;

                // Uses the same settings switch and extension test as ShowRootExtensionsTab.
                if ((this.HarvestedProduction == null || this.HarvestedProduction.Extension == null) &&
                    (this.HarvestedProduction == null || ((MachineType)this.HarvestedProduction.Machine[0]).Extension == null)) {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public RelayCommand AddSearchAttributeRelayCommand {
            get {
                // Created once on first read and reused after that. The add action has no enabling
                // condition.
                if (m_AddSearchAttributeRelayCommand == null) {
                    m_AddSearchAttributeRelayCommand = new RelayCommand(param => AddSelectedSearchAttribute(), param => CanAddSearchAttribute());
                }
                return m_AddSearchAttributeRelayCommand;
            }
            set {
                SetProperty(ref m_AddSearchAttributeRelayCommand, value);
            }
        }

        private void AddSelectedSearchAttribute() {
            // Nothing is added unless both an attribute and its search criteria are selected.
            if (this.SelectedSearchAttribute != null) {
                if (this.SelectedSearchAttribute.SelectedSearchCriteria != null) {
                    // Adds the result of Clone() rather than the selected attribute instance
                    // itself.
                    SelectedSearchAttributesCollection.Add((SearchAttributeBaseClass)this.SelectedSearchAttribute.Clone());
                }
            }
        }

        private bool CanAddSearchAttribute() {
            return true;
        }

        public RelayCommand RemoveSearchAttributeRelayCommand {
            get {
                if (m_RemoveSearchAttributeRelayCommand == null) {
                    // Can execute only while at least one attribute in the selected collection is
                    // marked IsSelected.
                    m_RemoveSearchAttributeRelayCommand = new RelayCommand(param => RemoveSelectedSearchAttributes(), param => HasMatchingSearchAttribute());
                }
                return m_RemoveSearchAttributeRelayCommand;
            }
            set {
                SetProperty(ref m_RemoveSearchAttributeRelayCommand, value);
            }
        }

        private void RemoveSelectedSearchAttributes() {
            if (SelectedSearchAttributesCollection.Count > 0) {
                // Runs backwards so that RemoveAt does not shift the indexes of items not yet
                // visited.
                for (int i = SelectedSearchAttributesCollection.Count - 1; i >= 0; --i) {
                    if (SelectedSearchAttributesCollection[i].IsSelected) {
                        SelectedSearchAttributesCollection.RemoveAt(i);
                    }
                }
            }
        }

        private bool HasMatchingSearchAttribute() {
            if (SelectedSearchAttributesCollection != null) {
                if (SelectedSearchAttributesCollection.Count > 0) {
                    return SelectedSearchAttributesCollection.Where(i => i.IsSelected == true).Any();
                }
            }
            return false;
        }

        public RelayCommand RemoveAllSearchAttributeRelayCommand {
            get {
                if (m_RemoveAllSearchAttributeRelayCommand == null) {
                    // Can execute only while the selected collection holds at least one attribute.
                    m_RemoveAllSearchAttributeRelayCommand = new RelayCommand(param => ClearSearchAttributes(), param => HasSearchAttributes());
                }
                return m_RemoveAllSearchAttributeRelayCommand;
            }
            set {
                SetProperty(ref m_RemoveAllSearchAttributeRelayCommand, value);
            }
        }

        private void ClearSearchAttributes() {
            SelectedSearchAttributesCollection.Clear();
        }

        private bool HasSearchAttributes() {
            if (SelectedSearchAttributesCollection != null) {
                return (SelectedSearchAttributesCollection.Count > 0);
            }
            return false;
        }

        public RelayCommand ApplySearchFilterRelayCommand {
            get {
                if (m_ApplySearchFilterRelayCommand == null) {
                    m_ApplySearchFilterRelayCommand = new RelayCommand(param => RefreshStemSelection(), param => CanRefreshStemSelection());
                }
                return m_ApplySearchFilterRelayCommand;
            }
            set { SetProperty(ref m_ApplySearchFilterRelayCommand, value); }
        }

        private void RefreshStemSelection() {
            // With no species selected, the stem list is built for the "GLOBAL" key.
            if (SelectedSpecie == null) {
                CreateStemSelectionListByKey("GLOBAL");
                this.FilterString = SelectedSearchAttributesCollection.FilterString;
                return;
            }
            
            // A UserIDType species is looked up by its Value. Any other ID type is looked up by
            // its string form.
            if (SelectedSpecie.ID is UserIDType) {
                CreateStemSelectionListByUserId(((UserIDType)SelectedSpecie.ID).Value);
            } else {
                CreateStemSelectionListByKey(SelectedSpecie.ID.ToString());
            }

            // The filter text is updated after the stem list has been rebuilt.
            this.FilterString = SelectedSearchAttributesCollection.FilterString;
        }

        private bool CanRefreshStemSelection() {
            return true;
        }

        public string FilterString {
            get {
                return filterString;
            }
            set {
                SetProperty(ref filterString, value);
            }
        }

        public SearchAttributeBaseClassCollection SelectedSearchAttributesCollection {
            get {
                // Created on first read, and FilterString is synchronized with the new collection
                // at that point.
                if (selectedSearchAttributes == null) {
                    selectedSearchAttributes = new SearchAttributeBaseClassCollection();

                    FilterString = selectedSearchAttributes.FilterString;
                }
                return selectedSearchAttributes;
            }
            set {
                SetProperty(ref selectedSearchAttributes, value);
            }
        }

        public SearchAttributeBaseClassCollection SearchAttributeCollection {
            get {
                if (searchAttributes == null) {
                    searchAttributes = new SearchAttributeBaseClassCollection();
                }
                return searchAttributes;
            }
            set {
                // Existing selections are cleared before the source collection is replaced.
                SelectedSearchAttributesCollection.Clear();

                SetProperty(ref searchAttributes, value);
                // Indexes item 0, so the assigned collection needs at least one attribute, which
                // then becomes the current selection.
                SelectedSearchAttribute = SearchAttributeCollection[0];
                FilterString = SelectedSearchAttributesCollection.FilterString;
            }
        }

        public SearchAttributeBaseClass SelectedSearchAttribute {
            get {
                return selectedSearchAttribute;
            }
            set {
                SetProperty(ref selectedSearchAttribute, value);
            }
        }
    }
}
