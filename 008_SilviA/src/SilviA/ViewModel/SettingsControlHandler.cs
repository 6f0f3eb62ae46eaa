/*
 * Backs a Prism settings dialog: the constructor loads stored values from Settings.Default into
 * bindable properties, most option setters write straight back to Settings.Default and save, and
 * folder paths are held locally until SaveFolderSettings persists them. A shared flag,
 * _SettingsInitializingActive, stops the constructor's own assignments of the three boolean
 * options from triggering saves. Logging-form commands act on the LoggingForms collection of the
 * handler returned by LoggingFormHandler.GetLoggingFormHandler. System type definitions are turned
 * on a background task into SystemTypeListRow objects, each holding a localized list of header,
 * value and empty rows. Closing goes through CloseDialogCommand, which raises RequestClose with an
 * OK result.
 */
using App.Threading;
using EvdaNix.SilviCalc;
using Prism.Commands;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;
using SilviA.Localization;
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The setters throughout this class treat the bool returned by the inherited SetProperty as
    /// "the value changed", and only then run their side effects such as saving settings or showing
    /// a message box.
    /// </summary>
    public class SettingsControlHandler : EventHandlingHelperClass, IDialogAware
    {
        #region PublicEnums
        /// <summary>
        /// Marks what kind of row a SystemTypeDisplayRow is. SystemTypeDisplayRow.FontWeight
        /// derives from it: HeaderRow rows render bold and the other two styles render normal.
        /// EmptyRow rows are built with no Header or Text and only separate groups of values.
        /// </summary>
        public enum RowStyleEnum { HeaderRow, ValueRow, EmptyRow}
        #endregion
        #region PrivateVariables
        #region SettingsInitializing
        /// <summary>
        /// Starts true and stays true until the last line of the constructor. While it is true, the
        /// ShowExtensions, RotateMatrixes and PerformValidationAfterSave setters update their
        /// backing field but skip writing to Settings.Default. This keeps the load step from saving
        /// values that were just read.
        /// </summary>
        bool _SettingsInitializingActive = true;
        #endregion
        IDialogService dialogService;
        #region Language
        /// <summary>
        /// Filled on first read of LanguageList and then reused. SelectedLanguage searches this
        /// list, so the first language lookup also builds it.
        /// </summary>
        ObservableCollection<IDValueObject> _LanguageList;
        string _SelectedLanguage;
        #endregion

        /// <summary>
        /// Each logging command dereferences this handler without a null check, so the constructor
        /// must assign it before any command can run.
        /// </summary>
        LoggingFormHandler _LoggingFormHandler;
        RelayCommand _AddLoggingFormCommand;
        RelayCommand _RemoveLoggingFormCommand;
        RelayCommand _SetDefaultLoggingFormCommand;

        #region Version
        string _Version;
        #endregion
        #region VisibleExtensions
        bool _showExtensions;
        #endregion

        #region RotateMatrixes
        bool _rotateMatrixes;
        #endregion

        #region ValidateAfterSave
        bool _validateAfterSave;
        #endregion

        #region Pin, Spi and other files folder path
        /// <summary>
        /// Each of these paths is stored trimmed by its property setter. Changes stay here until
        /// SaveFolderSettings copies them into Settings.Default, unlike the option properties,
        /// which save as soon as they are set.
        /// </summary>
        string _ProductFolderPath;
        string _SpecieFolderPath;
        string _OtherFilesFolderPath;
        string _RpiFilePath;
        string _SimProjFilePath;
        string _FdiFilePath;
        #endregion

        #region Coordinate format
        /// <summary>
        /// Three text keys that serve two roles. They are the Item1 values of the coordinate format
        /// entries, indexes 0 and 1 always and index 2 only for SV-SE. They are also the only
        /// stored values the constructor accepts when it restores the selected format.
        /// </summary>
        string[] CoordinateReadableTextArray = new string[3] {
            "SingleDigitPrecisionDecimalMetersReadableText",
            "DoubleDigitPrecisionDecimalMetersReadableText",
            "AdditionalCoordinateFormatReadableText" };
        /// <summary>
        /// Item1 is the readable-text key that is stored in
        /// Settings.Default.SelectedCoordinateFormat. Item2 is a format key paired with it.
        /// </summary>
        ObservableCollection<Tuple<string, string>> _CoordinateFormatCollection;
        Tuple<string, string> _selectedCoordinateFormat;
        #endregion
        #region System type list
        /// <summary>
        /// Wraps the task that builds the rows. SelectedSystemTypeRow reads its Result and treats a
        /// null or empty Result as "no selection yet".
        /// </summary>
        NotifyTaskCompletion<ObservableCollection<SystemTypeListRow>> _SystemTypeList;
        SystemTypeListRow _SelectedSystemTypeRow;
        #endregion

        DelegateCommand<string> _CloseDialogCommand;
        #endregion
        #region PublicConstructors
        /// <summary>
        /// The order of the steps matters. The flag is set before any option is assigned so that
        /// those setters do not save. The coordinate lookup reads CoordinateFormatCollection, which
        /// is built here for the first time and therefore depends on SelectedLanguage. The flag is
        /// cleared only after everything has loaded.
        /// </summary>
        public SettingsControlHandler(IDialogService dialogService)
        {
            this.dialogService = dialogService;
            // The field initializer already sets this to true. The explicit assignment keeps the
            // constructor's intent in one place, next to the line that clears it.
            _SettingsInitializingActive = true;
            ShowExtensions = Settings.Default.ShowExtensions;
            RotateMatrixes = Settings.Default.RotateMatrixes;
            PerformValidationAfterSave = Settings.Default.ValidateAfterSave;
            // The stored format is restored only when it is one of the three known keys. Any other
            // stored value, including null, leaves SelectedCoordinateFormat null, and nothing is
            // written back.
            if (CoordinateReadableTextArray.Any(x => x == Settings.Default.SelectedCoordinateFormat))
            {
                // The stored key can be valid and still missing from the collection. For example,
                // a stored "AdditionalCoordinateFormatReadableText" with SelectedLanguage other
                // than "SV-SE" gives a two-entry collection, so this lookup returns null.
                Tuple<string,string> list = CoordinateFormatCollection.FirstOrDefault(x => x.Item1 == Settings.Default.SelectedCoordinateFormat);
                if (list == null)
                {
                    // In that case the first entry, the single-digit format, is selected instead.
                    // Because this setter does not consult the initializing flag, the replacement
                    // is also written to Settings.Default and saved.
                    SelectedCoordinateFormat = CoordinateFormatCollection.FirstOrDefault();
                }
                else
                {
                    SelectedCoordinateFormat = list;
                }
            }
            // Must run before any logging command executes, since the commands read
            // LoggingFormHandler.LoggingForms directly.
            LoggingFormHandler = LoggingFormHandler.GetLoggingFormHandler();

            // Copies only the non-null stored paths. A null setting leaves the corresponding
            // property at its default of null.
            LoadFolderSettings();

            // The task starts here and runs while the dialog finishes opening. SystemTypeList is
            // assigned at once, but its Result stays unavailable until the task completes.
            SystemTypeList = new NotifyTaskCompletion<ObservableCollection<SystemTypeListRow>>(SystemTypeListTask());

            // From here on, setting ShowExtensions, RotateMatrixes or PerformValidationAfterSave
            // saves to Settings.Default.
            _SettingsInitializingActive = false;
        }

        /// <summary>
        /// Builds one SystemTypeListRow per definition from SystemTypeFileHandler's list, in the
        /// list's order. An empty definition list gives an empty collection, and
        /// SelectedSystemTypeRow then stays null.
        /// </summary>
        async Task<ObservableCollection<SystemTypeListRow>> SystemTypeListTask()
        {
            ObservableCollection<SystemTypeListRow> returnValue = new ObservableCollection<SystemTypeListRow>();
            // The rows, including their localized display lists, are built on a thread-pool
            // thread. The collection is filled before it is returned, so no item is added after
            // the UI can see it. ConfigureAwait(true) resumes on the captured context, so the
            // result is returned there.
            await Task.Run(()=> 
            {
                foreach (SystemTypeDefinition s in SystemTypeFileHandler.SystemTypeFileHandlerObject.SystemTypeDefinitionList)
                {
                    returnValue.Add(new SystemTypeListRow(s));
                }
            }).ConfigureAwait(true);
            // The same collection that was filled in the background is returned. It is not copied
            // onto the calling thread.
            return returnValue;
        }
        #endregion

        #region LanguagesAndLogging
        #region Language
        /// <summary>
        /// Read-only and built lazily from AppInfo.GetDefaultValues on first access.
        /// </summary>
        public ObservableCollection<IDValueObject> LanguageList
        {
            get
            {
                if (_LanguageList == null)
                {
                    _LanguageList = AppInfo.GetDefaultValues();
                }
                return _LanguageList;
            }
        }
        /// <summary>
        /// On first read this falls back to AppInfo.Language; when that value matches no ID in
        /// LanguageList, no language is selected (null) and it is looked for again on the next
        /// read. CoordinateFormatCollection reads this property too.
        /// </summary>
        public string SelectedLanguage
        {
            get
            {
                if (_SelectedLanguage == null)
                {
                    _SelectedLanguage = LanguageList.FirstOrDefault(x => x.ID.ToString() == AppInfo.Language)?.ID.ToString();
                }
                return _SelectedLanguage;
            }
            set
            {
                // Only an actual change reaches the message box and the save. The getter's lazy
                // fallback writes the field directly, so the initial lookup never triggers them.
                if (SetProperty(ref _SelectedLanguage ,value))
                {
                    // Tells the user about the language change before it is stored. This dialog
                    // does not reload any text itself, and the static labels in SystemTypeListRow
                    // keep the values they resolved when that class was first initialized.
                    DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText("InformationCaption", "LanguageChangeText"));
                    Settings.Default.Language = value;
                    Settings.Default.Save();
                }
            }
        }
        #endregion
        #region Logging
        public LoggingFormHandler LoggingFormHandler
        {
            get
            {
                return _LoggingFormHandler;
            }
            set
            {
                SetProperty(ref _LoggingFormHandler ,value);
            }
        }

        /// <summary>
        /// Created on first read and then cached. The setter exists so the command can be replaced,
        /// and it raises change notification when it is.
        /// </summary>
        public RelayCommand AddLoggingFormCommand
        {
            get
            {
                if (_AddLoggingFormCommand == null)
                {
                    _AddLoggingFormCommand = new RelayCommand(_ => AddLoggingFormCommand_Execute());
                }
                return _AddLoggingFormCommand;
            }
            set
            {
                SetProperty(ref _AddLoggingFormCommand, value);
            }
        }
        /// <summary>
        /// Appends a form whose code is one higher than the last form's code, with a localized
        /// placeholder description. Only the last form is considered, not the largest code in the
        /// list.
        /// </summary>
        void AddLoggingFormCommand_Execute()
        {
            // An empty list starts numbering at "0".
            if (LoggingFormHandler.LoggingForms.Count == 0)
            {
                LoggingFormHandler.LoggingForms.Add(new LoggingForm() { LoggingFormCode = "0", LoggingFormDescription = LanguageHandler.GetLanguageText("NewLoggingFormText", "NewLoggingFormDescriptionText") });
            }
            else
            {
                // If the last code is not a whole number, TryParse leaves i at 0, so the new code
                // becomes "1". If the last code is "7", i becomes 7.
                int.TryParse(LoggingFormHandler.LoggingForms.Last().LoggingFormCode, out int i);
                // The pre-increment turns that 7 into "8".
                LoggingFormHandler.LoggingForms.Add(new LoggingForm() { LoggingFormCode = (++i).ToString(), LoggingFormDescription = LanguageHandler.GetLanguageText("NewLoggingFormText", "NewLoggingFormDescriptionText") });
            }
        }
        public RelayCommand RemoveLoggingFormCommand
        {
            get
            {
                if (_RemoveLoggingFormCommand == null)
                {
                    // CanExecute is evaluated against the current count, so the command is
                    // disabled while one form or none is left.
                    _RemoveLoggingFormCommand = new RelayCommand(_ => RemoveLoggingFormCommand_Execute(), _ => RemoveLoggingFormCommand_CanExecute());
                }
                return _RemoveLoggingFormCommand;
            }
            set
            {
                SetProperty(ref _RemoveLoggingFormCommand, value);
            }
        }
        /// <summary>
        /// Removes the last form. The count check keeps a direct call on an empty list from
        /// failing. Through the command, CanExecute already keeps at least one form in place.
        /// </summary>
        void RemoveLoggingFormCommand_Execute()
        {
            if (LoggingFormHandler.LoggingForms.Count > 0)
            {
                LoggingFormHandler.LoggingForms.Remove(LoggingFormHandler.LoggingForms.Last());
            }
        }
        /// <summary>
        /// Requires at least two forms. This means removal through the command can never leave the
        /// list empty, and AddLoggingFormCommand_Execute then always has a last code to build on.
        /// </summary>
        bool RemoveLoggingFormCommand_CanExecute()
        {
            if (LoggingFormHandler.LoggingForms.Count > 1)
            {
                return true;
            }
            return false;
        }
        public RelayCommand SetDefaultLoggingFormCommand
        {
            get
            {
                if(_SetDefaultLoggingFormCommand == null)
                {
                    _SetDefaultLoggingFormCommand = new RelayCommand(_ => SetDefaultLoggingFormCommand_Execute());
                }
                return _SetDefaultLoggingFormCommand;
            }
            set
            {
                SetProperty(ref _SetDefaultLoggingFormCommand, value);
            }
        }
        /// <summary>
        /// Restores the default logging forms. The user is asked for confirmation only when there
        /// are custom forms that would be lost.
        /// </summary>
        void SetDefaultLoggingFormCommand_Execute()
        {
            if (LoggingFormHandler.HasCustomLoggingForms())
            {
                // The restore runs only when the yes/no box returns ButtonResult.OK. Any other
                // result leaves the custom forms as they are.
                if (DialogServiceExtensions.ShowYesNoMessageBox(LanguageHandler.GetLanguageText("WarningCaption", "RestoreDefaultDiameterIndicatorsWarningText")) == ButtonResult.OK)
                {
                    LoggingFormHandler.SetDefaultLoggingForms();
                }
            }
            else
            {
                // Without custom forms there is nothing to lose, so the defaults are applied
                // without asking.
                LoggingFormHandler.SetDefaultLoggingForms();
            }
        }
        #endregion
        #endregion
        #region Version
        /// <summary>
        /// Composed on the first read as a localized label, a line break and AppInfo.FileVersion,
        /// then cached.
        /// </summary>
        public string Version
        {
            get
            {
                // Whitespace also counts as empty here. Setting this property to a blank value
                // therefore makes the next read rebuild the default text.
                if (string.IsNullOrWhiteSpace(_Version))
                {
                    _Version = LanguageHandler.GetLanguageText("InformationCaption", "LibraryVersionText") + Environment.NewLine + AppInfo.FileVersion;
                }
                return _Version;
            }
            set
            {
                SetProperty(ref _Version, value);
            }
        }
        #endregion
        #region Options
        #region ShowExtensions
        public bool ShowExtensions
        {
            get {
                return _showExtensions;
            }
            set
            {
                // An unchanged value saves nothing. A changed value is saved at once, unless the
                // constructor is still loading.
                if (SetProperty(ref _showExtensions, value))
                {
                    // During construction the value came from Settings.Default, so writing it back
                    // is skipped.
                    if (_SettingsInitializingActive)
                    {
                        return;
                    }
                    Settings.Default.ShowExtensions = value;
                    Settings.Default.Save();
                }
            }
        }
        #endregion
        #region RotateMatrixes
        public bool RotateMatrixes
        {
            get { 
                return _rotateMatrixes;
            }
            set
            {
                // Works the same way as ShowExtensions. It saves only on a real change and only
                // after construction has finished.
                if (SetProperty(ref _rotateMatrixes, value))
                {
                    if (_SettingsInitializingActive)
                    {
                        return;
                    }
                    Settings.Default.RotateMatrixes = value;
                    Settings.Default.Save();
                }
            }
        }
        #endregion
        #region ValidateAfterSave
        public bool PerformValidationAfterSave
        {
            get
            {
                return _validateAfterSave;
            }
            set
            {
                // Unlike the other two options, the save below does not depend on SetProperty's
                // result. After construction, every assignment writes and saves, even one with the
                // same value.
                SetProperty(ref _validateAfterSave, value);
                if (_SettingsInitializingActive)
                {
                    return;
                }
                Settings.Default.ValidateAfterSave = value;
                Settings.Default.Save();
            }
        }
        #endregion
        #region Pin, Spi and other files folder path
        /// <summary>
        /// Public, so it can be called again to discard unsaved path edits and reload the stored
        /// paths. A null stored path leaves the current property value untouched rather than
        /// clearing it.
        /// </summary>
        public void LoadFolderSettings()
        {
            if (Settings.Default.PinFilePath != null)
            {
                ProductFolder = Settings.Default.PinFilePath;
            }
            if (Settings.Default.SpiFilePath != null)
            {
                SpecieFolder = Settings.Default.SpiFilePath;
            }
            if (Settings.Default.OtherFilesPath != null)
            {
                OtherFilesFolder = Settings.Default.OtherFilesPath;
            }
            if (Settings.Default.RpiFilePath != null)
            {
                RpiFilesFolder = Settings.Default.RpiFilePath;
            }
            if (Settings.Default.SimProjPath != null)
            {
                SimProjFolder = Settings.Default.SimProjPath;
            }
            if (Settings.Default.FdiFilePath != null)
            {
                ForwardingDeliveryInstructionFolder = Settings.Default.FdiFilePath;
            }
        }
        public string ProductFolder
        {
            get
            {
                return _ProductFolderPath;
            }
            set
            {
                // Trimming happens on the way in. A stored path with surrounding spaces, such as "
                // C:\Data ", is held as "C:\Data". SaveFolderSettings then sees a difference from
                // the stored value and writes the trimmed form back.
                SetProperty(ref _ProductFolderPath, value?.Trim());
            }
        }
        public string SpecieFolder
        {
            get
            {
                return _SpecieFolderPath;
            }
            set
            {
                SetProperty(ref _SpecieFolderPath, value?.Trim());
            }
        }
        public string OtherFilesFolder
        {
            get
            {
                return _OtherFilesFolderPath;
            }
            set
            {
                SetProperty(ref _OtherFilesFolderPath, value?.Trim());
            }
        }
        public string RpiFilesFolder
        {
            get
            {
                return _RpiFilePath;
            }
            set
            {
                SetProperty(ref _RpiFilePath, value?.Trim());
            }
        }
        /// <summary>
        /// Reports whether LicensingHandler.IsModuleLicensed returns true for the argument shown.
        /// The value is read again on every access.
        /// </summary>
        public bool StanFord2010FunctionsEnabled
        {
            get
            {
                if(LicensingHandler.IsModuleLicensed(WeekDay.Thursday) )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Assignments are ignored, so a two-way binding cannot change the license state.
            set
            {
            }
        }
        public string SimProjFolder
        {
            get
            {
                return _SimProjFilePath;
            }
            set
            {
                SetProperty(ref _SimProjFilePath, value?.Trim());
            }
        }
        public string ForwardingDeliveryInstructionFolder
        {
            get
            {
                return _FdiFilePath;
            }
            set
            {
                SetProperty(ref _FdiFilePath, value?.Trim());
            }
        }

        /// <summary>
        /// Writes every folder path into Settings.Default and saves once at the end. Only the Pin
        /// and Spi paths are compared with their stored values first, because a change to either
        /// one has to reset the product instruction list handler.
        /// </summary>
        public void SaveFolderSettings()
        {
            // Comparison is ordinal string equality. A path that differs only in letter case still
            // counts as a change and causes a reset.
            if(Settings.Default.PinFilePath != _ProductFolderPath)
            {
                Settings.Default.PinFilePath = _ProductFolderPath;
                // When both the Pin and the Spi path change, Reset is called twice, once per path.
                ImportHandlers.ProductInstructionListHandlerObject.Reset();
            }
            if(Settings.Default.SpiFilePath != _SpecieFolderPath)
            {
                Settings.Default.SpiFilePath = _SpecieFolderPath;
                ImportHandlers.ProductInstructionListHandlerObject.Reset();
            }
            // These paths need no follow-up action, so they are written without comparison. A null
            // property value overwrites the stored setting with null.
            Settings.Default.OtherFilesPath = _OtherFilesFolderPath;
            Settings.Default.RpiFilePath = _RpiFilePath;
            Settings.Default.SimProjPath = _SimProjFilePath;
            Settings.Default.FdiFilePath = _FdiFilePath;
            Settings.Default.Save();
        }
        #endregion

        #region Additional options
        #region CoordinateFormat
        public ObservableCollection<Tuple<string,string>> CoordinateFormatCollection
        {
            get
            {
                if(_CoordinateFormatCollection == null)
                {
                    // Built once per dialog instance. The first two entries are always present.
                    // Later language changes do not rebuild it, because the null check skips
                    // construction on every later read.
                    _CoordinateFormatCollection = new ObservableCollection<Tuple<string,string>>()
                    {
                        new Tuple<string,string>(CoordinateReadableTextArray[0], "CoordinateFloatFormat_5"),
                        new Tuple<string,string>(CoordinateReadableTextArray[1], "CoordinateFloatFormat_6")
                    };
                    // Reading SelectedLanguage here can trigger its own lazy lookup. Only the
                    // exact value "SV-SE" adds the third entry. Any other value, including null,
                    // gives a two-entry list.
                    if (SelectedLanguage == "SV-SE")
                    {
                        _CoordinateFormatCollection.Add(new Tuple<string, string>(CoordinateReadableTextArray[2], "CoordinateFloatFormat_2"));
                    }
                }
                return _CoordinateFormatCollection;
            }
            set
            {
                SetProperty(ref _CoordinateFormatCollection, value);
            }
        }
        public Tuple<string, string> SelectedCoordinateFormat
        {
            get { 
                return _selectedCoordinateFormat; 
            }
            set
            {
                // The stored setting is updated only when the selection actually changes and the
                // new value is not null. Clearing the selection leaves the previously stored
                // format in place.
                if(SetProperty(ref _selectedCoordinateFormat, value))
                {
                    if(value != null)
                    {
                        // Only Item1, the readable-text key, is stored. On the next start the
                        // constructor matches that key against CoordinateReadableTextArray and the
                        // collection to restore the selection.
                        Settings.Default.SelectedCoordinateFormat = value.Item1;
                        Settings.Default.Save();
                    }
                }
            }
        }
        #endregion
        #region System type list
        public NotifyTaskCompletion<ObservableCollection<SystemTypeListRow>> SystemTypeList
        {
            get
            {
                return _SystemTypeList;
            }
            set
            {
                SetProperty(ref _SystemTypeList, value);
            }
        }
        /// <summary>
        /// Returns null until the background task has produced a non-empty result. After that, the
        /// first read with no selection picks the first row.
        /// </summary>
        public SystemTypeListRow SelectedSystemTypeRow
        {
            get {
                if(SystemTypeList == null)
                {
                    return null;
                }
                if (SystemTypeList.Result == null)
                {
                    return null;
                }
                if(SystemTypeList.Result.Count == 0)
                {
                    return null;
                }
                // The default is written to the field directly, without change notification. A
                // binding that read null before the task completed is not told that a row is now
                // selected.
                if (_SelectedSystemTypeRow == null)
                {
                    _SelectedSystemTypeRow = SystemTypeList.Result.First( );
                }
                return _SelectedSystemTypeRow;
            }
            set
            {
                SetProperty(ref _SelectedSystemTypeRow, value);
            }
        }

        /// <summary>
        /// Builds a fixed display table for one SystemTypeDefinition. The rows are grouped under
        /// headings, and the groups are separated by empty rows.
        /// </summary>
        public class SystemTypeListRow : EventHandlingHelperClass
        {
            #region Constructors
            /// <summary>
            /// Rows are added in the exact order shown, and no sorting happens in the constructor,
            /// so the display keeps this layout. Each group is a heading row followed by its value
            /// rows. Every group except the last is followed by an empty row.
            /// </summary>
            public SystemTypeListRow(SystemTypeDefinition s)
            {
                MachineApplicationNameAndVersion = s.MachineApplicationNameAndVersion;
                _SystemType = s;
                _systemTypeDisplayList = new SystemTypeDisplayList();
                AddHeading(MachineInfoName);
                Add(MachineApplicationNameInfoName, _SystemType.MachineApplicationNameAndVersion);
                // Separates the machine group from the system feature group. The same pattern is
                // repeated between all later groups.
                AddEmptyRow();
                AddHeading(SystemFeatureName);
                Add(HandlesAdaptiveDistributionInfoName,_SystemType.HandlesAdaptiveDistribution);
                Add(HandlesNearoptimalDistributionInfoName, _SystemType.HandlesNearoptimalDistribution);
                AddEmptyRow();
                AddHeading(CutWindowName);
                Add(HandlesRelativePiecesPromilleInfoName, _SystemType.HandlesRelativePiecesPromille);
                Add(HandlesRelativeVolumePromilleInfoName, _SystemType.HandlesRelativeVolumePromille);
                Add(HandlesPiecesInDiameterClassInfoName, _SystemType.HandlesPiecesInDiameterClass);
                Add(HandlesVolumeInDiameterClassInfoName, _SystemType.HandlesVolumeInDiameterClass);
                Add(HandlesAllowedDeviationTypeValueInfoName, _SystemType.HandlesAllowedDeviationTypeValue);
                Add(HandlesAllowedDeviationTypePercentInfoName, _SystemType.HandlesAllowedDeviationTypePercent);
                Add(HandlesAllowedDeviationTypePromilleInfoName, _SystemType.HandlesAllowedDeviationTypePromille);
                AddEmptyRow();
                AddHeading(ProductName);
                Add(MaxNoSpeciesInfoName, _SystemType.MaxNoSpecies);
                Add(MaxAssortmentsPerSpecieInfoName, _SystemType.MaxAssortmentsPerSpecie);
                Add(MaxGradesPerSpecieInfoName, _SystemType.MaxGradesPerSpecie);
                Add(MaxNoLengthClassesPerProductInfoName, _SystemType.MaxNoLengthClassesPerProduct);
                Add(MaxNoDiameterClassesPerProductInfoName, _SystemType.MaxNoDiameterClassesPerProduct);
                Add(MaxNoLengthClassesPerSpecieInfoName, _SystemType.MaxNoLengthClassesPerSpecie);
                Add(MaxNoDiameterClassesPerSpecieInfoName, _SystemType.MaxNoDiameterClassesPerSpecie);
                Add(HandlesAssortmentCodesInfoName, _SystemType.HandlesAssortmentCodes);
                Add(HandlesAssortmentIdentityInfoName, _SystemType.HandlesAssortmentIdentity);
                Add(HandlesDestinationInfoName, _SystemType.HandlesDestination);
                Add(HandlesLengthOversizeInfoName, _SystemType.HandlesLengthOversize);
                Add(HandlesDiameterOversizeInfoName, _SystemType.HandlesDiameterOversize);
                AddEmptyRow();
                AddHeading(CInfoName);
                Add(HandlesColorMarkingInfoName, _SystemType.HandlesColorMarking);
                Add(MaxNoColorsInfoName, _SystemType.MaxNoColors);
                Add(HandlesStemtypesInfoName, _SystemType.HandlesStemtypes);
                Add(MaxNoStemTypesInfoName, _SystemType.MaxNoStemTypes);
                Add(HandlesProductGroupsInfoName, _SystemType.HandlesProductGroups);
                Add(MaxNoProductGroupsInfoName, _SystemType.MaxNoProductGroups);
                Add(HandlesVMRBarkParametersInfoName, _SystemType.HandlesVMRBarkParameters);
                Add(HandlesSkogforskBarkParametersInfoName, _SystemType.HandlesSkogforskBarkParameters);
                Add(HandlesLimitationsInfoName, _SystemType.HandlesLimitations);
                Add(HandlesLimitationMatrixSpecialInfoName, _SystemType.HandlesLimitationMatrixSpecial);
                Add(HandlesCutWindowLimitsInfoName, _SystemType.HandlesCutWindowLimits);
                Add(HandlesMaxRootDiameterInfoName, _SystemType.HandlesMaxRootDiameter);
                Add(HandlesBuckingConditionsInfoName, _SystemType.HandlesBuckingConditions);
                Add(HandlesPriorityInfoName, _SystemType.HandlesPriority);
                /// Name temporarily changed from PoolId to FreeCut to get more simple and directly understandable presentation.
                Add(HandlesFreecutInfoName, _SystemType.HandlesFreecut);
                Add(HandlesDistributionInfoName, _SystemType.HandlesDistribution);
                Add(HandlesDbhDiametersInfoName, _SystemType.HandlesDbhDiameters);
                Add(MaxNoDbhDiametersInfoName, _SystemType.MaxNoDbhDiameters);
                Add(HandlesStartGradeInfoName, _SystemType.HandlesStartGrade);
                Add(HandlesAutoGradeFunction1InfoName, _SystemType.HandlesAutoGradeFunction1);
                Add(HandlesAutoGradeFunction2InfoName, _SystemType.HandlesAutoGradeFunction2);
            }
            #endregion
            #region PrivateDeclarations
            SystemTypeDefinition _SystemType;
            /// <summary>
            /// These labels are static and are resolved from LanguageHandler once, when the class
            /// is first initialized. Rows built later, even after the user changes language, keep
            /// the labels from that time.
            /// </summary>
            static string MachineInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MachineHeading");
            static string MachineApplicationNameInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MachineNameHeading");
            static string SystemFeatureName = LanguageHandler.GetLanguageText("SystemTypeSettings", "SystemFeatureHeading");
            static string HandlesAdaptiveDistributionInfoName= LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesAdaptiveDistributionHeading");
            static string HandlesNearoptimalDistributionInfoName=LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesNearoptimalDistributionHeading");
            static string CutWindowName = LanguageHandler.GetLanguageText("SystemTypeSettings", "CutWindowHeading");
            static string HandlesRelativePiecesPromilleInfoName= LanguageHandler.GetLanguageText("CalculatedInfo", "RelativePiecesHeading");
            static string HandlesRelativeVolumePromilleInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "RelativeVolumeHeading");
            static string HandlesPiecesInDiameterClassInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "PiecesInDiameterClassHeading");
            static string HandlesVolumeInDiameterClassInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "VolumeInDiameterClassHeading");
            static string HandlesAllowedDeviationTypeValueInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "HandlesAllowedDeviationValue");
            static string HandlesAllowedDeviationTypePercentInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "HandlesAllowedDeviationPercent");
            static string HandlesAllowedDeviationTypePromilleInfoName=LanguageHandler.GetLanguageText("CalculatedInfo", "HandlesAllowedDeviationPromille");
            static string ProductName = LanguageHandler.GetLanguageText("CalculatedInfo", "ProductHeading");
            static string MaxNoSpeciesInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoSpeciesHeading");
            static string MaxAssortmentsPerSpecieInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxAssortmentsPerSpecieHeading");
            static string MaxGradesPerSpecieInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxGradesPerSpecieHeading");
            static string MaxNoLengthClassesPerProductInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoLengthClassesPerProductHeading");
            static string MaxNoDiameterClassesPerProductInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoDiameterClassesPerProductHeading");
            static string MaxNoLengthClassesPerSpecieInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoLengthClassesPerSpecieHeading");
            static string MaxNoDiameterClassesPerSpecieInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoDiameterClassesPerSpecieHeading");
            static string HandlesAssortmentCodesInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesAssortmentCodesHeading");
            static string HandlesAssortmentIdentityInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesAssortmentIdentityHeading");
            static string HandlesDestinationInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesDestinationHeading");
            static string HandlesLengthOversizeInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesLengthOversizeHeading");
            static string HandlesDiameterOversizeInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesDiameterOversizeHeading");
            static string CInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "CColorAndProductGroupsHeading");
            static string HandlesColorMarkingInfoName = LanguageHandler.GetLanguageText("CalculatedInfo", "HandlesColorMarkingHeading");
            static string MaxNoColorsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoColorsHeading");
            static string HandlesStemtypesInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesStemtypesHeading");
            static string MaxNoStemTypesInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoStemTypesHeading");
            static string HandlesProductGroupsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesProductGroupsHeading");
            static string MaxNoProductGroupsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoProductGroupsHeading");
            static string HandlesVMRBarkParametersInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesVMRBarkParameterHeading");
            static string HandlesSkogforskBarkParametersInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesSkogforskBarkParameterHeading");
            static string HandlesLimitationsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesLimitationsHeading");
            static string HandlesLimitationMatrixSpecialInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesLimitationMatrixSpecialHeading");
            static string HandlesCutWindowLimitsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesCutWindowLimitsHeading");
            static string HandlesMaxRootDiameterInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesMaxRootDiameterHeading");
            static string HandlesBuckingConditionsInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesBuckingConditionsHeading");
            static string HandlesPriorityInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesPriorityHeading");
            static string HandlesFreecutInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesPoolIdHeading");
            static string HandlesDistributionInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesDistributionHeading");
            static string HandlesDbhDiametersInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesDbhDiametersHeading");
            static string MaxNoDbhDiametersInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "MaxNoDbhDiametersHeading");
            static string HandlesStartGradeInfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesStartGradeHeading");
            static string HandlesAutoGradeFunction1InfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesAutoGradeFunction1Heading");
            static string HandlesAutoGradeFunction2InfoName = LanguageHandler.GetLanguageText("SystemTypeSettings", "HandlesAutoGradeFunction2Heading");
            #endregion
            #region PublicProperties
            string _MachineApplicationNameAndVersion;
            public string MachineApplicationNameAndVersion
            {
                get {
                    return _MachineApplicationNameAndVersion; 
                }
                set
                {
                    SetProperty(ref _MachineApplicationNameAndVersion, value);
                }
            }
            /// <summary>
            /// Filled entirely by the constructor and exposed through MachineTemplateDisplayClass.
            /// </summary>
            SystemTypeDisplayList _systemTypeDisplayList;
            public SystemTypeDisplayList MachineTemplateDisplayClass
            {
                get
                {
                    return _systemTypeDisplayList;
                }
                // The private setter ignores its value, so the list can only be the one built in
                // the constructor.
                private set
                {
                    return;
                }
            }
            #endregion

            #region PrivateHelpers
            void AddHeading(string header)
            {
                _systemTypeDisplayList.Add(new SystemTypeDisplayRow()
                {
                    Header = header,
                    CellStyle = RowStyleEnum.HeaderRow
                });
            }
            /// <summary>
            /// Null text is shown as "-" so that a value row is never blank.
            /// </summary>
            void Add(string header, string value)
            {
                if (value == null)
                {
                    value = "-";
                }
                _systemTypeDisplayList.Add(new SystemTypeDisplayRow()
                {
                    Header = header,
                    Text = value,
                    CellStyle = RowStyleEnum.ValueRow
                });
            }
            /// <summary>
            /// Absent numbers are also shown as "-". A present number uses its default ToString, so
            /// 12 becomes "12".
            /// </summary>
            void Add(string header, int? value)
            {
                string newvalue;
                if (value == null)
                {
                    newvalue = "-";
                }
                else
                {
                    newvalue = value.ToString();
                }
                _systemTypeDisplayList.Add(new SystemTypeDisplayRow()
                {
                    Header = header,
                    Text = newvalue,
                    CellStyle = RowStyleEnum.ValueRow
                });
            }
            /// <summary>
            /// Booleans are shown as localized yes/no text through BoolToString rather than as
            /// True/False.
            /// </summary>
            void Add(string header, bool value)
            {
                _systemTypeDisplayList.Add(new SystemTypeDisplayRow()
                {
                    Header = header,
                    Text = BoolToString(value),
                    CellStyle = RowStyleEnum.ValueRow
                });
            }
            void AddEmptyRow()
            {
                _systemTypeDisplayList.Add(new SystemTypeDisplayRow()
                {
                    CellStyle = RowStyleEnum.EmptyRow
                });
            }
            /// <summary>
            /// Looks up the text on every call. Unlike the static labels, the yes/no words
            /// therefore follow the language active when the row is built.
            /// </summary>
            string BoolToString(bool value)
            {
                if (value)
                {
                    return LanguageHandler.GetLanguageText("SystemTypeSettings", "YesText");
                }
                return LanguageHandler.GetLanguageText("SystemTypeSettings", "NoText");
            }
            #endregion
        }
        /// <summary>
        /// Adds no members of its own. It gives the display list a named type based on
        /// SortableObservableCollection.
        /// </summary>
        public class SystemTypeDisplayList: SortableObservableCollection<SystemTypeDisplayRow>
        {
            public SystemTypeDisplayList()
            {

            }
        }
        /// <summary>
        /// One line of the system type table. Header and Text raise change notification, and the
        /// font weight is derived from CellStyle.
        /// </summary>
        public class SystemTypeDisplayRow: EventHandlingHelperClass
        {
            public SystemTypeDisplayRow()
            {
                
            }
            #region PublicProperties
            string _header;
            public string Header
            {
                get
                {
                    return _header;
                }
                set
                {
                    SetProperty(ref _header, value);
                }
            }
            string _text;
            public string Text
            {
                get
                {
                    return _text;
                }
                set
                {
                    SetProperty(ref _text, value);
                }
            }
            /// <summary>
            /// Computed from CellStyle on every read: bold for HeaderRow, normal for ValueRow and
            /// EmptyRow.
            /// </summary>
            public FontWeight FontWeight
            {
                get
                {
                    if (CellStyle == RowStyleEnum.HeaderRow)
                    {
                        return FontWeights.Bold;
                    }
                    return FontWeights.Normal;
                }
                // Assignments are ignored, because the weight is always derived and never stored.
                set
                {
                    return;
                }
            }
            RowStyleEnum _CellStyle;
            public RowStyleEnum CellStyle
            {
                get
                {
                    return _CellStyle;
                }
                set
                {
                    SetProperty(ref _CellStyle, value);
                }
            } 
            #endregion ~PublicProperties
        }
        #endregion ~SystemTypeList
        #endregion ~Additional options
        #endregion ~Options
        #region IDialogAware members
        public DelegateCommand<string> CloseDialogCommand
        {
            get {
                // Created on first access and cached, so every binding shares one command
                // instance.
                return _CloseDialogCommand ?? (_CloseDialogCommand = new DelegateCommand<string>(CloseDialog));
            }
        }

        /// <summary>
        /// A fixed title that does not pass through LanguageHandler.
        /// </summary>
        public string Title => "Settings";
        public event Action<IDialogResult> RequestClose;

        /// <summary>
        /// The parameter is ignored. Every close request from this command reports ButtonResult.OK.
        /// </summary>
        protected virtual void CloseDialog(string parameter)
        {
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }

        public virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            // The null-conditional call makes raising safe when nothing is subscribed. In that
            // case the close request simply has no effect.
            RequestClose?.Invoke(dialogResult);
        }

        /// <summary>
        /// Always allows the dialog to close. Unsaved folder path edits are not checked here.
        /// </summary>
        public virtual bool CanCloseDialog()
        {
            return true;
        }

        public virtual void OnDialogClosed()
        {

        }

        public virtual void OnDialogOpened(IDialogParameters parameters)
        {

        }
        #endregion ~IDialogAware members
    }
}
