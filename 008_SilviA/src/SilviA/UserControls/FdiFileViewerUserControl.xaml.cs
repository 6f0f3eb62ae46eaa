/*
 * Shows the view model's delivery instructions in a FlexGrid, with filtering by subfolder, a
 * search box and optional grouping by BestID. When the view model raises ViewModelLoadedEvent, the
 * subfolder combo box is filled first, and then the grid view is built from it. Changing the
 * subfolder replaces the grid's collection view and reapplies search and grouping to it. Marking
 * buttons and the Selected column change IsSelected on the items and raise ProductSelectionChanged
 * with whether any item in the current view is marked.
 */
using C1.WPF.FlexGrid;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaktionslogik für FdiFileViewerUserControl.xaml
    /// </summary>
    public partial class FdiFileViewerUserControl : UserControl
    {
        /// <summary>
        /// Taken from DataContext in the constructor, so the DataContext must already be a
        /// FdiFileViewerViewModel after InitializeComponent, or the event subscription that follows
        /// throws.
        /// </summary>
        private FdiFileViewerViewModel ViewModel;
        /// <summary>
        /// Set only by SelectedColumn_Click; the marking buttons raise the event without updating
        /// it.
        /// </summary>
        private bool _AnythingSelected = false;
        
        public bool AnythingSelected
        {
            get
            {
                return _AnythingSelected;
            }
            set
            {
                _AnythingSelected = value;
            }
        }

        public event Action<bool> ProductSelectionChanged;
        /// <summary>
        /// This one instance is both added and removed, so the Contains checks in SwitchGroupedView
        /// test for this exact grouping.
        /// </summary>
        private PropertyGroupDescription DestinationGroupDescription = new PropertyGroupDescription(nameof(Leverans.BestID));

        public FdiFileViewerUserControl()
        {
            InitializeComponent();

            SetLanguageTexts();
           
            ViewModel = this.DataContext as FdiFileViewerViewModel;
            ViewModel.ViewModelLoadedEvent += ViewModelLoadedEvent;
            Unloaded += (sender, args) =>
            {
                ViewModel.ViewModelLoadedEvent -= ViewModelLoadedEvent;
            };
            Loaded += (sender, args) =>
            {
                // Removing before adding keeps the handler attached exactly once when the control
                // is loaded again after Unloaded, and also on the first load, when the constructor
                // has already subscribed it.
                ViewModel.ViewModelLoadedEvent -= ViewModelLoadedEvent;
                ViewModel.ViewModelLoadedEvent += ViewModelLoadedEvent;
            };
        }

        internal void ResetView()
        {
            // An empty list clears the deliveries held by the view model.
            ViewModel.LoadDeliveries(new List<string>());
            ViewModel.ShowOkCancelButtons = false;
        }

        private void ViewModelLoadedEvent(object sender, EventArgs e)
        {
            // The combo box must be filled first, because GetCurrentCollectionView reads its
            // SelectedIndex to decide whether to filter.
            SetupSubdirectorySelectionGroup();
            SetupDeliveryInstructionFlexGrid();
        }
        private void SetupDeliveryInstructionFlexGrid()
        {
            DeliveryInstructionFlexGrid.ItemsSource = GetCurrentCollectionView();
            DeliveryInstructionFlexGrid.GroupHeaderConverter = new GroupHeaderConverter();

            // The search box filters the new view through the Leverans properties listed below.
            SearchBox.View = DeliveryInstructionFlexGrid.ItemsSource as CustomCollectionView;
            var filterList = SearchBox.FilterProperties;
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.Virkesaffar)));
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.Sortiment)));
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.Hoppa)));
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.Byggnr)));
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.Path)));
            filterList.Add(typeof(Leverans).GetProperty(nameof(Leverans.BestID)));
        }
        private CustomCollectionView GetCurrentCollectionView()
        {
            List<Leverans> leveransList = new();
            ViewModel.LeveransCollection.ToList().ForEach(leveransList.Add);
            // Index 0 is the "All" entry and -1 means nothing is selected; neither filters the
            // list.
            if (SubFolderComboBox.SelectedIndex > 0)
            {
                // Keeps a delivery only when its file's parent folder name equals the chosen
                // entry. For example, a Path of C:\fdi\North\a.fdi matches "North".
                leveransList = leveransList.Where(x => Directory.GetParent(x.Path).Name == SubFolderComboBox.SelectedItem.ToString()).ToList();
            }
            return new CustomCollectionView(leveransList);
        }
        private void SetLanguageTexts()
        {
            DataView view = LanguageHandler.GetLanguageForSource(nameof(SilviA.Localization.Strings), AppInfo.Language).Tables[@"LanguageTable"].DefaultView;

            // Each key must match at least one row, or view[0] throws; only the first matching
            // row's Text is used.
            view.RowFilter = "Name = 'FilterbyDeliveryRecipient'";
            DestinationGroupBox.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'FilterbyDeliveryRecipientCheckbox'";
            GroupByDestinationCheckBox.Content = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'FilterbyProductsAndDestinationsInSelectFolder'";
            SubFolderGroupBox.Header = view[0]["Text"].ToString().Trim(); ;

            view.RowFilter = "Name = 'Selection'";
            SelectionGroupBox.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'MarkSelected'";
            MarkSelectedButton.Content = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'UnmarkAllButton'";
            UnmarkAllButton.Content = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'DeterminationOfTimberListChoice'";
            ColumnsGroupBox.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'Selected'";
            FirstColumn.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'Bestids'";
            SecondColumn.Header = view[0]["Text"].ToString().Trim(); ;

            view.RowFilter = "Name = 'Timberlist'";
            ThirdColumn.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'Assortments'";
            FourthColumn.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'Pallets'";
            FifthColumn.Header = view[0]["Text"].ToString().Trim();

            view.RowFilter = "Name = 'DeliveryNumber'";
            SixthColumn.Header = view[0]["Text"].ToString().Trim();
        }

        private void SetupSubdirectorySelectionGroup()
        {
            if (Directory.Exists(Properties.Settings.Default.FdiFilePath) == false)
            {
                // Returns before Clear, so any entries already in the combo box stay in place
                // while it is disabled.
                SubFolderComboBox.IsEnabled = false;
                return;
            }
            
            SubFolderComboBox.Items.Clear();
            
            // The localized "All" entry is added first so that it sits at index 0, which
            // GetCurrentCollectionView treats as no filter.
            int i =
            SubFolderComboBox.Items.Add(LanguageHandler.GetLanguageText(nameof(Localization.Strings.All), Localization.Strings.Instance.Language));

            // Lists only the immediate subfolders of the configured path, by folder name.
            foreach (string dir in Directory.GetDirectories(Properties.Settings.Default.FdiFilePath))
            {
                DirectoryInfo di = new DirectoryInfo(dir);
                int a = SubFolderComboBox.Items.Add(di.Name);
            }
            SubFolderComboBox.SelectedIndex = 0;
            // When no subfolders exist, the only entry is "All", so choosing is disabled.
            if (SubFolderComboBox.Items.Count == 1)
            {
                SubFolderComboBox.IsEnabled = false;
            }
        }
        private void DeliveryInstructionFlexGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks are ignored while the OK/Cancel buttons are shown, and the event is
            // left unhandled in that case.
            if (ViewModel.ShowOkCancelButtons) return;
            if (e.Source is C1FlexGrid)
            {
                C1FlexGrid flexGrid = e.Source as C1FlexGrid;
                if (flexGrid.SelectedItem is not null)
                {
                    var leverans = flexGrid.SelectedItem as Leverans;
                    if (leverans is not null)
                    {
                        // Opens the file's location in Explorer for the row under the grid's
                        // current selection.
                        AppInfo.FileLauncher.SelectFileInExplorer(leverans.Path);
                    }
                }
            }
            // Marked handled whenever the OK/Cancel buttons are hidden, even when no file was
            // opened.
            e.Handled = true;
        }
        private void GroupByDestinationCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // An indeterminate checkbox, where IsChecked is null, is treated as unchecked.
            SwitchGroupedView(((CheckBox)sender).IsChecked.HasValue ? (bool)((CheckBox)sender).IsChecked : false);
        }
        /// <summary>
        /// Does nothing when the grid or its view is missing, or when the requested state is
        /// already set, so repeated calls never stack duplicate groupings.
        /// </summary>
        private void SwitchGroupedView(bool activeStatus)
        {
            if (DeliveryInstructionFlexGrid == null)
            {
                return;
            }

            ICollectionView view = DeliveryInstructionFlexGrid.ItemsSource as ICollectionView;
            if (view == null)
            {
                return;
            }

            //Removing grouping
            if(view.GroupDescriptions.Contains(DestinationGroupDescription) && (activeStatus == false))
            {
                bool success = view.GroupDescriptions.Remove(DestinationGroupDescription);
                return;
            }

            //Adding grouping
            if(!view.GroupDescriptions.Contains(DestinationGroupDescription) && (activeStatus == true))
            {
                view.GroupDescriptions.Add(DestinationGroupDescription);
            }
        }
        private void MarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.LeveransCollection is null) return;
            if (DeliveryInstructionFlexGrid.SelectedItems.Count > 1)
            {
                foreach (var item in DeliveryInstructionFlexGrid.SelectedItems)
                {
                    if(item is Leverans leverans)
                    {
                        leverans.IsSelected = true;
                    }
                }
            }
            // Reports whether any item in the current view is marked, not only the rows marked
            // here.
            ProductSelectionChanged?.Invoke(GetAnyItemSelectedStatus());            
        }
        private void UnmarkAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.LeveransCollection is null) return;
            // Clears marks across the whole LeveransCollection, including deliveries hidden by the
            // subfolder filter.
            foreach (var item in ViewModel.LeveransCollection)
            {
                if (item is Leverans leverans)
                {
                    leverans.IsSelected = false;
                }
            }
            ProductSelectionChanged?.Invoke(GetAnyItemSelectedStatus());
        }
        /// <summary>
        /// Reads the view's SourceCollection, so the result depends on the list
        /// GetCurrentCollectionView built the view from; it throws if ItemsSource is not a
        /// CustomCollectionView.
        /// </summary>
        internal List<Leverans> GetSelectedDeliveries()
        {
            return  (DeliveryInstructionFlexGrid.ItemsSource as CustomCollectionView).SourceCollection
                .Cast<Leverans>()
                .Where(x => x.IsSelected)
                .ToList();
        }         
        private void SubFolderSelectionGroupBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new view has no search filter or grouping, so the search box is bound to it again,
            // the filter is reapplied and grouping is restored from the checkbox.
            DeliveryInstructionFlexGrid.ItemsSource = GetCurrentCollectionView();
            SearchBox.View = DeliveryInstructionFlexGrid.ItemsSource as CustomCollectionView;
            SearchBox.ApplyFilter();
            SwitchGroupedView(GroupByDestinationCheckBox.IsChecked == true);
        }
        private void SelectedColumn_Click(object sender, RoutedEventArgs e)
        {
            // The result is cached in AnythingSelected before it is sent to listeners.
            AnythingSelected = GetAnyItemSelectedStatus();
            ProductSelectionChanged?.Invoke(AnythingSelected);            
        }
        private bool GetAnyItemSelectedStatus()
        {
            // Uses the same source collection as GetSelectedDeliveries, so both agree on which
            // items count as marked.
            return (DeliveryInstructionFlexGrid.ItemsSource as CustomCollectionView).SourceCollection
                .Cast<Leverans>()
                .Any(x => x.IsSelected);
        }
    }
}
