using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Commands;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Properties;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Shown through the Prism dialog service: the deliveries of the program's FDI folder, with
    /// those of the forwarding object instruction already checked. OK returns the checked ones.
    /// </summary>
    public class SelectForwardingDeliveryInstructionViewModel : EventHandlingHelperClass, IDialogAware
    {
        private DelegateCommand<string> _closeDialogCommand;

        public ObservableCollection<Leverans> Leveranser { get; } = new ObservableCollection<Leverans>();

        /// <summary>
        /// The deliveries that an object instruction can refer to.
        /// </summary>
        public static List<Leverans> GetAvailibleObjects()
        {
            return DeliveryHelper.GetExportFileList();
        }

        public DelegateCommand<string> CloseDialogCommand
        {
            get { return _closeDialogCommand ?? (_closeDialogCommand = new DelegateCommand<string>(CloseDialog)); }
        }

        /// <summary>
        /// "true" closes with the checked deliveries; anything else closes without a change.
        /// </summary>
        private void CloseDialog(string parameter)
        {
            if (parameter?.ToLower() == "true")
            {
                var parameters = new DialogParameters();
                parameters.Add(Resources.UserIdList, Leveranser.Where(l => l.IsSelected).ToList());
                parameters.Add(nameof(HasChanges), true);
                RequestClose?.Invoke(new DialogResult(ButtonResult.OK, parameters));
            }
            else
            {
                RequestClose?.Invoke(new DialogResult(ButtonResult.Cancel));
            }
        }

        #region IDialogAware
        public string Title => LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", "Title");

        public event Action<IDialogResult> RequestClose;

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            var userIds = parameters.ContainsKey(Resources.UserIdList) ? parameters.GetValue<List<string>>(Resources.UserIdList) : new List<string>();
            foreach (var leverans in GetAvailibleObjects())
            {
                leverans.IsSelected = userIds.Any(id => string.Equals(id, leverans.DeliveryUserID, StringComparison.OrdinalIgnoreCase));
                Leveranser.Add(leverans);
            }
        }
        #endregion
    }
}
