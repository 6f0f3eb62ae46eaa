using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public partial class HarvestedProductionHandler : SilviA.Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Backing field for StandInformationList. The property creates it on first read, but
        /// SelectedStandInformationRow reads the field directly, and its first two branches need it
        /// to be non-null.
        /// </summary>
        private StandInformationRowCollection _StandInformationList;

        #region Private methods

        /// <summary>
        /// Walks every product definition of the first machine and fills productionPerProductRows,
        /// the given instruction list and groupedProductionRows. The summary collection is only
        /// read here, to find species rows by key.
        /// </summary>
        private void BuildProductionRows(ProductionInfoSummaryRowCollection productionInfoSummaryRowCollection,

                                          SortableObservableCollection<ProductInstructionInfo> machineProductInstructionsInformation)
        {
            // Holds one row per product user ID for the grouped view. Its sorted contents replace
            // groupedProductionRows at the end.
            List<ProductionInfoSummaryRow> debugRows = new List<ProductionInfoSummaryRow>();
            // Only Machine[0] is read, so product definitions of any further machines in the file
            // are not summarised.
            foreach (var productdefinition in HarvestedProduction.Machine[0].ProductDefinition)
            {
                // Items that are not classified product definitions give null here and are skipped
                // entirely.
                var classifiedProductDefinition = productdefinition.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                if (classifiedProductDefinition != null)
                {
                    // Once any classified product has a group name with non-whitespace text, the
                    // grouped tab is switched on. This method never switches it back off.
                    if (!this.ShowGroupedProductionTab)
                    {
                        if (classifiedProductDefinition.ProductGroupName != null && classifiedProductDefinition.ProductGroupName.Trim().Length > 0)
                        {
                            this.ShowGroupedProductionTab = true;
                        }

                    }

                    string name = classifiedProductDefinition.ProductName;
                    // Example: product name Log with info value A becomes Log, the opening bracket
                    // resource, A and the closing bracket resource. Missing or empty info leaves
                    // the plain name.
                    if (classifiedProductDefinition.ProductInfo != null && classifiedProductDefinition.ProductInfo.Value?.Length > 0)
                    {
                        name = name + Properties.Resources.General_OpeningBracket + classifiedProductDefinition.ProductInfo.Value + Properties.Resources.General_ClosingBracket;

                    }

                    List<int> lengthClasses = new List<int>();
                    foreach (LengthClassType length in ((ProductDefinitionWithCommonDetailsType)classifiedProductDefinition).LengthDefinition.LengthClass)
                    {

                        // A lower limit that does not parse as an integer still adds an entry with
                        // value 0, so each list has one entry per defined class.
                        int.TryParse(length.LengthClassLowerLimit, out int value);
                        lengthClasses.Add(value);
                    }
                    List<int> diameterClasses = new List<int>();
                    foreach (DiameterClassType diameter in ((ProductDefinitionWithCommonDetailsType)classifiedProductDefinition).DiameterDefinition.DiameterClasses.DiameterClass)
                    {
                        int.TryParse(diameter.DiameterClassLowerLimit, out int value);
                        diameterClasses.Add(value);
                    }
                    // Species data for the product's species group key. Its user ID is read on
                    // every branch below.
                    SpeciesGroupDefinitionWithDetailsAndKeyType sgd = GetSpecieData(classifiedProductDefinition.SpeciesGroupKey);
                    ProductionInfoSummaryRow productiongroup;
                    // With CombineKeys, definitions sharing a product user ID collapse into one
                    // per-product row and one instruction entry. Without it, each definition gets
                    // its own row and entry.
                    if (CombineKeys)
                    {
                        // A match here means an earlier definition with the same product user ID
                        // has already produced a row.
                        productiongroup = productionPerProductRows.FirstOrDefault(x => x.ProductUserId == classifiedProductDefinition.ProductUserID.Value);
                        if (productiongroup != null)
                        {
                            
                            //Undersöker om nuvarande ProductionInfoSummaryRow har fler diameterclasses eller lengthclasses än den gamla.
                            var currentProductLengthClasses = classifiedProductDefinition.LengthDefinition.LengthClass.Count();
                            var currentProductDiamterClasses = classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass.Count();
                            // A later definition replaces the earlier row only when it has more
                            // length classes or more diameter classes. In a dimension where it has
                            // fewer, that class list is rebuilt from the earlier row's matrix, so
                            // the new row keeps the larger count in each dimension. Example: 5
                            // lengths and 3 diameters, then 4 lengths and 6 diameters, gives the
                            // lengths read back from the earlier matrix and the 6 new diameters.
                            if (currentProductLengthClasses > productiongroup.NoLengthClasses || currentProductDiamterClasses > productiongroup.NoDiameterClasses)
                            {

                                // The index is needed both to read the earlier row's matrix and to
                                // replace the row in place, keeping its position in the list.
                                int i = productionPerProductRows.IndexOf(productiongroup);
                                
                                if (classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass.Count() < productiongroup.NoDiameterClasses)
                                {
                                    diameterClasses.Clear();
                                    ProductMatrixItem[,] matris = productionPerProductRows[i].ProductMatrix;
                                    bool stop = false;
                                    // Cells are read row by row along the first index, collecting
                                    // diameters until the first value already seen, which ends
                                    // both loops.
                                    for (int j = matris.GetLowerBound(0); !stop && j <= matris.GetUpperBound(0); j++)
                                    {
                                        for (int k = matris.GetLowerBound(1); k <= matris.GetUpperBound(1); k++)
                                        {
                                            //Bestämmer raderna
                                            if (diameterClasses.Exists(x => x == matris[j, k].diameter))
                                            {
                                                stop = true;
                                                break;
                                            }
                                            diameterClasses.Add(matris[j, k].diameter);
                                        }
                                    }
                                }
                                // Same rebuild as above for lengths, used when this definition has
                                // fewer length classes than the earlier row.
                                if (classifiedProductDefinition.LengthDefinition.LengthClass.Count() < productiongroup.NoLengthClasses)
                                {
                                    lengthClasses.Clear();
                                    ProductMatrixItem[,] matris = productionPerProductRows[i].ProductMatrix;
                                    bool stop = false;
                                    // Cells are read column by column, collecting lengths until the
                                    // first repeated value.
                                    for (int k = matris.GetLowerBound(1); !stop && k <= matris.GetUpperBound(1); k++)
                                    {
                                        for (int j = matris.GetLowerBound(0); j <= matris.GetUpperBound(0); j++)
                                        {
                                            //Bestämmer kolumnerna
                                            
                                            if (lengthClasses.Exists(x => x == matris[j, k].length))
                                            {
                                                stop = true;
                                                break;
                                            }
                                            lengthClasses.Add(matris[j, k].length);
                                        }
                                    }
                                }

                                // The replacement row is built from the merged class lists and the
                                // current definition's name, keys and group. The instruction list
                                // is left as it is, so its entry stays the one made for the first
                                // definition.
                                productionPerProductRows[i] = new ProductionInfoSummaryRow(lengthClasses, diameterClasses)
                                {
                                    SpeciesGroupKey = classifiedProductDefinition.SpeciesGroupKey,
                                    SpeciesGroupUserId = sgd.SpeciesGroupUserID.Value,
                                    Name = name,
                                    ProductKey = productdefinition.ProductKey,
                                    ProductUserId = classifiedProductDefinition.ProductUserID.Value,
                                    ProductGroupName = classifiedProductDefinition.ProductGroupName,
                                };

                            }


                        }
                        else
                        {
                            // The species key comes from the summary row that
                            // PopulateSpeciesSelection added for this species. If no such row
                            // exists, the key is an empty string for both the new row and the
                            // instruction entry.
                            ProductionInfoSummaryRow sgdnew = productionInfoSummaryRowCollection.FirstOrDefault(x => x.SpeciesGroupKey == sgd.SpeciesGroupKey);
                            productionPerProductRows.Add(new ProductionInfoSummaryRow(lengthClasses, diameterClasses)
                            {
                                SpeciesGroupKey = sgdnew != null ? sgdnew.SpeciesGroupKey : "",
                                SpeciesGroupUserId = sgd.SpeciesGroupUserID.Value,
                                SpeciesGroupName = GetSpecieName(classifiedProductDefinition.SpeciesGroupKey),
                                Name = name,
                                ProductKey = productdefinition.ProductKey,
                                ProductUserId = classifiedProductDefinition.ProductUserID.Value,
                                ProductGroupName = classifiedProductDefinition.ProductGroupName

                            });
                            // ViewString fills the ProductIdShortName format with the StanForD
                            // version text, the product key, the version text again and the
                            // product's version.
                            machineProductInstructionsInformation.Add(new ProductInstructionInfo()
                            {
                                ProductKey = productdefinition.ProductKey,
                                ProductID = classifiedProductDefinition.ProductUserID.Value,
                                ProductName = classifiedProductDefinition.ProductName,
                                SpeciesGroupKey = sgdnew != null ? sgdnew.SpeciesGroupKey : "",
                                TimeStamp = (DateTime)((CommonProductDefinitionType)classifiedProductDefinition).ModificationDate,
                                SpeciesGroupUserID = sgd.SpeciesGroupUserID.Value,
                                SpecieSortOrder = GetSpecieSortOrder(classifiedProductDefinition.SpeciesGroupKey),
                                ViewString = string.Format(LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"ProductIdShortName"), 
                                                                                      LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"StanForDVersion"),
                                                                                      productdefinition.ProductKey,
                                                                                      LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"StanForDVersion"),
                                                                                      ((CommonProductDefinitionType)classifiedProductDefinition).ProductVersion)
                            });
                            
                        }
                    }
                    else
                    {
                        // Without CombineKeys, the row keeps the definition's own species group
                        // key, and no species name is set on it.
                        productionPerProductRows.Add(new ProductionInfoSummaryRow(lengthClasses, diameterClasses)
                        {
                            SpeciesGroupKey = classifiedProductDefinition.SpeciesGroupKey,
                            SpeciesGroupUserId = sgd.SpeciesGroupUserID.Value,
                            Name = name,
                            ProductKey = productdefinition.ProductKey,
                            ProductUserId = classifiedProductDefinition.ProductUserID.Value,
                            ProductGroupName = classifiedProductDefinition.ProductGroupName


                        });
                        machineProductInstructionsInformation.Add( new ProductInstructionInfo()
                        {
                            ProductKey = productdefinition.ProductKey,
                            ProductID = classifiedProductDefinition.ProductUserID.Value,
                            ProductName = classifiedProductDefinition.ProductName,
                            SpeciesGroupKey = classifiedProductDefinition.SpeciesGroupKey,
                            TimeStamp = (DateTime)((CommonProductDefinitionType)classifiedProductDefinition).ModificationDate,
                            SpeciesGroupUserID = sgd.SpeciesGroupUserID.Value,
                            SpecieSortOrder = GetSpecieSortOrder(classifiedProductDefinition.SpeciesGroupKey),
                            ViewString = string.Format(LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"ProductIdShortName"), 
                                                                                     LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"StanForDVersion"),
                                                                                     productdefinition.ProductKey,
                                                                                     LanguageHandler.GetLanguageText(SilviA.Classes.Part.Option, @"StanForDVersion"),
                                                                                     ((CommonProductDefinitionType)classifiedProductDefinition).ProductVersion)
                        });
                    }

                    // Only the first definition for each product user ID reaches the grouped view.
                    // That row uses the definition's own class lists, not the merged lists built
                    // above.
                    if (!debugRows.Any(x => x.ProductUserId == classifiedProductDefinition.ProductUserID.Value))
                    {

                        debugRows.Add(new ProductionInfoSummaryRow(lengthClasses, diameterClasses)
                        {
                            SpeciesGroupKey = classifiedProductDefinition.SpeciesGroupKey,
                            SpeciesGroupUserId = sgd.SpeciesGroupUserID.Value,
                            SpeciesGroupName = GetSpecieName(classifiedProductDefinition.SpeciesGroupKey),
                            SpeciesGroupPresentationOrder = ((CommonSpeciesGroupDefinitionType)GetSpecieData(classifiedProductDefinition.SpeciesGroupKey)).SpeciesGroupPresentationOrder,
                            Name = name,
                            ProductKey = productdefinition.ProductKey,
                            ProductUserId = classifiedProductDefinition.ProductUserID.Value,
                            ProductGroupName = classifiedProductDefinition.ProductGroupName,
                            ProductPresentationOrder = ((CommonProductDefinitionType)classifiedProductDefinition).ProductPresentationOrder

                        });
                    }
                }
            }
            // Orders by species presentation order, then by product presentation order, and
            // replaces groupedProductionRows in that order.
            debugRows = debugRows.OrderBy(x => x.SpeciesGroupPresentationOrder).ThenBy(x => x.ProductPresentationOrder).ToList();
            this.groupedProductionRows.Clear();
            debugRows.ForEach(groupedProductionRows.Add);
        }

        private void PopulateSpeciesSelection(ProductionInfoSummaryRowCollection productionInfoSummaryRowCollection)
        {
            if (SpeciesSelectionList == null)
            {
                SpeciesSelectionList = new SpeciesSelectionList();
            }
            else
            {
                SpeciesSelectionList.Clear();
            }
            //Change SpeciesGroupPresentationOrder, uses groupnames to determine the shift instead of the order in StanForD
            if (HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupName).Distinct().Count() != HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupUserID.Value).Distinct().Count())
            {
                // Renumbering runs when the distinct name count and the distinct user ID count
                // differ, for example one name shared by two user IDs. The counter rises each time
                // the user ID differs from the previous definition's, so IDs 7,7,9,7 get orders
                // 0,0,1,2; only adjacent repeats share a number.
                var a = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[0]).SpeciesGroupUserID.Value;
                int p = 0;
                foreach (var item in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    if (((CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID.Value != a)
                    {
                        p++;
                        a = ((CommonSpeciesGroupDefinitionType)item).SpeciesGroupUserID.Value;
                    }
                    ((CommonSpeciesGroupDefinitionType)item).SpeciesGroupPresentationOrder = p.ToString();
                }
            }


            // Each definition gets its picker entry first, then its three collection rows, unless
            // the CombineKeys check below skips it.
            for (int i = 0; i < HarvestedProduction.Machine[0].SpeciesGroupDefinition.Count(); i++)
            {
                if (CombineKeys)
                {
                    // In this mode a species is skipped when a summary row already carries its
                    // user ID. The continue then leaves that species out of the
                    // summary, felled and stand lists as well, not just the picker.
                    if (productionInfoSummaryRowCollection.Any(x => x.SpeciesGroupUserId == ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupUserID.Value))
                    {
                        continue;
                    }
                    // The picker ID here is the UserIDType object itself, which
                    // SelectedStandInformationRow detects by its type.
                    SpeciesSelectionList.Add(new IDValueObject
                    {
                        ID = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupUserID,
                        Value = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupName
                    });
                }
                if (!CombineKeys)
                {

                    // Without CombineKeys the picker ID is the species group key string, which is
                    // later matched against the stand rows' keys.
                    SpeciesSelectionList.Add(new IDValueObject
                    {
                        ID = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey,
                        Value = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupName
                    });

                }
                // These rows carry only name, key and user ID. Adding them is also what makes the
                // CombineKeys check skip later definitions with the same user ID.
                productionInfoSummaryRowCollection.Add(new ProductionInfoSummaryRow()
                {
                    Name = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupName,
                    SpeciesGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey,
                    SpeciesGroupUserId = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupUserID.Value,

                });
                this.FelledProductionSummaryRowCollection.Add(new FelledProductionSummaryRow()
                {                    
                    SpecieName = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupName,
                    SpecieGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey,
                    SpeciesGroupUserId = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupUserID.Value
                });
                // Goes through the property, which creates the list if needed, so the backing
                // field is set once this loop adds a row.
                this.StandInformationList.Add(new StandInformationRow()
                {
                    SpecieGroupName = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupName,
                    SpecieGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey,
                    SpeciesGroupUserID = ((CommonSpeciesGroupDefinitionType)HarvestedProduction.Machine[0].SpeciesGroupDefinition[i]).SpeciesGroupUserID.Value,
                    
                });
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Created on first read, so the getter never returns null. Assignments go through
        /// SetProperty.
        /// </summary>
        public StandInformationRowCollection StandInformationList
        {
            get
            {
                if (_StandInformationList == null)
                {
                    _StandInformationList = new StandInformationRowCollection();
                }
                return _StandInformationList;
            }
            set
            {
                SetProperty(ref _StandInformationList, value);
            }
        }

        /// <summary>
        /// Recomputed on every read. It maps the selected picker entry to a stand row, using the ID
        /// type the picker was filled with.
        /// </summary>
        public StandInformationRow SelectedStandInformationRow
        {
            get
            {
                StandInformationRow standInformationRow = new StandInformationRow();
                if (SelectedSpecie.ID is UserIDType)
                {
                    // First throws InvalidOperationException when no stand row has the selected
                    // user ID.
                    standInformationRow = _StandInformationList.First(x => x.SpeciesGroupUserID == ((UserIDType)SelectedSpecie.ID).Value);
                    return standInformationRow;
                }
                else if (SelectedSpecie.ID.ToString() != string.Concat(Enumerable.Repeat(@"0", 40)))
                {
                    // String IDs are matched against the species group key, and First throws here
                    // as well when no row matches.
                    standInformationRow = _StandInformationList.First(x => x.SpecieGroupKey == (string)SelectedSpecie.ID);
                    return standInformationRow;
                }
                else
                {
                    // For the remaining ID value, a fresh row accumulates every stand row through
                    // AddRow. Stem percentages are recomputed only after all rows have been added.
                    if (_StandInformationList == null)
                    {
                        return standInformationRow;
                    }
                    foreach (StandInformationRow item in _StandInformationList)
                    {
                        standInformationRow.AddRow(item);
                    }
                    standInformationRow.UpdateStemPercentages();
                    return standInformationRow;
                }
            }

        }
        #endregion
    }
}
