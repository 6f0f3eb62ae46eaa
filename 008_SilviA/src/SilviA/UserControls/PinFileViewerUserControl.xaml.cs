/*
 * Shows the shared list of product instruction files in a FlexGrid, where the user can group,
 * search, filter by subfolder, mark rows and open a file by double-clicking it. The constructor
 * sets the localized captions and fills the subfolder box before it builds the grid, because
 * building the collection view reads the box's selected index. Each rebuild, whether from a
 * subfolder change or the product-list-updated event, creates a new CustomCollectionView, clears
 * every mark on the shared product objects, and re-applies the grouping checkboxes and the search
 * text. Mark changes are reported through ProductSelectionChanged, which says whether any product
 * in the view's source is marked.
 */
using App.Threading;
using C1.WPF.FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace  SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for PinFileViewerUserControl.xaml
    /// </summary>
    public partial class PinFileViewerUserControl : UserControl,INotifyPropertyChanged
    {
        /// <summary>
        /// Popup that hosts this control, if any. When it is set, double-clicking a row opens the
        /// file through the owning MainWindow and closes the popup instead of starting the reader
        /// directly.
        /// </summary>
        private PopupWindow parent = null;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each group description is kept as a single instance so that the Contains and Remove
        /// calls in the grouping handlers find the same object they added earlier.
        /// </summary>
        private readonly PropertyGroupDescription _groupByProductCode = new PropertyGroupDescription(nameof(Classes.ProductInstructionInfo.ProductID));
        private readonly PropertyGroupDescription _groupBySpecies = new PropertyGroupDescription(nameof(Classes.ProductInstructionInfo.SpecieName));
        private readonly PropertyGroupDescription _groupByDestination = new PropertyGroupDescription(nameof(Classes.ProductInstructionInfo.ProductDestination));
        /// <summary>
        /// Defaults to true. When it is false, double-clicking a row does nothing and the event is
        /// left unhandled.
        /// </summary>
        public static readonly DependencyProperty AllowProductOpeningProperty = DependencyProperty.Register("AllowProductOpening", typeof(bool), typeof(PinFileViewerUserControl), new PropertyMetadata(true));

        public PinFileViewerUserControl()
        {
            InitializeComponent();
            // The subfolder box must be filled before InitializeGrid, because
            // GetInitialCollectionView filters on subFolderComboBox.SelectedIndex.
            SetColumnCaptions();
            InitializeSubfolderSelectionGroupbox();
            InitializeGrid();

            // The event may be raised on any thread, so the rebuild is marshalled to the UI thread
            // with a synchronous Dispatcher.Invoke.
            EventAggregator.SilviAEventAggregator.Instance.GetEvent<EventAggregator.ProduktlistaUppdateradEvent>().Subscribe(
                         (t) => Application.Current.Dispatcher.Invoke(UpdateReport));
        }
        public PinFileViewerUserControl(PopupWindow parent) : this()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Set captions for all text in GroupBoxes, Filtering options and the DataGrid
        /// </summary>
        private void SetColumnCaptions()
        {
            try
            {
                // Each caption is the trimmed TEXT of the first row whose NAME matches the
                // element's XAML name, or a fixed column key for the grid columns.
                DataView DataView = SilviA.ViewModel.LanguageHandler.GetLanguageForSource("ProductInstructionPages.xaml", AppInfo.Language).Tables["Text"].DefaultView;
                // If any NAME has no row, DataView[0] throws and the empty catch ends the method,
                // so that caption and all later ones keep their XAML values.
                DataView.RowFilter = "NAME='" + groupByOptionsGroupBox.Name + "'"; groupByOptionsGroupBox.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='" + groupBySpeciesCheckBox.Name + "'"; groupBySpeciesCheckBox.Content = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='" + groupByProductCodeCheckBox.Name + "'"; groupByProductCodeCheckBox.Content = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='" + groupByDestinationCheckBox.Name + "'"; groupByDestinationCheckBox.Content = DataView[0]["TEXT"].ToString().Trim();

                DataView.RowFilter = "NAME='" + markingGroupBox.Name + "'"; markingGroupBox.Header = DataView[0]["TEXT"].ToString().Trim();

                DataView.RowFilter = "NAME='" + selectionGroupBox.Name + "'"; selectionGroupBox.Header = DataView[0]["TEXT"].ToString().Trim();

                DataView.RowFilter = "NAME='" + markSelectedButton.Name + "'"; markSelectedButton.Content = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='" + unmarkAllButton.Name + "'"; unmarkAllButton.Content = DataView[0]["TEXT"].ToString().Trim();

                DataView.RowFilter = "NAME='" + subFolderGroupBox.Name + "'"; subFolderGroupBox.Header = DataView[0]["TEXT"].ToString().Trim();

                DataView.RowFilter = "NAME='SpeciesColumn'"; firstColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='AssortmentColumn'"; secondColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='LengthClassColumn'"; thirdColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='DiameterClassColumn'"; fourthColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='WoodPercentageColumn'"; fifthColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='BarkPercentageColumn'"; sixthColumn.Header = DataView[0]["TEXT"].ToString().Trim();
                DataView.RowFilter = "NAME='WoodBarkColumn'"; seventhColumn.Header = DataView[0]["TEXT"].ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// Add the this forms events and properties, and search filter properties. 
        /// </summary>
        private void InitializeGrid()
        {
            // The search box and the group converter both work on this CustomCollectionView, so
            // the cast on the next lines depends on GetInitialCollectionView's return type.
            productInstructionFlexGrid.ItemsSource = GetInitialCollectionView();
            productInstructionFlexGrid.GroupHeaderConverter = new Classes.GroupHeaderConverter();
            
            searchBox.View = productInstructionFlexGrid.ItemsSource as Classes.CustomCollectionView;

            // The search box's own list is extended in place rather than replaced.
            List<PropertyInfo> propertiesToSearch = searchBox.FilterProperties;
            // The properties are looked up by name, so these names must be ProductInstructionInfo's;
            // a name that is none finds no property and the search passes it by.
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.SpecieName)));
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.ProductID)));
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.ProductName)));
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.StanForDVersion)));
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.ProductDestination)));
            propertiesToSearch.Add(typeof(Classes.ProductInstructionInfo).GetProperty(nameof(Classes.ProductInstructionInfo.TimeStamp)));
        }

        private Classes.CustomCollectionView GetInitialCollectionView()
        {
            // This clears the marks on the shared product objects themselves, so every rebuild,
            // including subfolder changes and list updates, starts with nothing marked.
            foreach (Classes.ProductInstructionInfo item in ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts)
            {
                item.IsSelected = false;
            }

            List<Classes.ProductInstructionInfo> ProductList = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.ToList();

            // Index 0 is the select-all entry and -1 means the box was never filled; in both cases
            // every product is kept.
            if (subFolderComboBox.SelectedIndex > 0) //Don't filter, Select all item in ComboBox selected.
            {
                /// If a specific subfolder is selected, an extra check to see if the product belongs to that folder is made.
                ProductList = ProductList.Where(product => Directory.GetParent(product.Path).Name == subFolderComboBox.SelectedItem.ToString()).ToList();
            }

            return new Classes.CustomCollectionView(ProductList);
        }

        /// <summary>
        /// Add folders in the PIN file folder in a combobox dropdown list for easy filtering
        /// </summary>
        private void InitializeSubfolderSelectionGroupbox()
        {
            /// Onlt initialized if there is a product instruction on the list, and the flder exists.
            if (ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.Count == 0)
            {
                subFolderComboBox.IsEnabled = false;
                return;
            }
            if (!Directory.Exists(Properties.Settings.Default.PinFilePath))
            {
                subFolderComboBox.IsEnabled = false;
                return;
            }

            subFolderComboBox.Items.Clear();
            int index = subFolderComboBox.Items.Add(ViewModel.LanguageHandler.GetLanguageText("ProductInstructionPages.xaml", "SELECT_ALL"));
            // Only the top-level subfolders of the PIN folder are listed, in the order
            // Directory.GetDirectories returns them.
            foreach (string dir in Directory.GetDirectories(Properties.Settings.Default.PinFilePath))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(dir);
                index = subFolderComboBox.Items.Add(directoryInfo.Name);
            }
            subFolderComboBox.SelectedIndex = 0;

            // A count of 1 means the PIN folder has no subfolders.
            if (subFolderComboBox.Items.Count == 1)
            {
                /// If only 1 item is present in the subfolder list, it is just the 'SELECT_ALL', so don't enable it to filter unecessarily
                subFolderComboBox.IsEnabled = false;
            }
        }

        private void UpdateReport()
        {
            // The new view has no group descriptions, so the three checkbox states are applied
            // again. The groups nest in the order species, destination, product code, whatever
            // order the user checked them in.
            productInstructionFlexGrid.ItemsSource = GetInitialCollectionView();
            GroupBySpeciesCheckBox_Click(Convert.ToBoolean(groupBySpeciesCheckBox.IsChecked));
            GroupByDestinationCheckBox_Click(Convert.ToBoolean(groupByDestinationCheckBox.IsChecked));
            GroupByProductCodeCheckBox_Click(Convert.ToBoolean(groupByProductCodeCheckBox.IsChecked));
            // The search box is pointed at the new view, and the current text is re-applied so the
            // filter survives the rebuild.
            searchBox.View = productInstructionFlexGrid.ItemsSource as Classes.CustomCollectionView;
            if (!string.IsNullOrWhiteSpace(searchBox.SearchTextBox.Text))
            {
                searchBox.ApplyFilter();
            }
        }

        #region PropertyChanged
        /// <summary>
        /// Raises PropertyChanged for the given name. It returns quietly when nothing is
        /// subscribed.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged is null)
            {
                return;
            }

            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Form events

        /// <summary>
        /// Click wrapper: an indeterminate (null) IsChecked counts as unchecked. The bool overload
        /// is also called directly by UpdateReport.
        /// </summary>
        private void GroupBySpeciesCheckBox_Click(object sender, RoutedEventArgs e)
        {
            bool IsChecked;
            if (!(sender as CheckBox).IsChecked.HasValue)
            {
                IsChecked = false;
            }
            else
            {
                IsChecked = (sender as CheckBox).IsChecked.Value;
            }
            GroupBySpeciesCheckBox_Click(IsChecked);
        }
        private void GroupBySpeciesCheckBox_Click(bool click)
        {
            // Guards against a missing grid or a view that is not an ICollectionView. In either
            // case grouping is left unchanged.
            if (productInstructionFlexGrid is null)
            {
                return;
            }
            ICollectionView collectionView = productInstructionFlexGrid.ItemsSource as ICollectionView;

            if (collectionView is null)
            {
                return;
            }

            // Adding only when absent and removing only when present makes repeated calls with the
            // same state, such as those from UpdateReport, change nothing.
            if (collectionView.GroupDescriptions.Contains(_groupBySpecies) && !click)
            {
                collectionView.GroupDescriptions.Remove(_groupBySpecies);
            }
            else if (!collectionView.GroupDescriptions.Contains(_groupBySpecies) && click)
            {
                collectionView.GroupDescriptions.Add(_groupBySpecies);
            }
        }
        private void GroupByDestinationCheckBox_Click(object sender, RoutedEventArgs e)
        {
            bool IsChecked;
            if (!(sender as CheckBox).IsChecked.HasValue)
            {
                IsChecked = false;
            }
            else
            {
                IsChecked = (sender as CheckBox).IsChecked.Value;
            }
            GroupByDestinationCheckBox_Click(IsChecked);
        }
        /// <summary>
        /// Same add-or-remove logic as the species grouping, applied to the destination
        /// description.
        /// </summary>
        private void GroupByDestinationCheckBox_Click(bool click)
        {
            if (productInstructionFlexGrid is null)
            {
                return;
            }
            ICollectionView collectionView = productInstructionFlexGrid.ItemsSource as ICollectionView;

            if (collectionView is null)
            {
                return;
            }

            if (collectionView.GroupDescriptions.Contains(_groupByDestination) && !click)
            {
                collectionView.GroupDescriptions.Remove(_groupByDestination);
            }
            else if (!collectionView.GroupDescriptions.Contains(_groupByDestination) && click)
            {
                collectionView.GroupDescriptions.Add(_groupByDestination);
            }
        }
        private void GroupByProductCodeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            bool IsChecked;
            if (!(sender as CheckBox).IsChecked.HasValue)
            {
                IsChecked = false;
            }
            else
            {
                IsChecked = (sender as CheckBox).IsChecked.Value;
            }
            GroupByProductCodeCheckBox_Click(IsChecked);
        }
        /// <summary>
        /// Same add-or-remove logic as the species grouping, applied to the product code
        /// description.
        /// </summary>
        private void GroupByProductCodeCheckBox_Click(bool click)
        {
            if (productInstructionFlexGrid is null)
            {
                return;
            }
            ICollectionView collectionView = productInstructionFlexGrid.ItemsSource as ICollectionView;

            if (collectionView is null)
            {
                return;
            }

            if (collectionView.GroupDescriptions.Contains(_groupByProductCode) && !click)
            {
                collectionView.GroupDescriptions.Remove(_groupByProductCode);
            }
            else if (!collectionView.GroupDescriptions.Contains(_groupByProductCode) && click)
            {
                collectionView.GroupDescriptions.Add(_groupByProductCode);
            }
        }

        private void MarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            if (productInstructionFlexGrid is null)
            {
                return;
            }

            // Only the grid's highlighted rows are marked. Selected items that are not
            // ProductInstructionInfo, such as group rows, are skipped.
            foreach (object item in productInstructionFlexGrid.SelectedItems)
            {
                if (item is SilviA.Classes.ProductInstructionInfo)
                {
                    SilviA.Classes.ProductInstructionInfo ProductInstructionInfo = item as SilviA.Classes.ProductInstructionInfo;
                    if (ProductInstructionInfo.IsSelected == false)
                    {
                        ProductInstructionInfo.IsSelected = true;
                    }
                }
            }
            // The event argument covers the whole source collection, so it stays true while any
            // product is marked, including ones hidden by the search filter.
            ProductSelectionChanged?.Invoke(ProductSelectionCheck());
        }
        private void UnmarkAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (productInstructionFlexGrid is null)
            {
                return;
            }

            // All marked rows in the source collection are unmarked here, highlighted or not.
            foreach (object item in (productInstructionFlexGrid.ItemsSource as Classes.CustomCollectionView).SourceCollection)
            {
                if (item is SilviA.Classes.ProductInstructionInfo)
                {
                    SilviA.Classes.ProductInstructionInfo ProductInstructionInfo = item as SilviA.Classes.ProductInstructionInfo;
                    if (ProductInstructionInfo.IsSelected == true)
                    {
                        ProductInstructionInfo.IsSelected = false;
                    }
                }
            }
            // After unmarking everything this normally reports false.
            ProductSelectionChanged?.Invoke(ProductSelectionCheck());

        }
        private Boolean ProductSelectionCheck()
        {
            // Reads the source collection, not the filtered view, so marked rows hidden by the
            // search still count. Rows outside the chosen subfolder are not in the source.
            return (productInstructionFlexGrid.ItemsSource as Classes.CustomCollectionView).SourceCollection.Cast<Classes.ProductInstructionInfo>().Any(product => product.IsSelected);
        }

        private void ProductInstructionFlexGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Returning here leaves e.Handled false, so the grid handles the double-click as
            // usual.
            if (!AllowProductOpening)
            {
                return;
            }

            #region Opening Of PDF
            // A file opens only when the event source is the grid and its selected item is a
            // ProductInstructionInfo. Otherwise nothing opens, but the event is still marked
            // handled below.
            if (e.Source is C1FlexGrid)
            {
                C1FlexGrid single = e.Source as C1FlexGrid;

                if (single.SelectedItem != null)
                {

                    SilviA.Classes.ProductInstructionInfo ProductInstructionInfo = single.SelectedItem as SilviA.Classes.ProductInstructionInfo;
                    if (ProductInstructionInfo != null)
                    {
                        if (parent == null)
                        {
                            AppInfo.FileLauncher.StartPdfReader(ProductInstructionInfo.Path);
                        }
                        else
                        {
                            // When the popup's owner is not a MainWindow, nothing is opened and
                            // the popup stays open.
                            MainWindow owner = parent.Owner as MainWindow;
                            if (owner != null)
                            {
                                owner.ViewModel.StartPdfReader(ProductInstructionInfo.Path);
                                parent.Close();
                            }
                        }
                    }
                }
            }
            #endregion
            // Marking this tunnelling event handled stops the rest of the double-click routing
            // once opening is allowed, whether or not a file was opened.
            e.Handled = true;
        }

        private void SubFolderSelectionGroupBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Rebuilding the view re-reads the combobox and so applies the new subfolder filter.
            // It also clears all marks.
            UpdateReport();
        }
        #endregion

        public bool AllowProductOpening
        {
            get { return (bool)GetValue(AllowProductOpeningProperty); }
            set { SetValue(AllowProductOpeningProperty, value); }
        }

        /// <summary>
        /// Runs when the marking column is clicked. It recomputes whether any product is marked,
        /// stores the result and reports it.
        /// </summary>
        private void SelectedColumn_Click(object sender, RoutedEventArgs e)
        {
            AnythingSelected = ProductSelectionCheck();
            ProductSelectionChanged?.Invoke(AnythingSelected);
        }

        /// <summary>
        /// Set only in SelectedColumn_Click. The mark and unmark buttons raise
        /// ProductSelectionChanged without updating it.
        /// </summary>
        private bool _anythingSelected;
        public bool AnythingSelected
        {
            get { return _anythingSelected; }
            set { _anythingSelected = value; }
        }

        /// <summary>
        /// Receives true when at least one product in the current source collection is marked.
        /// </summary>
        public event Action<bool> ProductSelectionChanged;

    }
}
