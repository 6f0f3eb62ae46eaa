using System.Windows;
using Prism.Services.Dialogs;

namespace SilviA.Dialogs
{
    /// <summary>
    /// Message boxes whose answer is given as a dialog ButtonResult: OK or Yes gives OK, Cancel or
    /// No gives Cancel.
    /// </summary>
    public static class DialogServiceExtensions
    {
        public static ButtonResult ShowMessageBox(this string message, string caption = null)
        {
            MessageBox.Show(message, caption ?? string.Empty);
            return ButtonResult.OK;
        }

        public static ButtonResult ShowOkCancelMessageBox(this string message, string caption = null)
        {
            return MessageBox.Show(message, caption ?? string.Empty, MessageBoxButton.OKCancel) == MessageBoxResult.OK ? ButtonResult.OK : ButtonResult.Cancel;
        }

        public static ButtonResult ShowYesNoMessageBox(this string message, string caption = null)
        {
            return MessageBox.Show(message, caption ?? string.Empty, MessageBoxButton.YesNo) == MessageBoxResult.Yes ? ButtonResult.OK : ButtonResult.Cancel;
        }
    }
}
