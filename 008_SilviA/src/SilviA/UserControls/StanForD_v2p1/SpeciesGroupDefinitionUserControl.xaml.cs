/*
 * Hosts an editor for a StanForD 2.1 species group instruction, while the editing itself runs on a
 * handler that keeps the definition in 4.1 form. Each constructor fills that one handler: from a
 * file on a background worker, from a list of machine-type definitions, or from an instruction
 * object, converting the input to 4.1 first. After loading, BindFields hands the handler to the
 * XAML as data context; on the file path this waits for the worker to finish, and the control
 * stays disabled until then. Labels and headers are filled from a language table before any data
 * is loaded. Reading the definition out and saving convert the handler's content back to 2.1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using static App.Threading.Strings;

namespace SilviA.UserControls.StanForD_v2p1
{
    //-------------------------------------------------------------------------------
    public partial class SpeciesGroupDefinitionUserControl : UserControl
    {
        /// <summary>
        /// The single handler behind the control; every constructor loads into it, and all later
        /// reads, binding and saving go through it, so it is never replaced after construction.
        /// </summary>
        private SpeciesGroupDefinitionHandler m_SpeciesGroupDefinitionHandler = new SpeciesGroupDefinitionHandler();

        //-------------------------------------------------------------------------------
        public SpeciesGroupDefinitionUserControl() :
            this("")
        { }
        //-------------------------------------------------------------------------------
        public SpeciesGroupDefinitionUserControl(string filename)
        {
            // InitializeComponent must come first, because SetHeaderText reads the named elements
            // that only exist once the XAML is loaded.
            this.InitializeComponent();
            this.SetHeaderText();

            // The control stays disabled while the worker loads, and is enabled only in the
            // completed handler once the fields are bound.
            this.IsEnabled = false;
            // The empty string from the parameterless constructor reaches the worker as a blank
            // argument, which starts a new definition instead of reading a file.
            ReadSpeciesGroupDefinitionFromFile(filename);
        }
        //----------------------------------------------------------------------
        public SpeciesGroupDefinitionUserControl(List<SpeciesGroupDefinitionMachineType> list)
        {
            this.InitializeComponent();
            this.SetHeaderText();

            // Loads synchronously on the calling thread and binds at once. The control is enabled
            // from the start.
            // The handler edits in 4.1: the species groups are taken over into that version.
            this.m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(EvdaNix.Schema.StanForD.StanForD2010.V4p1.Transform.To(list.Cast<EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType>().ToArray())?.ToList());
            // Binding happens right after the load here, whereas the file path calls
            // setupeventhelper and clears HasChanges as well.
            this.BindFields();
        }
        //-------------------------------------------------------------------------------
        public SpeciesGroupDefinitionUserControl(SpeciesGroupInstructionType speciesGroupInstructionType)
        {
            this.InitializeComponent();
            this.SetHeaderText();

            // The 2.1 instruction is converted to 4.1 before loading, because the handler works on
            // the 4.1 form.
            this.m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(Transform.ToV4p1(speciesGroupInstructionType));
            this.BindFields();
        }
        //-------------------------------------------------------------------------------
        private void ReadSpeciesGroupDefinitionFromFile(string filename)
        {
            var backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = false,
                WorkerSupportsCancellation = false,
            };
            // The load runs in DoWork, off the calling thread, and the binding runs in
            // RunWorkerCompleted, which the worker raises on the thread that started it when that
            // thread has a synchronization context, as the WPF UI thread does.
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += m_BackgroundWorker_RunWorkerCompleted;
            // The file name travels as the worker argument and is read back as e.Argument in
            // DoWork.
            backgroundWorker.RunWorkerAsync(filename);
        }
        //-------------------------------------------------------------------------------
        private void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A load error from DoWork is rethrown here, so the binding, event setup and
                // enabling below are skipped and the control stays disabled.
                throw e.Error;
            }
            this.BindFields();
            // setupeventhelper runs after binding, and HasChanges is cleared afterwards, so
            // nothing done while setting up counts as a user change.
            this.m_SpeciesGroupDefinitionHandler.setupeventhelper();
            this.m_SpeciesGroupDefinitionHandler.HasChanges = false;
            this.IsEnabled = true;
        }
        //-------------------------------------------------------------------------------
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only a string that is empty after trimming starts a new definition: for "  " Trim
            // gives length 0, so a new one is created; a null argument is not a string and goes on
            // to LoadSpeciesGroupDefinition as null.
            if (e.Argument is string && ((string)e.Argument).Trim().Length == 0)
            {
                this.m_SpeciesGroupDefinitionHandler.NewSpeciesGroupDefinitionDefinition();
                return;
            }
            try
            {
                this.m_SpeciesGroupDefinitionHandler.LoadSpeciesGroupDefinition(e.Argument as string);
            }
            catch (Exception ex)
            {
                // The localized text is formatted with the file name, a line break and the inner
                // message, in that order; only ex.Message is carried into the new exception, which
                // becomes e.Error in the completed handler.
                throw new Exception(string.Format(LanguageHandler.GetLanguageText(GetString(15468), GetString(15501)), e.Argument, Environment.NewLine, ex.Message));
            }
        }
        //----------------------------------------------------------------------------
        void SetHeaderText()
        {
            // Every lookup shares this try, so a lookup that fails stops the rest, and elements
            // after it keep the text given in the XAML.
            try
            {
                // One DataView is reused for all lookups, and each assignment below narrows it
                // with a new RowFilter before reading.
                DataView dataView = LanguageHandler.GetLanguageForSource(GetString(59961), AppInfo.Language).Tables[GetString(2744)].DefaultView;
                // The filter is built from a fixed prefix, the element's x:Name and a fixed
                // suffix, so renaming an element in the XAML changes which language row it
                // receives.
                dataView.RowFilter = GetString(2761) + this.GeneralTab.Name + GetString(2792);
                // dataView[0] takes the first matching row; with no match the indexer throws, and
                // the catch at the end swallows it.
                GeneralTab.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.GeneralGroupBox.Name + GetString(2792);
                GeneralGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParametersGroupBox.Name + GetString(2792);
                ParametersGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParameterNameLabel.Name + GetString(2792);
                ParameterNameLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParameterValueLabel.Name + GetString(2792);
                ParameterValueLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParameterRangeLabel.Name + GetString(2792);
                ParameterRangeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParameterUnitLabel.Name + GetString(2792);
                ParameterUnitLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ParameterNoteLabel.Name + GetString(2792);
                ParameterNoteLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.SpeciesTableGroupBox.Name + GetString(2792);
                SpeciesTableGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                // The column headers are found with fixed filters rather than by an element name.
                dataView.RowFilter = GetString(60042);
                SpeciesCodeColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(60125);
                SpeciesNameColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.GroupDetailsGroupBox.Name + GetString(2792);
                GroupDetailsGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.GroupCodeLabel.Name + GetString(2792);
                GroupCodeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.GroupNameLabel.Name + GetString(2792);
                GroupNameLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.MembersGroupBox.Name + GetString(2792);
                MembersGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(60204);
                MemberCodeColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(60297);
                MemberNameColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.CompositionTab.Name + GetString(2792);
                CompositionTab.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.CompositionGroupBox.Name + GetString(2792);
                CompositionGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.CompositionDetailsGroupBox.Name + GetString(2792);
                CompositionDetailsGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.VolumeGroupBox.Name + GetString(2792);
                VolumeGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.VolumeButton.Name + GetString(2792);
                VolumeButton.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ReferenceGroupBox.Name + GetString(2792);
                ReferenceGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ShareGroupBox.Name + GetString(2792);
                ShareGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.OptionsGroupBox.Name + GetString(2792);
                OptionsGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.OptionsLabel.Name + GetString(2792);
                OptionsLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThirdTab.Name + GetString(2792);
                ThirdTab.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.FlagsGroupBox.Name + GetString(2792);
                FlagsGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdGroupBox.Name + GetString(2792);
                ThresholdGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdLabel.Name + GetString(2792);
                ThresholdLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdUnitLabel.Name + GetString(2792);
                ThresholdUnitLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdNoteLabel.Name + GetString(2792);
                ThresholdNoteLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdRangeLabel.Name + GetString(2792);
                ThresholdRangeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ThresholdTypeLabel.Name + GetString(2792);
                ThresholdTypeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.FourthTab.Name + GetString(2792);
                FourthTab.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsGroupBox.Name + GetString(2792);
                LimitsGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsLabel.Name + GetString(2792);
                LimitsLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsUnitLabel.Name + GetString(2792);
                LimitsUnitLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsNoteLabel.Name + GetString(2792);
                LimitsNoteLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsRangeLabel.Name + GetString(2792);
                LimitsRangeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsTypeLabel.Name + GetString(2792);
                LimitsTypeLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.LimitsFlagLabel.Name + GetString(2792);
                LimitsFlagLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.FlagCheckBox.Name + GetString(2792);
                FlagCheckBox.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ReferenceLabel.Name + GetString(2792);
                ReferenceLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ShareLabel.Name + GetString(2792);
                ShareLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ShareNoteLabel.Name + GetString(2792);
                ShareNoteLabel.Content = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.ExtraGroupBox.Name + GetString(2792);
                ExtraGroupBox.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(2761) + this.InfoTextBlock.Name + GetString(2792);
                // The TextBlock gets its text through Text, since it has no Content or Header.
                InfoTextBlock.Text = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(16921);
                ExtraCodeColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
                dataView.RowFilter = GetString(17006);
                ExtraNameColumn.Header = dataView[0][GetString(2795)].ToString().Trim();
            }
            catch
            {
            }
        }
        //----------------------------------------------------------------------------
        private void BindFields()
        {
            // The whole grid binds to the handler, so XAML paths resolve against the handler's
            // properties.
            this.RootGrid.DataContext = this.m_SpeciesGroupDefinitionHandler;
            // The header object is read once, when this runs, so the method is called only after a
            // load has filled SpeciesGroupInstructionClass.
            this.FileInformationControl.DataContext = this.m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass.SpeciesGroupInstructionHeader;
        }
        //----------------------------------------------------------------------------
        public string FileName
        {
            get
            {
                // The file name lives in the handler, not in the control, so get and set both pass
                // straight through to it.
                return this.m_SpeciesGroupDefinitionHandler.Filename;
            }
            set
            {
                this.m_SpeciesGroupDefinitionHandler.Filename = value;
            }
        }
        //-------------------------------------------------------------------------------
        /// <summary>
        /// Gives back the SpeciesGroupInstruction
        /// </summary>
        /// <returns></returns>
        public SpeciesGroupInstructionType GetSpeciesGroupDefinition()
        {
            // The handler's 4.1 content is converted to 2.1 on every call, so the result reflects
            // the edits made up to that moment.
            return Transform.ToV2p1(this.m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass);
        }
        //----------------------------------------------------------------------------
        public void SaveFile()
        {
            // Keyboard focus is cleared first, so that an edit still held by a focused input can
            // reach the handler before the definition is read.
            AppInfo.ClearKeyboardFocus();
            // The handler brings the definition up to date; the file is written here, in 2.1.
            bool success = this.m_SpeciesGroupDefinitionHandler.SaveSpeciesGroupDefinitionDefinition(false);
            string message = null;
            // The file is written only when the handler reports success; a failed handler save
            // writes nothing and shows no message here, and a failed serialization shows the
            // message that TrySerialize returned through ref.
            if (success && !Transform.ToV2p1(this.m_SpeciesGroupDefinitionHandler.SpeciesGroupInstructionClass).TrySerialize(this.FileName, ref message))
            {
                MessageBox.Show(message, Variables.NoValidErrorMsg);
            }
            // LocalChanges is cleared whichever way the save turned out.
            this.m_SpeciesGroupDefinitionHandler.LocalChanges = false;
        }

        //----------------------------------------------------------------------------
        internal bool HasChanges
        {
            get
            {
                // This reports LocalChanges, not the handler's HasChanges flag that the completed
                // handler clears after loading.
                return this.m_SpeciesGroupDefinitionHandler.LocalChanges;
            }
        }
    }//EndOfClass
}//EndOfNampespace
