/*
 * Loads a StanForD 2010 envelope file and builds a bindable list of names for its message
 * documents and attachments. The view then uses this list to show selected documents in the main
 * window's data tree or to write them to a folder. Unnamed documents get a generated name that is
 * written back into the envelope, so later lookups by name can match what the list shows. Saving
 * resolves each selected name against the envelope, keeps every write inside the target folder and
 * asks before overwriting an existing file. A "yes to all" answer is carried through the rest of
 * that save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.Common;

namespace SilviA.ViewModel
{
    public class EnvelopeFilesHandler : SilviA.Classes.EventHandlingHelperClass
    {
        private readonly EvdaNix.Schema.StanForD.StanForD2010.IStanForD2010EnvelopeType m_Envelope;
        private ObservableCollection<string> m_MessageList;
        private bool m_showSavedFilesInExplorer; 
        private SilviA.Classes.RelayCommand m_openCommand;
        /// <summary>
        /// Entries are lowercase with a leading dot, matching Path.GetExtension output after the
        /// ToLower in OpenButtonEnabled.
        /// </summary>
        private readonly string[] m_ValidExtentions = { ".fgr", ".cni", ".str",".stam",".stax", ".zip", ".rtf", ".doc", ".docx", ".pdf", ".dtf", ".docm",
            ".m02" , ".m03" , ".m04" , ".m05" , ".m06" , ".m07" , ".m08" , ".m09" , ".m11" , ".m12" };
        private string sStanFordVersion = "";
        public EnvelopeFilesHandler(FileInfo envelopeFile)
        {
            // The envelope must be deserialized before FillMessageList, which reads m_Envelope.
            m_Envelope = StanForD2010EnvelopeType.Deserialize(envelopeFile.FullName);
            sStanFordVersion= EvdaNix.Schema.StanForD.StanForD2010.StanForD2010Version.Get(envelopeFile.FullName);
            FillMessageList();
        }

        private void FillMessageList()
        {
            ObservableCollection<string> fileNameList = new ObservableCollection<string>();
            int iFileCounter = 1;

            // Messages without a document contribute nothing here; the counter advances only for
            // unnamed documents.
            foreach (var stanFordMessage in m_Envelope.StanForD2010Message.Where(x => x.MessageDocument != null))
            {
                if (!string.IsNullOrEmpty(stanFordMessage.MessageDocument.DocumentName))
                {
                    fileNameList.Add(stanFordMessage.MessageDocument.DocumentName);
                }
                else
                {
                    // For example, named, unnamed, unnamed documents yield "a.xml",
                    // "Message_1.<category>", "Message_2.<category>", where the suffix is the
                    // message category's ToString.
                    string sFileName = "Message_" + iFileCounter.ToString() + "." + stanFordMessage.messageCategory.ToString();
                    fileNameList.Add(sFileName);
                    // Writing the generated name back keeps the list entry equal to the document's
                    // name, which ShowInDataTree and SaveSelectedToFile pass to GetDocumentByName.
                    stanFordMessage.MessageDocument.DocumentName = sFileName;
                    iFileCounter += 1;
                }
            }



        

                // The counter continues from the document loop, so generated numbers stay distinct
                // across documents and attachments.
                foreach (var pAttachment in m_Envelope.StanForD2010Message.Where(x => x.MessageAttachment != null).Select(x => x.MessageAttachment))
                {
                    foreach (var oAttachment in pAttachment.ToList())
                    {
                        if (!string.IsNullOrEmpty(oAttachment.AttachmentName))
                        {
                            fileNameList.Add(oAttachment.AttachmentName);
                        }
                        else
                        {
                            // Generated attachment names carry no extension and are not written
                            // back into the envelope.
                            fileNameList.Add("Message_" + iFileCounter.ToString());
                            iFileCounter += 1;
                        }
                    }
                }

            // Assigning through the property lets SetProperty raise change notification for the
            // new list.
            MessageList = fileNameList;
        }

        public ObservableCollection<string> MessageList
        {
            get => m_MessageList;
            set => SetProperty(ref m_MessageList, value);
        }
        public bool ShowSavedFilesInExplorer
        {
            get => m_showSavedFilesInExplorer;
            set => SetProperty(ref m_showSavedFilesInExplorer, value);
        }
        
        public SilviA.Classes.RelayCommand OpenCommand
        {
            // The command is created lazily on first read and then reused.
            get => m_openCommand ?? (m_openCommand = new SilviA.Classes.RelayCommand(x => OpenFile(), x => CanOpenFile()));
            set => SetProperty(ref m_openCommand, value);
        }

        private void OpenFile()
        {
        }

        private bool CanOpenFile()
        {        return false; }

        /// <summary>
        /// True as soon as any listed name has an extension in m_ValidExtentions, e.g. "report.PDF"
        /// gives ".pdf"; a null or fully unmatched list gives false.
        /// </summary>
        public bool OpenButtonEnabled
        {
            get
            {
                if (MessageList == null)
                {
                    return false;
                }

                foreach (string sFileName in MessageList)
                {
                    string fileExtension = System.IO.Path.GetExtension(sFileName);
                    // GetExtension returns an empty string, not null, for names without an
                    // extension, and these fail the Contains check.
                    if (fileExtension != null)
                        if (m_ValidExtentions.Contains<string>(fileExtension.ToLower()))
                        {
                            return true;
                        }
                }

                return false;
            }
        }
 
        public bool SaveButtonEnabled
        {
            get
            {
                if (MessageList == null)
                {
                    return false;
                }
                else
                {
                    return MessageList.Count > 0;
                }
            }
        }

        internal void ShowInDataTree(List<string> selectedFilesName)
        {
            // Nothing happens when the application's main window is not a MainWindow.
            MainWindow oMainWindow = Application.Current.MainWindow as MainWindow;
            if (oMainWindow == null) return;
            foreach (string fileName in selectedFilesName)
            {
                // Names with no matching document, such as generated attachment names, are
                // skipped.
                IMessageDocumentType oMessageDocumentType = EvdaNix.Schema.StanForD.StanForD2010.Transform.GetDocumentByName(m_Envelope, fileName);
                if (oMessageDocumentType != null)
                {
                    oMainWindow.DataTreeHandler.FillDataTreeWithStanFord2010(oMessageDocumentType, null);
                }
            }
        }

        /// <summary>
        /// Returns the full paths written, in order; overWrite is a local copy, so a YesAll answer
        /// lasts only for this call.
        /// </summary>
        internal List<string> SaveSelectedToFile(List<string> selectedFilesName, string sTargetFullPath, OverWrite overWrite)
        {
            List<string> savedFiles = new List<string>();
            foreach (string fileName in selectedFilesName)
            {
                string sFullPathFile = Path.Combine(sTargetFullPath, fileName);
                // Names that are rooted or contain ".." segments can resolve outside the target
                // folder; such names are skipped without a prompt.
                if (!IsInsideFolder(sTargetFullPath, sFullPathFile))
                {
                    continue;
                }
                bool bCanSave = true;
                if (File.Exists(sFullPathFile))
                {
                    if (overWrite != OverWrite.YesAll)
                    {
                        string sMessageText;
                        // string.Format throws a FormatException when the language text has
                        // placeholders it cannot fill, so the raw text is used instead.
                        try
                        {
                            sMessageText = string.Format(LanguageHandler.GetLanguageText("FileHandlerDlg_Overwrite", "Fil finns redan, filen {0} finns redan. Skriva över filen?"), sFullPathFile);
                        }
                        catch
                        {
                            sMessageText = LanguageHandler.GetLanguageText("FileHandlerDlg_Overwrite", "Fil finns redan, filen {0} finns redan. Skriva över filen?");
                        }
                        SilviA.UserControls.QuestionMessageBoxUserControl oQuestion = new SilviA.UserControls.QuestionMessageBoxUserControl(sMessageText, UserControls.QuestionMessageBoxUserControl.ButtonsEnum.YesAllYesNoCancel, MessageBoxImage.Question);
                        PopupWindow dlg = new PopupWindow(PopupWindow.ButtonsEnum.None);
                        dlg.AddUserControl(oQuestion, LanguageHandler.GetLanguageText("FileHandlerDlg_Overwrite", "Filen finns redan"), System.Windows.ResizeMode.NoResize);
                        bool? result = dlg.ShowDialog();
                        // Closing the dialog without an answer leaves bCanSave false, so the file
                        // is skipped.
                        bCanSave = false;
                        // Any answer other than YesAll, Yes or No is treated as cancel and returns
                        // the files saved so far, which also skips opening Explorer.
                        if (oQuestion.Answer != null)
                        {
                            if (oQuestion.Answer == UserControls.QuestionMessageBoxUserControl.AnswerEnum.YesAll)
                            {
                                // Only YesAll is checked at the top of the prompt branch, so later
                                // existing files are overwritten without asking.
                                overWrite = OverWrite.YesAll;
                                bCanSave = true;
                            }
                            else if (oQuestion.Answer == UserControls.QuestionMessageBoxUserControl.AnswerEnum.Yes)
                            {
                                // Yes and No apply to this file only; the next existing file
                                // prompts again.
                                overWrite = OverWrite.Yes;
                                bCanSave = true;
                            }
                            else if (oQuestion.Answer == UserControls.QuestionMessageBoxUserControl.AnswerEnum.No)
                            {
                                overWrite = OverWrite.No;
                                // Skip this file
                                bCanSave = false;
                            }
                            else
                            {
                                // Cancel
                                return savedFiles;
                            }
                        }
                    }
                    else
                    {
                        bCanSave = true;
                    }


                }


                IMessageDocumentType oMessageDocumentType = EvdaNix.Schema.StanForD.StanForD2010.Transform.GetDocumentByName(m_Envelope, fileName);
                // A missing document or a declined overwrite means nothing is written and the path
                // is not reported.
                if (oMessageDocumentType != null && bCanSave)
                {
                    ((ISerializeableMessageDocumentType)oMessageDocumentType).Serialize(sFullPathFile);
                    savedFiles.Add(sFullPathFile);
                }
            }

            if (ShowSavedFilesInExplorer)
            {
                string selection = sTargetFullPath;
                // With exactly one saved file Explorer opens with it selected; otherwise it opens
                // the target folder.
                if (savedFiles.Count == 1)
                {
                    selection = "  /select, " + savedFiles[0];
                }
                // This runs even when no file was saved.
                Process.Start("explorer", selection);
            }

            return savedFiles;
        }

        private static bool IsInsideFolder(string sFolder, string sFullPathFile)
        {
            // An empty folder resolves against the current directory.
            string sBase = Path.GetFullPath(string.IsNullOrEmpty(sFolder) ? "." : sFolder);
            // The trailing separator stops a sibling like "C:\output\x" from passing a check
            // against "C:\out".
            if (!sBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                sBase += Path.DirectorySeparatorChar;
            }
            string sFull = Path.GetFullPath(sFullPathFile);
            // Comparison ignores case, matching case-insensitive Windows paths.
            return sFull.StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only YesAll changes behaviour in SaveSelectedToFile; any other value passed in leads to
        /// a prompt for each existing file.
        /// </summary>
        public enum OverWrite
        {
            Yes = 0,
            YesAll = 1,
            No = 2,
            Ask = 3
        };

    }
}
