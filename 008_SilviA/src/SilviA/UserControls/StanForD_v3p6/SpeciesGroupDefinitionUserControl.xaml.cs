/*
 * Provides a WPF editor for a StanForD species group definition, kept by one
 * SpeciesGroupDefinitionHandler that all data binding uses as its source. A definition comes from
 * a file, read on a background thread, from a version 3.6 SpeciesGroupInstructionType, or from a
 * list of species group definitions; the last two are converted to version 4.1 before the handler
 * loads them. Each constructor first localizes the captions, then loads data, then attaches the
 * data sources, because binding reads the handler's loaded instruction. Saving lets the handler
 * update the definition, converts it back to version 3.6 and serializes it to FileName, and clears
 * the local-changes flag only after a successful write.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.Schema;
using App.Threading;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace SilviA.UserControls.StanForD_v3p6
{
    public partial class SpeciesGroupDefinitionUserControl : UserControl
    {
        /// <summary>
        /// Created anew by each LoadFile call and used only for reading a file; the other
        /// constructors never create it.
        /// </summary>
        private BackgroundWorker m_BackgroundWorker;
        /// <summary>
        /// The one handler for the control's whole life; the worker thread fills it in DoWork and
        /// the UI thread binds to it only once that work has completed.
        /// </summary>
        private readonly SpeciesGroupDefinitionHandler m_SpeciesGroupDefinitionHandler = new SpeciesGroupDefinitionHandler();


        /// <summary>
        /// Passes an empty name, which BackgroundWorker_DoWork treats as a request for a new, empty
        /// definition.
        /// </summary>
        public SpeciesGroupDefinitionUserControl()
            : this("")
        {
        }

        /// <summary>
        /// Opens the given species group definition file, or a new one when the name is empty.
        /// </summary>
        /// <param name="filename">Name of the StanForD XML file</param>
        public SpeciesGroupDefinitionUserControl(string filename)
        {
            // Must come before SetupActions, which reads the Name of the elements created here and
            // sets their captions.
            this.InitializeComponent();

            SetupActions();

            // Keeps the user from editing until the background load has finished;
            // m_BackgroundWorker_RunWorkerCompleted turns the control on again.
            this.IsEnabled = false;
            // Returns at once; the data sources are attached later, on the UI thread, when the
            // worker completes.
            LoadFile(filename);
        }

        /// <summary>
        /// Converts the given 3.6 instruction to version 4.1 for the handler and attaches the data
        /// sources right away, with no background work and no disabling.
        /// </summary>
        public SpeciesGroupDefinitionUserControl(SpeciesGroupInstructionType speciesGroupInstructionType)
        {
            this.InitializeComponent();

            SetupActions();

            // Loading must happen before SetupDataSources, which reads the handler's
            // SpeciesGroupInstructionClass header.
            m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(Transform.ToV4p1(speciesGroupInstructionType));

            SetupDataSources();
        }

        /// <summary>
        /// Builds the editor from a list of species group definitions; the data sources are
        /// attached as soon as the handler has loaded them.
        /// </summary>
        public SpeciesGroupDefinitionUserControl(List<SpeciesGroupDefinitionWithDetailsAndKeyType> list)
        {
            this.InitializeComponent();

            SetupActions();

            // The handler edits in 4.1: the species groups are taken over into that version.
            m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(EvdaNix.Schema.StanForD.StanForD2010.V4p1.Transform.To(list.Cast<EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType>().ToArray())?.ToList());

            SetupDataSources();
        }

        
        private void LoadFile(string filename)
        {
            // A new worker is made for each load; reporting progress and cancellation are both
            // turned off, so the load cannot be stopped once started.
            m_BackgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = false,
                WorkerSupportsCancellation = false,
            };

            // Create a background worker thread that loads the XML-file
            m_BackgroundWorker.DoWork += BackgroundWorker_DoWork;
            // BackgroundWorker raises RunWorkerCompleted on the thread that started the worker,
            // here the UI thread, so UI work can be done in that handler.
            m_BackgroundWorker.RunWorkerCompleted += m_BackgroundWorker_RunWorkerCompleted;
            // The file name travels to the worker as the argument and is read back from e.Argument
            // in DoWork.
            m_BackgroundWorker.RunWorkerAsync(filename);
        }

        /// <summary>
        /// Runs once after DoWork finishes, whether it returned normally or threw.
        /// </summary>
        void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork, including the one built there from a read failure,
            // arrives here as e.Error.
            if (e.Error != null)
            {
                // Rethrown on the UI thread; the data sources are not attached and the control
                // stays disabled.
                throw e.Error;
            }

            // Only reached after a successful load, so the handler's instruction and header exist
            // when binding reads them.
            SetupDataSources();

            // Runs after the data sources are attached, so a freshly loaded or new definition
            // starts with no unsaved changes; later changes of the definition are noted.
            m_SpeciesGroupDefinitionHandler.setupeventhelper();
            m_SpeciesGroupDefinitionHandler.HasChanges = false;
            this.IsEnabled = true;
        }

        /// <summary>
        /// Runs on a worker thread and therefore works only on the handler, never on UI elements.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reads the species group definition file
            string filename = e.Argument as string;
            // Only an empty or whitespace-only name creates a new definition. A null argument
            // skips this branch and is passed on to LoadSpeciesGroupDefinition.
            if (filename != null)
                if (filename.Trim().Length == 0)
                {
                    // Example: an argument of "   " trims to length 0, so an empty definition is
                    // made and the file reader below is skipped.
                    m_SpeciesGroupDefinitionHandler.NewSpeciesGroupDefinitionDefinition();
                    // Returning without an exception lets the completed handler attach the new
                    // definition as usual.
                    return; // new file
                }

            // tries to read in the file.
            try
            {
                // Any failure of the read, such as a missing file or content that does not fit the
                // schema, is caught below.
                m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(filename);
            }
            catch (Exception exc)
            {
                // The language text is formatted with the given file name, a line break and the
                // caught exception's message as arguments 0, 1 and 2; the default text given here
                // contains no placeholders.
                string text = String.Format(LanguageHandler.GetLanguageText("StanForD2010_v3p6HasProblemsReadingXMLFile", "File has problems. It may not be a valid StanForD version 3.6 file extended with Unicum specific elements for species group definition!"),
                    e.Argument, Environment.NewLine, exc.Message);

                // The new exception carries only the formatted text; BackgroundWorker hands it to
                // the completed handler as e.Error.
                throw new Exception(text);
            }
        }

        /// <summary>
        /// Sets every caption from the language table for the current application language.
        /// </summary>
        private void SetupActions()
        {
            // The assignments run in order inside one try block, so a lookup that throws leaves
            // that element and all the ones after it with the captions they had before.
            try
            {
                // One DataView is reused for every lookup: each step sets a new RowFilter, then
                // reads the first matching row at the header position column and trims it.
                DataView languageSource = LanguageHandler.GetLanguageForSource(AppResources.LanguageFileStanForDV3p6, AppInfo.Language).Tables[AppResources.LanguageTableStandForDControls].DefaultView;
                // The filter is built from the element's Name, so renaming an element in the XAML
                // changes which language row it looks up.
                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + speciesTab.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.speciesTab.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + speciesGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.speciesGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + nameGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.nameGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + nameLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.nameLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + codeLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.codeLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + descriptionLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.descriptionLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + shortNameLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.shortNameLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + notesLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.notesLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + restrictionGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.restrictionGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                // Column headers and some other elements use a filter string from
                // Strings.GetString instead of the name-based pattern, so their lookup does not
                // depend on any element Name.
                languageSource.RowFilter = Strings.GetString(60042);
                this.restrictionHeaderColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(60125);
                this.restrictionValueColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + fileGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.fileGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + fileLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.fileLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + fileNameLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.fileNameLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + groupsGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.groupsGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(60204);
                this.groupsCodeColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(60297);
                this.groupsNameColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + detailsTab.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.detailsTab.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + detailsGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.detailsGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + volumeGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.volumeGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + heightGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.heightGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + heightAddButton.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.heightAddButton.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ageGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ageGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + diameterGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.diameterGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + parametersGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.parametersGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + parametersLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.parametersLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + parametersTab.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.parametersTab.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + optionsGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.optionsGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityUnitLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityUnitLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityMinLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityMinLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityMaxLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityMaxLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityInfoLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityInfoLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ownerTab.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ownerTab.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ownerGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ownerGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ownerLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ownerLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ownerTypeLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ownerTypeLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel1.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.flagLabel1.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel2.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.flagLabel2.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel3.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.flagLabel3.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel4.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.flagLabel4.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + optionsCheckBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.optionsCheckBox.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + ageLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.ageLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + diameterLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.diameterLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + diameterInfoLabel.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.diameterInfoLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                // Unlike the other name-based filters, this one ends with a string from
                // Strings.GetString instead of LanguageTableStandForDControlsFilterEnd.
                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel5.Name + Strings.GetString(75995);
                this.flagLabel5.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + flagLabel6.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.flagLabel6.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + speciesListGroupBox.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.speciesListGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + speciesListHintText.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.speciesListHintText.Text = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(16921);
                this.speciesListCodeColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(17006);
                this.speciesListNameColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(76022);
                this.treeGroupBox.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(76087);
                this.treeColumn.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = Strings.GetString(76136);
                this.commentLabel.Content = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();

                languageSource.RowFilter = AppResources.LanguageTableStandForDControlsFilterName + qualityTab.Name + AppResources.LanguageTableStandForDControlsFilterEnd;
                this.qualityTab.Header = languageSource[0][AppResources.LanguageTableStandForDControlsHeaderPosition].ToString().Trim();
            }
            catch
            {

            }


        }

        /// <summary>
        /// Must be called only after the handler has loaded or created a definition, since the
        /// header is read from its SpeciesGroupInstructionClass.
        /// </summary>
        private void SetupDataSources()
        {
            // The whole editing grid binds to the handler itself; the controls inside the grid
            // resolve their bindings against it.
            this.rootGrid.DataContext = m_SpeciesGroupDefinitionHandler;

            // File details bind to the instruction header instead, so they follow the header
            // object that is present at the moment this line runs.
            this.fileInformation.DataContext = m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass.SpeciesGroupInstructionHeader;

        }

        /// <summary>
        /// Reads and writes the handler's file name directly; SaveFile writes to this name and
        /// refuses to save while it is empty or whitespace.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_SpeciesGroupDefinitionHandler.Filename;
            }
            set
            {
                m_SpeciesGroupDefinitionHandler.Filename = value;
            }
        }

        /// <summary>
        /// Converts the handler's 4.1 working definition back to a 3.6 SpeciesGroupInstructionType,
        /// the same conversion SaveFile uses before writing.
        /// </summary>
        public SpeciesGroupInstructionType GetSpeciesGroupDefinition()
        {
            return Transform.ToV3p6(m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass);
        }

        public void SaveFile()
        {
            // Runs before the check so the check sees the state after keyboard focus has left the
            // editing control.
            AppInfo.ClearKeyboardFocus();

            // Without a file name nothing is saved. The message is shown and the unsaved-changes
            // state is left as it was.
            if (String.IsNullOrWhiteSpace(FileName))
            {
                // The result of the message box is not used; the only effect is the notice to the
                // user.
                var result = MessageBox.Show(LanguageHandler.GetLanguageText(LanguageHandler.LanguageIdType.handler, Variables.NoFilenameMsg));
                return;
            }

            // The handler brings the definition up to date; the file is written here, in 3.6.
            if (!m_SpeciesGroupDefinitionHandler.SaveSpeciesGroupDefinitionDefinition(false))
            {
                // When the handler reports failure, no file is written and LocalChanges keeps its
                // current value.
                return;
            }
            // Stays null unless TrySerialize fails; TrySerialize then fills it, and it is shown as
            // the text of the error box.
            string message = null;
            // Passing the same FileName checked above keeps the written file and the reported name
            // the same.
            if (!Transform.ToV3p6(m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass).TrySerialize(FileName, ref message))
            {
                // The error is shown with a fixed caption and the method stops, so the unsaved
                // state stays set for a later attempt.
                MessageBox.Show(message, Variables.NoValidErrorMsg);
                return;
            }

            // Cleared only here, after the handler has updated the definition and the 3.6 file has
            // been written.
            m_SpeciesGroupDefinitionHandler.LocalChanges = false;
        }

        /// <summary>
        /// Reports the handler's LocalChanges, not its HasChanges property, which the completed
        /// handler and Restriction_Click set.
        /// </summary>
        internal Boolean HasChanges
        {
            get
            {
                // When the handler is not in single-species-file mode, the getter always reports
                // no changes, even if LocalChanges is true.
                if (!m_SpeciesGroupDefinitionHandler.SingleSpecieFile)
                    return false;

                return m_SpeciesGroupDefinitionHandler.LocalChanges;
            }
            // The setter writes LocalChanges in every mode, so a value set here may not be
            // returned by the getter.
            set { m_SpeciesGroupDefinitionHandler.LocalChanges = value; }
        }

        /// <summary>
        /// Each call marks the handler's HasChanges true, whether or not any value was actually
        /// changed by the click.
        /// </summary>
        private void Restriction_Click(object sender, RoutedEventArgs e)
        {
            m_SpeciesGroupDefinitionHandler.HasChanges = true;
        }

    }
}
