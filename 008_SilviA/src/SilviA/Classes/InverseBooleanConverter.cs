/*
 * A one-way binding converter that returns the negation of a bool.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SilviA.Classes
{
    [ValueConversion(typeof(bool), typeof(bool))]
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value,
        Type targetType,
        object parameter,
        System.Globalization.CultureInfo culture)
        {
            // Only bool target types are accepted, and any other type throws.
            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException(global::App.Threading.Strings.GetString(153886));
            }

            // A null value gives false rather than true.
            if (value == null)
            {
                return false;
            }

            return ((!((bool)value)) == true)?true:false;
        }

        public object ConvertBack(object value,
        Type targetType,
        object parameter,
        System.Globalization.CultureInfo culture)
        {
            // ConvertBack always throws NotSupportedException, so a two-way binding fails when it
            // tries to write a value back.
            throw new NotSupportedException();
        }
    }
}
