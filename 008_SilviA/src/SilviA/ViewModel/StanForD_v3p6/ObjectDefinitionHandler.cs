/*
 * Holds one StanForD 2010 v3.6 object instruction while the user edits it, and exposes its parts
 * as bindable properties, lists and commands. New builds a default instruction, and the two Load
 * overloads read one from an object or from a file, converting v2.1 files first.
 * LoadFromObjectInstruction then fills in missing nested objects and copies the object ID, logging
 * form, area and products into properties. The product list, certification lists and logging-form
 * selection are edited separately from ObjectInstruction. Save calls PrepareForSave, which writes
 * them back into ObjectInstruction before the file is written. SubscribeToChanges is meant to be
 * called once an instruction is in place, and it resets HasChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Converters;
using Prism.Events;
using SilviA.Classes;
using SilviA.Classes.StanForD_v3p6;
using SilviA.EventAggregator;
using ObjectDefinitionHandler_v2p1 = SilviA.ViewModel.StanForD_v2p1.ObjectDefinitionHandler;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// Lite hjälpfunktioner för att skapa objekt historik/beställningar
    /// </summary>
    public class ObjectDefinitionHandler : EventHandlingHelperClass
    {

        #region Private fields
        private RelayCommand m_RemoveSelectedProducts;

        private ICollectionView m_CollectionView;
        private SortableObservableCollection<ProductInstructionInfo> m_CurrentProducts;
        private string m_Filename;
        /// <summary>
        /// Backing field for ObjectInstruction; the property creates an empty instance on first
        /// read, while GetObjectInstruction returns this field as it is.
        /// </summary>
        private ObjectInstructionType m_ObjectInstruction;
        private LoggingForm m_SelectedLoggingForm;
        private ObservableCollection<LoggingForm> m_LoggingFormList;
        private ObservableCollection<IDValueObject> m_CountryCodeList;
        /// <summary>
        /// Text form of ObjectDefinition.ObjectArea, kept so the UI can bind to a string; its
        /// setter parses it back into the decimal.
        /// </summary>
        private string m_AreaString;
        /// <summary>
        /// Name shown for the object; PrepareForSave copies it into ObjectDefinition.ObjectUserID,
        /// so edits reach the instruction only on save.
        /// </summary>
        private string m_ObjectUserID;

        private ForestCertificationListCollection m_ForestCertificationList;
        private ForestCertificationListCollection m_ObjectCertificationList;
        private ForestCertificationObject_v3p6 m_SelectedCertification;
        private ForestCertificationObject_v3p6 m_SelectedForestCertification;
        private RelayCommand m_AddCertificationCommand;
        private RelayCommand m_RemoveCertificationCommand;
        /// <summary>
        /// Opens v3.6 files; New and the v3.6 branch of Load(string) leave it holding the same
        /// instance as ObjectInstruction.
        /// </summary>
        private readonly ObjectInstructionInterface_v3p6 m_ObjectInstructionInterface = new ObjectInstructionInterface_v3p6();
        #endregion

        #region Constructor

        public ObjectDefinitionHandler()
        {
            // Whenever the product list is reported as updated, the products shown here are
            // rebuilt from the instruction's stored product IDs.
            SilviAEventAggregator.Instance.GetEvent<ProduktlistaUppdateradEvent>().Subscribe(ProduktlistaUppdateradEvented);
        }

        #endregion

        #region EventHandling

        private void ProduktlistaUppdateradEvented(ProduktlistaUppdaterad obj)
        {
            // May be raised off the UI thread, so RefreshProductCollection routes its collection
            // changes through the dispatcher.
            RefreshProductCollection();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Skapar en ny preliminär beställning
        /// </summary>
        public void New()
        {
            // Creation and modification dates both start as the current time; PrepareForSave
            // replaces the modification date on every save.
            ObjectInstruction = new ObjectInstructionType()
            {
                ObjectInstructionHeader = new MessageHeaderType()
                {
                    CreationDate = DateTime.Now,
                    ModificationDate = new ModificationDateType() { Value = DateTime.Now }
                }
            };
            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated = AppInfo.DisplayVersion;
            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;
            // The version string comes from the application title, and versionDate is derived from
            // it by the helper, the same pair PrepareForSave rewrites before saving.
            ObjectInstruction.version = AppInfo.ApplicationTitle;
            ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(ObjectInstruction.version);
            // The country code last saved from a previous instruction is reused; only when no code
            // has been remembered is the default nationality used, both tagged as ISO 3166.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastSelectedCountryCode))
            {
                ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    countryCodeCategory = CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true,
                    Value = Properties.Settings.Default.LastSelectedCountryCode,
                };
            }
            else
            {
                ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    Value = NationalityList.GetDefaultNationality().Value,
                    countryCodeCategory = CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true,
                };
            }
            ObjectInstruction.ObjectDefinition = new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = new UserIDType() { Value = LanguageHandler.GetLanguageText(General.LanguageConstant, "HistoryNewObjectName") },
                ForestCertification = new ForestCertificationType[1]

            };
            ObjectInstruction.ObjectDefinition.ForestCertification[0] = ForestCertificationType.None;
            ObjectInstruction.ObjectDefinition.ObjectAreaSpecified = true;
            ObjectInstruction.ObjectDefinition.ObjectArea = 1; // Hektar
            ObjectInstruction.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType();
            // Picks the first known logging form, or null when the list is empty; PrepareForSave
            // writes a LoggingForm only when a form is selected.
            SelectedLoggingForm = LoggingFormList.FirstOrDefault();
            ObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType();
            // An empty BusinessID is set explicitly, unlike the other contact fields.
            ObjectInstruction.ObjectDefinition.ForestOwner = new ContactInformationType() { BusinessID = "" };
            // Both the setting flag and a stored value are needed before the default contact
            // information replaces the empty logging organisation built in the else branch.
            if (Properties.Settings.Default.UseDefaultContactInformation && Properties.Settings.Default.DefaultContactInformation != null)
            {
                ObjectInstruction.ObjectDefinition.LoggingOrganisation = DefaultUserInformationHandler.GetDefaultContactInformation_v3p6();
            }
            else
            {
                ObjectInstruction.ObjectDefinition.LoggingOrganisation = new LoggingOrganisationType() { ContactInformation = new ContactInformationType() { Address = new AddressType() } };
            }

            // Keeps the interface pointing at the same instruction instance that this handler
            // edits.
            m_ObjectInstructionInterface.ObjectInstruction = ObjectInstruction;
        }

        /// <summary>
        /// Läser in 
        /// </summary>
        /// <param name="objectInstruction"></param>
        public void Load(ObjectInstructionType objectInstruction)
        {
            // Sätt upp grundläggande
            ObjectInstruction = objectInstruction;

            // Unlike Load(string), a null ForestCertification array is passed on unchanged here,
            // so the certification commands assume the caller supplies one.
            ObjectCertificationList = ForestCertificationConverter.ToCertificationCollection(ObjectInstruction.ObjectDefinition.ForestCertification);
            // Fyll i all eventuell informaion
            LoadFromObjectInstruction();
        }

        /// <summary>
        /// Läser in
        /// </summary>
        /// <param name="filename"></param>
        public void Load(string filename)
        {
            // Kolla om fil version är 2.1 - om så konvertera
            if (General.GetEnumForVersion(StanForD2010Helpers.GetStanForD2010FileVersion(filename)) == StanForD2010VersionEnum.V2P1)
            {
                ObjectDefinitionHandler_v2p1 t = new ObjectDefinitionHandler_v2p1();
                t.LoadObjectDefinition(filename);
                ObjectInstruction = ObjectInstructionConverters.ConvertOinFromV2P1ToV3P6(t.ObjectInstruction);
            }
            else
            {
                m_ObjectInstructionInterface.OpenObjectInstruction_v3p6(filename);
                ObjectInstruction = m_ObjectInstructionInterface.ObjectInstruction;
            }

            // AddCertification and RemoveCertification call ToList on this array, so it must not be
            // null. A file without certifications gets the same None that New uses.
            if (ObjectInstruction.ObjectDefinition.ForestCertification == null)
            {
                ObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[] { ForestCertificationType.None };
            }

            ObjectCertificationList = ForestCertificationConverter.ToCertificationCollection(ObjectInstruction.ObjectDefinition.ForestCertification);

            // Sätt upp grundläggande
            Filename = filename;

            // Fyll i all eventuell informaion
            LoadFromObjectInstruction();
        }

        /// <summary>
        /// Fixa till allting som ev kan vara null.
        /// </summary>
        internal void LoadFromObjectInstruction()
        {
            // With no ObjectDefinition nothing below runs, and the bindable properties and product
            // list keep their previous values.
            if (ObjectInstruction.ObjectDefinition != null)
            {
                if (ObjectInstruction.ObjectDefinition.ObjectUserID != null)
                {
                    // Goes through the ObjectUserID setter, so the loaded name is sanitised before
                    // it is shown.
                    ObjectUserID = ObjectInstruction.ObjectDefinition.ObjectUserID.Value;
                }

                if (ObjectInstruction.ObjectDefinition.LoggingForm != null)
                {
                    // Logging forms are matched on code only; the description decides whether the
                    // existing entry can be reused.
                    LoggingForm existing = LoggingFormList.FirstOrDefault(i => i.LoggingFormCode == ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode);
                    if (existing != null)
                    {
                        SelectedLoggingForm = existing;
                        if (!string.IsNullOrWhiteSpace(ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription))
                        {
                            // Same code but another description: a new entry carrying the file's
                            // description is appended and selected, so the list may then hold two
                            // entries with one code.
                            if (string.Compare(existing.LoggingFormDescription, ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription) != 0)
                            {
                                // Uppdatera beskrivning...
                                LoggingFormList.Add(new LoggingForm() { LoggingFormCode = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                                SelectedLoggingForm = LoggingFormList.Last();
                            }
                        }
                    }
                    else
                    {
                        // A code that is not in the list is appended with the file's code and
                        // description and selected, so the saved value round-trips.
                        LoggingFormList.Add(new LoggingForm() { LoggingFormCode = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                        SelectedLoggingForm = LoggingFormList.Last();
                    }
                }

                // The remaining checks create every nested object the editor binds to, so property
                // paths such as ForestOwner.Address or
                // LoggingOrganisation.ContactInformation.Address never meet null.
                if (ObjectInstruction.ObjectDefinition.ForestOwner == null)
                {
                    ObjectInstruction.ObjectDefinition.ForestOwner = new ContactInformationType();
                }

                if (ObjectInstruction.ObjectDefinition.ForestOwner.Address == null)
                {
                    ObjectInstruction.ObjectDefinition.ForestOwner.Address = new AddressType();
                }

                if (ObjectInstruction.ObjectDefinition.LoggingOrganisation == null)
                {
                    ObjectInstruction.ObjectDefinition.LoggingOrganisation = new LoggingOrganisationType();
                }
                if (ObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation == null)
                {
                    ObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation = new ContactInformationType();
                }

                if (ObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address == null)
                {
                    ObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address = new AddressType();
                }

                if (ObjectInstruction.ObjectDefinition.ContractNumber == null)
                {
                    ObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType();
                }

                if (ObjectInstruction.ObjectDefinition.RealEstateIDObject == null)
                {
                    ObjectInstruction.ObjectDefinition.RealEstateIDObject = new RealEstateIDObjectType();
                }

                // The setter parses this text back into ObjectArea, so the value round-trips
                // through the current culture's decimal format.
                AreaString = ObjectInstruction.ObjectDefinition.ObjectArea.ToString();

                // Product IDs are resolved against the imported product list before
                // CurrentProducts is cleared; unknown IDs become placeholders so they are kept on
                // the next save.
                List<ProductInstructionInfo> productList = GetProductInfoFromProductUserIDs();
                CurrentProducts.Clear();
                productList.ForEach(CurrentProducts.Add);
            }

        }

        /// <summary>
        /// Spara
        /// </summary>
        public void Save()
        {
            // Saving requires a file name; without one an exception with a localised message is
            // thrown. An instruction with no products is not written at all; that too throws
            // with a localised message.
            if (!string.IsNullOrWhiteSpace(Filename))
            {
                // Se till att det finns produkter, annars kommer inte denna att kunna importeras...
                if (CurrentProducts.Count == 0)
                {
                    throw new Exception(LanguageHandler.GetLanguageText("ObjectDefinitionUserControl", "EmptyProductsMessage"));
                }

                // Must run before writing: the ID, products, certification-independent header data
                // and logging form edited in properties only reach ObjectInstruction here.
                PrepareForSave();

                bool ok = StanForD2010Helpers.SaveStanForD2010File(Filename, ObjectInstruction);
                // Raises a change for ContentType after each save, whatever the helper returned.
                OnPropertyChanged("ContentType");
            }
            else
            {
                throw new Exception(LanguageHandler.GetLanguageText(General.LanguageConstant, "NoFileLoaded"));
            }
        }

        /// <summary>
        /// Fixa lite inför sparande mm
        /// </summary>
        internal void PrepareForSave()
        {
            DateTime created = ObjectInstruction.ObjectInstructionHeader.CreationDate;

            // A new modification date object is created each time, replacing any value read from
            // the file.
            ObjectInstruction.ObjectInstructionHeader.ModificationDate = new ModificationDateType();
            ObjectInstruction.ObjectInstructionHeader.ModificationDate.Value = DateTime.Now;

            // An existing creator version is kept; only a missing one is filled with this
            // application's version, while the modified version is always overwritten.
            if (string.IsNullOrEmpty(ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated))
            {
                ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated = AppInfo.DisplayVersion;
            }
            ObjectInstruction.version = AppInfo.ApplicationTitle;
            ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(ObjectInstruction.version);
            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;
            if (ObjectInstruction.ObjectDefinition != null)
            {
                if (ObjectInstruction.ObjectDefinition.ObjectModificationDate == null)
                {
                    ObjectInstruction.ObjectDefinition.ObjectModificationDate = new ModificationDateType();
                }
                // The object-level modification date is set to the same save time, creating the
                // holder first when the file had none.
                ObjectInstruction.ObjectDefinition.ObjectModificationDate.Value = DateTime.Now;

                if (ObjectInstruction.ObjectDefinition.ObjectUserID == null)
                {
                    ObjectInstruction.ObjectDefinition.ObjectUserID = new UserIDType();
                }
                // Replaces the stored name with the bound property, including a null or blank
                // value if that is what the property holds.
                ObjectInstruction.ObjectDefinition.ObjectUserID.Value = ObjectUserID;
                // ProductUserID is rebuilt entirely from CurrentProducts in their current order,
                // so removals and additions in the list decide what is saved; e.g. three listed
                // products give a three-element array.
                List<UserIDType> productIDs = new List<UserIDType>();
                foreach (ProductInstructionInfo info in CurrentProducts)
                {
                    productIDs.Add(new UserIDType() { Value = info.ProductID, agencySpecified = false });
                }
                ObjectInstruction.ObjectDefinition.ProductUserID = productIDs.ToArray();
            }
            // Same fallback as New: remembered code first, default nationality otherwise, applied
            // only when the instruction has no country code.
            if (ObjectInstruction.ObjectInstructionHeader.CountryCode == null)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastSelectedCountryCode))
                {
                    ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType()
                    {
                        countryCodeCategory = CountryCodeCategoryType.ISO3166,
                        countryCodeCategorySpecified = true,
                        Value = Properties.Settings.Default.LastSelectedCountryCode,
                    };
                }
                else
                {
                    ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType()
                    {
                        Value = NationalityList.GetDefaultNationality().Value,
                        countryCodeCategory = CountryCodeCategoryType.ISO3166,
                        countryCodeCategorySpecified = true,
                    };
                }
            }

            // The saved code is stored in user settings so the next New or code-less save starts
            // from it.
            Properties.Settings.Default.LastSelectedCountryCode = ObjectInstruction.ObjectInstructionHeader.CountryCode.Value;
            Properties.Settings.Default.Save();

            // With no selected logging form the instruction's existing LoggingForm is left as it
            // was.
            if (SelectedLoggingForm != null)
            {
                ObjectInstruction.ObjectDefinition.LoggingForm = new LoggingFormType()
                {
                    LoggingFormCode = SelectedLoggingForm.LoggingFormCode,
                    LoggingFormDescription = SelectedLoggingForm.LoggingFormDescription
                };
            }
        }

        #endregion

        #region CurrentProducts

        public RelayCommand RemoveSelectedProducts
        {
            get
            {
                if (m_RemoveSelectedProducts == null)
                {
                    // Created on first read and reused, so bindings always see the same command
                    // object.
                    m_RemoveSelectedProducts = new RelayCommand(RemoveSelectedProducts_Execute, RemoveSelectedProducts_CanExecute);
                }
                return m_RemoveSelectedProducts;
            }
            set { SetProperty(ref m_RemoveSelectedProducts, value); }
        }

        private void RemoveSelectedProducts_Execute(object parameter)
        {
            RemoveSelectedProductItems();
        }

        private void RemoveSelectedProductItems()
        {
            // Where is evaluated lazily over the live collection, so it is materialised with
            // ToList before any item is removed; removing while enumerating the query would fail.
            IEnumerable<ProductInstructionInfo> list = CurrentProducts.Where(item => item.IsSelected);
            if (!list.Any())
                return;

            list.ToList().ForEach(item => CurrentProducts.Remove(item));

            // HasChanges is set only when at least one product was actually removed.
            HasChanges = true;
        }

        private bool RemoveSelectedProducts_CanExecute(object parameter)
        {
            if (CurrentProducts == null)
                return false;
            // The remove command is enabled only while some listed product has IsSelected set.
            if (!CurrentProducts.Any(item => item.IsSelected))
                return false;

            return true;
        }

        /// <summary>
        /// Samlingsklass för alla produkter i listan att visa upp.
        /// </summary>
        public ICollectionView CollectionView
        {
            get { return m_CollectionView; }
            set
            {
                SetProperty(ref m_CollectionView, value);
            }
        }

        /// <summary>
        /// Lista med produkter i samlingen
        /// </summary>
        public SortableObservableCollection<ProductInstructionInfo> CurrentProducts
        {
            // Created on first access, so callers never see null for the product list.
            get { return m_CurrentProducts ?? (m_CurrentProducts = new SortableObservableCollection<ProductInstructionInfo>()); }
        }
        #endregion

        /// <summary>
        /// Path to the file
        /// </summary>
        public string Filename
        {
            get { return m_Filename; }
            set
            {
                // Null or blank names are stored unchanged; anything else gets the .oin extension,
                // compared case-insensitively, e.g. "area1.xml" becomes "area1.oin" while
                // "AREA1.OIN" stays as is.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (!value.ToLower().EndsWith(".oin"))
                    {
                        value = Path.ChangeExtension(value, ".oin");
                    }
                }
                m_Filename = value;
            }
        }

        /// <summary>
        /// Beställningsobjekt
        /// </summary>
        public ObjectInstructionType ObjectInstruction
        {
            get
            {
                // Never returns null, but a freshly created instance has no ObjectDefinition or
                // header, so the setters and commands that reach into them need New or Load first.
                if (m_ObjectInstruction == null)
                {
                    m_ObjectInstruction = new ObjectInstructionType();
                }
                return m_ObjectInstruction;
            }
            set { SetProperty(ref m_ObjectInstruction, value); }
        }

        #region LoggingFormList

        public LoggingForm SelectedLoggingForm
        {
            get { return m_SelectedLoggingForm; }
            set { SetProperty(ref m_SelectedLoggingForm, value); }
        }

        public ObservableCollection<LoggingForm> LoggingFormList
        {
            get
            {
                if (m_LoggingFormList == null)
                {
                    // Copies the handler's forms into a list owned by this instance, so forms
                    // appended while loading a file are added only here.
                    m_LoggingFormList = new ObservableCollection<LoggingForm>(LoggingFormHandler.GetLoggingFormHandler().LoggingForms);
                }
                return m_LoggingFormList;
            }
        }

        #endregion

        #region CountryCodeList

        public ObservableCollection<IDValueObject> CountryCodeList
        {
            get
            {
                if (m_CountryCodeList == null)
                {
                    // Each nationality is copied into a new IDValueObject, so edits to this list's
                    // items do not touch the source list.
                    m_CountryCodeList = new ObservableCollection<IDValueObject>();
                    foreach (IDValueObject item in NationalityList.GetNationalityList())
                    {
                        m_CountryCodeList.Add(new IDValueObject() { ID = item.ID, Value = item.Value });
                    }
                }
                return m_CountryCodeList;
            }
            set { SetProperty(ref m_CountryCodeList, value); }
        }

        #endregion

        public string AreaString
        {
            get { return m_AreaString; }
            set
            {
                // ObjectArea is written only when the text actually changed; decimal.Parse uses
                // the current culture and throws on text that is not a number, leaving
                // m_AreaString already updated.
                if (SetProperty(ref m_AreaString, value))
                {
                    ObjectInstruction.ObjectDefinition.ObjectArea = (decimal.Parse(value));
                }
            }
        }

        public string ObjectUserID
        {
            get { return m_ObjectUserID; }
            set
            {
                // Blank values skip Extensions.SanitizeFileName and are stored as given.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = Extensions.SanitizeFileName(value);
                }
                SetProperty(ref m_ObjectUserID, value);
            }
        }

        #region ForestCertificationsList

        /// <summary>
        /// Lista med certifieringar som objektet kan certifieras med
        /// </summary>
        public ForestCertificationListCollection ForestCertificationList
        {
            get
            {
                if (m_ForestCertificationList == null)
                {
                    // Every v3.6 certification offered for adding, built once on first read.
                    m_ForestCertificationList = new ForestCertificationListCollection(CertificationFactory.ListV3p6Certifications());
                }
                return m_ForestCertificationList;
            }
        }

        /// <summary>
        /// Lista med certifieringar som objektet är certifierat med
        /// </summary>
        public ForestCertificationListCollection ObjectCertificationList
        {
            get
            {
                if (m_ObjectCertificationList == null)
                {
                    // Before any load the object's list is built from a null array.
                    m_ObjectCertificationList = ForestCertificationConverter.ToCertificationCollection(null);
                }
                return m_ObjectCertificationList;
            }
            set { SetProperty(ref m_ObjectCertificationList, value); }
        }

        /// <summary>
        /// Selected certification in the list
        /// </summary>
        public ForestCertificationObject_v3p6 SelectedCertification
        {
            get { return m_SelectedCertification; }
            set { SetProperty(ref m_SelectedCertification, value, true); }
        }

        /// <summary>
        /// Selected certification to add to the list
        /// </summary>
        public ForestCertificationObject_v3p6 SelectedForestCertification
        {
            get
            {
                if (m_SelectedForestCertification == null)
                {
                    // Defaults to the first offered certification when nothing has been chosen, so
                    // the add command has a selection from the start.
                    if ((ForestCertificationList != null) && (ForestCertificationList.Count > 0))
                    {
                        m_SelectedForestCertification = ForestCertificationList[0];
                    }
                }
                return m_SelectedForestCertification;
            }
            set { SetProperty(ref m_SelectedForestCertification, value, true); }
        }

        #region AddCertificationCommand

        public RelayCommand AddCertificationCommand
        {
            get
            {
                if (m_AddCertificationCommand == null)
                {
                    m_AddCertificationCommand = new RelayCommand(AddCertification_Execute, AddCertification_CanExecute);
                }
                return m_AddCertificationCommand;
            }
            set { SetProperty(ref m_AddCertificationCommand, value); }
        }

        private void AddCertification_Execute(object list)
        {
            AddCertification();
        }

        internal void AddCertification()
        {
            // Appends the chosen value to the array; a None entry already present is not removed,
            // e.g. [None] plus one certification gives two entries.
            List<ForestCertificationType> currentCerticates = ObjectInstruction.ObjectDefinition.ForestCertification.ToList();
            currentCerticates.Add(SelectedForestCertification.value);
            ObjectInstruction.ObjectDefinition.ForestCertification = currentCerticates.ToArray();
            // The displayed list is rebuilt from the array after every change so both stay in
            // step.
            ObjectCertificationList = ForestCertificationConverter.ToCertificationCollection(ObjectInstruction.ObjectDefinition.ForestCertification);
        }

        private bool AddCertification_CanExecute(object list)
        {
            if (SelectedForestCertification != null)
            {
                // Adding is allowed only when the chosen certification is not already among the
                // object's certifications, which keeps the array free of duplicates.
                if (ObjectCertificationList.FirstOrDefault(i => i.value == SelectedForestCertification.value) == null)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region RemoveCertificationCommand

        public RelayCommand RemoveCertificationCommand
        {
            get
            {
                if (m_RemoveCertificationCommand == null)
                {
                    m_RemoveCertificationCommand = new RelayCommand(RemoveCertification_Execute, RemoveCertification_CanExecute);
                }
                return m_RemoveCertificationCommand;
            }
            set { SetProperty(ref m_RemoveCertificationCommand, value); }
        }

        private void RemoveCertification_Execute(object list)
        {
            RemoveCertification();
        }

        internal void RemoveCertification()
        {
            List<ForestCertificationType> currentCerticates = ObjectInstruction.ObjectDefinition.ForestCertification.ToList();
            // Removes the first matching entry only.
            bool ok = currentCerticates.Remove(SelectedCertification.value);
            // ForestCertification is never left empty; removing the last entry puts
            // None back. New instructions also start with that value.
            if (currentCerticates.Count == 0)
            {
                currentCerticates.Add(ForestCertificationType.None);
            }
            ObjectInstruction.ObjectDefinition.ForestCertification = currentCerticates.ToArray();
            ObjectCertificationList = ForestCertificationConverter.ToCertificationCollection(ObjectInstruction.ObjectDefinition.ForestCertification);
        }

        private bool RemoveCertification_CanExecute(object list)
        {
            // Any selected certification can be removed, including None; the refill below then
            // puts None back if the array became empty.
            if (SelectedCertification != null)
            {
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Läser in listan med produkter som ska importeras
        /// </summary>
        /// <returns></returns>
        private List<ProductInstructionInfo> GetProductInfoFromProductUserIDs()
        {
            List<ProductInstructionInfo> pInfos = new List<ProductInstructionInfo>();
            if (ObjectInstruction.ObjectDefinition.ProductUserID != null)
            {
                foreach (var id in ObjectInstruction.ObjectDefinition.ProductUserID)
                {
                    // Product IDs match case-insensitively and only v3.6 products are considered;
                    // the first match wins.
                    ProductInstructionInfo p = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(i =>
                        string.Equals(i.ProductID, id.Value,
                            StringComparison.CurrentCultureIgnoreCase) && (i.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6));

                    if (p != null)
                    {
                        ProductInstructionInfo info = new ProductInstructionInfo();
                        // The stored product is copied so that selecting or editing in this list
                        // does not change the shared imported list.
                        p.CopyTo(info);
                        info.IsSelected = false;
                        pInfos.Add(info);
                    }
                    else
                    {
                        // An unknown ID becomes a placeholder with a localised name and the
                        // original ID, so PrepareForSave writes that ID back unchanged.
                        p = new ProductInstructionInfo();
                        p.ProductName = LanguageHandler.GetLanguageText(LanguageHandler.UnknownProduct, "UnknownProduct");
                        p.ProductID = id.Value;
                        pInfos.Add(p);
                    }
                }
            }
            return pInfos;
        }

        private void NotifyPropertyChangedHelper_ChangeOccured(object sender, string propertyName)
        {
            HasChanges = true;
        }

        internal void SubscribeToChanges()
        {
            // Hooks the instance held at this moment; an instruction assigned later by New or Load
            // is not hooked until this is called again.
            NotifyPropertyChangedHelper.SetupPropertyChanged(ObjectInstruction, NotifyPropertyChangedHelper_ChangeOccured);

            // Reset after hooking so that loading and setup are not counted as user changes.
            HasChanges = false;
        }

        public void RefreshProductCollection()
        {
            List<ProductInstructionInfo> pInfos = GetProductInfoFromProductUserIDs();
            // Keeps only stored IDs that are also in the current list, e.g. stored {A, B} with
            // listed {B, C} leaves just B, refreshed from the imported product data.
            List<ProductInstructionInfo> newList = pInfos.Where(i => CurrentProducts.Any(c => c.ProductID == i.ProductID)).ToList();
            // Invoke runs the clear and refill on the UI thread and waits for it, so the bound
            // collection is never changed from the thread that raised the event.
            Application.Current.Dispatcher.Invoke(() =>
            {
                CurrentProducts.Clear();
                newList.ForEach(CurrentProducts.Add);
            });
        }

        internal void AddSelectedProducts(IEnumerable list)
        {
            bool altered = false;
            foreach (ProductInstructionInfo item in list.Cast<ProductInstructionInfo>())
            {
                // Only items ticked in the passed list are considered; unticked ones are ignored.
                if (item.IsSelected)
                {
                    // Duplicates are detected by exact ProductID comparison; a copy is added with
                    // IsSelected cleared so it does not start out marked for removal.
                    if (CurrentProducts.FirstOrDefault(i => i.ProductID == item.ProductID) == null)
                    {
                        ProductInstructionInfo newProduct = new ProductInstructionInfo();
                        item.CopyTo(newProduct);
                        newProduct.IsSelected = false;
                        CurrentProducts.Add(newProduct);
                        altered = true;
                    }
                    else
                    {
                        // A product already in the list is not added again; the user is told which
                        // ID and name were skipped.
                        MessageBoxResult confirm = MessageBox.Show(string.Format(LanguageHandler.GetLanguageText(General.LanguageConstant, "HistoryAllreadyContainsThisProduct"), item.ProductID, item.ProductName), AppInfo.ProductLabel);
                    }
                }
            }

            if (altered)
            {
                // The list is re-sorted by species order only when something was added, so
                // existing order is otherwise kept.
                CurrentProducts.Sort(i => i.SpecieSortOrder, ListSortDirection.Ascending);
            }
        }
        
        internal ObjectInstructionType GetObjectInstruction()
        {
            // Returns the backing field directly, so unlike ObjectInstruction this can be null
            // before New or Load.
            return m_ObjectInstruction;
        }
    }
}
