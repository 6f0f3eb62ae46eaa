/*
 * Edits a StanForD 2010 v4.1 forwarding object instruction through bindable properties and
 * commands. NewObject builds a fresh schema object, and LoadObject reads one from a file or takes
 * one already in memory. Both LoadObject overloads then call Load, which copies the schema fields
 * into the view-model properties and collections. Save checks those properties, writes them back
 * into the same schema object and serializes it to Filename. Commands maintain the certification
 * list, the Avlägg location entries and the Leverans list, the last through a selection dialog.
 * HasChanges is cleared at the end of Load and in SetupPropertyHandlers, and set again by the
 * change callback or by the delivery dialog's result.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;
using SilviA.Dialogs.Interfaces;
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CoordinatesType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.CoordinatesType;
using System.Globalization;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Holds one instruction at a time. Every editable value lives twice: in the schema object and
    /// in the view-model properties. They are synced only by Load and Save.
    /// </summary>
    public class ForwardingObjectInstructionViewModel : EventHandlingHelperClass
    {
        /// <summary>
        /// Used only to open the delivery selection dialog in AddForwardingInstruction.
        /// </summary>
        IDialogService _dialogService;

        public ForwardingObjectInstructionViewModel(IDialogService dialogService) : base()
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// The schema object being edited. NewObject and both LoadObject overloads replace it. Save
        /// mutates this same instance before serializing it, so it must be non-null before Save
        /// runs.
        /// </summary>
        ForwardingObjectInstructionType _ForwardingObjectInstruction;
        internal ForwardingObjectInstructionType ForwardingObjectInstruction
        {
            get { return _ForwardingObjectInstruction; }
            set { _ForwardingObjectInstruction = value; }
        }


        string _ObjectUserID;
        public string ObjectUserID
        {
            get { return _ObjectUserID; }
            set { bool result = SetProperty(ref _ObjectUserID, value, nameof(ObjectUserID)); }
        }

        string _ObjectName;
        public string ObjectName
        {
            get { return _ObjectName; }
            set { bool result = SetProperty(ref _ObjectName, value, nameof(ObjectName)); }
        }

        string _RealEstateIDObject;
        public string RealEstateIDObject
        {
            get { return _RealEstateIDObject; }
            set { bool result = SetProperty(ref _RealEstateIDObject, value, nameof(RealEstateIDObject)); }
        }

        /// <summary>
        /// Every certification the user can choose from, built once on first read from ListHelper.
        /// ObjectCertificationList holds the ones actually attached to the object.
        /// </summary>
        ObservableCollection<ForestCertificationObject_v4p1> _ForestCertificationList;
        public ObservableCollection<ForestCertificationObject_v4p1> ForestCertificationList
        {
            get
            {
                if (_ForestCertificationList == null)
                {
                    _ForestCertificationList = new ObservableCollection<ForestCertificationObject_v4p1>(ListHelper.GetForestCertificationList());
                }
                return _ForestCertificationList;
            }
        }


        ForestCertificationObject_v4p1 _SelectedForestCertification;
        public ForestCertificationObject_v4p1 SelectedForestCertification
        {
            get { return _SelectedForestCertification; }
            set { bool result = SetProperty(ref _SelectedForestCertification, value, true, nameof(SelectedForestCertification)); }
        }


        /// <summary>
        /// Certifications attached to the object. Load replaces the whole collection. When it is
        /// empty, Save writes a single None entry.
        /// </summary>
        ObservableCollection<ForestCertificationObject_v4p1> _ObjectCertificationList;
        public ObservableCollection<ForestCertificationObject_v4p1> ObjectCertificationList
        {
            get
            {
                if (_ObjectCertificationList == null)
                {
                    _ObjectCertificationList = new ObservableCollection<ForestCertificationObject_v4p1>();
                }
                return _ObjectCertificationList;
            }
            set { bool result = SetProperty(ref _ObjectCertificationList, value, nameof(ObjectCertificationList)); }
        }

        ForestCertificationObject_v4p1 _SelectedCertification;
        public ForestCertificationObject_v4p1 SelectedCertification
        {
            get { return _SelectedCertification; }
            set { bool result = SetProperty(ref _SelectedCertification, value, true, nameof(SelectedCertification)); }
        }

        /// <summary>
        /// Area kept as text so the user can type freely. Load fills it with decimal.ToString and
        /// Save parses it back with decimal.TryParse; both use the current culture.
        /// </summary>
        string _AreaString;
        public string AreaString
        {
            get { return _AreaString; }
            set { bool result = SetProperty(ref _AreaString, value, nameof(AreaString)); }
        }

        /// <summary>
        /// Copied once into a new collection from the shared LoggingFormHandler list. Load may
        /// append entries here, and those additions stay local to this view model.
        /// </summary>
        ObservableCollection<LoggingForm> _LoggingFormList;
        public ObservableCollection<LoggingForm> LoggingFormList
        {
            get
            {
                if (_LoggingFormList == null)
                {
                    _LoggingFormList = new ObservableCollection<LoggingForm>(LoggingFormHandler.GetLoggingFormHandler().LoggingForms);
                }
                return _LoggingFormList;
            }
        }

        LoggingForm _SelectedLoggingForm;
        public LoggingForm SelectedLoggingForm
        {
            get { return _SelectedLoggingForm; }
            set { bool result = SetProperty(ref _SelectedLoggingForm, value, nameof(SelectedLoggingForm)); }
        }

        string _ContractNumber;
        public string ContractNumber
        {
            get { return _ContractNumber; }
            set { bool result = SetProperty(ref _ContractNumber, value, nameof(ContractNumber)); }
        }

        string _ContractCategory;
        public string ContractCategory
        {
            get { return _ContractCategory; }
            set { bool result = SetProperty(ref _ContractCategory, value, nameof(ContractCategory)); }
        }

        /// <summary>
        /// Built once from NationalityList as fresh IDValueObject copies, so later edits to these
        /// items do not touch the source list. NewObject and Load select from it by comparing
        /// ID.ToString() with the stored country code.
        /// </summary>
        ObservableCollection<IDValueObject> _CountryCodeList;
        public ObservableCollection<IDValueObject> CountryCodeList
        {
            get
            {
                if (_CountryCodeList == null)
                {
                    _CountryCodeList = new ObservableCollection<IDValueObject>();
                    foreach (IDValueObject item in NationalityList.GetNationalityList())
                    {
                        _CountryCodeList.Add(new IDValueObject { ID = item.ID, Value = item.Value });
                    }
                }
                return _CountryCodeList;
            }
            set { bool result = SetProperty(ref _CountryCodeList, value, nameof(CountryCodeList)); }
        }

        IDValueObject _SelectedCountryCode;
        public IDValueObject SelectedCountryCode
        {
            get { return _SelectedCountryCode; }
            set { bool result = SetProperty(ref _SelectedCountryCode, value, nameof(SelectedCountryCode)); }
        }

        string _TextToMachine;
        public string TextToMachine
        {
            get { return _TextToMachine; }
            set { bool result = SetProperty(ref _TextToMachine, value, nameof(TextToMachine)); }
        }

        ObservableCollection<Avlägg> _AvläggCollection;
        public ObservableCollection<Avlägg> AvläggCollection
        {
            get
            {
                if (_AvläggCollection == null)
                {
                    _AvläggCollection = new ObservableCollection<Avlägg>();
                }
                return _AvläggCollection;
            }
            set { bool result = SetProperty(ref _AvläggCollection, value, nameof(AvläggCollection)); }
        }

        /// <summary>
        /// Selecting an entry also toggles AvläggsdataEnabled. A null selection disables the
        /// location detail fields, and any entry enables them.
        /// </summary>
        Avlägg _SelectedAvlägg;
        public Avlägg SelectedAvlägg
        {
            get { return _SelectedAvlägg; }
            set
            {
                bool result = SetProperty(ref _SelectedAvlägg, value, true, nameof(SelectedAvlägg));
                // Runs after SetProperty on every set, so the flag follows the current selection
                // even when the value did not change.
                AvläggsdataEnabled = _SelectedAvlägg != null;
            }
        }

        bool _AvläggsdataEnabled;
        public bool AvläggsdataEnabled
        {
            get { return _AvläggsdataEnabled; }
            set { bool result = SetProperty(ref _AvläggsdataEnabled, value, nameof(AvläggsdataEnabled)); }
        }


        MessageHeaderType _ObjectInstructionHeader;
        public MessageHeaderType ObjectInstructionHeader
        {
            get { return _ObjectInstructionHeader; }
            set { bool result = SetProperty(ref _ObjectInstructionHeader, value, nameof(ObjectInstructionHeader)); }
        }

        /// <summary>
        /// The getter never returns null. A missing value is replaced by an empty organisation with
        /// nested contact information and address, so bindings to nested fields have a target. Load
        /// overwrites it with ListHelper's mapping of the schema data.
        /// </summary>
        LoggingOrganisationContactInformation _LoggingOrganisation;
        public LoggingOrganisationContactInformation LoggingOrganisation
        {
            get
            {
                if (_LoggingOrganisation == null)
                {
                    _LoggingOrganisation = new LoggingOrganisationContactInformation
                    {
                        ContactInformation = new ContactInformation
                        {
                            Address = new Address()
                        }
                    };
                }
                return _LoggingOrganisation;
            }
            set { bool result = SetProperty(ref _LoggingOrganisation, value, nameof(LoggingOrganisation)); }
        }

        /// <summary>
        /// Like LoggingOrganisation, the getter creates an empty contact with an address when none
        /// is set, so nested bindings always resolve.
        /// </summary>
        ContactInformation _ForestOwner;
        public ContactInformation ForestOwner
        {
            get
            {
                if (_ForestOwner == null)
                {
                    _ForestOwner = new ContactInformation
                    {
                        Address = new Address()
                    };
                }
                return _ForestOwner;
            }
            set { bool result = SetProperty(ref _ForestOwner, value, nameof(ForestOwner)); }
        }

        ObservableCollection<Leverans> _LeveransCollection;
        public ObservableCollection<Leverans> LeveransCollection
        {
            get
            {
                if (_LeveransCollection == null)
                {
                    _LeveransCollection = new ObservableCollection<Leverans>();
                }
                return _LeveransCollection;
            }
            set { bool result = SetProperty(ref _LeveransCollection, value, nameof(LeveransCollection)); }
        }


        /// <summary>
        /// Fixed 30-minute span. It has no setter.
        /// </summary>
        TimeSpan _TimeIncrement = new TimeSpan(0, 30, 0);
        public TimeSpan TimeIncrement
        {
            get { return _TimeIncrement; }
        }


        /// <summary>
        /// The getter fills in a default when the stored name is blank or equals
        /// Resources.NewFilename. The default is ObjectUserID followed by Resources.NewFilename,
        /// and it is cached. If ObjectUserID is "A1" on first read, the name stays "A1" plus the
        /// suffix even if ObjectUserID changes later.
        /// </summary>
        string _Filename;
        public string Filename
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_Filename) || _Filename == Resources.NewFilename)
                {
                    _Filename = ObjectUserID + Resources.NewFilename;
                }
                return _Filename;
            }
            set
            {
                // A non-null value that does not already end with Resources.NewFilename loses its
                // extension and gets that suffix. For example, a path "dir\obj.xml" becomes
                // Path.Combine("dir", "obj") plus the suffix. A null value is stored as is, so the
                // next read rebuilds the default.
                if (value != null)
                {
                    if (!value.ToLowerInvariant().EndsWith(Resources.NewFilename))
                    {
                        value = Path.Combine(Path.GetDirectoryName(value), Path.GetFileNameWithoutExtension(value)) + Resources.NewFilename;
                    }
                }
                _Filename = value;
            }
        }

        #region Forest certification
        RelayCommand _AddCertificationCommand;
        public RelayCommand AddCertificationCommand
        {
            get
            {
                if (_AddCertificationCommand == null)
                {
                    _AddCertificationCommand = new RelayCommand(
                        arg => AddCertification(),
                        arg => CanAddCertification()
                        );
                }
                return _AddCertificationCommand;
            }
            set { bool result = SetProperty(ref _AddCertificationCommand, value, nameof(AddCertificationCommand)); }
        }

        /// <summary>
        /// Adds the selected instance itself, not a copy. The duplicate check is left to
        /// CanAddCertification.
        /// </summary>
        private void AddCertification()
        {
            ObjectCertificationList.Add(SelectedForestCertification);
        }

        /// <summary>
        /// Enabled only when something is selected and no attached certification has the same
        /// value. This keeps the attached list free of duplicate values, and those values are what
        /// Save writes.
        /// </summary>
        private bool CanAddCertification()
        {
            if (SelectedForestCertification != null)
            {
                if (ObjectCertificationList.FirstOrDefault(i => i.value == SelectedForestCertification.value) == null)
                {
                    return true;
                }
            }
            return false;
        }

        RelayCommand _RemoveCertificationCommand;
        public RelayCommand RemoveCertificationCommand
        {
            get
            {
                if (_RemoveCertificationCommand == null)
                {
                    _RemoveCertificationCommand = new RelayCommand(
                        arg => RemoveCertification(),
                        arg => CanRemoveCertification()
                        );
                }
                return _RemoveCertificationCommand;
            }
            set { bool result = SetProperty(ref _RemoveCertificationCommand, value, nameof(RemoveCertificationCommand)); }
        }

        private void RemoveCertification()
        {
            // Removes the entry selected in the attached list. That entry has no tie to
            // SelectedForestCertification.
            bool result = ObjectCertificationList.Remove(SelectedCertification);
        }

        private bool CanRemoveCertification()
        {
            if (SelectedCertification != null)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Location description
        RelayCommand _AddAvläggCommand;
        public RelayCommand AddAvläggCommand
        {
            get
            {
                if (_AddAvläggCommand == null)
                {
                    _AddAvläggCommand = new RelayCommand(
                        arg => AddAvlägg(),
                        arg => CanAddAvlägg()
                        );
                }
                return _AddAvläggCommand;
            }
            set { bool result = SetProperty(ref _AddAvläggCommand, value, nameof(AddAvläggCommand)); }
        }

        /// <summary>
        /// The location list is capped at 30 entries. Once 30 exist, the add command is disabled.
        /// </summary>
        private bool CanAddAvlägg()
        {
            if (AvläggCollection.Count < 30)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ModificationDate starts at DateTime.MinValue. LocationInfo is the entry's 1-based
        /// position at creation, taken from the count before the add: with two entries already
        /// present, the new one gets "3".
        /// </summary>
        private void AddAvlägg()
        {
            AvläggCollection.Add(
             new Avlägg
             {
                 ModificationDate = DateTime.MinValue,
                 LocationName = LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.NewLocationDescriptionText)),
                 HarvestDate = DateTime.Now,
                 LocationInfo = (AvläggCollection.Count + 1).ToString(),
                 Koordinatdatum = DateTime.Now
             });

            // Selecting the new entry also enables the location detail fields through the
            // SelectedAvlägg setter.
            SelectedAvlägg = AvläggCollection.Last();
        }

        RelayCommand _RemoveAvläggCommand;
        public RelayCommand RemoveAvläggCommand
        {
            get
            {
                if (_RemoveAvläggCommand == null)
                {
                    _RemoveAvläggCommand = new RelayCommand(
                        arg => RemoveAvlägg(),
                        arg => CanRemoveAvlägg()
                        );
                }
                return _RemoveAvläggCommand;
            }
            set { bool result = SetProperty(ref _RemoveAvläggCommand, value, nameof(RemoveAvläggCommand)); }
        }

        /// <summary>
        /// Needs a selected entry in a non-empty list.
        /// </summary>
        private bool CanRemoveAvlägg()
        {
            if (SelectedAvlägg == null)
            {
                return false;
            }

            if (!AvläggCollection.Any())
            {
                return false;
            }

            return true;
        }

        private void RemoveAvlägg()
        {
            bool result = AvläggCollection.Remove(SelectedAvlägg);
        }

        RelayCommand _CreateAvläggsIdCommand;
        public RelayCommand CreateAvläggsIdCommand
        {
            get
            {
                if (_CreateAvläggsIdCommand == null)
                {
                    _CreateAvläggsIdCommand = new RelayCommand(
                        arg => CreateAvläggsId(),
                        arg => CanCreateAvläggsId()
                        );
                }
                return _CreateAvläggsIdCommand;
            }
            set { bool result = SetProperty(ref _CreateAvläggsIdCommand, value, nameof(CreateAvläggsIdCommand)); }
        }

        private bool CanCreateAvläggsId()
        {
            if (SelectedAvlägg == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites any existing LocationUserID with a new GUID string. This gives a way to
        /// satisfy Save, which rejects any location whose ID is blank.
        /// </summary>
        private void CreateAvläggsId()
        {
            SelectedAvlägg.LocationUserID = Guid.NewGuid().ToString();
        }

        #endregion
        #region Leverans
        RelayCommand _RemoveSelectedDeliveries;
        public RelayCommand RemoveSelectedDeliveries
        {
            get
            {
                if (_RemoveSelectedDeliveries == null)
                {
                    _RemoveSelectedDeliveries = new RelayCommand(
                        arg => RemoveDeliveries(),
                        arg => CanRemoveDeliveries()
                        );
                }
                return _RemoveSelectedDeliveries;
            }
            set { bool result = SetProperty(ref _RemoveSelectedDeliveries, value, nameof(RemoveSelectedDeliveries)); }
        }

        /// <summary>
        /// Enabled when at least one delivery is flagged IsSelected. The selection lives on the
        /// Leverans items, not in a view-model property.
        /// </summary>
        private bool CanRemoveDeliveries()
        {
            if (LeveransCollection.Any(l => l.IsSelected))
            {
                return true;
            }
            return false;
        }
        private void RemoveDeliveries()
        {
            // Walks from the end so RemoveAt does not shift items not yet visited. With three
            // items where indices 1 and 2 are selected, index 2 goes first and then index 1, and
            // index 0 is kept.
            for (int i = LeveransCollection.Count - 1; i >= 0; i--)
            {
                if (LeveransCollection[i].IsSelected)
                {
                    LeveransCollection.RemoveAt(i);
                }
            }
        }

        RelayCommand _AddForwardingDeliveryInstruction;
        public RelayCommand AddForwardingDeliveryInstruction
        {
            get
            {
                if (_AddForwardingDeliveryInstruction == null)
                {
                    _AddForwardingDeliveryInstruction = new RelayCommand(
                        arg => AddForwardingInstruction()
                        );
                }
                return _AddForwardingDeliveryInstruction;
            }
            set { bool result = SetProperty(ref _AddForwardingDeliveryInstruction, value, nameof(AddForwardingDeliveryInstruction)); }
        }

        /// <summary>
        /// Passes the current delivery user IDs to the dialog under the Resources.UserIdList key.
        /// The dialog's result comes back to CreateForwardingDeliveryInstruction.
        /// </summary>
        private void AddForwardingInstruction()
        {
            DialogParameters pairs = new DialogParameters();
            pairs.Add(Resources.UserIdList, LeveransCollection.Select(i => i.DeliveryUserID).ToList());
            _dialogService.ShowDialog(nameof(SelectForwardingDeliveryInstruction), pairs, CreateForwardingDeliveryInstruction);
        }

        /// <summary>
        /// Any result other than OK leaves the delivery list untouched.
        /// </summary>
        private void CreateForwardingDeliveryInstruction(IDialogResult dialogResult)
        {

            if (dialogResult.Result != ButtonResult.OK)
            {
                return;
            }
            // The list is cleared before the returned list is checked. An OK result with a null or
            // empty list therefore leaves no deliveries.
            LeveransCollection.Clear();
            List<Leverans> leverans = dialogResult.Parameters.GetValue<List<Leverans>>(Resources.UserIdList);
            if (leverans != null)
            {
                if (leverans.Count > 0)
                {
                    // Clears IsSelected on the returned items so that leftover flags do not enable
                    // RemoveSelectedDeliveries right away.
                    leverans.ForEach(i => i.IsSelected = false);
                    leverans.ForEach(LeveransCollection.Add);
                }
            }
            // The change flag comes from the dialog's result parameters, not from comparing the
            // lists here.
            HasChanges = dialogResult.Parameters.GetValue<bool>(nameof(HasChanges));
        }
        #endregion


        /// <summary>
        /// Creates an empty instruction and stamps its header with the application version and the
        /// creation time. It writes into the schema object only; the view-model properties are not
        /// filled here.
        /// </summary>
        internal void NewObject()
        {
            ForwardingObjectInstruction = new ForwardingObjectInstructionType();
            ForwardingObjectInstruction.ObjectDefinition = new ObjectDefinitionForwardingObjectInstructionType();
            ForwardingObjectInstruction.ForwardingObjectInstructionHeader = new MessageHeaderType();
            ForwardingObjectInstruction.ForwardingObjectInstructionHeader.ApplicationVersionCreated = App.GetApplicationVersionCrerated();
            ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CreationDate = DateTime.Now;

            // Runs only when the setting is on and a default contact is stored. The default comes
            // back as a v3p6 type, so each field is copied by hand into the matching v4p1 type.
            if (Settings.Default.UseDefaultContactInformation)
            {
                if (Settings.Default.DefaultContactInformation != null)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType org = DefaultUserInformationHandler.GetDefaultContactInformation_v3p6();

                    if (org.ContactInformation != null)
                    {

                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation = new LoggingOrganisationType();
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.Team = org.Team;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.District = org.District;

                        // Address fields are copied only when the default has an address. The
                        // contact object itself is then ensured to exist either way, so the name,
                        // phone and business fields below always have somewhere to go.
                        if (org.ContactInformation.Address != null)
                        {
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation = new ContactInformationType();
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address = new AddressType();
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Street = org.ContactInformation.Address.Street;
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Province = org.ContactInformation.Address.Province;
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.City = org.ContactInformation.Address.City;
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Country = org.ContactInformation.Address.Country;

                        }
                        if (ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation == null)
                        {
                            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation = new ContactInformationType();
                        }
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.FirstName = org.ContactInformation.FirstName;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.LastName = org.ContactInformation.LastName;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Phone = org.ContactInformation.Phone;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Fax = org.ContactInformation.Fax;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Email = org.ContactInformation.Email;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessName = org.ContactInformation.BusinessName;
                        ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessID = org.ContactInformation.BusinessID;
                    }
                }
            }

            ForwardingObjectInstruction.ObjectDefinition.ForestOwner = new ContactInformationType();

            if (!string.IsNullOrWhiteSpace(Settings.Default.LastSelectedCountryCode))
            {
                ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CountryCode = new CountryCodeType { countryCodeCategory = CountryCodeCategoryType.ISO31661ALPHA2, Value = Settings.Default.LastSelectedCountryCode };
            }

            // The placeholder ObjectUserID is localized text looked up by the
            // Resources.NewObjectUserID key.
            ForwardingObjectInstruction.ObjectDefinition.ObjectUserID = LanguageHandler.GetLanguageText(Const.EvdaNix, Resources.NewObjectUserID);

            SelectedForestCertification = ForestCertificationList.FirstOrDefault();

            // Uses the last selected country code when one is saved. Otherwise it falls back to
            // the default nationality, always as an ISO 3166-1 alpha-2 code, so the header always
            // has a country code.
            if (!string.IsNullOrWhiteSpace(Settings.Default.LastSelectedCountryCode))
            {
                ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CountryCode = new CountryCodeType { countryCodeCategory = CountryCodeCategoryType.ISO31661ALPHA2, Value = Settings.Default.LastSelectedCountryCode };
            }
            else
            {
                ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CountryCode = new CountryCodeType { Value = NationalityList.GetDefaultNationality().Value, countryCodeCategory = CountryCodeCategoryType.ISO31661ALPHA2 };
            }
            // Stays null when no country ID's string form equals the stored code.
            SelectedCountryCode = CountryCodeList.FirstOrDefault(i => i.ID.ToString() == ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CountryCode.Value);
        }



        /// <summary>
        /// A missing file shows a message and returns. In that case the current object and every
        /// property stay as they were.
        /// </summary>
        internal void LoadObject(string Filename)
        {
            if (!File.Exists(Filename))
            {
                DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Const.Shared, nameof(DialogTexts.FileNotExist)), null);
                return;
            }
            // Replaces the edited object before Load runs. Load reads from
            // ForwardingObjectInstruction, so this order is required.
            this.ForwardingObjectInstruction = ForwardingObjectInstructionType.Deserialize(Filename, true);

            Load();
        }

        /// <summary>
        /// Takes an instruction that is already deserialized and runs the same copy into the view
        /// model.
        /// </summary>
        internal void LoadObject(ForwardingObjectInstructionType forwardingObjectInstructionType)
        {
            this.ForwardingObjectInstruction = forwardingObjectInstructionType;
            Load();
        }


        /// <summary>
        /// Copies the schema object into the bindable state. It reads ObjectDefinition and the
        /// header's CountryCode without null checks, so both must be present.
        /// </summary>
        private void Load()
        {
            #region Header Area

            ObjectUserID = ForwardingObjectInstruction.ObjectDefinition.ObjectUserID;
            ObjectName = ForwardingObjectInstruction.ObjectDefinition.ObjectName;

            // The area is copied only when flagged as specified. Otherwise AreaString keeps its
            // previous value.
            if (ForwardingObjectInstruction.ObjectDefinition.ObjectAreaSpecified)
            {
                decimal area = ForwardingObjectInstruction.ObjectDefinition.ObjectArea;
                AreaString = area.ToString();
            }

            if (ForwardingObjectInstruction.ObjectDefinition.ContractNumber != null)
            {
                ContractNumber = ForwardingObjectInstruction.ObjectDefinition.ContractNumber.Value;
            }

            // Sets both contract fields when the contract is present. Otherwise both keep their
            // previous values.
            if (ForwardingObjectInstruction.ObjectDefinition.ContractNumber != null)
            {
                ContractNumber = ForwardingObjectInstruction.ObjectDefinition.ContractNumber.Value;
                ContractCategory = ForwardingObjectInstruction.ObjectDefinition.ContractNumber.ContractCategory;
            }

            if (ForwardingObjectInstruction.ObjectDefinition.RealEstateIDObject != null)
            {
                RealEstateIDObject = ForwardingObjectInstruction.ObjectDefinition.RealEstateIDObject;
            }

            TextToMachine = ForwardingObjectInstruction.ObjectDefinition.TextToMachine;

            // The attached certifications come from ListHelper's conversion of the stored
            // certification array. The whole collection is replaced.
            ObjectCertificationList = ListHelper.GetObjectCertificationList_StanFor_4p1(ForwardingObjectInstruction.ObjectDefinition.ForestCertification);

            ObjectInstructionHeader = ForwardingObjectInstruction.ForwardingObjectInstructionHeader;

            SelectedCountryCode = CountryCodeList.FirstOrDefault(i => i.ID.ToString() == ForwardingObjectInstruction.ForwardingObjectInstructionHeader.CountryCode.Value);

            #endregion

            #region Logging form
            // Matches the stored logging form by code. If the code is unknown, or known but with a
            // different non-blank description, a new list entry is added with the file's code and
            // description and then selected. This keeps the file's own text when it is saved
            // again.
            if (ForwardingObjectInstruction.ObjectDefinition.LoggingForm != null)
            {
                LoggingForm loggingForm = LoggingFormList.FirstOrDefault(i => i.LoggingFormCode == ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode);
                if (loggingForm != null)
                {
                    SelectedLoggingForm = loggingForm;

                    if (!string.IsNullOrWhiteSpace(ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription))
                    {
                        if (string.Compare(loggingForm.LoggingFormDescription, ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription) != 0)
                        {
                            LoggingFormList.Add(new LoggingForm { LoggingFormCode = ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                            SelectedLoggingForm = LoggingFormList.Last();
                        }
                    }
                }
                else
                {
                    LoggingFormList.Add(new LoggingForm { LoggingFormCode = ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ForwardingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                    SelectedLoggingForm = LoggingFormList.Last();
                }
            }
            #endregion
            #region Location definition
            // Converts each stored location into an Avlägg entry. Entries are appended to the
            // current collection.
            foreach (LocationDefinitionType fld in ForwardingObjectInstruction.LocationDefinition)
            {
                Avlägg avlägg = new Avlägg();
                // A missing harvest date shows as now, but HarvestedDateChecked stays false, so
                // Save writes the date as unspecified again.
                if (fld.HarvestDateSpecified)
                {
                    avlägg.HarvestDate = fld.HarvestDate;
                    avlägg.HarvestedDateChecked = true;
                }
                else
                {
                    avlägg.HarvestDate = DateTime.Now;
                }
                avlägg.LocationDescription = fld.LocationDescription;
                avlägg.LocationInfo = fld.LocationInfo?.Value;
                avlägg.LocationName = fld.LocationName;
                avlägg.LocationUserID = fld.LocationUserID;
                // The display text is the location name, or the user ID when the name is blank.
                if (!string.IsNullOrWhiteSpace(avlägg.LocationName))
                {
                    avlägg.PresentationString = avlägg.LocationName;
                }
                else
                {
                    avlägg.PresentationString = avlägg.LocationUserID;
                }
                if (fld.LocationVersion != null)
                {
                    avlägg.LocationVersion = fld.LocationVersion.Value;
                }
                avlägg.RoadCondition = fld.RoadCondition;

                // Coordinates become text with the current culture's number format. Save turns ','
                // into '.' before parsing invariantly, so "59,3" written under a comma-decimal
                // culture reads back as 59.3. AngeKoordinatChecked marks the entry as having
                // coordinates.
                if (fld.LocationCoordinates != null)
                {
                    avlägg.Altitude = fld.LocationCoordinates.Altitude.ToString();
                    avlägg.Latitude = fld.LocationCoordinates.Latitude.Value.ToString();
                    avlägg.Longitude = fld.LocationCoordinates.Longitude.Value.ToString();

                    avlägg.AngeKoordinatChecked = true;
                    if (fld.LocationCoordinates.CoordinateDateSpecified)
                    {
                        avlägg.AngeKoordinatDatumChecked = true;
                        avlägg.Koordinatdatum = fld.LocationCoordinates.CoordinateDate;
                    }
                    else
                    {
                        avlägg.Koordinatdatum = DateTime.Now;
                    }
                }

                if (fld.ModificationDate != null)
                {
                    avlägg.ModificationDate = fld.ModificationDate.Value;
                }

                AvläggCollection.Add(avlägg);
            }
            #endregion
            #region Deliveries
            // Rebuilds the deliveries from the stored IDs.
            LeveransCollection.Clear();

            if (ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs != null)
            {
                if (ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs.DeliveryUserID != null)
                {
                    List<Leverans> dv = SelectForwardingDeliveryInstructionViewModel.GetAvailibleObjects();
                    foreach (DeliveryUserIDType userID in ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs.DeliveryUserID)
                    {
                        // Compares IDs without regard to case, so "d1" matches "D1". A match
                        // reuses the available Leverans object. Otherwise a placeholder carrying
                        // only the ID is added.
                        Leverans deliveryItem = dv.FirstOrDefault(i => i.DeliveryUserID.ToLowerInvariant() == userID.Value.ToLowerInvariant());
                        if (deliveryItem != null)
                        {
                            LeveransCollection.Add(deliveryItem);
                        }
                        else
                        {
                            LeveransCollection.Add(new Leverans { DeliveryUserID = userID.Value });
                        }
                    }
                }
            }
            #endregion

            // Selecting the first location, or none, also sets AvläggsdataEnabled through the
            // setter.
            SelectedAvlägg = AvläggCollection.FirstOrDefault();
            SelectedForestCertification = ForestCertificationList.FirstOrDefault();

            LoggingOrganisation = ListHelper.GetLoggingOrganisation(ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation);
            ForestOwner = ListHelper.GetForestOwner(ForwardingObjectInstruction.ObjectDefinition.ForestOwner);
            // Cleared after every assignment above, so the freshly loaded object starts
            // unmodified.
            HasChanges = false;
        }

        /// <summary>
        /// Checks run first, each throwing an Exception whose message is localized text. They
        /// require a file name, an ObjectUserID, at least one delivery and one location, and no
        /// blank delivery or location ID. A failed check leaves the schema object unchanged.
        /// </summary>
        internal void Save()
        {
            bool coordinateOutofBounds = false;
            if (string.IsNullOrWhiteSpace(Filename))
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(DialogTexts.SpecifyFilepathCaption)));
            }

            if (string.IsNullOrWhiteSpace(ObjectUserID))
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.Shared, nameof(Resources.ObjectUserID_String)));
            }

            DeliveryUserIDType[] deliveries = LeveransCollection.Select(i => new DeliveryUserIDType { Value = i.DeliveryUserID }).ToArray();

            if (!deliveries.Any())
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.AtLeastOneDeliveryCaption)));
            }

            if (deliveries.Any(i => string.IsNullOrWhiteSpace(i.Value)))
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.MissingDeliveryNumber)));
            }

            string[] locationUserIDs = AvläggCollection.Select(i => i.LocationUserID).ToArray();

            if (!locationUserIDs.Any())
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.AtLeastOneLocationDefinitionCaption)));
            }

            if (locationUserIDs.Any(i => string.IsNullOrWhiteSpace(i)))
            {
                throw new Exception(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.MissingLocationIDCaption)));
            }

            // Both the header and the object definition get a modification time of now on every
            // save.
            ForwardingObjectInstruction.ForwardingObjectInstructionHeader.ApplicationVersionModified = App.GetApplicationVersionCrerated();
            ForwardingObjectInstruction.ForwardingObjectInstructionHeader.ModificationDate = new ModificationDateType { Value = DateTime.Now };


            ForwardingObjectInstruction.ObjectDefinition.ObjectUserID = ObjectUserID.Trim();

            // A blank name is not written, so the schema keeps whatever name it already had.
            if (!string.IsNullOrWhiteSpace(ObjectName?.Trim()))
            {
                ForwardingObjectInstruction.ObjectDefinition.ObjectName = ObjectName.Trim();
            }

            ForwardingObjectInstruction.ObjectDefinition.ObjectModificationDate = new ModificationDateType { Value = DateTime.Now };


            if (ObjectCertificationList.Any())
            {
                ForwardingObjectInstruction.ObjectDefinition.ForestCertification = ObjectCertificationList.Select(i => i.value).ToArray();
            }
            else
            {
                // An empty attached list is saved as a single None value, so the certification
                // array is never empty.
                ForwardingObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[] { ForestCertificationType.None };
            }

            if (SelectedLoggingForm != null)
            {
                ForwardingObjectInstruction.ObjectDefinition.LoggingForm = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingFormType
                {
                    LoggingFormCode = SelectedLoggingForm.LoggingFormCode,
                    LoggingFormDescription = SelectedLoggingForm.LoggingFormDescription
                };
            }
            else
            {
                ForwardingObjectInstruction.ObjectDefinition.LoggingForm = null;
            }


            // Parsed with the current culture. Text that does not parse only clears
            // ObjectAreaSpecified and leaves ObjectArea as it was.
            if (decimal.TryParse(AreaString, out decimal area))
            {
                ForwardingObjectInstruction.ObjectDefinition.ObjectAreaSpecified = true;
                ForwardingObjectInstruction.ObjectDefinition.ObjectArea = area;
            }
            else
            {
                ForwardingObjectInstruction.ObjectDefinition.ObjectAreaSpecified = false;
            }




            ForwardingObjectInstruction.ObjectDefinition.LoggingOrganisation = ListHelper.SetLoggingOrganisation(LoggingOrganisation);
            ForwardingObjectInstruction.ObjectDefinition.ForestOwner = ListHelper.SetForestOwner(ForestOwner);

            // The contract is always written, even when both of its values are null.
            ForwardingObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType { Value = ContractNumber, ContractCategory = ContractCategory };

            if (!string.IsNullOrWhiteSpace(RealEstateIDObject))
            {
                ForwardingObjectInstruction.ObjectDefinition.RealEstateIDObject = RealEstateIDObject.Trim();
            }
            else
            {
                ForwardingObjectInstruction.ObjectDefinition.RealEstateIDObject = null;
            }

            if (!string.IsNullOrWhiteSpace(TextToMachine))
            {
                ForwardingObjectInstruction.ObjectDefinition.TextToMachine = TextToMachine.Trim();
            }
            else
            {
                ForwardingObjectInstruction.ObjectDefinition.TextToMachine = null;
            }

            // The containers for delivery and location IDs are created on demand and their arrays
            // replaced. The checks above guarantee both arrays are non-empty.
            if (ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs == null)
            {
                ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs = new DeliveryUserIDsType();
            }

            if (LeveransCollection.Any())
            {
                ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs.DeliveryUserID = deliveries;
            }
            else
            {
                ForwardingObjectInstruction.ObjectDefinition.DeliveryUserIDs.DeliveryUserID = null;
            }


            if (ForwardingObjectInstruction.ObjectDefinition.LocationUserIDs == null)
            {
                ForwardingObjectInstruction.ObjectDefinition.LocationUserIDs = new LocationUserIDsType();
            }
            ForwardingObjectInstruction.ObjectDefinition.LocationUserIDs.LocationUserID = locationUserIDs;

            if (AvläggCollection.Any())
            {
                // Builds one LocationDefinitionType per entry in collection order. The coordinate
                // loop below relies on this when it indexes LocationDefinition by the same i.
                // Dates are cut to the day through a yyyy-MM-dd round trip, so 14:20 becomes
                // midnight of the same day. A harvest date that is not checked is written as
                // DateTime.MinValue and flagged unspecified.
                ForwardingObjectInstruction.LocationDefinition = AvläggCollection.Select(i => new LocationDefinitionType
                {
                    HarvestDateSpecified = i.HarvestedDateChecked,
                    HarvestDate = !i.HarvestedDateChecked ? DateTime.MinValue : DateTime.Parse(i.HarvestDate.ToString("yyyy-MM-dd")),
                    LocationDescription = i.LocationDescription,
                    LocationInfo = new InfoType { Value = i.LocationInfo },
                    LocationName = i.LocationName,
                    LocationUserID = i.LocationUserID,
                    LocationVersion = new VersionType { Value = i.LocationVersion },
                    RoadCondition = i.RoadCondition,
                    ModificationDate = new ModificationDateType { Value = i.ModificationDate },
                    LocationCoordinates = null
                }).ToArray();

                // Fills in coordinates only for entries flagged AngeKoordinatChecked. Any entry
                // that fails parsing or a range check keeps null coordinates and sets the
                // out-of-bounds flag. The save still goes ahead.
                for (int i = 0; i < AvläggCollection.Count; i++)
                {
                    if (AvläggCollection[i].AngeKoordinatChecked)
                    {

                        string lat = AvläggCollection[i].Latitude?.Replace(',', '.');
                        string lon = AvläggCollection[i].Longitude?.Replace(',', '.');


                        // Parsing is invariant after the comma swap, so "59,33" and "59.33" both
                        // give 59.33. Null text fails TryParse and counts as out of bounds.
                        if (!decimal.TryParse(lat, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal latitude))
                        {
                            coordinateOutofBounds = true;
                            continue;
                        }

                        if (!decimal.TryParse(lon, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal longitude))
                        {
                            coordinateOutofBounds = true;
                            continue;
                        }

                        // Accepts latitude from 0 to 90 and longitude from 0 to 181, both
                        // inclusive. For example, -5 is rejected.
                        if (latitude < 0 || latitude > 90)
                        {
                            coordinateOutofBounds = true;
                            continue;
                        }

                        if (longitude < 0 || longitude > 181)
                        {
                            coordinateOutofBounds = true;
                            continue;
                        }

                        // Altitude is parsed with the current culture and falls back to 0. The
                        // coordinate date goes through the same day truncation as the harvest
                        // date. Both axes are tagged as WGS84.
                        CoordinatesType locationCoordinates = new CoordinatesType
                        {
                            Altitude = decimal.TryParse(AvläggCollection[i].Altitude, out decimal altitud) ? decimal.Parse(AvläggCollection[i].Altitude) : 0,
                            CoordinateDate = !AvläggCollection[i].AngeKoordinatDatumChecked ? DateTime.MinValue : DateTime.Parse(AvläggCollection[i].Koordinatdatum.ToString("yyyy-MM-dd")),
                            CoordinateDateSpecified = AvläggCollection[i].AngeKoordinatDatumChecked,
                            Latitude = new LatitudeType { latitudeCategory = LatitudeCategoryType.WGS84, Value = latitude },
                            Longitude = new LongitudeType { longitudeCategory = LongitudeCategoryType.WGS84, Value = longitude }
                        };

                        ForwardingObjectInstruction.LocationDefinition[i].LocationCoordinates = locationCoordinates;
                    }
                }
            }

            // One message covers every rejected coordinate, and it appears before the file is
            // written.
            if (coordinateOutofBounds)
            {
                DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText(Const.EvdaNix, nameof(Resources.CoordinatesOutOfBounds)));
            }


            // The target directory is created when missing, so a new path can be saved straight
            // away.
            if (!Directory.Exists(Path.GetDirectoryName(Filename)))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Path.GetDirectoryName(Filename));
            }

            Classes.General.Save(ForwardingObjectInstruction, Filename, false);
        }

        /// <summary>
        /// Hooks ChangeOccured to the location collection and then clears HasChanges, so the hookup
        /// itself does not mark the object dirty.
        /// </summary>
        internal void SetupPropertyHandlers()
        {
            NotifyPropertyChangedHelper.SetupPropertyChanged(AvläggCollection, ChangeOccured);
            HasChanges = false;
        }

        /// <summary>
        /// Any change reported for the location collection marks the instruction as modified.
        /// </summary>
        private void ChangeOccured(object sender, string e)
        {
            HasChanges = true;
        }

    }
}
