using C1.WPF;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.StanForD;
using System;
using SilviA.Classes;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using SilviA.UserControls;
using Prism.Services.Dialogs;
using App.Threading;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The main window's state, its document tabs and the opening and saving of files.
    /// </summary>
    public partial class MainWindowHandler
    {
        private RelayCommand moveDownCommand;
        private RelayCommand addRowCommand;
        private RelayCommand removeRowCommand;
        private RelayCommand exportFdiCommand;
        private RelayCommand exportPinCommand;
        private RelayCommand exitCommand;
        private RelayCommand exportFoiCommand;

        private DataGrid focusedDataGrid;
        private readonly List<string> allowedGridNames = new List<string>();

        /// <summary>
        /// The dialog service of the program, made at start before the main window.
        /// </summary>
        private readonly IDialogService dialogService = App.DialogService;

        private readonly RecentFileList recentFileList = new RecentFileList();

        private C1TabItem selectedTabItem;
        private string currentFilePath;
        private string stanForD2010Version;
        private string dirtyLabel;
        private Visibility showRowPriceVisibility = Visibility.Visible;

        public static MainWindow MainWindowInstance { get; set; }

        /// <summary>
        /// Set while the main window restores its stored state.
        /// </summary>
        public bool Initializing { get; set; }

        public RecentFileList RecentFileListHandler
        {
            get { return recentFileList; }
        }

        /// <summary>
        /// The selected tab of the main window, bound to its tab control.
        /// </summary>
        public C1TabItem SelectedTabItem
        {
            get { return selectedTabItem; }
            set { SetProperty(ref selectedTabItem, value, nameof(SelectedTabItem)); }
        }

        public string CurrentFilePath
        {
            get { return currentFilePath; }
            set { SetProperty(ref currentFilePath, value, nameof(CurrentFilePath)); }
        }

        public string StanForD2010Version
        {
            get { return stanForD2010Version; }
            set { SetProperty(ref stanForD2010Version, value, nameof(StanForD2010Version)); }
        }

        public string DirtyLabel
        {
            get { return dirtyLabel; }
            set { SetProperty(ref dirtyLabel, value, nameof(DirtyLabel)); }
        }

        public Visibility ShowRowPriceVisibility
        {
            get { return showRowPriceVisibility; }
            set { SetProperty(ref showRowPriceVisibility, value, nameof(ShowRowPriceVisibility)); }
        }

        /// <summary>
        /// Opens a file in a new tab, in the view of its kind (FileInfoItem gives the kind), and
        /// puts it first in the recent files. A file of a kind that no view shows is not opened;
        /// a message says so, as it does when the file cannot be read.
        /// </summary>
        public void OpenFilePath(string filePath)
        {
            try
            {
                var fileInfoItem = new FileInfoItem(filePath);
                switch (fileInfoItem.FileTypeEnum)
                {
                    case FileTypeEnum.SimProj:
                        OpenSimProjFile(filePath);
                        return;
                    case FileTypeEnum.Pri:
                        // A classic production file is converted into a StanForD 2.1 production.
                        CreateView(new UserControls.StanForD_v2p1.HarvestedProductionUserControl(PriFil.ConvertPriToHprV2(filePath)), fileInfoItem);
                        break;
                    case FileTypeEnum.Stm:
                        // A classic stem file too, as a classic production file is.
                        CreateView(new UserControls.StanForD_v2p1.HarvestedProductionUserControl(StmFil.ConvertStmToHprV2(filePath)), fileInfoItem);
                        break;
                    case FileTypeEnum.Ktr:
                        // A classic control file opens in the 2.1 quality control view, whose
                        // handler converts it (Ktrfil.ConvertKtrToHqcV2).
                        CreateView(new UserControls.StanForD_v2p1.HarvestingQualityControlUserControl(filePath), fileInfoItem);
                        break;
                    case FileTypeEnum.Prl:
                        // A classic forwarder production file opens in the forwarded production
                        // view, which converts it (PrlToFprConverter).
                        CreateView(new UserControls.StanForD_v3p6.ForwardedProductionUserControl(filePath), fileInfoItem);
                        break;
                    case FileTypeEnum.Prd:
                        CreateView(new DiagramUserControl(fileInfoItem, new PrdFileHandler(filePath)), fileInfoItem);
                        break;
                    case FileTypeEnum.Apt:
                        CreateView(new AptFileUserControl(filePath), fileInfoItem);
                        break;
                    default:
                        OpenStanForDDocument(fileInfoItem);
                        return;
                }

                recentFileList.AddFile(filePath);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AppInfo.ProductLabel);
            }
        }

        /// <summary>
        /// Opens a StanForD 2010 file in a new tab: a version 2.1 file in the 2.1 view of its kind,
        /// any other version in the 3.6 view, where a kind has both. Object instructions of a version
        /// up to 3.6 open in the 3.6 editor, later ones in the 4.1 editor; envelopes in the envelope viewer.
        /// </summary>
        public void OpenStanForDDocument(string filePath)
        {
            OpenStanForDDocument(new FileInfoItem(filePath));
        }

        private void OpenStanForDDocument(FileInfoItem fileInfoItem)
        {
            string filePath = fileInfoItem.FilePath;
            bool version2p1 = fileInfoItem.StanForD2010Version == StanForD2010VersionEnum.V2P1;
            UserControl view;

            switch (fileInfoItem.FileTypeEnum)
            {
                case FileTypeEnum.Hpr:
                    view = version2p1 ? new UserControls.StanForD_v2p1.HarvestedProductionUserControl(filePath) : (UserControl)new UserControls.StanForD_v3p6.HarvestedProductionUserControl(filePath);
                    break;
                case FileTypeEnum.Thp:
                    view = version2p1 ? new UserControls.StanForD_v2p1.TotalHarvestedProductionUserControl(filePath) : (UserControl)new UserControls.StanForD_v3p6.TotalHarvestedProductionUserControl(filePath);
                    break;
                case FileTypeEnum.Mom:
                    view = new UserControls.StanForD_v2p1.OperationalMonitoringUserControl(filePath);
                    break;
                case FileTypeEnum.Hqc:
                    view = version2p1 ? new UserControls.StanForD_v2p1.HarvestingQualityControlUserControl(filePath) : (UserControl)new UserControls.StanForD_v3p6.HarvestingQualityControlUserControl(filePath);
                    break;
                case FileTypeEnum.Fpr:
                    view = new UserControls.StanForD_v3p6.ForwardedProductionUserControl(filePath);
                    break;
                case FileTypeEnum.Pin:
                    view = new UserControls.StanForD_v3p6.ProductDefinitionUserControl(filePath);
                    break;
                case FileTypeEnum.Spi:
                    view = version2p1 ? new UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl(filePath) : (UserControl)new UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl(filePath);
                    break;
                case FileTypeEnum.Oin:
                    view = fileInfoItem.StanForD2010Version <= StanForD2010VersionEnum.V3P6 ? new UserControls.StanForD_v3p6.ObjectDefinitionUserControl(filePath) : (UserControl)new ObjectDefinitionUserControl(filePath);
                    break;
                case FileTypeEnum.Boi:
                    view = new FellerBuncherObjectDefinitionUserControl(filePath);
                    break;
                case FileTypeEnum.Foi:
                    view = new UserControls.StanForD_v3p6.ForwardingObjectInstructionUserControl(filePath);
                    break;
                case FileTypeEnum.Fdi:
                    view = new ForwardingDeliveryInstructionUserControl(filePath);
                    break;
                case FileTypeEnum.Env:
                    view = new EnvelopeFilesUserControl(new FileInfo(filePath));
                    break;
                default:
                    MessageBox.Show(LanguageHandler.GetLanguageText("DialogsText", "UnknownFileType") + Environment.NewLine + filePath, AppInfo.ProductLabel);
                    return;
            }

            CreateView(view, fileInfoItem);
            recentFileList.AddFile(filePath);
        }

        /// <summary>
        /// Opens a harvested production file, such as one that a simulation has written.
        /// </summary>
        private void OpenHprInstruction(string filePath)
        {
            OpenStanForDDocument(filePath);
        }

        /// <summary>
        /// Opens a product instruction file of the library in its editor.
        /// </summary>
        internal void ForceEditProductFile(string filePath)
        {
            OpenStanForDDocument(filePath);
        }

        /// <summary>
        /// Returns false, and takes the file off the list, when the file is gone.
        /// </summary>
        public bool OpenRecentFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                recentFileList.RemoveFile(filePath);
                MessageBox.Show(LanguageHandler.GetLanguageText("DialogsText", "FileNotFound") + Environment.NewLine + filePath, AppInfo.ProductLabel);
                return false;
            }

            OpenFilePath(filePath);
            return true;
        }

        /// <summary>
        /// Adds the view as a new tab with the file item as header, and selects it.
        /// </summary>
        internal void CreateView(UserControl view, FileInfoItem fileInfoItem)
        {
            var tabItem = new C1TabItem
            {
                Header = fileInfoItem,
                Content = view
            };
            MainWindowInstance.ContentTabControlRef.Items.Add(tabItem);
            SelectedTabItem = tabItem;
        }

        /// <summary>
        /// Lets the user pick a file, or name a new one. False when the user cancels.
        /// </summary>
        internal bool SelectFilePath(out string filePath)
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                CheckFileExists = false
            };

            filePath = null;
            if (openFileDialog.ShowDialog() != true)
            {
                return false;
            }

            filePath = openFileDialog.FileName;
            return true;
        }

        /// <summary>
        /// Lets the user name the file that the tab is saved as, and gives the name to the tab and
        /// its document. False when the user cancels, and for a tab that cannot save (one whose
        /// document SaveAndClosTabItem does not save), which keeps its name.
        /// </summary>
        internal bool SelectSaveFilePath(C1TabItem tabItem)
        {
            if (!(tabItem?.Header is FileInfoItem fileInfoItem))
            {
                return false;
            }

            if (!(tabItem.Content is IDocumentFile || tabItem.Content is UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl || tabItem.Content is UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl))
            {
                return false;
            }

            var saveFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                FileName = fileInfoItem.FileName?.Replace("*", "")
            };
            if (saveFileDialog.ShowDialog() != true)
            {
                return false;
            }

            fileInfoItem.FilePath = saveFileDialog.FileName;
            fileInfoItem.FileName = Path.GetFileName(saveFileDialog.FileName);

            if (tabItem.Content is IDocumentFile document)
            {
                document.SetFileName(saveFileDialog.FileName);
            }
            else if (tabItem.Content is UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl spg1998)
            {
                spg1998.FileName = saveFileDialog.FileName;
            }
            else if (tabItem.Content is UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl spg2010)
            {
                spg2010.FileName = saveFileDialog.FileName;
            }

            // The header is set again so that the tab shows the new name.
            tabItem.Header = null;
            tabItem.Header = fileInfoItem;
            return true;
        }

        /// <summary>
        /// Saves the document of the tab; the caller closes the tab. A document without a file
        /// is first given one (SelectSaveFilePath); nothing is saved when the user cancels that.
        /// Returns false when nothing was saved (cancelled, refused or failed), so the caller
        /// keeps the tab.
        /// </summary>
        internal bool SaveAndClosTabItem(C1TabItem tabItem)
        {
            if (!(tabItem?.Header is FileInfoItem fileInfoItem))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(fileInfoItem.FilePath) && !SelectSaveFilePath(tabItem))
            {
                return false;
            }

            try
            {
                if (tabItem.Content is IDocumentFile document)
                {
                    document.Save();
                }
                else if (tabItem.Content is UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl spg1998)
                {
                    spg1998.SaveFile();
                }
                else if (tabItem.Content is UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl spg2010)
                {
                    spg2010.SaveFile();
                }
                else
                {
                    return false;
                }

                recentFileList.AddFile(fileInfoItem.FilePath);
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AppInfo.ProductLabel);
                return false;
            }
        }

        /// <summary>
        /// Shows the important information of this version, through the dialog service.
        /// </summary>
        internal void OpenInfoFile()
        {
            var parameters = new DialogParameters();
            parameters.Add("Message", LanguageHandler.GetLanguageText("DialogsText", "ImportantInfo"));
            dialogService.ShowDialog(nameof(Dialogs.ImportantInfoDialog), parameters, null);
        }

        /// <summary>
        /// Shows the library's product instruction files that are in a version the program does
        /// not use, to convert them; then reads the library again.
        /// </summary>
        internal void ImportProductInstructions()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new NotConvertedPinsUserControl(), AppInfo.ProductLabel, ResizeMode.CanResizeWithGrip);
            var viewResult = popupWindow.ShowDialog();
            ImportHandlers.ProductInstructionListHandlerObject.Reset();
        }

        /// <summary>
        /// Opens the species groups of a StanForD 2.1 production in a new species group
        /// instruction.
        /// </summary>
        internal void ShowHarvesterReport(List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType> species, string fileName, string filePath)
        {
            CreateView(new UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl(species), NewInstructionInfo(Strings.GetString(2495), fileName, filePath, StanForD2010VersionEnum.V2P1));
        }

        /// <summary>
        /// Opens the products of a StanForD 2.1 production, converted to 3.6, in a new product
        /// instruction; a product the conversion gives no 3.6 definition for is left out.
        /// </summary>
        internal void ShowHarvesterReport(List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionMachineMachineHarvestedProductionType> products, string fileName, string filePath)
        {
            ShowSpiPinContent(products.Select(EvdaNix.StanForD.Converters.ProductInstructionConverters.ConvertMachinePinFromV2P1ToV3P6).Where(product => product != null).ToList(), fileName, filePath);
        }

        /// <summary>
        /// Opens the species groups of a StanForD 3.6 production in a new species group
        /// instruction.
        /// </summary>
        internal void ShowSpiPinContent(List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType> species, string fileName, string filePath)
        {
            CreateView(new UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl(species), NewInstructionInfo(Strings.GetString(2495), fileName, filePath, StanForD2010VersionEnum.V3P6));
        }

        /// <summary>
        /// Opens the species groups of a StanForD 3.6 forwarded production in a new species group
        /// instruction. A forwarded production's group holds the common part of a species group
        /// and its key, no details, so the instruction's groups get those.
        /// </summary>
        internal void ShowSpiPinContent(List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionForwardedProductionType> species, string fileName, string filePath)
        {
            ShowSpiPinContent(species.Select(speciesGroup => new EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType
            {
                SpeciesGroupModificationDate = speciesGroup.SpeciesGroupModificationDate,
                SpeciesGroupUserID = speciesGroup.SpeciesGroupUserID,
                SpeciesGroupName = speciesGroup.SpeciesGroupName,
                SpeciesGroupInfo = speciesGroup.SpeciesGroupInfo,
                SpeciesGroupVersion = speciesGroup.SpeciesGroupVersion,
                StemTypeDefinition = speciesGroup.StemTypeDefinition,
                LoggingOrganisation = speciesGroup.LoggingOrganisation,
                Extension = speciesGroup.Extension,
                SpeciesGroupPresentationOrder = speciesGroup.SpeciesGroupPresentationOrder,
                SpeciesGroupKey = speciesGroup.SpeciesGroupKey
            }).ToList(), fileName, filePath);
        }

        /// <summary>
        /// Opens the products of a StanForD 3.6 production in a new product instruction.
        /// </summary>
        internal void ShowSpiPinContent(List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductDefinitionMachineHarvestedProductionType> products, string fileName, string filePath)
        {
            CreateView(new UserControls.StanForD_v3p6.ProductDefinitionUserControl(products), NewInstructionInfo(Strings.GetString(2486), fileName, filePath, StanForD2010VersionEnum.V3P6));
        }

        /// <summary>
        /// The header of an instruction made in the program; it has no file until it is saved.
        /// </summary>
        internal static FileInfoItem NewInstructionInfo(string fileType, string fileName, string filePath, StanForD2010VersionEnum version)
        {
            return new FileInfoItem
            {
                FileName = fileName ?? LanguageHandler.GetLanguageText("UserInterfaceTexts", "NewFile"),
                FilePath = filePath,
                FileType = fileType,
                SaveEnabled = true,
                StanForD2010Version = version
            };
        }

        /// <summary>
        /// Opens the file in the program that the system opens PDF files with.
        /// </summary>
        internal void StartPdfReader(string filePath)
        {
            if (!File.Exists(filePath))
            {
                MessageBox.Show(LanguageHandler.GetLanguageText("DialogsText", "FileNotFound") + Environment.NewLine + filePath, AppInfo.ProductLabel);
                return;
            }

            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens the file that an export has written.
        /// </summary>
        private void SaveToFoi(string filePath)
        {
            OpenFilePath(filePath);
        }

        /// <summary>
        /// Shows the export of the selected tab's file, through the dialog service.
        /// </summary>
        private void ExportFdi_OnClick(object parameter)
        {
            if (!(SelectedTabItem?.Header is FileInfoItem fileInfoItem))
            {
                return;
            }

            var parameters = new DialogParameters();
            parameters.Add("filename", fileInfoItem.FilePath);
            dialogService.ShowDialog(nameof(FoiExportUserControl), parameters, null);
        }

        /// <summary>
        /// Opens a StanForD 2010 document of an envelope in a new tab. It is written to a file of
        /// its own in the temporary folder first, under fileName when one is given.
        /// </summary>
        internal void FillDataTreeWithStanFord2010(IMessageDocumentType document, string fileName)
        {
            string filePath = Path.Combine(Path.GetTempPath(), fileName ?? Path.GetRandomFileName() + ".xml");
            using (var stream = File.Create(filePath))
            {
                new XmlSerializer(document.GetType()).Serialize(stream, document);
            }
            OpenStanForDDocument(filePath);
        }
    }
}
