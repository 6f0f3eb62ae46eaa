/*
 * Backs an editor for a StanForD 2010 forwarding delivery instruction. A message object is
 * created, read from a file or handed in, and its selected delivery definition is spread into
 * bindable properties. Every load ends in SetupStanForDDefinition, which fills the delivery list
 * and selects the first entry. That selection runs SetupByDefinitionByIndex and then
 * SetupProductDefinitionByIndex, which rebuild the field values and the product list from local
 * library entries and from data carried in the message. SaveToFile writes the edited properties
 * back, rebuilds product and species group definitions from the libraries, converts to the
 * requested StanForD version and writes the file.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using Prism.Events;
using Prism.Services.Dialogs;
using SilviA.Classes;
using SilviA.Dialogs;
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace SilviA.ViewModel
{
	public class ForwardingDeliveryInstructionViewModel : EventHandlingHelperClass
	{

		private IDialogService dialogService;
		/// <summary>
		/// The message being edited. It is null until InitDefaultForwardingDeliveryInstruction or a
		/// FillData overload runs, and nearly every other method dereferences it, so one of those
		/// must be called first.
		/// </summary>
		private ForwardingDeliveryInstructionType forwardingDeliveryInstructionType;


		/// <summary>
		/// Shown when a product ID of the selected delivery has no match in the local library.
		/// SetupProductDefinitionByIndex resets it to Hidden on each rebuild and sets it to Visible
		/// for such a product.
		/// </summary>
		private string _SaknadeDefinitionerFörklaringVisibility = "Hidden";
		public string SaknadeDefinitionerFörklaringVisibility
		{
			get { return _SaknadeDefinitionerFörklaringVisibility; }
			set { SetProperty(ref _SaknadeDefinitionerFörklaringVisibility, value); }
		}

		private string _DeliverySelectorVisibility;
		public string DeliverySelectorVisibility
		{
			// Reads as Hidden while unset. SetupStanForDDefinition makes it Visible only when the
			// message holds more than one delivery definition.
			get { return _DeliverySelectorVisibility ?? "Hidden"; }
			set { SetProperty(ref _DeliverySelectorVisibility, value); }
		}

		/// <summary>
		/// One entry per delivery definition, in array order, with the DeliveryUserID as both ID
		/// and value. An item's position is used as the index into DeliveryDefinition, so the list
		/// must stay in step with that array.
		/// </summary>
		private ObservableCollection<IDValueObject> _DeliveryList;
		public ObservableCollection<IDValueObject> DeliveryList
		{
			get { return _DeliveryList; }
			set { SetProperty(ref _DeliveryList, value, true); }
		}

		private IDValueObject _SelectedDelivery;
		public IDValueObject SelectedDelivery
		{
			get { return _SelectedDelivery; }
			set
			{
				// Changing the selection reloads every delivery field and the product list from
				// the message for the new index, overwriting unsaved edits because only SaveToFile
				// copies them into the message. The value must be an item of DeliveryList: IndexOf
				// otherwise returns -1 and the array lookup then throws.
				SetProperty(ref _SelectedDelivery, value, true);
				SetupByDefinitionByIndex(_DeliveryList.IndexOf(_SelectedDelivery));
			}
		}


		private MessageHeaderType _MessageHeader;
		public MessageHeaderType MessageHeader
		{
			get { return _MessageHeader; }
			set { SetProperty(ref _MessageHeader, value); }
		}

		private string _Filename;
		public string Filename
		{
			get
			{
				// An empty value or a lone dash is replaced by the delivery user ID plus a dash.
				// Once DeliveryUserID is "ABC", for example, this yields "ABC-".
				if (string.IsNullOrWhiteSpace(_Filename) || _Filename == "-")
				{
					_Filename = DeliveryUserID + "-";
				}

				return _Filename;
			}
			set
			{
                // A name that does not already end in a dash loses its extension and gains one, so
                // "C:\out\abc.xml" becomes "C:\out\abc-". A null value compares as null rather
                // than false and is stored unchanged.
                value = value?.ToLowerInvariant().EndsWith("-") == false
                    ? Path.Combine(Path.GetDirectoryName(value), Path.GetFileNameWithoutExtension(value)) + "-"
                    : value;

                _Filename = value;
			}
		}

		private string _DeliveryUserID;
		public string DeliveryUserID
		{
			get { return _DeliveryUserID; }
			set { SetProperty(ref _DeliveryUserID, value); }
		}

		private string _DeliveryName;
		public string DeliveryName
		{
			get { return _DeliveryName; }
			set { SetProperty(ref _DeliveryName, value); }
		}

		private string _DeliveryInfo;
		public string DeliveryInfo
		{
			get { return _DeliveryInfo; }
			set { SetProperty(ref _DeliveryInfo, value); }
		}

		private string _DeliveryVersion;
		public string DeliveryVersion
		{
			get { return _DeliveryVersion; }
			set { SetProperty(ref _DeliveryVersion, value); }
		}

		private string _DeliveryDestination;
		public string DeliveryDestination
		{
			get { return _DeliveryDestination; }
			set { SetProperty(ref _DeliveryDestination, value); }
		}
		private string _PresentationOrder;
		public string PresentationOrder
		{
			get { return _PresentationOrder; }
			set { SetProperty(ref _PresentationOrder, value); }
		}

		/// <summary>
		/// Used for display only. SaveToFile stamps the definition's ModificationDate with the
		/// current time instead of reading this property.
		/// </summary>
		private DateTime _DeliveryModificationDate;
		public DateTime DeliveryModificationDate
		{
			get { return _DeliveryModificationDate; }
			set { SetProperty(ref _DeliveryModificationDate, value); }
		}

		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { SetProperty(ref _Description, value); }
		}

		private ObservableCollection<ProductInstructionInfo> _CurrentProducts;
		public ObservableCollection<ProductInstructionInfo> CurrentProducts
		{
			get
			{
				// Created on first read, so the getter never returns null, and callers can Clear
				// or Add without checking.
				if (_CurrentProducts == null)
				{
					_CurrentProducts = new ObservableCollection<ProductInstructionInfo>();
				}

				return _CurrentProducts;
			}
			set { SetProperty(ref _CurrentProducts, value); }
		}

		private ObservableCollection<IDValueObject> _CountryCodeList;
		public ObservableCollection<IDValueObject> CountryCodeList
		{
			get
			{
				// Built once from NationalityList on first read, with each entry copying a
				// nationality's ID and Value. SetupStanForDDefinition matches the header country
				// code against the string form of each ID.
				if (_CountryCodeList == null)
				{
					_CountryCodeList = new ObservableCollection<IDValueObject>();
					foreach (var nationality in NationalityList.GetNationalityList())
					{
						_CountryCodeList.Add(new IDValueObject()
						{
							ID = nationality.ID,
							Value = nationality.Value
						});
					}
				}

				return _CountryCodeList;
			}
			set { SetProperty(ref _CountryCodeList, value); }
		}

		private IDValueObject _SelectedCountryCode;
		public IDValueObject SelectedCountryCode
		{
			get { return _SelectedCountryCode; }
			set
			{
				SetProperty(ref _SelectedCountryCode, value);
			}
		}

		/// <summary>
		/// Item1 holds the integer value of LoadVolumeCategoryType and Item2 the localised label.
		/// The collection stays empty until SetupDensityCategoryList fills it.
		/// </summary>
		private ObservableCollection<Tuple<int, string>> _DensityCategoryCollection;
		public ObservableCollection<Tuple<int, string>> DensityCategoryCollection
		{
			get
			{
				if (_DensityCategoryCollection == null)
				{
					_DensityCategoryCollection = new ObservableCollection<Tuple<int, string>>();
				}
				return _DensityCategoryCollection;
			}
			set { SetProperty(ref _DensityCategoryCollection, value); }
		}

		private Tuple<int, string> _SelectedDensityCategory;
		public Tuple<int, string> SelectedDensityCategory
		{
			get { return _SelectedDensityCategory; }
			set
			{
				SetProperty(ref _SelectedDensityCategory, value);
			}
		}

		/// <summary>
		/// Kept as text for editing. SaveToFile rejects non-blank text that decimal.TryParse cannot
		/// read and writes blank text as 0.
		/// </summary>
		private string _DensityValue;
		public string DensityValue
		{
			get { return _DensityValue; }
			set { SetProperty(ref _DensityValue, value); }
		}

		private RelayCommand _RemoveSelectedProducts;
		public RelayCommand RemoveSelectedProducts
		{
			// Created lazily on first read. The command is enabled only while some product in
			// CurrentProducts is marked as selected.
			get { return _RemoveSelectedProducts ?? (_RemoveSelectedProducts = new RelayCommand(p => RemoveSelectedProductsMethod(), RemoveSelectedProductsEnableMethod)); }
			set { SetProperty(ref _RemoveSelectedProducts, value); }
		}


		#region Commands

		private bool RemoveSelectedProductsEnableMethod(object obj)
		{
			if (CurrentProducts.Any(e => e.IsSelected == true))
			{
				return true;
			}
			return false;
		}

		private void RemoveSelectedProductsMethod()
		{
			// ToList takes a snapshot first, because removing from CurrentProducts while the Where
			// query is still enumerating it would throw.
			CurrentProducts.Where(e => e.IsSelected == true).ToList().ForEach(f => CurrentProducts.Remove(f));

		}
		#endregion


		public ForwardingDeliveryInstructionViewModel(IDialogService dialogService)
		{
			this.dialogService = dialogService;
		}

        /// <summary>
        /// Use library to populate a forwardingdeliveryinstruction
        /// </summary>
		internal void InitDefaultForwardingDeliveryInstruction()
		{
			// Builds a new message with one empty delivery definition whose user ID is a localised
			// default text. The header records the application version and the current time as its
			// creation date.
			forwardingDeliveryInstructionType = new ForwardingDeliveryInstructionType();
			forwardingDeliveryInstructionType.DeliveryDefinition = new DeliveryDefinitionForwardingDeliveryInstructionType[1];
			forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader = new MessageHeaderType();
			forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.ApplicationVersionCreated = App.GetApplicationVersionCrerated();
			forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.CreationDate = DateTime.Now;
			forwardingDeliveryInstructionType.DeliveryDefinition[0] = new DeliveryDefinitionForwardingDeliveryInstructionType();
			forwardingDeliveryInstructionType.DeliveryDefinition[0].DeliveryUserID = LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "UnicumDefaultDeliveryUserId");

			// The country code last stored in the settings wins; otherwise the default
			// nationality's Value is used. Both are tagged with the ISO 3166 category.
			if (!string.IsNullOrWhiteSpace(Settings.Default.LastSelectedCountryCode))
			{
				forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.CountryCode = new CountryCodeType()
				{
					countryCodeCategory = CountryCodeCategoryType.ISO3166US,
					Value = Settings.Default.LastSelectedCountryCode
				};
			}
			else
			{

				forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.CountryCode = new CountryCodeType()
				{
					countryCodeCategory = CountryCodeCategoryType.ISO3166US,
					Value = NationalityList.GetDefaultNationality().Value
				};
			}

			// Spreads the fresh message into the bindable properties, the same way as after
			// loading a file.
			SetupStanForDDefinition();
		}

		internal void FillData(string filename)
		{


			// For a missing file this only shows a message and returns, so the previously loaded
			// message and properties remain in place.
			if (!File.Exists(filename))
			{
				DialogServiceExtensions.ShowMessageBox(LanguageHandler.GetLanguageText("UnicumNewFile", "UnicumNoUnicumFile"), null);

				return;
			}

			// Check if the file exsists
			if (File.Exists(filename))
			{
				// Deserialize replaces the whole message. If it raises an exception, that
				// exception reaches the caller before any property is touched.
				forwardingDeliveryInstructionType = ForwardingDeliveryInstructionType.Deserialize(filename);
			}

			SetupStanForDDefinition();
		}

		internal void FillData(ForwardingDeliveryInstructionType forwardingDeliveryInstructionType)
		{
			ForwardingDeliveryInstructionType fdit = forwardingDeliveryInstructionType;
			// Keeps the passed object itself, not a copy, so later changes made by SaveToFile also
			// alter the caller's instance.
			this.forwardingDeliveryInstructionType = fdit;

			SetupStanForDDefinition();
		}

		private void SetupStanForDDefinition()
		{
			// Rebuilds the delivery list from scratch. DeliveryDefinition must hold at least one
			// entry, since First() throws InvalidOperationException on an empty list.
			DeliveryList = new ObservableCollection<IDValueObject>();

			forwardingDeliveryInstructionType.DeliveryDefinition.ToList().ForEach(deliveryDefinition =>
			{
				DeliveryList.Add(new IDValueObject(deliveryDefinition.DeliveryUserID, deliveryDefinition.DeliveryUserID));
			});

			// Setting SelectedDelivery runs SetupByDefinitionByIndex for index 0, which fills the
			// delivery fields and the product list.
			_ = SelectedDelivery = DeliveryList.First();

			if (this.forwardingDeliveryInstructionType.DeliveryDefinition.Length > 1)
			{
				DeliverySelectorVisibility = "Visible";
			}
			else
			{
				DeliverySelectorVisibility = "Hidden";
			}

			MessageHeader = this.forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader;

			// The header must carry a CountryCode. A value with no match in CountryCodeList leaves
			// the selection null, and SaveToFile then keeps the header code that is already
			// stored.
			SelectedCountryCode = CountryCodeList.FirstOrDefault(f => f.ID.ToString() == this.forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.CountryCode.Value);

			SetupDensityCategoryList();

			// The density list is rebuilt only after the delivery was selected, and the rebuild
			// resets the selection to its first entry. The category of definition 0, which is the
			// delivery just selected, is therefore chosen again here; a stored category of integer
			// value 3, for example, selects the third listed tuple.
			SelectedDensityCategory = DensityCategoryCollection.FirstOrDefault(d => d.Item1 == (int)forwardingDeliveryInstructionType.DeliveryDefinition[0].ForwardingVolumeCategory);

			// ToString uses the current culture's format, which is the same culture
			// decimal.TryParse reads in SaveToFile, so the value parses back.
			DensityValue = forwardingDeliveryInstructionType.DeliveryDefinition[0].Density.ToString();

			// Cleared last, after all properties have been assigned, so the freshly loaded state
			// counts as unchanged.
			HasChanges = false;
		}

		private void SetupDensityCategoryList()
		{
			// Clearing before AddRange keeps the list at five entries however often a message is
			// loaded. The display order differs from the numeric order of Item1.
			DensityCategoryCollection.Clear();

			_ = DensityCategoryCollection.AddRange(new[]
			{
				new Tuple<int, string>(1, LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowForwardingUnitDensityCategoryNormal")),
				new Tuple<int, string>(0, LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowForwardingUnitDensityCategoryMachine")),
				new Tuple<int, string>(3, LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowForwardingUnitDensityCategoryMachineAndNormal")),
				new Tuple<int, string>(4, LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowForwardingUnitDensityCategoryUnspecified")),
				new Tuple<int, string>(2, LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowForwardingUnitDensityCategoryAlternative"))
			});

			// Defaults the selection to the first listed entry, the one whose Item1 is 1. Callers
			// then override it with the stored category.
			SelectedDensityCategory = DensityCategoryCollection[0];
		}

		internal void SaveToFile()
		{
			// Uses the StanForD version chosen in the application settings.
			SaveToFile(Settings.Default.SelectedStanForDVersion);
		}

		internal void SaveToFile(StanForD2010VersionEnum stanForD2010VersionEnum)
		{
			// The checks here throw before anything in the message is modified, so a failed save
			// leaves the message as it was. Each exception carries a localised text.
			if (string.IsNullOrWhiteSpace(Filename))
			{
				throw new Exception(LanguageHandler.GetLanguageText("ForwarderInstructionWindow", "ForwarderInstructionWindowFilenameError"));
			}

            if (string.IsNullOrWhiteSpace(DeliveryUserID))
			{
				throw new Exception(LanguageHandler.GetLanguageText("UnicumHandlerWindow", "UnicumDefaultDeliveryUserIdInvalid"));
			}

            // Only non-blank density text is validated: "" or "  " passes and is stored as 0
            // below, while "abc" throws.
            if (DensityValue.Trim().Any())
            {
                if (!decimal.TryParse(DensityValue, out var _))
                    throw new Exception(LanguageHandler.GetLanguageText("General", "InvalidDensityValue"));
            }

			// Stamps the header with the running application version and the current time on every
			// save.
			forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.ApplicationVersionModified = SilviA.App.GetApplicationVersionCrerated();
			forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };

			// Replaces the header country code only when a country is selected. The new
			// CountryCodeType carries just the Value, taken from the string form of the selected
			// ID.
			if (SelectedCountryCode?.ID != null)
			{
				forwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader.CountryCode = new CountryCodeType() { Value = SelectedCountryCode.ID.ToString() };
			}

			// Edited fields go back into the definition at the selected delivery's position, so
			// other deliveries keep their stored values.
			var deliveryIndex = DeliveryList.IndexOf(SelectedDelivery);

			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryDescription = Description;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryDestination = DeliveryDestination;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryInfo = new InfoType() { Value = DeliveryInfo };
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryName = DeliveryName;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryPresentationOrder = PresentationOrder;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryUserID = DeliveryUserID;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].DeliveryVersion = new VersionType() { Value = DeliveryVersion };
			// Falls back to 0 when the text cannot be parsed, which after the check above means
			// only blank text. For example, "0.8" in a culture using a dot as the decimal
			// separator stores 0.8.
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].Density = decimal.TryParse(DensityValue, out decimal num) ? num : 0;
			// Casts Item1 back to the enum, mirroring the int cast used when loading.
			// SelectedDensityCategory must not be null at this point.
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].ForwardingVolumeCategory = (LoadVolumeCategoryType)SelectedDensityCategory.Item1;
			forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].ModificationDate = new ModificationDateType() { Value = DateTime.Now };

			// With an empty product list, the delivery's ProductUserID array and the message's
			// product and species definitions are left untouched.
			if (CurrentProducts.Any())
			{
				// Create Products that have been selected, by combining version 4 with users SilviA library

				forwardingDeliveryInstructionType.DeliveryDefinition[deliveryIndex].ProductUserID = CurrentProducts.Select(d => d.ProductID).ToArray();

				// ProductUserID lists every product in view order, including ones for which no
				// definition is found below. This list collects only the definitions that can be
				// resolved.
				var products = new System.Collections.Generic.List<ProductDefinitionForwardingDeliveryInstructionType>();


				foreach (var selectedProductInfo in CurrentProducts)
				{
					// Library entries match on a case-insensitive product ID and only for V4P1
					// files. The first definition in the matching file is converted to the
					// forwarding form.
					var foundIt = General
						.ProductInstructionListHandlerObject
						.ListOfProducts
						.FirstOrDefault(d =>
							String.Equals(d.ProductID, selectedProductInfo.ProductID, StringComparison.CurrentCultureIgnoreCase)
							&& d.StanForD2010VersionEnum == StanForD2010VersionEnum.V4P1
						);

					if (foundIt != null)
					{
						var productDefinitionProductInstructionType =
							ProductInstructionType
								.Deserialize(foundIt.Path)
								.ProductDefinition
								.FirstOrDefault()?
								.ToProductDefinitionForwardingDeliveryInstructionType();

						if (productDefinitionProductInstructionType is not null)
						{
							products.Add(productDefinitionProductInstructionType);
						}
					}
					else
					{
						// Not in SilviA library, check if item already exists
						var foundProductDefinition = forwardingDeliveryInstructionType
							.ProductDefinition
							.FirstOrDefault(d => String.Equals(d.ProductUserID, selectedProductInfo.ProductID, StringComparison.CurrentCultureIgnoreCase));

						// A product found neither in the library nor among the message's existing
						// definitions adds no definition.
						if (foundProductDefinition is not null)
							products.Add(foundProductDefinition);
					}
				}

				// Add new product collection to forwardingDeliveryInstructionType, BUT ONLY products that are actually added
				// This clears products not present and adds those that is new or already existed in definitions
				if (products.Any())
				{
					// Replaces the message-wide ProductDefinition array with the definitions
					// gathered for this delivery, in view order.
					forwardingDeliveryInstructionType.ProductDefinition = products.ToArray();

					// Load SpeciesInstructions
					var speciesGroupDefinitions = new System.Collections.Generic.List<CommonSpeciesGroupDefinitionType>();

					// Each distinct species group ID used by the gathered products is looked up in
					// the species group library. IDs with no library entry, or whose file yields
					// no definition, are left out.
					IEnumerable<string> productSpecieNameList = products.Select(d => d.Item?.SpeciesGroupUserID).Distinct();

					foreach (var speciesGroupName in productSpecieNameList)
					{
						var speciesGroupProductInstructionType =
							Globals.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.FirstOrDefault(d =>
								String.Equals(d.SpeciesGroupUserID, speciesGroupName, StringComparison.CurrentCultureIgnoreCase));

						if (speciesGroupProductInstructionType != null)
						{
							var speciesGroupDefinition =
								SpeciesGroupInstructionType.Deserialize(speciesGroupProductInstructionType.Path)
									?.SpeciesGroupDefinition?.FirstOrDefault()?.ToCommonSpeciesGroupDefinitionType();

							if (speciesGroupDefinition is not null)
							{
								speciesGroupDefinitions.Add(speciesGroupDefinition);
							}
						}
					}

					// Replaces the species group definitions wholesale; if none were resolved, the
					// array becomes empty.
					forwardingDeliveryInstructionType.SpeciesGroupDefinition = speciesGroupDefinitions.ToArray();

				}

			}

			// Converts the message to the schema of the requested version before saving. V4P1, and
			// any value without its own case, falls through to the default branch.
			switch (stanForD2010VersionEnum)
			{
				case StanForD2010VersionEnum.V2P1:
					General.Save(forwardingDeliveryInstructionType.ToV2p1(), Filename);
					break;
				case StanForD2010VersionEnum.V3P0:
					General.Save(forwardingDeliveryInstructionType.ToV3p0(), Filename);
					break;
				case StanForD2010VersionEnum.V3P1:
					General.Save(forwardingDeliveryInstructionType.ToV3p1(), Filename);
					break;
				case StanForD2010VersionEnum.V3P2:
					General.Save(forwardingDeliveryInstructionType.ToV3p2(), Filename);
					break;
				case StanForD2010VersionEnum.V3P3:
					General.Save(forwardingDeliveryInstructionType.ToV3p3(), Filename);
					break;
				case StanForD2010VersionEnum.V3P4:
					General.Save(forwardingDeliveryInstructionType.ToV3p4(), Filename);
					break;
				case StanForD2010VersionEnum.V3P5:
					General.Save(forwardingDeliveryInstructionType.ToV3p5(), Filename);
					break;
				case StanForD2010VersionEnum.V3P6:
					General.Save(forwardingDeliveryInstructionType.ToV3p6(), Filename);
					break;
				case StanForD2010VersionEnum.V4P0:
					General.Save(forwardingDeliveryInstructionType.ToV4p0(), Filename);
					break;
				default:
					General.Save(forwardingDeliveryInstructionType.ToV4p1(), Filename);
					break;
			}
		}

		private void SetupByDefinitionByIndex(int indexOf)
		{
			// indexOf must be a valid position in DeliveryDefinition; -1 or an out-of-range index
			// throws IndexOutOfRangeException.
			var currentDeliveryDefinition = forwardingDeliveryInstructionType.DeliveryDefinition[indexOf];

			DeliveryUserID = currentDeliveryDefinition.DeliveryUserID;
			DeliveryName = currentDeliveryDefinition.DeliveryName;
			// A definition without a modification date shows the current time instead.
			DeliveryModificationDate = currentDeliveryDefinition.ModificationDate?.Value ?? DateTime.Now;

			DeliveryInfo = currentDeliveryDefinition.DeliveryInfo?.Value;

			DeliveryVersion = currentDeliveryDefinition.DeliveryVersion?.Value;

			DeliveryDestination = currentDeliveryDefinition.DeliveryDestination;

			// Looks the category up in the current density list. If that list has not been filled
			// yet, this yields null, which SetupStanForDDefinition corrects afterwards.
			SelectedDensityCategory = DensityCategoryCollection.FirstOrDefault(d => d.Item1 == (int)currentDeliveryDefinition.ForwardingVolumeCategory);
			DensityValue = currentDeliveryDefinition.Density.ToString();

			PresentationOrder = currentDeliveryDefinition.DeliveryPresentationOrder?.ToString();

			Description = currentDeliveryDefinition.DeliveryDescription;

			// Products are rebuilt last, after the delivery's own fields.
			SetupProductDefinitionByIndex(indexOf);
		}

		private void SetupProductDefinitionByIndex(int indexOf)
		{

			// The product list is rebuilt from the message each time, so unsaved additions or
			// removals in the view are discarded.
			CurrentProducts.Clear();

			SaknadeDefinitionerFörklaringVisibility = "Hidden";

			// Without a ProductDefinition array in the message, the list stays empty even if the
			// delivery names product IDs.
			if (forwardingDeliveryInstructionType.ProductDefinition != null)
			{
				var relevantProductUserID = forwardingDeliveryInstructionType.DeliveryDefinition[indexOf].ProductUserID;

				// A null ProductUserID array counts as length 0.
				for (int ii = 0; ii < (relevantProductUserID?.Length ?? 0); ii++)
				{
					var productUserId = relevantProductUserID[ii];

					// The library lookup is case-insensitive and considers only V4P1 entries,
					// matching the lookup SaveToFile uses.
					var foundIt = General
						.ProductInstructionListHandlerObject
						.ListOfProducts
						.FirstOrDefault(d =>
							String.Equals(d.ProductID, productUserId, StringComparison.CurrentCultureIgnoreCase)
							&& d.StanForD2010VersionEnum == StanForD2010VersionEnum.V4P1
						);

					if (foundIt != null)
					{
						// Existsin local library
						ProductInstructionInfo newProductInstructionInfo = new ProductInstructionInfo();
						// Library data is copied into a fresh instance, which is marked as present
						// in the library and unselected.
						foundIt.CopyTo(newProductInstructionInfo);
						newProductInstructionInfo.PresentInSilviALibrary = true;
						newProductInstructionInfo.IsSelected = false;
						CurrentProducts.Add(newProductInstructionInfo);
					}
					else
					{
						// Does not Exist in local database, fill in readed data instead
						var productDefinitionData = forwardingDeliveryInstructionType
							.ProductDefinition
							.FirstOrDefault(d => d.ProductUserID == productUserId);

						// The placeholder name stays only when no definition in the message has
						// this exact, case-sensitive ProductUserID. Such an entry also gets no
						// ProductID.
						var psi = new ProductInstructionInfo()
						{
							ProductName = LanguageHandler.GetLanguageText("General", "General_Message_ProductDefinitionMissing")
						};

						if (productDefinitionData is not null)
						{
							psi.ProductID = productUserId;

							if (productDefinitionData.Item != null)
							{
								psi.ProductName = productDefinitionData.Item.ProductName;

								if (productDefinitionData.Item.SpeciesGroupUserID is not null)
								{
									// Shows the library's group name when one matches
									// case-insensitively, otherwise the raw SpeciesGroupUserID.
									var specieName = Globals.SpeciesGroupInstructionListHandlerObject
										.ListOfSpecieInstructions.FirstOrDefault(d =>
											string.Equals(d.SpeciesGroupUserID, productDefinitionData.Item.SpeciesGroupUserID, StringComparison.CurrentCultureIgnoreCase));

									if (specieName != null)
									{
										psi.SpecieName = specieName.SpeciesGroupName;
									}
									else
									{
										psi.SpecieName = productDefinitionData.Item.SpeciesGroupUserID;
									}
								}

								if (productDefinitionData.Item.ProductVersion is not null)
								{
									psi.ProductVersion = productDefinitionData.Item.ProductVersion.Value;
								}

								if (productDefinitionData.Item.ProductInfo is not null)
								{
									psi.ProductInfo = productDefinitionData.Item.ProductInfo.Value;
								}

								if (productDefinitionData.Item.ModificationDate is not null)
								{
									psi.TimeStamp = productDefinitionData.Item.ModificationDate.Value;
								}
								if (productDefinitionData.Item.ProductDestination is not null)
								{
									if (productDefinitionData.Item.ProductDestination.Any())
									{
										// Only the first destination is shown, as ID and name
										// joined by a space and trimmed. ID "12" with a null name,
										// for example, gives "12".
										psi.ProductDestination = (productDefinitionData.Item.ProductDestination[0].BusinessID + " " + productDefinitionData.Item.ProductDestination[0].BusinessName).Trim();
									}
								}

							}

							psi.IsSelected = false;
						}

						psi.PresentInSilviALibrary = false;
						CurrentProducts.Add(psi);

						// Any product missing from the library reveals the explanation text,
						// because such entries rely on definitions carried in the message.
						SaknadeDefinitionerFörklaringVisibility = "Visible";
					}
				}
			}
		}

		internal void SetupPropertyChanged()
		{
			// Subscribes to changes in the product collection and resets HasChanges. Call it after
			// the data has been loaded, so that loading does not count as an edit.
			CurrentProducts.SetupPropertyChanged(CurrentProductsChangeOccured);
			HasChanges = false;
		}

		internal void RefreshDefinition()
		{
			// Rebuilds the product list for the current delivery from the message, dropping any
			// unsaved edits to the list.
			SetupProductDefinitionByIndex(DeliveryList.IndexOf(SelectedDelivery));
		}

		internal void AddProductsInCollectionToView(System.Collections.Generic.List<ProductInstructionInfo> secondaryProductListThatIsValid)
		{
			foreach (var productInstructionInfo in secondaryProductListThatIsValid)
			{
				// Skips products whose ProductID is already listed, compared exactly and
				// case-sensitively. New products are copied into fresh instances, so the flags set
				// below do not alter the passed objects.
				if (!CurrentProducts.Any(d => d.ProductID == productInstructionInfo.ProductID))
				{
					// Does not exist
					var ii = new ProductInstructionInfo();
					productInstructionInfo.CopyTo(ii);
					ii.IsSelected = false;
					ii.PresentInSilviALibrary = true;
					CurrentProducts.Add(ii);
				}
			}
		}

		private void CurrentProductsChangeOccured(object sender, string propertyName)
		{
			// A change reported under the name CurrentProducts does not count as an edit; any
			// other property name marks the view model as changed.
			if(propertyName == nameof(CurrentProducts)) return;
			
			HasChanges = true;
		}

		internal ForwardingDeliveryInstructionType GetData()
		{
			// Returns the live message object, not a copy. It reflects the view's edits only after
			// SaveToFile has written them back.
			return forwardingDeliveryInstructionType;
		}
	}

}
