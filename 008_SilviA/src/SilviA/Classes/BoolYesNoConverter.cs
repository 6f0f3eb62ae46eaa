/*
 * Turns a boolean into the localized Yes or No text for one-way display in WPF bindings. The texts
 * are looked up once per converter instance, when its fields are initialized.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SilviA.Classes {
  public class BoolYesNoConverter : IValueConverter {
    #region Private members

    private readonly String _trueValue = ViewModel.LanguageHandler.GetLanguageText("CommonText", "Yes");
    private readonly String _falseValue = ViewModel.LanguageHandler.GetLanguageText("CommonText", "No");

    #endregion

    #region IValueConverter

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

      // Only a boxed true gives Yes; false, null and non-bool values all give No.
      if (value is bool && (bool)value) return _trueValue;
      return _falseValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

      return null;
    }

    #endregion
  }
}
