/*
 * Builds the set of search attributes used to filter harvested production rows, and lazily exposes
 * a collection of felled-production summary rows. The localized texts for filter labels and
 * comparison words are written first into static fields shared by all search criteria. Then
 * numeric attributes are built, each reading one value from a row's first product entry.
 * Selection-list attributes follow for products, grades and cutting reasons, and a date attribute
 * comes last. The species group key picks the products and grades offered, and the key "00" takes
 * the branch that gathers them from every species.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        #region BuildSearchAttributes()
        /// <summary>
        /// Returns a new collection on each call; the product, grade and cause attributes are added
        /// only when their value lists end up non-empty, while the numeric and date attributes are
        /// always added.
        /// </summary>
        private SearchAttributeBaseClassCollection BuildSearchAttributes(string speciesgroupkey)
        {
            SearchAttributeBaseClassCollection c = new SearchAttributeBaseClassCollection();
            // These labels are static and shared by every collection and criterion, so each
            // assignment affects the whole program; a missing text leaves the earlier value in
            // place. They must be set before the SearchCriteria objects below are built, because
            // those constructors read SearchCriteria.IsGreater and the other labels at that
            // moment.
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "NoFilter"))
            { SearchAttributeBaseClassCollection.NoFilter = LanguageHandler.GetLanguageText("SearchCriteria", "NoFilter"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "OR"))
            { SearchAttributeBaseClassCollection.OR = LanguageHandler.GetLanguageText("SearchCriteria", "OR"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "AND"))
            { SearchAttributeBaseClassCollection.AND = LanguageHandler.GetLanguageText("SearchCriteria", "AND"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "Is"))
            { SearchCriteria.Is = LanguageHandler.GetLanguageText("SearchCriteria", "Is"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsAfter"))
            { SearchCriteria.IsAfter = LanguageHandler.GetLanguageText("SearchCriteria", "IsAfter"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsBefore"))
            { SearchCriteria.IsBefore = LanguageHandler.GetLanguageText("SearchCriteria", "IsBefore"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsEqual"))
            { SearchCriteria.IsEqual = LanguageHandler.GetLanguageText("SearchCriteria", "IsEqual"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsGreater"))
            { SearchCriteria.IsGreater = LanguageHandler.GetLanguageText("SearchCriteria", "IsGreater"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsLesser"))
            { SearchCriteria.IsLesser = LanguageHandler.GetLanguageText("SearchCriteria", "IsLesser"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsNot"))
            { SearchCriteria.IsNot = LanguageHandler.GetLanguageText("SearchCriteria", "IsNot"); }
            if (LanguageHandler.LanguageTextExists("SearchCriteria", "IsNotEqual"))
            { SearchCriteria.IsNotEqual = LanguageHandler.GetLanguageText("SearchCriteria", "IsNotEqual"); }

            // Each getter casts the row to HarvestedProductionRowData and reads only the first
            // element of ProdukterWrap. The type argument (int here) matches the property being
            // read, and every numeric attribute offers greater, equal and lesser comparisons.
            SearchAttributeBaseClass attribute = new SearchAttribute<int>(LanguageHandler.GetLanguageText("HarvestDetails", "StemDiameterUnderBark_DM"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().StembarkprodDM)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            };
            c.Add(attribute);
            // Same pattern as the attribute above, but over a decimal property; the next four
            // attributes repeat it for length, net length, volume and base price.
            attribute = new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("HarvestDetails", "SecondTopDiameter_M"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().StemSecondTopDiaM)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            };
            c.Add(attribute);

            attribute = new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("HarvestDetails", "StemLength_M"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().StemLengthM)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            }; 
            c.Add(attribute);
            attribute = new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("HarvestDetails", "StemLengthNet_M"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().StemLengthNetM)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            };
            c.Add(attribute);
            attribute = new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("HarvestDetails", "Volume_M3sub"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().VolumeM3sub)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            }; c.Add(attribute);
            attribute = new SearchAttribute<decimal>(LanguageHandler.GetLanguageText("HarvestDetails", "BasePrice_M"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().BasePriceM)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            }; c.Add(attribute);
            // The original product code is compared numerically as an int, with the same three
            // comparisons as the measurements.
            attribute = new SearchAttribute<int>(LanguageHandler.GetLanguageText("HarvestDetails", "OriginalProduct_SCD"), o => ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().OrigProdSCD)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser)
                }
            }; c.Add(attribute);
            // Offered choices for the product filter: each element pairs the product name for
            // display with the product key, which is the value compared against a row.
            SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> productlist = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();
            if (ProductInstructionInfoPerSpeciesList.Count > 0)
            {
                // With key "00", only items of type ProductListViewItem are taken and items of any
                // other type are skipped. The same product listed under two species is added
                // twice, since no duplicate check is made.
                if (speciesgroupkey == "00")
                {
                    foreach (SpecieProductListViewItem item in ProductInstructionInfoPerSpeciesList)
                    {
                        if (item.Type == SpecieProductListViewItemTypeEnum.ProductListViewItem)
                        {
                            productlist.Add(
                                new SearchAttributeValueSelectionListElement<string>(
                                    item.ProductName,
                                    item.ProductKey));
                        }
                    }
                }
                else
                {
                    // With a specific key, items are selected by SpeciesKey alone and their Type
                    // is not checked. A key that matches nothing leaves the list empty, and then
                    // the product attribute is left out.
                    var result = ProductInstructionInfoPerSpeciesList.Where(a => a.SpeciesKey == speciesgroupkey);
                    if (result != null)
                    {
                        foreach (SpecieProductListViewItem item in result)
                        {
                            productlist.Add(
                                new SearchAttributeValueSelectionListElement<string>(
                                    item.ProductName,
                                    item.ProductKey));
                        }
                    }
                }
            }
            if (productlist.Count > 0)
            {
                // The getter wraps the row's ProductKey in a one-element list of IComparable, and
                // the first product becomes the initially selected value. Only "is" and "is not"
                // are offered, mapped to equality and inequality.
                attribute = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>(
                    LanguageHandler.GetLanguageText("HarvestDetails", "AssortmentName"),
                    o => new List<IComparable> { ((HarvestedProductionRowData)o).ProdukterWrap.FirstOrDefault().ProductKey },
                    productlist[0],
                    productlist)
                {
                    SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                    {
                        new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
                        new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot),
                    }
                };
                c.Add(attribute);
            }

            // Gathers the species group definitions whose grades feed the grade filter below.
            List<CommonSpeciesGroupDefinitionType> speciesgroups = new List<CommonSpeciesGroupDefinitionType>();

            if (speciesgroupkey != "00")
            {
                // CombineKeys decides which lookup resolves the key; either result is cast to
                // CommonSpeciesGroupDefinitionType before it is stored.
                if (CombineKeys)
                {
                    speciesgroups.Add((CommonSpeciesGroupDefinitionType)getCommonSpeciesGroupDefinitionType(speciesgroupkey));
                }
                else
                {
                    speciesgroups.Add((CommonSpeciesGroupDefinitionType)getSpeciesGroupDefinitionWithDetailsType(speciesgroupkey));
                }
            }
            else
            {
                // The "00" entry of SpeciesSelectionList is skipped, so every other listed species
                // contributes one definition.
                foreach (IDValueObject value in SpeciesSelectionList)
                {
                    if (value.ID.ToString() != "00")
                    {
                        if (CombineKeys)
                        {
                            // Under CombineKeys the ID must be a UserIDType and its Value is
                            // passed; otherwise the ID's string form is used.
                            speciesgroups.Add((CommonSpeciesGroupDefinitionType)getCommonSpeciesGroupDefinitionType((value.ID as UserIDType).Value));
                        }
                        else
                        {
                            speciesgroups.Add((CommonSpeciesGroupDefinitionType)getSpeciesGroupDefinitionWithDetailsType(value.ID.ToString()));
                        }
                    }
                }
            }

            SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> gradelist = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();

            // Prefix for each grade's display text: with label text L and grade number 3, the
            // element shows "L 3" and holds the value "3".
            string gradeN = LanguageHandler.GetLanguageText("Harvested", "GradeNr");

            // Only groups that are SpeciesGroupDefinitionWithDetailsType or a subtype supply
            // grades; other group definitions are passed over.
            foreach (SpeciesGroupDefinitionWithDetailsType type in speciesgroups.OfType<SpeciesGroupDefinitionWithDetailsType>())
            {
                // A group with no Grades, or with Grades but no Grade array, adds nothing to the
                // list.
                if (type.Grades != null)
                {
                    if (type.Grades.Grade != null)
                    {
                        foreach (GradeType gtype in type.Grades.Grade)
                        {
                            // A grade number already in the list is skipped, so a grade shared by
                            // several species appears once, at the place it was first seen. The
                            // cast holds because only string elements are ever added to gradelist.
                            if (
                                gradelist.All(
                                    x =>
                                        ((SearchAttributeValueSelectionListElement
                                            <string>)x).Value !=
                                        gtype.GradeNumber))
                            {
                                gradelist.Add(
                                    new SearchAttributeValueSelectionListElement<string>(
                                        gradeN + " " + gtype.GradeNumber,
                                        gtype.GradeNumber));
                            }
                        }
                    }
                }
            }

            if (gradelist.Any())
            {
                // The getter compares against GradageNumber of the row's first GradeWrap entry,
                // and the first grade found becomes the default selection.
                attribute = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>(
                    LanguageHandler.GetLanguageText("HarvestDetails", "AssortmentGrade"),
                    o =>
                        new List<IComparable> { ((HarvestedProductionRowData)o).GradeWrap.FirstOrDefault().GradageNumber },
                    gradelist[0],
                    gradelist)
                {
                    SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot),
                }
                };
                c.Add(attribute);
            }

            SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> cuttingreasonlist = 
                new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();

            // One choice is added per member of CuttingReasonType; the display text is the member
            // name as written, not a localized text, and the value is the enum member itself.
            foreach (CuttingReasonType value in Enum.GetValues(typeof(CuttingReasonType)))
            {
                cuttingreasonlist.Add(
                    new SearchAttributeValueSelectionListElement<CuttingReasonType>(
                        value.ToString(),
                        value));
            }

            // This holds whenever the enum declares at least one member.
            if (cuttingreasonlist.Any())
            {
                // The getter reads CuttingReasons from the row's first CuttingWrap entry; the
                // criteria are set after construction, which has the same effect as the
                // initializers used above.
                attribute = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>( LanguageHandler.GetLanguageText("HarvestDetails", "Cause"),
                    o => new List<IComparable> { ((HarvestedProductionRowData)o).CuttingWrap.FirstOrDefault().CuttingReasons }, cuttingreasonlist[0], cuttingreasonlist);
                attribute.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot)
                };
                c.Add(attribute);
            }

            // The date filter starts at today's local date at midnight and passes no selection
            // list. "Before" maps to lesser and "after" to greater, so a row whose timestamp
            // equals the chosen value matches neither.
            attribute = new SearchAttribute<DateTime>(LanguageHandler.GetLanguageText("HarvestDetails", "GradingTime"), 
                o => ((HarvestedProductionRowData)o).CuttingWrap.FirstOrDefault().GradingTimestamp, DateTime.Now.Date, null)
            {
                SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>
                {
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsBefore),
                    new SearchCriteria(SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsAfter),
                }
            };
            c.Add(attribute);

            return c;
        }
        #endregion

        /// <summary>
        /// The getter creates an empty collection on first read if none is set yet, so callers
        /// never receive null. That first creation raises no change notification; only the setter
        /// notifies, through SetProperty.
        /// </summary>
        public FelledProductionSummaryRowCollection FelledProductionSummaryRowCollection
        {
            get
            {
                if (felledProductionSummaryRowCollection == null)
                {
                    felledProductionSummaryRowCollection = new FelledProductionSummaryRowCollection();
                }
                return felledProductionSummaryRowCollection;
            }
            set
            {
                // SetProperty receives the property name so that bound views refresh when a new
                // collection is assigned.
                SetProperty(ref felledProductionSummaryRowCollection, value, nameof(FelledProductionSummaryRowCollection));
            }
        }
    }
}
