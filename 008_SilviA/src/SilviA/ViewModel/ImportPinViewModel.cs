/*
 * Backs a Prism dialog that imports files. When it opens, it passes the "FilePaths" string array
 * to the handler shared through ImportHandlers.ProductInstructionListHandlerObject and exposes
 * that handler's ImportPresentationObjectList for binding. Closing goes through
 * CloseDialogCommand, whose string argument picks the button result. On OK, the handler is first
 * asked for a version message based on HanteraVersionerChecked, and any non-blank text is shown
 * before RequestClose is raised.
 */
using App.Threading;
using Prism.Commands;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;

namespace SilviA.ViewModel 
{
    public class ImportPinViewModel : EventHandlingHelperClass, IDialogAware
    {
        #region Private Fields

        private IDialogService _dialogService;
        private DelegateCommand<string> _closeDialogCommand;

        /// <summary>
        /// Backing delegate for RequestClose; Prism's dialog service subscribes to it and closes
        /// the window when it is invoked.
        /// </summary>
        private System.Action<IDialogResult> _requestClose;

        /// <summary>
        /// Set in OnDialogOpened to the shared handler object, so it stays null until the dialog
        /// has been opened with parameters.
        /// </summary>
        internal ImportHandlers importHandler;

        private string title = "Sätt ihop lastbärare";

        #endregion Private Fields

        #region Constructors

        public ImportPinViewModel(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Created on the first read and then reused, so every binding gets the same command
        /// instance.
        /// </summary>
        public DelegateCommand<string> CloseDialogCommand =>
                    _closeDialogCommand ?? (_closeDialogCommand = new DelegateCommand<string>(CloseDialog));

        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value, nameof(Title)); }
        }

        #endregion Public Properties

        #region Events

        public event System.Action<IDialogResult> RequestClose
        {
            add
            {
                _requestClose += value;
            }

            remove
            {
                _requestClose -= value;
            }
        }

        #endregion Events

        #region Protected Methods

        protected virtual void CloseDialog(string parameter)
        {
            ButtonResult result = ButtonResult.None;

            // Matching uses lower case under the current culture, so "OK" and "ok" both give OK
            // and "continue" gives Cancel; anything else, including null, leaves None.
            if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "ok")
                result = ButtonResult.OK;
            else if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "continue")
                result = ButtonResult.Cancel;

            // Only an OK result asks for version text; a null or whitespace-only result shows no
            // message box.
            if (result == ButtonResult.OK)
            {
                var versionInfo = ImportHandlers.ProductInstructionListHandlerObject.ProduceVersionIntroMessage(HanteraVersionerChecked);

                if (!string.IsNullOrWhiteSpace(versionInfo))
                {
                    versionInfo.ShowMessageBox();
                }
            }

            // Raised for every result, so the dialog closes even when the result is None.
            RaiseRequestClose(new DialogResult(result));
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Does nothing when no handler has subscribed to RequestClose.
        /// </summary>
        public virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            _requestClose?.Invoke(dialogResult);
        }

        public virtual bool CanCloseDialog()
        {
            return true;
        }

        public virtual void OnDialogClosed()
        {
        }

        public virtual void OnDialogOpened(IDialogParameters parameters)
        {
            // Without parameters nothing is imported, and ImportPresentationObjectList keeps its
            // previous value.
            if (parameters == null)
                return;

            var strArr = parameters.GetValue<string[]>("FilePaths");

            importHandler = ImportHandlers.ProductInstructionListHandlerObject;
            importHandler.ImportStanForDInstructions(strArr);


            // Assigned after the import so the view binds to the list the handler has just filled.
            ImportPresentationObjectList = importHandler.ImportPresentationObjectList;
        }


        private ImportPresentationList importPresentationObjectList;
        public ImportPresentationList ImportPresentationObjectList
        {
            get { return importPresentationObjectList; }
            set { SetProperty(ref importPresentationObjectList, value, nameof(ImportPresentationObjectList)); }
        }

        /// <summary>
        /// Read only when OK is chosen, as the argument to ProduceVersionIntroMessage.
        /// </summary>
        bool hanteraVersionerChecked = false;
        public bool HanteraVersionerChecked
        {
            get { return hanteraVersionerChecked; }
            set { SetProperty(ref hanteraVersionerChecked, value, nameof(HanteraVersionerChecked)); }
        }
        #endregion Public Methods
    }
}
