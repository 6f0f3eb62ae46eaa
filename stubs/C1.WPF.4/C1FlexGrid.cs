// Stand-in for ComponentOne WPF FlexGrid, namespace C1.WPF.FlexGrid (C1FlexGrid, Column, GroupRow,
// SelectionMode), written for SilviA. It covers only what SilviA calls: a WPF DataGrid inside shows
// ItemsSource in the given columns, selects rows, and heads each group of a grouped view with the
// text that GroupHeaderConverter makes from a GroupRow.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.FlexGrid")]

namespace C1.WPF.FlexGrid
{
    public enum SelectionMode
    {
        /// <summary>One row at a time.</summary>
        Row,
        /// <summary>Rows are added to the selection with Ctrl and Shift, as in a ListBox.</summary>
        ListBox,
    }

    public class C1FlexGrid : ContentControl
    {
        private readonly DataGrid grid = new DataGrid
        {
            CanUserAddRows = false,
            CanUserDeleteRows = false,
            HeadersVisibility = DataGridHeadersVisibility.Column,
            SelectionUnit = DataGridSelectionUnit.FullRow,
            SelectionMode = DataGridSelectionMode.Single,
        };
        private SelectionMode selectionMode;

        public C1FlexGrid()
        {
            var header = new FrameworkElementFactory(typeof(TextBlock));
            header.SetBinding(TextBlock.TextProperty, new Binding { Converter = new GroupHeader(this) });
            header.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
            grid.GroupStyle.Add(new GroupStyle { HeaderTemplate = new DataTemplate { VisualTree = header } });
            Content = grid;
        }

        public IEnumerable ItemsSource
        {
            get => grid.ItemsSource;
            set => grid.ItemsSource = value;
        }

        public object SelectedItem
        {
            get => grid.SelectedItem;
            set => grid.SelectedItem = value;
        }

        public IList SelectedItems => grid.SelectedItems;

        public ObservableCollection<DataGridColumn> Columns => grid.Columns;

        public bool AutoGenerateColumns
        {
            get => grid.AutoGenerateColumns;
            set => grid.AutoGenerateColumns = value;
        }

        public SelectionMode SelectionMode
        {
            get => selectionMode;
            set
            {
                selectionMode = value;
                grid.SelectionMode = value == SelectionMode.ListBox ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
            }
        }

        /// <summary>
        /// Makes the header text of a group: it is called with the group name as value, string as
        /// target type and the GroupRow as parameter.
        /// </summary>
        public IValueConverter GroupHeaderConverter { get; set; }
    }

    public class Column : DataGridBoundColumn
    {
        public static readonly DependencyProperty CellTemplateProperty =
            DependencyProperty.Register(nameof(CellTemplate), typeof(DataTemplate), typeof(Column));

        public DataTemplate CellTemplate
        {
            get => (DataTemplate)GetValue(CellTemplateProperty);
            set => SetValue(CellTemplateProperty, value);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // A cell template gets the row item, as a template column does; otherwise the bound
            // value is shown as text.
            if (CellTemplate != null)
            {
                var presenter = new ContentPresenter { ContentTemplate = CellTemplate };
                BindingOperations.SetBinding(presenter, ContentPresenter.ContentProperty, new Binding());
                return presenter;
            }
            var text = new TextBlock { Margin = new Thickness(2, 0, 2, 0) };
            if (Binding != null)
            {
                BindingOperations.SetBinding(text, TextBlock.TextProperty, Binding);
            }
            return text;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }
    }

    public class GroupRow
    {
        internal GroupRow(C1FlexGrid grid, CollectionViewGroup group, int level)
        {
            Grid = grid;
            Group = group;
            Level = level;
        }

        public C1FlexGrid Grid { get; }

        public CollectionViewGroup Group { get; }

        /// <summary>Nesting depth of the group: 0 for the first group description.</summary>
        public int Level { get; }
    }

    /// <summary>
    /// Turns the group of a group header into its text, through the grid's GroupHeaderConverter
    /// when one is set.
    /// </summary>
    internal class GroupHeader : IValueConverter
    {
        private readonly C1FlexGrid flexGrid;

        public GroupHeader(C1FlexGrid flexGrid)
        {
            this.flexGrid = flexGrid;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var group = value as CollectionViewGroup;
            if (group == null)
            {
                return null;
            }
            if (flexGrid.GroupHeaderConverter == null)
            {
                return group.Name + " (" + group.ItemCount + ")";
            }
            var view = flexGrid.ItemsSource as ICollectionView;
            var row = new GroupRow(flexGrid, group, Math.Max(0, LevelOf(view?.Groups, group, 0)));
            return flexGrid.GroupHeaderConverter.Convert(group.Name, typeof(string), row, culture)?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private static int LevelOf(ReadOnlyObservableCollection<object> groups, CollectionViewGroup group, int level)
        {
            if (groups == null)
            {
                return -1;
            }
            foreach (object item in groups)
            {
                if (item == group)
                {
                    return level;
                }
                if (item is CollectionViewGroup subGroup && !subGroup.IsBottomLevel)
                {
                    int found = LevelOf(subGroup.Items, group, level + 1);
                    if (found >= 0)
                    {
                        return found;
                    }
                }
            }
            return -1;
        }
    }
}
