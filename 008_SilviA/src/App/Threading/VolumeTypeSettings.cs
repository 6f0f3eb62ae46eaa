/*
 * Holds the volume-type settings shown by a settings view. It combines a list of named definitions
 * taken from the definition handler, lookup lists that pair language-keyed display names with enum
 * values, and the settings of the definition picked by SelectedSetting. Each enum property reads
 * its value from the definition at index SelectedSetting and returns a fixed default when that
 * index is past the end of the list. Changing SelectedSetting raises change notification for the
 * dependent properties, so bound views re-read them. The handler is read from StartupCheck once,
 * in the constructor.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.SilviCalc;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace App.Threading
{
    /// <summary>
    /// Setters go through SetProperty from the base class, which stores the value and raises change
    /// notification; SelectedSetting uses its bool result to detect a real change.
    /// </summary>
    class VolumeTypeSettings : EventHandlingHelperClass
    {
        /// <summary>
        /// Source of the definition list; SettingsList and every enum getter index its
        /// VolumeTypeDefinitionFileList, so it must be set before any of those getters run.
        /// </summary>
        private readonly VolumeTypeFileDefinitionHandler _volumeTypeFileDefinitionHandlerObject;


        #region Public Constructors
        public VolumeTypeSettings()
        {
            // Initial values are assigned through the property setters, so each assignment goes
            // through SetProperty and its change notification.
            DiameterClassAdjustment = DiameterClassAdjustmentType.noAdjustment;
            VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.noAdjustment;
            VolumeDiameterCategory = VolumeDiameterCategoryType.butUnderbarkOverbarkLength;
            DiameterClassCategory = DiameterClassCategoryType.normal;
            VolumeLengthCategory = VolumeLengthCategoryType.length;
            LengthClassAdjustmentType = LengthClassAdjustmentType.noAdjustment;
            // Both top positions start at 10; unlike the enum properties, their getters return
            // these stored fields directly.
            VolumeDiameterTopPosition = 10;
            DiameterTopPosition = 10;
            IsEnabled = false;

            // Assigned after the setter calls above; the getters below dereference it, so they
            // need this line to have run.
            _volumeTypeFileDefinitionHandlerObject = StartupCheck.VolumeTypeFileDefinitionHandlerObject;

        }
        #endregion
        #region Public Properties
        #region Global definitions
        // Setting list
        private SortableObservableCollection<IDValueObject> _SettingsList;
        /// <summary>
        /// Entries get IDs 0, 1, 2… in list order, so an entry's ID equals the index
        /// SelectedSetting uses to pick a definition; for example, three definitions yield IDs 0, 1
        /// and 2.
        /// </summary>
        public SortableObservableCollection<IDValueObject> SettingsList
        {
            get
            {
                // Settings list - an observable collection
                if (_SettingsList == null)
                    _SettingsList = new SortableObservableCollection<IDValueObject>();

                // Re-initialize when the number of definitions has changed
                if (_SettingsList.Count != _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count)
                {
                    // Only a count mismatch triggers a rebuild: the list is cleared and refilled
                    // from every definition, so definitions renamed while the count stays the same
                    // keep their earlier names here.
                    _SettingsList.Clear();
                    int iSettingNo = 0;
                    foreach (VolumeTypeDefinitionRoot singleVolumeTypeFileDefinition in
                        _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList)
                    {
                        // Value holds the definition's VolumeTypeDefinitionName, which is the text
                        // the list shows for that index.
                        _SettingsList.Add(new IDValueObject()
                        {
                            ID = iSettingNo,
                            Value = singleVolumeTypeFileDefinition.VolumeTypeDefinitionName
                        });
                        iSettingNo += 1;
                    }
                }

                return _SettingsList;
            }
            set
            {
                // An assigned list replaces the cached one, but the getter still rebuilds it on
                // the next read whenever its count differs from the definition count.
                SetProperty(ref _SettingsList, value);
            }
        }
        #endregion

        /// <summary>
        /// Collection of diameter class adjustment categories
        /// </summary>
        private DiameterClassAdjustmentCategoryList _DiameterClassAdjustmentCategoryList;
        public DiameterClassAdjustmentCategoryList DiameterClassAdjustmentCategoryList
        {
            // Built lazily on first read; the same instance is returned from then on unless the
            // setter replaces it.
            get { if (_DiameterClassAdjustmentCategoryList == null) DiameterClassAdjustmentCategoryListInit(); return _DiameterClassAdjustmentCategoryList; }
            set { SetProperty(ref _DiameterClassAdjustmentCategoryList, value); }
        }
        private void DiameterClassAdjustmentCategoryListInit()
        {
            // Names come from LanguageHandler under the ComboDiameterClassAdjust section, each
            // paired with the enum value that a selection stands for.
            _DiameterClassAdjustmentCategoryList = new DiameterClassAdjustmentCategoryList()
            {
                new DiameterClassAdjustmentCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Ingen"), Value = DiameterClassAdjustmentType.noAdjustment },
                new DiameterClassAdjustmentCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Avrundad"), Value = DiameterClassAdjustmentType.alignedToRounded}
            };
        }

        /// <summary>
        /// Gets or sets diameter class adjustment
        /// </summary>
        private DiameterClassAdjustmentType _DiameterClassAdjustment;
        public DiameterClassAdjustmentType DiameterClassAdjustment
        {
            get
            {
                // When SelectedSetting is at or past the end of the list, including an empty list,
                // the getter returns noAdjustment instead of indexing; for example, with 2
                // definitions, SelectedSetting 2 returns the default.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) return DiameterClassAdjustmentType.noAdjustment;
                // Reads the selected definition's DiamClassAdjust and converts it with ToEnum into
                // this property's enum type.
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].DiamClassAdjust.ToEnum();
            }
            // The setter stores the backing field and notifies; the getter above reads the
            // selected definition, not this field.
            set { SetProperty(ref _DiameterClassAdjustment, value); }
        }

        /// <summary>
        /// Collection of volume diameter adjustment categories
        /// </summary>
        private VolumeDiameterAdjustmentList _VolumeDiameterAdjustmentList;
        public VolumeDiameterAdjustmentList VolumeDiameterAdjustmentList
        {
            get { if (_VolumeDiameterAdjustmentList == null) VolumeDiameterAdjustmentListInit(); return _VolumeDiameterAdjustmentList; }
            set { SetProperty(ref _VolumeDiameterAdjustmentList, value); }
        }
        private void VolumeDiameterAdjustmentListInit()
        {
            // Same lazy pattern and language section as the other lookup lists, with two entries
            // mapping to noAdjustment and toWholeNumber.
            _VolumeDiameterAdjustmentList = new VolumeDiameterAdjustmentList()
            {
                new VolumeDiameterAdjustmentObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Ingen"), Value = VolumeDiameterAdjustmentType.noAdjustment },
                new VolumeDiameterAdjustmentObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Heltal"), Value = VolumeDiameterAdjustmentType.toWholeNumber }
            };
        }


        /// <summary>
        /// Gets or sets volume diameter adjustment
        /// </summary>
        private VolumeDiameterAdjustmentType _VolumeDiameterAdjustment;
        public VolumeDiameterAdjustmentType VolumeDiameterAdjustment
        {
            get
            {
                // Same bounds check as DiameterClassAdjustment, falling back to noAdjustment.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) 
                    return VolumeDiameterAdjustmentType.noAdjustment;
                // Converts the selected definition's VolumeDiamAdjust with ToEnum.
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].VolumeDiamAdjust.ToEnum();
            }
            set { SetProperty(ref _VolumeDiameterAdjustment, value); }
        }


        /// <summary>
        /// Gets or sets volume diameter category
        /// </summary>
        private VolumeDiameterCategoryList _VolumeDiameterCategoryList;
        public VolumeDiameterCategoryList VolumeDiameterCategoryList
        {
            get { if (_VolumeDiameterCategoryList == null) VolumeDiameterCategoryListInit(); return _VolumeDiameterCategoryList; }
            set { SetProperty(ref _VolumeDiameterCategoryList, value); }
        }
        private void VolumeDiameterCategoryListInit()
        {
            // The field is assigned before the Add calls, so reading VolumeDiameterCategoryList
            // below returns it instead of re-entering this method.
            _VolumeDiameterCategoryList = new VolumeDiameterCategoryList();
            // Five entries, added in this order, which is the order the collection holds them.
            VolumeDiameterCategoryList.Add(new VolumeDiameterCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "UaU"), Value = VolumeDiameterCategoryType.timberUnderbarkOverbarkLength });
            VolumeDiameterCategoryList.Add(new VolumeDiameterCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "UbU"), Value = VolumeDiameterCategoryType.butUnderbarkOverbarkLength });
            VolumeDiameterCategoryList.Add(new VolumeDiameterCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "UaB"), Value = VolumeDiameterCategoryType.timberUnderbarkOverbarkBranch });
            VolumeDiameterCategoryList.Add(new VolumeDiameterCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "UbB"), Value = VolumeDiameterCategoryType.butUnderbarkOverbarkBranch });
            VolumeDiameterCategoryList.Add(new VolumeDiameterCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Topp"), Value = VolumeDiameterCategoryType.Top });
        }
        private VolumeDiameterCategoryType _VolumeDiameterCategory;
        public VolumeDiameterCategoryType VolumeDiameterCategory
        {
            get
            {
                // The fallback is butUnderbarkOverbarkLength, the same value the constructor
                // assigns.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) return VolumeDiameterCategoryType.butUnderbarkOverbarkLength;
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].VolumeDiamCategory.ToEnum();
            }
            set { SetProperty(ref _VolumeDiameterCategory, value); }
        }

        /// <summary>
        /// Gets or sets diameter class category
        /// </summary>
        private DiameterClassCategoryList _DiameterClassCategoryList;
        public DiameterClassCategoryList DiameterClassCategoryList
        {
            get { if (_DiameterClassCategoryList == null) DiameterClassCategoryListInit(); return _DiameterClassCategoryList; }
            set { SetProperty(ref _DiameterClassCategoryList, value); }
        }
        private void DiameterClassCategoryListInit()
        {
            // Four entries, each a language-keyed name paired with one DiameterClassCategoryType
            // value.
            _DiameterClassCategoryList = new DiameterClassCategoryList()
            {
                new DiameterClassCategoryObject() { Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Normal"), Value = DiameterClassCategoryType.normal},
                new DiameterClassCategoryObject() { Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Parvis"), Value = DiameterClassCategoryType.dolk},
                new DiameterClassCategoryObject() { Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Bävis"), Value = DiameterClassCategoryType.license},
                new DiameterClassCategoryObject() { Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Talstockvis"), Value = DiameterClassCategoryType.production}
            };
        }
        private DiameterClassCategoryType _DiameterClassCategory;
        public DiameterClassCategoryType DiameterClassCategory
        {
            get
            {
                // Falls back to normal when the index is out of range; otherwise the value is
                // converted from the definition's DiamClassCategory.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) return DiameterClassCategoryType.normal;
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].DiamClassCategory.ToEnum();
            }
            set { SetProperty(ref _DiameterClassCategory, value); }
        }

        /// <summary>
        /// Gets or sets volume length category
        /// </summary>
        private VolumeLengthCategoryList _VolumeLengthCategoryList;
        public VolumeLengthCategoryList VolumeLengthCategoryList
        {
            get { if (_VolumeLengthCategoryList == null) VolumeLengthCategoryListInit(); return _VolumeLengthCategoryList; }
            set { SetProperty(ref _VolumeLengthCategoryList, value); }
        }
        private void VolumeLengthCategoryListInit()
        {
            // Four entries covering length, normal, trim and measured.
            _VolumeLengthCategoryList = new VolumeLengthCategoryList()
            {
                new VolumeLengthCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Plus"), Value = VolumeLengthCategoryType.length },
                new VolumeLengthCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Normal"), Value = VolumeLengthCategoryType.normal },
                new VolumeLengthCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Trim"), Value = VolumeLengthCategoryType.trim },
                new VolumeLengthCategoryObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Uppmät"), Value = VolumeLengthCategoryType.measured }
            };
        }
        /// <summary>
        /// Gets or sets volume length category
        /// </summary>
        private VolumeLengthCategoryType _VolumeLengthCategory;
        public VolumeLengthCategoryType VolumeLengthCategory
        {
            get
            {
                // The fallback here is normal, while the constructor assigns length.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) return VolumeLengthCategoryType.normal;
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].VolumeLengthCategory.ToEnum();
            }
            set { SetProperty(ref _VolumeLengthCategory, value); }
        }

        /// <summary>
        /// Gets or sets length adjustment categories
        /// </summary>
        private LengthAdjustmentCategoryList _LengthAdjustmentCategoryList;
        public LengthAdjustmentCategoryList LengthAdjustmentCategoryList
        {
            get { if (_LengthAdjustmentCategoryList == null) LengthAdjustmentCategoryListInit(); return _LengthAdjustmentCategoryList; }
            set { SetProperty(ref _LengthAdjustmentCategoryList, value); }
        }
        private void LengthAdjustmentCategoryListInit()
        {
            // Two entries; the second maps to proportionalAdjustment.
            _LengthAdjustmentCategoryList = new LengthAdjustmentCategoryList()
            {
                new LengthClassAdjustmentObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Ingen"), Value = LengthClassAdjustmentType.noAdjustment },
                new LengthClassAdjustmentObject() {Name = LanguageHandler.GetLanguageText("ComboDiameterClassAdjust", "Avrundad"), Value = LengthClassAdjustmentType.proportionalAdjustment }
            };
        }
        private LengthClassAdjustmentType _LengthClassAdjustmentType;
        /// <summary>
        /// The property shares its name with its enum type; in the getter,
        /// LengthClassAdjustmentType.noAdjustment resolves to the enum member.
        /// </summary>
        public LengthClassAdjustmentType LengthClassAdjustmentType
        {
            get
            {
                // Same bounds check as the other enum getters, falling back to noAdjustment and
                // otherwise converting LengthClassAdjust.
                if (_volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count <= SelectedSetting) return LengthClassAdjustmentType.noAdjustment;
                return _volumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList[SelectedSetting].LengthClassAdjust.ToEnum();
            }
            set { SetProperty(ref _LengthClassAdjustmentType, value); }
        }

        /// <summary>
        /// Gets or sets diameter top position for volume calculation diameters
        /// </summary>
        private int _VolumeDiameterTopPosition;
        /// <summary>
        /// Stored value only, not tied to the selected definition, though SelectedSetting still
        /// raises notification for it.
        /// </summary>
        public int VolumeDiameterTopPosition
        {
            get { return _VolumeDiameterTopPosition; }
            set
            {
                SetProperty(ref _VolumeDiameterTopPosition, value);
            }
        }

        /// <summary>
        /// Gets or sets diameter top position
        /// </summary>
        private int _DiameterTopPosition;
        public int DiameterTopPosition
        {
            get { return _DiameterTopPosition; }
            set
            {
                SetProperty(ref _DiameterTopPosition, value);
            }
        }

        /// <summary>
        /// Gets or sets enabled
        /// </summary>
        private bool _IsEnabled;
        /// <summary>
        /// Stored flag, false after construction; nothing in this class reads it.
        /// </summary>
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set
            {
                SetProperty(ref _IsEnabled, value);
            }
        }
        /// <summary>
        /// Gets or sets selected settings
        /// </summary>
        private int _SelectedSetting;
        /// <summary>
        /// Index into VolumeTypeDefinitionFileList, matching the IDs that SettingsList assigns.
        /// </summary>
        public int SelectedSetting
        {
            get { return _SelectedSetting; }
            set
            {
                // SetProperty returns true only when the value changed, so selecting the same
                // index again raises no extra notifications.
                if (SetProperty(ref _SelectedSetting, value))
                {
                    // The enum getters derive their values from the selected definition, so they
                    // are announced as changed and bindings re-read them; the two top positions
                    // are announced as well, although they return their own fields.
                    OnPropertyChanged(nameof(DiameterClassAdjustment));
                    OnPropertyChanged(nameof(VolumeDiameterAdjustment));
                    OnPropertyChanged(nameof(VolumeDiameterCategory));
                    OnPropertyChanged(nameof(DiameterClassCategory));
                    OnPropertyChanged(nameof(VolumeLengthCategory));
                    OnPropertyChanged(nameof(LengthClassAdjustmentType));
                    OnPropertyChanged(nameof(VolumeDiameterTopPosition));
                    OnPropertyChanged(nameof(DiameterTopPosition));
                }
            }
        }
        #endregion
    }
}
