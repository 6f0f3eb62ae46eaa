/*
 * Backs an editor for a StanForD 2010 object instruction: it creates a new instruction or reads
 * one from a file of any recognized schema version, converting older versions to the v4p1 types.
 * It exposes the instruction's fields, logging form, forest certifications and product list as
 * bindable properties. Both Load overloads set ObjectInstruction first and then call LoadFormData
 * to fill the form state from it. Save goes the other way: SetSaveInformation copies the form
 * state back into the instruction before it is written to Filename. CurrentProducts is the shared
 * working list: it is filled from the instruction's product IDs, edited by AddProducts and the
 * remove command, rebuilt when the product list event fires, and turned back into ProductUserIDs
 * on save.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using Prism.Events;
using SilviA.Classes;
using SilviA.EventAggregator;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Documents;

namespace SilviA.ViewModel
{
    public partial class ObjectDefinitionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Created on first read of RemoveSelectedProducts and kept from then on.
        /// </summary>
        private RelayCommand m_RemoveSelectedProducts;
        private ICollectionView m_CollectionView;
        /// <summary>
        /// Created on first read and never replaced, so views bound to it keep the same instance;
        /// callers change it only through Clear, Add and Remove.
        /// </summary>
        private SortableObservableCollection<ProductInstructionInfo> m_CurrentProducts;
        private string m_Filename;
        private ObjectInstructionType m_ObjectInstruction;
        private LoggingForm m_SelectedLoggingForm;

        private ObservableCollection<LoggingForm> m_LoggingFormList;
        private ObservableCollection<IDValueObject> m_CountryCodeList;
        private string m_Area;
        private string m_ObjectUserId;
        private ObservableCollection<ForestCertificationObject_v4p1> m_ForestCertificationList;
        private ObservableCollection<ForestCertificationObject_v4p1> m_ObjectCertificationList;
        private ForestCertificationObject_v4p1 m_SelectedCertification;
        private ForestCertificationObject_v4p1 m_SelectedForestCertification;
        private RelayCommand m_AddCertificationCommand;
        private RelayCommand m_RemoveCertificationCommand;

        /// <summary>
        /// Subscribes to ProduktlistaUppdateradEvent, so each time that event is published this
        /// handler's product list is rebuilt through RefreshProductCollection.
        /// </summary>
        public ObjectDefinitionHandler()
        {
            var evt = SilviAEventAggregator.Instance.GetEvent<ProduktlistaUppdateradEvent>().Subscribe(ev =>
            {
                RefreshProductCollection();
            });
        }
        /// <summary>
        /// This builds a fresh instruction: area 1, certification None, the first logging form,
        /// and the remembered country.
        /// </summary>
        public void New()
        {
            ObjectInstruction = new ObjectInstructionType()
            {
                ObjectInstructionHeader = new MessageHeaderType()
                {
                    CreationDate = DateTime.Now,
                    ModificationDate = new ModificationDateType() { Value = DateTime.Now }
                }
            };

            // Created and modified versions both start as the running program's version;
            // SetSaveInformation later updates only the modified one.
            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated = General.ProgramVersion;
            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionModified = General.ProgramVersion;
            // A country code remembered from an earlier save is reused; with none remembered, the
            // default nationality is used, in both cases with the StanForD category.
            if(!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastSelectedCountryCode))
            {
                ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType { countryCodeCategory = CountryCodeCategoryType.StanForD, Value = Properties.Settings.Default.LastSelectedCountryCode };
            }
            else
                ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType() { Value = NationalityList.GetDefaultNationality().Value, countryCodeCategory = CountryCodeCategoryType.StanForD };

            // The user ID starts as localized default text, and the certification array gets
            // exactly one slot, which the next line fills.
            ObjectInstruction.ObjectDefinition = new ObjectDefinitionObjectInstructionType() { ObjectUserID = LanguageHandler.GetLanguageText("Default", "New Object Definition"), ForestCertification = new ForestCertificationType[1] };
            ObjectInstruction.ObjectDefinition.ForestCertification[0] = ForestCertificationType.None;

            ObjectInstruction.ObjectDefinition.ObjectAreaSpecified = true;
            ObjectInstruction.ObjectDefinition.ObjectArea = 1;
            ObjectInstruction.ObjectDefinition.RealEstateIDObject = null;
            // If LoggingFormList is empty, FirstOrDefault gives null and no logging form is
            // selected.
            SelectedLoggingForm = LoggingFormList.FirstOrDefault();
            ObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType();
            ObjectInstruction.ObjectDefinition.ForestOwner = new ContactInformationType() { BusinessID = "" };
            // The stored default contact information is used only when the setting is on and a
            // value is stored; otherwise an empty organisation with empty contact information and
            // address is built.
            if (Properties.Settings.Default.UseDefaultContactInformation && Properties.Settings.Default.DefaultContactInformation != null)
            {
                ObjectInstruction.ObjectDefinition.LoggingOrganisation = DefaultUserInformationHandler.GetDefaultContactInformation_v4p1();
            }
            else
            {
                ObjectInstruction.ObjectDefinition.LoggingOrganisation = new LoggingOrganisationType() { ContactInformation = new ContactInformationType() { Address = new AddressType() } };
            }
        }
        /// <summary>
        /// Takes the given object as it is, without copying, and leaves Filename unchanged.
        /// ObjectInstruction must be set before LoadFormData, which reads everything from it.
        /// </summary>
        public void Load(ObjectInstructionType objectInstruction)
        {
            ObjectInstruction = objectInstruction;
            if (ObjectInstruction.ObjectDefinition.ForestCertification == null)
                ObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[] { ForestCertificationType.None };
            ObjectCertificationList = ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(ObjectInstruction.ObjectDefinition.ForestCertification);
            LoadFormData();
        }
        public void Load(string filename)
        {
            // The file's version is read first, so the matching schema class can deserialize it.
            var file_version = EvdaNix.StanForD.StanForD2010Helpers.GetStanForD2010FileVersion(filename);

            switch (Classes.General.GetEnumForVersion(file_version))
            {
                // Version 2.1 files are read with the v2p1 classes and converted to the v4p1 types
                // the rest of this class works with.
                case StanForD2010VersionEnum.V2P1:
                    //Version_2p1
                    ObjectInstruction = Transform.ToV4p1(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ObjectInstructionType.Deserialize(filename, true));
                    break;
                // Every 3.x version, from 3.0 to 3.6, is read with the v3p6 classes and then
                // converted.
                case StanForD2010VersionEnum.V3P0:
                case StanForD2010VersionEnum.V3P1:
                case StanForD2010VersionEnum.V3P2:
                case StanForD2010VersionEnum.V3P3:
                case StanForD2010VersionEnum.V3P4:
                case StanForD2010VersionEnum.V3P5:
                case StanForD2010VersionEnum.V3P6:
                    //Version_3p6
                    ObjectInstruction = Transform.ToV4p1(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ObjectInstructionType.Deserialize(filename, true));

                    break;
                case StanForD2010VersionEnum.V4P0:
                    //Version_4p0
                    ObjectInstruction = Transform.ToV4p1(EvdaNix.Schema.StanForD.StanForD2010.V4p0.ObjectInstructionType.Deserialize(filename, true));

                    break;
                // Version 4.1 needs no conversion and is deserialized directly.
                case StanForD2010VersionEnum.V4P1:
                    //Version_4p1
                    ObjectInstruction = ObjectInstructionType.Deserialize(filename, true);

                    break;
                // Any version the switch does not list is read as 4.1, with no conversion.
                default:
                    //Version_4p1
                    ObjectInstruction = ObjectInstructionType.Deserialize(filename, true);

                    break;
            }

            if(ObjectInstruction.ObjectDefinition.ForestCertification == null)
            {
                // AddCertification and RemoveCertification call ToList on this array, so it must
                // not be null. A file without certifications gets the same None that New uses.
                ObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[] { ForestCertificationType.None };
            }
            ObjectCertificationList = ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(ObjectInstruction.ObjectDefinition.ForestCertification);

            // The setter changes any other extension to .xmlob, so a file read as, say, data.xml
            // is later saved as data.xmlob beside it.
            Filename = filename;
            LoadFormData();
        }
        /// <summary>
        /// Copies the instruction into the form properties and creates every missing nested part,
        /// so that after this method ForestOwner.Address,
        /// LoggingOrganisation.ContactInformation.Address and ContractNumber are non-null. Nothing
        /// happens when ObjectDefinition is null.
        /// </summary>
        internal void LoadFormData()
        {
            if (ObjectInstruction.ObjectDefinition != null)
            {
                if (ObjectInstruction.ObjectDefinition.ObjectUserID != null)
                    ObjectUserID = ObjectInstruction.ObjectDefinition.ObjectUserID;

                if (ObjectInstruction.ObjectDefinition.LoggingForm != null)
                {
                    // The file's logging form is matched to the known list by code only.
                    var sel_form = LoggingFormList.FirstOrDefault(lf => lf.LoggingFormCode == ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode);
                    if (sel_form != null)
                    {
                        SelectedLoggingForm = sel_form;
                        if (!string.IsNullOrWhiteSpace(ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription))
                        {
                            // Same code but a different non-blank description: a second entry with
                            // this code and the file's description is added and selected, so the
                            // file's text is kept instead of the list's.
                            if (string.Compare(sel_form.LoggingFormDescription, ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription) != 0)
                            {
                                LoggingFormList.Add(new LoggingForm { LoggingFormCode = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                                SelectedLoggingForm = LoggingFormList.Last();
                            }
                        }
                    }
                    else
                    {
                        // A code not in the list is added as a new entry with the file's
                        // description and selected.
                        LoggingFormList.Add(new LoggingForm { LoggingFormCode = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode, LoggingFormDescription = ObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormDescription });
                        SelectedLoggingForm = LoggingFormList.Last();
                    }
                }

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

                if(ObjectInstruction.ObjectDefinition.ContractNumber == null)
                {
                    ObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType();
                }

                // Setting AreaString also parses the text back into ObjectArea, which leaves the
                // value unchanged here.
                AreaString = ObjectInstruction.ObjectDefinition.ObjectArea.ToString();

                // The product list is built before CurrentProducts is cleared, and each entry is a
                // fresh copy.
                var products = CurrentProductInStand;
                CurrentProducts.Clear();
                products.ForEach(p => CurrentProducts.Add(p));
            }
        }

        /// <summary>
        /// Order matters: the filename and product checks come first, so nothing in the instruction
        /// is changed when either check throws; then SetSaveInformation updates the instruction
        /// before it is written.
        /// </summary>
        public void Save()
        {
            if(!string.IsNullOrWhiteSpace(Filename))
            {
                // An empty product list is refused with the same localized message the user
                // control gives, so the caller does not believe the file was saved.
                if (CurrentProducts.Count == 0)
                    throw new Exception(LanguageHandler.GetLanguageText("ObjectDefinitionUserControl", "EmptyProductsMessage"));

                SetSaveInformation();
                Classes.General.Save(this.ObjectInstruction, Filename);
                // Notifies views that ObjectUserID may have changed after the save.
                OnPropertyChanged("ObjectUserID");
            }
            else
            {
                throw new Exception(LanguageHandler.GetLanguageText("Default", "FilenameNotSet"));
            }
        }
        /// <summary>
        /// Copies the form state into the instruction just before writing. The modification dates
        /// are set to now, CreationDate is left as it is, and the product list is replaced by
        /// CurrentProducts' IDs in their current order.
        /// </summary>
        internal void SetSaveInformation()
        {
            var oldCD = ObjectInstruction.ObjectInstructionHeader.CreationDate;

            ObjectInstruction.ObjectInstructionHeader.ModificationDate = new ModificationDateType();
            ObjectInstruction.ObjectInstructionHeader.ModificationDate.Value = DateTime.Now;

            // The created version is filled only when missing, so files from other programs keep
            // their value.
            if(string.IsNullOrEmpty(ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated))
                ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated = General.ProgramVersion;

            ObjectInstruction.ObjectInstructionHeader.ApplicationVersionModified = General.ProgramVersion;


            if (ObjectInstruction.ObjectDefinition != null)
            {
                if(ObjectInstruction.ObjectDefinition.ObjectModificationDate == null)
                {
                    ObjectInstruction.ObjectDefinition.ObjectModificationDate = new ModificationDateType();
                }
                ObjectInstruction.ObjectDefinition.ObjectModificationDate.Value = DateTime.Now;
                ObjectInstruction.ObjectDefinition.ObjectUserID = ObjectUserID;

                ObjectInstruction.ObjectDefinition.ProductUserIDs = new ProductUserIDsType
                {
                    ProductUserID = CurrentProducts.Select(p => new ProductUserIDType { Value = p.ProductID }).ToArray()
                };
            }

            // A missing country code gets the same fallback as New. Whatever code ends up set is
            // then stored in the settings and saved, so the next New starts with it.
            if (ObjectInstruction.ObjectInstructionHeader.CountryCode == null)
            {
                if(!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastSelectedCountryCode))
                {
                    ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType { countryCodeCategory = CountryCodeCategoryType.StanForD, Value = Properties.Settings.Default.LastSelectedCountryCode };
                }
                else
                    ObjectInstruction.ObjectInstructionHeader.CountryCode = new CountryCodeType() { Value = NationalityList.GetDefaultNationality().Value, countryCodeCategory = CountryCodeCategoryType.StanForD };
            }
            Properties.Settings.Default.LastSelectedCountryCode = ObjectInstruction.ObjectInstructionHeader.CountryCode.Value;
            Properties.Settings.Default.Save();
            // With no logging form selected, the instruction's LoggingForm is left untouched.
            if (SelectedLoggingForm != null)
            {
                ObjectInstruction.ObjectDefinition.LoggingForm = new LoggingFormType { LoggingFormCode = SelectedLoggingForm.LoggingFormCode, LoggingFormDescription = SelectedLoggingForm.LoggingFormDescription };
            }
        }

        public RelayCommand RemoveSelectedProducts
        {
            get
            {
                if(m_RemoveSelectedProducts == null)
                {
                    // The command can run only while at least one product in CurrentProducts is
                    // selected.
                    m_RemoveSelectedProducts = new RelayCommand((o) => RemoveSelectedProds(), (o) => CanRemoveSelectedProds());
                }
                return m_RemoveSelectedProducts; 
            }
            set
            {
                SetProperty(ref m_RemoveSelectedProducts, value, nameof(RemoveSelectedProducts));
            }
        }
        private void RemoveSelectedProds()
        {
            // The query is lazy and reads CurrentProducts.
            var selectedprods = CurrentProducts.Where(p => p.IsSelected);
            if (!selectedprods.Any())
                return;

            // ToList takes a snapshot first; removing items while still enumerating the query over
            // the same collection would throw.
            selectedprods.ToList().ForEach(p => CurrentProducts.Remove(p));

            // Set only when something was removed, because an empty selection returns early above.
            HasChanges = true;
        }
        private bool CanRemoveSelectedProds()
        {
            if (CurrentProducts == null)
                return false;

            if (!CurrentProducts.Any(p => p.IsSelected))
                return false;

            return true;
        }

        public ICollectionView CollectionView
        {
            get { return m_CollectionView; }
            set { SetProperty(ref m_CollectionView, value, nameof(CollectionView)); }
        }
        /// <summary>
        /// No setter, so this instance is the only one for the lifetime of the handler.
        /// </summary>
        public SortableObservableCollection<ProductInstructionInfo> CurrentProducts
        {
            get
            {
                if (m_CurrentProducts == null)
                    m_CurrentProducts = new SortableObservableCollection<ProductInstructionInfo>();
                return m_CurrentProducts;
            }
        }
        /// <summary>
        /// A non-blank name gets the .xmlob extension: report.xml becomes report.xmlob and report
        /// with no extension becomes report.xmlob; REPORT.XMLOB is kept as it is because the check
        /// lowercases first. Null or blank values are stored unchanged.
        /// </summary>
        public string Filename
        {
            get { return m_Filename; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (!value.ToLower().EndsWith((".xmlob")))
                    {
                        value = System.IO.Path.ChangeExtension(value, ".xmlob");
                    }
                }
                m_Filename = value;
            }
        }

        /// <summary>
        /// Reading never gives null: an empty instruction is created on demand.
        /// GetObjectInstruction reads the field directly and so can return null.
        /// </summary>
        public ObjectInstructionType ObjectInstruction
        {
            get
            {
                if(m_ObjectInstruction == null)
                    m_ObjectInstruction = new ObjectInstructionType();
                return m_ObjectInstruction;
            }
            set 
            { 
                SetProperty(ref m_ObjectInstruction, value, nameof(ObjectInstruction));
            }
        }
        public LoggingForm SelectedLoggingForm
        {
            get { return m_SelectedLoggingForm; }
            set 
            { 
                SetProperty(ref m_SelectedLoggingForm, value, nameof(SelectedLoggingForm));
            }
        }
        public ObservableCollection<LoggingForm> LoggingFormList
        {
            get
            {
                if (m_LoggingFormList == null)
                {
                    // The constructor copies the handler's forms into a new collection, so entries
                    // added by LoadFormData go only into this handler's list.
                    m_LoggingFormList = new ObservableCollection<LoggingForm>( LoggingFormHandler.GetLoggingFormHandler().LoggingForms);
                }
                return m_LoggingFormList;
            }
        }
        public ObservableCollection<IDValueObject> CountryCodeList
        {
            get
            {
                if (m_CountryCodeList == null)
                {
                    m_CountryCodeList = new ObservableCollection<IDValueObject>();
                    // Each entry is a new object with the same ID and Value as the nationality
                    // list entry.
                    foreach (IDValueObject o in NationalityList.GetNationalityList())
                    {
                        m_CountryCodeList.Add(new IDValueObject { ID = o.ID, Value = o.Value });
                    }
                }
                return m_CountryCodeList;
            }
            set
            {
                SetProperty(ref m_CountryCodeList, value, nameof(CountryCodeList));
            }
        }
        /// <summary>
        /// Setting a value that differs from the current one parses it into ObjectArea with the
        /// current culture, for example 2.5 becomes 2.5 where the culture uses a point as decimal
        /// separator. Decimal.Parse throws on text that is not a number and on null.
        /// </summary>
        public string AreaString
        { 
            get { return m_Area; }
            set 
            { 
                if(SetProperty(ref m_Area, value, nameof(AreaString)))
                {
                    ObjectInstruction.ObjectDefinition.ObjectArea = Decimal.Parse(value);
                }
            }
        }
        public string ObjectUserID
        {
            get { return m_ObjectUserId; }
            set
            {
                // Only non-blank IDs are passed through RemoveInvalidCharacters; null or
                // whitespace is stored as given.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = InvalidCharactersUserIDHandler.RemoveInvalidCharacters(value);
                }
                SetProperty(ref m_ObjectUserId, value, nameof(ObjectUserID));
            }
        }
        /// <summary>
        /// Lists every certification that can be chosen, built once on first read.
        /// </summary>
        public ObservableCollection<ForestCertificationObject_v4p1> ForestCertificationList
        {
            get
            {
                if(m_ForestCertificationList == null)
                {
                    m_ForestCertificationList = new ObservableCollection<ForestCertificationObject_v4p1>(ForestCertificationHelper_v4p1.GetAllCertificationObjects());
                }
                return m_ForestCertificationList;
            }
        }
        /// <summary>
        /// Shows the certifications currently on the instruction. It is rebuilt from the array
        /// after each add and remove, and on each Load.
        /// </summary>
        public ObservableCollection<ForestCertificationObject_v4p1> ObjectCertificationList
        {
            get
            {
                if(m_ObjectCertificationList == null)
                {
                    m_ObjectCertificationList = ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(null);
                }
                return m_ObjectCertificationList;
            }
            set
            {
                SetProperty(ref m_ObjectCertificationList, value, nameof(ObjectCertificationList));
            }
        }

        public ForestCertificationObject_v4p1 SelectedCertification { get { return m_SelectedCertification; } set { SetProperty(ref m_SelectedCertification, value, true, nameof(SelectedCertification)); } }
        /// <summary>
        /// On first read with no selection, this defaults to the first entry of
        /// ForestCertificationList; it stays null if that list is empty.
        /// </summary>
        public ForestCertificationObject_v4p1 SelectedForestCertification
        {
            get
            {
                if (m_SelectedForestCertification == null)
                {
                    if (ForestCertificationList != null)
                    {
                        if (ForestCertificationList.Count > 0)
                        {
                            m_SelectedForestCertification = ForestCertificationList[0];
                        }
                    }
                }
                return m_SelectedForestCertification;
            }
            set { SetProperty(ref m_SelectedForestCertification, value, true, nameof(SelectedForestCertification)); }
            
        }
        public RelayCommand AddCertificationCommand
        {
            get
            {
                if(m_AddCertificationCommand == null)
                {
                    m_AddCertificationCommand = new RelayCommand(o => AddCertification(), o => CanAddCertification());
                }
                return m_AddCertificationCommand;
            }
            set
            {
                SetProperty(ref m_AddCertificationCommand, value, nameof(AddCertificationCommand));
            }
        }
        /// <summary>
        /// Appends the chosen value to the instruction's array, writes the array back, and rebuilds
        /// ObjectCertificationList from the result so the view matches the data.
        /// </summary>
        private void AddCertification()
        {
            List<ForestCertificationType> list = ObjectInstruction.ObjectDefinition.ForestCertification.ToList();

            list.Add(SelectedForestCertification.value);

            ObjectInstruction.ObjectDefinition.ForestCertification = list.ToArray();
            ObjectCertificationList = ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(m_ObjectInstruction.ObjectDefinition.ForestCertification);
        }
        /// <summary>
        /// True only when a certification is chosen and its value is not already shown, so the same
        /// value cannot be added twice through this command.
        /// </summary>
        private bool CanAddCertification()
        {
            if (SelectedForestCertification != null) 
	        {
                if (ObjectCertificationList.FirstOrDefault(c => c.value == SelectedForestCertification.value) == null)
		        {
                    return true;
		        }
	        }
            return false;
        }
        public RelayCommand RemoveCertificationCommand
        {
            get
            {
                if (m_RemoveCertificationCommand == null)
                {
                    m_RemoveCertificationCommand = new RelayCommand(o => RemoveCertification(), o => CanRemoveCertification());
                }
                return m_RemoveCertificationCommand;
            }
            set
            {
                SetProperty(ref m_RemoveCertificationCommand, value, nameof(RemoveCertificationCommand));
            }
        }
        /// <summary>
        /// List.Remove drops only the first entry with the selected value and returns false when
        /// there is none.
        /// </summary>
        private void RemoveCertification()
        {
            List<ForestCertificationType> list = ObjectInstruction.ObjectDefinition.ForestCertification.ToList();
            var ret = list.Remove(SelectedCertification.value);

            // Removing the last certification puts None back, so the array is never left empty.
            if(list.Count == 0)
            {
                list.Add(ForestCertificationType.None);
            }

            ObjectInstruction.ObjectDefinition.ForestCertification = list.ToArray();
            ObjectCertificationList = ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(m_ObjectInstruction.ObjectDefinition.ForestCertification);
        }
        private bool CanRemoveCertification()
        {
            if (SelectedCertification != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each read builds a new list, one entry per product ID in the instruction, in the file's
        /// order. A match needs the same ID, ignoring case in the current culture, and version V4P1
        /// in the global product list; a match is copied with IsSelected cleared, and an ID without
        /// a match gets a placeholder carrying a localized name and the ID.
        /// </summary>
        private List<ProductInstructionInfo> CurrentProductInStand
        {
            get
            {
                List<ProductInstructionInfo> prod_list = new List<ProductInstructionInfo>();
                if (ObjectInstruction.ObjectDefinition != null && ObjectInstruction.ObjectDefinition.ProductUserIDs != null && ObjectInstruction.ObjectDefinition.ProductUserIDs.ProductUserID != null)
                {
                    foreach (var prod in ObjectInstruction.ObjectDefinition.ProductUserIDs.ProductUserID)
                    {
                        var prod_item = General.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(
                            p => 
                            string.Equals(p.ProductID, prod.Value, StringComparison.CurrentCultureIgnoreCase)
                                && p.StanForD2010VersionEnum == EvdaNix.StanForD.StanForD2010VersionEnum.V4P1);

                        if (prod_item != null)
                        {
                            var prod2 = new ProductInstructionInfo();
                            prod_item.CopyTo(prod2);
                            prod2.IsSelected = false;
                            prod_list.Add(prod2);

                        }
                        else
                            prod_list.Add(new ProductInstructionInfo { ProductName = LanguageHandler.GetLanguageText("Default", "StandDontContainAnySpecies"), ProductID = prod.Value });
                    }
                }
                return prod_list;
            }
        }

        /// <summary>
        /// Any property change reported on the instruction marks the handler as changed.
        /// </summary>
        private void ObjectInstruction_PropertyChanged(object sender, string propertyName)
        {
            HasChanges = true;
        }

        /// <summary>
        /// Hooks change tracking onto the instruction object current at call time, then clears
        /// HasChanges so the instruction starts out unchanged.
        /// </summary>
        internal void AddPropertyChangedEvent()
        {
            NotifyPropertyChangedHelper.SetupPropertyChanged(ObjectInstruction, ObjectInstruction_PropertyChanged);
            HasChanges = false;
        }

        /// <summary>
        /// Rebuilds the products from the instruction's saved IDs but keeps only those whose ID,
        /// compared with case, is already in CurrentProducts. A product in both lists gets a fresh
        /// copy from the global list, and a product in only one of them drops out.
        /// </summary>
        public void RefreshProductCollection()
        {
            var temp = CurrentProductInStand;
            var lst = temp.Where(c => CurrentProducts.Any(x => x.ProductID == c.ProductID)).ToList();

            // The list is replaced through the application dispatcher, as WPF requires for a bound
            // collection changed off the UI thread.
            Application.Current.Dispatcher.Invoke(() => 
            { 
                CurrentProducts.Clear();
                lst.ForEach(p => CurrentProducts.Add(p));
            });
        }

        /// <summary>
        /// Adds each selected item as a copy with IsSelected cleared. An item whose ProductID is
        /// already present is not added; a message naming its ID and name is shown instead. Cast
        /// throws if any element is not a ProductInstructionInfo.
        /// </summary>
        internal void AddProducts(IEnumerable enumerable)
        {

            bool changed = false;
            foreach (ProductInstructionInfo itm in enumerable.Cast<ProductInstructionInfo>())
            {
                if (itm.IsSelected)
                {
                    if (CurrentProducts.FirstOrDefault(p => p.ProductID == itm.ProductID) == null)
                    {
                        ProductInstructionInfo prod = new ProductInstructionInfo();
                        itm.CopyTo(prod);
                        prod.IsSelected = false;
                        CurrentProducts.Add(prod);
                        changed = true;
                    }
                    else
                    {
                        var result = MessageBox.Show(string.Format(LanguageHandler.GetLanguageText("Default", "ProductAlreadyExistsInStand"), itm.ProductID, itm.ProductName), General.Title);
                    }
                }
            }
            // The list is sorted by SpecieSortOrder, ascending, only when something was added.
            if (changed)
                CurrentProducts.Sort(p => p.SpecieSortOrder, ListSortDirection.Ascending);
        }

        internal ObjectInstructionType GetObjectInstruction()
        {
            return m_ObjectInstruction;
        }
    }
}
