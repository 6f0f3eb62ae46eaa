/*
 * Builds the set of attributes and comparison choices a user can filter harvested production rows
 * by, for one species key or for "All". Localized labels are first copied into static text fields
 * on SearchAttributeBaseClassCollection and SearchCriteria, and only then are criteria created,
 * because each SearchCriteria is given the label's value at construction. Numeric attributes get
 * greater, equal and lesser comparisons. Product, grade and cutting-reason attributes get an is /
 * is-not choice from a value list, and each is added only if that list has entries. Product
 * options come from ProductInstructionInfoPerSpeciesList, grade options come from species group
 * definitions resolved through CombineKeys, and a harvest date attribute offers before and after.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using SilviA.Properties;
using C1.WPF.FlexGrid;
using System.Net.Http;

namespace SilviA.ViewModel
{  
	public partial class HarvestedProductionHandler : EventHandlingHelperClass
	{
		/// <summary>
		/// Backing field for FelledProductionSummaryRowCollection; it stays null until the getter
		/// first runs.
		/// </summary>
		private FelledProductionSummaryRowCollection _FelledProductionSummaryRowCollection;

		/// <summary>
		/// The getter creates an empty collection on first read, so callers never get null. A null
		/// assigned through the setter is replaced by a new empty collection on the next read.
		/// Assignments go through SetProperty from the base class.
		/// </summary>
		public FelledProductionSummaryRowCollection FelledProductionSummaryRowCollection
		{
			get
			{
				if (_FelledProductionSummaryRowCollection == null) _FelledProductionSummaryRowCollection = new FelledProductionSummaryRowCollection();                
				return _FelledProductionSummaryRowCollection;
			}
			set
			{
                var triggerEventForChange = SetProperty(ref _FelledProductionSummaryRowCollection, value);
			}
		}
		/// <summary>
		/// Returns a new collection on each call, in a fixed order: status code, stem number,
		/// volume, mantel area, bark volume, barcode, then product, grade and cutting reason when
		/// present, and finally harvest date. speciesKey is either "All" or a single species key,
		/// which is read as a user ID when CombineKeys is set.
		/// </summary>
		private SearchAttributeBaseClassCollection GetPossibleSearchAttributes(string speciesKey)
		{
			var possibleSearchAttributes = new SearchAttributeBaseClassCollection();

			// Each override runs only when the text exists; otherwise the static label keeps its
			// current value. These fields are static, so the new texts also apply to criteria
			// built anywhere else later.
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchAttributeBaseClass.Filter"))
			{
				SearchAttributeBaseClassCollection.NoFilter = LanguageHandler.GetLanguageText("SearchHandler", "SearchAttributeBaseClass.Filter");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchAttributeBaseClassCollection.OR"))
			{
				SearchAttributeBaseClassCollection.OR = LanguageHandler.GetLanguageText("SearchHandler", "SearchAttributeBaseClassCollection.OR");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchAttributeBaseClassCollection.AND"))
			{
				SearchAttributeBaseClassCollection.AND = LanguageHandler.GetLanguageText("SearchHandler", "SearchAttributeBaseClassCollection.AND");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.Is"))
			{
				SearchCriteria.Is = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.Is");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsAfter"))
			{
				SearchCriteria.IsAfter = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsAfter");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsBefore"))
			{
				SearchCriteria.IsBefore = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsBefore");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsEqual"))
			{
				SearchCriteria.IsEqual = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsEqual");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsGreater"))
			{
				SearchCriteria.IsGreater = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsGreater");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsLesser"))
			{
				SearchCriteria.IsLesser = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsLesser");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsNot"))
			{
				SearchCriteria.IsNot = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsNot");
			}
			if (LanguageHandler.LanguageTextExists("SearchHandler", "SearchCriteria.IsNotEqual"))
			{
				SearchCriteria.IsNotEqual = LanguageHandler.GetLanguageText("SearchHandler", "SearchCriteria.IsNotEqual");
			}

			// The selector casts each row to HarvestedProductionListViewRow, so evaluating it on
			// any other object type throws InvalidCastException. The same cast is repeated in
			// every selector below.
			possibleSearchAttributes.Add(new SearchAttribute<int>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionRowStatusCodeTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionRowStatusCode)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});
			possibleSearchAttributes.Add(new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionStemNumberTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionStemNumber)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});
			possibleSearchAttributes.Add(new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionStemVolumeTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionStemVolume)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});
			possibleSearchAttributes.Add(new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionStemMantelAreaTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionStemMantelArea)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});
			possibleSearchAttributes.Add(new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionStemBarkVolumeTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionStemBarkVolume)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});
			// The barcode is typed as int, so it is filtered with numeric greater, equal and
			// lesser comparisons rather than as text.
			possibleSearchAttributes.Add(new SearchAttribute<int>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionLogBarcodeTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionLogBarcode)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser),
				}
			});

			var productSearchAttribute = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();

			// With "All", only entries of type ProductListViewItem become options. For a single
			// species, every entry with that species key (its user ID when keys are combined, as
			// the species list's IDs then) is taken without checking its type.
			if (ProductInstructionInfoPerSpeciesList.Count > 0)
			{
				// Without a match on "All", the branch below keeps only entries whose key equals
				// speciesKey. An unknown key therefore leaves the product list empty.
				if (speciesKey == "All")
				{
					foreach (var item in ProductInstructionInfoPerSpeciesList)
					{
						if (item.Type == SpecieProductListViewItemTypeEnum.ProductListViewItem)
						{
							productSearchAttribute.Add(new SearchAttributeValueSelectionListElement<string>(item.ProductName, item.ProductKey));
						}
					}
				}
				else
				{
					foreach (var item in ProductInstructionInfoPerSpeciesList.Where(o => (CombineKeys ? o.SpecieGroupUserID : o.SpeciesGroupKey) == speciesKey))
					{
						productSearchAttribute.Add(new SearchAttributeValueSelectionListElement<string>(item.ProductName, item.ProductKey));
					}
				}
			}

			// The first product option becomes the default selected value. An empty list would
			// have no default, so the attribute is left out.
			if (productSearchAttribute.Count > 0)
			{
				// The row's ProductKeyNumber is cast to List<IComparable>, so one row supplies a
				// list of values to compare with the chosen product key.
				possibleSearchAttributes.Add(new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionProductKeyNumberTitle"), o => (List<IComparable>)((HarvestedProductionListViewRow)o).ProductKeyNumber, productSearchAttribute[0], productSearchAttribute)
				{
					SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
					{
						new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
						new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot),
					}
				});
			}

            // The grade options depend on this step. A single species key yields one group
            // definition. "All" yields one group for each species in SpeciesSelectionList,
            // skipping its own "All" entry.
            var groups = new List<CommonSpeciesGroupDefinitionType>();
            if (speciesKey != "All")
            {
                if (CombineKeys)
                {
                    groups.Add(GetOneCommonSpeciesGroupDefinitionTypeWithCombinedKeys(speciesKey));
                }
                else
                {
                    groups.Add(GetOneCommonSpeciesGroupDefinitionTypeWithOneKey(speciesKey));
                }
            }
            else
			{
				foreach (var species in this.SpeciesSelectionList)
				{
					if (species.ID.ToString() != "All")
					{
                        if (CombineKeys)
                        {
                            groups.Add(GetOneCommonSpeciesGroupDefinitionTypeWithCombinedKeys(species.ID.ToString()));
                        }
                        else
                        {
                            groups.Add(GetOneCommonSpeciesGroupDefinitionTypeWithOneKey(species.ID.ToString()));
                        }
                    }
				}
			}

			var gradeSearchAttribute = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();
			var gradeNumberBase = LanguageHandler.GetLanguageText("SortableObservableCollectionCommandBlockElementGroup", "GradeNumberBase");
			// The explicit loop type casts each group to SpeciesGroupDefinitionWithDetailsType. A
			// group of another runtime type would throw InvalidCastException. Groups with a null
			// Grades or Grade are skipped.
			foreach (SpeciesGroupDefinitionWithDetailsType group in groups)
			{
				if (group.Grades != null)
					if (group.Grades.Grade != null)
						foreach (var grade in group.Grades.Grade)
						{
							// Grades are deduplicated by grade number across all groups. For
							// example, if two species both define grade "1", one option labeled
							// with gradeNumberBase, a space and "1" is added, with value "1".
							if (!gradeSearchAttribute.Any(o=>(string)o.Value == grade.GradeNumber))
							{
								gradeSearchAttribute.Add(new SearchAttributeValueSelectionListElement<string>(gradeNumberBase + " " + grade.GradeNumber, grade.GradeNumber));
							}
						}
			}

			// The first grade option found becomes the default selected value.
			if (gradeSearchAttribute.Any())
			{
				possibleSearchAttributes.Add(new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionGradeNumberTitle"), o => (List<IComparable>)((HarvestedProductionListViewRow)o).GradeNumber, gradeSearchAttribute[0], gradeSearchAttribute)
				{
					SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
					{
						new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
						new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot),
					}
				});
			}

			// Cutting-reason options are built from every CuttingReasonType member, in enum order.
			// The label is the enum name from ToString, not a localized text.
			var cuttingReasonTypeSearchAttribute = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();

			foreach (CuttingReasonType cuttingReasonType in Enum.GetValues(typeof(CuttingReasonType)))
			{
				cuttingReasonTypeSearchAttribute.Add(new SearchAttributeValueSelectionListElement<CuttingReasonType>(cuttingReasonType.ToString(), cuttingReasonType));
			};

			// The check is true whenever CuttingReasonType has at least one member. In that case
			// the first member is the default selection.
			if (cuttingReasonTypeSearchAttribute.Any())
			{
				possibleSearchAttributes.Add(new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionCuttingReasonKeyNumberTitle"), o => (List<IComparable>)((HarvestedProductionListViewRow)o).CuttingReasonKeyNumber, cuttingReasonTypeSearchAttribute[0], cuttingReasonTypeSearchAttribute)
				{
					SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
					{
						new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
						new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot),
					}
				});
			}
			// The default value is today's local date at midnight. "Before" maps to IS_LESSER and
			// "after" to IS_GREATER. No equality comparison is offered for dates.
			possibleSearchAttributes.Add(new SearchAttribute<DateTime>(LanguageHandler.GetLanguageText("GlobalTexts", "SearchAttribute.HarvestedProductionHarvestedDateTitle"), o => ((HarvestedProductionListViewRow)o).HarvestedProductionHarvestedDate, DateTime.Now.Date)
			{
				SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>()
				{
					new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsBefore),
					new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsAfter),
				}
			});

			// The caller receives the attributes in the order they were added above.
			return possibleSearchAttributes;
		}
	}
}
