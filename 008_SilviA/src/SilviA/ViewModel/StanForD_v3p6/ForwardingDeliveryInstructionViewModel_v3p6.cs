/*
 * Edits a StanForD 2010 version 3.6 forwarding delivery instruction for a view. One of
 * CreateNewInstruction, LoadFromFile or LoadFromDocument puts a document in place, and FillWindow
 * copies its delivery list and header into bindable properties. Choosing a delivery through
 * SelectedDelivery copies that delivery definition's fields, densities and products into the flat
 * properties and CurrentProducts. SaveInstruction checks the edited values, writes them back into
 * the same delivery definition, rebuilds the product and species group definitions from the local
 * libraries or from the document itself, and saves to Filename. The document object is the shared
 * state, so a load method must run before SaveInstruction, ReloadProducts or
 * GetForwardingDeliveryInstruction.
 */
using App.Threading;
using EvdaNix.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using Prism.Commands;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using EvdaNix.StanForD.Converters;
using EvdaNix.Extensions;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public class ForwardingDeliveryInstructionViewModel_v3p6 : EventHandlingHelperClass
    {
        IDialogService _dialogService;

        /// <summary>
        /// The document being edited. It stays null until one of the three load methods runs, and
        /// every other method reads and writes through it, so it must be set before any of them is
        /// called.
        /// </summary>
        ForwardingDeliveryInstruction_v3p6 ForwardingDeliveryInstruction;

        #region Instance variables
        string _DeliverySelectorVisibility = null;
        ObservableCollection<IDValueObject> _DeliveryList = null;
        IDValueObject _SelectedDelivery = null;
        MessageHeaderType _MessageHeader = null;
        string _SaknadeDefinitionerFörklaringVisibility = "Hidden";
        #endregion

        #region Instance properties
        public string SaknadeDefinitionerFörklaringVisibility { get => _SaknadeDefinitionerFörklaringVisibility; set => SetProperty(ref _SaknadeDefinitionerFörklaringVisibility, value); }
        /// <summary>
        /// A null backing value reads as "Hidden", so the selector stays hidden until FillWindow
        /// has counted the delivery definitions.
        /// </summary>
        public string DeliverySelectorVisibility { get => _DeliverySelectorVisibility ?? "Hidden"; set => SetProperty(ref _DeliverySelectorVisibility, value); }
        public ObservableCollection<IDValueObject> DeliveryList { get => _DeliveryList; set => SetProperty(ref _DeliveryList, value, true); }
        public IDValueObject SelectedDelivery
        {
            get => _SelectedDelivery;
            // Setting a delivery also loads it: the index of the new value in DeliveryList picks
            // which DeliveryDefinition entry fills the flat properties. DeliveryList must
            // therefore already hold the item, or IndexOf returns -1 and the array lookup fails.
            set
            {
                SetProperty(ref _SelectedDelivery, value, true);
                LoadSelectedDelivery(DeliveryList.IndexOf(SelectedDelivery));
            }
        }
        public MessageHeaderType MessageHeader { get => _MessageHeader; set => SetProperty(ref _MessageHeader, value); }

        string _Filename = null;
        public string Filename
        {
            // When no name has been set (or only ".xml" is left), the name is built from
            // DeliveryUserID and stored. For example, ID "A12" gives "A12.xml". A null ID gives
            // ".xml", so the next read builds the name again.
            get
            {
                if (string.IsNullOrWhiteSpace(_Filename) || _Filename == ".xml")
                {
                    _Filename = DeliveryUserID + ".xml";
                }
                return _Filename;
            }
            // Any other extension is replaced and a missing one is added, keeping the directory.
            // For example, "C:\d\out.txt" becomes "C:\d\out.xml", and "plan" becomes "plan.xml"
            // because its directory part is empty. The field is assigned directly, not through
            // SetProperty.
            set
            {
                if (value != null)
                {
                    if (!value.ToLowerInvariant().EndsWith(".xml"))
                    {
                        value = Path.Combine(Path.GetDirectoryName(value), Path.GetFileNameWithoutExtension(value)) + ".xml";
                    }
                }
                _Filename = value;
            }
        }

        string _DeliveryUserID = null;
        public string DeliveryUserID { get => _DeliveryUserID; set => SetProperty(ref _DeliveryUserID, value); }

        bool _DensityOnBarkChecked = false;
        public bool DensityOnBarkChecked { get => _DensityOnBarkChecked; set => SetProperty(ref _DensityOnBarkChecked, value); }

        bool _DensityBelowBarkChecked = false;
        public bool DensityBelowBarkChecked { get => _DensityBelowBarkChecked; set => SetProperty(ref _DensityBelowBarkChecked, value); }

        string _DeliveryName = null;
        public string DeliveryName { get => _DeliveryName; set => SetProperty(ref _DeliveryName, value); }

        string _DeliveryInfo = null;
        public string DeliveryInfo { get => _DeliveryInfo; set => SetProperty(ref _DeliveryInfo, value); }

        string _DeliveryVersion = null;
        public string DeliveryVersion { get => _DeliveryVersion; set => SetProperty(ref _DeliveryVersion, value); }

        string _DeliveryDestination = null;
        public string DeliveryDestination { get => _DeliveryDestination; set => SetProperty(ref _DeliveryDestination, value); }

        string _PresentationOrder = null;
        public string PresentationOrder { get => _PresentationOrder; set => SetProperty(ref _PresentationOrder, value); }

        string _DensityOnBark = null;
        public string DensityOnBark { get => _DensityOnBark; set => SetProperty(ref _DensityOnBark, value); }

        string _DensityBelowBark = null;
        public string DensityBelowBark { get => _DensityBelowBark; set => SetProperty(ref _DensityBelowBark, value); }

        DateTime _DeliveryModificationDate;
        public DateTime DeliveryModificationDate { get => _DeliveryModificationDate; set => SetProperty(ref _DeliveryModificationDate, value); }

        string _Description = null;
        public string Description { get => _Description; set => SetProperty(ref _Description, value); }

        ObservableCollection<ProductInstructionInfo> _CurrentProducts = null;
        /// <summary>
        /// Created on first read, so callers and the remove command can always enumerate it without
        /// a null check.
        /// </summary>
        public ObservableCollection<ProductInstructionInfo> CurrentProducts { get => _CurrentProducts ?? (_CurrentProducts = new ObservableCollection<ProductInstructionInfo>()); set => SetProperty(ref _CurrentProducts, value); }

        ObservableCollection<IDValueObject> _CountryCodeList = null;
        public ObservableCollection<IDValueObject> CountryCodeList
        {
            // Built once from NationalityList on first read. Each entry copies the nationality's
            // ID and Value, and FillWindow matches the header country code against the ID.
            get
            {
                if (_CountryCodeList == null)
                {
                    _CountryCodeList = new ObservableCollection<IDValueObject>();
                    foreach (var nationality in NationalityList.GetNationalityList())
                    {
                        _CountryCodeList.Add(new IDValueObject() { ID = nationality.ID, Value = nationality.Value });
                    }
                }
                return _CountryCodeList;
            }
            set => SetProperty(ref _CountryCodeList, value);
        }

        IDValueObject _SelectedCountryCode = null;
        public IDValueObject SelectedCountryCode { get => _SelectedCountryCode; set => SetProperty(ref _SelectedCountryCode, value); }


        #endregion

        #region Commands, and CanCommands

        RelayCommand _RemoveSelectedProducts = null;
        /// <summary>
        /// Created on first use and bound to the selection check, so the command is enabled only
        /// while at least one listed product is selected.
        /// </summary>
        public RelayCommand RemoveSelectedProducts { get => _RemoveSelectedProducts ?? (_RemoveSelectedProducts = new RelayCommand(RemoveSelectedCommand, RemoveSelectedCanCommand)); set => SetProperty(ref _RemoveSelectedProducts, value); }

        private void RemoveSelectedCommand(object obj)
        {
            RemoveSelectedProduct();
        }

        private bool RemoveSelectedCanCommand(object obj)
        {
            return CheckCanRemoveSelectedProduct();
        }
        #endregion

        /// <summary>
        /// True as soon as any product in CurrentProducts has IsSelected set. An empty list gives
        /// false.
        /// </summary>
        private bool CheckCanRemoveSelectedProduct()
        {
            if (CurrentProducts.Any(t => t.IsSelected))
                return true;
            return false;
        }

        private void RemoveSelectedProduct()
        {
            // The selected items are copied to a list first, because removing from CurrentProducts
            // while enumerating it would make the enumeration throw.
            CurrentProducts.Where(t => t.IsSelected).ToList().ForEach(t => CurrentProducts.Remove(t));
        }

        #region Constructors
        public ForwardingDeliveryInstructionViewModel_v3p6(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }
        #endregion
        /// <summary>
        /// Builds a minimal document with exactly one delivery definition, so FillWindow's First()
        /// call has an entry to select. The header records the running application version and the
        /// current time as its creation data.
        /// </summary>
        internal void CreateNewInstruction()
        {
            ForwardingDeliveryInstruction = new EvdaNix.StanForD.ForwardingDeliveryInstruction_v3p6();
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction = new ForwardingDeliveryInstructionType();
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition = new DeliveryDefinitionForwardingDeliveryInstructionType[1];
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader = new MessageHeaderType();
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated = AppInfo.DisplayVersion;
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.CreationDate = DateTime.Now;
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[0] = new DeliveryDefinitionForwardingDeliveryInstructionType();
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[0]).DeliveryUserID = new UserIDType() { agencySpecified = false, Value = LanguageHandler.GetLanguageText("DlgUnnamed", "FG00") };

            // The last country code the user chose is preferred. Otherwise the default nationality
            // is used. Both are tagged as ISO 3166-2 codes.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastSelectedCountryCode))
            {
                ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.CountryCode = new CountryCodeType() { countryCodeCategory = CountryCodeCategoryType.ISO_3166_2, countryCodeCategorySpecified = true, Value = Properties.Settings.Default.LastSelectedCountryCode };
            }
            else
            {
                ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.CountryCode = new CountryCodeType() { Value = NationalityList.GetDefaultNationality().Value, countryCodeCategory = CountryCodeCategoryType.ISO_3166_2, countryCodeCategorySpecified = true };
            }

            FillWindow();
        }

        internal void LoadFromFile(string forwardingDeliveryInstructionPath)
        {
            // A missing file only shows a message and returns, so the previously loaded document
            // and all bound fields stay as they were.
            if (!File.Exists(forwardingDeliveryInstructionPath))
            {
                DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText("FileNotFound", "File not found"), null);
                return;
            }
            ForwardingDeliveryInstruction = new EvdaNix.StanForD.ForwardingDeliveryInstruction_v3p6();
            ForwardingDeliveryInstruction.Load(forwardingDeliveryInstructionPath);
            FillWindow();
        }

        /// <summary>
        /// The passed instance itself becomes the edited document, so SaveInstruction writes its
        /// changes into it and GetForwardingDeliveryInstruction returns it.
        /// </summary>
        internal void LoadFromDocument(ForwardingDeliveryInstructionType forwardingDeliveryInstructionType)
        {
            ForwardingDeliveryInstruction = new ForwardingDeliveryInstruction_v3p6();
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction = forwardingDeliveryInstructionType;
            FillWindow();
        }

        /// <summary>
        /// Throws with a localized message on a missing file name, a missing delivery ID or a
        /// non-numeric density. All of these checks run before anything in the document is touched,
        /// so a failed save leaves the document unchanged.
        /// </summary>
        internal void SaveInstruction()
        {
            // Reading Filename here also runs its getter, which fills _Filename from
            // DeliveryUserID when it is empty. SaveAs at the end relies on that, because it uses
            // the field rather than the property.
            if (string.IsNullOrWhiteSpace(Filename))
            {
                throw new Exception(LanguageHandler.GetLanguageText("MissingFileText", "Please enter a valid file name"));
            }
            if (string.IsNullOrWhiteSpace(DeliveryUserID))
            {
                throw new Exception(LanguageHandler.GetLanguageText("MissingUserID", "Det saknas ID nummer för denna avräkning. Skriv något i fältet ID nummer."));
            }

            // A density counts only when its box is checked and the text is not blank. Checking it
            // here lets the decimal.Parse calls below run without throwing. Parsing follows the
            // current culture, so "0,45" or "0.45" is accepted depending on the system settings.
            if (DensityOnBarkChecked)
            {
                if (!string.IsNullOrWhiteSpace(DensityOnBark))
                {
                    decimal parsedDecimal;
                    if (!decimal.TryParse(DensityOnBark, out parsedDecimal))
                    {
                        throw new Exception(LanguageHandler.GetLanguageText("DlgUnnamed", "Du försöker ange icke numeriskt data som ska vara numeriskt"));
                    }
                }
            }

            if (DensityBelowBarkChecked)
            {
                if (!string.IsNullOrWhiteSpace(DensityBelowBark))
                {
                    decimal parsedDecimal;
                    if (!decimal.TryParse(DensityBelowBark, out parsedDecimal))
                    {
                        throw new Exception(LanguageHandler.GetLanguageText("DlgUnnamed", "Du försöker ange icke numeriskt data som ska vara numeriskt"));
                    }
                }
            }


            // The header keeps its creation data and only gains the modifying version and time.
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };

            // Edits go back into the delivery definition at the same index that
            // LoadSelectedDelivery read, since DeliveryList was built in the order of
            // DeliveryDefinition.
            var deliveryIndex = DeliveryList.IndexOf(SelectedDelivery);

            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryDescription = Description;
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryDestination = DeliveryDestination;
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryInfo = new InfoType() { Value = DeliveryInfo };
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryName = DeliveryName;
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryPresentationOrder = PresentationOrder;
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryUserID = new UserIDType() { Value = DeliveryUserID };
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).DeliveryVersion = new VersionType() { Value = DeliveryVersion };
            // Each checked, non-blank density becomes one entry, on bark first. If there are none,
            // Density is set to null rather than an empty array.
            var currentDensities = new List<DensityType>();
            if (DensityOnBarkChecked)
            {
                if (!string.IsNullOrWhiteSpace(DensityOnBark))
                {
                    currentDensities.Add(new DensityType() { densityCategory = DensityCategoryType.Onbark, Value = decimal.Parse(DensityOnBark) });
                }
            }
            if (DensityBelowBarkChecked)
            {
                if (!string.IsNullOrWhiteSpace(DensityBelowBark))
                {
                    currentDensities.Add(new DensityType() { densityCategory = DensityCategoryType.Underbark, Value = decimal.Parse(DensityBelowBark) });
                }
            }
            if (currentDensities.Any())
            {
                ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).Density = currentDensities.ToArray();
            }
            else
            {
                ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).Density = null;
            }
            ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex]).ModificationDate = new ModificationDateType() { Value = DateTime.Now };

            // ProductUserID is rebuilt in the order of CurrentProducts. If the list is empty, this
            // whole block is skipped and the delivery's existing product IDs and definitions are
            // left as they are.
            if (CurrentProducts.Any())
            {
                ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[deliveryIndex].ProductUserID = CurrentProducts.Select(t => new UserIDType() { agencySpecified = false, Value = t.ProductID }).ToArray();
                var tempProductDefinitions = new List<ProductDefinitionForwardingDeliveryInstructionType>();
                foreach (var currentProd in CurrentProducts)
                {
                    // Kolla om det finns definierat med StanFord2010V3p6 för Produkten
                    var storedInStanForD2010Format = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(t => string.Equals(t.ProductID, currentProd.ProductID, StringComparison.CurrentCultureIgnoreCase) && t.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6);
                    // A product stored in the local library as a version 3.6 file wins: its file
                    // is reloaded from disk and converted, so the saved definition reflects the
                    // library copy. Otherwise the definition already in the document is reused,
                    // matched by ID without regard to case.
                    if (storedInStanForD2010Format != null)
                    {
                        // Ladda produkten och skapa en Forwarding Info
                        var productLoaded = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(storedInStanForD2010Format.Path);
                        tempProductDefinitions.Add(ForwardingDeliveryInstructionConverters.ProductInstruction2ProductDefinitionForwardingDeliveryInstruction(productLoaded));
                    }
                    else
                    {
                        var matchingProductDefinition = ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ProductDefinition.FirstOrDefault(t => string.Equals(t.ProductUserID.Value, currentProd.ProductID, StringComparison.CurrentCultureIgnoreCase));
                        // A product found in neither place keeps its ID in ProductUserID but gets
                        // no ProductDefinition.
                        if (matchingProductDefinition != null)
                        {
                            tempProductDefinitions.Add(matchingProductDefinition);
                        }
                    }
                }
                // ProductDefinition for the whole document is replaced by the collected list. If
                // nothing was collected, the document's earlier product and species group
                // definitions are kept.
                if (tempProductDefinitions.Any())
                {
                    ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ProductDefinition = tempProductDefinitions.ToArray();
                    // Species groups are collected only from the definitions kept above, so groups
                    // used by removed products are not written. A definition from the file without
                    // an item or species group ID needs none.
                    var neededSpeciesGroups = tempProductDefinitions.Where(t => t.Item?.SpeciesGroupUserID != null).Select(t => t.Item.SpeciesGroupUserID.Value).Distinct();
                    // Only species groups found in the local library as version 3.6 files are
                    // written. Because the array is replaced as a whole, groups that exist only in
                    // the loaded document are not carried over.
                    var neededSpeciesGroupInfo = new List<CommonSpeciesGroupDefinitionType>();
                    foreach (var neededSpeciesUserID in neededSpeciesGroups)
                    {
                        // Kolla om det finns definierat med StanFord2010V3p6 för Specien
                        var storedInStanForD2010FormatSpecies = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.FirstOrDefault(t => string.Equals(t.SpeciesGroupUserID, neededSpeciesUserID, StringComparison.CurrentCultureIgnoreCase) && t.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6);
                        if (storedInStanForD2010FormatSpecies != null)
                        {
                            // Läs in arten och skapa en Forwarding Info
                            var speciesLoaded = StanForD2010Helpers.LoadStanForD2010File<SpeciesGroupInstructionType>(storedInStanForD2010FormatSpecies.Path);
                            neededSpeciesGroupInfo.Add(ForwardingDeliveryInstructionConverters.SpeciesGroupDefinitionType2CommonSpeciesGroupDefinitionType(speciesLoaded));
                        }
                    }
                    ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.SpeciesGroupDefinition = neededSpeciesGroupInfo.ToArray();
                }
            }

            ForwardingDeliveryInstruction.SaveAs(_Filename);
        }

        /// <summary>
        /// Fills DeliveryList before setting SelectedDelivery, because the SelectedDelivery setter
        /// looks up its index in that list, and selecting the first entry loads delivery 0 into the
        /// fields. First() throws when the document has no delivery definitions.
        /// </summary>
        private void FillWindow()
        {
            DeliveryList = new ObservableCollection<IDValueObject>();
            // Each list item uses the delivery's user ID as both its ID and its shown value.
            ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition.ToList().ForEach(t => DeliveryList.Add(new IDValueObject(((CommonDeliveryDefinitionType)t).DeliveryUserID.Value, ((CommonDeliveryDefinitionType)t).DeliveryUserID.Value)));
            SelectedDelivery = DeliveryList.First();
            if (ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition.Length > 1)
            {
                DeliverySelectorVisibility = "Visible";
            }
            else
            {
                DeliverySelectorVisibility = "Hidden";
            }

            MessageHeader = ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader;
            // The header's country code text is matched against each list entry's ID as a string.
            // If nothing matches, no country is selected.
            SelectedCountryCode = CountryCodeList.FirstOrDefault(t => t.ID.ToString() == ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader.CountryCode.Value);
            // Cleared last, after every property has been filled, so the state just loaded is the
            // baseline for change tracking.
            HasChanges = false;
        }

        /// <summary>
        /// Copies delivery definition i into the flat properties. A missing modification date shows
        /// the current time, and missing info or version elements give null.
        /// </summary>
        private void LoadSelectedDelivery(int i)
        {
            DeliveryUserID = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryUserID.Value;
            DeliveryName = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryName;
            DeliveryModificationDate = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).ModificationDate?.Value ?? DateTime.Now;
            DeliveryInfo = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryInfo?.Value;
            DeliveryVersion = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryVersion?.Value;
            DeliveryDestination = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryDestination;
            // The density boxes and values are set only when a matching density exists. They are
            // not cleared when one is absent, so a missing entry leaves the previous values in
            // place.
            if (((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).Density != null)
            {
                var onBark = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).Density.FirstOrDefault(t => t.densityCategory == DensityCategoryType.Onbark);
                if (onBark != null)
                {
                    DensityOnBarkChecked = true;
                    DensityOnBark = onBark.Value.ToString();
                }
                var underBark = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).Density.FirstOrDefault(t => t.densityCategory == DensityCategoryType.Underbark);
                if (underBark != null)
                {
                    DensityBelowBarkChecked = true;
                    DensityBelowBark = underBark.Value.ToString();
                }
            }
            PresentationOrder = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryPresentationOrder?.ToString();
            Description = ((CommonDeliveryDefinitionType)ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i]).DeliveryDescription;
            LoadProducts(i);
        }

        /// <summary>
        /// Rebuilds CurrentProducts for delivery i and hides the missing-definition note until a
        /// product without a library entry is met. When the document has no ProductDefinition array
        /// at all, the list stays empty even if the delivery names products.
        /// </summary>
        private void LoadProducts(int i)
        {
            CurrentProducts.Clear();
            SaknadeDefinitionerFörklaringVisibility = "Hidden";
            if (ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ProductDefinition != null)
            {
                foreach (var prodUserID in ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.DeliveryDefinition[i].ProductUserID ?? new UserIDType[0])
                {
                    var ProductLookedForInStandForD2010Format = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(t => string.Equals(t.ProductID, prodUserID.Value, StringComparison.CurrentCultureIgnoreCase) && t.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6);
                    // A product in the local library as a version 3.6 entry is copied from there
                    // and marked as present in the library, so the library data takes precedence
                    // over the document's own definition.
                    if (ProductLookedForInStandForD2010Format != null)
                    {
                        var productResult = new ProductInstructionInfo();
                        ProductLookedForInStandForD2010Format.CopyTo(productResult);
                        productResult.PresentInSilviALibrary = true;
                        productResult.IsSelected = false;
                        CurrentProducts.Add(productResult);
                    }
                    else
                    {
                        // Leta reda på om produktens definitionen finns i detta format
                        var productLookedForInProductDefinition = ForwardingDeliveryInstruction.ForwardingDeliveryInstruction.ProductDefinition.FirstOrDefault(t => t.ProductUserID.Value == prodUserID.Value);
                        var resultingProduct = new ProductInstructionInfo();
                        // The localized "unknown" name stays when no definition is found. In that
                        // case ProductID is also left unset.
                        resultingProduct.ProductName = LanguageHandler.GetLanguageText("UnknownErrorNoData", "Uknown due to missing definition");
                        if (productLookedForInProductDefinition != null)
                        {
                            resultingProduct.ProductID = prodUserID.Value;
                            if (productLookedForInProductDefinition.Item != null)
                            {
                                resultingProduct.ProductName = ((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductName;
                                if (productLookedForInProductDefinition.Item.SpeciesGroupUserID != null)
                                {
                                    // Species names come from the library entry of any version.
                                    // Without one, the raw species group ID is shown instead.
                                    var specieLookedForInStansForD2010Format = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.FirstOrDefault(t => string.Equals(t.SpeciesGroupUserID, productLookedForInProductDefinition.Item.SpeciesGroupUserID.Value, StringComparison.CurrentCultureIgnoreCase));
                                    if (specieLookedForInStansForD2010Format != null)
                                    {
                                        resultingProduct.SpecieName = specieLookedForInStansForD2010Format.SpeciesGroupName;
                                    }
                                    else
                                    {
                                        resultingProduct.SpecieName = productLookedForInProductDefinition.Item.SpeciesGroupUserID.Value;
                                    }
                                }
                                if (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductVersion != null)
                                {
                                    resultingProduct.ProductVersion = ((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductVersion.Value;
                                }
                                if (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductInfo != null)
                                {
                                    resultingProduct.ProductInfo = ((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductInfo.Value;
                                }
                                if (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ModificationDate != null)
                                {
                                    resultingProduct.TimeStamp = ((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ModificationDate.Value;
                                }
                                if (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductDestination != null)
                                {
                                    if (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductDestination.Any())
                                    {
                                        // Only the first destination is shown, as its business ID
                                        // and name joined by a space and trimmed. For example, ID
                                        // "123" with no name gives "123".
                                        resultingProduct.ProductDestination = (((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductDestination[0].BusinessID + " " + ((CommonProductDefinitionType)productLookedForInProductDefinition.Item).ProductDestination[0].BusinessName).Trim();
                                    }
                                }
                            }
                            resultingProduct.IsSelected = false;
                        }
                        // Every product taken from the document rather than the library is flagged
                        // as missing from the library and makes the explanatory note visible.
                        resultingProduct.PresentInSilviALibrary = false;
                        CurrentProducts.Add(resultingProduct);
                        SaknadeDefinitionerFörklaringVisibility = "Visible";
                    }
                }
            }
        }

        /// <summary>
        /// Hooks changes in CurrentProducts to SomethingChanged and then clears HasChanges. It is
        /// meant to run after loading, so the load itself does not count as an edit.
        /// </summary>
        internal void SetupChangeTracking()
        {
            NotifyPropertyChangedHelper.SetupPropertyChanged(CurrentProducts, SomethingChanged);
            HasChanges = false;
        }

        /// <summary>
        /// Rebuilds the product list from the document for the selected delivery. This discards any
        /// products added or removed in the list since the last save.
        /// </summary>
        internal void ReloadProducts()
        {
            LoadProducts(DeliveryList.IndexOf(SelectedDelivery));
        }

        /// <summary>
        /// Products whose ProductID is already listed are skipped, and this also catches repeats
        /// within listOfItemsToAdd because each accepted item is added at once. Items are copied,
        /// so the caller's objects are not changed and new entries start unselected and marked as
        /// present in the library.
        /// </summary>
        internal void AddProducts(List<ProductInstructionInfo> listOfItemsToAdd)
        {
            foreach (var selectedItem in listOfItemsToAdd)
            {
                if (!CurrentProducts.Any(t => t.ProductID == selectedItem.ProductID))
                {
                    var temp = new ProductInstructionInfo();
                    selectedItem.CopyTo(temp);
                    temp.IsSelected = false;
                    temp.PresentInSilviALibrary = true;
                    CurrentProducts.Add(temp);
                }
            }
        }

        /// <summary>
        /// Selection changes are ignored so that ticking products for removal does not mark the
        /// instruction as changed. Any other reported property change does mark it.
        /// </summary>
        private void SomethingChanged(object sender, string propertyName)
        {
            if (propertyName == "IsSelected")
            {
                return;
            }
            HasChanges = true;
        }

        /// <summary>
        /// Returns the edited document object itself. It is null if no load method has run yet.
        /// </summary>
        internal ForwardingDeliveryInstructionType GetForwardingDeliveryInstruction()
        {
            return ForwardingDeliveryInstruction.ForwardingDeliveryInstruction;
        }
    }
}
