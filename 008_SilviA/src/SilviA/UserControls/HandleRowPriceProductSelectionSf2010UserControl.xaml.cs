/*
 * Shows a WPF grid whose three column headers are read from the localized "ToolTips" table at
 * construction, and makes a left press on a non-editing cell focus and select it.
 */
using SilviA.ViewModel;
using App.Threading;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for HandleRowPriceProductSelectionSf2010UserControl.xaml
    /// </summary>
    public partial class HandleRowPriceProductSelectionSf2010UserControl : UserControl
    {

        public HandleRowPriceProductSelectionSf2010UserControl()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, since the named columns exist only once the XAML has
            // loaded.
            this.SetUpHeaders_();
        }

        void SetUpHeaders_()
        {
            // Any exception ends header setup silently: headers already set stay and later ones
            // keep their XAML values.
            try
            {
                DataView dw;
                dw = LanguageHandler.GetLanguageForSource("SilviA", AppInfo.Language).Tables["ToolTips"].DefaultView;
                dw.RowFilter = "Attribute = 'HANDLE_SPECIES'";
                // Only the first row matching the filter is used, trimmed.
                this.DescriptionColumn.Header = dw[0]["ToolTip"].ToString().Trim();

                dw.RowFilter = "Attribute = 'HANDLE_SELECTED'";
                this.SelectionColumn.Header = dw[0]["ToolTip"].ToString().Trim();

                dw.RowFilter = "Attribute = 'HANDLE_ASSORTMENT'";
                this.ValueColumn.Header = dw[0]["ToolTip"].ToString().Trim();
            }
            catch { }
        }

        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGridCell cell = sender as DataGridCell;
            // Cells in edit mode are skipped so the click reaches the editor unchanged.
            if (!cell.IsEditing)
            {
                if (!cell.IsFocused)
                {
                    bool ret = cell.Focus();
                }
                if (!cell.IsSelected)
                {
                    cell.IsSelected = true;
                }
            }
        }

    }

}
