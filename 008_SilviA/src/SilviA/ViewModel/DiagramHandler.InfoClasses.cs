using C1.WPF.C1Chart;
using C1.WPF;
using System;
using System.Collections.Generic;
using System.Linq;
using Fluent;
using System.Xml.Serialization;
using SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Interfaces;
using SilviA.ViewModel;
using System.Windows;
using static C1.WPF.C1Chart.ChartType;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace SilviA.ViewModel
{
	public partial class DiagramHandler : EventHandlingHelperClass
	{
		public partial class HarvesterChartTypeInfo : EventHandlingHelperClass
		{
			/// <summary>
			/// With restriction off, every chart type is visible. With it on, chartTypeKey picks
			/// which subset of HarvesterChartTypeEnum values is allowed, and an unrecognised key
			/// hides all of them.
			/// </summary>
			public bool IsVisible
			{
				get
				{
					if (!isVisibilityRestricted)
					{
						return true;
					}
					// The key is compared lower-cased, so "Log" and "LOG" both match. A null key
					// throws here when restriction is on.
					switch (chartTypeKey.ToLower())
					{
						case "boardfeetperdbhclass":
							{
								return IsBoardFeetPerDbhClassChartType();
							}
						case "log":
							{
								return IsLogChartType();
							}
						case "distribution":
							{
								return IsDistributionChartType();
							}
						case "linegrouped":
							{
								return IsLineGroupedChartType();
							}
					} // switch 
					return false;
				}
			}
			//
			public string ChartTitle
			{
				get
				{ 
					return chartTitle;
				}
				set
				{
					SetProperty(ref chartTitle, value, "ChartTitle");
				}
			}
			//
			public string ChartAxisXTitle
			{
				get
				{
					// The title is computed on first read and then cached. A value that has been
					// set, including "", is returned as is. Setting null makes the next read
					// derive the title again from HarvesterChartType.
					if (chartAxisXTitle == null)
					{
						switch (HarvesterChartType)
						{
							case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
							case HarvesterChartTypeEnum.LogListPerProduct:
							case HarvesterChartTypeEnum.LengthDistributionPerProduct:
							case HarvesterChartTypeEnum.DiameterDistributionPerProduct:
								{
									chartAxisXTitle = LanguageHandler.GetLanguageText("LanguageDiagrams", "XaxisProducts");
									break;
								}
							case HarvesterChartTypeEnum.TotalPricePerProduct:
							case HarvesterChartTypeEnum.TotalM3SubPerProduct:
							case HarvesterChartTypeEnum.TotalM3SobPerProduct:
							case HarvesterChartTypeEnum.VolumeListPerProduct:
								{
									chartAxisXTitle = LanguageHandler.GetLanguageText("LanguageDiagrams", "XaxisProductVolumes");
									break;
								}
							default:
								{
									chartAxisXTitle = "";
									break;
								}
						}
					}
					return chartAxisXTitle;
				}
				set
				{
					SetProperty(ref chartAxisXTitle, value, "ChartAxisXTitle");
				}
			}
			//
			public string ChartAxisYTitle
			{
				get
				{
					// This uses the same lazy caching as the X title.
					if (chartAxisYTitle == null)
					{
						switch (HarvesterChartType)
						{
							case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
							case HarvesterChartTypeEnum.LogListPerProduct:
							case HarvesterChartTypeEnum.LengthDistributionPerProduct:
							case HarvesterChartTypeEnum.DiameterDistributionPerProduct:
								{
									// Count and distribution types use the same language text as
									// their X axis.
									chartAxisYTitle = LanguageHandler.GetLanguageText("LanguageDiagrams", "XaxisProducts");
									break;
								}
							case HarvesterChartTypeEnum.TotalPricePerProduct:
							case HarvesterChartTypeEnum.TotalM3SubPerProduct:
							case HarvesterChartTypeEnum.TotalM3SobPerProduct:
							case HarvesterChartTypeEnum.VolumeListPerProduct:
								{
									// This title is a fixed string rather than one taken from
									// LanguageHandler, so it does not follow the language setting.
									chartAxisYTitle = "Volume (m³)";
									break;
								}
							default:
								{
									// Chart types not listed above get the product-volumes text on
									// this axis, while their X title is empty.
									chartAxisYTitle = LanguageHandler.GetLanguageText("LanguageDiagrams", "XaxisProductVolumes");
									break;
								}
						}
					}
					return chartAxisYTitle;
				}
				set
				{
					SetProperty(ref chartAxisYTitle, value, "ChartAxisYTitle");
				}
			}
			//
			#region Private functions
			private bool IsBoardFeetPerDbhClassChartType()
			{
				switch (harvesterChartType)
				{
					case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
					case HarvesterChartTypeEnum.TotalPricePerProduct:
					case HarvesterChartTypeEnum.TotalM3SubPerProduct:
					case HarvesterChartTypeEnum.TotalM3SobPerProduct:
					case HarvesterChartTypeEnum.LogListPerProduct:
					case HarvesterChartTypeEnum.VolumeListPerProduct:
					case HarvesterChartTypeEnum.LengthDistributionPerProduct:
					case HarvesterChartTypeEnum.DiameterDistributionPerProduct:
						{
							return true;
						}
				}
				return false; // Okänd enum sa avvisa
			}
			/// <summary>
			/// This accepts all per-product types except DiameterDistributionPerProduct and is used
			/// for the "log" key.
			/// </summary>
			private bool IsLogChartType()
			{
				switch (harvesterChartType)
				{
					case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
					case HarvesterChartTypeEnum.TotalPricePerProduct:
					case HarvesterChartTypeEnum.TotalM3SubPerProduct:
					case HarvesterChartTypeEnum.TotalM3SobPerProduct:
					case HarvesterChartTypeEnum.LogListPerProduct:
					case HarvesterChartTypeEnum.VolumeListPerProduct:
					case HarvesterChartTypeEnum.LengthDistributionPerProduct:
						{
							return true;
						}
				}
				return false; // Okänd enum sa avvisa
			}
			/// <summary>
			/// This accepts the same eight types as IsBoardFeetPerDbhClassChartType and is used for the
			/// "distribution" key.
			/// </summary>
			private bool IsDistributionChartType()
			{
				switch (harvesterChartType)
				{
					case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
					case HarvesterChartTypeEnum.TotalPricePerProduct:
					case HarvesterChartTypeEnum.TotalM3SubPerProduct:
					case HarvesterChartTypeEnum.TotalM3SobPerProduct:
					case HarvesterChartTypeEnum.LogListPerProduct:
					case HarvesterChartTypeEnum.VolumeListPerProduct:
					case HarvesterChartTypeEnum.LengthDistributionPerProduct:
					case HarvesterChartTypeEnum.DiameterDistributionPerProduct:
						{
							return true;
						}
				}
				return false; // Okänd enum sa avvisa
			}
			/// <summary>
			/// This accepts only the four total-value types and is used for the "linegrouped" key.
			/// </summary>
			private bool IsLineGroupedChartType()
			{
				switch (harvesterChartType)
				{
					case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
					case HarvesterChartTypeEnum.TotalPricePerProduct:
					case HarvesterChartTypeEnum.TotalM3SubPerProduct:
					case HarvesterChartTypeEnum.TotalM3SobPerProduct:
						{
							return true;
						}
				}
				return false; // Okänd enum sa avvisa
			}
			#endregion
		}
		#region  Public classes
		/// <summary>
		/// Class representing list af species and a ceratin number of products 
		/// </summary>
		public class DiagramSpecieInfoCollection : SortableObservableCollection<DiagramSpecieInfo>
		{
			/// <summary>
			/// Default constructor
			/// </summary>
			public DiagramSpecieInfoCollection()
			{
			}
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="list">List of DiagramSpecieInfo</param>
			public DiagramSpecieInfoCollection(List<DiagramSpecieInfo> list) : base(list)
			{
			}
			/// <summary>
			/// Insert a new item at a certain position.
			/// </summary>
			/// <param name="index">Insert position</param>
			/// <param name="item">The new item</param>
			new public void InsertAt(int index, DiagramSpecieInfo item)
			{
				InsertItem(index, item);
			}
		}
		/// <summary>
		/// Class representing a certain species that is gonna be displayed in an item container, combobox etc
		/// </summary>
		public class DiagramSpecieInfo : EventHandlingHelperClass
		{
			#region Privatae members
			private string speciesGroupKey;
			private string displayString;
			private DiagramProductInfoCollection products;
			#endregion

			#region Public functions

			public DiagramSpecieInfo()
			{
			}

			/// <summary>
			/// Species group key used by stanford assortments and in measurement collections
			/// </summary>
			public string SpeciesGroupKey
			{
				get
				{
					return speciesGroupKey;
				}
				set
				{
					SetProperty(ref speciesGroupKey, value, "SpeciesGroupKey");
				}
			}
			/// <summary>
			/// Display string that is displayed. Species name found in the assortment lists, displayname from the species objects elseware.
			/// </summary>
			public string DisplayString
			{
				get
				{
					return displayString;
				}
				set
				{
					SetProperty(ref displayString, value, "DisplayString");
				}
			}
			/// <summary>
			/// The species name, as DisplayString holds it.
			/// </summary>
			public string SpeciesGroupName => DisplayString;
			public DiagramProductInfoCollection Products
			{
				get
				{
					return products;
				}
				set
				{
					SetProperty(ref products, value, "Products");
				}
			}
			#endregion
		}
		/// <summary>
		/// Product collection used in diagram comboboxes, list boxes and item containers. Keeps track of which products are selected.
		/// </summary>
		public class DiagramProductInfoCollection : SortableObservableCollection<DiagramProductInfo>
		{
			#region Private members
			private string emptySelectionText = "";
			#endregion
			//
			/// <summary>
			/// Default constructor
			/// </summary>
			/// <param name="handler">DiagramHandler object containing stuf management methods</param>
			public DiagramProductInfoCollection(DiagramHandler handler)
			{
			}
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="list">List of DiagramProductInfo items</param>
			private DiagramProductInfoCollection(List<DiagramProductInfo> list) : base(list)
			{
			}
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="handler">DiagramHandler object containing stuf management methods</param>
			/// <param name="list">List of DiagramProductInfo items</param>
			public DiagramProductInfoCollection(DiagramHandler handler, List<DiagramProductInfo> list) : this(list)
			{
			}
			/// <summary>
			/// Insertion before insert
			/// </summary>
			/// <param name="index">insert index</param>
			/// <param name="item">Any other collection</param>
			protected override void InsertItem(int index, DiagramProductInfo item)
			{
				// The parent is set before the base insert so the item can already reach its
				// siblings when the add notification is raised and whenever IsSelected changes
				// later.
				item.ParentCollection = this;
				base.InsertItem(index, item);
			}
			/// <summary>
			/// Make which ever insert function avaoilable as before base.InsertItem(). This is a bit stupid but I can not change an item in a list without changing tyhe whole list (Linq style)
			/// So this is for assignning a Parent collection to an item that is not yet inserted
			/// </summary>
			/// <param name="index"></param>
			/// <param name="item"></param>
			new public void InsertAt(int index, DiagramProductInfo item)
			{
				InsertItem(index, item);
			}
			/// <summary>
			/// String containing all products that are selected or ""
			/// </summary>
			public string SelectedItemsDisplayString
			{
				get
				{
					// This query runs again on each read, so it reflects the current IsSelected
					// flags. The order follows the collection order.
					IEnumerable<string> strList = this.Where(e => e.IsSelected).Select(e => e.DisplayString);
					if (strList.Any())
					{
						// For example, items "Timber", "Pulp" and "Energy" with the first and last
						// selected give "Timber, Energy".
						return String.Join(", ", strList);
					}
					// When no item is selected, including an empty collection, this returns
					// emptySelectionText, which stays "" since nothing here assigns it.
					return emptySelectionText;
				}
				set
				{
					// The value is ignored. This setter only acts as a trigger that tells every
					// item to re-raise its own SelectedItemsDisplayString notification.
					foreach (var item in this)
					{
						// The item setter discards the string and only raises PropertyChanged, so
						// nothing is stored.
						item.SelectedItemsDisplayString = "";  // Tömma alla och bygga upp på nytt
					}
				}
			}
		}

		/// <summary>
		/// Class representing a product and which species it belongs to.
		/// Will be displayed in combobox, listboxes and item containers.
		/// </summary>
		public class DiagramProductInfo : EventHandlingHelperClass
		{
			#region Private members
			private string speciesGroupKey;
			private string productKey;
			private string displayString;
			private bool isSelected;
			private DiagramProductInfoCollection parentCollection;
			#endregion
			#region Public functions
			public DiagramProductInfo() { }
			/// <summary>
			/// A product of a production file, read through the 4.1 schema; its species is that
			/// of its classified definition.
			/// </summary>
			public DiagramProductInfo(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductDefinitionMachineHarvestedProductionType productDefinition)
			{
				var classifiedProduct = productDefinition.Item as EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType;
				productKey = productDefinition.ProductKey.ToString();
				speciesGroupKey = classifiedProduct?.SpeciesGroupKey.ToString();
				displayString = classifiedProduct != null ? classifiedProduct.ProductName : productKey;
			}
			/// <summary>
			/// An assortment of a PRD file; its species is set by the caller.
			/// </summary>
			public DiagramProductInfo(AssortmentExtended assortment)
			{
				productKey = assortment.ProductUID;
				displayString = assortment.AssortmentName;
			}
			public DiagramProductInfo(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionMachineType productDefinition)
			{
				var classifiedProduct = productDefinition.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionMachineType;
				productKey = productDefinition.ProductKey;
				speciesGroupKey = classifiedProduct?.SpeciesGroupKey;
				displayString = classifiedProduct != null ? classifiedProduct.ProductName : productKey;
			}
			public DiagramProductInfo(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductDefinitionMachineTotalHarvestedProductionType productDefinition)
			{
				var classifiedProduct = productDefinition.Item as EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType;
				productKey = productDefinition.ProductKey.ToString();
				speciesGroupKey = classifiedProduct?.SpeciesGroupKey.ToString();
				displayString = classifiedProduct != null ? classifiedProduct.ProductName : productKey;
			}
			/// <summary>
			/// Raised when IsSelected is set.
			/// </summary>
			public event EventHandler SelectedChanged;
			/// <summary>
			/// The key the charts look the product up by.
			/// </summary>
			public string ProductType => ProductKey;
			public string SpeciesGroupKey
			{
				get
				{
					return speciesGroupKey;
				}
				set
				{
					SetProperty(ref speciesGroupKey, value, "SpeciesGroupKey");
				}
			}
			public string ProductKey
			{
				get
				{
					return productKey;
				}
				set
				{
					SetProperty(ref productKey, value, "ProductKey");
				}
			}
			public string DisplayString
			{
				get
				{
					return displayString;
				}
				set
				{
					SetProperty(ref displayString, value, "DisplayString");
				}
			}
			public bool IsSelected
			{
				get
				{
					return isSelected;
				}
				set
				{
					SetProperty(ref isSelected, value, "IsSelected");
					SelectedChanged?.Invoke(this, EventArgs.Empty);
					if (parentCollection != null)
					{
						// Assigning through the parent makes every item in the collection raise a
						// change for SelectedItemsDisplayString, so each bound view re-reads the
						// joined text after one item's selection changes. The assigned value is
						// ignored. An item with a null parent notifies nothing.
						parentCollection.SelectedItemsDisplayString = "";
					}
				}
			}
			public string SelectedItemsDisplayString
			{
				get
				{
					// Without a parent there is nothing to join, so the item reports "".
					if (parentCollection != null)
					{
						return parentCollection.SelectedItemsDisplayString;
					}
					return "";
				}
				// This setter exists only to raise the notification. The value is not stored.
				set
				{
					// Noget om der udefra männoget ändras 
					OnPropertyChanged("SelectedItemsDisplayString");
				}
			}
			public DiagramProductInfoCollection ParentCollection
			{
				get
				{
					return parentCollection;
				}
				set
				{
					SetProperty(ref parentCollection, value, "ParentCollection");
				}
			}
			#endregion
		}

		#endregion
	}
}
