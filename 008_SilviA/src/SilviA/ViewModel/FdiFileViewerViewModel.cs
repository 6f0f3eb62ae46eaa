/*
 * A Prism dialog view model that lists the deliveries returned by DeliveryHelper, ticks those
 * whose DeliveryUserID is in a list passed in when the dialog opens, and reports the user's
 * changes when it closes. OnDialogOpened reads that list from the dialog parameters and hands it
 * to LoadDeliveries, which fills LeveransCollection, ticks the matches and raises
 * ViewModelLoadedEvent. CloseDialog turns the button text into a ButtonResult, compares the ticked
 * IDs with the list kept in ValdaOlnfiler, exports on OK and raises RequestClose. ValdaOlnfiler is
 * set during loading and read on closing, so LoadDeliveries has to run before CloseDialog.
 */
using App.Threading;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace SilviA.ViewModel
{
    public class FdiFileViewerViewModel : EventHandlingHelperClass, IDialogAware
    {
        /// <summary>
        /// The view model that the viewer's XAML creates; it has no dialog service.
        /// </summary>
        public FdiFileViewerViewModel()
        {
        }

        /// <summary>
        /// Stores the given dialog service in dialogService.
        /// </summary>
        public FdiFileViewerViewModel(DialogService dialogService)
        {
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Expects a non-null list; an empty list leaves every delivery unticked.
        /// </summary>
        internal void LoadDeliveries(List<string> oln_filer)
        {
            ShowOkCancelButtons = true;
            ValdaOlnfiler = new List<string>();
            oln_filer.ForEach(x => ValdaOlnfiler.Add(x.ToLowerInvariant()));
            // ValdaOlnfiler holds the caller's list as given; CloseDialog compares against it with
            // OrdinalIgnoreCase, so the letter case of its entries does not matter.
            ValdaOlnfiler = oln_filer;

            // Clearing first means that opening the dialog again does not add the deliveries a
            // second time.
            LeveransCollection.Clear();

            // When SomDataLaddades returns true, a localized remark is shown before the list is
            // filled.
            if (DeliveryHelper.SomDataLaddades())
            {
                LanguageHandler.GetLanguageText(nameof(GlobalStrings.RemarkK20Key), nameof(GlobalStrings.RemarkK20Text)).ShowMessageBox();
            }

            DeliveryHelper.SomData().ForEach(LeveransCollection.Add);

            if (oln_filer != null)
            {
                if (oln_filer.Any())
                {
                    foreach (var item in LeveransCollection)
                    {
                        // Matching ignores case, so "ABC01" in the list ticks a delivery whose ID
                        // is "abc01".
                        if (oln_filer.Any(x => x.ToLowerInvariant() == item.DeliveryUserID.ToLowerInvariant()))
                        {
                            item.IsSelected = true;
                        }
                    }
                }
            }

            // Raised only after the ticks are set, with this as the sender and null arguments.
            ViewModelLoadedEvent?.Invoke(this, null);
        }

        private DialogService dialogService = null;
        List<string> ValdaOlnfiler = null;

        public event EventHandler ViewModelLoadedEvent = null;

        /// <summary>
        /// Created on the first read, so it is never null; assignments go through SetProperty.
        /// </summary>
        public ObservableCollection<Leverans> LeveransCollection { get => leveransCollection ?? (leveransCollection = new ObservableCollection<Leverans>()); set => SetProperty(ref leveransCollection, value); }
        private ObservableCollection<Leverans> leveransCollection = null;

        public bool ShowOkCancelButtons { get => showOkCancelButtons; set => SetProperty(ref showOkCancelButtons, value); }
        private bool showOkCancelButtons = true;

        #region Dialog specific methods

        /// <summary>
        /// Built once on first use; the command's string parameter goes to CloseDialog.
        /// </summary>
        public Prism.Commands.DelegateCommand<string> CloseDialogCommand => InternalCloseDialogCommand ?? (InternalCloseDialogCommand = new Prism.Commands.DelegateCommand<string>(CloseDialog));
        private Prism.Commands.DelegateCommand<string> InternalCloseDialogCommand;

        protected virtual void CloseDialog(string parameter)
        {
            ButtonResult result = ButtonResult.None;

            // Both sides are lowered with the current culture, so "Ok" gives OK and "CANCEL" gives
            // Cancel; null or any other text keeps None.
            if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == nameof(ButtonResult.OK).ToLower(System.Globalization.CultureInfo.CurrentCulture))
                result = ButtonResult.OK;
            else if (parameter?.ToLower(System.Globalization.CultureInfo.CurrentCulture) == nameof(ButtonResult.Cancel).ToLower(System.Globalization.CultureInfo.CurrentCulture))
                result = ButtonResult.Cancel;

            DialogParameters prms = new DialogParameters();

            List<string> V_valda_olnfiler = LeveransCollection.Where(x => x.IsSelected == true).Select(x => x.DeliveryUserID.ToLowerInvariant()).ToList();
            // Example: a start list of ["A1","B2"] with ["a1","c3"] ticked gives added ["c3"],
            // removed ["B2"] and HasChanges true.
            List<string> Lagts_till_olnfiler = V_valda_olnfiler.Except(ValdaOlnfiler, StringComparer.OrdinalIgnoreCase).ToList();
            List<string> Bortplockade_olnfiler = ValdaOlnfiler.Except(V_valda_olnfiler, StringComparer.OrdinalIgnoreCase).ToList();

            HasChanges = Lagts_till_olnfiler.Any() || Bortplockade_olnfiler.Any();
            prms.Add(nameof(HasChanges), HasChanges);
            // On the way out this key carries Leverans objects, while OnDialogOpened reads a
            // List<string> under the same key.
            prms.Add(nameof(ValdaOlnfiler), LeveransCollection.Where(x => x.IsSelected == true).ToList());

            // OK exports the ticked deliveries; without an export folder the user picks one first.
            if (result == ButtonResult.OK && (Directory.Exists(Settings.Default.FdiExportFolder) || SelectExportFolder()))
            {
                DeliveryHelper.ExportDeliveries(LeveransCollection.Where(x => x.IsSelected == true).ToList());
            }

            // The close request is raised whether or not an export ran, with the same parameters
            // in either case.
            RaiseRequestClose(new DialogResult(result, prms));
        }

        /// <summary>
        /// Asks for the FDI export folder and keeps it in the settings; false when none is chosen.
        /// </summary>
        private static bool SelectExportFolder()
        {
            using (var folderBrowserDialog = new FolderBrowserDialogEx())
            {
                // The browser starts in the user's Personal (Documents) folder.
                folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (folderBrowserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
                Settings.Default.FdiExportFolder = folderBrowserDialog.SelectedPath;
                // Saving keeps the folder, so later exports pass the Directory.Exists check and
                // skip this prompt.
                Settings.Default.Save();
                return true;
            }
        }

        public virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            RequestClose?.Invoke(dialogResult);
        }

        /// <summary>
        /// Closing is never blocked.
        /// </summary>
        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        /// <summary>
        /// With no parameters or no ValdaOlnfiler key, an empty list is loaded and nothing is
        /// ticked.
        /// </summary>
        public void OnDialogOpened(IDialogParameters parameters)
        {
            List<string> TmpoSentFiles = new List<string>();

            if (parameters != null)
            {
                if (parameters.ContainsKey(nameof(ValdaOlnfiler)))
                {
                    TmpoSentFiles = parameters.GetValue<List<string>>(nameof(ValdaOlnfiler));
                }
            }
            LoadDeliveries(TmpoSentFiles);
        }

        #endregion

        public event Action<IDialogResult> RequestClose;

        #region Fixat värde på Title egenskapen
        /// <summary>
        /// nameof yields the fixed text "CaptionKey" and does not look up a caption.
        /// </summary>
        public string Title => nameof(GfXML.CaptionKey);
        #endregion
    }
}
