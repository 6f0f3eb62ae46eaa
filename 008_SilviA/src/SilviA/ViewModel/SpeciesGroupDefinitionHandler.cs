/*
 * A WPF view model that holds a StanForD 2010 species group instruction, in version 4.1 types, and
 * exposes the selected species group for editing. Data comes in through the load methods or a new
 * default instruction. InitializeSelectedSpecieGroup then picks the first group and fills the
 * handler's own editing fields from it. Most edits go through property setters and relay commands
 * straight into the selected group. The bark function parameters are kept in separate fields, and
 * choosing a bark category runs UpdateBarkFunctionCategory, which recomputes DiameterUnderBark.
 * Saving writes those fields back, stamps dates and versions, and can write the file, so a load
 * must come before binding or saving.
 */
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using SilviA.UserControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using static SilviA.ViewModel.LanguageHandler;
using static System.Math;
using static System.Windows.MessageBox;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// ViewModel for the SpeciesGroupDefinition views and controls
    /// </summary>
    public class SpeciesGroupDefinitionHandler : EventHandlingHelperClass
    {
        #region Private Variables

        /// <summary>
        /// The instruction being edited, with every species group in its SpeciesGroupDefinition
        /// array; each load method replaces the whole object.
        /// </summary>
        private SpeciesGroupInstructionType speciesGroupInstructionClass;
        private RelayCommand _OpenBarkParameterSelectionDialog;
        private RelayCommand _AddGradeCommand;
        private RelayCommand _RemoveGradeCommand;
        private RelayCommand _AddStemCodeCommand;
        private RelayCommand _RemoveStemCodeCommand;
        private RelayCommand _AddStemTypeCommand;
        private RelayCommand _RemoveStemTypeCommand;
        private bool _SingleSpecieFile;
        /// <summary>
        /// The three selected-row fields are read by the add and remove commands to decide where a
        /// row goes in and which row is selected afterwards.
        /// </summary>
        private StemCodeSpeciesGroupDefinitionType _SelectedStemCodeRow;
        private GradeType _SelectedGradeRow;
        private StemTypeDefinitionType _SelectedStemTypeDefinitionRow;
        /// <summary>
        /// Text copy of the butt log start height; its setter also writes the value into the
        /// selected group.
        /// </summary>
        private string _ButtLogMAXStartHeightValue;
        /// <summary>
        /// Set by the change callback wired in setupeventhelper and by a category change, and
        /// cleared after loading.
        /// </summary>
        private bool _LocalChanges;
        /// <summary>
        /// These four fields only feed change notification; the matching getters read the selected
        /// group instead.
        /// </summary>
        private string _SpeciesGroupVersion;
        private string _SpeciesGroupInfo;
        private string _SpeciesGroupName;
        private int _SpeciesGroupPresentationOrder;
        /// <summary>
        /// Sound knot function inputs kept as text, so a half-typed value can stay in the box while
        /// the group gets its parsed number.
        /// </summary>
        private string _ConstantAString;
        private string _FactorBString;
        private string _FactorCString;
        private string _ToleranceDString;
        private BarkReductionCollection _BarkReductionTypeList;
        /// <summary>
        /// Bark parameters in display scale: ConstantA is a0 times 100 and FactorB is b0 times
        /// 10000.
        /// </summary>
        private decimal _ConstantA;
        private decimal _factorB;
        private decimal _latitude;
        /// <summary>
        /// The bark category shown in the editor; changing it drives UpdateBarkFunctionCategory.
        /// </summary>
        private IBarkFunctionCategoryType _BarkFunctionCategory;
        /// <summary>
        /// Result of RecalculateBarkthickness, shown as a whole number.
        /// </summary>
        private int _DiameterUnderBark;
        private bool _enableZacco;
        private bool _enableScotsPine;
        private string _Filename;
        private string _SpeciesGroupUserID;
        /// <summary>
        /// The edited group; InitializeSelectedSpecieGroup writes it directly, bypassing the
        /// loading logic in the SelectedSpecieGroupObj setter.
        /// </summary>
        private SpeciesGroupDefinitionSpeciesGroupInstructionType _SelectedSpecieGroupDefinition;
        /// <summary>
        /// Deduction rows for the MatrixDiameter category; they live here while editing and are
        /// turned into a deduction array only on save.
        /// </summary>
        private SortableObservableCollection<GermanBarkTypeForGui> _RvrData;
        private RelayCommand _AddRvrCommand;
        private RelayCommand _RemoveRvrCommand;
        private Visibility _RvrVisibility;
        /// <summary>
        /// Written by the SoundKnotFunctionActive setter for notification; the getter reads the
        /// group instead.
        /// </summary>
        private bool _soundKnotFunctionEnabled;
        #endregion Private Variables

        /// <summary>
        /// Creates a new handler class for SpeciesGroupDefinition
        /// </summary>
        public SpeciesGroupDefinitionHandler() : base()
        {
           
        }

        #region Public methods
        /// <summary>
        /// Creates a new SpeciesGroupDefinition file
        /// </summary>
        public void NewSpeciesGroupDefinitionDefinition()
        {
            //Default messageheader
            var msgheader = new MessageHeaderType()
            {
                CreationDate = DateTime.Now,
                CountryCode = new CountryCodeType() { Value = NationalityList.GetDefaultNationality().ID as string },
                ApplicationVersionCreated = Variables.ApplicationVersion
            };
            // A new instruction holds exactly one group, which has a default DBH height, a start
            // grade and eight numbered grades. LoggingOrganisation is filled only when the default
            // contact setting is on. The file name is not set here, so a save with saveFile true
            // needs a filename set first.
            speciesGroupInstructionClass = new SpeciesGroupInstructionType()
            {
                SpeciesGroupInstructionHeader = msgheader,
                SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[]
                {
                    new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                    {
                        // The user ID and the name both start from the same language text.
                        SpeciesGroupUserID = GetLanguageText( LanguageIdType.handler,
                            Variables.NewFileUserID),
                        SpeciesGroupName = GetLanguageText(LanguageIdType.handler,
                            Variables.NewFileUserID),
                        DBHHeight = new DBHHeightType(){Value = Variables.DefualtDBHHeight},
                        Grades = new GradesType()
                        {
                            StartGrade = Variables.DefualtStartGrade,
                            Grade = CreateDefualtGrades(),
                        },
                        LoggingOrganisation = (Properties.Settings.Default.UseDefaultContactInformation) ?
                        DefaultUserInformationHandler.GetDefaultContactInformation_v4p1() : null
                        ,
                    }
                },
            };

            // Selects the single new group and resets all editing fields from it.
            InitializeSelectedSpecieGroup();
        }

        /// <summary>
        /// Builds eight grades numbered "1" to "8", each named with the language text, a space and
        /// its number, for example "&lt;text&gt; 3".
        /// </summary>
        private static GradeType[] CreateDefualtGrades()
        {
            var Grades = new GradeType[8];
            for (int i = 0; i < Grades.Length; i++)
            {
                var num = (i + 1).ToString();
                Grades[i] = new GradeType()
                {
                    GradeName = GetLanguageText(LanguageIdType.handler, Variables.NewFileGradeNameMiddle) + ' ' + num,
                    GradeNumber = num
                };
            }
            return Grades;
        }

        public void LoadSpeciesGroupDefinition(string filename)
        {
            // The name is stored before validation, so it stays set even when the file is rejected
            // below.
            Filename = filename;

            // Only a 4.1 file (or one of no known version) is checked against the 4.1 schema. The
            // 4.1 reader takes a file of an older version in its own version and over into 4.1,
            // the version the handler edits in.
            if (EvdaNix.StanForD.StanForD2010Helpers.GetStanForD2010FileVersionEnum(filename) >= EvdaNix.StanForD.StanForD2010VersionEnum.V4P1
                && !SpeciesGroupInstructionType.TryValidate(filename, out string trymessage) )
            {
                // On a rejected file the previous instruction stays loaded and nothing is reset.
                MessageBoxResult invalidFile = MessageBox.Show(trymessage, Variables.NoValidErrorMsg);
                return;
            }
            //Load

            speciesGroupInstructionClass = SpeciesGroupInstructionType.Deserialize(filename);
           
            // Runs only after a successful deserialize, so the first group of the new file becomes
            // the selected one.
            InitializeSelectedSpecieGroup();
        }

        public void LoadSpeciesGroupDefinition(SpeciesGroupInstructionType speciesGroupInstructionType)
        {
            // The object is used as given, not copied, so edits through this handler change the
            // caller's instance.
            speciesGroupInstructionClass = speciesGroupInstructionType;
            InitializeSelectedSpecieGroup();

            // Clears the dialog command that InitializeSelectedSpecieGroup has just set, so after
            // this load the bark parameter dialog command is null. Setting the selector visibility
            // only raises its notification, and the getter then shows the selector when there is
            // more than one group.
            OpenBarkParameterSelectionDialog = null;
            ShowSpecieGroupSelector = Visibility.Visible;
        }

        public void LoadSpeciesGroupDefinition(List<SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType> list)
        {
            // A null list leaves the current instruction untouched; an empty list gives an
            // instruction with no groups.
            if (list == null) { return; }

            List<SpeciesGroupDefinitionSpeciesGroupInstructionType> TransformedList = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            foreach (var item in list)
            {
                // Each entry is copied field by field into a 4.1 group. Bark functions get new
                // wrapper objects with the same category and item, and the butt end extrapolation
                // gets a new wrapper with the same parts. The other fields are shared references.
                // The name gets the key appended, so "Spruce" with key 4 becomes "Spruce 4".
                SpeciesGroupDefinitionSpeciesGroupInstructionType tempItem = new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    BarkFunction = (item.BarkFunction != null) ?
                       item.BarkFunction.Select(x => new BarkFunctionType() { barkFunctionCategory = x.barkFunctionCategory, Item = x.Item }).ToArray() :
                       null,
                    ButtEndProfileExtrapolation = (item.ButtEndProfileExtrapolation != null) ?
                       new ButtEndProfileExtrapolationType()
                       {
                           ButtEndProfileExtrapolationFunction = item.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationFunction,
                           buttEndProfileExtrapolationMethod = item.ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod,
                           ButtEndProfileExtrapolationTable = item.ButtEndProfileExtrapolation.ButtEndProfileExtrapolationTable,
                           ReferenceHeight = item.ButtEndProfileExtrapolation.ReferenceHeight
                       } :
                       null,
                    DBHHeight = item.DBHHeight,
                    EstonianVolumeParameters = item.EstonianVolumeParameters,
                    Grades = item.Grades,
                    LoggingOrganisation = item.LoggingOrganisation,
                    SoundKnotFunction = item.SoundKnotFunction,
                    SpeciesGroupInfo = item.SpeciesGroupInfo,
                    SpeciesGroupModificationDate = item.SpeciesGroupModificationDate,
                    SpeciesGroupName = item.SpeciesGroupName + " " + item.SpeciesGroupKey.ToString(),
                    SpeciesGroupPresentationOrder = item.SpeciesGroupPresentationOrder,
                    SpeciesGroupUserID = item.SpeciesGroupUserID,
                    SpeciesGroupVersion = item.SpeciesGroupVersion,
                    StemTypeDefinition = item.StemTypeDefinition,
                    ButtLogMAXStartHeight = item.ButtLogMAXStartHeight,
                };

                TransformedList.Add(tempItem);
            }

            // The copied groups go into a new instruction with a fresh header, as a new file would
            // get.
            speciesGroupInstructionClass = new SpeciesGroupInstructionType()
            {
                SpeciesGroupInstructionHeader = new MessageHeaderType()
                {
                    CreationDate = DateTime.Now,
                    CountryCode = new CountryCodeType() { Value = NationalityList.GetDefaultNationality().ID as string },
                    ApplicationVersionCreated = Variables.ApplicationVersion
                },
                SpeciesGroupDefinition = TransformedList.ToArray(),
            };
            // With an empty list the array is empty, not null, so the index 0 read in
            // InitializeSelectedSpecieGroup throws.
            InitializeSelectedSpecieGroup();

            // Same follow-up as the instruction overload: no dialog command, and the selector
            // visibility is refreshed.
            OpenBarkParameterSelectionDialog = null;
            ShowSpecieGroupSelector = Visibility.Visible;
        }

        public void SetSpecieGroupDefinitions(SpeciesGroupDefinitionSpeciesGroupInstructionType[] arr)
        {
            // Needs an instruction loaded first; the new array replaces all groups and the first
            // one is selected again.
            speciesGroupInstructionClass.SpeciesGroupDefinition = arr;
            InitializeSelectedSpecieGroup();
        }

        public void CreateSpeciesGroupDefinitionDefinition(string filename)
        {
            // Null, empty or whitespace-only names are refused with a localized message; any other
            // name goes through the Filename setter, which forces an .xml extension.
            if (string.IsNullOrWhiteSpace(filename))
            {
                throw new Exception(GetLanguageText(LanguageIdType.handler,
                            Variables.NoFilenameExMsg));
            }


            this.Filename = filename;
        }
        /// <summary>
        /// Saves the SpeciesGroupDefinition to a file
        /// </summary>
        /// <param name="saveFile">If true the SpeciesGroupDefinition will be saved to a file through the property: SpeciesGroupDefinitionClass. Set too false if you wish to save it your self.</param>
        /// <returns>True if the save was succesfull otherwise false</returns>
        public bool SaveSpeciesGroupDefinitionDefinition(bool saveFile)
        {
            // Nothing is saved without a group array and a selected group, and false is returned.
            if ((speciesGroupInstructionClass?.SpeciesGroupDefinition) == null) { return false; }
            if (SelectedSpecieGroupObj == null) { return false; }

            // The header gets the modification stamps. Every group in the array gets the same
            // modification time, not only the one being edited.
            speciesGroupInstructionClass.SpeciesGroupInstructionHeader.ApplicationVersionModified = Variables.ApplicationVersion;
            speciesGroupInstructionClass.SpeciesGroupInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
            if (speciesGroupInstructionClass.SpeciesGroupDefinition != null)
            {
                foreach (var item in speciesGroupInstructionClass.SpeciesGroupDefinition)
                {
                    // A missing modification date is created before its value is set.
                    if (item.SpeciesGroupModificationDate == null)
                    {
                        item.SpeciesGroupModificationDate = new ModificationDateType();
                    }
                    item.SpeciesGroupModificationDate.Value = DateTime.Now;
                }
            }
           

            // Files loaded without a creation version get the current application version as one.
            if (string.IsNullOrEmpty(speciesGroupInstructionClass.SpeciesGroupInstructionHeader.ApplicationVersionCreated))
                speciesGroupInstructionClass.SpeciesGroupInstructionHeader.ApplicationVersionCreated = Variables.ApplicationVersion;

            // Only the selected group's bark function is written back from the editing fields; the
            // other groups keep what they hold. Categories without a case of their own leave the
            // function as it is.
            switch (BarkFunctionCategory)
            {
                case IBarkFunctionCategoryType.None:
                    SelectedSpecieGroupObj.BarkFunction = null;
                    break;
                case IBarkFunctionCategoryType.ConsolidatedFunction:

                    // Turns display values back to stored scale: ConstantA 120 gives a0 1.2 and
                    // FactorB 300 gives b0 0.03.
                    var ConsolidatedFunctionWithSwedishZaccoType = new V3p6.BarkFunctionType()
                    {
                        barkFunctionCategory = V3p6.BarkFunctionCategoryType.ConsolidatedFunction,
                        Item = new V3p6.SwedishZaccoType()
                        {
                            ConstantA = ConstantA * 0.01m,
                            FactorB = FactorB * 0.0001m,
                        },
                    };
                    SetBarkFunction(SelectedSpecieGroupObj, ConsolidatedFunctionWithSwedishZaccoType);
                    break;
                case IBarkFunctionCategoryType.MatrixDiameter:

                    // One deduction entry per grid row, in grid order. The lower limit is written
                    // as text in the current culture.
                    var matrixDiameterType = new V3p6.GermanType()
                    {
                        BarkDeduction = new V3p6.BarkDeductionType[RvrData.Count],
                    };

                    // With an empty grid the deduction array is empty too.
                    for (int i = 0; i < RvrData.Count; i++)
                    {
                        matrixDiameterType.BarkDeduction[i] = new V3p6.BarkDeductionType()
                        {
                            lowerDiameterLimit = RvrData[i].LowerDiameterLimit.ToString(CultureInfo.CurrentCulture),
                            Value = RvrData[i].Deduction,
                        };
                    }

                    // The German item is wrapped in a 3.6 bark function, and SetBarkFunction turns
                    // it into 4.1.
                    var MatrixDiameterTypeWithGermanType = new V3p6.BarkFunctionType()
                    {
                        barkFunctionCategory = V3p6.BarkFunctionCategoryType.MatrixDiameter,
                        Item = matrixDiameterType,
                    };

                    SetBarkFunction(SelectedSpecieGroupObj, MatrixDiameterTypeWithGermanType);


                    break;
                case IBarkFunctionCategoryType.Skogforsk2004:
                    // The latitude is always marked as specified, so zero is written as a real
                    // value.
                    var Skogforsk2004ScotsPineType = new V3p6.BarkFunctionType()
                    {
                        barkFunctionCategory = V3p6.BarkFunctionCategoryType.Skogforsk2004,
                        Item = new V3p6.Skogforsk2004ScotsPineType()
                        {
                            Latitude = Latitude,
                            LatitudeSpecified = true
                        },
                    };
                    SetBarkFunction(SelectedSpecieGroupObj, Skogforsk2004ScotsPineType);
                    break;
                case IBarkFunctionCategoryType.ConstantValue:

                    // This category is stored with no item, only the category.
                    var ConstantValue = new V3p6.BarkFunctionType()
                    {
                        barkFunctionCategory = V3p6.BarkFunctionCategoryType.ConstantValue,
                    };
                    SetBarkFunction(SelectedSpecieGroupObj, ConstantValue);

                    break;
                case IBarkFunctionCategoryType.NorwayDeductions:
                    break;
                case IBarkFunctionCategoryType.EnglishMachine:
                    break;
                case IBarkFunctionCategoryType.Swedish:
                    break;
                case IBarkFunctionCategoryType.SwedishZacco:
                    break;
                case IBarkFunctionCategoryType.NorwayFunctions:
                    break;
                case IBarkFunctionCategoryType.Skogforsk2016Spruce:
                    break;
                case IBarkFunctionCategoryType.Skogforsk2016Birch:
                    break;
                case IBarkFunctionCategoryType.JonsonWow:
                    break;
                default:
                    break;
            }

            // An empty height string is stored as null rather than as an empty element.
            SelectedSpecieGroupObj.ButtLogMAXStartHeight = !string.IsNullOrEmpty(ButtLogMAXStartHeightValue) ? ButtLogMAXStartHeightValue : null;

            HasChanges = false;

            // With saveFile false the caller gets true and does the writing itself from
            // SpeciesGroupInstructionClass.
            if (saveFile)
            {
                // A file name is required only for writing; the group data above has already been
                // updated.
                if (string.IsNullOrEmpty(Filename))
                {
                    MessageBoxResult noFilename = MessageBox.Show(GetLanguageText(LanguageIdType.handler,
                            Variables.NoFilenameMsg));
                    return false;
                }
                try
                {
                    string message = null;
                    // TrySerialize reports a failure through the message, which is shown with the
                    // validation caption before returning false.
                    if (!speciesGroupInstructionClass.TrySerialize(Filename, ref message))
                    {
                        MessageBoxResult invalidFile = MessageBox.Show(message, Variables.NoValidErrorMsg);
                        return false;
                    }
                    return true;
                }
                catch (Exception)
                {
                    // Any exception from writing is shown as a fixed localized message and turns
                    // into false.
                    MessageBoxResult invalidFile = MessageBox.Show(GetLanguageText(LanguageIdType.handler,
                            Variables.NoValidErrorMsg5), Variables.NoValidErrorMsg);
                    return false;
                }
            }
            // Reached only when saveFile is false.
            return true;
        }

         /// <summary>
         /// Any property change on the subscribed instruction marks local changes.
         /// </summary>
         private void speciesGroupInstructionClass_PropertyChanged(object sender, string propertyName)
        {
            LocalChanges = true;
        }

        #endregion Public methods

        /// <summary>
        /// Subscribes the instance held at the time of the call, so it has to run again after a
        /// load replaces the instruction object. It clears LocalChanges afterwards so the setup
        /// itself does not count as an edit.
        /// </summary>
        internal void setupeventhelper()
        {
            NotifyPropertyChangedHelper.SetupPropertyChanged(speciesGroupInstructionClass, speciesGroupInstructionClass_PropertyChanged);
            LocalChanges = false;
        }

        #region Private Methods

        /// <summary>
        /// Returns early when there is no group array, leaving every field as it was.
        /// </summary>
        private void InitializeSelectedSpecieGroup()
        {
            if (speciesGroupInstructionClass?.SpeciesGroupDefinition == null)
            {
                return;
            }

            // True only when the file holds exactly one group.
            SingleSpecieFile = (speciesGroupInstructionClass.SpeciesGroupDefinition.Length == 1);

            // Every group gets empty Info and Version objects where missing. The SpeciesGroupInfo
            // and SpeciesGroupVersion getters read .Value without a null check, and other groups
            // can be selected later.
            foreach (var item in speciesGroupInstructionClass.SpeciesGroupDefinition)
            {
                if (item.SpeciesGroupInfo == null)
                {
                    item.SpeciesGroupInfo = new InfoType();
                }

                if (item.SpeciesGroupVersion == null)
                {
                    item.SpeciesGroupVersion = new VersionType();
                }
            }

            // The first group is taken without a length check, so an empty array throws here.
            _SelectedSpecieGroupDefinition = speciesGroupInstructionClass.SpeciesGroupDefinition[0];
            LoadSoundKnotFunction();
            // Passing through None reloads the bark parameters and deduction rows also when the
            // new group has the category of the group shown before.
            RvrData.Clear();
            BarkFunctionCategory = IBarkFunctionCategoryType.None;

            // Latitude is taken from the item only when the first function has the ConstantValue
            // category and its item is a NonLinearLatitudeType.
            if (SelectedSpecieGroupObj.BarkFunction?[0]?.barkFunctionCategory ==
                V4p1.BarkFunctionCategoryType.ConstantValue)
            {
                if ((SelectedSpecieGroupObj.BarkFunction?[0]?.Item as NonLinearLatitudeType) != null)
                {
                    Latitude = (SelectedSpecieGroupObj.BarkFunction[0].Item as NonLinearLatitudeType).Latitude;
                }
            }

            // Setting the category runs UpdateBarkFunctionCategory, which enables the inputs,
            // prepares the item and recomputes the diameter.
            BarkFunctionCategory = GetBarkFunctionCategory(SelectedSpecieGroupObj.BarkFunction?[0]);
            // A new dialog command is created on every initialization.
            OpenBarkParameterSelectionDialog = new RelayCommand(o => DoOpenBarkParameterSelectionDialog());

            // The setter also writes the value back into the group, with no change to it.
            ButtLogMAXStartHeightValue = SelectedSpecieGroupObj.ButtLogMAXStartHeight;

            // A group without a user ID keeps the handler's previous user ID in the field, and
            // that value is not written into the group here.
            if (SelectedSpecieGroupObj.SpeciesGroupUserID != null)
            {
                SpeciesGroupUserID = SelectedSpecieGroupObj.SpeciesGroupUserID;
            }

            // Both flags are cleared last, so the changes caused by loading are not counted as
            // edits.
            LocalChanges = false;
            HasChanges = false;
        }

        /// <summary>
        /// Only the first function of a group decides the category; a null function gives None.
        /// </summary>
        private IBarkFunctionCategoryType GetBarkFunctionCategory(BarkFunctionType barkFunction)
        {
            if (barkFunction != null)
            {
                // The 4.1 function is read through the 4.0 interface, converted to 3.6, and its
                // 3.6 category is mapped to the editor's category enum.
                return V3p6.Transform.To(V3p6.Transform.To((V4p0.IBarkFunctionType)barkFunction).barkFunctionCategory);
            }
            return IBarkFunctionCategoryType.None;
        }

        /// <summary>
        /// When the group has a sound knot function, its four numbers are copied into the text
        /// fields. When it has none, the text fields keep what they held, and only the active flag
        /// turns false.
        /// </summary>
        private void LoadSoundKnotFunction()
        {
            if (SelectedSpecieGroupObj.SoundKnotFunction != null)
            {
                SoundKnotFunctionActive = true;
                // The function already exists here, so setting the flag true creates nothing, and
                // each text setter writes back the number it was just read from.
                ConstantAString = SelectedSpecieGroupObj.SoundKnotFunction.ConstantA.ToString();
                FactorBString = SelectedSpecieGroupObj.SoundKnotFunction.FactorB.ToString();
                FactorCString = SelectedSpecieGroupObj.SoundKnotFunction.FactorC.ToString();
                ToleranceDString = SelectedSpecieGroupObj.SoundKnotFunction.ToleranceD.ToString();
            }
            else
            {
                SoundKnotFunctionActive = false;
            }
        }

        #endregion Private Methods

        #region OpenBarkParameterSelectionDialog Command

        /// <summary>
        /// Gets or sets the command for opening the bark parameter selection dialog
        /// </summary>
        public RelayCommand OpenBarkParameterSelectionDialog
        {
            get
            {
                return _OpenBarkParameterSelectionDialog;
            }
            set
            {
                this.SetProperty(ref _OpenBarkParameterSelectionDialog, value);
            }
        }

        /// <summary>
        /// Opens a modal selector; closing or cancelling it (a null or false result) leaves the
        /// parameters unchanged.
        /// </summary>
        private void DoOpenBarkParameterSelectionDialog()
        {
            PopupWindow popUp = new PopupWindow();
            popUp.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            popUp.AddUserControl(new AptFileBarkParameterSelectorUserControl(), GetLanguageText(LanguageIdType.handler, "aptFileBarkParameterSelectorUserControlTitle"), ResizeMode.NoResize);
            var diagResult = popUp.ShowDialog();
            if ((diagResult is null) || (diagResult == false)) { return; }

            var userControlPoup = (AptFileBarkParameterSelectorUserControl)popUp.GetAddedUserControl();

            // The pine parameters are cast to decimal. Each setter recalculates the bark thickness
            // and, under ConsolidatedFunction, writes the scaled value into the function item.
            ConstantA = (decimal)userControlPoup.BarkAreaHandler.GetSelectedBarkParameters().K1Pine;
            FactorB = (decimal)userControlPoup.BarkAreaHandler.GetSelectedBarkParameters().K2Pine;
        }

        #endregion OpenBarkParameterSelectionDialog Command

        #region Grade Commands

        /// <summary>
        /// Get the command for adding a new grade
        /// </summary>
        public RelayCommand AddGradeCommand
        {
            // The command is created on first read; its CanExecute asks CanAddGrade each time.
            get
            {
                if(_AddGradeCommand is null)
                    _AddGradeCommand = new RelayCommand(o => DoAddGrade(), p => CanAddGrade());
                return  _AddGradeCommand;
            }
            set
            {
                this.SetProperty(ref  _AddGradeCommand, value);
            }
        }

        /// <summary>
        /// Get the command for removing a grade
        /// </summary>
        public RelayCommand RemoveGradeCommand
        {
            get
            {
                if(_RemoveGradeCommand is null)
                    _RemoveGradeCommand = new RelayCommand(o => DoRemoveGrade(), p => CanRemoveGrade());
                return  _RemoveGradeCommand;
            }
            set
            {
                this.SetProperty(ref  _RemoveGradeCommand, value);
            }
        }

        /// <summary>
        /// The new grade goes right after the selected grade, or at the end when nothing is
        /// selected, and then becomes the selected row.
        /// </summary>
        private void DoAddGrade()
        {
            // Grades are edited as a list copy and stored back as a new array at the end.
            var grades = SelectedSpecieGroupObj.Grades.Grade.ToList();
            var newGradeNumber = Variables.NewFileGradeName;

            GradeType gtNew;
            // With grade "3" selected, a numeric grade number gives the new grade "4". A
            // non-numeric one leaves the number at the default text.
            if (SelectedGradeRow is not null)
            {
                // A selected row that is not in the list gives -1, so the new grade is inserted at
                // the front.
                var index = grades.IndexOf(SelectedGradeRow);
                if (int.TryParse(SelectedGradeRow.GradeNumber, out var newGradeNumberInt)) 
                { 
                    newGradeNumberInt++;
                    newGradeNumber = $"{newGradeNumberInt}";
                }
                if (index >= grades.Count())
                {
                    grades.Add(new GradeType() { GradeName = Variables.NewFileGradeName, GradeNumber = newGradeNumber });
                    gtNew = grades.Last();
                }
                else
                {
                    grades.Insert(index + 1, new GradeType() { GradeName = Variables.NewFileGradeName, GradeNumber = newGradeNumber });
                    gtNew = grades[index + 1];
                }
            }
            else
            {
                // With no selection, the new grade number is the count before adding plus one;
                // eight grades give a new grade "9".
                GradeType gtTemp = grades.Last();
                var newGradeNumberInt = int.TryParse(gtTemp?.GradeNumber, out var number);
                if (newGradeNumberInt) { newGradeNumber = $"{++number}"; }

                grades.Add(new GradeType() { GradeName = Variables.NewFileGradeName, 
                    GradeNumber = (grades.Count + 1).ToString() });
                gtNew = grades.Last();
            }

            // Storing a new array replaces the grades of the selected group as a whole.
            SelectedSpecieGroupObj.Grades.Grade = grades.ToArray();
            SelectedGradeRow = gtNew;
            HasChanges = true;
        }

        private bool CanAddGrade()
        {
            //Dont enable if the rows in the datagrid is maxed out (16 is the max?) or if there is no items in the datagrid
            if (SelectedSpecieGroupObj is null) { return false; }
            if (SelectedSpecieGroupObj.Grades is null) { return false; }
            // At most 16 grades, and Grades must exist for the command to be enabled.
            if (SelectedSpecieGroupObj.Grades.Grade.Length >= 16) { return false; }
            return true;
        }

        private bool CanRemoveGrade()
        {
            if (SelectedSpecieGroupObj is null) { return false; }
            if (SelectedSpecieGroupObj.Grades is null) { return false; }
            // At least one grade has to remain, so removal is enabled only from two grades upward.
            if (SelectedSpecieGroupObj.Grades.Grade.Length <= 1) { return false; }
            return true;
        }

        /// <summary>
        /// Removes the selected grade, or the last one with no selection, and selects a neighbour.
        /// </summary>
        private void DoRemoveGrade()
        {
            var grades = SelectedSpecieGroupObj.Grades.Grade.ToList();

            GradeType gtNew;
            if (SelectedGradeRow is not null)
            {
                // The grade following the removed one takes its index and becomes selected. With
                // four grades and the last one removed, index 3 is no longer below the count of 3,
                // so the new last grade is selected.
                var index = grades.IndexOf(SelectedGradeRow);
                if (index >= grades.Count())
                {
                    grades.Remove(grades.Last());
                    gtNew = grades.Last();
                }
                else
                {
                    grades.RemoveAt(index);
                    if (index < grades.Count)
                    {
                        gtNew = grades[index];
                    }
                    else
                    {
                        gtNew = grades.Last();
                    }
                }
            }
            else
            {
                // CanRemoveGrade keeps at least two grades here, so Last still finds one after the
                // removal.
                grades.Remove(grades.Last());
                gtNew = grades.Last();
            }

            SelectedSpecieGroupObj.Grades.Grade = grades.ToArray();
            SelectedGradeRow = gtNew;
            HasChanges = true;
        }

        #endregion Grade Commands

        #region StemCodeCommands

        public RelayCommand AddStemCodeCommand
        {
            get
            {
                if(_AddStemCodeCommand is null)
                    _AddStemCodeCommand = new RelayCommand(o => DoAddStemCode(), p => CanAddStemCode());
                return this._AddStemCodeCommand;
            }
            set
            {
                this.SetProperty(ref this._AddStemCodeCommand, value);
            }
        }

        /// <summary>
        /// The new stem code is numbered with the current count plus one. When StemCodes is null
        /// the nullable sum is null, and joining it with "" gives an empty string.
        /// </summary>
        private void DoAddStemCode()
        {
            var stemcode = new StemCodeSpeciesGroupDefinitionType()
            {
                stemCodeInfo = SelectedSpecieGroupObj.StemCodes?.StemCode?.Length + 1 + "",
                stemCodeGroup = StemCodeGroupType.Undefined,
                Value = Variables.NewFileGradeName
            };

            // Without a StemCodes container, one is made holding only the new row, which then
            // becomes selected.
            if (SelectedSpecieGroupObj.StemCodes is null)
            {
                SelectedSpecieGroupObj.StemCodes = new StemCodesType()
                {
                    StemCode = new StemCodeSpeciesGroupDefinitionType[] { stemcode }
                };
                SelectedStemCodeRow = SelectedSpecieGroupObj.StemCodes.StemCode.Last();

            }
            else
            {

                // The insert position follows the grade logic: after the selected row, or at the
                // end with no selection.
                var stemcodes = SelectedSpecieGroupObj.StemCodes.StemCode.ToList();
                StemCodeSpeciesGroupDefinitionType newRow;
                if (SelectedStemCodeRow is null)
                {
                    stemcodes.Add(stemcode);
                    newRow = stemcodes.Last();
                }
                else
                {
                    var index = stemcodes.IndexOf(SelectedStemCodeRow);
                    if (index >= stemcodes.Count)
                    {
                        stemcodes.Add(stemcode);
                        newRow = stemcodes.Last();
                    }
                    else
                    {
                        stemcodes.Insert(index + 1, stemcode);
                        newRow = stemcodes[index + 1];
                    }
                }
                SelectedSpecieGroupObj.StemCodes.StemCode = stemcodes.ToArray();
                SelectedStemCodeRow = newRow;
                HasChanges = true;
            }
        }

        private bool CanAddStemCode()
        {
            //Dont enable if the rows in the datagrid is maxed out (21 is the max?) or if there is no items in the datagrid
            if (SelectedSpecieGroupObj == null) { return false; }
            if (SelectedSpecieGroupObj.StemCodes?.StemCode != null)
            {
                // At most 21 stem codes; a group without stem codes can always get its first one.
                if (SelectedSpecieGroupObj.StemCodes.StemCode.Length >= 21) { return false; }
            }
            if (SelectedSpecieGroupObj.StemCodes?.StemCode == null) { return true; }
            return true;
        }

        public RelayCommand RemoveStemCodeCommand
        {
            get
            {
                if(_RemoveStemCodeCommand is null)
                    _RemoveStemCodeCommand = new RelayCommand(o => DoRemoveStemCode(),
                        p => CanRemoveStemCode());
                return this._RemoveStemCodeCommand;
            }
            set
            {
                this.SetProperty(ref this._RemoveStemCodeCommand, value);
            }
        }

        /// <summary>
        /// Removes the selected stem code, or the last one with no selection.
        /// </summary>
        private void DoRemoveStemCode()
        {
            var stemcodes = SelectedSpecieGroupObj.StemCodes.StemCode.ToList();

            StemCodeSpeciesGroupDefinitionType newRow;
            if (SelectedStemCodeRow is null)
            {
                stemcodes.Remove(stemcodes.Last());
                newRow = (stemcodes.Count > 0) ? stemcodes.Last() : null;
            }
            else
            {
                // The row after the removed one is selected next, or the new last row, or null
                // when none remain.
                var index = stemcodes.IndexOf(SelectedStemCodeRow);
                if (index >= stemcodes.Count)
                {
                    stemcodes.Remove(stemcodes.Last());
                    newRow = stemcodes.Last();
                }
                else
                {

                    stemcodes.RemoveAt(index);
                    if (index < stemcodes.Count())
                    {
                        newRow = stemcodes[index];
                    }
                    else
                    {
                        newRow = (stemcodes.Count > 0) ? stemcodes.Last() : null;
                    }
                }
            }

            // An emptied list removes the whole StemCodes container instead of leaving an empty
            // array, and clears the selection.
            if(stemcodes.Count == 0)
            {
                SelectedSpecieGroupObj.StemCodes = null;
                SelectedStemCodeRow = null;
            } else
            {
                SelectedSpecieGroupObj.StemCodes.StemCode = stemcodes.ToArray();
                SelectedStemCodeRow = newRow;
            }
        }

        /// <summary>
        /// Needs at least one stem code to exist.
        /// </summary>
        private bool CanRemoveStemCode()
        {
            if (SelectedSpecieGroupObj?.StemCodes is null) { return false; }
            if(SelectedSpecieGroupObj.StemCodes.StemCode is null) { return false; }
            if(SelectedSpecieGroupObj.StemCodes.StemCode.Length == 0) { return false; }
            return true;
        }

        #endregion StemCodeCommands

        #region StemTypeCommands

        public RelayCommand AddStemTypeCommand
        {
            get
            {
                if(_AddStemTypeCommand is null)
                        _AddStemTypeCommand = new RelayCommand(o => DoAddStemType(), p => CanAddStemType());
                return this._AddStemTypeCommand;
            }
            set
            {
                SetProperty(ref _AddStemTypeCommand, value);
            }
        }

        /// <summary>
        /// A group with no stem types gets a one-element array holding a new row. The new row is
        /// not selected afterwards.
        /// </summary>
        private void DoAddStemType()
        {
            if (SelectedSpecieGroupObj.StemTypeDefinition is null)
            {
                SelectedSpecieGroupObj.StemTypeDefinition = new StemTypeDefinitionType[1];

                SelectedSpecieGroupObj.StemTypeDefinition[0] = new StemTypeDefinitionType()
                {
                    StemTypeCode = Variables.NewFileGradeName,
                    StemTypeName = Variables.NewFileGradeName,
                };
            }
            else
            {
                var stemtypes = SelectedSpecieGroupObj.StemTypeDefinition.ToList();
                // -1 marks the case where no row is selected.
                var insertIndex = -1;
                if (SelectedStemTypeDefinition is not null)
                {
                    // With three rows and the middle one selected, the new row goes at index 2.
                    // With the last one selected the index is 3, which is not below the count, so
                    // the row is appended. A selected row not in the list gives 0, so the row goes
                    // in at the front.
                    insertIndex = stemtypes.IndexOf(SelectedStemTypeDefinition) + 1;
                }

                if (insertIndex == -1 || insertIndex >= stemtypes.Count())
                {
                    stemtypes.Add(new StemTypeDefinitionType()
                    {
                        StemTypeCode = Variables.NewFileGradeName,
                        StemTypeName = Variables.NewFileGradeName
                    });
                }
                else
                {
                    stemtypes.Insert(insertIndex, new StemTypeDefinitionType()
                    {
                        StemTypeCode = Variables.NewFileGradeName,
                        StemTypeName = Variables.NewFileGradeName
                    });
                }


                SelectedSpecieGroupObj.StemTypeDefinition = stemtypes.ToArray();
            }
            HasChanges = true;
        }

        private bool CanAddStemType()
        {
            if (SelectedSpecieGroupObj == null) { return false; }
            if (SelectedSpecieGroupObj.StemTypeDefinition != null)
            {
                // At most 11 stem types; a group without any can always get one.
                if (SelectedSpecieGroupObj.StemTypeDefinition.Length >= 11) { return false; }
            }
            if (SelectedSpecieGroupObj.StemTypeDefinition == null) { return true; }
            return true;
        }

        public RelayCommand RemoveStemTypeCommand
        {
            get
            {
                if(_RemoveStemTypeCommand is null)
                    _RemoveStemTypeCommand = new RelayCommand(o => DoRemoveStemType(),
                        p => CanRemoveStemType());
                return this._RemoveStemTypeCommand;
            }
            set
            {
                this.SetProperty(ref this._RemoveStemTypeCommand, value);
            }
        }

        /// <summary>
        /// Removing the only stem type sets the array to null instead of leaving it empty.
        /// </summary>
        private void DoRemoveStemType()
        {
            if (SelectedSpecieGroupObj.StemTypeDefinition == null) { return; }
            if (SelectedSpecieGroupObj.StemTypeDefinition.Length == 1)
            {
                SelectedSpecieGroupObj.StemTypeDefinition = null;
            }
            else
            {
                var stemtypes = SelectedSpecieGroupObj.StemTypeDefinition.ToList();
                // Removal is by reference; List.Remove drops nothing when the selected row is not
                // in the list.
                if (SelectedStemTypeDefinition is not null)
                {
                    stemtypes.Remove(SelectedStemTypeDefinition);
                }
                else
                {
                    stemtypes.Remove(stemtypes.Last());
                }

                SelectedSpecieGroupObj.StemTypeDefinition = stemtypes.ToArray();
            }
            HasChanges = true;
        }

        /// <summary>
        /// Needs at least one stem type.
        /// </summary>
        private bool CanRemoveStemType()
        {
            if (SelectedSpecieGroupObj?.StemTypeDefinition is null) { return false; }
            if (SelectedSpecieGroupObj.StemTypeDefinition.Length == 0) { return false; }
            return true;
        }

        #endregion StemTypeCommands

        #region Public properties

        /// <summary>
        /// Gets or sets if the current binding should be a single SpecieGroupFile
        /// </summary>
        public bool SingleSpecieFile
        {
            get { return _SingleSpecieFile; }
            set
            {
                this.SetProperty(ref _SingleSpecieFile, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected <see cref="StemCodeSpeciesGroupDefinitionType"/>
        /// </summary>
        public StemCodeSpeciesGroupDefinitionType SelectedStemCodeRow
        {
            get
            {
                return _SelectedStemCodeRow;
            }
            set
            {
                this.SetProperty(ref _SelectedStemCodeRow, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected <see cref="GradeType"/> row
        /// </summary>
        public GradeType SelectedGradeRow
        {
            get
            {
                return _SelectedGradeRow;
            }
            set
            {
                this.SetProperty(ref _SelectedGradeRow, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected <see cref="StemTypeDefinitionType"/> row
        /// </summary>
        public StemTypeDefinitionType SelectedStemTypeDefinition
        {
            get
            {
                return _SelectedStemTypeDefinitionRow;
            }
            set
            {
                this.SetProperty(ref _SelectedStemTypeDefinitionRow, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the ButtLogMAXStartHeight property
        /// </summary>
        public string ButtLogMAXStartHeightValue
        {
            get
            {
                return _ButtLogMAXStartHeightValue;
            }
            set
            {
                // The group is written before the change notification, and with no group selected
                // this line throws.
                SelectedSpecieGroupObj.ButtLogMAXStartHeight = value;
                this.SetProperty(ref _ButtLogMAXStartHeightValue, value);
            }
        }

        /// <summary>
        /// Gets or sets if the class have local changes that haen't been saved when <see cref="SpeciesGroupInstructionClass"/> is set
        /// </summary>
        public bool LocalChanges
        {
            // A plain flag with no change notification.
            get { return _LocalChanges; }
            set { _LocalChanges = value; }
        }

        /// <summary>
        /// The getter depends on InitializeSelectedSpecieGroup having created the Version object.
        /// </summary>
        public string SpeciesGroupVersion
        {
            get { return SelectedSpecieGroupObj.SpeciesGroupVersion.Value; }
            set
            {
                SelectedSpecieGroupObj.SpeciesGroupVersion.Value = value;
                this.SetProperty(ref _SpeciesGroupVersion, value);
                HasChanges = true;
            }
        }

        /// <summary>
        /// The getter depends on InitializeSelectedSpecieGroup having created the Info object.
        /// </summary>
        public string SpeciesGroupInfo
        {
            get { return SelectedSpecieGroupObj.SpeciesGroupInfo.Value; }
            set
            {
                SelectedSpecieGroupObj.SpeciesGroupInfo.Value = value;
                this.SetProperty(ref _SpeciesGroupInfo, value);
                HasChanges = true;
            }
        }

        public string SpeciesGroupName
        {
            get { return SelectedSpecieGroupObj.SpeciesGroupName; }
            set
            {
                SelectedSpecieGroupObj.SpeciesGroupName = value;
                this.SetProperty(ref _SpeciesGroupName, value);


                HasChanges = true;
            }
        }

        /// <summary>
        /// The order is stored as text in the group. Text that does not parse, or null, reads as 0,
        /// and setting writes the number back as text.
        /// </summary>
        public int SpeciesGroupPresentationOrder
        {
            get
            {
                if (int.TryParse(SelectedSpecieGroupObj.SpeciesGroupPresentationOrder, out var value))
                {
                    return value;
                }
                return 0;
            }
            set
            {
                this.SetProperty(ref _SpeciesGroupPresentationOrder, value);
                SelectedSpecieGroupObj.SpeciesGroupPresentationOrder = value.ToString();
                HasChanges = true;
            }
        }

        public string ConstantAString
        {
            get
            {
                return _ConstantAString;
            }

            // The group is updated only when the text actually changed. Text that does not parse
            // stores 0, so an empty box stores 0. The write needs the group to have a sound knot
            // function.
            set
            {
                if (this.SetProperty(ref _ConstantAString, value))
                {
                   bool canConvertBool = decimal.TryParse(value, out var result);
                   SelectedSpecieGroupObj.SoundKnotFunction.ConstantA = result;
                }
            }
        } 

        public string FactorBString
        {
            get
            {
                return _FactorBString;
            }
            // Same parsing as ConstantAString: unparsable text stores 0 into FactorB.
            set
            {
                if (this.SetProperty(ref _FactorBString, value))
                {
                     bool canConvertBool = decimal.TryParse(value, out var result);
                    SelectedSpecieGroupObj.SoundKnotFunction.FactorB = result;
                }
            }
        }

        public string FactorCString
        {
            get
            {
                return _FactorCString;
            }

            // Same parsing as ConstantAString: unparsable text stores 0 into FactorC.
            set
            {
                if (this.SetProperty(ref _FactorCString, value))
                {
                     bool canConvertBool = decimal.TryParse(value, out var result);
                    SelectedSpecieGroupObj.SoundKnotFunction.FactorC = result;
                }
            }
        }

        public string ToleranceDString
        {
            get
            {
                return _ToleranceDString;
            }

            // Same parsing as ConstantAString: unparsable text stores 0 into ToleranceD.
            set
            {
                if (this.SetProperty(ref _ToleranceDString, value))
                {
                     bool canConvertBool = decimal.TryParse(value, out var result);
                    SelectedSpecieGroupObj.SoundKnotFunction.ToleranceD = result;
                }
            }
        }

        /// <summary>
        /// Created on first read.
        /// </summary>
        public BarkReductionCollection BarkReductionTypeList
        {
            get
            {
                if(_BarkReductionTypeList is null)
                    _BarkReductionTypeList = new BarkReductionCollection();
                return this._BarkReductionTypeList;
            }
            set
            {
                this.SetProperty(ref this._BarkReductionTypeList, value);
            }
        }

        public decimal ConstantA
        {
            get => _ConstantA;
            set
            {
                // Recalculates only when SetProperty reports a change, so setting the same value
                // again does nothing.
                if(SetProperty(ref _ConstantA, value))
                {
                    RecalculateBarkthickness();
                }
            }
        }

        public decimal FactorB
        {
            get => _factorB;
            set
            {
                // Recalculates only on a change, like ConstantA.
                if (SetProperty(ref _factorB, value))
                {
                    RecalculateBarkthickness();
                }
            }
        }

        public decimal Latitude
        {
            get => _latitude;
            set
            {
                // Recalculates only on a change. Zero marks an unset latitude for the Skogforsk
                // cases in UpdateBarkFunctionCategory.
                if(SetProperty(ref _latitude, value))
                {
                    RecalculateBarkthickness();
                }
            }
        }

        public IBarkFunctionCategoryType BarkFunctionCategory
        {
            get => _BarkFunctionCategory;
            set
            {
                // Only a real change marks local changes and runs the category update, which is
                // why the loaders pass through None first.
                if (SetProperty(ref _BarkFunctionCategory, value)) {
                    LocalChanges = true;
                    UpdateBarkFunctionCategory();
                }
            }
        }

        /// <summary>
        /// Makes sure the array has an element 0, then replaces it with the 4.1 form of the given
        /// function. Any later elements are kept.
        /// </summary>
        private void SetBarkFunction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType barkFunction)
        {
            if (speciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction == null || speciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction.Length == 0)
            {
                speciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction = new BarkFunctionType[] { new BarkFunctionType() };
            }
            speciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction[0] = V4p1.Transform.To(barkFunction);
        }

        /// <summary>
        /// Returns false and changes nothing when the first function already holds an item of type
        /// T, so stored parameters survive a reload. Otherwise it makes the array and element 0 as
        /// needed, puts in the created item and returns true.
        /// </summary>
        private bool UpdateFunction<T>(Func<T> createNew) where T : IBarkFunctionItemType
        {
            if (SelectedSpecieGroupObj.BarkFunction?[0]?.Item is T)
            {
                return false;
            }

            if (SelectedSpecieGroupObj.BarkFunction == null ||
                SelectedSpecieGroupObj.BarkFunction.Length == 0)
            {
                SelectedSpecieGroupObj.BarkFunction = new BarkFunctionType[1];
            }
            if (SelectedSpecieGroupObj.BarkFunction[0] == null)
            {
                SelectedSpecieGroupObj.BarkFunction[0] = new BarkFunctionType();
            }
            SelectedSpecieGroupObj.BarkFunction[0].Item = createNew();
            return true;
        }

        /// <summary>
        /// Sets which parameter inputs are enabled, prepares the selected group's function item for
        /// the category, and then recomputes the diameter. Turning an input set off through its
        /// Enable flag zeroes its parameters.
        /// </summary>
        private void UpdateBarkFunctionCategory()
        {
            switch (BarkFunctionCategory)
            {
                // None and ConstantValue turn every parameter input off and hide the deduction
                // grid.
                case IBarkFunctionCategoryType.None:
                    this.EnableZacco = false;
                    this.EnableScotsPine = false;
                    this.RvrVisibility = Visibility.Collapsed;
                    break;
                case IBarkFunctionCategoryType.ConstantValue:
                    this.EnableZacco = false;
                    this.EnableScotsPine = false;
                    this.RvrVisibility = Visibility.Collapsed;
                    break;
                case IBarkFunctionCategoryType.ConsolidatedFunction:
                    this.EnableZacco = true;
                    this.EnableScotsPine = false;
                    this.RvrVisibility = Visibility.Collapsed;

                    // An item of another type is replaced by a new consolidated item, which drops
                    // the old function's category along with it.
                    if (SelectedSpecieGroupObj.BarkFunction?[0]?.Item is not ConsolidatedFunctionType)
                    {
                        if (SelectedSpecieGroupObj.BarkFunction == null) { SelectedSpecieGroupObj.BarkFunction = new BarkFunctionType[1]; }
                        SelectedSpecieGroupObj.BarkFunction[0] = new BarkFunctionType() { Item = new ConsolidatedFunctionType() };
                    }
                    // Reverses the save scaling, so a0 1.5 shows as 150 and b0 0.05 shows as 500.
                    // EnableZacco was set true first, which is why these values are not zeroed
                    // again. b0 is read first, since the ConstantA setter writes both display
                    // values back into the function.
                    var b0 = (SelectedSpecieGroupObj.BarkFunction[0].Item as ConsolidatedFunctionType).b0;
                    this.ConstantA = (SelectedSpecieGroupObj.BarkFunction[0].Item as ConsolidatedFunctionType).a0 * 100;
                    this.FactorB = b0 * 10000;
                    break;
                // Shows the deduction grid. When the grid is empty and the item already holds
                // deductions, they are loaded into it.
                case IBarkFunctionCategoryType.MatrixDiameter:
                    
                    this.EnableZacco = false;
                    this.EnableScotsPine = false;
                    this.RvrVisibility = Visibility.Visible;

                    //Update/fill the RVR grid
                    if (SelectedSpecieGroupObj.BarkFunction?[0]?.Item is MatrixDiameterType matrixItem)
                    {
                        if (RvrData.Count == 0)
                        {
                            foreach (var item in matrixItem.BarkDeduction)
                            {
                                // Each deduction is rounded to a whole number, and the lower limit
                                // text must be an integer string, because int.Parse throws
                                // otherwise.
                                RvrData.Add(new GermanBarkTypeForGui() { Deduction = (int)Math.Round(item.Value), LowerDiameterLimit = int.Parse(item.lowerDiameterLimit) });
                            }
                        }
                    }

                    // When the item had to be replaced, the grid is reset to one blank row to
                    // match the new one-element deduction array.
                    if (UpdateFunction(() => new MatrixDiameterType()
                    {
                        BarkDeduction = new BarkDeductionType[1],
                    }))
                    {
                        RvrData.Clear();
                        RvrData.Add(new GermanBarkTypeForGui());
                    }
                    break;
                case IBarkFunctionCategoryType.Skogforsk2004:
                    this.EnableZacco = false;
                    this.EnableScotsPine = true;

                    // A zero latitude, as left by the None step or a new group, becomes 60 before
                    // the item is created. An existing NonLinearLatitudeType item is kept as it
                    // is.
                    if (Latitude == 0) { Latitude = 60; }

                    UpdateFunction(() => new NonLinearLatitudeType()
                    {
                        LatitudeSpecified = true,
                        Latitude = Latitude,
                    });

                    this.RvrVisibility = Visibility.Collapsed;
                    break;
                // Handled the same way as Skogforsk2004.
                case IBarkFunctionCategoryType.Skogforsk2016Spruce:
                    this.EnableZacco = false;
                    this.EnableScotsPine = true;

                    if (Latitude == 0) { Latitude = 60; }

                    UpdateFunction(() => new NonLinearLatitudeType()
                    {
                        LatitudeSpecified = true,
                        Latitude = Latitude,
                    });

                    this.RvrVisibility = Visibility.Collapsed;
                    break;
                case IBarkFunctionCategoryType.SwedishZacco:
                    this.EnableZacco = true;
                    this.EnableScotsPine = false;

                    this.RvrVisibility = Visibility.Collapsed;

                    if (SelectedSpecieGroupObj.BarkFunction?[0]?.Item is not ConsolidatedFunctionType)
                    {
                        if (SelectedSpecieGroupObj.BarkFunction == null) { SelectedSpecieGroupObj.BarkFunction = new BarkFunctionType[1]; }
                        SelectedSpecieGroupObj.BarkFunction[0] = new BarkFunctionType() { Item = new ConsolidatedFunctionType() };
                    }
                    // Here the ConstantA setter does not write into the item, since
                    // RecalculateBarkthickness writes it only for ConsolidatedFunction, so b0 can
                    // be read after it.
                    this.ConstantA = (SelectedSpecieGroupObj.BarkFunction[0].Item as ConsolidatedFunctionType).a0 * 100;
                    this.FactorB = (SelectedSpecieGroupObj.BarkFunction[0].Item as ConsolidatedFunctionType).b0 * 10000;
                    break;
                default:
                    break;
            }

            // Runs for every category, so categories with no case still reset the diameter, to
            // 200.
            RecalculateBarkthickness();
        }

        public int DiameterUnderBark
        {
            get => _DiameterUnderBark;
            set => SetProperty(ref _DiameterUnderBark, value);
        }

        /// <summary>
        /// Computes the shown diameter under bark from the display parameters, with 200 as the
        /// input diameter. Under ConsolidatedFunction it also keeps the function item in step with
        /// the display values.
        /// </summary>
        public void RecalculateBarkthickness()
        {
            double tempDub;
            // Reads BarkFunction[0] without a null check, so this branch relies on
            // UpdateBarkFunctionCategory having made the item.
            if (BarkFunctionCategory == IBarkFunctionCategoryType.ConsolidatedFunction)
            {
                //Update the function, scaled back as the save scales it
                var tempConsolidatedFunction = SelectedSpecieGroupObj.BarkFunction[0].Item as ConsolidatedFunctionType;
                if (tempConsolidatedFunction is not null)
                {
                    tempConsolidatedFunction.a0 = ConstantA * 0.01m;
                    tempConsolidatedFunction.b0 = FactorB * 0.0001m;
                }

                // With ConstantA 150 and FactorB 500 this gives 200 minus (1.5 plus 200 times
                // 0.05), which is 188.5. Math.Round rounds to even, so 188 is shown.
                tempDub = 200 - (((Convert.ToDouble(ConstantA) * 1) / 100) + (200 * ((Convert.ToDouble(FactorB) * 1) / 10000)));
            }
            else if (BarkFunctionCategory == IBarkFunctionCategoryType.Skogforsk2004)
            {
                // Uses only the latitude from the editor; the other terms are fixed.
                tempDub = 200 - (Exp(4.7416 + 0.641 * Log(0.7407407407407407) - 4.501407407407408 + 0.7217777777777777 * Log(200) + 0.5248 * Exp(Pow(0.7407407407407407, 7)) - 0.03598 * Convert.ToDouble(Latitude)));
            }
            else if (BarkFunctionCategory == IBarkFunctionCategoryType.ConstantValue)
            {
                // Depends on no field, so every group with this category shows the same result.
                tempDub = Math.Round(200 - (Exp(-1.8593 + 0.7854 * Log(200) - 0.4323 * Log(0.7407407407407407) + 0.07972 * Exp(Pow(0.7407407407407407, 7)))));
            }
            else tempDub = 200;


            // Every branch ends here; categories without a branch show 200.
            DiameterUnderBark = (int)Math.Round((double)tempDub);

        }

        /// <summary>
        /// Turning the flag off zeroes both parameters before it is stored, and each zeroing runs a
        /// recalculation. Turning it on keeps the values.
        /// </summary>
        public bool EnableZacco
        {
            get => _enableZacco;
            set
            {
                if (value != true)
                {
                    ConstantA = 0;
                    FactorB = 0;
                }
                SetProperty(ref _enableZacco, value);
            }
        }

        /// <summary>
        /// Turning the flag off zeroes the latitude, which also recalculates.
        /// </summary>
        public bool EnableScotsPine
        {
            get => _enableScotsPine; set
            {
                if (value != true)
                {
                    Latitude = 0;
                }
                SetProperty(ref _enableScotsPine, value);
            }
        }

        /// <summary>
        /// The setter calls ToLower on the value, so a null name throws here.
        /// </summary>
        public string Filename { get => _Filename; set
            {
                if(value.ToLower().EndsWith(".xml") == false)
                {
                    // The extension is forced to ".xml" in the same folder, so "data.txt" becomes
                    // "data.xml". The comparison ignores case, so ".XML" is kept.
                    value = Path.ChangeExtension(value, ".xml");
                }
                this._Filename = value; }
        }

        /// <summary>
        /// Characters not allowed in a user ID are removed from non-blank input; blank input is
        /// kept as given. The result is written into the selected group too, which therefore must
        /// be set.
        /// </summary>
        public string SpeciesGroupUserID { get => _SpeciesGroupUserID; set
            {
                if(string.IsNullOrWhiteSpace(value) == false)
                {
                    value = InvalidCharactersUserIDHandler.RemoveInvalidCharacters(value);
                }
                this.SetProperty(ref _SpeciesGroupUserID, value);
                SelectedSpecieGroupObj.SpeciesGroupUserID = value;
            }
        }

        /// <summary>
        /// Selecting another group of the same file reloads the editing fields from it without
        /// resetting the change flags.
        /// </summary>
        public SpeciesGroupDefinitionSpeciesGroupInstructionType SelectedSpecieGroupObj {
            get { return _SelectedSpecieGroupDefinition; }
            set
            {
                if (SetProperty(ref _SelectedSpecieGroupDefinition, value))
                {
                    // The edited fields are loaded from the new group, as
                    // InitializeSelectedSpecieGroup loads them, so a save writes none of the
                    // previous group's fields into it. Passing through None reloads the bark
                    // parameters and deduction rows also when both groups have the same category,
                    // and leaves None for a group without a bark function.
                    LoadSoundKnotFunction();
                    ButtLogMAXStartHeightValue = SelectedSpecieGroupObj.ButtLogMAXStartHeight;
                    RvrData.Clear();
                    BarkFunctionCategory = IBarkFunctionCategoryType.None;
                    if (SelectedSpecieGroupObj.BarkFunction != null)
                    {
                        if(SelectedSpecieGroupObj.BarkFunction.Length > 0)
                        {
                            BarkFunctionCategory = GetBarkFunctionCategory(SelectedSpecieGroupObj.BarkFunction?[0]);
                        }
                    }

                    // A group without a user ID gets an empty string written into it by the
                    // setter.
                    if (SelectedSpecieGroupObj.SpeciesGroupUserID != null)
                    {
                        SpeciesGroupUserID = SelectedSpecieGroupObj.SpeciesGroupUserID;
                    }
                    else
                    {
                        SpeciesGroupUserID = "";
                    }
                    
                }
            
            }
        }
        /// <summary>
        /// Gets or sets the underlying SpeciesGroupInstructionClass datastructure
        /// </summary>
        public SpeciesGroupInstructionType SpeciesGroupInstructionClass
        {
            // The raw instruction used for serializing elsewhere. Setting it only swaps the
            // reference and does not reselect a group.
            get { return speciesGroupInstructionClass; }
            set
            {
                this.SetProperty(ref speciesGroupInstructionClass, value);
            }
        }

        /// <summary>
        /// Created on first read, so the grid and the category logic always find a collection.
        /// </summary>
        public SortableObservableCollection<GermanBarkTypeForGui> RvrData
        {
            get
            {
                if (_RvrData is null)
                    _RvrData = new SortableObservableCollection<GermanBarkTypeForGui>();
                return _RvrData;
            }

            set
            {
                SetProperty(ref _RvrData, value);
            }
        }

        /// <summary>
        /// Adds a blank deduction row at the end.
        /// </summary>
        public RelayCommand AddRvrCommand
        {
            get
            {
                if (_AddRvrCommand is null)
                    _AddRvrCommand = new RelayCommand(o => DoAddRvr(), p => CanAddRvr());
                return _AddRvrCommand;
            }
            set
            {
                SetProperty(ref _AddRvrCommand, value);
            }
        }

        private void DoAddRvr()
        {
            RvrData.Add(new GermanBarkTypeForGui());
        }

        /// <summary>
        /// Only enabled when the first function holds a German item, and up to five rows.
        /// </summary>
        private bool CanAddRvr()
        {
            if (SelectedSpecieGroupObj?.BarkFunction == null) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction.Length == 0) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction[0] == null) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction[0].Item == null) { return false; }
            if (!(SelectedSpecieGroupObj.BarkFunction[0].Item is IGermanType)) { return false; }
            if (RvrData.Count >= 5) { return false; }
            return true;
        }

        public RelayCommand RemoveRvrCommand
        {
            get
            {
                if (_RemoveRvrCommand is null)
                    _RemoveRvrCommand = new RelayCommand(o => DoRemoveRvr(),
                        p => CanRemoveRvr());
                return _RemoveRvrCommand;
            }
            set
            {
                SetProperty(ref _RemoveRvrCommand, value);
            }
        }

        /// <summary>
        /// Always removes the last row; CanRemoveRvr keeps at least one.
        /// </summary>
        private void DoRemoveRvr()
        {
            RvrData.RemoveAt(RvrData.Count - 1);
        }

        private bool CanRemoveRvr()
        {
            if (SelectedSpecieGroupObj?.BarkFunction == null) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction.Length == 0) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction[0] == null) { return false; }
            if (SelectedSpecieGroupObj.BarkFunction[0].Item == null) { return false; }
            if (!(SelectedSpecieGroupObj.BarkFunction[0].Item is IGermanType)) { return false; }
            if (RvrData.Count <= 1) { return false; }
            return true;
        }

        /// <summary>
        /// Gets or sets the visibility of the RVR data grid and the control buttons
        /// </summary>
        public Visibility RvrVisibility
        {
            get => _RvrVisibility;
            set => SetProperty(ref _RvrVisibility, value);
        }

        /// <summary>
        /// Gets or sets if the sound knot function is active or not
        /// </summary>
        public bool SoundKnotFunctionActive
        {
            // The getter reflects whether the selected group has a sound knot function, not the
            // stored flag.
            get
            {
                return SelectedSpecieGroupObj?.SoundKnotFunction != null;
            }
            set
            {
                // Turning it on creates an empty function only when none exists. Clearing the four
                // strings then stores 0 through each setter that sees a change.
                if(value == true && SelectedSpecieGroupObj is not null)
                {
                    if(SelectedSpecieGroupObj.SoundKnotFunction == null)
                    {
                        SelectedSpecieGroupObj.SoundKnotFunction = new SoundKnotFunctionType();
                        SelectedSpecieGroupObj.SoundKnotFunction = new SoundKnotFunctionType();

                        ConstantAString = "";
                        FactorBString = "";
                        FactorCString = "";
                        ToleranceDString = "";
                    }
                }
                // Turning it off removes the function from the group.
                if(value == false)
                {
                    SelectedSpecieGroupObj.SoundKnotFunction = null;
                }
                this.SetProperty(ref _soundKnotFunctionEnabled, value);
            }
        }

        /// <summary>
        /// Gets the visibility of the species group selector, visible when there is more than one species group.
        /// Setting it only raises the change notification.
        /// </summary>
        public Visibility ShowSpecieGroupSelector
        {
            // Reads the instruction directly, so it needs one to be loaded.
            get
            {
                if (speciesGroupInstructionClass.SpeciesGroupDefinition != null)
                {
                    if (speciesGroupInstructionClass.SpeciesGroupDefinition.Length > 1)
                    {
                        return Visibility.Visible;
                    }
                }
                return Visibility.Collapsed;
            }
            set
            {
                this.OnPropertyChanged("ShowSpecieGroupSelector");
            }
        }

        #endregion Public properties
    }

}
