using C1.WPF;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using System;
using SilviA.Classes;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Serialization;
using SilviA.Dialogs;
using SilviA.Helpers;
using SilviA.UserControls;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using Prism.Services.Dialogs;
using App.Threading;

namespace SilviA.ViewModel
{
    public partial class MainWindowHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Returns true when a grid was captured, either kept from before or newly found. A grid
        /// outside allowedGridNames clears the capture.
        /// </summary>
        private bool CaptureFocusedDataGrid()
        {
            if (focusedDataGrid != null)
            {
                // If a grid is already captured and focus is on the button with this name, the
                // capture is kept as it is. Focus moving to that button must not lose the grid it
                // acts on.
                if (Keyboard.FocusedElement is Button)
                {
                    if (((Button)Keyboard.FocusedElement).Name == Strings.GetString(121574))
                    {
                        return true;
                    }
                }
            }

            DataGrid dataGrid;

            if (Keyboard.FocusedElement is DataGridCell dataGridCell)
            {
                DependencyObject dependencyObject = dataGridCell;
                // Focus usually sits on a cell, not on the grid, so walk up the visual tree to the
                // owning DataGrid.
                while (dependencyObject != null && !(dependencyObject is DataGrid))
                {
                    dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
                }

                if (dependencyObject != null)
                {
                    dataGrid = dependencyObject as DataGrid;
                }
                else
                {
                    // A cell with no DataGrid ancestor leaves focusedDataGrid unchanged and
                    // reports no capture.
                    return false;
                }
                
            }
            else
            {
                dataGrid = Keyboard.FocusedElement as DataGrid;
            }

            if (dataGrid != null)
            {
                if (allowedGridNames.Contains(dataGrid.Name))
                {
                    focusedDataGrid = dataGrid;
                    return true;
                }
            }

            focusedDataGrid = null;
            return false;
        }

        /// <summary>
        /// The new project has no FilePath, so price analysis and FOI export stay disabled until it
        /// is saved, because both need File.Exists on that path.
        /// </summary>
        private void OpenNewSimProj()
        {
            var fileInfoItem = new FileInfoItem
            {
                FileName = LanguageHandler.GetLanguageText(Strings.GetString(25238), Strings.GetString(121621)),
                FileType = Strings.GetString(4471),
                ExportEnabled = false,
                SaveEnabled = true,
                StanForD2010Version = AppInfo.SupportedStanForDVersion
            };

            var simProjUserControl = new SimProjUserControl();
            simProjUserControl.SaveAsOin = new SimProjUserControl.SaveAsOinCommand(AddObjectDefinitionTab);
            simProjUserControl.OpenHpr = new SimProjUserControl.OpenHprOinCommand(OpenHprFile);
            CreateView(simProjUserControl, fileInfoItem);
        }

        private void OpenSimProjFile(string filePath)
        {
            // A project opened as a file (Open, drop, recent files, command line) is gated by the
            // same licence as ShowSimulationPopupCommand.
            if (!LicensingHandler.SimuleringLicensed)
            {
                return;
            }

            if (!System.IO.File.Exists(filePath))
            {
                // Callers must check the path first. A missing file throws before any view is
                // built.
                throw new Exception();
            }

            var simProjUserControl = new SimProjUserControl(filePath);
            simProjUserControl.SaveAsOin = new SimProjUserControl.SaveAsOinCommand(AddObjectDefinitionTab);
            simProjUserControl.OpenHpr = new SimProjUserControl.OpenHprOinCommand(OpenHprFile);

            var fileInfoItem = new FileInfoItem
            {
                FileName = System.IO.Path.GetFileName(filePath),
                FilePath = filePath,
                FileType = Strings.GetString(4471),
                SaveEnabled = true,
                StanForD2010Version = AppInfo.SupportedStanForDVersion
            };

            CreateView(simProjUserControl, fileInfoItem);
            // The path goes into the recent list only after the view is created, so a failing
            // CreateView does not record it.
            recentFileList.AddFile(filePath);
        }

        /// <summary>
        /// The new tab has no FilePath and stays unsaved until the user saves it.
        /// </summary>
        private void AddObjectDefinitionTab(object sender, IEnumerable<ProductInstructionInfo> productInstructions)
        {
            var fileInfoItem = new FileInfoItem
            {
                FileName = LanguageHandler.GetLanguageText(Strings.GetString(66847), Strings.GetString(117881)),
                FileType = Strings.GetString(74582),
                SaveEnabled = true
            };

            var objectDefinitionUserControl = new UserControls.StanForD_v2p1.ObjectDefinitionUserControl(productInstructions);
            CreateView(objectDefinitionUserControl, fileInfoItem);
        }

        private void OpenHprFile(object sender, string filePath)
        {
            OpenHprInstruction(filePath);
        }

        public RelayCommand ShowSimulationPopupCommand
        {
            // Created on first read and cached in moveDownCommand. The setter replaces the cached
            // command and raises the change notification.
            get => moveDownCommand ?? (moveDownCommand =
                       new RelayCommand(obj => OpenSimProj(),
                           obj => CanShowSimulation()));
            set => SetProperty(ref moveDownCommand, value, nameof(ShowSimulationPopupCommand));
        }

        private bool CanShowSimulation()
        {
            if (!LicensingHandler.SimuleringLicensed)
            {
                return false;
            }

            return true;
        }

        private void OpenSimProj()
        {
            // The licence is checked again here so a direct call is gated like the command.
            if (!LicensingHandler.SimuleringLicensed)
            {
                return;
            }

            // A cancelled selection does nothing. A chosen path that does not exist starts a new,
            // unnamed project, and the path itself is not used.
            if (SelectFilePath(out string filePath))
            {
                if (System.IO.File.Exists(filePath))
                {
                    OpenSimProjFile(filePath);
                }
                else
                {
                    OpenNewSimProj();
                }
            }
        }

        /// <summary>
        /// The setting holds "key*value" entries joined by '|'. For example "a*1|b*2" gives {a:1,
        /// b:2}. Entries that do not split into exactly two parts are dropped, so an empty setting
        /// gives an empty dictionary. A duplicate key makes ToDictionary throw.
        /// </summary>
        private Dictionary<string, string> GetSavedSimProjs()
        {
            var splitParts = SilviA.Properties.Settings.Default.SimProjs.Split('|');
            return splitParts.Select(x => x.Split('*')).Where(x => x.Length == 2).ToDictionary(x => x[0], y => y[1]);
        }

        /// <summary>
        /// Replaces the whole stored list and persists it at once. Keys and values must not contain
        /// '|' or '*', since they are joined without escaping and would not read back the same.
        /// </summary>
        private void SaveSimProjs(Dictionary<string,string> newSimulationFilePaths)
        {
            var settings = SilviA.Properties.Settings.Default;
            settings.SimProjs = string.Join("|", newSimulationFilePaths.Select(keyvaluePair => keyvaluePair.Key + "*" + keyvaluePair.Value).ToArray());
            SilviA.Properties.Settings.Default.Save();
        }

        public RelayCommand ShowAnalyzePriceGuideCommand
        {
            get => addRowCommand ?? (addRowCommand =
                       new RelayCommand(obj => AnalyzePriceGuide(),
                           obj => CanAnalyzePriceGuide()));
            set => SetProperty(ref addRowCommand, value, nameof(ShowAnalyzePriceGuideCommand));
        }

        /// <summary>
        /// Analysis needs a tab backed by a file that exists on disk. Object definitions need both
        /// the Aptering and StanForD2010 licences, this other file type needs only Aptering, and
        /// any other type is refused.
        /// </summary>
        private bool CanAnalyzePriceGuide()
        {
            if (SelectedTabItem == null)
            {
                return false;
            }

            if (!(SelectedTabItem.Header is FileInfoItem selectedFileInfo) || !System.IO.File.Exists(selectedFileInfo.FilePath))
            {
                return false;
            }

            var headerFileInfo = SelectedTabItem.Header as FileInfoItem;

            if (headerFileInfo == null)
            {
                return false;
            }

            if (headerFileInfo.FileType == Strings.GetString(74582))
            {
                if (!LicensingHandler.ApteringLicensed || !LicensingHandler.StanForD2010Licensed)
                {
                    return false;
                }

                return true;
            }

            if (headerFileInfo.FileType == Strings.GetString(2504))
            {
                if (!LicensingHandler.ApteringLicensed)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        private void AnalyzePriceGuide()
        {
            RunAnalyzePriceGuide();
        }

        private void RunAnalyzePriceGuide()
        {
            if (SelectedTabItem == null)
            {
                return;
            }

            // These checks repeat CanAnalyzePriceGuide because the method can also be reached
            // without the command's CanExecute.
            if (SelectedTabItem.Header is FileInfoItem selectedFileInfo && System.IO.File.Exists(selectedFileInfo.FilePath))
            {
                var selectedFileType = selectedFileInfo.FileType;
                {
                    if (selectedFileType == Strings.GetString(74582))
                    {
                        if (SelectedTabItem.Content == null)
                        {
                            return;
                        }

                        if (SelectedTabItem.Content is UserControls.StanForD_v2p1.ObjectDefinitionUserControl)
                        {
                            var objectDefinitionHandler =
                                ((UserControls.StanForD_v2p1.ObjectDefinitionUserControl)SelectedTabItem.Content).ObjectDefinitionHandler;
                            // Only the first object definition is read. The list must hold at
                            // least one, or indexing throws.
                            var productUserIds = objectDefinitionHandler.ObjectInstruction.ObjectDefinition[0]
                                .ProductUserID.Select(x => x.Value).ToList();

                            if (productUserIds.Count == 0)
                            {
                                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(47626), Strings.GetString(121772)));
                                return;
                            }

                            var aptFilePaths = new List<string>();
                            // Product IDs are matched by exact name against the imported price
                            // list file items. Only items whose file still exists count.
                            foreach (var productUserId in productUserIds) // matcha mot prislistenamn
                            {
                                var prislistItem = ImportHandlers.ProductInstructionListHandlerObject.FileItemList.Find(fileItem => fileItem.Name == productUserId);
                                if (prislistItem != null)
                                {
                                    if (System.IO.File.Exists(prislistItem.Path))
                                    {
                                        aptFilePaths.Add(prislistItem.Path);
                                    }
                                }
                            }

                            // The v2p1 analysis opens only if at least one product resolves to an
                            // existing price list file.
                            if (aptFilePaths.Count == 0)
                            {
                                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(47626), Strings.GetString(121772)));
                                return;
                            }

                            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton);
                            popupWindow.AddUserControl(new UserControls.StanForD_v2p1.AnalyzePriceListUserControl(objectDefinitionHandler), LanguageHandler.GetLanguageText(Strings.GetString(3676), Strings.GetString(121803)), ResizeMode.CanResizeWithGrip);
                            var viewResult = popupWindow.ShowDialog();
                        }
                        else if (SelectedTabItem.Content is UserControls.StanForD_v3p6.ObjectDefinitionUserControl)
                        {
                            var objectDefinitionHandler =
                                ((UserControls.StanForD_v3p6.ObjectDefinitionUserControl)SelectedTabItem.Content).GetObjectDefinitionHandler();
                            var productUserIds = objectDefinitionHandler.ObjectInstruction.ObjectDefinition.ProductUserID.Select(x => x.Value).ToList();

                            if (productUserIds.Count == 0)
                            {
                                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(47626), Strings.GetString(121772)));
                                return;
                            }

                            var aptFilePaths = new List<string>();
                            foreach (var productUserId in productUserIds) // matcha mot prislistenamn
                            {
                                var prislistItem = ImportHandlers.ProductInstructionListHandlerObject.FileItemList.Find(fileItem => fileItem.Name == productUserId);
                                if (prislistItem != null)
                                {
                                    if (System.IO.File.Exists(prislistItem.Path))
                                    {
                                        aptFilePaths.Add(prislistItem.Path);
                                    }
                                }
                            }


                            var analyzePriceuserControl = new UserControls.StanForD_v3p6.AnalyzePriceListUserControl(objectDefinitionHandler);
                            // For v3p6 the popup opens only when the instruction passes
                            // ValidateOin. Otherwise the same message as the v2p1 case is shown.
                            if (analyzePriceuserControl.ValidateOin(objectDefinitionHandler))
                            {
                                var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton);
                                popupWindow.AddUserControl(analyzePriceuserControl, LanguageHandler.GetLanguageText(Strings.GetString(3676), Strings.GetString(121803)), ResizeMode.CanResizeWithGrip);
                                var viewResult4 = popupWindow.ShowDialog();

                            }
                            else
                            {
                                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(47626), Strings.GetString(121772)));
                            }
                        }
                        else if (SelectedTabItem.Content is UserControls.ObjectDefinitionUserControl objectDefinitionView)
                        {
                            // A 4.0 or 4.1 object instruction (or a new one) opens the 4.1 analysis, as
                            // the 3.6 one opens the 3.6 analysis.
                            var objectDefinitionHandler = objectDefinitionView.GetObjectDefinitionHandler();
                            var analyzePriceuserControl = new AnalyzePriceListUserControl(objectDefinitionHandler);
                            if (analyzePriceuserControl.ValidateOin(objectDefinitionHandler))
                            {
                                var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton);
                                popupWindow.AddUserControl(analyzePriceuserControl, LanguageHandler.GetLanguageText(Strings.GetString(3676), Strings.GetString(121803)), ResizeMode.CanResizeWithGrip);
                                popupWindow.ShowDialog();
                            }
                            else
                            {
                                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(47626), Strings.GetString(121772)));
                            }
                        }
                    }
                    else if (selectedFileType == Strings.GetString(2504))
                    {
                        // For this file type the tab content must be an AptFileUserControl, as the
                        // direct cast throws otherwise. Its content is converted to a v2p1 object
                        // instruction for the v2p1 analysis control.
                        var aptOin = ((AptFileUserControl)SelectedTabItem.Content).GetAptFileAsStanForDV2p1ObjectInstruction();
                        var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton);
                        popupWindow.AddUserControl(new UserControls.StanForD_v2p1.AnalyzePriceListUserControl(aptOin), LanguageHandler.GetLanguageText(Strings.GetString(3676), Strings.GetString(121803)), ResizeMode.CanResizeWithGrip);
                        var viewResult = popupWindow.ShowDialog();
                    }
                }
            }
        }

        public RelayCommand ShowSettingsCommand
        {
            get => removeRowCommand ?? (removeRowCommand =
                       new RelayCommand(obj => ShowSettingsDialog()));
            set => SetProperty(ref removeRowCommand, value, nameof(ShowSettingsCommand));
        }

        private void ShowSettingsDialog()
        {
            var popupWindow = new PopupWindow{WindowStartupLocation = WindowStartupLocation.CenterOwner};
            popupWindow.AddUserControl(new SettingsUserControl(), LanguageHandler.GetLanguageText(Strings.GetString(2707), Strings.GetString(121911)), ResizeMode.NoResize);
            // ShowDialog is modal, so the lines below run after the settings window closes and
            // pick up any change it made to the licensed user or the language.
            var viewResult = popupWindow.ShowDialog();
            MainWindowInstance.LicensedUserLabel.Content = LicensingHandler.LicensedUser;
            // The row price column is hidden for this one language setting and shown for every
            // other.
            if (SilviA.Properties.Settings.Default.Language == Strings.GetString(89029))
            {
                ShowRowPriceVisibility = Visibility.Collapsed;
            }
            else
            {
                ShowRowPriceVisibility = Visibility.Visible;
            }
        }

        public RelayCommand ExportFdi
        {
            get => exportFdiCommand ?? (exportFdiCommand =
                       new RelayCommand(obj => ShowFdiExportDialog(), obj => CanExportPin()));
            set => SetProperty(ref exportFdiCommand, value, nameof(ExportFdi));
        }

        private void ShowFdiExportDialog()
        {
            // The FDI export needs a configured output directory that exists. Without one, a
            // message is shown and the dialog is not opened.
            if (string.IsNullOrWhiteSpace(SilviA.Properties.Settings.Default.FdiFilePath) ||
                !System.IO.Directory.Exists(SilviA.Properties.Settings.Default.FdiFilePath))
            {
                SilviA.Dialogs.DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Strings.GetString(117549), Strings.GetString(121947)));
                return;
            }

            dialogService.ShowDialog("ExportFdiDialog", null, null);
        }

        /// <summary>
        /// FDI export is gated by the Skotarinstruktioner and StanForD2010 licences.
        /// </summary>
        private bool CanExportPin()
        {
            if (!LicensingHandler.SkotarinstruktionerLicensed || !LicensingHandler.StanForD2010Licensed)
            {
                return false;
            }

            return true;
        }

        public RelayCommand ExporteraPin
        {
            get => exportPinCommand ?? (exportPinCommand =
                       new RelayCommand(obj => ShowPinDialog(),
                           obj => CanUseApteringFeatures()));
            set => SetProperty(ref exportPinCommand, value, nameof(ExporteraPin));
        }

        /// <summary>
        /// The PIN dialog needs both the Aptering and StanForD2010 licences.
        /// </summary>
        private static bool CanUseApteringFeatures()
        {
            if (!LicensingHandler.ApteringLicensed || !LicensingHandler.StanForD2010Licensed)
            {
                return false;
            }

            return true;
        }

        private void ShowPinDialog()
        {
            dialogService.ShowDialog("CreatePinDialog", null, null);
        }

        public RelayCommand ExportOin
        {
            get => exitCommand ?? (exitCommand =
                       new RelayCommand(obj => ExportOinToAptFile(),
                           obj => CanExportFoi()));
            set => SetProperty(ref exitCommand, value, nameof(ExportOin));
        }

        private void ExportOinToAptFile()
        {
            if (SelectedTabItem == null)
            {
                return;
            }

            // Only a FileInfoItem header with another file type stops here. A header of any other
            // kind falls through to the content check.
            if (SelectedTabItem.Header is FileInfoItem fileInfoItem && fileInfoItem.FileType != Strings.GetString(74582))
            {
                return;
            }

            var popupWindow = new PopupWindow{WindowStartupLocation = WindowStartupLocation.CenterOwner};

            // An object definition is exported with its products as they stand in the tab, saved
            // or not; a 4.0 or 4.1 one (also a new one) is turned into 3.6 first. Any other content
            // leaves the popup unused.
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.ObjectInstructionType objectInstruction = null;
            if (SelectedTabItem.Content is UserControls.StanForD_v3p6.ObjectDefinitionUserControl objectDefinitionUserControl)
            {
                objectDefinitionUserControl.GetObjectDefinitionHandler().PrepareForSave();
                objectInstruction = objectDefinitionUserControl.GetObjectDefinitionHandler().ObjectInstruction;
            }
            else if (SelectedTabItem.Content is UserControls.ObjectDefinitionUserControl objectDefinitionUserControl41)
            {
                var handler = objectDefinitionUserControl41.GetObjectDefinitionHandler();
                handler.SetSaveInformation();
                objectInstruction = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p6(handler.ObjectInstruction);
            }

            if (objectInstruction != null)
            {
                // popupWindow is passed by ref, and the added user control is read from it after
                // the dialog returns.
                var viewResult = OinExportDialogs.ShowOinExport(objectInstruction, ref popupWindow, true);
                if (viewResult.HasValue && viewResult.Value)
                {
                    if (popupWindow.GetAddedUserControl() is UserControls.StanForD_v3p6.OinExportUserControl oinExportUserControl)
                    {
                        // The instruction is saved only when the dialog was confirmed and the
                        // chosen APT file exists on disk.
                        if (!string.IsNullOrWhiteSpace(oinExportUserControl.AptFilePath) && System.IO.File.Exists(oinExportUserControl.AptFilePath))
                        {
                            SaveToFoi(oinExportUserControl.AptFilePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The OIN export (ExportOin) needs an object definition tab, saved or not (it works on the
        /// instruction in the tab), and both the Aptering and StanForD2010 licences.
        /// </summary>
        private bool CanExportFoi()
        {
            if (SelectedTabItem != null)
            {
                if (SelectedTabItem.Header is FileInfoItem fileInfoItem)
                {

                    var headerFileInfo = SelectedTabItem.Header as FileInfoItem;

                    if (headerFileInfo == null)
                    {
                        return false;
                    }

                    if (headerFileInfo.FileType == Strings.GetString(74582))
                    {
                        if (!LicensingHandler.ApteringLicensed || !LicensingHandler.StanForD2010Licensed)
                        {
                            return false;
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        public RelayCommand ExportFoi
        {
            // Runs ExportFdi_OnClick on a tab of an existing FOI file, which its view model reads,
            // behind the same licences as ExportOin.
            get => exportFoiCommand ?? (exportFoiCommand =
                       new RelayCommand(ExportFdi_OnClick,
                           obj => SelectedTabItem?.Header is FileInfoItem fileInfoItem && fileInfoItem.FileTypeEnum == FileTypeEnum.Foi
                                  && System.IO.File.Exists(fileInfoItem.FilePath) && CanUseApteringFeatures()));
            set => SetProperty(ref exportFoiCommand, value, nameof(ExportFoi));
        }
    }
}
