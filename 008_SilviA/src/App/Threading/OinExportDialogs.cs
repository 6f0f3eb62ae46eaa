/*
 * Shows an object-instruction export control as a modal dialog inside a popup window that the
 * caller supplies, and returns that dialog's result. The dialog title comes from the language
 * handler.
 */
using EvdaNix.Http;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.UserControls.StanForD_v3p6;
using SilviA.ViewModel;

namespace App.Threading
{
    internal static class OinExportDialogs
    {
        /// <summary>
        /// Passing isEnabled as false turns off the control's whole grid, so the instruction can be
        /// viewed but not edited. The popup window is filled here and then shown.
        /// </summary>
        internal static bool? ShowOinExport(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ObjectInstructionType objectInstruction, ref SilviA.PopupWindow popupWindow, bool isEnabled = true)
        {
            SilviA.UserControls.StanForD_v3p6.OinExportUserControl exportControl = new SilviA.UserControls.StanForD_v3p6.OinExportUserControl(objectInstruction);
            exportControl.UserControlGrid.IsEnabled = isEnabled;
            popupWindow.AddUserControl(exportControl, (SilviA.ViewModel.LanguageHandler.GetLanguageText(Strings.GetString(3676), Strings.GetString(74544))), System.Windows.ResizeMode.NoResize);
            // ShowDialog blocks until the window closes, and its nullable result goes straight
            // back to the caller.
            return popupWindow.ShowDialog();
        }
    }
}
