/*
 * A one-way WPF binding converter that shows a string value in upper case and passes a null value
 * through as null; converting back always throws NotSupportedException.
 */
namespace App.Threading
{
    using System;
    using System.Windows.Data;

    internal class UpperCaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a string throws InvalidCastException. ToUpper uses the current
            // culture, not the culture argument.
            return ((string)value)?.ToUpper();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
