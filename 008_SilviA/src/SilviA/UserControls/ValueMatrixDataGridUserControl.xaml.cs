namespace SilviA.UserControls
{
  using System;
  using Classes;
  using global::App.Threading;
  using SilviA.ViewModel;
  using SilviA.ViewModel.StanForD_v3p6;
  using System.Data;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Input;
  public partial class ValueMatrixDataGridUserControl : UserControl
  {
    public ValueMatrixDataGridUserControl()
    {
      InitializeComponent();
      LoadLabelTexts();
    }

    private void LoadLabelTexts()
    {
      try
      {
        // Each label is looked up by filtering the language table on the label's Name and taking
        // the first row; any failure, such as a missing table or no matching row, is swallowed and
        // leaves the labels with their XAML content.
        System.Data.DataView view = LanguageHandler.GetLanguageForSource(Strings.GetString(45907), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
        view.RowFilter = Strings.GetString(46008);
        view.RowFilter = Strings.GetString(2761) + TitleLabel.Name + Strings.GetString(2792);
        TitleLabel.Content = view[0][Strings.GetString(2795)].ToString().Trim();
        view.RowFilter = Strings.GetString(2761) + SubtitleLabel.Name + Strings.GetString(2792);
        SubtitleLabel.Content = view[0][Strings.GetString(2795)].ToString().Trim();
      }
      catch { }
    }

    public ContextMenu GridContextMenu
    {
      get
      {
        return null;
      }
      set
      {
        // Setting forwards the menu to ValueGrid.
        ValueGrid.ContextMenu = value;
      }
    }

    public void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DependencyObject source = (DependencyObject)e.OriginalSource;
      bool unused = ValueGrid.Focus();
      // Walks up the visual tree from the clicked element until it reaches a cell, a column header
      // or the grid itself, or runs out of parents.
      while (source != null && !(source is
               DataGridCell) && !(source is DataGridColumnHeader) &&
             !(source is DataGrid))
      {
        source = System.Windows.Media.VisualTreeHelper.GetParent(source);
      }

      if (source is DataGridColumnHeader)
      {
        // e.Source is cast to DataGrid, so this handler must be attached to a DataGrid.
        DataGrid dataGrid
          = (DataGrid)e.Source;
        if (!Keyboard.IsKeyDown(Key.LeftCtrl))
        {
          if (!Keyboard.IsKeyDown(Key.RightCtrl))
          {
            dataGrid.SelectedCells.Clear();
          }
        }

        // The header's DisplayIndex picks the column; a negative value ends here without selecting
        // anything.
        int columnIndex = ((DataGridColumnHeader)source).DisplayIndex;
        if (columnIndex < 0)
        {
          return;
        }
        for (int rowIndex = 0; rowIndex < dataGrid.Items.Count; rowIndex++)
        {
          // Each row's cell becomes CurrentCell in turn and is added only if not yet selected;
          // with 3 rows and no Ctrl held, the selection ends as exactly the 3 cells of that
          // column. The event is not marked handled.
          dataGrid.CurrentCell =
            new DataGridCellInfo(dataGrid.Items[rowIndex], dataGrid.Columns[columnIndex]);
          if (!dataGrid.SelectedCells.Contains(dataGrid
                .CurrentCell))
          {
            dataGrid.SelectedCells.Add(dataGrid.CurrentCell);
          }
        }
      }
    }

    private void ValueGrid_AutoGeneratingColumn(object sender,
      DataGridAutoGeneratingColumnEventArgs e)
    {
      // A diameter column (Cell1 to Cell40) shows and takes the price of its cell, not the cell.
      if (e.PropertyType == typeof(MatrixCellValueInfo))
      {
        ((DataGridBoundColumn)e.Column).Binding =
          new System.Windows.Data.Binding(e.PropertyName + ".Price");
      }
    }

    private void AssortmentValuesDataGrid_CellEditEnding(object sender,
      DataGridCellEditEndingEventArgs e)
    {
      // Any other DataContext type is ignored.
      if (DataContext is AptFileHandler)
      {
        (DataContext as AptFileHandler).HasChanges =
          true;
      }
      else
      {
        ProductDefinitionHandler handler =
          DataContext as ProductDefinitionHandler;
        if (handler != null)
        {
          handler.HasChanges = true;
        }
      }
    }
  } // class
} // namespace
