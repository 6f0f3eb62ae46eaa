/*
 * Backs a Prism dialog that shows the text passed in the "Message" parameter and lets the user opt
 * out of seeing it again. Any close command returns OK. If DontShowAgain is checked, the running
 * application's version is first written to the HasShownImportantInfo setting and saved.
 */
using Prism.Commands;
using Prism.Services.Dialogs;
using SilviA.Classes;
using System;
using System.Reflection;
using System.Windows;

namespace SilviA.ViewModel 
{
    public class ImportantInfoDialogViewModel : EventHandlingHelperClass, IDialogAware
    {
        #region Model

        private string message;
        public string Message
        {
            get { return message; }
            set { SetProperty(ref message, value, nameof(Message)); }
        }

        private bool dontShowAgain;
        public bool DontShowAgain
        {
            get { return dontShowAgain; }
            set { SetProperty(ref dontShowAgain, value, nameof(DontShowAgain)); }
        }

        #endregion Model

        #region Private Fields

        private DelegateCommand<string> _closeDialogCommand;

        /// <summary>
        /// Backing delegate for RequestClose; Prism's dialog service subscribes to it and closes
        /// the window when it is invoked.
        /// </summary>
        private Action<IDialogResult> _requestClose;

        private string title = "Viktig information";

        #endregion Private Fields


        #region Constructors

        public ImportantInfoDialogViewModel()
        {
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

        public event Action<IDialogResult> RequestClose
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
            if (DontShowAgain)
            {
                SilviA.Properties.Settings.Default.HasShownImportantInfo = Assembly.GetEntryAssembly().GetName().Version.ToString();
                // Persists the user settings at once, only when the checkbox is set.
                SilviA.Properties.Settings.Default.Save();
            }
            // The command parameter is not read, so every close reports OK.
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }

        #endregion Protected Methods

        #region Public Methods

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
            // The text comes only from the "Message" dialog parameter and replaces any earlier
            // message.
            Message = parameters.GetValue<string>("Message");
        }

        #endregion Public Methods
    }
}
