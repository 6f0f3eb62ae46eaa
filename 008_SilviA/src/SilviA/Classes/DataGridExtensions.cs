/*
 * Gives a DataGrid's columns a DataContext, which they do not inherit because they are not in the
 * visual tree. Setting the attached DataContextForColumns on a grid copies the new value into the
 * DataContext of each column the grid holds at that moment.
 */
namespace SilviA.Classes
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public class DataGridExtensions
    {
        public static readonly DependencyProperty DataContextForColumnsProperty;

        static DataGridExtensions()
        {
            DataContextForColumnsProperty = DependencyProperty.RegisterAttached(
                "DataContextForColumns",
                typeof(object),
                typeof(DataGridExtensions),
                new UIPropertyMetadata(new PropertyChangedCallback(OnDataContextForColumnsChanged))
            );
            // Registers DataGridColumn as an owner of DataContextProperty, so setting that
            // property on a column below is meaningful. The ArgumentException that AddOwner throws
            // when the owner is already registered is ignored.
            try
            {
                FrameworkElement.DataContextProperty.AddOwner(typeof(DataGridColumn));
            }
            catch (ArgumentException)
            {
            }
        }

        public static object GetDataContextForColumns(DependencyObject obj)
        {
            return obj.GetValue(DataContextForColumnsProperty);
        }

        public static void SetDataContextForColumns(DependencyObject obj, object value)
        {
            obj.SetValue(DataContextForColumnsProperty, value);
        }

        private static void OnDataContextForColumnsChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            var grid = target as DataGrid;
            // Targets that are not a DataGrid are ignored.
            if (grid == null)
                return;

            // Only columns present at the time of the change receive the value; columns added
            // later do not get it until the property changes again.
            foreach (var column in grid.Columns)
                column.SetValue(FrameworkElement.DataContextProperty, e.NewValue);

        }

    }
}
