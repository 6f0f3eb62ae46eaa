/*
 * Runs an import dialog. On opening, it reads a file-name array from the dialog parameters and
 * builds Leverans objects through DeliveryHelper. Items whose DeliveryUserID already appears in
 * the export file list get a note, and all items are added to an observable list for display.
 * Closing with "save" passes the distinct paths and DeliveryUserIDs of the listed items to
 * DeliveryHelper and shows any non-blank message it returns. Every close raises RequestClose so
 * the Prism dialog service can close the window.
 */
namespace SilviA.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using global::App.Threading;
    using Prism.Commands;
    using Prism.Services.Dialogs;
    using SilviA.Classes;
    using SilviA.Dialogs;

    public class ImportFdiViewModel : EventHandlingHelperClass, IDialogAware
    {
        private IDialogService dialogService;
        /// <summary>
        /// Created on the first read of CloseDialogCommand and reused afterwards, so bindings
        /// always get the same command instance.
        /// </summary>
        private DelegateCommand<string> _closeDialogCommand;
        private string _title = GlobalStrings.ImportHEAD;
        private ObservableCollection<Leverans> importPOs;

        public ImportFdiViewModel(IDialogService dialogService)
        {
            this.dialogService = dialogService;
        }

        public DelegateCommand<string> CloseDialogCommand
        {
            get
            {
                if (_closeDialogCommand == null)
                    _closeDialogCommand = new DelegateCommand<string>(CloseDialog);

                return _closeDialogCommand;
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        public event Action<IDialogResult> RequestClose;

        /// <summary>
        /// The parameter is lower-cased with the current culture, so "Save" gives OK and "CANCEL"
        /// gives Cancel, while null or any other text leaves None. Only OK runs the import
        /// calculation, but the dialog is asked to close in every case.
        /// </summary>
        protected virtual void CloseDialog(string parameter)
        {
            ButtonResult result = ButtonResult.None;

            if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "save")
            {
                result = ButtonResult.OK;
            }
            else if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "cancel")
            {
                result = ButtonResult.Cancel;
            }

            if (result == ButtonResult.OK)
            {
                // Distinct makes several list entries from the same file count once.
                List<string> testList = ImportPresentationObjectList.Select(w => w.Path).Distinct().ToList();

                List<string> deliveryUserIDs = ImportPresentationObjectList.Select(w => w.DeliveryUserID).Distinct().ToList();

                string s = DeliveryHelper.CalculateLeveransnrFromFileList(testList, deliveryUserIDs);

                if (!string.IsNullOrWhiteSpace(s))
                {
                    DialogServiceExtensions.ShowMessageBox(s);
                }
            }
            RaiseRequestClose(new DialogResult(result));
        }

        public virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            RequestClose?.Invoke(dialogResult);
        }

        public virtual bool CanCloseDialog() => true;

        public virtual void OnDialogClosed()
        {
        }

        public virtual void OnDialogOpened(IDialogParameters parameters)
        {
            if (parameters == null)
            {
                return;
            }

            // If the array is missing or null, setup ends and the list stays empty.
            string[] filenames = parameters.GetValue<string[]>(GlobalStrings.Files);

            if (filenames == null)
            {
                return;
            }

            List<Leverans> ret = DeliveryHelper.CreateLeveransObject(filenames.ToList(), false);

            List<Leverans> nelcklist = DeliveryHelper.GetExportFileList();
            foreach (Leverans item in ret)
            {
                // Matching uses DeliveryUserID alone, and a matching item is still added, only
                // with a note.
                if (nelcklist.FirstOrDefault(w => w.DeliveryUserID == item.DeliveryUserID) != null)
                {
                    item.Note = LanguageHandler.GetLanguageText("ImportHandler", GlobalStrings.FileAlreadyInourSystem);
                }
            }

            ret.ForEach(AddToImportPOList);
        }

        public ObservableCollection<Leverans> ImportPresentationObjectList
        {
            get
            {
                // Created on demand, so AddToImportPOList can call Add even if nothing has
                // assigned the list yet.
                if (importPOs == null)
                {
                    importPOs = new ObservableCollection<Leverans>();
                }

                return importPOs;
            }
            set { SetProperty(ref importPOs, value); }
        }

        private void AddToImportPOList(Leverans p)
        {
            ImportPresentationObjectList.Add(p);
        }
    }
}
