/*
 * Formats header text for C1 FlexGrid group rows. The converter parameter must be the GroupRow
 * itself. The grid's items source is read as a collection view, and the group description at the
 * row's level picks between two formats: a localized property label with name, count and suffix,
 * or an "SSP:" prefixed line. Any other case passes the value through, and ConvertBack does the
 * same.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;
using C1.WPF.FlexGrid;

namespace SilviA.Classes
{
    public class GroupHeaderConverter : IValueConverter
    {
        public GroupHeaderConverter() { }
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            var row = parameter as C1.WPF.FlexGrid.GroupRow;
            var group = row != null ? row.Group : null;

            if (group != null)
            {
                if (null != row)
                {
                    if (targetType == typeof(string))
                    {
                        // row.Level indexes GroupDescriptions, so a top-level group row uses the
                        // first description.
                        var view = row.Grid.ItemsSource as System.ComponentModel.ICollectionView;
                        // Check property group or data group
                        if ((view.GroupDescriptions[row.Level] as PropertyGroupDescription) is PropertyGroupDescription)
                        {
                            var groupDesc = (view.GroupDescriptions[row.Level] as PropertyGroupDescription);
                            // Property grouping
                            const string groupHeaderTemplate = "{0} {1} - {2} ({3})";
                            // The placeholders are {0} for the language text for the property
                            // name, {1} for the group name, {2} for the item count and {3} for the
                            // localized suffix. Group "Pine" with 12 items gives "<label> Pine -
                            // 12 (<suffix>)".
                            return string.Format(groupHeaderTemplate, SilviA.ViewModel.LanguageHandler.GetLanguageText("flexlines_fromextract", groupDesc.PropertyName), group.Name, group.ItemCount, SilviA.ViewModel.LanguageHandler.GetLanguageText("flexlines_fromextract", "edm_AltFlextlines"));
                        }
                        else
                        {
                            // This branch covers descriptions that are not property based, for
                            // example "SSP: Pine (12) (<suffix>)".
                            return String.Format("SSP: {0} ({1}) ({2})", group.Name, group.ItemCount, SilviA.ViewModel.LanguageHandler.GetLanguageText("flexlines_fromextract", "edm_AltFlextlines"));
                        }
                    }
                }
            }
            // The value is returned unchanged when the parameter is not a GroupRow, the row has no
            // group, or the target type is not string.
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {

            return value;
        }
    }

}
