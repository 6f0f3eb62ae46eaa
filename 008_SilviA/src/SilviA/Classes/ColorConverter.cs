/*
 * Maps a negative status code to a solid brush for WPF bindings, creating a new brush on each
 * call.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace SilviA.Classes {

  [ValueConversion(typeof(int), typeof(Brush))]
  public class ColorConverter : IValueConverter {

    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {

      if(value == null)
        return null;

      // The value is read through ToString and int.Parse, so -3 or "-3" gives Aqua. Any code
      // outside -1..-5 gives null, and text that is not an integer throws FormatException.
      switch (int.Parse(value.ToString())) {
        case -1:
          return new SolidColorBrush(Colors.Red);
        case -2:
          return new SolidColorBrush(Colors.Yellow);
        case -3:
          return new SolidColorBrush(Colors.Aqua);
        case -4:
          return new SolidColorBrush(Colors.LimeGreen);
        case -5:
          return new SolidColorBrush(Colors.Gray);
        default:
          return null;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
      return null;
    }

    #endregion
  }
}
